/*
 * Builds the SQL text for revenue and GRP reports from the filter controls of ReportFilterFrm, and
 * runs the GRP appendix query itself. DoanhThu and BangKeChiTietQCTH fill numbered string.Format
 * placeholders with WHERE predicates made from the form's filter values and CType. They also pass
 * UserID as the first argument of each dbo.ToMoney call, and return the text without executing it.
 * getphulucGRP puts the batch from UpdateGRP in front of its own select, adds contract and
 * contract section predicates from its two helpers, runs everything through DBAccess and returns
 * the DataSet. Each WHERE placeholder must produce a complete boolean expression, because each one
 * is joined to the others with AND.
 */
#region Imports

using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DataAccessServices;
using DevExpress.XtraPivotGrid;
using ELVELIA.BusinessServices;
using ELVELIA.PresentationServices.Forms.UserControls;
using ELVELIA.Security;
using System.Drawing.Printing;

#endregion

namespace ELVELIA.PresentationServices.Forms.OtherFrms
{
    public partial class ReportFilterFrm : Form
    {
        /// <summary>
        /// Returns one T-SQL batch that fills a temporary table with a total per SB_Name, selects
        /// booking rows grouped per contract section, tape, block and book date, and then drops the
        /// table. The temporary table exists only inside that batch, so the text has to be executed
        /// as a whole.
        /// </summary>
        public string DoanhThu
        {
            // Placeholder map: {0} is the customer list; {1}-{5} match the contract, section, book
            // schedule, tape and product codes; {6}-{7} bound the block time; {8}-{9} bound the
            // book date; {10} is the block list; {11} is CType; {12} is UserID for ToMoney;
            // {13}-{14} run from Jan 1 of FromDate's year to ToDate for the temp table; {15} is
            // the channel from checkkenh.
            get
            {
                // SET DATEFIRST 7 makes Sunday the first day of the week, so DATEPART(wk) in
                // [Tuần] counts weeks starting on Sunday. The temp-table sum is filtered only by
                // {13} and {14}, not by customer, contract or channel. It joins vwBlock with an
                // inner join, and grouping by SB_Name keeps one row per name, so the correlated
                // subquery returns one value. Main rows whose left-joined SB_Name is NULL get
                // NULL. The 1.0* factor keeps a discount division from truncating when the
                // operands are integers.
                string sqlCmd = string.Format(@"
                        SET DATEFIRST 7;
                        -- CREATE #TEMP
                        CREATE TABLE #LocalDoanhThuTempTable(
								SB_Name nvarchar(max),
								Total decimal(18, 6))
							insert into #LocalDoanhThuTempTable(SB_Name, Total)
							Select bl.SB_Name, SUM ((b.SP_GrossAmount + b.SP_GrossPriorityAmount - (1.0*dbo.GetDiscount(c.CS_Discount, b.P_Discount)*b.SP_GrossAmount)/100 - b.SP_GrossPriorityAmount*(dbo.GetDiscount(c.CS_PriorityDiscount, b.P_PriorityDiscount))/100)*1000*(100 - c.CS_BonusDiscount)/100) as [total]
								from vwBooking b 
								inner join vwBlock bl on b.S_SubBlockID = bl.SB_ID and b.SP_BookDate between bl.BN_StartDate and bl.BN_EndDate
								inner join vwContract c on b.BS_ContractSectionID = c.CS_ID
								where {13} and {14}
								group by bl.SB_Name  
                        -- END CREATE #TEMP    
                        select c.C_Code as [Hợp đồng], bl.BN_BroadcastTime as [Giờ phát sóng], [dbo].[ToMoney]({12}, c.C_ID, b.SP_Amount*1000.0, 1) as [Đơn giá], bl.BN_Name as [Chương trình],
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
                            --DATEPART( wk, SP_BookDate) [Tuần],
                            DATEPART( wk, SP_BookDate) [Tuần],
                            b.SP_BookDate AS [Ngày], 
                            dbo.myWeekDay(b.SP_BookDate) AS [Thứ], 
                            dbo.myQuater(b.SP_BookDate) AS [Quý], 
                            pc.Name as [Nhóm sản phẩm],
                            bl.SB_Name as [CUT], b.SP_Note as [Ghi chú], b.BS_Code as [Lịch book], t.T_Code [Mã băng],
                            t.T_Duration as [Thời lượng], t.P_Name as [Tên sản phẩm], c.Cus_PrintedName as [Khách hàng], c.Cus_Name as [Tên khách hàng], c.Cus_Code as [Mã khách hàng],
                            c.CG_Code as [Khách hàng cha], c.CS_Code as [Điều khoản],
                            pg.Name as [Chương trình],
                            t.AT_Name as [Hình thức quảng cáo],
                            cn.Code as [Kênh], [Tape].Description as [Ghi chú băng],
                            -- YearRevenue.[total] as [Doanh Thu Từ Đầu Năm]
                            (select Total from #LocalDoanhThuTempTable lc WHERE bl.SB_Name = lc.SB_Name) as [Doanh Thu Từ Đầu Năm]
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
                            inner join [Tape] on [Tape].ID = t.T_ID
                            --left join (Select bl.SB_Name, SUM ((b.SP_GrossAmount + b.SP_GrossPriorityAmount - (1.0*dbo.GetDiscount(c.CS_Discount, b.P_Discount)*b.SP_GrossAmount)/100 - b.SP_GrossPriorityAmount*(dbo.GetDiscount(c.CS_PriorityDiscount, b.P_PriorityDiscount))/100)*1000*(100 - c.CS_BonusDiscount)/100) as [total]
                            --from vwBooking b inner join vwBlock bl on b.S_SubBlockID = bl.SB_ID and b.SP_BookDate between bl.BN_StartDate and bl.BN_EndDate
                            --inner join vwContract c on b.BS_ContractSectionID = c.CS_ID
                            --        where {13} and {14}
                            --        group by bl.SB_Name  
                            --) YearRevenue on YearRevenue.SB_Name = bl.SB_Name
                        where b.SP_Status in (0, 1, 4) AND {0} AND {1} AND {2} AND {3} and {4} and {5} and {6} and {7} and {8} and {9} and {10} and {11} and {15}
                        group by c.CG_Code, c.C_Code, c.CS_Code, bl.BN_BroadcastTime, bl.SB_Name, bl.BN_Name, pg.Name, c.Cus_PrintedName, c.Cus_Code, c.Cus_Name, c.C_ID,
                            c.CS_Discount, c.CS_BonusDiscount, c.CS_PriorityDiscount, b.P_Discount, b.P_PriorityDiscount, pc.Name, t.T_Name, t.T_Duration, t.P_Name, t.T_Code,
                            t.P_ProductCategoryID, b.BS_Code, b.SP_BookDate, b.SP_Position, b.SP_Amount, b.SP_PriorityAmount, b.SP_GrossPriorityAmount,
                            b.SP_GrossAmount, b.SP_Note, t.AT_Name, cn.Code, [Tape].Description --, YearRevenue.[total]
                        
                        -- DROP #TEMP
                        DROP TABLE #LocalDoanhThuTempTable
                        -- END DROP #TEMP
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
                    UserID,
                    Paramenterized("b.SP_BookDate", ">=", new DateTime(FromDate.Year, 1, 1)),
                    Paramenterized("b.SP_BookDate", "<=", ToDate),
                    Paramenterized("cn.Code", "=", checkkenh())
                    );
                // The net formula shared by the temp table and [Tổng cộng], worked through: gross
                // 10, priority gross 2, discount 20, priority discount 50 and bonus 10 give (10 +
                // 2 - 2 - 1)*1000*90/100 = 8100. Only the main select keeps SP_Status 0, 1 or 4;
                // the year-to-date sum has no status filter. In the Program join, S_WeekDay 0
                // matches the Su flag and 1-6 match Mo-Sa, and the book date must fall between
                // StartTime and EndTime.
                return sqlCmd;
            }
        }
        /// <summary>
        /// Chooses the channel code that fills {15}. A channel from the user's permission list
        /// takes priority over the form's channel checkbox.
        /// </summary>
        private string checkkenh()
        {
            // When SecurityManager reports at least one permitted channel, only the first entry is
            // used, whatever the checkbox says.
            if(SecurityManager.GetPermissionchannel().Count>0)
            {
               return  SecurityManager.GetPermissionchannel()[0];
            }
            
               // This is reached only when the permission list is empty; the typed channel code
               // counts only while checkKenh is ticked.
               if(checkKenh.Checked)
               {
                   return   buttonEditUser_kenh.EditButtonText;
               }
               
            
            // null means no channel was chosen; Paramenterized receives it as the value and
            // decides what the {15} predicate becomes.
            return null;
           
        }
        /// <summary>
        /// Returns a single SELECT with the same placeholders {0}-{12} as DoanhThu, but without the
        /// channel filter or the year-to-date table. Rows are grouped per book date, contract,
        /// tape, block name, price fields and priority flag.
        /// </summary>
        public string BangKeChiTietQCTH
        {
            get
            {
                // [Đơn giá Offer] worked through: amount 5, discount 20 and bonus 10 give
                // (100-20)/100*5*1000*(100-10)/100 = 3600. [Thành tiền] applies the same discounts
                // to SP_GrossAmount times the spot count. SP_IsPriority is a grouping column, so
                // COUNT(b.SP_IsPriority) equals the group's spot count when the flag is non-null
                // and 0 when it is null. That count scales the priority amount in [Thành tiền ƯT]
                // and [Tổng cộng].
                string sqlCmd = string.Format(@"select
		                    year(b.SP_BookDate) AS [Năm], 
                            month(b.SP_BookDate) AS [Tháng], 
                            b.SP_BookDate AS [Ngày], 
                            dbo.myWeekDay(b.SP_BookDate) AS [Thứ], 
                            dbo.myQuater(b.SP_BookDate) AS [Quý], 
                            c.C_Code as [Mã hợp đồng], c.Cus_PrintedName as [Khách hàng],
                            t.P_Name as [Sản phẩm], bl.BN_Name as [Chương trình],
                            t.T_Code as [Mã băng],
                            t.T_Duration as [Thời lượng],
                            [dbo].[ToMoney]({12}, c.C_ID, b.SP_Amount*1000.0, 1) as [Đơn giá],
                            COUNT(b.SP_ID) as [Số kỳ] ,
                            [dbo].[ToMoney]({12}, c.C_ID, dbo.GetDiscount(c.CS_Discount, b.P_Discount), 0) as [Chiết khấu],
                            [dbo].[ToMoney]({12}, c.C_ID, c.CS_BonusDiscount, 0) as [Chiết khấu thưởng],
                            [dbo].[ToMoney]({12}, c.C_ID, (100.0 - dbo.GetDiscount(c.CS_Discount, b.P_Discount))/100.0*b.SP_Amount*1000*(100 - c.CS_BonusDiscount)/100, 0) as [Đơn giá Offer],
                            [dbo].[ToMoney]({12}, c.C_ID, COUNT(b.SP_ID)*(100.0 - dbo.GetDiscount(c.CS_Discount, b.P_Discount))/100.0*b.SP_GrossAmount*1000*(100 - c.CS_BonusDiscount)/100, 0) as [Thành tiền],
                            sum(case when b.SP_Position <> 'A' then 1 else 0 end) as [Số spot ƯT],
                            [dbo].[ToMoney]({12}, c.C_ID, b.SP_PriorityAmount*1000.0, 1) as [Đơn giá ƯT],
                            [dbo].[ToMoney]({12}, c.C_ID, b.SP_PriorityAmount * count(b.SP_IsPriority)*1000.0, 1) as [Thành tiền ƯT],
                            [dbo].[ToMoney]({12}, c.C_ID, COUNT(b.SP_ID)*(100 - c.CS_BonusDiscount)/100*(100.0 - dbo.GetDiscount(c.CS_Discount, b.P_Discount))/100.0*b.SP_GrossAmount*1000 + b.SP_PriorityAmount * count(b.SP_IsPriority)*1000.0, 0) as [Tổng cộng]
                            ,c.CS_Code as [Điều khoản]
                            from vwBooking b inner join vwContract c on b.BS_ContractSectionID = c.CS_ID
                            inner join vwTape t on b.BS_TapeID = t.T_ID
                            left join vwBlock bl on b.S_SubBlockID = bl.SB_ID and b.SP_BookDate between bl.BN_StartDate and bl.BN_EndDate
                        where b.SP_Status in (0, 1, 4) AND {0} AND {1} AND {2} AND {3} and {4} and {5} and {6} and {7} and {8} and {9} and {10} and {11}
                            group by b.SP_BookDate, c.Cus_PrintedName, c.C_ID, c.C_Code, c.CS_Discount, c.CS_BonusDiscount, b.P_Discount, t.P_Name, t.T_Code, t.T_Duration, bl.BN_Name,
                            b.SP_Amount, SP_GrossAmount, b.P_Discount, b.SP_IsPriority, b.SP_PriorityAmount,c.CS_Code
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
                    UserID);
                // The text is returned as built; the caller executes it.
                return sqlCmd;
            }
        }
        /// <summary>
        /// Counts the spots under the filtered booking schedulers and sums their Spot.GPRP per
        /// tape, channel, GRP and ValidToDate. It then attaches each group to its GRP row, contract
        /// section, contract, target and market, and sums again per contract section, tape, channel
        /// and year and month of ValidToDate.
        /// </summary>
        public DataSet getphulucGRP()
        {
            // The UpdateGRP text runs ahead of the select in the same batch, so the select reads
            // whatever that SQL changes.
            string SQLUpdate = UpdateGRP();
            // getyear and getmonth build {0}-{3} as year and month bounds on bs.ValidFrom >=
            // FromDate and bs.ValidToDate <= ToDate. {4} and {5} refer to IDContract and
            // IDContractSection, which the plgrp derived table exposes. Spot is left joined to the
            // filtered schedulers, but Tape is inner joined on bsC.TapeID, so spots without a
            // matching scheduler drop out. Target and Market are left joined, so a GRP without
            // them still appears with NULL names.
            string SQlComand = SQLUpdate + string.Format(@"  SELECT 
			  plgrp.target,
			  plgrp.mabang,
			  plgrp.market,
			  plgrp.dieukhoan,
			  plgrp.hopdong,
			  plgrp.kenh,
			  plgrp.nhan,
			  plgrp.sanpham,
			  plgrp.thoiluong,
			  plgrp.CPRP,
			  plgrp.codecontract,
			  plgrp.yearValidToDate,
			  plgrp.monthValidToDate,
			  SUM(plgrp.Solanphat) as Solanphat,
			  SUM(plgrp.grpthucte) as grpthucte,
			  SUM(plgrp.grporder) as grporder,
			  SUM(plgrp.PurchaseGRP) as PurchaseGRP
			   from
			  (SELECT 
	GRP.PurchaseGRP, 
	target.Name as target, 
	market.Name as market,
	ContractSection.Code as dieukhoan,
	ContractSection.ID as IDContractSection,
	Contract.ID as IDContract,
	Contract.Code as hopdong,
	spotgrp.*,
	year(spotgrp.ValidToDate) as yearValidToDate,
	month(spotgrp.ValidToDate) as monthValidToDate
FROM 
	GRP inner join ContractSection on ContractSection.ID = GRP.ContractSectionID 
	inner join Contract on Contract.ID = ContractSection.ContractID 
	left join Target on grp.TargetID = target.id 
	left join Market on grp.MarketID = market.id 
	inner join (select 
			bsC.Code as kenh,
			Product.Name as nhan , 
			t.Name as sanpham,
			t.Code as mabang,
			t.Duration as thoiluong,
			count(t.Code) as Solanphat,
			sum(Spot.GPRP) as grpthucte,
            bsC.CPRP,
			bsC.RequestGRP as grporder,
			bsC.codecontract as codecontract, 
			bsC.grpID,
			bsC.ValidToDate
		from
			Spot left join (select 
					bs.ID,
					Chanel.Code, 
					bs.TapeID,
					GRP.RequestGRP,
					GRP.GPRP,Contract.Code as codecontract,
					GRP.ID as grpID,
                    ContractSection.CPRP,
					bs.ValidToDate
				from 
					BookScheduler as bs inner join Chanel on Chanel.ID=bs.ChanelID 
					inner join GRP on GRP.ID=bs.GRPID 
                    inner join ContractSection on ContractSection.ID=GRP.ContractSectionID
					inner join Contract on Contract.ID=bs.ContractID
				where 
					({0} and {1} and {2} and {3})) as bsC on Spot.BookScheudlerID = bsC.ID inner join Tape as t on t.ID=bsC.TapeID inner join Product on Product.ID=t.ProductID group by t.Code,t.Name,t.Duration,Product.Name,bsC.Code,bsC.RequestGRP,bsC.codecontract,bsC.grpID,bsC.ValidToDate,bsC.CPRP) as spotgrp on spotgrp.grpID = GRP.ID) as plgrp 
                    where {4} and {5}
					group by plgrp.target,plgrp.mabang,plgrp.market,plgrp.dieukhoan,plgrp.hopdong,plgrp.kenh,plgrp.nhan,plgrp.sanpham,plgrp.thoiluong,plgrp.CPRP,plgrp.codecontract,plgrp.yearValidToDate,plgrp.monthValidToDate",
                                            getyear("bs.ValidFrom", ">=", FromDate),
                                            getmonth("bs.ValidFrom", ">=", FromDate),
                                            getyear("bs.ValidToDate", "<=", ToDate),
                                            getmonth("bs.ValidToDate", "<=", ToDate),
                                            gethopdongphuluc(),
                                            getdieukhoanphuluc()
                                            );
            DBAccess access = DBAccess.CreateInstance();
            DataSet dataSet = new DataSet();
            // The UpdateGRP SQL and the select go to the database in one call, and the result
            // comes back through the out parameter.
            access.ExecuteQuery(SQlComand,out dataSet);
            return dataSet;
        }
        /// <summary>
        /// Builds {4}: it compares plgrp.IDContract with the chosen contract's SelectedID written
        /// as a quoted literal. For example, SelectedID 15 gives plgrp.IDContract = '15'.
        /// </summary>
        private string gethopdongphuluc()
        {
            // The filter applies only when the checkbox is ticked and the edit shows some text;
            // otherwise the neutral predicate below is used.
            if(checkEdit_Contract.Checked && buttonEditUserCtrl_Contract.EditButtonText!= string.Empty)
            {
                // Appending "" turns a null SelectedID into an empty string, and doubling single
                // quotes keeps the value inside one SQL literal.
                return "plgrp.IDContract = '" + (buttonEditUserCtrl_Contract.SelectedID + "").Replace("'", "''") + "'";
            }
            // 1 = 1 is always true, so the AND chain stays valid and no contract filter applies.
            return "1 = 1";
        }
        /// <summary>
        /// Builds {5} in the same way for the contract section, comparing plgrp.IDContractSection
        /// with the selected section's ID as a quoted literal.
        /// </summary>
        private string getdieukhoanphuluc()
        {
            // Both conditions are needed: a ticked checkbox with an empty edit falls through to
            // the neutral predicate.
            if(checkEdit_ContractSection.Checked && buttonEditUserCtrl_ContractSection.EditButtonText != string.Empty)
            {
                // A null SelectedID becomes '' here as well, and embedded single quotes are
                // doubled before the value goes into the literal.
                return "plgrp.IDContractSection ='" + (buttonEditUserCtrl_ContractSection.SelectedID + "").Replace("'", "''") + "'";
            }
            // Returned when no section filter is wanted, so the outer WHERE still has a complete
            // expression after AND.
            return "1 = 1";

        }
    }
}
