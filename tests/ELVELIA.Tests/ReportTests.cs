/*
 * Runs the accounting, grid and statistics reports end to end against rows written directly into
 * the database. The nested Data fixture inserts one linked set of rows once for the whole class
 * through Row, and keeps each table and ID so its Dispose can delete them newest first. Its Codes
 * map links each logical key to the unique code generated for it, and the tests use those codes to
 * pick out their own rows among whatever else the database holds. Each test builds a MainFrm,
 * drives its menu handlers and report forms through private members reached with StartTests.Field
 * and StartTests.Call, and reads the resulting table through View and Shown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ELVELIA.Context;
using ELVELIA.PresentationServices.Forms.OtherFrms;
using ELVELIA.PresentationServices.Forms.Reports;
using ELVELIA.PresentationServices.frms;
using Xunit;

namespace ELVELIA.Tests
{
    /// <summary>
    /// The reports of "Báo cáo kế toán", "Báo biểu lưới" and "Báo cáo thống kê", opened from the main
    /// window and run by their own "Xem" on one small set of rows: a customer with one contract of an
    /// ordinary section (discount 10 %, priority discount 20 %, bonus 5 %) and a GRP section, spots,
    /// a benefit, a GRP line with its forecast, invoices and vouchers, and two edits in the audit log.
    /// </summary>
    [Collection("Database")]
    public class ReportTests : IClassFixture<ReportTests.Data>, IDisposable
    {
        /// <summary>
        /// xUnit builds this once for the class and disposes it after the last test, so every test
        /// reads the same rows. A spot that a test adds through Spot is tracked here as well.
        /// </summary>
        public class Data : IDisposable
        {
            /// <summary>
            /// Every inserted row as a table name and an ID, in insertion order. Dispose walks this
            /// list backwards.
            /// </summary>
            private readonly List<Tuple<string, Guid>> _rows = new List<Tuple<string, Guid>>();
            /// <summary>
            /// Maps each logical key to the code generated for it. For example, "Customer" maps to
            /// a unique name built on the prefix "CU". Tests compare report cells against these
            /// values rather than against fixed strings.
            /// </summary>
            public readonly Dictionary<string, string> Codes = new Dictionary<string, string>();
            /// <summary>
            /// Stored for Spot, and for the reload test, which books one more spot on the main
            /// schedule.
            /// </summary>
            public Guid Slot, Book;

            private string Code(string key)
            {
                // The prefix is the first two letters of key in upper case, so key must have at
                // least two characters. The assignment records the code under key and also returns
                // it. Calling again with the same key replaces the earlier code.
                return Codes[key] = TestDb.UniqueName(key.Substring(0, 2).ToUpper());
            }

            internal Guid Row(string table, string columns, params object[] values)
            {
                Guid id = Guid.NewGuid();
                string names = string.Join(", ", Enumerable.Range(0, values.Length + 1).Select(i => "@p" + i));
                TestDb.Db.DAQuery("INSERT INTO [" + table + "] ([ID], " + columns + ") VALUES (" + names + ")",
                    new object[] { id.ToString() }.Concat(values.Select(v => v is Guid ? v.ToString() : v)).ToArray());
                // The row is recorded only after the insert returns, so an insert that fails
                // leaves nothing for Dispose to delete.
                _rows.Add(Tuple.Create(table, id));
                return id;
            }

            private static DateTime Day(int day)
            {
                // Every day number maps into the one month that the reports are filtered on, so
                // every row dated through Day falls inside that period.
                return new DateTime(2031, 3, day);
            }

            public Data()
            {
                // Parents are inserted before children because each Row call needs the IDs of the
                // rows it refers to. This order also lets Dispose remove the children first.
                Guid type = Row("ContractType", "Code, Name", Code("ContractType"), "Loại thường");
                Guid customer = Row("Customer", "Code, Name, PrintedName, Status", Code("Customer"), "Khách báo cáo", Codes["Customer"], 1);
                Guid contract = Row("Contract", "Code, Name, CustomerID, ContractTypeID, SignDate, ValidFrom, ValidTo, Status, CType", Code("Contract"), "Hợp đồng báo cáo", customer, type, Day(1), Day(1), Day(31), 1, 0);
                // Only this ordinary section carries the discount, priority discount and bonus
                // percentages. The GRP section below has none of them and uses a different CType.
                Guid section = Row("ContractSection", "Code, Name, ContractID, Status, ValidFrom, ValidTo, Value, Discount, PriorityDiscount, BonusDiscount, CType", Code("Section"), "ĐK", contract, 1, Day(1), Day(31), 100000000m, 10m, 20m, 5m, 0);
                Guid grpSection = Row("ContractSection", "Code, Name, ContractID, Status, ValidFrom, ValidTo, Value, CType", Code("GrpSection"), "ĐK GRP", contract, 1, Day(1), Day(31), 50000000m, 1);
                Guid chanel = Row("Chanel", "Code, Name, Status", Code("Chanel"), "Kênh báo cáo", 1);
                Guid session = Row("DaySession", "Code, Name", Code("DaySession"), "Buổi tối");
                Guid block = Row("Block", "Code, Name, PrintedName, ChanelID, DaySessionID, StartTime, EndTime, Status", Code("Block"), "Thời sự", "Thời sự", chanel, session, new DateTime(2000, 1, 1, 19, 0, 0), new DateTime(2000, 1, 1, 19, 30, 0), 1);
                Row("BlockNames", "BlockID, Name, StartDate, EndDate", block, "Thời sự 19h", Day(1), Day(31));
                Guid cut = Row("SubBlock", "Name, PrintedName, BlockID, [Order], MaxDuration, StartTime, Status", Code("Cut"), "CUT 1", block, 0, 120, new DateTime(2000, 1, 1, 19, 10, 0), 1);
                Guid price = Row("Price", "Code, Name, Status", Code("Price"), "Bảng giá 2031", 1);
                Guid adPrice = Row("AdType_Price", "PriceID", price);
                Row("PriceDetail", "AdType_PriceID, Unit, PriceType, Amount", adPrice, 30, 0, 1000m);
                // Every spot made by Spot uses this one slot, so all spots fall in the same CUT of
                // the one block.
                Slot = Row("Slot", "SubBlockID, PriceID, WeekDay, StartDate, EndDate", cut, price, 1, Day(1), Day(31));
                Guid category = Row("ProductCategory", "Code, Name", Code("Category"), "Đồ uống");
                Guid product = Row("Product", "Code, Name, ProductCategoryID", Code("Product"), "Sữa", category);
                Guid tape = Row("Tape", "Code, Name, Duration, Status, ProductID", Code("Tape"), "Sữa 30s", 30, 1, product);
                Guid freeTape = Row("Tape", "Code, Name, Duration, Status, ProductID", Code("FreeTape"), "Sữa 15s", 15, 1, product);
                // No schedule uses this tape. Case E19 expects it among the tapes that have not
                // aired.
                Row("Tape", "Code, Name, Duration, Status, ProductID", Code("IdleTape"), "Sữa 20s", 20, 1, product);
                Guid target = Row("Target", "Name", Code("Target"));
                Guid market = Row("Market", "Name", Code("Market"));
                // The GRP line hangs on the GRP section. The forecast row below uses the same
                // target and market, for a program on the same block.
                Guid grp = Row("GRP", "ContractSectionID, TapeID, TargetID, MarketID, FromDate, ToDate, CPRP, GPRP, PurchaseGRP, RequestGRP", grpSection, tape, target, market, Day(1), Day(31), 100m, 5m, 10m, 10m);
                Guid program = Row("Program", "Name, BlockID, StartTime, EndTime, Mo, Tu, We, Th, Fr, Sa, Su", "Thời sự", block, Day(1), Day(31), 1, 1, 1, 1, 1, 1, 1);
                Row("ForecastGRP", "FromDate, ToDate, ProgramID, TargetID, MarketID, GRP", Day(1), Day(31), program, target, market, 2.5m);
                Guid promotion = Row("Promotion", "Code, Name, ContractID, ValidFrom, ValidTo, Value", Code("Promotion"), "Tặng 5 spot", contract, Day(1), Day(31), 5m);
                Row("Promotion_Section", "PromotionID, SectionID", promotion, section);

                // Only the main schedule records a user and a creation time. This is why the
                // per-user statistic expects one schedule for Administrator.
                Guid admin = ELVELIA.BusinessServices.BusinessObjects.AppUser.GetUserByUserName("Administrator").ID;
                Book = Row("BookScheduler", "Code, Name, TapeID, ChanelID, ContractID, ContractSectionID, ValidFrom, ValidToDate, UserID, CreateTime", Code("Book"), "Lịch", tape, chanel, contract, section, Day(1), Day(31), admin, Day(2));
                // The free schedule books the 15 s tape on the ordinary section. The spot it gets
                // below has amount zero.
                Guid freeBook = Row("BookScheduler", "Code, Name, TapeID, ChanelID, ContractID, ContractSectionID, ValidFrom, ValidToDate", Code("FreeBook"), "Lịch tặng", freeTape, chanel, contract, section, Day(1), Day(31));
                Guid grpBook = Row("BookScheduler", "Code, Name, TapeID, ChanelID, ContractID, ContractSectionID, GRPID, ValidFrom, ValidToDate", Code("GrpBook"), "Lịch GRP", tape, chanel, contract, grpSection, grp, Day(1), Day(31));
                // Spots: amounts in thousands; status 2 is cancelled; the 15 s free spot shares the first day's CUT.
                Spot(Book, 3, "A", 1000m, 0m, 1, 1, 1);
                Spot(Book, 4, "B", 1000m, 200m, 1, 0, 1);
                Spot(Book, 5, "A", 1000m, 0m, 0, 0, 1);
                Spot(Book, 6, "A", 1000m, 0m, 2, 0, 1);
                Spot(freeBook, 3, "A", 0m, 0m, 0, 0, 2);
                Spot(grpBook, 10, "A", 500m, 0m, 0, 0, 1);
                Spot(grpBook, 11, "A", 500m, 0m, 0, 0, 1);

                // These documents point to the contract by its code, not its ID. There is one "DV"
                // document of 2 000 000 and two "PT" documents of 1 500 000 and 500 000.
                Row("BangKeChungTu", "MaHopDong, MaCTu, SoCTu, NgayCTu, Tien", Codes["Contract"], "DV", Code("Invoice"), Day(15), 2000000m);
                Row("BangKeChungTu", "MaHopDong, MaCTu, SoCTu, NgayCTu, Tien", Codes["Contract"], "PT", Code("Voucher"), Day(20), 1500000m);
                Row("BangKeChungTu", "MaHopDong, MaCTu, SoCTu, NgayCTu, Tien", Codes["Contract"], "PT", Code("Voucher2"), Day(25), 500000m);
                // One receipt of 2 000 000, with one payment of 1 500 000 against it.
                Guid receipt = Row("Receipt", "ContractID, Code, Date, Amount", contract, Code("Receipt"), Day(15), 2000000m);
                Row("PaidForReceipt", "ReceiptID, Paid, PaidDate", receipt, 1500000m, Day(20));
                // Two audit entries on the same object, by the same user, with the same action on
                // different days. The audit statistic expects them counted as 2.
                Row("Audit", "Time, AccessedObject, Action, UserID", Day(2), Code("Audit"), 1, admin);
                Row("Audit", "Time, AccessedObject, Action, UserID", Day(3), Codes["Audit"], 1, admin);
            }

            /// <summary>
            /// A position of "A" sets Priority to 0, and any other position sets it to 1. GPRP is
            /// always zero. The spot is tracked like any other Row, so Dispose deletes it as well.
            /// </summary>
            internal Guid Spot(Guid book, int day, string position, decimal amount, decimal priorityAmount, int status, int broadcast, int ord)
            {
                return Row("Spot", "BookScheudlerID, SlotID, BookDate, Position, Priority, Amount, PriorityAmount, Status, IsBroadcast, Ord, GPRP",
                    book, Slot, Day(day), position, position == "A" ? 0 : 1, amount, priorityAmount, status, broadcast, ord, 0m);
            }

            public void Dispose()
            {
                // The list is walked newest first, so rows that refer to earlier rows are deleted
                // before the rows they refer to.
                foreach (var row in Enumerable.Reverse(_rows))
                {
                    TestDb.Db.DAQuery("DELETE FROM [" + row.Item1 + "] WHERE [ID] = @p0", row.Item2.ToString());
                }
            }
        }

        private readonly Data _data;

        /// <summary>
        /// xUnit creates a new instance for each test, so each test starts signed in as
        /// Administrator. Dispose then signs out again.
        /// </summary>
        public ReportTests(Data data)
        {
            _data = data;
            TestDb.SignInAs("Administrator");
        }

        public void Dispose()
        {
            ELVELIAContext.User = null;
        }

        /// <summary>
        /// The rows the form opened by "Xem" shows: GridDataRpt's grid, or the printed report's preview.
        /// </summary>
        private static DataTable Shown(MainFrm main, IEnumerable<Form> before)
        {
            // Only forms that were not open in before are considered, and the last grid or preview
            // among them is taken. If the report opened neither, Last throws, and the test fails
            // here.
            Form shown = Application.OpenForms.Cast<Form>().Concat(main.MdiChildren).Except(before).Last(f => f is GridDataRpt || f.GetType().Name == "PlainPreviewForm");
            // A GridDataRpt holds its rows in the private field _tb. The preview form binds them
            // to its first DataGridView.
            DataTable rows = shown is GridDataRpt ? StartTests.Field<DataTable>(shown, "_tb") : (DataTable)shown.Controls.OfType<DataGridView>().First().DataSource;
            // Only a form outside the MDI is disposed here. An MDI child stays under main, which
            // its using block disposes.
            if (shown.MdiParent == null)
            {
                shown.Dispose();
            }
            return rows;
        }

        /// <summary>
        /// Opens the report filter from the main window (F: "Báo cáo kế toán", Q: "Báo biểu lưới"), picks
        /// the report and the period 1–31/3/2031, and runs "Xem".
        /// </summary>
        private DataTable View(MainFrm main, string menu, string radio, bool byContract)
        {
            // "F" opens the accounting report filter, and any other value opens the grid report
            // filter. Each handler is called with its own menu item as sender.
            StartTests.Call(main, menu == "F" ? "báoCáoKếToánToolStripMenuItem_Click" : "báoBiểuLướiToolStripMenuItem1_Click",
                StartTests.Field<ToolStripMenuItem>(main, menu == "F" ? "báoCáoKếToánToolStripMenuItem" : "báoBiểuLướiToolStripMenuItem1"), EventArgs.Empty);
            // The newest filter form is the one the handler has just opened.
            ReportFilterFrm frm = main.MdiChildren.OfType<ReportFilterFrm>().Last();
            StartTests.Field<RadioButton>(frm, radio).Checked = true;
            // Picks the date range mode, so the two dates below define the period.
            StartTests.Field<RadioButton>(frm, "radioButton_Date").Checked = true;
            StartTests.Field<DevExpress.XtraEditors.DateEdit>(frm, "dateEdit_FromDate").DateTime = new DateTime(2031, 3, 1);
            StartTests.Field<DevExpress.XtraEditors.DateEdit>(frm, "dateEdit_ToDate").DateTime = new DateTime(2031, 3, 31);
            // With byContract, the report is limited to the fixture's contract, entered by its
            // code.
            if (byContract)
            {
                StartTests.Field<DevExpress.XtraEditors.CheckEdit>(frm, "checkEdit_Contract").Checked = true;
                StartTests.Field<ELVELIA.PresentationServices.Forms.UserControls.ButtonEditUserCtrl>(frm, "buttonEditUserCtrl_Contract").EditButtonText = _data.Codes["Contract"];
            }
            // "Báo cáo GRP theo tuần" first asks for the weeks of the month: take the ones it offers.
            var timer = new Timer { Interval = 200 };
            // Timer ticks are handled by the UI message loop, so they still fire while
            // simpleButton_View_Click waits on the weeks dialog. The timer stops at the first
            // dialog it finds and accepts the dialog's defaults.
            timer.Tick += (s, e) =>
            {
                Form weeks = Application.OpenForms.OfType<baocaotongkettuangrp>().FirstOrDefault();
                if (weeks != null)
                {
                    timer.Stop();
                    ((Button)weeks.AcceptButton).PerformClick();
                }
            };
            timer.Start();
            // The snapshot is taken after the timer starts and before "Xem". This lets Shown tell
            // the forms this run opened from those already open.
            var before = Application.OpenForms.Cast<Form>().Concat(main.MdiChildren).ToList();
            StartTests.Call(frm, "simpleButton_View_Click", frm, EventArgs.Empty);
            // Disposing the timer here keeps it from clicking a weeks dialog in a later test.
            timer.Dispose();
            return Shown(main, before);
        }

        /// <summary>
        /// Each case gives the menu, the report's radio button, the column holding the key, the
        /// Codes entry the key must equal, a numeric column, the expected number of matching rows,
        /// and their expected sum. A null sum checks the row count only.
        /// </summary>
        [Theory]
        [InlineData("F", "radioButton_BangGiaPS", "Bảng giá", "Price", "Giá trị", 1, 1000)]                       // E3
        [InlineData("Q", "radioButton_NotBroadcastYet", "Điều khoản", "Section", "Giá", 3, 2000)]                // E4
        [InlineData("Q", "radioButton_BangKeChiTietQCTH", "Điều khoản", "Section", "Thành tiền", 4, 2565000)]     // E5
        [InlineData("Q", "radioButton_BangKeChiTietQCTH", "Điều khoản", "Section", "Đơn giá Offer", 4, 2565000)]  // E5
        [InlineData("F", "radioButton_BangKeHD", "Hợp đồng", "Contract", "Giá trị", 2, 150000000)]               // E6
        [InlineData("Q", "radioButton_BangKeQC", "Hợp đồng", "Contract", "Đơn giá", 6, 4000)]                   // E7
        [InlineData("Q", "radioButton_BangKeVTUT", "Hợp đồng", "Contract", "Giá ưu tiên", 1, 200)]               // E8
        [InlineData("F", "radioButton_BangKeThucBook", "Điều khoản", "Section", "Tổng thời lượng", 1, 105)]      // E9
        [InlineData("F", "radioButton_BangKeTraQuyenLoi", "Mã quyền lợi", "Promotion", "Còn lại", 1, 4)]        // E10
        [InlineData("F", "radioButton_TinhHinhTraQuyenLoi", "Hợp đồng", "Contract", "Đã trả (giây)", 1, 15)]     // E11
        [InlineData("F", "radioButton_BangTongKetQuangCaoVaViTriUT", "Mã HĐ", "Contract", "Spot ưu tiên", 6, 1)]   // E12
        [InlineData("F", "radioButton_CusTape", "Mã khách hàng", "Customer", "Thời lượng", 3, 75)]               // E13
        [InlineData("F", "radioButton_DoanhThuPS", "Điều khoản", "Section", "Tổng cộng", 4, 2717000)]            // E14
        [InlineData("F", "radioButton_DoanhThuPSTH", "Điều khoản", "Section", "Thành tiền", 1, 2717)]             // E15
        [InlineData("Q", "radioButton_ThoiLuong", "Hợp đồng", "Contract", "T/L còn lại", 6, 525)]                // E16
        [InlineData("Q", "radioButton_TLTongHop", "Hợp đồng", "Contract", "Tổng thời lượng", 3, 165)]            // E17
        [InlineData("Q", "radioButton_FirstAiring", "Mã băng", "Tape", "Thứ", 1, null)]                          // E18
        [InlineData("Q", "radioButton_NotAirTape", "Mã", "IdleTape", "Thời lượng", 1, 20)]                       // E19
        [InlineData("F", "radioButton_ChiTietDoanhThuGRP", "Điều khoản", "GrpSection", "Giá trị (GRP)", 2, 1000)] // E20
        [InlineData("F", "radioButton_PlanGRP", "Điều khoản", "GrpSection", "Số spot", 2, 2)]                   // E22
        [InlineData("F", "radioButton_TheoDoiDiscountGRP", "Điều khoản", "GrpSection", "Discount", 1, 50)]       // E23
        [InlineData("F", "radioButton1", "hopdong", "Contract", "grpthucte", 1, 5)]                             // E25
        [InlineData("F", "radioButton2", "codecontract", "Contract", "grpdatduoc_t3", 1, 5)]                    // E26
        [InlineData("F", "radioButton_BangKeGRP", "Điều khoản", "GrpSection", "Giá trị", 1, 500)]               // E27
        [InlineData("F", "radioButton_DoanhsoLichhuy", "Hợp đồng", "Contract", "Thành tiền", 1, 855000)]         // E28
        [InlineData("F", "radioButton_TheoDoiCongNo", "Hợp đồng", "Contract", "Doanh số Quảng cáo", 1, 3717000)] // E29
        [InlineData("F", "radioButton_QuyetToanCN", "HD", "Contract", "DoanhSo", 1, 3717000)]                   // E30
        [InlineData("F", "radioButton_BaoCaoCongNo", "HD", "Contract", "DoanhSo", 5, 3717000)]                  // E31
        [InlineData("F", "radioButton_TrinhNoKhoDoi", "HD", "Contract", "DoanhSo", 1, 3717000)]                 // E32
        public void Report_ShowsTheFiguresOfItsRows(string menu, string radio, string keyColumn, string key, string figure, int rows, object sum)
        {
            using (var main = new MainFrm())
            {
                DataTable shown = View(main, menu, radio, false);
                // Rows are kept only when the key column equals this fixture's code, so data from
                // other tests or from real use does not change the count.
                var ours = shown.Rows.Cast<DataRow>().Where(r => Convert.ToString(r[keyColumn]) == _data.Codes[key]).ToList();
                Assert.Equal(rows, ours.Count);
                if (sum != null)
                {
                    // Empty cells count as zero in the sum.
                    Assert.Equal(Convert.ToDecimal(sum), ours.Sum(r => r[figure] == DBNull.Value ? 0m : Convert.ToDecimal(r[figure])));
                }
            }
        }

        [Fact]
        public void CustomersPerTape_KeepsTheTickedContractOnly()
        {
            using (var main = new MainFrm())
            {
                // Same report as case E13, but with the contract ticked. All three rows must
                // belong to the fixture's customer.
                DataTable shown = View(main, "F", "radioButton_CusTape", true);
                Assert.Equal(3, shown.Rows.Count);
                Assert.All(shown.Rows.Cast<DataRow>(), r => Assert.Equal(_data.Codes["Customer"], r["Mã khách hàng"]));
            }
        }

        [Fact]
        public void GridViewer_ReloadCountsTheSpotsBookedSinceItOpened()
        {
            using (var main = new MainFrm())
            {
                // Opens the grid of case E16, which shows 6 rows for the contract.
                View(main, "Q", "radioButton_ThoiLuong", true);
                GridDataRpt rpt = main.MdiChildren.OfType<GridDataRpt>().Last();
                // Books one more non-cancelled spot on the main schedule on day 3, with Ord 3,
                // after the grid has been filled.
                Guid spot = _data.Spot(_data.Book, 3, "A", 1000m, 0m, 1, 0, 3);
                try
                {
                    // The reload must query again: 7 rows instead of 6, and two rows for the main
                    // schedule on that day.
                    StartTests.Call(rpt, "simpleButton_Reload_Click", rpt, EventArgs.Empty);
                    DataTable shown = (DataTable)StartTests.Field<DevExpress.XtraGrid.GridControl>(rpt, "gridControl1").DataSource;
                    Assert.Equal(7, shown.Rows.Count);
                    Assert.Equal(new object[] { 90, 45 }, shown.Rows.Cast<DataRow>().Where(r => (string)r["Lịch book"] == _data.Codes["Book"] && (DateTime)r["Ngày"] == new DateTime(2031, 3, 3)).Select(r => r["T/L còn lại"]));
                }
                finally
                {
                    // The spot is deleted at once so later tests still see the original data.
                    // Dispose's later delete of the same ID then finds nothing.
                    TestDb.Db.DAQuery("DELETE FROM [Spot] WHERE [ID] = @p0", spot.ToString());
                }
            }
        }

        /// <summary>E1: each statistic of "Báo cáo thống kê" on March 2031 and the chosen customer; the row of the key, its figures.</summary>
        [Theory]
        [InlineData(0, "Mã khách hàng", "Customer", "Số hợp đồng=1;Số điều khoản=2;Giá trị=150000000")]
        [InlineData(1, "Kênh", "Chanel", "Số spot=6;Thời lượng=165;Đã phát=1;Giá trị=4200")]
        [InlineData(2, "Người dùng", "Administrator", "Số lịch book=1;Số spot=3")]
        [InlineData(3, "Đối tượng", "Audit", "Người dùng=Administrator;Thao tác=Sửa;Số lần=2")]
        public void Statistics_CountWhatEachCountsOverThePeriod(int report, string keyColumn, string key, string figures)
        {
            using (var main = new MainFrm())
            {
                // Opens "Báo cáo thống kê". The list index chooses the statistic, and the period
                // and customer are set the same way as in View.
                StartTests.Call(main, "báoCáoThốngKêToolStripMenuItem1_Click", StartTests.Field<ToolStripMenuItem>(main, "báoCáoThốngKêToolStripMenuItem1"), EventArgs.Empty);
                AdminReportFrm frm = main.MdiChildren.OfType<AdminReportFrm>().Last();
                StartTests.Field<ListBox>(frm, "listBox_Reports").SelectedIndex = report;
                StartTests.Field<DevExpress.XtraEditors.DateEdit>(frm, "dateEdit_FromDate").DateTime = new DateTime(2031, 3, 1);
                StartTests.Field<DevExpress.XtraEditors.DateEdit>(frm, "dateEdit_ToDate").DateTime = new DateTime(2031, 3, 31);
                StartTests.Field<ELVELIA.PresentationServices.Forms.UserControls.ButtonEditUserCtrl>(frm, "buttonEditUserCtrl_Customer").EditButtonText = _data.Codes["Customer"];
                var before = Application.OpenForms.Cast<Form>().ToList();
                StartTests.Call(frm, "simpleButton_View_Click", frm, EventArgs.Empty);
                string code;
                // Keys missing from Codes, such as "Administrator", are matched as literal text.
                // Single fails if the key appears in no row or in more than one. Case 1's expected
                // figures match the data: 6 spots are the seven booked minus the cancelled one,
                // 165 s is 3×30 + 15 + 2×30, and 4200 is 3×1000 + 200 + 2×500.
                DataRow row = Shown(main, before).Rows.Cast<DataRow>().Single(r => Convert.ToString(r[keyColumn]) == (_data.Codes.TryGetValue(key, out code) ? code : key));
                // Values are formatted with the invariant culture and "0.##", so a decimal such as
                // 150000000.00 compares equal to "150000000".
                foreach (string[] figure in figures.Split(';').Select(f => f.Split('=')))
                    Assert.Equal(figure[1], string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:0.##}", row[figure[0]]));
            }
        }
    }
}
