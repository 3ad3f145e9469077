/*
 * Four more controllers, for ContractSection, GRP, PaymentTerm and Appendix, forward to their
 * business types in the same way as the controllers above. ContractSection restores a missing
 * ContractID from the stored record before the base update runs. PaymentTerm reads a parent ID
 * first as a section ID and, when that finds nothing, as a contract ID whose sections' terms are
 * gathered. Appendix adds an explanatory validation error when Save fails without giving a reason
 * and the resource "Appendix" is not found.
 */
using System;
using System.Collections.Generic;
using ELVELIA.BusinessServices.BusinessObjects;
using ELVELIA.BusinessServices.BusinessRuleServices;
using ELVELIA.DataTranslationServices.DataTranslationObjects;
using ELVELIA.PresentationServices.Forms;

namespace ELVELIA.BusinessServices.UCController
{
    /// <summary>
    /// Điều khoản hợp đồng (ParentID: hợp đồng).
    /// </summary>
    public class UCManageContractSectionCtrl : UCManageInfoCtrl<ContractSectionDTO, ContractSection>
    {
        protected override ContractSection CreateBusinessObject(ObjectDTO dto)
        {
            return new ContractSection(dto);
        }

        protected override bool SaveObject(ContractSection bo)
        {
            return bo.Save();
        }

        protected override bool UpdateObject(ContractSection bo)
        {
            return bo.Update();
        }

        protected override ObjectDTO GetByIDCore(Guid id)
        {
            return ContractSection.GetContractSectionByID(id);
        }

        /// <summary>
        /// ContractSectionFrm opened without a parent contract (from the section list) sends no
        /// ContractID: the section stays in the contract it belongs to.
        /// </summary>
        protected override bool UpdateCore(ObjectDTO dto, IList<string> errors)
        {
            // The cast is unchecked: a DTO of any other type throws InvalidCastException here and
            // never reaches the base update.
            ContractSectionDTO section = (ContractSectionDTO)dto;
            // Only Guid.Empty triggers the restore. Any other ContractID is passed on as given,
            // even one that differs from the stored contract.
            if (section.ContractID == Guid.Empty)
            {
                // The stored copy is read by section.ID. If no record is found, ContractID stays
                // Guid.Empty when the base update receives it.
                ContractSectionDTO stored = ContractSection.GetContractSectionByID(section.ID);
                if (stored != null)
                    section.ContractID = stored.ContractID;
            }
            // section and dto are the same object, so the base update sees the restored
            // ContractID.
            return base.UpdateCore(dto, errors);
        }

        protected override ObjectDTO GetByCodeCore(string code)
        {
            return ContractSection.GetContractSectionByCode(code);
        }

        protected override IList<ObjectDTO> GetList()
        {
            return ContractSection.GetContractSectionList();
        }

        protected override bool HasParent
        {
            get { return true; }
        }

        protected override IList<ObjectDTO> GetListByParentID(Guid parentID)
        {
            // parentID is a contract ID here, so only the sections of that contract are listed.
            return ToObjectDTOs(ContractSection.GetContractSectionByContractID(parentID));
        }

        protected override IList<ObjectDTO> SearchCore(IList<SearchFilter> filters)
        {
            return ContractSection.Search(filters);
        }

        protected override bool DeleteCore(Guid id, ref string msg)
        {
            return ContractSection.DeleteByID(id, ref msg);
        }
    }

    /// <summary>
    /// GRP của điều khoản hợp đồng (ParentID: điều khoản).
    /// </summary>
    public class UCManageGRPCtrl : UCManageInfoCtrl<GRPDTO, GRP>
    {
        protected override GRP CreateBusinessObject(ObjectDTO dto)
        {
            return new GRP(dto);
        }

        protected override bool SaveObject(GRP bo)
        {
            return bo.Save();
        }

        protected override bool UpdateObject(GRP bo)
        {
            return bo.Update();
        }

        protected override ObjectDTO GetByIDCore(Guid id)
        {
            return GRP.GetGRPByID(id);
        }

        protected override IList<ObjectDTO> GetList()
        {
            return GRP.GetGRPList();
        }

        protected override bool HasParent
        {
            get { return true; }
        }

        protected override IList<ObjectDTO> GetListByParentID(Guid parentID)
        {
            // The parent of a GRP is a contract section, so parentID is passed as a section ID.
            return ToObjectDTOs(GRP.GetGRPsByContractSectionID(parentID));
        }

        protected override IList<ObjectDTO> SearchCore(IList<SearchFilter> filters)
        {
            return GRP.Search(filters);
        }

