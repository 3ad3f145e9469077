/*
 * Drives the start-up forms through reflection, reading their private controls with Field and
 * running their private event handlers with Call, the way a click would. One test signs in and
 * out, one changes the database name through the settings form, and one exits the main window. The
 * sign-in state lives in the static ELVELIAContext, and the settings test rewrites a file on disk,
 * so these tests share state that outlives a single test.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DataAccessServices;
using ELVELIA.Context;
using ELVELIA.PresentationServices.Forms.OtherFrms;
using ELVELIA.PresentationServices.frms;
using ELVELIA.Security;
using Xunit;

namespace ELVELIA.Tests
{
    /// <summary>
    /// The jobs of the program's start: main window, log in and out, database settings, licence, exit.
    /// </summary>
    [Collection("Database")]
    public class StartTests
    {
        internal static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        /// <summary>
        /// Invokes a public or non-public instance method by name and rethrows the inner exception,
        /// so a failing handler shows its own exception type to xUnit and not the reflection
        /// wrapper.
        /// </summary>
        internal static object Call(object owner, string name, params object[] args)
        {
            try
            {
                return owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(owner, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        [Fact]
        public void LogInAndOut_OpenAndLockTheMenus()
        {
            using (var login = new LoginFrm())
            using (var frm = new MainFrm())
            {
                Field<DevExpress.XtraEditors.TextEdit>(login, "textEdit_UserName").Text = "Administrator";
                Field<DevExpress.XtraEditors.TextEdit>(login, "textEdit_Password").Text = "admin";
                // The handler takes the usual sender and EventArgs pair, so the form is passed as
                // its own sender.
                Call(login, "simpleButton_Ok_Click", login, EventArgs.Empty);
                Assert.Equal(DialogResult.OK, login.DialogResult);

                // The main form is signed in with the name the login form accepted, so it is the
                // main form that sets the current user and unlocks the menu.
                Call(frm, "SignIn", login.UserName);
                Assert.Equal("Administrator", ELVELIAContext.GetCurrentUsername());
                Assert.True(Field<DevExpress.XtraNavBar.NavBarControl>(frm, "navBarControlMenu").Enabled);
                Assert.Contains("Administrator", Field<ToolStripStatusLabel>(frm, "toolStripStatusLabel1").Text);

                // After sign-out the user is gone, the menu is locked and only the sign-in menu
                // item stays enabled.
                Call(frm, "toolStripButton3_Click", frm, EventArgs.Empty);
                Assert.Null(ELVELIAContext.User);
                Assert.False(SecurityManager.AuthenticateThisUser());
                Assert.False(Field<DevExpress.XtraNavBar.NavBarControl>(frm, "navBarControlMenu").Enabled);
                Assert.True(Field<ToolStripMenuItem>(frm, "đăngNhậpToolStripMenuItem").Enabled);
            }
        }

        private static string SettingsFile
        {
            // The path is read from the static _Settings field of a type looked up by name in the
            // assembly that holds SecurityManager.
            get { return (string)typeof(SecurityManager).Assembly.GetType("ELVELIA.Security.ValidateLicense").GetField("_Settings").GetValue(null); }
        }

        [Fact]
        public void DatabaseSettings_AreSavedEncryptedAndUsedByTheNextQuery()
        {
            // The settings file's text is kept so the finally block can write it back and undo the
            // form's save.
            string saved = File.ReadAllText(SettingsFile);
            try
            {
                using (var frm = new ConfigDatabaseFrm())
                {
                    Call(frm, "ConfigDatabaseFrm_Load", frm, EventArgs.Empty);
                    Assert.Equal("127.0.0.1", Field<DevExpress.XtraEditors.TextEdit>(frm, "textEdit_Server").Text);
                    Assert.Equal("ELVELIA", Field<DevExpress.XtraEditors.TextEdit>(frm, "textEdit_DatabaseName").Text);

                    Field<DevExpress.XtraEditors.TextEdit>(frm, "textEdit_DatabaseName").Text = "dbo";
                    Call(frm, "simpleButton_Ok_Click", frm, EventArgs.Empty);
                }
                // The saved file does not hold the key name as plain text, yet the live connection
                // string does, so the form encrypts what it writes.
                Assert.DoesNotContain("Initial Catalog", File.ReadAllText(SettingsFile));
                Assert.Contains("Initial Catalog=dbo", DBAccess.ConnectionString);
                DataSet_Database(out string database);
                Assert.Equal("dbo", database);
            }
            finally
            {
                // The file is restored first and DBAccess.StopDB runs after it.
                File.WriteAllText(SettingsFile, saved);
                DBAccess.StopDB();
            }
        }

        private static void DataSet_Database(out string database)
        {
            string[][] table;
            // DATABASE() returns the name of the current database, which sits in the first column
            // of the first row.
            DBAccess.CreateInstance().DARetrieve("SELECT DATABASE()", out table);
            database = table[0][0];
        }

        [Fact]
        public void Exit_ClosesTheMainWindow()
        {
            // No using block here, because the exit handler is expected to dispose the form
            // itself.
            var frm = new MainFrm();
            Call(frm, "thoátToolStripMenuItem_Click", frm, EventArgs.Empty);
            Assert.True(frm.IsDisposed);
        }
    }
}
