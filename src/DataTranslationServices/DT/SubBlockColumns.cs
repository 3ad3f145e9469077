/*
 * Names sub-block fields; the trailing All has value 15, one past OrgID.
 */
namespace ELVELIA.DataTranslationServices.DT
{
    public enum SubBlockColumns { ID, PrintedName, Name, BlockID, Order, MaxDuration, StartDate, EndDate, Status, StartTime, EndTime, PriceID, PriorityPolicyID, Description, OrgID, All }
}
