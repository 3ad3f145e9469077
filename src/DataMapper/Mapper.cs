/*
 * Converts between data-transfer objects and view models, and creates empty view models from a DTO
 * type. Each of the three dispatch methods tests its argument against a fixed chain of concrete
 * types and hands off to the paired model class. FromDTO calls that class's static FromDTO, ToDTO
 * calls its static ToDTO, and CreateObjectModel constructs a new model for a given DTO Type. All
 * three compare types exactly and return null when nothing matches. The ListCast helpers then
 * refill a caller's typed model list from a list of ObjectModel references, clearing the target
 * first and casting each element.
 */
using System;
using System.Collections.Generic;
using ELVELIA.DataTranslationServices.DataTranslationObjects; 
using ELVELIA.PresentationServices.ViewObjects;

namespace ELVELIA.DataMapper
{
    /// <summary>
    /// Has only static members and no fields, so the methods share no state and can be called in
    /// any order. FromDTO, ToDTO and CreateObjectModel cover the same DTO/model pairs. A pair added
    /// to only one of them makes the others return null for it.
    /// </summary>
    public class Mapper
    {
        /// <summary>
        /// Walks the branches top to bottom and returns the result of the one whose type equals
        /// objectDTO's runtime type. The test is GetType() == typeof, not is, so a class derived
        /// from a listed DTO matches no branch and gets null. A null argument throws
        /// NullReferenceException at the first GetType call. The returned object is whatever the
        /// model class's own FromDTO builds, typed as the ObjectModel base.
        /// </summary>
        internal static ObjectModel FromDTO(ObjectDTO objectDTO)
        { 
            // Exact matching means at most one branch can succeed, so branch order never changes
            // the result. The cast inside each branch runs only after its type check has passed
            // and so cannot fail.
            if (objectDTO.GetType() == typeof(CustomerDTO))
            {
                return CustomerModel.FromDTO((CustomerDTO)objectDTO);
            }
            if (objectDTO.GetType() == typeof(ChanelDTO))
            {
                return ChanelModel.FromDTO((ChanelDTO)objectDTO);
            }
            if (objectDTO.GetType() == typeof(DaySessionDTO))
            {
                return DaySessionModel.FromDTO((DaySessionDTO)objectDTO);
            }
            if (objectDTO.GetType() == typeof(ProductCategoryDTO))
            {
                return ProductCategoryModel.FromDTO((ProductCategoryDTO)objectDTO);
            }
            if (objectDTO.GetType() == typeof(ProductDTO))
            {
                return ProductModel.FromDTO((ProductDTO)objectDTO);
            }
            if (objectDTO.GetType() == typeof(TapeDTO))
            {
                return TapeModel.FromDTO((TapeDTO)objectDTO);
            }
            if (objectDTO.GetType() == typeof(AdTypeDTO))
            {
                return AdTypeModel.FromDTO((AdTypeDTO)objectDTO);
            }
            if (objectDTO.GetType() == typeof(BlockGroupDTO))
            {
                return BlockGroupModel.FromDTO((BlockGroupDTO)objectDTO);
            }
            if (objectDTO.GetType() == typeof(BlockDTO))
            {
                return BlockModel.FromDTO((BlockDTO)objectDTO);
            }
            if (objectDTO.GetType() == typeof(SubBlockDTO))
            {
                return SubBlockModel.FromDTO((SubBlockDTO)objectDTO);
            }
            if (objectDTO.GetType() == typeof(PriceDTO))
            {
                return PriceModel.FromDTO((PriceDTO)objectDTO);
            }
            // AdType_PriceDTO is checked as its own exact type, so a PriceDTO instance earlier in
            // the chain never reaches this branch and vice versa.
            if (objectDTO.GetType() == typeof(AdType_PriceDTO))
            {
                return AdType_PriceModel.FromDTO((AdType_PriceDTO)objectDTO);
            }
            if (objectDTO.GetType() == typeof(PriceDetailDTO))
            {
                return PriceDetailModel.FromDTO((PriceDetailDTO)objectDTO);
            }
            if (objectDTO.GetType() == typeof(PriorityPolicyDTO))
            {
                return PriorityPolicyModel.FromDTO((PriorityPolicyDTO)objectDTO);
            }
            if (objectDTO.GetType() == typeof(PriorityPolicyDetailDTO))
            {
                return PriorityPolicyDetailModel.FromDTO((PriorityPolicyDetailDTO)objectDTO);
            }
            if (objectDTO.GetType() == typeof(ContractTypeDTO))
            {
                return ContractTypeModel.FromDTO((ContractTypeDTO)objectDTO);
            }
            if (objectDTO.GetType() == typeof(ContractDTO))
            {
                return ContractModel.FromDTO((ContractDTO)objectDTO);
            }
            if (objectDTO.GetType() == typeof(ContractSectionDTO))
            {
                return ContractSectionModel.FromDTO((ContractSectionDTO)objectDTO);
            }
            if (objectDTO.GetType() == typeof(EmployeeDTO))
            {
                return EmployeeModel.FromDTO((EmployeeDTO)objectDTO);
            }  
            if (objectDTO.GetType() == typeof(JobCodeDTO))
            {
                return JobCodeModel.FromDTO((JobCodeDTO)objectDTO);
            }
            if (objectDTO.GetType() == typeof(DailyScheduleDTO))
            {
                return DailyScheduleModel.FromDTO((DailyScheduleDTO)objectDTO);
            } 
            if (objectDTO.GetType() == typeof(BookSchedulerDTO))
            {
                return BookSchedulerModel.FromDTO((BookSchedulerDTO)objectDTO);
            } 
            if (objectDTO.GetType() == typeof(SlotDTO))
            {
                return SlotModel.FromDTO((SlotDTO)objectDTO);
            } 
            if (objectDTO.GetType() == typeof(QuotaDTO))
            {
                return QuotaModel.FromDTO((QuotaDTO)objectDTO);
            } 
            if (objectDTO.GetType() == typeof(AppUserDTO))
            {
                return AppUserModel.FromDTO((AppUserDTO)objectDTO);
            } 
            if (objectDTO.GetType() == typeof(ResourceDTO))
            {
                return ResourceModel.FromDTO((ResourceDTO)objectDTO);
            } 
            if (objectDTO.GetType() == typeof(GroupDTO))
            {
                return GroupModel.FromDTO((GroupDTO)objectDTO);
            } 
            if (objectDTO.GetType() == typeof(ProgramDTO))
            {
                return ProgramModel.FromDTO((ProgramDTO)objectDTO);
            } 
            if (objectDTO.GetType() == typeof(AuditDTO))
            {
                return AuditModel.FromDTO((AuditDTO)objectDTO);
            } 
            if (objectDTO.GetType() == typeof(GRPDTO))
            {
                return GRPModel.FromDTO((GRPDTO)objectDTO);
            } 
            if (objectDTO.GetType() == typeof(Tape_CustomerDTO))
            {
                return Tape_CustomerModel.FromDTO((Tape_CustomerDTO)objectDTO);
            }
            if (objectDTO.GetType() == typeof(BlockNamesDTO))
            {
                return BlockNamesModel.FromDTO((BlockNamesDTO)objectDTO);
            }
            if (objectDTO.GetType() == typeof(PromotionDTO))
            {
                return PromotionModel.FromDTO((PromotionDTO)objectDTO);
            }
            if (objectDTO.GetType() == typeof(CustomerGroupDTO))
            {
                return CustomerGroupModel.FromDTO((CustomerGroupDTO)objectDTO);
            }
            if (objectDTO.GetType() == typeof(PaymentTermDTO))
            {
                return PaymentTermModel.FromDTO((PaymentTermDTO)objectDTO);
            }
            if (objectDTO.GetType() == typeof(ReceiptDTO))
            {
                return ReceiptModel.FromDTO((ReceiptDTO)objectDTO);
            }
            if (objectDTO.GetType() == typeof(ReceiptDetailDTO))
            {
                return ReceiptDetailModel.FromDTO((ReceiptDetailDTO)objectDTO);
            }
            if (objectDTO.GetType() == typeof(CUTCopyDTO))
            {
                return CUTCopyModel.FromDTO((CUTCopyDTO)objectDTO);
            }
            if (objectDTO.GetType() == typeof(PlaylistDTO))
            {
                return PlaylistModel.FromDTO((PlaylistDTO)objectDTO);
            } 
            if (objectDTO.GetType() == typeof(RuleDTO))
            {
                return RuleModel.FromDTO((RuleDTO)objectDTO);
            }
            if (objectDTO.GetType() == typeof(TargetDTO))
            {
                return TargetModel.FromDTO((TargetDTO)objectDTO);
            }
            if (objectDTO.GetType() == typeof(MarketDTO))
            {
                return MarketModel.FromDTO((MarketDTO)objectDTO);
            }
            if (objectDTO.GetType() == typeof(ForecastGRPDTO))
            {
                return ForecastGRPModel.FromDTO((ForecastGRPDTO)objectDTO);
            }
            if (objectDTO.GetType() == typeof(ByMinutesDTO))
            {
                return ByMinutesModel.FromDTO((ByMinutesDTO)objectDTO);
            }
            if (objectDTO.GetType() == typeof(SectionPriceDTO))
            {
                return SectionPriceModel.FromDTO((SectionPriceDTO)objectDTO);
            }
            if (objectDTO.GetType() == typeof(PaidForReceiptDTO))
            {
                return PaidForReceiptModel.FromDTO((PaidForReceiptDTO)objectDTO);
            }
            if (objectDTO.GetType() == typeof(BangKeChungTuDTO))
            {
                return BangKeChungTuModel.FromDTO((BangKeChungTuDTO)objectDTO);
            }
            if (objectDTO.GetType() == typeof(CUTSplitDTO))
            {
                return CUTSplitModel.FromDTO((CUTSplitDTO)objectDTO);
            }
            if (objectDTO.GetType() == typeof(OrgDTO))
            {
                return OrgModel.FromDTO((OrgDTO)objectDTO);
            }
            if (objectDTO.GetType() == typeof(CutTimeSlotDTO))
            {
                return CutTimeSlotModel.FromDTO((CutTimeSlotDTO)objectDTO);
            }
            if (objectDTO.GetType() == typeof(AppendixDTO))
            {
                return AppendixModel.FromDTO((AppendixDTO)objectDTO);
            }
            if (objectDTO.GetType() == typeof(AppendixDetailDTO))
            {
                return AppendixDetailModel.FromDTO((AppendixDetailDTO)objectDTO);
            }

            // Reached when the runtime type is none of those listed. The caller gets null instead
            // of an exception and must check for it before using the result.
            return null;
        }

