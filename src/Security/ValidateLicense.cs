/*
 * Blocks use of the application after a fixed date. checklicense takes the current time from the
 * application context. Once that time reaches expiredDate, it shows an error box and returns
 * false; otherwise it returns true.
 */
using System;
using System.Windows.Forms;
using ELVELIA.Context;

namespace ELVELIA.Security
{
    class ValidateLicense
    {
         public static String RefPath = Application.StartupPath;
         public static string _Settings = RefPath + "\\config_synoza.xml";
         public static DateTime now = DateTime.Now;
         public static DateTime expiredDate = new DateTime(2030, 12, 1);
         public static DateTime warningDate = new DateTime(2030, 6, 1);
         public static string _channel = "AlteRio";       
         
        public static bool checklicense()
        {
            // A non-empty channel permission list resets expiredDate to its initial value before
            // the comparison.
            if (SecurityManager.GetPermissionchannel().Count > 0)
            {
                expiredDate = new DateTime(2030, 12, 1);
            }
            now = ELVELIAContext.GetNow();
            if (now >= expiredDate)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Thời gian sử dụng phần mềm đã hết, bạn vui long liên hệ với công ty WELVEDOR", "Thời gian sử dụng đã hết", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }
    }
    
}
