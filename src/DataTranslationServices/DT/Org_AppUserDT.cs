/*
 * Builds SQL for the Org_AppUser table, where each row links one OrgID to one AppUserID by Guid.
 * Each method escapes values through EcsField and sends the text to one shared DBAccess instance,
 * either returning rows through an out string[][] or returning the provider's success flag. Writes
 * take a positional string array in the order ID, OrgID, AppUserID.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using DataAccessServices;
using DataTranslationServices;
using System.Windows.Forms;
using ELVELIA.PresentationServices.Forms;

namespace ELVELIA.DataTranslationServices.DT
{
    /// <summary>
    /// Lớp Org_AppUserDT
    /// </summary> 
    public class Org_AppUserDT
    {
        #region Field 

        private const string TABLE_NAME = "[Org_AppUser]";
        private const string ID = "[ID]";
        private const string ORGID = "[OrgID]";
        private const string APPUSERID = "[AppUserID]";

        #endregion

        #region SQL Utils

        /// <summary>
        /// All three columns are Guids that may not be NULL. A field name that matches no bracketed
        /// constant returns null.
        /// </summary>
        public static string EcsField(string field, string value)
        {
            switch (field)
            {

                case ID:
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case ORGID:
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case APPUSERID:
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
            }
            return null;
        }

        #endregion
		
        #region Data Access Methods

        /// <summary>
        /// One provider is shared by all methods of this class.
        /// </summary>
        private static DBAccess _dBProvider = DBAccess.CreateInstance();

        /// <summary>
        /// CustomerColumns-style lookup: All returns every row, and any other member's name must
        /// equal a bracketed constant such as "[OrgID]" for EcsField to escape the value.
        /// </summary>
        public static bool GetOrg_AppUsersByCol(Org_AppUserColumns col, string value, out string[][] table)
        {
            string strQuery = " SELECT " + " *" +
              " FROM [Org_AppUser]";

            if (col != Org_AppUserColumns.All)
            {
                string colName = DTUtil.GetEnumName(
                     typeof(Org_AppUserColumns), col);
                strQuery += " WHERE " + colName + " = " + EcsField(colName, value);
            }

            return _dBProvider.DARetrieve(strQuery, out table);
        }

        //Phương thức thêm dữ liệu
        public static bool Insert(string[] data)
        {
            // data needs at least three entries: [0] ID, [1] OrgID and [2] AppUserID.
            string strQuery = " INSERT " +
             " INTO [Org_AppUser](" +
             string.Format("{0}, {1}, {2}", ID, ORGID, APPUSERID) +
             ") " +
             "VALUES (" +
             string.Format("{0}, {1}, {2}", EcsField(ID, data[0]), EcsField(ORGID, data[1]), EcsField(APPUSERID, data[2])) +
             ")" ;

            return _dBProvider.DAQuery(strQuery);
        }

        //Phương thức cập nhật dữ liệu theo ID 
        public static bool UpdateByID(string iD, string[] data)
        {
            // data[0] is not read here; the row is chosen by iD, and only OrgID and AppUserID are
            // rewritten from data[1] and data[2].
            string strQuery = " UPDATE [Org_AppUser] SET " +
             string.Format("[OrgID] = {0} , [AppUserID] = {1}", EcsField(ORGID, data[1]), EcsField(APPUSERID, data[2])) +
             " WHERE [ID] = " + EcsField(ID, iD);
            return _dBProvider.DAQuery(strQuery);
        }

        //Phương thức xóa dữ liệu theo ID
        public static bool DeleteByID(string iD)
        {
            // The argument is compared with AppUserID, not ID, so every organisation link of that
            // user is deleted. It is escaped through the ID case, which uses the same Guid type.
            string strQuery = " DELETE " +
             " FROM [Org_AppUser] WHERE [AppUserID] = " + EcsField(ID, iD);
            return _dBProvider.DAQuery(strQuery);
        }

        /// <summary>
        /// Each filter with a non-empty value contributes Name, Code and the escaped value plus "
        /// AND ". The last four characters are then cut, so "[OrgID] = 'x' AND " ends as "[OrgID] =
        /// 'x' ". No filters leaves the query unconditioned.
        /// </summary>
        public static void Search(IList<SearchFilter> filters, out string[][] table)
        {
            string strQuery = " SELECT " + " *" + " FROM [Org_AppUser]";
            string where = "";

            if (filters.Count > 0)
            {
                for (int i = 0; i < filters.Count; i++)
                {
                    if (!string.IsNullOrEmpty(filters[i].DefaultValue))
                    {
                        where += filters[i].Name + filters[i].Code + EcsField(string.Format("[{0}]", filters[i].Name), filters[i].DefaultValue);
                        where += " AND ";
                    }
                }
            }

            if (!string.IsNullOrEmpty(where))
            {
                strQuery += " WHERE " + where.Substring(0, where.Length - 4);
            }

            _dBProvider.DARetrieve(strQuery, out table);
        }

        #endregion
    }
}