        /// <summary>
        /// Mirrors FromDTO in the model-to-DTO direction and, unlike FromDTO, is public. The match
        /// is again on the exact runtime type, so a subclass of a listed model returns null. A null
        /// objModel throws NullReferenceException at the first GetType call.
        /// </summary>
        public static ObjectDTO ToDTO(ObjectModel objModel)
        {
            // Each matched branch delegates to the model class's static ToDTO. The returned DTO is
            // typed as the ObjectDTO base, so callers cast it back to the concrete DTO they
            // expect.
            if (objModel.GetType() == typeof(CustomerModel))
            {
                return CustomerModel.ToDTO((CustomerModel)objModel);
            }
            if (objModel.GetType() == typeof(ChanelModel))
            {
                return ChanelModel.ToDTO((ChanelModel)objModel);
            }
            if (objModel.GetType() == typeof(DaySessionModel))
            {
                return DaySessionModel.ToDTO((DaySessionModel)objModel);
            }
            if (objModel.GetType() == typeof(ProductCategoryModel))
            {
                return ProductCategoryModel.ToDTO((ProductCategoryModel)objModel);
            }
            if (objModel.GetType() == typeof(ProductModel))
            {
                return ProductModel.ToDTO((ProductModel)objModel);
            }
            if (objModel.GetType() == typeof(TapeModel))
            {
                return TapeModel.ToDTO((TapeModel)objModel);
            }
            if (objModel.GetType() == typeof(AdTypeModel))
            {
                return AdTypeModel.ToDTO((AdTypeModel)objModel);
            }
            if (objModel.GetType() == typeof(BlockGroupModel))
            {
                return BlockGroupModel.ToDTO((BlockGroupModel)objModel);
            }
            if (objModel.GetType() == typeof(BlockModel))
            {
                return BlockModel.ToDTO((BlockModel)objModel);
            }
            if (objModel.GetType() == typeof(SubBlockModel))
            {
                return SubBlockModel.ToDTO((SubBlockModel)objModel);
            }
            if (objModel.GetType() == typeof(PriceModel))
            {
                return PriceModel.ToDTO((PriceModel)objModel);
            }
            if (objModel.GetType() == typeof(AdType_PriceModel))
            {
                return AdType_PriceModel.ToDTO((AdType_PriceModel)objModel);
            }
            if (objModel.GetType() == typeof(PriceDetailModel))
            {
                return PriceDetailModel.ToDTO((PriceDetailModel)objModel);
            }
            if (objModel.GetType() == typeof(PriorityPolicyModel))
            {
                return PriorityPolicyModel.ToDTO((PriorityPolicyModel)objModel);
            }
            if (objModel.GetType() == typeof(PriorityPolicyDetailModel))
            {
                return PriorityPolicyDetailModel.ToDTO((PriorityPolicyDetailModel)objModel);
            }
            if (objModel.GetType() == typeof(ContractTypeModel))
            {
                return ContractTypeModel.ToDTO((ContractTypeModel)objModel);
            }
            if (objModel.GetType() == typeof(ContractModel))
            {
                return ContractModel.ToDTO((ContractModel)objModel);
            }
            if (objModel.GetType() == typeof(ContractSectionModel))
            {
                return ContractSectionModel.ToDTO((ContractSectionModel)objModel);
            }
            if (objModel.GetType() == typeof(EmployeeModel))
            {
                return EmployeeModel.ToDTO((EmployeeModel)objModel);
            }  
            if (objModel.GetType() == typeof(JobCodeModel))
            {
                return JobCodeModel.ToDTO((JobCodeModel)objModel);
            }
            if (objModel.GetType() == typeof(DailyScheduleModel))
            {
                return DailyScheduleModel.ToDTO((DailyScheduleModel)objModel);
            } 
            if (objModel.GetType() == typeof(BookSchedulerModel))
            {
                return BookSchedulerModel.ToDTO((BookSchedulerModel)objModel);
            } 
            if (objModel.GetType() == typeof(SlotModel))
            {
                return SlotModel.ToDTO((SlotModel)objModel);
            } 
            if (objModel.GetType() == typeof(QuotaModel))
            {
                return QuotaModel.ToDTO((QuotaModel)objModel);
            }  
            if (objModel.GetType() == typeof(AppUserModel))
            {
                return AppUserModel.ToDTO((AppUserModel)objModel);
            } 
            if (objModel.GetType() == typeof(ResourceModel))
            {
                return ResourceModel.ToDTO((ResourceModel)objModel);
            } 
            if (objModel.GetType() == typeof(GroupModel))
            {
                return GroupModel.ToDTO((GroupModel)objModel);
            } 
            if (objModel.GetType() == typeof(ProgramModel))
            {
                return ProgramModel.ToDTO((ProgramModel)objModel);
            } 
            if (objModel.GetType() == typeof(AuditModel))
            {
                return AuditModel.ToDTO((AuditModel)objModel);
            } 
            if (objModel.GetType() == typeof(GRPModel))
            {
                return GRPModel.ToDTO((GRPModel)objModel);
            }  
            if (objModel.GetType() == typeof(Tape_CustomerModel))
            {
                return Tape_CustomerModel.ToDTO((Tape_CustomerModel)objModel);
            }
            if (objModel.GetType() == typeof(BlockNamesModel))
            {
                return BlockNamesModel.ToDTO((BlockNamesModel)objModel);
            }
            if (objModel.GetType() == typeof(PromotionModel))
            {
                return PromotionModel.ToDTO((PromotionModel)objModel);
            }
            if (objModel.GetType() == typeof(CustomerGroupModel))
            {
                return CustomerGroupModel.ToDTO((CustomerGroupModel)objModel);
            }
            if (objModel.GetType() == typeof(PaymentTermModel))
            {
                return PaymentTermModel.ToDTO((PaymentTermModel)objModel);
            }
            if (objModel.GetType() == typeof(ReceiptModel))
            {
                return ReceiptModel.ToDTO((ReceiptModel)objModel);
            }
            if (objModel.GetType() == typeof(ReceiptDetailModel))
            {
                return ReceiptDetailModel.ToDTO((ReceiptDetailModel)objModel);
            }
            if (objModel.GetType() == typeof(CUTCopyModel))
            {
                return CUTCopyModel.ToDTO((CUTCopyModel)objModel);
            }
            if (objModel.GetType() == typeof(PlaylistModel))
            {
                return PlaylistModel.ToDTO((PlaylistModel)objModel);
            } 
            if (objModel.GetType() == typeof(RuleModel))
            {
                return RuleModel.ToDTO((RuleModel)objModel);
            }
            if (objModel.GetType() == typeof(TargetModel))
            {
                return TargetModel.ToDTO((TargetModel)objModel);
            }
            if (objModel.GetType() == typeof(MarketModel))
            {
                return MarketModel.ToDTO((MarketModel)objModel);
            }
            if (objModel.GetType() == typeof(ForecastGRPModel))
            {
                return ForecastGRPModel.ToDTO((ForecastGRPModel)objModel);
            }
            if (objModel.GetType() == typeof(ByMinutesModel))
            {
                return ByMinutesModel.ToDTO((ByMinutesModel)objModel);
            }
            if (objModel.GetType() == typeof(SectionPriceModel))
            {
                return SectionPriceModel.ToDTO((SectionPriceModel)objModel);
            }
            if (objModel.GetType() == typeof(PaidForReceiptModel))
            {
                return PaidForReceiptModel.ToDTO((PaidForReceiptModel)objModel);
            }
            if (objModel.GetType() == typeof(BangKeChungTuModel))
            {
                return BangKeChungTuModel.ToDTO((BangKeChungTuModel)objModel);
            }
            if (objModel.GetType() == typeof(CUTSplitModel))
            {
                return CUTSplitModel.ToDTO((CUTSplitModel)objModel);
            }
            if (objModel.GetType() == typeof(OrgModel))
            {
                return OrgModel.ToDTO((OrgModel)objModel);
            }
            if (objModel.GetType() == typeof(CutTimeSlotModel))
            {
                return CutTimeSlotModel.ToDTO((CutTimeSlotModel)objModel);
            }
            if (objModel.GetType() == typeof(AppendixModel))
            {
                return AppendixModel.ToDTO((AppendixModel)objModel);
            }
            if (objModel.GetType() == typeof(AppendixDetailModel))
            {
                return AppendixDetailModel.ToDTO((AppendixDetailModel)objModel);
            }
            // No model type matched. As with FromDTO, null signals an unsupported type rather than
            // an error.
            return null;
        }

