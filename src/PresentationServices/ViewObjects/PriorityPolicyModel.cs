/*
 * Converts a priority price policy between PriorityPolicyDTO and the screen. The DTO's short
 * status becomes a label from _status by index, and the label's leading digit becomes the short
 * again. This keeps Status values limited to the two labels that GetStatusDictionary offers. On
 * the way out Code is passed through Util.StandardString, while name and description are copied as
 * they are.
 */
using System;
using System.ComponentModel;
using ELVELIA.DataTranslationServices.DataTranslationObjects;
using ELVELIA.UTIL;

namespace ELVELIA.PresentationServices.ViewObjects
{
    /// <summary>
    /// Screen form of a priority price policy (chính sách giá ưu tiên); blocks, sub-blocks and
    /// slots refer to it as "[Code] Name".
    /// </summary>
    public class PriorityPolicyModel : ObjectModel
    {
        /// <summary>
        /// The leading digit of each entry is its index and the stored value.
        /// </summary>
        protected static string[] _status = { "0-Không sử dụng", "1-Đang sử dụng" };

        [Description("ID")]
        public Guid ID { get; set; }

        [Description("Mã")]
        public string Code { get; set; }

        [Description("Tên")]
        public string Name { get; set; }

        [Description("Trạng thái")]
        public string Status { get; set; }

        [Description("Mô tả")]
        public string Description { get; set; }

        public static string[] GetStatusDictionary()
        {
            return _status;
        }

        public PriorityPolicyModel()
        {
            ID = Guid.NewGuid();
            Code = "";
            Name = "";
            // A new policy defaults to the index 1 label, so saving it unchanged stores status 1.
            Status = _status[1];
            Description = "";
        }

        public static PriorityPolicyModel FromDTO(PriorityPolicyDTO dto)
        {
            PriorityPolicyModel model = new PriorityPolicyModel();
            model.ID = dto.ID;
            model.Code = dto.Code;
            model.Name = dto.Name;
            // The range check turns an out-of-range stored status such as -1 or 2 into an
            // Exception naming the policy status, rather than an index error on the next line.
            if (dto.Status < 0 || dto.Status >= _status.Length)
            {
                throw new Exception("Can't find correct value of prioritypolicy's status");
            }
            model.Status = _status[dto.Status];
            model.Description = dto.Description;
            return model;
        }

        public static PriorityPolicyDTO ToDTO(PriorityPolicyModel model)
        {
            PriorityPolicyDTO dto = new PriorityPolicyDTO();
            dto.ID = model.ID;
            dto.Code = Util.StandardString(model.Code);
            dto.Name = model.Name;
            // The label's first character minus '0' gives the number, e.g. '0' gives 0 for
            // "0-Không sử dụng"; Status must not be empty, or the [0] index throws.
            dto.Status = (short)(model.Status[0] - '0');
            dto.Description = model.Description;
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
    }
}
