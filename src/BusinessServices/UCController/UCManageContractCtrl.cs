/*
 * Eight controllers connect the generic UCManageInfoCtrl base to one business type each: Contract,
 * AppendixDetail, Quota, ForecastGRP, Tape_Customer, Receipt, ReceiptDetail and PaidForReceipt.
 * Every override only forwards. Instance hooks call Save or Update on a business object built from
 * a DTO. Lookup, list, search and delete hooks call static members of the same type and return the
 * result unchanged. The AppendixDetail, ReceiptDetail and PaidForReceipt controllers set HasParent
 * to true and supply GetListByParentID. Only the Contract, Quota and Receipt controllers override
 * GetByCodeCore.
 */
using System;
using System.Collections.Generic;
using BusinessObjects;
using ELVELIA.BusinessServices.BusinessObjects;
using ELVELIA.BusinessServices.BusinessRuleServices;
using ELVELIA.DataTranslationServices.DataTranslationObjects;
using ELVELIA.PresentationServices.Forms;

namespace ELVELIA.BusinessServices.UCController
{
    /// <summary>
    /// Hợp đồng.
    /// </summary>
    public class UCManageContractCtrl : UCManageInfoCtrl<ContractDTO, Contract>
    {
        /// <summary>
        /// Wraps the incoming DTO in a Contract so that SaveObject and UpdateObject can work on a
        /// business object. The parameter is typed as ObjectDTO, so the constructor receives
        /// whatever DTO subtype the caller passed.
        /// </summary>
        protected override Contract CreateBusinessObject(ObjectDTO dto)
        {
            return new Contract(dto);
        }

        /// <summary>
        /// The boolean from Contract.Save is the whole outcome. This override adds no message of
        /// its own when the save fails.
        /// </summary>
        protected override bool SaveObject(Contract bo)
        {
            return bo.Save();
        }

        /// <summary>
        /// Counterpart of SaveObject. It forwards the result of Contract.Update with no extra
        /// checks.
        /// </summary>
        protected override bool UpdateObject(Contract bo)
        {
            return bo.Update();
        }

        /// <summary>
        /// Whatever GetContractByID returns for an unknown ID, including null, is passed on as it
        /// is.
        /// </summary>
        protected override ObjectDTO GetByIDCore(Guid id)
        {
            return Contract.GetContractByID(id);
        }

        /// <summary>
        /// Contracts can also be found by code. The code string reaches GetContractByCode untrimmed
        /// and unchecked.
        /// </summary>
        protected override ObjectDTO GetByCodeCore(string code)
        {
            return Contract.GetContractByCode(code);
        }

        /// <summary>
        /// Returns the list from Contract.GetContractList; no filter is applied here.
        /// </summary>
        protected override IList<ObjectDTO> GetList()
        {
            return Contract.GetContractList();
        }

        /// <summary>
        /// The filters reach Contract.Search unchanged, so their field names must be ones that
        /// Contract.Search understands.
        /// </summary>
        protected override IList<ObjectDTO> SearchCore(IList<SearchFilter> filters)
        {
            return Contract.Search(filters);
        }

        /// <summary>
        /// msg is passed by ref, so any message that DeleteByID writes into it reaches the caller
        /// of this method.
        /// </summary>
        protected override bool DeleteCore(Guid id, ref string msg)
        {
            return Contract.DeleteByID(id, ref msg);
        }
    }

    /// <summary>
    /// Băng hình của phụ lục hợp đồng (ParentID: phụ lục).
    /// </summary>
    public class UCManageAppendixDetailCtrl : UCManageInfoCtrl<AppendixDetailDTO, AppendixDetail>
    {
        protected override AppendixDetail CreateBusinessObject(ObjectDTO dto)
        {
            return new AppendixDetail(dto);
        }

        protected override bool SaveObject(AppendixDetail bo)
        {
            return bo.Save();
        }

        protected override bool UpdateObject(AppendixDetail bo)
        {
            return bo.Update();
        }

        /// <summary>
        /// Unlike the contract controller, this one has no GetByCodeCore override, so lookup by
        /// code is left to the base class.
        /// </summary>
        protected override ObjectDTO GetByIDCore(Guid id)
        {
            return AppendixDetail.GetAppendixDetailByID(id);
        }

        protected override IList<ObjectDTO> GetList()
        {
            return AppendixDetail.GetAppendixDetailList();
        }

        /// <summary>
        /// Returning true is paired with the GetListByParentID override below, which supplies the
        /// children of one appendix.
        /// </summary>
        protected override bool HasParent
        {
            get { return true; }
        }

