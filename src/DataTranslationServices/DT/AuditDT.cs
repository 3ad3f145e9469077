/*
 * Builds SQL text for the Audit table and runs it through one shared DBAccess instance. EcsField
 * is the one point where a raw string value becomes a SQL literal, chosen by bracketed column
 * name, type and nullability. Every query method passes its values through EcsField before joining
 * them into SELECT, INSERT, UPDATE or DELETE text. Search keeps only caller conditions whose
 * column EcsField knows and whose operator IsComparisonOperator accepts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DBVar = global::DataAccessServices.DBVar;

namespace ELVELIA.DataTranslationServices.DT
{
    public class AuditDT
    {
        private const string TABLE_NAME = "[Audit]";

        //Fields
        private const string ID = "[ID]";
        /// <summary>
        /// Column names keep their square brackets because EcsField matches on these exact strings;
        /// an unbracketed name such as Time falls to the default case.
        /// </summary>
        private const string ORGID = "[OrgID]";
        private const string TIME = "[Time]";
        private const string ACCESSEDOBJECT = "[AccessedObject]";
        private const string OBJECTID = "[ObjectID]";
        private const string ACTION = "[Action]";
        private const string RESOURCEID = "[ResourceID]";
        private const string USERID = "[UserID]";
        private const string DESCRIPTION = "[Description]";

        /// <summary>
        /// Hands value to DBVar.EscByVarType with the type and null rule of that column: only ID
        /// and OrgID allow a database null, and every other column is treated as not nullable.
        /// </summary>
        public static string EcsField(string field, string value)
        {
            switch (field)
            {
                //Data section
                case ID:
                case ORGID:
                    {
                        return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.Able);
                    }
                case TIME:
                    {
                        return DBVar.EscByVarType(value, DBVar.Type.DBDateTime, DBVar.DBNull.NotAble);
                    }
                case ACCESSEDOBJECT:
                    {
                        return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
                    }
                case OBJECTID:
                    {
                        return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                    }
                case ACTION:
                    {
                        return DBVar.EscByVarType(value, DBVar.Type.DBInt16, DBVar.DBNull.NotAble);
                    }
                case RESOURCEID:
                    {
                        return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                    }
                case USERID:
                    {
                        return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                    }
                case DESCRIPTION:
                    {
                        return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
                    }
                // Callers use this null to detect an unknown column; Search skips such filters.
                default:
                    return null;
            }
        }

        /// <summary>
        /// Created once when the class is first used and shared by all static methods.
        /// </summary>
        private static global::DataAccessServices.DBAccess _dBProvider = global::DataAccessServices.DBAccess.CreateInstance();

        /// <summary>
        /// Retrieve records from Audit table
        /// By default all records is retrieved
        /// </summary>
        /// <param name="table">String[row][field] of records</param>
        /// <returns>True : Successful. Fail otherwise;</returns>

        public static bool GetAuditsByCol(AuditColumns col, string value, out string[][] table)
        {
            string sll = " SELECT  *  FROM [Audit]";

            // With All, no WHERE clause is added, so every row is returned.
            if (col != AuditColumns.All)
            {
                string column = global::DataTranslationServices.DTUtil.GetEnumName(typeof(AuditColumns), col);
                sll += " WHERE " + column + " = " + EcsField(column, value);
            }

            return _dBProvider.DARetrieve(sll, out table);
        }

        /// <summary>
        /// data needs at least eight values in this order: ID, Time, AccessedObject, ObjectID,
        /// Action, ResourceID, UserID, Description; a shorter array throws IndexOutOfRangeException
        /// while the text is built.
        /// </summary>
        public static bool Insert(string[] data)
        {
            //Create sql scalar
            string sll =
                " INSERT  INTO [Audit](" + string.Format("{0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}", ID, TIME, ACCESSEDOBJECT, OBJECTID, ACTION, RESOURCEID, USERID, DESCRIPTION) + ") VALUES (" +
                        string.Format("{0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}", EcsField(ID, data[0]), EcsField(TIME, data[1]), EcsField(ACCESSEDOBJECT, data[2]), EcsField(OBJECTID, data[3]), EcsField(ACTION, data[4]), EcsField(RESOURCEID, data[5]), EcsField(USERID, data[6]), EcsField(DESCRIPTION, data[7])) +
                        ")" +
                        String.Format(" update {0} set OrgID = {1} where ID = {2}", TABLE_NAME, EcsField(ORGID, ELVELIA.Context.ELVELIAContext.User.OrgID.ToString()), EcsField(ID, data[0]));

            // The text carries two commands: the insert, then an update that sets OrgID from the
            // current user's context on the row matched by the same ID, so the update has to come
            // after the insert.
            return _dBProvider.DAQuery(sll);
        }

        /// <summary>
        /// Update records by ID
        /// </summary>
        /// <param name="data">1: Time, 2: AccessedObject, 3: ObjectID, 4: Action, 5: ResourceID, 6: UserID, 7: Description</param>
        /// <returns>True : Successful. Fail otherwise;</returns>

        public static bool UpdateByID(string iD, string[] data)
        {
            // data[0] is not read; indices 1 to 7 follow the Insert layout, and every column
            // except ID and OrgID is overwritten.
            string sll =
                " UPDATE [Audit] SET " +
                       string.Format("[Time] = {0} , [AccessedObject] = {1} , [ObjectID] = {2} , [Action] = {3} , [ResourceID] = {4} , [UserID] = {5} , [Description] = {6}", EcsField(TIME, data[1]), EcsField(ACCESSEDOBJECT, data[2]), EcsField(OBJECTID, data[3]), EcsField(ACTION, data[4]), EcsField(RESOURCEID, data[5]), EcsField(USERID, data[6]), EcsField(DESCRIPTION, data[7])) +
                        " WHERE [ID] = " + EcsField(ID, iD);

            return _dBProvider.DAQuery(sll);
        }

        /// <summary>
        /// Delete records by ID
        /// </summary>
        /// <returns>True : Successful. Fail otherwise;</returns>

        public static bool DeleteByID(string iD)
        {
            // A single-condition delete on ID; the boolean comes straight from DAQuery.
            string sll =
                " DELETE  FROM [Audit] WHERE [ID] = " + EcsField(ID, iD);

            return _dBProvider.DAQuery(sll);
        }

        /// <summary>
        /// Filters with an empty DefaultValue are ignored; Name is bracketed only for the EcsField
        /// lookup, while the bare Name and the untrimmed Code go into the clause.
        /// </summary>
        public static void Search(IList<ELVELIA.PresentationServices.Forms.SearchFilter> filters, out string[][] table)
        {
            string sll = " SELECT  *  FROM [Audit]";
            string searchTerm = "";

            if (filters.Count > 0)
            {
                for (int i = 0; i < filters.Count; i++)
                {
                    if (!string.IsNullOrEmpty(filters[i].DefaultValue))
                    {
                        string escapedValue = EcsField(string.Format("[{0}]", filters[i].Name), filters[i].DefaultValue);

                        // A filter is dropped when EcsField does not know its column or its Code
                        // is not on the operator list, so that condition never reaches the SQL
                        // text.
                        if (escapedValue == null || !IsComparisonOperator(filters[i].Code))
                        {
                            continue;
                        }

                        searchTerm += filters[i].Name + filters[i].Code + escapedValue;

                        searchTerm += " AND ";
                    }
                }
            }

            if (!string.IsNullOrEmpty(searchTerm))
            {
                // Each kept condition ends with " AND "; cutting the last four characters removes
                // "AND " and leaves one space, e.g. "Action=3 AND " (13 characters) becomes
                // "Action=3 ".
                sll += " WHERE " + searchTerm.Substring(0, searchTerm.Length - 4);
            }

            // The success flag from DARetrieve is not passed on; callers only receive table.
            _dBProvider.DARetrieve(sll, out table);
        }

        /// <summary>
        /// Null returns false; the code is trimmed and upper-cased first, so " like " or "not like"
        /// match.
        /// </summary>
        private static bool IsComparisonOperator(string code)
        {
            if (code == null)
            {
                return false;
            }

            switch (code.Trim().ToUpperInvariant())
            {
                case "=":
                case "<>":
                case "!=":
                case "<":
                case ">":
                case "<=":
                case ">=":
                case "LIKE":
                case "NOT LIKE":
                    return true;
                default:
                    return false;
            }
        }
    }
}
