/*
 * Converts a CUT split between its stored form, CUTSplitDTO, and the form shown on screen. FromDTO
 * maps the stored integer status to an entry of _status, and ToDTO turns that entry back into its
 * leading digit, so both directions depend on each entry's leading digit matching its index.
 * GetCode and SetCode read and write Name, which serves as the split's code.
 */
using System;
using System.ComponentModel;
using ELVELIA.DataTranslationServices.DataTranslationObjects;

namespace ELVELIA.PresentationServices.ViewObjects
{
    /// <summary>
    /// Screen form of a CUT split (lát cắt) of a sub-block; the split has no code, its name
    /// stands in for it.
    /// </summary>
    public class CUTSplitModel : ObjectModel
    {
        /// <summary>
        /// The leading digit of each entry is its index and the stored value.
        /// </summary>
        protected static string[] _status = { "0-Không sử dụng", "1-Đang sử dụng" };

        [Description("ID")]
        public Guid ID { get; set; }

        [Description("Tên")]
        public string Name { get; set; }

        [Description("Thứ tự")]
        public int Order { get; set; }

        [Description("SubBlockID")]
        public Guid SubBlockID { get; set; }

        [Description("Trạng thái")]
        public string Status { get; set; }

        [Description("Thời lượng")]
        public decimal Duration { get; set; }

        public static string[] GetStatusDictionary()
        {
            return _status;
        }

        public CUTSplitModel()
        {
            ID = Guid.NewGuid();
            Name = "";
            Order = 0;
            SubBlockID = Guid.Empty;
            // A new split starts as "1-Đang sử dụng".
            Status = _status[1];
            Duration = 0;
        }

        public static CUTSplitModel FromDTO(CUTSplitDTO dto)
        {
            CUTSplitModel model = new CUTSplitModel();
            model.ID = dto.ID;
            model.Name = dto.Name;
            model.Order = dto.Order;
            model.SubBlockID = dto.SubBlockID;
            // Only indexes 0 and 1 exist. Any other stored status, such as 2 or -1, throws here
            // before the array is indexed below.
            if (dto.Status < 0 || dto.Status >= _status.Length)
            {
                throw new Exception("Can't find correct value of cutsplit's status");
            }
            model.Status = _status[dto.Status];
            model.Duration = dto.Duration;
            return model;
        }

        public static CUTSplitDTO ToDTO(CUTSplitModel model)
        {
            CUTSplitDTO dto = new CUTSplitDTO();
            dto.ID = model.ID;
            dto.Name = model.Name;
            dto.Order = model.Order;
            dto.SubBlockID = model.SubBlockID;
            // Subtracting '0' from the leading character gives the stored value: "1-Đang sử dụng"
            // yields '1' - '0' = 1.
            dto.Status = (int)(model.Status[0] - '0');
            dto.Duration = model.Duration;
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
            return Name;
        }

        public override void SetCode(string code)
        {
            Name = code;
        }
    }
}
