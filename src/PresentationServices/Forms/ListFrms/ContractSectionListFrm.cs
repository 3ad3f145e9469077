/*
 * Lists contract sections in a grid and opens their detail form either normally or in browse mode.
 * Unlike the other list forms, BindData reloads the controller's models with RefreshObjectModels
 * rather than searching with GetSearchString, so no search filters are applied. It then maps the
 * models into ContractSections, binds them and hides the pricing, policy and limit columns. The
 * browse flag set by the second constructor only decides which detail-form constructor
 * LoadDetailFrm uses.
 */
using System.Collections.Generic;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.Forms.DetailFrms;
using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.DataMapper;
namespace ELVELIA.PresentationServices.Forms.ListFrms
{
    /// <summary>
    /// ContractSectionListFrm.
    /// </summary>
    public class ContractSectionListFrm : ListObjectsFrm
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
        /// Also wires the Load event to ContractSectionListFrm_Load, which creates the detail form.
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
            // ContractSectionListFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(859, 514);
            this.Name = "ContractSectionListFrm";
            this.Load += new System.EventHandler(this.ContractSectionListFrm_Load);
            this.splitContainer_Main.Panel1.ResumeLayout(false);
            this.splitContainer_Main.Panel2.ResumeLayout(false);
            this.splitContainer_Main.Panel2.PerformLayout();
            this.splitContainer_Main.ResumeLayout(false);
            this.splitContainer_List.Panel2.ResumeLayout(false);
            this.splitContainer_List.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        IList<ContractSectionModel> ContractSections = new List<ContractSectionModel>();
        public ContractSectionListFrm()
        {
            InitializeComponent();
            _uICtrl = new UIContractSectionListCtrl();
            Info = "điều khoản";
        }
        /// <summary>
        /// False when the parameterless constructor is used.
        /// </summary>
        private bool _browseMode;
        public ContractSectionListFrm(bool browseMode)
        {
            InitializeComponent();
            _uICtrl = new UIContractSectionListCtrl();
            Info = "điều khoản";
            _browseMode = browseMode;
        }

        protected override void BindData()
        {
            // Reloads everything the controller provides; GetSearchString is not consulted here.
            _uICtrl.RefreshObjectModels();
            Mapper.ContractSectionModelListCast(_uICtrl.ObjModels, ref ContractSections);
            gridControl1.DataSource = ContractSections;
            // Hides the identifier, money, policy and limit columns so only the remaining section
            // fields show. Each name must exist among the grid's columns.
            gridView1.Columns["ContractID"].Visible = false;
            gridView1.Columns["Discount"].Visible = false;
            gridView1.Columns["Currency"].Visible = false;
            gridView1.Columns["Value"].Visible = false;
            gridView1.Columns["ExcludeValue"].Visible = false;
            gridView1.Columns["BookPolicy"].Visible = false;
            gridView1.Columns["IncomePolicy"].Visible = false;
            gridView1.Columns["PriorityPolicy"].Visible = false;
            gridView1.Columns["InvoiceDay"].Visible = false;
            gridView1.Columns["PaymentDay"].Visible = false;
            gridView1.Columns["MaxBookSpot"].Visible = false;
            gridView1.Columns["MaxBookValue"].Visible = false;
            gridView1.Columns["MaxBookPriority"].Visible = false;
            gridView1.Columns["MaxPriorityValue"].Visible = false;
            gridView1.Columns["MaxPrioritySpot"].Visible = false;
            gridView1.RefreshData();
        }

        protected override void RefeshDataSource()
        {
            Mapper.ContractSectionModelListCast(_uICtrl.ObjModels, ref ContractSections);
        }

        public override void LoadDetailFrm()
        {
            if (DetailFrm == null)
            {
                // Browse mode goes to the bool constructor and otherwise the parameterless one is
                // used, so ContractSectionFrm(false) is never called from here.
                if (_browseMode)
                {
                    DetailFrm = new ContractSectionFrm(_browseMode);
                }
                else
                {
                    DetailFrm = new ContractSectionFrm();
                }
                DetailFrm.BusinessObject = BusinessObject;
                DetailFrm.Info = Info;
            }
        }

        private void ContractSectionListFrm_Load(object sender, System.EventArgs e)
        {
            LoadDetailFrm();
        }
    }
}
