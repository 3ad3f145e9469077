/*
 * Checks invoices, invoice lines, payments, payment terms, the voucher register and a detail
 * form's picker against the shared test database. Each test instance inserts one contract with two
 * sections in its constructor, and the tests add their records on top through the invoice window
 * or the detail controllers. Save creates a record through a detail controller, EnterInvoice saves
 * one through ReceiptFrm and finds it again by code, and OpenInvoice reads one of the invoice
 * window's grids. Dispose deletes the records built on the contract before the sections and the
 * contract, then clears the signed-in user.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using ELVELIA.Context;
using ELVELIA.PresentationServices.Forms;
using ELVELIA.PresentationServices.Forms.DetailFrms;
using ELVELIA.PresentationServices.Forms.ListFrms;
using ELVELIA.PresentationServices.Forms.UserControls;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.ViewObjects;
using Xunit;

namespace ELVELIA.Tests
{
    /// <summary>
    /// Accounting: invoices and their lines, payments, payment terms and the voucher register,
    /// through the invoice window and the screens' own controllers; and the picker of a detail form.
    /// </summary>
    [Collection("Database")]
    public class AccountsTests : IDisposable
    {
        /// <summary>
        /// Instance fields, so each test gets its own contract code and ids, because xUnit creates
        /// a new instance per test.
        /// </summary>
        private readonly string _contract = TestDb.UniqueName("HD");
        private readonly Guid _contractID = Guid.NewGuid(), _section1 = Guid.NewGuid(), _section2 = Guid.NewGuid();

        public AccountsTests()
        {
            TestDb.SignInAs("Administrator");
            TestDb.Db.DAQuery("INSERT INTO [Contract] ([ID], [Code], [Name], [ValidFrom], [ValidTo], [Status]) VALUES (@p0, @p1, @p1, @p2, @p3, 1)",
                _contractID.ToString(), _contract, new DateTime(2026, 1, 1), new DateTime(2026, 12, 31));
            // The first section carries term totals only; the second is also used by the
            // invoice-line test and counts towards the contract-wide total.
            foreach (Guid section in new[] { _section1, _section2 })
                TestDb.Db.DAQuery("INSERT INTO [ContractSection] ([ID], [Code], [Name], [ContractID], [ValidFrom], [ValidTo], [Status]) VALUES (@p0, @p1, @p1, @p2, @p3, @p4, 1)",
                    section.ToString(), TestDb.UniqueName("DK"), _contractID.ToString(), new DateTime(2026, 1, 1), new DateTime(2026, 12, 31));
        }

        public void Dispose()
        {
            // Terms go first, then invoice lines and payments, whose subqueries need the Receipt
            // rows, then the receipts, vouchers, sections and contract.
            foreach (Guid section in new[] { _section1, _section2 })
                TestDb.Db.DAQuery("DELETE FROM [PaymentTerm] WHERE [SectionID] = @p0", section.ToString());
            TestDb.Db.DAQuery("DELETE FROM [ReceiptDetail] WHERE [ReceiptID] IN (SELECT [ID] FROM [Receipt] WHERE [ContractID] = @p0)", _contractID.ToString());
            TestDb.Db.DAQuery("DELETE FROM [PaidForReceipt] WHERE [ReceiptID] IN (SELECT [ID] FROM [Receipt] WHERE [ContractID] = @p0)", _contractID.ToString());
            TestDb.Db.DAQuery("DELETE FROM [Receipt] WHERE [ContractID] = @p0", _contractID.ToString());
            // Voucher rows reference the contract by its code in MaHopDong, not by its id.
            TestDb.Db.DAQuery("DELETE FROM [BangKeChungTu] WHERE [MaHopDong] = @p0", _contract);
            TestDb.Db.DAQuery("DELETE FROM [ContractSection] WHERE [ContractID] = @p0", _contractID.ToString());
            TestDb.Db.DAQuery("DELETE FROM [Contract] WHERE [ID] = @p0", _contractID.ToString());
            ELVELIAContext.User = null;
        }

        private static Guid Save<TModel>(string detailCtrl, Action<TModel> fill) where TModel : ObjectModel
        {
            // Guid.Empty opens the controller on a new record, as EnterInvoice does with
            // PopulateContent before saving a new invoice.
            UIDetailCtrl detail = CatalogueTests.Detail(detailCtrl, Guid.Empty);
            fill((TModel)detail.ObjModel);
            // A failed save fails the test, with the controller's ErrorsMsg as the message.
            Assert.True(detail.Save(), detail.ErrorsMsg);
            return detail.ObjModel.GetID();
        }

        private Guid AddTerm(Guid section, DateTime date, decimal amount)
        {
            // Payment terms hang off a section through SectionID.
            return Save<PaymentTermModel>("UIPaymentTermCtrl", m => { m.SectionID = section; m.PaymentDate = date; m.Amount = amount; });
        }

        /// <summary>
        /// An invoice entered in the invoice window as a user does, on the given date and time.
        /// </summary>
        private Guid EnterInvoice(string code, DateTime date, decimal amount)
        {
            using (var frm = new ReceiptFrm())
            {
                StartTests.Call(frm, "PopulateContent", Guid.Empty);
                StartTests.Field<DevExpress.XtraEditors.TextEdit>(frm, "textEdit_Code").Text = code;
                // The contract is chosen by its displayed text, built with ToCode from the code
                // used as both code and name.
                StartTests.Field<ComboBox>(frm, "comboBox_Contract").Text = ObjectModel.ToCode(_contract, _contract);
                StartTests.Field<DevExpress.XtraEditors.DateEdit>(frm, "dateEdit_Date").DateTime = date;
                StartTests.Field<DevExpress.XtraEditors.SpinEdit>(frm, "spinEdit_Amount").Value = amount;
                // SaveData is non-public, so it is invoked through reflection and must return
                // true.
                Assert.True((bool)typeof(ReceiptFrm).GetMethod("SaveData", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(frm, null));
            }
            // The form does not hand back the new id, so the invoice is looked up by code, and
            // Assert.Single requires exactly one match.
            UIListCtrl list = CatalogueTests.Controller<UIListCtrl>("UIReceiptListCtrl");
            return Assert.Single(CatalogueTests.Find(list, "Code", code)).GetID();
        }

        private static T OpenInvoice<T>(Guid receipt, string list)
        {
            using (var frm = new ReceiptFrm())
            {
                // Loads an existing invoice and returns one grid's data source cast to T; the
                // object is still read after the form is disposed.
                StartTests.Call(frm, "PopulateContent", receipt);
                return (T)StartTests.Field<ListObjectsUserCtrl>(frm, list).DataSource;
            }
        }

        [Fact]
        public void Invoice_OfTheLastDayOfAPeriodIsFoundInIt()
        {
            string code = TestDb.UniqueName("HĐ");
            // Entered late in the afternoon of the last day of February.
            EnterInvoice(code, new DateTime(2026, 2, 28, 16, 45, 0), 5000000);

            UIListCtrl list = CatalogueTests.Controller<UIListCtrl>("UIReceiptListCtrl");
            // Dates are passed as text in the current culture; the upper bound is midnight of the
            // last day, yet the afternoon invoice must still match.
            list.Search(new List<SearchFilter> {
                new SearchFilter("Date", " >= ", new DateTime(2026, 2, 1).ToString(CultureInfo.CurrentCulture), " AND "),
                new SearchFilter("Date", " <= ", new DateTime(2026, 2, 28).ToString(CultureInfo.CurrentCulture), " AND "),
                new SearchFilter("Code", " = ", code, " AND ") });
            // The stored Date must equal midnight of that day, so the time of day typed into the
            // window is not kept.
            Assert.Equal(new DateTime(2026, 2, 28), ((ReceiptModel)Assert.Single(list.ObjModels)).Date);
        }

        [Fact]
        public void InvoiceLine_ShowsItsPaymentTerm()
        {
            Guid term = AddTerm(_section2, new DateTime(2026, 3, 15), 20000000);
            Guid receipt = EnterInvoice(TestDb.UniqueName("HĐ"), new DateTime(2026, 3, 1), 20000000);
            Guid line = Save<ReceiptDetailModel>("UIReceiptDetailCtrl", m => { m.ReceiptID = receipt; m.TermID = term; m.Amount = 20000000; });
            // The expected text is the term's date as day/month/year, a dash, then the amount with
            // the current culture's group separators, such as 20,000,000 under a comma-grouping
            // culture.
            string shown = string.Format("{0:dd/MM/yyyy} - {1:n0}", new DateTime(2026, 3, 15), 20000000m);

            Assert.Equal(shown, Assert.Single(OpenInvoice<IList<ReceiptDetailModel>>(receipt, "listObjectsUserCtrl_Details")).TermCode);
            // ContractID and ParentID are set before loading the line, and the section picker must
            // show the same term text as the grid.
            using (var frm = new ReceiptDetailFrm { ContractID = _contractID, ParentID = receipt })
            {
                StartTests.Call(frm, "PopulateContent", line);
                Assert.Equal(shown, StartTests.Field<ButtonEditUserCtrl>(frm, "buttonEditUserCtrl_Section").EditButtonText);
            }
        }

        [Fact]
        public void Payments_AreListedUnderTheirInvoice()
        {
            // The second invoice receives its own payment of 1,000,000, which must not appear
            // under the first.
            Guid first = EnterInvoice(TestDb.UniqueName("HĐ"), new DateTime(2026, 4, 1), 9000000);
            Guid second = EnterInvoice(TestDb.UniqueName("HĐ"), new DateTime(2026, 4, 2), 1000000);
            Save<PaidForReceiptModel>("UIPaidForReceiptCtrl", m => { m.ReceiptID = first; m.PaidDate = new DateTime(2026, 4, 10); m.Paid = 2000000; });
            Save<PaidForReceiptModel>("UIPaidForReceiptCtrl", m => { m.ReceiptID = first; m.PaidDate = new DateTime(2026, 5, 10); m.Paid = 3500000; });
            Save<PaidForReceiptModel>("UIPaidForReceiptCtrl", m => { m.ReceiptID = second; m.PaidDate = new DateTime(2026, 4, 12); m.Paid = 1000000; });

            IList<PaidForReceiptModel> paids = OpenInvoice<IList<PaidForReceiptModel>>(first, "listObjectsUserCtrl_Paids");
            // The two payments of the first invoice add up to 2,000,000 + 3,500,000 = 5,500,000.
            Assert.Equal(5500000m, paids.Sum(p => p.Paid));
            // The dates are sorted before comparing, so the grid's row order does not matter.
            Assert.Equal(new[] { new DateTime(2026, 4, 10), new DateTime(2026, 5, 10) }, paids.Select(p => p.PaidDate).OrderBy(d => d));
        }

        [Fact]
        public void PaymentTerms_OfASectionAndOfAllTheSectionsOfAContract()
        {
            // The first section gets 10,000,000 + 15,000,000 = 25,000,000, and the second
            // 7,000,000.
            AddTerm(_section1, new DateTime(2026, 2, 1), 10000000);
            AddTerm(_section1, new DateTime(2026, 5, 1), 15000000);
            AddTerm(_section2, new DateTime(2026, 8, 1), 7000000);

            UIListCtrl list = CatalogueTests.Controller<UIListCtrl>("UIPaymentTermListCtrl");
            // ParentID limits the list to one section's terms, and RefreshObjectModels must run
            // before ObjModels reflects it.
            list.ParentID = _section1;
            list.RefreshObjectModels();
            Assert.Equal(25000000m, list.ObjModels.Cast<PaymentTermModel>().Sum(t => t.Amount));

            // The term picker of an invoice line lists the terms of the invoice's contract.
            list.ParentID = _contractID;
            list.RefreshObjectModels();
            // With the contract as parent, the terms of both sections are listed: 25,000,000 +
            // 7,000,000 = 32,000,000.
            Assert.Equal(32000000m, list.ObjModels.Cast<PaymentTermModel>().Sum(t => t.Amount));
        }

        [Fact]
        public void VoucherRegister_ListsTheVouchersOfItsContract()
        {
            // An invoice voucher ("DV") of 10 000 000 and a payment voucher of 4 000 000.
            foreach (var voucher in new[] { new { Kind = "DV", Amount = 10000000m }, new { Kind = "PT", Amount = 4000000m } })
                Save<ObjectModel>("UIBangKeChungTuCtrl", m =>
                {
                    // Each voucher field is set through reflection by property name, because the
                    // model is handled only as ObjectModel.
                    foreach (var field in new Dictionary<string, object> { { "SoCTu", TestDb.UniqueName("V") }, { "MaCTu", voucher.Kind }, { "MaHopDong", _contract }, { "NgayCTu", new DateTime(2026, 6, 30) }, { "Tien", voucher.Amount } })
                        m.GetType().GetProperty(field.Key).SetValue(m, field.Value);
                });

            UIListCtrl list = CatalogueTests.Controller<UIListCtrl>("UIBangKeCTuListCtrl");
            // Both vouchers of this contract must be found, rendered as kind and amount without
            // decimals and sorted as text.
            Assert.Equal(new[] { "DV 10000000", "PT 4000000" }, CatalogueTests.Find(list, "MaHopDong", _contract)
                .Select(v => v.GetType().GetProperty("MaCTu").GetValue(v) + " " + ((decimal)v.GetType().GetProperty("Tien").GetValue(v)).ToString("0")).OrderBy(v => v));
        }

        [Fact]
        public void Picker_ShowsTheRecordCreatedFromItWhenEmpty()
        {
            // The code is upper-cased before it is typed, and the same value builds the expected
            // text and the cleanup filter.
            string code = TestDb.UniqueName("NK").ToUpperInvariant();
            using (var customer = new CustomerFrm())
            {
                ButtonEditUserCtrl picker = StartTests.Field<ButtonEditUserCtrl>(customer, "buttonEditUserCtrl_CustomerGroup");
                // The user fills the new group's window and saves it.
                picker.ListFrm.DetailFrm.Shown += (s, e) =>
                {
                    var group = (CustomerGroupFrm)s;
                    StartTests.Field<DevExpress.XtraEditors.TextEdit>(group, "textEdit_Code").Text = code;
                    StartTests.Field<DevExpress.XtraEditors.TextEdit>(group, "textEdit_Name").Text = "Nhóm " + code;
                    StartTests.Call(group, "SaveData");
                    group.Close();
                };
                try
                {
                    DevExpress.XtraEditors.ButtonEdit edit = picker.buttonEdit1;
                    // Pressing the edit's second button opens that window, so the handler above
                    // runs before the assertion is reached.
                    StartTests.Call(picker, "buttonEdit1_ButtonClick", edit, new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(edit.Properties.Buttons[1]));
                    // The empty picker must now show the group just created, as ToCode of its code
                    // and name.
                    Assert.Equal(ObjectModel.ToCode(code, "Nhóm " + code), picker.EditButtonText);
                }
                finally
                {
                    // The group is deleted by code whether or not the assertion passed.
                    TestDb.Db.DAQuery("DELETE FROM [CustomerGroup] WHERE [Code] = @p0", code);
                }
            }
        }
    }
}
