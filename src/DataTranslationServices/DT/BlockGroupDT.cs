/*
 * Builds SQL text for the [BlockGroup] table and runs it through one shared DBAccess instance.
 * Every value put into a statement first goes through EcsField, which picks a DBVar type and
 * nullability from the bracketed column name. Reads return rows through DARetrieve as a jagged
 * string array. Writes go through DAQuery and return its flag, and Insert also sets the new row's
 * OrgID from the current user in the same command.
 */
#region using ...
using System;
using System.Collections.Generic;
using DataAccessServices;
#endregion

namespace ELVELIA.DataTranslationServices.DT
{
    public class BlockGroupDT
    {
        /// <summary>
        /// Created once for the class and shared by every static method here.
        /// </summary>
        static DBAccess _dBProvider = DBAccess.CreateInstance();


        /// <summary>
        /// The column constants include their square brackets, and EcsField matches these exact
        /// strings, so callers must bracket column names the same way.
        /// </summary>
        private const String TABLE_NAME = "[BlockGroup]";
        private const String ID = "[ID]";
        private const String ORGID = "[OrgID]";
        private const String NAME = "[Name]";
        private const String CODE = "[Code]";
        private const String PRINTEDNAME = "[PrintedName]";
        private const String STATUS = "[Status]";
        private const String DESCRIPTION = "[Description]";


        /// <summary>
        /// ID and OrgID are escaped as nullable GUIDs, Status as a non-nullable 16-bit integer, and
        /// the rest as non-nullable strings. A name that is not one of the constants yields null,
        /// which the filter Search uses to skip unknown columns.
        /// </summary>
        public static string EcsField(String field, String value)
        {
            switch (field)
            {
                case BlockGroupDT.ID:
                case BlockGroupDT.ORGID:
                    return DBVar.EscByVarType(value, DBVar.Type.DBGuid, DBVar.DBNull.Able);
                case BlockGroupDT.NAME:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
                case BlockGroupDT.CODE:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
                case BlockGroupDT.PRINTEDNAME:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
                case BlockGroupDT.STATUS:
                    return DBVar.EscByVarType(value, DBVar.Type.DBInt16, DBVar.DBNull.NotAble);
                case BlockGroupDT.DESCRIPTION:
                    return DBVar.EscByVarType(value, DBVar.Type.DBString, DBVar.DBNull.NotAble);
                default:
                    return null;
            }

        }


        /// <summary>
        /// With BlockGroupColumns.All no WHERE is added and every row comes back. Otherwise the
        /// enum member's name is the column, compared for equality with the escaped value.
        /// </summary>
        public static bool GetBlockGroupsByCol(BlockGroupColumns col, String value, out String[][] table)
        {            
            String sqlCommand = " SELECT "+
		                        " * "+
		                        " FROM [BlockGroup]";
            if (col != BlockGroupColumns.All)
            {
                String fieldCol = global::DataTranslationServices.DTUtil.GetEnumName(typeof(BlockGroupColumns), col); 
                sqlCommand += " WHERE " + fieldCol + " = " + EcsField(fieldCol, value);                
            }            
            return _dBProvider.DARetrieve(sqlCommand, out table);
        }


       

        /// <summary>
        /// data is positional: 0 ID, 1 Name, 2 Code, 3 PrintedName, 4 Status, 5 Description, so it
        /// needs at least six elements. OrgID is not in the column list; the appended UPDATE sets
        /// it for the new ID, and both statements go in one DAQuery call.
        /// </summary>
        public static bool Insert(String[] data)
        {          
            String sqlCommand = " INSERT  INTO [BlockGroup]" +
		                        "(" + string.Format(@"{0}, {1}, {2}, {3}, {4}, {5}",
                                    BlockGroupDT.ID, BlockGroupDT.NAME, BlockGroupDT.CODE, BlockGroupDT.PRINTEDNAME, BlockGroupDT.STATUS, BlockGroupDT.DESCRIPTION) + ") " +
                                "VALUES (" + string.Format(@"{0}, {1}, {2}, {3}, {4}, {5}",
                                    EcsField(BlockGroupDT.ID, data[0]), EcsField(BlockGroupDT.NAME, data[1]), EcsField(BlockGroupDT.CODE, data[2]), EcsField(BlockGroupDT.PRINTEDNAME, data[3]), EcsField(BlockGroupDT.STATUS, data[4]), EcsField(BlockGroupDT.DESCRIPTION, data[5])) + ")";

            sqlCommand = sqlCommand + string.Format(@" update {0} set OrgID = {1} where ID = {2}", TABLE_NAME, EcsField(BlockGroupDT.ORGID, ELVELIA.Context.ELVELIAContext.User.OrgID.ToString()),EcsField(BlockGroupDT.ID, data[0]));

            return _dBProvider.DAQuery(sqlCommand);            
           
        }


