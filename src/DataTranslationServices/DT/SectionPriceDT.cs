/*
 * Builds SQL text for the SectionPrice table and runs it: read by one column, insert, update and
 * delete by ID, and a filter search. It follows the same pattern as the other DT classes. Values
 * are escaped per column through EcsField and pasted into the statement. Every command runs
 * through one static DBAccess instance. Insert and UpdateByID share the row layout ID, SectionID,
 * BlockID, PriceID, Note.
 */
using System;
using DataAccessServices;

namespace ELVELIA.DataTranslationServices.DT
{
	public class SectionPriceDT
	{
		#region Table and Fields Name
		private const string TABLE_NAME = "[SectionPrice]";

		private const string ID = "[ID]";
		private const string ORGID = "[OrgID]";
		private const string SECTIONID = "[SectionID]";
		private const string BLOCKID = "[BlockID]";
		private const string PRICEID = "[PriceID]";
		private const string NOTE = "[Note]";
		#endregion

		private static DBAccess _dBProvider = DBAccess.CreateInstance();

		#region Escape Functions
		/// <summary>
		/// ID and OrgID accept nulls. SectionID, BlockID and PriceID are non-null Guids, and Note
		/// is a non-null string. Any other field, including names without brackets, yields null.
		/// </summary>
		public static string EcsField(string field, string value)
		{
			switch (field)
			{
				case ID: return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.Able);
				case ORGID: return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.Able);
				case SECTIONID: return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
				case BLOCKID: return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
				case PRICEID: return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
				case NOTE: return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);

				default: break;
			}
			return null;
		}
		#endregion

		#region Retrieve Functions

		
		/// <summary>
		/// With SectionPriceColumns.All, the value is ignored and every row is read. No ORDER BY is
		/// added, so row order is left to the database.
		/// </summary>
		public static bool GetSectionPricesByCol(SectionPriceColumns col, string value, out string[][] table)
		{
			string dbStatement
				= " SELECT "
				+ " * "
				+ " FROM "
				+ SectionPriceDT.TABLE_NAME;
			if (col != SectionPriceColumns.All)
			{
				string fieldNameString = global::DataTranslationServices.DTUtil.GetEnumName(typeof(SectionPriceColumns), col);

				dbStatement += " WHERE " + fieldNameString + " = " +
				SectionPriceDT.EcsField(fieldNameString, value);
			}
			return _dBProvider.DARetrieve(dbStatement, out table);
		}

		

		#endregion 

		#region Insert Functions
		/// <summary>
		/// Sends the INSERT and an UPDATE that sets OrgID from the current context user in one
		/// batch. The UPDATE finds the new row by the same escaped data[0].
		/// </summary>
		public static bool Insert(string[] data)
		{
            string dbStatement
                = " INSERT "
                + " INTO "
                + SectionPriceDT.TABLE_NAME
                + "("
                + string.Format("{0}, {1}, {2}, {3}, {4}"
                , SectionPriceDT.ID, SectionPriceDT.SECTIONID
                    , SectionPriceDT.BLOCKID, SectionPriceDT.PRICEID
                    , SectionPriceDT.NOTE) +
                ")"
                + " VALUES "
                + "("
                + string.Format("{0}, {1}, {2}, {3}, {4}"
                , SectionPriceDT.EcsField(SectionPriceDT.ID, data[0]), SectionPriceDT.EcsField(SectionPriceDT.SECTIONID, data[1])
                , SectionPriceDT.EcsField(SectionPriceDT.BLOCKID, data[2]), SectionPriceDT.EcsField(SectionPriceDT.PRICEID, data[3])
                , SectionPriceDT.EcsField(SectionPriceDT.NOTE, data[4]))
                + ")" +
                string.Format(" update {0} set OrgID = {1} where ID = {2}",
                SectionPriceDT.TABLE_NAME, SectionPriceDT.EcsField(SectionPriceDT.ORGID, ELVELIA.Context.ELVELIAContext.User.OrgID.ToString()),
                SectionPriceDT.EcsField(SectionPriceDT.ID, data[0]));
           return _dBProvider.DAQuery(dbStatement);
		}
		#endregion

		#region Update Functions
		/// <summary>
		/// data[0] is skipped; the row is chosen by iD, and OrgID keeps its value.
		/// </summary>
		public static bool UpdateByID(string iD, string[] data)
		{
			string dbStatement
				= " UPDATE "
				+ SectionPriceDT.TABLE_NAME
				+ " SET "
				+ string.Format("{0} = {1} , {2} = {3} , {4} = {5} , {6} = {7}"
				, SectionPriceDT.SECTIONID, SectionPriceDT.EcsField(SectionPriceDT.SECTIONID, data[1])
						, SectionPriceDT.BLOCKID, SectionPriceDT.EcsField(SectionPriceDT.BLOCKID, data[2])
						, SectionPriceDT.PRICEID, SectionPriceDT.EcsField(SectionPriceDT.PRICEID, data[3])
						, SectionPriceDT.NOTE, SectionPriceDT.EcsField(SectionPriceDT.NOTE, data[4]))
				+ " WHERE "
				+ SectionPriceDT.ID + " = " + SectionPriceDT.EcsField(SectionPriceDT.ID, iD);
			return _dBProvider.DAQuery(dbStatement);
		}
		#endregion

		#region Delete Functions
		public static bool DeleteByID(string iD)
		{
			string dbStatement
				= " DELETE "
				+ " FROM "
				+ SectionPriceDT.TABLE_NAME
				+ " WHERE "
				+ SectionPriceDT.ID + " = " + SectionPriceDT.EcsField(SectionPriceDT.ID, iD);
			return _dBProvider.DAQuery(dbStatement);
		}
		#endregion

		#region Search Functions
		/// <summary>
		/// Every filter with a non-empty DefaultValue adds Name, then Code, then the value escaped
		/// under the bracketed Name, followed by " AND ".
		/// </summary>
		public static void Search(System.Collections.Generic.IList<ELVELIA.PresentationServices.Forms.SearchFilter> filters, out string[][] table)
		{
			string dbStatement
				= " SELECT "
				+ " * "
				+ " FROM "
				+ SectionPriceDT.TABLE_NAME;
			string dbStatementCondition = "";
			if (filters.Count > 0)
			{
				for (int i = 0; i < filters.Count; i++)
					if (!String.IsNullOrEmpty(filters[i].DefaultValue))
					{
						dbStatementCondition += filters[i].Name + (filters[i].Code + SectionPriceDT.EcsField(String.Format("[{0}]", filters[i].Name), filters[i].DefaultValue));
						dbStatementCondition += " AND ";
					}
			}
			if (!string.IsNullOrEmpty(dbStatementCondition))
			{
				// Cuts the last four characters so the final " AND " shrinks to one space. For
				// example, "PriceID=x AND " becomes "PriceID=x ".
				dbStatement += " WHERE " + dbStatementCondition.Substring(0, dbStatementCondition.Length - 4);
			}
			
			// The provider's return value is dropped, so callers only see whatever the provider
			// puts in table.
			_dBProvider.DARetrieve(dbStatement, out table);
		}
		#endregion
	}
}
