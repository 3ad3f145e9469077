/*
 * Carries one booking row between the data layer and the screens as plain auto-properties with no
 * checks or logic. The parameterless constructor leaves every Guid at Guid.Empty, every DateTime
 * at DateTime.MinValue, numbers at zero, Adjusted and PrintedCNPS at false and strings at null
 * until they are set.
 */
using System;

namespace ELVELIA.DataTranslationServices.DataTranslationObjects
{
    /// <summary>
    /// A booking of a tape on a channel for a contract section. ID to GRPID are the stored columns; the
    /// *Code fields and TapeDuration are read-only values joined from other tables.
    /// </summary>
    public class BookSchedulerDTO : ObjectDTO
    {
        #region Properties
        public Guid ID { get; set; }
        public Guid TapeID { get; set; }
        public Guid ChanelID { get; set; }
        public Guid ContractID { get; set; }
        public Guid ContractSectionID { get; set; }
        public string Name { get; set; }
        public DateTime RegisterDate { get; set; }
        public DateTime ValidFrom { get; set; }
        public DateTime ValidToDate { get; set; }
        public int GPRP { get; set; }
        public short Status { get; set; }
        public string Note { get; set; }
        public string Code { get; set; }
        public Guid JobCodeID { get; set; }
        public int SpotCount { get; set; }
        /// <summary>
        /// BookNumber is decimal while SpotCount is int, so a fractional count fits only in
        /// BookNumber.
        /// </summary>
        public decimal BookNumber { get; set; }
        public bool Adjusted { get; set; }
        public bool PrintedCNPS { get; set; }
        public Guid UserID { get; set; }
        public DateTime CreateTime { get; set; }
        public DateTime ModifiedTime { get; set; }
        public Guid GRPID { get; set; }
        /// <summary>
        /// Nothing in this class fills the joined fields, so a booking built in code keeps them
        /// null, and TapeDuration zero, until it is read back.
        /// </summary>
        public string TapeCode { get; set; }
        public string ChanelCode { get; set; }
        public string ContractCode { get; set; }
        public string ContractSectionCode { get; set; }
        public string JobCodeCode { get; set; }
        public string ProductCode { get; set; }
        public string UserCode { get; set; }
        public string CustomerCode { get; set; }
        public int TapeDuration { get; set; }
        #endregion

        public BookSchedulerDTO()
        {
        }
    }
}
