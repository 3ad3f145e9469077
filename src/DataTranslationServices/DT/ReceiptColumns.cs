/*
 * Enumerations that name the fields of receipts, receipt details, spots, resources, slots,
 * targets, section prices, tape-customer links and rules, plus the columns of booking cut sheets
 * and event logs. Members take integer values 0, 1, 2 and so on in the order declared. Where a
 * trailing All member exists, its value equals the number of fields before it: for example,
 * ReceiptColumns.All is 11 after ID (0) through OrgID (10), and SpotColumns.All is 20.
 */
using System;

namespace ELVELIA.DataTranslationServices.DT
{
    public enum ReceiptColumns { ID, ContractID, Code, SubCode, Date, Amount, ForBook, ForPriority, PaymentType, Description, OrgID, All }
    public enum ReceiptDetailColumns { ID, ReceiptID, TermID, Amount, OrgID, All }
    public enum BookingCUTColumns { DaySessionName, PrintedName, SubBlockName, SpotNumber }
    public enum EventlogColumns { Date, BroadcastTime, TapeCode, Product, TapeName, Duration }
    public enum SpotColumns { ID,BookScheudlerID, SlotID, BookDate, Position, Ord, Note, Amount, PriorityAmount, IsBroadcast, Status, ScheduleTime, BroadcastTime, Policty, Priority, Pending, GPRP, CUTSplitID, AirTime, OrgID, All }
    public enum ResourceColumns { ID, Code, Name, Description, Type, OrgID, All }
    public enum SlotColumns { ID, SubBlockID, PriceID, PriorityPolicyID, WeekDay, StartDate, EndDate, IssueDate, Description, ProgramID, OrgID, All }
    public enum TargetColumns { ID, Name, Note, OrgID, All }
    public enum SectionPriceColumns { ID, SectionID, BlockID, PriceID, Note, OrgID, All }
    public enum Tape_CustomerColumns { ID, TapeID, CustomerID, FromDate, ToDate, OrgID, All }
    public enum RuleColumns { ID, Name, Conditional, ValidFrom, ValidTo, Group, Note, OrgID, All }
}
