using System.Collections.Generic;
using ELVELIA.BusinessServices.UCController;
using ELVELIA.DataMapper;
using ELVELIA.DataTranslationServices.DataTranslationObjects;
using ELVELIA.PresentationServices.ViewObjects;

namespace ELVELIA.PresentationServices.UIController
{
    /// <summary>
    /// Detail screen for a user group (GroupFrm) and its members. Members are added and removed
    /// with UIDetailCtrl.AddMember/DeleteMem; each member model carries the user's own ID.
    /// </summary>
    internal class UIGroupCtrl : UIDetailCtrl
    {
        public UIGroupCtrl()
        {
            _uCCtrl = new UCManageGroupCtrl();
        }

        /// <summary>
        /// The users of the group shown (none for a group not saved yet).
        /// </summary>
        public IList<AppUserModel> GetMembers()
        {
            IList<AppUserModel> members = new List<AppUserModel>();
            foreach (ObjectDTO dto in ((UCManageGroupCtrl)_uCCtrl).GetMembers(ObjID))
            {
                members.Add((AppUserModel)Mapper.FromDTO(dto));
            }
            return members;
        }

        /// <summary>
        /// The reasons of the last refused add or delete, one a line.
        /// </summary>
        public string GetMemberErrors()
        {
            return string.Join("\r\n", new List<string>(_uCCtrl.ValidationErrors).ToArray());
        }
    }
}
