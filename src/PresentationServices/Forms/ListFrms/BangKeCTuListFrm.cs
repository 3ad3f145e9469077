/*
 * Shows BangKeChungTuModel rows in gridControl1 for the ListObjectsFrm base. BindData searches
 * through a UIBangKeCTuListCtrl with the form's search filters, maps the controller's ObjModels
 * into bangkectu and binds that list to the grid. RefeshDataSource only re-maps. On Load the form
 * creates its BangKeChungTuFrm detail form once.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ELVELIA.DataMapper;
using ELVELIA.PresentationServices.Forms.DetailFrms;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.ViewObjects;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
namespace ELVELIA.PresentationServices.Forms.ListFrms
{
    public partial class BangKeCTuListFrm : ListObjectsFrm
    {
        
        public BangKeCTuListFrm()
        {
            InitializeComponent();
            this._uICtrl = new UIBangKeCTuListCtrl();
            this.Info = "BangKeCTu";
        }

        protected override void BindData()
        {
            IList<SearchFilter> filters = this.GetSearchString();
            
            _uICtrl.Search(filters);
            // bangkectu is passed by ref, so the mapper may swap in another list, and the grid is
            // bound only after the mapper returns.
            Mapper.BangKeChungTuModelListCast(_uICtrl.ObjModels, ref bangkectu);
            this.gridControl1.DataSource = this.bangkectu;
        }

        protected override void RefeshDataSource()
        {
            // Re-maps the controller's current ObjModels without a new search and without setting
            // the grid's DataSource again.
            Mapper.BangKeChungTuModelListCast(_uICtrl.ObjModels, ref bangkectu);
        }

       

        public override void LoadDetailFrm()
        {
            if (DetailFrm == null)
            {
                DetailFrm = new BangKeChungTuFrm();

                DetailFrm.BusinessObject = this.BusinessObject;

                DetailFrm.Info = Info;

            }
        }

        private void PlaylistListFrm_Load(object sender, EventArgs e)
        {

        }


        public override object GetDictionary(string name)
        {
            
            // Returns null for any name.
            return null;
        }

        private void BangKeCTuListFrm_Load(object sender, EventArgs e)
        {
            this.LoadDetailFrm();
        }
    }


}
