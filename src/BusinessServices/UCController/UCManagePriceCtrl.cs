/*
 * Holds thin controllers, one per record kind, that map the hooks of the generic manage-info
 * controller to static calls on their business classes. The base class handles validation before
 * save, message collection, rollback on exceptions and null-to-empty list wrapping. The seven
 * controllers whose HasParent is true also supply GetListByParentID. Once ParentID is set, base
 * Search keeps only found rows whose ID text appears in that owner's list. Controllers without a
 * GetByCodeCore override keep the base default, so GetByCode gives null and GetFullCode gives "".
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
    /// Danh mục block.
    /// </summary>
    public class UCManageBlockCtrl : UCManageInfoCtrl<BlockDTO, Block>
    {
        /// <summary>
        /// Base AddCore and UpdateCore call Validate on this object first, so a rule failure stops
        /// before Save and its messages are copied into ValidationErrors.
        /// </summary>
        protected override Block CreateBusinessObject(ObjectDTO dto)
        {
            return new Block(dto);
        }

        /// <summary>
        /// If Save returns false and the object carries no messages, base Add falls back to
        /// MSG_SAVE_FAILED.
        /// </summary>
        protected override bool SaveObject(Block bo)
        {
            return bo.Save();
        }

        protected override bool UpdateObject(Block bo)
        {
            return bo.Update();
        }

        /// <summary>
        /// Guid.Empty never arrives here, because base GetByID returns null for it first.
        /// </summary>
        protected override ObjectDTO GetByIDCore(Guid id)
        {
            return Block.GetBlockByID(id);
        }

        /// <summary>
        /// GetFullCode also uses this lookup. For example, the text "[B01] Morning" is cut to "B01"
        /// before it is looked up.
        /// </summary>
        protected override ObjectDTO GetByCodeCore(string code)
        {
            return Block.GetBlockByCode(code);
        }

        protected override IList<ObjectDTO> GetList()
        {
            return Block.GetBlockList();
        }

        /// <summary>
        /// Block has no owner, so whatever Block.Search returns is passed on as it is, with null
        /// becoming an empty list.
        /// </summary>
        protected override IList<ObjectDTO> SearchCore(IList<SearchFilter> filters)
        {
            return Block.Search(filters);
        }

        protected override bool DeleteCore(Guid id, ref string msg)
        {
            // A false result with msg left empty is reported as MSG_DELETE_FAILED. A thrown
            // foreign-key error becomes MSG_IN_USE after rollback.
            return Block.DeleteByID(id, ref msg);
        }
    }

    /// <summary>
    /// Bảng giá.
    /// </summary>
    public class UCManagePriceCtrl : UCManageInfoCtrl<PriceDTO, Price>
    {
        protected override Price CreateBusinessObject(ObjectDTO dto)
        {
            // The Price object checks its own rules in Validate before SaveObject or UpdateObject
            // runs.
            return new Price(dto);
        }

        protected override bool SaveObject(Price bo)
        {
            return bo.Save();
        }

        protected override bool UpdateObject(Price bo)
        {
            return bo.Update();
        }

        protected override ObjectDTO GetByIDCore(Guid id)
        {
            return Price.GetPriceByID(id);
        }

        /// <summary>
        /// GetByCode has already turned a null or empty code into null, so only real text reaches
        /// this lookup.
        /// </summary>
        protected override ObjectDTO GetByCodeCore(string code)
        {
            return Price.GetPriceByCode(code);
        }

        protected override IList<ObjectDTO> GetList()
        {
            // Base GetDTOList wraps this result, so a null list reaches callers as an empty one.
            return Price.GetPriceList();
        }

        protected override IList<ObjectDTO> SearchCore(IList<SearchFilter> filters)
        {
            return Price.Search(filters);
        }

        protected override bool DeleteCore(Guid id, ref string msg)
        {
            // Any refusal text Price.DeleteByID puts in msg is shown to the user unchanged.
            return Price.DeleteByID(id, ref msg);
        }
    }

    /// <summary>
    /// Giá theo loại quảng cáo của một bảng giá (ParentID: bảng giá).
    /// </summary>
    public class UCManageAdType_PriceCtrl : UCManageInfoCtrl<AdType_PriceDTO, AdType_Price>
    {
        protected override AdType_Price CreateBusinessObject(ObjectDTO dto)
        {
            return new AdType_Price(dto);
        }

        protected override bool SaveObject(AdType_Price bo)
        {
            return bo.Save();
        }

        protected override bool UpdateObject(AdType_Price bo)
        {
            return bo.Update();
        }

        protected override ObjectDTO GetByIDCore(Guid id)
        {
            return AdType_Price.GetAdType_PriceByID(id);
        }

        /// <summary>
        /// Returns every row of every price. Base GetDTOList uses it, while Search goes through
        /// SearchCore below.
        /// </summary>
        protected override IList<ObjectDTO> GetList()
        {
            return AdType_Price.GetAdType_PriceList();
        }

        /// <summary>
        /// With this true and ParentID set, base Search keeps only found rows whose ID is among
        /// GetListByParentID(ParentID). For example, if the search finds five rows and two belong
        /// to the current price, two are returned.
        /// </summary>
        protected override bool HasParent
        {
            get { return true; }
        }

        protected override IList<ObjectDTO> GetListByParentID(Guid parentID)
        {
            // ParentID here is a Price record's ID. ToObjectDTOs turns a null result into an empty
            // list and widens the element type.
            return ToObjectDTOs(AdType_Price.GetAdType_PriceByPrice(parentID));
        }

        protected override IList<ObjectDTO> SearchCore(IList<SearchFilter> filters)
        {
            // The filters need not name the price, because base Search narrows the result to the
            // owner afterwards.
            return AdType_Price.Search(filters);
        }

        protected override bool DeleteCore(Guid id, ref string msg)
        {
            return AdType_Price.DeleteByID(id, ref msg);
        }
    }

    /// <summary>
    /// Chi tiết giá theo thời lượng (ParentID: giá theo loại quảng cáo).
    /// </summary>
    public class UCManagePriceDetailCtrl : UCManageInfoCtrl<PriceDetailDTO, PriceDetail>
    {
        protected override PriceDetail CreateBusinessObject(ObjectDTO dto)
        {
            return new PriceDetail(dto);
        }

        protected override bool SaveObject(PriceDetail bo)
        {
            return bo.Save();
        }

        protected override bool UpdateObject(PriceDetail bo)
        {
            return bo.Update();
        }

        protected override ObjectDTO GetByIDCore(Guid id)
        {
            // Returns null for an unknown ID. There is no code lookup for these rows, so
            // GetFullCode always gives "".
            return PriceDetail.GetPriceDetailByID(id);
        }

        protected override IList<ObjectDTO> GetList()
        {
            return PriceDetail.GetPriceDetailList();
        }

        protected override bool HasParent
        {
            // HasParent is true, so base Search narrows results to the detail rows of the current
            // AdType_Price set in ParentID.
            get { return true; }
        }

        protected override IList<ObjectDTO> GetListByParentID(Guid parentID)
        {
            // Base GetDTOListByParentID stores parentID in ParentID before calling this, so a
            // later Search is narrowed to the same owner.
            return ToObjectDTOs(PriceDetail.GetPriceDetailsByAdType_PriceID(parentID));
        }

        protected override IList<ObjectDTO> SearchCore(IList<SearchFilter> filters)
        {
            return PriceDetail.Search(filters);
        }

        protected override bool DeleteCore(Guid id, ref string msg)
        {
            return PriceDetail.DeleteByID(id, ref msg);
        }
    }

    /// <summary>
    /// Chính sách ưu tiên.
    /// </summary>
    public class UCManagePriorityPolicyCtrl : UCManageInfoCtrl<PriorityPolicyDTO, PriorityPolicy>
    {
        protected override PriorityPolicy CreateBusinessObject(ObjectDTO dto)
        {
            // PriorityPolicy validation runs in base AddCore and UpdateCore before the save or
            // update.
            return new PriorityPolicy(dto);
        }

        protected override bool SaveObject(PriorityPolicy bo)
        {
            return bo.Save();
        }

        protected override bool UpdateObject(PriorityPolicy bo)
        {
            return bo.Update();
        }

        protected override ObjectDTO GetByIDCore(Guid id)
        {
            return PriorityPolicy.GetPriorityPolicyByID(id);
        }

        protected override ObjectDTO GetByCodeCore(string code)
        {
            // This lookup also feeds GetFullCode, which builds "[Code] Name" from the DTO's Code
            // and Name properties.
            return PriorityPolicy.GetPriorityPolicyByCode(code);
        }

        protected override IList<ObjectDTO> GetList()
        {
            return PriorityPolicy.GetPriorityPolicyList();
        }

        protected override IList<ObjectDTO> SearchCore(IList<SearchFilter> filters)
        {
            return PriorityPolicy.Search(filters);
        }

        protected override bool DeleteCore(Guid id, ref string msg)
        {
            // A thrown exception leaves this call; base Delete rolls back and classifies the
            // error.
            return PriorityPolicy.DeleteByID(id, ref msg);
        }
    }

    /// <summary>
    /// Chi tiết chính sách ưu tiên.
    /// </summary>
    public class UCManagePriorityPolicyDetailCtrl : UCManageInfoCtrl<PriorityPolicyDetailDTO, PriorityPolicyDetail>
    {
        protected override PriorityPolicyDetail CreateBusinessObject(ObjectDTO dto)
        {
            return new PriorityPolicyDetail(dto);
        }

        protected override bool SaveObject(PriorityPolicyDetail bo)
        {
            return bo.Save();
        }

        protected override bool UpdateObject(PriorityPolicyDetail bo)
        {
            return bo.Update();
        }

        protected override ObjectDTO GetByIDCore(Guid id)
        {
            return PriorityPolicyDetail.GetPriorityPolicyDetailByID(id);
        }

        protected override ObjectDTO GetByCodeCore(string code)
        {
            // The code lookup isn't limited to the current ParentID; it searches every policy's
            // details.
            return PriorityPolicyDetail.GetPriorityPolicyDetailByCode(code);
        }

        protected override IList<ObjectDTO> GetList()
        {
            return PriorityPolicyDetail.GetPriorityPolicyDetailList();
        }

        protected override bool HasParent
        {
            get { return true; }
        }

        protected override IList<ObjectDTO> GetListByParentID(Guid parentID)
        {
            // ParentID is the owning PriorityPolicy's ID, and this list is the filter base Search
            // applies.
            return ToObjectDTOs(PriorityPolicyDetail.GetPriorityPolicyDetailsByPriorityPolicyID(parentID));
        }

        protected override IList<ObjectDTO> SearchCore(IList<SearchFilter> filters)
        {
            return PriorityPolicyDetail.Search(filters);
        }

        protected override bool DeleteCore(Guid id, ref string msg)
        {
            return PriorityPolicyDetail.DeleteByID(id, ref msg);
        }
    }

    /// <summary>
    /// Slot của sub-block (ParentID: sub-block).
    /// </summary>
    public class UCManageSlotCtrl : UCManageInfoCtrl<SlotDTO, Slot>
    {
        protected override Slot CreateBusinessObject(ObjectDTO dto)
        {
            return new Slot(dto);
        }

        protected override bool SaveObject(Slot bo)
        {
            return bo.Save();
        }

        protected override bool UpdateObject(Slot bo)
        {
            return bo.Update();
        }

        protected override ObjectDTO GetByIDCore(Guid id)
        {
            // Base GetByID has already excluded Guid.Empty.
            return Slot.GetSlotByID(id);
        }

        protected override IList<ObjectDTO> GetList()
        {
            return Slot.GetSlotList();
        }

        protected override bool HasParent
        {
            get { return true; }
        }

        protected override IList<ObjectDTO> GetListByParentID(Guid parentID)
        {
            // Owner rows come from a sub-block ID. Base Search compares their ID text with the
            // found rows.
            return ToObjectDTOs(Slot.GetSlotsBySubBlockID(parentID));
        }

        protected override IList<ObjectDTO> SearchCore(IList<SearchFilter> filters)
        {
            // The filters are passed to Slot.Search unchanged, and narrowing by sub-block happens
            // afterwards in base Search.
            return Slot.Search(filters);
        }

        protected override bool DeleteCore(Guid id, ref string msg)
        {
            return Slot.DeleteByID(id, ref msg);
        }
    }

    /// <summary>
    /// Lát cắt (CUT) của sub-block.
    /// </summary>
    public class UCManageCUTSplitCtrl : UCManageInfoCtrl<CUTSplitDTO, CUTSplit>
    {
        protected override CUTSplit CreateBusinessObject(ObjectDTO dto)
        {
            return new CUTSplit(dto);
        }

        protected override bool SaveObject(CUTSplit bo)
        {
            return bo.Save();
        }

        protected override bool UpdateObject(CUTSplit bo)
        {
            return bo.Update();
        }

        protected override ObjectDTO GetByIDCore(Guid id)
        {
            // No GetByCodeCore override, so GetByCode returns null for these rows.
            return CUTSplit.GetCUTSplitByID(id);
        }

        protected override IList<ObjectDTO> GetList()
        {
            return CUTSplit.GetCUTSplitList();
        }

        protected override IList<ObjectDTO> SearchCore(IList<SearchFilter> filters)
        {
            return CUTSplit.Search(filters);
        }

        protected override bool DeleteCore(Guid id, ref string msg)
        {
            return CUTSplit.DeleteByID(id, ref msg);
        }

        // ParentID: the sub-block whose splits are listed.
        protected override IList<ObjectDTO> GetListByParentID(Guid parentID)
        {
            // This uses BRUtil's conversion rather than the base ToObjectDTOs. Base
            // GetDTOListByParentID and Search still wrap a null return as an empty list.
            return BRUtil.ToObjectDTOs(CUTSplit.GetCUTSplitsBySubBlockID(parentID));
        }

        protected override bool HasParent
        {
            // With this true, base Search narrows to the splits of the sub-block held in ParentID.
            get { return true; }
        }
    }

    /// <summary>
    /// Giờ phát của CUT (ParentID: sub-block).
    /// </summary>
    public class UCManageCutTimeSlotCtrl : UCManageInfoCtrl<CutTimeSlotDTO, CutTimeSlot>
    {
        protected override CutTimeSlot CreateBusinessObject(ObjectDTO dto)
        {
            return new CutTimeSlot(dto);
        }

        protected override bool SaveObject(CutTimeSlot bo)
        {
            return bo.Save();
        }

        protected override bool UpdateObject(CutTimeSlot bo)
        {
            return bo.Update();
        }

        protected override ObjectDTO GetByIDCore(Guid id)
        {
            return CutTimeSlot.GetCutTimeSlotByID(id);
        }

        protected override IList<ObjectDTO> GetList()
        {
            return CutTimeSlot.GetCutTimeSlotList();
        }

        protected override bool HasParent
        {
            get { return true; }
        }

        protected override IList<ObjectDTO> GetListByParentID(Guid parentID)
        {
            // ParentID is a sub-block here too, the same kind of owner as for slots and splits.
            return ToObjectDTOs(CutTimeSlot.GetCutTimeSlotBySubBlockID(parentID));
        }

        protected override IList<ObjectDTO> SearchCore(IList<SearchFilter> filters)
        {
            // Search results are narrowed afterwards to the current sub-block's rows, compared by
            // ID text.
            return CutTimeSlot.Search(filters);
        }

        protected override bool DeleteCore(Guid id, ref string msg)
        {
            return CutTimeSlot.DeleteByID(id, ref msg);
        }
    }

    /// <summary>
    /// Sao chép CUT giữa các block.
    /// </summary>
    public class UCManageCUTCopyCtrl : UCManageInfoCtrl<CUTCopyDTO, CUTCopy>
    {
        protected override CUTCopy CreateBusinessObject(ObjectDTO dto)
        {
            // Base AddCore and UpdateCore validate this object before Save or Update.
            return new CUTCopy(dto);
        }

        protected override bool SaveObject(CUTCopy bo)
        {
            return bo.Save();
        }

        protected override bool UpdateObject(CUTCopy bo)
        {
            return bo.Update();
        }

        protected override ObjectDTO GetByIDCore(Guid id)
        {
            return CUTCopy.GetCUTCopyByID(id);
        }

        protected override IList<ObjectDTO> GetList()
        {
            // HasParent stays false, so a ParentID set on this controller doesn't narrow Search.
            return CUTCopy.GetCUTCopyList();
        }

        protected override IList<ObjectDTO> SearchCore(IList<SearchFilter> filters)
        {
            return CUTCopy.Search(filters);
        }

        protected override bool DeleteCore(Guid id, ref string msg)
        {
            // An empty msg on failure is reported as MSG_DELETE_FAILED.
            return CUTCopy.DeleteByID(id, ref msg);
        }
    }

    /// <summary>
    /// Danh mục market (GRP).
    /// </summary>
    public class UCManageMarketCtrl : UCManageInfoCtrl<MarketDTO, Market>
    {
        protected override Market CreateBusinessObject(ObjectDTO dto)
        {
            return new Market(dto);
        }

        protected override bool SaveObject(Market bo)
        {
            return bo.Save();
        }

        protected override bool UpdateObject(Market bo)
        {
            return bo.Update();
        }

        protected override ObjectDTO GetByIDCore(Guid id)
        {
            return Market.GetMarketByID(id);
        }

        /// <summary>
        /// Market không có mã: tìm theo tên.
        /// </summary>
        protected override ObjectDTO GetByCodeCore(string code)
        {
            // If the returned DTO has no Code value, GetFullCode uses the typed text in its place.
            // For example, "North" gives "[North] " plus the market's Name.
            return Market.GetMarketByName(code);
        }

        protected override IList<ObjectDTO> GetList()
        {
            return Market.GetMarketList();
        }

        protected override IList<ObjectDTO> SearchCore(IList<SearchFilter> filters)
        {
            // The filters go to Market.Search and its result is returned unchanged, apart from
            // null becoming an empty list.
            return Market.Search(filters);
        }

        protected override bool DeleteCore(Guid id, ref string msg)
        {
            return Market.DeleteByID(id, ref msg);
        }
    }

    /// <summary>
    /// Điều kiện tính giá.
    /// </summary>
    public class UCManageRuleCtrl : UCManageInfoCtrl<RuleDTO, Rule>
    {
        protected override Rule CreateBusinessObject(ObjectDTO dto)
        {
            // Rule validation runs before the save, and failures are copied into ValidationErrors.
            return new Rule(dto);
        }

        protected override bool SaveObject(Rule bo)
        {
            return bo.Save();
        }

        protected override bool UpdateObject(Rule bo)
        {
            return bo.Update();
        }

        protected override ObjectDTO GetByIDCore(Guid id)
        {
            return Rule.GetRuleByID(id);
        }

        protected override IList<ObjectDTO> GetList()
        {
            // Base GetDTOList turns a null list into an empty one.
            return Rule.GetRuleList();
        }

        protected override IList<ObjectDTO> SearchCore(IList<SearchFilter> filters)
        {
            return Rule.Search(filters);
        }

        protected override bool DeleteCore(Guid id, ref string msg)
        {
            // A foreign-key exception from this delete becomes MSG_IN_USE after base Delete rolls
            // back.
            return Rule.DeleteByID(id, ref msg);
        }
    }

    /// <summary>
    /// Giá thỏa thuận của điều khoản hợp đồng (ParentID: điều khoản).
    /// </summary>
    public class UCManageSectionPriceCtrl : UCManageInfoCtrl<SectionPriceDTO, SectionPrice>
    {
        protected override SectionPrice CreateBusinessObject(ObjectDTO dto)
        {
            return new SectionPrice(dto);
        }

        protected override bool SaveObject(SectionPrice bo)
        {
            return bo.Save();
        }

        protected override bool UpdateObject(SectionPrice bo)
        {
            return bo.Update();
        }

        protected override ObjectDTO GetByIDCore(Guid id)
        {
            return SectionPrice.GetSectionPriceByID(id);
        }

        protected override IList<ObjectDTO> GetList()
        {
            return SectionPrice.GetSectionPriceList();
        }

        protected override bool HasParent
        {
            // HasParent is true, so base Search returns only the prices of the section held in
            // ParentID.
            get { return true; }
        }

        protected override IList<ObjectDTO> GetListByParentID(Guid parentID)
        {
            // parentID is a section ID, and an empty result leaves Search with no rows to return.
            return ToObjectDTOs(SectionPrice.GetSectionPriceBySectionID(parentID));
        }

        protected override IList<ObjectDTO> SearchCore(IList<SearchFilter> filters)
        {
            return SectionPrice.Search(filters);
        }

        protected override bool DeleteCore(Guid id, ref string msg)
        {
            return SectionPrice.DeleteByID(id, ref msg);
        }
    }

    /// <summary>
    /// Playlist phát sóng.
    /// </summary>
    public class UCManagePlaylistCtrl : UCManageInfoCtrl<PlaylistDTO, Playlist>
    {
        protected override Playlist CreateBusinessObject(ObjectDTO dto)
        {
            // Playlist validation runs before the save; a false save with no messages falls back
            // to MSG_SAVE_FAILED.
            return new Playlist(dto);
        }

        protected override bool SaveObject(Playlist bo)
        {
            return bo.Save();
        }

        protected override bool UpdateObject(Playlist bo)
        {
            return bo.Update();
        }

        protected override ObjectDTO GetByIDCore(Guid id)
        {
            return Playlist.GetPlaylistByID(id);
        }

        protected override IList<ObjectDTO> GetList()
        {
            return Playlist.GetPlaylistList();
        }

        protected override IList<ObjectDTO> SearchCore(IList<SearchFilter> filters)
        {
            // Playlist has no owner, so the result of Playlist.Search is returned as it is.
            return Playlist.Search(filters);
        }

        protected override bool DeleteCore(Guid id, ref string msg)
        {
            return Playlist.DeleteByID(id, ref msg);
        }
    }

    /// <summary>
    /// Bán theo phút.
    /// </summary>
    public class UCManageByMinutesCtrl : UCManageInfoCtrl<ByMinutesDTO, ByMinutes>
    {
        protected override ByMinutes CreateBusinessObject(ObjectDTO dto)
        {
            // Validation comes first, and save only runs when Validate returns true.
            return new ByMinutes(dto);
        }

        protected override bool SaveObject(ByMinutes bo)
        {
            return bo.Save();
        }

        protected override bool UpdateObject(ByMinutes bo)
        {
            return bo.Update();
        }

        protected override ObjectDTO GetByIDCore(Guid id)
        {
            return ByMinutes.GetByMinutesByID(id);
        }

        protected override IList<ObjectDTO> GetList()
        {
            return ByMinutes.GetByMinutesList();
        }

        protected override IList<ObjectDTO> SearchCore(IList<SearchFilter> filters)
        {
            // HasParent isn't overridden, so ParentID has no effect on this controller's Search.
            return ByMinutes.Search(filters);
        }

        protected override bool DeleteCore(Guid id, ref string msg)
        {
            // Refusal text from DeleteByID in msg is passed on to ValidationErrors unchanged.
            return ByMinutes.DeleteByID(id, ref msg);
        }
    }
}
