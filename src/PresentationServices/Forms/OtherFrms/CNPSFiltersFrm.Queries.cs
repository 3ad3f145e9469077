/*
 * Builds and runs the SQL behind the report screens of this form, and hands the filled DataSets to
 * the print routines. Most query methods put together one SELECT with string.Format, filling the
 * placeholders with WHERE conditions from Paramenterized (built from the form's Contract, Section,
 * Book, Product, Tape, Customer, BookMonth or date-edit values) and, where money columns appear,
 * with the escaped current-user ID from UserID. Each query runs through a new DBAccess instance,
 * and the DataSet that ExecuteQuery returns through its out parameter goes back to the caller.
 * PrintCNPS and PrintGRP then turn such a DataSet into a table and a list of cut numbers, and pass
 * both to a report layout chosen by the licensed channel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DataAccessServices;
using DevExpress.XtraReports.UI;
using System.Management;
using ELVELIA;
using ELVELIA.BusinessServices;
using ELVELIA.BusinessServices.BusinessObjects;
using ELVELIA.Context;
using ELVELIA.DataTranslationServices;
using ELVELIA.DataTranslationServices.DataTranslationObjects;
using ELVELIA.UTIL;
using WindowsFormsApplication1;

namespace ELVELIA.PresentationServices.Forms.OtherFrms
{
    public partial class CNPSFiltersFrm : Form
    {
        /// <summary>
        /// Returns the month's broadcast schedule for every spot whose status is 0, 1 or 4, with
        /// money columns passed through dbo.ToMoney. Passing -1 as type turns off the tape-style
        /// filter.
        /// </summary>
        public DataSet GetLichPhatSongThang( int type)
        {
            string strType = "";
            // -1 yields " (1 = 1)", which is always true in SQL. Any other value is written
            // straight into the text, so type 2 gives " (t.AT_Style = 2 ) ".
            if (type == -1)
            {
                strType = " (1 = 1)";
            }
            else
            {
                strType = " (t.AT_Style = " + type + " ) ";
            }
            // Placeholders {0} to {6} hold the contract, section, book, product, tape and the two
            // month bounds, {7} holds the style condition and {8} the user ID. Since string.Format
            // parses this text, any literal brace added to the SQL must be written doubled.
            string sqlStr =
                string.Format( @"SELECT  c.[C_Code]  ,
        c.[Cus_Name] ,
        ch.Name AS [ChannelName] , --ch.Name AS [ChannelName], 
        t.T_Name ,
        t.T_Code ,
        t.[T_Duration] ,
        t.[P_ID]  --+ ProductName as 'ProductID'
        ,
        bk.[BS_ID] ,
        bk.[BS_Code] ,
        bk.[BS_Note],
        '[' + bl.SB_Name + ']' + bl.B_Name AS [SubBlockName] ,--bl.SubBlockName as SubBlockName, 
        bl.BN_BroadcastTime as BroadcastTime,
        bk.[SP_IsPriority] ,
        [dbo].[ToMoney]({8}, c.C_ID, bk.[SP_GrossAmount], 1) AS [GrossAmount] ,
        [dbo].[ToMoney]({8}, c.C_ID, bk.SP_GrossPriorityAmount, 1) as SP_GrossPriorityAmount,
        CASE WHEN bk.[SP_Position] = 'A'
                  AND bk.[SP_Pending] = 1 THEN 'A!'
             ELSE bk.[SP_Position]
        END AS [SpotPosition] ,
        [dbo].[ToMoney]({8}, c.C_ID, bk.SP_GrossAmount * ( 100 - dbo.GetDiscount(c.CS_Discount, bk.P_Discount)) / 100, 0) AS [NetAmount] ,
        [dbo].[ToMoney]({8}, c.C_ID, bk.[SP_GrossPriorityAmount], 1) AS [NetPriority] ,
        bl.SB_Order ,
        --c.CS_Discount ,
        [dbo].[ToMoney]({8}, c.C_ID, dbo.GetDiscount(c.CS_Discount, bk.P_Discount), 0) as CS_Discount,
        bk.[SpotFree] ,
        bk.[PriorityFree] ,
        bk.[SP_BookDate] , --bk.SpotDate
        --u.Name AS [UserName] ,
        bk.[BS_ValidFrom] AS [BookDate] ,
        bk.[SP_Policty] ,
        t.T_Name as P_Name,
        bl.[BN_Name] AS [BlockName] ,
        bl.[SB_Name] AS [SubBlockName1] --bl.SubBlockName as SubBlockName1
        ,
        c.Cus_Code ,
        bl.[SB_Order] AS [BlockOrd] ,
        CASE WHEN bk.[SP_Position] <> 'A' THEN 1
             ELSE 0
        END AS [SpotPosition1] ,
        bk.[BS_Note],
        bk.[SP_Note],
        month(bk.[SP_BookDate]) as [Month],
        year(bk.[SP_BookDate]) as [Year]
FROM    dbo.[vwBooking] bk
        INNER JOIN dbo.vwBlock bl ON bk.S_SubBlockID = bl.SB_ID and bk.SP_BookDate between bl.BN_StartDate and bl.BN_EndDate
        INNER JOIN dbo.vwTape t ON bk.[BS_TapeID] = t.T_ID
        INNER JOIN dbo.vwContract c ON bk.BS_ContractSectionID = c.CS_ID
        INNER JOIN dbo.Chanel ch ON bk.BS_ChanelID = ch.ID -- LEFT JOIN
			--dbo.User_Group u ON bk.CreatorID = u.UserID
where bk.SP_Status in (0, 1, 4) and {0} and {1} and {2} and {3} and {4} and {5} and {6} and {7}
GROUP BY c.C_Code ,
        c.Cus_Name ,
        t.P_Name ,
        t.T_Name ,
        t.T_Code ,
        t.T_Duration ,
        t.[P_ID] ,
        bk.[BS_ID] , --bk.BookID
        bk.[BS_Code] , --bk.BookCode
        bk.[BS_Note],
        bl.SB_Name ,
        ch.Name ,
        bl.BN_StartTime, 
        bl.BN_BroadcastTime,
        bk.[SP_IsPriority] ,
        bk.[SP_GrossAmount] ,    --bk.GrossAmount
        bk.SP_GrossPriorityAmount ,  --bk.GrossPriority
        bk.SP_Position ,
        bk.[SP_Amount] * ( 100 - dbo.GetDiscount(c.CS_Discount, bk.P_Discount) ) / 100 ,  --bk.GrossSpotValue
        --bk.GrossPriority ,						  --bk.GrossPriority						
        bl.SB_Order,
        c.CS_Discount , bk.P_Discount, c.C_ID,
        --dbo.GetDiscount(c.CS_Discount, b.P_Discount) as CS_Discount,
        bk.[SpotFree] ,
        bk.[PriorityFree] ,
        bk.SP_BookDate , --bk.SpotDate
        --u.Name ,
        bk.[BS_ValidFrom] ,
        bk.[SP_Policty] ,
        t.T_Name ,
		bl.B_Name ,
        bl.[BN_Name],
        bk.BS_Code , --bk.CusCode
        c.Cus_Code ,
        bl.[SB_Order] ,
        bl.SB_PrintedName ,
        bk.BS_Note, --bk.Description
        bk.SP_Note, bk.SP_Pending, bk.SP_ID
ORDER BY bl.BN_StartTime, bl.BN_BroadcastTime, bl.SB_Name, bl.SB_Order, bk.SP_BookDate
	
		--WHERE 	--( bk.isBroadcast = @isBroadcast ) AND
		--	(@customerCode = '' or bk.CusCode like '%' + @customerCode + '%') AND
		--	( c.ContractID = @contractID or @contractID < 1) AND
		--	bk.IsStatus	in (0,1,4) and
		--	(@sectionID <= 0 OR bk.SectionID = @sectionID) AND
		--	((@printWhat <> 0 OR bk.BookID = @bookID) or @BookID < 1) AND
		--	(@printWhat <> 1 OR month(bk.SpotDate) = month(@fromDate) AND year(bk.SpotDate) = year(@fromDate)) AND
		--	((@printWhat <> 2 OR t.ProductID = @productID) or @productID < 1) AND
		--	((@printWhat <> 3 OR t.TapeID = @tapeID) or @TapeID < 1) AND
		--	(@dateFilterOption <> 0x10 OR month(bk.SpotDate) = month(@fromDate) AND year(bk.SpotDate) = year(@fromDate) )AND
		--	(@dateFilterOption <> 0x20 OR month(bk.BookDate) = month(@fromDate) and year(@fromDate) = year(bk.BookDate))
			",
                    Paramenterized("c.C_Code", " = ", Contract),
                    Paramenterized("c.CS_Code", " = ", Section),
                    Paramenterized("bk.BS_Code", " = ", Book),
                    Paramenterized("t.P_Code", " = ", Product),
                    Paramenterized("t.T_Code", " = ", Tape),
                    Paramenterized("bk.SP_BookDate", " >= ", DateTimeUtil.GetFirstDateOfMonth(BookMonth)),
                    Paramenterized("bk.SP_BookDate", " <= ", DateTimeUtil.GetLastDateOfMonth(BookMonth)),
                    strType,
                    UserID);

            // Each query opens its own DBAccess instance, and nothing is reused between calls.
            var access = DBAccess.CreateInstance();
            var ds = new DataSet();
            access.ExecuteQuery( sqlStr, out ds);

            return ds;
        }

        /// <summary>
        /// Looks up the current user on every read and returns the ID escaped as a GUID literal,
        /// ready to drop into SQL as the first argument of dbo.ToMoney. An unknown username would
        /// leave user null, so user.ID would throw.
        /// </summary>
        public string UserID
        {
            get
            {
                var curUserName = ELVELIAContext.GetCurrentUsername();
                var user = (AppUserDTO) AppUser.GetUserByUserName(curUserName);
                return DBVar.EscByVarType(user.ID.ToString(), DBVar.Type.DBGuid);
            }
        }

        /// <summary>
        /// Lists the spots with status 2 in sub-blocks with status 2, for the chosen book and tape
        /// within the month of BookMonth. It reads the base tables directly, not the views used by
        /// the other queries.
        /// </summary>
        public DataSet GetPhieuHuyLichPhatSong()
        {
            // Placeholders {0} to {3} hold the book code, tape code and the first and last day of
            // the month. The time column converts start and end times with style 14 into
            // varchar(5), keeping only hh:mi, so 08:00 to 08:30 shows as "08:00-08:30". Since the
            // WHERE clause keeps only status 2, isHuy is 'X' on every row and isbosung and
            // isDieuChinh are blank. The dsch derived table finds the active spot (status 0, 1 or
            // 4) in the same slot and on the same date whose Ord is one lower. For a spot with Ord
            // 3 it looks for Ord 2 and writes "Sau: " plus that spot's tape code into Note, or an
            // empty string when none exists.
            string strSql =
                string.Format("SELECT  sb.PrintedName,\r\n"+
			"sp.BookDate as NgayPS,\r\n"+
			"CONVERT(varchar(5), bn.StartTime, 14) + '-' + CONVERT(varchar(5), bn.EndTime, 14) AS thoigian,\t\r\n"+
			"bn.Name as TenChuongTrinh, \r\n"+
                    "sp.BookDate as SP_BookDate,\r\n" +
			"sb.[Order]  AS Cut,\r\n"+
			"sb.Name  AS ViTri,\r\n" +
			"sp.Position as VTUT,\r\n" +
			"t.Duration AS TL,\r\n" +
			"t.name as TenBang,\r\n" +
			"t.Code AS MaBang,\r\n" +
			"bs.Code as MaLich,\r\n" +
			"bs.Note AS Ghichu,\r\n" +
            "sp.Ord as [SpotOrd],\r\n" +
			"case when sp.Status = 1 then 'X' else ' ' end as isbosung,\r\n" +
			"case when sp.Status = 2 then 'X' else ' ' end as isHuy,\r\n" +
			"case when sp.Status = 3 then 'X' else ' ' end as isDieuChinh,\r\n" +
                    "case when dsch.Code is null then '' else 'Sau: ' + dsch.Code end as [Note]\r\n" +
	"FROM    DaySession dp INNER JOIN \r\n" +
			"Block b ON dp.ID = b.DaySessionID INNER JOIN\r\n" +
			"BlockGroup bg ON b.BlockGroupID = bg.ID INNER JOIN\r\n" +
			"SubBlock sb ON  b.ID = sb.BlockID INNER JOIN\r\n" +
			"Slot ON Slot.[SubBlockID] = sb.ID INNER JOIN\r\n" +
			"Spot sp ON sp.[SlotID] = Slot.ID INNER JOIN\r\n" +
			"BookScheduler bs ON bs.ID = sp.BookScheudlerID  INNER JOIN\r\n" +
			"[Tape] t ON bs.[TapeID] = t.ID\r\n" +
            "LEFT JOIN BlockNames bn on bn.BlockID =b.ID AND sp.BookDate BETWEEN bn.StartDate AND bn.EndDate \r\n" +
        "left join \r\n" +
            "(select dtp.Code, dsp.BookDate, dsp.SlotID, dsp.Ord\r\n" +
            "from Spot dsp inner join BookScheduler dbs on dsp.BookScheudlerID = dbs.ID\r\n" +
            "inner join Tape dtp on dbs.TapeID = dtp.ID\r\n" +
            "where dsp.Status in (0, 1, 4)) \r\n" +
            "dsch on sp.[SlotID] = dsch.[SlotID] and sp.Ord - 1 = dsch.Ord and sp.BookDate = dsch.BookDate\r\n" +
	"WHERE sp.Status = 2 and {0} and {1} and {2} and {3} /* Spot huy */ AND sb.Status = 2 /* SubBlock có in l?ch */ --AND sp.Date = @Day \r\n" +
	"ORDER BY bn.StartTime, thoigian, sb.[Order], sb.PrintedName,sp.Ord",
                        Paramenterized("bs.Code", " = ", Book),
                        Paramenterized("t.Code", " = ", Tape),
                        Paramenterized("sp.BookDate", " >= ", DateTimeUtil.GetFirstDateOfMonth(BookMonth)),
                        Paramenterized("sp.BookDate", " <= ", DateTimeUtil.GetLastDateOfMonth(BookMonth)));
            

            var access = DBAccess.CreateInstance();
            var ds = new DataSet();
            access.ExecuteQuery(strSql, out ds);

            return ds;
        }

        /// <summary>
        /// Summarises GRP per customer, contract, month and tape for contract sections with
        /// CS_CType 1. It applies none of the form's filters.
        /// </summary>
        public DataSet GetBangKeGRP()
        {
            // string.Format is called without arguments, so the text must contain no braces or it
            // throws. The inner join to GRP drops sections that have no GRP row, while the left
            // join to Chanel keeps spots with no channel (CH_Name null). GrossGRP caps the summed
            // GPRP at MaxGRP, so a sum of 120 against a maximum of 100 gives 100. Since b.BS_GPRP
            // is in the GROUP BY, spots with different GPRP values land in separate rows, and that
            // is what lets GRP30 multiply by it directly.
            string strSql =
                string.Format(@"select  c.Cus_PrintedName, c.CT_Code, year(b.SP_BookDate)as [Year], month(b.SP_BookDate) as [Month],                 
            t.T_Code, t.T_Name, t.P_Name, sum(b.BS_GPRP) as GPRP,
            count(*) as Spots, g.RequestGRP as CS_RequestRating, g.MaxGRP as CS_MaxGRP, 
             case when sum(b.BS_GPRP) < g.MaxGRP then sum(b.BS_GPRP) else g.MaxGRP end as GrossGRP,                
            c.CS_CPRP as CPRP,  sum(b.BS_GPRP)*c.CS_CPRP as GrossValue,
            sum(t.STD_Spot30Ratio)*b.BS_GPRP as GRP30, cn.Name AS CH_Name, c.C_Code,c.C_Name
            --,dbo.calPriceSpot(b.SP_ID) as [Đơn giá(RateCard)]
            --,dbo.calPriorityPriceSpot(b.SP_ID) as [Giá ƯT(RateCard)]
            from vwContract c inner join vwBooking b on c.CS_ID = b.BS_ContractSectionID 
            left join dbo.Chanel cn ON b.BS_ChanelID = cn.ID              
            inner join vwTape t on b.BS_TapeID = t.T_ID inner join GRP g on g.[ContractSectionID] = c.CS_ID          
            where 
                --c.C_CType = 1 
                c.CS_CType = 1
                and b.SP_Status in (0, 1, 4)
            group by c.Cus_PrintedName, c.CT_Code, year(b.SP_BookDate), month(b.SP_BookDate), t.P_Name,                
            t.T_Code, t.T_Name, g.RequestGRP, g.MaxGRP, c.CS_CPRP, b.BS_GPRP,cn.Name,c.C_Code,c.C_Name--, b.SP_ID");
            
            var access = DBAccess.CreateInstance();
            var ds = new DataSet();
            access.ExecuteQuery(strSql, out ds);

            return ds;
        }

        /// <summary>
        /// Returns a per-day reconciliation of spot counts and amounts per product, tape and
        /// sub-block for the filtered month.
        /// </summary>
        public DataSet GetDoiChieuTL()
        {
            // The arguments do not follow placeholder order. {5} must stay UserID, while contract
            // and section sit at {6} and {7}. Amounts are scaled by 1000 and the *1.0 factors
            // force decimal arithmetic, so SQL Server does not truncate the division. For example,
            // 3 spots at SP_Amount 2 with a 10 percent discount give 3*2*1000*90/100 = 5400 in
            // ThanhTien, before the discounted priority amount is added. The left join to vwBlock
            // keeps spots with no block in that date range, with null block columns.
            string strSql =
                string.Format(@"select MONTH(b.SP_BookDate) as [Month], YEAR(b.SP_BookDate) as [Year], t.P_Name, t.T_Code, bl.SB_Name, bl.BN_BroadcastTime as BroadcastTime,
                        t.T_Duration, COUNT(b.SP_ID) as [SoSpot], [dbo].[ToMoney]({5}, c.C_ID, b.SP_Amount*1000, 1) as [DonGia], [dbo].[ToMoney]({5}, c.C_ID, COUNT(b.SP_ID)*b.SP_Amount*1000, 1) as [TongCong],
                        [dbo].[ToMoney]({5}, c.C_ID, dbo.GetDiscount(c.CS_Discount, b.P_Discount), 0) as [Discount],
                        [dbo].[ToMoney]({5}, c.C_ID, sum(b.SP_PriorityAmount)*1000, 1) as [VTUT],
                        [dbo].[ToMoney]({5}, c.C_ID, COUNT(b.SP_ID)*b.SP_Amount*1000*1.0*(100 - 1.0*dbo.GetDiscount(c.CS_Discount, b.P_Discount))/100 + sum(b.SP_PriorityAmount)*1000*1.0*(100 - 1.0*dbo.GetDiscount(c.CS_PriorityDiscount, b.P_PriorityDiscount))/100, 0) as [ThanhTien],
                        convert(nvarchar(100), DAY(b.SP_BookDate)) as [Day], c.Cus_PrintedName
                        from vwBooking b inner join vwContract c on b.BS_ContractSectionID = c.CS_ID
                        left join vwBlock bl on b.S_SubBlockID = bl.SB_ID and b.SP_BookDate between bl.BN_StartDate and bl.BN_EndDate
                        inner join vwTape t on b.BS_TapeID = t.T_ID
                        where b.SP_Status in (0, 1, 4) and {0} and {1} and {2} and {3} and {4} and {6} and {7}
                        group by c.Cus_PrintedName, c.C_ID, YEAR(b.SP_BookDate), MONTH(b.SP_BookDate), DAY(b.SP_BookDate), t.P_Name, t.T_Code, bl.SB_Order, bl.SB_Name, bl.BN_BroadcastTime,
                        t.T_Duration,b.SP_Amount, c.CS_Discount, c.CS_PriorityDiscount, b.P_Discount, b.P_PriorityDiscount
                        order by t.P_Name, t.T_Code, bl.BN_BroadcastTime, bl.SB_Order, bl.SB_Name, t.T_Duration",
                    Paramenterized("b.BS_Code", " = ", Book),
                    Paramenterized("t.T_Code", " = ", Tape),
                    Paramenterized("t.P_Code", " = ", Product),
                    Paramenterized("b.SP_BookDate", " >= ", DateTimeUtil.GetFirstDateOfMonth(BookMonth)),
                    Paramenterized("b.SP_BookDate", " <= ", DateTimeUtil.GetLastDateOfMonth(BookMonth)),
                    UserID,
                    Paramenterized("c.C_Code", " = ", Contract),
                    Paramenterized("c.CS_Code", " = ", Section)
                );
            var access = DBAccess.CreateInstance();
            var ds = new DataSet();
            access.ExecuteQuery(strSql, out ds);

            return ds;
        }

        /// <summary>
        /// Counts spots by tape duration per booking date, program and channel between the two
        /// date-edit values, rather than over a calendar month.
        /// </summary>
        public DataSet GetBangTongKetTVC()
        {
            // Since T_Duration is in the GROUP BY, each row carries its count in exactly one TVC
            // column and zeros in the rest, and a duration other than 10, 15, 30, 45 or 60
            // produces an all-zero row. The Program join matches S_WeekDay (0 for Sunday through 6
            // for Saturday) against that day's flag and needs the booking date to fall between the
            // program's StartTime and EndTime. The inner joins to ProductCategory and Chanel drop
            // tapes without a category and spots without a channel. The program condition comes
            // from Paramenterized1, not from Paramenterized.
            string strSql = string.Format( @"SELECT distinct b.SP_BookDate as BookDate, pg.Name as ProgramName,
	                            case when t.T_Duration = 10 then sum(1) else 0 end as TVC10,
	                            case when t.T_Duration = 15 then sum(1) else 0 end as TVC15,
	                            case when t.T_Duration = 30 then sum(1) else 0 end as TVC30,
	                            case when t.T_Duration = 45 then sum(1) else 0 end as TVC45,
	                            case when t.T_Duration = 60 then sum(1) else 0 end as TVC60,
                                cn.Code as ChanelCode
                            from vwBooking b inner join vwContract c on b.BS_ContractSectionID = c.CS_ID
                                inner join vwTape t on b.BS_TapeID = t.T_ID
                                left join vwBlock bl on b.S_SubBlockID = bl.SB_ID and b.SP_BookDate between bl.BN_StartDate and bl.BN_EndDate
                                inner join ProductCategory pc on pc.ID = t.P_ProductCategoryID
                                left join Program pg on pg.BlockID = bl.B_ID and 
									((b.S_WeekDay = 1 and pg.Mo = 1) or 
									(b.S_WeekDay = 2 and pg.Tu = 1) or 
									(b.S_WeekDay = 3 and pg.We = 1) or 
									(b.S_WeekDay = 4 and pg.Th = 1) or 
									(b.S_WeekDay = 5 and pg.Fr = 1) or 
									(b.S_WeekDay = 6 and pg.Sa = 1) or 
									(b.S_WeekDay = 0 and pg.Su = 1)) and b.SP_BookDate between pg.StartTime and pg.EndTime
                                inner join Chanel cn on cn.ID = b.BS_ChanelID
                            where b.SP_Status in (0, 1, 4) AND {0} AND {1} AND {2}
                            group by  b.SP_BookDate, t.T_Duration , pg.Name, cn.Code
                            order by pg.Name, b.SP_BookDate",
                Paramenterized("b.SP_BookDate", ">=", dateEdit_From.DateTime),
                Paramenterized("b.SP_BookDate", "<=", dateEdit_To.DateTime),
                Paramenterized1("pg.Name", " = ", Program));

            var access = DBAccess.CreateInstance();
            var ds = new DataSet();
            access.ExecuteQuery(strSql, out ds);
            return ds;
        }

        /// <summary>
        /// Runs the SQL held in PhieuDangKyQC exactly as it is, adding no filter or placeholder.
        /// </summary>
        public DataSet GetPhieuDangKyQC()
        {
            DBAccess access = DBAccess.CreateInstance();
            DataSet ds = new DataSet();
            access.ExecuteQuery(PhieuDangKyQC, out ds);

            return ds;
        }

        /// <summary>
        /// Lists the tapes with status 1 and a non-empty description. ChanelCode only fills the
        /// constant C_Name column and does not filter rows.
        /// </summary>
        public DataSet GetBangBanGiaoMauQuangCaoTheoKenh(string ChanelCode)
        {
            // A null or empty code is replaced by a fixed default, so C_Name is never blank.
            if (string.IsNullOrEmpty(ChanelCode))
                ChanelCode = "CYRAVIK";
            // Single quotes are doubled so the code can sit inside a SQL string literal, turning
            // A'B into 'A''B'. Since SQL Server's LEN ignores trailing spaces, a description made
            // only of spaces counts as empty.
            var strSql = string.Format(@"select '{0}' AS C_Name,  t.Code AS T_Code, t.Name AS P_Name, t.Duration AS T_Duration, t.Description AS T_Description
                                          from dbo.[Tape] t inner join dbo.[Product] p ON t.ProductID = p.ID     
                                                            
                                            where t.Status = 1 and len(t.Description) > 0
                                            order by t.Code, p.Name
                                          ", ChanelCode.Replace("'", "''"));
            DBAccess access = DBAccess.CreateInstance();
            DataSet ds = new DataSet();
            access.ExecuteQuery(strSql, out ds);

            return ds;
        }

        /// <summary>
        /// Builds the acceptance sheet, with one row per contract section, tape, sub-block and
        /// month for the filtered month. It adds customer contact details and the charged versus
        /// free spot counts.
        /// </summary>
        public DataSet GetPhieuNghiemThuMauQuangCao()
        {
            // {0} to {6} hold contract, section, book, product, tape and the month bounds, {7} is
            // UserID and {8} is the customer code. SoKyThuTien counts the charged spots as all
            // spots minus free ones. ThanhTien applies the discount to those, so 10 spots with 2
            // free, a 20 percent discount and SP_GrossAmount 5 give 8*80*5/100*1000 = 32000.
            // CS_Discount is divided by 100.0 to become a fraction. The duration column, in
            // minutes, has no alias. The inner join to DaySession drops blocks that have no day
            // session, even though none of its columns are selected.
            string strSql = string.Format(@"SELECT  --@FromDate as BookDate,			
			c.CT_Code, c.CS_Code,
			c.Cus_Name,
			t.T_Code, 
			t.P_Name,
			t.T_Name,			
			t.T_Duration/60.0, 
			bl.SB_Name,
			bl.BN_Name as B_PrintedName,
			bl.SB_Order,		
			[dbo].[ToMoney]({7}, c.C_ID, b.SP_GrossAmount*1000.0, 1) as [SP_GrossAmount],
			[dbo].[ToMoney]({7}, c.C_ID, dbo.GetDiscount(c.CS_Discount, b.P_Discount), 0)/100.0 as CS_Discount,
			[dbo].[ToMoney]({7}, c.C_ID, b.SP_GrossPriorityAmount*1000.0, 1) as GrossPriority, 
            year(b.SP_BookDate) as BookYear, month(b.SP_BookDate) as BookMonth, year(b.SP_BookDate) as [Year],
            month(b.SP_BookDate) as [Month],
			cus.PrintedName AS CustomerPrintedName,
			cus.Address,
			cus.Phone,
			cus.Fax,			
			Count(b.SP_ID) AS [SpotCount], 
			SUM(b.SpotFree) AS [FreeSpotCount], 
            Count(b.SP_ID) - SUM(b.SpotFree) [SoKyThuTien],
			SUM(b.SP_IsPriority) as [PrioritySpot],
			bl.BN_BroadcastTime as BroadcastTime,
			[dbo].[ToMoney]({7}, c.C_ID, (COUNT(*) - SUM(b.SpotFree))*(100-dbo.GetDiscount(c.CS_Discount, b.P_Discount))*SP_GrossAmount/100*1000.0, 0) AS ThanhTien,
			[dbo].[ToMoney]({7}, c.C_ID, SUM(b.SP_IsPriority)*b.SP_GrossPriorityAmount*(100-dbo.GetDiscount(c.CS_PriorityDiscount, b.P_PriorityDiscount))/100*1000.0, 1) AS ThanhTienUuTien,
			[dbo].[ToMoney]({7}, c.C_ID, (COUNT(*) - SUM(b.SpotFree))*(100-dbo.GetDiscount(c.CS_Discount, b.P_Discount))*SP_GrossAmount/100*1000.0 + 
		SUM(b.SP_IsPriority)*b.SP_GrossPriorityAmount*(100-dbo.GetDiscount(c.CS_PriorityDiscount, b.P_PriorityDiscount))/100*1000.0, 0) AS TongCong,
            c.C_Code, [dbo].[ToMoney]({7}, c.C_ID, c.CS_BonusDiscount, 0) as CS_BonusDiscount,
            c.CS_BookPolicy as [CS_BookPolicy], c.CS_Value as [CS_Value],
        [dbo].[ToMoney]({7}, c.C_ID, (b.SP_GrossAmount*1000.0/100)*c.CS_Discount, 0)  AS DiscountValue, bl.B_Code , MAX(t.Description) AS Description
	FROM    dbo.vwBooking b INNER JOIN
			dbo.vwContract c ON b.BS_ContractSectionID = c.CS_ID INNER JOIN
			Customer cus ON cus.Code = c.Cus_Code INNER JOIN
			dbo.vwTape t ON b.BS_TapeID = t.T_ID INNER JOIN
			dbo.vwBlock bl ON b.S_SubBlockID = bl.SB_ID and b.SP_BookDate between bl.BN_StartDate and bl.BN_EndDate INNER JOIN
			dbo.DaySession dp ON bl.B_DaySessionID = dp.ID LEFT JOIN
			dbo.Chanel cn ON b.BS_ChanelID = cn.ID
        
    where b.SP_Status in (0, 1, 4) and {0} and {1} and {2} and {3} and {4} and {5} and {6} and {8}
	GROUP BY c.CT_Code, c.C_Code, c.CS_Code,
			c.Cus_Name, c.C_ID, c.CS_BookPolicy, c.CS_Value, 
			t.T_Code, 
			t.P_Name,
			t.T_Name,			
			t.T_Duration, 
            bl.SB_Order,		
			bl.SB_Name,
            bl.SB_StartTime,
            bl.BN_Name,
			b.SP_GrossAmount,
			c.CS_Discount, c.CS_PriorityDiscount,	b.P_Discount, b.P_PriorityDiscount, c.CS_BonusDiscount,
            year(b.SP_BookDate),
            month(b.SP_BookDate),
            --b.SP_BookDate,
			b.SP_GrossPriorityAmount,	
			cus.PrintedName, 
			cus.Address,
			cus.Phone,
			cus.Fax,		
            bl.BN_StartTime, 	
			bl.BN_BroadcastTime,
            bl.B_Code 
	    ORDER BY c.CT_Code, c.C_Code, c.CS_Code,
			c.Cus_Name,
            --bl.SB_StartTime,
            --bl.SB_Name,
            --bl.BN_Name,
            t.P_Name,	
            t.T_Name,	
			t.T_Code, 	
			t.T_Duration,
            bl.BN_StartTime, 
            bl.BN_BroadcastTime,
            bl.SB_Order
		--		WHERE (@sectionID <= 0 OR b.SectionID = @sectionID) AND
		--(@contractID < 400 OR c.ContractID = @contractID)AND
		--(@Customer = 0 OR c.CustomerCode = @Customer) AND
		--b.SpotDate BETWEEN @FromDate AND @ToDate
  --      and b.Isstatus in (0,1,4)",
                          Paramenterized("c.C_Code", " = ", Contract),
                    Paramenterized("c.CS_Code", " = ", Section),
                            Paramenterized("b.BS_Code", " = ", Book),
                            Paramenterized("t.P_Code", " = ",Product),
                        Paramenterized("t.T_Code", " = ", Tape),
                    Paramenterized("b.SP_BookDate", " >= ", DateTimeUtil.GetFirstDateOfMonth(BookMonth)),
                    Paramenterized("b.SP_BookDate", " <= ",DateTimeUtil.GetLastDateOfMonth(BookMonth)),
                    UserID,
                    Paramenterized("c.Cus_Code", "=", Customer)
                       );
            DBAccess access = DBAccess.CreateInstance();
            DataSet ds = new DataSet();
            access.ExecuteQuery( strSql, out ds);

            return ds; 
        }


        /// <summary>
        /// GetCNPSDataSource must run first, since it produces both the table and the cut numbers
        /// that every layout takes.
        /// </summary>
        void PrintCNPS(DataSet ds, int loaiCNPS)
        {

            DataTable tbl;
            List<int> cutNos;
            GetCNPSDataSource(ds, out tbl, out cutNos);
            // The licensed channel value picks one of three layouts, and any unmatched value falls
            // through to the default rptCNPS. All three take the same three properties before
            // Execute runs them, so a new setting has to be added to each branch.
            if (ELVELIA.Security.ValidateLicense._channel == "ZENVODOR")
            {
                rptCNPS5 rptCNPS = new rptCNPS5();
                rptCNPS.LOAICNPS = loaiCNPS;
                rptCNPS.DataSource = tbl;
                rptCNPS.CUTNO = cutNos;
                Execute(rptCNPS);
            }
            else if (ELVELIA.Security.ValidateLicense._channel == "AlteRio")
            {
                rptCNPS_synoza rptCNPS = new rptCNPS_synoza();
                rptCNPS.LOAICNPS = loaiCNPS;
                rptCNPS.DataSource = tbl;
                rptCNPS.CUTNO = cutNos;
                Execute(rptCNPS);
            }
            else
            {
                rptCNPS rptCNPS = new rptCNPS();
                rptCNPS.LOAICNPS = loaiCNPS;
                rptCNPS.DataSource = tbl;
                rptCNPS.CUTNO = cutNos;
                Execute(rptCNPS);
            }
            
        }

        /// <summary>
        /// Only the "AlteRio" channel has a GRP layout. For any other channel value this method
        /// builds the data source and prints nothing.
        /// </summary>
        void PrintGRP(DataSet ds, int loaiGRP)
        {
            // The data source is built before the channel check, and loaiGRP goes into the
            // report's LOAICNPS property.
            DataTable tbl;
            List<int> cutNos;
            GetCNPSDataSource(ds, out tbl, out cutNos);
            if (ELVELIA.Security.ValidateLicense._channel == "AlteRio")
            {
                rptGRP_synoza rptGRP = new rptGRP_synoza();
                rptGRP.LOAICNPS = loaiGRP;
                rptGRP.DataSource = tbl;
                rptGRP.CUTNO = cutNos;
                Execute(rptGRP);
            }            
        }
    }
}
