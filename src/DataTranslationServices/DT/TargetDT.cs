/*
 * Builds SQL text for the Target table and runs it through one static DBAccess instance. It covers
 * column lookup, insert, update and delete by ID, a filtered search and a prefix search on Name.
 * EcsField escapes each value by its bracketed column name. Insert adds the row and then, in the
 * same batch, sets OrgID from the logged-in user.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataAccessServices;
using DataTranslationServices;
using ELVELIA.PresentationServices.Forms;
using ELVELIA.Context;
using System.Data.SqlClient;
using ELVELIA.DataTranslationServices;
namespace ELVELIA.DataTranslationServices.DT
{
    public class TargetDT
    {
        #region Columns
        private const string TABLE_NAME = "[Target]";
        private const string ID = "[ID]";
        private const string ORGID = "[OrgID]";
        private const string NAME = "[Name]";
        private const string NOTE = "[Note]";

        #endregion
        private static DBAccess _dBProvider = DBAccess.CreateInstance();
        /// <summary>
        /// Exact match on the bracketed names: ID and OrgID are nullable Guids, and Name and Note
        /// are non-nullable strings. Any other name returns null.
        /// </summary>
        public static string EcsField(string field, string value) //Format value by fields for update/insert query
        {
            switch (field)
            {
                case ID:
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.Able);
                case ORGID:
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.Able);
                case NAME:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
                case NOTE:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
                default:
                    break;
            }
            return null;
        }
        #region  public Method
        public static bool GetTargetsByCol(TargetColumns col, string value, out string[][] table)
        {
            string sql = " SELECT  *  FROM [Target]";
            // TargetColumns.All leaves out the WHERE clause and returns every row.
            if (col != TargetColumns.All)
            {
                string strcol = DTUtil.GetEnumName(typeof(TargetColumns), col);
                // strcol must equal a bracketed constant, or EcsField returns null and no value
                // follows " = ".
                sql += " WHERE " + strcol + " = " + EcsField(strcol, value);
            }
            return _dBProvider.DARetrieve(sql, out table);
        }

        /// <summary>
        /// data holds three entries: [0] ID, [1] Name, [2] Note. The second statement stamps OrgID
        /// from ELVELIAContext.User on the row whose ID is data[0].
        /// </summary>
        public static bool Insert(string[] data)
        {
            var sql = " INSERT  INTO [Target](" + string.Format("{0}, {1}, {2}",ID,NAME,NOTE)+ ") VALUES (" + 
                            string.Format("{0}, {1}, {2}",EcsField(ID, data[0]),EcsField(NAME, data[1]),EcsField(NOTE, data[2])) + ")"+
                            string.Format(" update {0} set OrgID = {1} where ID = {2}",TABLE_NAME,EcsField(ORGID,ELVELIAContext.User.OrgID.ToString()),EcsField(ID,data[0]));
            return _dBProvider.DAQuery(sql);
        }

        /// <summary>
        /// The parameter ID hides the constant, hence TargetDT.ID. Only data[1] and data[2] are
        /// written.
        /// </summary>
        public static bool UpdateByID(string ID, string[] data)
        {
            var sql = " UPDATE [Target] SET " + string.Format("[Name] = {0} , [Note] = {1}",EcsField(NAME, data[1]),EcsField(NOTE, data[2])) + " WHERE [ID] = "+ EcsField(TargetDT.ID, ID);
            return _dBProvider.DAQuery(sql);
        }

        public static bool DeleteByID(string ID)
        {
            var sql = " DELETE  FROM [Target] WHERE [ID] = " + EcsField(TargetDT.ID, ID);
            return _dBProvider.DAQuery(sql);
        }

        /// <summary>
        /// Filters with an empty DefaultValue add nothing. Each other filter adds Name, the Code
        /// operator text and the value escaped by the bracketed Name, followed by " AND ".
        /// </summary>
        public static void Search(IList<SearchFilter> filters, out string[][] table)
        {
            string sql = " SELECT  *  FROM [Target]";
            // Build the WHERE clause
            string where = "";
            if (filters.Count > 0)
            {
                for (int i = 0; i < filters.Count; i++)
                {
                    if (!string.IsNullOrEmpty(filters[i].DefaultValue))
                    {
                        where += (filters[i].Name + filters[i].Code + EcsField(string.Format("[{0}]", filters[i].Name), filters[i].DefaultValue));
                        where += " AND ";
                    }
                }
            }
            if (!string.IsNullOrEmpty(where))
            {
                // Removing four characters drops "AND " from the final " AND ", leaving a space.
                // With no filter used, no WHERE is added.
                sql += (" WHERE " + where.Substring(0, where.Length - 4));
            }
            _dBProvider.DARetrieve(sql, out table);
        }
        public static bool Search(string txt, out string[][] table)
        {
            string sql = " SELECT  *  FROM [Target]";
            // Appending % before escaping makes LIKE match names that start with txt; for example,
            // "Ab" matches "Abc".
            txt = DBVar.EscByVarType(txt + '%', DBVar.Type.DBString);
            sql += " WHERE " +
                   string.Format(" {0} like {1} ", NAME, txt) +
                   string.Format(" OR {0} like {1} ",NAME, txt);
            return _dBProvider.DARetrieve(sql, out table);
        }
        #endregion
    }
}