        /// <summary>
        /// Gives the caller ChanelModel-typed entries from an ObjectModel list, which the list
        /// itself cannot supply because IList&lt;T&gt; is invariant. The ref parameter is never
        /// reassigned, so the caller's variable keeps the same list object. The ref only requires
        /// an assignable variable declared exactly as IList&lt;ChanelModel&gt;.
        /// </summary>
        public static void ChanelModelListCast(IList<ObjectModel> objs, 
            ref IList<ChanelModel> chanelModels)
        {
            // Clearing first makes the result depend only on objs. For example, chanelModels
            // holding five old items and objs holding three ends with exactly those three. A null
            // chanelModels throws here, and a fixed-size list such as an array makes Clear throw
            // NotSupportedException.
            chanelModels.Clear();
            // Count is re-read on every pass, and items are added in index order. Element i of
            // objs therefore becomes element i of chanelModels, and an empty objs leaves the
            // target empty.
            for (int i = 0; i < objs.Count; i++)
            {
                // The direct cast accepts a ChanelModel or anything derived from it, and turns a
                // null element into a null entry. Any other type throws InvalidCastException.
                // Items added before the failing index remain in the list, so a failure at index 2
                // leaves entries 0 and 1 behind.
                chanelModels.Add((ChanelModel)objs[i]);
            }
        }

