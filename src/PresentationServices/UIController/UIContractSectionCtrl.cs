using System;
using ELVELIA.BusinessServices.UCController;
using ELVELIA.DataMapper;
using ELVELIA.DataTranslationServices.DataTranslationObjects;
using ELVELIA.PresentationServices.ViewObjects;

namespace ELVELIA.PresentationServices.UIController
{
    /// <summary>
    /// Điều khiển điều khoản hợp đồng.
    /// </summary>
    class UIContractSectionCtrl : UIDetailCtrl
    {
        public UIContractSectionCtrl()
        {
            _uCCtrl = new UCManageContractSectionCtrl();
        }

        /// <summary>
        /// A new section starts from the values of the section defaultID (the contract type's
        /// default section): ObjModel becomes a copy of it under a new ID, with no children, and
        /// the save still adds a new record. Nothing changes when that section does not exist.
        /// </summary>
        public void GetDefaultContractSection(Guid defaultID)
        {
            ObjectDTO dto = _uCCtrl.GetByID(defaultID);
            if (dto == null)
            {
                return;
            }
            ContractSectionModel model = (ContractSectionModel)Mapper.FromDTO(dto);
            model.ID = Guid.NewGuid();
            _objModel = model;
        }
    }
}
