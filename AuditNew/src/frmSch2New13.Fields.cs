using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

namespace AuditNew
{
    // Members of Schedule II (2012-13) that its pieces use but none declares, as in frmSch2New,
    // and the constructor that runs the designer layout (frmSch2New13.InitializeComponent.cs).
    public partial class frmSch2New13
    {
        IContainer components = null;
        Function Fun = new Function();
        SqlConnection Con = new SqlConnection(frmSplash.dsn1);
        frmPart1New13 part1new13 = new frmPart1New13();
        DataTable recMaster = new DataTable();
        string iSave = string.Empty;
        int Flag_Btn1 = 0;
        int Flag_Btn2 = 0;
        int Grid_Flag = 0;
        // Detail lines: rsBtn1 holds section 'D' (item 11, "...More" _cmd_1), rsBtn2 section
        // 'S2_11' (_cmd_2); SaveGrid writes both to AuditDetails13new.
        DataTable rsBtn1 = new DataTable();
        DataTable rsBtn2 = new DataTable();
        bool dragging = false;

        public frmSch2New13()
        {
            InitializeComponent();
        }
    }
}
