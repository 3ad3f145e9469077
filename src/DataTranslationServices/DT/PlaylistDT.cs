/*
 * Builds SQL text for the [Playlist] table and runs it through one shared DBAccess instance. Every
 * value put into a statement first goes through EcsField, which picks a DBVar type from the
 * bracketed column name, so the column constants also serve as lookup keys. Reads return rows as
 * string arrays through DARetrieve, and writes go through DAQuery. Insert and UpdateByID read the
 * same positional data array, with index 8 left unread. Insert also appends a second statement
 * that sets the current user's OrgID on the new row.
 */
using DataAccessServices;
using DataTranslationServices;
using ELVELIA.Context;
using ELVELIA.PresentationServices.Forms;


namespace ELVELIA.DataTranslationServices.DT
{
    public class PlaylistDT
    {
		/// <summary>
		/// These bracketed names are spliced into the SQL and are also the case labels EcsField
		/// matches, so changing a spelling changes both uses.
		/// </summary>
		private const string TABLE_NAME = "[Playlist]";

		private const string ID = "[ID]";
		private const string ORGID = "[OrgID]";
		private const string FILENAME = "[FileName]";
		private const string ONAIR = "[OnAir]";
		private const string IN = "[In]";
		private const string OUT = "[Out]";
		private const string DURATION = "[Duration]";
		private const string NOTE = "[Note]";
		private const string DATEPLAYLIST = "[DatePlaylist]";
		private const string NOTE1 = "[Note1]";
		private const string NOTE2 = "[Note2]";
		private const string NOTE3 = "[Note3]";



        /// <summary>
        /// Chuyển đổi kiểu giá trị theo tên field  
        /// </summary>
        public static string EcsField(string field, string value)
        {
            // Every Playlist column is escaped as nullable here. An unknown name returns null, and
            // a null concatenates into a query as empty text.
            switch (field)
            {
                case ID:
                case ORGID:
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.Able);
					
                case FILENAME:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.Able);
					
                case ONAIR:
                    return DBVar.EscByVarType(value, DBVar.Type.DBAnsiString, DBVar.DBNull.Able);
					
                case IN:
                    return DBVar.EscByVarType(value, DBVar.Type.DBAnsiString, DBVar.DBNull.Able);
					
                case OUT:
                    return DBVar.EscByVarType(value, DBVar.Type.DBAnsiString, DBVar.DBNull.Able);
					
                case DURATION:
                    return DBVar.EscByVarType(value, DBVar.Type.DBAnsiString, DBVar.DBNull.Able);
					
                case NOTE:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.Able);
					
                case DATEPLAYLIST:
                    return DBVar.EscByVarType(value, DBVar.Type.DBDateTime, DBVar.DBNull.Able);
					
