/*
 * Holds one payment term as five fields behind plain get/set properties, with a default, a copy
 * and a partial constructor.
 */
using System;

namespace ELVELIA.DataTranslationServices.DataTranslationObjects
{
    public class PaymentTermDTO : ObjectDTO
    {
        private Guid _iD;

        private Guid _sectionID;

        private DateTime _paymentDate;

        private decimal _amount;

        private int _currency;

        public Guid ID { get { return _iD; } set { _iD = value; } }

        public Guid SectionID { get { return _sectionID; } set { _sectionID = value; } }

        public DateTime PaymentDate { get { return _paymentDate; } set { _paymentDate = value; } }

        public decimal Amount { get { return _amount; } set { _amount = value; } }

        /// <summary>
        /// Currency is a plain integer; this class gives it no further meaning.
        /// </summary>
        public int Currency { get { return _currency; } set { _currency = value; } }

        /// <summary>
        /// Default
        /// </summary>
        public PaymentTermDTO()
        {
        }

        /// <summary>
        /// Copy
        /// </summary>
        public PaymentTermDTO(PaymentTermDTO obj)
        {
            // All fields are value types, so the new object does not share state with obj; a null
            // obj throws NullReferenceException.
            _iD = obj._iD;
            _sectionID = obj._sectionID;
            _paymentDate = obj._paymentDate;
            _amount = obj._amount;
            _currency = obj._currency;
        }

        /// <summary>
        /// Partial
        /// </summary>
        public PaymentTermDTO(Guid sectionID, DateTime paymentDate, decimal amount, int currency)
        {
            // ID is not assigned here and stays Guid.Empty until set through the ID property.
            _sectionID = sectionID;
            _paymentDate = paymentDate;
            _amount = amount;
            _currency = currency;
        }
    }
}
