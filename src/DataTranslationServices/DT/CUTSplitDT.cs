/*
 * Builds SQL text for the CUTSplit table and runs it: reading rows by one column or by a search,
 * inserting, updating and deleting by ID, and listing the rows of a named sub-block. Every value
 * placed in a statement first passes through EcsField, which picks the column's type and
 * nullability and hands the value to DBVar.EscByVarType. The result is pasted straight into the
 * SQL string. All statements run through one static DBAccess instance. Insert and UpdateByID read
 * the same row layout: ID, Name, Order, SubBlockID, Status, Duration.
 */
using System;
using DataAccessServices;

namespace ELVELIA.DataTranslationServices.DT
{
	public class CUTSplitDT
	{
		#region Table and Fields Name
		private const string TABLE_NAME = "[CUTSplit]";

		/// <summary>
		/// Column names keep their square brackets because EcsField switches on these exact
		/// strings, so a lookup must pass "[Name]", not "Name".
		/// </summary>
		private const string ID = "[ID]";
		private const string ORGID = "[OrgID]";
		private const string NAME = "[Name]";
		private const string ORDER = "[Order]";
        private const string SUBBLOCKID = "[SubBlockID]";
        private const string STATUS = "[Status]";
        private const string DURATION = "[Duration]";
		#endregion

		/// <summary>
		/// One provider, created when the type initializes, is shared by every method of this
		/// class.
		/// </summary>
		private static DBAccess _dBProvider = DBAccess.CreateInstance();

