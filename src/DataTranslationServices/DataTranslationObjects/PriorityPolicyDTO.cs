/*
 * Holds one priority policy record: ID, code, name, short status and description. It offers a
 * default constructor, a copy constructor over all five fields and a value constructor without an
 * ID.
 */
namespace ELVELIA.DataTranslationServices.DataTranslationObjects
{
    public class PriorityPolicyDTO : ObjectDTO
    {
	    private System.Guid _iD;
        private string _code;
        private string _name;
        /// <summary>
        /// A short with no range check here.
        /// </summary>
        private short _status;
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

        public short Status
        {
            get { return _status; }
            set { _status = value; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

		

		/// <summary>
		/// ID stays Guid.Empty; no new Guid is assigned.
		/// </summary>
		public PriorityPolicyDTO()
		{
		}

        public PriorityPolicyDTO(PriorityPolicyDTO obj)
        {
            this._iD = obj._iD;
            this._code = obj._code;
            this._name = obj._name;
            this._status = obj._status;
            this._description = obj._description;
        }

        /// <summary>
        /// ID is not a parameter and stays Guid.Empty.
        /// </summary>
        public PriorityPolicyDTO(string code,string name,short status,string description)
        {
            this._code = code;
            this._name = name;
            this._status = status;
            this._description = description;
        }
    }
}
