namespace ELVELIA.PresentationServices.Forms
{
    /// <summary>
    /// Booking rules of the booking grids (DetailBookingFrm, BookSchedulerFrm).
    /// </summary>
    public static class BookRules
    {
        public static class Settings
        {
            /// <summary>
            /// Open the daily schedule of the day after a spot is booked with the keyboard.
            /// </summary>
            public static bool ShowDailySchedule = false;
        }
    }
}
