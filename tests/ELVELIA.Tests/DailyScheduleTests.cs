/*
 * Database tests of the daily schedule screens and their controllers, run against a fixture day
 * that each test builds fresh. The constructor signs in and inserts a Day; Dispose deletes the
 * rows it made, plus spots and audit entries the screens added, then clears the signed-in user.
 * Tests drive forms through private members, read via StartTests.Field and the Call helper. They
 * check results either in a grid's data list or by reading Spot rows back. CSV inputs go to temp
 * files that are removed in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ELVELIA.BusinessServices.UCController;
using ELVELIA.Context;
using ELVELIA.PresentationServices.Forms.ListFrms;
using ELVELIA.PresentationServices.Forms.OtherFrms;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.ViewObjects;
using Xunit;

namespace ELVELIA.Tests
{
    /// <summary>
    /// Daily schedule: arranging a day's running order, comparing it with a TNS report and with the
    /// playout event log, the event-log screen, Mapping TNS and the playlist import, on a booked day
    /// the test enters.
    /// </summary>
    [Collection("Database")]
    public class DailyScheduleTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new class instance per test, so each test gets its own Day and its own
        /// cleanup.
        /// </summary>
        private readonly Day _day;

        public DailyScheduleTests()
        {
            TestDb.SignInAs("Administrator");
            _day = new Day();
        }

        public void Dispose()
        {
            _day.Dispose();
            // Runs after the fixture's rows are gone, so the user is cleared only once cleanup is
            // done.
            ELVELIAContext.User = null;
        }

        /// <summary>
        /// One channel's day: a block 20:00-20:15 with CUT1 and CUT2, ad tape Tape1 booked once in CUT1
        /// (Ord 1), ad tape Tape2 (Ord 2) and a popup tape (Ord 3) once in CUT2; no spot has an air time.
        /// </summary>
        private sealed class Day : IDisposable
        {
            internal readonly DateTime Date = new DateTime(2031, 5, 6);
            /// <summary>
            /// Tests pick their own rows out of shared tables by these codes, e.g. the event-log
            /// grid is filtered on tape code and the list form's day row on channel code.
            /// </summary>
            internal readonly string Chanel = TestDb.UniqueName("K"), Tape1 = TestDb.UniqueName("B"), Tape2 = TestDb.UniqueName("B"), Popup = TestDb.UniqueName("B");
            internal readonly string Campaign1 = TestDb.UniqueName("CD"), Campaign2 = TestDb.UniqueName("CD");
            internal readonly Guid ChanelID, Spot1, Spot2, Tape1ID, Tape2ID, Slot1, Slot2;
            private readonly Guid _section;
            private readonly string _contract = TestDb.UniqueName("HD");
            /// <summary>
            /// Every Add pushes to the front, so Dispose walks the rows newest first: spots before
            /// bookings before tapes and slots, children before their parents.
            /// </summary>
            private readonly List<KeyValuePair<string, Guid>> _rows = new List<KeyValuePair<string, Guid>>();

            internal Day()
            {
                // A whole-year range, so Date falls inside both the block name's dates and the
                // contract section's validity.
                DateTime from = new DateTime(2031, 1, 1), to = new DateTime(2031, 12, 31);
                ChanelID = Add("Chanel", "Code, Name, Status", Chanel, "Kênh " + Chanel, 1);
                Add("DailySchedule", "ChanelID, Date, Status, Description", ChanelID, Date, 0, "");
                Guid session = Add("DaySession", "Code, Name", TestDb.UniqueName("S"), "Buổi tối");
                Guid block = Add("Block", "Code, Name, ChanelID, DaySessionID, Status", TestDb.UniqueName("BL"), "Thời sự", ChanelID, session, 2);
                // The backticked `Order` column name is passed through by Add as written, while
                // every other name gets square brackets.
                Guid subBlock = Add("SubBlock", "Name, BlockID, `Order`", "CUT1", block, 1);
                // Only the times matter to the tests; the event-log checks expect this block to
                // show as "20:00 - 20:15".
                Add("BlockNames", "BlockID, Name, StartDate, EndDate, StartTime, EndTime", block, "Thời sự tối", from, to, new DateTime(2000, 1, 1, 20, 0, 0), new DateTime(2000, 1, 1, 20, 15, 0));
                // The slot's weekday is taken from Date, so both CUTs are scheduled on the test
                // day.
                Slot1 = Add("Slot", "SubBlockID, WeekDay", subBlock, (int)Date.DayOfWeek);
                Slot2 = Add("Slot", "SubBlockID, WeekDay", Add("SubBlock", "Name, BlockID, `Order`", "CUT2", block, 2), (int)Date.DayOfWeek);
                Guid category = Add("ProductCategory", "Code, Name", TestDb.UniqueName("N"), "Thực phẩm");
                Guid product = Add("Product", "Code, Name, ProductCategoryID", TestDb.UniqueName("SP"), "Sữa tươi", category);
                Guid ad = Add("AdType", "Code, Name, Style", TestDb.UniqueName("L"), "Quảng cáo", 0);
                // Style 3 makes this the popup type. Forms opened with AdType 0 leave its spot
                // out, and the list form's popup command shows only it.
                Guid popup = Add("AdType", "Code, Name, Style", TestDb.UniqueName("L"), "Popup", 3);
                // This contract is not recorded in _rows, so Dispose deletes it separately by its
                // code.
                Guid contract = AccountingTests.AddContract(_contract);
                _section = Add("ContractSection", "Code, Name, ContractID, ValidFrom, ValidTo, Status", TestDb.UniqueName("DK"), "Điều khoản", contract, from, to, 1);
                // Campaign1 and Campaign2 are what the TNS comparison and Mapping TNS match report
                // rows against.
                Tape1ID = Add("Tape", "Code, Name, Duration, Status, ProductID, AddTypeID, Campaign", Tape1, Tape1 + " Sữa tươi", 30, 1, product, ad, Campaign1);
                Tape2ID = Add("Tape", "Code, Name, Duration, Status, ProductID, AddTypeID, Campaign", Tape2, Tape2 + " Sữa chua", 15, 1, product, ad, Campaign2);
                Spot1 = Book(Tape1ID, Slot1, 1);
                Spot2 = Book(Tape2ID, Slot2, 2);
                // The popup tape gets no Campaign, and its spot takes Ord 3 in CUT2.
                Book(Add("Tape", "Code, Name, Duration, Status, ProductID, AddTypeID", Popup, Popup + " popup", 10, 1, product, popup), Slot2, 3);
            }

            /// <summary>A booking of the tape for the day, with no spot yet.</summary>
            internal Guid Booking(Guid tape)
            {
                // The booking is valid for Date only.
                return Add("BookScheduler", "Code, Name, TapeID, ChanelID, ContractSectionID, ValidFrom, ValidToDate, Status", TestDb.UniqueName("LB"), "Lịch", tape, ChanelID, _section, Date, Date, 1);
            }

            private Guid Book(Guid tape, Guid slot, int ord)
            {
                // Every spot starts unaired and not pending. BroadcastTime and ScheduleTime are
                // left out of the insert, which the later null checks rely on.
                return Add("Spot", "BookScheudlerID, SlotID, BookDate, Position, Ord, Status, IsBroadcast, Pending, Note", Booking(tape), slot, Date, "A", ord, 0, 0, 0, "");
            }

            private Guid Add(string table, string columns, params object[] values)
            {
                Guid id = Guid.NewGuid();
                string[] names = columns.Split(',').Select(n => n.Trim()).ToArray();
                TestDb.Db.DAQuery(string.Format("INSERT INTO [{0}] ([ID], {1}) VALUES (@p0, {2})", table,
                    string.Join(", ", names.Select(n => n.StartsWith("`") ? n : "[" + n + "]")), string.Join(", ", names.Select((n, i) => "@p" + (i + 1)))),
                    new object[] { id.ToString() }.Concat(values.Select(v => v is Guid ? v.ToString() : v)).ToArray());
                _rows.Insert(0, new KeyValuePair<string, Guid>(table, id));
                return id;
            }

            /// <summary>
            /// The row's columns by index: 0 Ord, 1 Note, 2 Pending, 3 IsBroadcast, 4
            /// BroadcastTime, 5 ScheduleTime, 6 SlotID.
            /// </summary>
            internal string[] Spot(Guid id)
            {
                string[][] table;
                TestDb.Db.DARetrieve("SELECT [Ord], [Note], [Pending], [IsBroadcast], [BroadcastTime], [ScheduleTime], [SlotID] FROM [Spot] WHERE [ID] = @p0", out table, id.ToString());
                return table[0];
            }

            /// <summary>The spot's order and CUT, as "Ord CUTn".</summary>
            internal string Place(Guid spot)
            {
                string[] row = Spot(spot);
                // Maps the slot back to its CUT name, e.g. Spot1 after moving down reads "2 CUT2".
                // A slot other than the two fixture slots is shown as its raw ID.
                return row[0] + " " + (Guid.Parse(row[6]) == Slot1 ? "CUT1" : Guid.Parse(row[6]) == Slot2 ? "CUT2" : row[6]);
            }

            public void Dispose()
            {
                // Spots booked by the booking grid on the day, with their audit.
                TestDb.Db.DAQuery("DELETE FROM [Audit] WHERE [ObjectID] IN (SELECT [ID] FROM [Spot] WHERE [SlotID] IN (@p0, @p1))", Slot1.ToString(), Slot2.ToString());
                TestDb.Db.DAQuery("DELETE FROM [Spot] WHERE [SlotID] IN (@p0, @p1)", Slot1.ToString(), Slot2.ToString());
                foreach (KeyValuePair<string, Guid> row in _rows)
                {
                    TestDb.Db.DAQuery(string.Format("DELETE FROM [{0}] WHERE [ID] = @p0", row.Key), row.Value.ToString());
                    string[][] audit;
                    TestDb.Db.DARetrieve("SELECT [ID] FROM [Audit] WHERE [ObjectID] = @p0", out audit, row.Value.ToString());
                    // Copes with DARetrieve giving no table when a row has no audit entries.
                    foreach (string[] entry in audit ?? new string[0][])
                        TestDb.Db.DAQuery("DELETE FROM [Audit] WHERE [ID] = @p0", entry[0]);
                }
                // The contract goes last, after the section that refers to it has been deleted
                // through _rows.
                TestDb.Db.DAQuery("DELETE FROM [Contract] WHERE [Code] = @p0", _contract);
            }
        }

        private static T Call<T>(object owner, string name, params object[] args)
        {
            // Looks up a non-public instance method by name and invokes it, so tests can step
            // through a controller's private comparison stages.
            return (T)owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, args);
        }

        private static IList<DailySchedulerOrderModel> Shown(DailySchedulerOrderFrm frm)
        {
            // The form's private list behind its grid, in the order shown.
            return StartTests.Field<IList<DailySchedulerOrderModel>>(frm, "_dataSource");
        }

        private static string TempFile(string text)
        {
            // GetTempFileName creates the file. Each caller deletes it in a finally block.
            string path = Path.GetTempFileName();
            File.WriteAllText(path, text);
            return path;
        }

        private static void Move(DailySchedulerOrderFrm frm, string button)
        {
            // Clicks a private button of the form, "_down" or "_up".
            StartTests.Field<SimpleButton>(frm, button).PerformClick();
        }

        /// <summary>The focused spot and the one below (or above) exchange their order and their CUT.</summary>
        [Fact]
        public void Arranging_MovesTheFocusedSpotDownAndUpIntoTheOtherSpotsPlace()
        {
            // AdType 0 limits the form to ad spots, so the popup spot with Ord 3 is not among the
            // rows.
            using (var frm = new DailySchedulerOrderFrm { AdType = 0 })
            {
                frm.Show();
                // The spot passed here is the one the move buttons act on.
                frm.Display(_day.Date, _day.Chanel, _day.Spot1);
                Assert.Equal(new[] { _day.Tape1 + " CUT1", _day.Tape2 + " CUT2" }, Shown(frm).Select(r => r.TapeCode + " " + r.SubBlock));

                // Moving down swaps both Ord and CUT: Spot1 takes 2/CUT2 and Spot2 takes 1/CUT1.
                // The checks read this from the database as well as from the grid.
                Move(frm, "_down");
                Assert.Equal(new[] { _day.Tape2 + " CUT1", _day.Tape1 + " CUT2" }, Shown(frm).Select(r => r.TapeCode + " " + r.SubBlock));
                Assert.Equal("2 CUT2", _day.Place(_day.Spot1));
                Assert.Equal("1 CUT1", _day.Place(_day.Spot2));

                Move(frm, "_up");
                Assert.Equal(new[] { _day.Tape1 + " CUT1", _day.Tape2 + " CUT2" }, Shown(frm).Select(r => r.TapeCode + " " + r.SubBlock));
                Assert.Equal("1 CUT1", _day.Place(_day.Spot1));
            }
        }

        /// <summary>
        /// Spots of two bookings booked into CUT1 and CUT2 by the booking grid come after every spot of
        /// the block that day (Ord 4 and 5), so arranging moves them apart.
        /// </summary>
        [Fact]
        public void Booking_NumbersANewSpotAfterTheSpotsOfItsBlock_SoArrangingMovesIt()
        {
            // Books one new spot for each of two new bookings through the booking controller, one
            // into CUT1 and one into CUT2. Single then requires that each booking got exactly one
            // spot.
            Guid[] booked = new[] { "CUT1", "CUT2" }.Select((cut, i) =>
            {
                Guid book = _day.Booking(i == 0 ? _day.Tape1ID : _day.Tape2ID);
                decimal amount = 0, priority = 0, value;
                Assert.True(new UIBookingCtrl(book).BookSpot(Keys.D1, cut, _day.Date, "", ref amount, ref priority, out value, "", ELVELIA.UTIL.DateTimeUtil.FixedDate, 0));
                return BusinessServices.BusinessRuleServices.Spot.GetSpotsOfBookSch(book).Single().ID;
            }).ToArray();
            // The new spots are numbered after all three fixture spots, the popup's Ord 3
            // included, so they get 4 and 5 even though they sit in different CUTs.
            Assert.Equal(new[] { "4 CUT1", "5 CUT2" }, booked.Select(_day.Place));

            using (var frm = new DailySchedulerOrderFrm { AdType = 0 })
            {
                frm.Show();
                frm.Display(_day.Date, _day.Chanel, booked[0]);
                Move(frm, "_down");
                // Moving booked[0] down swaps it with booked[1], and the fixture spots keep their
                // places.
                Assert.Equal(new[] { _day.Spot1, _day.Spot2, booked[1], booked[0] }, Shown(frm).Select(r => r.SpotID));
                Assert.Equal(new[] { "5 CUT2", "4 CUT1" }, booked.Select(_day.Place));
                Move(frm, "_up");
                Assert.Equal(new[] { _day.Spot1, _day.Spot2, booked[0], booked[1] }, Shown(frm).Select(r => r.SpotID));
            }
        }

        [Fact]
        public void Arranging_SavesNoteAirTimeAndPending_AndAnUnairedSpotKeepsNoAirTime()
        {
            // Uses the controller alone, with no form, to load and save rows.
            var ctrl = new UIDailyScheduleOrderCtrl(_day.Date, _day.Chanel);
            IList<DailySchedulerOrderModel> rows = ctrl.GetDailySchedulerOrderList(0);
            DailySchedulerOrderModel aired = rows.Single(r => r.SpotID == _day.Spot1), waiting = rows.Single(r => r.SpotID == _day.Spot2);
            // A spot with a null BroadcastTime comes back as an empty string.
            Assert.Equal("", waiting.BroadcastTime);
            aired.Description = "Phát đúng giờ";
            aired.IsBroadcasted = true;
            aired.BroadcastTime = "20:01:15";
            waiting.Description = "Chờ khách hàng duyệt";
            waiting.Pending = true;
            Assert.True(ctrl.UpdateSpot(aired));
            Assert.True(ctrl.UpdateSpot(waiting));

            rows = ctrl.GetDailySchedulerOrderList(0);
            aired = rows.Single(r => r.SpotID == _day.Spot1);
            waiting = rows.Single(r => r.SpotID == _day.Spot2);
            Assert.Equal("Phát đúng giờ|True|20:01:15", aired.Description + "|" + aired.IsBroadcasted + "|" + aired.BroadcastTime);
            // Although the waiting spot is saved as pending, it must come back unaired and with an
            // empty air time.
            Assert.Equal("Chờ khách hàng duyệt|True|False|", waiting.Description + "|" + waiting.Pending + "|" + waiting.IsBroadcasted + "|" + waiting.BroadcastTime);
            // In the database the waiting spot's BroadcastTime and ScheduleTime are still null
            // after saving.
            Assert.Null(_day.Spot(_day.Spot2)[4]);
            Assert.Null(_day.Spot(_day.Spot2)[5]);
        }

        [Fact]
        public void Arranging_ALockedDayIsShownReadOnly()
        {
            var uc = new UCManageDailyScheduleCtrl();
            using (var frm = new DailySchedulerOrderFrm { AdType = 0 })
            {
                frm.Show();
                // Locking and unlocking go through the daily schedule manager, and the form
                // re-reads the lock state on each Display.
                uc.LockThisDate(_day.Chanel, _day.Date);
                frm.Display(_day.Date, _day.Chanel, DailySchedulerOrderFrm.MODE_ORDER);
                Assert.Equal("Ngày đã khóa: chỉ xem", StartTests.Field<LabelControl>(frm, "_info").Text);
                Assert.False(StartTests.Field<SimpleButton>(frm, "_down").Visible);
                Assert.False(StartTests.Field<DevExpress.XtraGrid.Views.Grid.GridView>(frm, "_view").OptionsBehavior.Editable);

                uc.UnLockThisDate(_day.Chanel, _day.Date);
                frm.Display(_day.Date, _day.Chanel, DailySchedulerOrderFrm.MODE_ORDER);
                Assert.True(StartTests.Field<SimpleButton>(frm, "_down").Visible);
                Assert.True(StartTests.Field<DevExpress.XtraGrid.Views.Grid.GridView>(frm, "_view").OptionsBehavior.Editable);
            }
        }

        [Fact]
        public void ComparingWithTNS_MarksTheSpotsOfTheChannelsCampaignsAsAired()
        {
            // The first report row is on this channel with Campaign1 at 20:01:15. The second has
            // Campaign2 but channel KHAC, so only Spot1 is expected to become aired.
            string path = TempFile("STT,Ngay,TV,Brand,San pham,Campaign,AdCode,Dur,StartTime,Chuong trinh,PIB\n"
                + "1,2031-05-06," + _day.Chanel + ",Sữa,Sữa tươi," + _day.Campaign1 + ",AD1,30,20:01:15,Thời sự,1 of 3\n"
                + "2,2031-05-06,KHAC,Sữa,Sữa chua," + _day.Campaign2 + ",AD2,15,20:01:45,Thời sự,2 of 3\n");
            try
            {
                var ctrl = new UIDailyScheduleOrderCtrl(_day.Date, _day.Chanel);
                IList<DailySchedulerOrderModel> rows = ctrl.GetDailySchedulerOrderList(0);
                // The steps run in order: parse the report, mark the loaded rows in memory, then
                // save them. Reloading afterwards shows what was saved.
                var report = Call<IList<TNSReportModel>>(ctrl, "GetTNSReport", _day.Chanel, path);
                Call<object>(ctrl, "Compare", rows, report);
                Call<object>(ctrl, "SaveSpotBroadcastStauts", rows);

                rows = ctrl.GetDailySchedulerOrderList(0);
                Assert.Equal(new[] { "True 20:01:15", "False " }, rows.Select(r => r.IsBroadcasted + " " + r.BroadcastTime));
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void ComparingWithTheEventLog_MarksTheLoggedSpotsAsAired()
        {
            // Tape1 is logged at 20:00:10 inside the block, while KHONGBOOK has no booking on the
            // day.
            string path = TempFile("Date,Time,Tape,Product,Name,Duration\n2031-05-06,20:00:10," + _day.Tape1 + ",Sữa,Sữa tươi,30\n2031-05-06,20:05:00,KHONGBOOK,Bia,Bia lạnh,15\n");
            try
            {
                var ctrl = new UIDailyScheduleOrderCtrl(_day.Date, _day.Chanel);
                IList<DailySchedulerOrderModel> rows = ctrl.GetDailySchedulerOrderList(0);
                var log = Call<IList<EventlogModel>>(ctrl, "GetEventlog", _day.Chanel, path);
                // Reading the log already flags the booked tape with 1 and its block's time range.
                // The unbooked line gets 0 and an empty range.
                Assert.Equal(new[] { "1 20:00 - 20:15", "0 " }, log.Select(e => e.FlagOk + " " + e.StartEndTime));
                // Only the in-memory rows are updated here; nothing is saved.
                Call<object>(ctrl, "CompareEventLog", rows, log);
                Assert.Equal(new[] { _day.Tape1 + " 20:00:10 1", "KHONGBOOK 20:05:00 0" }, log.Select(e => e.TapeCode + " " + e.BroadcastTime + " " + e.FlagOk));
                Assert.Equal(new[] { "True 20:00:10", "False " }, rows.Select(r => r.IsBroadcasted + " " + r.BroadcastTime));
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void EventLogScreen_ListsTheDaysBookedSpotsInBroadcastOrder()
        {
            using (var frm = new EventLogFrm())
            {
                StartTests.Field<DateEdit>(frm, "dateEdit_From").DateTime = _day.Date;
                StartTests.Field<DateEdit>(frm, "dateEdit_To").DateTime = _day.Date;
                StartTests.Call(frm, "simpleButton_Show_Click", frm, EventArgs.Empty);
                // The grid's data is a DataTable. Its column 2 holds the tape code, used to keep
                // only the fixture's rows.
                var table = (DataTable)StartTests.Field<DevExpress.XtraGrid.GridControl>(frm, "gridControl1").DataSource;
                string[] mine = { _day.Tape1, _day.Tape2, _day.Popup };
                // Dates come as dd/MM/yyyy. All three tapes share one product, so the product
                // column reads "Sữa tươi" for each, and the rows follow Ord 1, 2, 3.
                Assert.Equal(new[] { "06/05/2031|20:00 - 20:15|" + _day.Tape1 + "|Sữa tươi|" + _day.Tape1 + " Sữa tươi|30", "06/05/2031|20:00 - 20:15|" + _day.Tape2 + "|Sữa tươi|" + _day.Tape2 + " Sữa chua|15", "06/05/2031|20:00 - 20:15|" + _day.Popup + "|Sữa tươi|" + _day.Popup + " popup|10" },
                    table.Rows.Cast<DataRow>().Where(r => mine.Contains((string)r[2])).Select(r => string.Join("|", r.ItemArray)));
            }
        }

        [Fact]
        public void MappingTNS_GivesTheChannelsCampaignToTheChosenTape()
        {
            string campaign = TestDb.UniqueName("CD");
            // Rows 1 and 2 carry a new campaign on this channel at two times. Row 3 has Campaign2,
            // which Tape2 already holds, and row 4 is on another channel.
            string path = TempFile("STT,Ngay,TV,Brand,San pham,Campaign,AdCode,Dur,StartTime,Chuong trinh,PIB\n"
                + "1,2031-05-06," + _day.Chanel + ",Sữa,Sữa tươi," + campaign + ",AD1,30,20:01:15,Thời sự,1 of 3\n"
                + "2,2031-05-06," + _day.Chanel + ",Sữa,Sữa tươi," + campaign + ",AD1,30,20:31:15,Thời sự,1 of 3\n"
                + "3,2031-05-06," + _day.Chanel + ",Sữa,Sữa chua," + _day.Campaign2 + ",AD2,15,20:01:45,Thời sự,2 of 3\n"
                + "4,2031-05-06,KHAC,Bia,Bia," + TestDb.UniqueName("CD") + ",AD3,15,20:02:00,Thời sự,3 of 3\n");
            try
            {
                using (var frm = new MappingFrm { Chanel = _day.Chanel, FilePath = path })
                {
                    frm.Show();
                    // Expects one item only: the new campaign once, with its first start time.
                    // Rows 3 and 4 give none.
                    TNSReportModel item = Assert.Single(StartTests.Field<IList<TNSReportModel>>(frm, "_items"));
                    Assert.Equal(campaign + "|30|20:01:15", item.Campaign + "|" + item.Dur + "|" + item.StartTime);

                    var tapes = StartTests.Field<IList<TapeModel>>(frm, "_tapes");
                    var products = StartTests.Field<DevExpress.XtraGrid.Views.Grid.GridView>(frm, "gridView_Products");
                    // Finds Tape1's index in the form's tape list and focuses the grid row that
                    // shows it.
                    products.FocusedRowHandle = products.GetRowHandle(tapes.IndexOf(tapes.Single(t => t.Code == _day.Tape1)));
                    // The click handler is called with null sender and args. It gives the focused
                    // tape's name to the TNS item.
                    StartTests.Call(frm, "gridView2_RowCellClick", null, null);
                    Assert.Equal(_day.Tape1 + " Sữa tươi", item.TVCName);
                    StartTests.Call(frm, "simpleButton_Save_Click", frm, EventArgs.Empty);
                }
                string[][] table;
                TestDb.Db.DARetrieve("SELECT [Campaign] FROM [Tape] WHERE [ID] = @p0", out table, _day.Tape1ID.ToString());
                // The save is checked in the database after the form has been disposed.
                Assert.Equal(campaign, table[0][0]);
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void ComparingFromTheList_ShowsTheAdScheduleAfterAPopupSchedule()
        {
            using (var list = new DailyScheduleListFrm { BusinessObject = "DailySchedule" })
            {
                // The list form holds an order form. It is shown first so the list's menu commands
                // have a visible form to fill.
                var order = StartTests.Field<DailySchedulerOrderFrm>(list, "_dailySchFrm");
                order.Show();
                list.Show();
                var days = StartTests.Field<IList<DailyScheduleModel>>(list, "DailySchedules");
                var view = StartTests.Field<DevExpress.XtraGrid.Views.Grid.GridView>(list, "gridView1");
                // Focuses the list row of the fixture's day, found by channel code.
                view.FocusedRowHandle = view.GetRowHandle(days.IndexOf(days.Single(d => d.ChanelCode.Contains(_day.Chanel))));
                StartTests.Call(list, "popupToolStripMenuItem_Click", list, EventArgs.Empty);
                Assert.Equal(new[] { _day.Popup }, Shown(order).Select(r => r.TapeCode));
                // After the popup view, the TNS comparison command switches the order form back to
                // the ad spots.
                StartTests.Call(list, "đốiChiếuVớiThựcPhátToolStripMenuItem_Click", list, EventArgs.Empty);
                Assert.Equal(new[] { _day.Tape1, _day.Tape2 }, Shown(order).Select(r => r.TapeCode));

                StartTests.Call(list, "popupToolStripMenuItem_Click", list, EventArgs.Empty);
                // The event-log comparison must likewise replace the popup view with Tape1 and
                // Tape2.
                StartTests.Call(list, "đốiChiếuVớiEventlogToolStripMenuItem_Click", list, EventArgs.Empty);
                Assert.Equal(new[] { _day.Tape1, _day.Tape2 }, Shown(order).Select(r => r.TapeCode));
            }
        }

        /// <summary>
        /// Runs act; each modal window it brings up is handed once to answer.
        /// </summary>
        private static IEnumerable<Control> All(Control parent)
        {
            // Flattens the control tree depth first, each control followed by all its descendants.
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        /// <summary>"Nhập playlist": the file picked in the open dialog gives a playlist line for each of its lines.</summary>
        [Fact]
        public void PlaylistImport_StoresALineForEachLineOfTheChosenFile()
        {
            // One tab-separated line, a blank line, then one semicolon-separated line. The import
            // must accept both separators and skip the blank line, giving two playlist rows.
            string path = TempFile("20:00:10\t00:00:00:00\t00:00:30:00\t00:00:30\t" + _day.Tape1 + "\n\n20:00:40;00:00:00:00;00:00:15:00;00:00:15;" + _day.Tape2 + "\n");
            // Playlist rows are stored under the bare file name, not the full path, so queries and
            // cleanup use this.
            string file = Path.GetFileName(path);
            // Mono's open dialog starts on the desktop folder and takes no typed name while that folder is missing.
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
            try
            {
                // Runs the import. Each modal window it opens is passed to the callback below.
                using (var list = new PlaylistListFrm { BusinessObject = "Playlist" })
                    MainWindowTests.Dialogs(list.Import, dialog =>
                    {
                        // The open dialog: its file name typed in and "Open" pressed; the message after it closed.
                        ComboBox name = All(dialog).OfType<ComboBox>().FirstOrDefault(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
                        if (name == null)
                            dialog.Close();
                        else
                        {
                            name.Text = path;
                            ((Button)dialog.AcceptButton).PerformClick();
                        }
                    });
                string[][] rows;
                // Ordered by OnAir so the rows compare in file order, 20:00:10 then 20:00:40.
                TestDb.Db.DARetrieve("SELECT [OnAir], [In], [Out], [Duration], [Note] FROM [Playlist] WHERE [FileName] = @p0 ORDER BY [OnAir]", out rows, file);
                Assert.Equal(new[] { "20:00:10|00:00:00:00|00:00:30:00|00:00:30|" + _day.Tape1, "20:00:40|00:00:00:00|00:00:15:00|00:00:15|" + _day.Tape2 },
                    rows.Select(r => string.Join("|", r)));
            }
            finally
            {
                // Audit entries are removed before the playlist rows their subquery depends on.
                TestDb.Db.DAQuery("DELETE FROM [Audit] WHERE [ObjectID] IN (SELECT [ID] FROM [Playlist] WHERE [FileName] = @p0)", file);
                TestDb.Db.DAQuery("DELETE FROM [Playlist] WHERE [FileName] = @p0", file);
                File.Delete(path);
            }
        }
    }
}
