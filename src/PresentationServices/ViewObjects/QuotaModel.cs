/*
 * Defines the abstract view model, which exposes an ID and a code to the generic controllers,
 * along with helpers for display strings of the form "[code] name". QuotaModel builds on it and
 * converts to and from QuotaDTO. Going to the model, customer and block IDs are looked up and
 * shown as "[code] name" text. Going back, the code is parsed out of that text and looked up again
 * to recover the ID. Status travels as a label whose leading digit is the DTO's numeric status.
 */
using System;
using System.ComponentModel;
using ELVELIA.BusinessServices.BusinessRuleServices;
using ELVELIA.DataTranslationServices.DataTranslationObjects;
using ELVELIA.UTIL;

namespace ELVELIA.PresentationServices.ViewObjects
{
    /// <summary>
    /// Lets UIDetailCtrl read and write a model's key and code without knowing its concrete type.
    /// </summary>
    public abstract class ObjectModel
    {
        #region ICode Members

        public abstract Guid GetID();

        public abstract void SetID(Guid id);

        public abstract string GetCode();

        public abstract void SetCode(string code);

        #endregion

        /// <summary>
        /// Returns the text between the first '[' and the next ']'. For example, "[Q01] North"
        /// splits into "", "Q01" and " North", giving "Q01". Null gives "", and a string with no
        /// '[' is returned whole, as if it were already a code.
        /// </summary>
        public static string GetCodeFrom(string str)
        {
            if (str == null)
            {
                return "";
            }
            if (!str.Contains("["))
            {
                return str;
            }
            else if (str != null && str.Length > 1)
            {
                string[] split = str.Split(new[] { '[', ']' });
                if (split.Length > 1)
                {
                    return split[1];
                }
            }
            return "";

        }

        /// <summary>
        /// Splits on ']' and removes the first character of the second piece, which is the space
        /// ToCode inserts. For example, "[Q01] North" gives "North". Null gives "", and text
        /// without '[' is returned unchanged.
        /// </summary>
        public static string GetNameFrom(string str)
        {
            if (str == null)
            {
                return "";
            }
            if (!str.Contains("["))
            {
                return str;
            }
            else if (str != null && str.Length > 1)
            {
                string[] split = str.Split(new[] { ']' });
                return split[1].Substring(1);
            }
            return "";

        }

        /// <summary>
        /// Builds the format the two parsers read: ToCode("Q01", "North") is "[Q01] North".
        /// </summary>
        public static string ToCode(string code, string name)
        {
            return "[" + code + "] " + name;
        }
    }

    public class QuotaModel : ObjectModel
    {
        #region Fields
        /// <summary>
        /// Status labels indexed by the DTO's numeric status. Each label begins with its own index
        /// digit, so ToDTO can recover the number from the first character.
        /// </summary>
        protected static string[] _status = {"0-Không hiệu lực", "1-Hiệu lực"};

        #endregion

        [Description("ID")]
        public Guid ID { get; set; }

        [Description("Mã")]
        public string Code { get; set; }


        [Description("Tên")]
        public string Name { get; set; }

        [Description("Khách hàng")]
        public string CustomerCode { get; set; }

        [Description("BlockID")]
        public string BlockCode { get; set; }

        [Description("Thời gian bắt đầu")]
        public DateTime StartTime { get; set; }

        [Description("Thời gian kết thúc")]
        public DateTime EndTime { get; set; }

        [Description("Tỉ lệ giờ vàng")]
        public decimal GoldenPercent { get; set; }

        [Description("Số spot giờ vàng")]
        public int GoldenSpot { get; set; }

        [Description("Tỉ lệ ưu tiên")]
        public decimal PriorityPercent { get; set; }

        [Description("Số spot ưu tiên")]
        public int PrioritySpot { get; set; }

        [Description("Mô tả")]
        public string Description { get; set; }

        [Description("Trạng thái")]
        public string Status { get; set; }

        [Description("Discount")]
        public decimal Discount { get; set; }

        [Description("Tỉ lệ giờ vàng")]
        public decimal GoldenPercentBL { get; set; }

        [Description("Tỉ lệ ưu tiên")]
        public decimal PriorityPercentBL { get; set; }
        

