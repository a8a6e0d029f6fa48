using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data.Odbc;
using Microsoft.VisualBasic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using Excel = Microsoft.Office.Interop.Excel;
using System.Text;
using System.Collections.Generic;
using ADODB;
using ClassLibrary1;
using AuditNew.Interfaces;

namespace AuditNew
{
	public partial class frmAnnexure : System.Windows.Forms.Form, Itest
	{
		#region Instance Variables

		/// <summary>
		/// The table name used by the panel that is currently open.
		/// </summary>
		string sqlTab = "";
		int ft_mod;
		bool viewmode;
		int cnt;
		/// <summary>
		/// pctr tracks which panel is open and decides what Escape does in Form_KeyPress. 1 means
		/// back on the main list, 2 to 23 means a detail panel, and 25 blocks closing.
		/// </summary>
		int pctr;
		//Temporary string variable used.
		string stTempStr;
		//Address is stored when mouse is pressed and used to locate record when grid is clicked  
		string stpAddress;
		//Primary Key stored in Table
		string[] stKeyTable = null;
		bool insertmode;
		SqlConnection cnnDB = null;
		/// <summary>
		/// This holds a single double-quote character (char 34), presumably for building quoted SQL
		/// text.
		/// </summary>
		string sqlStmt = ((char) (34)).ToString();
		SqlDataAdapter Adap;
		ModuleDataAccess Access = new AuditNew.ModuleDataAccess();
		DataSet CDS;
		DataSet Ds;
		DataSet DCO;
		public int pnID = 0;
		private object lnID;
		DataSet dsleader;
		DataTable tbl;
		DataTable tblmonth;
		CommonCls CComm = new CommonCls();
		Connection Connection = new AuditNew.Connection();
		ReportData reportData = new ReportData();
		connection reportconn = new connection();
		string fileName = "";
		/// <summary>
		/// The workbook and sheet stay in fields, so the Excel COM objects live on after the method
		/// that opened them and need explicit release.
		/// </summary>
		Excel.Workbook xlWorkBook;
		Excel.Worksheet xlWorkSheet;
		/// <summary>
		/// Missing.Value stands in for omitted optional arguments in Excel interop calls.
		/// </summary>
		object misValue = System.Reflection.Missing.Value;
		object objt;
		/// <summary>
		/// Two slots, so code using stKey can read indexes 0 and 1 only.
		/// </summary>
		string[] stKey = new string[2];
		int Gint;
		Kostring astr = new Kostring();
		int intcol;
		bool disCol;
		bool disAddRow;
		bool disFooter;
		int intst;
		bool doinit = false;
		bool flag;
		int i;
		bool disEdit;
		string Usr;
		int cprow;
		int cpCol;
		int cpFCol;
		string strcommname;
		string strcommaddr;
		string strcommcity;
		string val;
		int cno;
		bool IsDgv2Clk;
		bool flag1;

		#endregion

		#region Designer Variables

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.GroupBox fraMain;
		private System.Windows.Forms.GroupBox _framain_12;
		private System.Windows.Forms.Button _cmd_30;
		private System.Windows.Forms.Label _Label30_2;
		private System.Windows.Forms.Label _Label30_1;
		private System.Windows.Forms.GroupBox _framain_11;
		private System.Windows.Forms.Button _cmd_22;
		private System.Windows.Forms.Button _cmd_19;
		private System.Windows.Forms.Button _cmd_18;
		private System.Windows.Forms.Button _cmd_17;
		private System.Windows.Forms.Button _cmd_16;
		private System.Windows.Forms.Label _Label47_1;
		private System.Windows.Forms.Label _Label48_1;
		private System.Windows.Forms.Label _Label49_1;
		private System.Windows.Forms.Label _Label50_1;
		private System.Windows.Forms.Label _Label51_1;
		private System.Windows.Forms.Label _Label52_1;
		private System.Windows.Forms.Label _Label53_1;
		private System.Windows.Forms.Label _Label54_1;
		private System.Windows.Forms.GroupBox _framain_10;
		private System.Windows.Forms.Button _cmd_20;
		private System.Windows.Forms.Label Label46;
		private System.Windows.Forms.GroupBox _framain_9;
		private System.Windows.Forms.Button _cmd_21;
		private System.Windows.Forms.Button _cmd_15;
		private System.Windows.Forms.Button _cmd_14;
		private System.Windows.Forms.Button _cmd_13;
		private System.Windows.Forms.Button _cmd_12;
		private System.Windows.Forms.Button _cmd_11;
		private System.Windows.Forms.Button _cmd_10;
		private System.Windows.Forms.Label Label45;
		private System.Windows.Forms.Label Label44;
		private System.Windows.Forms.Label Label43;
		private System.Windows.Forms.Label Label42;
		private System.Windows.Forms.Label Label41;
		private System.Windows.Forms.Label Label40;
		private System.Windows.Forms.Label Label39;
		private System.Windows.Forms.Label Label38;
		private System.Windows.Forms.Label Label37;
		private System.Windows.Forms.Label Label36;
		private System.Windows.Forms.Label Label35;
		private System.Windows.Forms.Label Label34;
		private System.Windows.Forms.Label Label33;
		private System.Windows.Forms.Label Label32;
		private System.Windows.Forms.Label Label31;
		private System.Windows.Forms.GroupBox _framain_8;
		private System.Windows.Forms.Button _cmd_9;
		private System.Windows.Forms.Label _Label30_0;
		private System.Windows.Forms.GroupBox _framain_2;
		private System.Windows.Forms.Button _cmd_4;
		private System.Windows.Forms.TextBox dbtxt_8;
		private System.Windows.Forms.Label Label12;
		private System.Windows.Forms.Label Label5;
		private System.Windows.Forms.GroupBox _framain_0;
		private System.Windows.Forms.TextBox dbtxt_3;
		private System.Windows.Forms.TextBox dbtxt_1;
		private System.Windows.Forms.TextBox dbtxt_0;
		private System.Windows.Forms.Button _cmd_1;
		private System.Windows.Forms.Button _cmd_0;
		private System.Windows.Forms.Label Label4;
		private System.Windows.Forms.Label Label3;
		private System.Windows.Forms.Label Label2;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.GroupBox _framain_1;
		private System.Windows.Forms.TextBox dbtxt_7;
		private System.Windows.Forms.Button _cmd_3;
		private System.Windows.Forms.Button _cmd_2;
		private System.Windows.Forms.TextBox dbtxt_4;
		private System.Windows.Forms.TextBox dbtxt_5;
		private System.Windows.Forms.Label Label9;
		private System.Windows.Forms.Label Label10;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.GroupBox _framain_4;
		private System.Windows.Forms.Button _cmd_5;
		private System.Windows.Forms.TextBox dbtxt_9;
		private System.Windows.Forms.TextBox dbtxt_10;
		private System.Windows.Forms.TextBox dbtxt_11;
		private System.Windows.Forms.TextBox dbtxt_12;
		private System.Windows.Forms.TextBox dbtxt_13;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.GroupBox _framain_5;
		private System.Windows.Forms.Button _cmd_6;
		private System.Windows.Forms.TextBox _dbtxt_15;
		private System.Windows.Forms.TextBox _dbtxt_14;
		private System.Windows.Forms.Label Label21;
		private System.Windows.Forms.Label Label20;
		private System.Windows.Forms.Label Label23;
		private System.Windows.Forms.GroupBox _framain_6;
		private System.Windows.Forms.Button _cmd_7;
		private System.Windows.Forms.TextBox dbtxt_19;
		private System.Windows.Forms.TextBox dbtxt_18;
		private System.Windows.Forms.TextBox dbtxt_17;
		private System.Windows.Forms.TextBox dbtxt_16;
		private System.Windows.Forms.Label Label22;
		private System.Windows.Forms.Label Label18;
		private System.Windows.Forms.Label Label24;
		private System.Windows.Forms.Label Label25;
		private System.Windows.Forms.Label Label26;
		private System.Windows.Forms.GroupBox _framain_7;
		private System.Windows.Forms.Button _cmd_8;
		private System.Windows.Forms.TextBox dbtxt_20;
		private System.Windows.Forms.TextBox dbtxt_21;
		private System.Windows.Forms.TextBox dbtxt_22;
		private System.Windows.Forms.TextBox dbtxt_23;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.Panel PanelGrid;
		private System.Windows.Forms.Label CaptionBar1;
		private System.Windows.Forms.GroupBox groupBox3;
		private sontext.SIPLtxt txtAmt2;
		private sontext.SIPLtxt txtAmt1;
		private sontext.SIPLtxt txtInterestPaid;
		private sontext.SIPLtxt txtInterestTotal;
		private System.Windows.Forms.Button btnCalce;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOk;
		private sontext.SIPLtxt txtAmountTotal;
		private System.Windows.Forms.Label label47;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.DataGridView Dgv1;
		private System.Windows.Forms.Button CmdExcel;
		private System.Windows.Forms.Button cmdImport;
		private System.Windows.Forms.Label label86;
		private System.Windows.Forms.Panel PanelJ;
		private System.Windows.Forms.Label label48;
		private System.Windows.Forms.GroupBox groupBox2;
		private sontext.SIPLtxt txtAmount8;
		private sontext.SIPLtxt txtAmount7;
		private sontext.SIPLtxt txtAmount6;
		private System.Windows.Forms.Label lblTotal2;
		private sontext.SIPLtxt txtAmount5;
		private sontext.SIPLtxt txtAmount4;
		private sontext.SIPLtxt txtAmount3;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button btnJCancel;
		private System.Windows.Forms.Button btnJOk;
		private sontext.SIPLtxt txtAmount1;
		private System.Windows.Forms.Label lblTotal1;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.GroupBox groupBox6;
		private sontext.SIPLtxt txtAmount2;
		private System.Windows.Forms.Button button6;
		private System.Windows.Forms.DataGridView Dgv2;
		private System.Windows.Forms.MaskedTextBox txtToDt;
		private System.Windows.Forms.MaskedTextBox txtFromDt;
		private System.Windows.Forms.Label label52;
		private System.Windows.Forms.Label label51;
		private System.Windows.Forms.Button button4;
		private System.Windows.Forms.Button button5;
		private System.Windows.Forms.Label label49;
		private System.Windows.Forms.Panel PanelE6;
		private System.Windows.Forms.Button btnECancel;
		private System.Windows.Forms.Button btnEOk;
		private System.Windows.Forms.RichTextBox txtRichBox;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem addNewRowToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem deleteRowToolStripMenuItem;

		#endregion

		#region Constructor

