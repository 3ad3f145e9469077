/*
 * Holds one tape record: its own fields, plus the codes of the customer, product, ad type and user
 * it refers to, and compare fields for a second code, name and duration. The default constructor
 * stamps ApprovedDate with the local current time. The copy constructor copies 18 of the 25
 * fields; the four related codes and the three compare fields are not copied. The value
 * constructor sets 11 fields and leaves ApprovedDate at DateTime.MinValue, because it does not
 * chain to the default constructor.
 */
namespace ELVELIA.DataTranslationServices.DataTranslationObjects
{
    public class TapeDTO : ObjectDTO
    {
	    private System.Guid _iD;
	    private string _code;
	    private string _name;
	    /// <summary>
	    /// A plain int with no unit conversion or range check in this class; PaidDuration and
	    /// CompareDuration are likewise plain ints.
	    /// </summary>
	    private int _duration;
	    private short _status;
	    private System.DateTime _validFrom;
	    private System.DateTime _validTo;
	    private System.Guid _productID;
	    private System.Guid _addTypeID;
	    private string _description;
	    private System.Guid _customerID;
	    /// <summary>
	    /// Text beside the matching Guid field; nothing here keeps the two in agreement.
	    /// </summary>
	    private string _customerCode;
	    private string _productCode;
	    private string _adTypeCode;
	    private System.Guid _userID;
	    private string _userCode;
	    private string _campaign;
	    private System.DateTime _modifiedTime;
	    private System.DateTime _approvedDate;
	    private bool _isAllowGolden;
	    private bool _isAllowPriority;
	    /// <summary>
	    /// The three compare fields hold a second code, name and duration beside the tape's own
	    /// values, and are set only through their properties.
	    /// </summary>
	    private string _compareCode;
	    private string _compareName;
	    private int _compareDuration;
	    private int _paidDuration;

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
		
		public int Duration
		{
			get { return _duration; }
			set { _duration = value; }
		}
		
		public short Status
		{
			get { return _status; }
			set { _status = value; }
		}
		
		public System.DateTime ValidFrom
		{
			get { return _validFrom; }
			set { _validFrom = value; }
		}
		
		public System.DateTime ValidTo
		{
			get { return _validTo; }
			set { _validTo = value; }
		}
		
		public System.Guid ProductID
		{
			get { return _productID; }
			set { _productID = value; }
		}
		
		public System.Guid AddTypeID
		{
			get { return _addTypeID; }
			set { _addTypeID = value; }
		}
		
		public string Description
		{
			get { return _description; }
			set { _description = value; }
		}
		
		public System.Guid CustomerID
		{
			get { return _customerID; }
			set { _customerID = value; }
		}
		
		public string CustomerCode
		{
			get { return _customerCode; }
			set { _customerCode = value; }
		}
		
		public string ProductCode
		{
			get { return _productCode; }
			set { _productCode = value; }
		}
		
		public string AdTypeCode
		{
			get { return _adTypeCode; }
			set { _adTypeCode = value; }
		}
		
		public System.Guid UserID
		{
			get { return _userID; }
			set { _userID = value; }
		}
		
		public string UserCode
		{
			get { return _userCode; }
			set { _userCode = value; }
		}
		
		public string Campaign
		{
			get { return _campaign; }
			set { _campaign = value; }
		}
		
		public System.DateTime ModifiedTime
		{
			get { return _modifiedTime; }
			set { _modifiedTime = value; }
		}
		
		public System.DateTime ApprovedDate
		{
			get { return _approvedDate; }
			set { _approvedDate = value; }
		}
		
		public bool IsAllowGolden
		{
			get { return _isAllowGolden; }
			set { _isAllowGolden = value; }
		}
		
		public bool IsAllowPriority
		{
			get { return _isAllowPriority; }
			set { _isAllowPriority = value; }
		}
		
		public string CompareCode
		{
			get { return _compareCode; }
			set { _compareCode = value; }
		}
		
		public string CompareName
		{
			get { return _compareName; }
			set { _compareName = value; }
		}
		
		public int CompareDuration
		{
			get { return _compareDuration; }
			set { _compareDuration = value; }
		}
		
		public int PaidDuration
		{
			get { return _paidDuration; }
			set { _paidDuration = value; }
		}
	
	

		public TapeDTO()
		{
			// DateTime.Now is local time, so a new instance reports its creation moment unless
			// ApprovedDate is overwritten.
			_approvedDate = System.DateTime.Now;
		}

        /// <summary>
        /// CustomerCode, ProductCode, AdTypeCode, UserCode, CompareCode, CompareName and
        /// CompareDuration are not copied and stay null or 0 in the new object. A null obj throws
        /// NullReferenceException.
        /// </summary>
        public TapeDTO(TapeDTO obj)
        {
            this._iD = obj._iD;
            this._code = obj._code;
            this._name = obj._name;
            this._duration = obj._duration;
            this._status = obj._status;
            this._validFrom = obj._validFrom;
            this._validTo = obj._validTo;
            this._productID = obj._productID;
            this._addTypeID = obj._addTypeID;
            this._description = obj._description;
            this._customerID = obj._customerID;
            this._userID = obj._userID;
            this._campaign = obj._campaign;
            this._modifiedTime = obj._modifiedTime;
            this._approvedDate = obj._approvedDate;
            this._isAllowGolden = obj._isAllowGolden;
            this._isAllowPriority = obj._isAllowPriority;
            this._paidDuration = obj._paidDuration;
        }

        /// <summary>
        /// The parameter order differs from the field order, with name after customerID. ID stays
        /// Guid.Empty, Campaign stays null, and ApprovedDate stays DateTime.MinValue.
        /// </summary>
        public TapeDTO(string code,int duration,short status,System.DateTime validFrom,System.DateTime validTo,System.Guid productID,System.Guid addTypeID,string description,System.Guid customerID,string name,System.Guid userID)
        {
            this._code = code;
            this._duration = duration;
            this._status = status;
            this._validFrom = validFrom;
            this._validTo = validTo;
            this._productID = productID;
            this._addTypeID = addTypeID;
            this._description = description;
		    this._customerID = customerID;
            this._name = name;
            this._userID = userID;
        }
	}
}
