/*
 * Drives the main window the way a user would, by calling its event handlers by name through
 * StartTests.Call and reading private fields through StartTests.Field. Each test gets a freshly
 * shown window signed in as Administrator. Modal windows that the handlers open are caught by
 * Dialogs, which closes or answers each one from a timer and returns them in the order they
 * appeared. Tests that need records create their own channel or tapes through the catalogue
 * controllers and delete them in finally blocks. Dispose closes the window and signs out.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ELVELIA.BusinessServices.UCController;
using ELVELIA.Context;
using ELVELIA.DataTranslationServices.DataTranslationObjects;
using ELVELIA.PresentationServices.Forms;
using ELVELIA.PresentationServices.Forms.DetailFrms;
using ELVELIA.PresentationServices.Forms.ListFrms;
using ELVELIA.PresentationServices.Forms.OtherFrms;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.ViewObjects;
using Xunit;
using static ELVELIA.Tests.StartTests;

namespace ELVELIA.Tests
{
    /// <summary>
    /// The main window's own jobs: the toolbar and the code box on the active list, the tape-list
    /// comparison, the status bar, about, and the items that open a report or act on an open list.
    /// </summary>
    [Collection("Database")]
    public class MainWindowTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new class instance for each test, so every test gets its own main window;
        /// Dispose disposes it.
        /// </summary>
        private readonly MainFrm _main = new MainFrm();

        public MainWindowTests()
        {
            Dialogs(() => _main.Show());  // closes the sign-in window
            // Signed in after Show, once the sign-in window is gone.
            TestDb.SignInAs("Administrator");
        }

        public void Dispose()
        {
            // Disposing the window also disposes the lists opened in it as MDI children.
            _main.Dispose();
            ELVELIAContext.User = null;
        }

        /// <summary>
        /// Runs act; each modal window it brings up is listed and handed to answer, which closes it
        /// (default: closed as it is).
        /// </summary>
        internal static List<Form> Dialogs(Action act, Action<Form> answer = null)
        {
            // Every form answered, in the order found; tests use an empty list to show that no
            // modal window appeared.
            var seen = new List<Form>();
            using (var timer = new Timer { Interval = 100 })
            {
                // The Windows Forms timer ticks only while messages are pumped, which a modal
                // window's own loop does while act is blocked in it; each tick handles every new
                // visible modal form, so nested dialogs are caught too.
                timer.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && !seen.Contains(f)).ToList())
                    {
                        // Added before it is answered, so a form still open on the next tick is
                        // not answered twice.
                        seen.Add(f);
                        (answer ?? (d => d.Close()))(f);
                    }
                };
                timer.Start();
                // act runs on this thread; the timer is disposed once act returns, so nothing is
                // answered afterwards.
                act();
            }
            return seen;
        }

        private static string MessageText(Form box)
        {
            // Reads the text from the message form's private msgbox_text field; GetField returns
            // null for a form without that field, and the call then throws.
            return (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
        }

        private void Click(string handler, string item = null)
        {
            // With an item name, the handler gets that menu item as sender; otherwise it gets the
            // main window itself.
            Call(_main, handler, item == null ? (object)_main : Field<ToolStripMenuItem>(_main, item), EventArgs.Empty);
        }

        private static UIListCtrl ChannelList()
        {
            return CatalogueTests.Controller<UIListCtrl>("UIChanelListCtrl");
        }

        /// <summary>
        /// A channel of the test's own, and the channel list opened from its item and searched for it.
        /// </summary>
        private ListObjectsFrm OpenChannelList(out string code)
        {
            // Unique code; the assertions build the display text "[code] Kênh code" from it.
            code = TestDb.UniqueName("K").ToUpperInvariant();
            // Guid.Empty opens the detail controller on a new channel; a failed Save fails the
            // test with the controller's errors as the message.
            UIDetailCtrl detail = CatalogueTests.Detail("UIChanelCtrl", Guid.Empty);
            var channel = (ChanelModel)detail.ObjModel;
            channel.Code = code;
            channel.Name = "Kênh " + code;
            channel.Status = ChanelModel.GetStatusDictionary()[1];
            Assert.True(detail.Save(), detail.ErrorsMsg);
            // The channel item opens ChanelListFrm2 as an MDI child, and the search code narrows
            // it to the new channel.
            Click("kênhPhátSóngToolStripMenuItem_Click", "kênhPhátSóngToolStripMenuItem");
            var list = (ListObjectsFrm)_main.MdiChildren.Single(f => f is ChanelListFrm2);
            list.SearchCode = code;
            return list;
        }

        private static void RemoveChannel(string code)
        {
            // Deletes every channel with the code, and does nothing when the delete under test has
            // already removed it.
            foreach (ObjectModel m in CatalogueTests.Find(ChannelList(), "Code", code))
                ChannelList().Delete(m.GetID());
        }

        [Fact]
        public void Toolbar_RefreshesEditsAddsPrintsAndDeletesOnTheActiveList()
        {
            string code;
            ListObjectsFrm channels = OpenChannelList(out code);
            try
            {
                // Opening the day-session list makes it active, so re-activating the channel list
                // checks that the toolbar follows whichever list is active.
                Click("toolStripMenuItem18_Click", "toolStripMenuItem18");
                Assert.IsType<DaySessionListFrm>(_main.ActiveMdiChild);
                channels.Activate();

                // F5 reaches the list through the main window's key handler; one row shows because
                // the list is searched for the new code.
                Call(_main, "MainFrm_KeyDown", _main, new KeyEventArgs(Keys.F5));
                Assert.Equal(1, Field<DevExpress.XtraGrid.Views.Grid.GridView>(channels, "gridView1").RowCount);
                var edit = Assert.Single(Dialogs(() => Click("toolStripButton_Edit_Click")));
                Assert.Equal("[" + code + "] Kênh " + code, ((ChanelFrm)edit).GetDisplayCode());

                var added = Assert.Single(Dialogs(() => Click("toolStripButton_Add_Click")));
                Assert.Equal(Guid.Empty, ((ChanelFrm)added).ObjID);
                var preview = Assert.Single(Dialogs(() => Click("toolStripButton2_Click")));
                Assert.Equal("Xem trước khi in - " + channels.Text, preview.Text);

                // The answer presses the first of the box's private buttons; the box text and the
                // channel's absence are checked afterwards.
                var confirm = Assert.Single(Dialogs(() => Click("toolStripButton_Delete_Click"),
                    box => ((Button[])box.GetType().GetField("buttons", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box))[0].PerformClick()));  // "Yes"
                Assert.Equal("Bạn có chắc chắn muốn xóa?", MessageText(confirm));
                Assert.Empty(CatalogueTests.Find(ChannelList(), "Code", code));
            }
            finally
            {
                RemoveChannel(code);
            }
        }

        [Fact]
        public void ToolbarImport_OpensThePlaylistFilePickerOfTheActiveList()
        {
            // Opens a list first, so Import has an active list to act on.
            Click("toolStripMenuItem8_Click_1", "toolStripMenuItem8");
            var picker = Assert.Single(Dialogs(() => Click("toolStripButton_Import_Click")));
            Assert.Equal("Nhập playlist", picker.Text);
        }

        [Fact]
        public void StatusBar_SignsInWhenSignedOutAndOpensTheDatabaseSettings()
        {
            // Signed out, the first status label brings up the sign-in form; the second opens the
            // database settings.
            ELVELIAContext.User = null;
            Assert.IsType<ELVELIA.PresentationServices.frms.LoginFrm>(Assert.Single(Dialogs(() => Click("toolStripStatusLabel1_Click"))));
            Assert.IsType<ConfigDatabaseFrm>(Assert.Single(Dialogs(() => Click("toolStripStatusLabel2_Click"))));
        }

        [Fact]
        public void CodeBox_OpensThatRecordOfTheActiveList()
        {
            string code;
            OpenChannelList(out code);
            try
            {
                var mru = Field<DevExpress.XtraEditors.MRUEdit>(_main, "mruEdit1");
                // Spaces around the code check that the code box ignores them when Enter opens the
                // record.
                mru.Text = " " + code + " ";
                var detail = Assert.Single(Dialogs(() => Call(_main, "mruEdit1_KeyDown", mru, new KeyEventArgs(Keys.Enter))));
                Assert.Equal("[" + code + "] Kênh " + code, ((ChanelFrm)detail).GetDisplayCode());
            }
            finally
            {
                RemoveChannel(code);
            }
        }

        /// <summary>
        /// Creates a tape through the catalogue controller, valid through 2026, and returns its ID
        /// for cleanup.
        /// </summary>
        private static Guid AddTape(string code, string name, int duration)
        {
            UIDetailCtrl detail = CatalogueTests.Detail("UITapeCtrl", Guid.Empty);
            var tape = (TapeModel)detail.ObjModel;
            tape.Code = code;
            tape.Name = name;
            tape.Duration = duration;
            tape.ValidFrom = new DateTime(2026, 1, 1);
            tape.ValidTo = new DateTime(2026, 12, 31);
            Assert.True(detail.Save(), detail.ErrorsMsg);
            return tape.ID;
        }

        [Fact]
        public void TapeListComparison_ShowsEachTapeBesideTheCatalogue()
        {
            string a = TestDb.UniqueName("TA"), b = TestDb.UniqueName("TB"), c = TestDb.UniqueName("TC");
            string file = Path.Combine(Path.GetTempPath(), a + ".csv");
            // File rows: a at 30 s matches its tape, b at 15 s is catalogued at 30 s, and c is not
            // catalogued at all.
            File.WriteAllText(file, "Mã,Nội dung,Thời lượng\n" + a + ",TVC " + a + ",30\n" + b + ",TVC " + b + ",15\n" + c + ",TVC " + c + ",20\n");
            // Only a and b are catalogued, both at 30.
            var ids = new[] { AddTape(a, "TVC " + a, 30), AddTape(b, "TVC " + b, 30) };
            try
            {
                IList<TapeDTO> tapes = null;
                // The compare window is filled and run inside its own modal loop, and its _tapes
                // list is captured before the window is closed.
                var shown = Dialogs(() => Click("toolStripMenuItem14_Click_1"), f =>
                {
                    if (!(f is CompareTapeFrm))
                    {
                        f.Close();  // the file picker that typing a path opens
                        return;
                    }
                    Field<DevExpress.XtraEditors.ButtonEdit>(f, "buttonEdit_ExcelPath").Text = file;
                    Call(f, "simpleButton1_Click", f, EventArgs.Empty);
                    tapes = Field<IList<TapeDTO>>(f, "_tapes");
                    f.Close();
                });
                Assert.IsType<CompareTapeFrm>(shown[0]);
                // Results follow the file's order: a is OK, b differs in duration, and c is not
                // found; CompareDuration holds the catalogued duration, or 0 when there is none.
                Assert.Equal(new[] { UCCompareTapeCtrl.RESULT_OK, UCCompareTapeCtrl.RESULT_DURATION, UCCompareTapeCtrl.RESULT_NOT_FOUND }, tapes.Select(t => t.Description));
                Assert.Equal(new[] { 30, 30, 0 }, tapes.Select(t => t.CompareDuration));
            }
            finally
            {
                // Tapes and the temporary file are removed even when an assertion fails.
                UIListCtrl list = CatalogueTests.Controller<UIListCtrl>("UITapeListCtrl");
                foreach (Guid id in ids)
                    list.Delete(id);
                File.Delete(file);
            }
        }

        [Fact]
        public void About_ShowsTheProgramAndItsVersion()
        {
            var box = Assert.Single(Dialogs(() => Click("giớiThiệuELVELIAVersion202010ToolStripMenuItem_Click")));
            Assert.Equal("Giới thiệu", box.Text);
            Assert.Equal("ELVELIA - Quản lý quảng cáo truyền hình\r\nVersion 2020.1.0", MessageText(box));
        }

        [Theory]
        [InlineData("bảngKêChiTiếtĐàiToolStripMenuItem_Click", "radioButton_BangKeChiTietQCTH")]
        [InlineData("báoCáoGRPTheoTuầnToolStripMenuItem_Click", "radioButton2")]
        public void ReportItems_OpenTheFilterOnTheirReport(string handler, string option)
        {
            // No modal window opens; the filter appears as an MDI child with the item's report
            // option shown and ticked.
            Assert.Empty(Dialogs(() => Click(handler)));
            var filter = Assert.Single(_main.MdiChildren.OfType<ReportFilterFrm>());
            var chosen = Field<RadioButton>(filter, option);
            Assert.True(chosen.Visible && chosen.Checked, option);
        }

        [Fact]
        public void ReportItems_LeaveAReportTheUserIsNotShownUnticked()
        {
            string name = TestDb.UniqueName("tl");
            // A user valid from yesterday to tomorrow, granted here only the resource with code
            // inbangbieuluoithoiluong.
            Guid user = TestDb.AddUser(name, "secret", DateTime.Today.AddDays(-1), DateTime.Today.AddDays(1));
            string[][] resource;
            TestDb.Db.DARetrieve("SELECT [ID] FROM [Resource] WHERE [Code] = 'inbangbieuluoithoiluong'", out resource);
            TestDb.AddPermission(user, new Guid(resource[0][0]), 2, DateTime.Today.AddDays(-1), DateTime.Today.AddDays(1));
            try
            {
                TestDb.SignInAs(name);
                Assert.Empty(Dialogs(() => Click("bảngKêChiTiếtĐàiToolStripMenuItem_Click")));
                var filter = Assert.Single(_main.MdiChildren.OfType<ReportFilterFrm>());
                // The one permitted report's option is shown, while the detailed listing that the
                // item would choose stays unticked.
                Assert.True(Field<RadioButton>(filter, "radioButton_ThoiLuong").Visible);
                Assert.False(Field<RadioButton>(filter, "radioButton_BangKeChiTietQCTH").Checked);
            }
            finally
            {
                // Removes the test user even when an assertion fails.
                TestDb.Remove(user);
            }
        }

        [Fact]
        public void Barcode_ActsOnTheOpenPromotionalListWhenAnotherIsActive()
        {
            // The promotional list is opened first and the channel list is then made active, so
            // the barcode button must reach the open promotional list.
            Assert.Empty(Dialogs(() =>
            {
                Click("toolStripMenuItem35_Click", "toolStripMenuItem35");
                Click("kênhPhátSóngToolStripMenuItem_Click", "kênhPhátSóngToolStripMenuItem");
                Click("toolStripButton_Barcode_Click");
            }));
            var list = Assert.Single(_main.MdiChildren.OfType<BookSchedulerQuangBaListFrm>());
            // The list keeps its barcode window in a private field; disposing it here closes that
            // window.
            using (var barcode = Field<BarCodeFrm>(list, "barcodeFrm"))
                Assert.True(barcode.Visible);
        }
    }
}
