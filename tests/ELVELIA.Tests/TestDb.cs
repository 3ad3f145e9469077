/*
 * Adds and removes users, resources and permissions for tests through one DBAccess instance, and
 * can make a stored user the current user without the login form. Each Add method makes its own
 * Guid key, stores it as text and returns it, so a test can delete exactly the rows it made.
 */
using System;
using DataAccessServices;
using ELVELIA.Context;
using ELVELIA.Encryption;

namespace ELVELIA.Tests
{
    /// <summary>
    /// Rows the tests put into the database stand-in, and take out again.
    /// </summary>
    internal static class TestDb
    {
        internal static readonly DBAccess Db = DBAccess.CreateInstance();

        internal static Guid AddUser(string userName, string password, DateTime validFrom, DateTime validTo)
        {
            Guid id = Guid.NewGuid();
            // The password is stored as Encrypter.Hash of its text; Status is always 1 and Kind
            // always 0.
            Db.DAQuery("INSERT INTO [AppUser] ([ID], [UserName], [Password], [ValidFromDate], [ValidToDate], [Status], [Kind]) VALUES (@p0, @p1, @p2, @p3, @p4, 1, 0)",
                id.ToString(), userName, Encrypter.Hash(password), validFrom, validTo);
            return id;
        }

        internal static Guid AddResource(string code)
        {
            Guid id = Guid.NewGuid();
            // @p1 fills both Code and Name, and Type is fixed at 31.
            Db.DAQuery("INSERT INTO [Resource] ([ID], [Code], [Name], [Type]) VALUES (@p0, @p1, @p1, 31)", id.ToString(), code);
            return id;
        }

        internal static void AddPermission(Guid userID, Guid resourceID, int type, DateTime validFrom, DateTime validTo)
        {
            Db.DAQuery("INSERT INTO [Permission] ([ID], [PermissionType], [ResourceID], [AppUserID], [ValidFrom], [ValidTo]) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
                Guid.NewGuid().ToString(), type, resourceID.ToString(), userID.ToString(), validFrom, validTo);
        }

        internal static void Remove(Guid userID)
        {
            // Permission rows are deleted before the user, so no Permission row is left pointing
            // at a removed user.
            Db.DAQuery("DELETE FROM [Permission] WHERE [AppUserID] = @p0", userID.ToString());
            Db.DAQuery("DELETE FROM [AppUser] WHERE [ID] = @p0", userID.ToString());
        }

        internal static void RemoveResource(Guid resourceID)
        {
            // Only the Resource row goes; permissions on it must be removed through Remove first.
            Db.DAQuery("DELETE FROM [Resource] WHERE [ID] = @p0", resourceID.ToString());
        }

        internal static string UniqueName(string prefix)
        {
            // The "N" format is 32 hex digits without hyphens, so UniqueName("user") gives "user"
            // plus eight hex characters, for example "user3f2a9c1b".
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        internal static void SignInAs(string userName)
        {
            ELVELIAContext.User = ELVELIA.BusinessServices.BusinessObjects.AppUser.GetUserByUserName(userName);
        }
    }
}