        protected override IList<ObjectDTO> GetListByParentID(Guid parentID)
        {
            // GetAppendixDetailsByAppendixID returns a typed list. ToObjectDTOs converts it to the
            // IList<ObjectDTO> that this override must return.
            return ToObjectDTOs(AppendixDetail.GetAppendixDetailsByAppendixID(parentID));
        }

        protected override IList<ObjectDTO> SearchCore(IList<SearchFilter> filters)
        {
            return AppendixDetail.Search(filters);
        }

        protected override bool DeleteCore(Guid id, ref string msg)
        {
            return AppendixDetail.DeleteByID(id, ref msg);
        }
    }

    /// <summary>
    /// Quota khách hàng.
    /// </summary>
    public class UCManageQuotaCtrl : UCManageInfoCtrl<QuotaDTO, Quota>
    {
        protected override Quota CreateBusinessObject(ObjectDTO dto)
        {
            return new Quota(dto);
        }

        protected override bool SaveObject(Quota bo)
        {
            return bo.Save();
        }

        protected override bool UpdateObject(Quota bo)
        {
            return bo.Update();
        }

        protected override ObjectDTO GetByIDCore(Guid id)
        {
            return Quota.GetQuotaByID(id);
        }

        /// <summary>
        /// Quota follows the contract controller's pattern, including a lookup by code through
        /// GetQuotaByCode.
        /// </summary>
        protected override ObjectDTO GetByCodeCore(string code)
        {
            return Quota.GetQuotaByCode(code);
        }

        protected override IList<ObjectDTO> GetList()
        {
            return Quota.GetQuotaList();
        }

        protected override IList<ObjectDTO> SearchCore(IList<SearchFilter> filters)
        {
            return Quota.Search(filters);
        }

        protected override bool DeleteCore(Guid id, ref string msg)
        {
            return Quota.DeleteByID(id, ref msg);
        }
    }

    /// <summary>
    /// Dự báo GRP.
    /// </summary>
    public class UCManageForecastGRPCtrl : UCManageInfoCtrl<ForecastGRPDTO, ForecastGRP>
    {
        protected override ForecastGRP CreateBusinessObject(ObjectDTO dto)
        {
            return new ForecastGRP(dto);
        }

        protected override bool SaveObject(ForecastGRP bo)
        {
            return bo.Save();
        }

        protected override bool UpdateObject(ForecastGRP bo)
        {
            return bo.Update();
        }

        /// <summary>
        /// ForecastGRP records are found only by ID here; this controller has no code lookup and no
        /// parent filter.
        /// </summary>
        protected override ObjectDTO GetByIDCore(Guid id)
        {
            return ForecastGRP.GetForecastGRPByID(id);
        }

        protected override IList<ObjectDTO> GetList()
        {
            return ForecastGRP.GetForecastGRPList();
        }

        protected override IList<ObjectDTO> SearchCore(IList<SearchFilter> filters)
        {
            return ForecastGRP.Search(filters);
        }

        protected override bool DeleteCore(Guid id, ref string msg)
        {
            return ForecastGRP.DeleteByID(id, ref msg);
        }
    }

    /// <summary>
    /// Băng hình dùng chung của khách hàng.
    /// </summary>
    public class UCManageTape_CustomerCtrl : UCManageInfoCtrl<Tape_CustomerDTO, Tape_Customer>
    {
        protected override Tape_Customer CreateBusinessObject(ObjectDTO dto)
        {
            return new Tape_Customer(dto);
        }

        protected override bool SaveObject(Tape_Customer bo)
        {
            return bo.Save();
        }

        protected override bool UpdateObject(Tape_Customer bo)
        {
            return bo.Update();
        }

        protected override ObjectDTO GetByIDCore(Guid id)
        {
            // Tape_Customer has the same minimal set of hooks as ForecastGRP, with no code or
            // parent lookup.
            return Tape_Customer.GetTape_CustomerByID(id);
        }

        protected override IList<ObjectDTO> GetList()
        {
            return Tape_Customer.GetTape_CustomerList();
        }

        protected override IList<ObjectDTO> SearchCore(IList<SearchFilter> filters)
        {
            return Tape_Customer.Search(filters);
        }

        protected override bool DeleteCore(Guid id, ref string msg)
        {
            return Tape_Customer.DeleteByID(id, ref msg);
        }
    }

    /// <summary>
    /// Hóa đơn.
    /// </summary>
    public class UCManageReceiptCtrl : UCManageInfoCtrl<ReceiptDTO, Receipt>
    {
        protected override Receipt CreateBusinessObject(ObjectDTO dto)
        {
            return new Receipt(dto);
        }

