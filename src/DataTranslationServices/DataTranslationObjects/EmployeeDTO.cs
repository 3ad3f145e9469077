/*
 * Holds one employee record as plain properties. Besides the default constructor there is a copy
 * constructor that copies all six fields and a constructor that sets only code and name.
 */
namespace ELVELIA.DataTranslationServices.DataTranslationObjects
{
    public class EmployeeDTO : ObjectDTO
    {
	    private System.Guid _iD;
        private string _code;
        private string _name;
        private string _address;
        private string _phone;
        private string _description;

        public System.Guid ID
        {
            get { return _iD; }
            set { _iD = value; }
        }

        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string Address
        {
            get { return _address; }
            set { _address = value; }
        }

        public string Phone
        {
            get { return _phone; }
            set { _phone = value; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        /// <summary>
        /// ID stays Guid.Empty here, unlike ForecastGRPDTO and PermissionDTO, whose default
        /// constructors assign a new Guid.
        /// </summary>
        public EmployeeDTO()
        {
        }

        /// <summary>
        /// A null obj throws NullReferenceException. Strings are immutable, so the copy shares no
        /// changeable state with the source.
        /// </summary>
        public EmployeeDTO(EmployeeDTO obj)
        {
            this._iD = obj._iD;
            this._code = obj._code;
            this._name = obj._name;
            this._address = obj._address;
            this._phone = obj._phone;
            this._description = obj._description;
        }

        /// <summary>
        /// ID is left as Guid.Empty, and Address, Phone and Description are left null.
        /// </summary>
        public EmployeeDTO(string code,string name)
        {
            this._code = code;
            this._name = name;
        }
    }
}
