/*
 * Produces a monthly summary report of booked spots for the customer, contract and tape filters
 * chosen in this dialog. bienbantonghopdanhthu shows the dialog, reprices every spot of each tape
 * in the filtered result through cheakprice, UpdateSpotPrice and CalSectionPrice, then runs the
 * same query again so the stored amounts it reads are the updated ones.
 * GetDataSourcebienbantonghop merges consecutive query rows into one row per year, month,
 * customer, product, tape and CUT, with per-day counts and money columns. It also resets and fills
 * the field tongtieninbienbantonghop, which the caller reads only after that call, so that order
 * must be kept.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using ELVELIA;
using ELVELIA.UTIL;
using ELVELIA.BusinessServices;
using ELVELIA.BusinessServices.BusinessRuleServices;
using ELVELIA.BusinessServices.BusinessFilterServices;
using DataAccessServices;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraEditors.Controls;

using DevExpress.XtraReports;
using ELVELIA.DataTranslationServices.DataTranslationObjects;

using DevExpress.XtraReports.UI;
using System.Data.SqlClient;
 

using System.Data.OleDb;
using DevExpress.XtraPivotGrid.XtraPivotGridService;

using DevExpress.XtraExport;
using DevExpress.XtraPrinting;
using DevExpress.XtraBars;
using System.Collections;


namespace ELVELIA.PresentationServices.Forms.OtherFrms
{
    public partial class CNPSFiltersFrm : Form
    {
        public static bool onlyFree = false;
        public static bool Free = false;
        /// <summary>
        /// Static, so it is shared by every instance of the form; simpleButton1_Click sets it to
        /// 0–4 from the radio buttons, and it starts at 1.
        /// </summary>
        static int _chooseOption = 1;

        /// <summary>
        /// Fills the fifteen {n} placeholders of one SQL text with condition strings and runs it
        /// through DBAccess; callers read the result from Tables[0].
        /// </summary>
        private DataSet getbienbantonghopdanhthu()
        {
            // Each dateN column holds SP_Position only when N is the day of month of SP_BookDate
            // and null otherwise, so a row has at most one filled day column. The column aliased
            // SP_Amount holds SP_GrossAmount times 1000, and SP_Amounts holds SP_Amount times
            // 1000. Later code prices with SP_Amount. The ORDER BY decides which rows sit next to
            // each other, and GetDataSourcebienbantonghop merges only adjacent rows.
            string querry = string.Format(@"select 
        c.Cus_PrintedName as Customer,
        c.C_Code as SectionCode,
		c.Cus_Address,
		Customer.Represent,
		Customer.Position, 
        c.CS_Code as Section, 
        t.P_Name as Product,  
        t.T_Name as TapeName, 
        t.T_Code as TapeCode, 
        t.T_Duration as TapeDur, 
        bl.BN_BroadcastTime as BroadcastTime, 
        bl.SB_Name as CUT, 
        bl.BN_Name as Block, 
        bk.SP_Position as Pos,
        t.AT_Name as AdType,
        bk.SP_BookDate as SpotDate, 
        bk.SP_Status AS SpotStatus,
		ContractSection.Discount,
        (bk.SP_Amount * 1000) as SP_Amounts,
		(bk.SP_GrossAmount * 1000) as SP_Amount,
		(bk.SP_PriorityAmount * 1000) as SP_PriorityAmount,
		bk.SP_Priority,
        Month(bk.SP_BookDate) as [Month],
        Year(bk.SP_BookDate) as [Year], 
        t.T_Campaign, 
        bk.BS_RegisterDate, 
        '' AS JobCode, 
        bk.BS_Note, 
        '' AS UserRegister, 
        bk.BS_ID, 
        'Kênh ' + cn.Code as ChanelCode, 
        0 as CountChanel, 
        cp.DisplayName AS CUTCOPY, 
        bk.SP_IsPriority, 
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
        case when day(bk.SP_BookDate) = 31 then bk.SP_Position else null end as date31
        from vwBooking bk inner join vwTape t on bk.BS_TapeID = t.T_ID 
            inner join vwContract c on bk.BS_ContractSectionID = c.CS_ID
			inner join Customer on Customer.ID = c.Cus_ID
            inner join ContractSection on ContractSection.ID = bk.BS_ContractSectionID
            left join vwBlock bl on bk.S_SubBlockID = bl.SB_ID and bk.SP_BookDate between bl.BN_StartDate and bl.BN_EndDate
			inner join Chanel cn on cn.ID = bk.BS_ChanelID 
			left join CUTCopy cp on bk.S_SubBlockID = cp.SubBlockID
			where bk.SP_Status in (0, 1, 4) and {0} and {1} and {2} and {3} and {4} and {5} and {6} and {7} and {8} and {9} and {10} and {11} and {12} and {13} and {14} and ContractSection.CType = 0
			group by Year(bk.SP_BookDate), Month(bk.SP_BookDate), c.Cus_PrintedName, c.C_Code, c.CS_Code, t.P_Name, t.T_Campaign, t.T_Name, t.T_Code, t.T_Duration, bk.SP_BookDate, bl.BN_StartTime, bl.B_EndTime, bl.BN_BroadcastTime, bl.B_Code, bl.BN_Name, bl.BN_ID, bl.SB_Order, bl.SB_Name, bl.SB_PrintedName, bk.BS_RegisterDate, bk.SP_Position, bk.SP_ID, bk.BS_Note, bk.SP_Status, bk.BS_ID, cn.Code,cp.DisplayName, SP_IsPriority, t.AT_Name, bk.SP_PriorityAmount, bk.SP_Priority,ContractSection.Discount,c.Cus_Address,Customer.Represent,Customer.Position,bk.SP_GrossAmount,bk.SP_Amount
			order by cn.Code, c.Cus_PrintedName, c.C_Code, c.CS_Code, t.T_Code, t.T_Name, t.T_Duration, t.P_Name, bl.BN_StartTime, bl.BN_BroadcastTime, bl.B_Code, bl.BN_Name, bl.SB_Order, bl.SB_Name, SP_IsPriority, bk.SP_BookDate, bk.SP_Position",
          Paramenterized("c.C_Code", " = ", Contract),
          Paramenterized("c.CS_Code", " = ", Section),
          Paramenterized("bk.BS_Code", " = ", Book),
          Paramenterized("t.P_Code", " = ", Product),
          Paramenterized("t.T_Code", " = ", TapeCode),
          Paramenterized("bk.SP_BookDate", " >= ", DateTimeUtil.GetFirstDateOfMonth(BookMonth)),
          Paramenterized("bk.SP_BookDate", " <= ", DateTimeUtil.GetLastDateOfMonth(BookMonth)),
          (checkBox_OnlySpotFree.Checked ? "bk.SP_Policy = 2" : (checkEdit_ShowFreeSpot.Checked ? "(1 = 1)" : "(bk.SP_Policy <> 2)")),
          (checkBox_OnlySpotFree.Checked ? "1 = 1" : (comboBox_SpotType.SelectedIndex == 1 ? "(bk.SP_IsBroadcast = 1)" : "(1 = 1)")),
          (checkBox_OnlySpotFree.Checked ? "1 = 1" : (checkEdit_ShowPriority.Checked ? "(1 = 1)" : "(bk.SP_IsPriority = 0)")),
          Paramenterized("bk.SP_BookDate", " >= ", FromDate),
          Paramenterized("bk.SP_BookDate", " <= ", ToDate),
          Paramenterized("c.Cus_Code", "=", Customer),
          Paramenterized("cn.Code", "=", Chanel),
          "bl.B_ChanelID = bk.BS_ChanelID"
          );


            DBAccess sqlAccess = DBAccess.CreateInstance();
            DataSet ds = new DataSet();
            // The result comes back through the out parameter, replacing the DataSet created
            // above.
            sqlAccess.ExecuteQuery(querry, out ds);
            return ds;
        }


        /// <summary>
        /// Expects ds.Tables[0] in the column layout of getbienbantonghopdanhthu and giamgia as a
        /// whole percentage. It returns dt with one row per merged group and cuts with the lengths
        /// of runs of rows that share tape, contract and, optionally, channel. It overwrites
        /// tongtieninbienbantonghop with the sum of all Ttien values.
        /// </summary>
        private void GetDataSourcebienbantonghop(DataSet ds, out DataTable dt, out List<int> cuts, int giamgia)
        {
            tongtieninbienbantonghop = 0;
            DataTable dtOrig = ds.Tables[0];
            for (int j = 0; j < dtOrig.Rows.Count; j++)
            {
                // A CUT name containing "CUT" loses its last five characters; for example, a
                // 12-character name keeps its first 7.
                if (dtOrig.Rows[j]["CUT"].ToString().Contains("CUT"))
                {
                    dtOrig.Rows[j]["CUT"] = dtOrig.Rows[j]["CUT"].ToString().Substring(0, dtOrig.Rows[j]["CUT"].ToString().Length - 5);
                }

                // Runs after the trimming, so a non-empty CUTCOPY display name replaces the CUT
                // value whole and becomes part of the grouping key below.
                if (!string.IsNullOrEmpty(dtOrig.Rows[j]["CUTCOPY"].ToString()))
                {
                    dtOrig.Rows[j]["CUT"] = dtOrig.Rows[j]["CUTCOPY"].ToString();
                }
            }


            dt = new DataTable();
            for (int j = 0; j < dtOrig.Columns.Count; j++)
            {
                // The check is case-sensitive: only date1..date31 contain lowercase "date", so
                // SpotDate is copied as it is either way.
                if (!dtOrig.Columns[j].ColumnName.Contains("date") || dtOrig.Columns[j].ColumnName == "SpotDate")
                {
                    dt.Columns.Add(dtOrig.Columns[j].ColumnName, dtOrig.Columns[j].DataType);
                }
                else
                {
                    // Each day column becomes three: integer counters for normal (Nor) and
                    // priority (Pri) spots, and a string that is filled in after merging.
                    dt.Columns.Add(dtOrig.Columns[j].ColumnName + "Nor", typeof(int));
                    dt.Columns.Add(dtOrig.Columns[j].ColumnName + "Pri", typeof(int));
                    dt.Columns.Add(dtOrig.Columns[j].ColumnName, typeof(string));
                }
            }


            dt.Columns.Add("CUTSpot", typeof(int));
            dt.Columns.Add("spotUU", typeof(int));
            dt.Columns.Add("Ttien1", typeof(decimal));
            dt.Columns.Add("Ttien", typeof(decimal));
            dt.Columns.Add("tienUU", typeof(decimal));
            dt.Columns.Add("giamgia", typeof(decimal));
            // The loop variable is advanced past every merged source row at the end of the body,
            // so each source row is read by exactly one output row.
            for (int i = 0; i < dtOrig.Rows.Count; i++)
            {
                DataRow dr = dt.NewRow();
                dt.Rows.Add(dr);
                int indext = dt.Rows.Count - 1;
                for (int j = 0; j < dtOrig.Columns.Count; j++)
                {
                    if (!dtOrig.Columns[j].ColumnName.Contains("date") || dtOrig.Columns[j].ColumnName == "SpotDate")
                    {
                        // Copying by the same index j works only because every dateN column comes
                        // after all other query columns, so non-date columns have the same
                        // positions in both tables.
                        dt.Rows[indext][j] = dtOrig.Rows[i][j];
                    }
                }

                int cnt = i;
                // The loop starts at the row that seeded the new output row, so that row is
                // counted too. Any later row matching its year, month, customer, product, tape
                // name, tape code and CUT is folded in.
                while (cnt < dtOrig.Rows.Count
                    && dtOrig.Rows[cnt]["Year"].ToString() == dt.Rows[indext]["Year"].ToString()
                    && dtOrig.Rows[cnt]["Month"].ToString() == dt.Rows[indext]["Month"].ToString()
                    && dtOrig.Rows[cnt]["Customer"].ToString() == dt.Rows[indext]["Customer"].ToString()
                    && dtOrig.Rows[cnt]["Product"].ToString() == dt.Rows[indext]["Product"].ToString()
                    && dtOrig.Rows[cnt]["TapeName"].ToString() == dt.Rows[indext]["TapeName"].ToString()
                    && dtOrig.Rows[cnt]["TapeCode"].ToString() == dt.Rows[indext]["TapeCode"].ToString()
                    && dtOrig.Rows[cnt]["CUT"].ToString() == dt.Rows[indext]["CUT"].ToString())
                {
                    for (int j = 1; j <= 31; j++)
                    {
                        string colName = "date" + j;
                        // A day cell whose position contains "A" counts as a normal spot. Every
                        // other non-empty position counts as a priority spot.
                        if (dtOrig.Rows[cnt][colName].ToString().Contains("A"))
                        {
                            int val = 0;
                            // The counter is DBNull until first set, and Convert.ToInt32 throws on
                            // DBNull, so the catch lets the first count start from 0.
                            try
                            {
                                val = Convert.ToInt32(dt.Rows[indext][colName + "Nor"]);
                            }
                            catch (Exception) { }
                            dt.Rows[indext][colName + "Nor"] = val + 1;
                            // spotUU is set to 0 so that the spotUU times SP_PriorityAmount
                            // product below has a number even when a group has no priority spots.
                            if (string.IsNullOrEmpty(dt.Rows[indext]["spotUU"].ToString()))
                            {
                                dt.Rows[indext]["spotUU"] = 0;
                            }
                            if (string.IsNullOrEmpty(dt.Rows[indext]["CUTSpot"].ToString()))
                            {
                                dt.Rows[indext]["CUTSpot"] = 1;
                            }
                            else
                            {
                                dt.Rows[indext]["CUTSpot"] = Convert.ToInt32(dt.Rows[indext]["CUTSpot"]) + 1;
                            }

                        }
                        else if (!string.IsNullOrEmpty(dtOrig.Rows[cnt][colName].ToString()))
                        {
                            int val1 = 0;
                            try
                            {
                                val1 = Convert.ToInt32(dt.Rows[indext][colName + "Pri"]);
                            }
                            catch (Exception) { }
                            int val2 = 0;
                            try
                            {
                                val2 = Convert.ToInt32(dt.Rows[indext][colName + "Nor"]);
                            }
                            catch (Exception) { }


                            dt.Rows[indext][colName + "Pri"] = val1 + 1;

                            // The priority price is taken from the current source row only when
                            // the merged row has a positive SP_Amount; otherwise it keeps the
                            // value copied from the first row.
                            if (Convert.ToDecimal(dt.Rows[indext]["SP_Amount"]) > 0)
                            {
                                dt.Rows[indext]["SP_PriorityAmount"] = dtOrig.Rows[cnt]["SP_PriorityAmount"];
                            }



                            if (string.IsNullOrEmpty(dt.Rows[indext]["spotUU"].ToString()))
                            {
                                dt.Rows[indext]["spotUU"] = 1;
                            }
                            else
                            {
                                dt.Rows[indext]["spotUU"] = Convert.ToInt32(dt.Rows[indext]["spotUU"]) + 1;
                            }

                            if (string.IsNullOrEmpty(dt.Rows[indext]["CUTSpot"].ToString()))
                            {
                                dt.Rows[indext]["CUTSpot"] = 1;
                            }
                            else
                            {
                                dt.Rows[indext]["CUTSpot"] = Convert.ToInt32(dt.Rows[indext]["CUTSpot"]) + 1;
                            }


                        }
                    }
                    // The money columns are recomputed after each merged source row, so the values
                    // left in place reflect the full group.
                    dt.Rows[indext]["Ttien1"] = Convert.ToDecimal(dt.Rows[indext]["CUTSpot"])
                        * Convert.ToDecimal(dt.Rows[indext]["SP_Amount"]);

                    dt.Rows[indext]["tienUU"] = Convert.ToDecimal(dt.Rows[indext]["spotUU"])
                        * Convert.ToDecimal(dt.Rows[indext]["SP_PriorityAmount"]);


                    // The division is done in decimal, so a percentage such as 7 gives 0.07 rather
                    // than 0. Example: CUTSpot 3, SP_Amount 100000, spotUU 1, SP_PriorityAmount
                    // 20000 and giamgia 10 give 0.10 × (300000 + 20000) = 32000.
                    dt.Rows[indext]["giamgia"] = Convert.ToDecimal(giamgia) / 100 *
                        (Convert.ToDecimal(dt.Rows[indext]["CUTSpot"]) * Convert.ToDecimal(dt.Rows[indext]["SP_Amount"]) + Convert.ToDecimal(dt.Rows[indext]["spotUU"]) * Convert.ToDecimal(dt.Rows[indext]["SP_PriorityAmount"]));


                    // Continuing the example: 300000 + 20000 − 32000 = 288000.
                    dt.Rows[indext]["Ttien"] = Convert.ToDecimal(dt.Rows[indext]["CUTSpot"])
                                               * Convert.ToDecimal(dt.Rows[indext]["SP_Amount"])
                                               + Convert.ToDecimal(dt.Rows[indext]["spotUU"])
                                               * Convert.ToDecimal(dt.Rows[indext]["SP_PriorityAmount"])
                                               - Convert.ToDecimal(dt.Rows[indext]["giamgia"]);
                    cnt++;
                }
                tongtieninbienbantonghop = tongtieninbienbantonghop + Convert.ToDecimal(dt.Rows[indext]["Ttien"]);
                // Setting i to cnt − 1 makes the loop's i++ land on the first source row that did
                // not match.
                i = cnt - 1;
            }

            cuts = new List<int>();

            int n = 0;

            // Columns 1 and 2 are SectionCode and Cus_Address, because no day column comes before
            // them. Example keys A, A, B: row 0 matches itself and n becomes 1, then 2. Row 2
            // differs, so 2 is added and n resets to 1. The final add gives [2, 1]. The sum of
            // cuts always equals dt.Rows.Count, and cuts stays empty when dt is empty.
            if (dt.Rows.Count > 0)
            {
                string s1 = dt.Rows[0]["TapeCode"].ToString();
                string s2 = dt.Rows[0][1].ToString();
                string s3 = dt.Rows[0][2].ToString();
                string s4 = dt.Rows[0]["ChanelCode"].ToString();

                for (int j = 0; j < dt.Rows.Count; j++)
                {
                    // The channel takes part in the run break only when checkEdit_SplitByChanel is
                    // checked.
                    if (dt.Rows[j]["TapeCode"].ToString() != s1 || dt.Rows[j][1].ToString() != s2 ||
                        dt.Rows[j][2].ToString() != s3 || (checkEdit_SplitByChanel.Checked && dt.Rows[j]["ChanelCode"].ToString() != s4))
                    {
                        s1 = dt.Rows[j]["TapeCode"].ToString();
                        s2 = dt.Rows[j][1].ToString();
                        s3 = dt.Rows[j][2].ToString();
                        s4 = dt.Rows[j]["ChanelCode"].ToString();

                        cuts.Add(n);
                        n = 1;
                    }
                    else
                    {
                        n ++;
                    }
                }
                cuts.Add(n);
            }

            bool ex = false;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                for (int j = 1; j <= 31; j++)
                {
                    // Builds the display cell as the priority count followed by "*" and then the
                    // normal count. For example, Pri 2 and Nor 1 give "2*1", Pri 2 alone gives
                    // "2*", Nor 1 alone gives "1", and neither gives an empty string.
                    string val1 = Convert.ToString(dt.Rows[i]["date" + j + "Pri"]);
                    if (!string.IsNullOrEmpty(val1))
                    {
                        val1 = val1 + "*";
                    }

                    dt.Rows[i]["date" + j] = val1 + Convert.ToString(dt.Rows[i]["date" + j + "Nor"]);
                }


                // ex becomes true when any two adjacent rows have different ChanelCode values.
                if (i < dt.Rows.Count - 1 &&
                    dt.Rows[i]["ChanelCode"].ToString() != dt.Rows[i + 1]["ChanelCode"].ToString())
                {
                    ex = true;
                }
            }


            // When channels are not split and more than one channel is present, every row gets
            // CountChanel 2; otherwise the 0 from the query stays.
            if (!checkEdit_SplitByChanel.Checked)
            {
                if (ex)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        dt.Rows[i]["CountChanel"] = 2;
                    }
                }
            }
        }

        /// <summary>
        /// Hides the Excel export button and the All option before showing the dialog as modal;
        /// nothing else runs unless it returns OK.
        /// </summary>
        internal void bienbantonghopdanhthu()
        {
            simpleButton_ExportExcel.Visible = false;
            radioButton_All.Visible = false;
            if (ShowDialog() == DialogResult.OK)
            {
                DataSet ds = new DataSet();
                bienbantonghopdanhthu rpt = new bienbantonghopdanhthu();
                rpt.dtime = dateEdit_BookMonth.DateTime;
                ds = getbienbantonghopdanhthu();

                string tape = "";
                // dtime1 and dtime2 span the whole picked month, for example day 1 to day 30 for a
                // 30-day month, and bound which spots cheakprice reprices.
                DateTime dtime1 = new DateTime(dateEdit_BookMonth.DateTime.Year, dateEdit_BookMonth.DateTime.Month, 1); ;
                DateTime dtime2 = new DateTime(dateEdit_BookMonth.DateTime.Year, dateEdit_BookMonth.DateTime.Month, DateTime.DaysInMonth(dateEdit_BookMonth.DateTime.Year, dateEdit_BookMonth.DateTime.Month));
                // Only consecutive repeats of a tape code are skipped. Because the query is not
                // ordered by tape first, a tape that reappears later in the result is repriced
                // again.
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    if (ds.Tables[0].Rows[i]["TapeCode"].ToString() != tape)
                    {
                        tape = ds.Tables[0].Rows[i]["TapeCode"].ToString();
                        cheakprice(tape, dtime1, dtime2);
                    }
                }

                // The query runs again so that the SP_Amount and SP_PriorityAmount values reflect
                // the prices just written back.
                ds = getbienbantonghopdanhthu();

                DataTable dt = new DataTable();
                List<int> cuts = new List<int>();

                if (ds.Tables[0].Rows.Count > 0)
                {
                    // The Discount of the first row is used for every row. Math.Round on decimal
                    // rounds halves to even, so 12.5 becomes 12 and 13.5 becomes 14.
                    GetDataSourcebienbantonghop(ds, out dt, out cuts, int.Parse(Math.Round(decimal.Parse(ds.Tables[0].Rows[0]["Discount"].ToString())).ToString()));

                    rpt.giamgia = int.Parse(Math.Round(decimal.Parse(ds.Tables[0].Rows[0]["Discount"].ToString())).ToString());


                    // Valid only here, after GetDataSourcebienbantonghop has reset and summed the
                    // field.
                    rpt._tongtien = tongtieninbienbantonghop;
                    // The header fields all come from the first query row.
                    rpt.tencongty = ds.Tables[0].Rows[0]["Customer"].ToString();
                    rpt.sohopdong = ds.Tables[0].Rows[0]["SectionCode"].ToString();
                    rpt.diachi = ds.Tables[0].Rows[0]["Cus_Address"].ToString();
                    rpt.daidien = ds.Tables[0].Rows[0]["Represent"].ToString();
                    rpt.chucvu = ds.Tables[0].Rows[0]["Position"].ToString();

                    rpt.DataSource = dt;
                    rpt.ShowPreview();
                }
                else
                {
                    MessageBox.Show("Không có dữ liệu");
                }
            }
        }

        /// <summary>
        /// Static and independent of the form's controls. It finds the tape by code, then every
        /// book scheduler of that tape and every spot of each scheduler, and reprices the spots
        /// whose BookDate DateTimeUtil.InRange accepts for the dtime1..dtime2 range.
        /// </summary>
        public static void cheakprice(string tape_code, DateTime dtime1, DateTime dtime2)
        {
            IList<BookSchedulerDTO> bookSchedulers = null;
            TapeDTO tape = ELVELIA.BusinessServices.BusinessRuleServices.Tape.GetTapeByCode(tape_code);
            bookSchedulers = ELVELIA.BusinessServices.BusinessRuleServices.BookScheduler.GetBookSchByTapeID(tape.ID);

            for (int i = 0; i < bookSchedulers.Count; i++)
            {
                IList<SpotDTO> spotBookScheduler = ELVELIA.BusinessServices.BusinessRuleServices.Spot.GetSpotsOfBookSch(bookSchedulers[i].ID);
                foreach (SpotDTO spot in spotBookScheduler)
                {
                    if (DateTimeUtil.InRange(dtime1, dtime2, spot.BookDate, true))
                    {
                        UpdateSpotPrice(spot);
                    }
                }
            }
        }

        /// <summary>
        /// Takes the base prices from the slot's price list, then lets CalSectionPrice overwrite
        /// them with contract-section prices, so section prices take precedence when they apply.
        /// Amount is replaced unless Policty equals KPI.Free, PriorityAmount unless Priority equals
        /// KPI.Free, and the spot is then saved by ID.
        /// </summary>
        public static void UpdateSpotPrice(SpotDTO spot)
        {
            BookSchedulerDTO tmpSch = ELVELIA.BusinessServices.BusinessRuleServices.BookScheduler.GetBookSchByID(spot.BookScheudlerID);
            SlotDTO tmpSlot = ELVELIA.BusinessServices.BusinessRuleServices.Slot.GetSlotByID(spot.SlotID);
            decimal nPrice = 0;
            decimal pPrice = 0;

            Price price = new Price(tmpSlot.PriceID);
            price.GetPriceOfSpot(tmpSch.TapeID, spot.Position, out nPrice, out pPrice, tmpSlot.PriorityPolicyID, spot.BookDate, 0, 0);
            CalSectionPrice(spot.Position, ref nPrice, ref pPrice, tmpSlot, spot.BookDate, tmpSch.ContractSectionID, tmpSch); //price theo doan

            if (spot.Policty != ((int)ELVELIA.BusinessServices.BusinessFilterServices.KPI.Free))
            {
                spot.Amount = nPrice;
            }
            if (spot.Priority != ((int)ELVELIA.BusinessServices.BusinessFilterServices.KPI.Free))
            {
                spot.PriorityAmount = pPrice;
            }

            ELVELIA.BusinessServices.BusinessRuleServices.Spot.UpdateWithOrdByID(spot.ID, spot);
        }

        /// <summary>
        /// Leaves nPrice and pPrice as the caller set them when the section has no section prices,
        /// or when none matches. It keeps only section prices for the block of the slot's
        /// sub-block.
        /// </summary>
        private static void CalSectionPrice(char spotPos, ref decimal nPrice, ref decimal pPrice, SlotDTO slot, DateTime spotDate, Guid sectionID, BookSchedulerDTO book)
        {
            IList<SectionPriceDTO> SectionPrice = ELVELIA.BusinessServices.BusinessRuleServices.SectionPrice.GetSectionPriceBySectionID(sectionID);
            if (SectionPrice.Count <= 0)
                return;

            SubBlockDTO subblock = ELVELIA.BusinessServices.BusinessRuleServices.SubBlock.GetSubBlockByID(slot.SubBlockID);
            IList<SectionPriceDTO> SectionPriceBlock = new List<SectionPriceDTO>();

            for (int i = 0; i < SectionPrice.Count; i++)
            {
                // The sub-block is loaded once, so every section price is compared against the
                // same BlockID.
                if (SectionPrice[i].BlockID == subblock.BlockID)
                {
                    SectionPriceBlock.Add(SectionPrice[i]);
                }
            }

            for (int i = 0; i < SectionPriceBlock.Count; i++)
            {
                // For each price and ad type, a later match overwrites the prices set by an
                // earlier one, so the last matching entry wins.
                Price price = new Price(SectionPriceBlock[i].PriceID);
                IList<AdType_PriceDTO> adtype_price = ELVELIA.BusinessServices.BusinessRuleServices.AdType_Price.GetAdType_PriceByPrice(SectionPriceBlock[i].PriceID); // tra ve loai QC


                TapeDTO tape = ELVELIA.BusinessServices.BusinessRuleServices.Tape.GetTapeByID(book.TapeID);

                for (int j = 0; j < adtype_price.Count; j++)
                {
                    IList<PriceDetailDTO> priceDetail = ELVELIA.BusinessServices.BusinessRuleServices.PriceDetail.GetPriceDetailsByAdType_PriceID(adtype_price[j].ID);

                    // ok becomes 1 when any price detail's FromDate..ToDate range, inclusive at
                    // both ends, contains the spot date.
                    int ok = 0;
                    for (int t = 0; t < priceDetail.Count; t++)
                    {
                        if (priceDetail[t].FromDate <= spotDate && spotDate <= priceDetail[t].ToDate)
                        {
                            ok = 1;
                        }
                    }
                    for (int j2 = 0; j2 < adtype_price.Count; j2++)
                    {
                        // Prices are replaced only when the tape's AddTypeID equals this ad type
                        // price's AdTypeID and the date check above passed.
                        if (tape.AddTypeID == adtype_price[j].AdTypeID && ok == 1)
                        {
                            price.GetPriceOfSpot(book.TapeID, spotPos, out nPrice, out pPrice, slot.PriorityPolicyID, spotDate, 0, 0);
                        }
                    }
                }
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Radio buttons are checked in a fixed order, and the first checked one gives the
            // option. If none is checked, the previous static value stays.
            if (radioButton_Book.Checked)
                _chooseOption = 0;
            else if (radioButton_BookMonth.Checked)
                _chooseOption = 1;
            else if (radioButton_Product.Checked)
                _chooseOption = 2;
            else if (radioButton_Tape.Checked)
                _chooseOption = 3;
            else if (radioButton_All.Checked)
                _chooseOption = 4;

            _exportExcel = false;
        }
    }
}
