/*
 * Builds SQL text for the [PriceDetail] table in the same way as PlaylistDT. EcsField picks a
 * DBVar type for each bracketed column, one shared DBAccess instance runs the statement, and rows
 * come back as string arrays. Only ID and OrgID are escaped as nullable here. Insert and
 * UpdateByID read one positional data array with index 7 unread, and Insert appends an update that
 * sets OrgID from the current user. Three lookups filter by AdType_PriceID, two of them also
 * filter by Unit, and two reads sort by FromDate in opposite directions.
 */
using DataAccessServices;
using DataTranslationServices;
using ELVELIA.Context;
using ELVELIA.PresentationServices.Forms;


namespace ELVELIA.DataTranslationServices.DT
{
    public class PriceDetailDT
    {
		private const string TABLE_NAME = "[PriceDetail]";

		private const string ID = "[ID]";
		private const string ORGID = "[OrgID]";
		private const string UNIT = "[Unit]";
		private const string PRICETYPE = "[PriceType]";
		private const string MINDUR = "[MinDur]";
		private const string MAXDUR = "[MaxDur]";
		private const string AMOUNT = "[Amount]";
		private const string ADTYPE_PRICEID = "[AdType_PriceID]";
		private const string FROMDATE = "[FromDate]";
		private const string TODATE = "[ToDate]";



        /// <summary>
        /// Chuyển đổi kiểu giá trị theo tên field  
        /// </summary>
        public static string EcsField(string field, string value)
        {
            // ID and OrgID are escaped as nullable GUIDs, and all other columns are passed with
            // DBNull.NotAble. An unrecognised name returns null, which adds nothing when
            // concatenated.
            switch (field)
            {
                case ID:
                case ORGID:
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.Able);
					
                case UNIT:
                    return DBVar.EscByVarType(value, DBVar.Type.DBInt32, DBVar.DBNull.NotAble);
					
                case PRICETYPE:
                    return DBVar.EscByVarType(value, DBVar.Type.DBInt16, DBVar.DBNull.NotAble);
					
                case MINDUR:
                    return DBVar.EscByVarType(value, DBVar.Type.DBInt32, DBVar.DBNull.NotAble);
					
                case MAXDUR:
                    return DBVar.EscByVarType(value, DBVar.Type.DBInt32, DBVar.DBNull.NotAble);
					
                case AMOUNT:
                    return DBVar.EscByVarType(value, DBVar.Type.DBDecimal, DBVar.DBNull.NotAble);
					
                case ADTYPE_PRICEID:
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.NotAble);
					
                case FROMDATE:
                    return DBVar.EscByVarType(value, DBVar.Type.DBDateTime, DBVar.DBNull.NotAble);
					
                case TODATE:
                    return DBVar.EscByVarType(value, DBVar.Type.DBDateTime, DBVar.DBNull.NotAble);
					
