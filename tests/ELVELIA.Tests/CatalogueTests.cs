using System;
using System.Collections.Generic;
using System.Linq;
using ELVELIA.Context;
using ELVELIA.PresentationServices.Forms;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.ViewObjects;
using Xunit;

namespace ELVELIA.Tests
{
    /// <summary>
    /// "Maintain X" through the screens' own controllers: add, find by search, edit, delete; then the
    /// rules they rest on.
    /// </summary>
    [Collection("Database")]
    public class CatalogueTests : IDisposable
    {
        public CatalogueTests()
        {
            TestDb.SignInAs("Administrator");
        }

        public void Dispose()
        {
            ELVELIAContext.User = null;
        }

        internal static T Controller<T>(string name)
        {
            Type type = typeof(UIListCtrl).Assembly.GetType("ELVELIA.PresentationServices.UIController." + name);
            return (T)Activator.CreateInstance(type, true);
        }

        internal static UIDetailCtrl Detail(string name, Guid id)
        {
            UIDetailCtrl detail = Controller<UIDetailCtrl>(name);
            detail.ObjID = id;
            return detail;
        }

        internal static IList<ObjectModel> Find(UIListCtrl list, string field, string value)
        {
            list.Search(new List<SearchFilter> { new SearchFilter(field, " = ", value, " AND ") });
            return list.ObjModels.ToList();
        }

        /// <summary>
        /// Adds a row filled by fill, finds it by key, edits it with edit, reads back what edited shows,
        /// and deletes it.
        /// </summary>
        internal static void Maintain<TModel>(string detailCtrl, string listCtrl, string key, Action<TModel, string> fill, Action<TModel> edit, Func<TModel, string> edited, string expected)
            where TModel : ObjectModel
        {
            string value = TestDb.UniqueName("T");
            UIDetailCtrl detail = Detail(detailCtrl, Guid.Empty);
            fill((TModel)detail.ObjModel, value);
            Assert.True(detail.Save(), detail.ErrorsMsg);

            UIListCtrl list = Controller<UIListCtrl>(listCtrl);
            Guid id = Assert.Single(Find(list, key, value)).GetID();

            detail = Detail(detailCtrl, id);
            edit((TModel)detail.ObjModel);
            Assert.True(detail.Save(), detail.ErrorsMsg);
            Assert.Equal(expected, edited((TModel)Assert.Single(Find(list, key, value))));
            Assert.Equal(expected, edited((TModel)Detail(detailCtrl, id).ObjModel));

            Assert.True(list.Delete(id), string.Join(" ", list.ValidationErrors));
            Assert.Empty(Find(list, key, value));
        }

        [Fact]
        public void Channels()
        {
            Maintain<ChanelModel>("UIChanelCtrl", "UIChanelListCtrl", "Code",
                (m, v) => { m.Code = v; m.Name = "Kênh " + v; m.Status = ChanelModel.GetStatusDictionary()[1]; },
                m => m.Name = "Kênh đã sửa", m => m.Name, "Kênh đã sửa");
        }

        [Fact]
        public void DayParts_KeepTheirTimeRange()
        {
            Maintain<DaySessionModel>("UIDaySessionCtrl", "UIDaySessionListCtrl", "Code",
                (m, v) => { m.Code = v; m.Name = "Buổi sáng"; m.DayTime = "06:00 - 12:00"; },
                m => m.DayTime = "12:00 - 18:30", m => m.DayTime, "12:00 - 18:30");
        }

        [Fact]
        public void BlockGroups()
        {
            Maintain<BlockGroupModel>("UIBlockGroupCtrl", "UIBlockGroupListCtrl", "Code",
                (m, v) => { m.Code = v; m.Name = "Nhóm " + v; m.PrintedName = "In " + v; },
                m => m.PrintedName = "Tên in mới", m => m.PrintedName, "Tên in mới");
        }

        [Fact]
        public void Programmes()
        {
            Maintain<ProgramModel>("UIProgramCtrl", "UIProgramListCtrl", "Name",
                (m, v) => { m.Name = v; m.StartTime = new DateTime(2026, 1, 1); m.EndTime = new DateTime(2026, 12, 31); },
                m => m.Description = "Thời sự", m => m.Description, "Thời sự");
        }

