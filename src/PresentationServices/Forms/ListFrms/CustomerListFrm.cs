/*
 * Lists customers in a grid on top of ListObjectsFrm: UICustomerListCtrl runs the search, Mapper
 * converts its ObjModels into the CustomerModel list, and that list becomes the grid's data
 * source. RefeshDataSource reconverts the results without searching again or rebinding the grid.
 * On load, one CustomerFrm detail form is created and given this form's BusinessObject and Info.
 * GetDictionary supplies lookup dictionaries by name.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid.Menu;
using ELVELIA.DataMapper;
using ELVELIA.PresentationServices.UIController;
using DevExpress.XtraEditors;
using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.PresentationServices.Forms.DetailFrms;
namespace ELVELIA.PresentationServices.Forms.ListFrms
{
    public class CustomerListFrm : ListObjectsFrm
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
        private void InitializeComponent()
        {
            splitContainer_Main.Panel1.SuspendLayout();
            splitContainer_Main.Panel2.SuspendLayout();
            splitContainer_Main.SuspendLayout();
            splitContainer_List.Panel2.SuspendLayout();
            splitContainer_List.SuspendLayout();
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(859, 514);
            this.Name = "CustomerListFrm";
            this.Load += new EventHandler(this.CustomerListFrm_Load);
            splitContainer_Main.Panel1.ResumeLayout(false);
            splitContainer_Main.Panel2.ResumeLayout(false);
            splitContainer_Main.Panel2.PerformLayout();
            splitContainer_Main.ResumeLayout(false);
            splitContainer_List.Panel2.ResumeLayout(false);
            splitContainer_List.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        /// <summary>
        /// The list is passed by ref, so the mapper may fill it in place or swap in a new list.
        /// </summary>
        private IList<CustomerModel> customers = new List<CustomerModel>();
        public CustomerListFrm()
        {
            InitializeComponent();
            _uICtrl = new UICustomerListCtrl();
            Info = "khách hàng";
        }
        protected override void BindData()
        {
            _uICtrl.Search(GetSearchString());
            Mapper.CustomerModelListCast(_uICtrl.ObjModels,ref customers);
            gridControl1.DataSource = customers;
        }
        protected override void RefeshDataSource()
        {
            Mapper.CustomerModelListCast(_uICtrl.ObjModels, ref customers);
        }
        public override void LoadDetailFrm()
        {
            // The guard keeps one detail form per list form, and later loads reuse it.
            if (DetailFrm == null)
            {
                DetailFrm = new CustomerFrm();
                DetailFrm.BusinessObject = BusinessObject;
                DetailFrm.Info = Info;
            }
        }
        private void CustomerListFrm_Load(object sender, EventArgs e)
        {
            LoadDetailFrm();
        }
        public override object GetDictionary(string name)
        {
            switch (name)
            {
                case "Status":
                    return CustomerModel.GetStatusDictionary();
                case "Kind":
                    return CustomerModel.GetKindsDictionary();
            }
            // Names other than Status and Kind get null.
            return null;
        }
    }
}