                default:
                    return null;
            }
        }

        /// <summary>
        /// Created once when the class is first used, and shared by every method here.
        /// </summary>
        static DBAccess _dBProvider = DBAccess.CreateInstance();

        public static bool GetPriceDetailsByCol(PriceDetailColumns col, string value, out string[][] table)
        {
            string query = " SELECT " + " * " + " FROM " + TABLE_NAME;
            if (col != PriceDetailColumns.All)
            {
                // The enum name serves both as the WHERE column and as the EcsField key, so it
                // must match a bracketed constant for the value to be escaped by type. With All,
                // every row is read.
                string colName = DTUtil.GetEnumName(typeof (PriceDetailColumns), col);
                query += " WHERE " + colName + " = " + EcsField(colName, value);
            }
            // Appended after any WHERE so the ORDER BY comes last; rows with the newest FromDate
            // come first.
            query += " Order by FromDate DESC";
            return _dBProvider.DARetrieve(query, out table);
        }

        public static bool Insert(string[] data)
        {
            // The column and value lists use the same order: ID, Unit, PriceType, MinDur, MaxDur,
            // Amount, AdType_PriceID, FromDate, ToDate. data needs at least 10 entries: data[0..6]
            // fill ID through AdType_PriceID, data[8] and data[9] fill the two dates, and data[7]
            // is not read. OrgID is set by the appended update for the row whose ID is data[0].
            string query = " INSERT  INTO " + TABLE_NAME + "(" +
            string.Format("{0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}",
            ID
,UNIT
,PRICETYPE
,MINDUR
,MAXDUR
,AMOUNT
,ADTYPE_PRICEID
,FROMDATE
,TODATE
)
            	+") VALUES ("+string.Format("{0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}",
				            	EcsField(ID, data[0])
            	,EcsField(UNIT, data[1])
            	,EcsField(PRICETYPE, data[2])
            	,EcsField(MINDUR, data[3])
            	,EcsField(MAXDUR, data[4])
            	,EcsField(AMOUNT, data[5])
            	,EcsField(ADTYPE_PRICEID, data[6])
            	,EcsField(FROMDATE, data[8])
            	,EcsField(TODATE, data[9])
            	)+")" +
            		string.Format(" update {0} set OrgID = {1} where ID = {2}",TABLE_NAME,EcsField(ORGID,ELVELIAContext.User.OrgID.ToString()),EcsField(ID,data[0])); 

            return _dBProvider.DAQuery(query);
        }
		
		public static bool UpdateByID(string iD, string[] data)
        {
            // Follows Insert's data layout and rewrites every column except ID and OrgID, on the
            // row chosen by the iD argument.
            string query = " UPDATE " + TABLE_NAME + " SET " +  string.Format("{0} = {1} , {2} = {3} , {4} = {5} , {6} = {7} , {8} = {9} , {10} = {11} , {12} = {13} , {14} = {15}"
			,UNIT
,			EcsField(UNIT, data[1])
,PRICETYPE
,			EcsField(PRICETYPE, data[2])
,MINDUR
,			EcsField(MINDUR, data[3])
,MAXDUR
,			EcsField(MAXDUR, data[4])
,AMOUNT
,			EcsField(AMOUNT, data[5])
,ADTYPE_PRICEID
,			EcsField(ADTYPE_PRICEID, data[6])
,FROMDATE
,			EcsField(FROMDATE, data[8])
,TODATE
,			EcsField(TODATE, data[9])
)
            	+" WHERE "+ID +"= "+EcsField(ID,iD);
            return _dBProvider.DAQuery(query);
        }


		public static bool DeleteByID(string iD)
        {
            // Removes only the row whose ID equals iD.
            string query = " DELETE " + 
            " FROM " + TABLE_NAME + " WHERE " + ID + " = " + EcsField(ID, iD);

            return _dBProvider.DAQuery(query);
        }

        /// <summary>
        /// Lấy danh sách các giá theo AdType_Price
        /// </summary>
        /// <param name="adType_PriceID"></param>
        /// <param name="table"></param>
        public static bool GetPriceDetailsByAdTypeAndPrice(string adType_PriceID, out string[][] table)
        {
            // Returns all detail rows tied to one AdType_Price, with no ORDER BY.
            string query = " SELECT " + " * " +
                           " FROM " + TABLE_NAME +
                           " WHERE " + ADTYPE_PRICEID + " = " + EcsField(ADTYPE_PRICEID, adType_PriceID);
            return _dBProvider.DARetrieve(query, out table);
        }

        /// <summary>
        /// Lấy danh sách các giá theo lịch loại chi tiết
        /// </summary>
        /// <param name="adType_PriceID"></param>
        /// <param name="unit"></param>
        /// <param name="table"></param>
        public static bool GetPriceDetailByAdTypeAndUnit(string adType_PriceID, string unit, out string[][] table)
        {
            // Narrows the AdType_Price lookup to a single Unit value, which is escaped as a 32-bit
            // integer.
            string query = " SELECT " + " * " +
                           " FROM " + TABLE_NAME +
                           " WHERE " + ADTYPE_PRICEID + " = " + EcsField(ADTYPE_PRICEID, adType_PriceID) +
                           " AND " + UNIT + " = " + EcsField(UNIT, unit);
            return _dBProvider.DARetrieve(query, out table);
        }

        public static bool GetPriceDetailOrderByFromDate(string adType_PriceID, string unit, out string[][] table)
        {
            // Uses the same filter as GetPriceDetailByAdTypeAndUnit, sorted by FromDate ascending,
            // the reverse of the DESC order in GetPriceDetailsByCol.
            string query = " SELECT " + " * " +
                           " FROM " + TABLE_NAME +
                           " WHERE "  + ADTYPE_PRICEID + " = " + EcsField(ADTYPE_PRICEID, adType_PriceID) +
                           " AND " + UNIT + " = " + EcsField(UNIT, unit) +
                           " ORDER  BY " + FROMDATE;
            return _dBProvider.DARetrieve(query, out table);
        }
    }	
}
