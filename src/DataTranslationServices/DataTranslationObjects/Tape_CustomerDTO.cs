/*
 * Plain data holders derived from ObjectDTO, each storing private fields behind get/set properties
 * with no validation. Tape_CustomerDTO ties a tape to a customer over a from/to date range.
 * AdType_PriceDTO ties an ad type to a price, with a name, code and description. PlaylistDTO
 * carries one playlist entry whose timing values are kept as strings. The two paired types offer
 * copy and value constructors, and neither of them assigns ID, which is left for the caller to
 * set.
 */
using System;

namespace ELVELIA.DataTranslationServices.DataTranslationObjects
{
    /// <summary>
    /// Nothing here checks that FromDate is not later than ToDate, or that the Guids are non-empty.
    /// </summary>
    public class Tape_CustomerDTO : ObjectDTO
    {
        #region declare
        /// <summary>
        /// Stays Guid.Empty until set, including after the value constructor.
        /// </summary>
        private Guid _iD;
        private Guid _tapeID;
        private Guid _customerID;
        /// <summary>
        /// Like _toDate, this is DateTime.MinValue when the object comes from the parameterless
        /// constructor and is never assigned.
        /// </summary>
        private DateTime _fromDate;
        private DateTime _toDate;
        #endregion

        #region properties
        public Guid ID
        {
            get { return _iD; }
            set { _iD = value; }
        }
        public Guid TapeID
        {
            get { return _tapeID; }
            set { _tapeID = value; }
        }
        public Guid CustomerID
        {
            get { return _customerID; }
            set { _customerID = value; }
        }
        public DateTime FromDate
        {
            get { return _fromDate; }
            set { _fromDate = value; }
        }
        public DateTime ToDate
        {
            get { return _toDate; }
            set { _toDate = value; }
        }
        #endregion

        #region constructor
        public Tape_CustomerDTO()
            : base()
        {
        }

        /// <summary>
        /// Copies only the fields declared in this class, all of them Guid or DateTime values, so
        /// the copy shares no mutable state with obj. A null obj throws NullReferenceException.
        /// </summary>
        public Tape_CustomerDTO(Tape_CustomerDTO obj)
        {
            this._iD = obj._iD;
            this._tapeID = obj._tapeID;
            this._customerID = obj._customerID;
            this._fromDate = obj._fromDate;
            this._toDate = obj._toDate;
        }

        /// <summary>
        /// ID is not a parameter, so the new object keeps ID as Guid.Empty until a caller assigns
        /// one.
        /// </summary>
        public Tape_CustomerDTO(Guid tapeID, Guid customerID, DateTime fromDate, DateTime toDate)
        {
            this._tapeID = tapeID;
            this._customerID = customerID;
            this._fromDate = fromDate;
            this._toDate = toDate;
        }
        #endregion
    }

    /// <summary>
    /// No constructor is declared, so only the implicit parameterless one exists. Every string
    /// property stays null until set.
    /// </summary>
    public class PlaylistDTO : ObjectDTO
    {
        #region declare
        private Guid _iD;
        private string _fileName;
        private string _onAir;
        /// <summary>
        /// In, Out, OnAir and Duration are stored as raw text, and nothing here parses them or
        /// checks that they agree with each other.
        /// </summary>
        private string _in;
        private string _out;
        private string _duration;
        private string _note;
        /// <summary>
        /// DateTime.MinValue until assigned.
        /// </summary>
        private DateTime _datePlayList;
        private string _note1;
        private string _note2;
        private string _note3;
        #endregion

        #region properties
        public Guid ID
        {
            get { return _iD; }
            set { _iD = value; }
        }
        public string FileName
        {
            get { return _fileName; }
            set { _fileName = value; }
        }
        public string OnAir
        {
            get { return _onAir; }
            set { _onAir = value; }
        }
        public string In
        {
            get { return _in; }
            set { _in = value; }
        }
        public string Out
        {
            get { return _out; }
            set { _out = value; }
        }
        public string Duration
        {
            get { return _duration; }
            set { _duration = value; }
        }
        public string Note
        {
            get { return _note; }
            set { _note = value; }
        }
        public DateTime DatePlayList
        {
            get { return _datePlayList; }
            set { _datePlayList = value; }
        }
        public string Note1
        {
            get { return _note1; }
            set { _note1 = value; }
        }
        public string Note2
        {
            get { return _note2; }
            set { _note2 = value; }
        }
        public string Note3
        {
            get { return _note3; }
            set { _note3 = value; }
        }
        #endregion
    }

    public class AdType_PriceDTO : ObjectDTO
    {
        #region declare
        private Guid _iD;
        private string _name;
        private string _code;
        private Guid _adTypeID;
        private Guid _priceID;
        private string _description;
        #endregion

        #region properties
        public Guid ID
        {
            get { return _iD; }
            set { _iD = value; }
        }
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }
        public Guid AdTypeID
        {
            get { return _adTypeID; }
            set { _adTypeID = value; }
        }
        public Guid PriceID
        {
            get { return _priceID; }
            set { _priceID = value; }
        }
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
        #endregion

        #region constructor
        public AdType_PriceDTO()
            : base()
        {
        }

        /// <summary>
        /// String fields are copied by reference, which is harmless because strings are immutable.
        /// The Guid fields are copied by value, and a null obj throws NullReferenceException.
        /// </summary>
        public AdType_PriceDTO(AdType_PriceDTO obj)
        {
            this._iD = obj._iD;
            this._name = obj._name;
            this._code = obj._code;
            this._adTypeID = obj._adTypeID;
            this._priceID = obj._priceID;
            this._description = obj._description;
        }

        /// <summary>
        /// Like the Tape_CustomerDTO value constructor, this leaves ID as Guid.Empty. Null strings
        /// are stored as given.
        /// </summary>
        public AdType_PriceDTO(string name, string code, Guid adTypeID, Guid priceID, string description)
        {
            this._name = name;
            this._code = code;
            this._adTypeID = adTypeID;
            this._priceID = priceID;
            this._description = description;
        }
        #endregion
    }
}