        /// <summary>
        /// Uses Insert's layout but reads only data[1] to data[5]. The row is chosen by iD, so
        /// data[0] is ignored and ID and OrgID stay unchanged.
        /// </summary>
        public static bool UpdateByID(String iD,String[] data) 
        {
           
            String sqlCommand = " UPDATE [BlockGroup] " + 
                                " SET " + string.Format(
                                        BlockGroupDT.NAME + " = {0} , " + BlockGroupDT.CODE + " = {1} , " + BlockGroupDT.PRINTEDNAME + " = {2} , " + BlockGroupDT.STATUS + " = {3} , " + BlockGroupDT.DESCRIPTION + " = {4}",
                                         EcsField(BlockGroupDT.NAME, data[1]), EcsField(BlockGroupDT.CODE, data[2]), EcsField(BlockGroupDT.PRINTEDNAME, data[3]), EcsField(BlockGroupDT.STATUS, data[4]), EcsField(BlockGroupDT.DESCRIPTION, data[5])) +
                                " WHERE " + 
		                        BlockGroupDT.ID + " = " + EcsField(BlockGroupDT.ID,iD);

            return _dBProvider.DAQuery(sqlCommand);   
        }

        public static bool DeleteByID(String iD) 
        {
            String sqlCommand = " DELETE "+ 
                                " FROM [BlockGroup] "+
		                        " WHERE " + 
		                        BlockGroupDT.ID + " = " + EcsField(BlockGroupDT.ID,iD);
            return _dBProvider.DAQuery(sqlCommand);
        }




        /// <summary>
        /// Each filter with a non-empty DefaultValue adds [Name] + Code + escaped value, joined by
        /// AND. A filter is dropped if its column is unknown or its Code is not an accepted
        /// operator.
        /// </summary>
        public static void Search(IList<ELVELIA.PresentationServices.Forms.SearchFilter> filters, out String[][] table)
        {
            String sqlCommand = " SELECT "+
                                " * "+
                                " FROM [BlockGroup]";
            String whereCondition = "";
            if (filters.Count > 0)
            {
                for (int i = 0; i < filters.Count; i++)
                {
                    if (!String.IsNullOrEmpty(filters[i].DefaultValue))
                    {
                        // Brackets the name to match EcsField's constants, e.g. "Code" becomes
                        // "[Code]".
                        String field = String.Format("[{0}]", filters[i].Name);
                        String escapedValue = EcsField(field, filters[i].DefaultValue);
                        if (escapedValue == null || !IsComparisonOperator(filters[i].Code))
                        {
                            continue;
                        }
                        // The operator is inserted exactly as given, since only the check trims
                        // it. E.g. [Code], "=" and A1 append "[Code]=", then the escaped A1, then
                        // " AND ".
                        whereCondition += field + filters[i].Code + escapedValue;
                        whereCondition += " AND ";                        
                    }
                }
            }
            if (!string.IsNullOrEmpty(whereCondition))
            {
                // Dropping the last four characters removes "AND " and keeps one trailing space.
                // If no filter qualified, there is no WHERE and every row is returned.
                sqlCommand += " WHERE " + whereCondition.Substring(0, whereCondition.Length - 4);
            }
            _dBProvider.DARetrieve(sqlCommand, out table);
        }

        /// <summary>
        /// Matching ignores case and surrounding spaces, so " like " passes. Null or any unlisted
        /// text returns false.
        /// </summary>
        private static bool IsComparisonOperator(String code)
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

         public static bool Search(String txt, out String[][] table)
         {
             String sqlCommand = " SELECT "+
                                " * "+
                                " FROM [BlockGroup]";

             // The appended % makes a prefix pattern, so "AB" matches a Name or Code starting with
             // AB, and an empty txt matches any non-NULL value.
             txt = DBVar.EscByVarType(txt+'%', DBVar.Type.DBString);
             sqlCommand += " WHERE " +
                 string.Format(" {0} like {1} ", BlockGroupDT.NAME, txt)+
                 string.Format(" OR {0} like {1} ",BlockGroupDT.CODE, txt);
             return _dBProvider.DARetrieve(sqlCommand, out table);
        }




       
    }
}
