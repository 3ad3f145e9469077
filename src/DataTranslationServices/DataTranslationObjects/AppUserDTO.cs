using System;
namespace ELVELIA.DataTranslationServices.DataTranslationObjects
{
    /// <summary>
    /// A user account: name, hashed password, validity window, status, kind and linked employee.
    /// </summary>
    public class AppUserDTO : ObjectDTO
    {
        public Guid ID { get; set; }
        public Guid OrgID { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public DateTime ValidFromDate { get; set; }
        public DateTime ValidToDate { get; set; }
        public short Status { get; set; }
        public short Kind { get; set; }
        public Guid EmployeeID { get; set; }
    }
}
