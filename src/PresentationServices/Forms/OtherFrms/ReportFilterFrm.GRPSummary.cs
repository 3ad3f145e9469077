/*
 * Builds and runs a weekly GRP summary query for the report filter form. getbaocaotonghopGRP
 * copies and pads the week ranges, then formats one large SQL text whose placeholders come from
 * helper methods. getyear and getmonth turn the chosen period into validity predicates on
 * scheduler rows, while gethopdong and getdieukhoan read the contract and contract-section
 * controls on the form. Each helper returns an always-true predicate when its filter does not
 * apply, so the placeholders can always be joined with and. The text from UpdateGRP is prepended,
 * and the combined command is executed through DBAccess, which returns the DataSet.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ELVELIA.PresentationServices.ReportController;

namespace ELVELIA.PresentationServices.Forms.OtherFrms
{
    public partial class ReportFilterFrm : Form
    {
        /// <summary>
        /// Báo cáo hiện tại
        /// </summary>
        public ReportName CurrentReport { get; set; }
        /// <summary>
        /// Returns GRP totals for one month, split into five week columns. stuan and etuan hold the
        /// first and last day of the month for each week, paired by index, and time selects the
        /// year and month that booking schedules are tested against. The first week is bounded only
        /// by end[0], so it counts every spot up to that day. Weeks two to five use start[i] and
        /// end[i] inclusively. For example, with stuan = {1, 8, 15, 22, 29} and etuan = {7, 14, 21,
        /// 28, 31}, week two sums spots booked on days 8 through 14.
        /// </summary>
        public DataSet getbaocaotonghopGRP(List<int> stuan, List<int> etuan, DateTime time)
        {
            // The week lists are copied so the padding below never changes the caller's lists. A
            // null stuan or etuan throws at its foreach.
            var start = new List<int>();
            foreach (var item in stuan)
            {
                start.Add(item);
            }
            var end = new List<int>();
            foreach (var item in etuan)
            {
                end.Add(item);
            }
            // Both lists are padded to five entries so indices 0..4 used by the format call below
            // always exist. A padded week becomes day 1 to 0, an empty range. For example, with
            // stuan = {1, 8, 15} and etuan = {7, 14, 21}, weeks 4 and 5 cover no days.
            while (start.Count < 5)
            {
                start.Add(1);
            }
            while (end.Count < 5)
            {
                end.Add(0);
            }
            // The SQL returned by UpdateGRP is placed ahead of the select in the same command
            // text, so both reach the database in one ExecuteQuery call.
            string updategrp = UpdateGRP();
            // Placeholders 0 to 3 filter BookScheduler rows by period. They are repeated in each
            // week subquery, tuan1 to tuan5, and in the outer one, so every level sees the same
            // schedules. Each week subquery sums Spot.GPRP per GRP row and is left-joined on
            // grpID, so a GRP with no spots in that week keeps its row with null week columns. The
            // inner grouping gives one row per tape and GRP. The outer grouping totals these by
            // channel, tape, target, contract, section, CPRP and customer. Placeholders 13 and 14
            // apply the contract and section filters.
            string strwhere = updategrp +
              String.Format(@"
            select
	            grpt.kenh,
	            grpt.sanpham,
	            grpt.mabang,
	            grpt.thoiluong,
	            grpt.target,
	            grpt.codecontract,
	            grpt.idcontract,
	            grpt.ContractSectionID,
	            grpt.CPRP,
                grpt.CustomerName as nhan,
	            SUM(Solanphat) as Solanphat,
	            SUM(grpthucte) as grpthucte,
	            SUM(grporder) as grporder,
	            SUM(grporder_t1) as grporder_t1,
	            SUM(grporder_t2) as grporder_t2,
	            SUM(grporder_t3) as grporder_t3,
	            SUM(grporder_t4) as grporder_t4,
	            SUM(grporder_t5) as grporder_t5,
	            SUM(grpdatduoc_t1) as grpdatduoc_t1,
	            SUM(grpdatduoc_t2) as grpdatduoc_t2,
	            SUM(grpdatduoc_t3) as grpdatduoc_t3,
	            SUM(grpdatduoc_t4) as grpdatduoc_t4,
	            SUM(grpdatduoc_t5) as grpdatduoc_t5
	             from
		            (select 
			bsC.Code as kenh,
			Product.Name as nhan , 
			t.Name as sanpham,
			t.Code as mabang,
			t.Duration as thoiluong,
			count(t.Code) as Solanphat,
			sum(Spot.GPRP) as grpthucte,
			bsC.Target,
			bsC.RequestGRP as grporder,
			bsC.codecontract as codecontract,
            bsC.idcontract,
			bsC.ContractSectionID,
			bsC.grpID,
            bsC.CPRP,
			bsC.CustomerName,
			bsC.ValidToDate,
			bsC.grpordert1 as grporder_t1,
			bsC.grpthuctet1 as grpdatduoc_t1,
			bsC.grpordert2 as grporder_t2,
			bsC.grpthuctet2 as grpdatduoc_t2,
			bsC.grpordert3 as grporder_t3,
			bsC.grpthuctet3 as grpdatduoc_t3,
			bsC.grpordert4 as grporder_t4,
			bsC.grpthuctet4 as grpdatduoc_t4,
			bsC.grpordert5 as grporder_t5,
			bsC.grpthuctet5 as grpdatduoc_t5
		from
			Spot left join (select 
					bs.ID,
					Chanel.Code, 
					bs.TapeID,
					Target.Name as Target,
					GRP.RequestGRP,
					GRP.GPRP,Contract.Code as codecontract,
					GRP.ID as grpID,
                    Contract.ID as idcontract,
                    ContractSection.CPRP,
                    GRP.ContractSectionID,
					Customer.Name as CustomerName,
					bs.ValidToDate,
					tuan1.grporder as grpordert1,
					tuan1.grpthucte as grpthuctet1,
					tuan2.grporder as grpordert2,
					tuan2.grpthucte as grpthuctet2,
					tuan3.grporder as grpordert3,
					tuan3.grpthucte as grpthuctet3,
					tuan4.grporder as grpordert4,
					tuan4.grpthucte as grpthuctet4,
					tuan5.grporder as grpordert5,
					tuan5.grpthucte as grpthuctet5

				from 
					BookScheduler as bs inner join Chanel on Chanel.ID=bs.ChanelID 
					inner join GRP on GRP.ID=bs.GRPID 
                    inner join ContractSection on ContractSection.ID = GRP.ContractSectionID 
					left join (
		select 
			bsC.Code as kenh,
			Product.Name as nhan , 
			t.Name as sanpham,
			t.Code as mabang,
			t.Duration as thoiluong,
			sum(Spot.GPRP) as grpthucte,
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
					bs.ValidToDate
				from 
					BookScheduler as bs inner join Chanel on Chanel.ID=bs.ChanelID 
					inner join GRP on GRP.ID=bs.GRPID 
					inner join Contract on Contract.ID=bs.ContractID
				where 
					({0} and {1} and {2} and {3})) as bsC on Spot.BookScheudlerID = bsC.ID inner join Tape as t on t.ID=bsC.TapeID inner join Product on Product.ID=t.ProductID where DAY(Spot.BookDate) <= {4} group by t.Code,t.Name,t.Duration,Product.Name,bsC.Code,bsC.RequestGRP,bsC.codecontract,bsC.grpID,bsC.ValidToDate) as tuan1 on tuan1.grpID = bs.GRPID
					left join (select 
			bsC.Code as kenh,
			Product.Name as nhan , 
			t.Name as sanpham,
			t.Code as mabang,
			t.Duration as thoiluong,
			sum(Spot.GPRP) as grpthucte,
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
					bs.ValidToDate
				from 
					BookScheduler as bs inner join Chanel on Chanel.ID=bs.ChanelID 
					inner join GRP on GRP.ID=bs.GRPID 
					inner join Contract on Contract.ID=bs.ContractID
				where 
					({0} and {1} and {2} and {3})) as bsC on Spot.BookScheudlerID = bsC.ID inner join Tape as t on t.ID=bsC.TapeID inner join Product on Product.ID=t.ProductID where DAY(Spot.BookDate) >= {5} and DAY(Spot.BookDate) <= {6} group by t.Code,t.Name,t.Duration,Product.Name,bsC.Code,bsC.RequestGRP,bsC.codecontract,bsC.grpID,bsC.ValidToDate) as tuan2 on tuan2.grpID = bs.GRPID
					left join (select 
			bsC.Code as kenh,
			Product.Name as nhan , 
			t.Name as sanpham,
			t.Code as mabang,
			t.Duration as thoiluong,
			sum(Spot.GPRP) as grpthucte,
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
					bs.ValidToDate
				from 
					BookScheduler as bs inner join Chanel on Chanel.ID=bs.ChanelID 
					inner join GRP on GRP.ID=bs.GRPID 
					inner join Contract on Contract.ID=bs.ContractID
				where 
					({0} and {1} and {2} and {3})) as bsC on Spot.BookScheudlerID = bsC.ID inner join Tape as t on t.ID=bsC.TapeID inner join Product on Product.ID=t.ProductID where DAY(Spot.BookDate) >= {7} and DAY(Spot.BookDate) <= {8} group by t.Code,t.Name,t.Duration,Product.Name,bsC.Code,bsC.RequestGRP,bsC.codecontract,bsC.grpID,bsC.ValidToDate) as tuan3 on tuan3.grpID = bs.GRPID
					left JOIN (select 
			bsC.Code as kenh,
			Product.Name as nhan , 
			t.Name as sanpham,
			t.Code as mabang,
			t.Duration as thoiluong,
			sum(Spot.GPRP) as grpthucte,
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
					bs.ValidToDate
				from 
					BookScheduler as bs inner join Chanel on Chanel.ID=bs.ChanelID 
					inner join GRP on GRP.ID=bs.GRPID 
					inner join Contract on Contract.ID=bs.ContractID
				where 
					({0} and {1} and {2} and {3})) as bsC on Spot.BookScheudlerID = bsC.ID inner join Tape as t on t.ID=bsC.TapeID inner join Product on Product.ID=t.ProductID where DAY(Spot.BookDate) >= {9} and DAY(Spot.BookDate) <= {10} group by t.Code,t.Name,t.Duration,Product.Name,bsC.Code,bsC.RequestGRP,bsC.codecontract,bsC.grpID,bsC.ValidToDate) as tuan4 on tuan4.grpID = bs.GRPID
					left JOIN (select 
			bsC.Code as kenh,
			Product.Name as nhan , 
			t.Name as sanpham,
			t.Code as mabang,
			t.Duration as thoiluong,
			sum(Spot.GPRP) as grpthucte,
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
					bs.ValidToDate
				from 
					BookScheduler as bs inner join Chanel on Chanel.ID=bs.ChanelID 
					inner join GRP on GRP.ID=bs.GRPID 
					inner join Contract on Contract.ID=bs.ContractID
				where 
					({0} and {1} and {2} and {3})) as bsC on Spot.BookScheudlerID = bsC.ID inner join Tape as t on t.ID=bsC.TapeID inner join Product on Product.ID=t.ProductID where DAY(Spot.BookDate) >= {11} and DAY(Spot.BookDate) <= {12} group by t.Code,t.Name,t.Duration,Product.Name,bsC.Code,bsC.RequestGRP,bsC.codecontract,bsC.grpID,bsC.ValidToDate) as tuan5 on tuan5.grpID = bs.GRPID
					inner join Contract on Contract.ID=bs.ContractID
                    inner join Customer on Contract.CustomerID = Customer.ID
					inner join Target on GRP.TargetID = Target.ID
				where 
					({0} and {1} and {2} and {3})) as bsC on Spot.BookScheudlerID = bsC.ID inner join Tape as t on t.ID=bsC.TapeID inner join Product on Product.ID=t.ProductID
                where {13} and {14}
                group by t.Code,t.Name,t.Duration,Product.Name,bsC.Code,bsC.RequestGRP,bsC.codecontract,bsC.grpID,bsC.ValidToDate,bsC.Target,bsC.grpordert1,bsC.grpthuctet1,bsC.grpordert2,bsC.grpthuctet2,bsC.grpordert3,bsC.grpthuctet3,bsC.grpordert4,bsC.grpthuctet4,bsC.grpordert5,bsC.grpthuctet5,bsC.CPRP,bsC.idcontract,bsC.ContractSectionID,bsC.CustomerName) as grpt
				group by 	grpt.kenh,grpt.nhan,grpt.sanpham,grpt.mabang,grpt.thoiluong,grpt.target,grpt.codecontract,grpt.idcontract,grpt.ContractSectionID,grpt.CPRP,grpt.CustomerName
", getyear("bs.ValidFrom", ">=", time), getmonth("bs.ValidFrom", ">=", time), getyear("bs.ValidToDate", "<=", time), getmonth("bs.ValidToDate", "<=", time), end[0],
               start[1], end[1], start[2], end[2], start[3], end[3], start[4], end[4], gethopdong(), getdieukhoan());
            var dbHelper = DataAccessServices.DBAccess.CreateInstance();
            DataSet ds;
            // ExecuteQuery fills ds through its out parameter, and the method returns it without
            // checking the result.
            dbHelper.ExecuteQuery(strwhere, out ds);
            return ds;
        }      
        /// <summary>
        /// Builds the contract filter for the outer query. It compares bsC.idcontract with the
        /// selected ID only when the contract check box is ticked and the picker shows text. The ID
        /// is written as a quoted string literal: a null SelectedID becomes an empty literal, and
        /// each single quote is doubled, so A'1 becomes 'A''1'.
        /// </summary>
        private string gethopdong()
        {
            if (checkEdit_Contract.Checked && buttonEditUserCtrl_Contract.EditButtonText != string.Empty)
            {
                return "bsC.idcontract = '" + (buttonEditUserCtrl_Contract.SelectedID ?? string.Empty).Replace("'", "''") + "'";
            }
            // The always-true fallback keeps the where clause, {13} and {14}, valid when this
            // filter is off.
            return "1 = 1";
        }

        /// <summary>
        /// Follows the same pattern as gethopdong for the contract section. When the section check
        /// box is ticked and the picker has text, it matches bsC.ContractSectionID against the
        /// quote-doubled selected ID; otherwise it returns 1 = 1.
        /// </summary>
        private string getdieukhoan()
        {
            if(checkEdit_ContractSection.Checked && buttonEditUserCtrl_ContractSection.EditButtonText!=string.Empty)
            {
                return "bsC.ContractSectionID = '" + (buttonEditUserCtrl_ContractSection.SelectedID ?? string.Empty).Replace("'", "''") + "'";
            }
            return "1 = 1";
        }
        /// <summary>
        /// Compares the year part of column a with the year of value, using operator b. With a =
        /// bs.ValidToDate and b = &lt;=, it yields YEAR(bs.ValidToDate) &lt;= value.Year.
        /// </summary>
        private string getyear(string a, string b, DateTime value)
        {
            // Values before the year 1900, such as DateTime.MinValue, switch the filter off with
            // an always-true predicate instead of a year test.
            if (value < new DateTime(1900, 1, 1)) return "(1 = 1)";
            return String.Format("YEAR({0}) {1} {2}", a, b, value.Year);
        }
        /// <summary>
        /// Works like getyear but on the month part. With month 3 and operator &gt;= on
        /// bs.ValidFrom, it yields MONTH(bs.ValidFrom) &gt;= 3. The year and month tests stay
        /// separate predicates that the query joins with and.
        /// </summary>
        private string getmonth(string a, string b, DateTime value)
        {
            if (value < new DateTime(1900, 1, 1)) return "(1 = 1)";
            return String.Format("MONTH({0}) {1} {2}", a, b, value.Month);
        }
    }
}