        public static string[] GetStatusDictionary()
        {
            return _status;
        }

        #region Constructor
        /// <summary>
        /// Defaults are a fresh ID, empty strings, a period that spans the current month, zero
        /// percentages and spots, and the label at index 1.
        /// </summary>
        public QuotaModel()
        {
            ID = Guid.NewGuid();
            Code = "";
            Name = "";
            CustomerCode = "";
            BlockCode = "";
            StartTime = DateTimeUtil.GetFirstDateOfMonth(DateTime.Today);
            EndTime = DateTimeUtil.GetLastDateOfMonth(DateTime.Today);
            GoldenPercent = 0;
            GoldenSpot = 0;
            PriorityPercent = 0;
            PrioritySpot = 0;
            Description = "";
            Status = _status[1];
            Discount = 0;
            GoldenPercentBL = 0;
            PriorityPercentBL = 0;
        }
        #endregion

        /// <summary>
        /// Resolves the customer and block IDs into "[code] name" text. If a lookup returns null,
        /// that field keeps its empty default.
        /// </summary>
        public static QuotaModel FromDTO(QuotaDTO dto)
        {
            QuotaModel vo = new QuotaModel();
            vo.ID = dto.ID;
            vo.Code = dto.Code;
            vo.Name = dto.Name;
            CustomerDTO customerDTO = Customer.GetCustomerByID(dto.CustomerID);
            if (customerDTO != null)
            {
                vo.CustomerCode = ToCode(customerDTO.Code, customerDTO.Name);
            }
            BlockDTO blockDTO = Block.GetBlockByID(dto.BlockID);
            if (blockDTO != null)
            {
                vo.BlockCode = ToCode(blockDTO.Code, blockDTO.Name);
            }
            vo.StartTime = dto.StartTime;
            vo.EndTime = dto.EndTime;
            vo.GoldenPercent = dto.GoldenPercent;
            vo.GoldenSpot = dto.GoldenSpot;
            vo.PriorityPercent = dto.PriorityPercent;
            vo.PrioritySpot = dto.PrioritySpot;
            vo.Description = dto.Description;
            // dto.Status is used directly as an index, so only the values 0 and 1 have a label.
            vo.Status = _status[dto.Status];
            vo.Discount = dto.Discount;
            vo.GoldenPercentBL = dto.GoldenPercentBL;
            vo.PriorityPercentBL = dto.PriorityPercentBL;
            return vo;
        }

        /// <summary>
        /// Reverses FromDTO by parsing codes from the display text and looking them up. When no
        /// customer or block matches, that DTO ID keeps its default value.
        /// </summary>
        public static QuotaDTO ToDTO(QuotaModel model)
        {
            QuotaDTO dto = new QuotaDTO();
            dto.ID = model.ID;
            dto.Code = model.Code.StandardString();
            dto.Name = model.Name;
            CustomerDTO customerDTO = Customer.GetCustomerByCode(GetCodeFrom(model.CustomerCode));
            if (customerDTO != null)
            {
                dto.CustomerID = customerDTO.ID;
            }
            BlockDTO blockDTO = Block.GetBlockByCode(GetCodeFrom(model.BlockCode));
            if (blockDTO != null)
            {
                dto.BlockID = blockDTO.ID;
            }
            dto.StartTime = model.StartTime;
            dto.EndTime = model.EndTime;
            dto.GoldenPercent = model.GoldenPercent;
            dto.GoldenSpot = model.GoldenSpot;
            dto.PriorityPercent = model.PriorityPercent;
            dto.PrioritySpot = model.PrioritySpot;
            dto.Description = model.Description;
            // Takes the first character of the label and subtracts '0' to get the number, so a
            // label starting "1-" becomes 1.
            dto.Status = (short)(model.Status[0] - '0');
            dto.Discount = model.Discount;
            dto.GoldenPercentBL = model.GoldenPercentBL;
            dto.PriorityPercentBL = model.PriorityPercentBL;
            return dto;
        }

        #region Dto like Interface ICode

        /// <summary>
        /// The ObjectModel members map directly onto the ID and Code properties.
        /// </summary>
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
