using System.Windows.Forms;

namespace ELVELIA.Global
{
    /// <summary>
    /// Paths of the files that ship beside the program.
    /// </summary>
    public static class Global
    {
        public static string RefPath = Application.StartupPath;
        public static string HelpFiles = RefPath;
    }
}