        /// <summary>
        /// Public counterpart of the Chanel helper for CustomerModel, with the same clear-then-cast
        /// steps. A duplicate reference in objs is added twice, because no identity or duplicate
        /// check is made.
        /// </summary>
        public static void CustomerModelListCast(IList<ObjectModel> objs, 
            ref IList<CustomerModel> customers)
        {
            customers.Clear();
            for (int i = 0; i < objs.Count; i++)
            {
                customers.Add((CustomerModel)objs[i]);
            }
        }
        /// <summary>
        /// Takes the DTO Type itself, not an instance, and returns a freshly constructed model from
        /// its parameterless constructor, so every call yields a separate object. A null dtoType
        /// equals none of the typeof values and falls through to null, instead of throwing as
        /// FromDTO does. A derived DTO type also returns null, since only equality is tested.
        /// </summary>
        internal static ObjectModel CreateObjectModel(Type dtoType)
        {
            if (dtoType == typeof(CustomerDTO))
            {
                return new CustomerModel();
            }
            if (dtoType == typeof(DaySessionDTO))
            {
                return new DaySessionModel();
            }
            if (dtoType == typeof(ChanelDTO))
            {
                return new ChanelModel();
            }
            if (dtoType == typeof(ProductCategoryDTO))
            {
                return new ProductCategoryModel();
            }
            if (dtoType == typeof(ProductDTO))
            {
                return new ProductModel(); 
            }
            // PlaylistDTO sits earlier here than in FromDTO, but with exact equality only one
            // branch can match, so the position has no effect.
            if (dtoType == typeof(PlaylistDTO))
            {
                return new PlaylistModel();
            }
            if (dtoType == typeof(TapeDTO))
            {
                return new TapeModel();
            }
            if (dtoType == typeof(AdTypeDTO))
            {
                return new AdTypeModel();
            }
            if (dtoType == typeof(BlockGroupDTO))
            {
                return new BlockGroupModel();
            }
            if (dtoType == typeof(BlockDTO))
            {
                return new BlockModel(); 
            }
            if (dtoType == typeof(SubBlockDTO))
            {
                return new SubBlockModel();
            }
            if (dtoType == typeof(PriceDTO))
            {
                return new PriceModel();
            }
            if (dtoType == typeof(AdType_PriceDTO))
            {
                return new AdType_PriceModel(); 
            }
            if (dtoType == typeof(PriceDetailDTO))
            {
                return new PriceDetailModel();
            }
            if (dtoType == typeof(PriorityPolicyDTO))
            {
                return new PriorityPolicyModel();
            }
            if (dtoType == typeof(PriorityPolicyDetailDTO))
            {
                return new PriorityPolicyDetailModel(); 
            }
            if (dtoType == typeof(ContractTypeDTO))
            {
                return new ContractTypeModel();
            }
            if (dtoType == typeof(ContractDTO))
            {
                return new ContractModel();
            }
            if (dtoType == typeof(ContractSectionDTO))
            {
                return new ContractSectionModel(); 
            }
            if (dtoType == typeof(EmployeeDTO))
            {
                return new EmployeeModel();
            }    
            if (dtoType == typeof(JobCodeDTO))
            {
                return new JobCodeModel();
            }
            if (dtoType == typeof(DailyScheduleDTO))
            {
                return new DailyScheduleModel();
            } 
            if (dtoType == typeof(BookSchedulerDTO))
            {
                return new BookSchedulerModel();
            } 
            if (dtoType == typeof(SlotDTO))
            {
                return new SlotModel();
            } 
            if (dtoType == typeof(QuotaDTO))
            {
                return new QuotaModel();
            } 
            if (dtoType == typeof(AppUserDTO))
            {
                return new AppUserModel();
            } 
            if (dtoType == typeof(ResourceDTO))
            {
                return new ResourceModel();
            } 
            if (dtoType == typeof(GroupDTO))
            {
                return new GroupModel();
            } 
            if (dtoType == typeof(ProgramDTO))
            {
                return new ProgramModel();
            } 
            if (dtoType == typeof(AuditDTO))
            {
                return new AuditModel();
            } 
            if (dtoType == typeof(GRPDTO))
            {
                return new GRPModel();
            }  
            if (dtoType == typeof(Tape_CustomerDTO))
            {
                return new Tape_CustomerModel();
            }
            if (dtoType == typeof(BlockNamesDTO))
            {
                return new BlockNamesModel();
            }
            if (dtoType == typeof(PromotionDTO))
            {
                return new PromotionModel();
            }
            if (dtoType == typeof(CustomerGroupDTO))
            {
                return new CustomerGroupModel();
            }
            if (dtoType == typeof(PaymentTermDTO))
            {
                return new PaymentTermModel();
            }
            if (dtoType == typeof(ReceiptDTO))
            {
                return new ReceiptModel();
            }
            if (dtoType == typeof(ReceiptDetailDTO))
            {
                return new ReceiptDetailModel();
            }
            if (dtoType == typeof(CUTCopyDTO))
            {
                return new CUTCopyModel();
            }
            if (dtoType == typeof(RuleDTO))
            {
                return new RuleModel();
            }
            if (dtoType == typeof(TargetDTO))
            {
                return new TargetModel();
            }
            if (dtoType == typeof(MarketDTO))
            {
                return new MarketModel();
            }
            if (dtoType == typeof(ForecastGRPDTO))
            {
                return new ForecastGRPModel();
            }
            if (dtoType == typeof(ByMinutesDTO))
            {
                return new ByMinutesModel();
            }
            if (dtoType == typeof(SectionPriceDTO))
            {
                return new SectionPriceModel();
            }
            if (dtoType == typeof(PaidForReceiptDTO))
            {
                return new PaidForReceiptModel();
            }
            if (dtoType == typeof(BangKeChungTuDTO))
            {
                return new BangKeChungTuModel();
            }
            if (dtoType == typeof(CUTSplitDTO))
            {
                return new CUTSplitModel();
            }
            if (dtoType == typeof(OrgDTO))
            {
                return new OrgModel();
            }
            if (dtoType == typeof(CutTimeSlotDTO))
            {
                return new CutTimeSlotModel();
            }
            if (dtoType == typeof(AppendixDTO))
            {
                return new AppendixModel();
            }
            if (dtoType == typeof(AppendixDetailDTO))
            {
                return new AppendixDetailModel();
            }
            // dtoType is not one of the listed DTO types. The caller receives null and must handle
            // it before using the model.
            return null;
        }