        [Fact]
        public void Customers_KeepEveryField()
        {
            Maintain<CustomerModel>("UICustomerCtrl", "UICustomerListCtrl", "Code",
                (m, v) => { m.Code = v; m.Name = "Công ty " + v; m.Represent = "Nguyễn Văn A"; m.Position = "Giám đốc"; },
                m => m.Address = "Hà Nội", m => m.Address + "|" + m.Represent + "|" + m.Position, "Hà Nội|Nguyễn Văn A|Giám đốc");
        }

        [Fact]
        public void Products()
        {
            Maintain<ProductModel>("UIProductCtrl", "UIProductListCtrl", "Code",
                (m, v) => { m.Code = v; m.Name = "Sản phẩm " + v; },
                m => m.BrandName = "Nhãn mới", m => m.BrandName, "Nhãn mới");
        }

        [Fact]
        public void ContractTypes()
        {
            Maintain<ContractTypeModel>("UIContractTypeCtrl", "UIContractTypeListCtrl", "Code",
                (m, v) => { m.Code = v; m.Name = "Loại " + v; },
                m => m.Description = "Hợp đồng năm", m => m.Description, "Hợp đồng năm");
        }

        [Fact]
        public void AdTypes()
        {
            Maintain<AdTypeModel>("UIAdTypeCtrl", "UIAdTypeListCtrl", "Code",
                (m, v) => { m.Code = v; m.Name = "TVC " + v; m.Discount = 10; },
                m => m.Discount = 25, m => m.Discount.ToString(), "25");
        }

        [Fact]
        public void Employees()
        {
            Maintain<EmployeeModel>("UIEmployeeCtrl", "UIEmployeeListCtrl", "Code",
                (m, v) => { m.Code = v; m.Name = "Nhân viên " + v; },
                m => m.Phone = "0901234567", m => m.Phone, "0901234567");
        }

        [Fact]
        public void JobCodes()
        {
            Maintain<JobCodeModel>("UIJobCodeCtrl", "UIJobCodeListCtrl", "Code",
                (m, v) => { m.Code = v; m.Name = "Job " + v; },
                m => m.Name = "Job đã sửa", m => m.Name, "Job đã sửa");
        }

        [Fact]
        public void Blocks()
        {
            string session = TestDb.UniqueName("S"), group = TestDb.UniqueName("G"), chanel = TestDb.UniqueName("K");
            TestDb.Db.DAQuery("INSERT INTO [Chanel] ([ID], [Code], [Name]) VALUES (@p0, @p1, @p1)", Guid.NewGuid().ToString(), chanel);
            TestDb.Db.DAQuery("INSERT INTO [DaySession] ([ID], [Code], [Name]) VALUES (@p0, @p1, @p1)", Guid.NewGuid().ToString(), session);
            TestDb.Db.DAQuery("INSERT INTO [BlockGroup] ([ID], [Code], [Name]) VALUES (@p0, @p1, @p1)", Guid.NewGuid().ToString(), group);
            try
            {
                Maintain<BlockModel>("UIBlockCtrl", "UIBlockListCtrl", "Code",
                    (m, v) => { m.Code = v; m.Name = "Block " + v; m.ChanelCode = chanel; m.DaySessionCode = session; m.BlockGroupCode = group; m.ValidFrom = new DateTime(2026, 1, 1); m.ValidTo = new DateTime(2026, 12, 31); },
                    m => m.MaxBookDuration = 180, m => m.MaxBookDuration.ToString(), "180");
            }
            finally
            {
                TestDb.Db.DAQuery("DELETE FROM [Chanel] WHERE [Code] = @p0", chanel);
                TestDb.Db.DAQuery("DELETE FROM [DaySession] WHERE [Code] = @p0", session);
                TestDb.Db.DAQuery("DELETE FROM [BlockGroup] WHERE [Code] = @p0", group);
            }
        }

        [Fact]
        public void PriceLists()
        {
            Maintain<PriceModel>("UIPriceCtrl", "UIPriceListCtrl", "Code",
                (m, v) => { m.Code = v; m.Name = "Bảng giá " + v; },
                m => m.Description = "Giá năm 2026", m => m.Description, "Giá năm 2026");
        }

        [Fact]
        public void PriorityPolicies()
        {
            Maintain<PriorityPolicyModel>("UIPriorityPolicyCtrl", "UIPriorityPolicyListCtrl", "Code",
                (m, v) => { m.Code = v; m.Name = "Ưu tiên " + v; },
                m => m.Name = "Vị trí đầu", m => m.Name, "Vị trí đầu");
        }

