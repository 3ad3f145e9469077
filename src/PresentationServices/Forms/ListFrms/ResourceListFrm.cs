/*
 * Lists resource records in a grid inherited from ListObjectsFrm, with UIResourceListCtrl as its
 * controller. BindData searches with the form's search string, maps the controller's ObjModels
 * into Resources and binds that list to the grid. RefeshDataSource repeats only the mapping.
 * Editing a row opens an authorization form for the selected ID.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.Forms.DetailFrms;
using ELVELIA.PresentationServices.Forms.OtherFrms;

namespace ELVELIA.PresentationServices.Forms.ListFrms
{
    public class ResourceListFrm : ListObjectsFrm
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
            // 
            // ResourceListFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(859, 514);
            this.Name = "ResourceListFrm";
            this.Load += new System.EventHandler(this.ResourceListFrm_Load);
            splitContainer_Main.Panel1.ResumeLayout(false);
            splitContainer_Main.Panel2.ResumeLayout(false);
            splitContainer_Main.Panel2.PerformLayout();
            splitContainer_Main.ResumeLayout(false);
            splitContainer_List.Panel2.ResumeLayout(false);
            splitContainer_List.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public ResourceListFrm()
        {
            InitializeComponent();

            //方便重载BindData 
            _uICtrl = new UIResourceListCtrl();

            Info = "Business Object";
        }

        IList<ResourceModel> Resources = new List<ResourceModel>();
        protected override void BindData()
        {
            // Search runs before the mapping, so the mapping reads ObjModels for the current
            // search string.
            _uICtrl.Search(GetSearchString());
            ELVELIA.DataMapper.Mapper.ResourceModelListCast(_uICtrl.ObjModels,ref Resources);

            gridControl1.DataSource = Resources;
        }

        protected override void RefeshDataSource()
        {
            ELVELIA.DataMapper.Mapper.ResourceModelListCast(_uICtrl.ObjModels, ref Resources);
        }

        protected override void EditRow()
        {
            AuthorizationFrm af = new AuthorizationFrm();
            // Convert.ToString turns a null cell value into an empty string instead of throwing.
            af.Description = Convert.ToString(gridView1.GetFocusedRowCellValue("Description"));
            af.Display(SelectedID);
        }        

        public override void LoadDetailFrm()
        {
            // The null check keeps a single ResourceFrm, so BusinessObject and Info are copied
            // only when it is created.
            if (DetailFrm == null)
            {
                DetailFrm = new ResourceFrm();
                DetailFrm.BusinessObject = BusinessObject;
                DetailFrm.Info = Info;
            }
        }

        private void ResourceListFrm_Load(object sender, EventArgs e)
        {
            LoadDetailFrm();
        }
    }
}
