using ELVELIA.UTIL;

namespace ELVELIA.PresentationServices.ViewObjects
{
    /// <summary>
    /// String helpers used as extension methods by the models and the list forms.
    /// </summary>
    public static class StringExtensions
    {
        /// <summary>
        /// Same as Util.StandardString: the stored form of a code (upper case).
        /// </summary>
        public static string StandardString(this string str)
        {
            return Util.StandardString(str);
        }

        /// <summary>
        /// Same as ObjectModel.ToCode: "[code] name".
        /// </summary>
        public static string ToCode(this string code, string name)
        {
            return ObjectModel.ToCode(code, name);
        }
    }
}
