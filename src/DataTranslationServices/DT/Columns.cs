/*
 * Enums that name the stored columns of each table by position: the DT classes cast a member to
 * int to pick its entry in their COLUMN_TYPES array and the same slot of a returned row, and pass
 * it to DTUtil.GetEnumName to build a WHERE clause with one @p0 parameter. Each enum ends with
 * All, whose value equals the column count; for example, ByMinutesColumns.All is 8, the length of
 * ByMinutesDT's type array. GetXByCol returns before indexing with All, since that index is past
 * the array. Reordering members shifts every index, so COLUMN_TYPES, the INSERT column lists and
 * the fixed OrgID slots must move with them.
 */
namespace ELVELIA.DataTranslationServices.DT
{
    // Row-index enums: (int)XColumns.Member indexes the string[] row that DARetrieve returns,
    // so member order is the table's column order; DTUtil.GetEnumName turns a member into the
    // bracketed SQL column name. All stands for every row and is not a column.

    #region Columns fixed by existing DT classes
    public enum AppUser_GroupColumns { ID, OrgID, AppUserID, GroupID, All }
    /// <summary>
    /// In this region OrgID is index 1 in every enum except CustomerColumns, so code that writes
    /// OrgID by position uses 1 here, not the last slot.
    /// </summary>
    public enum AuditColumns { ID, OrgID, Time, AccessedObject, ObjectID, Action, ResourceID, UserID, Description, All }
    public enum BlockGroupColumns { ID, OrgID, Name, Code, PrintedName, Status, Description, All }
    /// <summary>
    /// Order is a reserved word in T-SQL, so a WHERE clause on this member depends on the brackets
    /// that GetEnumName adds.
    /// </summary>
    public enum CUTSplitColumns { ID, OrgID, Name, Order, SubBlockID, Status, Duration, All }
    /// <summary>
    /// Unlike its neighbours, OrgID here is index 13, between ERPCode and Represent.
    /// </summary>
    public enum CustomerColumns { ID, Code, Name, PrintedName, Address, Kind, Status, Phone, Fax, TaxCode, Description, CustomerGroupID, ERPCode, OrgID, Represent, Position, All }
    public enum EmployeeColumns { ID, OrgID, Code, Name, Address, Phone, Description, All }
    public enum GroupColumns { ID, OrgID, Code, Name, Description, All }
    public enum JobCodeColumns { ID, OrgID, Code, Name, Description, All }
    public enum Org_AppUserColumns { ID, OrgID, AppUserID, All }
    public enum PlaylistColumns { ID, OrgID, FileName, OnAir, In, Out, Duration, Note, DatePlaylist, Note1, Note2, Note3, All }
    public enum PriceDetailColumns { ID, OrgID, Unit, PriceType, MinDur, MaxDur, Amount, AdType_PriceID, FromDate, ToDate, All }
    #endregion

    #region Columns fixed by the UnPack order of existing business rules
    /// <summary>
    /// OrgID is index 4, the last column before All.
    /// </summary>
    public enum AppendixColumns { ID, ContractID, ContractSectionID, Month, OrgID, All }
    /// <summary>
    /// Stored columns of BookScheduler (row indexes 0-21 of BookScheduler.UnPackFromStringArray).
    /// Its rows continue with joined values: 22 TapeCode, 23 ChanelCode, 24 ContractCode,
    /// 25 ContractSectionCode, 26 JobCodeCode, 27 ProductCode, 28 UserCode, 29 CustomerCode,
    /// 30 TapeDuration, which are not columns of the table and so have no member here.
    /// </summary>
    public enum BookSchedulerColumns { ID, TapeID, ChanelID, ContractID, ContractSectionID, Name, RegisterDate, ValidFrom, ValidToDate, GPRP, Status, Note, Code, JobCodeID, SpotCount, BookNumber, Adjusted, PrintedCNPS, UserID, CreateTime, ModifiedTime, GRPID, All }
    /// <summary>
    /// OrgID is index 16, the last column before All.
    /// </summary>
    public enum PromotionColumns { ID, Code, Name, ValidFrom, ValidTo, BlockID, CustomerID, Content, Style, Discount, Value, PriorityDiscount, AdStyle, ContractID, SectionID, ProgramID, OrgID, All }
    #endregion

