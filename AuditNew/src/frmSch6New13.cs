/*
 * Loads and shows an audit report form for one audit record. On load it widens itself to the
 * screen and tells the MDI parent which menu item to mark. When frmPart1New13.Audit13newid is
 * nonzero, it queries Audit13new joined with scheduleVInew13 for that id through Display. Display
 * keeps the first row's from date, to date and name in fields, which setCaptionBar turns into the
 * heading text, and hands the same SQL to Fun.Display_Data to fill the form. moveRecod then splits
 * the shared LoadAuditDetail.rsAuditDetail table into three tables by SECTION (CST81, CST82,
 * CST85), putting "0" where amounts are blank. Errors in Load, moveRecod and Display go to
 * Fun.RaiseError.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace AuditNew
{
    /// <summary>
    /// Summary description for frmSch6New13.
    /// </summary>
    public partial class frmSch6New13 
        : System.Windows.Forms.Form, Interfaces.Itest
    {
        #region Declaration Section
        /// <summary>
        /// Shared helper: Display uses it to fill the form's controls, and every catch block here
        /// uses it to report errors.
        /// </summary>
        Function Fun = new Function();
        /// <summary>
        /// Built from frmSplash.dsn1 when the form is constructed and shared by every query the
        /// form runs. SqlDataAdapter.Fill opens a closed connection itself and closes it again, so
        /// Display needs no explicit Open.
        /// </summary>
        SqlConnection Con = new SqlConnection(frmSplash.dsn1);
        SqlCommand Cmd;
        SqlDataReader Dr;
        SqlDataAdapter Da;
        DataSet Ds;
        String mcstrMOD = "Audit Report";
        frmPart1New13 part1new13 = new frmPart1New13();
        private bool mbSetoffChanged;
        /// <summary>
        /// One DataTable per field, so each form instance starts with empty tables until the
        /// methods below replace them.
        /// </summary>
        DataTable rsAnnualCombined = new DataTable();
        DataTable rsAuditDetail = new DataTable();
        DataTable recMaster = new DataTable();
        DataTable recMaster1 = new DataTable();
        string iSave = string.Empty;
        int Flag_Btn1 = 0;
        int Flag_Btn2 = 0;
        int Flag_Btn3 = 0;
        int Grid_Flag = 0;
        /// <summary>
        /// Filled by moveRecod with the CST81 rows of LoadAuditDetail.rsAuditDetail. Until then it
        /// is an empty table with no columns.
        /// </summary>
        DataTable rsBtn1 = new DataTable();
        /// <summary>
        /// Filled by moveRecod with the CST82 rows.
        /// </summary>
        DataTable rsBtn2 = new DataTable();
        /// <summary>
        /// Filled by moveRecod with the CST85 rows.
        /// </summary>
        DataTable rsBtn3 = new DataTable();
        /// <summary>
        /// Set to true in the Load handler, after the MDI menu call succeeds.
        /// </summary>
        private bool m_IsLoaded;
        public bool m_Cancel;
        /// <summary>
        /// Given the literal "GUID" in the Load handler.
        /// </summary>
        private string mGUID;
        public bool mbAddFlag;
        public bool mbSaveFlag;
        public bool mbShowNavi;
        public bool mbIsLoading;
        public bool bdeleteOld;

        /// <summary>
        /// strfromdate, strtodate and StrName are written by Display from the first matching row
        /// and read by setCaptionBar. An empty or null StrName makes the heading fall back to plain
        /// text.
        /// </summary>
        public string strfromdate;
        public string strtodate, StrName;
        bool dragging = false;
        DataTable Dt = new DataTable();
        Point dragCursorPoint;
        Point dragFormPoint;
        #endregion

        #region Controls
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
        /// <summary>
        /// Load and moveRecod both write frmPart1New13.Audit13newid into this box as text, so it
        /// shows "0" when no audit is selected.
        /// </summary>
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
        public Microsoft.VisualBasic.PowerPacks.ShapeContainer ShapeContainer1;
        public Microsoft.VisualBasic.PowerPacks.LineShape Line25;
        public Microsoft.VisualBasic.PowerPacks.LineShape Line23;
        public Microsoft.VisualBasic.PowerPacks.LineShape Line22;
        public Microsoft.VisualBasic.PowerPacks.LineShape Line21;
        public Microsoft.VisualBasic.PowerPacks.LineShape Line20;
        public Microsoft.VisualBasic.PowerPacks.RectangleShape Shape7;
        public Microsoft.VisualBasic.PowerPacks.LineShape Line19;
        public Microsoft.VisualBasic.PowerPacks.LineShape Line18;
        public Microsoft.VisualBasic.PowerPacks.LineShape Line17;
        public Microsoft.VisualBasic.PowerPacks.LineShape Line16;
        public Microsoft.VisualBasic.PowerPacks.RectangleShape Shape6;
        public Microsoft.VisualBasic.PowerPacks.LineShape Line15;
        public Microsoft.VisualBasic.PowerPacks.RectangleShape Shape5;
        public Microsoft.VisualBasic.PowerPacks.LineShape Line13;
        public Microsoft.VisualBasic.PowerPacks.LineShape Line12;
        public Microsoft.VisualBasic.PowerPacks.RectangleShape Shape4;
        public Microsoft.VisualBasic.PowerPacks.LineShape Line11;
        public Microsoft.VisualBasic.PowerPacks.RectangleShape Shape3;
        public Microsoft.VisualBasic.PowerPacks.LineShape Line10;
        public Microsoft.VisualBasic.PowerPacks.LineShape Line9;
        public Microsoft.VisualBasic.PowerPacks.LineShape Line8;
        public Microsoft.VisualBasic.PowerPacks.LineShape Line7;
        public Microsoft.VisualBasic.PowerPacks.RectangleShape Shape1;
        public Microsoft.VisualBasic.PowerPacks.LineShape Line6;
        public Microsoft.VisualBasic.PowerPacks.LineShape Line3;
        public Microsoft.VisualBasic.PowerPacks.LineShape Line4;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_250;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_252;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_253;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_254;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_255;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_256;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_257;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_258;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_259;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_260;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_261;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_262;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_8;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_9;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_10;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_11;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_265;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_268;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_275;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_276;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_108;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line5_1;
        public Microsoft.VisualBasic.PowerPacks.LineShape Line28;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_266;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_269;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_270;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_271;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_272;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_273;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_274;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_109;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_110;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_111;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_281;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_284;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_286;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_289;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line48_2;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line49_2;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line46_0;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line47_2;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line48_3;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line49_3;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_283;
        public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_292;
        public Microsoft.VisualBasic.PowerPacks.LineShape Line29;
        public Microsoft.VisualBasic.PowerPacks.LineShape Line30;
        public Microsoft.VisualBasic.PowerPacks.LineShape Line31;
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
        #endregion

        public frmSch6New13()
        {
            // Creates and places the controls declared above. It must run before the Load handler
            // sets label1's width or writes auditid.
            InitializeComponent();
        }
      
        /// <summary>
        /// Runs when the form first loads, in this order: size and position, MDI menu, record
        /// lookup, detail split, heading. Each later step relies on the fields the earlier ones
        /// set.
        /// </summary>
        private void frmSch6New13_Load(object sender, System.EventArgs e)
        {
            try
            {
                this.Top = 0;
                this.Left = 0;
                // Pins the form to the top-left corner and stretches it across the primary
                // screen's working area. The heading label is then matched to the new width.
                this.Width = Screen.PrimaryScreen.WorkingArea.Width;
                label1.Width = Width;
                mGUID = "GUID";
                // A plain cast. If MdiParent is null, MDI is null and the SetMenuItem call throws
                // NullReferenceException. If it is another form type, the cast throws
                // InvalidCastException. Either way the catch below reports it and the remaining
                // load steps are skipped.
                MDIMain MDI = (MDIMain)this.MdiParent;
                MDI.SetMenuItem("part1new13");
                m_IsLoaded = true;
                // A zero id means no audit is selected. In that case no query runs, and StrName is
                // cleared so setCaptionBar shows the generic heading. For id 7 the criteria string
                // is "auditid=7 ", giving the clause "where Audit13new.auditid=7 ".
                if (frmPart1New13.Audit13newid != 0)
                {
                    auditid.Text = frmPart1New13.Audit13newid.ToString();
                    Display("auditid=" + frmPart1New13.Audit13newid + " ");
                }
                else
                { StrName = ""; }
                // Runs whether or not a record was found, because it reads the shared
                // LoadAuditDetail table, not recMaster.
                moveRecod();
                // Called again even though Display already called it, so the heading is also set
                // on the zero-id path.
                setCaptionBar();
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "frmSch6New13", "frmSch6New13.cs");
            }
        }
        /// <summary>
        /// Builds the heading from the fields Display filled. Both dates are parsed with
        /// Convert.ToDateTime under the current culture and reprinted as day/month/year joined by
        /// "-". It has no try block, so an unparsable date throws to the caller's catch.
        /// </summary>
        public void setCaptionBar()
        {
            // A null or empty name selects the plain "Audit Report" heading, and then the date
            // fields are never parsed.
            if (StrName != null && StrName.Length > 0)
            {
                label1.Text = "Audit Report of " + StrName + " for " + System.Convert.ToString(System.Convert.ToDateTime(strfromdate).ToString("dd/MM/yyyy")) + "-" + System.Convert.ToString(System.Convert.ToDateTime(strtodate).ToString("dd/MM/yyyy"));
            }
            else
                label1.Text = "Audit Report";
        }
        /// <summary>
        /// Rebuilds rsBtn1, rsBtn2 and rsBtn3 from LoadAuditDetail.rsAuditDetail. Each gets the
        /// source schema through Clone, which copies no rows, and then only the rows whose SECTION
        /// matches its code. When the source table is empty, all three tables keep their earlier
        /// contents.
        /// </summary>
        public void moveRecod()
        {
            try
            {
                auditid.Text = frmPart1New13.Audit13newid.ToString();
                System.Data.DataRow[] rowTmp;
                // Clone gives the same columns with zero rows. So the row added in loop pass i is
                // always at index i, and the indexed writes that follow hit the new row.
                if (LoadAuditDetail.rsAuditDetail.Rows.Count > 0)
                {
                    rsBtn1 = LoadAuditDetail.rsAuditDetail.Clone();
                    // The LIKE pattern has no wildcard, so it selects rows whose SECTION equals
                    // CST81.
                    rowTmp = LoadAuditDetail.rsAuditDetail.Select("SECTION like 'CST81'");
                    for (int i = 0; i < rowTmp.Length; i++)
                    {
                        rsBtn1.Rows.Add();
                        // Only the listed columns are copied, each as its string form, and any
                        // other column of the clone stays at its default. Convert.ToString turns
                        // DBNull into "", so the blank checks below catch both null and empty
                        // values.
                        rsBtn1.Rows[i]["description"] = rowTmp[i]["description"].ToString();
                        rsBtn1.Rows[i]["Rate"] = rowTmp[i]["Rate"].ToString();
                        rsBtn1.Rows[i]["Taxable"] = rowTmp[i]["Taxable"].ToString();
                        rsBtn1.Rows[i]["Tax"] = rowTmp[i]["Tax"].ToString();
                        // A blank SetOff, qty or SetOff1 is written back into the source row as
                        // "0" before copying. That changes the shared LoadAuditDetail table, not
                        // just this form's copy.
                        if (Convert.ToString(rowTmp[i]["SetOff"]) == "")
                            rowTmp[i]["SetOff"] = "0";
                        rsBtn1.Rows[i]["SetOff"] = rowTmp[i]["SetOff"].ToString();
                        rsBtn1.Rows[i]["Taxable1"] = rowTmp[i]["Taxable1"].ToString();
                        if (Convert.ToString(rowTmp[i]["qty"]) == "")
                            rowTmp[i]["qty"] = "0";
                        rsBtn1.Rows[i]["qty"] = rowTmp[i]["qty"].ToString();
                        rsBtn1.Rows[i]["Tax1"] = rowTmp[i]["Tax1"].ToString();
                        if (Convert.ToString(rowTmp[i]["SetOff1"]) == "")
                            rowTmp[i]["SetOff1"] = "0";
                        rsBtn1.Rows[i]["SetOff1"] = rowTmp[i]["SetOff1"].ToString();
                        // Diff is checked against DBNull only, and the "0" goes into the copy
                        // alone, so the source row keeps its null.
                        rsBtn1.Rows[i]["Diff"] = rowTmp[i]["Diff"] == System.DBNull.Value ? "0" : rowTmp[i]["Diff"].ToString();
                        // In this CST81 branch a blank Gross becomes "0" in the copy only. The
                        // CST82 and CST85 branches below also write the "0" back into the source
                        // row.
                        if (Convert.ToString(rowTmp[i]["Gross"]) != "")
                            rsBtn1.Rows[i]["Gross"] = rowTmp[i]["Gross"].ToString();
                        else
                            rsBtn1.Rows[i]["Gross"] = "0";
                    }
                }

                if (LoadAuditDetail.rsAuditDetail.Rows.Count > 0)
                {
                    // Same copy as the CST81 branch, for SECTION equal to CST82.
                    rsBtn2 = LoadAuditDetail.rsAuditDetail.Clone();
                    rowTmp = LoadAuditDetail.rsAuditDetail.Select("SECTION like 'CST82'");
                    for (int i = 0; i < rowTmp.Length; i++)
                    {
                        rsBtn2.Rows.Add();
                        rsBtn2.Rows[i]["description"] = rowTmp[i]["description"].ToString();
                        rsBtn2.Rows[i]["Rate"] = rowTmp[i]["Rate"].ToString();
                        rsBtn2.Rows[i]["Taxable"] = rowTmp[i]["Taxable"].ToString();
                        rsBtn2.Rows[i]["Tax"] = rowTmp[i]["Tax"].ToString();
                        if (Convert.ToString(rowTmp[i]["SetOff"]) == "")
                            rowTmp[i]["SetOff"] = "0";
                        rsBtn2.Rows[i]["SetOff"] = rowTmp[i]["SetOff"].ToString();
                        rsBtn2.Rows[i]["Taxable1"] = rowTmp[i]["Taxable1"].ToString();
                        if (Convert.ToString(rowTmp[i]["qty"]) == "")
                            rowTmp[i]["qty"] = "0";
                        rsBtn2.Rows[i]["qty"] = rowTmp[i]["qty"].ToString();
                        rsBtn2.Rows[i]["Tax1"] = rowTmp[i]["Tax1"].ToString();
                        if (Convert.ToString(rowTmp[i]["SetOff1"]) == "")
                            rowTmp[i]["SetOff1"] = "0";
                        rsBtn2.Rows[i]["SetOff1"] = rowTmp[i]["SetOff1"].ToString();
                        rsBtn2.Rows[i]["Diff"] = rowTmp[i]["Diff"] == System.DBNull.Value ? "0" : rowTmp[i]["Diff"].ToString();
                        // A blank Gross is written as "0" into the source row as well as the copy.
                        if (Convert.ToString(rowTmp[i]["Gross"]) == "")
                            rowTmp[i]["Gross"] = "0";
                        rsBtn2.Rows[i]["Gross"] = rowTmp[i]["Gross"].ToString();
                    }
                }

                if (LoadAuditDetail.rsAuditDetail.Rows.Count > 0)
                {
                    // Same copy again, for SECTION equal to CST85.
                    rsBtn3 = LoadAuditDetail.rsAuditDetail.Clone();
                    rowTmp = LoadAuditDetail.rsAuditDetail.Select("SECTION like 'CST85'");
                    for (int i = 0; i < rowTmp.Length; i++)
                    {
                        rsBtn3.Rows.Add();
                        rsBtn3.Rows[i]["description"] = rowTmp[i]["description"].ToString();
                        rsBtn3.Rows[i]["Rate"] = rowTmp[i]["Rate"].ToString();
                        rsBtn3.Rows[i]["Taxable"] = rowTmp[i]["Taxable"].ToString();
                        rsBtn3.Rows[i]["Tax"] = rowTmp[i]["Tax"].ToString();
                        if (Convert.ToString(rowTmp[i]["SetOff"]) == "")
                            rowTmp[i]["SetOff"] = "0";
                        rsBtn3.Rows[i]["SetOff"] = rowTmp[i]["SetOff"].ToString();
                        rsBtn3.Rows[i]["Taxable1"] = rowTmp[i]["Taxable1"].ToString();
                        if (Convert.ToString(rowTmp[i]["qty"]) == "")
                            rowTmp[i]["qty"] = "0";
                        rsBtn3.Rows[i]["qty"] = rowTmp[i]["qty"].ToString();
                        rsBtn3.Rows[i]["Tax1"] = rowTmp[i]["Tax1"].ToString();
                        if (Convert.ToString(rowTmp[i]["SetOff1"]) == "")
                            rowTmp[i]["SetOff1"] = "0";
                        rsBtn3.Rows[i]["SetOff1"] = rowTmp[i]["SetOff1"].ToString();
                        rsBtn3.Rows[i]["Diff"] = rowTmp[i]["Diff"] == System.DBNull.Value ? "0" : rowTmp[i]["Diff"].ToString();
                        if (Convert.ToString(rowTmp[i]["Gross"]) == "")
                            rowTmp[i]["Gross"] = "0";
                        rsBtn3.Rows[i]["Gross"] = rowTmp[i]["Gross"].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in the three loops is reported under "moveRecord", and the tables
                // built so far stay as they are.
                Fun.RaiseError(ex, "moveRecord", "frmSch6New13.cs");
            }
        }
        /// <summary>
        /// Looks up records by appending strCriteria to "where Audit13new.", so the caller passes a
        /// condition on an Audit13new column, such as "auditid=7 ". The number of rows found
        /// decides what the form does next.
        /// </summary>
        public void Display(string strCriteria)
        {
            // The cast sits outside the try. An MdiParent of another form type would throw before
            // the catch below can report it, while a null parent only fails at the first TBText
            // write inside the try.
            MDIMain MDI = (MDIMain)this.MdiParent;
            try
            {
                string strSQL = "SELECT * FROM Audit13new INNER JOIN scheduleVInew13 ON Audit13new.auditid = scheduleVInew13.auditid where Audit13new."+strCriteria;
                Da = new SqlDataAdapter(strSQL, Con);
                Ds = new DataSet();
                // Fills a new DataSet under the table name "recMaster" and keeps a reference to
                // that table in the recMaster field.
                Da.Fill(Ds, "recMaster");
                recMaster = Ds.Tables["recMaster"];
                // Only the first row supplies the dates and name. With several matches the heading
                // still comes from row 0.
                if (recMaster.Rows.Count > 0)
                {
                    strfromdate = recMaster.Rows[0]["fromdate"].ToString();
                    strtodate = recMaster.Rows[0]["todate"].ToString();
                    StrName = recMaster.Rows[0]["name"].ToString();
                }
                // No match: the status bar says so, a message box is shown, and the name fields
                // keep their earlier values.
                if (recMaster.Rows.Count == 0)
                {
                    MDI.TBText = "No matching records found";
                    MessageBox.Show("No match found for the specified find string.", "Find...");
                }
                else if (recMaster.Rows.Count == 1)
                {
                    // Exactly one match: Fun.Display_Data receives the same SQL to fill the form,
                    // and then settextboxvalue runs.
                    MDI.TBText = "1 matching record found";
                    Fun.Display_Data(this, "Audit13new", "", 0, "Display", strSQL);
                    settextboxvalue();
                }
                else if (recMaster.Rows.Count > 1)
                {
                    // Several matches: the status text gives the count, for example "3 matching
                    // record found". Fun.Display_Data still runs, but settextboxvalue is not
                    // called on this path.
                    MDI.TBText = recMaster.Rows.Count + " matching record found";
                    Fun.Display_Data(this, "Audit13new", "", 0, "Display", strSQL);
                }
                // Refreshes the heading in every case that reaches here, including no match, when
                // the earlier values of the name fields remain.
                setCaptionBar();
            }
            catch (Exception ex)
            {
                // Query, fill and heading errors are reported under "Display". recMaster keeps
                // whatever it held before the failing step.
                Fun.RaiseError(ex, "Display", "frmSch6New13.cs");
                
            }
        }
    }
}
