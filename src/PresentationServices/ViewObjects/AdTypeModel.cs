/*
 * View model for an ad type that converts between AdTypeDTO, which stores kind and style as short
 * codes, and display strings of the form "digit-label" drawn from two static tables. The code is
 * recovered from a display string by reading its first character, so each table entry's leading
 * digit must equal its array index. FromDTO and ToDTO are the conversion points, and the
 * ObjectModel overrides expose ID and Code.
 */
using System;
using System.ComponentModel;
using ELVELIA.BusinessServices;
using ELVELIA.DataTranslationServices.DataTranslationObjects;
using ELVELIA.UTIL;

namespace ELVELIA.PresentationServices.ViewObjects
{
    public class AdTypeModel : ObjectModel
    {
        protected static string[] _kinds = new string[] { "0-Quảng cáo","1-Quảng bá" };
        /// <summary>
        /// Ten entries, 0 to 9; a further code would need two digits and would not survive the
        /// first-character parsing in GetStyle and ToDTO.
        /// </summary>
        protected static string[] _styles = new string[] { "0-TVC", "1-Key logo", "2-Bảng chữ", "3-Popup", "4-Gạt",
                                                           "5-Tự giới thiệu","6-Thông tin công cộng","7-Trailer",
                                                           "8-TVHS", "9-Chương trình"};
		/// <summary>
		/// Matches the index of the entry starting with "4-" in _styles, so IsGAT compares parsed
		/// style codes against it.
		/// </summary>
		public const int GAT = 4;

        [Description("ID")]
        public Guid ID { get; set; }

        [Description("Mã")]
        public string Code { get; set; }

        [Description("Tên")]
        public string Name { get; set; }

        [Description("Discount")]
        public short Discount { get; set; }

        [Description("Mô tả")]
        public string Description { get; set; }

        [Description("Loại QC")]
        public string Kind { get; set; }
        
        [Description("Loại băng")]
        public string Style { get; set; }

        public static string[] GetKindsDictionary()
        {
            return _kinds;
        }

		public static bool IsGAT(string style)
        {
			return GetStyle(style) == GAT;
        }

        public static string[] GetStylesDictionary()
        {
            return _styles;
        }

        public static string GetStyle(int style)
        {
            return _styles[style];
        }

        /// <summary>
        /// Example: "7-Trailer" gives '7' - '0' = 7; an empty string throws
        /// IndexOutOfRangeException.
        /// </summary>
        public static short GetStyle(string style)
        {
            return (short)(style[0] - '0');
        }


        public AdTypeModel()
        {
            ID = Guid.NewGuid();
            Code = "";
            Name = "";
            Discount = 0;
            Description = "";
            Kind = _kinds[0];
            Style = _styles[0];
        }

        public static AdTypeModel FromDTO(AdTypeDTO dto)
        {
            AdTypeModel model = new AdTypeModel();
            model.ID = dto.ID;
            model.Code = dto.Code;
            model.Name = dto.Name;
            model.Discount = dto.Discount;
            model.Description = dto.Description;
            model.Kind = _kinds[dto.Kind];
            model.Style = _styles[dto.Style];
            if (dto.Kind < 0 || dto.Kind >= _kinds.Length)
            {
                throw new Exception("Can't find kind of AdType");
            }
            return model;
        }

        public static AdTypeDTO ToDTO(AdTypeModel model)
        {
            AdTypeDTO dto= new AdTypeDTO();
            dto.ID = model.ID;
            // Only Code is passed through Util.StandardString; Name and Description are copied as
            // entered.
            dto.Code = Util.StandardString( model.Code);
            dto.Name = model.Name;
            dto.Discount = model.Discount;
            dto.Description = model.Description;
            // Kind and Style are stored back as the leading digit of their display string, so a
            // selection starting "9-" writes 9.
            dto.Kind = short.Parse(model.Kind[0].ToString());
            dto.Style = short.Parse(model.Style[0].ToString());
            return dto;
        }

        public override Guid GetID() { return ID; }

        public override void SetID(Guid id) { ID = id; }

        public override string GetCode() { return Code; }

        public override void SetCode(string code) { Code = code; }

    }
}
