using System;
using System.Collections.Generic;
using ELVELIA.BusinessServices.BusinessRuleServices;
using ELVELIA.DataTranslationServices.DataTranslationObjects;
using ELVELIA.PresentationServices.Forms;
using ELVELIA.PresentationServices.ViewObjects;

namespace ELVELIA.BusinessServices.UCController
{
    /// <summary>
    /// Khuyến mãi, with the customers, contract sections and programmes it applies to.
    /// </summary>
    public class UCManagePromotionCtrl : UCManageInfoCtrl<PromotionDTO, Promotion>
    {
        #region List/detail
        protected override Promotion CreateBusinessObject(ObjectDTO dto)
        {
            return new Promotion(dto);
        }

        protected override bool SaveObject(Promotion bo)
        {
            return bo.Save();
        }

        protected override bool UpdateObject(Promotion bo)
        {
            return bo.Update();
        }

        protected override ObjectDTO GetByIDCore(Guid id)
        {
            return Promotion.GetPromotionByID(id);
        }

        protected override ObjectDTO GetByCodeCore(string code)
        {
            return Promotion.GetPromotionByCode(code);
        }

        protected override IList<ObjectDTO> GetList()
        {
            return Promotion.GetPromotionList();
        }

        protected override IList<ObjectDTO> SearchCore(IList<SearchFilter> filters)
        {
            return Promotion.Search(filters);
        }

        /// <summary>
        /// The section and programme links of a deleted promotion go with it.
        /// </summary>
        protected override bool DeleteCore(Guid id, ref string msg)
        {
            if (!Promotion.DeleteByID(id, ref msg))
                return false;
            Promotion.SaveSections(id, new List<ContractSectionDTO>());
            Promotion.SavePrograms(id, new List<ProgramModel>());
            return true;
        }
        #endregion

        #region Customers, contracts, sections, programmes
        /// <summary>
        /// dif = false: the customers of the promotion; dif = true: all the other customers
        /// (CustomerDT.GetCustomerListByPromotion).
        /// </summary>
        public IList<CustomerDTO> GetCustomerList(Guid promotionID, bool dif)
        {
            return Customer.GetCustomerListByPromotion(promotionID, dif) ?? new List<CustomerDTO>();
        }

        public IList<ContractDTO> GetContractsOfCustomer(Guid customerID)
        {
            IList<SearchFilter> filters = new List<SearchFilter>();
            filters.Add(new SearchFilter("CustomerID", "=", customerID.ToString(), " and "));
            IList<ContractDTO> contracts = new List<ContractDTO>();
            foreach (ObjectDTO item in Contract.Search(filters))
            {
                ContractDTO contract = item as ContractDTO;
                if (contract != null && contract.CustomerID == customerID)
                    contracts.Add(contract);
            }
            return contracts;
        }

        public IList<ContractSectionDTO> GetSectionsOfContract(Guid contractID)
        {
            return ContractSection.GetContractSectionByContractID(contractID) ?? new List<ContractSectionDTO>();
        }

        /// <summary>
        /// The programme named by the text ("[name] name" or the name itself); null when none.
        /// Programmes have no code, so they are found by name.
        /// </summary>
        public ProgramDTO GetProgram(string text)
        {
            return (ProgramDTO)new UCManageProgramCtrl().GetByCode(ObjectModel.GetCodeFrom(text));
        }

        /// <summary>
        /// The sections linked to the promotion.
        /// </summary>
        public IList<ContractSectionDTO> GetSections(Guid promotionID)
        {
            return ContractSection.GetContractSectionsByPromotionID(promotionID) ?? new List<ContractSectionDTO>();
        }

        /// <summary>
        /// The programmes linked to the promotion.
        /// </summary>
        public IList<ProgramModel> GetProgramsOfPromotion(Guid promotionID)
        {
            IList<ProgramModel> programs = new List<ProgramModel>();
            IList<ProgramDTO> dtos = BusinessRuleServices.Program.GetProgramsByPromotionID(promotionID);
            if (dtos == null)
                return programs;
            foreach (ProgramDTO dto in dtos)
            {
                programs.Add(ProgramModel.FromDTO(dto));
            }
            return programs;
        }

        /// <summary>
        /// Replaces the sections linked to the promotion (one transaction). A list that was never
        /// loaded (null) leaves the links as they are.
        /// </summary>
        public bool SaveSections(Guid promotionID, IList<ContractSectionDTO> sections)
        {
            ValidationErrors.Clear();
            if (sections == null)
                return true;
            try
            {
                if (Promotion.SaveSections(promotionID, sections))
                    return true;
            }
            catch (Exception ex)
            {
                DataAccessServices.DBAccess.RollbackTrans();
                ValidationErrors.Add(MSG_SAVE_FAILED + ": " + ex.Message);
                return false;
            }
            ValidationErrors.Add("Không lưu được các điều khoản của khuyến mãi");
            return false;
        }

        /// <summary>
        /// Replaces the programmes linked to the promotion (one transaction); null as in
        /// SaveSections.
        /// </summary>
        public bool SavePrograms(Guid promotionID, IList<ProgramModel> programs)
        {
            ValidationErrors.Clear();
            if (programs == null)
                return true;
            try
            {
                if (Promotion.SavePrograms(promotionID, programs))
                    return true;
            }
            catch (Exception ex)
            {
                DataAccessServices.DBAccess.RollbackTrans();
                ValidationErrors.Add(MSG_SAVE_FAILED + ": " + ex.Message);
                return false;
            }
            ValidationErrors.Add("Không lưu được các chương trình của khuyến mãi");
            return false;
        }
        #endregion
    }
}