                case NOTE1:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.Able);
					
                case NOTE2:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.Able);
					
                case NOTE3:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.Able);
					
                default:
                    return null;
            }
        }

        /// <summary>
        /// Created once when the class is first used, and shared by every method here.
        /// </summary>
        static DBAccess _dBProvider = DBAccess.CreateInstance();

        public static bool GetPlaylistsByCol(PlaylistColumns col, string value, out string[][] table)
        {
            string query = " SELECT " + " * " + " FROM " + TABLE_NAME;
            // With All, no WHERE clause is added and every row is returned.
            if (col != PlaylistColumns.All)
            {
                // The enum name becomes both the WHERE column and the EcsField key. It must equal
                // one of the bracketed constants for the value to be escaped by type.
                string colName = DTUtil.GetEnumName(typeof (PlaylistColumns), col);
                query += " WHERE " + colName + " = " + EcsField(colName, value);
            }

            return _dBProvider.DARetrieve(query, out table);
        }

        public static bool GetID(out string[][] table)
        {
            // In SQL Server, @@IDENTITY holds the last identity value generated in the session,
            // read back here through the same provider.
            string query = "Select @@IDENTITY";
            return _dBProvider.DARetrieve(query, out table);
        }

        public static bool Insert(string[] data)
        {
            // Index {6} is ID, so both lists start with ID and then follow FileName through Note3
            // in the same index order. data needs at least 12 entries: data[0] is ID, data[1..7]
            // are FileName to DatePlaylist, and data[9..11] are Note1 to Note3. OrgID is not
            // inserted; the appended update sets it for the row whose ID is data[0].
            string query = " INSERT  INTO " + TABLE_NAME + "(" +
            string.Format("{6}, {0}, {1}, {2}, {3}, {4}, {5},{7}, {8}, {9}, {10}",
            FILENAME
,ONAIR
,IN
,OUT
,DURATION
,NOTE
,ID
,DATEPLAYLIST
,NOTE1
,NOTE2
, NOTE3
)
            	+") VALUES ("+string.Format("{6}, {0}, {1}, {2}, {3}, {4}, {5},{7}, {8}, {9}, {10}",
				            	EcsField(FILENAME, data[1])
            	,EcsField(ONAIR, data[2])
            	,EcsField(IN, data[3])
            	,EcsField(OUT, data[4])
            	,EcsField(DURATION, data[5])
            	,EcsField(NOTE, data[6])
            	,EcsField(ID, data[0])
            	,EcsField(DATEPLAYLIST, data[7])
            	,EcsField(NOTE1, data[9])
            	,EcsField(NOTE2, data[10])
            	,EcsField(NOTE3, data[11])
            	)+")" +
            		string.Format(" update {0} set OrgID = {1} where ID = {2}",TABLE_NAME,EcsField(ORGID,ELVELIAContext.User.OrgID.ToString()),EcsField(ID,data[0])); 

            return _dBProvider.DAQuery(query);
        }
		
		public static bool UpdateByID(string iD, string[] data)
        {
            // Uses Insert's data layout and rewrites every column except ID and OrgID. The row is
            // picked by the iD argument, not by data[0].
            string query = " UPDATE " + TABLE_NAME + " SET " +  string.Format("{0} = {1} , {2} = {3} , {4} = {5} , {6} = {7} , {8} = {9} , {10} = {11} , {12} = {13} , {14} = {15} , {16} = {17} , {18} = {19}"
			,FILENAME
,			EcsField(FILENAME, data[1])
,ONAIR
,			EcsField(ONAIR, data[2])
,IN
,			EcsField(IN, data[3])
,OUT
,			EcsField(OUT, data[4])
,DURATION
,			EcsField(DURATION, data[5])
,NOTE
,			EcsField(NOTE, data[6])
,DATEPLAYLIST
,			EcsField(DATEPLAYLIST, data[7])
,NOTE1
,			EcsField(NOTE1, data[9])
,NOTE2
,			EcsField(NOTE2, data[10])
,NOTE3
,            EcsField(NOTE3, data[11])
)
            	+" WHERE "+ID +"= "+EcsField(ID,iD);
            return _dBProvider.DAQuery(query);
        }


		public static bool DeleteByID(string iD)
        {
            string query = " DELETE " + 
            " FROM " + TABLE_NAME + " WHERE " + ID + " = " + EcsField(ID, iD);

            return _dBProvider.DAQuery(query);
        }

        /// <summary>
        /// Each filter with a DefaultValue adds its Name, then Code as the operator text, then the
        /// escaped value, joined by AND.
        /// </summary>
        public static void Search(System.Collections.Generic.IList<SearchFilter> filters, out string[][] table)
        {

            string query = " SELECT " + " * " + " FROM " + TABLE_NAME;
            string filter = "";
            if (filters.Count > 0)
            {
                for (int i = 0; i < filters.Count; i++)
                {
                    if (!string.IsNullOrEmpty(filters[i].DefaultValue))
                    {
                        // Name is wrapped in brackets only for the EcsField lookup; for example,
                        // "Note" selects the [Note] case, while the clause itself uses the bare
                        // name.
                        filter += (filters[i].Name + filters[i].Code + EcsField(string.Format("[{0}]",filters[i].Name), filters[i].DefaultValue));
                        filter += " AND ";
                    }
                }
            }
            if (!string.IsNullOrEmpty(filter))
            {
                // Cutting four characters removes the trailing "AND " but keeps a space. For
                // example, "Note = v AND " becomes "Note = v ". If no filter has a value, the
                // filter text stays empty and all rows are read.
                query += " WHERE " + filter.Substring(0, filter.Length - 4);
            }

            _dBProvider.DARetrieve(query, out table);

        }
    }	
}