		#region Escape Functions
		/// <summary>
		/// Returns null for any field not in the switch, for example "Name" without brackets. ID
		/// and OrgID accept nulls. Order and Status are escaped as Int32, Duration as decimal,
		/// SubBlockID as a non-null Guid.
		/// </summary>
		public static string EcsField(string field, string value)
		{
            switch (field)
            {
                case ID: return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.Able);
                case ORGID: return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.Able);
                case NAME: return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
                case ORDER: return DBVar.EscByVarType(value, DBVar.Type.DBInt32, DBVar.DBNull.NotAble);
                case SUBBLOCKID: return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
                case STATUS: return DBVar.EscByVarType(value, DBVar.Type.DBInt32, DBVar.DBNull.NotAble);
                case DURATION: return DBVar.EscByVarType(value, DBVar.Type.DBDecimal, DBVar.DBNull.NotAble);
                default: break;
            }
            return null;
		}
		#endregion

		#region Retrieve Functions

		/// <summary>
		/// With CUTSplitColumns.All, no WHERE is added and value is ignored, so every row is
		/// returned.
		/// </summary>
		public static bool GetCUTSplitsByCol(CUTSplitColumns col, string value, out string[][] table)
		{
			string dbStatement
				= " SELECT "
				+ " * "
				+ " FROM "
				+ CUTSplitDT.TABLE_NAME;
			if (col != CUTSplitColumns.All)
			{
				// The enum name is used both as the column in the WHERE clause and as the EcsField
				// key, so it must equal one of the bracketed constants to get a value literal.
				string fieldNameString = global::DataTranslationServices.DTUtil.GetEnumName(typeof(CUTSplitColumns), col);

				dbStatement += " WHERE " + fieldNameString + " = " +
				CUTSplitDT.EcsField(fieldNameString, value);
			}
            // Ordering is appended after any WHERE, so results are sorted by split order in both
            // branches.
            dbStatement += " Order by [Order]";
			return _dBProvider.DARetrieve(dbStatement, out table);
		}

		#endregion 

		#region Insert Functions
        /// <summary>
        /// data[0..5] maps to ID, Name, Order, SubBlockID, Status, Duration. OrgID is not in the
        /// column list and is set separately.
        /// </summary>
        public static bool Insert(string[] data)
        {
            // The text holds two commands in one batch: the INSERT, then an UPDATE that writes the
            // current context user's OrgID onto the row with the same ID. The UPDATE must come
            // second so that the row already exists.
            string dbStatement
                = " INSERT "
                + " INTO "
                + CUTSplitDT.TABLE_NAME
                + "("
                + string.Format("{0}, {1}, {2}, {3}, {4}, {5}"
                , CUTSplitDT.ID, CUTSplitDT.NAME
                    , CUTSplitDT.ORDER, CUTSplitDT.SUBBLOCKID
                    , CUTSplitDT.STATUS, CUTSplitDT.DURATION) +
                ")"
                + " VALUES "
                + "("
                + string.Format("{0}, {1}, {2}, {3}, {4}, {5}"
                , CUTSplitDT.EcsField(CUTSplitDT.ID, data[0]), CUTSplitDT.EcsField(CUTSplitDT.NAME, data[1]), CUTSplitDT.EcsField(CUTSplitDT.ORDER, data[2])
                , CUTSplitDT.EcsField(CUTSplitDT.SUBBLOCKID, data[3]), CUTSplitDT.EcsField(CUTSplitDT.STATUS, data[4]), CUTSplitDT.EcsField(CUTSplitDT.DURATION, data[5]))
                + ")" +
                string.Format(" update {0} set OrgID = {1} where ID = {2}",
                CUTSplitDT.TABLE_NAME, CUTSplitDT.EcsField(CUTSplitDT.ORGID, ELVELIA.Context.ELVELIAContext.User.OrgID.ToString()),
                CUTSplitDT.EcsField(CUTSplitDT.ID, data[0]));
            return _dBProvider.DAQuery(dbStatement);
        }
		#endregion

		#region Update Functions
        /// <summary>
        /// Uses the same array layout as Insert, but data[0] is never read; the row is chosen by
        /// iD. OrgID is not touched.
        /// </summary>
        public static bool UpdateByID(string iD, string[] data)
        {
            string dbStatement
                = " UPDATE "
                + CUTSplitDT.TABLE_NAME
                + " SET "
                + string.Format("{0} = {1} , {2} = {3} , {4} = {5} , {6} = {7} , {8} = {9}"
                , CUTSplitDT.NAME, CUTSplitDT.EcsField(CUTSplitDT.NAME, data[1])
                        , CUTSplitDT.ORDER, CUTSplitDT.EcsField(CUTSplitDT.ORDER, data[2])
                        , CUTSplitDT.SUBBLOCKID, CUTSplitDT.EcsField(CUTSplitDT.SUBBLOCKID, data[3])
                        , CUTSplitDT.STATUS, CUTSplitDT.EcsField(CUTSplitDT.STATUS, data[4])
                        , CUTSplitDT.DURATION, CUTSplitDT.EcsField(CUTSplitDT.DURATION, data[5]))
                + " WHERE "
                + CUTSplitDT.ID + " = " + CUTSplitDT.EcsField(CUTSplitDT.ID, iD);
            return _dBProvider.DAQuery(dbStatement);
        }
		#endregion

		#region Delete Functions
		/// <summary>
		/// Removes the single row whose ID matches, escaped as a nullable Guid.
		/// </summary>
		public static bool DeleteByID(string iD)
		{
			string dbStatement
				= " DELETE "
				+ " FROM "
				+ CUTSplitDT.TABLE_NAME
				+ " WHERE "
				+ CUTSplitDT.ID + " = " + CUTSplitDT.EcsField(CUTSplitDT.ID, iD);
			return _dBProvider.DAQuery(dbStatement);
		}
		#endregion

		#region Search Functions
		/// <summary>
		/// Joins each usable filter as "Name Code value" with AND. Filters with an empty
		/// DefaultValue add nothing. The provider's result is not passed back to the caller.
		/// </summary>
		public static void Search(System.Collections.Generic.IList<ELVELIA.PresentationServices.Forms.SearchFilter> filters, out string[][] table)
		{
			string dbStatement = " SELECT  *  FROM [CUTSplit]";
			string dbStatementCondition = "";
			if (filters.Count > 0)
			{
				for (int i = 0; i < filters.Count; i++)
					if (!String.IsNullOrEmpty(filters[i].DefaultValue))
					{
						// The brackets are added here because EcsField keys are bracketed, so a
						// filter Name must be the bare column name, for example "Status".
						string escValue = EcsField(String.Format("[{0}]", filters[i].Name), filters[i].DefaultValue);
						// Drops a filter whose column EcsField does not know or whose Code is not
						// one of the accepted operators.
						if (escValue == null || !IsComparisonOperator(filters[i].Code))
							continue;
						dbStatementCondition += filters[i].Name + (filters[i].Code + escValue);
						dbStatementCondition += " AND ";
					}
			}
			if (!string.IsNullOrEmpty(dbStatementCondition))
			{
				// Removes the trailing "AND " from the last " AND " and leaves a space. For
				// example, "Status=1 AND " becomes "Status=1 ".
				dbStatement += " WHERE " + dbStatementCondition.Substring(0, dbStatementCondition.Length - 4);
			}
			_dBProvider.DARetrieve(dbStatement, out table);
		}

		/// <summary>
		/// Trims and upper-cases before the match, so " like " is accepted. Only the raw Code is
		/// appended to the query, though.
		/// </summary>
		private static bool IsComparisonOperator(string code)
		{
			if (code == null)
				return false;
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

		/// <summary>
		/// Matches rows whose Name starts with txt.
		/// </summary>
		public static bool Search(string txt, out string[][] table)
		{
			string
				dbStatement = " SELECT  *  FROM [CUTSplit]";
			// The '%' is appended before escaping so it lands inside the string literal. For
			// example, "Cut" becomes the pattern "Cut%".
			txt = DBVar.EscByVarType(txt + '%', DBVar.Type.DBString);
			dbStatement +=
				" WHERE "
				+ String.Format(" {0} like {1} ", NAME, txt)
				+ String.Format(" OR {0} like {1} ", NAME, txt);
			return _dBProvider.DARetrieve(dbStatement, out table);
		}
		#endregion

        /// <summary>
        /// Finds splits through their SubBlock by name instead of by ID, ordered by split order.
        /// Duplicate sub-block names would merge their splits into one result.
        /// </summary>
        internal static bool GetCUTSplitListByCUT(string SubBlockName, out string[][] table)
        {
            string strQuery = string.Format(@"Select cs.* from CUTSplit cs inner join SubBlock sb on cs.SubBlockID = sb.ID
                            Where sb.Name = {0}
                            Order by cs.[Order]", DBVar.EscByVarType(SubBlockName, DBVar.Type.DBString));

            return _dBProvider.DARetrieve(strQuery, out table);
        }
    }
}
