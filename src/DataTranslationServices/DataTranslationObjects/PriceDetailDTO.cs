/*
 * Carries one price detail row as an ObjectDTO: an ID, a unit, a price type, a duration range, an
 * amount, a link GUID and a date range. Each is a plain property with no validation. MinDur and
 * MaxDur are stored as given, so nothing here keeps MinDur at or below MaxDur.
 */
using System;

using DataTranslationServices;

namespace ELVELIA.DataTranslationServices.DataTranslationObjects
{
    public class PriceDetailDTO : ObjectDTO
    {
        private Guid _iD;
        private int _unit;
        private short _priceType;
        private int _minDur;
        private int _maxDur;
        /// <summary>
        /// Amount is decimal, although the value constructor takes an int.
        /// </summary>
        private decimal _amount;
        private Guid _adType_PriceID;
        private DateTime _fromDate;
        private DateTime _toDate;

        public Guid ID
        {
            get { return _iD; }
            set { _iD = value; }
        }

        public int Unit
        {
            get { return _unit; }
            set { _unit = value; }
        }

        public short PriceType
        {
            get { return _priceType; }
            set { _priceType = value; }
        }

        public int MinDur
        {
            get { return _minDur; }
            set { _minDur = value; }
        }

        public int MaxDur
        {
            get { return _maxDur; }
            set { _maxDur = value; }
        }

        public decimal Amount
        {
            get { return _amount; }
            set { _amount = value; }
        }

        public Guid AdType_PriceID
        {
            get { return _adType_PriceID; }
            set { _adType_PriceID = value; }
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

        public PriceDetailDTO()
        {

        }

        public PriceDetailDTO(PriceDetailDTO obj)
        {
            _iD = obj._iD;
            _unit = obj._unit;
            _priceType = obj._priceType;
            _minDur = obj._minDur;
            _maxDur = obj._maxDur;
            _amount = obj._amount;
            _adType_PriceID = obj._adType_PriceID;
        }
        /// <summary>
        /// ID, FromDate and ToDate are not parameters, so they keep Guid.Empty and
        /// DateTime.MinValue. The int amount widens to the decimal field, e.g. 150 becomes 150m.
        /// </summary>
        public PriceDetailDTO(int unit,short priceType,int  minDur,int maxDur,int amount,Guid  adType_PriceID)
        {            
            _unit = unit;
            _priceType = priceType;
            _minDur = minDur;
            _maxDur = maxDur;
            _amount = amount;
            _adType_PriceID = adType_PriceID;
        }
    }
}
