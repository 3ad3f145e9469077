/*
 * Shows channel models in the inherited grid. BindData searches through the list controller, maps
 * its ObjModels into _chanels and binds that list, while RefeshDataSource only re-maps. The
 * ChanelFrm detail form is built once, on Load, after the constructor has set Info.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.Forms.DetailFrms;
using ELVELIA.DataMapper;

namespace ELVELIA.PresentationServices.Forms.ListFrms
{
    public partial class ChanelListFrm2 : ListObjectsFrm
    {
        // Tạo 1 danh sách cái ChanelModel
        IList<ChanelModel> _chanels = new List<ChanelModel>();

        public ChanelListFrm2()
        {
            InitializeComponent();
            _uICtrl = new UIChanelListCtrl();
            Info = "kênh phát sóng";
        }

        protected override void BindData()
        {
            // Search must run before mapping so that ObjModels reflects the current search string.
            _uICtrl.Search(GetSearchString());
            Mapper.ChanelModelListCast(_uICtrl.ObjModels, ref _chanels);
            gridControl1.DataSource = _chanels;
        }
        
        protected override void RefeshDataSource()
        {
            Mapper.ChanelModelListCast(_uICtrl.ObjModels, ref _chanels);
        }

        public override void LoadDetailFrm()
        {
            // The null check makes later calls reuse the first detail form, which keeps the
            // BusinessObject it was given then.
            if (DetailFrm == null)
            {
                DetailFrm = new ChanelFrm();
                DetailFrm.BusinessObject = BusinessObject;
                DetailFrm.Info = Info;
            }
        }

        private void ChanelListFrm2_Load(object sender, EventArgs e)
        {
            LoadDetailFrm();
        }

        public override object GetDictionary(string name)
        {
            // The name argument is ignored, so every lookup gets the status dictionary.
            return ChanelModel.GetStatusDictionary();
        }
    }
}