		public frmAnnexure()
		{
			//
			// Required for Windows Form Designer support.
			//

			InitializeComponent();

			// This font is replaced again when InitializeComponent's settings are not reapplied.
			// The constructor value of 8pt overrides the designer's 8.25pt.
			fraMain.Font = new System.Drawing.Font("Arial", 8f, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            // The short-to-string conversion just gives "0". fraMain's AccessibleName starts as
            // this flag value.
            fraMain.AccessibleName = ((short)0).ToString();
		}

		#endregion

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAnnexure));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			label1 = new System.Windows.Forms.Label();
			panel1 = new System.Windows.Forms.Panel();
			fraMain = new System.Windows.Forms.GroupBox();
			_framain_12 = new System.Windows.Forms.GroupBox();
			_cmd_30 = new System.Windows.Forms.Button();
			_Label30_2 = new System.Windows.Forms.Label();
			_Label30_1 = new System.Windows.Forms.Label();
			_framain_11 = new System.Windows.Forms.GroupBox();
			_cmd_22 = new System.Windows.Forms.Button();
			_cmd_19 = new System.Windows.Forms.Button();
			_cmd_18 = new System.Windows.Forms.Button();
			_cmd_17 = new System.Windows.Forms.Button();
			_cmd_16 = new System.Windows.Forms.Button();
			_Label47_1 = new System.Windows.Forms.Label();
			_Label48_1 = new System.Windows.Forms.Label();
			_Label49_1 = new System.Windows.Forms.Label();
			_Label50_1 = new System.Windows.Forms.Label();
			_Label51_1 = new System.Windows.Forms.Label();
			_Label52_1 = new System.Windows.Forms.Label();
			_Label53_1 = new System.Windows.Forms.Label();
			_Label54_1 = new System.Windows.Forms.Label();
			_framain_10 = new System.Windows.Forms.GroupBox();
			_cmd_20 = new System.Windows.Forms.Button();
			Label46 = new System.Windows.Forms.Label();
			_framain_9 = new System.Windows.Forms.GroupBox();
			_cmd_21 = new System.Windows.Forms.Button();
			_cmd_15 = new System.Windows.Forms.Button();
			_cmd_14 = new System.Windows.Forms.Button();
			_cmd_13 = new System.Windows.Forms.Button();
			_cmd_12 = new System.Windows.Forms.Button();
			_cmd_11 = new System.Windows.Forms.Button();
			_cmd_10 = new System.Windows.Forms.Button();
			Label45 = new System.Windows.Forms.Label();
			Label44 = new System.Windows.Forms.Label();
			Label43 = new System.Windows.Forms.Label();
			Label42 = new System.Windows.Forms.Label();
			Label41 = new System.Windows.Forms.Label();
			Label40 = new System.Windows.Forms.Label();
			Label39 = new System.Windows.Forms.Label();
			Label38 = new System.Windows.Forms.Label();
			Label37 = new System.Windows.Forms.Label();
			Label36 = new System.Windows.Forms.Label();
			Label35 = new System.Windows.Forms.Label();
			Label34 = new System.Windows.Forms.Label();
			Label33 = new System.Windows.Forms.Label();
			Label32 = new System.Windows.Forms.Label();
			Label31 = new System.Windows.Forms.Label();
			_framain_8 = new System.Windows.Forms.GroupBox();
			_cmd_9 = new System.Windows.Forms.Button();
			_Label30_0 = new System.Windows.Forms.Label();
			_framain_2 = new System.Windows.Forms.GroupBox();
			_cmd_4 = new System.Windows.Forms.Button();
			dbtxt_8 = new System.Windows.Forms.TextBox();
			Label12 = new System.Windows.Forms.Label();
			Label5 = new System.Windows.Forms.Label();
			_framain_0 = new System.Windows.Forms.GroupBox();
			dbtxt_3 = new System.Windows.Forms.TextBox();
			dbtxt_1 = new System.Windows.Forms.TextBox();
			dbtxt_0 = new System.Windows.Forms.TextBox();
			_cmd_1 = new System.Windows.Forms.Button();
			_cmd_0 = new System.Windows.Forms.Button();
			Label4 = new System.Windows.Forms.Label();
			Label3 = new System.Windows.Forms.Label();
			Label2 = new System.Windows.Forms.Label();
			label6 = new System.Windows.Forms.Label();
			_framain_1 = new System.Windows.Forms.GroupBox();
			dbtxt_7 = new System.Windows.Forms.TextBox();
			_cmd_3 = new System.Windows.Forms.Button();
			_cmd_2 = new System.Windows.Forms.Button();
			dbtxt_4 = new System.Windows.Forms.TextBox();
			dbtxt_5 = new System.Windows.Forms.TextBox();
			Label9 = new System.Windows.Forms.Label();
			Label10 = new System.Windows.Forms.Label();
			label7 = new System.Windows.Forms.Label();
			label8 = new System.Windows.Forms.Label();
			_framain_4 = new System.Windows.Forms.GroupBox();
			_cmd_5 = new System.Windows.Forms.Button();
			dbtxt_9 = new System.Windows.Forms.TextBox();
			dbtxt_10 = new System.Windows.Forms.TextBox();
			dbtxt_11 = new System.Windows.Forms.TextBox();
			dbtxt_12 = new System.Windows.Forms.TextBox();
			dbtxt_13 = new System.Windows.Forms.TextBox();
			label11 = new System.Windows.Forms.Label();
			label13 = new System.Windows.Forms.Label();
			label14 = new System.Windows.Forms.Label();
			label15 = new System.Windows.Forms.Label();
			label16 = new System.Windows.Forms.Label();
			label17 = new System.Windows.Forms.Label();
			_framain_5 = new System.Windows.Forms.GroupBox();
			_cmd_6 = new System.Windows.Forms.Button();
			_dbtxt_15 = new System.Windows.Forms.TextBox();
			_dbtxt_14 = new System.Windows.Forms.TextBox();
			Label21 = new System.Windows.Forms.Label();
			Label20 = new System.Windows.Forms.Label();
			Label23 = new System.Windows.Forms.Label();
			_framain_6 = new System.Windows.Forms.GroupBox();
			_cmd_7 = new System.Windows.Forms.Button();
			dbtxt_19 = new System.Windows.Forms.TextBox();
			dbtxt_18 = new System.Windows.Forms.TextBox();
			dbtxt_17 = new System.Windows.Forms.TextBox();
			dbtxt_16 = new System.Windows.Forms.TextBox();
			Label22 = new System.Windows.Forms.Label();
			Label18 = new System.Windows.Forms.Label();
			Label24 = new System.Windows.Forms.Label();
			Label25 = new System.Windows.Forms.Label();
			Label26 = new System.Windows.Forms.Label();
			_framain_7 = new System.Windows.Forms.GroupBox();
			_cmd_8 = new System.Windows.Forms.Button();
			dbtxt_20 = new System.Windows.Forms.TextBox();
			dbtxt_21 = new System.Windows.Forms.TextBox();
			dbtxt_22 = new System.Windows.Forms.TextBox();
			dbtxt_23 = new System.Windows.Forms.TextBox();
			label19 = new System.Windows.Forms.Label();
			label27 = new System.Windows.Forms.Label();
			label28 = new System.Windows.Forms.Label();
			label29 = new System.Windows.Forms.Label();
			label30 = new System.Windows.Forms.Label();
			PanelGrid = new System.Windows.Forms.Panel();
			CaptionBar1 = new System.Windows.Forms.Label();
			groupBox3 = new System.Windows.Forms.GroupBox();
			txtAmt2 = new sontext.SIPLtxt();
			txtAmt1 = new sontext.SIPLtxt();
			txtInterestPaid = new sontext.SIPLtxt();
			txtInterestTotal = new sontext.SIPLtxt();
			btnCalce = new System.Windows.Forms.Button();
			btnCancel = new System.Windows.Forms.Button();
			btnOk = new System.Windows.Forms.Button();
			txtAmountTotal = new sontext.SIPLtxt();
			label47 = new System.Windows.Forms.Label();
			groupBox1 = new System.Windows.Forms.GroupBox();
			Dgv1 = new System.Windows.Forms.DataGridView();
			CmdExcel = new System.Windows.Forms.Button();
			cmdImport = new System.Windows.Forms.Button();
			label86 = new System.Windows.Forms.Label();
			PanelJ = new System.Windows.Forms.Panel();
			label48 = new System.Windows.Forms.Label();
			groupBox2 = new System.Windows.Forms.GroupBox();
			txtAmount8 = new sontext.SIPLtxt();
			txtAmount7 = new sontext.SIPLtxt();
			txtAmount6 = new sontext.SIPLtxt();
			lblTotal2 = new System.Windows.Forms.Label();
			txtAmount5 = new sontext.SIPLtxt();
			txtAmount4 = new sontext.SIPLtxt();
			txtAmount3 = new sontext.SIPLtxt();
			button1 = new System.Windows.Forms.Button();
			btnJCancel = new System.Windows.Forms.Button();
			btnJOk = new System.Windows.Forms.Button();
			txtAmount1 = new sontext.SIPLtxt();
			lblTotal1 = new System.Windows.Forms.Label();
			groupBox4 = new System.Windows.Forms.GroupBox();
			groupBox6 = new System.Windows.Forms.GroupBox();
			txtAmount2 = new sontext.SIPLtxt();
			button6 = new System.Windows.Forms.Button();
			Dgv2 = new System.Windows.Forms.DataGridView();
			txtToDt = new System.Windows.Forms.MaskedTextBox();
			txtFromDt = new System.Windows.Forms.MaskedTextBox();
			label52 = new System.Windows.Forms.Label();
			label51 = new System.Windows.Forms.Label();
			button4 = new System.Windows.Forms.Button();
			button5 = new System.Windows.Forms.Button();
			label49 = new System.Windows.Forms.Label();
			PanelE6 = new System.Windows.Forms.Panel();
			btnECancel = new System.Windows.Forms.Button();
			btnEOk = new System.Windows.Forms.Button();
			txtRichBox = new System.Windows.Forms.RichTextBox();
			contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(components);
			addNewRowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			deleteRowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			panel1.SuspendLayout();
			fraMain.SuspendLayout();
			_framain_12.SuspendLayout();
			_framain_11.SuspendLayout();
			_framain_10.SuspendLayout();
			_framain_9.SuspendLayout();
			_framain_8.SuspendLayout();
			_framain_2.SuspendLayout();
			_framain_0.SuspendLayout();
			_framain_1.SuspendLayout();
			_framain_4.SuspendLayout();
			_framain_5.SuspendLayout();
			_framain_6.SuspendLayout();
			_framain_7.SuspendLayout();
			PanelGrid.SuspendLayout();
			groupBox3.SuspendLayout();
			groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(Dgv1)).BeginInit();
			PanelJ.SuspendLayout();
			groupBox2.SuspendLayout();
			groupBox4.SuspendLayout();
			groupBox6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(Dgv2)).BeginInit();
			PanelE6.SuspendLayout();
			contextMenuStrip1.SuspendLayout();
			this.SuspendLayout();
			// label1
			label1.BackColor = SystemColors.ActiveCaption;
			label1.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			label1.ForeColor = Color.White;
			label1.Location = new Point(1, 3);
			label1.Name = "label1";
			label1.Size = new Size(1303, 21);
			label1.TabIndex = 14;
			label1.Text = "Annexure";
			// panel1
			panel1.AutoScroll = true;
			panel1.Controls.Add(fraMain);
			panel1.Location = new Point(0, 27);
			panel1.Name = "panel1";
			panel1.Size = new Size(771, 546);
			panel1.TabIndex = 15;
			// fraMain
			fraMain.BackColor = Color.WhiteSmoke;
			fraMain.Controls.Add(_framain_12);
			fraMain.Controls.Add(_framain_11);
			fraMain.Controls.Add(_framain_10);
			fraMain.Controls.Add(_framain_9);
			fraMain.Controls.Add(_framain_8);
			fraMain.Controls.Add(_framain_2);
			fraMain.Controls.Add(_framain_0);
			fraMain.Controls.Add(_framain_1);
			fraMain.Controls.Add(_framain_4);
			fraMain.Controls.Add(_framain_5);
			fraMain.Controls.Add(_framain_6);
			fraMain.Controls.Add(_framain_7);
			fraMain.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			fraMain.ForeColor = SystemColors.ControlText;
			fraMain.Location = new Point(10, 3);
			fraMain.Name = "fraMain";
			fraMain.Padding = new Padding(0);
			fraMain.RightToLeft = RightToLeft.No;
			fraMain.Size = new Size(734, 1745);
			fraMain.TabIndex = 1;
			fraMain.TabStop = false;
			// _framain_12
			_framain_12.BackColor = SystemColors.Control;
			_framain_12.Controls.Add(_cmd_30);
			_framain_12.Controls.Add(_Label30_2);
			_framain_12.Controls.Add(_Label30_1);
			_framain_12.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			_framain_12.ForeColor = SystemColors.ControlText;
			_framain_12.Location = new Point(8, 1589);
			_framain_12.Name = "_framain_12";
			_framain_12.Padding = new Padding(0);
			_framain_12.RightToLeft = RightToLeft.No;
			_framain_12.Size = new Size(705, 69);
			_framain_12.TabIndex = 111;
			_framain_12.TabStop = false;
			_framain_12.Text = "Annexure K";
			// _cmd_30
			_cmd_30.BackColor = Color.WhiteSmoke;
			_cmd_30.Cursor = Cursors.Default;
			_cmd_30.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			_cmd_30.ForeColor = SystemColors.ControlText;
			_cmd_30.Location = new Point(631, 28);
			_cmd_30.Name = "_cmd_30";
			_cmd_30.RightToLeft = RightToLeft.No;
			_cmd_30.Size = new Size(57, 24);
			_cmd_30.TabIndex = 114;
			_cmd_30.Text = "More...";
			_cmd_30.UseVisualStyleBackColor = false;
			_cmd_30.Click += new System.EventHandler(_cmd_30_Click);
			// _Label30_2
			_Label30_2.AutoSize = true;
			_Label30_2.BackColor = SystemColors.Control;
			_Label30_2.Cursor = Cursors.Default;
			_Label30_2.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			_Label30_2.ForeColor = SystemColors.ControlText;
			_Label30_2.Location = new Point(16, 43);
			_Label30_2.Name = "_Label30_2";
			_Label30_2.RightToLeft = RightToLeft.No;
			_Label30_2.Size = new Size(381, 15);
			_Label30_2.TabIndex = 113;
			_Label30_2.Text = "with profit and loss Account, Trial Balance Sales/Purchased Register";
			// _Label30_1
			_Label30_1.AutoSize = true;
			_Label30_1.BackColor = SystemColors.Control;
			_Label30_1.Cursor = Cursors.Default;
			_Label30_1.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			_Label30_1.ForeColor = SystemColors.ControlText;
			_Label30_1.Location = new Point(16, 24);
			_Label30_1.Name = "_Label30_1";
			_Label30_1.RightToLeft = RightToLeft.No;
			_Label30_1.Size = new Size(457, 15);
			_Label30_1.TabIndex = 112;
			_Label30_1.Text = "Determination of Gross TurnOver of Sales and purchases along with reconcilation ";
			// _framain_11
			_framain_11.BackColor = SystemColors.Control;
			_framain_11.Controls.Add(_cmd_22);
			_framain_11.Controls.Add(_cmd_19);
			_framain_11.Controls.Add(_cmd_18);
			_framain_11.Controls.Add(_cmd_17);
			_framain_11.Controls.Add(_cmd_16);
			_framain_11.Controls.Add(_Label47_1);
			_framain_11.Controls.Add(_Label48_1);
			_framain_11.Controls.Add(_Label49_1);
			_framain_11.Controls.Add(_Label50_1);
			_framain_11.Controls.Add(_Label51_1);
			_framain_11.Controls.Add(_Label52_1);
			_framain_11.Controls.Add(_Label53_1);
			_framain_11.Controls.Add(_Label54_1);
			_framain_11.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			_framain_11.ForeColor = SystemColors.ControlText;
			_framain_11.Location = new Point(8, 1416);
			_framain_11.Name = "_framain_11";
			_framain_11.Padding = new Padding(0);
			_framain_11.RightToLeft = RightToLeft.No;
			_framain_11.Size = new Size(705, 165);
			_framain_11.TabIndex = 98;
			_framain_11.TabStop = false;
			_framain_11.Text = "Annexure J";
			// _cmd_22
			_cmd_22.BackColor = Color.WhiteSmoke;
			_cmd_22.Cursor = Cursors.Default;
			_cmd_22.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			_cmd_22.ForeColor = SystemColors.ControlText;
			_cmd_22.Location = new Point(8, 20);
			_cmd_22.Name = "_cmd_22";
			_cmd_22.RightToLeft = RightToLeft.No;
			_cmd_22.Size = new Size(174, 28);
			_cmd_22.TabIndex = 115;
			_cmd_22.Text = "Link to Tally for Ann. 'J'";
			_cmd_22.UseVisualStyleBackColor = false;
			// _cmd_19
			_cmd_19.BackColor = Color.WhiteSmoke;
			_cmd_19.Cursor = Cursors.Default;
			_cmd_19.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			_cmd_19.ForeColor = SystemColors.ControlText;
			_cmd_19.Location = new Point(633, 56);
			_cmd_19.Name = "_cmd_19";
			_cmd_19.RightToLeft = RightToLeft.No;
			_cmd_19.Size = new Size(57, 24);
			_cmd_19.TabIndex = 102;
			_cmd_19.Text = "More...";
			_cmd_19.UseVisualStyleBackColor = false;
			_cmd_19.Click += new System.EventHandler(_cmd_19_Click);
			// _cmd_18
			_cmd_18.BackColor = Color.WhiteSmoke;
			_cmd_18.Cursor = Cursors.Default;
			_cmd_18.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			_cmd_18.ForeColor = SystemColors.ControlText;
			_cmd_18.Location = new Point(632, 82);
			_cmd_18.Name = "_cmd_18";
			_cmd_18.RightToLeft = RightToLeft.No;
			_cmd_18.Size = new Size(57, 24);
			_cmd_18.TabIndex = 101;
			_cmd_18.Text = "More...";
			_cmd_18.UseVisualStyleBackColor = false;
			_cmd_18.Click += new System.EventHandler(_cmd_18_Click);
			// _cmd_17
			_cmd_17.BackColor = Color.WhiteSmoke;
			_cmd_17.Cursor = Cursors.Default;
			_cmd_17.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			_cmd_17.ForeColor = SystemColors.ControlText;
			_cmd_17.Location = new Point(632, 108);
			_cmd_17.Name = "_cmd_17";
			_cmd_17.RightToLeft = RightToLeft.No;
			_cmd_17.Size = new Size(57, 24);
			_cmd_17.TabIndex = 100;
			_cmd_17.Text = "More...";
			_cmd_17.UseVisualStyleBackColor = false;
			_cmd_17.Click += new System.EventHandler(_cmd_17_Click);
			// _cmd_16
			_cmd_16.BackColor = Color.WhiteSmoke;
			_cmd_16.Cursor = Cursors.Default;
			_cmd_16.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			_cmd_16.ForeColor = SystemColors.ControlText;
			_cmd_16.Location = new Point(632, 134);
			_cmd_16.Name = "_cmd_16";
			_cmd_16.RightToLeft = RightToLeft.No;
			_cmd_16.Size = new Size(57, 24);
			_cmd_16.TabIndex = 99;
			_cmd_16.Text = "More...";
			_cmd_16.UseVisualStyleBackColor = false;
			_cmd_16.Click += new System.EventHandler(_cmd_16_Click);
			// _Label47_1
			_Label47_1.AutoSize = true;
			_Label47_1.BackColor = SystemColors.Control;
			_Label47_1.Cursor = Cursors.Default;
			_Label47_1.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			_Label47_1.ForeColor = SystemColors.ControlText;
			_Label47_1.Location = new Point(8, 61);
			_Label47_1.Name = "_Label47_1";
			_Label47_1.RightToLeft = RightToLeft.No;
			_Label47_1.Size = new Size(67, 15);
			_Label47_1.TabIndex = 110;
			_Label47_1.Text = "Section-1 :";
			// _Label48_1
			_Label48_1.AutoSize = true;
			_Label48_1.BackColor = SystemColors.Control;
			_Label48_1.Cursor = Cursors.Default;
			_Label48_1.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			_Label48_1.ForeColor = SystemColors.ControlText;
			_Label48_1.Location = new Point(8, 84);
			_Label48_1.Name = "_Label48_1";
			_Label48_1.RightToLeft = RightToLeft.No;
			_Label48_1.Size = new Size(67, 15);
			_Label48_1.TabIndex = 109;
			_Label48_1.Text = "Section-2 :";
			// _Label49_1
			_Label49_1.AutoSize = true;
			_Label49_1.BackColor = SystemColors.Control;
			_Label49_1.Cursor = Cursors.Default;
			_Label49_1.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			_Label49_1.ForeColor = SystemColors.ControlText;
			_Label49_1.Location = new Point(8, 108);
			_Label49_1.Name = "_Label49_1";
			_Label49_1.RightToLeft = RightToLeft.No;
			_Label49_1.Size = new Size(67, 15);
			_Label49_1.TabIndex = 108;
			_Label49_1.Text = "Section-3 :";
			// _Label50_1
			_Label50_1.AutoSize = true;
			_Label50_1.BackColor = SystemColors.Control;
			_Label50_1.Cursor = Cursors.Default;
			_Label50_1.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			_Label50_1.ForeColor = SystemColors.ControlText;
			_Label50_1.Location = new Point(8, 132);
			_Label50_1.Name = "_Label50_1";
			_Label50_1.RightToLeft = RightToLeft.No;
			_Label50_1.Size = new Size(67, 15);
			_Label50_1.TabIndex = 107;
			_Label50_1.Text = "Section-4 :";
			// _Label51_1
			_Label51_1.AutoSize = true;
			_Label51_1.BackColor = SystemColors.Control;
			_Label51_1.Cursor = Cursors.Default;
			_Label51_1.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			_Label51_1.ForeColor = SystemColors.ControlText;
			_Label51_1.Location = new Point(72, 60);
			_Label51_1.Name = "_Label51_1";
			_Label51_1.RightToLeft = RightToLeft.No;
			_Label51_1.Size = new Size(148, 15);
			_Label51_1.TabIndex = 106;
			_Label51_1.Text = "Customer-wise VAT sales";
			// _Label52_1
			_Label52_1.AutoSize = true;
			_Label52_1.BackColor = SystemColors.Control;
			_Label52_1.Cursor = Cursors.Default;
			_Label52_1.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			_Label52_1.ForeColor = SystemColors.ControlText;
			_Label52_1.Location = new Point(72, 84);
			_Label52_1.Name = "_Label52_1";
			_Label52_1.RightToLeft = RightToLeft.No;
			_Label52_1.Size = new Size(167, 15);
			_Label52_1.TabIndex = 105;
			_Label52_1.Text = "Supplier-wise VAT purchases";
			// _Label53_1
			_Label53_1.AutoSize = true;
			_Label53_1.BackColor = SystemColors.Control;
			_Label53_1.Cursor = Cursors.Default;
			_Label53_1.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			_Label53_1.ForeColor = SystemColors.ControlText;
			_Label53_1.Location = new Point(72, 108);
			_Label53_1.Name = "_Label53_1";
			_Label53_1.RightToLeft = RightToLeft.No;
			_Label53_1.Size = new Size(231, 15);
			_Label53_1.TabIndex = 104;
			_Label53_1.Text = "Customer wise Debit Note or Credit Note";
			// _Label54_1
			_Label54_1.AutoSize = true;
			_Label54_1.BackColor = SystemColors.Control;
			_Label54_1.Cursor = Cursors.Default;
			_Label54_1.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			_Label54_1.ForeColor = SystemColors.ControlText;
			_Label54_1.Location = new Point(72, 132);
			_Label54_1.Name = "_Label54_1";
			_Label54_1.RightToLeft = RightToLeft.No;
			_Label54_1.Size = new Size(222, 15);
			_Label54_1.TabIndex = 103;
			_Label54_1.Text = "Supplier wise Debit Note or Credit Note";
			// _framain_10
			_framain_10.BackColor = Color.Transparent;
			_framain_10.Controls.Add(_cmd_20);
			_framain_10.Controls.Add(Label46);
			_framain_10.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			_framain_10.ForeColor = SystemColors.ControlText;
			_framain_10.Location = new Point(8, 903);
			_framain_10.Name = "_framain_10";
			_framain_10.Padding = new Padding(0);
			_framain_10.RightToLeft = RightToLeft.No;
			_framain_10.Size = new Size(703, 73);
			_framain_10.TabIndex = 95;
			_framain_10.TabStop = false;
			_framain_10.Text = "Annexure F";
			// _cmd_20
			_cmd_20.BackColor = Color.WhiteSmoke;
			_cmd_20.Cursor = Cursors.Default;
			_cmd_20.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			_cmd_20.ForeColor = SystemColors.ControlText;
			_cmd_20.Location = new Point(632, 32);
			_cmd_20.Name = "_cmd_20";
			_cmd_20.RightToLeft = RightToLeft.No;
			_cmd_20.Size = new Size(57, 24);
			_cmd_20.TabIndex = 96;
			_cmd_20.Text = "More...";
			_cmd_20.UseVisualStyleBackColor = false;
			_cmd_20.Click += new System.EventHandler(_cmd_20_Click);
			// Label46
			Label46.AutoSize = true;
			Label46.BackColor = Color.Transparent;
			Label46.Cursor = Cursors.Default;
			Label46.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			Label46.ForeColor = SystemColors.ControlText;
			Label46.Location = new Point(16, 32);
			Label46.Name = "Label46";
			Label46.RightToLeft = RightToLeft.No;
			Label46.Size = new Size(350, 15);
			Label46.TabIndex = 97;
			Label46.Text = " Financial Ratios for the year under audit and other information ";
			// _framain_9
			_framain_9.BackColor = Color.Transparent;
			_framain_9.Controls.Add(_cmd_21);
			_framain_9.Controls.Add(_cmd_15);
			_framain_9.Controls.Add(_cmd_14);
			_framain_9.Controls.Add(_cmd_13);
			_framain_9.Controls.Add(_cmd_12);
			_framain_9.Controls.Add(_cmd_11);
			_framain_9.Controls.Add(_cmd_10);
			_framain_9.Controls.Add(Label45);
			_framain_9.Controls.Add(Label44);
			_framain_9.Controls.Add(Label43);
			_framain_9.Controls.Add(Label42);
			_framain_9.Controls.Add(Label41);
			_framain_9.Controls.Add(Label40);
			_framain_9.Controls.Add(Label39);
			_framain_9.Controls.Add(Label38);
			_framain_9.Controls.Add(Label37);
			_framain_9.Controls.Add(Label36);
			_framain_9.Controls.Add(Label35);
			_framain_9.Controls.Add(Label34);
			_framain_9.Controls.Add(Label33);
			_framain_9.Controls.Add(Label32);
			_framain_9.Controls.Add(Label31);
			_framain_9.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			_framain_9.ForeColor = SystemColors.ControlText;
			_framain_9.Location = new Point(8, 628);
			_framain_9.Name = "_framain_9";
			_framain_9.Padding = new Padding(0);
			_framain_9.RightToLeft = RightToLeft.No;
			_framain_9.Size = new Size(703, 265);
			_framain_9.TabIndex = 72;
			_framain_9.TabStop = false;
			_framain_9.Text = "Annexure E";
			// _cmd_21
			_cmd_21.BackColor = Color.WhiteSmoke;
			_cmd_21.Cursor = Cursors.Default;
			_cmd_21.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			_cmd_21.ForeColor = SystemColors.ControlText;
			_cmd_21.Location = new Point(632, 232);
			_cmd_21.Name = "_cmd_21";
			_cmd_21.RightToLeft = RightToLeft.No;
			_cmd_21.Size = new Size(57, 24);
			_cmd_21.TabIndex = 92;
			_cmd_21.Text = "More...";
			_cmd_21.UseVisualStyleBackColor = false;
			_cmd_21.Click += new System.EventHandler(_cmd_21_Click);
			// _cmd_15
			_cmd_15.BackColor = Color.WhiteSmoke;
			_cmd_15.Cursor = Cursors.Default;
			_cmd_15.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			_cmd_15.ForeColor = SystemColors.ControlText;
			_cmd_15.Location = new Point(632, 208);
			_cmd_15.Name = "_cmd_15";
			_cmd_15.RightToLeft = RightToLeft.No;
			_cmd_15.Size = new Size(57, 24);
			_cmd_15.TabIndex = 89;
			_cmd_15.Text = "More...";
			_cmd_15.UseVisualStyleBackColor = false;
			_cmd_15.Click += new System.EventHandler(_cmd_15_Click);
			// _cmd_14
			_cmd_14.BackColor = Color.WhiteSmoke;
			_cmd_14.Cursor = Cursors.Default;
			_cmd_14.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			_cmd_14.ForeColor = SystemColors.ControlText;
			_cmd_14.Location = new Point(632, 168);
			_cmd_14.Name = "_cmd_14";
			_cmd_14.RightToLeft = RightToLeft.No;
			_cmd_14.Size = new Size(57, 24);
			_cmd_14.TabIndex = 86;
			_cmd_14.Text = "More...";
			_cmd_14.UseVisualStyleBackColor = false;
			_cmd_14.Click += new System.EventHandler(_cmd_14_Click);
			// _cmd_13
			_cmd_13.BackColor = Color.WhiteSmoke;
			_cmd_13.Cursor = Cursors.Default;
			_cmd_13.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			_cmd_13.ForeColor = SystemColors.ControlText;
			_cmd_13.Location = new Point(632, 128);
			_cmd_13.Name = "_cmd_13";
			_cmd_13.RightToLeft = RightToLeft.No;
			_cmd_13.Size = new Size(57, 24);
			_cmd_13.TabIndex = 83;
			_cmd_13.Text = "More...";
			_cmd_13.UseVisualStyleBackColor = false;
			_cmd_13.Click += new System.EventHandler(_cmd_13_Click);
			// _cmd_12
			_cmd_12.BackColor = Color.WhiteSmoke;
			_cmd_12.Cursor = Cursors.Default;
			_cmd_12.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			_cmd_12.ForeColor = SystemColors.ControlText;
			_cmd_12.Location = new Point(632, 104);
			_cmd_12.Name = "_cmd_12";
			_cmd_12.RightToLeft = RightToLeft.No;
			_cmd_12.Size = new Size(57, 24);
			_cmd_12.TabIndex = 80;
			_cmd_12.Text = "More...";
			_cmd_12.UseVisualStyleBackColor = false;
			_cmd_12.Click += new System.EventHandler(_cmd_12_Click);
			// _cmd_11
			_cmd_11.BackColor = Color.WhiteSmoke;
			_cmd_11.Cursor = Cursors.Default;
			_cmd_11.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			_cmd_11.ForeColor = SystemColors.ControlText;
			_cmd_11.Location = new Point(632, 80);
			_cmd_11.Name = "_cmd_11";
			_cmd_11.RightToLeft = RightToLeft.No;
			_cmd_11.Size = new Size(57, 24);
			_cmd_11.TabIndex = 77;
			_cmd_11.Text = "More...";
			_cmd_11.UseVisualStyleBackColor = false;
			_cmd_11.Click += new System.EventHandler(_cmd_11_Click);
			// _cmd_10
			_cmd_10.BackColor = Color.WhiteSmoke;
			_cmd_10.Cursor = Cursors.Default;
			_cmd_10.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			_cmd_10.ForeColor = SystemColors.ControlText;
			_cmd_10.Location = new Point(632, 56);
			_cmd_10.Name = "_cmd_10";
			_cmd_10.RightToLeft = RightToLeft.No;
			_cmd_10.Size = new Size(57, 24);
			_cmd_10.TabIndex = 73;
			_cmd_10.Text = "More...";
			_cmd_10.UseVisualStyleBackColor = false;
			_cmd_10.Click += new System.EventHandler(_cmd_10_Click);
			// Label45
			Label45.AutoSize = true;
			Label45.BackColor = Color.Transparent;
			Label45.Cursor = Cursors.Default;
			Label45.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			Label45.ForeColor = SystemColors.ControlText;
			Label45.Location = new Point(80, 232);
			Label45.Name = "Label45";
			Label45.RightToLeft = RightToLeft.No;
			Label45.Size = new Size(228, 15);
			Label45.TabIndex = 94;
			Label45.Text = "Reason for Excess or Short claim Set-off";
			// Label44
			Label44.AutoSize = true;
			Label44.BackColor = Color.Transparent;
			Label44.Cursor = Cursors.Default;
			Label44.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			Label44.ForeColor = SystemColors.ControlText;
			Label44.Location = new Point(16, 232);
			Label44.Name = "Label44";
			Label44.RightToLeft = RightToLeft.No;
			Label44.Size = new Size(68, 15);
			Label44.TabIndex = 93;
			Label44.Text = "Section-7:-";
			// Label43
			Label43.AutoSize = true;
			Label43.BackColor = Color.Transparent;
			Label43.Cursor = Cursors.Default;
			Label43.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			Label43.ForeColor = SystemColors.ControlText;
			Label43.Location = new Point(16, 208);
			Label43.Name = "Label43";
			Label43.RightToLeft = RightToLeft.No;
			Label43.Size = new Size(68, 15);
			Label43.TabIndex = 91;
			Label43.Text = "Section-6:-";
			// Label42
			Label42.AutoSize = true;
			Label42.BackColor = Color.Transparent;
			Label42.Cursor = Cursors.Default;
			Label42.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			Label42.ForeColor = SystemColors.ControlText;
			Label42.Location = new Point(80, 208);
			Label42.Name = "Label42";
			Label42.RightToLeft = RightToLeft.No;
			Label42.Size = new Size(248, 15);
			Label42.TabIndex = 90;
			Label42.Text = "Section-6 Amount of S/off available to dealer.";
			// Label41
			Label41.AutoSize = true;
			Label41.BackColor = Color.Transparent;
			Label41.Cursor = Cursors.Default;
			Label41.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			Label41.ForeColor = SystemColors.ControlText;
			Label41.Location = new Point(16, 168);
			Label41.Name = "Label41";
			Label41.RightToLeft = RightToLeft.No;
			Label41.Size = new Size(68, 15);
			Label41.TabIndex = 88;
			Label41.Text = "Section-5:-";
			// Label40
			Label40.BackColor = Color.Transparent;
			Label40.Cursor = Cursors.Default;
			Label40.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			Label40.ForeColor = SystemColors.ControlText;
			Label40.Location = new Point(80, 168);
			Label40.Name = "Label40";
			Label40.RightToLeft = RightToLeft.No;
			Label40.Size = new Size(544, 39);
			Label40.TabIndex = 87;
			Label40.Text = "Details of Total Tax paid purchases Effected from Registered Dealers on which Full Set-off is calculated and allowed as per Rule 52. (Section-1 less Section 2 to 4)";
			// Label39
			Label39.AutoSize = true;
			Label39.BackColor = Color.Transparent;
			Label39.Cursor = Cursors.Default;
			Label39.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			Label39.ForeColor = SystemColors.ControlText;
			Label39.Location = new Point(16, 128);
			Label39.Name = "Label39";
			Label39.RightToLeft = RightToLeft.No;
			Label39.Size = new Size(68, 15);
			Label39.TabIndex = 85;
			Label39.Text = "Section-4:-";
			// Label38
			Label38.BackColor = Color.Transparent;
			Label38.Cursor = Cursors.Default;
			Label38.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			Label38.ForeColor = SystemColors.ControlText;
			Label38.Location = new Point(80, 128);
			Label38.Name = "Label38";
			Label38.RightToLeft = RightToLeft.No;
			Label38.Size = new Size(541, 39);
			Label38.TabIndex = 84;
			Label38.Text = "Details of Tax paid purchases on which set-off is admissible after reduction under rule 53. (Note:- For each sub-rule a separate Table is to be used)";
			// Label37
			Label37.AutoSize = true;
			Label37.BackColor = Color.Transparent;
			Label37.Cursor = Cursors.Default;
			Label37.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			Label37.ForeColor = SystemColors.ControlText;
			Label37.Location = new Point(16, 104);
			Label37.Name = "Label37";
			Label37.RightToLeft = RightToLeft.No;
			Label37.Size = new Size(68, 15);
			Label37.TabIndex = 82;
			Label37.Text = "Section-3:-";
			// Label36
			Label36.AutoSize = true;
			Label36.BackColor = Color.Transparent;
			Label36.Cursor = Cursors.Default;
			Label36.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			Label36.ForeColor = SystemColors.ControlText;
			Label36.Location = new Point(80, 104);
			Label36.Name = "Label36";
			Label36.RightToLeft = RightToLeft.No;
			Label36.Size = new Size(535, 15);
			Label36.TabIndex = 81;
			Label36.Text = "Details of Tax paid purchases of Capital Assets on which full set-off is available (Out of Section-1)";
			// Label35
			Label35.AutoSize = true;
			Label35.BackColor = Color.Transparent;
			Label35.Cursor = Cursors.Default;
			Label35.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			Label35.ForeColor = SystemColors.ControlText;
			Label35.Location = new Point(16, 80);
			Label35.Name = "Label35";
			Label35.RightToLeft = RightToLeft.No;
			Label35.Size = new Size(68, 15);
			Label35.TabIndex = 79;
			Label35.Text = "Section-2:-";
			// Label34
			Label34.AutoSize = true;
			Label34.BackColor = Color.Transparent;
			Label34.Cursor = Cursors.Default;
			Label34.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			Label34.ForeColor = SystemColors.ControlText;
			Label34.Location = new Point(80, 80);
			Label34.Name = "Label34";
			Label34.RightToLeft = RightToLeft.No;
			Label34.Size = new Size(496, 15);
			Label34.TabIndex = 78;
			Label34.Text = "Details of Tax paid purchases on which Set-off is not admissible U/R 54 (Out of Section-1)";
			// Label33
			Label33.AutoSize = true;
			Label33.BackColor = Color.Transparent;
			Label33.Cursor = Cursors.Default;
			Label33.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			Label33.ForeColor = SystemColors.ControlText;
			Label33.Location = new Point(80, 56);
			Label33.Name = "Label33";
			Label33.RightToLeft = RightToLeft.No;
			Label33.Size = new Size(479, 15);
			Label33.TabIndex = 76;
			Label33.Text = "Total tax paid purchases effected from the Local Supplier during the period under Audit.";
			// Label32
			Label32.AutoSize = true;
			Label32.BackColor = Color.Transparent;
			Label32.Cursor = Cursors.Default;
			Label32.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			Label32.ForeColor = SystemColors.ControlText;
			Label32.Location = new Point(16, 56);
			Label32.Name = "Label32";
			Label32.RightToLeft = RightToLeft.No;
			Label32.Size = new Size(68, 15);
			Label32.TabIndex = 75;
			Label32.Text = "Section-1:-";
			// Label31
			Label31.AutoSize = true;
			Label31.BackColor = Color.Transparent;
			Label31.Cursor = Cursors.Default;
			Label31.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			Label31.ForeColor = SystemColors.ControlText;
			Label31.Location = new Point(16, 27);
			Label31.Name = "Label31";
			Label31.RightToLeft = RightToLeft.No;
			Label31.Size = new Size(567, 15);
			Label31.TabIndex = 74;
			Label31.Text = "Computation Of Set-Off Claim On The Basis Of Tax Paid Purchases Effected From Registered Dealers.";
			// _framain_8
			_framain_8.BackColor = SystemColors.Control;
			_framain_8.Controls.Add(_cmd_9);
			_framain_8.Controls.Add(_Label30_0);
			_framain_8.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			_framain_8.ForeColor = SystemColors.ControlText;
			_framain_8.Location = new Point(8, 1669);
			_framain_8.Name = "_framain_8";
			_framain_8.Padding = new Padding(0);
			_framain_8.RightToLeft = RightToLeft.No;
			_framain_8.Size = new Size(703, 61);
			_framain_8.TabIndex = 69;
			_framain_8.TabStop = false;
			_framain_8.Text = "Submission";
			// _cmd_9
			_cmd_9.BackColor = Color.WhiteSmoke;
			_cmd_9.Cursor = Cursors.Default;
			_cmd_9.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			_cmd_9.ForeColor = SystemColors.ControlText;
			_cmd_9.Location = new Point(632, 32);
			_cmd_9.Name = "_cmd_9";
			_cmd_9.RightToLeft = RightToLeft.No;
			_cmd_9.Size = new Size(57, 24);
			_cmd_9.TabIndex = 70;
			_cmd_9.Text = "More...";
			_cmd_9.UseVisualStyleBackColor = false;
			_cmd_9.Click += new System.EventHandler(_cmd_9_Click);
			// _Label30_0
			_Label30_0.AutoSize = true;
			_Label30_0.BackColor = SystemColors.Control;
			_Label30_0.Cursor = Cursors.Default;
			_Label30_0.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			_Label30_0.ForeColor = SystemColors.ControlText;
			_Label30_0.Location = new Point(16, 32);
			_Label30_0.Name = "_Label30_0";
			_Label30_0.RightToLeft = RightToLeft.No;
			_Label30_0.Size = new Size(293, 15);
			_Label30_0.TabIndex = 71;
			_Label30_0.Text = "Statement of submission of auditreport in Form-704 ";
			// _framain_2
			_framain_2.BackColor = Color.WhiteSmoke;
			_framain_2.Controls.Add(_cmd_4);
			_framain_2.Controls.Add(dbtxt_8);
			_framain_2.Controls.Add(Label12);
			_framain_2.Controls.Add(Label5);
			_framain_2.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			_framain_2.ForeColor = SystemColors.ControlText;
			_framain_2.Location = new Point(8, 372);
			_framain_2.Name = "_framain_2";
			_framain_2.Padding = new Padding(0);
			_framain_2.RightToLeft = RightToLeft.No;
			_framain_2.Size = new Size(703, 113);
			_framain_2.TabIndex = 63;
			_framain_2.TabStop = false;
			_framain_2.Text = "Annexure - C";
			// _cmd_4
			_cmd_4.BackColor = Color.WhiteSmoke;
			_cmd_4.Cursor = Cursors.Default;
			_cmd_4.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			_cmd_4.ForeColor = SystemColors.ControlText;
			_cmd_4.Location = new Point(632, 32);
			_cmd_4.Name = "_cmd_4";
			_cmd_4.RightToLeft = RightToLeft.No;
			_cmd_4.Size = new Size(57, 24);
			_cmd_4.TabIndex = 65;
			_cmd_4.Text = "More...";
			_cmd_4.UseVisualStyleBackColor = false;
			_cmd_4.Click += new System.EventHandler(_cmd_4_Click);
			// dbtxt_8
			dbtxt_8.AcceptsReturn = true;
			dbtxt_8.BackColor = SystemColors.Window;
			dbtxt_8.Cursor = Cursors.IBeam;
			dbtxt_8.Enabled = false;
			dbtxt_8.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			dbtxt_8.ForeColor = SystemColors.WindowText;
			dbtxt_8.Location = new Point(16, 80);
			dbtxt_8.MaxLength = 0;
			dbtxt_8.Name = "dbtxt_8";
			dbtxt_8.RightToLeft = RightToLeft.No;
			dbtxt_8.Size = new Size(92, 20);
			dbtxt_8.TabIndex = 64;
			dbtxt_8.TextAlign = HorizontalAlignment.Right;
			// Label12
			Label12.BackColor = Color.Transparent;
			Label12.Cursor = Cursors.Default;
			Label12.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			Label12.ForeColor = SystemColors.ControlText;
			Label12.Location = new Point(16, 32);
			Label12.Name = "Label12";
			Label12.RightToLeft = RightToLeft.No;
			Label12.Size = new Size(609, 25);
			Label12.TabIndex = 67;
			Label12.Text = "Details of Tax Deducted at Source (TDS) certificate received corresponding to item (vi) (c) of table No.-2 of Part-1";
			// Label5
			Label5.AutoSize = true;
			Label5.BackColor = Color.Transparent;
			Label5.Cursor = Cursors.Default;
			Label5.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			Label5.ForeColor = SystemColors.ControlText;
			Label5.Location = new Point(16, 64);
			Label5.Name = "Label5";
			Label5.RightToLeft = RightToLeft.No;
			Label5.Size = new Size(66, 14);
			Label5.TabIndex = 66;
			Label5.Text = "TDS Amount";
			// _framain_0
			_framain_0.BackColor = Color.WhiteSmoke;
			_framain_0.Controls.Add(dbtxt_3);
			_framain_0.Controls.Add(dbtxt_1);
			_framain_0.Controls.Add(dbtxt_0);
			_framain_0.Controls.Add(_cmd_1);
			_framain_0.Controls.Add(_cmd_0);
			_framain_0.Controls.Add(Label4);
			_framain_0.Controls.Add(Label3);
			_framain_0.Controls.Add(Label2);
			_framain_0.Controls.Add(label6);
			_framain_0.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			_framain_0.ForeColor = SystemColors.ControlText;
			_framain_0.Location = new Point(8, 16);
			_framain_0.Name = "_framain_0";
			_framain_0.Padding = new Padding(0);
			_framain_0.RightToLeft = RightToLeft.No;
			_framain_0.Size = new Size(703, 177);
			_framain_0.TabIndex = 53;
			_framain_0.TabStop = false;
			_framain_0.Text = "Annexure - A";
			// dbtxt_3
			dbtxt_3.AcceptsReturn = true;
			dbtxt_3.BackColor = SystemColors.Window;
			dbtxt_3.Cursor = Cursors.IBeam;
			dbtxt_3.Enabled = false;
			dbtxt_3.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			dbtxt_3.ForeColor = SystemColors.WindowText;
			dbtxt_3.Location = new Point(176, 141);
			dbtxt_3.MaxLength = 0;
			dbtxt_3.Name = "dbtxt_3";
			dbtxt_3.RightToLeft = RightToLeft.No;
			dbtxt_3.Size = new Size(92, 20);
			dbtxt_3.TabIndex = 58;
			dbtxt_3.TextAlign = HorizontalAlignment.Right;
			// dbtxt_1
			dbtxt_1.AcceptsReturn = true;
			dbtxt_1.BackColor = SystemColors.Window;
			dbtxt_1.Cursor = Cursors.IBeam;
			dbtxt_1.Enabled = false;
			dbtxt_1.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			dbtxt_1.ForeColor = SystemColors.WindowText;
			dbtxt_1.Location = new Point(120, 96);
			dbtxt_1.MaxLength = 0;
			dbtxt_1.Name = "dbtxt_1";
			dbtxt_1.RightToLeft = RightToLeft.No;
			dbtxt_1.Size = new Size(92, 20);
			dbtxt_1.TabIndex = 57;
			dbtxt_1.TextAlign = HorizontalAlignment.Right;
			// dbtxt_0
			dbtxt_0.AcceptsReturn = true;
			dbtxt_0.BackColor = SystemColors.Window;
			dbtxt_0.Cursor = Cursors.IBeam;
			dbtxt_0.Enabled = false;
			dbtxt_0.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			dbtxt_0.ForeColor = SystemColors.WindowText;
			dbtxt_0.Location = new Point(16, 96);
			dbtxt_0.MaxLength = 0;
			dbtxt_0.Name = "dbtxt_0";
			dbtxt_0.RightToLeft = RightToLeft.No;
			dbtxt_0.Size = new Size(92, 20);
			dbtxt_0.TabIndex = 56;
			dbtxt_0.TextAlign = HorizontalAlignment.Right;
			// _cmd_1
			_cmd_1.BackColor = Color.WhiteSmoke;
			_cmd_1.Cursor = Cursors.Default;
			_cmd_1.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			_cmd_1.ForeColor = SystemColors.ControlText;
			_cmd_1.Location = new Point(108, 138);
			_cmd_1.Name = "_cmd_1";
			_cmd_1.RightToLeft = RightToLeft.No;
			_cmd_1.Size = new Size(57, 23);
			_cmd_1.TabIndex = 55;
			_cmd_1.Text = "More...";
			_cmd_1.UseVisualStyleBackColor = false;
			_cmd_1.Click += new System.EventHandler(_cmd_1_Click);
			// _cmd_0
			_cmd_0.BackColor = Color.WhiteSmoke;
			_cmd_0.Cursor = Cursors.Default;
			_cmd_0.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			_cmd_0.ForeColor = SystemColors.ControlText;
			_cmd_0.Location = new Point(632, 32);
			_cmd_0.Name = "_cmd_0";
			_cmd_0.RightToLeft = RightToLeft.No;
			_cmd_0.Size = new Size(57, 24);
			_cmd_0.TabIndex = 54;
			_cmd_0.Text = "More...";
			_cmd_0.UseVisualStyleBackColor = false;
			_cmd_0.Click += new System.EventHandler(_cmd_0_Click);
			// Label4
			Label4.AutoSize = true;
			Label4.BackColor = Color.Transparent;
			Label4.Cursor = Cursors.Default;
			Label4.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			Label4.ForeColor = SystemColors.ControlText;
			Label4.Location = new Point(120, 80);
			Label4.Name = "Label4";
			Label4.RightToLeft = RightToLeft.No;
			Label4.Size = new Size(119, 14);
			Label4.TabIndex = 62;
			Label4.Text = "Amount of interest paid";
			// Label3
			Label3.AutoSize = true;
			Label3.BackColor = Color.Transparent;
			Label3.Cursor = Cursors.Default;
			Label3.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			Label3.ForeColor = SystemColors.ControlText;
			Label3.Location = new Point(16, 80);
			Label3.Name = "Label3";
			Label3.RightToLeft = RightToLeft.No;
			Label3.Size = new Size(98, 14);
			Label3.TabIndex = 61;
			Label3.Text = "Amount of tax paid";
			// Label2
			Label2.AutoSize = true;
			Label2.BackColor = Color.Transparent;
			Label2.Cursor = Cursors.Default;
			Label2.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			Label2.ForeColor = SystemColors.ControlText;
			Label2.Location = new Point(16, 141);
			Label2.Name = "Label2";
			Label2.RightToLeft = RightToLeft.No;
			Label2.Size = new Size(87, 15);
			Label2.TabIndex = 60;
			Label2.Text = "Details of RAO";
			// label6
			label6.BackColor = Color.Transparent;
			label6.Cursor = Cursors.Default;
			label6.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			label6.ForeColor = SystemColors.ControlText;
			label6.Location = new Point(16, 32);
			label6.Name = "label6";
			label6.RightToLeft = RightToLeft.No;
			label6.Size = new Size(609, 33);
			label6.TabIndex = 59;
			label6.Text = "Details of the amount paid along with returns and or chalan corresponding to schedule I/II/III/IV/V under MVAT Act 2002.";
			// _framain_1
			_framain_1.BackColor = Color.WhiteSmoke;
			_framain_1.Controls.Add(dbtxt_7);
			_framain_1.Controls.Add(_cmd_3);
			_framain_1.Controls.Add(_cmd_2);
			_framain_1.Controls.Add(dbtxt_4);
			_framain_1.Controls.Add(dbtxt_5);
			_framain_1.Controls.Add(Label9);
			_framain_1.Controls.Add(Label10);
			_framain_1.Controls.Add(label7);
			_framain_1.Controls.Add(label8);
			_framain_1.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			_framain_1.ForeColor = SystemColors.ControlText;
			_framain_1.Location = new Point(8, 201);
			_framain_1.Name = "_framain_1";
			_framain_1.Padding = new Padding(0);
			_framain_1.RightToLeft = RightToLeft.No;
			_framain_1.Size = new Size(703, 163);
			_framain_1.TabIndex = 43;
			_framain_1.TabStop = false;
			_framain_1.Text = "Annexure - B";
			// dbtxt_7
			dbtxt_7.AcceptsReturn = true;
			dbtxt_7.BackColor = SystemColors.Window;
			dbtxt_7.Cursor = Cursors.IBeam;
			dbtxt_7.Enabled = false;
			dbtxt_7.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			dbtxt_7.ForeColor = SystemColors.WindowText;
			dbtxt_7.Location = new Point(176, 128);
			dbtxt_7.MaxLength = 0;
			dbtxt_7.Name = "dbtxt_7";
			dbtxt_7.RightToLeft = RightToLeft.No;
			dbtxt_7.Size = new Size(92, 20);
			dbtxt_7.TabIndex = 48;
			dbtxt_7.TextAlign = HorizontalAlignment.Right;
			// _cmd_3
			_cmd_3.BackColor = Color.WhiteSmoke;
			_cmd_3.Cursor = Cursors.Default;
			_cmd_3.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			_cmd_3.ForeColor = SystemColors.ControlText;
			_cmd_3.Location = new Point(108, 125);
			_cmd_3.Name = "_cmd_3";
			_cmd_3.RightToLeft = RightToLeft.No;
			_cmd_3.Size = new Size(57, 23);
			_cmd_3.TabIndex = 47;
			_cmd_3.Text = "More...";
			_cmd_3.UseVisualStyleBackColor = false;
			_cmd_3.Click += new System.EventHandler(_cmd_3_Click);
			// _cmd_2
			_cmd_2.BackColor = Color.WhiteSmoke;
			_cmd_2.Cursor = Cursors.Default;
			_cmd_2.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			_cmd_2.ForeColor = SystemColors.ControlText;
			_cmd_2.Location = new Point(632, 32);
			_cmd_2.Name = "_cmd_2";
			_cmd_2.RightToLeft = RightToLeft.No;
			_cmd_2.Size = new Size(57, 24);
			_cmd_2.TabIndex = 46;
			_cmd_2.Text = "More...";
			_cmd_2.UseVisualStyleBackColor = false;
			_cmd_2.Click += new System.EventHandler(_cmd_2_Click);
			// dbtxt_4
			dbtxt_4.AcceptsReturn = true;
			dbtxt_4.BackColor = SystemColors.Window;
			dbtxt_4.Cursor = Cursors.IBeam;
			dbtxt_4.Enabled = false;
			dbtxt_4.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			dbtxt_4.ForeColor = SystemColors.WindowText;
			dbtxt_4.Location = new Point(16, 80);
			dbtxt_4.MaxLength = 0;
			dbtxt_4.Name = "dbtxt_4";
			dbtxt_4.RightToLeft = RightToLeft.No;
			dbtxt_4.Size = new Size(92, 20);
			dbtxt_4.TabIndex = 45;
			dbtxt_4.TextAlign = HorizontalAlignment.Right;
			// dbtxt_5
			dbtxt_5.AcceptsReturn = true;
			dbtxt_5.BackColor = SystemColors.Window;
			dbtxt_5.Cursor = Cursors.IBeam;
			dbtxt_5.Enabled = false;
			dbtxt_5.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			dbtxt_5.ForeColor = SystemColors.WindowText;
			dbtxt_5.Location = new Point(120, 80);
			dbtxt_5.MaxLength = 0;
			dbtxt_5.Name = "dbtxt_5";
			dbtxt_5.RightToLeft = RightToLeft.No;
			dbtxt_5.Size = new Size(92, 20);
			dbtxt_5.TabIndex = 44;
			dbtxt_5.TextAlign = HorizontalAlignment.Right;
			// Label9
			Label9.AutoSize = true;
			Label9.BackColor = Color.Transparent;
			Label9.Cursor = Cursors.Default;
			Label9.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			Label9.ForeColor = SystemColors.ControlText;
			Label9.Location = new Point(16, 128);
			Label9.Name = "Label9";
			Label9.RightToLeft = RightToLeft.No;
			Label9.Size = new Size(87, 15);
			Label9.TabIndex = 52;
			Label9.Text = "Details of RAO";
			// Label10
			Label10.BackColor = Color.Transparent;
			Label10.Cursor = Cursors.Default;
			Label10.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			Label10.ForeColor = SystemColors.ControlText;
			Label10.Location = new Point(16, 32);
			Label10.Name = "Label10";
			Label10.RightToLeft = RightToLeft.No;
			Label10.Size = new Size(609, 26);
			Label10.TabIndex = 51;
			Label10.Text = "Details of the amount paid along with returns and or chalan corresponding to schedule VI FOR CST Act. 1956";
			// label7
			label7.AutoSize = true;
			label7.BackColor = Color.Transparent;
			label7.Cursor = Cursors.Default;
			label7.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			label7.ForeColor = SystemColors.ControlText;
			label7.Location = new Point(16, 64);
			label7.Name = "label7";
			label7.RightToLeft = RightToLeft.No;
			label7.Size = new Size(98, 14);
			label7.TabIndex = 50;
			label7.Text = "Amount of tax paid";
			// label8
			label8.AutoSize = true;
			label8.BackColor = Color.Transparent;
			label8.Cursor = Cursors.Default;
			label8.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			label8.ForeColor = SystemColors.ControlText;
			label8.Location = new Point(120, 64);
			label8.Name = "label8";
			label8.RightToLeft = RightToLeft.No;
			label8.Size = new Size(119, 14);
			label8.TabIndex = 49;
			label8.Text = "Amount of interest paid";
			// _framain_4
			_framain_4.BackColor = Color.WhiteSmoke;
			_framain_4.Controls.Add(_cmd_5);
			_framain_4.Controls.Add(dbtxt_9);
			_framain_4.Controls.Add(dbtxt_10);
			_framain_4.Controls.Add(dbtxt_11);
			_framain_4.Controls.Add(dbtxt_12);
			_framain_4.Controls.Add(dbtxt_13);
			_framain_4.Controls.Add(label11);
			_framain_4.Controls.Add(label13);
			_framain_4.Controls.Add(label14);
			_framain_4.Controls.Add(label15);
			_framain_4.Controls.Add(label16);
			_framain_4.Controls.Add(label17);
			_framain_4.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			_framain_4.ForeColor = SystemColors.ControlText;
			_framain_4.Location = new Point(8, 496);
			_framain_4.Name = "_framain_4";
			_framain_4.Padding = new Padding(0);
			_framain_4.RightToLeft = RightToLeft.No;
			_framain_4.Size = new Size(703, 121);
			_framain_4.TabIndex = 30;
			_framain_4.TabStop = false;
			_framain_4.Text = "Annexure D";
			// _cmd_5
			_cmd_5.BackColor = Color.WhiteSmoke;
			_cmd_5.Cursor = Cursors.Default;
			_cmd_5.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			_cmd_5.ForeColor = SystemColors.ControlText;
			_cmd_5.Location = new Point(632, 32);
			_cmd_5.Name = "_cmd_5";
			_cmd_5.RightToLeft = RightToLeft.No;
			_cmd_5.Size = new Size(57, 24);
			_cmd_5.TabIndex = 36;
			_cmd_5.Text = "More...";
			_cmd_5.UseVisualStyleBackColor = false;
			_cmd_5.Click += new System.EventHandler(_cmd_5_Click);
			// dbtxt_9
			dbtxt_9.AcceptsReturn = true;
			dbtxt_9.BackColor = SystemColors.Window;
			dbtxt_9.Cursor = Cursors.IBeam;
			dbtxt_9.Enabled = false;
			dbtxt_9.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			dbtxt_9.ForeColor = SystemColors.WindowText;
			dbtxt_9.Location = new Point(16, 80);
			dbtxt_9.MaxLength = 0;
			dbtxt_9.Name = "dbtxt_9";
			dbtxt_9.RightToLeft = RightToLeft.No;
			dbtxt_9.Size = new Size(60, 20);
			dbtxt_9.TabIndex = 35;
			dbtxt_9.TextAlign = HorizontalAlignment.Right;
			// dbtxt_10
			dbtxt_10.AcceptsReturn = true;
			dbtxt_10.BackColor = SystemColors.Window;
			dbtxt_10.Cursor = Cursors.IBeam;
			dbtxt_10.Enabled = false;
			dbtxt_10.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			dbtxt_10.ForeColor = SystemColors.WindowText;
			dbtxt_10.Location = new Point(88, 80);
			dbtxt_10.MaxLength = 0;
			dbtxt_10.Name = "dbtxt_10";
			dbtxt_10.RightToLeft = RightToLeft.No;
			dbtxt_10.Size = new Size(60, 20);
			dbtxt_10.TabIndex = 34;
			dbtxt_10.TextAlign = HorizontalAlignment.Right;
			// dbtxt_11
			dbtxt_11.AcceptsReturn = true;
			dbtxt_11.BackColor = SystemColors.Window;
			dbtxt_11.Cursor = Cursors.IBeam;
			dbtxt_11.Enabled = false;
			dbtxt_11.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			dbtxt_11.ForeColor = SystemColors.WindowText;
			dbtxt_11.Location = new Point(200, 80);
			dbtxt_11.MaxLength = 0;
			dbtxt_11.Name = "dbtxt_11";
			dbtxt_11.RightToLeft = RightToLeft.No;
			dbtxt_11.Size = new Size(60, 20);
			dbtxt_11.TabIndex = 33;
			dbtxt_11.TextAlign = HorizontalAlignment.Right;
			// dbtxt_12
			dbtxt_12.AcceptsReturn = true;
			dbtxt_12.BackColor = SystemColors.Window;
			dbtxt_12.Cursor = Cursors.IBeam;
			dbtxt_12.Enabled = false;
			dbtxt_12.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			dbtxt_12.ForeColor = SystemColors.WindowText;
			dbtxt_12.Location = new Point(280, 80);
			dbtxt_12.MaxLength = 0;
			dbtxt_12.Name = "dbtxt_12";
			dbtxt_12.RightToLeft = RightToLeft.No;
			dbtxt_12.Size = new Size(60, 20);
			dbtxt_12.TabIndex = 32;
			dbtxt_12.TextAlign = HorizontalAlignment.Right;
			// dbtxt_13
			dbtxt_13.AcceptsReturn = true;
			dbtxt_13.BackColor = SystemColors.Window;
			dbtxt_13.Cursor = Cursors.IBeam;
			dbtxt_13.Enabled = false;
			dbtxt_13.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			dbtxt_13.ForeColor = SystemColors.WindowText;
			dbtxt_13.Location = new Point(376, 80);
			dbtxt_13.MaxLength = 0;
			dbtxt_13.Name = "dbtxt_13";
			dbtxt_13.RightToLeft = RightToLeft.No;
			dbtxt_13.Size = new Size(60, 20);
			dbtxt_13.TabIndex = 31;
			dbtxt_13.TextAlign = HorizontalAlignment.Right;
			// label11
			label11.AutoSize = true;
			label11.BackColor = Color.Transparent;
			label11.Cursor = Cursors.Default;
			label11.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			label11.ForeColor = SystemColors.ControlText;
			label11.Location = new Point(16, 64);
			label11.Name = "label11";
			label11.RightToLeft = RightToLeft.No;
			label11.Size = new Size(56, 14);
			label11.TabIndex = 42;
			label11.Text = "TDS Made";
			// label13
			label13.BackColor = Color.Transparent;
			label13.Cursor = Cursors.Default;
			label13.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			label13.ForeColor = SystemColors.ControlText;
			label13.Location = new Point(16, 32);
			label13.Name = "label13";
			label13.RightToLeft = RightToLeft.No;
			label13.Size = new Size(337, 25);
			label13.TabIndex = 41;
			label13.Text = "Details of Tax Deducted at Source (TDS) certificates issued.";
			// label14
			label14.AutoSize = true;
			label14.BackColor = Color.Transparent;
			label14.Cursor = Cursors.Default;
			label14.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			label14.ForeColor = SystemColors.ControlText;
			label14.Location = new Point(91, 64);
			label14.Name = "label14";
			label14.RightToLeft = RightToLeft.No;
			label14.Size = new Size(99, 14);
			label14.TabIndex = 40;
			label14.Text = "Tax to be deducted";
			// label15
			label15.AutoSize = true;
			label15.BackColor = Color.Transparent;
			label15.Cursor = Cursors.Default;
			label15.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			label15.ForeColor = SystemColors.ControlText;
			label15.Location = new Point(198, 64);
			label15.Name = "label15";
			label15.RightToLeft = RightToLeft.No;
			label15.Size = new Size(73, 14);
			label15.TabIndex = 39;
			label15.Text = "Tax Deducted";
			// label16
			label16.AutoSize = true;
			label16.BackColor = Color.Transparent;
			label16.Cursor = Cursors.Default;
			label16.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			label16.ForeColor = SystemColors.ControlText;
			label16.Location = new Point(283, 64);
			label16.Name = "label16";
			label16.RightToLeft = RightToLeft.No;
			label16.Size = new Size(84, 14);
			label16.TabIndex = 38;
			label16.Text = "Interest Payable";
			// label17
			label17.AutoSize = true;
			label17.BackColor = Color.Transparent;
			label17.Cursor = Cursors.Default;
			label17.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			label17.ForeColor = SystemColors.ControlText;
			label17.Location = new Point(376, 64);
			label17.Name = "label17";
			label17.RightToLeft = RightToLeft.No;
			label17.Size = new Size(84, 14);
			label17.TabIndex = 37;
			label17.Text = "Interest Payable";
			// _framain_5
			_framain_5.BackColor = Color.Transparent;
			_framain_5.Controls.Add(_cmd_6);
			_framain_5.Controls.Add(_dbtxt_15);
			_framain_5.Controls.Add(_dbtxt_14);
			_framain_5.Controls.Add(Label21);
			_framain_5.Controls.Add(Label20);
			_framain_5.Controls.Add(Label23);
			_framain_5.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			_framain_5.ForeColor = SystemColors.ControlText;
			_framain_5.Location = new Point(8, 986);
			_framain_5.Name = "_framain_5";
			_framain_5.Padding = new Padding(0);
			_framain_5.RightToLeft = RightToLeft.No;
			_framain_5.Size = new Size(703, 145);
			_framain_5.TabIndex = 23;
			_framain_5.TabStop = false;
			_framain_5.Text = "Annexure G";
			// _cmd_6
			_cmd_6.BackColor = Color.WhiteSmoke;
			_cmd_6.Cursor = Cursors.Default;
			_cmd_6.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			_cmd_6.ForeColor = SystemColors.ControlText;
			_cmd_6.Location = new Point(632, 32);
			_cmd_6.Name = "_cmd_6";
			_cmd_6.RightToLeft = RightToLeft.No;
			_cmd_6.Size = new Size(57, 24);
			_cmd_6.TabIndex = 26;
			_cmd_6.Text = "More...";
			_cmd_6.UseVisualStyleBackColor = false;
			_cmd_6.Click += new System.EventHandler(_cmd_6_Click);
			// _dbtxt_15
			_dbtxt_15.AcceptsReturn = true;
			_dbtxt_15.BackColor = SystemColors.Window;
			_dbtxt_15.Cursor = Cursors.IBeam;
			_dbtxt_15.Enabled = false;
			_dbtxt_15.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			_dbtxt_15.ForeColor = SystemColors.WindowText;
			_dbtxt_15.Location = new Point(184, 112);
			_dbtxt_15.MaxLength = 0;
			_dbtxt_15.Name = "_dbtxt_15";
			_dbtxt_15.RightToLeft = RightToLeft.No;
			_dbtxt_15.Size = new Size(60, 20);
			_dbtxt_15.TabIndex = 25;
			_dbtxt_15.TextAlign = HorizontalAlignment.Right;
			// _dbtxt_14
			_dbtxt_14.AcceptsReturn = true;
			_dbtxt_14.BackColor = SystemColors.Window;
			_dbtxt_14.Cursor = Cursors.IBeam;
			_dbtxt_14.Enabled = false;
			_dbtxt_14.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			_dbtxt_14.ForeColor = SystemColors.WindowText;
			_dbtxt_14.Location = new Point(16, 112);
			_dbtxt_14.MaxLength = 0;
			_dbtxt_14.Name = "_dbtxt_14";
			_dbtxt_14.RightToLeft = RightToLeft.No;
			_dbtxt_14.Size = new Size(60, 20);
			_dbtxt_14.TabIndex = 24;
			_dbtxt_14.TextAlign = HorizontalAlignment.Right;
			// Label21
			Label21.BackColor = Color.Transparent;
			Label21.Cursor = Cursors.Default;
			Label21.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			Label21.ForeColor = SystemColors.ControlText;
			Label21.Location = new Point(16, 32);
			Label21.Name = "Label21";
			Label21.RightToLeft = RightToLeft.No;
			Label21.Size = new Size(597, 53);
			Label21.TabIndex = 29;
			Label21.Text = resources.GetString("Label21.Text");
			// Label20
			Label20.AutoSize = true;
			Label20.BackColor = SystemColors.Control;
			Label20.Cursor = Cursors.Default;
			Label20.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			Label20.ForeColor = SystemColors.ControlText;
			Label20.Location = new Point(184, 96);
			Label20.Name = "Label20";
			Label20.RightToLeft = RightToLeft.No;
			Label20.Size = new Size(97, 14);
			Label20.TabIndex = 28;
			Label20.Text = "VAT on purchases";
			// Label23
			Label23.AutoSize = true;
			Label23.BackColor = SystemColors.Control;
			Label23.Cursor = Cursors.Default;
			Label23.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			Label23.ForeColor = SystemColors.ControlText;
			Label23.Location = new Point(16, 96);
			Label23.Name = "Label23";
			Label23.RightToLeft = RightToLeft.No;
			Label23.Size = new Size(150, 14);
			Label23.TabIndex = 27;
			Label23.Text = "Total Purchases Amount (Net)";
			// _framain_6
			_framain_6.BackColor = SystemColors.Control;
			_framain_6.Controls.Add(_cmd_7);
			_framain_6.Controls.Add(dbtxt_19);
			_framain_6.Controls.Add(dbtxt_18);
			_framain_6.Controls.Add(dbtxt_17);
			_framain_6.Controls.Add(dbtxt_16);
			_framain_6.Controls.Add(Label22);
			_framain_6.Controls.Add(Label18);
			_framain_6.Controls.Add(Label24);
			_framain_6.Controls.Add(Label25);
			_framain_6.Controls.Add(Label26);
			_framain_6.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			_framain_6.ForeColor = SystemColors.ControlText;
			_framain_6.Location = new Point(8, 1142);
			_framain_6.Name = "_framain_6";
			_framain_6.Padding = new Padding(0);
			_framain_6.RightToLeft = RightToLeft.No;
			_framain_6.Size = new Size(703, 121);
			_framain_6.TabIndex = 12;
			_framain_6.TabStop = false;
			_framain_6.Text = "Annexure H";
			// _cmd_7
			_cmd_7.BackColor = Color.WhiteSmoke;
			_cmd_7.Cursor = Cursors.Default;
			_cmd_7.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			_cmd_7.ForeColor = SystemColors.ControlText;
			_cmd_7.Location = new Point(632, 32);
			_cmd_7.Name = "_cmd_7";
			_cmd_7.RightToLeft = RightToLeft.No;
			_cmd_7.Size = new Size(57, 24);
			_cmd_7.TabIndex = 17;
			_cmd_7.Text = "More...";
			_cmd_7.UseVisualStyleBackColor = false;
			_cmd_7.Click += new System.EventHandler(_cmd_7_Click);
			// dbtxt_19
			dbtxt_19.AcceptsReturn = true;
			dbtxt_19.BackColor = SystemColors.Window;
			dbtxt_19.Cursor = Cursors.IBeam;
			dbtxt_19.Enabled = false;
			dbtxt_19.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			dbtxt_19.ForeColor = SystemColors.WindowText;
			dbtxt_19.Location = new Point(352, 80);
			dbtxt_19.MaxLength = 0;
			dbtxt_19.Name = "dbtxt_19";
			dbtxt_19.RightToLeft = RightToLeft.No;
			dbtxt_19.Size = new Size(60, 20);
			dbtxt_19.TabIndex = 16;
			dbtxt_19.TextAlign = HorizontalAlignment.Right;
			dbtxt_19.Visible = false;
			// dbtxt_18
			dbtxt_18.AcceptsReturn = true;
			dbtxt_18.BackColor = SystemColors.Window;
			dbtxt_18.Cursor = Cursors.IBeam;
			dbtxt_18.Enabled = false;
			dbtxt_18.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			dbtxt_18.ForeColor = SystemColors.WindowText;
			dbtxt_18.Location = new Point(168, 80);
			dbtxt_18.MaxLength = 0;
			dbtxt_18.Name = "dbtxt_18";
			dbtxt_18.RightToLeft = RightToLeft.No;
			dbtxt_18.Size = new Size(60, 20);
			dbtxt_18.TabIndex = 15;
			dbtxt_18.TextAlign = HorizontalAlignment.Right;
			// dbtxt_17
			dbtxt_17.AcceptsReturn = true;
			dbtxt_17.BackColor = SystemColors.Window;
			dbtxt_17.Cursor = Cursors.IBeam;
			dbtxt_17.Enabled = false;
			dbtxt_17.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			dbtxt_17.ForeColor = SystemColors.WindowText;
			dbtxt_17.Location = new Point(512, 80);
			dbtxt_17.MaxLength = 0;
			dbtxt_17.Name = "dbtxt_17";
			dbtxt_17.RightToLeft = RightToLeft.No;
			dbtxt_17.Size = new Size(60, 20);
			dbtxt_17.TabIndex = 14;
			dbtxt_17.TextAlign = HorizontalAlignment.Right;
			dbtxt_17.Visible = false;
			// dbtxt_16
			dbtxt_16.AcceptsReturn = true;
			dbtxt_16.BackColor = SystemColors.Window;
			dbtxt_16.Cursor = Cursors.IBeam;
			dbtxt_16.Enabled = false;
			dbtxt_16.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			dbtxt_16.ForeColor = SystemColors.WindowText;
			dbtxt_16.Location = new Point(16, 80);
			dbtxt_16.MaxLength = 0;
			dbtxt_16.Name = "dbtxt_16";
			dbtxt_16.RightToLeft = RightToLeft.No;
			dbtxt_16.Size = new Size(60, 20);
			dbtxt_16.TabIndex = 13;
			dbtxt_16.TextAlign = HorizontalAlignment.Right;
			// Label22
			Label22.AutoSize = true;
			Label22.BackColor = SystemColors.Control;
			Label22.Cursor = Cursors.Default;
			Label22.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			Label22.ForeColor = SystemColors.ControlText;
			Label22.Location = new Point(16, 32);
			Label22.Name = "Label22";
			Label22.RightToLeft = RightToLeft.No;
			Label22.Size = new Size(441, 15);
			Label22.TabIndex = 22;
			Label22.Text = "Details of Declaration or Certificates (in Form-H) not received for local M.S. sale.";
			// Label18
			Label18.AutoSize = true;
			Label18.BackColor = SystemColors.Control;
			Label18.Cursor = Cursors.Default;
			Label18.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			Label18.ForeColor = SystemColors.ControlText;
			Label18.Location = new Point(352, 64);
			Label18.Name = "Label18";
			Label18.RightToLeft = RightToLeft.No;
			Label18.Size = new Size(144, 14);
			Label18.TabIndex = 21;
			Label18.Text = "Differenctial tax liability (Rs.)";
			Label18.Visible = false;
			// Label24
			Label24.AutoSize = true;
			Label24.BackColor = SystemColors.Control;
			Label24.Cursor = Cursors.Default;
			Label24.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			Label24.ForeColor = SystemColors.ControlText;
			Label24.Location = new Point(168, 64);
			Label24.Name = "Label24";
			Label24.RightToLeft = RightToLeft.No;
			Label24.Size = new Size(80, 14);
			Label24.TabIndex = 20;
			Label24.Text = "Amount of Tax ";
			// Label25
			Label25.AutoSize = true;
			Label25.BackColor = SystemColors.Control;
			Label25.Cursor = Cursors.Default;
			Label25.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			Label25.ForeColor = SystemColors.ControlText;
			Label25.Location = new Point(512, 64);
			Label25.Name = "Label25";
			Label25.RightToLeft = RightToLeft.No;
			Label25.Size = new Size(90, 14);
			Label25.TabIndex = 19;
			Label25.Text = "Tax Amount (Rs.)";
			Label25.Visible = false;
			// Label26
			Label26.AutoSize = true;
			Label26.BackColor = SystemColors.Control;
			Label26.Cursor = Cursors.Default;
			Label26.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			Label26.ForeColor = SystemColors.ControlText;
			Label26.Location = new Point(16, 64);
			Label26.Name = "Label26";
			Label26.RightToLeft = RightToLeft.No;
			Label26.Size = new Size(133, 14);
			Label26.TabIndex = 18;
			Label26.Text = "Taxable amount (Rs) (Net)";
			// _framain_7
			_framain_7.BackColor = SystemColors.Control;
			_framain_7.Controls.Add(_cmd_8);
			_framain_7.Controls.Add(dbtxt_20);
			_framain_7.Controls.Add(dbtxt_21);
			_framain_7.Controls.Add(dbtxt_22);
			_framain_7.Controls.Add(dbtxt_23);
			_framain_7.Controls.Add(label19);
			_framain_7.Controls.Add(label27);
			_framain_7.Controls.Add(label28);
			_framain_7.Controls.Add(label29);
			_framain_7.Controls.Add(label30);
			_framain_7.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			_framain_7.ForeColor = SystemColors.ControlText;
			_framain_7.Location = new Point(8, 1272);
			_framain_7.Name = "_framain_7";
			_framain_7.Padding = new Padding(0);
			_framain_7.RightToLeft = RightToLeft.No;
			_framain_7.Size = new Size(703, 129);
			_framain_7.TabIndex = 1;
			_framain_7.TabStop = false;
			_framain_7.Text = "Annexure I";
			// _cmd_8
			_cmd_8.BackColor = Color.WhiteSmoke;
			_cmd_8.Cursor = Cursors.Default;
			_cmd_8.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			_cmd_8.ForeColor = SystemColors.ControlText;
			_cmd_8.Location = new Point(632, 33);
			_cmd_8.Name = "_cmd_8";
			_cmd_8.RightToLeft = RightToLeft.No;
			_cmd_8.Size = new Size(57, 24);
			_cmd_8.TabIndex = 6;
			_cmd_8.Text = "More...";
			_cmd_8.UseVisualStyleBackColor = false;
			_cmd_8.Click += new System.EventHandler(_cmd_8_Click);
			// dbtxt_20
			dbtxt_20.AcceptsReturn = true;
			dbtxt_20.BackColor = SystemColors.Window;
			dbtxt_20.Cursor = Cursors.IBeam;
			dbtxt_20.Enabled = false;
			dbtxt_20.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			dbtxt_20.ForeColor = SystemColors.WindowText;
			dbtxt_20.Location = new Point(16, 88);
			dbtxt_20.MaxLength = 0;
			dbtxt_20.Name = "dbtxt_20";
			dbtxt_20.RightToLeft = RightToLeft.No;
			dbtxt_20.Size = new Size(60, 20);
			dbtxt_20.TabIndex = 5;
			dbtxt_20.TextAlign = HorizontalAlignment.Right;
			// dbtxt_21
			dbtxt_21.AcceptsReturn = true;
			dbtxt_21.BackColor = SystemColors.Window;
			dbtxt_21.Cursor = Cursors.IBeam;
			dbtxt_21.Enabled = false;
			dbtxt_21.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			dbtxt_21.ForeColor = SystemColors.WindowText;
			dbtxt_21.Location = new Point(160, 88);
			dbtxt_21.MaxLength = 0;
			dbtxt_21.Name = "dbtxt_21";
			dbtxt_21.RightToLeft = RightToLeft.No;
			dbtxt_21.Size = new Size(60, 20);
			dbtxt_21.TabIndex = 4;
			dbtxt_21.TextAlign = HorizontalAlignment.Right;
			// dbtxt_22
			dbtxt_22.AcceptsReturn = true;
			dbtxt_22.BackColor = SystemColors.Window;
			dbtxt_22.Cursor = Cursors.IBeam;
			dbtxt_22.Enabled = false;
			dbtxt_22.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			dbtxt_22.ForeColor = SystemColors.WindowText;
			dbtxt_22.Location = new Point(264, 88);
			dbtxt_22.MaxLength = 0;
			dbtxt_22.Name = "dbtxt_22";
			dbtxt_22.RightToLeft = RightToLeft.No;
			dbtxt_22.Size = new Size(60, 20);
			dbtxt_22.TabIndex = 3;
			dbtxt_22.TextAlign = HorizontalAlignment.Right;
			// dbtxt_23
			dbtxt_23.AcceptsReturn = true;
			dbtxt_23.BackColor = SystemColors.Window;
			dbtxt_23.Cursor = Cursors.IBeam;
			dbtxt_23.Enabled = false;
			dbtxt_23.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			dbtxt_23.ForeColor = SystemColors.WindowText;
			dbtxt_23.Location = new Point(352, 88);
			dbtxt_23.MaxLength = 0;
			dbtxt_23.Name = "dbtxt_23";
			dbtxt_23.RightToLeft = RightToLeft.No;
			dbtxt_23.Size = new Size(60, 20);
			dbtxt_23.TabIndex = 2;
			dbtxt_23.TextAlign = HorizontalAlignment.Right;
			// label19
			label19.AutoSize = true;
			label19.BackColor = SystemColors.Control;
			label19.Cursor = Cursors.Default;
			label19.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			label19.ForeColor = SystemColors.ControlText;
			label19.Location = new Point(16, 64);
			label19.Name = "label19";
			label19.RightToLeft = RightToLeft.No;
			label19.Size = new Size(133, 14);
			label19.TabIndex = 11;
			label19.Text = "Taxable amount (Rs) (Net)";
			// label27
			label27.AutoSize = true;
			label27.BackColor = SystemColors.Control;
			label27.Cursor = Cursors.Default;
			label27.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			label27.ForeColor = SystemColors.ControlText;
			label27.Location = new Point(160, 64);
			label27.Name = "label27";
			label27.RightToLeft = RightToLeft.No;
			label27.Size = new Size(90, 14);
			label27.TabIndex = 10;
			label27.Text = "Tax Amount (Rs.)";
			// label28
			label28.AutoSize = true;
			label28.BackColor = SystemColors.Control;
			label28.Cursor = Cursors.Default;
			label28.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			label28.ForeColor = SystemColors.ControlText;
			label28.Location = new Point(264, 64);
			label28.Name = "label28";
			label28.RightToLeft = RightToLeft.No;
			label28.Size = new Size(80, 14);
			label28.TabIndex = 9;
			label28.Text = "Amount of Tax ";
			// label29
			label29.AutoSize = true;
			label29.BackColor = SystemColors.Control;
			label29.Cursor = Cursors.Default;
			label29.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			label29.ForeColor = SystemColors.ControlText;
			label29.Location = new Point(352, 64);
			label29.Name = "label29";
			label29.RightToLeft = RightToLeft.No;
			label29.Size = new Size(144, 14);
			label29.TabIndex = 8;
			label29.Text = "Differenctial tax liability (Rs.)";
			// label30
			label30.BackColor = SystemColors.Control;
			label30.Cursor = Cursors.Default;
			label30.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			label30.ForeColor = SystemColors.ControlText;
			label30.Location = new Point(16, 32);
			label30.Name = "label30";
			label30.RightToLeft = RightToLeft.No;
			label30.Size = new Size(521, 15);
			label30.TabIndex = 7;
			label30.Text = "Declaration or Certificates not received Under Central Sales Tax Act, 1956, (Other than Form-H))";
			// PanelGrid
			PanelGrid.BackColor = Color.WhiteSmoke;
			PanelGrid.BorderStyle = BorderStyle.FixedSingle;
			PanelGrid.Controls.Add(CaptionBar1);
			PanelGrid.Controls.Add(groupBox3);
			PanelGrid.Controls.Add(groupBox1);
			PanelGrid.Controls.Add(label86);
			PanelGrid.Location = new Point(645, 148);
			PanelGrid.Name = "PanelGrid";
			PanelGrid.Size = new Size(722, 357);
			PanelGrid.TabIndex = 267;
			PanelGrid.Visible = false;
			// CaptionBar1
			CaptionBar1.BackColor = Color.Blue;
			CaptionBar1.Dock = DockStyle.Top;
			CaptionBar1.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			CaptionBar1.ForeColor = Color.White;
			CaptionBar1.Location = new Point(0, 0);
			CaptionBar1.Name = "CaptionBar1";
			CaptionBar1.Size = new Size(720, 19);
			CaptionBar1.TabIndex = 264;
			CaptionBar1.MouseMove += new MouseEventHandler(CaptionBar1_MouseMove);
			CaptionBar1.MouseDown += new MouseEventHandler(CaptionBar1_MouseDown);
			// groupBox3
			groupBox3.Controls.Add(txtAmt2);
			groupBox3.Controls.Add(txtAmt1);
			groupBox3.Controls.Add(txtInterestPaid);
			groupBox3.Controls.Add(txtInterestTotal);
			groupBox3.Controls.Add(btnCalce);
			groupBox3.Controls.Add(btnCancel);
			groupBox3.Controls.Add(btnOk);
			groupBox3.Controls.Add(txtAmountTotal);
			groupBox3.Controls.Add(label47);
			groupBox3.Location = new Point(6, 280);
			groupBox3.Name = "groupBox3";
			groupBox3.Size = new Size(709, 52);
			groupBox3.TabIndex = 263;
			groupBox3.TabStop = false;
			// txtAmt2
			txtAmt2.BackColor = Color.White;
			txtAmt2.d_text = "";
			txtAmt2.Decimal_pos = 0;
			txtAmt2.FocusColor = Color.Empty;
			txtAmt2.Location = new Point(611, 20);
			txtAmt2.Margin = new Padding(9, 7, 9, 7);
			txtAmt2.Max_len = 0;
			txtAmt2.Mode_C = sontext.SIPLtxt.caseSel.Normal;
			txtAmt2.Multi_line = false;
			txtAmt2.Name = "txtAmt2";
			txtAmt2.Read_only = true;
			txtAmt2.ReadOnly = true;
			txtAmt2.Required = false;
			txtAmt2.Size = new Size(87, 21);
			txtAmt2.TabIndex = 251;
			txtAmt2.TabStop = false;
			txtAmt2.TextAlign = HorizontalAlignment.Right;
			txtAmt2.ValidationMode = sontext.SIPLtxt.ValidationModes.None;
			// txtAmt1
			txtAmt1.BackColor = Color.White;
			txtAmt1.d_text = "";
			txtAmt1.Decimal_pos = 0;
			txtAmt1.FocusColor = Color.Empty;
			txtAmt1.Location = new Point(521, 20);
			txtAmt1.Margin = new Padding(9, 7, 9, 7);
			txtAmt1.Max_len = 0;
			txtAmt1.Mode_C = sontext.SIPLtxt.caseSel.Normal;
			txtAmt1.Multi_line = false;
			txtAmt1.Name = "txtAmt1";
			txtAmt1.Read_only = true;
			txtAmt1.ReadOnly = true;
			txtAmt1.Required = false;
			txtAmt1.Size = new Size(87, 21);
			txtAmt1.TabIndex = 250;
			txtAmt1.TabStop = false;
			txtAmt1.TextAlign = HorizontalAlignment.Right;
			txtAmt1.ValidationMode = sontext.SIPLtxt.ValidationModes.None;
			// txtInterestPaid
			txtInterestPaid.BackColor = Color.White;
			txtInterestPaid.d_text = "";
			txtInterestPaid.Decimal_pos = 0;
			txtInterestPaid.FocusColor = Color.Empty;
			txtInterestPaid.Location = new Point(431, 20);
			txtInterestPaid.Margin = new Padding(9, 7, 9, 7);
			txtInterestPaid.Max_len = 0;
			txtInterestPaid.Mode_C = sontext.SIPLtxt.caseSel.Normal;
			txtInterestPaid.Multi_line = false;
			txtInterestPaid.Name = "txtInterestPaid";
			txtInterestPaid.Read_only = true;
			txtInterestPaid.ReadOnly = true;
			txtInterestPaid.Required = false;
			txtInterestPaid.Size = new Size(87, 21);
			txtInterestPaid.TabIndex = 249;
			txtInterestPaid.TabStop = false;
			txtInterestPaid.TextAlign = HorizontalAlignment.Right;
			txtInterestPaid.ValidationMode = sontext.SIPLtxt.ValidationModes.None;
			// txtInterestTotal
			txtInterestTotal.BackColor = Color.White;
			txtInterestTotal.d_text = "";
			txtInterestTotal.Decimal_pos = 0;
			txtInterestTotal.FocusColor = Color.Empty;
			txtInterestTotal.Location = new Point(341, 20);
			txtInterestTotal.Margin = new Padding(9, 7, 9, 7);
			txtInterestTotal.Max_len = 0;
			txtInterestTotal.Mode_C = sontext.SIPLtxt.caseSel.Normal;
			txtInterestTotal.Multi_line = false;
			txtInterestTotal.Name = "txtInterestTotal";
			txtInterestTotal.Read_only = true;
			txtInterestTotal.ReadOnly = true;
			txtInterestTotal.Required = false;
			txtInterestTotal.Size = new Size(87, 21);
			txtInterestTotal.TabIndex = 248;
			txtInterestTotal.TabStop = false;
			txtInterestTotal.TextAlign = HorizontalAlignment.Right;
			txtInterestTotal.ValidationMode = sontext.SIPLtxt.ValidationModes.None;
			// btnCalce
			btnCalce.BackColor = Color.Transparent;
			btnCalce.BackgroundImageLayout = ImageLayout.Center;
			btnCalce.FlatAppearance.BorderSize = 0;
			btnCalce.FlatAppearance.MouseDownBackColor = Color.Transparent;
			btnCalce.FlatAppearance.MouseOverBackColor = Color.Transparent;
			btnCalce.FlatStyle = FlatStyle.Flat;
			btnCalce.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			btnCalce.Image = ((Image)(resources.GetObject("btnCalce.Image")));
			btnCalce.Location = new Point(6, 9);
			btnCalce.Name = "btnCalce";
			btnCalce.Size = new Size(55, 43);
			btnCalce.TabIndex = 254;
			btnCalce.TextImageRelation = TextImageRelation.TextBeforeImage;
			btnCalce.UseVisualStyleBackColor = false;
			btnCalce.Click += new System.EventHandler(btnCalce_Click);
			// btnCancel
			btnCancel.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			btnCancel.Location = new Point(131, 16);
			btnCancel.Name = "btnCancel";
			btnCancel.Size = new Size(64, 27);
			btnCancel.TabIndex = 267;
			btnCancel.Text = "&Cancel";
			btnCancel.UseVisualStyleBackColor = true;
			btnCancel.Click += new System.EventHandler(btnCancel_Click);
			// btnOk
			btnOk.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			btnOk.Location = new Point(61, 16);
			btnOk.Name = "btnOk";
			btnOk.Size = new Size(64, 27);
			btnOk.TabIndex = 266;
			btnOk.Text = "&OK";
			btnOk.UseVisualStyleBackColor = true;
			btnOk.Click += new System.EventHandler(btnOk_Click);
			// txtAmountTotal
			txtAmountTotal.BackColor = Color.White;
			txtAmountTotal.d_text = "";
			txtAmountTotal.Decimal_pos = 0;
			txtAmountTotal.FocusColor = Color.Empty;
			txtAmountTotal.Location = new Point(251, 20);
			txtAmountTotal.Margin = new Padding(9, 7, 9, 7);
			txtAmountTotal.Max_len = 0;
			txtAmountTotal.Mode_C = sontext.SIPLtxt.caseSel.Normal;
			txtAmountTotal.Multi_line = false;
			txtAmountTotal.Name = "txtAmountTotal";
			txtAmountTotal.Read_only = true;
			txtAmountTotal.ReadOnly = true;
			txtAmountTotal.Required = false;
			txtAmountTotal.Size = new Size(87, 21);
			txtAmountTotal.TabIndex = 247;
			txtAmountTotal.TabStop = false;
			txtAmountTotal.TextAlign = HorizontalAlignment.Right;
			txtAmountTotal.ValidationMode = sontext.SIPLtxt.ValidationModes.None;
			// label47
			label47.AutoSize = true;
			label47.BackColor = Color.Transparent;
			label47.Location = new Point(208, 20);
			label47.Name = "label47";
			label47.Size = new Size(42, 13);
			label47.TabIndex = 251;
			label47.Text = "Total :";
			// groupBox1
			groupBox1.BackColor = Color.Transparent;
			groupBox1.Controls.Add(Dgv1);
			groupBox1.Controls.Add(CmdExcel);
			groupBox1.Controls.Add(cmdImport);
			groupBox1.Location = new Point(6, 22);
			groupBox1.Name = "groupBox1";
			groupBox1.Size = new Size(709, 254);
			groupBox1.TabIndex = 72;
			groupBox1.TabStop = false;
			// Dgv1
			Dgv1.AllowUserToAddRows = false;
			Dgv1.AllowUserToResizeRows = false;
			dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = SystemColors.Control;
			dataGridViewCellStyle1.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle1.Padding = new Padding(2, 0, 2, 0);
			dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
			Dgv1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			Dgv1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			Dgv1.EnableHeadersVisualStyles = false;
			Dgv1.Location = new Point(6, 48);
			Dgv1.Margin = new Padding(4, 3, 4, 3);
			Dgv1.Name = "Dgv1";
			Dgv1.RowHeadersVisible = false;
			Dgv1.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
			Dgv1.RowTemplate.Height = 19;
			Dgv1.Size = new Size(696, 200);
			Dgv1.TabIndex = 265;
			Dgv1.CellLeave += new DataGridViewCellEventHandler(Dgv1_CellLeave);
			Dgv1.MouseClick += new MouseEventHandler(Dgv1_MouseClick);
			Dgv1.CellValidated += new DataGridViewCellEventHandler(Dgv1_CellValidated);
			Dgv1.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(Dgv1_EditingControlShowing);
			Dgv1.DataError += new DataGridViewDataErrorEventHandler(Dgv1_DataError);
			Dgv1.KeyDown += new KeyEventHandler(Dgv1_KeyDown);
			Dgv1.KeyPress += new KeyPressEventHandler(Dgv1_KeyPress);
			// CmdExcel
			CmdExcel.Location = new Point(115, 17);
			CmdExcel.Name = "CmdExcel";
			CmdExcel.Size = new Size(171, 25);
			CmdExcel.TabIndex = 264;
			CmdExcel.TabStop = false;
			CmdExcel.Text = "Blank Annexure";
			CmdExcel.UseVisualStyleBackColor = true;
			CmdExcel.Click += new System.EventHandler(CmdExcel_Click);
			// cmdImport
			cmdImport.Location = new Point(8, 17);
			cmdImport.Name = "cmdImport";
			cmdImport.Size = new Size(101, 25);
			cmdImport.TabIndex = 263;
			cmdImport.TabStop = false;
			cmdImport.Text = "Import Data";
			cmdImport.UseVisualStyleBackColor = true;
			cmdImport.Click += new System.EventHandler(cmdImport_Click);
			// label86
			label86.BackColor = Color.FromArgb(255, 128, 0);
			label86.Dock = DockStyle.Bottom;
			label86.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			label86.ForeColor = Color.White;
			label86.Location = new Point(0, 339);
			label86.Name = "label86";
			label86.Size = new Size(720, 16);
			label86.TabIndex = 253;
			label86.Text = "Add New Row-<Ctrl +Insert>  Delete Row-<Ctrl+Delete>  Delete ";
			label86.TextAlign = ContentAlignment.MiddleCenter;
			// PanelJ
			PanelJ.BackColor = Color.WhiteSmoke;
			PanelJ.BorderStyle = BorderStyle.FixedSingle;
			PanelJ.Controls.Add(label48);
			PanelJ.Controls.Add(groupBox2);
			PanelJ.Controls.Add(groupBox4);
			PanelJ.Controls.Add(label49);
			PanelJ.Location = new Point(230, 175);
			PanelJ.Name = "PanelJ";
			PanelJ.Size = new Size(723, 398);
			PanelJ.TabIndex = 269;
			PanelJ.Visible = false;
			// label48
			label48.BackColor = Color.Blue;
			label48.Dock = DockStyle.Top;
			label48.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			label48.ForeColor = Color.White;
			label48.Location = new Point(0, 0);
			label48.Name = "label48";
			label48.Size = new Size(721, 19);
			label48.TabIndex = 267;
			label48.MouseMove += new MouseEventHandler(CaptionBar1_MouseMove);
			label48.MouseDown += new MouseEventHandler(CaptionBar1_MouseDown);
			// groupBox2
			groupBox2.Controls.Add(txtAmount8);
			groupBox2.Controls.Add(txtAmount7);
			groupBox2.Controls.Add(txtAmount6);
			groupBox2.Controls.Add(lblTotal2);
			groupBox2.Controls.Add(txtAmount5);
			groupBox2.Controls.Add(txtAmount4);
			groupBox2.Controls.Add(txtAmount3);
			groupBox2.Controls.Add(button1);
			groupBox2.Controls.Add(btnJCancel);
			groupBox2.Controls.Add(btnJOk);
			groupBox2.Controls.Add(txtAmount1);
			groupBox2.Controls.Add(lblTotal1);
			groupBox2.Location = new Point(5, 328);
			groupBox2.Name = "groupBox2";
			groupBox2.Size = new Size(709, 44);
			groupBox2.TabIndex = 266;
			groupBox2.TabStop = false;
			// txtAmount8
			txtAmount8.BackColor = Color.White;
			txtAmount8.d_text = "";
			txtAmount8.Decimal_pos = 0;
			txtAmount8.FocusColor = Color.Empty;
			txtAmount8.Location = new Point(460, 68);
			txtAmount8.Margin = new Padding(9, 7, 9, 7);
			txtAmount8.Max_len = 0;
			txtAmount8.Mode_C = sontext.SIPLtxt.caseSel.Normal;
			txtAmount8.Multi_line = false;
			txtAmount8.Name = "txtAmount8";
			txtAmount8.Read_only = true;
			txtAmount8.ReadOnly = true;
			txtAmount8.Required = false;
			txtAmount8.Size = new Size(87, 21);
			txtAmount8.TabIndex = 273;
			txtAmount8.TabStop = false;
			txtAmount8.TextAlign = HorizontalAlignment.Right;
			txtAmount8.ValidationMode = sontext.SIPLtxt.ValidationModes.None;
			txtAmount8.Visible = false;
			// txtAmount7
			txtAmount7.BackColor = Color.White;
			txtAmount7.d_text = "";
			txtAmount7.Decimal_pos = 0;
			txtAmount7.FocusColor = Color.Empty;
			txtAmount7.Location = new Point(460, 41);
			txtAmount7.Margin = new Padding(9, 7, 9, 7);
			txtAmount7.Max_len = 0;
			txtAmount7.Mode_C = sontext.SIPLtxt.caseSel.Normal;
			txtAmount7.Multi_line = false;
			txtAmount7.Name = "txtAmount7";
			txtAmount7.Read_only = true;
			txtAmount7.ReadOnly = true;
			txtAmount7.Required = false;
			txtAmount7.Size = new Size(87, 21);
			txtAmount7.TabIndex = 272;
			txtAmount7.TextAlign = HorizontalAlignment.Right;
			txtAmount7.ValidationMode = sontext.SIPLtxt.ValidationModes.None;
			txtAmount7.Visible = false;
			// txtAmount6
			txtAmount6.BackColor = Color.White;
			txtAmount6.d_text = "";
			txtAmount6.Decimal_pos = 0;
			txtAmount6.FocusColor = Color.Empty;
			txtAmount6.Location = new Point(460, 14);
			txtAmount6.Margin = new Padding(9, 7, 9, 7);
			txtAmount6.Max_len = 0;
			txtAmount6.Mode_C = sontext.SIPLtxt.caseSel.Normal;
			txtAmount6.Multi_line = false;
			txtAmount6.Name = "txtAmount6";
			txtAmount6.Read_only = true;
			txtAmount6.ReadOnly = true;
			txtAmount6.Required = false;
			txtAmount6.Size = new Size(87, 21);
			txtAmount6.TabIndex = 271;
			txtAmount6.TextAlign = HorizontalAlignment.Right;
			txtAmount6.ValidationMode = sontext.SIPLtxt.ValidationModes.None;
			// lblTotal2
			lblTotal2.BackColor = Color.Transparent;
			lblTotal2.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			lblTotal2.Location = new Point(6, 41);
			lblTotal2.Name = "lblTotal2";
			lblTotal2.Size = new Size(242, 27);
			lblTotal2.TabIndex = 259;
			lblTotal2.Text = "Total :";
			// txtAmount5
			txtAmount5.BackColor = Color.White;
			txtAmount5.d_text = "";
			txtAmount5.Decimal_pos = 0;
			txtAmount5.FocusColor = Color.Empty;
			txtAmount5.Location = new Point(355, 67);
			txtAmount5.Margin = new Padding(9, 7, 9, 7);
			txtAmount5.Max_len = 0;
			txtAmount5.Mode_C = sontext.SIPLtxt.caseSel.Normal;
			txtAmount5.Multi_line = false;
			txtAmount5.Name = "txtAmount5";
			txtAmount5.Read_only = true;
			txtAmount5.ReadOnly = true;
			txtAmount5.Required = false;
			txtAmount5.Size = new Size(87, 21);
			txtAmount5.TabIndex = 270;
			txtAmount5.TabStop = false;
			txtAmount5.TextAlign = HorizontalAlignment.Right;
			txtAmount5.ValidationMode = sontext.SIPLtxt.ValidationModes.None;
			txtAmount5.Visible = false;
			// txtAmount4
			txtAmount4.BackColor = Color.White;
			txtAmount4.d_text = "";
			txtAmount4.Decimal_pos = 0;
			txtAmount4.FocusColor = Color.Empty;
			txtAmount4.Location = new Point(357, 14);
			txtAmount4.Margin = new Padding(9, 7, 9, 7);
			txtAmount4.Max_len = 0;
			txtAmount4.Mode_C = sontext.SIPLtxt.caseSel.Normal;
			txtAmount4.Multi_line = false;
			txtAmount4.Name = "txtAmount4";
			txtAmount4.Read_only = true;
			txtAmount4.ReadOnly = true;
			txtAmount4.Required = false;
			txtAmount4.Size = new Size(87, 21);
			txtAmount4.TabIndex = 269;
			txtAmount4.TextAlign = HorizontalAlignment.Right;
			txtAmount4.ValidationMode = sontext.SIPLtxt.ValidationModes.None;
			// txtAmount3
			txtAmount3.BackColor = Color.White;
			txtAmount3.d_text = "";
			txtAmount3.Decimal_pos = 0;
			txtAmount3.FocusColor = Color.Empty;
			txtAmount3.Location = new Point(251, 68);
			txtAmount3.Margin = new Padding(9, 7, 9, 7);
			txtAmount3.Max_len = 0;
			txtAmount3.Mode_C = sontext.SIPLtxt.caseSel.Normal;
			txtAmount3.Multi_line = false;
			txtAmount3.Name = "txtAmount3";
			txtAmount3.Read_only = true;
			txtAmount3.ReadOnly = true;
			txtAmount3.Required = false;
			txtAmount3.Size = new Size(87, 21);
			txtAmount3.TabIndex = 268;
			txtAmount3.TabStop = false;
			txtAmount3.TextAlign = HorizontalAlignment.Right;
			txtAmount3.ValidationMode = sontext.SIPLtxt.ValidationModes.None;
			txtAmount3.Visible = false;
			// button1
			button1.BackColor = Color.Transparent;
			button1.BackgroundImageLayout = ImageLayout.Center;
			button1.FlatAppearance.BorderSize = 0;
			button1.FlatAppearance.MouseDownBackColor = Color.Transparent;
			button1.FlatAppearance.MouseOverBackColor = Color.Transparent;
			button1.FlatStyle = FlatStyle.Flat;
			button1.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			button1.Image = ((Image)(resources.GetObject("button1.Image")));
			button1.Location = new Point(651, 7);
			button1.Name = "button1";
			button1.Size = new Size(55, 43);
			button1.TabIndex = 254;
			button1.TextImageRelation = TextImageRelation.TextBeforeImage;
			button1.UseVisualStyleBackColor = false;
			button1.Click += new System.EventHandler(button1_Click);
			// btnJCancel
			btnJCancel.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			btnJCancel.Location = new Point(90, 14);
			btnJCancel.Name = "btnJCancel";
			btnJCancel.Size = new Size(64, 25);
			btnJCancel.TabIndex = 275;
			btnJCancel.Text = "&Cancel";
			btnJCancel.UseVisualStyleBackColor = true;
			btnJCancel.Click += new System.EventHandler(btnJCancel_Click);
			// btnJOk
			btnJOk.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			btnJOk.Location = new Point(15, 14);
			btnJOk.Name = "btnJOk";
			btnJOk.Size = new Size(64, 25);
			btnJOk.TabIndex = 274;
			btnJOk.Text = "&OK";
			btnJOk.UseVisualStyleBackColor = true;
			btnJOk.Click += new System.EventHandler(btnJOk_Click);
			// txtAmount1
			txtAmount1.BackColor = Color.White;
			txtAmount1.d_text = "";
			txtAmount1.Decimal_pos = 0;
			txtAmount1.FocusColor = Color.Empty;
			txtAmount1.Location = new Point(251, 14);
			txtAmount1.Margin = new Padding(9, 7, 9, 7);
			txtAmount1.Max_len = 0;
			txtAmount1.Mode_C = sontext.SIPLtxt.caseSel.Normal;
			txtAmount1.Multi_line = false;
			txtAmount1.Name = "txtAmount1";
			txtAmount1.Read_only = true;
			txtAmount1.ReadOnly = true;
			txtAmount1.Required = false;
			txtAmount1.Size = new Size(87, 21);
			txtAmount1.TabIndex = 266;
			txtAmount1.TextAlign = HorizontalAlignment.Right;
			txtAmount1.ValidationMode = sontext.SIPLtxt.ValidationModes.None;
			// lblTotal1
			lblTotal1.BackColor = Color.Transparent;
			lblTotal1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			lblTotal1.Location = new Point(200, 14);
			lblTotal1.Name = "lblTotal1";
			lblTotal1.Size = new Size(47, 21);
			lblTotal1.TabIndex = 251;
			lblTotal1.Text = "Total :";
			// groupBox4
			groupBox4.BackColor = Color.Transparent;
			groupBox4.Controls.Add(PanelGrid);
			groupBox4.Controls.Add(groupBox6);
			groupBox4.Controls.Add(button6);
			groupBox4.Controls.Add(Dgv2);
			groupBox4.Controls.Add(txtToDt);
			groupBox4.Controls.Add(txtFromDt);
			groupBox4.Controls.Add(label52);
			groupBox4.Controls.Add(label51);
			groupBox4.Controls.Add(button4);
			groupBox4.Controls.Add(button5);
			groupBox4.Location = new Point(5, 19);
			groupBox4.Name = "groupBox4";
			groupBox4.Size = new Size(709, 308);
			groupBox4.TabIndex = 264;
			groupBox4.TabStop = false;
			// groupBox6
			groupBox6.Controls.Add(txtAmount2);
			groupBox6.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			groupBox6.Location = new Point(293, 10);
			groupBox6.Name = "groupBox6";
			groupBox6.Size = new Size(237, 60);
			groupBox6.TabIndex = 271;
			groupBox6.TabStop = false;
			groupBox6.Text = "groupBox6";
			// txtAmount2
			txtAmount2.BackColor = Color.White;
			txtAmount2.d_text = "";
			txtAmount2.Decimal_pos = 0;
			txtAmount2.FocusColor = Color.Empty;
			txtAmount2.Location = new Point(17, 24);
			txtAmount2.Margin = new Padding(9, 7, 9, 7);
			txtAmount2.Max_len = 0;
			txtAmount2.MaxLength = 8;
			txtAmount2.Mode_C = sontext.SIPLtxt.caseSel.Normal;
			txtAmount2.Multi_line = false;
			txtAmount2.Name = "txtAmount2";
			txtAmount2.Read_only = false;
			txtAmount2.Required = false;
			txtAmount2.Size = new Size(211, 21);
			txtAmount2.TabIndex = 268;
			txtAmount2.TextAlign = HorizontalAlignment.Right;
			txtAmount2.ValidationMode = sontext.SIPLtxt.ValidationModes.Numeric;
			// button6
			button6.Location = new Point(4, 48);
			button6.Name = "button6";
			button6.Size = new Size(148, 25);
			button6.TabIndex = 271;
			button6.TabStop = false;
			button6.Text = "Import Data From Tally";
			button6.UseVisualStyleBackColor = true;
			// Dgv2
			Dgv2.AllowUserToAddRows = false;
			Dgv2.AllowUserToResizeRows = false;
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = SystemColors.Control;
			dataGridViewCellStyle2.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle2.Padding = new Padding(2, 0, 2, 0);
			dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
			Dgv2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			Dgv2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			Dgv2.EnableHeadersVisualStyles = false;
			Dgv2.Location = new Point(6, 92);
			Dgv2.Margin = new Padding(4, 3, 4, 3);
			Dgv2.Name = "Dgv2";
			Dgv2.RowHeadersVisible = false;
			Dgv2.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
			Dgv2.RowTemplate.Height = 19;
			Dgv2.Size = new Size(696, 200);
			Dgv2.TabIndex = 265;
			Dgv2.MouseClick += new MouseEventHandler(Dgv2_MouseClick);
			Dgv2.CellValidated += new DataGridViewCellEventHandler(Dgv2_CellValidated);
			Dgv2.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(Dgv2_EditingControlShowing);
			Dgv2.DataError += new DataGridViewDataErrorEventHandler(Dgv2_DataError);
			Dgv2.KeyDown += new KeyEventHandler(Dgv2_KeyDown);
			Dgv2.KeyPress += new KeyPressEventHandler(Dgv2_KeyPress);
			// txtToDt
			txtToDt.BackColor = Color.White;
			txtToDt.Location = new Point(218, 48);
			txtToDt.Mask = "00/00/0000";
			txtToDt.Name = "txtToDt";
			txtToDt.ReadOnly = true;
			txtToDt.Size = new Size(70, 21);
			txtToDt.TabIndex = 269;
			txtToDt.TabStop = false;
			txtToDt.ValidatingType = typeof(System.DateTime);
			// txtFromDt
			txtFromDt.BackColor = Color.White;
			txtFromDt.Location = new Point(218, 17);
			txtFromDt.Mask = "00/00/0000";
			txtFromDt.Name = "txtFromDt";
			txtFromDt.ReadOnly = true;
			txtFromDt.Size = new Size(71, 21);
			txtFromDt.TabIndex = 268;
			txtFromDt.ValidatingType = typeof(System.DateTime);
			// label52
			label52.AutoSize = true;
			label52.BackColor = Color.Transparent;
			label52.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			label52.Location = new Point(154, 48);
			label52.Name = "label52";
			label52.Size = new Size(52, 13);
			label52.TabIndex = 267;
			label52.Text = "To Date :";
			// label51
			label51.AutoSize = true;
			label51.BackColor = Color.Transparent;
			label51.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			label51.Location = new Point(154, 18);
			label51.Name = "label51";
			label51.Size = new Size(64, 13);
			label51.TabIndex = 266;
			label51.Text = "From Date :";
			// button4
			button4.Location = new Point(533, 14);
			button4.Name = "button4";
			button4.Size = new Size(171, 25);
			button4.TabIndex = 264;
			button4.TabStop = false;
			button4.Text = "Blank Annexure";
			button4.UseVisualStyleBackColor = true;
			button4.Click += new System.EventHandler(button4_Click);
			// button5
			button5.Location = new Point(4, 17);
			button5.Name = "button5";
			button5.Size = new Size(148, 25);
			button5.TabIndex = 263;
			button5.TabStop = false;
			button5.Text = "Import Data";
			button5.UseVisualStyleBackColor = true;
			button5.Click += new System.EventHandler(button5_Click);
			// label49
			label49.BackColor = Color.FromArgb(255, 128, 0);
			label49.Dock = DockStyle.Bottom;
			label49.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			label49.ForeColor = Color.White;
			label49.Location = new Point(0, 380);
			label49.Name = "label49";
			label49.Size = new Size(721, 16);
			label49.TabIndex = 265;
			label49.Text = "Add New Row-<Ctrl +Insert>  Delete Row-<Ctrl+Delete>  Delete ";
			label49.TextAlign = ContentAlignment.MiddleCenter;
			// PanelE6
			PanelE6.BackColor = Color.WhiteSmoke;
			PanelE6.BorderStyle = BorderStyle.FixedSingle;
			PanelE6.Controls.Add(btnECancel);
			PanelE6.Controls.Add(btnEOk);
			PanelE6.Controls.Add(txtRichBox);
			PanelE6.Location = new Point(230, 175);
			PanelE6.Name = "PanelE6";
			PanelE6.Size = new Size(722, 365);
			PanelE6.TabIndex = 268;
			PanelE6.Visible = false;
			// btnECancel
			btnECancel.Location = new Point(313, 328);
			btnECancel.Name = "btnECancel";
			btnECancel.Size = new Size(74, 25);
			btnECancel.TabIndex = 265;
			btnECancel.Text = "Cancel";
			btnECancel.UseVisualStyleBackColor = true;
			btnECancel.Click += new System.EventHandler(btnECancel_Click);
			// btnEOk
			btnEOk.Location = new Point(233, 328);
			btnEOk.Name = "btnEOk";
			btnEOk.Size = new Size(74, 25);
			btnEOk.TabIndex = 264;
			btnEOk.Text = "&Ok";
			btnEOk.UseVisualStyleBackColor = true;
			btnEOk.Click += new System.EventHandler(btnEOk_Click);
			// txtRichBox
			txtRichBox.Location = new Point(8, 8);
			txtRichBox.Name = "txtRichBox";
			txtRichBox.Size = new Size(704, 311);
			txtRichBox.TabIndex = 0;
			txtRichBox.Text = "";
			// contextMenuStrip1
			contextMenuStrip1.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				addNewRowToolStripMenuItem,
				deleteRowToolStripMenuItem});
			contextMenuStrip1.Name = "contextMenuStrip1";
			contextMenuStrip1.Size = new Size(150, 48);
			// addNewRowToolStripMenuItem
			addNewRowToolStripMenuItem.Name = "addNewRowToolStripMenuItem";
			addNewRowToolStripMenuItem.Size = new Size(149, 22);
			addNewRowToolStripMenuItem.Text = "Add New Row";
			addNewRowToolStripMenuItem.Click += new System.EventHandler(addNewRowToolStripMenuItem_Click);
			// deleteRowToolStripMenuItem
			deleteRowToolStripMenuItem.Name = "deleteRowToolStripMenuItem";
			deleteRowToolStripMenuItem.Size = new Size(149, 22);
			deleteRowToolStripMenuItem.Text = "Delete Row";
			deleteRowToolStripMenuItem.Click += new System.EventHandler(deleteRowToolStripMenuItem_Click);
			// frmAnnexure
			this.AutoScaleDimensions = new SizeF(7F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.WhiteSmoke;
			this.BackgroundImageLayout = ImageLayout.Stretch;
			this.ClientSize = new Size(1028, 587);
			this.Controls.Add(PanelJ);
			this.Controls.Add(PanelE6);
			this.Controls.Add(panel1);
			this.Controls.Add(label1);
			this.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = FormBorderStyle.None;
			this.KeyPreview = true;
			this.Name = "frmAnnexure";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "frmAnnexure";
			this.Load += new System.EventHandler(frmAnnexure_Load);
			panel1.ResumeLayout(false);
			fraMain.ResumeLayout(false);
			_framain_12.ResumeLayout(false);
			_framain_12.PerformLayout();
			_framain_11.ResumeLayout(false);
			_framain_11.PerformLayout();
			_framain_10.ResumeLayout(false);
			_framain_10.PerformLayout();
			_framain_9.ResumeLayout(false);
			_framain_9.PerformLayout();
			_framain_8.ResumeLayout(false);
			_framain_8.PerformLayout();
			_framain_2.ResumeLayout(false);
			_framain_2.PerformLayout();
			_framain_0.ResumeLayout(false);
			_framain_0.PerformLayout();
			_framain_1.ResumeLayout(false);
			_framain_1.PerformLayout();
			_framain_4.ResumeLayout(false);
			_framain_4.PerformLayout();
			_framain_5.ResumeLayout(false);
			_framain_5.PerformLayout();
			_framain_6.ResumeLayout(false);
			_framain_6.PerformLayout();
			_framain_7.ResumeLayout(false);
			_framain_7.PerformLayout();
			PanelGrid.ResumeLayout(false);
			groupBox3.ResumeLayout(false);
			groupBox3.PerformLayout();
			groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(Dgv1)).EndInit();
			PanelJ.ResumeLayout(false);
			groupBox2.ResumeLayout(false);
			groupBox2.PerformLayout();
			groupBox4.ResumeLayout(false);
			groupBox4.PerformLayout();
			groupBox6.ResumeLayout(false);
			groupBox6.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(Dgv2)).EndInit();
			PanelE6.ResumeLayout(false);
			contextMenuStrip1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		#region "Events"

		#region "Form Load()"

        /// <summary>
        /// Load sets the caption, fills the summary boxes, applies the shared screen attributes to
        /// all controls, and then restricts buttons by user level.
        /// </summary>
        private void frmAnnexure_Load(object sender, System.EventArgs e)
        {
            this.Text = "Annexure";
            fillmre();
            // This runs after fillmre, so the shared attributes are applied to controls that
            // already hold their loaded values.
            CommonCls.scr_attrib(Controls);


            // Only direct children of fraMain are checked, and those are all group boxes. The
            // More... buttons inside them are not direct children, so this test does not reach
            // them.
            foreach (Control ctl in fraMain.Controls)
            {
                // The type name is compared as a string, so subclasses of Button do not match.
                if (ctl.GetType().ToString() == "System.Windows.Forms.Button" && GlobalVariables.GlbRUser==0)
                {
                    ctl.Enabled = false;
                }
            }
            // AccessibleName is set to "0" here and again in the constructor. It is used as a
            // small state flag, not as accessibility text.
            fraMain.AccessibleName= ((short)0).ToString();
        }

        #endregion

		#region Key Press "Event handling"

		/// <summary>
		/// This handler needs KeyPreview, which the designer sets to true, to see keys before the
		/// focused control. It is not wired in InitializeComponent, so it only runs if it is
		/// attached elsewhere.
		/// </summary>
		private void Form_KeyPress(System.Object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs)
		{
			int KeyAscii = (int) eventArgs.KeyChar;
			// The listed values 2 to 23 are the states where a detail panel is open. Escape then
			// restores totals and the main frame instead of closing the form.
			if (pctr == 2 || pctr == 3 || pctr == 4 || pctr == 5 || pctr == 6 || pctr == 7 || pctr == 8 || pctr == 9 || pctr == 10 || pctr == 11 || pctr == 12 || pctr == 13 || pctr == 14 || pctr == 15 || pctr == 16 || pctr == 17 || pctr == 18 || pctr == 19 || pctr == 20 || pctr == 21 || pctr == 22 || pctr == 23)
			{
				// 27 is the Escape character.
				if (KeyAscii == 27)
				{
					eventArgs.Handled = true;
					// Every AfterEditUpdate call gets this fresh, empty DataSet, threaded through
					// by ref so each call sees the DataSet the previous call left behind.
					DataSet tdsX = new DataSet();
					// Values 14 to 23 pass the outer test but have no case here, so Escape only
					// resets pctr to 1 for them and shows no frame.
					switch (pctr)
					{
						case 2:
							DataSet Ds = (tdsX);
							AfterEditUpdate(ref Ds, ref dbtxt_0);
							tdsX = Ds;
							DataSet Ds_0 = (tdsX);
							AfterEditUpdate(ref Ds_0, ref dbtxt_1);
							tdsX = Ds_0;
							_framain_0.Visible = true;
							_framain_0.BringToFront();
							break;
						case 3:
							DataSet Ds_1 = (tdsX);
							AfterEditUpdate(ref Ds_1, ref dbtxt_4);
							tdsX = Ds_1;
							DataSet Ds_2 = (tdsX);
							AfterEditUpdate(ref Ds_2, ref dbtxt_5);
							tdsX = Ds_2;
							DataSet Ds_3 = (tdsX);
							AfterEditUpdate(ref Ds_3, ref dbtxt_7);
							tdsX = Ds_3;
							_framain_1.Visible = true;
							_framain_1.BringToFront();
							break;
						case 4:
							DataSet Ds_4 = (tdsX);
							AfterEditUpdate(ref Ds_4, ref dbtxt_8);
							tdsX = Ds_4;
							_framain_2.Visible = true;
							_framain_2.BringToFront();
							break;
						case 5:
							DataSet Ds_5 = (tdsX);
							AfterEditUpdate(ref Ds_5, ref dbtxt_9);
							tdsX = Ds_5;
							DataSet Ds_6 = (tdsX);
							AfterEditUpdate(ref Ds_6, ref dbtxt_10);
							tdsX = Ds_6;
							DataSet Ds_7 = (tdsX);
							AfterEditUpdate(ref Ds_7, ref dbtxt_11);
							tdsX = Ds_7;
							DataSet Ds_8 = (tdsX);
							AfterEditUpdate(ref Ds_8, ref dbtxt_12);
							tdsX = Ds_8;
							DataSet Ds_9 = (tdsX);
							AfterEditUpdate(ref Ds_9, ref dbtxt_13);
							tdsX = Ds_9;
							_framain_4.Visible = true;
							_framain_4.BringToFront();
							break;
						case 6:
							DataSet Ds_10 = (tdsX);
							AfterEditUpdate(ref Ds_10, ref _dbtxt_14);
							tdsX = Ds_10;
							DataSet Ds_11 = (tdsX);
							AfterEditUpdate(ref Ds_11, ref _dbtxt_15);
							tdsX = Ds_11;
							_framain_5.Visible = true;
							_framain_5.BringToFront();
							break;
						case 7:
							DataSet Ds_12 = (tdsX);
							AfterEditUpdate(ref Ds_12, ref dbtxt_16);
							tdsX = Ds_12;
							DataSet Ds_13 = (tdsX);
							AfterEditUpdate(ref Ds_13, ref dbtxt_17);
							tdsX = Ds_13;
							DataSet Ds_14 = (tdsX);
							AfterEditUpdate(ref Ds_14, ref dbtxt_18);
							tdsX = Ds_14;
							DataSet Ds_15 = (tdsX);
							AfterEditUpdate(ref Ds_15, ref dbtxt_19);
							tdsX = Ds_15;
							_framain_6.Visible = true;
							_framain_6.BringToFront();
							break;
						case 8:
							DataSet Ds_16 = (tdsX);
							AfterEditUpdate(ref Ds_16, ref dbtxt_20);
							tdsX = Ds_16;
							DataSet Ds_17 = (tdsX);
							AfterEditUpdate(ref Ds_17, ref dbtxt_21);
							tdsX = Ds_17;
							DataSet Ds_18 = (tdsX);
							AfterEditUpdate(ref Ds_18, ref dbtxt_22);
							tdsX = Ds_18;
							DataSet Ds_19 = (tdsX);
							AfterEditUpdate(ref Ds_19, ref dbtxt_23);
							tdsX = Ds_19;
							_framain_7.Visible = true;
							_framain_7.BringToFront();
							break;
						case 9:
							_framain_8.Visible = true;
							_framain_8.BringToFront();
							break;
						case 10:
							_framain_9.Visible = true;
							_framain_9.BringToFront();
							break;
						case 11:
							_framain_10.Visible = true;
							_framain_10.BringToFront();
							break;
						case 12:
							_framain_11.Visible = true;
							_framain_11.BringToFront();
							break;
						case 13:
							_framain_12.Visible = true;
							_framain_12.BringToFront();
							break;
					}
					// Setting pctr to 1 takes it out of the 2-23 range, so the next Escape goes to
					// the else branch and closes the form.
					pctr = 1;
				}
				else if (KeyAscii >= 32)
				{
					eventArgs.Handled = true;

				}
			}
			else
			{
				// While pctr is 25, Escape is ignored and the form stays open. pctr starts at 0,
				// so Escape on the main list closes the form.
				if (KeyAscii == 27 && pctr != 25)
				{
					eventArgs.Handled = true;
					// Handled is set before Close so the key is not passed on to a control that is
					// being disposed.
					this.Close();
				}
			}

		}
			
			#endregion

		private void CaptionBar1_MouseMove(System.Object eventSender, System.Windows.Forms.MouseEventArgs eventArgs)
		{
			// MouseEventArgs.Button stores the left button as 0x100000, right as 0x200000 and
			// middle as 0x400000, so dividing maps them to 1, 2 and 4. Example: a left drag gives
			// 0x100000 / 0x100000 = 1.
			int Button = (int) eventArgs.Button / 0x100000;
			// Keys.Shift is 0x10000, Control 0x20000 and Alt 0x40000, so dividing the modifier
			// flags gives 1, 2 and 4. Example: Ctrl+Shift gives 0x30000 / 0x10000 = 3.
			int Shift = (int) Control.ModifierKeys / 0x10000;
			// X and Y are relative to the caption label, not the form, so any drag math built on
			// them must add the label's own offset.
			float x = (float) eventArgs.X;
			float y = (float) eventArgs.Y;
            
		}
		#endregion
	}
}
