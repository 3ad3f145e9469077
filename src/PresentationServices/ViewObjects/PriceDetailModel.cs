/*
 * Holds one price line as a screen-side model. The line has a unit level, a duration band, an
 * amount, a validity period and a link to an ad-type price. The pricing method is stored in the
 * DTO as a small number, but the model shows it as one of the _priceType strings. FromDTO maps the
 * number to its string by index. ToDTO maps back by reading the leading digit of the string. The
 * two mappings only agree while each string starts with its own index digit.
 */
using System;
using ELVELIA.DataTranslationServices.DataTranslationObjects;

namespace ELVELIA.PresentationServices.ViewObjects
{
    public class PriceDetailModel : ObjectModel
    {
        /// <summary>
        /// Each entry starts with its own index digit followed by '-'. ToDTO depends on that prefix
        /// to recover the number.
        /// </summary>
        protected static String[] _priceType = new String[3] {"0-Bằng đơn giá","1-Quy tắc tam xuất","2-Quy tắc tam xuất (làm tròn cận trên)"};
        public static String[] GetPriceTypeDictionary()
        {
            // Returns the shared static array itself, not a copy, so changes made by a caller
            // affect every model.
            return _priceType;
        }

        #region Members

        [System.ComponentModel.Description("ID")]
        public Guid ID{ get; set;}

        [System.ComponentModel.Description("Mức giá")]
        public int Unit{ get; set;}

        [System.ComponentModel.Description("T/L min")]
        public int MinDur{ get; set;}

        [System.ComponentModel.Description("T/L max")]
        public int MaxDur{ get; set;}

        [System.ComponentModel.Description("Đơn giá")]
        public Decimal Amount{ get; set;}

        [System.ComponentModel.Description("Cách tính tiền")]
        public String PriceType{ get; set;}

        [System.ComponentModel.Description("ID Loại QC")]
        public Guid AdType_PriceID{ get; set;}
        [System.ComponentModel.Description("Từ")]
        public DateTime FromDate { get; set; }
        [System.ComponentModel.Description("Đến")]
        public DateTime ToDate { get; set; }
        #endregion

        public PriceDetailModel()
        {
            ID = Guid.NewGuid(); 
            Unit =0; 
            MinDur = 0; 
            MaxDur = 0; 
            Amount = 0; 
            // New lines default to type 0. ToDate defaults to one year after today.
            PriceType= _priceType[0];
            FromDate = DateTime.Today;
            ToDate = DateTime.Today.AddYears(1);
            AdType_PriceID = Guid.Empty;
        }

        public static PriceDetailModel FromDTO(PriceDetailDTO dto)
        {
            PriceDetailModel result = new PriceDetailModel();
            result.ID = dto.ID;
            result.Unit = dto.Unit;
            result.MinDur = dto.MinDur;
            result.MaxDur = dto.MaxDur;
            result.Amount = dto.Amount;
            result.FromDate = dto.FromDate;
            result.ToDate = dto.ToDate;
            // Any stored number outside 0 to 2 is rejected. For example, a PriceType of 3 throws
            // instead of indexing past the array.
            if (dto.PriceType < 0 || dto.PriceType >= _priceType.Length)
                throw new Exception("Can't find correct value of price's type");

            result.PriceType = _priceType[dto.PriceType];
            result.AdType_PriceID = dto.AdType_PriceID;

            return result;
        }

        public static PriceDetailDTO ToDTO(PriceDetailModel model)
        {
            PriceDetailDTO dto = new PriceDetailDTO()
            {
                ID = model.ID,
                Unit = model.Unit,
                MinDur  = model.MinDur,
                MaxDur  = model.MaxDur,
                Amount  = model.Amount,
                FromDate = model.FromDate,
                ToDate = model.ToDate,
                PriceType  =(short)(model.PriceType[0] -'0'),
                AdType_PriceID = model.AdType_PriceID
            };           
            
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

        // A price line has no code of its own.
        public override string GetCode()
        {
            return "";
        }

        /// <summary>
        /// Discards the value so that GetCode stays empty.
        /// </summary>
        public override void SetCode(string code)
        {
        }
    }
}
