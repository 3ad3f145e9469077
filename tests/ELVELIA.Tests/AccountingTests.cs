/*
 * Exercises the contract and sales screens against the shared test database, one record type per
 * test. xUnit builds a new instance for each test, so the constructor signs in as Administrator
 * before every fact and Dispose clears the user afterwards. Each test inserts the parent rows its
 * record refers to (customer, contract, channel, section, tape, block, price) straight through
 * SQL. It then drives the screen's detail and list controllers through CatalogueTests.Maintain, or
 * the form itself, and deletes those rows in a finally block so a failed assertion still cleans
 * up. Maintain receives the controller names, a key column, a filler taking the model and a key
 * value, one edit, a reader and the text the reader must return after the edit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using ELVELIA.Context;
using ELVELIA.PresentationServices.Forms;
using ELVELIA.PresentationServices.Forms.DetailFrms;
using ELVELIA.PresentationServices.Forms.UserControls;
using ELVELIA.PresentationServices.ViewObjects;
using Xunit;

namespace ELVELIA.Tests
{
    /// <summary>
    /// Contracts and their sections, invoices, pricing rules, GRP forecasts, quotas, daily schedules,
    /// playlists and sale by the minute, through the screens' own controllers.
    /// </summary>
    [Collection("Database")]
    public class AccountingTests : IDisposable
    {
        public AccountingTests()
        {
            TestDb.SignInAs("Administrator");
        }

        public void Dispose()
        {
            // Clearing the context user undoes the constructor's sign-in, so no test in the
            // "Database" collection inherits a signed-in user from the one before it.
            ELVELIAContext.User = null;
        }

        internal static string AddCustomer()
        {
            // The same code fills both Code and Name, because the insert binds @p1 to both
            // columns.
            string code = TestDb.UniqueName("KH");
            // The row is written directly rather than through the customer screen, so only its
            // code is returned and RemoveCustomer deletes by that code.
            TestDb.Db.DAQuery("INSERT INTO [Customer] ([ID], [Code], [Name], [Kind], [Status]) VALUES (@p0, @p1, @p1, 2, 1)", Guid.NewGuid().ToString(), code);
            return code;
        }

        private static void RemoveCustomer(string code)
        {
            // Deletes every customer row carrying this code, which for a code from AddCustomer is
            // the single row it inserted.
            TestDb.Db.DAQuery("DELETE FROM [Customer] WHERE [Code] = @p0", code);
        }

        [Fact]
        public void Contracts()
        {
            // The customer must exist before Maintain runs, since the filler below sets the
            // contract's CustomerCode to it.
            string customer = AddCustomer();
            try
            {
                // The edit sets Content, and the reader must return exactly the same text for the
                // assertion inside Maintain to pass.
                CatalogueTests.Maintain<ContractModel>("UIContractCtrl", "UIContractListCtrl", "Code",
                    (m, v) => { m.Code = v; m.Name = "Hợp đồng " + v; m.CustomerCode = customer; m.SignDate = new DateTime(2026, 1, 5); m.ValidFrom = new DateTime(2026, 1, 1); m.ValidTo = new DateTime(2026, 12, 31); },
                    m => m.Content = "Quảng cáo năm 2026", m => m.Content, "Quảng cáo năm 2026");
            }
            finally
            {
                RemoveCustomer(customer);
            }
        }

        internal static Guid AddContract(string code)
        {
            Guid id = Guid.NewGuid();
            // The contract spans the whole year that every dated record in these tests uses, so
            // the sections, bookings and invoices attached to it fall inside its validity.
            TestDb.Db.DAQuery("INSERT INTO [Contract] ([ID], [Code], [Name], [ValidFrom], [ValidTo], [Status]) VALUES (@p0, @p1, @p1, @p2, @p3, 1)",
                id.ToString(), code, new DateTime(2026, 1, 1), new DateTime(2026, 12, 31));
            // The generated id is returned because callers link sections and invoices by
            // ContractID and RemoveContract deletes by it.
            return id;
        }

        private static void RemoveContract(Guid id)
        {
            // Only the contract row is deleted; tests that added sections or other children remove
            // them before calling this.
            TestDb.Db.DAQuery("DELETE FROM [Contract] WHERE [ID] = @p0", id.ToString());
        }

        [Fact]
        public void ContractSections()
        {
            Guid contract = AddContract(TestDb.UniqueName("HD"));
            try
            {
                // The section lies inside its contract's validity; the edit sets MaxBookSpot to
                // 40, which the reader turns back into the text "40".
                CatalogueTests.Maintain<ContractSectionModel>("UIContractSectionCtrl", "UIContractSectionListCtrl", "Code",
                    (m, v) => { m.Code = v; m.Name = "Điều khoản " + v; m.ContractID = contract; m.ValidFrom = new DateTime(2026, 1, 1); m.ValidTo = new DateTime(2026, 6, 30); m.Value = 100000000; },
                    m => m.MaxBookSpot = 40, m => m.MaxBookSpot.ToString(), "40");
            }
            finally
            {
                RemoveContract(contract);
            }
        }

        /// <summary>C2: "Copy từ điều khoản" brings the negotiated prices of the section picked in the list into this one.</summary>
        [Fact]
        public void ContractSection_CopiesThePricesOfAnother()
        {
            // All ids are generated up front so that the finally block can delete exactly the rows
            // this test inserted.
            Guid contract = AddContract(TestDb.UniqueName("HD")), from = Guid.NewGuid(), to = Guid.NewGuid(), block = Guid.NewGuid(), price = Guid.NewGuid();
            string blockCode = TestDb.UniqueName("B"), priceCode = TestDb.UniqueName("G");
            // Two sections of the same contract: the source one gets a price line below, and the
            // target one starts with none.
            foreach (Guid section in new[] { from, to })
                TestDb.Db.DAQuery("INSERT INTO [ContractSection] ([ID], [Code], [Name], [ContractID], [ValidFrom], [ValidTo], [Status]) VALUES (@p0, @p1, @p1, @p2, @p3, @p4, 1)",
                    section.ToString(), TestDb.UniqueName("DK"), contract.ToString(), new DateTime(2026, 1, 1), new DateTime(2026, 12, 31));
            TestDb.Db.DAQuery("INSERT INTO [Block] ([ID], [Code], [Name]) VALUES (@p0, @p1, @p1)", block.ToString(), blockCode);
            TestDb.Db.DAQuery("INSERT INTO [Price] ([ID], [Code], [Name]) VALUES (@p0, @p1, @p1)", price.ToString(), priceCode);
            // A single SectionPrice row ties the block and price to the source section only, so
            // after copying the target must hold exactly one line.
            TestDb.Db.DAQuery("INSERT INTO [SectionPrice] ([ID], [SectionID], [BlockID], [PriceID]) VALUES (@p0, @p1, @p2, @p3)", Guid.NewGuid().ToString(), from.ToString(), block.ToString(), price.ToString());
            try
            {
                using (var frm = new ContractSectionFrm())
                {
                    // Loads the target section into the form the same way it is opened for editing
                    // an existing record.
                    StartTests.Call(frm, "PopulateContent", to);
                    // The user picks the other section in the list the button opens.
                    Assert.Single(BookingTests.Answering(() => StartTests.Call(frm, "simpleButton_CopyFrom_Click", frm, EventArgs.Empty), list =>
                    {
                        var grid = StartTests.Field<DevExpress.XtraGrid.Views.Grid.GridView>(list, "gridView1");
                        // First throws when no row has the source ID, which fails the test instead
                        // of choosing a wrong row.
                        grid.FocusedRowHandle = Enumerable.Range(0, grid.RowCount).First(i => (Guid)grid.GetRowCellValue(i, "ID") == from);
                        // The non-public Choose handler is invoked through reflection, standing in
                        // for a click on the list's Choose button.
                        typeof(ListObjectsFrm).GetMethod("button_Choose_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(list, new object[] { list, EventArgs.Empty });
                    }));
                    // The section price grid's data source must contain exactly one line after the
                    // copy.
                    SectionPriceModel copied = Assert.Single((IList<SectionPriceModel>)StartTests.Field<ListObjectsUserCtrl>(frm, "listObjectsUserCtrl_SectionPrice").DataSource);
                    // Block and price are compared together in one string, so a mismatch shows
                    // both; ToCode gets the code twice because the rows were inserted with Name
                    // equal to Code.
                    Assert.Equal(ObjectModel.ToCode(blockCode, blockCode) + " " + ObjectModel.ToCode(priceCode, priceCode), copied.BlockCode + " " + copied.PriceCode);
                }
            }
            finally
            {
                // Deletion runs children first: the price lines, then both sections, then the
                // block, the price and finally the contract.
                TestDb.Db.DAQuery("DELETE FROM [SectionPrice] WHERE [PriceID] = @p0", price.ToString());
                TestDb.Db.DAQuery("DELETE FROM [ContractSection] WHERE [ContractID] = @p0", contract.ToString());
                TestDb.Db.DAQuery("DELETE FROM [Block] WHERE [ID] = @p0", block.ToString());
                TestDb.Db.DAQuery("DELETE FROM [Price] WHERE [ID] = @p0", price.ToString());
                RemoveContract(contract);
            }
        }

        [Fact]
        public void Invoices()
        {
            string code = TestDb.UniqueName("HD");
            Guid contract = AddContract(code);
            try
            {
                // The invoice is linked to the contract by both code and id; the amount is read
                // back with format "0", so the edited 7500000 compares without decimals.
                CatalogueTests.Maintain<ReceiptModel>("UIReceiptCtrl", "UIReceiptListCtrl", "Code",
                    (m, v) => { m.Code = v; m.ContractCode = code; m.ContractID = contract; m.Date = new DateTime(2026, 2, 1); m.Amount = 5000000; },
                    m => m.Amount = 7500000, m => m.Amount.ToString("0"), "7500000");
            }
            finally
            {
                RemoveContract(contract);
            }
        }

        [Fact]
        public void DailySchedules()
        {
            string chanel = TestDb.UniqueName("K");
            // The channel row exists so that the schedule's ChanelCode can be resolved when the
            // detail controller saves it.
            TestDb.Db.DAQuery("INSERT INTO [Chanel] ([ID], [Code], [Name], [Status]) VALUES (@p0, @p1, @p1, 1)", Guid.NewGuid().ToString(), chanel);
            try
            {
                // Description is the key column; the edit moves the date one day forward and the
                // reader renders it as yyyy-MM-dd.
                CatalogueTests.Maintain<DailyScheduleModel>("UIDailyScheduleCtrl", "UIDailyScheduleListCtrl", "Description",
                    (m, v) => { m.Description = v; m.ChanelCode = chanel; m.Date = new DateTime(2031, 3, 2); },
                    m => m.Date = new DateTime(2031, 3, 3), m => m.Date.ToString("yyyy-MM-dd"), "2031-03-03");
            }
            finally
            {
                TestDb.Db.DAQuery("DELETE FROM [Chanel] WHERE [Code] = @p0", chanel);
            }
        }

        [Fact]
        public void Bookings_OpenTheDaysTheyCover()
        {
            // Unique codes for the channel, contract, section and tape that the booking refers to
            // by code.
            string chanel = TestDb.UniqueName("K"), contract = TestDb.UniqueName("HD"), section = TestDb.UniqueName("DK"), tape = TestDb.UniqueName("B");
            Guid contractID = AddContract(contract), chanelID = Guid.NewGuid();
            TestDb.Db.DAQuery("INSERT INTO [Chanel] ([ID], [Code], [Name], [Status]) VALUES (@p0, @p1, @p1, 1)", chanelID.ToString(), chanel);
            TestDb.Db.DAQuery("INSERT INTO [ContractSection] ([ID], [Code], [Name], [ContractID], [ValidFrom], [ValidTo], [Status]) VALUES (@p0, @p1, @p1, @p2, @p3, @p4, 1)",
                Guid.NewGuid().ToString(), section, contractID.ToString(), new DateTime(2026, 1, 1), new DateTime(2026, 12, 31));
            // The tape gets a duration of 30 and an active status.
            TestDb.Db.DAQuery("INSERT INTO [Tape] ([ID], [Code], [Name], [Duration], [Status]) VALUES (@p0, @p1, @p1, 30, 1)", Guid.NewGuid().ToString(), tape);
            try
            {
                // The booking runs from the first to the tenth day of one month.
                CatalogueTests.Maintain<BookSchedulerModel>("UIBookSchedulerCtrl", "UIBookSchedulerListCtrl", "Code",
                    (m, v) => { m.Code = v; m.Name = "Lịch " + v; m.ChanelCode = chanel; m.ContractCode = contract; m.ContractSectionCode = section; m.TapeCode = tape; m.RegisterDate = new DateTime(2026, 3, 1); m.ValidFrom = new DateTime(2026, 3, 1); m.ValidToDate = new DateTime(2026, 3, 10); },
                    m => m.Note = "Phát buổi tối", m => m.Note, "Phát buổi tối");
                string[][] days;
                // DARetrieve fills a jagged array with one row per daily schedule of the new
                // channel, which no other test can share.
                TestDb.Db.DARetrieve("SELECT [ID] FROM [DailySchedule] WHERE [ChanelID] = @p0", out days, chanelID.ToString());
                // The inclusive span from the first to the tenth day gives 10 − 1 + 1 = 10 days,
                // so saving the booking must have opened one schedule per day and no more.
                Assert.Equal(10, days.Length);
            }
            finally
            {
                // Audit rows are removed before the schedules, because the subquery finds them
                // only while those schedules still exist.
                TestDb.Db.DAQuery("DELETE FROM [Audit] WHERE [ObjectID] IN (SELECT [ID] FROM [DailySchedule] WHERE [ChanelID] = @p0)", chanelID.ToString());
                TestDb.Db.DAQuery("DELETE FROM [DailySchedule] WHERE [ChanelID] = @p0", chanelID.ToString());
                TestDb.Db.DAQuery("DELETE FROM [Chanel] WHERE [ID] = @p0", chanelID.ToString());
                TestDb.Db.DAQuery("DELETE FROM [ContractSection] WHERE [Code] = @p0", section);
                TestDb.Db.DAQuery("DELETE FROM [Tape] WHERE [Code] = @p0", tape);
                RemoveContract(contractID);
            }
        }

        [Fact]
        public void PricingRules()
        {
            // Pricing rules need no parent rows, so no setup or cleanup surrounds Maintain.
            CatalogueTests.Maintain<RuleModel>("UIRuleCtrl", "UIRuleListCtrl", "Name",
                (m, v) => { m.Name = v; m.Conditional = "Duration > 30"; m.ValidFrom = new DateTime(2026, 1, 1); m.ValidTo = new DateTime(2026, 12, 31); },
                m => m.Note = "Phụ thu", m => m.Note, "Phụ thu");
        }

        [Fact]
        public void GRPForecasts()
        {
            // The GRP value is edited from 2.5 to 3.75 and read back with two decimals as "3.75".
            CatalogueTests.Maintain<ForecastGRPModel>("UIForecastGRPCtrl", "UIForecastGRPListCtrl", "Note",
                (m, v) => { m.Note = v; m.FromDate = new DateTime(2026, 1, 1); m.ToDate = new DateTime(2026, 1, 31); m.GRP = 2.5m; },
                m => m.GRP = 3.75m, m => m.GRP.ToString("0.00"), "3.75");
        }

        [Fact]
        public void Quotas()
        {
            string customer = AddCustomer();
            try
            {
                // The quota belongs to a customer that is inserted first; the edit sets GoldenSpot
                // to 12.
                CatalogueTests.Maintain<QuotaModel>("UIQuotaCtrl", "UIQuotaListCtrl", "Code",
                    (m, v) => { m.Code = v; m.Name = "Quota " + v; m.CustomerCode = customer; m.StartTime = new DateTime(2026, 1, 1); m.EndTime = new DateTime(2026, 6, 30); m.GoldenPercent = 10; },
                    m => m.GoldenSpot = 12, m => m.GoldenSpot.ToString(), "12");
            }
            finally
            {
                RemoveCustomer(customer);
            }
        }

        [Fact]
        public void Playlists()
        {
            // Playlists are keyed by FileName, with OnAir and Duration given as time-of-day text.
            CatalogueTests.Maintain<PlaylistModel>("UIPlaylistCtrl", "UIPlaylistListCtrl", "FileName",
                (m, v) => { m.FileName = v; m.DatePlayList = new DateTime(2026, 2, 1); m.OnAir = "06:00:00"; m.Duration = "00:00:30"; },
                m => m.Note = "Đã phát", m => m.Note, "Đã phát");
        }

        [Fact]
        public void SaleByTheMinute()
        {
            // Minute sales are keyed by Timebands; Rtg is edited from 1.5 to 2.25 and compared as
            // "2.25".
            CatalogueTests.Maintain<ByMinutesModel>("UIByMinutesCtrl", "UIByMinutesListCtrl", "Timebands",
                (m, v) => { m.Timebands = v; m.Date = new DateTime(2026, 2, 1); m.Channel = "VTV"; m.Rtg = 1.5m; },
                m => m.Rtg = 2.25m, m => m.Rtg.ToString("0.00"), "2.25");
        }
    }
}
