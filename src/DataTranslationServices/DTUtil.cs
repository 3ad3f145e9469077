using System;

namespace DataTranslationServices
{
    /// <summary>
    /// Helpers shared by the DT classes.
    /// </summary>
    public static class DTUtil
    {
        /// <summary>
        /// Name of an enum member as a bracketed SQL column, e.g. CustomerColumns.Code gives
        /// "[Code]". The DT classes use the result both as the column in WHERE and as the
        /// EcsField key, so it must match their bracketed constants.
        /// </summary>
        public static string GetEnumName(Type enumType, object value)
        {
            return "[" + Enum.GetName(enumType, value) + "]";
        }
    }
}
