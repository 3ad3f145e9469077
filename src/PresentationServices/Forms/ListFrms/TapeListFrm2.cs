/*
 * Shows tape models in the inherited grid. BindData searches, maps ObjModels into Tapes, binds
 * them and then formats the ModifiedTime column as a date-time, while RefeshDataSource only
 * re-maps. The TapeFrm detail form is built once on Load, with the BusinessObject and the Info
 * label set in the constructor.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.Forms.DetailFrms;
using ELVELIA.DataMapper;

namespace ELVELIA.PresentationServices.Forms.ListFrms
{
    public partial class TapeListFrm2 : ListObjectsFrm
    {
        // Tạo 1 danh sách cái TapeModel
        IList<TapeModel> Tapes = new List<TapeModel>();

        public TapeListFrm2()
        {
            InitializeComponent();           
            _uICtrl = new UITapeListCtrl();
            Info = "băng hình";
            
        }

        protected override void BindData()
        {
            _uICtrl.Search(GetSearchString());
            Mapper.TapeModelListCast(_uICtrl.ObjModels, ref Tapes);
            // After binding, the ModifiedTime column gets DateTime formatting with the "G"
            // pattern, which is the current culture's short date plus long time. This relies on
            // the view having a column with that field name.
            gridControl1.DataSource = Tapes;
            ((DevExpress.XtraGrid.Views.Grid.GridView)gridView1).Columns["ModifiedTime"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            ((DevExpress.XtraGrid.Views.Grid.GridView)gridView1).Columns["ModifiedTime"].DisplayFormat.FormatString = "G";
        }

        protected override void RefeshDataSource()
        {
            Mapper.TapeModelListCast(_uICtrl.ObjModels, ref Tapes);
        }

        public override void LoadDetailFrm()
        {
            if (DetailFrm == null)
            {
                DetailFrm = new TapeFrm();
                DetailFrm.BusinessObject = BusinessObject;
                DetailFrm.Info = Info;
            }
        }

        public override object GetDictionary(string name)
        {
            return TapeModel.GetStatusDictionary();
        }

        private void TapeListFrm2_Load(object sender, EventArgs e)
        {
            LoadDetailFrm();
        }
    }
}
