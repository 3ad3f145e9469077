/*
 * Drives the catalogue screens' controllers and detail forms against the shared test database.
 * Controller and Detail build controllers by type name from the presentation assembly. Find runs a
 * single equality search through a list controller, and Maintain chains these into one add, find,
 * edit, re-read and delete cycle that many tests reuse with their own fill and edit lambdas. Child
 * lists inside forms are tested through SaveNew, which opens a list's detail window empty, sets
 * its controls by field name and saves. Supporting rows are inserted with SQL and deleted in
 * finally blocks, children before the rows they point at.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ELVELIA.Context;
using ELVELIA.PresentationServices.Forms;
using ELVELIA.PresentationServices.Forms.DetailFrms;
using ELVELIA.PresentationServices.Forms.UserControls;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.ViewObjects;
using Xunit;
using static ELVELIA.Tests.StartTests;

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
            // Each test starts signed in as the administrator.
            TestDb.SignInAs("Administrator");
        }

        public void Dispose()
        {
            // Clears the static signed-in user for whichever test runs next.
            ELVELIAContext.User = null;
        }

        internal static T Controller<T>(string name)
        {
            // Resolves the full type name in the assembly that holds UIListCtrl. An unknown name
            // gives null here, and CreateInstance then throws.
            Type type = typeof(UIListCtrl).Assembly.GetType("ELVELIA.PresentationServices.UIController." + name);
            // nonPublic true lets a non-public parameterless constructor be used.
            return (T)Activator.CreateInstance(type, true);
        }

        /// <summary>
        /// Tests pass Guid.Empty to start a new record and a saved ID to reopen that record.
        /// </summary>
        internal static UIDetailCtrl Detail(string name, Guid id)
        {
            UIDetailCtrl detail = Controller<UIDetailCtrl>(name);
            detail.ObjID = id;
            return detail;
        }

        internal static IList<ObjectModel> Find(UIListCtrl list, string field, string value)
        {
            // Replaces the list's search with the single filter field = value joined by AND.
            list.Search(new List<SearchFilter> { new SearchFilter(field, " = ", value, " AND ") });
            // ToList copies the matches, so the returned list is a snapshot of this search.
            return list.ObjModels.ToList();
        }

        /// <summary>
        /// Adds a row filled by fill, finds it by key, edits it with edit, reads back what edited shows,
        /// and deletes it.
        /// </summary>
        internal static void Maintain<TModel>(string detailCtrl, string listCtrl, string key, Action<TModel, string> fill, Action<TModel> edit, Func<TModel, string> edited, string expected)
            where TModel : ObjectModel
        {
            // A value unique to this call keeps the key search matching only the row this call
            // made, even when earlier runs left rows behind.
            string value = TestDb.UniqueName("T");
            UIDetailCtrl detail = Detail(detailCtrl, Guid.Empty);
            fill((TModel)detail.ObjModel, value);
            Assert.True(detail.Save(), detail.ErrorsMsg);

            UIListCtrl list = Controller<UIListCtrl>(listCtrl);
            // Single fails when the search finds no row or more than one, which checks that the
            // save wrote exactly one row under the key.
            Guid id = Assert.Single(Find(list, key, value)).GetID();

            // Reopens the record by ID with a new controller, so the edit starts from what was
            // saved.
            detail = Detail(detailCtrl, id);
            edit((TModel)detail.ObjModel);
            Assert.True(detail.Save(), detail.ErrorsMsg);
            // The edit is checked through both the list search and a freshly loaded detail, so
            // both read paths must show the edited value.
            Assert.Equal(expected, edited((TModel)Assert.Single(Find(list, key, value))));
            Assert.Equal(expected, edited((TModel)Detail(detailCtrl, id).ObjModel));

            Assert.True(list.Delete(id), string.Join(" ", list.ValidationErrors));
            // After the delete, the same key search must find nothing.
            Assert.Empty(Find(list, key, value));
        }

        [Fact]
        public void Channels()
        {
            // Status takes the entry at key 1 of the status dictionary, while the edit changes
            // only the name.
            Maintain<ChanelModel>("UIChanelCtrl", "UIChanelListCtrl", "Code",
                (m, v) => { m.Code = v; m.Name = "Kênh " + v; m.Status = ChanelModel.GetStatusDictionary()[1]; },
                m => m.Name = "Kênh đã sửa", m => m.Name, "Kênh đã sửa");
        }

        [Fact]
        public void DayParts_KeepTheirTimeRange()
        {
            // DayTime is stored and read back as the text range itself, for example "12:00 -
            // 18:30".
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
            // Discount is compared as text, so the edit from 10 to 25 must read back as "25".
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
            // A block names its channel, day session and block group by code. Each of these is
            // inserted first with a unique code that also serves as its name, and deleted by that
            // code afterwards.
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
            Guid id = Guid.Empty;
            // The fill copies the new model's ID before the save, and the audit query below looks
            // the rows up by that ID.
            Maintain<PromotionModel>("UIPromotionCtrl", "UIPromotionListCtrl", "Code",
                (m, v) => { id = m.ID; m.Code = v; m.Name = "Khuyến mãi " + v; m.ValidFrom = new DateTime(2031, 1, 1); m.ValidTo = new DateTime(2031, 1, 31); m.Discount = 10; },
                m => m.Content = "Tặng 5 spot", m => m.Content, "Tặng 5 spot");
            // Adding, editing and deleting each wrote its audit row (actions 0, 1, 2) under the resource "Promotion".
            string[][] rows;
            // DARetrieve returns every column as a string, so the actions are compared as text
            // after sorting in ascending order.
            TestDb.Db.DARetrieve("SELECT a.[Action] FROM [Audit] a INNER JOIN [Resource] r ON r.[ID] = a.[ResourceID] WHERE a.[ObjectID] = @p0 AND r.[Code] = 'Promotion' ORDER BY a.[Action]", out rows, id.ToString());
            Assert.Equal(new[] { "0", "1", "2" }, rows.Select(r => r[0]));
        }

        /// <summary>
        /// Inserts a block whose code doubles as its name, then one SubBlock per cut name, with
        /// Order counting from 1 in argument order. For example, AddBlock(code, "CUT 1", "CUT 2")
        /// gives orders 1 and 2.
        /// </summary>
        private static Guid AddBlock(string code, params string[] cuts)
        {
            Guid id = Guid.NewGuid();
            TestDb.Db.DAQuery("INSERT INTO [Block] ([ID], [Code], [Name]) VALUES (@p0, @p1, @p1)", id.ToString(), code);
            for (int i = 0; i < cuts.Length; i++)
                TestDb.Db.DAQuery("INSERT INTO [SubBlock] ([ID], [Name], [BlockID], [Order]) VALUES (@p0, @p1, @p2, @p3)", Guid.NewGuid().ToString(), cuts[i], id.ToString(), i + 1);
            return id;
        }

        private static void RemoveBlock(Guid id)
        {
            // Sub-blocks are deleted before the block they reference.
            TestDb.Db.DAQuery("DELETE FROM [SubBlock] WHERE [BlockID] = @p0", id.ToString());
            TestDb.Db.DAQuery("DELETE FROM [Block] WHERE [ID] = @p0", id.ToString());
        }

        /// <summary>"Lưu" in a detail window opened from its owner's list (ParentID: the owner), with the fields set by fill.</summary>
        internal static void SaveNew(ListObjectsUserCtrl list, Action<DetailFrm> fill)
        {
            // The window is the list's own DetailForm, so it keeps the owner the list set.
            // PopulateContent with Guid.Empty loads it blank before fill sets the controls.
            DetailFrm frm = list.DetailForm;
            Call(frm, "PopulateContent", Guid.Empty);
            fill(frm);
            bool saved = false;
            // SaveData runs inside BookingTests.Answering. Its returned collection must be empty,
            // and SaveData itself must return true.
            Assert.Empty(BookingTests.Answering(() => saved = (bool)Call(frm, "SaveData")));
            Assert.True(saved);
        }

        /// <summary>B4: the block window takes a CUT, then the CUT window its slot and air time, and the block its printed name for a period; opened again, the block shows them.</summary>
        [Fact]
        public void Blocks_KeepTheirCUTsPrintedNamesSlotsAndAirTimes()
        {
            // The block is inserted with SQL, then linked by ID to a new day session and block
            // group.
            Guid block = AddBlock(TestDb.UniqueName("B")), session = Guid.NewGuid(), group = Guid.NewGuid();
            TestDb.Db.DAQuery("INSERT INTO [DaySession] ([ID], [Code], [Name]) VALUES (@p0, @p1, @p1)", session.ToString(), TestDb.UniqueName("S"));
            TestDb.Db.DAQuery("INSERT INTO [BlockGroup] ([ID], [Code], [Name]) VALUES (@p0, @p1, @p1)", group.ToString(), TestDb.UniqueName("G"));
            TestDb.Db.DAQuery("UPDATE [Block] SET [DaySessionID] = @p1, [BlockGroupID] = @p2 WHERE [ID] = @p0", block.ToString(), session.ToString(), group.ToString());
            try
            {
                using (var frm = new BlockFrm())
                {
                    Call(frm, "PopulateContent", block);
                    var cuts = Field<ListObjectsUserCtrl>(frm, "listObjectsUserCtrl1");
                    // The CUT's name and broadcast time go into text boxes exactly as a user would
                    // type them.
                    SaveNew(cuts, f => { Field<TextEdit>(f, "textEdit_Name").Text = "CUT 1"; Field<TextEdit>(f, "textEdit_BroadcastTime").Text = "20:30 - 20:35"; });
                    // Once saved, the CUT window takes its slots and air times.
                    SaveNew(Field<ListObjectsUserCtrl>(cuts.DetailForm, "listObjectsUserCtrl_Slots"), f => Field<ComboBox>(f, "comboBox_DayInWeek").Text = "2-Thứ 3");
                    // Both child lists are read from cuts.DetailForm, the same window that just
                    // saved the CUT, so the slot and air time hang under that CUT.
                    SaveNew(Field<ListObjectsUserCtrl>(cuts.DetailForm, "listObjectsUserCtrl_AirTimes"), f => Field<TextEdit>(f, "textEdit_DayTime").Text = "20:32");
                    SaveNew(Field<ListObjectsUserCtrl>(frm, "listObjectsUserCtrl_BlockNames"), f =>
                    {
                        Field<TextEdit>(f, "textEdit_Name").Text = "Phim tối";
                        Field<DateEdit>(f, "dateEdit_StartDate").DateTime = new DateTime(2026, 1, 1);
                        Field<DateEdit>(f, "dateEdit_EndDate").DateTime = new DateTime(2026, 6, 30);
                        Field<TextEdit>(f, "textEdit_BroadcastTime").Text = "20:00 - 21:00";
                    });
                }
                // The block opened again shows them.
                using (var frm = new BlockFrm())
                {
                    // A new form reloads the block, so everything checked below comes from saved
                    // data.
                    Call(frm, "PopulateContent", block);
                    var cuts = Field<ListObjectsUserCtrl>(frm, "listObjectsUserCtrl1");
                    SubBlockModel cut = Assert.Single((IList<SubBlockModel>)cuts.DataSource);
                    // Name and broadcast time are joined with a space, so the expected text is
                    // "CUT 1 20:30 - 20:35".
                    Assert.Equal("CUT 1 20:30 - 20:35", cut.Name + " " + cut.BroadcastTime);
                    Assert.Equal("2-Thứ 3", Assert.Single(cut.GetAllSlots()).DayName);
                    BlockNamesModel name = Assert.Single((IList<BlockNamesModel>)Field<ListObjectsUserCtrl>(frm, "listObjectsUserCtrl_BlockNames").DataSource);
                    Assert.Equal("Phim tối 20:00 - 21:00 2026-06-30", name.Name + " " + name.BroadcastTime + " " + name.EndDate.ToString("yyyy-MM-dd"));
                    // Air times are read from the CUT window, so that window is loaded with the
                    // CUT's ID before its air-time list is checked.
                    Call(cuts.DetailForm, "PopulateContent", cut.ID);
                    Assert.Equal("20:32", ((CutTimeSlotModel)Assert.Single((System.Collections.IList)Field<ListObjectsUserCtrl>(cuts.DetailForm, "listObjectsUserCtrl_AirTimes").DataSource)).AirTime);
                }
            }
            finally
            {
                // Slot and air-time rows are found through the block's SubBlocks and deleted
                // before the block names, the block, and the day session and block group it points
                // at.
                foreach (string table in new[] { "CutTimeSlot", "Slot" })
                    TestDb.Db.DAQuery("DELETE FROM [" + table + "] WHERE [SubBlockID] IN (SELECT [ID] FROM [SubBlock] WHERE [BlockID] = @p0)", block.ToString());
                TestDb.Db.DAQuery("DELETE FROM [BlockNames] WHERE [BlockID] = @p0", block.ToString());
                RemoveBlock(block);
                TestDb.Db.DAQuery("DELETE FROM [DaySession] WHERE [ID] = @p0", session.ToString());
                TestDb.Db.DAQuery("DELETE FROM [BlockGroup] WHERE [ID] = @p0", group.ToString());
            }
        }

        [Fact]
        public void CUTCopies_NameTheCUTOfTheirBlock()
        {
            string block = TestDb.UniqueName("B");
            // The block gets two CUTs, so the edit can move the copy from CUT 2 to CUT 1 within
            // the same block.
            Guid blockID = AddBlock(block, "CUT 1", "CUT 2");
            try
            {
                // The key is DisplayName, and the read-back joins the block code with the CUT
                // name.
                Maintain<CUTCopyModel>("UICUTCopyCtrl", "UICUTCopyListCtrl", "DisplayName",
                    (m, v) => { m.DisplayName = v; m.BlockCode = ObjectModel.ToCode(block, block); m.SubBlockName = "CUT 2"; },
                    m => m.SubBlockName = "CUT 1", m => m.BlockCode + " " + m.SubBlockName, ObjectModel.ToCode(block, block) + " CUT 1");
            }
            finally
            {
                RemoveBlock(blockID);
            }
        }

        [Fact]
        public void NegotiatedPrice_PricesTheSpotsOfItsBlock()
        {
            string price = TestDb.UniqueName("G"), block = TestDb.UniqueName("B"), other = TestDb.UniqueName("B");
            Guid section = Guid.NewGuid();
            Guid blockID = AddBlock(block, "CUT 1"), otherID = AddBlock(other, "CUT 1");
            // ids holds the ad type, the tape and the price list, in that order. AddPriceLine
            // gives the 20 s tape a list price of 10 000.
            Guid[] ids = AddTapeAndPriceList(TestDb.UniqueName("AT"), price);
            AddPriceLine(ids[2], ids[0]);
            try
            {
                UIDetailCtrl detail = Detail("UISectionPriceCtrl", Guid.Empty);
                var model = (SectionPriceModel)detail.ObjModel;
                model.SectionID = section;
                model.BlockCode = ObjectModel.ToCode(block, block);
                model.PriceCode = ObjectModel.ToCode(price, price);
                Assert.True(detail.Save(), detail.ErrorsMsg);
                UIListCtrl list = Controller<UIListCtrl>("UISectionPriceListCtrl");
                // The section price list is scoped to the section through ParentID and then
                // refreshed, so exactly one row must show.
                list.ParentID = section;
                list.RefreshObjectModels();
                Assert.Equal(ObjectModel.ToCode(price, price), ((SectionPriceModel)Assert.Single(list.ObjModels)).PriceCode);

                // Recalculating a spot's price: the section's price for the spot's block replaces
                // the price list's 999; another block keeps it.
                var recalculate = typeof(ELVELIA.PresentationServices.Forms.OtherFrms.UpdateSpotsPriceFrm).GetMethod("CalSectionPrice", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
                // The booking carries only the tape, whose ad type leads to the price line.
                var book = new ELVELIA.DataTranslationServices.DataTranslationObjects.BookSchedulerDTO { TapeID = ids[1] };
                // Only blockID has a section price. otherID is the block without one.
                foreach (Guid b in new[] { blockID, otherID })
                {
                    string[][] cut;
                    // Each block was given one CUT, so the first SubBlock row is that CUT.
                    TestDb.Db.DARetrieve("SELECT [ID] FROM [SubBlock] WHERE [BlockID] = @p0", out cut, b.ToString());
                    var slot = new ELVELIA.DataTranslationServices.DataTranslationObjects.SlotDTO { SubBlockID = new Guid(cut[0][0]) };
                    // The price starts at 999 in args[1]. The test reads args[1] after Invoke,
                    // which is where a by-reference argument's new value is put back.
                    object[] args = { 'A', 999m, 0m, slot, new DateTime(2026, 5, 4), section, book };
                    recalculate.Invoke(null, args);
                    // For the priced block, 15 000 for 30 s charged in proportion gives 15 000 ×
                    // 20 / 30 = 10 000. The other block has no section price and keeps 999.
                    Assert.Equal(b == blockID ? 10000m : 999m, (decimal)args[1]);
                }
            }
            finally
            {
                // The section price row goes first, then the price list with the tape and ad type,
                // then both blocks.
                TestDb.Db.DAQuery("DELETE FROM [SectionPrice] WHERE [SectionID] = @p0", section.ToString());
                RemoveTapeAndPriceList(ids);
                RemoveBlock(blockID);
                RemoveBlock(otherID);
            }
        }

        /// <summary>
        /// An ad type with this code, a 20 s tape of it and a price list with this code, with no lines
        /// yet. Returns their IDs in that order.
        /// </summary>
        private static Guid[] AddTapeAndPriceList(string adType, string price)
        {
            // IDs are made up front and returned as ad type, tape and price list. The tape points
            // at the ad type through its AddTypeID column.
            Guid[] ids = { Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid() };
            TestDb.Db.DAQuery("INSERT INTO [AdType] ([ID], [Code], [Name]) VALUES (@p0, @p1, @p1)", ids[0].ToString(), adType);
            TestDb.Db.DAQuery("INSERT INTO [Tape] ([ID], [Code], [Name], [Duration], [AddTypeID]) VALUES (@p0, @p1, @p1, 20, @p2)", ids[1].ToString(), TestDb.UniqueName("T"), ids[0].ToString());
            TestDb.Db.DAQuery("INSERT INTO [Price] ([ID], [Code], [Name]) VALUES (@p0, @p1, @p1)", ids[2].ToString(), price);
            return ids;
        }

        /// <summary>
        /// The line of the price list for the ad type: 30 s for 15 000, charged in proportion (type 1),
        /// so the 20 s tape costs 10 000.
        /// </summary>
        private static void AddPriceLine(Guid price, Guid adType)
        {
            Guid adTypePrice = Guid.NewGuid();
            // The PriceDetail row below points at this join row, not directly at the price list or
            // the ad type.
            TestDb.Db.DAQuery("INSERT INTO [AdType_Price] ([ID], [AdTypeID], [PriceID]) VALUES (@p0, @p1, @p2)", adTypePrice.ToString(), adType.ToString(), price.ToString());
            TestDb.Db.DAQuery("INSERT INTO [PriceDetail] ([ID], [Unit], [PriceType], [MinDur], [MaxDur], [Amount], [AdType_PriceID]) VALUES (@p0, 0, 1, 1, 30, 15000, @p1)", Guid.NewGuid().ToString(), adTypePrice.ToString());
        }

        private static void RemoveTapeAndPriceList(Guid[] ids)
        {
            // Deletes in the reverse order of creation: lines, join rows, price list, tape, ad
            // type.
            TestDb.Db.DAQuery("DELETE FROM [PriceDetail] WHERE [AdType_PriceID] IN (SELECT [ID] FROM [AdType_Price] WHERE [PriceID] = @p0)", ids[2].ToString());
            TestDb.Db.DAQuery("DELETE FROM [AdType_Price] WHERE [PriceID] = @p0", ids[2].ToString());
            TestDb.Db.DAQuery("DELETE FROM [Price] WHERE [ID] = @p0", ids[2].ToString());
            TestDb.Db.DAQuery("DELETE FROM [Tape] WHERE [ID] = @p0", ids[1].ToString());
            TestDb.Db.DAQuery("DELETE FROM [AdType] WHERE [ID] = @p0", ids[0].ToString());
        }

        /// <summary>B7: the price list window takes a price for an ad type, then its line by duration; spots of that ad type are priced by it.</summary>
        [Fact]
        public void PriceLines_PriceTheSpotsOfTheirAdType()
        {
            string adType = TestDb.UniqueName("AT");
            Guid[] ids = AddTapeAndPriceList(adType, TestDb.UniqueName("G"));
            try
            {
                using (var frm = new PriceFrm())
                {
                    Call(frm, "PopulateContent", ids[2]);
                    var adTypePrices = Field<ListObjectsUserCtrl>(frm, "listObjectsUserCtrl_AdTypePrices");
                    SaveNew(adTypePrices, f =>
                    {
                        Field<TextEdit>(f, "textEdit_Code").Text = TestDb.UniqueName("GQ");
                        Field<TextEdit>(f, "textEdit_Name").Text = "Giá TVC";
                        // The ad type is chosen by setting the button edit's text to the code that
                        // ToCode builds from the ad type's code and name.
                        Field<ButtonEditUserCtrl>(f, "buttonEditUserCtrl_AdType").EditButtonText = ObjectModel.ToCode(adType, adType);
                    });
                    // The line list belongs to the ad-type price window that just saved, so the
                    // line hangs under that price.
                    SaveNew(Field<ListObjectsUserCtrl>(adTypePrices.DetailForm, "listObjectsUserCtrl_PriceDetails"), f =>
                    {
                        Field<SpinEdit>(f, "spinEdit_MinDur").Value = 16;
                        Field<SpinEdit>(f, "spinEdit_MaxDur").Value = 30;
                        Field<SpinEdit>(f, "spinEdit_Amount").Value = 15000;
                        Field<ComboBox>(f, "comboBox_PriceType").Text = PriceDetailModel.GetPriceTypeDictionary()[0];
                        Field<DateEdit>(f, "dateEdit_FromDate").DateTime = new DateTime(2026, 1, 1);
                        Field<DateEdit>(f, "dateEdit_ToDate").DateTime = new DateTime(2026, 12, 31);
                    });
                }
                decimal amount, priority;
                // Prices the 20 s tape with a blank position, no policy and a date inside the
                // line's range. The line covers 16 to 30 s, and with the type at key 0 the test
                // expects the whole 15 000.
                new ELVELIA.BusinessServices.BusinessRuleServices.Price(ids[2]).GetPriceOfSpot(ids[1], ' ', out amount, out priority, Guid.Empty, new DateTime(2026, 5, 4), 0, 0);
                Assert.Equal(15000m, amount);
            }
            finally
            {
                RemoveTapeAndPriceList(ids);
            }
        }

        /// <summary>B9: the policy window takes its lines; a spot in a line's position costs the line's percent of its price more.</summary>
        [Fact]
        public void PriorityLines_AddTheirPercentForTheirPosition()
        {
            Guid[] ids = AddTapeAndPriceList(TestDb.UniqueName("AT"), TestDb.UniqueName("G"));
            // The line makes the 20 s tape cost 10 000, which is the base for the percent below.
            AddPriceLine(ids[2], ids[0]);
            Guid policy = Guid.NewGuid();
            TestDb.Db.DAQuery("INSERT INTO [PriorityPolicy] ([ID], [Code], [Name]) VALUES (@p0, @p1, @p1)", policy.ToString(), TestDb.UniqueName("UT"));
            try
            {
                using (var frm = new PriorityPolicyFrm())
                {
                    Call(frm, "PopulateContent", policy);
                    SaveNew(Field<ListObjectsUserCtrl>(frm, "listObjectsUserCtrl_Details"), f =>
                    {
                        Field<TextEdit>(f, "textEdit_Code").Text = "A";
                        Field<TextEdit>(f, "textEdit_Name").Text = "Vị trí đầu";
                        // The line's percent is entered in the description box.
                        Field<MemoEdit>(f, "memoEdit_Description").Text = "20";
                    });
                }
                // A new form reloads the policy, so the line must read back as saved.
                using (var frm = new PriorityPolicyFrm())
                {
                    Call(frm, "PopulateContent", policy);
                    PriorityPolicyDetailModel line = Assert.Single((IList<PriorityPolicyDetailModel>)Field<ListObjectsUserCtrl>(frm, "listObjectsUserCtrl_Details").DataSource);
                    Assert.Equal("A Vị trí đầu 20", line.Code + " " + line.Name + " " + line.Description);
                }
                var price = new ELVELIA.BusinessServices.BusinessRuleServices.Price(ids[2]);
                foreach (char position in "AB")
                {
                    decimal amount, priority;
                    price.GetPriceOfSpot(ids[1], position, out amount, out priority, policy, new DateTime(2026, 5, 4), 0, 0);
                    // Position A matches the line, so its priority is 20 percent of 10 000, which
                    // is 2 000. Position B matches no line and adds 0.
                    Assert.Equal(position == 'A' ? 2000m : 0m, priority);
                }
            }
            finally
            {
                TestDb.Db.DAQuery("DELETE FROM [PriorityPolicyDetail] WHERE [PriorityPolicyID] = @p0", policy.ToString());
                TestDb.Db.DAQuery("DELETE FROM [PriorityPolicy] WHERE [ID] = @p0", policy.ToString());
                RemoveTapeAndPriceList(ids);
            }
        }

        [Fact]
        public void CustomerGroups_HoldTheirCustomers()
        {
            var groups = new List<string>();
            UIListCtrl list = Controller<UIListCtrl>("UICustomerGroupListCtrl");
            try
            {
                for (int i = 0; i < 2; i++)
                {
                    UIDetailCtrl detail = Detail("UICustomerGroupCtrl", Guid.Empty);
                    var group = (CustomerGroupModel)detail.ObjModel;
                    // Codes are upper-cased before saving, and that exact text is kept for ToCode
                    // and for the cleanup search.
                    group.Code = TestDb.UniqueName("NK").ToUpperInvariant();
                    group.Name = "Nhóm " + group.Code;
                    Assert.True(detail.Save(), detail.ErrorsMsg);
                    groups.Add(group.Code);
                }
                // The edit passes the second group's code with an empty name, yet the read-back
                // must carry the group's real name. The group is therefore resolved from the code
                // alone.
                Maintain<CustomerModel>("UICustomerCtrl", "UICustomerListCtrl", "Code",
                    (m, v) => { m.Code = v; m.Name = "Công ty " + v; m.CustomerGroupCode = ObjectModel.ToCode(groups[0], "Nhóm " + groups[0]); },
                    m => m.CustomerGroupCode = ObjectModel.ToCode(groups[1], ""), m => m.CustomerGroupCode, ObjectModel.ToCode(groups[1], "Nhóm " + groups[1]));
            }
            finally
            {
                // Both groups are deleted through the list controller after Maintain has deleted
                // the customer, each one found again by its code.
                foreach (string code in groups)
                    Assert.True(list.Delete(Assert.Single(Find(list, "Code", code)).GetID()), string.Join(" ", list.ValidationErrors));
            }
        }

        [Fact]
        public void Rules_RefuseEmptyDuplicateTooLongAndOutOfRange()
        {
            // One controller is saved repeatedly, with the model changed between tries: first with
            // no code, then with a 51-character code, then with a discount of 101.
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

            // A discount of 100 is accepted, so the upper bound of the range is inclusive.
            model.Discount = 100;
            Assert.True(detail.Save(), detail.ErrorsMsg);
            UIListCtrl list = Controller<UIListCtrl>("UIAdTypeListCtrl");
            Guid id = Assert.Single(Find(list, "Code", model.Code)).GetID();
            try
            {
                // A new record reusing an existing code is refused.
                UIDetailCtrl second = Detail("UIAdTypeCtrl", Guid.Empty);
                var copy = (AdTypeModel)second.ObjModel;
                copy.Code = model.Code;
                copy.Name = "Bản sao";
                Assert.False(second.Save());
                Assert.Contains("Mã đã tồn tại", second.ErrorsMsg);

                // The existing record saved with its own code passes, so the duplicate check
                // leaves the record itself out.
                UIDetailCtrl same = Detail("UIAdTypeCtrl", id);
                ((AdTypeModel)same.ObjModel).Name = "TVC 30s";
                Assert.True(same.Save(), same.ErrorsMsg);
            }
            finally
            {
                // Cleanup ignores the delete result, so it cannot hide the failure that led here.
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
            // The end date lies a month before the start, so the save must be refused with the
            // start-after-end message.
            model.EndTime = new DateTime(2026, 5, 1);
            Assert.False(detail.Save());
            Assert.Contains("Thời gian bắt đầu không được lớn hơn thời gian kết thúc", detail.ErrorsMsg);
        }
    }
}