        protected override bool DeleteCore(Guid id, ref string msg)
        {
            return GRP.DeleteByID(id, ref msg);
        }
    }

    /// <summary>
    /// Lịch thanh toán của điều khoản hợp đồng (ParentID: điều khoản, hoặc hợp đồng).
    /// </summary>
    public class UCManagePaymentTermCtrl : UCManageInfoCtrl<PaymentTermDTO, PaymentTerm>
    {
        protected override PaymentTerm CreateBusinessObject(ObjectDTO dto)
        {
            return new PaymentTerm(dto);
        }

        protected override bool SaveObject(PaymentTerm bo)
        {
            return bo.Save();
        }

        protected override bool UpdateObject(PaymentTerm bo)
        {
            return bo.Update();
        }

        protected override ObjectDTO GetByIDCore(Guid id)
        {
            return PaymentTerm.GetPaymentTermByID(id);
        }

        protected override IList<ObjectDTO> GetList()
        {
            return PaymentTerm.GetPaymentTermList();
        }

        protected override bool HasParent
        {
            get { return true; }
        }

        /// <summary>
        /// The terms of the section parentID; when parentID is a contract (the term picker of an
        /// invoice line), the terms of all of its sections.
        /// </summary>
        protected override IList<ObjectDTO> GetListByParentID(Guid parentID)
        {
            // parentID is first read as a section ID. The result is copied into a List so that the
            // contract fallback below can append to it.
            List<PaymentTermDTO> terms = new List<PaymentTermDTO>(PaymentTerm.GetPaymentTermsBySectionID(parentID));
            // An empty result is the only trigger for the fallback. Example: contract C has
            // sections S1 with 2 terms and S2 with 1 term; querying C as a section yields 0, and
            // the loop then gathers 3 terms, S1's before S2's. A real section that has no terms
            // also falls through here, but finds no sections under its own ID.
            if (terms.Count == 0)
            {
                foreach (ContractSectionDTO section in ContractSection.GetContractSectionByContractID(parentID))
                {
                    // Terms are appended in the order of the sections, with no sorting or
                    // duplicate check.
                    terms.AddRange(PaymentTerm.GetPaymentTermsBySectionID(section.ID));
                }
            }
            // If the ID matches neither a section nor a contract, terms is empty when it reaches
            // ToObjectDTOs.
            return ToObjectDTOs(terms);
        }

        protected override IList<ObjectDTO> SearchCore(IList<SearchFilter> filters)
        {
            return PaymentTerm.Search(filters);
        }

        protected override bool DeleteCore(Guid id, ref string msg)
        {
            return PaymentTerm.DeleteByID(id, ref msg);
        }
    }

    /// <summary>
    /// Phụ lục quảng cáo (băng hình theo tháng của điều khoản hợp đồng).
    /// </summary>
    public class UCManageAppendixCtrl : UCManageInfoCtrl<AppendixDTO, Appendix>
    {
        protected override Appendix CreateBusinessObject(ObjectDTO dto)
        {
            return new Appendix(dto);
        }

        /// <summary>
        /// Appendix.Save keeps the record only when its audit entry is written, which needs the
        /// resource "Appendix" to be declared; without it the refusal gets its reason.
        /// </summary>
        protected override bool SaveObject(Appendix bo)
        {
            // A successful save returns at once. The reason lookup below runs only on failure.
            if (bo.Save())
                return true;
            // The hint is added only when Save left no error of its own and the resource lookup
            // returns null. Existing errors are never replaced or added to.
            if (bo.ValidationErrors.Count == 0 && Resource.GetResourceByCode("Appendix") == null)
                bo.ValidationErrors.Add("Chưa khai báo đối tượng phân quyền \"Appendix\" (Quản trị › Phân quyền) nên không ghi được nhật ký của phụ lục");
            // False is returned whether or not the hint was added.
            return false;
        }

        protected override bool UpdateObject(Appendix bo)
        {
            return bo.Update();
        }

        protected override ObjectDTO GetByIDCore(Guid id)
        {
            return Appendix.GetAppendixByID(id);
        }

        /// <summary>
        /// This controller overrides neither HasParent nor GetListByParentID, unlike the section,
        /// GRP and payment term controllers.
        /// </summary>
        protected override IList<ObjectDTO> GetList()
        {
            return Appendix.GetAppendixList();
        }

        protected override IList<ObjectDTO> SearchCore(IList<SearchFilter> filters)
        {
            return Appendix.Search(filters);
        }

        protected override bool DeleteCore(Guid id, ref string msg)
        {
            // Any message from Appendix.DeleteByID reaches the caller through msg.
            return Appendix.DeleteByID(id, ref msg);
        }
    }
}
