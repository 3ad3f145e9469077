/*
 * Runs two read-only queries over the booking tables and returns the rows as string arrays. Each
 * query joins block names through blocks, sub-blocks, slots, spots and book schedulers to tapes
 * and products, and keeps only spots whose status is 0, 1 or 4. FindInBooks finds bookings of one
 * tape code on one date near a given time. GetBooks lists all bookings between two dates. Inputs
 * are escaped through DBVar.EscByVarType before being formatted into the SQL.
 */
using System;
using System.Linq;
using DataAccessServices;

namespace ELVELIA.DataTranslationServices.DT
{
    class EventlogDT
    {
        static DBAccess _dBProvider = DBAccess.CreateInstance();

        /// <summary>
        /// time is escaped as a string and compared as text with CONVERT style 14 output, hh:mi:ss
        /// in eight characters, so it needs that form, e.g. "15:05:00". Subtracting or adding the
        /// 2000-01-01 00:00:05 value shifts the time of day by five seconds, and only the time of
        /// day survives the CONVERT. The match window is therefore the block's time range widened
        /// by five seconds at each end. date is parsed in the current culture and must equal
        /// sp.BookDate.
        /// </summary>
        public static bool FindInBooks(string tapeCode, string date, string time, out string[][] table)
        {
            string dataTransStatement =
            string.Format(@"
                select sp.BookDate, CONVERT(nvarchar(5), bn.StartTime, 14) + ' - ' + CONVERT(nvarchar(5), bn.EndTime, 14)
                    ,t.Code, pd.Name, t.Name, t.Duration
                    from BlockNames bn inner join Block bl on bn.BlockID = bl.ID
                    inner join SubBlock sb on sb.BlockID = bl.ID
                    inner join Slot sl on sl.SubBlockID = sb.ID
                    inner join Spot sp on sp.SlotID = sl.ID
                    inner join BookScheduler bs on sp.BookScheudlerID = bs.ID
                    inner join Tape t on t.ID = bs.TapeID
                    inner join Product pd on t.ProductID = pd.ID
                    where sp.Status in (0, 1, 4) 
	                    and t.Code = {0}
	                    and {1} between
                    CONVERT(nvarchar(8), bn.StartTime - '2000-01-01 00:00:05.000', 14) and CONVERT(nvarchar(8), bn.EndTime + '2000-01-01 00:00:05.000', 14)
	                    and {2} = sp.BookDate
                    ", DBVar.EscByVarType(tapeCode, DBVar.Type.DBString),
                        DBVar.EscByVarType(time, DBVar.Type.DBString),
                        DBVar.EscByVarType(date, DBVar.Type.DBDateTime));

            return _dBProvider.DARetrieve(dataTransStatement, out table);
        }

        /// <summary>
        /// BETWEEN includes both ends, and both dates are parsed in the current culture, so
        /// unreadable text throws before any query runs. BroadcastTime is the alias defined in the
        /// SELECT list and is also used for ordering.
        /// </summary>
        public static bool GetBooks(string from, string to, out string[][] table)
        {
            string dataTransStatement =
            string.Format(@"
                select sp.BookDate, CONVERT(nvarchar(5), bn.StartTime, 14) + ' - ' + CONVERT(nvarchar(5), bn.EndTime, 14) as BroadcastTime
                    ,t.Code, pd.Name, t.Name, t.Duration
                    from BlockNames bn inner join Block bl on bn.BlockID = bl.ID
                    inner join SubBlock sb on sb.BlockID = bl.ID
                    inner join Slot sl on sl.SubBlockID = sb.ID
                    inner join Spot sp on sp.SlotID = sl.ID
                    inner join BookScheduler bs on sp.BookScheudlerID = bs.ID
                    inner join Tape t on t.ID = bs.TapeID
                    inner join Product pd on t.ProductID = pd.ID
                    where sp.Status in (0, 1, 4) 
	                    and sp.BookDate between {0} and {1}
                    order by sp.BookDate, BroadcastTime, sb.[Order], sp.Ord
                    ", DBVar.EscByVarType(from, DBVar.Type.DBDateTime),
                        DBVar.EscByVarType(to, DBVar.Type.DBDateTime));

            return _dBProvider.DARetrieve(dataTransStatement, out table);
        }
    }
}
