/*
 * Tests that book a month of advertising spots straight into the database and then check the
 * printed reports of CNPSFiltersFrm and the daily-print methods against them. Each test gets a
 * fresh Booked, whose constructor inserts parents before the rows that point to them and whose
 * Dispose deletes in the reverse order. Report entries run inside Answering, whose timer closes
 * any message box and collects its text. Preview then reads the preview window the entry opened:
 * its ListBox of "name: value" texts and its grid rows. Tapes are printed as letters A–E by their
 * index in Booked.Tapes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ELVELIA.Context;
using ELVELIA.PresentationServices.Forms.OtherFrms;
using ELVELIA.PresentationServices.Forms.Reports;
using ELVELIA.PresentationServices.Forms.UserControls;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.ViewObjects;
using Xunit;
using static ELVELIA.Tests.StartTests;

namespace ELVELIA.Tests
{
    /// <summary>
    /// The printed reports of CNPSFiltersFrm and the daily-schedule prints (E37–E57), on a month of
    /// spots the tests book themselves: one block of three CUTs, tapes A 30 s, B 15 s, C 10 s (TVC),
    /// D 30 s (self-promotion) and E 10 s (popup) of one contract section with a 10 % discount and a
    /// 20 % priority discount.
    /// </summary>
    [Collection("Database")]
    public class PrintedReportTests : IDisposable
    {
        /// <summary>
        /// Spot days count from this date, so day d is May.AddDays(d - 1). Days 5, 12, 19 and 26
        /// are the Mondays of May 2031, and day 33 is Monday 2 June.
        /// </summary>
        private static readonly DateTime May = new DateTime(2031, 5, 1);
        /// <summary>
        /// xUnit builds a new instance for each test, so each test books its own rows and Dispose
        /// removes them.
        /// </summary>
        private readonly Booked _b;

        public PrintedReportTests()
        {
            // The user stays signed in for the whole test, and Dispose resets ELVELIAContext.User
            // to null.
            TestDb.SignInAs("Administrator");
            _b = new Booked();
        }

        public void Dispose()
        {
            _b.Dispose();
            // The open forms are copied with ToList first, because disposing a form changes
            // Application.OpenForms while it is being enumerated. This disposes any preview that a
            // failing test left open before Preview could read it.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                if (f.GetType().Name == "PlainPreviewForm") f.Dispose();
            ELVELIAContext.User = null;
        }

        private static void Sql(string sql, params object[] values)
        {
            // Values bind by position to @p0, @p1… in the SQL, and Guid values are passed as
            // strings.
            TestDb.Db.DAQuery(sql, values.Select(v => v is Guid ? v.ToString() : v).ToArray());
        }

        /// <summary>The rows this test booked: customer, contract, section, channel, block, 5 tapes with a booking each, 11 spots.</summary>
        private sealed class Booked : IDisposable
        {
            /// <summary>
            /// Field initializers run before the constructor body, so the customer already exists
            /// and the codes are unique when the inserts start.
            /// </summary>
            internal readonly string Customer = AccountingTests.AddCustomer(), Contract = TestDb.UniqueName("HD"), Section = TestDb.UniqueName("DK"),
                Chanel = TestDb.UniqueName("K"), Program = TestDb.UniqueName("CT");
            /// <summary>
            /// Index i holds tape "ABCDE"[i] and the code of its booking. The tests map printed
            /// codes back to letters through these arrays.
            /// </summary>
            internal readonly string[] Tapes = new string[5], Books = new string[5];
            /// <summary>
            /// ContractID is assigned in the constructor by AccountingTests.AddContract. The other
            /// two Guids are fresh on each run.
            /// </summary>
            internal readonly Guid ContractID, ChanelID = Guid.NewGuid(), BlockID = Guid.NewGuid();
            private readonly Guid _section = Guid.NewGuid(), _category = Guid.NewGuid(), _product = Guid.NewGuid(), _session = Guid.NewGuid(), _group = Guid.NewGuid(), _price = Guid.NewGuid(), _adTypePrice = Guid.NewGuid();
            private readonly Guid[] _adTypes = { Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid() }, _tapes = new Guid[5], _books = new Guid[5],
                _cuts = { Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid() }, _slots = { Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid() };
            /// <summary>
            /// This stays Guid.Empty unless Promote ran, and Dispose deletes promotion rows only
            /// when it is set.
            /// </summary>
            private Guid _promotion;

            internal Booked()
            {
                // The contract is created first and then tied to the customer by its code.
                ContractID = AccountingTests.AddContract(Contract);
                Sql("UPDATE [Contract] SET [CustomerID] = (SELECT [ID] FROM [Customer] WHERE [Code] = @p0), [CType] = 0 WHERE [ID] = @p1", Customer, ContractID);
                Sql("UPDATE [Customer] SET [PrintedName] = @p0, [Address] = N'12 Lê Lợi', [Represent] = N'Nguyễn Văn A', [Position] = N'Giám đốc' WHERE [Code] = @p0", Customer);
                // The section covers all of 2031 with Discount 10 and PriorityDiscount 20, the
                // rates the revenue tests expect to see applied.
                Sql("INSERT INTO [ContractSection] ([ID], [Code], [Name], [ContractID], [Status], [ValidFrom], [ValidTo], [Discount], [PriorityDiscount], [CType]) VALUES (@p0, @p1, @p1, @p2, 1, @p3, @p4, 10, 20, 0)",
                    _section, Section, ContractID, new DateTime(2031, 1, 1), new DateTime(2031, 12, 31));
                Sql("INSERT INTO [Chanel] ([ID], [Code], [Name], [Status]) VALUES (@p0, @p1, @p1, 1)", ChanelID, Chanel);
                // These are the Style values of the three ad types. Tapes A–C use the first type,
                // D the second and E the third, as the adType array below maps them.
                int[] styles = { 0, 5, 3 };
                for (int i = 0; i < 3; i++)
                    Sql("INSERT INTO [AdType] ([ID], [Code], [Name], [Style]) VALUES (@p0, @p1, @p1, @p2)", _adTypes[i], TestDb.UniqueName("LQ"), styles[i]);
                Sql("INSERT INTO [ProductCategory] ([ID], [Code], [Name]) VALUES (@p0, @p1, @p1)", _category, TestDb.UniqueName("NH"));
                Sql("INSERT INTO [Product] ([ID], [Code], [Name], [ProductCategoryID]) VALUES (@p0, @p1, N'Sữa tươi', @p2)", _product, TestDb.UniqueName("SP"), _category);
                // This is per tape, A to E: its duration in seconds and the index into _adTypes.
                int[] durations = { 30, 15, 10, 30, 10 }, adType = { 0, 0, 0, 1, 2 };
                for (int i = 0; i < 5; i++)
                {
                    _tapes[i] = Guid.NewGuid();
                    Tapes[i] = TestDb.UniqueName("B" + "ABCDE"[i]);
                    Sql("INSERT INTO [Tape] ([ID], [Code], [Name], [Duration], [Status], [ProductID], [AddTypeID], [Description]) VALUES (@p0, @p1, @p1, @p2, 1, @p3, @p4, N'Mẫu')",
                        _tapes[i], Tapes[i], durations[i], _product, _adTypes[adType[i]]);
                }
                Sql("INSERT INTO [DaySession] ([ID], [Code], [Name]) VALUES (@p0, @p1, @p1)", _session, TestDb.UniqueName("BT"));
                Sql("INSERT INTO [BlockGroup] ([ID], [Code], [Name], [Status]) VALUES (@p0, @p1, @p1, 1)", _group, TestDb.UniqueName("NK"));
                // Only the time of day matters here, giving a block from 19:00 to 19:30. The date
                // part is just a carrier.
                Sql("INSERT INTO [Block] ([ID], [Code], [Name], [ChanelID], [DaySessionID], [BlockGroupID], [Status], [StartTime], [EndTime]) VALUES (@p0, @p1, N'Thời sự', @p2, @p3, @p4, 1, @p5, @p6)",
                    BlockID, TestDb.UniqueName("KG"), ChanelID, _session, _group, new DateTime(2031, 1, 1, 19, 0, 0), new DateTime(2031, 1, 1, 19, 30, 0));
                Sql("INSERT INTO [BlockNames] ([ID], [BlockID], [Name], [StartDate], [EndDate], [StartTime], [EndTime]) VALUES (@p0, @p1, N'Thời sự 19h', @p2, @p3, @p4, @p5)",
                    Guid.NewGuid(), BlockID, new DateTime(2031, 1, 1), new DateTime(2031, 12, 31), new DateTime(2031, 1, 1, 19, 0, 0), new DateTime(2031, 1, 1, 19, 30, 0));
                // the rate card: a TVC costs 12 (thousand) per 30 seconds, in proportion to its duration
                Sql("INSERT INTO [Price] ([ID], [Code], [Name], [Status]) VALUES (@p0, @p1, @p1, 1)", _price, TestDb.UniqueName("BG"));
                // Only the first ad type (tapes A–C) is linked to the rate card, and PriceDetail
                // covers durations 1–30 s at 12. The revenue-minutes test expects 12000 for a 30 s
                // tape and 12000 × 15 / 30 = 6000 for a 15 s tape.
                Sql("INSERT INTO [AdType_Price] ([ID], [Code], [AdTypeID], [PriceID]) VALUES (@p0, @p1, @p2, @p3)", _adTypePrice, TestDb.UniqueName("GL"), _adTypes[0], _price);
                Sql("INSERT INTO [PriceDetail] ([ID], [PriceType], [MinDur], [MaxDur], [Amount], [AdType_PriceID]) VALUES (@p0, 1, 1, 30, 12, @p1)", Guid.NewGuid(), _adTypePrice);
                for (int i = 0; i < 3; i++)
                {
                    // The three CUTs are ordered 1–3 and start at 19:00, 19:10 and 19:20. Each has
                    // one Monday slot (WeekDay 1) priced by the rate card.
                    Sql("INSERT INTO [SubBlock] ([ID], [Name], [PrintedName], [BlockID], [Order], [Status], [StartTime]) VALUES (@p0, @p1, @p1, @p2, @p3, 2, @p4)",
                        _cuts[i], "Giữa " + (i + 1), BlockID, i + 1, new DateTime(2031, 1, 1, 19, 10 * i, 0));
                    Sql("INSERT INTO [Slot] ([ID], [SubBlockID], [WeekDay], [PriceID]) VALUES (@p0, @p1, 1, @p2)", _slots[i], _cuts[i], _price);
                }
                for (int i = 0; i < 5; i++)
                {
                    _books[i] = Guid.NewGuid();
                    Books[i] = TestDb.UniqueName("L");
                    // Every booking runs from 1 May to 30 June, so both the May and the June (day
                    // 33) spots fall inside it.
                    Sql("INSERT INTO [BookScheduler] ([ID], [TapeID], [ChanelID], [ContractID], [ContractSectionID], [Name], [Code], [RegisterDate], [ValidFrom], [ValidToDate], [Status]) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p5, @p6, @p6, @p7, 1)",
                        _books[i], _tapes[i], ChanelID, ContractID, _section, Books[i], May, new DateTime(2031, 6, 30));
                }
                // tape, CUT, Monday, position, amount, priority amount, status (1 added, 2 cancelled, 5 deleted)
                Spot(0, 0, 5, 'A', 10, 0, 0);
                // This is the only position-B spot and the only one with a priority amount. The
                // CNPS certificate is expected to print it as "1*" under day 12, and the 20 %
                // priority discount turns its 2 into 1.6.
                Spot(0, 0, 12, 'B', 10, 2, 0);
                Spot(0, 1, 5, 'A', 10, 0, 0);
                Spot(1, 0, 12, 'A', 6, 0, 0);
                Spot(1, 1, 19, 'A', 6, 0, 0);
                Spot(2, 2, 5, 'A', 4, 0, 0);
                // This added spot is the one the supplement slip lists (C).
                Spot(2, 2, 12, 'A', 4, 0, 1);
                // This cancelled spot is dropped from the May schedule, which counts A3, not A4.
                // The cancellation slip lists it marked X.
                Spot(0, 0, 26, 'A', 10, 0, 2);
                // This deleted spot is dropped from the May counts (B2). The deletion statistics
                // list it as B:X.
                Spot(1, 1, 26, 'A', 6, 0, 5);
                // The D and E spots of 2 June have zero amounts, so the June schedule totals 0.
                // They are what the June daily prints find.
                Spot(3, 2, 33, 'A', 0, 0, 0);
                Spot(4, 1, 33, 'A', 0, 0, 0);
                // The program airs on Mondays only, across all of 2031, and Dispose deletes it by
                // its unique name.
                Sql("INSERT INTO [Program] ([ID], [Name], [BlockID], [StartTime], [EndTime], [Mo], [Tu], [We], [Th], [Fr], [Sa], [Su]) VALUES (@p0, @p1, @p2, @p3, @p4, 1, 0, 0, 0, 0, 0, 0)",
                    Guid.NewGuid(), Program, BlockID, new DateTime(2031, 1, 1), new DateTime(2031, 12, 31, 23, 59, 59));
            }

            private void Spot(int tape, int cut, int day, char position, int amount, int priorityAmount, int status)
            {
                // Ord is always 1 and the flags are 0. The position is stored as its single
                // character.
                Sql("INSERT INTO [Spot] ([ID], [BookScheudlerID], [SlotID], [BookDate], [Position], [Ord], [Amount], [PriorityAmount], [Status], [Policty], [Priority], [Pending], [IsBroadcast]) VALUES (@p0, @p1, @p2, @p3, @p4, 1, @p5, @p6, @p7, 0, 0, 0, 0)",
                    Guid.NewGuid(), _books[tape], _slots[cut], May.AddDays(day - 1), position.ToString(), amount, priorityAmount, status);
            }

            /// <summary>A benefit of the given discount over May, saved as the promotion window saves it: the record, then the contract's sections (Promotion_Section).</summary>
            internal void Promote(decimal discount)
            {
                // Guid.Empty opens the promotion window on a new record.
                UIDetailCtrl promotion = CatalogueTests.Detail("UIPromotionCtrl", Guid.Empty);
                PromotionModel m = (PromotionModel)promotion.ObjModel;
                m.Code = TestDb.UniqueName("KM");
                m.Name = "Khuyến mãi " + m.Code;
                m.ValidFrom = May;
                m.ValidTo = new DateTime(2031, 5, 31);
                m.Discount = discount;
                // The Sections property is filled with the contract's sections, looked up by name
                // on the control, as the window would fill it before saving.
                promotion.GetType().GetProperty("Sections").SetValue(promotion, Call(promotion, "GetSectionsOfContract", ContractID));
                // ErrorsMsg is passed as the failure text, so a failed save shows the window's own
                // errors.
                Assert.True(promotion.Save(), promotion.ErrorsMsg);
                // The saved ID is kept so that Dispose removes the promotion's sections, audit
                // rows and record.
                _promotion = m.ID;
            }

            public void Dispose()
            {
                // Promotion_Section rows are deleted before the promotion they refer to.
                if (_promotion != Guid.Empty)
                    foreach (string sql in new[] { "DELETE FROM [Promotion_Section] WHERE [PromotionID] = @p0", "DELETE FROM [Audit] WHERE [ObjectID] = @p0", "DELETE FROM [Promotion] WHERE [ID] = @p0" })
                        Sql(sql, _promotion);
                // Each booking's spots are deleted before the booking itself.
                foreach (Guid book in _books)
                {
                    Sql("DELETE FROM [Spot] WHERE [BookScheudlerID] = @p0", book);
                    Sql("DELETE FROM [BookScheduler] WHERE [ID] = @p0", book);
                }
                Sql("DELETE FROM [Program] WHERE [Name] = @p0", Program);
                // Each CUT's slot is deleted before the SubBlock, then the price chain goes from
                // PriceDetail up to Price, and then the block rows.
                foreach (Guid cut in _cuts)
                {
                    Sql("DELETE FROM [Slot] WHERE [SubBlockID] = @p0", cut);
                    Sql("DELETE FROM [SubBlock] WHERE [ID] = @p0", cut);
                }
                Sql("DELETE FROM [PriceDetail] WHERE [AdType_PriceID] = @p0", _adTypePrice);
                Sql("DELETE FROM [AdType_Price] WHERE [ID] = @p0", _adTypePrice);
                Sql("DELETE FROM [Price] WHERE [ID] = @p0", _price);
                Sql("DELETE FROM [BlockNames] WHERE [BlockID] = @p0", BlockID);
                Sql("DELETE FROM [Block] WHERE [ID] = @p0", BlockID);
                Sql("DELETE FROM [BlockGroup] WHERE [ID] = @p0", _group);
                Sql("DELETE FROM [DaySession] WHERE [ID] = @p0", _session);
                foreach (Guid tape in _tapes)
                    Sql("DELETE FROM [Tape] WHERE [ID] = @p0", tape);
                Sql("DELETE FROM [Product] WHERE [ID] = @p0", _product);
                Sql("DELETE FROM [ProductCategory] WHERE [ID] = @p0", _category);
                foreach (Guid adType in _adTypes)
                    Sql("DELETE FROM [AdType] WHERE [ID] = @p0", adType);
                Sql("DELETE FROM [Chanel] WHERE [ID] = @p0", ChanelID);
                Sql("DELETE FROM [ContractSection] WHERE [ID] = @p0", _section);
                Sql("DELETE FROM [Contract] WHERE [ID] = @p0", ContractID);
                // The customer goes last, after the contract that referred to it.
                Sql("DELETE FROM [Customer] WHERE [Code] = @p0", Customer);
            }
        }

        private CNPSFiltersFrm Filters(DateTime month, bool silent = true)
        {
            // Only the contract narrows the search, since every other text filter is empty. The
            // period runs from the first to the last day of the month: May gives 1 May to 31 May
            // through AddMonths(1).AddDays(-1). When silent is false, the form is shown and the
            // test drives it.
            return new CNPSFiltersFrm { SilientMode = silent, Contract = _b.Contract, Section = "", Book = "", Product = "", Tape = "", Customer = "", Chanel = "", Program = "", BookMonth = month,
                FromDate = month, ToDate = month.AddMonths(1).AddDays(-1) };
        }

        /// <summary>Runs a report's entry, answering any message box it raises (their texts are returned).</summary>
        private static List<string> Answering(Action run)
        {
            // Texts are collected in the order the boxes were closed.
            List<string> messages = new List<string>();
            // This is a Windows Forms timer, so it ticks through the thread's message loop. A
            // modal message box runs such a loop, which lets the tick close the box while run() is
            // still blocked in it.
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    // The matching forms are copied with ToList because closing one changes
                    // Application.OpenForms.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                    {
                        FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        // The text comes from the form's private msgbox_text field when it has
                        // one, and from its caption otherwise.
                        messages.Add(text == null ? f.Text : Convert.ToString(text.GetValue(f)));
                        f.Close();
                    }
                };
                timer.Start();
                // The using block stops and disposes the timer once run returns, so no tick
                // outlives the entry.
                run();
            }
            return messages;
        }

        /// <summary>The texts and rows of the preview window the last report opened (closed after reading).</summary>
        private static DataTable Preview(string report, out List<string> texts)
        {
            // Last picks the most recently opened preview, and its caption must end with " - "
            // plus the report name.
            Form preview = Application.OpenForms.Cast<Form>().Last(f => f.GetType().Name == "PlainPreviewForm");
            Assert.EndsWith(" - " + report, preview.Text);
            texts = preview.Controls.OfType<ListBox>().Single().Items.Cast<object>().Select(Convert.ToString).ToList();
            object data = preview.Controls.OfType<DataGridView>().Single().DataSource;
            // The grid may be bound to a DataTable or a DataView. A view is copied to a table.
            DataTable rows = data as DataTable ?? ((DataView)data).ToTable();
            // The preview is disposed after reading so that the next Preview call cannot pick it
            // up again.
            preview.Dispose();
            return rows;
        }

        private static decimal Sum(IEnumerable<DataRow> rows, string column)
        {
            // A DBNull cell counts as 0.
            return rows.Sum(r => r[column] == DBNull.Value ? 0m : Convert.ToDecimal(r[column]));
        }

        /// <summary>"A3 B2 C2": the tapes (A…E) of the rows and how many rows each has, in first-seen order.</summary>
        private string TapeCounts(IEnumerable<DataRow> rows, string column)
        {
            // Codes outside this test's tapes are ignored. GroupBy in LINQ to Objects yields
            // groups in order of each key's first appearance, which gives orders like "A3 B2 C2".
            return string.Join(" ", rows.Select(r => Convert.ToString(r[column])).Where(c => _b.Tapes.Contains(c))
                .GroupBy(c => c).Select(g => "ABCDE"[Array.IndexOf(_b.Tapes, g.Key)] + g.Count().ToString()));
        }

        [Theory]
        [InlineData("DisplayCNPS", 0, 5, "AlteRio", "rptCNPS_synoza", "AABBC", "2, 2, 1")]
        [InlineData("DisplayCNPS", 1, 6, "ZENVODOR", "rptCNPS5", "D", "1")]
        [InlineData("DisplayGRP", 0, 5, "AlteRio", "rptGRP_synoza", "AABBC", "2, 2, 1")]
        public void Certificates_GroupEachTapesCutsAndPrintTheirCount(string entry, int kind, int month, string channel, string report, string tapes, string cuts)
        {
            // The license class's static _channel field decides which certificate layout is
            // printed, as the report column of the data rows pairs them. It is swapped for the
            // test and restored in finally, even when the entry throws.
            FieldInfo licensed = typeof(CNPSFiltersFrm).Assembly.GetType("ELVELIA.Security.ValidateLicense").GetField("_channel");
            object before = licensed.GetValue(null);
            licensed.SetValue(null, channel);
            try
            {
                CNPSFiltersFrm filters = Filters(new DateTime(2031, month, 1));
                // The entry must finish without raising any message box.
                Assert.Empty(Answering(() => { if (entry == "DisplayGRP") filters.DisplayGRP(); else filters.DisplayCNPS(kind); }));
            }
            finally
            {
                licensed.SetValue(null, before);
            }
            List<string> texts;
            DataRow[] rows = Preview(report, out texts).Rows.Cast<DataRow>().ToArray();
            // There is one letter per printed row. May gives AABBC: A in CUTs 1 and 2, B in CUTs 1
            // and 2, and C in CUT 3.
            Assert.Equal(tapes, string.Concat(rows.Select(r => "ABCDE"[Array.IndexOf(_b.Tapes, r["T_Code"])])));
            // This counts distinct CUTs per tape. A and B each air in two CUTs and C in one,
            // giving "2, 2, 1".
            Assert.Contains("CUTNO: " + cuts, texts);
            if (month == 5)
            {
                Assert.Equal(new[] { "1", "1*" }, new[] { rows[0]["date5"], rows[0]["date12"] });
                // These are the live May spots per row. A's first CUT has days 5 and 12, because
                // the cancelled day 26 is left out, which gives 2. C's two spots on days 5 and 12
                // also give 2.
                Assert.Equal(new[] { 2, 1, 1, 1, 2 }, rows.Select(r => (int)r["CUTSpot"]));
                Assert.Equal(1, rows.Sum(r => (int)r["spotUU"]));
            }
        }

        [Theory]
        [InlineData(CNPSFiltersFrm.THANG_TVC, 5, "A3 B2 C2", 45)]
        [InlineData(CNPSFiltersFrm.THANG_ALL, 6, "D1 E1", 0)]
        public void MonthlySchedule_ListsTheSpotsOfTheStyleWithTheDiscountApplied(int type, int month, string tapes, decimal net)
        {
            CNPSFiltersFrm filters = Filters(new DateTime(2031, month, 1));
            Assert.Empty(Answering(() => filters.DisplayLichPhatSongThang(type)));
            List<string> texts;
            DataRow[] rows = Preview("rptLichPhatSongThang", out texts).Rows.Cast<DataRow>().ToArray();
            // The rows are sorted by tape first so that each letter forms one group.
            Assert.Equal(tapes, TapeCounts(rows.OrderBy(r => Array.IndexOf(_b.Tapes, r["T_Code"])), "T_Code"));
            // May's live amounts are 30 for A, 12 for B and 8 for C, 50 in all. Less the 10 %
            // discount this is 45. June's D and E cost nothing, so the net is 0.
            Assert.Equal(net, Sum(rows, "NetAmount"));
        }

        [Theory]
        [InlineData("DisplayPhieuHuyLichPhat", "Phiếu hủy lịch phát sóng", "A:X")]
        [InlineData("DisplayPhieuBoSung", "Phiếu bổ sung lịch phát sóng", "C:")]
        [InlineData("DisplayBangThongKeLichXoa", "Bảng thống kê lịch xóa", "A: B:X")]
        public void ChangeSlips_ListTheMonthsCancelledAddedOrDeletedSpots(string entry, string title, string expected)
        {
            CNPSFiltersFrm filters = Filters(May);
            // The three slips share one report and differ by the "TieuDe" title text.
            Assert.Empty(Answering(() => Call(filters, entry)));
            List<string> texts;
            DataTable table = Preview("PhieuHuyLichPhatSong_CYRAVIK", out texts);
            Assert.Contains("TieuDe: " + title, texts);
            IEnumerable<DataRow> rows = table.Rows.Cast<DataRow>().Where(r => _b.Tapes.Contains(r["MaBang"])).OrderBy(r => Array.IndexOf(_b.Tapes, r["MaBang"]));
            // Each tape prints as letter:flag. The flag is the trimmed isHuy value, or empty when
            // the report has no such column.
            Assert.Equal(expected, string.Join(" ", rows.Select(r => "ABCDE"[Array.IndexOf(_b.Tapes, r["MaBang"])] + ":" + (table.Columns.Contains("isHuy") ? Convert.ToString(r["isHuy"]).Trim() : ""))));
        }

        [Theory]
        [InlineData("DisplayDoiChieuThoiLuong", "SoSpot", "ThanhTien=46600", 0)]
        [InlineData("DisplayPhieuNghiemThu", "SpotCount", "ThanhTien=45000;ThanhTienUuTien=1600;TongCong=46600", 0)]
        [InlineData("DisplayThoiLuongKiemNhanNo", "SpotCount", "ThanhTien=45000;ThanhTienUuTien=1600;TongCong=46600", 0)]
        [InlineData("DisplayDoanhThuTheoKenh", "SpotCount", "ThanhTien=47500;ThanhTienUuTien=1600;TongCong=49100", 5)]
        public void AirtimeAndRevenue_CountTheSpotsAndApplyTheDiscounts(string entry, string count, string sums, int promotion)
        {
            // A promotion of the section gives its own discount in place of the section's 10 % (its priority discount 0 leaves the section's 20 %).
            if (promotion > 0)
                _b.Promote(promotion);
            // The promotion must be saved before the report runs, because Promote writes it
            // straight to the database.
            CNPSFiltersFrm filters = Filters(May);
            Assert.Empty(Answering(() => Call(filters, entry)));
            List<string> texts;
            DataRow[] rows = Preview("rptBaoCaoQuangCao", out texts).Rows.Cast<DataRow>().ToArray();
            // Each row is repeated as many times as its count column says, so the tape counts are
            // counts of spots, not of rows.
            Assert.Equal("A3 B2 C2", TapeCounts(rows.SelectMany(r => Enumerable.Repeat(r, Convert.ToInt32(r[count]))), "T_Code"));
            foreach (string[] sum in sums.Split(';').Select(p => p.Split('=')))
                Assert.Equal(decimal.Parse(sum[1]), Sum(rows, sum[0]));
        }

        [Fact]
        public void TvcSummary_CountsThePeriodOfItsDateEditors()
        {
            // The form is shown here because this report takes its period from its own date
            // editors.
            CNPSFiltersFrm filters = Filters(May, false);
            bool shown = false;
            filters.Shown += delegate
            {
                // The handler runs once the form is up. It records whether both date editors are
                // visible, sets 1–10 May and the program, then presses Show.
                DevExpress.XtraEditors.DateEdit from = Field<DevExpress.XtraEditors.DateEdit>(filters, "dateEdit_From"), to = Field<DevExpress.XtraEditors.DateEdit>(filters, "dateEdit_To");
                shown = from.Visible && to.Visible;
                from.DateTime = new DateTime(2031, 5, 1);
                to.DateTime = new DateTime(2031, 5, 10);
                Field<ButtonEditUserCtrl>(filters, "buttonEditUserCtrl_Program").EditButtonText = _b.Program;
                Call(filters, "simpleButton_Show_Click", filters, EventArgs.Empty);
            };
            Assert.Empty(Answering(filters.DisplayBangTongKetTVC));
            Assert.True(shown);
            List<string> texts;
            DataRow[] rows = Preview("rptBaoCaoQuangCao", out texts).Rows.Cast<DataRow>().ToArray();
            // Within 1–10 May only the Monday of day 5 has spots.
            Assert.All(rows, r => Assert.Equal(new DateTime(2031, 5, 5), r["BookDate"]));
            // Day 5 has C in CUT 3 (TVC10) and A in CUTs 1 and 2 (TVC30). The B spots fall on days
            // 12 and 19, so TVC15 is 0.
            Assert.Equal(new[] { 1m, 0m, 2m }, new[] { Sum(rows, "TVC10"), Sum(rows, "TVC15"), Sum(rows, "TVC30") });
        }

        [Fact]
        public void RevenueMinutes_RepriceTheSpotsThenTotalThemLessTheDiscount()
        {
            CNPSFiltersFrm filters = Filters(May, false);
            // Show is pressed as soon as the form appears, keeping the filter's May period.
            filters.Shown += delegate { Call(filters, "simpleButton_Show_Click", filters, EventArgs.Empty); };
            Assert.Empty(Answering(() => Call(filters, "bienbantonghopdanhthu")));
            List<string> texts;
            DataRow[] rows = Preview("bienbantonghopdanhthu", out texts).Rows.Cast<DataRow>().Where(r => _b.Tapes.Contains(r["TapeCode"])).ToArray();
            Assert.Equal("A2 B2 C1", TapeCounts(rows, "TapeCode"));
            // This is the rate-card price of each tape, scaled by its duration: 30 s gives 12000,
            // 15 s gives 6000 and 10 s gives 4000.
            Assert.Equal(new[] { 12000m, 12000m, 6000m, 6000m, 4000m }, rows.Select(r => (decimal)r["SP_Amount"]));
            Assert.Equal(new[] { 2, 1, 1, 1, 2 }, rows.Select(r => (int)r["CUTSpot"]));
            // Each row's Ttien is its price times its spot count, less 10 %. For A's first row
            // that is 12000 × 2 × 0.9 = 21600. The five rows add up to the 50400 total checked
            // below.
            Assert.Equal(new[] { 21600m, 10800m, 5400m, 5400m, 7200m }, rows.Select(r => (decimal)r["Ttien"]));
            Assert.Contains("giamgia: 10", texts);
            Assert.Equal(50400m, decimal.Parse(texts.Single(t => t.StartsWith("_tongtien: ")).Substring(11)));
        }

        [Theory]
        [InlineData("ExportPhuLucHD", "Giá trị phát sóng của sản phẩm\nMã băng,Số lần\n,\nBA,30\nBB,15\nCộng\nTổng giá trị phụ lục hợp đồng\n,\n,\n,Cộng",
            "Q4==E4 +I4 - N4;Q5==E5 +I5 - N5;Q6==SUM(Q4:S5);A10==E6;C10==N6;F10==I6;I10==A10-C10+F10")]
        [InlineData("ExportPhuLucHDTGT", "Mã băng,,,,,,,,,,,,60\nMã giờ\nBD,,,,,,,,,,,,,,,,,,2\nBD,,,,,,,,,,,,,,,,,,1\nBE,,,,,,,,,,,,,,,,,,1\nBD,,,,,,,,,,,,,,,,,,1\nGiá trị phát sóng của chương trình\n,\n,\nBD,1000\nBE,500\nCộng",
            "C10==S3*(M1/60) + S6*(M1/60);C11==S5*(M1/60);E10==B10*C10;L11==B11*C11;C12==SUM(C10:C11);I12==SUM(I10:I11)")]
        public void ContractAppendix_WritesItsFormulasIntoTheWorkbook(string export, string sheet, string formulas)
        {
            string path = System.IO.Path.GetTempFileName();
            System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            try
            {
                // The temporary file is pre-filled with the sheet text, and the export writes its
                // formulas into it.
                System.IO.File.WriteAllText(path, sheet.Replace("\\n", "\r\n"));
                using (CNPSFiltersFrm filters = new CNPSFiltersFrm())
                    Assert.Equal(new[] { "Đã xuất dữ liệu ra file " + path }, Answering(() => Call(filters, export, path)));
                string[][] cells = System.IO.File.ReadAllLines(path).Select(l => l.Split(',')).ToArray();
                foreach (string formula in formulas.Split(';'))
                {
                    // Each expectation reads as column letter, row number, '=', cell text. For
                    // example, "Q4==E4 +I4 - N4" means row 4, column 'Q' - 'A' = 16, text "=E4 +I4
                    // - N4". Only single-letter columns can be expressed this way.
                    int row = int.Parse(formula.Substring(1, formula.IndexOf('=') - 1)), column = formula[0] - 'A';
                    Assert.Equal(formula.Substring(formula.IndexOf('=') + 1), cells[row - 1][column]);
                }
            }
            finally
            {
                // The saved culture is put back, so a change made during the export does not carry
                // over to later tests.
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
                System.IO.File.Delete(path);
            }
        }

        [Theory]
        [InlineData("GetLichQuangBa", 3, 33, "E1", 10)]
        [InlineData("GetLichphatngay2", 0, 5, "A2 C1", 70)]
        [InlineData("GetLichphatngay", 1, 33, "D1 E1", 40)]
        public void DailyPrints_ListTheDaysSpotsOfTheStyle(string print, int style, int day, string tapes, int duration)
        {
            // Day 33 is 2 June, where the D and E spots lie.
            DateTime date = May.AddDays(day - 1);
            DataSet ds = print == "GetLichQuangBa" ? new CNPSFiltersFrm().GetLichQuangBa(style, date)
                : print == "GetLichphatngay2" ? PrintReports.GetLichphatngay2(date, style, "") : PrintReports.GetLichphatngay(date, style, _b.Chanel);
            // Only this test's tapes are kept, and they are sorted by letter so that the counts
            // read in A–E order.
            DataRow[] rows = ds.Tables[0].Rows.Cast<DataRow>().Where(r => _b.Tapes.Contains(r["T_Code"])).OrderBy(r => Array.IndexOf(_b.Tapes, r["T_Code"])).ToArray();
            Assert.Equal(tapes, TapeCounts(rows, "T_Code"));
            // This is the sum of tape durations. On day 5, A airs twice and C once, so 30 + 30 +
            // 10 = 70. On 2 June, D and E give 30 + 10 = 40.
            Assert.Equal(duration, Sum(rows, "T_Duration"));
            Assert.All(rows, r => Assert.Equal(date, r["BookDate"]));
        }
    }
}
