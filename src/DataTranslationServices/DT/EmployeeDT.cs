/*
 * Builds SQL text for the Employee table and runs it through one shared static DBAccess instance.
 * Every value passes through EcsField, which picks an escaping mode from the column name before
 * the value is joined into the statement. Reads return rows as jagged string arrays through
 * DARetrieve. Writes go through DAQuery and return its bool result.
 */
using System.Collections.Generic;

using ELVELIA.Context;
using DataAccessServices;
using ELVELIA.PresentationServices.Forms;

using DataTranslationServices;



namespace ELVELIA.DataTranslationServices.DT
{
     /// <summary>
    ///  后台数据库数据表数据转储构件（CWC）。
    /// 完成后台数据库数据表数据转储。
    /// </summary>
    public class EmployeeDT
    {
        /// <summary>
        ///  数据库访问CWC服务（DACwcServices）。
        /// 完成数据库连接，SQL语句执行等。
        /// </summary>
        private static DBAccess _dBProvider = DBAccess.CreateInstance();

        #region 定义表名常量。
        /// <summary>
        /// 员工表常量。
        /// </summary>
        private const string TABLE_NAME = "[Employee]";
        /// <summary>
        /// Column names keep their square brackets because EcsField matches them exactly. For
        /// example "[Code]" is escaped as a string, but plain "Code" falls through to the default
        /// case.
        /// </summary>
        private const string ID = "[ID]";
        private const string ORGID = "[OrgID]";
        private const string CODE = "[Code]";
        private const string NAME = "[Name]";
        private const string ADDRESS = "[Address]";
        private const string PHONE = "[Phone]";
        private const string DESCRIPTION = "[Description]";

        #endregion
        /// <summary>
        /// 将对应数据格式转化成字符串状态，为调用存储过程做准备。
        /// </summary>
        /// <param name="field">表字段</param>
        /// <param name="value">字段值</param>
        /// <returns></returns>
        public static string EcsField(string field, string value)
        {
            switch (field)
            {
                case ID:
                case ORGID:
                    // ID and OrgID are escaped as Guids that may be null. Every other known column
                    // is escaped as a string that may not be null.
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.Able);
                case CODE:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
                case NAME:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
                case ADDRESS:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
                case PHONE:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
                case DESCRIPTION:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
                // An unknown column gives null, which string concatenation turns into empty text
                // in the SQL.
                default:
                    return null;
            }
        }

        public static bool GetEmployeesByCol(EmployeeColumns col, string value, out string[][] table)
        {
            string sql = " SELECT  *  FROM " + TABLE_NAME;
            if (col != EmployeeColumns.All)
            {
                // The same name is used in the WHERE clause and passed to EcsField, so the value
                // is escaped only when that name equals one of the bracketed constants.
                string x = DTUtil.GetEnumName(typeof(EmployeeColumns), col);
                sql += " WHERE " + x + " = " + EcsField(x, value);
            }
            return _dBProvider.DARetrieve(sql, out table);

        }

        public static bool Insert(string[] data)
        {
            // data must hold at least six items. Indexes 0 to 5 map to ID, Code, Name, Address,
            // Phone and Description. The appended update runs in the same batch and sets OrgID on
            // the new row to the current user's organisation.
            string sql = " INSERT  INTO " + TABLE_NAME +
                "(" + string.Format("{0}, {1}, {2}, {3}, {4}, {5}", ID, CODE, NAME, ADDRESS, PHONE, DESCRIPTION) + ") VALUES (" +
                string.Format("{0}, {1}, {2}, {3}, {4}, {5}", 
                EcsField(ID, data[0]), EcsField(CODE, data[1]), EcsField(NAME, data[2]), EcsField(ADDRESS, data[3]), EcsField(PHONE, data[4]), EcsField(DESCRIPTION, data[5])) + ")" 
                + string.Format(" update {0} set OrgID = {1} where ID = {2}", TABLE_NAME,
                EcsField(ORGID, ELVELIAContext.User.OrgID.ToString()), EcsField(ID, data[0]));
            return _dBProvider.DAQuery(sql);
        }

        public static bool UpdateByID(string iD, string[] data)
        {
            // data[0] is not read here. The row is selected by the separate iD argument, and the
            // other five columns are overwritten from data[1] to data[5].
            string sql = " UPDATE " + TABLE_NAME + " SET " +
                string.Format("{0} = {1} , {2} = {3} , {4} = {5} , {6} = {7} , {8} = {9}", CODE, EcsField(CODE, data[1]),
                NAME, EcsField(NAME, data[2]), ADDRESS, EcsField(ADDRESS, data[3]), PHONE, EcsField(PHONE, data[4]),DESCRIPTION , 
                EcsField(DESCRIPTION, data[5])) + " WHERE " + ID + " = " + 
                EcsField(ID, iD);

            return _dBProvider.DAQuery(sql);
        }

        public static bool DeleteByID(string iD)
        {
            string sql = " DELETE  FROM " + TABLE_NAME + " WHERE " +
                ID + " = " + EcsField(ID, iD);

            return _dBProvider.DAQuery(sql);
        }

        public static void Search(IList<SearchFilter> filters, out string[][] table)
        {
            string sql = " SELECT  *  FROM " + TABLE_NAME ;

            string wClause = "";
            if (filters.Count > 0)
            {
                // Filters whose DefaultValue is null or empty are skipped. Each remaining filter
                // adds its Name, then its Code, then the escaped value, then " AND ".
                for (int i = 0; i < filters.Count; i++)
                {
                    if (!string.IsNullOrEmpty(filters[i].DefaultValue))
                    {
                        wClause += filters[i].Name + filters[i].Code + EcsField(string.Format("[{0}]", filters[i].Name), filters[i].DefaultValue);
                        wClause += " AND ";
                    }
                }
            }
            if (!string.IsNullOrEmpty(wClause))
            {
                // This cuts the last four characters. For example "[Name]='a' AND " becomes
                // "[Name]='a' ".
                sql += " WHERE " + wClause.Substring(0, (wClause.Length - 4));
            }
            // The result of DARetrieve is not returned, so callers get only the table.
            _dBProvider.DARetrieve(sql, out table);

        }

        public static bool Search(string txt,out string[][] table)
        {
            string sql = " SELECT  *  FROM " + TABLE_NAME;
            // Appending % before escaping makes this a prefix match. For example "Li" matches
            // every row whose Name or Code starts with "Li".
            txt = DBVar.EscByVarType(txt + '%', DBVar.Type.DBString);
            sql += " WHERE " + string.Format(" {0} like {1} ", NAME, txt) + string.Format(" OR {0} like {1} ", CODE, txt);
            return _dBProvider.DARetrieve(sql, out table);
        }
    }

}
