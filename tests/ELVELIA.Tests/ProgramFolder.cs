using System.IO;
using System.Reflection;
using ELVELIA.Security;
using Xunit;

namespace ELVELIA.Tests
{
    /// <summary>
    /// The program looks for its files beside the running executable, which under the test host is
    /// the host's folder: point it at the test output, where config_synoza.xml is copied. The program
    /// audits each change the tests make: the audit rows written while they ran are removed at the end.
    /// </summary>
    public class ProgramFolder : System.IDisposable
    {
        private readonly System.DateTime _started;

        public ProgramFolder()
        {
            string folder = Path.GetDirectoryName(typeof(ProgramFolder).Assembly.Location);
            System.Type license = typeof(SecurityManager).Assembly.GetType("ELVELIA.Security.ValidateLicense");
            license.GetField("RefPath").SetValue(null, folder);
            license.GetField("_Settings").SetValue(null, folder + "\\config_synoza.xml");
            ELVELIA.Global.Global.RefPath = folder;
            _started = ELVELIA.Context.ELVELIAContext.GetNow();
        }

        public void Dispose()
        {
            TestDb.Db.DAQuery("DELETE FROM [Audit] WHERE [Time] >= @p0", _started);
        }
    }

    [CollectionDefinition("Database")]
    public class DatabaseCollection : ICollectionFixture<ProgramFolder>
    {
    }
}
