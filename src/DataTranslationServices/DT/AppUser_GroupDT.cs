/*
 * Builds SQL text for the AppUser_Group table and runs it through one shared DBAccess instance.
 * Every column value passes through EcsField. EcsField maps a bracketed column name to a Guid
 * escape in DBVar. That escape allows null for ID and OrgID and rejects null for AppUserID and
 * GroupID. Insert adds the row and, in the same batch, sets OrgID from the current user's context.
 * Search builds a WHERE clause from filters and accepts only columns EcsField knows and operators
 * from a fixed list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ELVELIA.PresentationServices.Forms;
using ELVELIA.Context;
using DataAccessServices;
using DataTranslationServices;
namespace ELVELIA.DataTranslationServices.DT
{
    public class AppUser_GroupDT
    {
        /// <summary>
        /// Created once when the type is initialised and shared by every method here.
        /// </summary>
        static DBAccess _dBProvider = DBAccess.CreateInstance();
        #region Const Columns of the Database
        /// <summary>
        /// The constants include square brackets, and EcsField's switch compares against them
        /// exactly, so callers must pass bracketed names.
        /// </summary>
        private const string TABLE_NAME = "[AppUser_Group]";
        private const string ID = "[ID]";
        private const string ORGID = "[OrgID]";
        private const string APPUSERID = "[AppUserID]";
        private const string GROUPID = "[GroupID]";
        #endregion

        /// <summary>
        /// Codes are trimmed and compared without regard to case, so " like " is accepted.
        /// </summary>
        private static readonly string[] ComparisonOperators = { "=", "<>", "!=", "<", ">", "<=", ">=", "LIKE", "NOT LIKE" };

        private static bool IsComparisonOperator(string code)
        {
            return code != null && ComparisonOperators.Contains(code.Trim(), StringComparer.OrdinalIgnoreCase);
        }
        
        /// <summary>
        /// The switch is case-sensitive and needs the bracketed form: "[AppUserID]" is escaped,
        /// while "AppUserID" or any other name returns null.
        /// </summary>
        public static string EcsField(string field, string value)
        {
            switch (field)
            {
                case ID:
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.Able);
                case ORGID:
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.Able);
                case APPUSERID:
                    // A null AppUserID or GroupID throws inside DBVar instead of being written as
                    // NULL.
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case GROUPID:
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
            }
            return null;
        }


        /// <summary>
        /// With AppUser_GroupColumns.All the whole table is read. Otherwise DTUtil.GetEnumName
        /// supplies the column name, which is both written into the SQL and used as the EcsField
        /// key. The return value is DARetrieve's result.
        /// </summary>
        public static bool GetAppUser_GroupsByCol(AppUser_GroupColumns col, string value, out string[][] table)
        {
            string dataTransStatement = " SELECT  *  FROM [AppUser_Group]";
            if (col != AppUser_GroupColumns.All)
            {
                string fieldName = DTUtil.GetEnumName(typeof(AppUser_GroupColumns), col);
                dataTransStatement += " WHERE "+fieldName + " = "+EcsField(fieldName, value) ;
            }
            return _dBProvider.DARetrieve(@dataTransStatement, out table);
        }

        public static bool Insert(string [] data)
        {
            // data[0] is ID, data[1] is AppUserID and data[2] is GroupID. OrgID is not part of the
            // INSERT, so the UPDATE that follows in the same statement fills it from
            // ELVELIAContext.User.OrgID, keyed by the same ID. It must come after the INSERT so
            // that the row exists.
            string dataTransStatement = " INSERT  INTO [AppUser_Group](" + string.Format(@"{0}, {1}, {2}",
                                                                          ID, APPUSERID, GROUPID)
                                        + ") VALUES (" + string.Format(@"{0}, {1}, {2}",
                                                                         EcsField(ID, data[0]), EcsField(APPUSERID, data[1]), EcsField(GROUPID, data[2])
                                          )
                                        + ")" 
                                        +string.Format(" update {0} set OrgID = {1} where ID = {2}", TABLE_NAME, EcsField(ORGID, ELVELIAContext.User.OrgID.ToString()), EcsField(ID, data[0])); ;

            return _dBProvider.DAQuery(@dataTransStatement);
        }
          
        public static bool UpdateByID(string iD, string[] data)
        {
            // data[0] is ignored and the row is chosen by iD, but data still needs at least three
            // elements because indexes 1 and 2 are read.
            string dataTransStatement = " UPDATE [AppUser_Group] SET "
                                                + string.Format(@"[AppUserID] = {0} , [GroupID] = {1}",
                                                    EcsField(APPUSERID, data[1]), EcsField(GROUPID, data[2]))
                                        + " WHERE [ID] = " + EcsField(ID, iD)
                                         ;

            return _dBProvider.DAQuery(@dataTransStatement);
        }

        public static bool DeleteByID(string iD)
        {
            // The row is chosen by the escaped ID.
            string dataTransStatement = " DELETE  FROM [AppUser_Group] WHERE [ID] = " + EcsField(ID, iD);
            return _dBProvider.DAQuery(@dataTransStatement);
        }

        /// <summary>
        /// Filters with an empty DefaultValue are skipped. Name is bracketed only for the EcsField
        /// lookup and is written to the SQL unbracketed, and Code is written as given with no added
        /// spaces. With filters ID and GroupID using "=", the clause is "ID='a' AND GroupID='b' AND
        /// ". The Substring then drops the last four characters, "AND ", leaving "ID='a' AND
        /// GroupID='b' ". DARetrieve's boolean result is discarded.
        /// </summary>
        public static void Search(IList<SearchFilter> filters, out string[][] table)
        {
            string dataTransStatement = @" SELECT  *  FROM [AppUser_Group]";
            string whereCause = "";
            if (filters.Count > 0)
            {
                for (int i = 0; i < filters.Count; i++)
                {
                    if (!string.IsNullOrEmpty(filters[i].DefaultValue))
                    {
                        string escapedValue = EcsField(string.Format("[{0}]", filters[i].Name), filters[i].DefaultValue);
                        if (escapedValue == null || !IsComparisonOperator(filters[i].Code))
                        {
                            // A single bad filter aborts the whole search instead of being
                            // skipped.
                            throw new ArgumentException("Invalid search filter: " + filters[i].Name);
                        }
                        whereCause += filters[i].Name + filters[i].Code + escapedValue;
                        whereCause += " AND ";
                    }
                }
            }
            if (!string.IsNullOrEmpty(whereCause))
            {
                dataTransStatement += " WHERE " + whereCause.Substring(0, whereCause.Length - 4);
            }
            _dBProvider.DARetrieve(@dataTransStatement, out table);
        }

        /// <summary>
        /// Removes every row with this user and group pair, and both values must be non-null.
        /// </summary>
        internal static bool DeleteByUserGroup(string user, string group)
        {
            string dataTransStatement = " DELETE  FROM [AppUser_Group] WHERE [AppUserID] = " + EcsField(APPUSERID, user)
                + " AND [GroupID] = " + EcsField(GROUPID, group);
            return _dBProvider.DAQuery(@dataTransStatement);
        }
    }
}
