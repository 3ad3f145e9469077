/*
 * Presents a customer for editing and converts it to and from CustomerDTO. The DTO stores status
 * and kind as small integers, but the model shows them as entries of the static _status and _kinds
 * arrays. FromDTO picks an entry by index, and ToDTO recovers the number from the entry's leading
 * digit. The parent customer group is shown as ToCode text and is resolved back to an ID in ToDTO
 * through GetCodeFrom and a lookup by code.
 */
using System;
using System.ComponentModel;

using ELVELIA.DataTranslationServices.DataTranslationObjects;
using ELVELIA.BusinessServices.BusinessRuleServices;

using ELVELIA.UTIL;

namespace ELVELIA.PresentationServices.ViewObjects
{
    public class CustomerModel : ObjectModel
    {
        /// <summary>
        /// Each entry starts with the digit equal to its index, followed by a dash. ToDTO depends
        /// on this, so new entries must keep that pattern, and neither array may grow past ten
        /// entries.
        /// </summary>
        protected static string[] _status = { "0-Ngưng giao dịch", "1-Còn giao dịch" };
        protected static string[] _kinds = { "0-Khách hàng", "1-Chủ sản phẩm", "2-Chủ sản phẩm có ký HĐ" };

        [Description("ID")]
        public Guid ID { get; set; }
        [Description("Mã")]
        public string Code { get; set; }
        [Description("Tên")]
        public string Name { get; set; }
        [Description("Tên khi in")]
        public string PrintedName { get; set; }
        [Description("Loại KH")]
        public string Kind { get; set; }
        [Description("Tình trạng")]
        public string Status { get; set; }
        [Description("Địa chỉ")]
        public string Address { get; set; }
        [Description("Điện thoại")]
        public string Phone { get; set; }
        [Description("Fax")]
        public string Fax { get; set; }
        [Description("Mã số thuế")]
        public string TaxCode { get; set; }
        [Description("Mô tả")]
        public string Description { get; set; }
        [Description("Khách hàng cha")]
        public string CustomerGroupCode { get; set; }
        [Description("ERP")]
        public string ERPCode { get; set; }
        [Description("Đại diện")]
        public string Represent { get; set; }
        [Description("Chức vụ")]
        public string Position { get; set; }

        /// <summary>
        /// Returns the static array itself, not a copy.
        /// </summary>
        public static string[] GetStatusDictionary()
        {
            return _status;
        }

        public static string[] GetKindsDictionary()
        {
            return _kinds;
        }

        /// <summary>
        /// New customers default to the kind at index 2 and the status at index 1; strings start
        /// empty, not null.
        /// </summary>
        public CustomerModel()
            : base()
        {
            ID = Guid.NewGuid();
            Code = "";
            Name = "";
            PrintedName = "";
            Address = "";
            Kind = _kinds[2];
            Status = _status[1];
            Phone = "";
            Fax = "";
            TaxCode = "";
            Description = "";
            CustomerGroupCode = "";
            ERPCode = "";
            Position = "";
            Represent = "";
        }

        public static CustomerModel FromDTO(CustomerDTO cusDTO)
        {
            CustomerModel model = new CustomerModel();
            model.ID = cusDTO.ID;
            model.Code = cusDTO.Code;
            model.Name = cusDTO.Name;
            model.Phone = cusDTO.Phone;
            model.PrintedName = cusDTO.PrintedName;
            // Out-of-range numbers throw instead of indexing: a Status of 2 fails because _status
            // holds only indices 0 and 1.
            if (cusDTO.Status < 0 || cusDTO.Status >= _status.Length)
                throw new Exception("Can't find correct value of customer's satus");
            model.Status = _status[cusDTO.Status];
            if (cusDTO.Kind < 0 || cusDTO.Kind >= _kinds.Length)
                throw new Exception("Can't find correct value of customer's kind");
            model.Kind = _kinds[cusDTO.Kind];
            model.TaxCode = cusDTO.TaxCode;
            model.Fax = cusDTO.Fax;
            model.Description = cusDTO.Description;
            model.Address = cusDTO.Address;
            model.Represent = cusDTO.Represent;
            model.Position = cusDTO.Position;
            // If no group matches, CustomerGroupCode keeps its empty default.
            CustomerGroupDTO cusGroup = CustomerGroup.GetCustomerGroupByID(cusDTO.CustomerGroupID);            
            if (cusGroup != null)
                model.CustomerGroupCode = ToCode(cusGroup.Code, cusGroup.Name);
            model.ERPCode = cusDTO.ERPCode;

            return model;
        }

        /// <summary>
        /// Status and Kind are recovered from the first character of the chosen entry. The status
        /// entry at index 1 begins with '1', so '1' - '0' gives 1, and the default kind entry gives
        /// 2. An empty Status or Kind would throw at that character access. Only the code passes
        /// through Util.StandardString; the other strings are copied unchanged.
        /// </summary>
        public static CustomerDTO ToDTO(CustomerModel cusModel)
        {
            CustomerDTO cusDTO = new CustomerDTO();
            cusDTO.ID = cusModel.ID;
            cusDTO.Code = Util.StandardString(cusModel.Code);
            cusDTO.Name = cusModel.Name;
            cusDTO.Phone = cusModel.Phone;
            cusDTO.PrintedName = cusModel.PrintedName;
            //Status           
            cusDTO.Status = (short)(cusModel.Status[0] - '0');
            //Kind
            cusDTO.Kind = (short)(cusModel.Kind[0] - '0');
            cusDTO.TaxCode = cusModel.TaxCode;
            cusDTO.Fax = cusModel.Fax;
            cusDTO.Description = cusModel.Description;
            cusDTO.Address = cusModel.Address;
            cusDTO.Represent = cusModel.Represent;
            cusDTO.Position = cusModel.Position;
            
            // When no group is found, CustomerGroupID keeps the new DTO's initial value.
            CustomerGroupDTO groupDTO = CustomerGroup.GetCustomerGroupByCode(GetCodeFrom(cusModel.CustomerGroupCode));
            if (groupDTO != null)
                cusDTO.CustomerGroupID = groupDTO.ID;
            cusDTO.ERPCode = cusModel.ERPCode;
            
            return cusDTO;
        }

        public override Guid GetID()
        {
            return this.ID;
        }

        public override void SetID(Guid id)
        {
            this.ID = id;
        }

        public override string GetCode()
        {
            return this.Code;
        }

        public override void SetCode(string code)
        {
            this.Code = code;
        }
    }
}
