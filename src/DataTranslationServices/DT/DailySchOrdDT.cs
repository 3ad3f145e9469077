/*
 * Builds the SQL for one channel's daily schedule of booked spots and runs it through a single
 * shared DBAccess. Each method returns DARetrieve's success flag and hands back its rows as a
 * jagged string array. The channel, date and style values are passed through DBVar.EscByVarType
 * and formatted into the query text, not bound as parameters. Both queries keep only blocks with
 * B_Status 2 and spots with SP_Status 0, 1 or 4 on the given book date. They differ only in how
 * they filter on the tape's AT_Style.
 */
using System;
using System.Linq;
using ELVELIA;
using ELVELIA.DataTranslationServices.DataTranslationObjects;
using DataAccessServices;
namespace ELVELIA.DataTranslationServices.DT
{
    internal class DailySchOrdDT
    {
        #region declare
        private const String TABLE_NAME = "[DaySession]";

        /// <summary>
        /// Created once when the type is first used and shared by both static methods, so every
        /// call goes through this one provider instance.
        /// </summary>
        private static DBAccess _dBProvider = DBAccess.CreateInstance();
        #endregion

        /// <summary>
        /// Matches chanel against Chanel.Code, escaped as a string, and date exactly against
        /// SP_BookDate, escaped as a datetime. It keeps every ad style except 1, 2 and 3, which are
        /// the ones GetDailySchPopupType can select one at a time.
        /// </summary>
        public static bool GetDailySch(string chanel, string date, out String[][] table)
        {
            // A block row joins only when the book date falls inside its BN_StartDate..BN_EndDate
            // range. The Program join maps S_WeekDay 0 to Su and 1 to 6 to Mo through Sa, and
            // pg.Name is null when no program covers that weekday and date. [Time] is the cut
            // slot's AirTime when the spot has one. Otherwise it is the block window: CONVERT
            // style 14 gives hh:mi:ss:mmm, and varchar(5) keeps hh:mi, so 06:30 to 07:00 becomes
            // "06:30-07:00". These zero-padded values sort as text in clock order. Within one
            // [Time], rows are ordered by cut split order, then spot order, then tape code.
            String query =
                String.Format(@"
                select bl.BN_StartTime, bl.BN_EndTime, pr.Name, t.T_Campaign, 
            t.AT_Name, pc.Name, ds.Code as [DaySession], bl.B_Code as [Block], bl.SB_Name as [SubBlock], c.C_Code as [Contract], 
	                c.CS_Code as [Section],
	                b.BS_Code as [Book], b.SP_ID as [SpotID], 
	                b.SP_Pending as [Pending], b.SP_Position as [Position], 
	                b.SP_IsBroadcast as [IsBroadcast], b.SP_Note as [SpotNote], b.SP_ScheduleTime as [ScheduleTime],
	                b.SP_BroadcastTime as [BroadcastTime], t.T_Duration as [Duration], b.SP_Ord as [SpotOrd], 
	                t.T_Code as [TapeCode], b.BS_Note as [BookNote], bl.BN_Name, 
                    b.SP_GrossAmount, b.SP_GrossPriorityAmount, b.S_ID,
                    t.AT_Style, t.T_Name, pg.Name, CUTSplit.Name, bl.SB_ID, CUTSplit.ID, CUTSplit.[Order], 
                    case when ct.AirTime is not null then ct.AirTime 
                            else CONVERT(varchar(5), bl.BN_StartTime, 14) + '-' + CONVERT(varchar(5), bl.BN_EndTime, 14) end AS [Time],
                    c.Cus_Code
                    --CONVERT(varchar(5), bl.BN_StartTime, 14) + '-' + CONVERT(varchar(5), bl.BN_EndTime, 14) AS [Time]
                from vwBooking b inner join vwContract c 
                on b.BS_ContractSectionID = c.CS_ID inner join vwTape t on b.BS_TapeID = t.T_ID
                inner join vwBlock bl on b.S_SubBlockID = bl.SB_ID and b.SP_BookDate between bl.BN_StartDate and bl.BN_EndDate
                inner join DaySession ds on bl.B_DaySessionID = ds.ID
                inner join Chanel ch on b.BS_ChanelID = ch.ID
                inner join Product pr on t.P_ID = pr.ID inner join ProductCategory pc on pr.ProductCategoryID = pc.ID
                left join Program pg on pg.BlockID = bl.b_ID and 
								((b.S_WeekDay = 1 and pg.Mo = 1) or 
								(b.S_WeekDay = 2 and pg.Tu = 1) or 
								(b.S_WeekDay = 3 and pg.We = 1) or 
								(b.S_WeekDay = 4 and pg.Th = 1) or 
								(b.S_WeekDay = 5 and pg.Fr = 1) or 
								(b.S_WeekDay = 6 and pg.Sa = 1) or 
								(b.S_WeekDay = 0 and pg.Su = 1)) and b.SP_BookDate between pg.StartTime and pg.EndTime
                inner join Spot sp on sp.ID = b.SP_ID
                    left join CUTSplit on CUTSplit.ID = sp.CUTSplitID

                left join CutTimeSlot ct on sp.AirTime = ct.ID

                where bl.B_Status = 2 and b.SP_Status in (0, 1, 4) and ch.Code = {0} and b.SP_BookDate = {1}  AND t.AT_Style not in (1, 2, 3) 
                --where bl.B_Status = 2 and ch.Code = {0} and b.SP_BookDate = {1}
                --order by len(bl.SB_Name), bl.SB_Name, bl.BN_StartTime, [Time], bl.BN_Name, bl.SB_Order, CUTSplit.[Order], b.SP_Ord, t.T_Code
                 order by [Time], CUTSplit.[Order], b.SP_Ord, t.T_Code",
                DBVar.EscByVarType(chanel, DBVar.Type.DBString), DBVar.EscByVarType(date, DBVar.Type.DBDateTime));
            // Both the bool result and the rows come straight from DARetrieve, with no further
            // processing here.
            return _dBProvider.DARetrieve(query, out table);
        }
        /// <summary>
        /// Returns only spots whose tape has AT_Style equal to style. The value is escaped as
        /// DBInt, so it is expected to hold an integer, and styles 1 to 3 excluded by GetDailySch
        /// can be fetched here.
        /// </summary>
        public static bool GetDailySchPopupType(string chanel, string date, string style, out String[][] table)
        {
            // This select list differs from GetDailySch. CUTSplit.[Order] comes before
            // CUTSplit.ID. The AirTime expression has no alias and is followed by Cus_Code. [Time]
            // is always the block window, so rows sort by block and not by cut slot. CutTimeSlot
            // feeds only the unaliased column. Rows with different column layouts should not be handled by shared
            // index code.
            String query =
                String.Format(@"
                select bl.BN_StartTime, bl.BN_EndTime, pr.Name, t.T_Campaign, 
            t.AT_Name, pc.Name, ds.Code as [DaySession], bl.B_Code as [Block], bl.SB_Name as [SubBlock], c.C_Code as [Contract], 
	                c.CS_Code as [Section],
	                b.BS_Code as [Book], b.SP_ID as [SpotID], 
	                b.SP_Pending as [Pending], b.SP_Position as [Position], 
	                b.SP_IsBroadcast as [IsBroadcast], b.SP_Note as [SpotNote], b.SP_ScheduleTime as [ScheduleTime],
	                b.SP_BroadcastTime as [BroadcastTime], t.T_Duration as [Duration], b.SP_Ord as [SpotOrd], 
	                t.T_Code as [TapeCode], b.BS_Note as [BookNote], bl.BN_Name, 
                    b.SP_GrossAmount, b.SP_GrossPriorityAmount, b.S_ID,
                    t.AT_Style, t.T_Name, pg.Name, CUTSplit.Name, bl.SB_ID, CUTSplit.[Order], CUTSplit.ID, 
                    case when ct.AirTime is not null then ct.AirTime 
                            else CONVERT(varchar(5), bl.BN_StartTime, 14) + '-' + CONVERT(varchar(5), bl.BN_EndTime, 14) end,
                    c.Cus_Code,
                    CONVERT(varchar(5), bl.BN_StartTime, 14) + '-' + CONVERT(varchar(5), bl.BN_EndTime, 14) AS [Time]
                from vwBooking b inner join vwContract c 
                on b.BS_ContractSectionID = c.CS_ID inner join vwTape t on b.BS_TapeID = t.T_ID
                inner join vwBlock bl on b.S_SubBlockID = bl.SB_ID and b.SP_BookDate between bl.BN_StartDate and bl.BN_EndDate
                inner join DaySession ds on bl.B_DaySessionID = ds.ID
                inner join Chanel ch on b.BS_ChanelID = ch.ID
                inner join Product pr on t.P_ID = pr.ID inner join ProductCategory pc on pr.ProductCategoryID = pc.ID
                left join Program pg on pg.BlockID = bl.b_ID and 
								((b.S_WeekDay = 1 and pg.Mo = 1) or 
								(b.S_WeekDay = 2 and pg.Tu = 1) or 
								(b.S_WeekDay = 3 and pg.We = 1) or 
								(b.S_WeekDay = 4 and pg.Th = 1) or 
								(b.S_WeekDay = 5 and pg.Fr = 1) or 
								(b.S_WeekDay = 6 and pg.Sa = 1) or 
								(b.S_WeekDay = 0 and pg.Su = 1)) and b.SP_BookDate between pg.StartTime and pg.EndTime
                inner join Spot sp on sp.ID = b.SP_ID
                    left join CUTSplit on CUTSplit.ID = sp.CUTSplitID
                    left join CutTimeSlot ct on sp.AirTime = ct.ID

                where bl.B_Status = 2 and b.SP_Status in (0, 1, 4) and ch.Code = {0} and b.SP_BookDate = {1} and t.AT_Style = {2}
                --where bl.B_Status = 2 and ch.Code = {0} and b.SP_BookDate = {1} and t.AT_Style = {2}
                --order by len(bl.SB_Name), bl.SB_Name, bl.BN_StartTime, [Time], bl.BN_Name, bl.SB_Order, CUTSplit.[Order], b.SP_Ord, t.T_Code
                order by [Time], CUTSplit.[Order], b.SP_Ord, t.T_Code",
                DBVar.EscByVarType(chanel, DBVar.Type.DBString), DBVar.EscByVarType(date, DBVar.Type.DBDateTime), DBVar.EscByVarType(style, DBVar.Type.DBInt));
            // Same pass-through of DARetrieve's result as GetDailySch.
            return _dBProvider.DARetrieve(query, out table);
        }
    }
}
