/*
 * Builds the advertising part of the report filter form: it picks which report choices a user
 * sees, exposes one property per report that returns finished SQL text, and runs the GRP forecast
 * or plan query. Each query property fills a fixed SQL template through string.Format with filter
 * fragments from Paramenterized and GetCustomersPara, using filter values such as Contract, Tape,
 * FromDate and ToDate held on the form. DisplayGRPReports is the only member here that runs a
 * query: it copies the current GRP's date range into the date editors, picks a template, runs it
 * through DBAccess and hands back the first table. The GRP queries also read ELVELIAContext.GRP,
 * so a GRP must be selected before they are used.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DataAccessServices;
using ELVELIA.Context;
using DevExpress.XtraReports.UI;
using ELVELIA.Global;

namespace ELVELIA.PresentationServices.Forms.OtherFrms
{
    public partial class ReportFilterFrm : Form
    {
        /// <summary>
        /// Handler for the exit button; closing ends the filter form whichever report set it was
        /// showing.
        /// </summary>
        private void simpleButton_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region Advertising
        /// <summary>
        /// Display advertising reports
        /// </summary>
        public void DisplayAdvertisingReports()
        {
            // Title is set before the caption so both carry the same heading for the advertising
            // report set.
            Title = "Báo biểu quảng cáo";
            this.Text = Title;

            // The full list of report choices is shown when the user lacks read access on this
            // permission key or is an admin; a non-admin who holds that read permission gets only
            // the two duration reports in the else branch.
            if (!Security.SecurityManager.GetPermission("inbangbieuluoithoiluong").CanRead || Security.SecurityManager.IsAdmin())
            {
                // Each DisplayReports call receives one report radio button; the calls are
                // repeated for every report this user may pick.
                DisplayReports(radioButton_BangGiaPS);
                DisplayReports(radioButton_NotBroadcastYet);
                DisplayReports(radioButton_BangKeChiTietQCTH);
                DisplayReports(radioButton_BangKeHD);
                DisplayReports(radioButton_BangKeQC);
                DisplayReports(radioButton_BangKeVTUT);
                DisplayReports(radioButton_BangKeThucBook);
                DisplayReports(radioButton_BangTongKetQuangCaoVaViTriUT);
                DisplayReports(radioButton_CusTape);

                // The second group of reports covers revenue, benefit tracking, durations, first
                // airings and tapes not yet aired.
                DisplayReports(radioButton_DoanhThuPS);
                DisplayReports(radioButton_TinhHinhTraQuyenLoi);
                DisplayReports(radioButton_ThoiLuong);
                DisplayReports(radioButton_TLTongHop);
                DisplayReports(radioButton_FirstAiring);
                DisplayReports(radioButton_NotAirTape);
            }
            else
            {
                // Only the two duration report choices are offered in this branch.
                DisplayReports(radioButton_ThoiLuong);
                DisplayReports(radioButton_TLTongHop);
            }


            // The form is shown non-modally through the base Form.Show once the report choices are
            // in place.
            base.Show();
        }
        #region Query Strings

        /// <summary>
        /// Customer to Tape
        /// </summary>
        public string CusTape
        {
            // Each read rebuilds the query text from the filters' current values, so changing a
            // filter and reading again gives new SQL.
            get
            {
                // Lists customers with their tapes, products and contract sections booked on a
                // channel. The GROUP BY has no aggregates, so it works as a DISTINCT: one row per
                // customer, section, tape and product combination. The nine placeholders are all
                // joined with AND, so each filter fragment must be a complete boolean condition on
                // its own.
                string queryString = string.Format
                    (@"select cus.Name as [Tên khách hàng], cus.Code as [Mã khách hàng], cus.PrintedName as[Khách hàng], 
                            t.Code as [Mã băng], t.Name as [Tên băng], t.Duration as [Thời lượng], 
                            pr.Code as [Mã sản phẩm], pr.Name as [Tên sản phẩm]--, MONTH(bs.ValidFrom) as [Tháng book], YEAR(bs.ValidFrom) as [Năm]
                            ,cs.Code as [Điều khoản]
                            from BookScheduler bs inner join Chanel on bs.ChanelID = Chanel.ID inner join Tape t on bs.TapeID = t.ID
                            inner join ContractSection cs on bs.ContractSectionID = cs.ID
                            inner join Contract ct on cs.ContractID = ct.ID
                            inner join Customer cus on ct.CustomerID = cus.ID
                            inner join Product pr on t.ProductID = pr.ID
                            where {0} AND {1} AND {2} AND {3} and {4} and {5} and {6} and {7} and {8}
                            group by cus.Name,cs.Code, cus.Code, cus.PrintedName, t.Code, t.Name, t.Duration, pr.Code, pr.Name--, MONTH(bs.ValidFrom), YEAR(bs.ValidFrom)
                        ",
                            GetCustomersPara(ChooseType.Customer, "cus.Code"),
                            Paramenterized("ct.Code", "=", Contract),
                            Paramenterized("cs.Code", "=", ContractSection),
                            Paramenterized("bs.Code", "=", BookSchedule),
                            Paramenterized("t.Code", "=", Tape),
                            Paramenterized("pr.Code", "=", Product),
                            Paramenterized("bs.ValidFrom", ">=", FromDate),
                            Paramenterized("bs.ValidFrom", "<=", ToDate),
                            Paramenterized(" Chanel.Code", "=", Channel)
                    );
                // The text is returned unexecuted; the caller decides how to run it.
                return queryString;
            }

        }

        /// <summary>
        ///First Airing
        /// </summary>
        public string FirstAiring
        {
            // The date fragments come from FromDate and ToDate at the moment of the read.
            get
            {
                // Returns the spots that fall on a tape's first broadcast date. The NOT EXISTS
                // drops any spot whose tape has an earlier spot with status 0, 1 or 4, and that
                // subquery has no date filter. So a tape first aired before FromDate is left out,
                // and several spots on the same first day are all kept. CONVERT style 14 cut to
                // varchar(5) keeps hours and minutes, giving a time band such as 08:30-09:00 that
                // the result is ordered by.
                string queryString = string.Format
                    (@"select 
                        year(sp.BookDate) AS [Năm], 
                    month(sp.BookDate) AS [Tháng], 
                    sp.BookDate AS [Ngày], 
                    dbo.myWeekDay(sp.BookDate) AS [Thứ]
                    ,t.Name [Tên băng], t.Code [Mã băng], sp.BookDate [Ngày phát]
	                , sb.Name [Mã giờ], bn.Name [Block], CONVERT(varchar(5), bn.StartTime, 14) + '-' + CONVERT(varchar(5), bn.EndTime, 14) as [Thời gian PS]
                    , cus.Code [Mã khách], cus.Name [Tên khách], c.Code as [Hợp đồng], cs.Code as [Điều khoản]
                from Tape t inner join BookScheduler bs on bs.TapeID = t.ID
	                inner join Spot sp on sp.BookScheudlerID = bs.ID
                    inner join Contract c on bs.ContractID = c.ID
                    inner join ContractSection cs on bs.ContractSectionID = cs.ID
                    inner join Customer cus on c.CustomerID = cus.ID
	                inner join Slot sl on sl.ID = sp.SlotID
	                inner join SubBlock sb on sb.ID = sl.SubBlockID
	                inner join Block bl on bl.ID = sb.BlockID
	                inner join BlockNames bn on bl.ID = bn.BlockID and bn.StartDate <= sp.BookDate and bn.EndDate >= sp.BookDate
                where 
	                sp.Status in (0, 1, 4) and {0} and {1} and 
	                not exists 
		                (select t1.ID from Tape t1 inner join BookScheduler bs1 on bs1.TapeID = t1.ID
								                inner join Spot sp1 on sp1.BookScheudlerID = bs1.ID
					                where sp1.Status in (0, 1, 4) and sp1.BookDate < sp.BookDate and t1.ID = t.ID)
	                order by [Thời gian PS]
                                        ",
                         Paramenterized("sp.BookDate", ">=", FromDate),
                         Paramenterized("sp.BookDate", "<=", ToDate)
                    );
                return queryString;
            }

        }

        /// <summary>
        ///Not aired yet
        /// </summary>
        public string NotAiredTape
        {
            // Both placeholders apply inside the subquery, not to the tape rows themselves.
            get
            {
                // Lists tapes that have no spot with status 0, 1 or 4 inside the date range,
                // whatever their own validity dates. The CASE gives a label for tape statuses 0 to
                // 3 and leaves any other status NULL. A tape that aired only outside the range
                // still counts as not aired here.
                string queryString = string.Format
                    (@"select 
                        t.Name as [Tên], t.Code as [Mã], t.Duration as [Thời lượng], t.Campaign as [Chiến dịch], 
                        case when t.Status = 1 then 'Mặc định'
                            when t.Status = 0 then N'Không sử dụng'
                            when t.Status = 2 then N'Băng hỏng'
                            when t.Status = 3 then N'Đã trả khách' end as [Trạng thái],
                        t.ModifiedTime as [Ngày cập nhật],
                        t.ValidFrom as [Hiệu lực từ],
                        t.ValidTo as [Hiệu lực đến]
                        from [tape] t
                where   t.ID not in 
			                (select t1.ID from Tape t1 inner join BookScheduler bs1 on bs1.TapeID = t1.ID
								                inner join Spot sp on sp.BookScheudlerID = bs1.ID
					                where sp.Status in (0, 1, 4) and {0} and {1})
                        ",
                         Paramenterized("sp.BookDate", ">=", FromDate),
                         Paramenterized("sp.BookDate", "<=", ToDate)
                    );
                return queryString;
            }

        }

        /// <summary>
        /// Doanh số lịch hủy
        /// </summary>
        public string DoanhSoLichHuy
        {
            // The fragments are built when the property is read, from the form's current filters.
            get
            {
                // Revenue listing over spots with status 2 or 3, one row per grouped booking line,
                // with prices from vwBooking scaled by 1000 and each money column passed through
                // dbo.ToMoney with the user id ({12}) and contract id. Example: SP_GrossAmount 5
                // and SP_PriorityAmount 1 give a gross unit value of (5+1)*1000 = 6000 before
                // ToMoney, and with 4 spots the gross total column is that converted value times
                // 4. The Program left join matches S_WeekDay 0 to 6 against the program's day
                // flags and its date window, so a spot outside any program keeps a NULL program
                // name.
                string queryString = string.Format
                    (@"select c.C_Code as [Hợp đồng], bl.BN_BroadcastTime as [Giờ phát sóng], [dbo].[ToMoney]({12}, c.C_ID, b.SP_Amount*1000.0, 1) as [Đơn giá], bl.BN_Name as [Chương trình],
                            t.T_Name as [Tên băng], [dbo].[ToMoney]({12}, c.C_ID, b.SP_PriorityAmount*1000.0, 1) as [Giá ưu tiên], [dbo].[ToMoney]({12}, c.C_ID, (b.SP_GrossAmount + b.SP_PriorityAmount)*1000.0, 1) as [Giá gross], 
                            [dbo].[ToMoney]({12}, c.C_ID, (b.SP_GrossAmount + b.SP_PriorityAmount - (1.0*CS_Discount*b.SP_GrossAmount)/100)*1000, 0) as [Giá NET], [dbo].[ToMoney]({12}, c.C_ID, dbo.GetDiscount(c.CS_Discount, b.P_Discount), 0) as [Discount]
                            , [dbo].[ToMoney]({12}, c.C_ID, c.CS_BonusDiscount, 0) as [Discount thưởng], SUM(b.SpotFree) as [Spot free],
                            sum(case when b.SP_Position <> 'A' then 1 else 0 end) as [Spot ưu tiên], 
                            sum(case when b.SP_Position <> 'A' then 1 else 0 end)*[dbo].[ToMoney]({12}, c.C_ID, b.SP_GrossPriorityAmount*1000*(100-dbo.GetDiscount(c.CS_PriorityDiscount, b.P_PriorityDiscount))/100*(100 - c.CS_BonusDiscount)/100, 1) as [Thành tiền ưu tiên],
                            COUNT(b.SP_ID) as [Số spot], 
                            [dbo].[ToMoney]({12}, c.C_ID, (b.SP_GrossAmount + b.SP_PriorityAmount)*1000.0, 1)*COUNT(b.SP_ID) as [Tổng cộng Gross],
                            [dbo].[ToMoney]({12}, c.C_ID, (b.SP_GrossAmount - (1.0*dbo.GetDiscount(c.CS_Discount, b.P_Discount)*b.SP_GrossAmount)/100)*1000*(100 - c.CS_BonusDiscount)/100, 1)*COUNT(b.SP_ID) as [Thành tiền],
                            [dbo].[ToMoney]({12}, c.C_ID, (b.SP_GrossAmount + b.SP_GrossPriorityAmount - (1.0*dbo.GetDiscount(c.CS_Discount, b.P_Discount)*b.SP_GrossAmount)/100 - b.SP_GrossPriorityAmount*(dbo.GetDiscount(c.CS_PriorityDiscount, b.P_PriorityDiscount))/100)*1000, 0)*COUNT(b.SP_ID)*(100 - c.CS_BonusDiscount)/100 as [Tổng cộng],
                        --((b.SP_GrossAmount + b.SP_GrossPriorityAmount - (1.0*dbo.GetDiscount(c.CS_Discount, b.P_Discount)*b.SP_GrossAmount)/100 - b.SP_GrossPriorityAmount*(dbo.GetDiscount(c.CS_PriorityDiscount, b.P_PriorityDiscount))/100)*1000)*COUNT(b.SP_ID)*(100 - c.CS_BonusDiscount)/100 as [Tổng cộng],
                            year(b.SP_BookDate) AS [Năm], 
                            month(b.SP_BookDate) AS [Tháng], 
                            b.SP_BookDate AS [Ngày], 
                            dbo.myWeekDay(b.SP_BookDate) AS [Thứ], 
                            dbo.myQuater(b.SP_BookDate) AS [Quý], 
                            pc.Name as [Nhóm sản phẩm],
                            bl.SB_Name as [CUT], b.SP_Note as [Ghi chú], b.BS_Code as [Lịch book], t.T_Code [Mã băng],
                            t.T_Duration as [Thời lượng], t.P_Name as [Tên sản phẩm], c.Cus_PrintedName as [Khách hàng], c.Cus_Name as [Tên khách hàng], c.Cus_Code as [Mã khách hàng],
                            c.CG_Code as [Khách hàng cha], c.CS_Code as [Điều khoản],
                            pg.Name as [Chương trình],
                            t.AT_Name as [Hình thức quảng cáo]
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
                        where b.SP_Status in (2, 3) AND {0} AND {1} AND {2} AND {3} and {4} and {5} and {6} and {7} and {8} and {9} and {10} and {11}
                        group by c.CG_Code, c.C_Code, c.CS_Code, bl.BN_BroadcastTime, bl.SB_Name, bl.BN_Name, pg.Name, c.Cus_PrintedName, c.Cus_Code, c.Cus_Name, c.C_ID,
                            c.CS_Discount, c.CS_BonusDiscount, c.CS_PriorityDiscount, b.P_Discount, b.P_PriorityDiscount, pc.Name, t.T_Name, t.T_Duration, t.P_Name, t.T_Code,
                            t.P_ProductCategoryID, b.BS_Code, b.SP_BookDate, b.SP_Position, b.SP_Amount, b.SP_PriorityAmount, b.SP_GrossPriorityAmount,
                            b.SP_GrossAmount, b.SP_Note, t.AT_Name
                        ",
                            GetCustomersPara(ChooseType.Customer, "c.Cus_Code"),
                            Paramenterized("c.C_Code", "=", Contract),
                            Paramenterized("c.CS_Code", "=", ContractSection),
                            Paramenterized("b.BS_Code", "=", BookSchedule),
                            Paramenterized("t.T_Code", "=", Tape),
                            Paramenterized("t.P_Code", "=", Product),
                            Paramenterized("bl.B_StartTime", ">=", FromBlockTime),
                            Paramenterized("bl.B_EndTime", "<=", ToBlockTime),
                            Paramenterized("b.SP_BookDate", ">=", FromDate),
                            Paramenterized("b.SP_BookDate", "<=", ToDate),
                            GetCustomersPara(ChooseType.Block, "bl.B_Code"),
                            CType,
                            UserID
                    );
                // The last argument, UserID, only feeds dbo.ToMoney; the first twelve fill the
                // WHERE conditions in order.
                return queryString;
            }

        }


        /// <summary>
        /// GRP forecast
        /// </summary>
        public string ForecastGRP
        {
            // Only the date range filters this view; no customer, contract or block filter
            // applies.
            get
            {
                // Reads every column of vwForecastGRP, filtering on its [Ngày] column, so the
                // columns returned follow whatever the view defines.
                string queryString = string.Format
                    (@"SELECT    * from [vwForecastGRP]
                                    where {0} AND {1}
                                    
                        ",
                         Paramenterized("[Ngày]", ">=", FromDate),
                         Paramenterized("[Ngày]", "<=", ToDate)
                    );
                return queryString;
            }

        }

        /// <summary>
        /// GRP plan
        /// </summary>
        public string PlanGRP
        {
            // Filters are read from the form, and the GRP id comes from ELVELIAContext at the time
            // of the read.
            get
            {
                // Spreads each GRP row over calendar days: dbo.ExplodeDates yields every date from
                // the earliest GRP FromDate to the latest ToDate, and the join keeps the dates
                // inside each GRP's own range. Bookings are then matched by GRP id and date, but
                // the inner joins that follow mean days with no booking do not reach the result.
                // Each division is guarded: a GPRP of 0 gives a GRP value of 0, and NULLIF turns a
                // zero divisor into NULL instead of an error. Example for [Tỷ lệ]: gross 80
                // against a rate card total of 100 gives (1 - 80/100)*100 = 20; both zero gives 0.
                // For [distributed], RequestGRP 300 over a range whose day difference is 30 gives
                // 10; a same-day range gives NULL. ByMinutes is matched on the hour and minute of
                // the spot's schedule time, with the time band text put on a fixed date so it
                // converts to datetime.
                string queryString = string.Format
                    (@"select c.C_Code as [Hợp đồng], bl.BN_BroadcastTime as [Giờ phát sóng], 
	                b.SP_GPRP as [GPRP],
	                SUM(b.SP_GrossAmount) as [Giá trị/Bảng giá],
                    case when grp.GPRP = 0 then 0 else b.SP_GPRP*(grp.PurchaseGRP/grp.GPRP*grp.CPRP) end as [Giá trị (GRP)],
	                bl.BN_Name as [Block],
                    pg.Name as [Chương trình],
                    t.T_Name as [Tên băng], 
                    COUNT(b.SP_ID) as [Số spot], 
                    year(d.thedate) AS [Năm], 
                    month(d.thedate) AS [Tháng], 
                    d.thedate AS [Ngày], 
                    dbo.myWeekDay(b.SP_BookDate) AS [Thứ], 
                    DATEPART( wk, b.SP_BookDate) as [Tuần],
                    dbo.myQuater(b.SP_BookDate) AS [Quý], 
                    pc.Name as [Nhóm sản phẩm],
                    bl.SB_Name as [CUT], b.SP_Note as [Ghi chú], b.BS_Code as [Lịch book], t.T_Code [Mã băng],
                    t.T_Duration as [Thời lượng], t.P_Name as [Tên sản phẩm], c.Cus_PrintedName as [Khách hàng],
                    c.CG_Code as [Khách hàng cha], c.CS_Code as [Điều khoản],
                    cn.Code as [Kênh]
                    ,dbo.calPriceSpot(b.SP_ID) as [Đơn giá(RateCard)]
                    ,dbo.calPriorityPriceSpot(b.SP_ID) as [Giá ƯT(RateCard)]
                    , SUM(b.SP_GrossAmount) - SUM(dbo.calPriceSpot(b.SP_ID)) - SUM(dbo.calPriorityPriceSpot(b.SP_ID)) as [Chênh lệch]
                    , case when SUM(b.SP_GrossAmount) = 0 and (SUM(dbo.calPriceSpot(b.SP_ID)) + SUM(dbo.calPriorityPriceSpot(b.SP_ID))) = 0 then 0 else
                        (1 - SUM(b.SP_GrossAmount)/nullif((SUM(dbo.calPriceSpot(b.SP_ID)) + SUM(dbo.calPriorityPriceSpot(b.SP_ID))),0))*100 end as [Tỷ lệ],
                     grp.RequestGRP, grp.FromDate, grp.ToDate, grp.CPRP, grp.MaxGRP, target.Name as [target], market.name as [market], t.T_Campaign as [Campaign],
                    isnull(imp.Rtg, 0) as [GRP Tạm tính], isnull(f.GPRP, 0) as [plan grp], grp.Note as [Ghi chú GRP],
                    grp.RequestGRP/nullif(DATEDIFF(day, '19000101', grp.ToDate ) - DATEDIFF(day, '19000101', grp.FromDate ), 0) as [distributed],
                    isnull(f.GPRP, 0) - (grp.RequestGRP/nullif(DATEDIFF(day, '19000101', grp.ToDate ) - DATEDIFF(day, '19000101', grp.FromDate ), 0)) as [plan - dis]
                     
                    from 
                    GRP 
                    left join target on target.ID = grp.TargetID
                    left join Market on market.ID = grp.MarketID
                    left join
                    (SELECT *
					FROM dbo.ExplodeDates((select min(FromDate) from GRP), (select max(ToDate) from GRP))) d on grp.FromDate <= d.thedate and d.thedate <= grp.ToDate
                    left join vwBooking b on grp.ID = b.GRPID and b.SP_BookDate = d.thedate
                    --inner join vwContract c on b.BS_ContractSectionID = c.CS_ID and c.C_CType = 1
                    inner join vwContract c on b.BS_ContractSectionID = c.CS_ID and c.CS_CType = 1
                    inner join vwTape t on b.BS_TapeID = t.T_ID
                    left join vwBlock bl on b.S_SubBlockID = bl.SB_ID and b.SP_BookDate between bl.BN_StartDate and bl.BN_EndDate
                    inner join ProductCategory pc on pc.ID = t.P_ProductCategoryID
                    inner join Chanel cn on cn.ID = b.BS_ChanelID
                left join Program pg on pg.BlockID = bl.B_ID and 
									                ((b.S_WeekDay = 1 and pg.Mo = 1) or 
									                (b.S_WeekDay = 2 and pg.Tu = 1) or 
									                (b.S_WeekDay = 3 and pg.We = 1) or 
									                (b.S_WeekDay = 4 and pg.Th = 1) or 
									                (b.S_WeekDay = 5 and pg.Fr = 1) or 
									                (b.S_WeekDay = 6 and pg.Sa = 1) or 
									                (b.S_WeekDay = 0 and pg.Su = 1)) and b.SP_BookDate between pg.StartTime and pg.EndTime
                    left join [ByMinutes] imp 
						on datepart(HOUR, b.SP_ScheduleTime) = datepart(HOUR, CONVERT(datetime, '2000-01-01 ' + imp.[Timebands]))
						 and datepart(MINUTE, b.SP_ScheduleTime) = datepart(MINUTE, CONVERT(datetime, '2000-01-01 ' + imp.[Timebands]))  and b.SP_BookDate = imp.[Date]
                                                and target.Name = imp.Target and market.Name = imp.Market
                                                and cn.Code = imp.Channel
                    left join vwForecastGRP f on bl.SB_Name = f.CUT and b.SP_BookDate = f.[Ngày] and target.name = f.target
                                    and market.name = f.market and cn.Code = f.[Kênh]
                where b.SP_Status in (0, 1, 3) AND {0} AND {1} AND {2} AND {3} and {4} and {5} and {6} and {7} and {8} and {9} and {10} and {11} and {12}
                group by d.thedate, c.CG_Code, c.C_Code, bl.BN_BroadcastTime, bl.SB_Name, bl.BN_Name, pg.Name, c.Cus_PrintedName, c.C_ID,
                    c.CS_Discount, c.CS_PriorityDiscount, b.P_Discount, b.P_PriorityDiscount, pc.Name, t.T_Name, t.T_Duration, t.P_Name, t.T_Code,
                    t.P_ProductCategoryID, b.BS_Code, b.SP_BookDate, b.SP_Position, b.SP_Amount, b.SP_PriorityAmount, b.SP_GPRP,
                    b.SP_GrossAmount, b.SP_Note, c.CS_Code, b.SP_ID, cn.Code, grp.PurchaseGRP, grp.GPRP, grp.CPRP,
                    grp.RequestGRP, grp.FromDate, grp.ToDate, grp.CPRP, grp.MaxGRP, target.Name, market.name, t.T_Campaign, imp.Rtg, f.GPRP, grp.Note
                    order by  d.thedate, b.SP_BookDate, t.T_Code, grp.FromDate, grp.ToDate, target.Name, market.name, bl.SB_Name
                        ",
                    GetCustomersPara(ChooseType.Customer, "c.Cus_Code"),
                            Paramenterized("c.C_Code", "=", Contract),
                            Paramenterized("c.CS_Code", "=", ContractSection),
                            Paramenterized("b.BS_Code", "=", BookSchedule),
                            Paramenterized("t.T_Code", "=", Tape),
                            Paramenterized("t.P_Code", "=", Product),
                            Paramenterized("bl.B_StartTime", ">=", FromBlockTime),
                            Paramenterized("bl.B_EndTime", "<=", ToBlockTime),
                            Paramenterized("b.SP_BookDate", ">=", FromDate),
                            Paramenterized("b.SP_BookDate", "<=", ToDate),
                            GetCustomersPara(ChooseType.Block, "bl.B_Code"),
                            CType,
                        Paramenterized("grp.ID", "=", ELVELIAContext.GRP == null ? "" : ELVELIAContext.GRP.ID.ToString())
                    );
                // When no GRP is selected, an empty value is passed for the grp.ID fragment.
                return queryString;
            }
        }

        /// <summary>
        /// Display GRP reports
        /// </summary>
        /// <param name="style">Style of report</param>
        public DataTable DisplayGRPReports(GRPReportStyle style)
        {
            // A current GRP in ELVELIAContext is required; with none set, reading FromDate here
            // throws before any query runs.
            dateEdit_FromDate.DateTime = ELVELIAContext.GRP.FromDate;
            dateEdit_ToDate.DateTime = ELVELIAContext.GRP.ToDate;

            // The DataSet is filled through ExecuteQuery's out parameter.
            DBAccess accessor = DBAccess.CreateInstance();
            DataSet ds = new DataSet();
            string name = "";
            string query = "";
            // Only Estimate selects the forecast query; every other style, Progress included, runs
            // the plan query.
            if (style == GRPReportStyle.Estimate)
            {
                name = "ForecastGRP";
                query = ForecastGRP;
            }
            else
            {
                name = "PlanGRP";
                query = PlanGRP;
            }
            // The layout file is found by report name, e.g. name PlanGRP gives RefPath +
            // \Layouts\PlanGRP_PV.layout; callers read PivotLayoutPath after this method returns.
            PivotLayoutPath = Global.Global.RefPath + string.Format("\\Layouts\\{0}_PV.layout", name);

            // The query property is read and run after the date editors are set.
            accessor.ExecuteQuery(query, out ds);

            // Only the Progress style gets the extra totals step, and it runs on the whole DataSet
            // before the first table is taken.
            if (style == GRPReportStyle.Progress)
            {
                TotalSumPlanGRP(ds);
            }

            // Only the first result table is returned; any others from the query are dropped.
            if (ds.Tables.Count > 0)
            {
                return ds.Tables[0];
            }

            // Null means the query produced no tables, so callers must check before binding.
            return null;
        }

        /// <summary>
        /// Set by DisplayGRPReports to the pivot layout file matching the last GRP report run;
        /// empty until then.
        /// </summary>
        public string PivotLayoutPath { get; set; }

        /// <summary>
        /// Debt tracking
        /// </summary>
        public string TheoDoiCongNo
        {
            // Built from the same filter set as the revenue listing, without currency conversion.
            get
            {
                // Debt tracking over spots with status 0, 1 or 4, with the same price formulas as
                // the revenue listing but plain values times 1000 instead of ToMoney. Each
                // contract's receipts are left joined, and the receipt code, amount and date are
                // in the GROUP BY, so a contract with several receipts gives one row per receipt
                // and a contract with none keeps NULL invoice columns. Payments are summed per
                // receipt in the derived table first, so each receipt joins at most one payment
                // row.
                string queryString = string.Format
                    (@"SELECT     c.C_Code AS [Hợp đồng], bl.BN_BroadcastTime AS [Giờ phát sóng], b.SP_Amount * 1000.0 AS [Đơn giá], bl.BN_Name AS [Chương trình], t.T_Name AS [Tên băng], 
                      b.SP_PriorityAmount * 1000.0 AS [Giá ưu tiên], (b.SP_GrossAmount + b.SP_PriorityAmount) * 1000.0 AS [Giá gross], ((b.SP_GrossAmount + b.SP_PriorityAmount) 
                      - 1.0 * c.CS_Discount * b.SP_GrossAmount / 100) * 1000 AS [Giá NET], dbo.GetDiscount(c.CS_Discount, b.P_Discount) AS Discount, 
                      c.CS_BonusDiscount AS [Discount thưởng], SUM(b.SpotFree) AS [Spot free], SUM(CASE WHEN b.SP_Position <> 'A' THEN 1 ELSE 0 END) AS [Spot ưu tiên], 
                      ((SUM(CASE WHEN b.SP_Position <> 'A' THEN 1 ELSE 0 END) * b.SP_GrossPriorityAmount * 1000) * (100 - dbo.GetDiscount(c.CS_PriorityDiscount, 
                      b.P_PriorityDiscount)) / 100) * (100 - c.CS_BonusDiscount) / 100 AS [Thành tiền ưu tiên], COUNT(b.SP_ID) AS [Số spot], (b.SP_GrossAmount + b.SP_PriorityAmount) 
                      * 1000.0 * COUNT(b.SP_ID) AS [Tổng cộng Gross], ((b.SP_GrossAmount - 1.0 * dbo.GetDiscount(c.CS_Discount, b.P_Discount) * b.SP_GrossAmount / 100) * 1000) 
                      * (100 - c.CS_BonusDiscount) / 100 * COUNT(b.SP_ID) AS [Thành tiền], ((((b.SP_GrossAmount + b.SP_GrossPriorityAmount) - 1.0 * dbo.GetDiscount(c.CS_Discount, 
                      b.P_Discount) * b.SP_GrossAmount / 100) - b.SP_GrossPriorityAmount * dbo.GetDiscount(c.CS_PriorityDiscount, b.P_PriorityDiscount) / 100) * 1000 * COUNT(b.SP_ID)) 
                      * (100 - c.CS_BonusDiscount) / 100 AS [Tổng cộng], YEAR(b.SP_BookDate) AS Năm, MONTH(b.SP_BookDate) AS Tháng, b.SP_BookDate AS Ngày, 
                      dbo.myWeekDay(b.SP_BookDate) AS Thứ, dbo.myQuater(b.SP_BookDate) AS Quý, pc.Name AS [Nhóm sản phẩm], bl.SB_Name AS CUT, b.SP_Note AS [Ghi chú], 
                      b.BS_Code AS [Lịch book], t.T_Code AS [Mã băng], t.T_Duration AS [Thời lượng], t.P_Name AS [Tên sản phẩm], c.Cus_PrintedName AS [Khách hàng], 
                      c.Cus_Name AS [Tên khách hàng], c.Cus_Code AS [Mã khách hàng], c.CG_Code AS [Khách hàng cha], c.CS_Code AS [Điều khoản], pg.Name as [Chương trình], 
                      t.AT_Name AS [Hình thức quảng cáo], cn.Code AS Kênh, dbo.[Tape].Description AS [Ghi chú băng], c.C_ID, c.CT_Code AS [Loại hợp đồng], rec.Code as [Số hóa đơn], rec.Amount as [Đã Xuất hóa đơn], rec.Date as [Ngày hóa đơn],
                        sum(pr.Paid) as [Đã thanh toán]
FROM         dbo.vwBooking AS b INNER JOIN
                      dbo.vwContract AS c ON b.BS_ContractSectionID = c.CS_ID INNER JOIN
                      dbo.vwTape AS t ON b.BS_TapeID = t.T_ID LEFT OUTER JOIN
                      dbo.vwBlock AS bl ON b.S_SubBlockID = bl.SB_ID AND b.SP_BookDate BETWEEN bl.BN_StartDate AND bl.BN_EndDate INNER JOIN
                      dbo.ProductCategory AS pc ON pc.ID = t.P_ProductCategoryID LEFT OUTER JOIN
                      dbo.Program AS pg ON pg.BlockID = bl.B_ID AND (b.S_WeekDay = 1 AND pg.Mo = 1 OR
                      b.S_WeekDay = 2 AND pg.Tu = 1 OR
                      b.S_WeekDay = 3 AND pg.We = 1 OR
                      b.S_WeekDay = 4 AND pg.Th = 1 OR
                      b.S_WeekDay = 5 AND pg.Fr = 1 OR
                      b.S_WeekDay = 6 AND pg.Sa = 1 OR
                      b.S_WeekDay = 0 AND pg.Su = 1) AND b.SP_BookDate BETWEEN pg.StartTime AND pg.EndTime INNER JOIN
                      dbo.Chanel AS cn ON cn.ID = b.BS_ChanelID INNER JOIN
                      dbo.[Tape] ON dbo.[Tape].ID = t.T_ID
                      left join Receipt rec on rec.ContractID = c.C_ID
                      left join (select ReceiptID, sum(Paid) Paid from PaidForReceipt group by ReceiptID) pr on rec.ID = pr.ReceiptID
where b.SP_Status in (0, 1, 4) AND {0} AND {1} AND {2} AND {3} and {4} and {5} and {6} and {7} and {8} and {9} and {10} and {11}
GROUP BY c.CG_Code, c.C_Code, c.CS_Code, bl.BN_BroadcastTime, bl.SB_Name, bl.BN_Name, pg.Name, c.Cus_PrintedName, c.Cus_Code, c.Cus_Name, c.C_ID, 
                      c.CS_Discount, c.CS_BonusDiscount, c.CS_PriorityDiscount, b.P_Discount, b.P_PriorityDiscount, pc.Name, t.T_Name, t.T_Duration, t.P_Name, t.T_Code, 
                      t.P_ProductCategoryID, b.BS_Code, b.SP_BookDate, b.SP_Position, b.SP_Amount, b.SP_PriorityAmount, b.SP_GrossPriorityAmount, b.SP_GrossAmount, b.SP_Note, 
                      t.AT_Name, cn.Code, dbo.[Tape].Description, c.CT_Code, rec.Code, rec.Amount, rec.Date
                    ",
                            GetCustomersPara(ChooseType.Customer, "c.Cus_Code"),
                            Paramenterized("c.C_Code", "=", Contract),
                            Paramenterized("c.CS_Code", "=", ContractSection),
                            Paramenterized("b.BS_Code", "=", BookSchedule),
                            Paramenterized("t.T_Code", "=", Tape),
                            Paramenterized("t.P_Code", "=", Product),
                            Paramenterized("bl.B_StartTime", ">=", FromBlockTime),
                            Paramenterized("bl.B_EndTime", "<=", ToBlockTime),
                            Paramenterized("b.SP_BookDate", ">=", FromDate),
                            Paramenterized("b.SP_BookDate", "<=", ToDate),
                            GetCustomersPara(ChooseType.Block, "bl.B_Code"),
                            CType,
                            UserID
                    );
                // Placeholders {0} to {11} are filled in order; the customer and block fragments
                // come from GetCustomersPara and CType is inserted as its own condition.
                return queryString;
            }

        }

        #endregion
        #endregion
    }
}