    #region Columns following the DTO's property order (ID first, OrgID last)
    /// <summary>
    /// Although this enum is listed under OrgID last, its OrgID is index 1, so take the position
    /// from this list rather than assuming the last slot.
    /// </summary>
    public enum AppUserColumns { ID, OrgID, UserName, Password, ValidFromDate, ValidToDate, Status, Kind, EmployeeID, All }
    public enum PermissionColumns { ID, PermissionType, ResourceID, GroupID, AppUserID, ValidFrom, ValidTo, OrgID, All }
    public enum AdTypeColumns { ID, Code, Name, Discount, Description, Kind, Style, OrgID, All }
    public enum AdType_PriceColumns { ID, Name, Code, AdTypeID, PriceID, Description, OrgID, All }
    public enum AppendixDetailColumns { ID, AppendixID, TapeID, OrgID, All }
    public enum BlockColumns { ID, Code, Name, ChanelID, DaySessionID, BlockGroupID, PriceID, PriorityPolicyID, MaxBookDuration, ValidFrom, ValidTo, Status, Discount, Description, IsGolden, StartTime, EndTime, OrgID, All }
    public enum BlockNamesColumns { ID, BlockID, Name, StartDate, EndDate, StartTime, EndTime, Description, OrgID, All }
    /// <summary>
    /// ByMinutesDT.Insert overwrites values[7], which is OrgID, with DTParam.OrgIDOrCurrent.
    /// UpdateByID sets only indexes 1 to 6, so it leaves OrgID unchanged.
    /// </summary>
    public enum ByMinutesColumns { ID, Date, Timebands, Channel, Target, Market, Rtg, OrgID, All }
    /// <summary>
    /// ChanelDT types Status, LockSpot and LockDays (indexes 3, 5 and 6) as Int16. OrgID at 7 is
    /// the slot Insert fills through OrgIDOrCurrent.
    /// </summary>
    public enum ChanelColumns { ID, Code, Name, Status, Description, LockSpot, LockDays, OrgID, All }
    /// <summary>
    /// There are 16 stored columns, 0 to 15. ContractDT.Insert fills 15 (OrgID) through
    /// OrgIDOrCurrent, and CType at 14 is typed Boolean.
    /// </summary>
    public enum ContractColumns { ID, Code, Name, CustomerID, ContractTypeID, EmployeeID, BlockID, SignDate, ValidFrom, ValidTo, SignSource, Status, Content, Description, CType, OrgID, All }
    /// <summary>
    /// OrgID is index 31 and All is 32, so a matching type array needs 32 entries.
    /// </summary>
    public enum ContractSectionColumns { ID, Code, Name, ContractID, ContractTypeID, Status, ValidFrom, ValidTo, Value, ExcludeValue, Discount, Currency, IncomePolicy, InvoicePolicy, BookPolicy, PriorityPolicy, InvoiceDay, PaymentDay, MaxBookValue, MaxBookSpot, MaxPriorityValue, MaxPrioritySpot, Description, RequestRating, CPRP, MaxGRP, MaxPercent, BonusDiscount, PriorityDiscount, CType, Type, OrgID, All }
    public enum ContractTypeColumns { ID, Code, Name, ContractSectionID, Description, OrgID, All }
    /// <summary>
    /// OrgID at 4 is the slot CUTCopyDT.Insert fills through OrgIDOrCurrent; BlockID and SubBlockID
    /// at 1 and 2 are typed Guid.
    /// </summary>
    public enum CUTCopyColumns { ID, BlockID, SubBlockID, DisplayName, OrgID, All }
    public enum CustomerGroupColumns { ID, Code, Name, Status, Description, OrgID, All }
    public enum CutTimeSlotColumns { ID, SubBlockID, AirTime, ValidFrom, OrgID, All }
    public enum DailyScheduleColumns { ID, ChanelID, Date, Status, Description, OrgID, All }
    public enum DaySessionColumns { ID, Code, Name, StartTime, EndTime, Description, OrgID, All }
    /// <summary>
    /// Stored columns of ForecastGRP; the DTO's Program, Market, Target and User names are joined
    /// values, not columns, and have no member here.
    /// </summary>
    public enum ForecastGRPColumns { ID, FromDate, ToDate, ProgramID, MarketID, TargetID, UserID, Note, GRP, OrgID, All }
    /// <summary>
    /// OrgID is index 14, the last column before All.
    /// </summary>
    public enum GRPColumns { ID, ContractSectionID, TapeID, TargetID, MarketID, FromDate, ToDate, CPRP, GPRP, MaxGRP, MaxGRPPercent, RequestGRP, PurchaseGRP, Note, OrgID, All }
    public enum MarketColumns { ID, Name, Note, OrgID, All }
    /// <summary>
    /// There is no OrgID member; with four columns, All is 4.
    /// </summary>
    public enum OrgColumns { ID, Code, Name, Note, All }
    public enum PaidForReceiptColumns { ID, ReceiptID, Paid, PaidDate, Note, OrgID, All }
    public enum PaymentTermColumns { ID, SectionID, PaymentDate, Amount, Currency, OrgID, All }
    public enum PriceColumns { ID, Code, Name, Status, Description, OrgID, All }
    public enum PriorityPolicyColumns { ID, Code, Name, Status, Description, OrgID, All }
    public enum PriorityPolicyDetailColumns { ID, PriorityPolicyID, Code, Name, Description, OrgID, All }
    public enum ProductCategoryColumns { ID, Code, Name, Description, OrgID, All }
    public enum ProductColumns { ID, Code, Name, Description, ProductCategoryID, BrandName, OrgID, All }
    /// <summary>
    /// Mo to Su are indexes 5 to 11, one for each weekday.
    /// </summary>
    public enum ProgramColumns { ID, Name, BlockID, StartTime, EndTime, Mo, Tu, We, Th, Fr, Sa, Su, Description, OrgID, All }
    public enum QuotaColumns { ID, Code, Name, CustomerID, BlockID, StartTime, EndTime, GoldenPercent, GoldenSpot, PriorityPercent, PrioritySpot, Description, Status, Discount, GoldenPercentBL, PriorityPercentBL, OrgID, All }
    #endregion
}
