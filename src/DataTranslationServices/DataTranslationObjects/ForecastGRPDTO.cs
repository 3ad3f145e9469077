/*
 * Holds one forecast record for a date range, keyed by program, market, target and user IDs, with
 * a matching name text for each, a note and a decimal GRP value. The default constructor gives
 * each instance a new random ID. The copy constructor copies all thirteen fields. The value
 * constructor fills the IDs, dates and note only.
 */
namespace ELVELIA.DataTranslationServices.DataTranslationObjects
{
    public class ForecastGRPDTO : ObjectDTO
    {
	    private System.Guid _iD;
	    private System.DateTime _fromDate;
	    private System.DateTime _toDate;
	    private System.Guid _programID;
	    private string _program;
	    private System.Guid _marketID;
	    private string _market;
	    private System.Guid _targetID;
	    private string _target;
	    private System.Guid _userID;
	    private string _user;
	    private string _note;
	    /// <summary>
	    /// A decimal, so the value keeps exact digits when it passes through DBVar's decimal
	    /// handling.
	    /// </summary>
	    private decimal _gRP;
		
		public System.Guid ID
		{
			get { return _iD; }
			set { _iD = value; }
		}
		
		public System.DateTime FromDate
		{
			get { return _fromDate; }
			set { _fromDate = value; }
		}
		
		public System.DateTime ToDate
		{
			get { return _toDate; }
			set { _toDate = value; }
		}
		
		public System.Guid ProgramID
		{
			get { return _programID; }
			set { _programID = value; }
		}
		
		public string Program
		{
			get { return _program; }
			set { _program = value; }
		}
		
		public System.Guid MarketID
		{
			get { return _marketID; }
			set { _marketID = value; }
		}
		
		public string Market
		{
			get { return _market; }
			set { _market = value; }
		}
		
		public System.Guid TargetID
		{
			get { return _targetID; }
			set { _targetID = value; }
		}
		
		public string Target
		{
			get { return _target; }
			set { _target = value; }
		}
		
		public System.Guid UserID
		{
			get { return _userID; }
			set { _userID = value; }
		}
		
		public string User
		{
			get { return _user; }
			set { _user = value; }
		}
		
		public string Note
		{
			get { return _note; }
			set { _note = value; }
		}
		
		public decimal GRP
		{
			get { return _gRP; }
			set { _gRP = value; }
		}
		

		/// <summary>
		/// Guid.NewGuid is assigned, so two instances from this constructor never share the empty
		/// ID.
		/// </summary>
		public ForecastGRPDTO()
		{
            this.ID = System.Guid.NewGuid();
		}

        /// <summary>
        /// A null obj throws NullReferenceException; the ID is copied too, so the copy refers to
        /// the same record.
        /// </summary>
        public ForecastGRPDTO(ForecastGRPDTO obj)
        {
            this._iD = obj._iD;
            this._fromDate = obj._fromDate;
            this._toDate = obj._toDate;
            this._programID = obj._programID;
            this._program = obj._program;
            this._marketID = obj._marketID;
            this._market = obj._market;
            this._targetID = obj._targetID;
            this._target = obj._target;
            this._userID = obj._userID;
            this._user = obj._user;
            this._note = obj._note;
            this._gRP = obj._gRP;
        }

        /// <summary>
        /// This constructor does not call the default one. ID therefore stays Guid.Empty, GRP stays
        /// 0, and Program, Market, Target and User stay null until they are set.
        /// </summary>
        public ForecastGRPDTO(System.DateTime fromDate,System.DateTime toDate,System.Guid programID,System.Guid marketID,System.Guid targetID,System.Guid userID,string note)
        {
            this._fromDate = fromDate;
            this._toDate = toDate;
            this._programID = programID;
            this._marketID = marketID;
            this._targetID = targetID;
            this._userID = userID;
		    this._note = note;
        }
	}
}
