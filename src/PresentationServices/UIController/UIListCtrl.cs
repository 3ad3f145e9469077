/*
 * Backs a list screen. A subclass supplies the use-case controller, the model type and the search
 * config file. RefreshObjectModels or Search then clears the ObjModels list and refills it with
 * models mapped from DTOs. ParentID is pushed into the controller so that loading can be limited
 * to one parent. Delete, ValidationErrors and GetFullCode hand their work straight to the
 * controller.
 */
using System;
using System.Collections.Generic;
using ELVELIA.BusinessServices.UCController;
using ELVELIA.DataMapper;
using ELVELIA.DataTranslationServices.DataTranslationObjects;
using ELVELIA.Global;
using ELVELIA.PresentationServices.Forms;
using ELVELIA.PresentationServices.ViewObjects;

namespace ELVELIA.PresentationServices.UIController
{
    public class UIListCtrl
    {
        #region Attributes
        protected IList<ObjectModel> _objModels = new List<ObjectModel>();
        protected string _searchConfigFile = "";
        protected UCManageInfoCtrl _uCCtrl;

        public string LayoutPath
        {
            get
            {
                // Drops the last four characters, which are taken to be the extension, and builds
                // RefPath\Layouts\<name>_Layout.xml. For example, "ForecastGRP.xml" gives
                // ...\Layouts\ForecastGRP_Layout.xml. When no config file is set, the result is
                // "".
                return string.IsNullOrEmpty(_searchConfigFile) ? "" : string.Format("{0}\\Layouts\\{1}_Layout.xml", Global.Global.RefPath, _searchConfigFile.Substring(0, _searchConfigFile.Length - 4));
            }
        }


        public string SearchConfigFile
        {
            get { return _searchConfigFile; }
            set { _searchConfigFile = value; }
        }

        protected Type _type;

        public Type ObjType
        {
            get { return _type; }
            set { _type = value; }
        }

        public IList<ObjectModel> ObjModels
        {
            get { return _objModels; }
            // Callers always get the same list object, which the loading methods clear and refill
            // in place.
            set { }
        }
        #endregion

        #region Constructors

        public UIListCtrl()
        {
        }

        #endregion

        #region Behaviors
        Guid _parentID;
        public Guid ParentID
        {
            get
            {
                return _parentID;
            }
            set
            {
                _parentID = value;
                // Also forwarded to the controller so both sides hold the same parent; _uCCtrl
                // must already be assigned.
                _uCCtrl.ParentID = value;
            }
        }
        public void RefreshObjectModels()
        {
            IList<ObjectDTO> objDTOList;
            // Guid.Empty means no parent filter, so the whole list is fetched; any other value
            // fetches only that parent's rows.
            if (ParentID == Guid.Empty)
            {
                objDTOList = _uCCtrl.GetDTOList();
            }
            else
            {
                objDTOList = _uCCtrl.GetDTOListByParentID(ParentID);
            }

            _objModels.Clear();
            for (int i = 0; i < objDTOList.Count; i++)
            {
                _objModels.Add(Mapper.FromDTO(objDTOList[i]));
            }
        }

        public IList<string> ValidationErrors
        {
            get
            {
                return _uCCtrl.ValidationErrors;
            }
        }

        public bool Delete(Guid SelectedID)
        {
            if (_uCCtrl.Delete(SelectedID))
            {
                return true;
            }
            return false;
        }

        public void Search(IList<SearchFilter> filters)
        {
            // Brings the controller's ParentID into step with this one before the search runs.
            _uCCtrl.ParentID = ParentID;
            IList<ObjectDTO> objDTOList = _uCCtrl.Search(filters);

            _objModels.Clear();
            for (int i = 0; i < objDTOList.Count; i++)
            {
                _objModels.Add(Mapper.FromDTO(objDTOList[i]));
            }
        }

        public string BusinessObj { get; set; }

        internal string GetFullCode(string txt)
        {
            return _uCCtrl.GetFullCode(txt);
        }
    #endregion
    }

    
}
