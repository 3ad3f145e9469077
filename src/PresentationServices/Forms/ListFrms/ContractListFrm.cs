/*
 * Lists contracts in a grid. BindData searches through the UI controller with the current filters,
 * maps the results into Contracts and binds them. GetDictionary supplies value dictionaries for
 * the Status and SignSource columns, and SelectedCode builds a display label from the focused row.
 */
using System.Collections.Generic;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.Forms.DetailFrms;
using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.DataMapper;
namespace ELVELIA.PresentationServices.Forms.ListFrms
{
    /// <summary>
    /// Summary description for ContractListFrm.
    /// </summary>
    public class ContractListFrm : ListObjectsFrm
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides sizing the form, this wires the Load event, which is how ContractListFrm_Load
        /// and so LoadDetailFrm get called.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainer_Main.Panel1.SuspendLayout();
            this.splitContainer_Main.Panel2.SuspendLayout();
            this.splitContainer_Main.SuspendLayout();
            this.splitContainer_List.Panel2.SuspendLayout();
            this.splitContainer_List.SuspendLayout();
            this.SuspendLayout();
            // 
            // ContractListFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(859, 514);
            this.Name = "ContractListFrm";
            this.Load += new System.EventHandler(this.ContractListFrm_Load);
            this.splitContainer_Main.Panel1.ResumeLayout(false);
            this.splitContainer_Main.Panel2.ResumeLayout(false);
            this.splitContainer_Main.Panel2.PerformLayout();
            this.splitContainer_Main.ResumeLayout(false);
            this.splitContainer_List.Panel2.ResumeLayout(false);
            this.splitContainer_List.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        IList<ContractModel> Contracts = new List<ContractModel>();
        public ContractListFrm()
        {
            InitializeComponent();
            _uICtrl = new UIContractListCtrl();
            Info = "hợp đồng";
        }
        protected override void BindData()
        {
            _uICtrl.Search(GetSearchString());
            Mapper.ContractModelListCast(_uICtrl.ObjModels, ref Contracts);
            gridControl1.DataSource = Contracts;
        }

        protected override void RefeshDataSource()
        {
            // Re-maps the controller's current models without a new search.
            Mapper.ContractModelListCast(_uICtrl.ObjModels, ref Contracts);
        }
        public override void LoadDetailFrm()
        {
            // Creates the detail form once; later calls keep the existing form and do not update
            // its BusinessObject or Info.
            if (DetailFrm == null)
            {
                DetailFrm = new ContractFrm();
                DetailFrm.BusinessObject = BusinessObject;
                DetailFrm.Info = Info;
            }
        }

        private void ContractListFrm_Load(object sender, System.EventArgs e)
        {
            LoadDetailFrm();
        }

        public override object GetDictionary(string name)
        {
            // Keys are column names; any name other than these two gives null.
            switch (name)
            {
                case "Status":
                    return ContractModel.GetStatusDictionary();

                case "SignSource":
                    return ContractModel.GetSigSourceDictionary();

            }
            return null;
        }

        /// <summary>
        /// return "[Code] Customer Code"
        /// for selected contract
        /// </summary>
        public override string SelectedCode
        {
            get
            {
                // For example, Code HD01 gives "[HD01] " followed by what GetCodeFrom returns for
                // the focused row's CustomerCode cell.
                return "[" + (string)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Code") + "] " +
                    ObjectModel.GetCodeFrom((string)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "CustomerCode"));
            }
        }
    }
}
