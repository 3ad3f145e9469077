namespace ELVELIA.BusinessServices.UCController
{
    /// <summary>
    /// Booking state shared with the booking grid.
    /// </summary>
    public class UCBookCtrl
    {
        /// <summary>
        /// Number of spots of the booking cell written last; the booking controller sets it when it
        /// saves a spot and DetailBookingFrm writes it into the row's "SpotNumber" cell.
        /// </summary>
        public static int GetSpotNumber { get; set; }
    }
}