        /// <summary>
        /// Internal, so only this assembly can call it. It follows the same clear-then-cast steps
        /// as ChanelModelListCast, and an empty iList leaves daySS empty rather than untouched.
        /// </summary>
        internal static void DaySessionModelListCast(IList<ObjectModel> iList, ref IList<DaySessionModel> daySS)
        {
            daySS.Clear();
            for (int i = 0; i < iList.Count; i++)
            {
                daySS.Add((DaySessionModel)iList[i]);
            }
        }

        /// <summary>
        /// Replaces the contents of productCategorys with iList's elements cast to
        /// ProductCategoryModel, keeping their order. If element 2 of four has another model type,
        /// elements 0 and 1 are already added when the InvalidCastException escapes.
        /// </summary>
        internal static void ProductCategoryModelListCast(IList<ObjectModel> iList, ref IList<ProductCategoryModel> productCategorys)
        {
            productCategorys.Clear();
            for (int i = 0; i < iList.Count; i++)
            {
                productCategorys.Add((ProductCategoryModel)iList[i]);
            }
        }

        /// <summary>
        /// An object that appears twice in iList is added twice to Products, because nothing
        /// de-duplicates entries.
        /// </summary>
        internal static void ProductModelListCast(IList<ObjectModel> iList, ref IList<ProductModel> Products)
        {
            Products.Clear();
            for (int i = 0; i < iList.Count; i++)
            {
                Products.Add((ProductModel)iList[i]);
            }
        }

        /// <summary>
        /// Tapes must be a non-null, resizable list, since Clear and Add run on it directly. The
        /// caller's variable still refers to that same list afterwards.
        /// </summary>
        internal static void TapeModelListCast(IList<ObjectModel> iList, ref IList<TapeModel> Tapes)
        {
            Tapes.Clear();
            for (int i = 0; i < iList.Count; i++)
            {
                Tapes.Add((TapeModel)iList[i]);
            }
        }

        /// <summary>
        /// A null element in iList casts to null and becomes a null entry in AdTypes rather than
        /// raising an error.
        /// </summary>
        internal static void AdTypeModelListCast(IList<ObjectModel> iList, ref IList<AdTypeModel> AdTypes)
        {
            AdTypes.Clear();
            for (int i = 0; i < iList.Count; i++)
            {
                AdTypes.Add((AdTypeModel)iList[i]);
            }
        }

