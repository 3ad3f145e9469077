using System;
using System.Collections.Generic;
using DataAccessServices;

namespace ELVELIA.DataTranslationServices.DT
{
    public class Tape_CustomerDT
    {

        #region Local variables

        private static DataAccessServices.DBAccess _dBProvider = DataAccessServices.DBAccess.CreateInstance();
        private const string TABLE_NAME = "[Tape_Customer]";
        private const string ID = "[ID]";
        private const string ORGID = "[OrgID]";
        private const string TAPEID = "[TapeID]";
        private const string CUSTOMERID = "[CustomerID]";
        private const string FROMDATE = "[FromDate]";
        private const string TODATE = "[ToDate]";

        #endregion

        /// <summary>
        /// Returns a SQL escape string built from the field name and corresponding field value
        /// </summary>
        /// <param name="field">The field being escaped</param>
        /// <param name="value">The value with which the field is being escaped</param>
        /// <returns>SQL escape string for the given field and value</returns>
        public static string EcsField(string field, string value)
        {
            switch (field)
            {
                // Only ID and OrgID accept null; the other columns do not.
                case ID:
                case ORGID:
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.Able);
                case TAPEID:
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case CUSTOMERID:
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case FROMDATE:
                    return DBVar.EscByVarType(value, DBVar.Type.DBDateTime, DBVar.DBNull.NotAble);
                case TODATE:
                    return DBVar.EscByVarType(value, DBVar.Type.DBDateTime, DBVar.DBNull.NotAble);
                default:
                    break;
            }
            // Unknown fields return null.
            return null;
        }

        /// <summary>
        /// Retrieves the Tape_Customers that match the given column and value
        /// </summary>
        /// <param name="col">The column to filter the table by</param>
        /// <param name="value">The value the column must match</param>
        /// <param name="table">string[][] Tape_Customers that match the given column and value</param>
        /// <returns>True if successfull, False if there was an error or no records</returns>
        public static bool GetTape_CustomersByCol(Tape_CustomerColumns col, string value, out string[][] table)
        {
            string Query = " SELECT  *  FROM [Tape_Customer]";
            // All skips the WHERE clause and returns every row.
            if (col != Tape_CustomerColumns.All)
            {
                // EcsField only recognises the bracketed constants, so this name must carry the
                // brackets. Otherwise it returns null and the query ends in "= ".
                string COLUMN = global::DataTranslationServices.DTUtil.GetEnumName(typeof(Tape_CustomerColumns), col);
                Query = Query + " WHERE " + COLUMN + " = " + EcsField(COLUMN, value);
            }
            return _dBProvider.DARetrieve(Query, out table);
        }

        /// <summary>
        /// Inserts a Tape_Customer given an array of values for each column in the table
        /// </summary>
        /// <param name="data">The values for each column</param>
        /// <returns>True if successfull, False if there was an error</returns>
        public static bool Insert(string[] data)
        {
            // OrgID is left out of the INSERT and set by a following UPDATE from the current
            // user's context. Both statements go in one DAQuery call, and the UPDATE must come
            // second so the row already exists.
            string strQuery = " INSERT  INTO [Tape_Customer](" +
                string.Format("{0}, {1}, {2}, {3}, {4}", ID, TAPEID, CUSTOMERID, FROMDATE, TODATE) +
                ") VALUES (" +
                string.Format("{0}, {1}, {2}, {3}, {4}",
                    EcsField(ID, data[0]),
                    EcsField(TAPEID, data[1]),
                    EcsField(CUSTOMERID, data[2]),
                    EcsField(FROMDATE, data[3]),
                    EcsField(TODATE, data[4])) +
                ")" +
                string.Format(" update {0} set OrgID = {1} where ID = {2}", TABLE_NAME, EcsField(ORGID, ELVELIA.Context.ELVELIAContext.User.OrgID.ToString()), EcsField(ID, data[0]));
            return _dBProvider.DAQuery(strQuery);
        }

        /// <summary>
        /// Updates the Tape_Customer given the id and array of values for each column in the table
        /// </summary>
        /// <param name="iD">The id of the Tape_Customer to update</param>
        /// <param name="data">The values for each column</param>
        /// <returns>True if successfull, False if there was an error</returns>
        public static bool UpdateByID(string iD, string[] data)
        {
            // data uses the same index order as Insert, but data[0] is ignored; the row is chosen
            // by iD, and OrgID is not changed.
            string strQuery = " UPDATE [Tape_Customer] SET " +
                string.Format("[TapeID] = {0} , [CustomerID] = {1} , [FromDate] = {2} , [ToDate] = {3}",
                    EcsField(TAPEID, data[1]),
                    EcsField(CUSTOMERID, data[2]),
                    EcsField(FROMDATE, data[3]),
                    EcsField(TODATE, data[4])) +
                " WHERE [ID] = " + EcsField(ID, iD);
            return _dBProvider.DAQuery(strQuery);
        }


        /// <summary>
        /// Deletes the Tape_Customer and returns true if successfull or false if not, given the id of the Tape_Customer to delete
        /// </summary>
        /// <param name="iD">The id of the Tape_Customer</param>
        /// <returns>True if successfull, False if there was an error</returns>
        public static bool DeleteByID(String iD)
        {
            string strQuery = " DELETE  FROM [Tape_Customer] WHERE [ID] = " + EcsField(ID, iD);
            return _dBProvider.DAQuery(strQuery);
        }

        /// <summary>
        /// Scouts the Tape_Customers table for search results
        /// </summary>
        /// <param name="filters">The list of filters to filter the table by</param>
        /// <param name="table">The matching search results</param>
        public static void Search(IList<PresentationServices.Forms.SearchFilter> filters, out string[][] table)
        {
            string strQuery = " SELECT  *  FROM [Tape_Customer]";
            string strWherePhrase = "";
            if (filters.Count > 0)
            {
                for (int i = 0; i < filters.Count; ++i)
                {
                    // Filters with a null or empty DefaultValue are skipped. If every filter is
                    // skipped, no WHERE is added and the whole table is returned.
                    if (filters[i].DefaultValue != "" && filters[i].DefaultValue != null)
                    {
                        // The name is wrapped in brackets so it matches EcsField's constants, and
                        // Code is placed directly between name and value as the operator. A name
                        // with no matching constant gets null, which concatenates as nothing, so
                        // no value follows the operator.
                        strWherePhrase += (filters[i].Name + filters[i].Code + EcsField("[" + filters[i].Name + "]", filters[i].DefaultValue));
                        strWherePhrase += " AND ";
                    }
                }
            }

            if (!String.IsNullOrEmpty(strWherePhrase))
            {
                // Drops the trailing "AND " (4 characters) of the last filter, leaving its space;
                // "[A] = 1 AND " becomes "[A] = 1 ".
                strQuery += " WHERE " + strWherePhrase.Substring(0, strWherePhrase.Length - 4);
            }
            // The success flag from DARetrieve is discarded; callers only get whatever table it
            // sets.
            _dBProvider.DARetrieve(strQuery, out table);
        }
    }
}
