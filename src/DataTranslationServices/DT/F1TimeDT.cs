/*
 * Asks the database server for its current date and time, and escapes date values for the Date and
 * Now columns. GetF1TimesByCol sends its own fixed query through the shared DBAccess instance.
 */
using System;
using DataAccessServices;
using ELVELIA.PresentationServices.Forms;
using ELVELIA.Context;
using System.Data.SqlClient;
using ELVELIA.DataTranslationServices;
namespace ELVELIA.DataTranslationServices.DT
{
    public class F1TimeDT
    {
        #region Columns
        private const string TABLE_NAME = "[F1Time]";
        private const string DATE = "[Date]";
        private const string NOW = "[Now]";

        #endregion
        private static DBAccess _dBProvider = DBAccess.CreateInstance();
        /// <summary>
        /// Both known columns are escaped as non-nullable DBDateTime values. Any other column name
        /// gives null, including a name written without square brackets.
        /// </summary>
        public static string EcsField(string field, string value) //Format value by fields for update/insert query
        {
            switch (field)
            {
                case DATE:
                    return DBVar.EscByVarType(value, DBVar.Type.DBDateTime, DBVar.DBNull.NotAble);
                case NOW:
                    return DBVar.EscByVarType(value, DBVar.Type.DBDateTime, DBVar.DBNull.NotAble);
                default:
                    break;
            }
            return null;
        }
        #region  public Method
        public static bool GetF1TimesByCol(out string[][] table)
        {
            // Returns one row with getdate() twice, so both columns hold the server clock.
            string sql = "Select getdate(), getdate()";
            return _dBProvider.DARetrieve(sql, out table);
        }
        #endregion
    }
}
