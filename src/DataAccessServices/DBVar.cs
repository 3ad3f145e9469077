/*
 * Turns a string value into SQL literal text for a chosen column type, for callers that build SQL
 * statements by joining strings. Single quotes in the value are doubled first, then a null value
 * is either rejected or written as NULL, depending on the nullability argument. The type then
 * picks the output rule. Text types are wrapped in quotes. Some numeric types are checked by
 * NumericLiteral and returned as given. Others are parsed in the current culture and written back
 * in invariant culture. Any type with no matching branch throws.
 */
using System;
using System.Globalization;

namespace DataAccessServices
{
    /// <summary>
    /// Only static helpers are shown; callers use EscByVarType without creating an instance.
    /// </summary>
    public class DBVar
    {
        /// <summary>
        /// enum type data
        /// </summary>
        public enum Type
        {
            /// <summary>
            /// Each member selects one branch of EscByVarType, and several share an output rule:
            /// DBString and DBUnicodeString both give an N'...' literal, and DBInt, DBInt32 and
            /// DBInt16 all go through the same integer check.
            /// </summary>
            DBInt,
            DBString,
            DBDateTime,
            DBDouble,
            DBFloat,
            DBBool,
            DBDecimal,
            DBMoney,
            DBAnsiString,
            DBUnicodeString,
            DBGuid,
            DBInt32,
            DBBoolean,
            DBBinary,
            DBInt16,
            DBAnsiStringFixedLength,
            DBSingle,
            DBNumeric
        }

        /// <summary>
        /// NotAble makes a null value throw; Able turns it into the bare SQL keyword NULL.
        /// </summary>
        public enum DBNull
        {
            NotAble,
            Able
        }
        protected DBVar _dbVar;

        /// <summary>
        /// find a DataType of SQL and convert some special char
        /// </summary>
        /// <param name="value">value to escape</param>
        /// <param name="dbType">data type like string, integer, etc.</param>
        /// <returns>value that is escaped following type</returns>
        public static string EscByVarType(string value, Type dbType)
        {
            // Defaults to DBNull.Able, so a null value from this overload yields NULL instead of
            // an exception.
            return EscByVarType(value, dbType, DBNull.Able);
        }

        /// <summary>
        /// Checks the text against decimal in invariant culture, then returns the caller's original
        /// string rather than the parsed number. With NumberStyles.Integer, "12" passes and "1.5"
        /// throws. With NumberStyles.Float, "1.5" passes but "1,5" throws, because that style
        /// allows no group separators.
        /// </summary>
        private static string NumericLiteral(string value, NumberStyles style)
        {
            decimal parsed;
            if (!decimal.TryParse(value, style, CultureInfo.InvariantCulture, out parsed))
            {
                throw new Exception("Have an invalid numeric value in DBVar");
            }
            return value;
        }


        public static string EscByVarType(string value, Type dbType, DBNull dbNull)
        {

            // Quote doubling comes before every branch, so each quoted form carries the doubled
            // text: O'Brien with DBString gives " N'O''Brien'".
            if (value != null)
            {
                value = value.Replace("'", @"''");
            }

            // Null is tested after the Replace, which is skipped for null, so a null value reaches
            // this check unchanged.
            if (dbNull == DBNull.NotAble && value == null)
            {
                Exception e = new Exception("Have a null value in an unullable column");
                throw e;
            }
            else if (dbNull == DBNull.Able && value == null)
            {
                return "NULL";
            }

            if (dbType.Equals(Type.DBString))
            {
                // The result starts with a space before the N prefix, and callers concatenating it
                // get that space in their SQL.
                return " N'" + value + "'";
            }
            if (dbType.Equals(Type.DBUnicodeString))
            {
                return " N'" + value + "'";
            }
            if (dbType.Equals(Type.DBInt))
            {
                // Validation is against decimal, so the check accepts any whole number a decimal
                // can hold, whatever the column's integer width; DBInt32 and DBInt16 behave the
                // same way.
                return NumericLiteral(value, NumberStyles.Integer);
            }

            if (dbType.Equals(Type.DBDateTime))
            {
                // The value is read in the current culture and written in the ISO 8601 format, so
                // the SQL text does not depend on the user's locale or the session's date format.
                DateTime dTime = DateTime.Parse(value, CultureInfo.CurrentCulture);
                // HH is the 24-hour clock and fff keeps milliseconds, so an afternoon time is
                // written like 15:05:00.000.
                return "'" + dTime.ToString("yyyy-MM-ddTHH:mm:ss.fff", CultureInfo.InvariantCulture) + "'";
            }
            if (dbType.Equals(Type.DBDouble))
            {
                // Under a culture that uses a comma as the decimal separator, "1,5" is read as one
                // and a half and written as "1.5".
                return double.Parse(value, CultureInfo.CurrentCulture).ToString(CultureInfo.InvariantCulture);
            }
            if (dbType.Equals(Type.DBFloat))
            {
                float t = float.Parse(value, CultureInfo.CurrentCulture);
                return t.ToString(CultureInfo.InvariantCulture);
            }
            if (dbType.Equals(Type.DBBool))
            {
                // bool.Parse accepts "True" or "False" in any letter case, and other text throws
                // FormatException; the result is the digit 0 or 1.
                return ((bool.Parse(value) == false) ? "0" : "1");
            }
            if (dbType.Equals(Type.DBDecimal))
            {
                decimal dec = decimal.Parse(value, CultureInfo.CurrentCulture);
                return dec.ToString(CultureInfo.InvariantCulture);
            }
            if (dbType.Equals(Type.DBNumeric))
            {
                return decimal.Parse(value, CultureInfo.CurrentCulture).ToString(CultureInfo.InvariantCulture);
            }
            if (dbType.Equals(Type.DBMoney))
            {
                // Unlike DBDecimal, money text is checked in invariant culture and passed through
                // as written, so a comma decimal separator is rejected here.
                return NumericLiteral(value, NumberStyles.Float);
            }
            if (dbType.Equals(Type.DBAnsiString))
            {
                // Same quoting as DBString but without the N prefix.
                return "'" + value + "'";
            }
            if (dbType.Equals(Type.DBGuid))
            {
                // Only an exact string match with the empty Guid's default text form becomes NULL;
                // the value is never parsed as a Guid, so other spellings are quoted as they are.
                if (value == Guid.Empty.ToString())
                    return "NULL";
                return "'" + value + "'";
            }
            if (dbType.Equals(Type.DBInt32))
            {
                return NumericLiteral(value, NumberStyles.Integer);
            }
            if (dbType.Equals(Type.DBInt16))
            {
                return NumericLiteral(value, NumberStyles.Integer);
            }
            if (dbType.Equals(Type.DBBoolean))
            {
                return ((bool.Parse(value) == false) ? "0" : "1");
            }
            if (dbType.Equals(Type.DBBinary))
            {
                // Binary input is quoted as plain text, with no hex or byte conversion.
                return "'" + value + "'";
            }
            if (dbType.Equals(Type.DBAnsiStringFixedLength))
            {
                return "'" + value + "'";
            }
            if (dbType.Equals(Type.DBSingle))
            {
                float t = float.Parse(value, CultureInfo.CurrentCulture);
                return t.ToString(CultureInfo.InvariantCulture);
            }
            else
            {
                // Every earlier branch returns, so this else runs only when no type matched.
                Exception e = new Exception("Cann't find a correct data type in DBVar");
                throw e;
            }
        }
    }
}
