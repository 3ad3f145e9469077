/*
 * List form for ad types. BindData asks UIAdTypeListCtrl to search with the current search string,
 * maps its ObjModels into the AdTypes list and binds that list to the grid. The matching AdTypeFrm
 * detail form is created once on load and receives this form's BusinessObject and Info.
 */
using System;
using System.Collections.Generic;
using ELVELIA.DataMapper;
using ELVELIA.PresentationServices.Forms.DetailFrms;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.ViewObjects;

namespace ELVELIA.PresentationServices.Forms.ListFrms
{
    public class AdTypeListFrm : ListObjectsFrm
    {
        private System.ComponentModel.IContainer components;
        IList<AdTypeModel> AdTypes = new List<AdTypeModel>();

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
            // AdTypeListFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(859, 514);
            this.Name = "AdTypeListFrm";
            this.Load += new System.EventHandler(this.AdTypeListFrm_Load);
            this.splitContainer_Main.Panel1.ResumeLayout(false);
            this.splitContainer_Main.Panel2.ResumeLayout(false);
            this.splitContainer_Main.Panel2.PerformLayout();
            this.splitContainer_Main.ResumeLayout(false);
            this.splitContainer_List.Panel2.ResumeLayout(false);
            this.splitContainer_List.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        public AdTypeListFrm()
        {
            InitializeComponent(); 
            _uICtrl = new UIAdTypeListCtrl();
            this.Info = "loại quảng cáo";
        }

        protected override void BindData()
        {
            _uICtrl.Search(GetSearchString());
            Mapper.AdTypeModelListCast(_uICtrl.ObjModels, ref AdTypes);
            this.gridControl1.DataSource = AdTypes;
        }

        /// <summary>
        /// Re-maps the controller's models into AdTypes without running a new search or reassigning
        /// the grid's data source.
        /// </summary>
        protected override void RefeshDataSource()
        {
            Mapper.AdTypeModelListCast(_uICtrl.ObjModels, ref AdTypes);
        }

        public override void LoadDetailFrm()
        {
            // The detail form is created only on the first call; later calls reuse it with the
            // settings it was given then.
            if (DetailFrm == null)
            {
                DetailFrm = new AdTypeFrm();
                this.DetailFrm.BusinessObject = this.BusinessObject;
                this.DetailFrm.Info = this.Info;
            }
        }

        private void AdTypeListFrm_Load(object sender, EventArgs e)
        {
            LoadDetailFrm();
        }

        #region Presentation Members

        /// <summary>
        /// The name argument is ignored, and the kinds dictionary of AdTypeModel is returned for
        /// every request.
        /// </summary>
        public override object GetDictionary(string name)
        {
            return AdTypeModel.GetKindsDictionary();
        }
        #endregion
    }
}