        /// <summary>
        /// The target holds AdType_PriceModel, so each element is cast to that type. Any other
        /// model in iList throws at the point it is reached.
        /// </summary>
        internal static void AdTypePriceModelListCast(IList<ObjectModel> iList, ref IList<AdType_PriceModel> AdTypePrices)
        {
            AdTypePrices.Clear();
            for (int i = 0; i < iList.Count; i++)
            {
                AdTypePrices.Add((AdType_PriceModel)iList[i]);
            }
        }

        /// <summary>
        /// Walks iList from index 0 to Count - 1 and appends, so BlockGroups ends up in the same
        /// order as iList.
        /// </summary>
        internal static void BlockGroupModelListCast(IList<ObjectModel> iList, ref IList<BlockGroupModel> BlockGroups)
        {
            BlockGroups.Clear();
            for (int i = 0; i < iList.Count; i++)
            {
                BlockGroups.Add((BlockGroupModel)iList[i]);
            }
        }

        /// <summary>
        /// Clears Blocks even when iList is empty, so calling this with an empty list is a way to
        /// leave Blocks empty.
        /// </summary>
        internal static void BlockModelListCast(IList<ObjectModel> iList, ref IList<BlockModel> Blocks)
        {
            Blocks.Clear();
            for (int i = 0; i < iList.Count; i++)
            {
                Blocks.Add((BlockModel)iList[i]);
            }
        }

        /// <summary>
        /// Each element must be a PriceModel or a type derived from it. This cast accepts
        /// subclasses, unlike the exact type checks in the dispatch methods, so an object can pass
        /// here yet be rejected by ToDTO.
        /// </summary>
        internal static void PriceModelListCast(IList<ObjectModel> iList, ref IList<PriceModel> Prices)
        {
            Prices.Clear();
            for (int i = 0; i < iList.Count; i++)
            {
                Prices.Add((PriceModel)iList[i]);
            }
        }

        /// <summary>
        /// Example: iList with three PriorityPolicyModel items and PriorityPolicys with one stale
        /// item ends with three entries, in iList order.
        /// </summary>
        internal static void PriorityPolicyModelListCast(IList<ObjectModel> iList, ref IList<PriorityPolicyModel> PriorityPolicys)
        {
            PriorityPolicys.Clear();
            for (int i = 0; i < iList.Count; i++)
            {
                PriorityPolicys.Add((PriorityPolicyModel)iList[i]);
            }
        }

        /// <summary>
        /// Same pattern for ContractTypeModel. Only the reference type seen by the caller changes,
        /// while the elements' runtime types are unchanged by the cast.
        /// </summary>
        internal static void ContractTypeModelListCast(IList<ObjectModel> iList, ref IList<ContractTypeModel> ContractTypes)
        {
            ContractTypes.Clear();
            for (int i = 0; i < iList.Count; i++)
            {
                ContractTypes.Add((ContractTypeModel)iList[i]);
            }
        }

        /// <summary>
        /// A fixed-size list such as an array passed as IList&lt;ContractModel&gt; makes Clear
        /// throw NotSupportedException before any element is copied.
        /// </summary>
        internal static void ContractModelListCast(IList<ObjectModel> iList, ref IList<ContractModel> Contracts)
        {
            Contracts.Clear();
            for (int i = 0; i < iList.Count; i++)
            {
                Contracts.Add((ContractModel)iList[i]);
            }
        }

        /// <summary>
        /// Example: an iList holding an EmployeeModel, a null and another EmployeeModel leaves
        /// Employees with three entries, the middle one null.
        /// </summary>
        internal static void EmployeeModelListCast(IList<ObjectModel> iList, ref IList<EmployeeModel> Employees)
        {
            Employees.Clear();
            for (int i = 0; i < iList.Count; i++)
            {
                Employees.Add((EmployeeModel)iList[i]);
            }
        }

        /// <summary>
        /// Prior entries in JobCodes are removed first, so calling this twice with the same iList
        /// gives the same contents rather than a doubled list.
        /// </summary>
        internal static void JobCodeModelListCast(IList<ObjectModel> iList, ref IList<JobCodeModel> JobCodes)
        { 
            JobCodes.Clear();
            for (int i = 0; i < iList.Count; i++)
            {
                JobCodes.Add((JobCodeModel)iList[i]);
            }
        }

        /// <summary>
        /// Step order matters on bad input. With a null iList, Clear has already emptied
        /// ContractSections before the Count read throws NullReferenceException.
        /// </summary>
        internal static void ContractSectionModelListCast(IList<ObjectModel> iList, ref IList<ContractSectionModel> ContractSections)
        {
            ContractSections.Clear();
            for (int i = 0; i < iList.Count; i++)
            {
                ContractSections.Add((ContractSectionModel)iList[i]);
            }
        }

        /// <summary>
        /// Item i of iList becomes item i of DailySchedules, because the target is cleared and then
        /// filled with Add in index order.
        /// </summary>
        internal static void DailyScheduleModelListCast(IList<ObjectModel> iList, ref IList<DailyScheduleModel> DailySchedules)
        {
            DailySchedules.Clear();
            for (int i = 0; i < iList.Count; i++)
            {
                DailySchedules.Add((DailyScheduleModel)iList[i]);
            }
        }

        /// <summary>
        /// A wrong-typed element stops the loop with InvalidCastException. BookSchedulers keeps the
        /// entries added before it, so callers cannot assume all-or-nothing.
        /// </summary>
        internal static void BookSchedulerModelListCast(IList<ObjectModel> iList, ref IList<BookSchedulerModel> BookSchedulers)
        {
            BookSchedulers.Clear();
            for (int i = 0; i < iList.Count; i++)
            {
                BookSchedulers.Add((BookSchedulerModel)iList[i]);
            }
        }

