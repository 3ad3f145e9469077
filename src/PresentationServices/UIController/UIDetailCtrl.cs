/*
 * Holds the state of one detail screen: a key (ID or code), the view model loaded for it, and a
 * use-case controller that subclasses assign in their constructors. Setting ObjCode or ObjID
 * fetches the matching DTO and maps it to a model, or creates a blank model when nothing matches.
 * Save then uses Mode and the stored key to choose between Update and Add. On failure it collects
 * the controller's validation errors into ErrorsMsg.
 */
using System;
using ELVELIA.BusinessServices.UCController;
using ELVELIA.DataMapper;
using ELVELIA.DataTranslationServices.DataTranslationObjects;
using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.Security;

namespace ELVELIA.PresentationServices.UIController
{
    public class UIDetailCtrl
    {
        #region Attributes

        /// <summary>
        /// The base class leaves this null, so each subclass constructor must assign it before
        /// ObjCode, ObjID, Save or the member calls are used.
        /// </summary>
        protected UCManageInfoCtrl _uCCtrl;
        protected Guid _objID;
        protected string _objCode;
        protected UIDetailMode _mode = UIDetailMode.ID;
        protected ObjectModel _objModel;

        #endregion

        #region Constructors

        public UIDetailCtrl()
        {
        }

        #endregion

        #region Behaviors

        public UIDetailMode Mode
        {
            get { return _mode; }
            set { _mode = value; }
        }

        public virtual string ObjCode
        {
            // When the code is found, the model and _objID come from the DTO. When it is not
            // found, a blank model of the controller's DTO type replaces the current one and
            // _objID is cleared. An empty code only resets the model and leaves _objID as it was.
            set
            {
                _objCode = value;
                if (!string.IsNullOrEmpty(_objCode))
                {
                    ObjectDTO objDTO = (_uCCtrl.GetByCode(_objCode));
                    if (objDTO != null)
                    {
                        _objModel = Mapper.FromDTO(objDTO);
                        _objID = _objModel.GetID();
                    }
                    else
                    {
                        _objModel = Mapper.CreateObjectModel(_uCCtrl.GetDTOType());
                        _objID = Guid.Empty;
                    }
                }
                else
                {
                    _objModel = Mapper.CreateObjectModel(_uCCtrl.GetDTOType());
                }
            }
        }

        public Guid ObjID
        {
            get { return _objID; }
            // Guid.Empty or an unknown ID gives a blank model of the controller's DTO type. Unlike
            // the ObjCode setter, this one never changes _objCode.
            set
            {
                _objID = value;
                if (_objID != Guid.Empty)
                {
                    ObjectDTO objDTO = (_uCCtrl.GetByID(_objID));
                    if (objDTO != null)
                    {
                        _objModel = Mapper.FromDTO(objDTO);
                    }
                    else
                    {
                        _objModel = Mapper.CreateObjectModel(_uCCtrl.GetDTOType());
                    }
                }
                else
                {
                    _objModel = Mapper.CreateObjectModel(_uCCtrl.GetDTOType());
                }
            }
        }

        public ObjectModel ObjModel
        {
            get { return _objModel; }
            set { _objModel = value; }
        }


        /// <summary>
        /// Counts successful Adds made through this instance; Updates leave it unchanged.
        /// </summary>
        private int _newRowCount;

        public int NewRowCount
        {
            get { return _newRowCount; }
        }

        /// <summary>
        /// Updates when the key that matches Mode is set (ID mode: non-empty _objID; Code mode:
        /// non-empty _objCode), and adds otherwise. For example, in ID mode with _objID empty, Add
        /// runs and NewRowCount goes from 0 to 1 on success. Either path returns false after
        /// filling ErrorsMsg.
        /// </summary>
        public virtual bool Save()
        {
            if ((_objID != Guid.Empty && Mode == UIDetailMode.ID) || (!String.IsNullOrEmpty(_objCode) && Mode == UIDetailMode.Code))
            {
                // The stored key is written into the model before mapping, so the DTO carries the
                // ID being updated. In ID mode a known code is copied in as well.
                _objModel.SetID(_objID);
                if (!string.IsNullOrEmpty(_objCode) && Mode == UIDetailMode.ID)
                {
                    _objModel.SetCode(_objCode);
                }
                ObjectDTO dto = Mapper.ToDTO(_objModel);

                _uCCtrl.GetByID(_objID);
                if (_uCCtrl.Update(dto))
                {
                    return true;
                }
                else
                {
                    GetErrors();
                    
                }

            }
            else
            {
                if (_uCCtrl.Add(Mapper.ToDTO(_objModel)))
                {
                    _newRowCount++;
                    return true;
                }
                else
                {
                    GetErrors();

                }
            }
            return false;
        }

        /// <summary>
        /// Rebuilds ErrorsMsg from the controller's ValidationErrors with one error per
        /// CRLF-terminated line; an empty list leaves it as "".
        /// </summary>
        private void GetErrors()
        {
            ErrorsMsg = "";
            foreach (String i in _uCCtrl.ValidationErrors)
            {
                ErrorsMsg = ErrorsMsg + i + "\r\n";
            }
        }

         public string ErrorsMsg { get; set; }
         public string BusinessObject { get; set; }

        /// <summary>
        /// Looks the permission up by whatever BusinessObject currently holds, so it has to be set
        /// beforehand.
        /// </summary>
        internal Permission GetPermission()
        {
            return SecurityManager.GetPermission(BusinessObject);
        }

        

        #endregion




        #region FrameWork information

        /// <summary>
        /// Selects which stored key Save treats as identifying an existing record.
        /// </summary>
        public enum UIDetailMode
        {
            ID,
            Code

        }

        #endregion

        /// <summary>
        /// Sends the given ID to the controller together with the ObjID of the record currently
        /// loaded.
        /// </summary>
        internal bool AddMember(Guid p)
        {
            return _uCCtrl.AddMember(p, ObjID);
        }

        internal bool DeleteMem(AppUserModel appUserModel)
        {
            return _uCCtrl.DeleteMem(appUserModel.ID, ObjID);
        }
    }

    /// <summary>
    /// Detail controller for programs; only the use-case controller differs from the base.
    /// </summary>
    class UIProgramCtrl : UIDetailCtrl
    {
        public UIProgramCtrl()
        {
            _uCCtrl = new UCManageProgramCtrl();
        }
    }

    class UIJobCodeCtrl : UIDetailCtrl
    {
        public UIJobCodeCtrl()
        {
            _uCCtrl = new UCManageJobCodeCtrl();
        }
    }
}
