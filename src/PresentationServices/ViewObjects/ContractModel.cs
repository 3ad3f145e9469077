/*
 * Holds one contract for display and editing, and converts it to and from ContractDTO. FromDTO
 * looks up the customer, employee, block and contract type by ID to build display codes, and ToDTO
 * looks them up again by the codes that GetCodeFrom extracts. SignSource and Status are short
 * indexes on the DTO and labels from static arrays on the model, with each label's leading digit
 * carrying the index back. FromDTO also writes the static IsRating flag, which all instances
 * share. Contract sections are read on demand by GetContractSections.
 */
using System;
using System.Collections.Generic;
using ELVELIA.DataMapper;
using ELVELIA.UTIL;
using ELVELIA.BusinessServices.BusinessRuleServices;
using ELVELIA.DataTranslationServices.DataTranslationObjects;
using System.ComponentModel;

namespace ELVELIA.PresentationServices.ViewObjects
{
    /// <summary>
    /// Description of ContractModel.
    /// </summary>
    public class ContractModel : ObjectModel
    {
        /// <summary>
        /// Filled only by GetContractSections, which reuses this same list object on every call.
        /// </summary>
        protected IList<ContractSectionModel> _contractSections = new List<ContractSectionModel>();

        /// <summary>
        /// Because this is static, it is shared by all instances and holds the CType of the DTO
        /// most recently passed to FromDTO; ToDTO does not write it back.
        /// </summary>
        public static bool IsRating = false;

        #region Properties
        [Description("ID")]
        public Guid ID { get; set; }
        [Description("Số HĐ")]
        public String Code { get; set; }
        [Description("Tên")]
        public String Name { get; set; }
        [Description("Khách hàng")]
        public String CustomerCode { get; set; }
        [Description("NV quản lý")]
        public String EmployeeCode { get; set; }
        [Description("Block tài trợ")]
        public String BlockCode { get; set; }
        [Description("Loại hợp đồng")]
        public String ContractTypeCode { get; set; }
        [Description("Ngày ký")]
        public DateTime SignDate { get; set; }
        [Description("Hiệu lực từ")]
        public DateTime ValidFrom { get; set; }
        [Description("Hiệu lực đến")]
        public DateTime ValidTo { get; set; }
        [Description("Đơn vị ký")]
        public String SignSource { get; set; }
        [Description("Trạng thái")]
        public String Status { get; set; }
        [Description("Nội dung")]
        public String Content { get; set; }
        [Description("Mô tả")]
        public String Description { get; set; }
        /// <summary>
        /// Copied from the contract type in FromDTO and not written by ToDTO; it stays Guid.Empty
        /// when no contract type is found.
        /// </summary>
        [Description("ContractSectionID")]
        public Guid ContractSectionID { get; set; }
        #endregion

        #region GetChilder
        /// <summary>
        /// Refills the instance list with the sections read for the current ID and returns that
        /// same list.
        /// </summary>
        public IList<ContractSectionModel> GetContractSections()
        {

            // The lookup is keyed by the current ID, so call this after FromDTO or SetID. Clearing
            // instead of replacing means lists returned earlier see the refill.
            IList<ContractSectionDTO> dtos = ContractSection.GetContractSectionByContractID(ID);
            _contractSections.Clear();
            for (int i = 0; i < dtos.Count; i++)
            {
                // Mapper.FromDTO chooses the conversion, and the cast throws InvalidCastException
                // if it returns anything other than a ContractSectionModel.
                _contractSections.Add((ContractSectionModel)Mapper.FromDTO(dtos[i]));
            }
            return _contractSections;
        }
        #endregion

        #region methods
        /// <summary>
        /// Create a new ContractModel
        /// </summary>
        public ContractModel()
        {
            // A fresh Guid keys an unsaved contract, and FromDTO overwrites it with the stored
            // one.
            ID = Guid.NewGuid();
            Code = "";
            Name = "";
            CustomerCode = "";
            EmployeeCode = "";
            BlockCode = "";
            ContractTypeCode = "";
            SignDate = DateTime.Today;
            // The default validity period is derived from today's date by DateTimeUtil.
            ValidFrom = DateTimeUtil.GetFirstDateOfMonth(DateTime.Today);
            ValidTo = DateTimeUtil.GetLastDateOfMonth(DateTime.Today);
            // Defaults are the index-0 labels; the static arrays are initialized before any
            // instance is constructed.
            SignSource = _signSource[(int)0];
            Status = _status[(int)0];
            Content = "";
            Description = "";
            _contractSections.Clear();
        }