        protected override bool SaveObject(Receipt bo)
        {
            return bo.Save();
        }

        protected override bool UpdateObject(Receipt bo)
        {
            return bo.Update();
        }

        protected override ObjectDTO GetByIDCore(Guid id)
        {
            return Receipt.GetReceiptByID(id);
        }

        /// <summary>
        /// Receipts can be found by code, as contracts and quotas can.
        /// </summary>
        protected override ObjectDTO GetByCodeCore(string code)
        {
            return Receipt.GetReceiptByCode(code);
        }

        protected override IList<ObjectDTO> GetList()
        {
            return Receipt.GetReceiptList();
        }

        protected override IList<ObjectDTO> SearchCore(IList<SearchFilter> filters)
        {
            return Receipt.Search(filters);
        }

        /// <summary>
        /// The message set by Receipt.DeleteByID is handed back to the caller through msg.
        /// </summary>
        protected override bool DeleteCore(Guid id, ref string msg)
        {
            return Receipt.DeleteByID(id, ref msg);
        }
    }

    /// <summary>
    /// Chi tiết hóa đơn (ParentID: hóa đơn).
    /// </summary>
    public class UCManageReceiptDetailCtrl : UCManageInfoCtrl<ReceiptDetailDTO, ReceiptDetail>
    {
        protected override ReceiptDetail CreateBusinessObject(ObjectDTO dto)
        {
            return new ReceiptDetail(dto);
        }

        protected override bool SaveObject(ReceiptDetail bo)
        {
            return bo.Save();
        }

        protected override bool UpdateObject(ReceiptDetail bo)
        {
            return bo.Update();
        }

        protected override ObjectDTO GetByIDCore(Guid id)
        {
            return ReceiptDetail.GetReceiptDetailByID(id);
        }

        protected override IList<ObjectDTO> GetList()
        {
            return ReceiptDetail.GetReceiptDetailList();
        }

        /// <summary>
        /// Receipt lines are children of a receipt; this flag goes with the GetListByParentID
        /// override below.
        /// </summary>
        protected override bool HasParent
        {
            get { return true; }
        }

        protected override IList<ObjectDTO> GetListByParentID(Guid parentID)
        {
            // parentID is a receipt ID here. Only that receipt's lines are returned, converted
            // through ToObjectDTOs.
            return ToObjectDTOs(ReceiptDetail.GetReceiptDetailByReceiptID(parentID));
        }

        protected override IList<ObjectDTO> SearchCore(IList<SearchFilter> filters)
        {
            return ReceiptDetail.Search(filters);
        }

        protected override bool DeleteCore(Guid id, ref string msg)
        {
            return ReceiptDetail.DeleteByID(id, ref msg);
        }
    }

    /// <summary>
    /// Thanh toán hóa đơn (ParentID: hóa đơn).
    /// </summary>
    public class UCManagePaidForReceiptCtrl : UCManageInfoCtrl<PaidForReceiptDTO, PaidForReceipt>
    {
        protected override PaidForReceipt CreateBusinessObject(ObjectDTO dto)
        {
            return new PaidForReceipt(dto);
        }

        protected override bool SaveObject(PaidForReceipt bo)
        {
            return bo.Save();
        }

        protected override bool UpdateObject(PaidForReceipt bo)
        {
            return bo.Update();
        }

        protected override ObjectDTO GetByIDCore(Guid id)
        {
            return PaidForReceipt.GetPaidForReceiptByID(id);
        }

        protected override IList<ObjectDTO> GetList()
        {
            return PaidForReceipt.GetPaidForReceiptList();
        }

        /// <summary>
        /// Payments are also children of a receipt, like the receipt lines above.
        /// </summary>
        protected override bool HasParent
        {
            get { return true; }
        }

        protected override IList<ObjectDTO> GetListByParentID(Guid parentID)
        {
            // The same receipt ID that selects lines in UCManageReceiptDetailCtrl selects payments
            // here.
            return ToObjectDTOs(PaidForReceipt.GetPaidForReceiptByReceiptID(parentID));
        }

        protected override IList<ObjectDTO> SearchCore(IList<SearchFilter> filters)
        {
            return PaidForReceipt.Search(filters);
        }

        protected override bool DeleteCore(Guid id, ref string msg)
        {
            // Deleting a payment forwards to PaidForReceipt.DeleteByID, and msg carries back any
            // message it writes.
            return PaidForReceipt.DeleteByID(id, ref msg);
        }
    }
}