        /// <summary>
        /// Internal clear-then-cast helper for QuotaModel. The target must be writable, and each
        /// element must be a QuotaModel or null.
        /// </summary>
        internal static void QuotaModelListCast(IList<ObjectModel> iList, ref IList<QuotaModel> Quotas)
        {
            Quotas.Clear();
            for (int i = 0; i < iList.Count; i++)
            {
                Quotas.Add((QuotaModel)iList[i]);
            }
        }

        /// <summary>
        /// Refills AppUsers from iList. Elements of any other model type throw InvalidCastException
        /// at the point they are reached.
        /// </summary>
        internal static void AppUserModelListCast(IList<ObjectModel> iList, ref IList<AppUserModel> AppUsers)
        {
            AppUsers.Clear();
            for (int i = 0; i < iList.Count; i++)
            {
                AppUsers.Add((AppUserModel)iList[i]);
            }
        }

        /// <summary>
        /// Same steps for ResourceModel. The ref argument must be a variable declared exactly as
        /// IList&lt;ResourceModel&gt;, not a List&lt;ResourceModel&gt; variable.
        /// </summary>
        internal static void ResourceModelListCast(IList<ObjectModel> iList, ref IList<ResourceModel> Resources)
        {
            Resources.Clear();
            for (int i = 0; i < iList.Count; i++)
            {
                Resources.Add((ResourceModel)iList[i]);
            }
        }

        /// <summary>
        /// Groups ends with one entry per element of iList, including any null or duplicate
        /// elements.
        /// </summary>
        internal static void GroupModelListCast(IList<ObjectModel> iList, ref IList<GroupModel> Groups)
        {
            Groups.Clear();
            for (int i = 0; i < iList.Count; i++)
            {
                Groups.Add((GroupModel)iList[i]);
            }
        }

        /// <summary>
        /// Replaces whatever Programs held with iList's elements cast to ProgramModel, in the same
        /// order.
        /// </summary>
        internal static void ProgramModelListCast(IList<ObjectModel> iList, ref IList<ProgramModel> Programs)
        {
            Programs.Clear();
            for (int i = 0; i < iList.Count; i++)
            {
                Programs.Add((ProgramModel)iList[i]);
            }
        }

        /// <summary>
        /// Audits is emptied first. An iList of zero items therefore leaves it empty, and an iList
        /// of n valid items leaves exactly n.
        /// </summary>
        internal static void AuditModelListCast(IList<ObjectModel> iList, ref IList<AuditModel> Audits)
        {
            Audits.Clear();
            for (int i = 0; i < iList.Count; i++)
            {
                Audits.Add((AuditModel)iList[i]);
            }
        }

        /// <summary>
        /// Copies iList into Slots, casting each element to SlotModel. A SlotModel subclass passes
        /// the cast, and any unrelated type throws.
        /// </summary>
        internal static void SlotModelListCast(IList<ObjectModel> iList, ref IList<SlotModel> Slots)
        {
            Slots.Clear();
            for (int i = 0; i < iList.Count; i++)
            {
                Slots.Add((SlotModel)iList[i]);
            }
        }

        /// <summary>
        /// GRPs receives iList's elements cast to GRPModel. A ForecastGRPModel passes only if it
        /// derives from GRPModel, since the cast checks inheritance rather than names.
        /// </summary>
        internal static void GRPModelListCast(IList<ObjectModel> iList, ref IList<GRPModel> GRPs)
        {
            GRPs.Clear();
            for (int i = 0; i < iList.Count; i++)
            {
                GRPs.Add((GRPModel)iList[i]);
            }
        }

        /// <summary>
        /// The target parameter here is called names but holds BlockNamesModel entries. The
        /// behaviour matches the other helpers: clear, then cast and append each element.
        /// </summary>
        internal static void BlockNamesModelListCast(IList<ObjectModel> iList, ref IList<BlockNamesModel> names)
        {
            names.Clear();
            for (int i = 0; i < iList.Count; i++)
            {
                names.Add((BlockNamesModel)iList[i]);
            }
        }

        /// <summary>
        /// Cuts receives CUTCopyModel entries only. It is distinct from CUTSplitModelListCast, and
        /// elements of the other type fail the cast unless derived from CUTCopyModel.
        /// </summary>
        internal static void CUTCopyModelListCast(IList<ObjectModel> iList, ref IList<CUTCopyModel> Cuts)
        {
            Cuts.Clear();
            for (int i = 0; i < iList.Count; i++)
            {
                Cuts.Add((CUTCopyModel)iList[i]);
            }
        }

        /// <summary>
        /// Promotions is rebuilt from iList in index order. A failing cast leaves a partly filled
        /// list behind.
        /// </summary>
        internal static void PromotionModelListCast(IList<ObjectModel> iList, ref IList<PromotionModel> Promotions)
        {
            Promotions.Clear();
            for (int i = 0; i < iList.Count; i++)
            {
                Promotions.Add((PromotionModel)iList[i]);
            }
        }

        /// <summary>
        /// Fills CustomerGroups from iList. CustomerModel items are not accepted here unless they
        /// derive from CustomerGroupModel, since the cast checks the runtime type.
        /// </summary>
        internal static void CustomerGroupModelListCast(IList<ObjectModel> iList, ref IList<CustomerGroupModel> CustomerGroups)
        {
            CustomerGroups.Clear();
            for (int i = 0; i < iList.Count; i++)
            {
                CustomerGroups.Add((CustomerGroupModel)iList[i]);
            }
        }

        /// <summary>
        /// Receipts is cleared and refilled with iList's elements cast to ReceiptModel, one Add per
        /// element.
        /// </summary>
        internal static void ReceiptModelListCast(IList<ObjectModel> iList, ref IList<ReceiptModel> Receipts)
        {
            Receipts.Clear();
            for (int i = 0; i < iList.Count; i++)
            {
                Receipts.Add((ReceiptModel)iList[i]);
            }
        }

