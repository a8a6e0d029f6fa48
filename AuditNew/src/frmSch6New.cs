/*
 * Loads one audit's header and schedule VI data into this MDI child form and splits a shared
 * audit-detail table into three section-specific tables. On load the form spans the primary
 * screen's working area and tells the MDI parent which menu item to select. When
 * frmPart1New.Audit13newid is nonzero, it runs Display with an "auditid=" criterion, which queries
 * the joined audit and schedule tables and fills the controls. moveRecod then copies the CST81,
 * CST82 and CST85 rows of LoadAuditDetail.rsAuditDetail into rsBtn1, rsBtn2 and rsBtn3.
 * setCaptionBar builds the heading from StrName and the date strings that Display stores, and
 * AddRecord hands control to a frmPart1New instance and closes this form.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic.PowerPacks;
using System.Data;
using System.Data.SqlClient;
using AuditNew.Interfaces;
namespace AuditNew
{
	public partial class frmSch6New : System.Windows.Forms.Form, Itest
	{
				
		/// <summary>
		/// Shared helper used here for error reporting, for filling controls from a query in
		/// Display, and for the BrowseFlag reset in AddRecord.
		/// </summary>
		Function Fun = new Function();
		/// <summary>
		/// The connection string is read from frmSplash.dsn1 when the form is constructed. Display
		/// never opens this connection itself; SqlDataAdapter.Fill opens a closed connection for
		/// the query and closes it again afterwards.
		/// </summary>
		SqlConnection Con = new SqlConnection(frmSplash.dsn1);
		private SqlCommand Cmd;
		private SqlDataReader Dr;
		private SqlDataAdapter Da ; 
		private DataSet Ds;
		private String mcstrMOD = "Audit Report";
        /// <summary>
        /// Created together with this form, so it already exists when AddRecord makes it a sibling
        /// child of the same MDI parent and shows it.
        /// </summary>
        frmPart1New part1new13 = new frmPart1New();
        DataTable rsAnnualCombined = new DataTable();
        DataTable rsAuditDetail = new DataTable();
        /// <summary>
        /// Holds the rows of the most recent Display query; its first row supplies strfromdate,
        /// strtodate and StrName.
        /// </summary>
        DataTable recMaster = new DataTable();
        DataTable recMaster1 = new DataTable();
        private bool mbSetoffChanged;
        private bool m_IsLoaded;
        public bool m_Cancel;
        private string mGUID;
        public bool mbAddFlag;
        public bool mbSaveFlag;
        public bool mbShowNavi;
        public bool mbIsLoading;
        private String iSave = string.Empty;
		public bool bdeleteOld = false;
		int Flag_Btn1,Flag_Btn2,Flag_Btn3 = 0;
		int Grid_Flag = 0;
		/// <summary>
		/// Raw date text taken from the query result and only parsed later by setCaptionBar; an
		/// empty StrName makes the caption fall back to the plain title.
		/// </summary>
		public String strfromdate;
		public String strtodate;
		public String StrName;
        /// <summary>
        /// These three tables receive schema-identical copies of the CST81, CST82 and CST85 detail
        /// rows in moveRecod; they remain empty tables until the shared detail table has rows.
        /// </summary>
        DataTable rsBtn1 = new DataTable();
        DataTable rsBtn2 = new DataTable();
        DataTable rsBtn3 = new DataTable();
		DataTable Dt = new DataTable();
        private bool dragging = false;
        private Point dragCursorPoint;
        private Point dragFormPoint;
        private System.ComponentModel.IContainer components = null;

        private Label label1;
        private Panel panel1;
        public GroupBox fraMain;
        public TextBox sch6_2d_diff;
        public TextBox sch6_2d_a;
        public TextBox sch6_2d_r;
        public TextBox sch6_cst85a;
        public TextBox sch6_cst85r;
        public TextBox sch6_cst82a;
        public TextBox sch6_cst82r;
        public TextBox sch6_cst81a;
        public TextBox sch6_cst81r;
        public TextBox sch6_10_a;
        public TextBox sch6_10_r;
        public TextBox sch6_9_a;
        public TextBox sch6_9_r;
        public TextBox sch6_5_a;
        public TextBox sch6_3_a;
        public TextBox sch6_2_a;
        public TextBox sch6_7c_a;
        public TextBox sch6_7c_r;
        public TextBox sch6_8d_2_diff;
        public TextBox sch6_8d_2_a;
        public TextBox sch6_8d_2_r;
        public TextBox schedule6id;
        public TextBox customercode;
        public TextBox yearid;
        public TextBox auditid;
        public TextBox sch6_RAOno;
        public TextBox sch6_7f_r;
        public TextBox sch6_7f_a;
        public TextBox sch6_7f_diff;
        public Button cmd_3;
        public CheckBox _DBChk_28;
        public TextBox sch6_1a_r;
        public TextBox sch6_1e_r;
        public TextBox sch6_1d_r;
        public TextBox sch6_1c_r;
        public TextBox sch6_1i_r;
        public TextBox sch6_1a_a;
        public TextBox sch6_1f_a;
        public TextBox sch6_1e_a;
        public TextBox sch6_1d_a;
        public TextBox sch6_1c_a;
        public TextBox sch6_1b_a;
        public TextBox sch6_1i_a;
        public TextBox sch6_1g_a;
        public TextBox sch6_1h_a;
        public TextBox sch6_1a_diff;
        public TextBox sch6_1f_diff;
        public TextBox sch6_1e_diff;
        public TextBox sch6_1d_diff;
        public TextBox sch6_1c_diff;
        public TextBox sch6_1b_diff;
        public TextBox sch6_1i_diff;
        public TextBox sch6_1g_diff;
        public TextBox sch6_1h_diff;
        public TextBox sch6_2_r;
        public TextBox sch6_2b_r;
        public TextBox sch6_2a_r;
        public TextBox sch6_2a_a;
        public TextBox sch6_2b_a;
        public TextBox sch6_2c_a;
        public TextBox sch6_2a_diff;
        public TextBox sch6_2b_diff;
        public TextBox sch6_2c_diff;
        public TextBox sch6_2_diff;
        public TextBox sch6_5_r;
        public TextBox sch6_3_r;
        public TextBox sch6_4_a;
        public TextBox sch6_4_diff;
        public TextBox sch6_5_diff;
        public TextBox sch6_3_diff;
        public TextBox sch6_6d_r;
        public TextBox sch6_6d_a;
        public TextBox sch6_6d_diff;
        public TextBox sch6_7a_r;
        public TextBox sch6_7b_r;
        public TextBox sch6_7d_r;
        public TextBox sch6_7a_a;
        public TextBox sch6_7b_a;
        public TextBox sch6_7d_a;
        public TextBox sch6_7a_diff;
        public TextBox sch6_7b_diff;
        public TextBox sch6_7c_diff;
        public TextBox sch6_7d_diff;
        public TextBox sch6_8a_r;
        public TextBox sch6_8e_r;
        public TextBox sch6_8c_r;
        public TextBox sch6_8d_1_r;
        public TextBox sch6_8a_a;
        public TextBox sch6_8e_a;
        public TextBox sch6_8b_a;
        public TextBox sch6_8c_a;
        public TextBox sch6_8d_1_a;
        public TextBox sch6_8a_diff;
        public TextBox sch6_8e_diff;
        public TextBox sch6_8b_diff;
        public TextBox sch6_8c_diff;
        public TextBox sch6_8d_1_diff;
        public TextBox sch6_9_diff;
        public TextBox sch6_10_diff;
        public TextBox _dbtxtst_15;
        public TextBox _dbtxtst_16;
        public TextBox _dbtxtst_17;
        public TextBox _dbtxtst_18;
        public TextBox _dbtxtst_19;
        public TextBox _dbtxt_426;
        public TextBox _dbtxt_560;
        public TextBox _dbtxt_561;
        public TextBox _dbtxt_562;
        public TextBox _dbtxt_563;
        public TextBox _dbtxt_564;
        public TextBox sch6_1b_r;
        public TextBox sch6_1g_r;
        public TextBox sch6_1f_r;
        public TextBox sch6_2c_r;
        public TextBox sch6_1h_r;
        public TextBox sch6_4_r;
        public Button cmd_1;
        public Button cmd_2;
        public Button btn_editVI;
        public Button btn_ctrnewVI;
        public Button btn_importVI;
        public TextBox sch6_8b_r;
        public Label _Label7_5;
        public Label Label6;
        public Label Label5;
        public Label Label4;
        public Label _Label7_7;
        public Label _Label7_6;
        public Label Label3;
        public Label Label2;
        public Label _Label7_4;
        public Label _Label7_3;
        public Label _Label7_2;
        public Label _Label7_1;
        public Label _Label7_0;
        public Label label7;
        public Label _Label7_596;
        public Label _Label7_582;
        public Label _Label7_583;
        public Label _Label7_584;
        public Label _Label7_585;
        public Label _Label7_586;
        public Label _Label7_589;
        public Label _Label7_590;
        public Label _Label7_591;
        public Label _Label7_592;
        public Label _Label7_593;
        public Label _Label7_594;
        public Label _Label7_595;
        public Label _Label7_598;
        public Label _Label7_599;
        public Label _Label7_600;
        public Label _Label7_601;
        public Label _Label7_602;
        public Label _Label7_603;
        public Label _Label7_604;
        public Label _Label7_605;
        public Label _Label7_606;
        public Label _Label7_607;
        public Label _Label7_608;
        public Label _Label7_610;
        public Label _Label7_611;
        public Label _Label7_612;
        public Label _Label7_613;
        public Label _Label7_614;
        public Label _Label7_615;
        public Label _Label7_616;
        public Label _Label7_617;
        public Label _Label7_618;
        public Label _Label7_619;
        public Label _Label7_620;
        public Label _Label7_626;
        public Label _Label7_628;
        public Label _Label7_629;
        public Label _Label7_630;
        public Label _Label7_635;
        public Label _Label7_636;
        public Label _Label7_637;
        public Label _Label7_638;
        public Label _Label7_639;
        public Label _Label7_640;
        public Label _Label7_643;
        public Label _Label7_644;
        public Label _Label7_645;
        public Label _Label7_621;
        public Label _Label7_622;
        public Label _Label7_623;
        public Label _Label7_624;
        public Label _Label7_625;
        public Label _Label7_627;
        public Label _Label7_633;
        public Label _Label7_634;
        public Label _Label7_641;
        public Label _Label7_642;
        public Label _Label7_646;
        public Label _Label7_647;
        public Label _Label7_648;
        public Label _Label7_649;
        public Label _Label7_650;
        public Label _Label7_651;
        public Label _Label7_652;
        public Label _Label7_653;
        public Label _Label7_654;
        public Label _Label7_655;
        public Label _Label7_658;
        public Label _Label7_659;
        public Label _Label7_660;
        public Label _Label7_661;
        public Label _Label7_662;
        public Label _Label7_663;
        public Label _Label7_664;
        public Label _Label7_665;
        public Label _Label7_666;
        public Label _Label7_667;
        public Label _Label7_668;
        public Label _Label7_669;
        public Label _Label7_677;
        public Label _Label7_678;
        public Label _Label7_679;
        public Label _Label7_680;
        public Label _Label7_681;
        public Label _Label7_682;
        public Label _Label7_683;
        public Label _Label7_684;
        public Label _Label7_685;
        public Label _Label7_686;
        public Label _Label7_687;
        public Label _Label7_688;
        public Label _Label7_689;
        public Label _Label7_690;
        public Label _lbl_fnameVI_889;
        public Label _Label7_890;
        public Label _Label7_891;
        public ShapeContainer ShapeContainer1;
        public LineShape Line25;
        public LineShape Line23;
        public LineShape Line22;
        public LineShape Line21;
        public LineShape Line20;
        public RectangleShape Shape7;
        public LineShape Line19;
        public LineShape Line18;
        public LineShape Line17;
        public LineShape Line16;
        public RectangleShape Shape6;
        public LineShape Line15;
        public RectangleShape Shape5;
        public LineShape Line13;
        public LineShape Line12;
        public RectangleShape Shape4;
        public LineShape Line11;
        public RectangleShape Shape3;
        public LineShape Line10;
        public LineShape Line9;
        public LineShape Line8;
        public LineShape Line7;
        public RectangleShape Shape1;
        public LineShape Line6;
        public LineShape Line3;
        public LineShape Line4;
        public LineShape _Line1_250;
        public LineShape _Line1_252;
        public LineShape _Line1_253;
        public LineShape _Line1_254;
        public LineShape _Line1_255;
        public LineShape _Line1_256;
        public LineShape _Line1_257;
        public LineShape _Line1_258;
        public LineShape _Line1_259;
        public LineShape _Line1_260;
        public LineShape _Line1_261;
        public LineShape _Line1_262;
        public LineShape _Line2_8;
        public LineShape _Line2_9;
        public LineShape _Line2_10;
        public LineShape _Line2_11;
        public LineShape _Line1_265;
        public LineShape _Line1_268;
        public LineShape _Line1_275;
        public LineShape _Line1_276;
        public LineShape _Line2_108;
        public LineShape _Line5_1;
        public LineShape Line28;
        public LineShape _Line1_266;
        public LineShape _Line1_269;
        public LineShape _Line1_270;
        public LineShape _Line1_271;
        public LineShape _Line1_272;
        public LineShape _Line1_273;
        public LineShape _Line1_274;
        public LineShape _Line2_109;
        public LineShape _Line2_110;
        public LineShape _Line2_111;
        public LineShape _Line1_281;
        public LineShape _Line1_284;
        public LineShape _Line1_286;
        public LineShape _Line1_289;
        public LineShape _Line48_2;
        public LineShape _Line49_2;
        public LineShape _Line46_0;
        public LineShape _Line47_2;
        public LineShape _Line48_3;
        public LineShape _Line49_3;
        public LineShape _Line1_283;
        public LineShape _Line1_292;
        public LineShape Line29;
        public LineShape Line30;
        public LineShape Line31;
        private Panel Panel;
        private TextBox txtTotalAmountTotal;
        private TextBox txtInterestTotal1;
        private TextBox txtAmountTotal1;
        private TextBox txtInterestTotal;
        private TextBox txtAmountTotal;
        private Label label20;
        private DataGridView Datagrid;
        private Label label86;
        private Label lblHeding;
        private Button btnCancel;
        private Button btnOk;
        private ContextMenuStrip Strip;
        private ToolStripMenuItem addNewRowToolStripMenuItem;
        private ToolStripMenuItem deleteRowToolStripMenuItem;

		/// <summary>
		/// Only builds the designer controls; all data loading waits for the Load event.
		/// </summary>
		public frmSch6New()
		{
			InitializeComponent();
		}
		private void frmSch6New_Load(Object eventSender, EventArgs eventArgs)
		{
            try
            {
                // Pins the form to the top-left corner and widens it to the primary screen's
                // working area, which excludes the taskbar; label1 is stretched to the same width
                // so the caption spans the form.
                Top = 0;
                Left = 0;
                Width = Screen.PrimaryScreen.WorkingArea.Width;
                label1.Width = Width;
                mGUID = "GUID";
                // The cast expects the form to be a child of MDIMain; when MdiParent is null, the
                // SetMenuItem call throws, and the catch below passes the exception to
                // Fun.RaiseError.
                AuditNew.MDIMain frmMDI = (AuditNew.MDIMain)this.MdiParent;
                frmMDI.SetMenuItem("Part1");
                //** Place initialization stuff here
                m_IsLoaded = true;
                // A zero in the static id means no audit has been chosen, so no query runs and
                // StrName is cleared so that setCaptionBar shows the plain title.
                if (frmPart1New.Audit13newid == 0)
                {
                    StrName = "";
                }
                else
                {
                    // With an id of 42, the criterion becomes "auditid=42 ", which Display appends
                    // after "Audit13new." in its WHERE clause.
                    auditid.Text = frmPart1New.Audit13newid.ToString();
                    Display("auditid=" + frmPart1New.Audit13newid + " ");
                }

                // moveRecod runs whether or not an audit was loaded, because it reads the shared
                // detail table rather than this form's query; the second setCaptionBar call covers
                // the id-zero path, where Display never ran.
                moveRecod();
                setCaptionBar();
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "frmSch6New_Load", "frmSch6New.cs");
            }
        }

        /// <summary>
        /// With StrName set, both date strings are parsed by Convert.ToDateTime under the current
        /// culture and re-formatted as day/month/year. A string that does not parse throws
        /// FormatException; this method has no catch, so the exception reaches the try block of
        /// Load or Display.
        /// </summary>
        public void setCaptionBar()
        {
            if (!string.IsNullOrEmpty(StrName))
            {
                label1.Text = "Audit Report of " + StrName + " for " + Convert.ToString(Convert.ToDateTime(strfromdate).ToString("dd/MM/yyyy")) + "-" + Convert.ToString(Convert.ToDateTime(strtodate).ToString("dd/MM/yyyy"));
            }
            else
                label1.Text = "Audit Report";
        }
        /// <summary>
        /// Each target table starts as a Clone of the shared table, so it has the same columns but
        /// no rows, and row i of the target is the row added in iteration i. Blank SetOff, qty,
        /// SetOff1 and Gross values are written back as "0" into the source rows before copying, so
        /// the shared table itself changes.
        /// </summary>
        public void moveRecod()
        {
            try
            {

                if (LoadAuditDetail.rsAuditDetail.Rows.Count > 0)
                {
                    rsBtn1 = LoadAuditDetail.rsAuditDetail.Clone();
                    // Without wildcards, LIKE compares the whole SECTION value, so this selects
                    // rows whose section is exactly CST81 and not, for example, CST810.
                    DataRow[] result = LoadAuditDetail.rsAuditDetail.Select("SECTION like 'CST81'");
                    for (int i = 0; i < result.Length; i++)
                    {
                        // An empty value array adds a row filled with column defaults. Because the
                        // clone started with no rows, this new row sits at index i, and the
                        // assignments below fill it in.
                        rsBtn1.Rows.Add(new object[] { });
                        rsBtn1.Rows[i]["description"] = result[i]["description"].ToString();
                        rsBtn1.Rows[i]["Rate"] = result[i]["Rate"].ToString();
                        rsBtn1.Rows[i]["Taxable"] = result[i]["Taxable"].ToString();
                        rsBtn1.Rows[i]["Tax"] = result[i]["Tax"].ToString();
                        // Convert.ToString turns DBNull into an empty string, so both null and
                        // empty SetOff values are caught here; the "0" goes into the source row
                        // and is then copied across.
                        if (Convert.ToString(result[i]["SetOff"]) == "")
                            result[i]["SetOff"] = "0";
                        rsBtn1.Rows[i]["SetOff"] = result[i]["SetOff"].ToString();
                        // Values are assigned as strings, and each target column converts them to
                        // its own data type.
                        rsBtn1.Rows[i]["Taxable1"] = result[i]["Taxable1"].ToString();
                        if (Convert.ToString(result[i]["qty"]) == "")
                            result[i]["qty"] = "0";
                        rsBtn1.Rows[i]["qty"] = result[i]["qty"].ToString();
                        rsBtn1.Rows[i]["Tax1"] = result[i]["Tax1"].ToString();
                        if (Convert.ToString(result[i]["SetOff1"]) == "")
                            result[i]["SetOff1"] = "0";
                        rsBtn1.Rows[i]["SetOff1"] = result[i]["SetOff1"].ToString();
                        // Diff is handled differently from the other columns: only DBNull is
                        // replaced, an empty string passes through, and the source row is left
                        // untouched.
                        rsBtn1.Rows[i]["Diff"] = result[i]["Diff"] == DBNull.Value ?   "0" :result[i]["Diff"].ToString();
                        if (Convert.ToString(result[i]["Gross"]) == "")
                            result[i]["Gross"] = "0";
                        rsBtn1.Rows[i]["Gross"] = result[i]["Gross"].ToString();
                    }
                }

                // Each block re-tests the row count, so when the shared table is empty, all three
                // tables keep what they already held; that is an empty table on the first call.
                if (LoadAuditDetail.rsAuditDetail.Rows.Count > 0)
                {
                    rsBtn2 = LoadAuditDetail.rsAuditDetail.Clone();
                    // Same copy pattern as the CST81 block, but the rows go into rsBtn2.
                    DataRow[] result = LoadAuditDetail.rsAuditDetail.Select("SECTION like 'CST82'");
                    for (int i = 0; i < result.Length; i++)
                    {
                        rsBtn2.Rows.Add(new object[] { });
                        rsBtn2.Rows[i]["description"] = result[i]["description"].ToString();
                        rsBtn2.Rows[i]["Rate"] = result[i]["Rate"].ToString();
                        rsBtn2.Rows[i]["Taxable"] = result[i]["Taxable"].ToString();
                        rsBtn2.Rows[i]["Tax"] = result[i]["Tax"].ToString();
                        if (Convert.ToString(result[i]["SetOff"]) == "")
                            result[i]["SetOff"] = "0";
                        rsBtn2.Rows[i]["SetOff"] = result[i]["SetOff"].ToString();
                        rsBtn2.Rows[i]["Taxable1"] = result[i]["Taxable1"].ToString();
                        if (Convert.ToString(result[i]["qty"]) == "")
                            result[i]["qty"] = "0";
                        rsBtn2.Rows[i]["qty"] = result[i]["qty"].ToString();
                        rsBtn2.Rows[i]["Tax1"] = result[i]["Tax1"].ToString();
                        if (Convert.ToString(result[i]["SetOff1"]) == "")
                            result[i]["SetOff1"] = "0";
                        rsBtn2.Rows[i]["SetOff1"] = result[i]["SetOff1"].ToString();
                        rsBtn2.Rows[i]["Diff"] = result[i]["Diff"] == DBNull.Value ? "0" : result[i]["Diff"].ToString();
                        if (Convert.ToString(result[i]["Gross"]) == "")
                            result[i]["Gross"] = "0";
                        rsBtn2.Rows[i]["Gross"] = result[i]["Gross"].ToString();
                    }
                }
                    if (LoadAuditDetail.rsAuditDetail.Rows.Count > 0)
                    {
                        rsBtn3 = LoadAuditDetail.rsAuditDetail.Clone();
                        // Third pass with the same pattern, collecting CST85 rows into rsBtn3.
                        DataRow[] result = LoadAuditDetail.rsAuditDetail.Select("SECTION like 'CST85'");
                        for (int i = 0; i < result.Length; i++)
                        {
                            rsBtn3.Rows.Add(new object[] { });
                            rsBtn3.Rows[i]["description"] = result[i]["description"].ToString();
                            rsBtn3.Rows[i]["Rate"] = result[i]["Rate"].ToString();
                            rsBtn3.Rows[i]["Taxable"] = result[i]["Taxable"].ToString();
                            rsBtn3.Rows[i]["Tax"] = result[i]["Tax"].ToString();
                            if (Convert.ToString(result[i]["SetOff"]) == "")
                                result[i]["SetOff"] = "0";
                            rsBtn3.Rows[i]["SetOff"] = result[i]["SetOff"].ToString();
                            rsBtn3.Rows[i]["Taxable1"] = result[i]["Taxable1"].ToString();
                            if (Convert.ToString(result[i]["qty"]) == "")
                                result[i]["qty"] = "0";
                            rsBtn3.Rows[i]["qty"] = result[i]["qty"].ToString();
                            rsBtn3.Rows[i]["Tax1"] = result[i]["Tax1"].ToString();
                            if (Convert.ToString(result[i]["SetOff1"]) == "")
                                result[i]["SetOff1"] = "0";
                            rsBtn3.Rows[i]["SetOff1"] = result[i]["SetOff1"].ToString();
                            rsBtn3.Rows[i]["Diff"] = result[i]["Diff"] == DBNull.Value ? "0" : result[i]["Diff"].ToString();
                            if (Convert.ToString(result[i]["Gross"]) == "")
                                result[i]["Gross"] = "0";
                            rsBtn3.Rows[i]["Gross"] = result[i]["Gross"].ToString();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The tag "moveRecord" is the name that identifies this method in error
                    // reports.
                    Fun.RaiseError(ex, "moveRecord", "frmSch6New.cs");
                }
        }
      
        /// <summary>
        /// Runs an inner join of Audit13new and scheduleVInew filtered by strCriteria, then
        /// branches on the number of matches. strCriteria is placed directly after "Audit13new." in
        /// the WHERE clause, so it must start with a column of that table, as Load's "auditid=42 "
        /// does.
        /// </summary>
        public void Display(string strCriteria)
        {
            try
            {
                AuditNew.MDIMain frmMDI = (AuditNew.MDIMain)this.MdiParent;
                string strsql = "SELECT * FROM Audit13new INNER JOIN scheduleVInew ON Audit13new.auditid = scheduleVInew.auditid where Audit13new." + strCriteria;
                // A new adapter and DataSet are built on each call, so recMaster always holds only
                // the latest query result.
                Da = new SqlDataAdapter(strsql, Con);
                Ds = new DataSet();
                Da.Fill(Ds, "recMaster");
                recMaster = Ds.Tables["recMaster"];
                if (recMaster.Rows.Count > 0)
                {
                    // The caption fields come from the first matching row only; when there are
                    // several matches, the other rows do not affect the caption.
                    strfromdate = recMaster.Rows[0]["fromdate"].ToString();
                    strtodate = recMaster.Rows[0]["todate"].ToString();
                    StrName = recMaster.Rows[0]["name"].ToString();
                }
                {
                    // With no matches, the status text and a message box report it, and
                    // strfromdate, strtodate and StrName keep whatever values they had before.
                    if (recMaster.Rows.Count == 0)
                    {
                        frmMDI.TBText = "No matching records found";
                        System.Windows.Forms.MessageBox.Show("No match found for the specified find string.", "Find...");
                    }
                    else if (recMaster.Rows.Count == 1)
                    {
                        // Fun.Display_Data receives this form, the table name and the same SQL
                        // text. Only the single-match branch then calls settextboxvalue.
                        frmMDI.TBText = "1 matching record found";
                        Fun.Display_Data(this, "Audit13new", "", 0, "Display", strsql);
                        settextboxvalue();
                    }
                    else if (recMaster.Rows.Count > 1)
                    {
                        // The count is prefixed to the status text, so three rows give "3 matching
                        // record found"; settextboxvalue is not called on this path.
                        frmMDI.TBText = recMaster.Rows.Count + " matching record found";
                        Fun.Display_Data(this, "Audit13new", "", 0, "Display", strsql); 
                    }
                }
                // Runs after the branches so the caption reflects any new StrName and dates; an
                // unparsable date here falls into the catch below.
                setCaptionBar();
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "Display", "frmSch6New.cs");
            }
        }
        /// <summary>
        /// Hands record entry over to part1new13: it joins the same MDI parent, is shown, and is
        /// asked to add a record before this form closes.
        /// </summary>
        public void AddRecord()
        {
            //** add new record to the recordset
            AuditNew.MDIMain frmMDI = (AuditNew.MDIMain)this.MdiParent;
            part1new13.MdiParent = this.MdiParent;
            part1new13.Show();
            part1new13.AddRecord();

            // Close does not end the method, so the BrowseFlag reset on the next line still runs
            // after this form has begun closing.
            this.Close();

            Fun.BrowseFlag = 0;

        }
    }
}
