/*
 * Checks sign-in, permissions and the licence against users, resources and permission rows that
 * TestDb adds with unique names and removes in finally blocks. Dates are taken from
 * ELVELIAContext.GetToday, so the "valid" and "expired" ranges fall on either side of the server's
 * today. Non-public members of SecurityManager, ValidateLicense, MainFrm and the message box are
 * reached through reflection and StartTests. Message boxes are closed from a timer by their title,
 * because each one would otherwise block the test.
 */
using System;
using System.Windows.Forms;
using ELVELIA.Context;
using ELVELIA.Encryption;
using ELVELIA.PresentationServices.frms;
using ELVELIA.Security;
using Xunit;

namespace ELVELIA.Tests
{
    [Collection("Database")]
    public class SecurityTests
    {
        [Fact]
        public void Authenticate_AcceptsOnlyTheRightPasswordExactNameAndValidDates()
        {
            // Both users get the same password. Only the second has a validity range that ended
            // yesterday.
            string name = TestDb.UniqueName("user");
            string expired = TestDb.UniqueName("old");
            DateTime today = ELVELIAContext.GetToday();
            Guid user = TestDb.AddUser(name, "secret", today.AddDays(-1), today.AddDays(1));
            Guid old = TestDb.AddUser(expired, "secret", today.AddYears(-2), today.AddDays(-1));
            try
            {
                Assert.False(SecurityManager.Authenticate(new Credential(name, "wrong")));
                // The upper-cased name is refused, so the user name must match exactly, including
                // case.
                Assert.False(SecurityManager.Authenticate(new Credential(name.ToUpperInvariant(), "secret")));
                Assert.False(SecurityManager.Authenticate(new Credential(TestDb.UniqueName("nobody"), "secret")));
                Assert.False(SecurityManager.Authenticate(new Credential(expired, "secret")));
                Assert.True(SecurityManager.Authenticate(new Credential(name, "secret")));
            }
            finally
            {
                // The last assertion signed the user in. The non-public static Logout undoes that
                // before the user row is removed.
                typeof(SecurityManager).GetMethod("Logout", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).Invoke(null, new object[] { name });
                TestDb.Remove(user);
                TestDb.Remove(old);
            }
        }

        [Fact]
        public void GetPermission_ReadsTheBitMaskOfInDateRowsOnly()
        {
            string name = TestDb.UniqueName("perm");
            string code = TestDb.UniqueName("Res");
            DateTime today = ELVELIAContext.GetToday();
            Guid user = TestDb.AddUser(name, "secret", today.AddDays(-1), today.AddDays(1));
            Guid resource = TestDb.AddResource(code);
            // The in-date row grants mask 6 (2 | 4). The second row ended yesterday, so any bit it
            // carries must have no effect.
            TestDb.AddPermission(user, resource, 2 | 4, today.AddDays(-1), today.AddDays(1));
            TestDb.AddPermission(user, resource, 8, today.AddDays(-10), today.AddDays(-1));
            try
            {
                TestDb.SignInAs(name);
                Permission permission = SecurityManager.GetPermission(code);
                // Mask 6 is expected to give read and update only. Create, delete and print stay
                // off, so nothing from the out-of-date row leaks in.
                Assert.False(permission.CanCreate);
                Assert.True(permission.CanRead);
                Assert.True(permission.CanUpdate);
                Assert.False(permission.CanDelete);
                Assert.False(permission.CanPrintReport);

                // An unknown resource code, or an empty one, gives no read right.
                Assert.False(SecurityManager.GetPermission(TestDb.UniqueName("Unknown")).CanRead);
                Assert.False(SecurityManager.GetPermission("").CanRead);

                TestDb.SignInAs("Administrator");
                // Administrator gets delete on a resource that has no permission row for it.
                Assert.True(SecurityManager.GetPermission(code).CanDelete);

                // Signed out, nobody is an administrator.
                ELVELIAContext.User = null;
                Assert.False(SecurityManager.IsAdminAuthorizated());
            }
            finally
            {
                ELVELIAContext.User = null;
                TestDb.Remove(user);
                TestDb.RemoveResource(resource);
            }
        }

