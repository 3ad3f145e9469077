/*
 * Builds SQL text for the Customer table and runs it through one shared DBAccess instance. Every
 * value placed into a statement first goes through EcsField, which picks the database type and
 * nullability from the bracketed column name, so the column constants below double as lookup keys.
 * Reads hand back rows as jagged string arrays through an out parameter. Writes return the
 * provider's success flag. Insert stamps the new row with the current user's OrgID, and the filter
 * search limits rows to OrgIDs from SecurityManager, so both rely on the user context being set
 * before they are called.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using DataAccessServices;
using DataTranslationServices;
using ELVELIA.PresentationServices.Forms;
using ELVELIA.Context;
using ELVELIA.Security;

namespace ELVELIA.DataTranslationServices.DT
{
    /// <summary>
    /// Lớp CustomerDT
    /// </summary> 
    public class CustomerDT
    {
        #region Field 

        /// <summary>
        /// Each constant keeps its square brackets because it is used both as the SQL identifier
        /// and as the case label in EcsField. Renaming one without the other makes EcsField return
        /// null for that column.
        /// </summary>
        private const string TABLE_NAME = "[Customer]";
        private const string ID = "[ID]";
        private const string CODE = "[Code]";
        private const string NAME = "[Name]";
        private const string PRINTEDNAME = "[PrintedName]";
        private const string ADDRESS = "[Address]";
        private const string KIND = "[Kind]";
        private const string STATUS = "[Status]";
        private const string PHONE = "[Phone]";
        private const string FAX = "[Fax]";
        private const string TAXCODE = "[TaxCode]";
        private const string DESCRIPTION = "[Description]";
        private const string CUSTOMERGROUPID = "[CustomerGroupID]";
        private const string ERPCODE = "[ERPCode]";
        private const string ORGID = "[OrgID]";
        private const string Represent = "[Represent]";
        private const string Position = "[Position]";

        #endregion

        #region SQL Utils

        /// <summary>
        /// Turns a raw string into a SQL literal for the named column by passing it to
        /// DBVar.EscByVarType with that column's type: Guid for the id columns, Int16 for Kind and
        /// Status, ANSI string for Phone, Fax and TaxCode, and Unicode string for the rest. The
        /// field must match a constant exactly, brackets included.
        /// </summary>
        public static string EcsField(string field, string value)
        {
            switch (field)
            {

                case ID:
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case CODE:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
                case NAME:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
                case PRINTEDNAME:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
                case ADDRESS:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
                case KIND:
                    return DBVar.EscByVarType(value, DBVar.Type.DBInt16, DBVar.DBNull.NotAble);
                case STATUS:
                    return DBVar.EscByVarType(value, DBVar.Type.DBInt16, DBVar.DBNull.NotAble);
                case PHONE:
                    return DBVar.EscByVarType(value, DBVar.Type.DBAnsiString, DBVar.DBNull.NotAble);
                case FAX:
                    return DBVar.EscByVarType(value, DBVar.Type.DBAnsiString, DBVar.DBNull.NotAble);
                case TAXCODE:
                    return DBVar.EscByVarType(value, DBVar.Type.DBAnsiString, DBVar.DBNull.NotAble);
                case DESCRIPTION:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
                case CUSTOMERGROUPID:
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case ERPCODE:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
                case ORGID:
                    // OrgID is the only column here escaped with DBNull.Able, so it is the only
                    // one that may be written as NULL.
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.Able);
                case Represent:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
                case Position:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
            }
            // A name that matches no case, including one written without brackets, yields null,
            // which adds nothing when concatenated into the query.
            return null;
        }

        #endregion
		
        #region Data Access Methods

        /// <summary>
        /// One static provider is created when the class is first used and is shared by every
        /// method in this class.
        /// </summary>
        private static DBAccess _dBProvider = DBAccess.CreateInstance();

        /// <summary>
        /// With CustomerColumns.All the query has no WHERE clause and value is ignored. Otherwise
        /// the enum member's name is used both as the column and as the EcsField key, so it must
        /// equal one of the bracketed constants for the value to be escaped.
        /// </summary>
        public static bool GetCustomersByCol(CustomerColumns col, string value, out string[][] table)
        {
            string strQuery = " SELECT " + " *" +
              " FROM [Customer]";

            if (col != CustomerColumns.All)
            {
                string colName = DTUtil.GetEnumName(
                     typeof(CustomerColumns), col);
                strQuery += " WHERE " + colName + " = " + EcsField(colName, value);
            }

            return _dBProvider.DARetrieve(strQuery, out table);
        }

        /// <summary>
        /// get customers belong to promotion or not
        /// </summary>
        public static bool GetCustomerListByPromotion(string promotionID, bool dif, out string[][] table)
        {
            // With dif false the query returns customers linked to the promotion through
            // Promotion_Customer. With dif true it returns every customer not linked to it. Both
            // queries return eleven customer columns plus two empty string columns, giving a fixed
            // thirteen-column row, and both sort by Name.
            string strQuery = "";
            if (!dif)
                strQuery = string.Format(
                    @"SELECT cus.ID, cus.Code, cus.Name, cus.PrintedName, cus.Address, cus.Kind, cus.Status, cus.Phone, cus.Fax, cus.TaxCode, cus.Description, '', '' FROM
                        Customer cus INNER JOIN Promotion_Customer pc on cus.ID = pc.CustomerID
                        WHERE pc.PromotionID = {0}  ORDER BY Name", DBVar.EscByVarType(promotionID, DBVar.Type.DBGuid));
            else
                strQuery = string.Format(
                    @"SELECT cus.ID, cus.Code, cus.Name, cus.PrintedName, cus.Address, cus.Kind, cus.Status, cus.Phone, cus.Fax, cus.TaxCode, cus.Description, '', '' FROM
                        Customer cus
                        WHERE cus.ID NOT IN (
                                SELECT pc.CustomerID FROM Promotion_Customer pc
                                WHERE pc.PromotionID = {0}) ORDER BY Name", DBVar.EscByVarType(promotionID, DBVar.Type.DBGuid));

            return _dBProvider.DARetrieve(strQuery, out table);
        }

        //Phương thức thêm dữ liệu
        public static bool Insert(string[] data)
        {
            // data is read by position: indexes 0 to 12, then 14 for Represent and 15 for
            // Position, so the array needs at least 16 entries. Index 13 is not read. OrgID is
            // left out of the column list and set by the statement appended below.
            string strQuery = " INSERT " +
             " INTO [Customer](" +
             string.Format("{0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}, {9}, {10}, {11}, {12}, {13}, {14}", ID, CODE, NAME, PRINTEDNAME, ADDRESS, KIND, STATUS, PHONE, FAX, TAXCODE, DESCRIPTION, CUSTOMERGROUPID, ERPCODE, Represent, Position) +
             ") " +
             "VALUES (" +
             string.Format("{0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}, {9}, {10}, {11}, {12}, {13}, {14}", EcsField(ID, data[0]), EcsField(CODE, data[1]), EcsField(NAME, data[2]), EcsField(PRINTEDNAME, data[3]), EcsField(ADDRESS, data[4]), EcsField(KIND, data[5]), EcsField(STATUS, data[6]), EcsField(PHONE, data[7]), EcsField(FAX, data[8]), EcsField(TAXCODE, data[9]), EcsField(DESCRIPTION, data[10]), EcsField(CUSTOMERGROUPID, data[11]), EcsField(ERPCODE, data[12]), EcsField(Represent, data[14]), EcsField(Position, data[15])) +
             ")";

            // The UPDATE is appended to the INSERT text, so both statements go to the database in
            // one DAQuery call. The new row, matched by data[0], receives the current user's
            // OrgID.
            strQuery += string.Format(" update {0} set OrgID = {1} where ID = {2}",
                TABLE_NAME, EcsField(ORGID, ELVELIAContext.User.OrgID.ToString()), EcsField(ID, data[0]));

            return _dBProvider.DAQuery(strQuery);
        }

        //Phương thức cập nhật dữ liệu theo ID 
        public static bool UpdateByID(string iD, string[] data)
        {
            // The row is matched by the iD argument, not by data[0]. The same positions as Insert
            // are used, so data also needs at least 16 entries here, and OrgID is left unchanged.
            string strQuery = " UPDATE [Customer] SET " +
             string.Format("[Code] = {0} , [Name] = {1} , [PrintedName] = {2} , [Address] = {3} , [Kind] = {4} , [Status] = {5} , [Phone] = {6} , [Fax] = {7} , [TaxCode] = {8} , [Description] = {9} , [CustomerGroupID] = {10} , [ERPCode] = {11} , [Represent] = {12} , [Position] = {13}", EcsField(CODE, data[1]), EcsField(NAME, data[2]), EcsField(PRINTEDNAME, data[3]), EcsField(ADDRESS, data[4]), EcsField(KIND, data[5]), EcsField(STATUS, data[6]), EcsField(PHONE, data[7]), EcsField(FAX, data[8]), EcsField(TAXCODE, data[9]), EcsField(DESCRIPTION, data[10]), EcsField(CUSTOMERGROUPID, data[11]), EcsField(ERPCODE, data[12]), EcsField(Represent, data[14]), EcsField(Position, data[15])) +
             " WHERE [ID] = " + EcsField(ID, iD);
            return _dBProvider.DAQuery(strQuery);
        }

        //Phương thức xóa dữ liệu theo ID
        public static bool DeleteByID(string iD)
        {
            string strQuery = " DELETE " +
             " FROM [Customer] WHERE [ID] = " + EcsField(ID, iD);
            return _dBProvider.DAQuery(strQuery);
        }

        /// <summary>
        /// Each filter with a non-empty DefaultValue adds its Name, then its Code, then the escaped
        /// value, followed by " AND ". Filters with an empty value are skipped. The result of
        /// DARetrieve is not returned, so the caller gets only the table.
        /// </summary>
        public static void Search(IList<SearchFilter> filters, out string[][] table)
        {
            string strQuery = " SELECT " + " *" + " FROM [Customer]";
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

            // When the permission channel list is not empty, the rows are further limited to the
            // allowed OrgIDs joined by OR. For example, ids A and B give "(OrgID = A OR OrgID = B)
            // AND".
            if (SecurityManager.GetPermissionchannel().Count > 0)
            {
                List<string> _listid = SecurityManager.GetPermissionIDchannel();
                where += "(OrgID = " + EcsField(ORGID, _listid[0]);
                for (int i = 1; i < _listid.Count; i++)
                {
                    where += " OR OrgID = " + EcsField(ORGID, _listid[i]);
                }
                where += ") AND";
            }
            
            // Cutting four characters removes the trailing joiner in both cases. "x AND " becomes
            // "x A" plus "ND " removed, leaving "x ", and "...) AND" becomes "...)". The leftover
            // space is harmless in SQL.
            if (!string.IsNullOrEmpty(where))
            {
                strQuery += " WHERE " + where.Substring(0, where.Length - 4);
            }

            _dBProvider.DARetrieve(strQuery, out table);
        }

        public static bool Search(string txt, out string[][] table)
        {
            string strQuery = " SELECT " + " *" + " FROM [Customer]";
            // The '%' is appended before escaping, so the match is a prefix match. For example,
            // "AB" becomes the pattern 'AB%' and matches any customer whose Name or Code starts
            // with AB.
            txt = DBVar.EscByVarType(txt + '%', DBVar.Type.DBString);

            strQuery += " WHERE " + string.Format(" {0} like {1} ", NAME, txt) + string.Format(" OR {0} like {1} ", CODE, txt);

            return _dBProvider.DARetrieve(strQuery, out table);
        }

        #endregion
    }
}
