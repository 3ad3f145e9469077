/*
 * View model pairing an ad type with a price, converted to and from AdType_PriceDTO. It shows the
 * ad type and the price as combined code-and-name strings. FromDTO looks each up by ID and formats
 * it with ToCode; ToDTO extracts the code with GetCodeFrom and looks each up by code.
 * GetPriceDetails loads the detail rows linked to this record's ID and maps each one through
 * Mapper.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using ELVELIA.BusinessServices.BusinessRuleServices;
using ELVELIA.DataTranslationServices.DataTranslationObjects;

using ELVELIA.DataMapper;
using ELVELIA.UTIL;

namespace ELVELIA.PresentationServices.ViewObjects
{
    public class AdType_PriceModel : ObjectModel
    {
        [Description("ID")]
        public Guid ID { get; set; }

        [Description("Mã")]
        public string Code { get; set; }

        [Description("Tên")]
        public string Name { get; set; }

        [Description("Loại quảng cáo")]
        public string AdTypeCode { get; set; }

        [Description("Giá")]
        public string PriceCode { get; set; }

        [Description("Mô tả")]
        public string Description { get; set; }

        [Description("ID giá")]
        public Guid PriceID { get; set; }

        /// <summary>
        /// This list is reused: each GetPriceDetails call clears and refills it, so a list returned
        /// by an earlier call changes as well.
        /// </summary>
        protected IList<PriceDetailModel> _priceDetails = new List<PriceDetailModel>();
        public IList<PriceDetailModel> GetPriceDetails()
        {
            _priceDetails.Clear();
            IList<PriceDetailDTO> priceDetailsDTO = PriceDetail.GetPriceDetailsByAdType_PriceID(ID);
            for (int i = 0; i < priceDetailsDTO.Count; i++)
                _priceDetails.Add((PriceDetailModel)Mapper.FromDTO(priceDetailsDTO[i]));
            return _priceDetails;
        }

        /// <summary>
        /// Starts with a new ID and empty strings, so string fields are not null on a fresh model;
        /// PriceID stays Guid.Empty until it is set.
        /// </summary>
        public AdType_PriceModel()
        {
            ID = Guid.NewGuid();
            Code = "";
            Name = "";
            AdTypeCode = "";
            PriceCode = "";
            Description = "";
        }

        #region ObjectModel Members

        public static AdType_PriceModel FromDTO(AdType_PriceDTO dto)
        {
            AdType_PriceModel model = new AdType_PriceModel();

            model.ID = dto.ID;
            model.Code = dto.Code;
            model.Name = dto.Name;
            
            // If the ad type or the price is not found, the matching code field keeps its empty
            // default.
            AdTypeDTO adType = AdType.GetAdTypeByID(dto.AdTypeID);
            if (adType != null)
            {
                model.AdTypeCode = ToCode(adType.Code, adType.Name);
            }

            PriceDTO price = Price.GetPriceByID(dto.PriceID);
            if (price != null)
            {
                model.PriceCode = ToCode(price.Code, price.Name);
            }

            model.Description = dto.Description;
            model.PriceID = dto.PriceID;
            return model;
        }

        public static AdType_PriceDTO ToDTO(AdType_PriceModel model)
        {
            AdType_PriceDTO dto = new AdType_PriceDTO();

            dto.ID = model.ID;
            dto.Name = model.Name;
            // Only Code is normalised with Util.StandardString; Name and Description are copied
            // unchanged.
            dto.Code = Util.StandardString(model.Code);
            // If the extracted code matches no ad type, dto.AdTypeID keeps the default that
            // AdType_PriceDTO gives it.
            AdTypeDTO adType = AdType.GetAdTypeByCode(ObjectModel.GetCodeFrom(model.AdTypeCode));
            if (adType != null)
            {
                dto.AdTypeID = adType.ID;
            }

            PriceDTO price = Price.GetPriceByCode(ObjectModel.GetCodeFrom(model.PriceCode));
            if (price != null)
            {
                dto.PriceID = price.ID;
            }
            dto.Description = model.Description;
            // The stored ID is used only when PriceCode does not name a known price.
            if (price == null)
                dto.PriceID = model.PriceID;
            return dto;
        }

        public override Guid GetID()
        {
            return ID;
        }

        public override void SetID(Guid id)
        {
            ID = id;
        }

        public override string GetCode()
        {
            return Code;
        }

        public override void SetCode(string code)
        {
            Code = code;
        }

        #endregion
    }
}
