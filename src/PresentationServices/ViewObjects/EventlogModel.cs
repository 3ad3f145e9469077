
/*
 * Holds one event-log entry as plain properties: a broadcast time, a tape code and name, a
 * duration, a time split into hour, minute and second integers, start/end time text, and two
 * integer status values. Each property only reads or writes its private backing field, with no
 * validation or conversion.
 */
namespace ELVELIA.PresentationServices.ViewObjects
{
    public class EventlogModel
    {
        #region Properties

        /// <summary>
        /// The string fields stay null until they are set, and times and durations are kept as
        /// unparsed text.
        /// </summary>
        private string _broadcastTime;
        public string BroadcastTime
        {
            get { return _broadcastTime; }
            set { _broadcastTime = value; }
        }

        private string _tapeCode;
        public string TapeCode
        {
            get { return _tapeCode; }
            set { _tapeCode = value; }
        }

        private string _tapeName;
        public string TapeName
        {
            get { return _tapeName; }
            set { _tapeName = value; }
        }

        private string _dur;
        public string Dur
        {
            get { return _dur; }
            set { _dur = value; }
        }

        /// <summary>
        /// Any int is accepted here with no range check, and nothing keeps HTime, MTime and STime
        /// in step with BroadcastTime or StartEndTime, so callers must set them together.
        /// </summary>
        private int _hTime;
        public int HTime
        {
            get { return _hTime; }
            set { _hTime = value; }
        }

        private int _mTime;
        public int MTime
        {
            get { return _mTime; }
            set { _mTime = value; }
        }

        private int _sTime;
        public int STime
        {
            get { return _sTime; }
            set { _sTime = value; }
        }

        private string _Start_end_Time;
        public string StartEndTime
        {
            get { return _Start_end_Time; }
            set { _Start_end_Time = value; }
        }

        private int _flagOk;
        public int FlagOk
        {
            get { return _flagOk; }
            set { _flagOk = value; }
        }

        private int _broadcastStatus;
        public int BroadcastStatus
        {
            get { return _broadcastStatus; }
            set { _broadcastStatus = value; }
        }

        #endregion
    }
}
