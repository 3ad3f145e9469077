using System;
using ELVELIA.Context;
using ELVELIA.PresentationServices.ViewObjects;
using Xunit;

namespace ELVELIA.Tests
{
    /// <summary>
    /// Contracts, pricing rules, GRP forecasts, quotas, playlists and sale by the minute, through the screens' own controllers.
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
            ELVELIAContext.User = null;
        }

        private static string AddCustomer()
        {
            string code = TestDb.UniqueName("KH");
            TestDb.Db.DAQuery("INSERT INTO [Customer] ([ID], [Code], [Name], [Kind], [Status]) VALUES (@p0, @p1, @p1, 2, 1)", Guid.NewGuid().ToString(), code);
            return code;
        }

        private static void RemoveCustomer(string code)
        {
            TestDb.Db.DAQuery("DELETE FROM [Customer] WHERE [Code] = @p0", code);
        }

        [Fact]
        public void Contracts()
        {
            string customer = AddCustomer();
            try
            {
                CatalogueTests.Maintain<ContractModel>("UIContractCtrl", "UIContractListCtrl", "Code",
                    (m, v) => { m.Code = v; m.Name = "Hợp đồng " + v; m.CustomerCode = customer; m.SignDate = new DateTime(2026, 1, 5); m.ValidFrom = new DateTime(2026, 1, 1); m.ValidTo = new DateTime(2026, 12, 31); },
                    m => m.Content = "Quảng cáo năm 2026", m => m.Content, "Quảng cáo năm 2026");
            }
            finally
            {
                RemoveCustomer(customer);
            }
        }

        [Fact]
        public void PricingRules()
        {
            CatalogueTests.Maintain<RuleModel>("UIRuleCtrl", "UIRuleListCtrl", "Name",
                (m, v) => { m.Name = v; m.Conditional = "Duration > 30"; m.ValidFrom = new DateTime(2026, 1, 1); m.ValidTo = new DateTime(2026, 12, 31); },
                m => m.Note = "Phụ thu", m => m.Note, "Phụ thu");
        }

        [Fact]
        public void GRPForecasts()
        {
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
            CatalogueTests.Maintain<PlaylistModel>("UIPlaylistCtrl", "UIPlaylistListCtrl", "FileName",
                (m, v) => { m.FileName = v; m.DatePlayList = new DateTime(2026, 2, 1); m.OnAir = "06:00:00"; m.Duration = "00:00:30"; },
                m => m.Note = "Đã phát", m => m.Note, "Đã phát");
        }

        [Fact]
        public void SaleByTheMinute()
        {
            CatalogueTests.Maintain<ByMinutesModel>("UIByMinutesCtrl", "UIByMinutesListCtrl", "Timebands",
                (m, v) => { m.Timebands = v; m.Date = new DateTime(2026, 2, 1); m.Channel = "VTV"; m.Rtg = 1.5m; },
                m => m.Rtg = 2.25m, m => m.Rtg.ToString("0.00"), "2.25");
        }
    }
}
