/*
 * Names the fields of a tape record, each valued by its declared position.
 */
namespace ELVELIA.DataTranslationServices.DT
{
    public enum TapeColumns
    {
        ID,
        Code,
        Duration,
        Status,
        ValidFrom,
        ValidTo,
        ProductID,
        AddTypeID,
        Description,
        CustomerID,
        Name,
        CustomerCode,
        ProductCode, 
        AdTypeCode,
        UserID,
        UserCode,
        Campaign,
        ModifiedTime,
        ApprovedDate,
        IsAllowGolden,
        IsAllowPriority,
        PaidDuration,
        OrgID,
        /// <summary>
        /// All comes last, so its value, 23, equals the count of members before it.
        /// </summary>
        All
    }
}