        [Fact]
        public void Licence_HoldsUntilItsExpiryDateAndThenRefusesTheSignIn()
        {
            string name = TestDb.UniqueName("lic");
            DateTime today = ELVELIAContext.GetToday();
            Guid user = TestDb.AddUser(name, "secret", today.AddDays(-1), today.AddDays(1));
            // The static field is saved here and restored in finally, so later tests see the
            // licence as it ships.
            var expiry = typeof(SecurityManager).Assembly.GetType("ELVELIA.Security.ValidateLicense").GetField("expiredDate");
            object shipped = expiry.GetValue(null);
            string shown = null;
            var timer = new Timer { Interval = 100 };
            // A refusal is told in a message box, which the user closes.
            timer.Tick += (s, e) =>
            {
                // The title recorded in shown lets the test assert whether a refusal box appeared
                // at all.
                foreach (Form box in Application.OpenForms)
                    if (box.Text == "Thời gian sử dụng đã hết") { shown = box.Text; box.Close(); return; }
            };
            timer.Start();
            try
            {
                // Signing in first lets ValidateLicense run as this user.
                TestDb.SignInAs(name);
                // The licence that ships runs until 1 December 2030 by the server's clock.
                Assert.True(SecurityManager.ValidateLicense());
                Assert.Null(shown);

                // From its expiry day on, a user whose password is accepted is still not let in.
                expiry.SetValue(null, today);
                using (var login = new LoginFrm())
                using (var frm = new MainFrm())
                {
                    StartTests.Field<DevExpress.XtraEditors.TextEdit>(login, "textEdit_UserName").Text = name;
                    StartTests.Field<DevExpress.XtraEditors.TextEdit>(login, "textEdit_Password").Text = "secret";
                    // The login form only checks the password, and accepts it with
                    // DialogResult.OK. The refusal comes later, from MainFrm.SignIn.
                    StartTests.Call(login, "simpleButton_Ok_Click", login, EventArgs.Empty);
                    Assert.Equal(DialogResult.OK, login.DialogResult);

                    StartTests.Call(frm, "SignIn", login.UserName);
                    Application.DoEvents();  // takes the quit message of Application.Exit
                    Assert.NotNull(shown);
                    // After the refusal, the status bar does not show the user, and the sign-in
                    // menu stays enabled.
                    Assert.DoesNotContain(name, StartTests.Field<ToolStripStatusLabel>(frm, "toolStripStatusLabel1").Text);
                    Assert.True(StartTests.Field<ToolStripMenuItem>(frm, "đăngNhậpToolStripMenuItem").Enabled);
                }
            }
            finally
            {
                timer.Dispose();
                expiry.SetValue(null, shipped);
                typeof(SecurityManager).GetMethod("Logout", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).Invoke(null, new object[] { name });
                ELVELIAContext.User = null;
                TestDb.Remove(user);
            }
        }

        [Fact]
        public void LicenceMenu_ShowsTheEncryptedMachineKey()
        {
            // Set by the timer from the box's private msgbox_text field before the box is closed.
            string text = null;
            using (var frm = new MainFrm())
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form box in Application.OpenForms)
                        if (box.Text == "Bản quyền")
                        {
                            text = (string)box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(box);
                            box.Close();
                            return;
                        }
                };
                timer.Start();
                StartTests.Call(frm, "licenseToolStripMenuItem_Click", frm, EventArgs.Empty);
            }
            // The key the user sends for a licence: the machine's name and board, encrypted.
            Assert.Equal("Mã máy: " + SecurityManager.GetSystemKey(), text);
            // Decrypting the part after the label must give text that begins with this computer's
            // name.
            Assert.StartsWith(SystemInformation.ComputerName, Crypto.ActionDecrypt(text.Substring("Mã máy: ".Length)));
        }
    }
}
