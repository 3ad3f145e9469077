using System;
using System.Globalization;

namespace DataTranslationServices
{
    /// <summary>
    /// Turns one cell of a DBAccess.DARetrieve row back into a value; the inverse of
    /// DataAccessServices.DBVar.EscByVarType. Cells hold the column value as
    /// Convert.ToString(value, CultureInfo.CurrentCulture), so numbers, dates and bools
    /// ("True"/"False") are parsed in the current culture. A NULL cell (null or empty)
    /// gives the type's default: Guid.Empty, DateTime.MinValue, 0, false, and "" for strings.
    /// </summary>
    public static class DBToVarConverter
    {
        private static bool IsNull(string value)
        {
            return string.IsNullOrEmpty(value);
        }

        /// <summary>
        /// Parses a number in the current culture; an integer column read from a decimal cell
        /// such as "12.00" still converts.
        /// </summary>
        private static decimal ParseNumber(string value)
        {
            return decimal.Parse(value.Trim(), NumberStyles.Number | NumberStyles.AllowExponent, CultureInfo.CurrentCulture);
        }

        public static Guid ToGuid(string value)
        {
            if (IsNull(value))
                return Guid.Empty;
            return new Guid(value.Trim());
        }

        public static DateTime ToDateTime(string value)
        {
            if (IsNull(value))
                return DateTime.MinValue;
            return DateTime.Parse(value, CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// A NULL cell gives "", not null, so callers may call ToString() on the result.
        /// </summary>
        public static string ToString(string value)
        {
            return value ?? "";
        }

        /// <summary>
        /// Same as ToString: non-Unicode columns arrive as ordinary strings.
        /// </summary>
        public static string ToAnsiString(string value)
        {
            return value ?? "";
        }

        public static short ToInt16(string value)
        {
            if (IsNull(value))
                return 0;
            return Convert.ToInt16(ParseNumber(value));
        }

        public static int ToInt32(string value)
        {
            if (IsNull(value))
                return 0;
            return Convert.ToInt32(ParseNumber(value));
        }

        public static decimal ToDecimal(string value)
        {
            if (IsNull(value))
                return 0m;
            return ParseNumber(value);
        }

        /// <summary>
        /// Reads "True"/"False" and also the numeric forms "1"/"0" that some servers return for
        /// bit columns.
        /// </summary>
        public static bool ToBoolean(string value)
        {
            if (IsNull(value))
                return false;
            string v = value.Trim();
            bool result;
            if (bool.TryParse(v, out result))
                return result;
            return ParseNumber(v) != 0m;
        }
    }
}
