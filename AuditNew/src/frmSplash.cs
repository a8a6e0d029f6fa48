using System.Windows.Forms;

namespace AuditNew
{
    /// <summary>
    /// Holds the connection strings every form and Function open. They are built once at start,
    /// before any form is created, from the registry values ser, db, uname and upass (the same
    /// values the reports log on with), else from the VATCompuConnectionString setting.
    /// </summary>
    public class frmSplash : Form
    {
        public static string dsn1;
        public static string dsn2;

        public static void SetConnection()
        {
            Utility.ModifyRegistry.ModifyRegistry mod = new Utility.ModifyRegistry.ModifyRegistry();
            if (string.IsNullOrEmpty(mod.Read("db")))
                dsn1 = Properties.Settings.Default.VATCompuConnectionString;
            else
                dsn1 = "Data Source=" + mod.Read("ser") + ";Initial Catalog=" + mod.Read("db") + ";Persist Security Info=True;User ID=" + mod.Read("uname") + ";Password=" + mod.Read("upass");
            // Earlier years' audits are kept in the same database; their queries filter by year.
            dsn2 = dsn1;
        }
    }
}
