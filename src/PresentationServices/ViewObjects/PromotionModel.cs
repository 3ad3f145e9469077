/*
 * View model for a promotion that converts to and from PromotionDTO. Ad style is held in the DTO
 * as a short and in the model as a label from _adStyles whose leading digit equals its index.
 * FromDTO indexes the array with the short, and ToDTO parses the digit back. Dates, discounts and
 * value are copied unchanged in both directions.
 */
using System;
using ELVELIA.DataTranslationServices.DataTranslationObjects;
using System.ComponentModel;

namespace ELVELIA.PresentationServices.ViewObjects
{
    public class PromotionModel : ObjectModel
    {
        #region public --> declaration

        [Description("ID")]
        public Guid ID { get; set; }

        [Description("Mã")]
        public string Code { get; set; }

        [Description("Tên")]
        public string Name { get; set; }

        [Description("Hiệu lực từ")]
        public DateTime ValidFrom { get; set; }
        
        [Description("Hiệu lực đến")]
        public DateTime ValidTo { get; set; }

        [Description("Nội dung")]
        public string Content { get; set; }

        [Description("Chiết khấu")]
        public decimal Discount { get; set; }

        [Description("Giá trị")]
        public Int32 Value { get; set; }

        [Description("Chiết khấu ưu tiên")]
        public decimal PriorityDiscount { get; set; }

        [Description("Hình thức")]
        public string AdStyle { get; set; }

        #endregion

        #region public -->  constructor

        /// <summary>
        /// The default period runs from today to the date DateTimeUtil.GetLastDateOfMonth gives for
        /// today, with ad style index 9 and all amounts at zero.
        /// </summary>
        public PromotionModel()
        {
            ID = Guid.NewGuid();
            Code = "";
            Name = "";
            ValidFrom = DateTime.Today; 
            ValidTo = ELVELIA.UTIL.DateTimeUtil.GetLastDateOfMonth(DateTime.Today);
            Content = "";
            Discount = 0;
            Value = 0;
            PriorityDiscount = 0;
            AdStyle = _adStyles[9];
        }

        #endregion

        #region public -->  Method

        /// <summary>
        /// Returns the shared static array, not a copy, so a change made by a caller affects every
        /// PromotionModel.
        /// </summary>
        public static string[] GetAdStyleDic()
        {
            return _adStyles;
        }

        #region public -->  Convert Class to Data

        public static PromotionModel FromDTO(PromotionDTO dto)
        {
            PromotionModel promotionModel = new PromotionModel();
            promotionModel.ID = dto.ID;
            promotionModel.Code = dto.Code;
            promotionModel.Name = dto.Name;
            promotionModel.ValidFrom = dto.ValidFrom;
            promotionModel.ValidTo = dto.ValidTo;
            promotionModel.Content = dto.Content;
            promotionModel.Discount = dto.Discount;
            promotionModel.Value = dto.Value;
            promotionModel.PriorityDiscount = dto.PriorityDiscount;
            // dto.AdStyle is used directly as the index, so a value outside 0 to 9 throws
            // IndexOutOfRangeException.
            promotionModel.AdStyle = _adStyles[dto.AdStyle];
            return promotionModel;
        }

        public static PromotionDTO ToDTO(PromotionModel model)
        {
            PromotionDTO pdto = new PromotionDTO();
            pdto.ID = model.ID;
            pdto.Code = model.Code;
            pdto.Name = model.Name;
            pdto.ValidFrom = model.ValidFrom;
            pdto.ValidTo = model.ValidTo;
            pdto.Content = model.Content;
            pdto.Discount = model.Discount;
            pdto.Value = model.Value;
            pdto.PriorityDiscount = model.PriorityDiscount;
            // Only the first character is parsed, so "3-Popup" gives 3. This holds because every
            // label starts with a single digit; an empty AdStyle throws.
            pdto.AdStyle = short.Parse(model.AdStyle[0].ToString());
            // The model carries no contract, section or program, so these links go out as
            // Guid.Empty.
            pdto.ContractID = Guid.Empty;
            pdto.SectionID = Guid.Empty;
            pdto.ProgramID = Guid.Empty;
            return pdto;
        }

 
        #endregion

        #endregion

        #region public --> override

        public override Guid GetID()
        {
            return ID;
        }

        public override void SetID(Guid id)
        {
            this.ID = id;
        }

        public override string GetCode()
        {
            return Code;
        }

        public override void SetCode(string code)
        {
            this.Code = code;
        }

        #endregion

        #region protected --> Method

        /// <summary>
        /// Ten labels with indices 0 to 9, each starting with its own index digit, and the
        /// constructor defaults to the last one. Static fields are initialized before any
        /// constructor runs, so declaring this one at the end of the class is fine.
        /// </summary>
        protected static string[] _adStyles = { "0-TVC", "1-Key logo", "2-Bảng chữ", "3-Popup", "4-Gạt", "5-Tự giới thiệu", "6-Thông tin công cộng", "7-Trailer", "8-TVHS", "9-Tất cả" };

        #endregion
    }
}
