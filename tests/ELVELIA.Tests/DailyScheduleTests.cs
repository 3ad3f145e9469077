using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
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
    /// playout event log, the event-log screen and Mapping TNS, on a booked day the test enters.
    /// </summary>
    [Collection("Database")]
    public class DailyScheduleTests : IDisposable
    {
        private readonly Day _day;

        public DailyScheduleTests()
        {
            TestDb.SignInAs("Administrator");
            _day = new Day();
        }

        public void Dispose()
        {
            _day.Dispose();
            ELVELIAContext.User = null;
        }

        /// <summary>
        /// One channel's day: a block 20:00-20:15 with one slot, ad tapes Tape1 (Ord 1) and Tape2 (Ord 2)
        /// and a popup tape (Ord 3), each booked once; no spot has an air time.
        /// </summary>
        private sealed class Day : IDisposable
        {
            internal readonly DateTime Date = new DateTime(2031, 5, 6);
            internal readonly string Chanel = TestDb.UniqueName("K"), Tape1 = TestDb.UniqueName("B"), Tape2 = TestDb.UniqueName("B"), Popup = TestDb.UniqueName("B");
            internal readonly string Campaign1 = TestDb.UniqueName("CD"), Campaign2 = TestDb.UniqueName("CD");
            internal readonly Guid ChanelID, Spot1, Spot2, Tape1ID;
            private readonly string _contract = TestDb.UniqueName("HD");
            private readonly List<KeyValuePair<string, Guid>> _rows = new List<KeyValuePair<string, Guid>>();

            internal Day()
            {
                DateTime from = new DateTime(2031, 1, 1), to = new DateTime(2031, 12, 31);
                ChanelID = Add("Chanel", "Code, Name, Status", Chanel, "Kênh " + Chanel, 1);
                Add("DailySchedule", "ChanelID, Date, Status, Description", ChanelID, Date, 0, "");
                Guid session = Add("DaySession", "Code, Name", TestDb.UniqueName("S"), "Buổi tối");
                Guid block = Add("Block", "Code, Name, ChanelID, DaySessionID, Status", TestDb.UniqueName("BL"), "Thời sự", ChanelID, session, 2);
                Guid subBlock = Add("SubBlock", "Name, BlockID, `Order`", "CUT1", block, 1);
                Add("BlockNames", "BlockID, Name, StartDate, EndDate, StartTime, EndTime", block, "Thời sự tối", from, to, new DateTime(2000, 1, 1, 20, 0, 0), new DateTime(2000, 1, 1, 20, 15, 0));
                Guid slot = Add("Slot", "SubBlockID, WeekDay", subBlock, (int)Date.DayOfWeek);
                Guid category = Add("ProductCategory", "Code, Name", TestDb.UniqueName("N"), "Thực phẩm");
                Guid product = Add("Product", "Code, Name, ProductCategoryID", TestDb.UniqueName("SP"), "Sữa tươi", category);
                Guid ad = Add("AdType", "Code, Name, Style", TestDb.UniqueName("L"), "Quảng cáo", 0);
                Guid popup = Add("AdType", "Code, Name, Style", TestDb.UniqueName("L"), "Popup", 3);
                Guid contract = AccountingTests.AddContract(_contract);
                Guid section = Add("ContractSection", "Code, Name, ContractID, ValidFrom, ValidTo, Status", TestDb.UniqueName("DK"), "Điều khoản", contract, from, to, 1);
                Tape1ID = Add("Tape", "Code, Name, Duration, Status, ProductID, AddTypeID, Campaign", Tape1, Tape1 + " Sữa tươi", 30, 1, product, ad, Campaign1);
                Spot1 = Book(Tape1ID, section, slot, 1);
                Spot2 = Book(Add("Tape", "Code, Name, Duration, Status, ProductID, AddTypeID, Campaign", Tape2, Tape2 + " Sữa chua", 15, 1, product, ad, Campaign2), section, slot, 2);
                Book(Add("Tape", "Code, Name, Duration, Status, ProductID, AddTypeID", Popup, Popup + " popup", 10, 1, product, popup), section, slot, 3);
            }

            private Guid Book(Guid tape, Guid section, Guid slot, int ord)
            {
                Guid book = Add("BookScheduler", "Code, Name, TapeID, ChanelID, ContractSectionID, ValidFrom, ValidToDate, Status", TestDb.UniqueName("LB"), "Lịch", tape, ChanelID, section, Date, Date, 1);
                return Add("Spot", "BookScheudlerID, SlotID, BookDate, Position, Ord, Status, IsBroadcast, Pending, Note", book, slot, Date, "A", ord, 0, 0, 0, "");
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

            internal string[] Spot(Guid id)
            {
                string[][] table;
                TestDb.Db.DARetrieve("SELECT [Ord], [Note], [Pending], [IsBroadcast], [BroadcastTime], [ScheduleTime] FROM [Spot] WHERE [ID] = @p0", out table, id.ToString());
                return table[0];
            }

            public void Dispose()
            {
                foreach (KeyValuePair<string, Guid> row in _rows)
                {
                    TestDb.Db.DAQuery(string.Format("DELETE FROM [{0}] WHERE [ID] = @p0", row.Key), row.Value.ToString());
                    string[][] audit;
                    TestDb.Db.DARetrieve("SELECT [ID] FROM [Audit] WHERE [ObjectID] = @p0", out audit, row.Value.ToString());
                    foreach (string[] entry in audit ?? new string[0][])
                        TestDb.Db.DAQuery("DELETE FROM [Audit] WHERE [ID] = @p0", entry[0]);
                }
                TestDb.Db.DAQuery("DELETE FROM [Contract] WHERE [Code] = @p0", _contract);
            }
        }

        private static T Call<T>(object owner, string name, params object[] args)
        {
            return (T)owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, args);
        }

        private static IList<DailySchedulerOrderModel> Shown(DailySchedulerOrderFrm frm)
        {
            return StartTests.Field<IList<DailySchedulerOrderModel>>(frm, "_dataSource");
        }

        private static string TempFile(string text)
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, text);
            return path;
        }

        [Fact]
        public void Arranging_MovesTheFocusedSpotDownAndUp()
        {
            using (var frm = new DailySchedulerOrderFrm { AdType = 0 })
            {
                frm.Show();
                frm.Display(_day.Date, _day.Chanel, _day.Spot1);
                Assert.Equal(new[] { _day.Tape1, _day.Tape2 }, Shown(frm).Select(r => r.TapeCode));

                StartTests.Field<SimpleButton>(frm, "_down").PerformClick();
                Assert.Equal(new[] { _day.Tape2, _day.Tape1 }, Shown(frm).Select(r => r.TapeCode));
                Assert.Equal("2", _day.Spot(_day.Spot1)[0]);
                Assert.Equal("1", _day.Spot(_day.Spot2)[0]);

                StartTests.Field<SimpleButton>(frm, "_up").PerformClick();
                Assert.Equal(new[] { _day.Tape1, _day.Tape2 }, Shown(frm).Select(r => r.TapeCode));
            }
        }

        [Fact]
        public void Arranging_SavesNoteAirTimeAndPending_AndAnUnairedSpotKeepsNoAirTime()
        {
            var ctrl = new UIDailyScheduleOrderCtrl(_day.Date, _day.Chanel);
            IList<DailySchedulerOrderModel> rows = ctrl.GetDailySchedulerOrderList(0);
            DailySchedulerOrderModel aired = rows.Single(r => r.SpotID == _day.Spot1), waiting = rows.Single(r => r.SpotID == _day.Spot2);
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
            Assert.Equal("Chờ khách hàng duyệt|True|False|", waiting.Description + "|" + waiting.Pending + "|" + waiting.IsBroadcasted + "|" + waiting.BroadcastTime);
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
            string path = TempFile("STT,Ngay,TV,Brand,San pham,Campaign,AdCode,Dur,StartTime,Chuong trinh,PIB\n"
                + "1,2031-05-06," + _day.Chanel + ",Sữa,Sữa tươi," + _day.Campaign1 + ",AD1,30,20:01:15,Thời sự,1 of 3\n"
                + "2,2031-05-06,KHAC,Sữa,Sữa chua," + _day.Campaign2 + ",AD2,15,20:01:45,Thời sự,2 of 3\n");
            try
            {
                var ctrl = new UIDailyScheduleOrderCtrl(_day.Date, _day.Chanel);
                IList<DailySchedulerOrderModel> rows = ctrl.GetDailySchedulerOrderList(0);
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
            string path = TempFile("Date,Time,Tape,Product,Name,Duration\n2031-05-06,20:00:10," + _day.Tape1 + ",Sữa,Sữa tươi,30\n2031-05-06,20:05:00,KHONGBOOK,Bia,Bia lạnh,15\n");
            try
            {
                var ctrl = new UIDailyScheduleOrderCtrl(_day.Date, _day.Chanel);
                IList<DailySchedulerOrderModel> rows = ctrl.GetDailySchedulerOrderList(0);
                var log = Call<IList<EventlogModel>>(ctrl, "GetEventlog", _day.Chanel, path);
                Assert.Equal(new[] { "1 20:00 - 20:15", "0 " }, log.Select(e => e.FlagOk + " " + e.StartEndTime));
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
                var table = (DataTable)StartTests.Field<DevExpress.XtraGrid.GridControl>(frm, "gridControl1").DataSource;
                string[] mine = { _day.Tape1, _day.Tape2, _day.Popup };
                Assert.Equal(new[] { "06/05/2031|20:00 - 20:15|" + _day.Tape1 + "|Sữa tươi|" + _day.Tape1 + " Sữa tươi|30", "06/05/2031|20:00 - 20:15|" + _day.Tape2 + "|Sữa tươi|" + _day.Tape2 + " Sữa chua|15", "06/05/2031|20:00 - 20:15|" + _day.Popup + "|Sữa tươi|" + _day.Popup + " popup|10" },
                    table.Rows.Cast<DataRow>().Where(r => mine.Contains((string)r[2])).Select(r => string.Join("|", r.ItemArray)));
            }
        }

        [Fact]
        public void MappingTNS_GivesTheChannelsCampaignToTheChosenTape()
        {
            string campaign = TestDb.UniqueName("CD");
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
                    TNSReportModel item = Assert.Single(StartTests.Field<IList<TNSReportModel>>(frm, "_items"));
                    Assert.Equal(campaign + "|30|20:01:15", item.Campaign + "|" + item.Dur + "|" + item.StartTime);

                    var tapes = StartTests.Field<IList<TapeModel>>(frm, "_tapes");
                    var products = StartTests.Field<DevExpress.XtraGrid.Views.Grid.GridView>(frm, "gridView_Products");
                    products.FocusedRowHandle = products.GetRowHandle(tapes.IndexOf(tapes.Single(t => t.Code == _day.Tape1)));
                    StartTests.Call(frm, "gridView2_RowCellClick", null, null);
                    Assert.Equal(_day.Tape1 + " Sữa tươi", item.TVCName);
                    StartTests.Call(frm, "simpleButton_Save_Click", frm, EventArgs.Empty);
                }
                string[][] table;
                TestDb.Db.DARetrieve("SELECT [Campaign] FROM [Tape] WHERE [ID] = @p0", out table, _day.Tape1ID.ToString());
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
                var order = StartTests.Field<DailySchedulerOrderFrm>(list, "_dailySchFrm");
                order.Show();
                list.Show();
                var days = StartTests.Field<IList<DailyScheduleModel>>(list, "DailySchedules");
                var view = StartTests.Field<DevExpress.XtraGrid.Views.Grid.GridView>(list, "gridView1");
                view.FocusedRowHandle = view.GetRowHandle(days.IndexOf(days.Single(d => d.ChanelCode.Contains(_day.Chanel))));
                StartTests.Call(list, "popupToolStripMenuItem_Click", list, EventArgs.Empty);
                Assert.Equal(new[] { _day.Popup }, Shown(order).Select(r => r.TapeCode));
                StartTests.Call(list, "đốiChiếuVớiThựcPhátToolStripMenuItem_Click", list, EventArgs.Empty);
                Assert.Equal(new[] { _day.Tape1, _day.Tape2 }, Shown(order).Select(r => r.TapeCode));

                StartTests.Call(list, "popupToolStripMenuItem_Click", list, EventArgs.Empty);
                StartTests.Call(list, "đốiChiếuVớiEventlogToolStripMenuItem_Click", list, EventArgs.Empty);
                Assert.Equal(new[] { _day.Tape1, _day.Tape2 }, Shown(order).Select(r => r.TapeCode));
            }
        }
    }
}
