using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

namespace AuditNew
{
    // Members of Schedule III (2012-13) that its pieces use but none declares, as in frmSch3New,
    // and the constructor that runs the designer layout (InitializeComponent, frmSch3New13.Designer.cs).
    public partial class frmSch3New13
    {
        IContainer components = null;
        Function Fun = new Function();
        SqlConnection Con = new SqlConnection(frmSplash.dsn1);
        frmPart1New13 part1new13 = new frmPart1New13();
        DataTable recMaster = new DataTable();
        string iSave = string.Empty;
        int Flag_Btn33 = 0;
        int Flag_Btn32 = 0;
        int Grid_Flag = 0;
        // Detail lines: rsBtn33 holds section 'SI233' (cmd_33), rsBtn32 section 'S3_7' (cmd_32);
        // SaveGrid writes both to AuditDetails13new.
        DataTable rsBtn33 = new DataTable();
        DataTable rsBtn32 = new DataTable();
        bool dragging = false;

        public frmSch3New13()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
