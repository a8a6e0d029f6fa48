using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace AuditNew
{
    /// <summary>
    /// Viewer of the 2009-12 Form 704 (frmShowFormAudit): the report, and the toolbar's "E-Filling"
    /// button that writes the e-filing workbook (ShowExcelNew). As frmReportShow13 for 2012-13.
    /// </summary>
    public partial class frmReportShow : Form
    {
        private SqlConnection Con = new SqlConnection(AuditNew.frmSplash.dsn1);
        private Function Fun = new Function();

        private Excel.Application xlApp;
        private Excel.Workbook xlWorkBook;
        private Excel.Worksheet xlWorkSheet;
        private object misValue = Missing.Value;

        public static string iReport;
        public static string AuditID;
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

        public frmReportShow()
        {
            InitializeComponent();
            foreach (Control c in crystalReportViewer1.Controls)
            {
                if (c is ToolStrip)
                {
                    ToolStripItem item = ((ToolStrip)c).Items.Add("");
                    item.ToolTipText = "E-Filling";
                    item.Image = Image.FromFile(System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "Images", "Excel-icon.png"));
                    item.Tag = "99";
                    item.Padding = new Padding(15, 0, 5, 0);
                    item.Font = new System.Drawing.Font(item.Font, System.Drawing.FontStyle.Bold);
                    item.Text = "E-Filling";
                    ((ToolStrip)c).Items.Insert(12, item);
                    item.Click += new EventHandler(Filling_Click);
                }
            }
        }

        private void Filling_Click(object sender, EventArgs e)
        {
            // Only the 1.2.1 layout has an e-filing workbook (Templates\FORM-704-New.xls).
            switch (iReport)
            {
                case "Audit704New":
                    ShowExcelNew();
                    break;

                case "Audit704Old":
                    break;
            }
        }

        private void frmReportShow_Load(object sender, EventArgs e)
        {
            WaitImageBox.Top = (Height / 2) - WaitImageBox.Height;
            WaitImageBox.Left = (Width / 2) - WaitImageBox.Width;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.WaitImageBox = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.WaitImageBox)).BeginInit();
            this.SuspendLayout();
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crystalReportViewer1.DisplayGroupTree = false;
            this.crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crystalReportViewer1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.crystalReportViewer1.Location = new System.Drawing.Point(0, 0);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.SelectionFormula = "";
            this.crystalReportViewer1.Size = new System.Drawing.Size(850, 575);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            this.WaitImageBox.Location = new System.Drawing.Point(354, 240);
            this.WaitImageBox.Name = "WaitImageBox";
            this.WaitImageBox.Size = new System.Drawing.Size(112, 108);
            this.WaitImageBox.TabIndex = 1;
            this.WaitImageBox.TabStop = false;
            this.WaitImageBox.Visible = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(850, 575);
            this.Controls.Add(this.WaitImageBox);
            this.Controls.Add(this.crystalReportViewer1);
            this.Name = "frmReportShow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form - 704";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmReportShow_Load);
            ((System.ComponentModel.ISupportInitialize)(this.WaitImageBox)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
