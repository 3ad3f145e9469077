/*
 * Detail controller for promotions. It forwards customer, contract, section and program lookups to
 * UCManagePromotionCtrl, and it extends saving so that a promotion's sections and programs are
 * stored along with it. Callers fill Sections and Programs before calling Save. Save runs the base
 * save and then stores both lists under the model's ID.
 */
using System;
using System.Collections.Generic;
using System.Collections;

using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.BusinessServices.UCController;
using ELVELIA.UTIL;
using ELVELIA.DataTranslationServices.DataTranslationObjects;

namespace ELVELIA.PresentationServices.UIController
{
    class UIPromotionCtrl : UIDetailCtrl
    {
        public IList<ContractSectionDTO> Sections { get; set; }
        public IList<ProgramModel> Programs { get; set; }

        public UIPromotionCtrl()
            : base()
        {
            _uCCtrl = new UCManagePromotionCtrl();
        }

        /// <summary>
        /// Casts the inherited controller to UCManagePromotionCtrl so its promotion-specific calls
        /// can be reached; the constructor sets it to that type.
        /// </summary>
        private UCManagePromotionCtrl UCCtrl
        {
            get
            {
                return (UCManagePromotionCtrl) _uCCtrl;
            }
        }

        internal IList<CustomerDTO> GetCustomerList(Guid promotionID, bool dif)
        {
            IList<CustomerDTO> customers = UCCtrl.GetCustomerList(promotionID, dif);
            return customers;
        }

        internal IList<ContractDTO> GetContractsOfCustomer(Guid cusID)
        {
            return UCCtrl.GetContractsOfCustomer(cusID);
        }

        internal IList<ContractSectionDTO> GetSectionsOfContract(Guid contractID)
        {
            return UCCtrl.GetSectionsOfContract(contractID);
        }

        internal ProgramModel GetProgram(string p)
        {
            ProgramDTO program = UCCtrl.GetProgram(p);
            
            return ProgramModel.FromDTO(program);
        }

        /// <summary>
        /// Runs the base save first, then sections, then programs. A false from any step returns
        /// false at once, and the steps already done are not rolled back here.
        /// </summary>
        public override bool Save()
        {
            if (!base.Save())
                return false;
            if (!UCCtrl.SaveSections(ObjModel.GetID(), Sections))
                return false;
            if (!UCCtrl.SavePrograms(ObjModel.GetID(), Programs))
                return false;
            return true;
        }

        internal IList<ContractSectionDTO> GetSections(Guid guid)
        {
            return UCCtrl.GetSections(guid);
        }

        internal IList<ProgramModel> GetProgramsOfPromotion(Guid promotionID)
        {
            return UCCtrl.GetProgramsOfPromotion(promotionID);
        }

    }
}
