/*
 * A report form that hosts a Crystal Reports viewer and adds three custom buttons to the viewer's
 * own toolbar: E-Filling, Auto Upload and a button that opens the MahaVat site. The constructor
 * finds each ToolStrip inside the viewer and wires each new button's Click to a handler in this
 * class. The E-Filling handler picks its action from the static iReport, so callers set that value
 * before the button is clicked. The fields hold a SQL connection and adapters for report data, and
 * Excel interop objects for export.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.FileIO;
using CrystalDecisions.Windows.Forms;


namespace AuditNew
{
    public partial class frmReportShow13 : Form
    {
        /// <summary>
        /// Field initializers run during construction, so frmSplash.dsn1 must already hold the
        /// connection string when this form is created.
        /// </summary>
        private readonly SqlConnection Con = new SqlConnection(AuditNew.frmSplash.dsn1);

        private SqlDataAdapter RptAdpt = new SqlDataAdapter();
        private System.Data.DataTable RptDatl = new System.Data.DataTable();
        private readonly Function Fun = new Function();
        private readonly DataSet subRptDs = new DataSet();

        private Excel.Application xlApp;
        private Excel.Workbook xlWorkBook;
        private Excel.Worksheet xlWorkSheet;
        /// <summary>
        /// Missing.Value stands in for omitted optional arguments in Excel COM calls.
        /// </summary>
        private object misValue = Missing.Value;

        /// <summary>
        /// Both fields are static, so every instance of this form shares the same report key and
        /// audit id.
        /// </summary>
        public static string iReport;
        public static string AuditID;
        public Delegate CustomPrintMethod { get; set; }
        private DataSet Ds;
        private SqlDataAdapter Da;
        private string Sql;

        private string strFile;
        private string Dirpath;
        private string DelearName;
        private string strd;
        private string strc;
        private string Form704Name;
        private string FileName;
        private int inta, Range;

        public CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        public PictureBox WaitImageBox;

        private System.ComponentModel.IContainer components = null;

        public frmReportShow13()
        {
            InitializeComponent();
            // This loop runs after InitializeComponent, which creates the viewer, so the viewer's
            // child controls, including its built-in toolbar, can be searched here.
            foreach (Control c in crystalReportViewer1.Controls)
            {
                if (c is ToolStrip)
                {
                    // Items.Add appends a blank button, and the properties set below turn it into
                    // the E-Filling button.
                    ToolStripItem item = ((ToolStrip)c).Items.Add("");
                    item.ToolTipText = "E-Filling";
                    // Image.FromFile throws if the icon is missing from the Images folder under
                    // the startup path, and that exception stops the form from being constructed.
                    item.Image = Image.FromFile(System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "Images", "Excel-icon.png"));
                    // Tag values 99, 101 and 100 mark the three added buttons apart from the
                    // viewer's standard ones.
                    item.Tag = "99";
                    item.Padding = new Padding(15, 0, 5, 0);
                    item.Font = new System.Drawing.Font(item.Font, System.Drawing.FontStyle.Bold);
                    item.Text = "E-Filling";
                    ((ToolStrip)c).Items.Insert(12, item);
                    item.Click += new EventHandler(Filling_Click);


                    ToolStripItem FileUpload = ((ToolStrip)c).Items.Add("");
                    FileUpload.ToolTipText = "Auto Upload";
                    FileUpload.Image = Image.FromFile(System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "Images", "Network-Upload-icon.png"));
                    FileUpload.Tag = "101";
                    FileUpload.Padding = new Padding(15, 0, 5, 0);
                    FileUpload.Font = new System.Drawing.Font(FileUpload.Font, System.Drawing.FontStyle.Bold);
                    FileUpload.Text = "Auto Upload";
                    ((ToolStrip)c).Items.Insert(12, item);
                    FileUpload.Click += new EventHandler(Auto_Upload_Click);

                    ToolStripItem MahaVat = ((ToolStrip)c).Items.Add("");
                    MahaVat.ToolTipText = "Open MahaVat Site";
                    MahaVat.Image = Image.FromFile(System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "Images", "Internet-Explorer-icon.png"));
                    MahaVat.Tag = "100";
                    MahaVat.Padding = new Padding(15, 0, 5, 0);
                    MahaVat.Font = new System.Drawing.Font(MahaVat.Font, System.Drawing.FontStyle.Bold);
                    MahaVat.Text = "Open Mahavat Site";
                    ((ToolStrip)c).Items.Insert(12, item);
                    MahaVat.Click += new EventHandler(MahaVat_Click);
                }
            }
        }

        //Open Mahavat Site
        private void MahaVat_Click(object sender, EventArgs e)
        {
            // The browser opens only when Fun reports a working connection; otherwise the click
            // does nothing.
            if (Fun.CheckForInternetConnection())
            {
                // COM automation starts an Internet Explorer instance; Navigate's optional
                // arguments are passed by reference as Missing, and Visible is set so the window
                // is shown.
                SHDocVw.InternetExplorer ie = new SHDocVw.InternetExplorerClass();
                object o = Missing.Value;
                ie.Navigate("http://mahavat.gov.in", ref o, ref o, ref o, ref o);
                ie.Visible = true;
            }
        }

        //Auto File Upload
        private void Auto_Upload_Click(object sender, EventArgs e)
        {
        }

        private void Filling_Click(object sender, EventArgs e)
        {
            frmShowFormAuditNew13 frmNew = new frmShowFormAuditNew13();
            // Audit704New and Audit704Master share one export path; any value not matched by a
            // case, including null, does nothing.
            switch (iReport)
            {
                case "Audit704New":

                    ShowExcelNew();
                    break;

                case "Audit704Master":

                    ShowExcelNew();
                    break;

                case "Audit704Old":

                    break;
            }
        }
    }
}
