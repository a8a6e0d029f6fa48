using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace AuditNew
{
    /// <summary>
    /// The fields of Part 2 (2012-13): the working objects and flags its code uses, and the
    /// controls InitializeComponent creates. Controls named like a column of Audit13new or
    /// part2new13 are saved and shown by Fun.Insert_Data / Fun.Display_Data.
    /// </summary>
    public partial class frmPart2New13
    {
        string sql = "";
        SqlDataAdapter Da;
        SqlCommand Cmd;
        string StrName = "";
        string strfromdate = "";
        string strtodate = "";
        /// <summary>The criteria of the last Display; Cancel and Save re-read the record with it.</summary>
        string cancelstrCriteria = "";
        bool mbAddFlag = false;
        bool mbSaveFlag = false;
        bool mbShowNavi = false;
        bool m_Cancel = false;
        bool m_IsLoaded = false;
        /// <summary>Where the grid panel and the cursor were when the panel's heading was pressed.</summary>
        Point dragCursorPoint;
        Point dragFormPoint;

        public Label label1;
        public System.Windows.Forms.Panel panel1;
        public GroupBox fraMain;

        // Dealer (Audit13new) and Part 2 section 1
        public TextBox auditid;
        public TextBox customercode;
        public TextBox yearid;
        public TextBox name;
        public TextBox address;
        public TextBox tinvat;
        public TextBox panno;
        public TextBox auditee_email;
        public TextBox auditee_phone;
        public ComboBox constitution;
        public TextBox part2_1b_2;
        public TextBox PTRNo;
        public DateTimePicker PTRDate;
        public TextBox PTENo;
        public DateTimePicker PTEDate;
        public ComboBox part2_1c_2a;
        public TextBox part2_1c_2a_d;
        public ComboBox part2_1c_2b;
        public TextBox part2_1c_2b_d;
        public TextBox part2_1c_5;
        public TextBox part2_1c_6;
        public ComboBox part2_1c_7a;
        public TextBox part2_1c_7a_d;
        public ComboBox part2_1c_7b;
        public TextBox part2_1c_7b_d;
        public TextBox part2_1c_8;
        public TextBox part2_1c_9;
        public TextBox eligibilitycertno;
        public TextBox ecno;
        public TextBox part2_1c_12;
        public TextBox part2_1c_13;
        public TextBox part2_1c_14;

        // Section 2: nature of business
        public CheckBox manufacturer;
        public CheckBox Importer;
        public CheckBox wholesaler;
        public CheckBox Reseller;
        public CheckBox Retailer;
        public CheckBox works_contractor;
        public CheckBox job_worker;
        public CheckBox franchisee_agent;
        public CheckBox motor_vehicle;
        public CheckBox secHndMotorVeh;
        public CheckBox restaurant;
        public CheckBox Bakery;
        public CheckBox Liquor;
        public CheckBox mandapdecorator;
        public CheckBox psi_unit;
        public ComboBox otherG;
        public TextBox OtherG_d;
        public TextBox part2_2a;
        public TextBox part2_2b;
        public TextBox part2_2c_1;
        public TextBox part2_2c_2;
        public TextBox part2_2c_3;
        public TextBox part2_2c_4;
        public TextBox part2_2c_5;
        public TextBox part2_2c_s1;
        public TextBox part2_2c_s2;
        public TextBox part2_2c_s3;
        public TextBox part2_2c_s4;
        public TextBox part2_2c_s5;
        public TextBox part2_2d;
        public TextBox part2_2ei;
        public TextBox part2_2eii;
        public TextBox part2_2fi;
        public TextBox part2_2fii;
        public TextBox part2_2fiii;
        public TextBox part2_2fiv;
        public TextBox part2_2fv;
        public TextBox part2_2i;

        // Section 3: activity codes (code, description, remarks, turnover, total turnover)
        public SonCombo.SIPLCombo part2_3_1, part2_3_2, part2_3_3, part2_3_4, part2_3_5, part2_3_6;
        public ComboBox part2_3_1d, part2_3_2d, part2_3_3d, part2_3_4d, part2_3_5d, part2_3_6d;
        public TextBox part2_3_1r, part2_3_2r, part2_3_3r, part2_3_4r, part2_3_5r, part2_3_6r;
        public TextBox part2_3_1t, part2_3_2t, part2_3_3t, part2_3_4t, part2_3_5t, part2_3_6t;
        public TextBox part2_3_1to, part2_3_2to, part2_3_3to, part2_3_4to, part2_3_5to, part2_3_6to;
        public Button Command1;

        // Sections 4-6: the "More" buttons of the grids
        public Button _cmd_0;
        public Button _cmd_1;
        public Button _cmd_2;

        // The grid pop-up
        public System.Windows.Forms.Panel Panel;
        public Label lblHeding;
        public DataGridView Datagrid;
        public Button btnOk;
        public Button btnCancel;
        public ContextMenuStrip Strip;
        public ToolStripMenuItem addNewRowToolStripMenuItem;
        public ToolStripMenuItem deleteRowToolStripMenuItem;
    }
}
