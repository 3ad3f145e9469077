/*
 * Lists products in a grid. BindData searches through the UI controller with the current filters,
 * maps the results into Products and binds them, and the Load event creates the ProductFrm detail
 * form once.
 */
using System.Collections.Generic;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.Forms.DetailFrms;
using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.DataMapper;
namespace ELVELIA.PresentationServices.Forms.ListFrms
{
    /// <summary>
    /// ProductListFrm
    /// </summary>
    public class ProductListFrm : ListObjectsFrm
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
            this.splitContainer_Main.Panel1.SuspendLayout();
            this.splitContainer_Main.Panel2.SuspendLayout();
            this.splitContainer_Main.SuspendLayout();
            this.splitContainer_List.Panel2.SuspendLayout();
            this.splitContainer_List.SuspendLayout();
            this.SuspendLayout();
            // 
            // ProductListFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(859, 514);
            this.Name = "ProductListFrm";
            this.Load += new System.EventHandler(this.ProductListFrm_Load);
            this.splitContainer_Main.Panel1.ResumeLayout(false);
            this.splitContainer_Main.Panel2.ResumeLayout(false);
            this.splitContainer_Main.Panel2.PerformLayout();
            this.splitContainer_Main.ResumeLayout(false);
            this.splitContainer_List.Panel2.ResumeLayout(false);
            this.splitContainer_List.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        IList<ProductModel> Products = new List<ProductModel>();
        public ProductListFrm()
        {
            InitializeComponent();
            _uICtrl = new UIProductListCtrl();
            Info = "sản phẩm";
        }

        protected override void BindData()
        {
            _uICtrl.Search(GetSearchString());
            Mapper.ProductModelListCast(_uICtrl.ObjModels, ref Products);
            gridControl1.DataSource = Products;
        }

        protected override void RefeshDataSource()
        {
            // Re-maps the controller's current models without a new search.
            Mapper.ProductModelListCast(_uICtrl.ObjModels, ref Products);
        }

        public override void LoadDetailFrm()
        {
            // Only the first call builds the detail form and hands it BusinessObject and Info;
            // later calls leave it as it is.
            if (DetailFrm == null)
            {
                DetailFrm = new ProductFrm();
                DetailFrm.BusinessObject = BusinessObject;
                DetailFrm.Info = Info;
            }
        }

        private void ProductListFrm_Load(object sender, System.EventArgs e)
        {
            LoadDetailFrm();
        }
    }
}
