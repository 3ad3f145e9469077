using System;
using ELVELIA.DataTranslationServices.DataTranslationObjects;
using ELVELIA.DataTranslationServices.DT;
using ELVELIA.PresentationServices.ViewObjects;

namespace ELVELIA.Context
{
    /// <summary>
    /// What the running program shares: the signed-in user, the main window, the GRP being worked on,
    /// and the database server's clock.
    /// </summary>
    public static class ELVELIAContext
    {
        public static AppUserDTO User { get; set; }

        public static MainFrm MainFrm { get; set; }

        public static GRPModel GRP { get; set; }

        public static string GetCurrentUsername()
        {
            return User == null ? null : User.UserName;
        }

        /// <summary>
        /// The server's time, so that every workstation dates its records alike.
        /// </summary>
        public static DateTime GetNow()
        {
            string[][] table;
            F1TimeDT.GetF1TimesByCol(out table);
            return DateTime.Parse(table[0][1]);
        }

        public static DateTime GetToday()
        {
            return GetNow().Date;
        }
    }
}
