/*
 * Builds SQL text for the JobCode table and runs it through one static DBAccess instance. It
 * covers single-column lookup, insert, update and delete by ID, and a filtered search. Values are
 * escaped by EcsField according to their column, so callers have to pass the bracketed column
 * names. Insert adds the row and, in the same batch, sets its OrgID from the logged-in user.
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
    public class JobCodeDT
    {
        #region Columns
        private const string TABLE_NAME = "[JobCode]";
        private const string ID = "[ID]";
        private const string ORGID = "[OrgID]";
        private const string CODE = "[Code]";
        private const string NAME = "[Name]";
        private const string DESCRIPTION = "[Description]";

        #endregion
        private static DBAccess _dBProvider = DBAccess.CreateInstance();
        /// <summary>
        /// The switch compares against the bracketed constants, so "[Name]" matches and "Name"
        /// falls through to null. The Guid columns are nullable; Code, Name and Description are
        /// non-nullable strings.
        /// </summary>
        public static string EcsField(string field, string value) //Format value by fields for update/insert query
        {
            switch (field)
            {
                case ID:
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.Able);
                case ORGID:
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.Able);
                case CODE:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
                case NAME:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
                case DESCRIPTION:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
                default:
                    break;
            }
            return null;
        }
        #region  public Method
        public static bool GetJobCodesByCol(JobCodeColumns col, string value, out string[][] table)
        {
            string sql = " SELECT  *  FROM [JobCode]";
            // JobCodeColumns.All returns the whole table without a WHERE clause.
            if (col != JobCodeColumns.All)
            {
                string strcol = DTUtil.GetEnumName(typeof(JobCodeColumns), col);
                // If strcol is not one of the bracketed constants, EcsField returns null and
                // nothing follows the " = ".
                sql += " WHERE " + strcol + " = " + EcsField(strcol, value);
            }
            return _dBProvider.DARetrieve(sql, out table);
        }

        /// <summary>
        /// Expects data[0] ID, data[1] Code, data[2] Name and data[3] Description. The trailing
        /// UPDATE assigns the current user's OrgID to the row just inserted.
        /// </summary>
        public static bool Insert(string[] data)
        {
            var sql = " INSERT  INTO [JobCode](" + string.Format("{0}, {1}, {2}, {3}",ID,CODE,NAME,DESCRIPTION)+ ") VALUES (" + 
                            string.Format("{0}, {1}, {2}, {3}",EcsField(ID, data[0]),EcsField(CODE, data[1]),EcsField(NAME, data[2]),EcsField(DESCRIPTION, data[3])) + ")"+
                            string.Format(" update {0} set OrgID = {1} where ID = {2}",TABLE_NAME,EcsField(ORGID,ELVELIAContext.User.OrgID.ToString()),EcsField(ID,data[0]));
            return _dBProvider.DAQuery(sql);
        }

        /// <summary>
        /// JobCodeDT.ID is needed because the ID parameter hides the constant. Only data[1] to
        /// data[3] are written; data[0] is ignored.
        /// </summary>
        public static bool UpdateByID(string ID, string[] data)
        {
            var sql = " UPDATE [JobCode] SET " + string.Format("[Code] = {0} , [Name] = {1} , [Description] = {2}",EcsField(CODE, data[1]),EcsField(NAME, data[2]),EcsField(DESCRIPTION, data[3])) + " WHERE [ID] = "+ EcsField(JobCodeDT.ID, ID);
            return _dBProvider.DAQuery(sql);
        }

        public static bool DeleteByID(string ID)
        {
            var sql = " DELETE  FROM [JobCode] WHERE [ID] = " + EcsField(JobCodeDT.ID, ID);
            return _dBProvider.DAQuery(sql);
        }

        /// <summary>
        /// Filters with an empty DefaultValue are skipped. The others add Name, the Code operator
        /// text and the escaped value; for example, Name "Name", Code "=" and value "X" give
        /// Name=&lt;escaped X&gt; AND.
        /// </summary>
        public static void Search(IList<SearchFilter> filters, out string[][] table)
        {
            string sql = " SELECT  *  FROM [JobCode]";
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
                // Cutting four characters strips "AND " from the last " AND ", leaving one space.
                // With no usable filter, the query stays unfiltered.
                sql += (" WHERE " + where.Substring(0, where.Length - 4));
            }
            _dBProvider.DARetrieve(sql, out table);
        }
        #endregion
    }
}
