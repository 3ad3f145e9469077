/*
 * Tests appendices, bookings and their spots, CUT splits and GRP plans against the shared
 * database. The constructor seeds one channel, price list, block, one CUT (sub-block) with a slot
 * for each of the seven week days, and a contract and section valid through March 2031. The
 * helpers AdType, Tape and Book add rows on demand and record their IDs in lists. Dispose reads
 * those lists and deletes everything, children before parents. xUnit builds a new instance for
 * each test, so every test gets fresh GUIDs and unique codes. Answering watches for modal dialogs
 * while a form action runs. Field and Call, from StartTests, reach form members by name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ELVELIA.BusinessServices.BusinessRuleServices;
using ELVELIA.Context;
using ELVELIA.DataTranslationServices.DataTranslationObjects;
using ELVELIA.PresentationServices.Forms;
using ELVELIA.PresentationServices.Forms.DetailFrms;
using ELVELIA.PresentationServices.Forms.ListFrms;
using ELVELIA.PresentationServices.Forms.OtherFrms;
using ELVELIA.PresentationServices.Forms.UserControls;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.ViewObjects;
using Xunit;
using static ELVELIA.Tests.StartTests;

namespace ELVELIA.Tests
{
    /// <summary>
    /// Appendices, bookings and their spots (grid, header, promotional list, barcode, spot updates,
    /// price recalculation), CUT splits and GRP plans, on a channel of their own in March 2031.
    /// </summary>
    [Collection("Database")]
    public class BookingTests : IDisposable
    {
        /// <summary>
        /// Both dates are at 00:00. MonthEnd is the last valid day of the contract and section, and
        /// several tests expect booking end dates to equal it exactly. March.AddDays(n) is day n +
        /// 1 of the month; for example, AddDays(2) is 3 March.
        /// </summary>
        private static readonly DateTime March = new DateTime(2031, 3, 1), MonthEnd = new DateTime(2031, 3, 31);
        /// <summary>
        /// Stored as the PriceDetail amount for durations 1 to 30 seconds. Every tape made here
        /// lasts 30 s, so each booked spot is worth this amount; two spots give a BookValue of
        /// 2,000,000.
        /// </summary>
        private const decimal SpotPrice = 1000000;

        /// <summary>
        /// Name of the CUT. Grid rows are found by comparing SubBlockName with it, and the helpers
        /// pass it to the grid's booking calls.
        /// </summary>
        private readonly string _cut = TestDb.UniqueName("CUT");
        /// <summary>
        /// _priceDetail is inserted only by the first AdType call of a test. Dispose deletes it by
        /// ID in every case; if it was never inserted, that delete matches no row.
        /// </summary>
        private readonly Guid _chanel = Guid.NewGuid(), _block = Guid.NewGuid(), _subBlock = Guid.NewGuid(), _price = Guid.NewGuid(), _priceDetail = Guid.NewGuid();
        private readonly Guid _contract = Guid.NewGuid(), _section = Guid.NewGuid();
        /// <summary>
        /// Each list records rows this instance created, so Dispose can delete them. _audited holds
        /// IDs whose Audit rows cannot be reached through Dispose's channel subqueries. _resources
        /// holds only resources added here, not ones that already existed.
        /// </summary>
        private readonly List<Guid> _adTypes = new List<Guid>(), _tapes = new List<Guid>(), _resources = new List<Guid>(), _audited = new List<Guid>();

        /// <summary>
        /// A channel with one CUT that has a slot every week day priced 1,000,000 for a 30 s tape,
        /// and a contract and section that end on 31/03/2031 (stored at 00:00, as ContractFrm does).
        /// </summary>
        public BookingTests()
        {
            // Signs in before any row is saved through the business layer. Dispose sets
            // ELVELIAContext.User back to null.
            TestDb.SignInAs("Administrator");
            // Makes sure the BookScheduler and Appendix resources exist, because the Audits helper
            // joins on Resource codes. A null or empty result means the code is missing; only a
            // resource added here is recorded for removal.
            foreach (string code in new[] { "BookScheduler", "Appendix" })
            {
                string[][] rows;
                TestDb.Db.DARetrieve("SELECT [ID] FROM [Resource] WHERE [Code] = @p0", out rows, code);
                if (rows == null || rows.Length == 0)
                    _resources.Add(TestDb.AddResource(code));
            }
            // Sql turns the GUIDs into strings before binding. @p1 fills both Code and Name.
            Sql("INSERT INTO [Chanel] ([ID], [Code], [Name], [Status]) VALUES (@p0, @p1, @p1, 1)", _chanel, TestDb.UniqueName("K"));
            Sql("INSERT INTO [Price] ([ID], [Code], [Name], [Status]) VALUES (@p0, @p1, @p1, 1)", _price, TestDb.UniqueName("G"));
            // The block starts at 19:00 on 1 March.
            Sql("INSERT INTO [Block] ([ID], [Code], [Name], [ChanelID], [Status], [StartTime]) VALUES (@p0, @p1, @p1, @p2, 1, @p3)", _block, TestDb.UniqueName("BL"), _chanel, March.AddHours(19));
            // MaxDuration 600 is the CUT's capacity in seconds: after two 30 s spots on one day,
            // 600 − 60 = 540 remain, as the first test checks.
            Sql("INSERT INTO [SubBlock] ([ID], [Name], [PrintedName], [BlockID], [Order], [MaxDuration], [Status]) VALUES (@p0, @p1, @p1, @p2, 1, 600, 1)", _subBlock, _cut, _block);
            // One slot for each WeekDay value 0 to 6, all on the same price, so the CUT can be
            // booked on any day.
            for (int day = 0; day < 7; day++)
                Sql("INSERT INTO [Slot] ([ID], [SubBlockID], [PriceID], [WeekDay]) VALUES (@p0, @p1, @p2, @p3)", Guid.NewGuid(), _subBlock, _price, day);
            // Contract and section share the window 1–31 March. The appendix, barcode and GRP
            // tests check their dates against it.
            Sql("INSERT INTO [Contract] ([ID], [Code], [Name], [ValidFrom], [ValidTo], [Status]) VALUES (@p0, @p1, @p1, @p2, @p3, 1)", _contract, TestDb.UniqueName("HD"), March, MonthEnd);
            Sql("INSERT INTO [ContractSection] ([ID], [Code], [Name], [ContractID], [ValidFrom], [ValidTo], [Status]) VALUES (@p0, @p1, @p1, @p2, @p3, @p4, 1)", _section, TestDb.UniqueName("DK"), _contract, March, MonthEnd);
        }

        /// <summary>
        /// Runs after each test. Deletions follow dependency order: audits and GRP plans first,
        /// then appendix lines and appendices, CUT splits, spots and bookings, schedules, slots,
        /// sub-block, block, pricing, tapes, ad types, section, contract and channel. Resources
        /// come last.
        /// </summary>
        public void Dispose()
        {
            // Subquery text reused by several statements. Each use binds @p0 to _chanel.
            const string books = "SELECT [ID] FROM [BookScheduler] WHERE [ChanelID] = @p0";
            // Audit rows of the channel's bookings and of their spots that still exist. Spots that
            // were deleted during a test are missing from the Spot table, so their IDs go through
            // _audited instead.
            Sql("DELETE FROM [Audit] WHERE [ObjectID] IN (" + books + ") OR [ObjectID] IN (SELECT [ID] FROM [Spot] WHERE [BookScheudlerID] IN (" + books + "))", _chanel);
            foreach (Guid id in _audited)
                Sql("DELETE FROM [Audit] WHERE [ObjectID] = @p0", id);
            Sql("DELETE FROM [GRP] WHERE [ContractSectionID] = @p0", _section);
            Sql("DELETE FROM [AppendixDetail] WHERE [AppendixID] IN (SELECT [ID] FROM [Appendix] WHERE [ContractID] = @p0)", _contract);
            Sql("DELETE FROM [Appendix] WHERE [ContractID] = @p0", _contract);
            Sql("DELETE FROM [CUTSplit] WHERE [SubBlockID] = @p0", _subBlock);
            Sql("DELETE FROM [Spot] WHERE [BookScheudlerID] IN (" + books + ")", _chanel);
            Sql("DELETE FROM [BookScheduler] WHERE [ChanelID] = @p0", _chanel);
            Sql("DELETE FROM [DailySchedule] WHERE [ChanelID] = @p0", _chanel);
            Sql("DELETE FROM [Slot] WHERE [SubBlockID] = @p0", _subBlock);
            Sql("DELETE FROM [SubBlock] WHERE [ID] = @p0", _subBlock);
            Sql("DELETE FROM [Block] WHERE [ID] = @p0", _block);
            Sql("DELETE FROM [PriceDetail] WHERE [ID] = @p0", _priceDetail);
            Sql("DELETE FROM [AdType_Price] WHERE [PriceID] = @p0", _price);
            Sql("DELETE FROM [Price] WHERE [ID] = @p0", _price);
            foreach (Guid id in _tapes)
                Sql("DELETE FROM [Tape] WHERE [ID] = @p0", id);
            foreach (Guid id in _adTypes)
                Sql("DELETE FROM [AdType] WHERE [ID] = @p0", id);
            Sql("DELETE FROM [ContractSection] WHERE [ID] = @p0", _section);
            Sql("DELETE FROM [Contract] WHERE [ID] = @p0", _contract);
            Sql("DELETE FROM [Chanel] WHERE [ID] = @p0", _chanel);
            // Audit rows under the resource are removed before the resource itself.
            foreach (Guid id in _resources)
            {
                Sql("DELETE FROM [Audit] WHERE [ResourceID] = @p0", id);
                TestDb.RemoveResource(id);
            }
            ELVELIAContext.User = null;
        }

        /// <summary>
        /// Guid values are bound as strings, matching the id.ToString() the tests pass to
        /// DARetrieve. Other values are passed unchanged.
        /// </summary>
        private static void Sql(string sql, params object[] values)
        {
            TestDb.Db.DAQuery(sql, values.Select(v => v is Guid ? v.ToString() : v).ToArray());
        }

        /// <summary>
        /// An ad type of this kind (1: promotional) priced by the channel's price list.
        /// </summary>
        private Guid AdType(int kind)
        {
            // Creates the ad type and links it to the channel's price list through AdType_Price.
            Guid id = Guid.NewGuid(), adTypePrice = Guid.NewGuid();
            _adTypes.Add(id);
            Sql("INSERT INTO [AdType] ([ID], [Code], [Name], [Kind]) VALUES (@p0, @p1, @p1, @p2)", id, TestDb.UniqueName("LQ"), kind);
            Sql("INSERT INTO [AdType_Price] ([ID], [Code], [AdTypeID], [PriceID]) VALUES (@p0, @p1, @p2, @p3)", adTypePrice, TestDb.UniqueName("AP"), id, _price);
            // Only the first ad type created in a test gets the PriceDetail row, priced at
            // SpotPrice for durations 1–30. Later ad types get the price-list link but no detail
            // of their own.
            if (_adTypes.Count == 1)
                Sql("INSERT INTO [PriceDetail] ([ID], [PriceType], [MinDur], [MaxDur], [Amount], [AdType_PriceID]) VALUES (@p0, 0, 1, 30, @p1, @p2)", _priceDetail, SpotPrice, adTypePrice);
            return id;
        }

        /// <summary>
        /// Saves a 30-second, status-1 tape of the given ad type. It then returns the tape as the
        /// business layer reads it back.
        /// </summary>
        private TapeDTO Tape(Guid adType)
        {
            Guid id = Guid.NewGuid();
            _tapes.Add(id);
            Sql("INSERT INTO [Tape] ([ID], [Code], [Name], [Duration], [Status], [AddTypeID]) VALUES (@p0, @p1, @p1, 30, 1, @p2)", id, TestDb.UniqueName("B"), adType);
            return BusinessServices.BusinessRuleServices.Tape.GetTapeByID(id);
        }

        /// <summary>
        /// Saves through the BookScheduler business rule, the same path the forms use. A failed
        /// save fails the test and shows the validation errors. RegisterDate and ValidFrom are both
        /// set to from.
        /// </summary>
        private BookSchedulerDTO Book(TapeDTO tape, string code, DateTime from, DateTime to)
        {
            var dto = new BookSchedulerDTO { ID = Guid.NewGuid(), Code = code, Name = code, Note = "", TapeID = tape.ID, ChanelID = _chanel, ContractID = _contract, ContractSectionID = _section, RegisterDate = from, ValidFrom = from, ValidToDate = to, Status = 1 };
            var br = new BookScheduler(dto);
            Assert.True(br.Save(), string.Join(" ", br.ValidationErrors));
            return dto;
        }

        /// <summary>
        /// Runs act; each dialog it shows is handed once to answer (the program's own windows) or
        /// closed (message boxes, or all when answer is null). Returns the dialogs' captions.
        /// </summary>
        internal static List<string> Answering(Action act, Action<Form> answer = null)
        {
            // Captions collect in the order the dialogs are first seen.
            var captions = new List<string>();
            // seen.Add returns false for a form already handled, so each dialog is answered or
            // closed only once, even while it stays open across ticks.
            var seen = new HashSet<Form>();
            // A Windows Forms timer ticks on the UI thread only while messages are pumped. A modal
            // dialog's ShowDialog loop pumps them, so the tick runs even while act is blocked
            // inside that dialog.
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += delegate
                {
                    // ToArray copies the matches first, because closing a form changes
                    // Application.OpenForms while the loop runs.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && seen.Add(f)).ToArray())
                    {
                        captions.Add(f.Text);
                        // Forms whose type comes from the Windows Forms assembly itself are
                        // closed. Only the program's own dialog types are handed to answer.
                        if (answer != null && f.GetType().Assembly != typeof(Form).Assembly)
                            answer(f);
                        else
                            f.Close();
                    }
                };
                // Started before act, so a dialog that act opens at once is still caught.
                // Disposing the timer when act returns stops the watching.
                timer.Start();
                act();
            }
            return captions;
        }

        /// <summary>Books as the booking forms do, with the air time typed (20:00) on the fixed date.</summary>
        private static bool BookSpot(UIBookingCtrl grid, Keys key, string cut, DateTime date)
        {
            // amount and priority are passed as 0, and the out value is discarded. In the first
            // test, D1 then A on the same day leave two spots there, and Delete removes the spot
            // that D1 put on a day.
            decimal amount = 0, priority = 0, value;
            return grid.BookSpot(key, cut, date, "", ref amount, ref priority, out value, "", ELVELIA.UTIL.DateTimeUtil.FixedDate.AddHours(20), 0);
        }

        /// <summary>"Action Description" of the audit rows of the object under the resource.</summary>
        private static string[] Audits(Guid id, string resource)
        {
            // The join on Resource keeps only audit rows filed under the given resource code.
            string[][] rows;
            TestDb.Db.DARetrieve("SELECT a.[Action], a.[Description] FROM [Audit] a INNER JOIN [Resource] r ON r.[ID] = a.[ResourceID] WHERE a.[ObjectID] = @p0 AND r.[Code] = @p1",
                out rows, id.ToString(), resource);
            // A missing result gives an empty array. An action with an empty description reads as
            // "0 ", the form the tests look for.
            return (rows ?? new string[0][]).Select(r => r[0] + " " + r[1]).ToArray();
        }

        /// <summary>
        /// Follows the promotional list's "book" menu into a DetailBookingFrm opened as an MDI
        /// child of MainFrm. The grid control is taken from that form while both windows still
        /// exist.
        /// </summary>
        [Fact]
        public void BookingGrid_OpenedFromThePromotionalList_BooksPricesAndDeletesSpots()
        {
            BookSchedulerDTO book = Book(Tape(AdType(1)), TestDb.UniqueName("QB"), March.AddDays(1), March.AddDays(9));
            UIBookingCtrl grid;
            using (var main = new MainFrm())
            using (var list = new BookSchedulerQuangBaListFrm { SearchCode = book.Code })
            {
                // BindData applies SearchCode, so the list's first row is this booking.
                Call(list, "BindData");
                Field<DevExpress.XtraGrid.Views.Grid.GridView>(list, "gridView1").FocusedRowHandle = 0;
                Assert.Empty(Answering(() => Call(list, "bookLịchToolStripMenuItem_Click", list, EventArgs.Empty)));
                grid = Field<UIBookingCtrl>(Assert.Single(main.MdiChildren.OfType<ELVELIA.PresentationServices.Forms.BookingFrms.DetailBookingFrm>()), "_uICtrl");
            }
            Assert.Equal(book.ID, grid.BookSchedulerObj.ID);
            // Row of this test's CUT in the booking grid.
            int row = grid.Booking.Select(b => b.SubBlockName).ToList().IndexOf(_cut);
            Assert.True(grid.CanThisBeBooked(row, 4 + 1));
            Assert.False(grid.CanThisBeBooked(row, 4 + 9));

            // Three bookings: two spots on 3 March (D1, then A) and one on 4 March.
            Assert.True(BookSpot(grid, Keys.D1, _cut, March.AddDays(2)));
            Assert.True(BookSpot(grid, Keys.A, _cut, March.AddDays(2)));
            Assert.True(BookSpot(grid, Keys.D1, _cut, March.AddDays(3)));
            string shown;
            Guid first;
            // first is the ID of the 4 March spot. After the Delete below, that spot's row is
            // gone, so Dispose could not find its audit rows through the Spot subquery.
            grid.BookedSpots(_cut, March.AddDays(3), out shown, out first);
            _audited.Add(first);
            Assert.True(BookSpot(grid, Keys.Delete, _cut, March.AddDays(3)));

            grid.BookedSpots(_cut, March.AddDays(2), out shown, out first);
            int max;
            Assert.Equal("2", shown);
            Assert.Equal("2", grid.Booking[row].SpotNumber);
            // 600 − 2 × 30 = 540 seconds left in the 3 March slot.
            Assert.Equal(600 - 2 * 30, grid.GetRemainingDurationOfSlot(_cut, March.AddDays(2), out max));
            Assert.Equal(2, grid.SpotsCount);
            // 2 × 1,000,000 = 2,000,000.
            Assert.Equal(2 * SpotPrice, grid.BookValue);
            Assert.Equal(2, BookScheduler.GetBookSchByID(book.ID).SpotCount);
            // A booked spot has no air time until it airs.
            string[][] times;
            // Even though BookSpot passes an air time of 20:00, BroadcastTime stays empty for both
            // spots.
            TestDb.Db.DARetrieve("SELECT [BroadcastTime] FROM [Spot] WHERE [BookScheudlerID] = @p0", out times, book.ID.ToString());
            Assert.Equal(new string[] { null, null }, times.Select(t => t[0]));
        }

        /// <summary>
        /// In the booking grid, the spot box's "Lưu" writes a booked spot's amount and note, and a booked
        /// cell copied with Ctrl+C and pasted with Ctrl+V on another day of its row books one spot there.
        /// </summary>
        [Fact]
        public void BookingGrid_SavesTheEditedSpotAndPastesACopiedCellOnAnotherDay()
        {
            // A non-promotional tape (kind 0), booked from 2 to 10 March.
            BookSchedulerDTO book = Book(Tape(AdType(0)), TestDb.UniqueName("LB"), March.AddDays(1), March.AddDays(9));
            using (var main = new MainFrm())
            {
                // Shows the main window so the booking form can open inside it.
                MainWindowTests.Dialogs(() => main.Show());  // closes the sign-in window
                // Signs in again after the main window has started up, before the booking form
                // opens.
                TestDb.SignInAs("Administrator");
                // Display opens the form as an MDI child of main, which the next line asserts.
                new ELVELIA.PresentationServices.Forms.BookingFrms.DetailBookingFrm().Display(book.ID);
                var frm = Assert.Single(main.MdiChildren.OfType<ELVELIA.PresentationServices.Forms.BookingFrms.DetailBookingFrm>());
                var view = frm.gridView_Spot;
                Assert.True(BookSpot(Field<UIBookingCtrl>(frm, "_uICtrl"), Keys.D1, _cut, March.AddDays(2)));
                // Refreshes the view so it shows the spot just booked on 3 March.
                view.RefreshData();
                // Focuses and selects the day's column in the focused row, then calls FocusCell,
                // as focusing a cell in the form would.
                Action<int> focusDay = day =>
                {
                    view.FocusedColumn = view.Columns["colDay" + day];
                    view.SelectCell(view.FocusedRowHandle, view.FocusedColumn);
                    Call(frm, "FocusCell");
                };

                // colDay3 holds 3 March, the day booked above, so the save edits that spot.
                focusDay(3);
                Field<DevExpress.XtraEditors.TextEdit>(frm, "textEdit_BookAmount").Text = "750000";
                Field<DevExpress.XtraEditors.TextEdit>(frm, "textEdit_Note").Text = "Đổi giá";
                Assert.Empty(Answering(() => Call(frm, "button_SaveSpot_Click", frm, EventArgs.Empty)));
                // The stored amount is read back with two decimals.
                Assert.Equal(new[] { "750000.00 Đổi giá" }, Spots(book.ID).Select(r => r[1] + " " + r[2]));

                focusDay(3);
                // Copy from 3 March, then paste on colDay6. Afterwards the spots fall on 3 and 6
                // March, that is March.AddDays(2) and March.AddDays(5).
                Call(frm, "CopySpotsEvent", view, new KeyEventArgs(Keys.Control | Keys.C));
                focusDay(6);
                Assert.Empty(Answering(() => Call(frm, "CopySpotsEvent", view, new KeyEventArgs(Keys.Control | Keys.V))));
                Assert.Equal(new[] { March.AddDays(2), March.AddDays(5) }, Spots(book.ID).Select(r => DateTime.Parse(r[0])));
            }
        }

        /// <summary>The booking's spots by day: BookDate, Amount, Note.</summary>
        private static string[][] Spots(Guid book)
        {
            string[][] rows;
            // Ordered by BookDate, so callers can compare the rows day by day. No rows gives an
            // empty array.
            TestDb.Db.DARetrieve("SELECT [BookDate], [Amount], [Note] FROM [Spot] WHERE [BookScheudlerID] = @p0 ORDER BY [BookDate]", out rows, book.ToString());
            return rows ?? new string[0][];
        }

        [Fact]
        public void BookingHeaderSave_KeepsTheSpotCountOfItsSpotsAndEndsOnTheContractsLastDay()
        {
            // Booking from 2 March to MonthEnd, the contract's last day.
            BookSchedulerDTO book = Book(Tape(AdType(0)), TestDb.UniqueName("LB"), March.AddDays(1), MonthEnd);
            using (var frm = new BookSchedulerFrm())
            {
                Call(frm, "PopulateContent", book.ID);
                var grid = Field<UIBookingCtrl>(frm, "_uICtrl");
                // Two spots, on 5 and 6 March. The header save must keep SpotCount at 2.
                Assert.True(BookSpot(grid, Keys.D1, _cut, March.AddDays(4)));
                Assert.True(BookSpot(grid, Keys.D1, _cut, March.AddDays(5)));
                Field<DevExpress.XtraEditors.MemoEdit>(frm, "memoEdit_Description").Text = "Phát buổi tối";
                bool saved = false;
                // SaveData is called by name, and its bool result is captured inside the watched
                // action.
                Assert.Empty(Answering(() => saved = (bool)Call(frm, "SaveData")));
                Assert.True(saved);
            }
            BookSchedulerDTO stored = BookScheduler.GetBookSchByID(book.ID);
            Assert.Equal("Phát buổi tối", stored.Note);
            Assert.Equal(2, stored.SpotCount);
            Assert.Equal(MonthEnd, stored.ValidToDate);
            // Audit of the booking: a row with action 0 and an empty description, and exactly one
            // action-1 row that records the note changing from empty to the new text.
            string[] audit = Audits(book.ID, "BookScheduler");
            Assert.Contains("0 ", audit);
            Assert.Single(audit, a => a.StartsWith("1 ") && a.Contains("Note:  -> Phát buổi tối"));

            // In GRP plan mode the end date moves to the end of the start's week: the month's last day in a month of four Sundays.
            using (var frm = new BookSchedulerFrm())
            {
                // The plan box is checked before the start date is set, so the end date follows
                // the GRP rule when the start date changes.
                Field<DevExpress.XtraEditors.CheckEdit>(frm, "checkEdit_PlanGRP").Checked = true;
                Field<DevExpress.XtraEditors.DateEdit>(frm, "dateEdit_From").DateTime = new DateTime(2031, 2, 28);
                Assert.Equal(new DateTime(2031, 2, 28), Field<DevExpress.XtraEditors.DateEdit>(frm, "dateEdit_To").DateTime);
            }
        }

        [Fact]
        public void PromotionalList_ShowsTheBookingsOfEveryPromotionalTape()
        {
            // Shared prefix, so the LIKE filter matches only this test's three bookings.
            string prefix = TestDb.UniqueName("QB");
            Guid promo = AdType(1);
            Book(Tape(promo), prefix + "A", March, March.AddDays(5));
            Book(Tape(promo), prefix + "B", March, March.AddDays(5));
            // Booking C uses a non-promotional tape and must not be listed.
            Book(Tape(AdType(0)), prefix + "C", March, March.AddDays(5));

            UIListCtrl list = CatalogueTests.Controller<UIListCtrl>("UIBookSchedulerQuangBaListCtrl");
            list.Search(new List<SearchFilter> { new SearchFilter("Code", " LIKE ", prefix + "%", " AND ") });
            // Sorted before comparing, so the order the search returns does not matter.
            Assert.Equal(new[] { prefix + "A", prefix + "B" }, list.ObjModels.Cast<BookSchedulerModel>().Select(m => m.Code).OrderBy(c => c));
        }

        [Fact]
        public void Barcode_BooksTheTapeToTheEndOfTheMonthItsContractEnds()
        {
            TapeDTO tape = Tape(AdType(1));
            // An earlier booking of the same tape, 1–5 March. The new booking is found later by
            // excluding this one's ID.
            BookSchedulerDTO last = Book(tape, TestDb.UniqueName("LB"), March, March.AddDays(4));
            using (var list = new BookSchedulerQuangBaListFrm())
            using (BarCodeFrm scanner = Field<BarCodeFrm>(list, "barcodeFrm"))
            {
                // Shows the scanner before its fields are filled.
                list.ShowBarcodeFrm();
                // Register date 10 March. The new booking is expected to start on it and end on
                // MonthEnd, the last day of the month in which the contract ends.
                scanner.RegisterDate = March.AddDays(9);
                Field<TextBox>(scanner, "textBox_Barcode").Text = tape.Code;
                Call(scanner, "textBox_Barcode_KeyDown", scanner, new KeyEventArgs(Keys.Enter));
                Assert.Contains("Đã tạo lịch book", scanner.Status);
                // Hidden before the using blocks dispose it.
                scanner.Hide();
            }
            // Single fails unless the scan made exactly one new booking of the tape.
            BookSchedulerDTO made = BookScheduler.Search(new List<SearchFilter> { new SearchFilter("TapeID", " = ", tape.ID.ToString(), " AND ") }).Cast<BookSchedulerDTO>().Single(b => b.ID != last.ID);
            Assert.Equal(March.AddDays(9), made.ValidFrom);
            Assert.Equal(MonthEnd, made.ValidToDate);
            Assert.Equal(_section, made.ContractSectionID);
        }

        [Fact]
        public void PromotionalList_UpdatesTheSpotsOfTheFocusedBookingInTheRange()
        {
            // Booking 1–3 March, with spots on 2 and 3 March.
            BookSchedulerDTO book = Book(Tape(AdType(1)), TestDb.UniqueName("QB"), March, March.AddDays(2));
            var grid = new UIBookingCtrl(book.ID);
            BookSpot(grid, Keys.D1, _cut, March.AddDays(1));
            BookSpot(grid, Keys.D1, _cut, March.AddDays(2));
            using (var list = new BookSchedulerQuangBaListFrm { SearchCode = book.Code })
            {
                Call(list, "BindData");
                var view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(list, "gridView1");
                Assert.Equal(1, view.RowCount);
                view.FocusedRowHandle = 0;
                // BeginInvoke lets the update dialog finish showing before its fields are set and
                // OK is clicked. The dialog limits the range to 2 March and picks status index 2.
                var shown = Answering(() => Call(list, "toolStripMenuItem2_Click", list, EventArgs.Empty), frm => frm.BeginInvoke((Action)delegate
                {
                    Field<DateTimePicker>(frm, "dateTimePicker_To").Value = March.AddDays(1);
                    Field<CheckBox>(frm, "checkBox_Status").Checked = true;
                    Field<ComboBox>(frm, "comboBox_Status").SelectedIndex = 2;
                    Call(frm, "button_OK_Click", frm, EventArgs.Empty);
                }));
                // Two dialogs appear, the update window and then a notice, in that order.
                Assert.Equal(new[] { "Cập nhật spot của lịch book", "Thông báo" }, shown);
            }
            var spots = Spot.GetSpotsOfBookSch(book.ID).OrderBy(s => s.BookDate).Select(s => s.Status);
            // Only the 2 March spot falls in the range and takes status 2. The 3 March spot keeps
            // status 0.
            Assert.Equal(new short[] { 2, 0 }, spots);
        }

        [Fact]
        public void SpotPrices_AreRecalculatedForTheTapeInTheChosenDates()
        {
            TapeDTO tape = Tape(AdType(0));
            BookSchedulerDTO book = Book(tape, TestDb.UniqueName("LB"), March, March.AddDays(9));
            // One spot on 3 March, priced 1,000,000 when booked. The price is then raised to
            // 1,200,000.
            BookSpot(new UIBookingCtrl(book.ID), Keys.D1, _cut, March.AddDays(2));
            Sql("UPDATE [PriceDetail] SET [Amount] = 1200000 WHERE [ID] = @p0", _priceDetail);
            Func<bool, string> run = all =>
            {
                using (var frm = new UpdateSpotsPriceFrm())
                {
                    Field<RadioButton>(frm, "radioButton_Tape").Checked = true;
                    Field<ButtonEditUserCtrl>(frm, "buttonEditUserCtrl_Tape").EditButtonText = tape.Code;
                    Field<RadioButton>(frm, "radioButton_All").Checked = all;
                    // The range is 1–30 April, which excludes the 3 March spot. The spot is
                    // repriced only when radioButton_All is checked.
                    Field<DevExpress.XtraEditors.DateEdit>(frm, "dateEdit1").DateTime = March.AddMonths(1);
                    Field<DevExpress.XtraEditors.DateEdit>(frm, "dateEdit2").DateTime = March.AddMonths(1).AddDays(29);
                    frm.UpdateSpotPrice();
                    return Field<DevExpress.XtraEditors.MemoEdit>(frm, "memoEdit_Log").Text;
                }
            };
            Assert.DoesNotContain("-> giá", run(false));
            Assert.Equal(SpotPrice, Spot.GetSpotsOfBookSch(book.ID).Single().Amount);
            Assert.Contains("-> giá 1200000", run(true));
            Assert.Equal(1200000m, Spot.GetSpotsOfBookSch(book.ID).Single().Amount);
        }

        [Fact]
        public void Appendices_ListTheirTapesForAMonthOfTheSection()
        {
            TapeDTO tape = Tape(AdType(0));
            // A new appendix, since its ID is Guid.Empty.
            UIDetailCtrl detail = CatalogueTests.Detail("UIAppendixCtrl", Guid.Empty);
            var appendix = (AppendixModel)detail.ObjModel;
            appendix.ContractCode = ContractCodes().Item1;
            appendix.ContractSectionCode = ContractCodes().Item2;
            // May 2031 lies outside the section's March window, so the save fails with the
            // validation message.
            appendix.Month = March.AddMonths(2);
            Assert.False(detail.Save());
            Assert.Contains("Tháng không nằm trong khoảng thời gian hiệu lực của điều khoản", detail.ErrorsMsg);
            // 15 March lies inside the window. The list later shows it as "03/2031".
            appendix.Month = March.AddDays(14);
            Assert.True(detail.Save(), detail.ErrorsMsg);
            // Recorded for Dispose, which deletes appendix rows by contract but audit rows only by
            // channel or by ID.
            _audited.Add(appendix.ID);
            Assert.Equal(new[] { "0 " }, Audits(appendix.ID, "Appendix"));
            UIDetailCtrl stored = CatalogueTests.Detail("UIAppendixCtrl", appendix.ID);
            ((AppendixModel)stored.ObjModel).Month = March.AddMonths(2);
            Assert.False(stored.Save());
            Assert.Contains("Tháng không nằm trong khoảng thời gian hiệu lực của điều khoản", stored.ErrorsMsg);

            UIDetailCtrl line = CatalogueTests.Detail("UIAppendixDetailCtrl", Guid.Empty);
            ((AppendixDetailModel)line.ObjModel).AppendixID = appendix.ID;
            ((AppendixDetailModel)line.ObjModel).TapeCode = tape.Code;
            // Adds a line to the appendix, naming the tape by its code.
            Assert.True(line.Save(), line.ErrorsMsg);
            _audited.Add(line.ObjModel.GetID());

            UIListCtrl list = CatalogueTests.Controller<UIListCtrl>("UIAppendixListCtrl");
            var found = (AppendixModel)Assert.Single(CatalogueTests.Find(list, "ContractID", _contract.ToString()));
            Assert.Equal("03/2031", found.sMonth);
            Assert.Equal(tape.Code, Assert.Single(found.GetAppendixDetails()).TapeCode);

            // Deleting the appendix fails while it still has a line. Once the line is deleted, the
            // same call succeeds.
            Assert.False(list.Delete(appendix.ID));
            Assert.True(CatalogueTests.Controller<UIListCtrl>("UIAppendixDetailListCtrl").Delete(line.ObjModel.GetID()));
            Assert.True(list.Delete(appendix.ID), string.Join(" ", list.ValidationErrors));
            Assert.Empty(CatalogueTests.Find(list, "ContractID", _contract.ToString()));
        }

        private Tuple<string, string> ContractCodes()
        {
            // Codes are read back because the constructor did not keep the UniqueName codes it
            // generated.
            return Tuple.Create(Contract.GetContractByID(_contract).Code, ContractSection.GetContractSectionByID(_section).Code);
        }

        [Fact]
        public void CUTSplits_AreAddedToTheFocusedCUT()
        {
            string name = TestDb.UniqueName("LC");
            // ParentID ties the new split to this test's CUT before Display opens it empty.
            using (var frm = new CUTSplitFrm { ParentID = _subBlock })
            {
                frm.Display(Guid.Empty);
                Field<DevExpress.XtraEditors.TextEdit>(frm, "textEdit_Name").Text = name;
                Field<DevExpress.XtraEditors.SpinEdit>(frm, "spinEdit_Duration").Value = 15;
                bool saved = false;
                Assert.Empty(Answering(() => saved = (bool)Call(frm, "SaveData")));
                Assert.True(saved);
            }
            UIListCtrl list = CatalogueTests.Controller<UIListCtrl>("UICUTSplitListCtrl");
            var split = (CUTSplitModel)Assert.Single(CatalogueTests.Find(list, "SubBlockID", _subBlock.ToString()));
            _audited.Add(split.ID);
            // Duration is formatted with "0", so 15 reads as "15".
            Assert.Equal(name + " 15", split.Name + " " + split.Duration.ToString("0"));
            Assert.True(list.Delete(split.ID), string.Join(" ", list.ValidationErrors));
        }

        [Fact]
        public void GRPPlans_ListTheBookingsMadeAgainstThem()
        {
            TapeDTO tape = Tape(AdType(0));
            string note = TestDb.UniqueName("GRP");
            UIDetailCtrl detail = CatalogueTests.Detail("UIGRPCtrl", Guid.Empty);
            var plan = (GRPModel)detail.ObjModel;
            plan.Note = note;
            plan.ContractSectionID = _section;
            plan.TapeCode = tape.Code;
            plan.FromDate = March.AddDays(10);
            // The end date before the start date (11 March > 1 March) makes the first save fail.
            plan.ToDate = March;
            Assert.False(detail.Save());
            plan.ToDate = MonthEnd;
            plan.RequestGRP = 120;
            plan.CPRP = 2500000;
            Assert.True(detail.Save(), detail.ErrorsMsg);
            _audited.Add(plan.ID);

            BookSchedulerDTO book = Book(tape, TestDb.UniqueName("LB"), March, March.AddDays(9));
            // Links the booking to the plan so GetBooks lists it.
            book.GRPID = plan.ID;
            BookScheduler.UpdateByID(book.ID, book);

            UIListCtrl list = CatalogueTests.Controller<UIListCtrl>("UIGRPListCtrl");
            var found = (GRPModel)Assert.Single(CatalogueTests.Find(list, "Note", note));
            Assert.Equal(120m, found.RequestGRP);
            Assert.Contains(tape.Code, found.TapeCode);
            Assert.Equal(book.Code, Assert.Single(found.GetBooks()).Code);

            // The plan's form saves the section picked in its section box, with its target and market boxes left empty.
            Guid other = Guid.NewGuid();
            string otherCode = TestDb.UniqueName("DK");
            // A second section of the same contract. The finally block deletes it, because Dispose
            // removes only _section.
            Sql("INSERT INTO [ContractSection] ([ID], [Code], [Name], [ContractID], [ValidFrom], [ValidTo], [Status]) VALUES (@p0, @p1, @p1, @p2, @p3, @p4, 1)", other, otherCode, _contract, March, MonthEnd);
            try
            {
                using (var frm = new GRPFrm())
                {
                    Call(frm, "PopulateContent", plan.ID);
                    var section = Field<ButtonEditUserCtrl>(frm, "buttonEditUserCtrl_ContractSectionCode");
                    section.EditButtonText = otherCode;
                    // Both the shown code and the selected ID are set, as picking from the box
                    // would.
                    section.SelectedID = other.ToString();
                    Assert.Empty(Answering(() => Call(frm, "SaveData")));
                }
                // The stored plan now points at the other section.
                Assert.Equal(other, ((GRPModel)Assert.Single(CatalogueTests.Find(list, "Note", note))).ContractSectionID);
            }
            finally
            {
                // The form publishes its plan to the shared context until it is closed.
                ELVELIAContext.GRP = null;
                // Deletes the plan after the context is cleared. The failure message lists the
                // validation errors.
                Assert.True(list.Delete(plan.ID), string.Join(" ", list.ValidationErrors));
                Sql("DELETE FROM [ContractSection] WHERE [ID] = @p0", other);
            }
        }
    }
}
