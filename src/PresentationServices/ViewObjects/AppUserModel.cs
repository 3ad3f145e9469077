/*
 * View model for an application user, converted to and from AppUserDTO. Status and Kind are held
 * as display strings from fixed arrays, and each entry starts with a digit equal to its index.
 * FromDTO picks an entry by the DTO's number, and ToDTO reads the leading digit back. The employee
 * is shown as a code-and-name string: FromDTO looks it up by ID and ToDTO by the extracted code.
 */
using System;
using System.ComponentModel;

using ELVELIA.BusinessServices.BusinessRuleServices;
using ELVELIA.DataTranslationServices.DataTranslationObjects;

using ELVELIA.DataMapper;

namespace ELVELIA.PresentationServices.ViewObjects
{
    public class AppUserModel : ObjectModel
    {
        [Description("ID")]
        public Guid ID { get; set; }

        [Description("UserName")]
        public string UserName { get; set; }

        [Description("Password")]
        public string Password { get; set; }

        [Description("Hiệu lực từ")]
        public DateTime ValidFromDate { get; set; }

        [Description("Hiệu lực đến")]
        public DateTime ValidToDate { get; set; }

        [Description("Trạng thái")]
        public string Status { get; set; }

        [Description("Loại user")]
        public string Kind { get; set; }

        [Description("Nhân viên")]
        public string EmployeeCode { get; set; }

        /// <summary>
        /// Each entry's first character must equal its index, because ToDTO reads that digit back;
        /// for example, "1-Kích hoạt" is stored as 1. The entries must therefore stay in order, and
        /// each array must hold fewer than ten.
        /// </summary>
        protected static string[] _status = new string[] { "0-Không được kích hoạt", "1-Kích hoạt" };
        protected static string[] _kinds = new string[] { "0-Nhân viên kinh doanh", "1-Nhân viên IT", "2-Quản trị viên" };
        

        public static string[] GetStatusDictionary ()
        {
            return _status;
        }

        public static string[] GetKindsDictionary ()
        {
            return _kinds;
        }

        /// <summary>
        /// A new user starts as active (_status[1]) and of kind 0, valid from today with no end
        /// date (DateTime.MaxValue).
        /// </summary>
        public AppUserModel ()
        {
            ID = Guid.NewGuid();
            UserName = "";
            Password = "";
            ValidFromDate = DateTime.Today;
            ValidToDate = DateTime.MaxValue;
            Status = _status[1];
            Kind = _kinds[0];
            EmployeeCode = "";
        }

        #region ObjectModel Members


        public static AppUserModel FromDTO (AppUserDTO dto)
        {
            AppUserModel model = new AppUserModel();

            model.ID = dto.ID;
            model.UserName = dto.UserName;
            model.Password = dto.Password;
            model.ValidFromDate = dto.ValidFromDate;
            model.ValidToDate = dto.ValidToDate;
            // The DTO's numbers index the arrays directly, so a Status outside 0–1 or a Kind
            // outside 0–2 throws IndexOutOfRangeException.
            model.Status = _status[dto.Status];
            model.Kind = _kinds[dto.Kind];
            
            EmployeeDTO employee = Employee.GetEmployeeByID(dto.EmployeeID);
            if (employee != null)
            {
                model.EmployeeCode = ToCode(employee.Code, employee.Name);
            }

            return model;
        } 

        public static AppUserDTO ToDTO (AppUserModel model)
        {
            AppUserDTO dto = new AppUserDTO();

            dto.ID = model.ID;
            dto.UserName = model.UserName;
            dto.Password = model.Password;
            dto.ValidFromDate = model.ValidFromDate;
            dto.ValidToDate = model.ValidToDate;
            // Turns the first character into its digit; for example, '2' minus '0' gives 2. An
            // empty Status or Kind string throws here.
            dto.Status = (short)(model.Status[0] - '0');
            dto.Kind = (short)(model.Kind[0] - '0');

            // If no employee has the extracted code, EmployeeID keeps the DTO's default.
            EmployeeDTO employee = Employee.GetEmployeeByCode(GetCodeFrom(model.EmployeeCode));
            if (employee != null)
            {
                dto.EmployeeID = employee.ID;
            }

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
            throw new NotImplementedException();
        }

        public override void SetCode(string code)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
