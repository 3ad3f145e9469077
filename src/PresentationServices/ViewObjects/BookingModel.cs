/*
 * Holds four display strings for one booking: day session name, printed name, sub-block name and
 * spot number. Each is a plain property over its own private field.
 */
namespace ELVELIA.PresentationServices.ViewObjects
{
    /// <summary>
    /// Derives from no base class and has no ID or DTO conversion, unlike the ObjectModel view
    /// models.
    /// </summary>
    public class BookingModel
    {
        #region private --> declaration

        private string _daySessionName;
        private string _printedName;
        private string _subBlockName;
        private string _spotNumber;

        #endregion

        #region public --> declaration

        public string DaySessionName
        {
            get { return _daySessionName; }
            set { _daySessionName = value; }
        }

        public string PrintedName
        {
            get { return _printedName; }
            set { _printedName = value; }
        }

        public string SubBlockName
        {
            get { return _subBlockName; }
            set { _subBlockName = value; }
        }

        public string SpotNumber
        {
            get { return _spotNumber; }
            set { _spotNumber = value; }
        }

        #endregion

        #region public --> constructor

        /// <summary>
        /// Sets nothing, so every property starts as null until it is assigned.
        /// </summary>
        public BookingModel()
        {
        }

        #endregion

    }
}
