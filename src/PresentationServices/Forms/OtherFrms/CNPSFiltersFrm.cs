/*
 * Builds SQL reports over advertising bookings, filtered by the filter properties this form class
 * holds: Contract, Section, Book, Product, Tape, Customer, BookMonth and UserID. Each filter goes
 * through Paramenterized, and the result is spliced into the query text by string.Format as one
 * condition joined with AND. Three methods share one grouped money query and differ only in an
 * extra output column. They run it through a new DBAccess instance and return the DataSet that
 * ExecuteQuery supplies. The PhieuDangKyQC getter returns SQL text instead of running it, and it
 * depends on the choice held by TVCTypesChoosenFrm. GetThongKeLichXoa lists status 2 and 5 spots
 * from the base tables rather than the views.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DataAccessServices;
using DevExpress.XtraEditors;
using ELVELIA.UTIL;

namespace ELVELIA.PresentationServices.Forms.OtherFrms
{
    public partial class CNPSFiltersFrm : Form
    {
        /// <summary>
        /// Returns one aggregated row per contract section, tape, sub-block, broadcast name, gross
        /// price, discount pair, booking year and month, customer details and channel name. Its
        /// money columns come from dbo.ToMoney, keyed by UserID and the contract's C_ID. This
        /// variant adds the channel name as CH_Name and groups by it.
        /// </summary>
        public DataSet GetTongHopThoiLuongQuangCaoKiemNhanNo()
        {
            // The slots are filled in this order: {0} contract, {1} section, {2} book, {3}
            // product, {4} tape, {5}/{6} the inclusive booking-date bounds from BookMonth, {8}
            // customer. {7} is never a filter: UserID is passed as the first argument of every
            // dbo.ToMoney call. ThanhTien traced: 10 spots with 2 free, discount 20 and gross 5
            // give (10-2)*(100-20)*5/100*1000.0 = 32000 before ToMoney. TongCong adds the priority
            // part to the same sum before one ToMoney call. The -- lines inside the literal are
            // SQL comments that the server ignores.
            string select = string.Format(@"SELECT  --@FromDate as BookDate,			
			c.CT_Code, c.CS_Code,
			c.Cus_Name,
			t.T_Code, 
			t.P_Name,
			t.T_Name,			
			t.T_Duration, 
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
            c.CS_BookPolicy as [CS_BookPolicy], c.CS_Value as [CS_Value], cn.Name AS CH_Name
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
			bl.BN_BroadcastTime,cn.Name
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
  --      and b.Isstatus in (0,1,4)", Paramenterized("c.C_Code", " = ", this.Contract),
          Paramenterized("c.CS_Code", " = ", this.Section),
          Paramenterized("b.BS_Code", " = ", this.Book),
          Paramenterized("t.P_Code", " = ", this.Product),
          Paramenterized("t.T_Code", " = ", this.Tape),
          Paramenterized("b.SP_BookDate", " >= ", DateTimeUtil.GetFirstDateOfMonth(this.BookMonth)),
          Paramenterized("b.SP_BookDate", " <= ", DateTimeUtil.GetLastDateOfMonth(this.BookMonth)),
            this.UserID, Paramenterized("c.Cus_Code", "=", this.Customer));
            // The finished text runs in a single call, and the caller gets the DataSet that
            // ExecuteQuery hands back through its out parameter.
            DBAccess dt = DBAccess.CreateInstance();
            DataSet ds = new DataSet();
            dt.ExecuteQuery(select, out ds);
            return ds;
            
        }

        /// <summary>
        /// Uses the same query as the channel variant but drops CH_Name and cn.Name from the
        /// grouping. Bookings that differ only by channel therefore collapse into one row, and
        /// their spot counts and amounts add up.
        /// </summary>
        public DataSet GetDoanhThuQuangCaoTrenKenh()
        {
         // Uses the same placeholder order as the other aggregated queries. The LEFT JOIN to
         // Chanel stays, but nothing selects from it here. The INNER JOINs to vwBlock and
         // DaySession drop any booking whose date falls outside every BN_StartDate to BN_EndDate
         // range of its sub-block.
         string sb = string.Format(@"SELECT  --@FromDate as BookDate,			
			c.CT_Code, c.CS_Code,
			c.Cus_Name,
			t.T_Code, 
			t.P_Name,
			t.T_Name,			
			t.T_Duration, 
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
            c.CS_BookPolicy as [CS_BookPolicy], c.CS_Value as [CS_Value]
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
			bl.BN_BroadcastTime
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
  --      and b.Isstatus in (0,1,4)", Paramenterized("c.C_Code", " = ", this.Contract),
          Paramenterized("c.CS_Code", " = ", this.Section),
          Paramenterized("b.BS_Code", " = ", this.Book),
          Paramenterized("t.P_Code", " = ", this.Product),
          Paramenterized("t.T_Code", " = ", this.Tape),
          Paramenterized("b.SP_BookDate", " >= ", DateTimeUtil.GetFirstDateOfMonth(this.BookMonth)),
          Paramenterized("b.SP_BookDate", " <= ", DateTimeUtil.GetLastDateOfMonth(this.BookMonth)),
            this.UserID, Paramenterized("c.Cus_Code", "=", this.Customer));
            // Executes through a fresh DBAccess instance, in the same way as the other report
            // methods.
            DBAccess dt = DBAccess.CreateInstance();
            DataSet ds = new DataSet();
            dt.ExecuteQuery(sb, out ds);
            return ds;
        }

        /// <summary>
        /// Uses the same query again but selects b.Name as [Progam] and groups by it. A tape booked
        /// under several b.Name values therefore yields one row per value.
        /// </summary>
        public DataSet GetDoanhThuQuangCaoPhimVietData()
        {
            // Only SP_Status 0, 1 and 4 count. SoKyThuTien is the spot count minus the summed
            // SpotFree. For example, 12 spots with 3 free gives 9 charged spots. CS_Discount is
            // the ToMoney result divided by 100.0.
            string sb = string.Format(@"SELECT  --@FromDate as BookDate,			
			c.CT_Code, c.CS_Code,
			c.Cus_Name,
			t.T_Code, 
			t.P_Name,
			t.T_Name,			
			t.T_Duration, 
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
            c.CS_BookPolicy as [CS_BookPolicy], c.CS_Value as [CS_Value], b.Name AS [Progam]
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
			bl.BN_BroadcastTime, b.Name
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
  --      and b.Isstatus in (0,1,4)", Paramenterized("c.C_Code", " = ", this.Contract),
          Paramenterized("c.CS_Code", " = ", this.Section),
          Paramenterized("b.BS_Code", " = ", this.Book),
          Paramenterized("t.P_Code", " = ", this.Product),
          Paramenterized("t.T_Code", " = ", this.Tape),
          Paramenterized("b.SP_BookDate", " >= ", DateTimeUtil.GetFirstDateOfMonth(this.BookMonth)),
          Paramenterized("b.SP_BookDate", " <= ", DateTimeUtil.GetLastDateOfMonth(this.BookMonth)),
            this.UserID, Paramenterized("c.Cus_Code", "=", this.Customer));
            // Runs the text through a new DBAccess instance and returns the DataSet that
            // ExecuteQuery produces.
            DBAccess dt = DBAccess.CreateInstance();
            DataSet ds = new DataSet();
            dt.ExecuteQuery(sb, out ds);
            return ds;
        }

        /// <summary>
        /// Each read first calls TVCTypesChoosenFrm.Display and then builds the query text from the
        /// chosen styles. Reading the property twice repeats that call. The getter only returns the
        /// SQL, and the caller must execute it.
        /// </summary>
        public string PhieuDangKyQC
        {
            get
            {
     
                // Display has to run before Styles is read, so the list read next reflects this
                // call.
                TVCTypesChoosenFrm.Display(TVCDisplay.TongKetQC);
                IList<string> styles = TVCTypesChoosenFrm.Styles;
                // Builds a parenthesised OR chain. For example, styles "1" and "3" give
                // "(AdType.style = 1 OR AdType.style = 3)". The values go in unquoted.
                string whereClause = "(";
                for(int i=0;i<styles.Count;i++)
                {
                    whereClause += string.Format("AdType.style = {0}", styles[i]);
                    // The separator is placed between items, and the closing parenthesis only
                    // after the last one.
                    if (i + 1 < styles.Count)
                        whereClause += " OR ";
                    else
                        whereClause += ")";
                }
                // whereClause is joined into the format string itself before string.Format runs.
                // The slots here are {0}/{1} the date bounds, then contract, section, book,
                // product and tape; there is no customer or UserID. Book keeps the text after the
                // first ':' of BS_Code, so "X:12" gives "12", and a code without a colon is kept
                // whole because charindex returns 0. Grouping by SP_ID makes each row a single
                // spot. Its position lands in the one dateN column matching its day of month, and
                // the other 30 are null. Only spots with a CNPSNO row for the same tape, section,
                // year and month appear.
                string select = string.Format(@"
                            select Substring(bk.BS_Code, charindex(':', bk.BS_Code) + 1, len(bk.BS_Code)) as Book, t.T_Name as Product, t.T_Code as TapeCode, t.T_Duration as TapeDur,
                            bk.SP_Position as Pos, bk.SP_BookDate as BookDate,
                            tmp.CNPS,
                            case when bk.SP_Position != 'A' then 1 else 0 end as Priority,
                            case when day(bk.SP_BookDate) = 1 then bk.SP_Position else null end as date1,
                            case when day(bk.SP_BookDate) = 2 then bk.SP_Position else null end as date2,
                            case when day(bk.SP_BookDate) = 3 then bk.SP_Position else null end as date3,
                            case when day(bk.SP_BookDate) = 4 then bk.SP_Position else null end as date4, 
                            case when day(bk.SP_BookDate) = 5 then bk.SP_Position else null end as date5,
                            case when day(bk.SP_BookDate) = 6 then bk.SP_Position else null end as date6, 
                            case when day(bk.SP_BookDate) = 7 then bk.SP_Position else null end as date7,
                            case when day(bk.SP_BookDate) = 8 then bk.SP_Position else null end as date8,
                            case when day(bk.SP_BookDate) = 9 then bk.SP_Position else null end as date9, 
                            case when day(bk.SP_BookDate) = 10 then bk.SP_Position else null end as date10, 
                            case when day(bk.SP_BookDate) = 11 then bk.SP_Position else null end as date11, 
                            case when day(bk.SP_BookDate) = 12 then bk.SP_Position else null end as date12,
                            case when day(bk.SP_BookDate) = 13 then bk.SP_Position else null end as date13, 
                            case when day(bk.SP_BookDate) = 14 then bk.SP_Position else null end as date14,
                            case when day(bk.SP_BookDate) = 15 then bk.SP_Position else null end as date15,
                            case when day(bk.SP_BookDate) = 16 then bk.SP_Position else null end as date16, 
                            case when day(bk.SP_BookDate) = 17 then bk.SP_Position else null end as date17,
                            case when day(bk.SP_BookDate) = 18 then bk.SP_Position else null end as date18,
                            case when day(bk.SP_BookDate) = 19 then bk.SP_Position else null end as date19, 
                            case when day(bk.SP_BookDate) = 20 then bk.SP_Position else null end as date20,
                            case when day(bk.SP_BookDate) = 21 then bk.SP_Position else null end as date21, 
                            case when day(bk.SP_BookDate) = 22 then bk.SP_Position else null end as date22, 
                            case when day(bk.SP_BookDate) = 23 then bk.SP_Position else null end as date23, 
                            case when day(bk.SP_BookDate) = 24 then bk.SP_Position else null end as date24, 
                            case when day(bk.SP_BookDate) = 25 then bk.SP_Position else null end as date25, 
                            case when day(bk.SP_BookDate) = 26 then bk.SP_Position else null end as date26, 
                            case when day(bk.SP_BookDate) = 27 then bk.SP_Position else null end as date27, 
                            case when day(bk.SP_BookDate) = 28 then bk.SP_Position else null end as date28, 
                            case when day(bk.SP_BookDate) = 29 then bk.SP_Position else null end as date29, 
                            case when day(bk.SP_BookDate) = 30 then bk.SP_Position else null end as date30, 
                            case when day(bk.SP_BookDate) = 31 then bk.SP_Position else null end as date31,
                            c.C_Code
                        from vwBooking bk inner join vwTape t on bk.BS_TapeID = t.T_ID 
                                inner join vwContract c on bk.BS_ContractSectionID = c.CS_ID   
                                inner join CNPSNO tmp on t.T_Code = tmp.TapeCode and c.CS_Code = tmp.Section and year(bk.SP_BookDate) = year(tmp.Time) and month(bk.SP_BookDate) = month(tmp.Time) 
                                INNER JOIN
			                    dbo.AdType ON t.T_AddTypeID = dbo.AdType.ID 
                                inner join Chanel cn on cn.ID = bk.BS_ChanelID
                        where bk.SP_Status in (0, 1, 4) and {0} and {1} and {2} and {3} and {4} and {5} and {6} AND (" + whereClause + @") 
                        group by c.C_Code, t.T_Name, t.T_Code, t.T_Duration, tmp.CNPS, bk.BS_Code, bk.SP_BookDate, bk.SP_Position, bk.SP_ID
                        order by t.T_Duration, t.T_Code, t.T_Name, c.C_Code, bk.BS_Code , bk.SP_Position, bk.SP_BookDate", Paramenterized("bk.SP_BookDate", " >= ", DateTimeUtil.GetFirstDateOfMonth(this.BookMonth)),
          Paramenterized("bk.SP_BookDate", " <= ", DateTimeUtil.GetLastDateOfMonth(this.BookMonth)),
          Paramenterized("c.C_Code", " = ", this.Contract),
          Paramenterized("c.CS_Code", " = ", this.Section),
          Paramenterized("bk.BS_Code", " = ", this.Book),
          Paramenterized("t.P_Code", " = ", this.Product),
          Paramenterized("t.T_Code", " = ", this.Tape));
                // Returns the composed SQL string without running it.
                return select;
            }
        }
       
        //Thong ke lich xoa quang cao
        public DataSet GetThongKeLichXoa()
        {
            // Reads the base tables, keeping only spots with status 2 or 5, and marks status 5
            // with 'X' in isHuy. The slots are {0}/{1} the date bounds, {2} book code and {3} tape
            // code. CONVERT style 14 cut to five characters keeps hh:mi, so 07:30 and 07:45 give
            // "07:30-07:45". Under SQL Server's default null concatenation, a spot with no
            // matching BlockNames row gets null thoigian and TenChuongTrinh. VTUT shows 'X' for
            // any position other than 'A'.
            string sb = string.Format(@"SELECT  sb.PrintedName,
			sp.BookDate as NgayPS,
			CONVERT(varchar(5), bn.StartTime, 14) + '-' + CONVERT(varchar(5), bn.EndTime, 14) AS thoigian,
			'['+ sb.Name + ']'+ bn.Name as TenChuongTrinh, 
			sb.[Order]  AS Cut,
			sp.Ord  AS ViTri,
			case when sp.Position <> 'A' then 'X' else '' end  as VTUT,
			t.Duration AS TL,
			t.Name as TenBang,
			t.Code AS MaBang,
			bs.Code as GhiChu,
			case when sp.Status = 5 then 'X' else ' ' end as isHuy
	FROM    DaySession dp INNER JOIN 
			Block b ON dp.ID = b.DaySessionID INNER JOIN
			BlockGroup bg ON b.BlockGroupID = bg.ID INNER JOIN
			SubBlock sb ON  b.ID = sb.BlockID INNER JOIN
			Slot ON Slot.SubBlockID = sb.ID INNER JOIN
			Spot sp ON sp.SlotID = Slot.ID INNER JOIN
			BookScheduler bs ON bs.ID = sp.BookScheudlerID  INNER JOIN
			[Tape] t ON bs.TapeID = t.ID
            left join BlockNames bn on bn.BlockID = b.ID and sp.BookDate between bn.StartDate and bn.EndDate
	WHERE sp.STATUS in (2, 5) and {0} and {1} and {2} and {3}
	ORDER BY bn.StartTime, thoigian, sb.[Order], sb.PrintedName,sp.Ord 
	--WHERE month(sp.Date) = month(@Day) and year(sp.Date) = year(@Day) AND sb.Status = 2 and sp.IsStatus = @isStatus /* SubBlock có in lịch */
	", Paramenterized("sp.BookDate", " >= ", DateTimeUtil.GetFirstDateOfMonth(this.BookMonth)),
          Paramenterized("sp.BookDate", " <= ", DateTimeUtil.GetLastDateOfMonth(this.BookMonth)),
          Paramenterized("bs.Code", " = ", this.Book),
          Paramenterized("t.Code", " = ", this.Tape));
            // Executes the listing through a new DBAccess instance and returns the resulting
            // DataSet.
            DBAccess dt = DBAccess.CreateInstance();
            DataSet ds = new DataSet();
            dt.ExecuteQuery(sb, out ds);
            return ds;
  
        }
    }
}