        public static ContractModel FromDTO(ContractDTO dto)
        {
            ContractModel model = new ContractModel();

            model.ID = dto.ID;
            model.Name = dto.Name;
            model.Code = dto.Code;

            // Each reference below is optional: when a lookup returns null, the code keeps the
            // empty default set by the constructor.
            CustomerDTO cus = Customer.GetCustomerByID(dto.CustomerID);
            if (cus != null)
            {
                model.CustomerCode = ToCode(cus.Code, cus.Name);
            }

            EmployeeDTO emp = Employee.GetEmployeeByID(dto.EmployeeID);
            if (emp != null)
            {
                model.EmployeeCode = ToCode(emp.Code, emp.Name);
            }

            BlockDTO blc = Block.GetBlockByID(dto.BlockID);
            if (blc != null)
            {
                model.BlockCode = ToCode(blc.Code, blc.Name);
            }

            ContractTypeDTO ctype = ContractType.GetContractTypeByID(dto.ContractTypeID);
            if (ctype != null)
            {
                model.ContractTypeCode = ToCode(ctype.Code, ctype.Name);
            }

            model.SignDate = dto.SignDate;
            model.ValidFrom = dto.ValidFrom;
            model.ValidTo = dto.ValidTo;
            // Both indexes are range-checked before use; with two labels, a SignSource of 2 or -1
            // throws here rather than indexing out of range.
            if (dto.SignSource < 0 || dto.SignSource >= _signSource.Length)
            {
                throw new Exception("Can't find correct value of Contract's sigsource");
            }
            model.SignSource = _signSource[(int)dto.SignSource];
            if (dto.Status < 0 || dto.Status >= _status.Length)
            {
                throw new Exception("Can't find correct value fo Contract's status");
            }
            model.Status = _status[(int)dto.Status];
            model.Content = dto.Content;
            model.Description = dto.Description;
            // The contract type is read by ID again here only to copy its ContractSectionID.
            ContractTypeDTO contractType = ContractType.GetContractTypeByID(dto.ContractTypeID);
            if (contractType != null)
            {
                model.ContractSectionID = contractType.ContractSectionID;
            }
            // This overwrites the shared static flag on every conversion, so it reflects the last
            // contract converted and not necessarily this model.
            IsRating = dto.CType;
            return model;
        }

        public static ContractDTO ToDTO(ContractModel model)
        {
            ContractDTO dto = new ContractDTO();

            dto.ID = model.ID;
            // Only Code goes through Util.StandardString; Name, Content and Description are copied
            // as they are.
            dto.Code = Util.StandardString(model.Code);
            dto.Name = model.Name;

            // A code that resolves to nothing leaves the matching ID at ContractDTO's initial
            // value, with no Guid.Empty assignment and no error.
            CustomerDTO cus = Customer.GetCustomerByCode(GetCodeFrom(model.CustomerCode));
            if (cus != null)
            {
                dto.CustomerID = cus.ID;
            }

            EmployeeDTO emp = Employee.GetEmployeeByCode(GetCodeFrom(model.EmployeeCode));
            if (emp != null)
            {
                dto.EmployeeID = emp.ID;
            }

            BlockDTO blc = Block.GetBlockByCode(GetCodeFrom(model.BlockCode));
            if (blc != null)
            {
                dto.BlockID = blc.ID;
            }

            ContractTypeDTO ctype = ContractType.GetContractTypeByCode(GetCodeFrom(model.ContractTypeCode));
            if (ctype != null)
            {
                dto.ContractTypeID = ctype.ID;
            }

            dto.SignDate = model.SignDate;
            dto.ValidFrom = model.ValidFrom;
            dto.ValidTo = model.ValidTo;
            // Indexes come from the first character of each label; "1-..." gives '1' - '0' = 1.
            // Both _signSource labels share the same text, so only this digit tells them apart.
            dto.SignSource = (short)(model.SignSource[0] - '0');
            dto.Status = (short)(model.Status[0] - '0');
            dto.Content = model.Content;
            dto.Description = model.Description;

            return dto;
        }

        /// <summary>
        /// These four overrides give the ObjectModel base access to ID and Code through its
        /// overridable members.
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

        #region Data
        /// <summary>
        /// Sign Source Dictionary
        /// </summary>
        protected static string[] _signSource = { "0-Đài truyền hình", "1-Đài truyền hình" };


        /// <summary>
        /// Status Dictionary
        /// </summary>
        protected static string[] _status = { "0-Đang thực hiện", "1-Kết thúc" };

        protected static string[] _cType = {          
                                              "0-HĐ spot",
                                              "1-HĐ GRP"
                                          };
        #region statics
        /// <summary>
        /// Returns the shared array itself, so writes into it change the labels that every
        /// conversion uses.
        /// </summary>
        public static string[] GetSigSourceDictionary()
        {
            return _signSource;
        }

        /// <summary>
        /// Also returns the shared array and not a copy, with the same effect on the status labels.
        /// </summary>
        public static string[] GetStatusDictionary()
        {
            return _status;
        }

        /// <summary>
        /// _cType is exposed only here; FromDTO stores CType as the boolean IsRating instead of
        /// mapping it to one of these labels.
        /// </summary>
        public static string[] GetCTypeDic()
        {
            return _cType;
        }
        #endregion

        #endregion
    }
}
