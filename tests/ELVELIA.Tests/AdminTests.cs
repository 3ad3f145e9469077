/*
 * Exercises the administration screens' controllers against the shared test database: users, a
 * non-administrator changing his own password through the main form's menu, group and
 * organisation-unit membership, group permissions and the audit trail. The constructor signs in as
 * the administrator, and Dispose clears the static signed-in user. Each test creates rows under
 * unique names and removes them in a finally block. Non-public controller methods are reached by
 * reflection through Call. The Database collection stops xUnit from running these tests in
 * parallel with the other tests in that collection, which share the database and the static user.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ELVELIA.Context;
using ELVELIA.DataTranslationServices.DataTranslationObjects;
using ELVELIA.PresentationServices.Forms.DetailFrms;
using ELVELIA.PresentationServices.UIController;
using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.Security;
using Xunit;

namespace ELVELIA.Tests
{
    /// <summary>
    /// The administration jobs: users, change of password, groups, organisation units, permissions
    /// and the audit trail, through the screens' own controllers.
    /// </summary>
    [Collection("Database")]
    public class AdminTests : IDisposable
    {
        /// <summary>
        /// Every test starts as the administrator, and tests that sign in as someone else switch
        /// back before using admin-only controllers again.
        /// </summary>
        public AdminTests()
        {
            TestDb.SignInAs("Administrator");
        }

        /// <summary>
        /// Clears the static signed-in user so the next test does not inherit whoever this one left
        /// signed in.
        /// </summary>
        public void Dispose()
        {
            ELVELIAContext.User = null;
        }

        /// <summary>
        /// Looks up an instance method, public or not, by name and by the runtime types of args,
        /// then invokes it. A null argument throws at a.GetType() before the lookup, and a name or
        /// signature that matches nothing leaves GetMethod returning null, so Invoke throws.
        /// </summary>
        private static object Call(object owner, string name, params object[] args)
        {
            return owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, args.Select(a => a.GetType()).ToArray(), null).Invoke(owner, args);
        }

        /// <summary>
        /// Saves a user valid from yesterday to a year ahead, so today falls inside the window. A
        /// refused save fails the test with the controller's error text.
        /// </summary>
        private static UIDetailCtrl NewUser(string name, string password)
        {
            UIDetailCtrl detail = CatalogueTests.Detail("UIAppUserCtrl", Guid.Empty);
            var user = (AppUserModel)detail.ObjModel;
            user.UserName = name;
            user.Password = password;
            user.ValidFromDate = ELVELIAContext.GetToday().AddDays(-1);
            user.ValidToDate = ELVELIAContext.GetToday().AddYears(1);
            Assert.True(detail.Save(), detail.ErrorsMsg);
            return detail;
        }

        /// <summary>
        /// Resolves a user's ID from his name through the business layer, so callers need not read
        /// it from the saved controller.
        /// </summary>
        private static Guid UserID(string name)
        {
            return ((AppUserDTO)ELVELIA.BusinessServices.BusinessObjects.AppUser.GetUserByUserName(name)).ID;
        }

        [Fact]
        public void Users()
        {
            // The fill gives every new user a password and a validity window along with the unique
            // name. The edit switches the kind to the entry at key 1 of the kinds dictionary.
            CatalogueTests.Maintain<AppUserModel>("UIAppUserCtrl", "UIAppUserListCtrl", "UserName",
                (m, v) => { m.UserName = v; m.Password = "secret"; m.ValidFromDate = new DateTime(2020, 1, 1); m.ValidToDate = new DateTime(2099, 1, 1); },
                m => m.Kind = AppUserModel.GetKindsDictionary()[1], m => m.Kind, AppUserModel.GetKindsDictionary()[1]);
        }

        /// <summary>
        /// "Bảo mật › Đổi mật khẩu": a user who is not an administrator changes his own password in
        /// the user form, where only the password box is open to him.
        /// </summary>
        [Fact]
        public void ChangeOwnPassword_FromTheMenu_OnlyTheNewOneSignsIn()
        {
            // The user is inserted directly with password "old", so the form's save is the only
            // thing that can change it.
            string name = TestDb.UniqueName("pw");
            DateTime today = ELVELIAContext.GetToday();
            Guid id = TestDb.AddUser(name, "old", today.AddDays(-1), today.AddYears(1));
            string shownUser = null;
            bool[] open = null;
            try
            {
                TestDb.SignInAs(name);
                using (var main = new MainFrm())
                using (var timer = new Timer { Interval = 100 })
                {
                    // The menu handler below does not return while its modal dialog is open, and
                    // that dialog's message loop keeps this timer ticking. The Tick handler is
                    // therefore what fills in and saves the form.
                    timer.Tick += delegate
                    {
                        foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                        {
                            // After the user form has been handled, and for any other modal
                            // window, the window is disposed so the blocked menu call can return
                            // instead of hanging the test.
                            if (shownUser != null || !(f is AppUserFrm))
                            {
                                f.Dispose();  // what a refused save leaves open
                                continue;
                            }
                            // Records the name the form shows and whether each box accepts input.
                            // The asserts below expect the name box closed and the password box
                            // open.
                            shownUser = StartTests.Field<TextEdit>(f, "textEdit_UserName").Text;
                            open = new[] { StartTests.Field<TextEdit>(f, "textEdit_UserName").Enabled, StartTests.Field<TextEdit>(f, "textEdit_Password").Enabled };
                            StartTests.Field<TextEdit>(f, "textEdit_Password").Text = "new";
                            StartTests.Field<Button>(f, "button_Save").PerformClick();
                        }
                    };
                    // The timer must be started before the menu call, because nothing after that
                    // call runs until the dialog closes.
                    timer.Start();
                    StartTests.Call(main, "đổiMậtKhẩuToolStripMenuItem1_Click", main, EventArgs.Empty);
                }
                // shownUser stays null if no modal user form ever appeared.
                Assert.Equal(name, shownUser);
                Assert.Equal(new[] { false, true }, open);
                Assert.False(SecurityManager.Authenticate(new Credential(name, "old")));
                Assert.True(SecurityManager.Authenticate(new Credential(name, "new")));
                // Ends the user's session in SecurityManager before the administrator takes over.
                SecurityManagerLogout(name);

                // The administrator saving the user again without touching the password keeps it.
                TestDb.SignInAs("Administrator");
                // Reopens the user by ID and changes only the kind, leaving the loaded password
                // field as it is. The Authenticate with "new" afterwards shows the save kept the
                // stored password.
                UIDetailCtrl detail = CatalogueTests.Detail("UIAppUserCtrl", id);
                ((AppUserModel)detail.ObjModel).Kind = AppUserModel.GetKindsDictionary()[1];
                Assert.True(detail.Save(), detail.ErrorsMsg);
                Assert.True(SecurityManager.Authenticate(new Credential(name, "new")));
            }
            finally
            {
                // Logs out again in case an assert failed before the first logout, then removes
                // the user by ID.
                SecurityManagerLogout(name);
                TestDb.Remove(id);
            }
        }

        private static void SecurityManagerLogout(string name)
        {
            // Logout is non-public and static, so it is invoked by reflection with the user name
            // as its only argument.
            typeof(SecurityManager).GetMethod("Logout", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { name });
        }

        /// <summary>
        /// Grants a group Read and Delete on a fresh resource and checks that a member who holds no
        /// direct rights ends up with exactly those two. Deleting the group is refused until its
        /// permission and its member are gone.
        /// </summary>
        [Fact]
        public void Groups_GrantTheirRightsToTheirMembers()
        {
            string name = TestDb.UniqueName("member");
            string code = TestDb.UniqueName("Res");
            NewUser(name, "secret");
            Guid user = UserID(name);
            Guid resource = TestDb.AddResource(code);
            UIDetailCtrl group = CatalogueTests.Detail("UIGroupCtrl", Guid.Empty);
            ((GroupModel)group.ObjModel).Code = TestDb.UniqueName("G");
            ((GroupModel)group.ObjModel).Name = "Phòng kinh doanh";
            Assert.True(group.Save(), group.ErrorsMsg);
            // The group's ID is taken from a search of the group list by its unique code, and the
            // group is then reopened by that ID.
            UIListCtrl groups = CatalogueTests.Controller<UIListCtrl>("UIGroupListCtrl");
            Guid groupID = Assert.Single(CatalogueTests.Find(groups, "Code", ((GroupModel)group.ObjModel).Code)).GetID();
            group = CatalogueTests.Detail("UIGroupCtrl", groupID);
            try
            {
                Assert.True((bool)Call(group, "AddMember", user));
                // UIAuthorizationCtrl is created with nonPublic true, so its constructor need not
                // be public. BusinessObjectCode selects the resource whose permissions it edits.
                object authorization = Activator.CreateInstance(typeof(UIListCtrl).Assembly.GetType("ELVELIA.PresentationServices.UIController.UIAuthorizationCtrl"), true);
                authorization.GetType().GetProperty("BusinessObjectCode").SetValue(authorization, code);
                Call(authorization, "AddGroup", groupID);
                // PermissionType is a flag set: Read | Delete combines two bits, and the asserts
                // below show Update and PrintReport stay off.
                var grant = (PermissionDTO)Call(authorization, "GetPermissionOfGroup", groupID);
                grant.PermissionType = (int)(PermissionType.Read | PermissionType.Delete);
                Assert.True((bool)Call(authorization, "UpdatePermission", grant, false));

                // Signing in as the member makes GetPermission resolve rights for him.
                TestDb.SignInAs(name);
                Permission permission = SecurityManager.GetPermission(code);
                Assert.True(permission.CanRead);
                Assert.True(permission.CanDelete);
                Assert.False(permission.CanUpdate);
                Assert.False(permission.CanPrintReport);

                TestDb.SignInAs("Administrator");
                // This first delete runs while the group still holds a permission row and a
                // member, and it must be refused.
                Assert.False(groups.Delete(groupID));
                Call(authorization, "DeleteGroup", groupID);
                // DeleteMem takes the user's model, loaded through the user detail controller, not
                // his ID.
                Assert.True((bool)Call(group, "DeleteMem", CatalogueTests.Detail("UIAppUserCtrl", user).ObjModel));
                Assert.True(groups.Delete(groupID), string.Join(" ", groups.ValidationErrors));
            }
            finally
            {
                // Signs back in as the administrator in case the test failed while signed in as
                // the member. It then deletes the rows that name the resource or group before the
                // group, user and resource themselves.
                TestDb.SignInAs("Administrator");
                TestDb.Db.DAQuery("DELETE FROM [Permission] WHERE [ResourceID] = @p0", resource.ToString());
                TestDb.Db.DAQuery("DELETE FROM [AppUser_Group] WHERE [GroupID] = @p0", groupID.ToString());
                TestDb.Db.DAQuery("DELETE FROM [Group] WHERE [ID] = @p0", groupID.ToString());
                TestDb.Remove(user);
                TestDb.RemoveResource(resource);
            }
        }

        /// <summary>
        /// A unit with a member must refuse deletion. After DeleteMem removes the member, the
        /// unit's member list is empty and deletion succeeds.
        /// </summary>
        [Fact]
        public void OrganisationUnits_KeepTheirMembers()
        {
            string name = TestDb.UniqueName("staff");
            NewUser(name, "secret");
            Guid user = UserID(name);
            string code = TestDb.UniqueName("O");
            UIDetailCtrl org = CatalogueTests.Detail("UIOrgCtrl", Guid.Empty);
            ((OrgModel)org.ObjModel).Code = code;
            ((OrgModel)org.ObjModel).Name = "Phòng quảng cáo";
            Assert.True(org.Save(), org.ErrorsMsg);
            UIListCtrl orgs = CatalogueTests.Controller<UIListCtrl>("UIOrgListCtrl");
            Guid orgID = Assert.Single(CatalogueTests.Find(orgs, "Code", code)).GetID();
            try
            {
                org = CatalogueTests.Detail("UIOrgCtrl", orgID);
                Assert.True((bool)Call(org, "AddMember", user));
                // A fresh detail controller is loaded for each member read, so the list does not
                // come from the model that org already holds.
                var members = ((OrgModel)CatalogueTests.Detail("UIOrgCtrl", orgID).ObjModel).GetUsers();
                Assert.Equal(user, Assert.Single(members).GetID());
                Assert.False(orgs.Delete(orgID));
                // GetUsers yields the member models, and DeleteMem is handed the model itself.
                Assert.True((bool)Call(org, "DeleteMem", (AppUserModel)members[0]));
                Assert.Empty(((OrgModel)CatalogueTests.Detail("UIOrgCtrl", orgID).ObjModel).GetUsers());
                Assert.True(orgs.Delete(orgID), string.Join(" ", orgs.ValidationErrors));
            }
            finally
            {
                // Removes membership rows by user ID, which covers a failure before DeleteMem ran.
                TestDb.Db.DAQuery("DELETE FROM [Org_AppUser] WHERE [AppUserID] = @p0", user.ToString());
                TestDb.Db.DAQuery("DELETE FROM [Org] WHERE [ID] = @p0", orgID.ToString());
                TestDb.Remove(user);
            }
        }

        /// <summary>
        /// Adding and then deleting a channel must leave exactly two audit rows for its ID. Both
        /// rows name Chanel and they carry two different action names.
        /// </summary>
        [Fact]
        public void Audit_ListsWhatWasChanged()
        {
            string code = TestDb.UniqueName("Chanel");
            Guid id = Guid.Empty;
            try
            {
                UIDetailCtrl detail = CatalogueTests.Detail("UIChanelCtrl", Guid.Empty);
                var chanel = (ChanelModel)detail.ObjModel;
                chanel.Code = code;
                chanel.Name = "Kênh nhật ký";
                chanel.Status = ChanelModel.GetStatusDictionary()[1];
                Assert.True(detail.Save(), detail.ErrorsMsg);
                UIListCtrl list = CatalogueTests.Controller<UIListCtrl>("UIChanelListCtrl");
                id = Assert.Single(CatalogueTests.Find(list, "Code", code)).GetID();
                Assert.True(list.Delete(id));

                UIListCtrl audit = CatalogueTests.Controller<UIListCtrl>("UIAuditListCtrl");
                // The audit list is searched on ObjectID with the ID as text, because filters take
                // string values.
                var entries = CatalogueTests.Find(audit, "ObjectID", id.ToString()).Cast<AuditModel>().ToList();
                Assert.Equal(2, entries.Count);
                Assert.All(entries, e => Assert.Equal("Chanel", e.AccessedObject));
                Assert.Equal(2, entries.Select(e => e.ActionName).Distinct().Count());
            }
            finally
            {
                // Deleting the channel does not remove its audit rows, so they are removed here.
                TestDb.Db.DAQuery("DELETE FROM [Audit] WHERE [ObjectID] = @p0", id.ToString());
            }
        }
    }
}
