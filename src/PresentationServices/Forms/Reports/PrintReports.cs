using System;
using System.Data;
using DataAccessServices;

namespace ELVELIA.PresentationServices.Forms.Reports
{
    /// <summary>
    /// Data of the daily schedule prints (lịch phát ngày, phiếu hủy lịch phát sóng). adStyle: 0 ads
    /// (AdType.Style 0), 1 promotional spots (every other style), -1 all.
    /// </summary>
    public static class PrintReports
    {
        private const string DAILY_SELECT = @"select bk.SP_BookDate as BookDate, ch.Code as ChanelCode, ch.Name as ChanelName,
                    bl.BN_BroadcastTime as BroadcastTime, bl.BN_Name as BlockName, bl.B_Code as BlockCode, bl.SB_Name as SubBlockName,
                    bl.SB_PrintedName as SubBlockPrintedName, bl.SB_Order, bk.SP_Ord as SpotOrd, bk.SP_Position as Position,
                    t.T_Code, t.T_Name, t.T_Duration, t.P_Name, t.AT_Name, t.AT_Style, bk.BS_Code, bk.BS_Note, bk.SP_Note,
                    bk.SP_IsBroadcast, bk.SP_Pending
                from vwBooking bk inner join vwTape t on bk.BS_TapeID = t.T_ID
                    inner join vwBlock bl on bk.S_SubBlockID = bl.SB_ID and bk.SP_BookDate between bl.BN_StartDate and bl.BN_EndDate
                    inner join Chanel ch on bk.BS_ChanelID = ch.ID
                where bk.SP_Status in (0, 1, 4)
                    and (@p0 = -1 or (@p0 = 0 and t.AT_Style = 0) or (@p0 = 1 and t.AT_Style <> 0))
                    and (@p1 = 0 or (bk.SP_BookDate >= @p2 and bk.SP_BookDate < @p3)) ";

        /// <summary>Lịch phát ngày - Đài: the day's spots of the channel (all channels for an empty code) in running order.</summary>
        public static DataSet GetLichphatngay(DateTime date, int adStyle, string chanel)
        {
            string sql = DAILY_SELECT + @"and (@p4 = '' or ch.Code = @p4)
                order by ch.Code, bl.BN_StartTime, bl.BN_BroadcastTime, bl.SB_Order, bk.SP_Ord, bk.SP_Position";
            return Run(sql, date, adStyle, chanel);
        }

        /// <summary>
        /// Lịch phát ngày: as GetLichphatngay; code is a channel or a booking code (empty: all), and
        /// DateTime.MinValue takes every date.
        /// </summary>
        public static DataSet GetLichphatngay2(DateTime date, int adStyle, string code)
        {
            string sql = DAILY_SELECT + @"and (@p4 = '' or ch.Code = @p4 or bk.BS_Code = @p4)
                order by bk.SP_BookDate, ch.Code, bl.BN_StartTime, bl.BN_BroadcastTime, bl.SB_Order, bk.SP_Ord, bk.SP_Position";
            return Run(sql, date, adStyle, code);
        }

        private static DataSet Run(string sql, DateTime date, int adStyle, string code)
        {
            bool allDates = date == DateTime.MinValue;
            DBAccess access = DBAccess.CreateInstance();
            DataSet ds;
            access.ExecuteQuery(sql, out ds, adStyle, allDates ? 0 : 1, date.Date, allDates ? date : date.Date.AddDays(1), code ?? "");
            return ds;
        }

        /// <summary>Phiếu hủy lịch phát sóng of one day: the cancelled spots (Status = 2).</summary>
        public static DataSet GetPhieuHuyLichPhatSong(DateTime date)
        {
            const string sql = @"select sb.PrintedName, sp.BookDate as NgayPS, bn.Name as TenChuongTrinh, sp.BookDate as SP_BookDate,
                    sb.[Order] as Cut, sb.Name as ViTri, sp.Position as VTUT, t.Duration as TL, t.Name as TenBang, t.Code as MaBang,
                    bs.Code as MaLich, bs.Note as Ghichu, sp.Ord as SpotOrd, ch.Code as ChanelCode
                from Spot sp inner join Slot on sp.SlotID = Slot.ID
                    inner join SubBlock sb on Slot.SubBlockID = sb.ID
                    inner join Block b on sb.BlockID = b.ID
                    inner join BookScheduler bs on bs.ID = sp.BookScheudlerID
                    inner join Tape t on bs.TapeID = t.ID
                    left join Chanel ch on bs.ChanelID = ch.ID
                    left join BlockNames bn on bn.BlockID = b.ID and sp.BookDate between bn.StartDate and bn.EndDate
                where sp.Status = 2 and sp.BookDate >= @p0 and sp.BookDate < @p1
                order by ch.Code, bn.StartTime, sb.[Order], sb.PrintedName, sp.Ord";
            DBAccess access = DBAccess.CreateInstance();
            DataSet ds;
            access.ExecuteQuery(sql, out ds, date.Date, date.Date.AddDays(1));
            return ds;
        }
    }
}