        /// <summary>
        /// Same clear-then-cast steps for PaymentTermModel. A null PaymentTerms throws at Clear
        /// before iList is read.
        /// </summary>
        internal static void PaymentTermModelListCast(IList<ObjectModel> iList, ref IList<PaymentTermModel> PaymentTerms)
        {
            PaymentTerms.Clear();
            for (int i = 0; i < iList.Count; i++)
            {
                PaymentTerms.Add((PaymentTermModel)iList[i]);
            }
        }
        /// <summary>
        /// playlists ends up mirroring iList element for element, each reference cast to
        /// PlaylistModel.
        /// </summary>
        internal static void PlaylistModelListCast(IList<ObjectModel> iList, ref IList<PlaylistModel> playlists)
        {
            playlists.Clear();
            for (int i = 0; i < iList.Count; i++)
            {
                playlists.Add((PlaylistModel)iList[i]);
            }
        }
        /// <summary>
        /// Rebuilds rules from iList, turning null elements into null entries and failing on any
        /// element that is not a RuleModel.
        /// </summary>
        internal static void RuleModelListCast(IList<ObjectModel> iList, ref IList<RuleModel> rules)
        {
            rules.Clear();
            for (int i = 0; i < iList.Count; i++)
            {
                rules.Add((RuleModel)iList[i]);
            }
        }

        /// <summary>
        /// Targets receives iList's items in order. Because Count is read each pass, the loop
        /// covers every element of iList.
        /// </summary>
        internal static void TargetModelListCast(IList<ObjectModel> iList, ref IList<TargetModel> Targets)
        {
            Targets.Clear();
            for (int i = 0; i < iList.Count; i++)
            {
                Targets.Add((TargetModel)iList[i]);
            }
        }

        /// <summary>
        /// Replaces Markets' contents with iList's elements cast to MarketModel. An empty iList
        /// yields an empty Markets.
        /// </summary>
        internal static void MarketModelListCast(IList<ObjectModel> iList, ref IList<MarketModel> Markets)
        {
            Markets.Clear();
            for (int i = 0; i < iList.Count; i++)
            {
                Markets.Add((MarketModel)iList[i]);
            }
        }

        /// <summary>
        /// Casts each element to ForecastGRPModel and appends it to ForecastGRPs after clearing the
        /// list.
        /// </summary>
        internal static void ForecastGRPModelListCast(IList<ObjectModel> iList, ref IList<ForecastGRPModel> ForecastGRPs)
        {
            ForecastGRPs.Clear();
            for (int i = 0; i < iList.Count; i++)
            {
                ForecastGRPs.Add((ForecastGRPModel)iList[i]);
            }
        }

        /// <summary>
        /// Fills ByMinutess from iList in order. The target variable must be declared as
        /// IList&lt;ByMinutesModel&gt; to satisfy ref.
        /// </summary>
        internal static void ByMinutesModelListCast(IList<ObjectModel> iList, ref IList<ByMinutesModel> ByMinutess)
        {
            ByMinutess.Clear();
            for (int i = 0; i < iList.Count; i++)
            {
                ByMinutess.Add((ByMinutesModel)iList[i]);
            }
        }

        /// <summary>
        /// SectionPrices gets one entry per iList element. A PriceModel that is not a
        /// SectionPriceModel throws InvalidCastException.
        /// </summary>
        internal static void SectionPriceModelListCast(IList<ObjectModel> iList, ref IList<SectionPriceModel> SectionPrices)
        {
            SectionPrices.Clear();
            for (int i = 0; i < iList.Count; i++)
            {
                SectionPrices.Add((SectionPriceModel)iList[i]);
            }
        }

        /// <summary>
        /// Refills bangkectu with iList's elements cast to BangKeChungTuModel, following the same
        /// clear-then-cast pattern and partial-fill behaviour on a failed cast.
        /// </summary>
        internal static void BangKeChungTuModelListCast(IList<ObjectModel> iList, ref IList<BangKeChungTuModel> bangkectu)
        {
            bangkectu.Clear();
            for (int i = 0; i < iList.Count; i++)
            {
                bangkectu.Add((BangKeChungTuModel)iList[i]);
            }
        }

        /// <summary>
        /// CUTSplits is cleared and refilled from iList. A CUTCopyModel element fails here unless
        /// it derives from CUTSplitModel.
        /// </summary>
        internal static void CUTSplitModelListCast(IList<ObjectModel> iList, ref IList<CUTSplitModel> CUTSplits)
        {
            CUTSplits.Clear();
            for (int i = 0; i < iList.Count; i++)
            {
                CUTSplits.Add((CUTSplitModel)iList[i]);
            }
        }

        /// <summary>
        /// Rebuilds Orgs from iList in index order, casting each element to OrgModel.
        /// </summary>
        internal static void OrgModelListCast(IList<ObjectModel> iList, ref IList<OrgModel> Orgs)
        {
            Orgs.Clear();
            for (int i = 0; i < iList.Count; i++)
            {
                Orgs.Add((OrgModel)iList[i]);
            }
        }
        /// <summary>
        /// Internal helper that clears appendixs and then appends iList's elements cast to
        /// AppendixModel, keeping duplicates and nulls.
        /// </summary>
        internal static void AppendixModelListCast(IList<ObjectModel> iList, ref IList<AppendixModel> appendixs)
        {
            appendixs.Clear();
            for (int i = 0; i < iList.Count; i++)
            {
                appendixs.Add((AppendixModel)iList[i]);
            }
        }
        /// <summary>
        /// Last helper, for AppendixDetailModel. An AppendixModel element fails the cast unless it
        /// derives from AppendixDetailModel, leaving earlier entries in appendixDetails.
        /// </summary>
        internal static void AppendixDetailModelListCast(IList<ObjectModel> iList, ref IList<AppendixDetailModel> appendixDetails)
        {
            appendixDetails.Clear();
            for (int i = 0; i < iList.Count; i++)
            {
                appendixDetails.Add((AppendixDetailModel)iList[i]);
            }
        }
    }
}
