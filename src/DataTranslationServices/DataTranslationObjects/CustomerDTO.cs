/*
 * Carries one customer's data as an ObjectDTO: a GUID identity, a customer group GUID, two short
 * codes for kind and status, and a set of text fields. Each property only reads or writes its
 * backing field with no checks, so null strings and any short value pass through unchanged. An
 * instance starts empty, is copied from another instance, or is filled from every value except its
 * ID.
 */
using System;

using DataTranslationServices;

namespace ELVELIA.DataTranslationServices.DataTranslationObjects
{
    public class CustomerDTO : ObjectDTO
    {
        /// <summary>
        /// Each backing field maps to one property; _Represent and _Position start with a capital
        /// letter, unlike the others, and are wrapped by Represent and Position.
        /// </summary>
        private Guid _iD;
        private string _code;
        private string _name;
        private string _printedName;
        private string _address;
        private short _kind;
        private short _status;
        private string _phone;
        private string _fax;
        private string _taxCode;
        private string _description;
        private Guid _customerGroupID;
        private string _eRPCode;
        private string _Represent;
        private string _Position;

        #region "Properties"


        public Guid ID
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

        public string PrintedName
        {
            get { return _printedName; }
            set { _printedName = value; }
        }

        public string Address
        {
            get { return _address; }
            set { _address = value; }
        }

        /// <summary>
        /// Kind and Status are 16-bit, so they hold only values from -32768 to 32767.
        /// </summary>
        public short Kind
        {
            get { return _kind; }
            set { _kind = value; }
        }

        public short Status
        {
            get { return _status; }
            set { _status = value; }
        }

        public string Phone
        {
            get { return _phone; }
            set { _phone = value; }
        }

        public string Fax
        {
            get { return _fax; }
            set { _fax = value; }
        }

        public string TaxCode
        {
            get { return _taxCode; }
            set { _taxCode = value; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        public Guid CustomerGroupID
        {
            get { return _customerGroupID; }
            set { _customerGroupID = value; }
        }
        public string ERPCode
        {
            get { return _eRPCode; }
            set { _eRPCode = value; }
        }
        public string Represent
        {
            get { return _Represent; }
            set { _Represent = value; }
        }
        public string Position
        {
            get { return _Position; }
            set { _Position = value; }
        }

        #endregion "Properties"

        public CustomerDTO()
        {

        }

        /// <summary>
        /// Copies all fifteen fields, including the ID, so the copy identifies the same customer. A
        /// null obj throws NullReferenceException at the first field read.
        /// </summary>
        public CustomerDTO(CustomerDTO obj)
        {
            _iD = obj._iD;
            _code = obj._code;
            _name = obj._name;
            _printedName = obj._printedName;
            _address = obj._address;
            _kind = obj._kind;
            _status = obj._status;
            _phone = obj._phone;
            _fax = obj._fax;
            _taxCode = obj._taxCode;
            _description = obj._description;
            _customerGroupID = obj._customerGroupID;
            _eRPCode = obj._eRPCode;
            _Represent = obj._Represent;
            _Position = obj._Position;

        }

        /// <summary>
        /// Takes every value except the ID, which stays Guid.Empty, so a caller that needs an
        /// identity must set ID afterwards. Each parameter is assigned to its matching field.
        /// </summary>
        public CustomerDTO(string code,string name,string printedName,string address,short kind,short status,string phone,string fax,string taxCode,string description,Guid customerGroupID,string eRPCode,string Represent,string Position)
        {
            _code = code;
            _name = name;
            _printedName = printedName;
            _address = address;
            _kind = kind;
            _status = status;
            _phone = phone;
            _fax = fax;
            _taxCode = taxCode;
            _description = description;
            _customerGroupID = customerGroupID;
            _eRPCode = eRPCode;
            _Represent = Represent;
            _Position = Position;
        }


    }
}
