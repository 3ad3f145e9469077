/*
 * Lists the CUT splits of one sub-block. BindData turns SearchCode, a sub-block name, into that
 * sub-block's ID through SubBlock.GetByName and stores it in ParentID, which the base setter
 * passes on to the controller. It then searches with the panel conditions, minus every Code
 * condition, and binds the mapped models. LoadDetailFrm keeps a single CUTSplitFrm and gives it
 * the current ParentID on every call, so a split added from here goes under the resolved
 * sub-block.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ELVELIA.BusinessServices.BusinessRuleServices;
using ELVELIA.DataTranslationServices.DataTranslationObjects;
using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.Forms.DetailFrms;
using ELVELIA.DataMapper;

namespace ELVELIA.PresentationServices.Forms.ListFrms
{
    public partial class CUTSplitListFrm : ListObjectsFrm
    {
        // Lát cắt đang hiển thị trên lưới
        IList<CUTSplitModel> _cutSplits = new List<CUTSplitModel>();

        /// <summary>
        /// CUT splits (lát cắt). SearchCode is the name of a sub-block (CUT): only its splits are
        /// listed and new ones are added to it.
        /// </summary>
        public CUTSplitListFrm()
        {
            InitializeComponent();
            _uICtrl = new UICUTSplitListCtrl();
            Info = "lát cắt";
        }

        protected override void BindData()
        {
            if (!string.IsNullOrEmpty(SearchCode))
            {
                // This runs before the search so that the controller already holds the sub-block's
                // ID when Search executes.
                SubBlockDTO subBlock = new SubBlock().GetByName(SearchCode);
                // An unknown name gives Guid.Empty, so the controller gets no parent for this
                // search.
                ParentID = subBlock == null ? Guid.Empty : subBlock.ID;
            }
            // A split has no code, so the SearchCode condition is left out.
            IList<SearchFilter> filters = new List<SearchFilter>();
            // GetSearchString adds "Code LIKE SearchCode%" whenever SearchCode is set. Because
            // every filter named Code is skipped here, a Code condition typed into the search
            // panel is dropped too.
            foreach (SearchFilter filter in GetSearchString())
            {
                if (filter.Name != "Code")
                    filters.Add(filter);
            }
            _uICtrl.Search(filters);
            // This must follow Search, because the cast reads the ObjModels that Search has just
            // filled.
            Mapper.CUTSplitModelListCast(_uICtrl.ObjModels, ref _cutSplits);
            gridControl1.DataSource = _cutSplits;
        }

        protected override void RefeshDataSource()
        {
            Mapper.CUTSplitModelListCast(_uICtrl.ObjModels, ref _cutSplits);
        }

        public override void LoadDetailFrm()
        {
            if (DetailFrm == null)
            {
                DetailFrm = new CUTSplitFrm();
                DetailFrm.BusinessObject = BusinessObject;
                DetailFrm.Info = Info;
            }
            // This sits outside the null check, so a form that was built earlier still gets the
            // sub-block resolved by the latest BindData.
            DetailFrm.ParentID = ParentID;
        }

        public override object GetDictionary(string name)
        {
            if (name == "Status")
            {
                // Only the Status column has a value list; any other name gets null.
                return CUTSplitModel.GetStatusDictionary();
            }
            return null;
        }

        private void CUTSplitListFrm_Load(object sender, EventArgs e)
        {
            LoadDetailFrm();
        }
    }
}
