using System;
using ELVELIA.Context;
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
            string name = TestDb.UniqueName("user");
            string expired = TestDb.UniqueName("old");
            DateTime today = ELVELIAContext.GetToday();
            Guid user = TestDb.AddUser(name, "secret", today.AddDays(-1), today.AddDays(1));
            Guid old = TestDb.AddUser(expired, "secret", today.AddYears(-2), today.AddDays(-1));
            try
            {
                Assert.False(SecurityManager.Authenticate(new Credential(name, "wrong")));
                Assert.False(SecurityManager.Authenticate(new Credential(name.ToUpperInvariant(), "secret")));
                Assert.False(SecurityManager.Authenticate(new Credential(TestDb.UniqueName("nobody"), "secret")));
                Assert.False(SecurityManager.Authenticate(new Credential(expired, "secret")));
                Assert.True(SecurityManager.Authenticate(new Credential(name, "secret")));
            }
            finally
            {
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
            TestDb.AddPermission(user, resource, 2 | 4, today.AddDays(-1), today.AddDays(1));
            TestDb.AddPermission(user, resource, 8, today.AddDays(-10), today.AddDays(-1));
            try
            {
                TestDb.SignInAs(name);
                Permission permission = SecurityManager.GetPermission(code);
                Assert.False(permission.CanCreate);
                Assert.True(permission.CanRead);
                Assert.True(permission.CanUpdate);
                Assert.False(permission.CanDelete);
                Assert.False(permission.CanPrintReport);

                Assert.False(SecurityManager.GetPermission(TestDb.UniqueName("Unknown")).CanRead);
                Assert.False(SecurityManager.GetPermission("").CanRead);

                TestDb.SignInAs("Administrator");
                Assert.True(SecurityManager.GetPermission(code).CanDelete);
            }
            finally
            {
                ELVELIAContext.User = null;
                TestDb.Remove(user);
                TestDb.RemoveResource(resource);
            }
        }
    }
}
