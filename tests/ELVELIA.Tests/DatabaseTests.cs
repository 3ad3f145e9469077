/*
 * Builds one self-contained booking chain in the shared database: product, tapes, customer,
 * contract, section, channel, block, CUT, programmes, slot, GRP plan, booking, two spots, a
 * forecast and a CNPS number. It then runs the reports behind the CNPS filter window and the
 * report filter window against that chain. Assertions look only at rows carrying this test's
 * codes. Add inserts each row with a fresh ID and records it in _rows. Dispose deletes those rows
 * newest first, along with the schedule and audit rows it finds by channel or ID.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ELVELIA.Context;
using ELVELIA.PresentationServices.Forms.OtherFrms;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.ViewObjects;
using Xunit;

namespace ELVELIA.Tests
{
    /// <summary>
    /// What a fresh database must give: the objects and T-SQL forms the reports' own queries name, on one booking the test enters (a GRP booking of
    /// two spots on Tuesdays 10 and 17 March 2015 in a CUT of a programme that airs on Tuesdays).
    /// </summary>
    [Collection("Database")]
    public class DatabaseTests : IDisposable
    {
        /// <summary>
        /// First day of the booked month: the GRP plan, the booking, the forecast and the CNPS row
        /// start here, and the CNPS filters take it as the month.
        /// </summary>
        private static readonly DateTime March = new DateTime(2015, 3, 1);
        /// <summary>
        /// Table name and ID of every row Add inserts, in insertion order; Dispose walks it
        /// backwards.
        /// </summary>
        private readonly List<KeyValuePair<string, string>> _rows = new List<KeyValuePair<string, string>>();
        /// <summary>
        /// Codes that the assertions filter the reports' rows by, so rows from other data in the
        /// shared database are not counted; _book is filled in by the constructor from _contract.
        /// </summary>
        private readonly string _tape = TestDb.UniqueName("B"), _blankTape = TestDb.UniqueName("B"), _contract = TestDb.UniqueName("HD"),
            _section = TestDb.UniqueName("DK"), _chanel = TestDb.UniqueName("K"), _cut = TestDb.UniqueName("CUT"), _program = TestDb.UniqueName("Phim "),
            _book;
        /// <summary>
        /// Kept past the constructor: Dispose finds schedule rows by _chanelID, and
        /// PlanGrp_ShowsTheSpotsWithTheirForecast puts _grpID into the context.
        /// </summary>
        private readonly Guid _contractID, _chanelID, _grpID;

        public DatabaseTests()
        {
            TestDb.SignInAs("Administrator");
            // The booking code is the contract code, a ':' and a unique part; the E44 test expects
            // only the part after the first ':' in its Book column.
            _book = _contract + ":" + TestDb.UniqueName("LB");
            Guid category = Add("ProductCategory", "Code, Name", TestDb.UniqueName("NH"), "Đồ uống");
            Guid product = Add("Product", "Code, Name, ProductCategoryID", TestDb.UniqueName("SP"), "Nước cam", category);
            Guid adType = Add("AdType", "Code, Name, Style", TestDb.UniqueName("LQ"), "TVC", 0);
            Guid tape = Add("Tape", "Code, Name, Duration, Status, ProductID, AddTypeID, Description", _tape, "Nước cam 30s", 30, 1, product, adType, "Mẫu mới");
            // A second tape whose description is only spaces; BangBanGiao must leave it out.
            Add("Tape", "Code, Name, Duration, Status, ProductID, AddTypeID, Description", _blankTape, "Nước cam 15s", 15, 1, product, adType, "   ");
            Guid customer = Add("Customer", "Code, Name, PrintedName, Status", TestDb.UniqueName("KH"), "Công ty Cam", "CÔNG TY CAM", 1);
            _contractID = Add("Contract", "Code, Name, CustomerID, ValidFrom, ValidTo, Status", _contract, "Hợp đồng cam", customer, new DateTime(2015, 1, 1), new DateTime(2015, 12, 31), 1);
            Guid section = Add("ContractSection", "Code, Name, ContractID, ValidFrom, ValidTo, Status, Discount, PriorityDiscount, BonusDiscount, CType",
                _section, "Điều khoản GRP", _contractID, new DateTime(2015, 1, 1), new DateTime(2015, 12, 31), 1, 10, 0, 0, 1);
            _chanelID = Add("Chanel", "Code, Name, Status", _chanel, "Kênh thử", 1);
            Guid session = Add("DaySession", "Code, Name", TestDb.UniqueName("BT"), "Tối");
            Guid block = Add("Block", "Code, Name, ChanelID, DaySessionID, StartTime, EndTime", TestDb.UniqueName("BL"), "Khung tối", _chanelID, session,
                new DateTime(2000, 1, 1, 20, 0, 0), new DateTime(2000, 1, 1, 21, 0, 0));
            // The CUT takes _cut as both its name and its printed name; the estimate test counts
            // rows by this name.
            Guid subBlock = Add("SubBlock", "Name, PrintedName, BlockID, [Order], StartTime", _cut, _cut, block, 1, new DateTime(2000, 1, 1, 20, 30, 0));
            Add("BlockNames", "BlockID, Name, StartDate, EndDate", block, "Phim tối", new DateTime(2015, 1, 1), new DateTime(2015, 12, 31));
            // Only this programme has Tu set, while the next one sets every other day, so a report
            // matching the spots' day to a programme must pick _program.
            Guid program = Add("Program", "Name, BlockID, StartTime, EndTime, Mo, Tu, We, Th, Fr, Sa, Su", _program, block, new DateTime(2015, 1, 1), new DateTime(2015, 12, 31), 0, 1, 0, 0, 0, 0, 0);
            Add("Program", "Name, BlockID, StartTime, EndTime, Mo, Tu, We, Th, Fr, Sa, Su", "Thời sự", block, new DateTime(2015, 1, 1), new DateTime(2015, 12, 31), 1, 0, 1, 1, 1, 1, 1);
            Guid slot = Add("Slot", "SubBlockID, WeekDay, StartDate, EndDate", subBlock, 2, new DateTime(2015, 1, 1), new DateTime(2015, 12, 31));
            Guid target = Add("Target", "Name", TestDb.UniqueName("TG"));
            Guid market = Add("Market", "Name", TestDb.UniqueName("MK"));
            _grpID = Add("GRP", "ContractSectionID, TapeID, TargetID, MarketID, FromDate, ToDate, CPRP, GPRP, RequestGRP, PurchaseGRP",
                section, tape, target, market, March, new DateTime(2015, 3, 31), 100, 10, 20, 10);
            Guid book = Add("BookScheduler", "Code, Name, TapeID, ChanelID, ContractID, ContractSectionID, ValidFrom, ValidToDate, Status, GRPID",
                _book, "Lịch cam tháng 3", tape, _chanelID, _contractID, section, March, new DateTime(2015, 3, 31), 1, _grpID);
            // Two spots a week apart in the same slot, each with position A, Amount 1000 and GPRP
            // 2.5; the E44 test finds A under date10 and date17.
            foreach (int day in new[] { 10, 17 })
                Add("Spot", "BookScheudlerID, SlotID, BookDate, Position, Amount, PriorityAmount, Status, GPRP", book, slot, new DateTime(2015, 3, day), "A", 1000, 0, 1, 2.5m);
            // Forecast of 3.5 GRP for _program over March; the plan report accumulates it per
            // spot.
            Add("ForecastGRP", "FromDate, ToDate, ProgramID, TargetID, MarketID, GRP", March, new DateTime(2015, 3, 31), program, target, market, 3.5m);
            // CNPS number of the tape for the section's code in March, which the E44 query must
            // show on both spot rows; Dispose removes it by tape code.
            TestDb.Db.DAQuery("INSERT INTO [CNPSNO] ([TapeCode], [Section], [Time], [CNPS]) VALUES (@p0, @p1, @p2, N'CN-15')", _tape, _section, March);
        }

        public void Dispose()
        {
            // Rows not inserted through Add are deleted by their own keys; the DailySchedule rows
            // of the test channel are not in _rows, so they and their audit rows are found by
            // channel ID.
            TestDb.Db.DAQuery("DELETE FROM [CNPSNO] WHERE [TapeCode] = @p0", _tape);
            TestDb.Db.DAQuery("DELETE FROM [Audit] WHERE [ObjectID] IN (SELECT [ID] FROM [DailySchedule] WHERE [ChanelID] = @p0)", _chanelID.ToString());
            TestDb.Db.DAQuery("DELETE FROM [DailySchedule] WHERE [ChanelID] = @p0", _chanelID.ToString());
            // Newest first, so each row goes before the rows whose IDs it was given, e.g. the
            // spots before their booking and slot; each row's audit entries are deleted with it.
            for (int i = _rows.Count - 1; i >= 0; i--)
            {
                TestDb.Db.DAQuery("DELETE FROM [Audit] WHERE [ObjectID] = @p0", _rows[i].Value);
                TestDb.Db.DAQuery("DELETE FROM [" + _rows[i].Key + "] WHERE [ID] = @p0", _rows[i].Value);
            }
            // User and GRP sit in static context; clearing them lets the next test begin signed
            // out and with no GRP being edited.
            ELVELIAContext.User = null;
            ELVELIAContext.GRP = null;
        }

        private CNPSFiltersFrm Filters()
        {
            // The filters are static: what another window left in them is cleared.
            return new CNPSFiltersFrm { Contract = _contract, Section = "", Book = "", Product = "", Tape = "", Customer = "", Chanel = "", Program = "", BookMonth = March };
        }

        /// <summary>E44: one row a spot, the booking code after its ':' (CHARINDEX, LEN), the tape's CNPS number, the position on its day.</summary>
        [Fact]
        public void PhieuDangKyQuangCao_ListsTheSpotsWithTheirCnps()
        {
            using (CNPSFiltersFrm frm = Filters())
            using (var timer = new Timer { Interval = 200 })
            {
                // The ad styles dialog that the query asks first is cancelled, which keeps every style.
                timer.Tick += delegate { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f is TVCTypesChoosenFrm).ToList()) f.DialogResult = DialogResult.Cancel; };
                // The Windows Forms timer ticks only while messages are pumped, here by the
                // dialog's modal loop inside the call below; setting DialogResult ends that
                // dialog.
                timer.Start();
                // Sorted by BookDate, so rows[0] is the spot of 10 March and rows[1] the spot of
                // 17 March.
                DataRow[] rows = frm.GetPhieuDangKyQC().Tables[0].Select("TapeCode = '" + _tape + "'", "BookDate");
                Assert.Equal(2, rows.Length);
                Assert.All(rows, r => Assert.Equal(_book.Substring(_book.IndexOf(':') + 1), r["Book"]));
                Assert.All(rows, r => Assert.Equal("CN-15", r["CNPS"]));
                // Each spot's position sits in the column of its day of the month, and the other
                // day's column stays empty.
                Assert.Equal("A", rows[0]["date10"]);
                Assert.Equal("A", rows[1]["date17"]);
                Assert.Equal(DBNull.Value, rows[0]["date17"]);
            }
        }

        /// <summary>E47: tapes with a description are handed over; a description of spaces counts as none (LEN).</summary>
        [Fact]
        public void BangBanGiao_ListsTapesWithADescription()
        {
            using (CNPSFiltersFrm frm = Filters())
            {
                DataTable table = frm.GetBangBanGiaoMauQuangCaoTheoKenh(_chanel).Tables[0];
                DataRow row = Assert.Single(table.Select("T_Code = '" + _tape + "'"));
                Assert.Equal("Mẫu mới", row["T_Description"]);
                // C_Name is expected to carry the channel's code (_chanel), not its name.
                Assert.Equal(_chanel, row["C_Name"]);
                Assert.Empty(table.Select("T_Code = '" + _blankTape + "'"));
            }
        }

        /// <summary>E51: revenue grouped by the programme the spots air in: 2 spots × 1 000 000 less 10 %.</summary>
        [Fact]
        public void DoanhThuTheoChuongTrinh_GroupsByTheProgramme()
        {
            using (CNPSFiltersFrm frm = Filters())
            {
                // Exactly one row for the tape: both spots are grouped under the one programme.
                DataRow row = Assert.Single(frm.GetDoanhThuQuangCaoPhimVietData().Tables[0].Select("T_Code = '" + _tape + "'"));
                Assert.Equal(_program, row["Progam"]);
                Assert.Equal(2L, Convert.ToInt64(row["SpotCount"]));
                Assert.Equal(1800000m, Convert.ToDecimal(row["ThanhTien"]));
            }
        }

        /// <summary>E14: "Tuần" as SQL Server counts weeks (from Sunday, week 1 holds 1 January): 10 and 17 March 2015 are in weeks 11 and 12.</summary>
        [Fact]
        public void DoanhThu_CountsWeeksAsSqlServer()
        {
            using (var frm = new ReportFilterFrm())
            {
                // Chooses the date-range option and sets March as the range before the DoanhThu
                // query is run directly against the database.
                StartTests.Field<RadioButton>(frm, "radioButton_Date").Checked = true;
                StartTests.Field<DevExpress.XtraEditors.DateEdit>(frm, "dateEdit_FromDate").DateTime = March;
                StartTests.Field<DevExpress.XtraEditors.DateEdit>(frm, "dateEdit_ToDate").DateTime = new DateTime(2015, 3, 31);
                DataSet ds;
                TestDb.Db.ExecuteQuery(frm.DoanhThu, out ds);
                // The week column is read from the last table the query returns.
                DataTable table = ds.Tables[ds.Tables.Count - 1];
                // Sorted by Ngày, the spots of 10 and 17 March must give weeks 11 and 12 in that
                // order.
                Assert.Equal(new[] { 11L, 12L }, table.Select("[Lịch book] = '" + _book + "'", "Ngày").Select(r => Convert.ToInt64(r["Tuần"])));
            }
        }

        /// <summary>E22: the booking form's GRP panel (the plan of the GRP booking being edited) shows its spots with the programme and the forecast GRP.</summary>
        [Fact]
        public void PlanGrp_ShowsTheSpotsWithTheirForecast()
        {
            // The report reads the GRP being edited from the static context, which Dispose clears.
            ELVELIAContext.GRP = new GRPModel { ID = _grpID, FromDate = March, ToDate = new DateTime(2015, 3, 31) };
            using (var frm = new ReportFilterFrm())
            {
                DataRow[] rows = frm.DisplayGRPReports(ReportFilterFrm.GRPReportStyle.Progress).Select("", "Ngày");
                Assert.Equal(2, rows.Length);
                Assert.All(rows, r => Assert.Equal(_program, r["Chương trình"]));
                // The plan total is a running sum: 3.5 for the first spot, then 3.5 + 3.5 = 7 for
                // the second.
                Assert.Equal(new[] { 3.5m, 7m }, rows.Select(r => (decimal)r["Lũy kế Plan GRP"]));
                // March 2015 has five Tuesdays (3, 10, 17, 24, 31), and five estimate rows are
                // expected for the CUT.
                Assert.Equal(5, frm.DisplayGRPReports(ReportFilterFrm.GRPReportStyle.Estimate).Select("CUT = '" + _cut + "'").Length);
            }
        }

        private Guid Add(string table, string columns, params object[] values)
        {
            Guid id = Guid.NewGuid();
            var all = new List<object> { id.ToString() };
            // Guid values, such as the IDs of earlier rows, are passed as strings, like the new
            // ID.
            all.AddRange(values.Select(v => v is Guid ? v.ToString() : v));
            TestDb.Db.DAQuery(string.Format("INSERT INTO [{0}] ([ID], {1}) VALUES ({2})", table, columns,
                string.Join(", ", all.Select((v, i) => "@p" + i))), all.ToArray());
            // Recorded once DAQuery returns, so Dispose can delete the row later.
            _rows.Add(new KeyValuePair<string, string>(table, id.ToString()));
            return id;
        }
    }
}