        [Fact]
        public void ProductCategories()
        {
            Maintain<ProductCategoryModel>("UIProductCategoryCtrl", "UIProductCategoryListCtrl", "Code",
                (m, v) => { m.Code = v; m.Name = "Ngành " + v; },
                m => m.Name = "Thực phẩm", m => m.Name, "Thực phẩm");
        }

        [Fact]
        public void Tapes()
        {
            Maintain<TapeModel>("UITapeCtrl", "UITapeListCtrl", "Code",
                (m, v) => { m.Code = v; m.Name = "TVC " + v; m.Duration = 30; m.ValidFrom = new DateTime(2026, 1, 1); m.ValidTo = new DateTime(2026, 12, 31); },
                m => m.Duration = 15, m => m.Duration.ToString(), "15");
        }

        [Fact]
        public void Targets()
        {
            Maintain<TargetModel>("UITargetCtrl", "UITargetListCtrl", "Name",
                (m, v) => { m.Name = v; },
                m => m.Note = "Nữ 25-40", m => m.Note, "Nữ 25-40");
        }

        [Fact]
        public void Markets()
        {
            Maintain<MarketModel>("UIMarketCtrl", "UIMarketListCtrl", "Name",
                (m, v) => { m.Name = v; },
                m => m.Note = "Hà Nội", m => m.Note, "Hà Nội");
        }

        [Fact]
        public void Promotions()
        {
            Guid resource = TestDb.AddResource("Promotion");
            try
            {
                Maintain<PromotionModel>("UIPromotionCtrl", "UIPromotionListCtrl", "Code",
                    (m, v) => { m.Code = v; m.Name = "Khuyến mãi " + v; m.ValidFrom = new DateTime(2031, 1, 1); m.ValidTo = new DateTime(2031, 1, 31); m.Discount = 10; },
                    m => m.Content = "Tặng 5 spot", m => m.Content, "Tặng 5 spot");
            }
            finally
            {
                TestDb.Db.DAQuery("DELETE FROM [Audit] WHERE [ResourceID] = @p0", resource.ToString());
                TestDb.RemoveResource(resource);
            }
        }

        [Fact]
        public void Rules_RefuseEmptyDuplicateTooLongAndOutOfRange()
        {
            UIDetailCtrl detail = Detail("UIAdTypeCtrl", Guid.Empty);
            var model = (AdTypeModel)detail.ObjModel;
            model.Name = "TVC";
            Assert.False(detail.Save());
            Assert.Contains("Mã không được rỗng", detail.ErrorsMsg);

            model.Code = new string('A', 51);
            Assert.False(detail.Save());
            Assert.Contains("Mã phải có độ dài từ 1 đến 50 ký tự", detail.ErrorsMsg);

            model.Code = TestDb.UniqueName("R");
            model.Discount = 101;
            Assert.False(detail.Save());
            Assert.Contains("Chiết khấu phải nằm trong khoảng 0 đến 100", detail.ErrorsMsg);

            model.Discount = 100;
            Assert.True(detail.Save(), detail.ErrorsMsg);
            UIListCtrl list = Controller<UIListCtrl>("UIAdTypeListCtrl");
            Guid id = Assert.Single(Find(list, "Code", model.Code)).GetID();
            try
            {
                UIDetailCtrl second = Detail("UIAdTypeCtrl", Guid.Empty);
                var copy = (AdTypeModel)second.ObjModel;
                copy.Code = model.Code;
                copy.Name = "Bản sao";
                Assert.False(second.Save());
                Assert.Contains("Mã đã tồn tại", second.ErrorsMsg);

                UIDetailCtrl same = Detail("UIAdTypeCtrl", id);
                ((AdTypeModel)same.ObjModel).Name = "TVC 30s";
                Assert.True(same.Save(), same.ErrorsMsg);
            }
            finally
            {
                list.Delete(id);
            }
        }

        [Fact]
        public void Programme_MustStartBeforeItEnds()
        {
            UIDetailCtrl detail = Detail("UIProgramCtrl", Guid.Empty);
            var model = (ProgramModel)detail.ObjModel;
            model.Name = TestDb.UniqueName("P");
            model.StartTime = new DateTime(2026, 6, 1);
            model.EndTime = new DateTime(2026, 5, 1);
            Assert.False(detail.Save());
            Assert.Contains("Thời gian bắt đầu không được lớn hơn thời gian kết thúc", detail.ErrorsMsg);
        }
    }
}
