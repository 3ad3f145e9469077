/*
 * Shows slot models in the inherited grid. Unlike its sibling forms, it creates the SlotFrm detail
 * form in the constructor, so the LoadDetailFrm call in the Load handler finds it already set. On
 * Load the form also switches to HostObj mode and collapses the second panel of the main split
 * container, which leaves only Panel1 visible.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.Forms.DetailFrms;
using ELVELIA.DataMapper;
using ELVELIA.PresentationServices.ViewObjects;

namespace ELVELIA.PresentationServices.Forms.ListFrms
{
    public partial class SlotListFrm : ListObjectsFrm
    {
        // Tao 1 danh sách cái SloteModel
        public IList<SlotModel> Slots = new List<SlotModel>();

        public SlotListFrm()
        {
            InitializeComponent();
            _uICtrl = new UISlotListCtrl();
            DetailFrm = new SlotFrm();
            Info = "Slot";
        }

        protected override void BindData()
        {
            // Search runs before mapping so that Slots reflects the current search string.
            _uICtrl.Search(GetSearchString());           
            Mapper.SlotModelListCast(_uICtrl.ObjModels, ref Slots);
            gridControl1.DataSource = Slots;
        }

        public override void LoadDetailFrm()
        {
            // Because the constructor already set DetailFrm, this branch does not run here;
            // PrepareDetailFrm hands BusinessObject and Info to the detail form when it opens.
            if (DetailFrm == null)
            {
                DetailFrm = new SlotFrm();
                DetailFrm.BusinessObject = BusinessObject;
                DetailFrm.Info = Info;
            }
        }

        protected override void RefeshDataSource()
        {
            Mapper.SlotModelListCast(_uICtrl.ObjModels, ref Slots);
        }

        private void SlotListFrm_Load(object sender, EventArgs e)
        {
            LoadDetailFrm();
            Mode = ListFrmMode.HostObj;
            // With Panel2 collapsed, Panel1 of the main splitter takes the whole area.
            this.splitContainer_Main.Panel2Collapsed = true;
        }

        public override object GetDictionary(string name)
        {
            // Every name gets the days dictionary, whichever column asks for it.
            return SlotModel.GetDaysDic();
                
        }
    }
}
