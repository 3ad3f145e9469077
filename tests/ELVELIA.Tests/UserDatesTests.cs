using System;
using DevExpress.XtraEditors;
using ELVELIA.Context;
using ELVELIA.DataTranslationServices.DataTranslationObjects;
using ELVELIA.PresentationServices.Forms.DetailFrms;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.Security;
using Xunit;

namespace ELVELIA.Tests
{
    /// <summary>
    /// A9: the validity dates of a user as they are typed into the user form.
    /// </summary>
    [Collection("Database")]
    public class UserDatesTests : IDisposable
    {
        public UserDatesTests()
        {
            TestDb.SignInAs("Administrator");
        }

        public void Dispose()
        {
            ELVELIAContext.User = null;
        }

        /// <summary>A new user with "Hiệu lực đến" typed as dd/MM/yyyy into the empty box is saved with that date and can sign in.</summary>
        [Fact]
        public void TypedValidTo_IsStoredAndTheUserSignsIn()
        {
            string name = TestDb.UniqueName("dates");
            Guid id = Guid.Empty;
            using (var frm = new AppUserFrm())
            {
                StartTests.Call(frm, "PopulateContent", Guid.Empty);
                StartTests.Field<TextEdit>(frm, "textEdit_UserName").Text = name;
                StartTests.Field<TextEdit>(frm, "textEdit_Password").Text = "pw";
                DateEdit validTo = StartTests.Field<DateEdit>(frm, "dateEdit_ValidTo");
                Assert.Equal("", validTo.Text);
                validTo.Text = "31/12/2030";
                StartTests.Call(frm, "FormToData");
                UIDetailCtrl detail = StartTests.Field<UIDetailCtrl>(frm, "_uIDetailCtrl");
                try
                {
                    Assert.True(detail.Save(), detail.ErrorsMsg);
                    var user = (AppUserDTO)ELVELIA.BusinessServices.BusinessObjects.AppUser.GetUserByUserName(name);
                    id = user.ID;
                    Assert.Equal(new DateTime(2030, 12, 31), user.ValidToDate);
                    Assert.True(SecurityManager.Authenticate(new Credential(name, "pw")));
                }
                finally
                {
                    typeof(SecurityManager).GetMethod("Logout", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).Invoke(null, new object[] { name });
                    if (id != Guid.Empty) TestDb.Remove(id);
                }
            }
        }
    }
}
