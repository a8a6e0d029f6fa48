/*
 * Shows a dialog where the user picks a year and then a dealer's audit, and builds a Crystal
 * Reports audit form for that audit in a separate viewer window. On load, FillYear binds the year
 * list. Picking a year runs FillCustomer, which binds the audits of that year. The Show Form
 * button checks both choices and calls ShowReport704New13. That method loads a joined master row
 * set and uses its first row to switch report objects and sections and to build text parameters.
 * It calls the subreport loaders to fill subRptDs with one table per subreport, binds those tables
 * by subreport name, pads the place parameters, applies a database log-on read from the registry
 * and hands the report to the viewer. The builder and the loaders share state through fields: the
 * static AuditId, the document rpt, the adapter RptAdpt and the tables RptDatl and subRptDs. So
 * AuditId must be set before the loaders run, and the loaders must run before the binding loop.
 */
using AuditNew;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;


namespace AuditNew
{
    public partial class frmShowFormAuditNew13 : Form
    {
        /// <summary>
        /// Designer container for components. Nothing in InitializeComponent assigns it, so it
        /// stays null and Dispose goes straight to the base call.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Standard Form disposal. The container is disposed only when disposing is true, that is
        /// on an explicit Dispose and not from a finalizer. The base call always runs last, so the
        /// form's own controls are released after the container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region "Windows Form Designer generated code "
        private Label label1;
        internal SonCombo.SIPLCombo YearID;

        /// <summary>
        /// Audit selector bound to the audits of the chosen year. Its Selected_values becomes the
        /// static AuditId that keys every query in the report build.
        /// </summary>
        internal SonCombo.SIPLCombo AuditID;
        /// <summary>
        /// The "Show Form" button. In this class, its click handler is the only caller of the
        /// report builder.
        /// </summary>
        private Button cmdPrint;
        private Label label2;
        private Button cmdClose;
        /// <summary>
        /// Shared by FillYear, FillCustomer and the report builder. Each writes its own query text
        /// into it before creating an adapter, so its value at any moment is simply the last query
        /// built.
        /// </summary>
        string sqlQry = "";
        string WorkingCapitalEmployedWords = "";
        string txtFromTo1 = "";
        private Function Fun = new Function();
        private int CAuditID;
        /// <summary>
        /// One table per subreport, each under the exact name that the binding switch in the
        /// builder looks up. It is public, and each Show Form click replaces it with a new DataSet.
        /// </summary>
        public DataSet subRptDs = new DataSet();

        #endregion
        /// <summary>
        /// The main report document for this form instance. Load fills it from the .rpt file on
        /// each run, the loaders open its subreports, and the viewer receives this same object as
        /// its ReportSource.
        /// </summary>
        ReportDocument rpt = new ReportDocument();
        ReportDocument rptsch1 = new ReportDocument();
        string tChallanType = "";
        
        /// <summary>
        /// Connection built from frmSplash.dsn1 and used for the year, dealer and master queries.
        /// SqlDataAdapter.Fill opens a closed connection and closes it again afterwards, so nothing
        /// here holds it open between queries. The subreport loaders pass frmSplash.dsn1 itself, so
        /// each of their adapters makes its own connection.
        /// </summary>
        SqlConnection Con = new SqlConnection(frmSplash.dsn1);
        SqlCommand RptCmd = new SqlCommand();
        SqlDataAdapter RptAdpt = new SqlDataAdapter();
        /// <summary>
        /// Replaced by a new DataSet before each of the year, dealer and master loads. The combos
        /// keep a reference to their own tables through DataSource, so replacing RptDs does not
        /// unbind them.
        /// </summary>
        DataSet RptDs = new DataSet();
        DataSet recMaster = new DataSet();

        /// <summary>
        /// Points at whichever table was loaded last. The subreport loaders reassign it to their
        /// own tables, so once they have run it no longer refers to the master table. From that
        /// point the builder reads the master through RptDs.Tables.
        /// </summary>
        DataTable RptDatl = new DataTable();
        DataView RptView = new DataView();

        private FillCombo combobox_fill = new FillCombo();
        private mainFun mFun = new mainFun();
        private bool flag = false;
        /// <summary>
        /// Its Checked state decides whether mFun.ShowPageSetupDialog runs on rpt before the report
        /// is handed to the viewer.
        /// </summary>
        private CheckBox optShowPageSetup;
        /// <summary>
        /// Registry reader used only for the UserNameType704 value, which picks the footer
        /// signatory.
        /// </summary>
        private Utility.ModifyRegistry.ModifyRegistry mod = new Utility.ModifyRegistry.ModifyRegistry();
        /// <summary>
        /// Parameter collection given to the viewer through ParameterFieldInfo. The builder adds
        /// the flag_annexureF13 value to it as a discrete value.
        /// </summary>
        ParameterFields PField = new ParameterFields();
        /// <summary>
        /// Selects which queries this form uses, and only "2.0.1" has queries here. FillYear reads
        /// it from the Load handler, so the caller must set it before the form is shown.
        /// </summary>
        public string AuditFormFlag = "";

        /// <summary>
        /// Only builds the controls. Data loading waits for the Load event, by which point the
        /// caller can have set AuditFormFlag.
        /// </summary>
        public frmShowFormAuditNew13()
        {
            InitializeComponent();
        }

        #region "Windows Form Designer generated code "

        /// <summary>
        /// Closes this selection form only. A viewer window already opened by Show Form is a
        /// separate form and stays open.
        /// </summary>
        private void cmdClose_Click(System.Object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Checks the year first and then the dealer. At the first empty choice it shows a message
        /// and returns, so the report builder never runs without both selections.
        /// </summary>
        private void cmdPrint_Click(System.Object sender, System.EventArgs e)
        {

            // Fresh containers on every click matter because SqlDataAdapter.Fill appends to an
            // existing table of the same name, so reusing them would mix rows from the previously
            // shown dealer into this report.
            subRptDs = new DataSet();
            RptDatl = new DataTable();
            flgShedule = flgAnnexture = false;

            // A SelectedIndex of -1 means nothing is chosen in the list. The message names the
            // missing choice.
            if (YearID.SelectedIndex == -1)
            {
                MessageBox.Show("Please Select Year.........");
                return;
            }

            // Same check for the audit list. Passing it means AuditID.Selected_values normally
            // holds an audit id, which the builder copies into AuditId.
            if (AuditID.SelectedIndex == -1)
            {
                MessageBox.Show("Please select Dealer.........");
                return;
            }

            // Only the "2.0.1" form flag builds a report; for any other value the click passes
            // validation and then does nothing.
            if (AuditFormFlag == "2.0.1")
            {
                ShowReport704New13();
            }
        }

        /// <summary>
        /// Loads the year list into YearID. The query returns Mem (YearID) as the value and disMem
        /// as the display text, built as YearFrom + "- " + YearTo. For example, YearFrom "2013" and
        /// YearTo "2014" display as "2013- 2014". DISTINCT drops duplicate rows before the
        /// descending sort.
        /// </summary>
        public void FillYear()
        {
            // Cleared first, so that for a flag other than "2.0.1" no earlier query text is
            // carried into the adapter.
            sqlQry = "";
            if (AuditFormFlag == "2.0.1")
            {
                // Only years with ID 8 or above are listed, newest first.
                sqlQry = "SELECT DISTINCT YearMaster.YearID as Mem,(yearmaster.YearFrom + '- ' + yearmaster.YearTo) as disMem "+
 " FROM yearmaster yearmaster WHERE YearMaster.YearID >=8 order by YearMaster.YearID desc";
            }
            // The result goes into a fresh DataSet under the table name "Fill". The combo binds to
            // that table by name.
            RptDs = new DataSet();
            RptAdpt = new SqlDataAdapter(sqlQry, Con);
            RptAdpt.Fill(RptDs, "Fill");
            // DataSource is cleared before the member names are set, so the old binding is dropped
            // before the new table is attached.
            YearID.DataSource = null;

            YearID.DisplayMember = "disMem";
            YearID.ValueMember = "Mem";
            // The table is attached last, after DisplayMember and ValueMember are set, so the
            // combo already knows which columns to show and return when it receives the rows.
            YearID.DataSource = RptDs.Tables["Fill"];
        }

        /// <summary>
        /// Runs once when the form first shows. AuditFormFlag must already hold its value, because
        /// FillYear builds its query from it.
        /// </summary>
        private void frmShowFormAudit_Load(System.Object sender, System.EventArgs e)
        {
            flgShedule = flgAnnexture = false;
            FillYear();
            // Both selections are reset after filling, so the user has to pick a year explicitly,
            // and that pick triggers the dealer load.
            YearID.Selected_Indexs = -1;
            AuditID.Selected_Indexs = -1;
        }

        /// <summary>
        /// Loads the audits of the selected year into AuditID and is called from the YearID change
        /// handler. Each row uses auditid as the value and name as the display text. The user sees
        /// the dealer name, while the report build uses the audit id.
        /// </summary>
        private void FillCustomer()
        {
            // Only the "2.0.1" flag writes a query here. For any other flag, sqlQry keeps whatever
            // text the previous call left in it.
            if (AuditFormFlag == "2.0.1")
            {
                sqlQry = "SELECT auditid as Mem,name as disMem From audit13new WHERE yearid =@yearid";
            }
            // A fresh DataSet, so that the "audit" table holds only the rows for this year and not
            // rows from a year picked earlier.
            RptDs = new DataSet();
            RptAdpt = new SqlDataAdapter(sqlQry, Con);
            // A null year value is sent as DBNull. Under default SQL null handling, "yearid =
            // NULL" matches nothing, so the dealer list comes back empty.
            RptAdpt.SelectCommand.Parameters.AddWithValue("@yearid", (object)YearID.Selected_values ?? DBNull.Value);
            // The table is named "audit". The binding below and the row count both read it by that
            // name.
            RptAdpt.Fill(RptDs, "audit");
            // Clearing first drops any list bound for a previously chosen year, even when the new
            // year returns no rows.
            AuditID.DataSource = null;
            // The binding sits inside the row loop, so it happens only when at least one dealer
            // row exists. With no rows the combo stays unbound after being cleared.
            for (int i = 0; i < RptDs.Tables["audit"].Rows.Count; i++)
            {
                AuditID.DisplayMember = "disMem";
                AuditID.ValueMember = "Mem";
                AuditID.DataSource = RptDs.Tables["audit"];
            }
            // No dealer is preselected, so the user must choose one before the Show Form check
            // passes.
            AuditID.Selected_Indexs = -1;
        }

        /// <summary>
        /// Builds and shows the audit report for the selected audit. It loads the master rows and
        /// reads only the first row to choose the footer name, tick images, constitution marks,
        /// Part 1 sections and schedule sections. It then fills and binds the subreport tables,
        /// sets the text and place parameters, applies the registry log-on, and finally gives rpt
        /// to the viewer it opened at the start. Every run opens a new viewer window.
        /// </summary>
        public void ShowReport704New13()
        {
            // AuditId is static and shared with frmReportShow13 through line 959; when nothing is
            // selected it keeps whatever value an earlier run left in it.
            if (AuditID.Selected_values != null)
            {
                // AuditId must be set before any query is built, because the master query, the
                // place queries and every subreport loader below read it as the @auditid value.
                AuditId = AuditID.Selected_values;
            }
            // The viewer is shown before the queries run so its wait image is visible during
            // loading; it is hidden again only at the end of the populated branch.
            AuditNew.frmReportShow13 frmReport704 = new AuditNew.frmReportShow13();
            frmReport704.Show();
            frmReport704.WaitImageBox.Visible = true;
            // Obj is used only to turn the working-capital figure into words.
            mainFun Obj = new mainFun();
            // Stays 0 unless Mixchallantype names schedule II or IV. A value of 0 adds nothing to
            // the schedule choice.
            short ChallanSno = 0;
            // A fresh DataSet, so that the Audit704Master table holds only this audit's rows and
            // not rows from an earlier run.
            RptDs = new DataSet();

            sqlQry = "";
            // SELECT * over the joined tables puts the columns of all eight tables into one
            // DataTable. When several tables share a column name such as auditid, the adapter
            // keeps the later ones under numbered names (auditid1, auditid2 and so on). A read by
            // the plain name therefore gets the first occurrence.
            sqlQry += " SELECT * from Audit13new";
            sqlQry += " INNER JOIN part1new13 ON Audit13new.auditid = part1new13.auditid";
            sqlQry += " INNER JOIN part2new13 ON Audit13new.auditid = part2new13.auditid";
            sqlQry += " LEFT OUTER JOIN scheduleInew13 ON Audit13new.auditid = scheduleInew13.auditid";
            sqlQry += " LEFT OUTER JOIN scheduleIInew13 ON Audit13new.auditid = scheduleIInew13.auditid";
            sqlQry += " LEFT OUTER JOIN scheduleIIInew13 ON Audit13new.auditid = scheduleIIInew13.auditid";
            sqlQry += " LEFT OUTER JOIN scheduleIVnew13 ON Audit13new.auditid = scheduleIVnew13.auditid";
            sqlQry += " LEFT OUTER JOIN scheduleVInew13 ON Audit13new.auditid = scheduleVInew13.auditid";
            sqlQry = sqlQry + " where Audit13new.auditid=@auditid";
            RptAdpt = new SqlDataAdapter(sqlQry, Con);
            // The id is sent as a parameter rather than pasted into the SQL text. AddWithValue
            // takes the parameter type from AuditId, which is a string.
            RptAdpt.SelectCommand.Parameters.AddWithValue("@auditid", AuditId);
            // part1new13 and part2new13 are inner joins, so an audit missing either row returns no
            // rows and the whole report block below is skipped, leaving the viewer open with its
            // wait image. The schedule tables are left joins and can repeat the audit row when
            // they hold several rows per audit; everything below reads only Rows[0].
            RptAdpt.Fill(RptDs, "Audit704Master");
            RptView = RptDs.Tables["Audit704Master"].DefaultView;
            RptDatl = RptDs.Tables["Audit704Master"];
            
            // Every read of Rows[0] in this method depends on a row-count test like this one. With
            // zero rows, both guarded blocks are skipped.
            if (RptDatl.Rows.Count > 0)
            {
                // The registry setting picks the footer signatory: "D" uses the dealer Name, "C"
                // and "V" both use CAName, anything else leaves it blank. With no rows FooterName
                // keeps its previous value.
                if (mod.Read("UserNameType704") == "D")
                    FooterName = RptDatl.Rows[0]["Name"].ToString();
                else if (mod.Read("UserNameType704") == "C")
                    FooterName = RptDatl.Rows[0]["CAName"].ToString();
                else if (mod.Read("UserNameType704") == "V")
                    FooterName = RptDatl.Rows[0]["CAName"].ToString();
                else
                    FooterName = "";
            }

            if (RptDatl.Rows.Count > 0)
            {
                // The schema of the loaded table is written under the startup folder on each run,
                // so the XSDSchema folder has to exist and be writable.
                RptDatl.WriteXmlSchema(System.Windows.Forms.Application.StartupPath + "\\XSDSchema\\Audit704New13.xsd");
                // The report file is read from the Reports folder under the startup folder on
                // every run, into the same rpt object. The definition changed below is the one
                // just read from that file, and a missing file stops the build here.
                rpt.Load(System.Windows.Forms.Application.StartupPath + "\\Reports\\Audit704New13.rpt");
                // The main table gets the master rows before any report object is adjusted. The
                // same table is bound again after the subreports.
                rpt.Database.Tables["Audit704Master"].SetDataSource(RptDs.Tables["Audit704Master"]);

                // ChallanType drives which schedules appear (see the mapping at line 536);
                // Mixchallantype can add schedule II or IV on top of it.
                string pname = RptDatl.Rows[0]["ChallanType"].ToString();
                // Both codes are compared as exact strings further down. Spaces or other extra
                // characters in the stored value make ChallanType fall through to flg 6 and
                // Mixchallantype add nothing.
                string Mixchallantype = RptDatl.Rows[0]["Mixchallantype"].ToString();
                
                // p ends up holding either the tincst text or the marker "N.A.". It is read only
                // by the schedule VI choice.
                string p="";
                // An empty tincst becomes "N.A.", and that exact text is what hides the schedule
                // VI sections at line 674.
                if (RptDatl.Rows[0]["tincst"].ToString() != "")
                    p = RptDatl.Rows[0]["tincst"].ToString();
                else
                    p = "N.A.";

                // Collects the reasons for the part1_2b items answered "No" and becomes the
                // lblnoresons report parameter.
                string ReasonReserved = "";
                // MisReported is read here and not used further in this method.
                string MisReported = Convert.ToString(RptDatl.Rows[0]["part2_3_1d"]);

                // Each item answered "No" adds its reason, lettered (a) to (p), each followed by a
                // blank line. For example, b and e set to "No" give "(b) reason1\n\n(e)
                // reason2\n\n". The column for item (o) is part1_2b_oi.
                if (RptDatl.Rows[0]["part1_2b_a"].ToString() == "No")
                    ReasonReserved = ReasonReserved + "(a) " + RptDatl.Rows[0]["part1_2b_a_r"].ToString() + "\n\n";
                // The comparison is exact and case-sensitive, so an answer stored as "no" or with
                // trailing spaces adds no reason. The checks run in letter order, which fixes the
                // order of the reasons in the text.
                if (RptDatl.Rows[0]["part1_2b_b"].ToString() == "No")
                    ReasonReserved = ReasonReserved + "(b) " + RptDatl.Rows[0]["part1_2b_b_r"].ToString() + "\n\n";
                if (RptDatl.Rows[0]["part1_2b_c"].ToString() == "No")
                    ReasonReserved = ReasonReserved + "(c) " + RptDatl.Rows[0]["part1_2b_c_r"].ToString() + "\n\n";
                if (RptDatl.Rows[0]["part1_2b_d"].ToString() == "No")
                    ReasonReserved = ReasonReserved + "(d) " + RptDatl.Rows[0]["part1_2b_d_r"].ToString() + "\n\n";
                if (RptDatl.Rows[0]["part1_2b_e"].ToString() == "No")
                    ReasonReserved = ReasonReserved + "(e) " + RptDatl.Rows[0]["part1_2b_e_r"].ToString() + "\n\n";
                if (RptDatl.Rows[0]["part1_2b_f"].ToString() == "No")
                    ReasonReserved = ReasonReserved + "(f) " + RptDatl.Rows[0]["part1_2b_f_r"].ToString() + "\n\n";
                if (RptDatl.Rows[0]["part1_2b_g"].ToString() == "No")
                    ReasonReserved = ReasonReserved + "(g) " + RptDatl.Rows[0]["part1_2b_g_r"].ToString() + "\n\n";
                if (RptDatl.Rows[0]["part1_2b_h"].ToString() == "No")
                    ReasonReserved = ReasonReserved + "(h) " + RptDatl.Rows[0]["part1_2b_h_r"].ToString() + "\n\n";
                if (RptDatl.Rows[0]["part1_2b_i"].ToString() == "No")
                    ReasonReserved = ReasonReserved + "(i) " + RptDatl.Rows[0]["part1_2b_i_r"].ToString() + "\n\n";
                if (RptDatl.Rows[0]["part1_2b_j"].ToString() == "No")
                    ReasonReserved = ReasonReserved + "(j) " + RptDatl.Rows[0]["part1_2b_j_r"].ToString() + "\n\n";
                if (RptDatl.Rows[0]["part1_2b_k"].ToString() == "No")
                    ReasonReserved = ReasonReserved + "(k) " + RptDatl.Rows[0]["part1_2b_k_r"].ToString() + "\n\n";
                if (RptDatl.Rows[0]["part1_2b_l"].ToString() == "No")
                    ReasonReserved = ReasonReserved + "(l) " + RptDatl.Rows[0]["part1_2b_l_r"].ToString() + "\n\n";
                if (RptDatl.Rows[0]["part1_2b_m"].ToString() == "No")
                    ReasonReserved = ReasonReserved + "(m) " + RptDatl.Rows[0]["part1_2b_m_r"].ToString() + "\n\n";
                if (RptDatl.Rows[0]["part1_2b_n"].ToString() == "No")
                    ReasonReserved = ReasonReserved + "(n) " + RptDatl.Rows[0]["part1_2b_n_r"].ToString() + "\n\n";
                if (RptDatl.Rows[0]["part1_2b_oi"].ToString() == "No")
                    ReasonReserved = ReasonReserved + "(o) " + RptDatl.Rows[0]["part1_2b_oi_r"].ToString() + "\n\n";
                if (RptDatl.Rows[0]["part1_2b_p"].ToString() == "No")
                    ReasonReserved = ReasonReserved + "(p) " + RptDatl.Rows[0]["part1_2b_p_r"].ToString() + "\n\n";
                // The fallback text is printed when no item was answered "No".
                if (ReasonReserved == "")
                    ReasonReserved = "No reasons, as there are no negative certificates";

                // These blocks only ever clear suppression. When a value matches neither "Yes" nor
                // "No", the object keeps the suppression state stored in the .rpt file.
                CrystalDecisions.CrystalReports.Engine.ReportObject Part1_2_YesImg = rpt.ReportDefinition.ReportObjects["Img2Yes"];
                // Each lookup takes the named object from the report definition. The names must
                // match objects that exist in the .rpt file.
                CrystalDecisions.CrystalReports.Engine.ReportObject Part1_2_NoImg = rpt.ReportDefinition.ReportObjects["Img2No"];
                if (RptDatl.Rows[0]["part1_2a_2"].ToString() == "Yes")
                    Part1_2_YesImg.ObjectFormat.EnableSuppress = false;
                if (RptDatl.Rows[0]["part1_2a_2"].ToString() == "No")
                    Part1_2_NoImg.ObjectFormat.EnableSuppress = false;

                // Same pair pattern for Img3Yes and Img3No, driven by part1_2a_3. At most one of
                // the two is unsuppressed, because the value cannot equal both texts.
                CrystalDecisions.CrystalReports.Engine.ReportObject Part1_3_YesImg = rpt.ReportDefinition.ReportObjects["Img3Yes"];
                CrystalDecisions.CrystalReports.Engine.ReportObject Part1_3_NoImg = rpt.ReportDefinition.ReportObjects["Img3No"];
                if (RptDatl.Rows[0]["part1_2a_3"].ToString() == "Yes")
                    Part1_3_YesImg.ObjectFormat.EnableSuppress = false;
                if (RptDatl.Rows[0]["part1_2a_3"].ToString() == "No")
                    Part1_3_NoImg.ObjectFormat.EnableSuppress = false;

                CrystalDecisions.CrystalReports.Engine.ReportObject CertPart1ImgSchI = rpt.ReportDefinition.ReportObjects["imgSchI"];
                // The comparison is against the string "True", which is what DataRow ToString
                // gives for a SQL bit set to 1. A NULL gives "" and leaves the tick suppressed.
                if (RptDatl.Rows[0]["Part1_sch1"].ToString() == "True")
                    CertPart1ImgSchI.ObjectFormat.EnableSuppress = false;

                // The remaining schedule ticks and the annexure ticks below follow the same rule.
                // Only the exact text "True" unsuppresses an image, and nothing here suppresses
                // one.
                CrystalDecisions.CrystalReports.Engine.ReportObject CertPart1ImgSchII = rpt.ReportDefinition.ReportObjects["imgSchII"];
                if (RptDatl.Rows[0]["Part1_sch2"].ToString() == "True")
                    CertPart1ImgSchII.ObjectFormat.EnableSuppress = false;

                CrystalDecisions.CrystalReports.Engine.ReportObject CertPart1ImgSchIII = rpt.ReportDefinition.ReportObjects["imgSchIII"];
                if (RptDatl.Rows[0]["Part1_sch3"].ToString() == "True")
                    CertPart1ImgSchIII.ObjectFormat.EnableSuppress = false;

                CrystalDecisions.CrystalReports.Engine.ReportObject CertPart1ImgSchIV = rpt.ReportDefinition.ReportObjects["imgSchIV"];
                if (RptDatl.Rows[0]["Part1_sch4"].ToString() == "True")
                    CertPart1ImgSchIV.ObjectFormat.EnableSuppress = false;

                CrystalDecisions.CrystalReports.Engine.ReportObject CertPart1ImgSchV = rpt.ReportDefinition.ReportObjects["imgSchV"];
                if (RptDatl.Rows[0]["Part1_sch5"].ToString() == "True")
                    CertPart1ImgSchV.ObjectFormat.EnableSuppress = false;

                CrystalDecisions.CrystalReports.Engine.ReportObject CertPart1ImgSchVI = rpt.ReportDefinition.ReportObjects["imgSchVI"];
                if (RptDatl.Rows[0]["Part1_sch6"].ToString() == "True")
                    CertPart1ImgSchVI.ObjectFormat.EnableSuppress = false;

                // The annexure ticks cover A to K, with J1, J2, J5 and J6 as the only J objects.
                // Each tick is tied to its own part1_ann column.
                CrystalDecisions.CrystalReports.Engine.ReportObject CertPart1ImgAnnA = rpt.ReportDefinition.ReportObjects["imgAnnA"];
                if (RptDatl.Rows[0]["part1_annA"].ToString() == "True")
                    CertPart1ImgAnnA.ObjectFormat.EnableSuppress = false;

                CrystalDecisions.CrystalReports.Engine.ReportObject CertPart1ImgAnnB = rpt.ReportDefinition.ReportObjects["imgAnnB"];
                if (RptDatl.Rows[0]["part1_annB"].ToString() == "True")
                    CertPart1ImgAnnB.ObjectFormat.EnableSuppress = false;

                CrystalDecisions.CrystalReports.Engine.ReportObject CertPart1ImgAnnC = rpt.ReportDefinition.ReportObjects["imgAnnC"];
                if (RptDatl.Rows[0]["part1_annC"].ToString() == "True")
                    CertPart1ImgAnnC.ObjectFormat.EnableSuppress = false;

                CrystalDecisions.CrystalReports.Engine.ReportObject CertPart1ImgAnnD = rpt.ReportDefinition.ReportObjects["imgAnnD"];
                if (RptDatl.Rows[0]["part1_annD"].ToString() == "True")
                    CertPart1ImgAnnD.ObjectFormat.EnableSuppress = false;

                CrystalDecisions.CrystalReports.Engine.ReportObject CertPart1ImgAnnE = rpt.ReportDefinition.ReportObjects["imgAnnE"];
                if (RptDatl.Rows[0]["part1_annE"].ToString() == "True")
                    CertPart1ImgAnnE.ObjectFormat.EnableSuppress = false;

                CrystalDecisions.CrystalReports.Engine.ReportObject CertPart1ImgAnnF = rpt.ReportDefinition.ReportObjects["imgAnnF"];
                if (RptDatl.Rows[0]["part1_annF"].ToString() == "True")
                    CertPart1ImgAnnF.ObjectFormat.EnableSuppress = false;

                CrystalDecisions.CrystalReports.Engine.ReportObject CertPart1ImgAnnG = rpt.ReportDefinition.ReportObjects["imgAnnG"];
                if (RptDatl.Rows[0]["part1_annG"].ToString() == "True")
                    CertPart1ImgAnnG.ObjectFormat.EnableSuppress = false;

                CrystalDecisions.CrystalReports.Engine.ReportObject CertPart1ImgAnnH = rpt.ReportDefinition.ReportObjects["imgAnnH"];
                if (RptDatl.Rows[0]["part1_annH"].ToString() == "True")
                    CertPart1ImgAnnH.ObjectFormat.EnableSuppress = false;

                CrystalDecisions.CrystalReports.Engine.ReportObject CertPart1ImgAnnI = rpt.ReportDefinition.ReportObjects["imgAnnI"];
                if (RptDatl.Rows[0]["part1_annI"].ToString() == "True")
                    CertPart1ImgAnnI.ObjectFormat.EnableSuppress = false;

                CrystalDecisions.CrystalReports.Engine.ReportObject CertPart1ImgAnnJ1 = rpt.ReportDefinition.ReportObjects["imgAnnJ1"];
                if (RptDatl.Rows[0]["part1_annJ1"].ToString() == "True")
                    CertPart1ImgAnnJ1.ObjectFormat.EnableSuppress = false;

                CrystalDecisions.CrystalReports.Engine.ReportObject CertPart1ImgAnnJ2 = rpt.ReportDefinition.ReportObjects["imgAnnJ2"];
                if (RptDatl.Rows[0]["part1_annJ2"].ToString() == "True")
                    CertPart1ImgAnnJ2.ObjectFormat.EnableSuppress = false;

                CrystalDecisions.CrystalReports.Engine.ReportObject CertPart1ImgAnnJ5 = rpt.ReportDefinition.ReportObjects["imgAnnJ5"];
                if (RptDatl.Rows[0]["part1_annJ5"].ToString() == "True")
                    CertPart1ImgAnnJ5.ObjectFormat.EnableSuppress = false;

                CrystalDecisions.CrystalReports.Engine.ReportObject CertPart1ImgAnnJ6 = rpt.ReportDefinition.ReportObjects["imgAnnJ6"];
                if (RptDatl.Rows[0]["part1_annJ6"].ToString() == "True")
                    CertPart1ImgAnnJ6.ObjectFormat.EnableSuppress = false;

                CrystalDecisions.CrystalReports.Engine.ReportObject CertPart1ImgAnnK = rpt.ReportDefinition.ReportObjects["imgAnnK"];
                if (RptDatl.Rows[0]["part1_annK"].ToString() == "True")
                    CertPart1ImgAnnK.ObjectFormat.EnableSuppress = false;

                // The business-type marks from here on pair a value object with a label object.
                // For manufacturer, both are unsuppressed together when the flag reads "True".
                CrystalDecisions.CrystalReports.Engine.ReportObject Manufacture = rpt.ReportDefinition.ReportObjects["Manufacture"];
                CrystalDecisions.CrystalReports.Engine.ReportObject lblmanufacture = rpt.ReportDefinition.ReportObjects["lblmanufacture"];
                if (RptDatl.Rows[0]["manufacturer"].ToString() == "True")
                    Manufacture.ObjectFormat.EnableSuppress = false;
                if (RptDatl.Rows[0]["manufacturer"].ToString() == "True")
                    lblmanufacture.ObjectFormat.EnableSuppress = false;

                CrystalDecisions.CrystalReports.Engine.ReportObject Restaurant = rpt.ReportDefinition.ReportObjects["Restaurant"];
                CrystalDecisions.CrystalReports.Engine.ReportObject lblRestaurant = rpt.ReportDefinition.ReportObjects["lblRestaurant"];
                if (RptDatl.Rows[0]["restaurant"].ToString() == "True")
                    Restaurant.ObjectFormat.EnableSuppress = false;
                // Inside this branch the value is "True", so Convert.ToBoolean returns true and
                // lblRestaurant is suppressed while Restaurant is shown. That is the same outcome
                // as the Retailer pattern, not the reseller one below.
                if (RptDatl.Rows[0]["restaurant"].ToString() == "True")
                    lblRestaurant.ObjectFormat.EnableSuppress = Convert.ToBoolean(RptDatl.Rows[0]["restaurant"]);

                CrystalDecisions.CrystalReports.Engine.ReportObject Reseller = rpt.ReportDefinition.ReportObjects["Reseller"];
                CrystalDecisions.CrystalReports.Engine.ReportObject lblReseller = rpt.ReportDefinition.ReportObjects["lblReseller"];
                // Reseller and Wholesaler unsuppress both the mark and its label on "True" and
                // leave both alone otherwise.
                if (RptDatl.Rows[0]["reseller"].ToString() == "True")
                    Reseller.ObjectFormat.EnableSuppress = false;
                if (RptDatl.Rows[0]["reseller"].ToString() == "True")
                    lblReseller.ObjectFormat.EnableSuppress = false;

                CrystalDecisions.CrystalReports.Engine.ReportObject Wholesaler = rpt.ReportDefinition.ReportObjects["Wholesaler"];
                CrystalDecisions.CrystalReports.Engine.ReportObject lblWholesaler = rpt.ReportDefinition.ReportObjects["lblWholesaler"];
                if (RptDatl.Rows[0]["wholesaler"].ToString() == "True")
                    Wholesaler.ObjectFormat.EnableSuppress = false;
                if (RptDatl.Rows[0]["wholesaler"].ToString() == "True")
                    lblWholesaler.ObjectFormat.EnableSuppress = false;

                // The guard on an empty value keeps Convert.ToBoolean away from DBNull. The value
                // object and its label are switched in opposite directions: when the flag is true
                // the tick shows and the label is suppressed.
                if (RptDatl.Rows[0]["Retailer"].ToString() != "")
                {
                    CrystalDecisions.CrystalReports.Engine.ReportObject Retailer = rpt.ReportDefinition.ReportObjects["Retailer"];
                    CrystalDecisions.CrystalReports.Engine.ReportObject lblRetailer = rpt.ReportDefinition.ReportObjects["lblRetailer"];
                    // Example: Retailer stored as 1 reads as True, so Retailer shows and
                    // lblRetailer is hidden. Stored as 0, Retailer is hidden and lblRetailer
                    // shows. Both directions are set on every non-empty value.
                    Retailer.ObjectFormat.EnableSuppress = !Convert.ToBoolean(RptDatl.Rows[0]["Retailer"]);
                    lblRetailer.ObjectFormat.EnableSuppress = Convert.ToBoolean(RptDatl.Rows[0]["Retailer"]);
                }

                // Bakery follows the Retailer pattern, with the mark and its label always set in
                // opposite states.
                if (RptDatl.Rows[0]["Bakery"].ToString() != "")
                {
                    CrystalDecisions.CrystalReports.Engine.ReportObject Bakery = rpt.ReportDefinition.ReportObjects["Bakery"];
                    CrystalDecisions.CrystalReports.Engine.ReportObject lblBakery = rpt.ReportDefinition.ReportObjects["lblBakery"];
                    Bakery.ObjectFormat.EnableSuppress = !Convert.ToBoolean(RptDatl.Rows[0]["Bakery"]);
                    lblBakery.ObjectFormat.EnableSuppress = Convert.ToBoolean(RptDatl.Rows[0]["Bakery"]);
                }

                // Here, unlike Retailer, the objects are only shown, never hidden, so a false
                // value leaves the .rpt defaults in place.
                if (RptDatl.Rows[0]["Importer"].ToString() != "")
                {
                    CrystalDecisions.CrystalReports.Engine.ReportObject Importer = rpt.ReportDefinition.ReportObjects["Importer"];
                    CrystalDecisions.CrystalReports.Engine.ReportObject lblImporter = rpt.ReportDefinition.ReportObjects["lblImporter"];
                    if (RptDatl.Rows[0]["Importer"].ToString() == "True")
                        Importer.ObjectFormat.EnableSuppress = false;
                    if (RptDatl.Rows[0]["Importer"].ToString() == "True")
                        lblImporter.ObjectFormat.EnableSuppress = false;
                }

                // The guard reads "Liquor" and the conversions read "liquor". DataTable column
                // lookup by name falls back to a case-insensitive match, so both resolve to the
                // same column.
                if (RptDatl.Rows[0]["Liquor"].ToString() != "")
                {
                    CrystalDecisions.CrystalReports.Engine.ReportObject Liquor = rpt.ReportDefinition.ReportObjects["Liquor"];
                    CrystalDecisions.CrystalReports.Engine.ReportObject lblLiquor = rpt.ReportDefinition.ReportObjects["lblLiquor"];
                    Liquor.ObjectFormat.EnableSuppress = !Convert.ToBoolean(RptDatl.Rows[0]["liquor"]);
                    lblLiquor.ObjectFormat.EnableSuppress = Convert.ToBoolean(RptDatl.Rows[0]["liquor"]);
                }

                // Only the exact "True" text is tested here and nothing is converted, so there is
                // no empty-value guard.
                CrystalDecisions.CrystalReports.Engine.ReportObject Workscontractor = rpt.ReportDefinition.ReportObjects["Workscontractor"];
                CrystalDecisions.CrystalReports.Engine.ReportObject lblworks = rpt.ReportDefinition.ReportObjects["lblworks"];
                if (RptDatl.Rows[0]["works_contractor"].ToString() == "True")
                    Workscontractor.ObjectFormat.EnableSuppress = false;
                if (RptDatl.Rows[0]["works_contractor"].ToString() == "True")
                    lblworks.ObjectFormat.EnableSuppress = false;

                if (RptDatl.Rows[0]["psi_unit"].ToString() != "")
                {
                    CrystalDecisions.CrystalReports.Engine.ReportObject PSIUnit = rpt.ReportDefinition.ReportObjects["PSIUnit"];
                    CrystalDecisions.CrystalReports.Engine.ReportObject lblPSIUnit = rpt.ReportDefinition.ReportObjects["lblPSIUnit"];
                    if (RptDatl.Rows[0]["psi_unit"].ToString() == "True")
                        PSIUnit.ObjectFormat.EnableSuppress = false;
                    if (RptDatl.Rows[0]["psi_unit"].ToString() == "True")
                        lblPSIUnit.ObjectFormat.EnableSuppress = false;
                }

                // Jobworker and its label follow the same show-only rule on the job_worker column.
                CrystalDecisions.CrystalReports.Engine.ReportObject Jobworker = rpt.ReportDefinition.ReportObjects["Jobworker"];
                CrystalDecisions.CrystalReports.Engine.ReportObject lblJobWorker = rpt.ReportDefinition.ReportObjects["lblJobWorker"];
                if (RptDatl.Rows[0]["job_worker"].ToString() == "True")
                    Jobworker.ObjectFormat.EnableSuppress = false;
                if (RptDatl.Rows[0]["job_worker"].ToString() == "True")
                    lblJobWorker.ObjectFormat.EnableSuppress = false;

                // Franchisee, Mandap, MotorVehicle and SecondHand each read a non-empty value and
                // unsuppress their mark and label only on "True".
                if (RptDatl.Rows[0]["franchisee_agent"].ToString() != "")
                {
                    CrystalDecisions.CrystalReports.Engine.ReportObject Franchisee = rpt.ReportDefinition.ReportObjects["Franchisee"];
                    CrystalDecisions.CrystalReports.Engine.ReportObject lblFranchisee = rpt.ReportDefinition.ReportObjects["lblFranchisee"];
                    if (RptDatl.Rows[0]["franchisee_agent"].ToString() == "True")
                        Franchisee.ObjectFormat.EnableSuppress = false;
                    if (RptDatl.Rows[0]["franchisee_agent"].ToString() == "True")
                        lblFranchisee.ObjectFormat.EnableSuppress = false;
                }

                if (RptDatl.Rows[0]["mandapdecorator"].ToString() != "")
                {
                    CrystalDecisions.CrystalReports.Engine.ReportObject Mandap = rpt.ReportDefinition.ReportObjects["Mandap"];
                    CrystalDecisions.CrystalReports.Engine.ReportObject lblMandap = rpt.ReportDefinition.ReportObjects["lblMandap"];
                    if (RptDatl.Rows[0]["mandapdecorator"].ToString() == "True")
                        Mandap.ObjectFormat.EnableSuppress = false;
                    if (RptDatl.Rows[0]["mandapdecorator"].ToString() == "True")
                        lblMandap.ObjectFormat.EnableSuppress = false;
                }

                if (RptDatl.Rows[0]["motor_vehicle"].ToString() != "")
                {
                    CrystalDecisions.CrystalReports.Engine.ReportObject MotorVehicle = rpt.ReportDefinition.ReportObjects["MotorVehicle"];
                    CrystalDecisions.CrystalReports.Engine.ReportObject lblMotorvehicle = rpt.ReportDefinition.ReportObjects["lblMotorvehicle"];
                    if (RptDatl.Rows[0]["motor_vehicle"].ToString() == "True")
                        MotorVehicle.ObjectFormat.EnableSuppress = false;
                    if (RptDatl.Rows[0]["motor_vehicle"].ToString() == "True")
                        lblMotorvehicle.ObjectFormat.EnableSuppress = false;
                }

                if (RptDatl.Rows[0]["secHndMotorVeh"].ToString() != "")
                {
                    CrystalDecisions.CrystalReports.Engine.ReportObject SecondHand = rpt.ReportDefinition.ReportObjects["SecondHand"];
                    CrystalDecisions.CrystalReports.Engine.ReportObject lblSecondHand = rpt.ReportDefinition.ReportObjects["lblSecondHand"];
                    if (RptDatl.Rows[0]["secHndMotorVeh"].ToString() == "True")
                        SecondHand.ObjectFormat.EnableSuppress = false;
                    if (RptDatl.Rows[0]["secHndMotorVeh"].ToString() == "True")
                        lblSecondHand.ObjectFormat.EnableSuppress = false;
                }

                // Constitution is matched by exact text, spelling included. A value outside these
                // branches leaves every constitution object as stored in the .rpt, and the raw
                // text still reaches the ConstitutionOthers parameter at line 851.
                string ConstitutionOthers = RptDatl.Rows[0]["Constitution"].ToString();
                // Each branch shows the mark object and hides its label. Only the first matching
                // text applies, and the comparisons are exact, so "Partnership " with a trailing
                // space matches no branch.
                if (RptDatl.Rows[0]["Constitution"].ToString() == "Proprietry Concern")
                {
                    CrystalDecisions.CrystalReports.Engine.ReportObject Proprietary = rpt.ReportDefinition.ReportObjects["Proprietary"];
                    CrystalDecisions.CrystalReports.Engine.ReportObject lblProprietary = rpt.ReportDefinition.ReportObjects["lblProprietary"];
                    Proprietary.ObjectFormat.EnableSuppress = false;
                    lblProprietary.ObjectFormat.EnableSuppress = true;
                }
                else if (RptDatl.Rows[0]["Constitution"].ToString() == "Partnership")
                {
                    CrystalDecisions.CrystalReports.Engine.ReportObject Partnership = rpt.ReportDefinition.ReportObjects["Partnership"];
                    CrystalDecisions.CrystalReports.Engine.ReportObject lblPartnership = rpt.ReportDefinition.ReportObjects["lblPartnership"];
                    Partnership.ObjectFormat.EnableSuppress = false;
                    lblPartnership.ObjectFormat.EnableSuppress = true;
                }
                else if (RptDatl.Rows[0]["Constitution"].ToString() == "Pvt. Ltd. Company")
                {
                    CrystalDecisions.CrystalReports.Engine.ReportObject PvtLtdCo = rpt.ReportDefinition.ReportObjects["PvtLtdCo"];
                    CrystalDecisions.CrystalReports.Engine.ReportObject lblpvt = rpt.ReportDefinition.ReportObjects["lblpvt"];
                    PvtLtdCo.ObjectFormat.EnableSuppress = false;
                    lblpvt.ObjectFormat.EnableSuppress = true;
                }
                else if (RptDatl.Rows[0]["Constitution"].ToString() == "Public Ltd. Company")
                {
                    CrystalDecisions.CrystalReports.Engine.ReportObject PublicLtdCo = rpt.ReportDefinition.ReportObjects["PublicLtdCo"];
                    CrystalDecisions.CrystalReports.Engine.ReportObject lblpublic = rpt.ReportDefinition.ReportObjects["lblpublic"];
                    PublicLtdCo.ObjectFormat.EnableSuppress = false;
                    lblpublic.ObjectFormat.EnableSuppress = true;
                }
                else if (RptDatl.Rows[0]["Constitution"].ToString() == "H.U.F")
                {
                    CrystalDecisions.CrystalReports.Engine.ReportObject HUF = rpt.ReportDefinition.ReportObjects["HUF"];
                    CrystalDecisions.CrystalReports.Engine.ReportObject lblHUF = rpt.ReportDefinition.ReportObjects["lblHUF"];
                    HUF.ObjectFormat.EnableSuppress = false;
                    lblHUF.ObjectFormat.EnableSuppress = true;
                }
                else if (RptDatl.Rows[0]["Constitution"].ToString() == "A.O.P. ( Trust)")
                {
                    CrystalDecisions.CrystalReports.Engine.ReportObject Trust = rpt.ReportDefinition.ReportObjects["Trust"];
                    CrystalDecisions.CrystalReports.Engine.ReportObject lblTrust = rpt.ReportDefinition.ReportObjects["lblTrust"];
                    Trust.ObjectFormat.EnableSuppress = false;
                    lblTrust.ObjectFormat.EnableSuppress = true;
                }
                else if (RptDatl.Rows[0]["Constitution"].ToString() == "Co-Oprative Society")
                {
                    CrystalDecisions.CrystalReports.Engine.ReportObject CooperativeSociety = rpt.ReportDefinition.ReportObjects["CooperativeSociety"];
                    CrystalDecisions.CrystalReports.Engine.ReportObject lblCooperativeSociety = rpt.ReportDefinition.ReportObjects["lblCooperativeSociety"];
                    CooperativeSociety.ObjectFormat.EnableSuppress = false;
                    lblCooperativeSociety.ObjectFormat.EnableSuppress = true;
                }

                CrystalDecisions.CrystalReports.Engine.ReportObject ImgExemption = rpt.ReportDefinition.ReportObjects["ImgExemption"];
                CrystalDecisions.CrystalReports.Engine.ReportObject lblExemption = rpt.ReportDefinition.ReportObjects["lblExemption"];
                CrystalDecisions.CrystalReports.Engine.ReportObject ImgDeferment = rpt.ReportDefinition.ReportObjects["ImgDeferment"];
                CrystalDecisions.CrystalReports.Engine.ReportObject lblDeferment = rpt.ReportDefinition.ReportObjects["lblDeferment"];
                CrystalDecisions.CrystalReports.Engine.ReportObject ImgUnit = rpt.ReportDefinition.ReportObjects["ImgUnit"];
                CrystalDecisions.CrystalReports.Engine.ReportObject lblUnit = rpt.ReportDefinition.ReportObjects["lblUnit"];
                CrystalDecisions.CrystalReports.Engine.ReportObject ImgExpansion = rpt.ReportDefinition.ReportObjects["ImgExpansion"];
                CrystalDecisions.CrystalReports.Engine.ReportObject lblExpansion = rpt.ReportDefinition.ReportObjects["lblExpansion"];
                // Stays "NIL" unless part2_2i holds a positive number. The figure is multiplied by
                // 100000 before conversion. For example 2.5 becomes 250000, and the string
                // "250000" is passed to ToWords. An empty value, DBNull, zero or a negative value
                // keeps "NIL".
                string WorkingCapitalWords = "NIL";
                if (Convert.ToString(RptDatl.Rows[0]["part2_2i"]) != "")
                    if (Convert.ToDouble(RptDatl.Rows[0]["part2_2i"]) > 0)
                        WorkingCapitalWords = Obj.ToWords(Convert.ToString(Convert.ToDouble(RptDatl.Rows[0]["part2_2i"]) * 100000));

                if (flag)
                {
                    flg = 7;
                }
                else
                {
                    #region "Challan Type"
                    if (pname == "231" || pname == "221") flg = 1;
                    else if (pname == "232" || pname == "222") flg = 2;
                    else if (pname == "233" || pname == "223") flg = 3;
                    else if (pname == "234" || pname == "224") flg = 4;
                    else if (pname == "235" || pname == "225") flg = 5;
                    else flg = 6;
                    #endregion
                    // Mixchallantype only adds schedule II (ChallanSno 2) or IV (ChallanSno 4). It
                    // never removes a schedule that flg already selects.
                    if (Mixchallantype == "232" || Mixchallantype == "222")
                        ChallanSno = 2;
                    else if (Mixchallantype == "234" || Mixchallantype == "224")
                        ChallanSno = 4;
                }
                // The three checks run in order and do not exclude each other, so if more than one
                // is "True" the last one wins (C over B over A). If none is "True", the sections
                // keep their .rpt state. Each branch shows the chosen part and the "NA" variants
                // of the other two.
                if (RptDatl.Rows[0]["part1_1a"].ToString() == "True")
                {
                    rpt.ReportDefinition.Sections["Part1_1A_NA"].SectionFormat.EnableSuppress = true;
                    rpt.ReportDefinition.Sections["Part1_1B_NA"].SectionFormat.EnableSuppress = false;
                    rpt.ReportDefinition.Sections["Part1_1C_NA"].SectionFormat.EnableSuppress = false;

                    rpt.ReportDefinition.Sections["Part1_1A"].SectionFormat.EnableSuppress = false;
                    rpt.ReportDefinition.Sections["Part1_1B"].SectionFormat.EnableSuppress = true;
                    rpt.ReportDefinition.Sections["Part1_1C"].SectionFormat.EnableSuppress = true;
                }
                // The row lookups "part1_1a", "part1_1B" and "part1_1C" fall back to a
                // case-insensitive match when no column has the exact name, so the mixed casing
                // resolves to the same columns either way.
                if (RptDatl.Rows[0]["part1_1B"].ToString() == "True")
                {
                    rpt.ReportDefinition.Sections["Part1_1A_NA"].SectionFormat.EnableSuppress = false;
                    rpt.ReportDefinition.Sections["Part1_1B_NA"].SectionFormat.EnableSuppress = true;
                    rpt.ReportDefinition.Sections["Part1_1C_NA"].SectionFormat.EnableSuppress = false;

                    rpt.ReportDefinition.Sections["Part1_1A"].SectionFormat.EnableSuppress = true;
                    rpt.ReportDefinition.Sections["Part1_1B"].SectionFormat.EnableSuppress = false;
                    rpt.ReportDefinition.Sections["Part1_1C"].SectionFormat.EnableSuppress = true;
                }
                if (RptDatl.Rows[0]["part1_1C"].ToString() == "True")
                {
                    rpt.ReportDefinition.Sections["Part1_1A_NA"].SectionFormat.EnableSuppress = false;
                    rpt.ReportDefinition.Sections["Part1_1B_NA"].SectionFormat.EnableSuppress = false;
                    rpt.ReportDefinition.Sections["Part1_1C_NA"].SectionFormat.EnableSuppress = true;

                    rpt.ReportDefinition.Sections["Part1_1A"].SectionFormat.EnableSuppress = true;
                    rpt.ReportDefinition.Sections["Part1_1B"].SectionFormat.EnableSuppress = true;
                    rpt.ReportDefinition.Sections["Part1_1C"].SectionFormat.EnableSuppress = false;
                }

                #region "Schedule Parts"
                // sch1 to sch6 are static and hold "YES" or "NO" for the other forms to read. sch5
                // is never assigned in this class.
                if (flg == 1 || flg == 7)
                {
                    // Schedule1_4 is not among the sections switched here, so it keeps the state
                    // stored in the .rpt file whichever way this test goes.
                    rpt.ReportDefinition.Sections["Schedule1_1"].SectionFormat.EnableSuppress = false;
                    rpt.ReportDefinition.Sections["Schedule1_2"].SectionFormat.EnableSuppress = false;
                    rpt.ReportDefinition.Sections["Schedule1_3"].SectionFormat.EnableSuppress = false;
                    rpt.ReportDefinition.Sections["Schedule1_5"].SectionFormat.EnableSuppress = false;
                    rpt.ReportDefinition.Sections["Schedule1_6"].SectionFormat.EnableSuppress = false;
                    sch1 = "YES";
                }
                else
                {
                    rpt.ReportDefinition.Sections["Schedule1_1"].SectionFormat.EnableSuppress = true;
                    rpt.ReportDefinition.Sections["Schedule1_2"].SectionFormat.EnableSuppress = true;
                    rpt.ReportDefinition.Sections["Schedule1_3"].SectionFormat.EnableSuppress = true;
                    rpt.ReportDefinition.Sections["Schedule1_5"].SectionFormat.EnableSuppress = true;
                    rpt.ReportDefinition.Sections["Schedule1_6"].SectionFormat.EnableSuppress = true;
                    sch1 = "NO";
                }
                if (flg == 2 || flg == 7 || ChallanSno == 2)
                {
                    rpt.ReportDefinition.Sections["Schedule2_1"].SectionFormat.EnableSuppress = false;
                    rpt.ReportDefinition.Sections["Schedule2_2"].SectionFormat.EnableSuppress = false;
                    rpt.ReportDefinition.Sections["Schedule2_4"].SectionFormat.EnableSuppress = false;
                    rpt.ReportDefinition.Sections["Schedule2_5"].SectionFormat.EnableSuppress = false;
                    rpt.ReportDefinition.Sections["Schedule2_6"].SectionFormat.EnableSuppress = false;
                    rpt.ReportDefinition.Sections["Schedule2_7"].SectionFormat.EnableSuppress = false;
                    sch2 = "YES";
                }
                else
                {
                    rpt.ReportDefinition.Sections["Schedule2_1"].SectionFormat.EnableSuppress = true;
                    rpt.ReportDefinition.Sections["Schedule2_2"].SectionFormat.EnableSuppress = true;
                    rpt.ReportDefinition.Sections["Schedule2_4"].SectionFormat.EnableSuppress = true;
                    rpt.ReportDefinition.Sections["Schedule2_5"].SectionFormat.EnableSuppress = true;
                    rpt.ReportDefinition.Sections["Schedule2_6"].SectionFormat.EnableSuppress = true;
                    rpt.ReportDefinition.Sections["Schedule2_7"].SectionFormat.EnableSuppress = true;
                    sch2 = "NO";
                }
                // Schedule III has no Mixchallantype route. Only flg 3 or 7 shows it.
                if (flg == 3 || flg == 7)
                {
                    rpt.ReportDefinition.Sections["Schedule3_1"].SectionFormat.EnableSuppress = false;
                    rpt.ReportDefinition.Sections["Schedule3_2"].SectionFormat.EnableSuppress = false;
                    rpt.ReportDefinition.Sections["Schedule3_3"].SectionFormat.EnableSuppress = false;
                    rpt.ReportDefinition.Sections["Schedule3_4"].SectionFormat.EnableSuppress = false;
                    rpt.ReportDefinition.Sections["Schedule3_5"].SectionFormat.EnableSuppress = false;
                    rpt.ReportDefinition.Sections["Schedule3_6"].SectionFormat.EnableSuppress = false;
                    rpt.ReportDefinition.Sections["Schedule3_7"].SectionFormat.EnableSuppress = false;
                    rpt.ReportDefinition.Sections["Schedule3_8"].SectionFormat.EnableSuppress = false;
                    sch3 = "YES";
                }
                else
                {
                    rpt.ReportDefinition.Sections["Schedule3_1"].SectionFormat.EnableSuppress = true;
                    rpt.ReportDefinition.Sections["Schedule3_2"].SectionFormat.EnableSuppress = true;
                    rpt.ReportDefinition.Sections["Schedule3_3"].SectionFormat.EnableSuppress = true;
                    rpt.ReportDefinition.Sections["Schedule3_4"].SectionFormat.EnableSuppress = true;
                    rpt.ReportDefinition.Sections["Schedule3_5"].SectionFormat.EnableSuppress = true;
                    rpt.ReportDefinition.Sections["Schedule3_6"].SectionFormat.EnableSuppress = true;
                    rpt.ReportDefinition.Sections["Schedule3_7"].SectionFormat.EnableSuppress = true;
                    rpt.ReportDefinition.Sections["Schedule3_8"].SectionFormat.EnableSuppress = true;
                    sch3 = "NO";
                }
                // All twelve schedule IV sections are shown or hidden together. flg 4, flg 7 or
                // ChallanSno 4 shows them.
                if (flg == 4 || flg == 7 || ChallanSno == 4)
                {
                    rpt.ReportDefinition.Sections["Schedule4_1"].SectionFormat.EnableSuppress = false;
                    rpt.ReportDefinition.Sections["Schedule4_2"].SectionFormat.EnableSuppress = false;
                    rpt.ReportDefinition.Sections["Schedule4_3"].SectionFormat.EnableSuppress = false;
                    rpt.ReportDefinition.Sections["Schedule4_4"].SectionFormat.EnableSuppress = false;
                    rpt.ReportDefinition.Sections["Schedule4_5"].SectionFormat.EnableSuppress = false;
                    rpt.ReportDefinition.Sections["Schedule4_6"].SectionFormat.EnableSuppress = false;
                    rpt.ReportDefinition.Sections["Schedule4_7"].SectionFormat.EnableSuppress = false;
                    rpt.ReportDefinition.Sections["Schedule4_8"].SectionFormat.EnableSuppress = false;
                    rpt.ReportDefinition.Sections["Schedule4_9"].SectionFormat.EnableSuppress = false;
                    rpt.ReportDefinition.Sections["Schedule4_10"].SectionFormat.EnableSuppress = false;
                    rpt.ReportDefinition.Sections["Schedule4_11"].SectionFormat.EnableSuppress = false;
                    rpt.ReportDefinition.Sections["Schedule4_12"].SectionFormat.EnableSuppress = false;
                    sch4 = "YES";
                }
                else
                {
                    rpt.ReportDefinition.Sections["Schedule4_1"].SectionFormat.EnableSuppress = true;
                    rpt.ReportDefinition.Sections["Schedule4_2"].SectionFormat.EnableSuppress = true;
                    rpt.ReportDefinition.Sections["Schedule4_3"].SectionFormat.EnableSuppress = true;
                    rpt.ReportDefinition.Sections["Schedule4_4"].SectionFormat.EnableSuppress = true;
                    rpt.ReportDefinition.Sections["Schedule4_5"].SectionFormat.EnableSuppress = true;
                    rpt.ReportDefinition.Sections["Schedule4_6"].SectionFormat.EnableSuppress = true;
                    rpt.ReportDefinition.Sections["Schedule4_7"].SectionFormat.EnableSuppress = true;
                    rpt.ReportDefinition.Sections["Schedule4_8"].SectionFormat.EnableSuppress = true;
                    rpt.ReportDefinition.Sections["Schedule4_9"].SectionFormat.EnableSuppress = true;
                    rpt.ReportDefinition.Sections["Schedule4_10"].SectionFormat.EnableSuppress = true;
                    rpt.ReportDefinition.Sections["Schedule4_11"].SectionFormat.EnableSuppress = true;
                    rpt.ReportDefinition.Sections["Schedule4_12"].SectionFormat.EnableSuppress = true;
                    sch4 = "NO";
                }
                // Schedule VI follows the tincst value from line 202 rather than the challan type.
                if (p != "N.A.")
                {
                    // For example, an empty tincst gives p "N.A.", which hides all six schedule VI
                    // sections and sets sch6 to "NO". Any non-empty value, even "0", shows them.
                    rpt.ReportDefinition.Sections["Schedule6_1"].SectionFormat.EnableSuppress = false;
                    rpt.ReportDefinition.Sections["Schedule6_2"].SectionFormat.EnableSuppress = false;
                    rpt.ReportDefinition.Sections["Schedule6_3"].SectionFormat.EnableSuppress = false;
                    rpt.ReportDefinition.Sections["Schedule6_4"].SectionFormat.EnableSuppress = false;
                    rpt.ReportDefinition.Sections["Schedule6_5"].SectionFormat.EnableSuppress = false;
                    rpt.ReportDefinition.Sections["Schedule6_6"].SectionFormat.EnableSuppress = false;
                    sch6 = "YES";
                }
                else
                {
                    rpt.ReportDefinition.Sections["Schedule6_1"].SectionFormat.EnableSuppress = true;
                    rpt.ReportDefinition.Sections["Schedule6_2"].SectionFormat.EnableSuppress = true;
                    rpt.ReportDefinition.Sections["Schedule6_3"].SectionFormat.EnableSuppress = true;
                    rpt.ReportDefinition.Sections["Schedule6_4"].SectionFormat.EnableSuppress = true;
                    rpt.ReportDefinition.Sections["Schedule6_5"].SectionFormat.EnableSuppress = true;
                    rpt.ReportDefinition.Sections["Schedule6_6"].SectionFormat.EnableSuppress = true;
                    sch6 = "NO";
                }
                #endregion

                // These calls fill subRptDs with one named table per subreport. They must run
                // before the loop at line 721, which binds the subreports by those table names.
                Form704SbuReportQuery();
                SubReportSchI();
                SubReportSchII();
                SubReportSchIII();
                SubReportSchIV();
                SubReportSchVI();
                // Each loader adds its own named tables to subRptDs. If a name in the binding
                // switch was never filled, subRptDs.Tables returns null for it.
                SubReportNewAnnexure();

                // The annexure flag is copied from MDIMain into a static field. It is then passed
                // to the viewer through PField at line 966 instead of through SetParameterValue.
                flag_annexureF13 = MDIMain.flag_annexureF13;
                rpt.SetParameterValue("flag_annexureF13", flag_annexureF13);
                // The loop walks every parameter of rpt, but the switch copies only
                // flag_annexureF13 into PField as a single discrete value. The other parameters
                // reach the viewer through the values set on rpt.
                for (int i = 0; i < rpt.ParameterFields.Count; i++)
                {
                    ParameterField p1 = new ParameterField();
                    ParameterDiscreteValue dVal = new ParameterDiscreteValue();

                    switch (rpt.ParameterFields[i].Name)
                    {
                        case "flag_annexureF13":
                            p1.Name = "flag_annexureF13";
                            dVal.Value = flag_annexureF13;
                            p1.CurrentValues.Add(dVal);
                            PField.Add(p1);
                            break;
                    }
                }

                // Each subreport is fetched through the Subreports indexer by its own name. That
                // returns the subreport's own ReportDocument, which is what SetDataSource binds.
                for (int i = 0; i < rpt.Subreports.Count; i++)
                {
                    string rptname = rpt.Subreports[i].Name;
                    ReportDocument rptsub = rpt.Subreports[rptname];

                    // Subreport names are upper-cased before matching, so every case label must be
                    // written in upper case. A subreport whose name has no case here gets no data
                    // source.
                    rptname = rptname.ToUpper();

                    // Subreport names do not follow one pattern. The schedule III S3_7 subreport
                    // is named AuditDetailsRpt13Sch-III_S3_7, without "new", so its case label has
                    // no NEW either. A new subreport needs its exact upper-cased name here and a
                    // table of matching name in subRptDs.
                    switch (rptname)
                    {                        
                        case "BANKRPTNEW13":
                            rptsub.SetDataSource(subRptDs.Tables["AuditBankNew"]);
                            break;                                                    
                        case "AUDITDETAILSRPTNEW13SCH-I_C_7":
                            rptsub.SetDataSource(subRptDs.Tables["SubReportSchSchI_c_7"]);
                            break;
                        case "AUDITDETAILSRPTNEW13SCH-I_C_9_A":
                            rptsub.SetDataSource(subRptDs.Tables["SubReportSchSchI_C_9_A"]);
                            break;
                        case "AUDITDETAILSRPTNEW13SCH-II_SECD":
                            rptsub.SetDataSource(subRptDs.Tables["AuditDetailsRptnewSch-II_SecD"]);
                            break;
                        case "AUDITDETAILSRPTNEW13SCH-II_S2_11":
                            rptsub.SetDataSource(subRptDs.Tables["AuditDetailsRptnewSch-II_S2_11"]);
                            break;
                        case "AUDITDETAILSRPTNEW13SCH-III_SI233":
                            rptsub.SetDataSource(subRptDs.Tables["SubReportSchIIISI233"]);
                            break;
                        case "AUDITDETAILSRPT13SCH-III_S3_7":
                            rptsub.SetDataSource(subRptDs.Tables["SubReportSchIIIS3_7"]);
                            break;
                        case "AUDITDETAILSRPTNEW13SCH-IV_DEF":
                            rptsub.SetDataSource(subRptDs.Tables["AuditDetailsRptnewSch-IV_DEF"]);
                            break;
                        case "AUDITDETAILSRPTNEW13SCH-IV_OTHER":
                            rptsub.SetDataSource(subRptDs.Tables["AuditDetailsRptnewSch-IV_Other"]);
                            break;
                        case "AUDITDETAILSRPTNEW13SCH-IV_SECIONIV7":
                            rptsub.SetDataSource(subRptDs.Tables["AuditDetailsRptnewSch-IV_SecionIV7"]);
                            break;
                        case "AUDITDETAILSRPTNEW13SCH-IV_CQB782A":
                            rptsub.SetDataSource(subRptDs.Tables["AuditDetailsRptnewSch-IV_CQB782a"]);
                            break;
                        case "AUDITDETAILSRPTNEW13SCH-IV_CQB782B":
                            rptsub.SetDataSource(subRptDs.Tables["AuditDetailsRptnewSch-IV_CQB782b"]);
                            break;
                        case "AUDITDETAILSRPTNEW13SCH-VI_CST81":
                            rptsub.SetDataSource(subRptDs.Tables["AuditDetailsRptnewSch-VI_CST81"]);
                            break;
                        case "AUDITDETAILSRPTNEW13SCH-VI_CST82":
                            rptsub.SetDataSource(subRptDs.Tables["AuditDetailsRptnewSch-VI_CST82"]);
                            break;
                        case "AUDITDETAILSRPTNEW13SCH-VI_CST85":
                            rptsub.SetDataSource(subRptDs.Tables["AuditDetailsRptnewSch-VI_CST85"]);
                            break;
                        case "ANNEXUREAPAYMENTNEW13":
                            rptsub.SetDataSource(subRptDs.Tables["AnnexureAPaymentnew13"]);
                            break;
                        case "ANNEXUREARAONEW13":
                            rptsub.SetDataSource(subRptDs.Tables["AnnexureARAOnew13"]);
                            break;
                        case "ANNEXUREBPAYMENTNEW13":
                            rptsub.SetDataSource(subRptDs.Tables["AnnexureBPaymentnew13"]);
                            break;
                        case "ANNEXUREBRAONEW13":
                            rptsub.SetDataSource(subRptDs.Tables["AnnexureBRAOnew13"]);
                            break;
                        case "ANNEXURECTDSNEW13":
                            rptsub.SetDataSource(subRptDs.Tables["AnnexureCTDSnew13"]);
                            break;
                        case "ANNEXUREDNEW13":
                            rptsub.SetDataSource(subRptDs.Tables["AnnexureDnew13"]);
                            break;
                        case "ANNEXUREESECTION1NEW13":
                            rptsub.SetDataSource(subRptDs.Tables["AnnexureESection1new13"]);
                            break;
                        case "ANNEXUREESECTION2NEW13":
                            rptsub.SetDataSource(subRptDs.Tables["AnnexureESection2new13"]);
                            break;
                        case "ANNEXUREESECTION3NEW13":
                            rptsub.SetDataSource(subRptDs.Tables["AnnexureESection3new13"]);
                            break;
                        case "ANNEXUREESECTION4NEW13":
                            rptsub.SetDataSource(subRptDs.Tables["AnnexureESection4new13"]);
                            break;
                        case "ANNEXUREESECTION5NEW13":
                            rptsub.SetDataSource(subRptDs.Tables["AnnexureESection5new13"]);
                            break;
                        case "ANNEXUREESECTION6NEW13":
                            rptsub.SetDataSource(subRptDs.Tables["AnnexureESection6new13"]);
                            break;
                        case "ANNEXUREFNEW13":
                            rptsub.SetDataSource(subRptDs.Tables["AnnexureFnew13"]);
                            break;
                        case "ANNEXUREFVIEWRPTNEW13":
                            rptsub.SetDataSource(subRptDs.Tables["AnnexureFViewrptnew13"]);
                            break;
                        case "ANNEXUREGNEW13":
                            rptsub.SetDataSource(subRptDs.Tables["AnnexureGnew13"]);
                            break;
                        case "ANNEXUREHNEW13":
                            rptsub.SetDataSource(subRptDs.Tables["AnnexureHnew13"]);
                            break;
                        case "ANNEXUREINEW13":
                            rptsub.SetDataSource(subRptDs.Tables["AnnexureInew13"]);
                            break;
                        case "ANNEXUREJSECTION1NEW13":
                            rptsub.SetDataSource(subRptDs.Tables["AnnexureJSection1new13"]);
                            break;
                        case "ANNEXUREJSECTION2NEW13":
                            rptsub.SetDataSource(subRptDs.Tables["AnnexureJSection2new13"]);
                            break;
                        case "ANNEXUREJSECTION5NEW13":
                            rptsub.SetDataSource(subRptDs.Tables["AnnexureJSection5new13"]);
                            break;
                        case "ANNEXUREJSECTION6NEW13":
                            rptsub.SetDataSource(subRptDs.Tables["AnnexureJSection6new13"]);
                            break;
                        case "ANNEXUREKNEW13":
                            rptsub.SetDataSource(subRptDs.Tables["AnnexureKnew13"]);
                            break;
                        case "ANNEXURESUBM13NEW":
                            rptsub.SetDataSource(subRptDs.Tables["AnnexureSubmnew13"]);
                            break;
                    }
                }
                // The main report's data source is set again after the subreports have been bound.
                rpt.SetDataSource(RptDs.Tables["Audit704Master"]);
                // FooterName still holds the value chosen from the registry setting at the top of
                // this run.
                rpt.SetParameterValue("FooterName", FooterName);
                rpt.SetParameterValue("txtinwords", WorkingCapitalWords);
                // lblnoresons receives either the lettered list of reasons or the fallback
                // sentence, never an empty string.
                rpt.SetParameterValue("lblnoresons", ReasonReserved);

                // An empty constitution prints as "N.A." instead of a blank.
                if (ConstitutionOthers != "")
                {
                    rpt.SetParameterValue("ConstitutionOthers", ConstitutionOthers);
                }
                else rpt.SetParameterValue("ConstitutionOthers", "N.A.");

                // A local DataSet that holds only the two place tables for this run.
                DataSet Rptds1 = new DataSet();
                DataTable Rptdtbl = new DataTable();
                // This local adapter hides the RptAdpt field for the rest of the method. The
                // subreport loaders have already run by this point, so the field is not used again
                // here.
                SqlDataAdapter RptAdpt = new SqlDataAdapter();
                sqlQry = "";
                // Additional places are read in ID order and mapped to numbered report parameters
                // starting at 1.
                sqlQry = " select *  from AdditionalPlaces13new where auditid=@auditid order by ID";
                RptAdpt = new SqlDataAdapter(sqlQry, Con);
                RptAdpt.SelectCommand.Parameters.AddWithValue("@auditid", AuditId);
                // The table is named AdditionalPlacesNew, a name that is new in Rptds1, so these
                // rows stay apart from the other-places rows added later.
                RptAdpt.Fill(Rptds1, "AdditionalPlacesNew");
                Rptdtbl = Rptds1.Tables["AdditionalPlacesNew"];
                // i1 is declared outside the loop so that the padding loop below starts at the
                // first unused slot.
                int i1 = 0;
                // Row i1 fills parameters numbered i1 + 1, so the first row sets
                // AdditionalPlaces1, Additionalbuildingname1 and so on. A blank or NULL column
                // prints "-". That keeps a blank field in an existing row distinct from the "N.A."
                // of an unused slot.
                for (i1 = 0; i1 < Rptdtbl.Rows.Count; i1++)
                {
                    if (Rptdtbl.Rows[i1]["AdditionalPlaces"].ToString() != "")
                        rpt.SetParameterValue("AdditionalPlaces" + (i1 + 1), Rptdtbl.Rows[i1]["AdditionalPlaces"].ToString());
                    else
                        rpt.SetParameterValue("AdditionalPlaces" + (i1 + 1), "-");

                    if (Rptdtbl.Rows[i1]["buildingname"].ToString() != "")
                        rpt.SetParameterValue("Additionalbuildingname" + (i1 + 1), Rptdtbl.Rows[i1]["buildingname"].ToString());
                    else
                        rpt.SetParameterValue("Additionalbuildingname" + (i1 + 1), "-");

                    if (Rptdtbl.Rows[i1]["street"].ToString() != "")
                        rpt.SetParameterValue("AdditionalPlacesStreet" + (i1 + 1), Rptdtbl.Rows[i1]["street"].ToString());
                    else
                        rpt.SetParameterValue("AdditionalPlacesStreet" + (i1 + 1), "-");

                    if (Rptdtbl.Rows[i1]["city"].ToString() != "")
                        rpt.SetParameterValue("AdditionalPlacesCity" + (i1 + 1), Rptdtbl.Rows[i1]["city"].ToString());
                    else
                        rpt.SetParameterValue("AdditionalPlacesCity" + (i1 + 1), "-");

                    if (Rptdtbl.Rows[i1]["pincode"].ToString() != "")
                        rpt.SetParameterValue("AdditionalPlacesPin" + (i1 + 1), Rptdtbl.Rows[i1]["pincode"].ToString());
                    else
                        rpt.SetParameterValue("AdditionalPlacesPin" + (i1 + 1), "-");

                    if (Rptdtbl.Rows[i1]["district"].ToString() != "")
                        rpt.SetParameterValue("AdditionalPlacesDistrict" + (i1 + 1), Rptdtbl.Rows[i1]["district"].ToString());
                    else
                        rpt.SetParameterValue("AdditionalPlacesDistrict" + (i1 + 1), "-");
                }

                // The report defines eight additional-place slots. Slots with no row are filled
                // with "N.A." For example, 3 rows fill slots 1 to 3 from data and slots 4 to 8
                // with "N.A."
                for (int i = i1; i < 8; i++)
                {
                    rpt.SetParameterValue("AdditionalPlaces" + (i + 1), "N.A.");
                    rpt.SetParameterValue("Additionalbuildingname" + (i + 1), "N.A.");
                    rpt.SetParameterValue("AdditionalPlacesStreet" + (i + 1), "N.A.");
                    rpt.SetParameterValue("AdditionalPlacesCity" + (i + 1), "N.A.");
                    rpt.SetParameterValue("AdditionalPlacesPin" + (i + 1), "N.A.");
                    rpt.SetParameterValue("AdditionalPlacesDistrict" + (i + 1), "N.A.");
                }

                sqlQry = "";
                // Only places of section '9' are read. They are reused in the same DataSet under a
                // different table name.
                sqlQry = " select *  from OtherPlaces13new where auditid=@auditid and section='9' order by ID";
                RptAdpt = new SqlDataAdapter(sqlQry, Con);
                RptAdpt.SelectCommand.Parameters.AddWithValue("@auditid", AuditId);
                RptAdpt.Fill(Rptds1, "OtherPlaces13new");
                Rptdtbl = Rptds1.Tables["OtherPlaces13new"];
                // Same numbering as the additional places: row 0 fills RCNoDate1,
                // OtherPlacesBuilding1 and the rest, and blanks print "-".
                for (i1 = 0; i1 < Rptdtbl.Rows.Count; i1++)
                {
                    if (Rptdtbl.Rows[i1]["RcNo"].ToString() != "")
                        rpt.SetParameterValue("RCNoDate" + (i1 + 1), Rptdtbl.Rows[i1]["RcNo"].ToString());
                    else
                        rpt.SetParameterValue("RCNoDate" + (i1 + 1), "-");

                    if (Rptdtbl.Rows[i1]["buildingname"].ToString() != "")
                        rpt.SetParameterValue("OtherPlacesBuilding" + (i1 + 1), Rptdtbl.Rows[i1]["buildingname"].ToString());
                    else
                        rpt.SetParameterValue("OtherPlacesBuilding" + (i1 + 1), "-");

                    // The street column is written into the parameter named OtherPlacesState.
                    if (Rptdtbl.Rows[i1]["street"].ToString() != "")
                        rpt.SetParameterValue("OtherPlacesState" + (i1 + 1), Rptdtbl.Rows[i1]["street"].ToString());
                    else
                        rpt.SetParameterValue("OtherPlacesState" + (i1 + 1), "-");

                    if (Rptdtbl.Rows[i1]["city"].ToString() != "")
                        rpt.SetParameterValue("OtherPlacesCity" + (i1 + 1), Rptdtbl.Rows[i1]["city"].ToString());
                    else
                        rpt.SetParameterValue("OtherPlacesCity" + (i1 + 1), "-");

                    if (Rptdtbl.Rows[i1]["pincode"].ToString() != "")
                        rpt.SetParameterValue("OtherPlacesPin" + (i1 + 1), Rptdtbl.Rows[i1]["pincode"].ToString());
                    else
                        rpt.SetParameterValue("OtherPlacesPin" + (i1 + 1), "-");

                    if (Rptdtbl.Rows[i1]["district"].ToString() != "")
                        rpt.SetParameterValue("OtherPlacesDistrict" + (i1 + 1), Rptdtbl.Rows[i1]["district"].ToString());
                    else
                        rpt.SetParameterValue("OtherPlacesDistrict" + (i1 + 1), "-");
                }
                // The other-places block has nine slots, and the unused ones are padded with
                // "N.A." in the same way as above.
                for (int i = i1; i < 9; i++)
                {
                    rpt.SetParameterValue("RCNoDate" + (i + 1), "N.A.");
                    rpt.SetParameterValue("OtherPlacesBuilding" + (i + 1), "N.A.");
                    rpt.SetParameterValue("OtherPlacesState" + (i + 1), "N.A.");
                    rpt.SetParameterValue("OtherPlacesCity" + (i + 1), "N.A.");
                    rpt.SetParameterValue("OtherPlacesPin" + (i + 1), "N.A.");
                    rpt.SetParameterValue("OtherPlacesDistrict" + (i + 1), "N.A.");
                }

                // The viewer reads these statics to identify the report and the audit being shown.
                frmReportShow13.iReport = "Audit704Master";
                // The viewer receives the same AuditId string that every query in this run used.
                frmReportShow13.AuditID = AuditId;

                // The page-setup checkbox is created hidden, so this dialog opens only if
                // something else makes the checkbox visible and checked.
                if (optShowPageSetup.Checked)
                {
                    // The dialog runs before the log-on and the viewer binding, so any page
                    // settings are applied to rpt before it is displayed.
                    mFun.ShowPageSetupDialog(rpt);
                }

                // PField goes to the viewer itself, separately from the values already set on rpt.
                frmReport704.crystalReportViewer1.ParameterFieldInfo = PField;
                // A second registry reader, used only for the ser, db, uname and upass values that
                // make up the log-on.
                Utility.ModifyRegistry.ModifyRegistry modify_reg = new Utility.ModifyRegistry.ModifyRegistry();
                TableLogOnInfo Info = new TableLogOnInfo();
                ConnectionInfo connInfo = new ConnectionInfo();
                // Crystal's own database log-on comes from the registry values, not from the
                // SqlConnection used for the ADO.NET queries.
                connInfo.ServerName = modify_reg.Read("ser");
                connInfo.DatabaseName = modify_reg.Read("db");
                connInfo.UserID = modify_reg.Read("uname");
                connInfo.Password = modify_reg.Read("upass");

                // The tables of the main report get the log-on first, then the pass that walks the
                // subreport objects.
                SetDBLogonForReport(connInfo, rpt);
                SetDBLogonForSubreports(connInfo, rpt);

                // The report source is assigned after the log-on info has been applied to the
                // tables.
                frmReport704.crystalReportViewer1.Refresh();
                // The viewer displays rpt only at this point, after all parameters, data sources
                // and the log-on are in place.
                frmReport704.crystalReportViewer1.ReportSource = rpt;
                frmReport704.WaitImageBox.Visible = false;
            }
        }

        /// <summary>
        /// Applies the same connection to every table of the main report and then sets each table's
        /// Location to its bare name.
        /// </summary>
        private void SetDBLogonForReport(ConnectionInfo rptConInfo, ReportDocument rpt1)
        {

            // Every table in the main report's database collection is visited once.
            CrystalDecisions.CrystalReports.Engine.Tables myTables = rpt1.Database.Tables;

            foreach (CrystalDecisions.CrystalReports.Engine.Table myTable in myTables)
            {
                string tableName = myTable.Name;
                TableLogOnInfo myTableLogonInfo = myTable.LogOnInfo;
                myTableLogonInfo.ConnectionInfo = rptConInfo;
                // The new ConnectionInfo takes effect only when ApplyLogOnInfo is called with the
                // modified info.
                myTable.ApplyLogOnInfo(myTableLogonInfo);

                // The location becomes the table's Name. For example, a location
                // "db.dbo.AuditTable" whose Name is "AuditTable" ends as "AuditTable".
                myTable.Location = myTable.Name;

            }
        }
        /// <summary>
        /// Walks every section for subreport objects. For each one found, it applies the connection
        /// to the tables of rpt2 and strips any qualifier from their locations.
        /// </summary>
        private void SetDBLogonForSubreports(ConnectionInfo rptConInfo, ReportDocument rpt2)
        {
            CrystalDecisions.CrystalReports.Engine.Sections crSections = rpt2.ReportDefinition.Sections;

            // Every section is walked, and every object inside it, so a subreport placed in any
            // section is found.
            foreach (CrystalDecisions.CrystalReports.Engine.Section crSection in crSections)
            {
                CrystalDecisions.CrystalReports.Engine.ReportObjects crObjects = crSection.ReportObjects;

                foreach (CrystalDecisions.CrystalReports.Engine.ReportObject crObject in crObjects)
                {
                    // Only objects of kind SubreportObject go further. Fields, text and images are
                    // skipped.
                    if (crObject.Kind == CrystalDecisions.Shared.ReportObjectKind.SubreportObject)
                    {
                        //You will find a subreport object here.
                        //We can convert the reportobject to subreportobject
                        CrystalDecisions.CrystalReports.Engine.SubreportObject crSubreportObject = (CrystalDecisions.CrystalReports.Engine.SubreportObject)crObject;

                        ReportDocument subRepDoc = crSubreportObject.OpenSubreport(crSubreportObject.SubreportName);
                        CrystalDecisions.CrystalReports.Engine.Tables crTables = rpt2.Database.Tables;
                        // This runs over rpt2.Database.Tables once for each subreport object
                        // found. A report with three subreports applies the log-on to those tables
                        // three times.
                        foreach (CrystalDecisions.CrystalReports.Engine.Table crTable in crTables)
                        {
                            string tableName = crTable.Name;
                            TableLogOnInfo myTableLogonInfo = crTable.LogOnInfo;
                            myTableLogonInfo.ConnectionInfo = rptConInfo;
                            crTable.ApplyLogOnInfo(myTableLogonInfo);

                            // Locations are rewritten only for tables that pass the connectivity
                            // test.
                            if (crTable.TestConnectivity())
                            {
                                // The prefix is cut after the last dot, so "db.dbo.Table" becomes
                                // "Table". A location without a dot, or one starting with a dot,
                                // is left unchanged.
                                if (crTable.Location.IndexOf(".") > 0)
                                {
                                    crTable.Location = crTable.Location.Substring(crTable.Location.LastIndexOf(".") + 1);

                                }
                            }
                        }
                    }

                }

            }

        }
        
        #region "704"

        /// <summary>
        /// Loads at most 100 bank rows for the audit into subRptDs. The schema file is written and
        /// the subreport opened only when rows exist.
        /// </summary>
        public void Form704SbuReportQuery()
        {
            // Loads the bank rows for the audit into subRptDs under "AuditBankNew", the name the
            // binding switch uses for the BANKRPTNEW13 subreport.
            string qryStr = "";
            // TOP 100 without ORDER BY does not guarantee which rows are returned when there are
            // more than 100.
            qryStr = "select top 100 * from AuditBank13new where auditid=@auditid";
            // Built from the connection string, so this adapter makes its own connection instead
            // of using Con.
            RptAdpt = new SqlDataAdapter(qryStr, frmSplash.dsn1);
            RptAdpt.SelectCommand.Parameters.AddWithValue("@auditid", AuditId);
            RptAdpt.Fill(subRptDs, "AuditBankNew");
            RptDatl = subRptDs.Tables["AuditBankNew"];
            if (RptDatl.Rows.Count > 0)
            {
                RptDatl.WriteXmlSchema(System.Windows.Forms.Application.StartupPath + "\\XSDSchema\\AuditBankNew13.xsd");
                // The return value of OpenSubreport is not kept. The data source is set later
                // through rpt.Subreports in the builder.
                rpt.OpenSubreport("BankRptnew13");
            }
        }
        #endregion "704"

        public void SubReportSchI()
        {
            #region "SCH-I_c_7"
            string qryStr = "";

            // Rows with a zero rate are excluded here, and this block orders by ID. Most other
            // blocks order by rate.
            qryStr = "select *  from AuditDetails13new where (auditid=@auditid and Section='c_7' and rate <> 0) order by ID";
            RptAdpt = new SqlDataAdapter(qryStr, frmSplash.dsn1);
            RptAdpt.SelectCommand.Parameters.AddWithValue("@auditid", AuditId);
            // Fill adds the table under this name in subRptDs, and the binding switch must use the
            // same name for the I_C_7 subreport.
            RptAdpt.Fill(subRptDs, "SubReportSchSchI_c_7");
            RptDatl = subRptDs.Tables["SubReportSchSchI_c_7"];
            if (RptDatl.Rows.Count > 0)
            {
                // The schema file name differs from the table name. Only the table name matters to
                // the binding switch.
                RptDatl.WriteXmlSchema(System.Windows.Forms.Application.StartupPath + "\\XSDSchema\\" + "SubReportSch13SchI_c_7" + ".xsd");
                rpt.OpenSubreport("AuditDetailsRptnew13Sch-I_c_7");
            }
            #endregion "SCH-I_c_7"
            #region "SCH-I_c_9_A"
            qryStr = "";

            // Unlike c_7, this section keeps zero-rate rows and is ordered by rate.
            qryStr = "select *  from AuditDetails13new where auditid=@auditid and Section='C_9_A' order by rate";
            RptAdpt = new SqlDataAdapter(qryStr, frmSplash.dsn1);
            RptAdpt.SelectCommand.Parameters.AddWithValue("@auditid", AuditId);
            RptAdpt.Fill(subRptDs, "SubReportSchSchI_C_9_A");
            RptDatl = subRptDs.Tables["SubReportSchSchI_C_9_A"];
            if (RptDatl.Rows.Count > 0)
            {
                RptDatl.WriteXmlSchema(System.Windows.Forms.Application.StartupPath + "\\XSDSchema\\" + "AuditDetailsRptnew13Sch-I_C_9_A" + ".xsd");
                rpt.OpenSubreport("AuditDetailsRptnew13Sch-I_C_9_A");
            }
            #endregion
        }

        /// <summary>
        /// Schedule II subreport data, for sections S2_11 and D.
        /// </summary>
        public void SubReportSchII()
        {
            #region "SchII_S2_11"
            string qryStr = "";

            // Section S2_11, ordered by rate, goes to its own table so it does not mix with
            // section D below.
            qryStr = "select *  from AuditDetails13new where auditid=@auditid and Section='S2_11' order by rate";
            RptAdpt = new SqlDataAdapter(qryStr, frmSplash.dsn1);
            RptAdpt.SelectCommand.Parameters.AddWithValue("@auditid", AuditId);
            RptAdpt.Fill(subRptDs, "AuditDetailsRptnewSch-II_S2_11");
            RptDatl = subRptDs.Tables["AuditDetailsRptnewSch-II_S2_11"];
            if (RptDatl.Rows.Count > 0)
            {
                RptDatl.WriteXmlSchema(System.Windows.Forms.Application.StartupPath + "\\XSDSchema\\" + "AuditDetailsRptnew13Sch-II_S2_11" + ".xsd");
                rpt.OpenSubreport("AuditDetailsRptnew13Sch-II_S2_11");
            }
            #endregion
            #region "Sch-II_SecD"
            qryStr = "";

            // Section D, ordered by rate. The table name AuditDetailsRptnewSch-II_SecD matches the
            // binding for the SECD subreport.
            qryStr = "select *  from AuditDetails13new where auditid=@auditid and Section='D' order by rate";
            RptAdpt = new SqlDataAdapter(qryStr, frmSplash.dsn1);
            RptAdpt.SelectCommand.Parameters.AddWithValue("@auditid", AuditId);
            RptAdpt.Fill(subRptDs, "AuditDetailsRptnewSch-II_SecD");
            RptDatl = subRptDs.Tables["AuditDetailsRptnewSch-II_SecD"];
            if (RptDatl.Rows.Count > 0)
            {
                RptDatl.WriteXmlSchema(System.Windows.Forms.Application.StartupPath + "\\XSDSchema\\" + "AuditDetailsRptnew13Sch-II_SecD" + ".xsd");
                rpt.OpenSubreport("AuditDetailsRptnew13Sch-II_SecD");
            }
            #endregion
        }

        /// <summary>
        /// Schedule III subreport data, for sections SI233 and S3_7.
        /// </summary>
        public void SubReportSchIII()
        {
            AuditNew.frmReportShow13 frmReport704 = new AuditNew.frmReportShow13();

            #region "Sch-III_SI233"
            string qryStr = "";

            // SI233 is ordered by ID, like c_7, but has no rate filter, so zero-rate rows are
            // kept.
            qryStr = "select *  from AuditDetails13new where (auditid=@auditid and Section='SI233') order by ID";
            RptAdpt = new SqlDataAdapter(qryStr, frmSplash.dsn1);
            RptAdpt.SelectCommand.Parameters.AddWithValue("@auditid", AuditId);
            RptAdpt.Fill(subRptDs, "SubReportSchIIISI233");
            RptDatl = subRptDs.Tables["SubReportSchIIISI233"];
            if (RptDatl.Rows.Count > 0)
            {
                RptDatl.WriteXmlSchema(System.Windows.Forms.Application.StartupPath + "\\XSDSchema\\" + "AuditDetailsRptnew13Sch-III_SI233" + ".xsd");
                rpt.OpenSubreport("AuditDetailsRptnew13Sch-III_SI233");
            }
            #endregion
            #region "Sch-III_S3_7"
            qryStr = "";

            // The subreport opened for S3_7 is named without "new", matching its case label in the
            // binding switch.
            qryStr = "select *  from AuditDetails13new where auditid=@auditid and Section='S3_7' order by rate";
            RptAdpt = new SqlDataAdapter(qryStr, frmSplash.dsn1);
            RptAdpt.SelectCommand.Parameters.AddWithValue("@auditid", AuditId);
            RptAdpt.Fill(subRptDs, "SubReportSchIIIS3_7");
            RptDatl = subRptDs.Tables["SubReportSchIIIS3_7"];
            if (RptDatl.Rows.Count > 0)
            {
                RptDatl.WriteXmlSchema(System.Windows.Forms.Application.StartupPath + "\\XSDSchema\\" + "AuditDetailsRpt13Sch-III_S3_7" + ".xsd");
                rpt.OpenSubreport("AuditDetailsRpt13Sch-III_S3_7");
            }
            #endregion
        }

        /// <summary>
        /// Schedule IV subreport data, one table per section: DEF, OTHER, SecionIV7, CQB782a and
        /// CQB782b.
        /// </summary>
        public void SubReportSchIV()
        {
            #region "AuditDetailsChVatRpt-IV_DEF"
            // All five queries read AuditDetails13new by Section. Each fills its own table, so
            // rows of different sections never share a table.
            string qryStr = "";

            qryStr = "select *  from AuditDetails13new where auditid=@auditid and Section='DEF' order by rate";
            RptAdpt = new SqlDataAdapter(qryStr, frmSplash.dsn1);
            RptAdpt.SelectCommand.Parameters.AddWithValue("@auditid", AuditId);
            RptAdpt.Fill(subRptDs, "AuditDetailsRptnewSch-IV_DEF");
            RptDatl = subRptDs.Tables["AuditDetailsRptnewSch-IV_DEF"];
            if (RptDatl.Rows.Count > 0)
            {
                RptDatl.WriteXmlSchema(System.Windows.Forms.Application.StartupPath + "\\XSDSchema\\" + "AuditDetailsRptnew13Sch-IV_DEF" + ".xsd");
                rpt.OpenSubreport("AuditDetailsRptnew13Sch-IV_DEF");
            }
            #endregion
            #region "Sch-IV_Other"
            // OTHER rows, ordered by rate, go to AuditDetailsRptnewSch-IV_Other.
            qryStr = "select *  from AuditDetails13new where auditid=@auditid and Section='OTHER' order by rate";
            RptAdpt = new SqlDataAdapter(qryStr, frmSplash.dsn1);
            RptAdpt.SelectCommand.Parameters.AddWithValue("@auditid", AuditId);
            RptAdpt.Fill(subRptDs, "AuditDetailsRptnewSch-IV_Other");
            RptDatl = subRptDs.Tables["AuditDetailsRptnewSch-IV_Other"];
            if (RptDatl.Rows.Count > 0)
            {
                RptDatl.WriteXmlSchema(System.Windows.Forms.Application.StartupPath + "\\XSDSchema\\" + "AuditDetailsRptnew13Sch-IV_Other" + ".xsd");
                rpt.OpenSubreport("AuditDetailsRptnew13Sch-IV_Other");
            }
            #endregion
            #region "Sch-IV_SecionIV7"
            // The section value 'SecionIV7' is spelled exactly as it is stored in the data.
            qryStr = "select *  from AuditDetails13new where auditid=@auditid and Section='SecionIV7' order by rate";
            RptAdpt = new SqlDataAdapter(qryStr, frmSplash.dsn1);
            RptAdpt.SelectCommand.Parameters.AddWithValue("@auditid", AuditId);
            RptAdpt.Fill(subRptDs, "AuditDetailsRptnewSch-IV_SecionIV7");
            RptDatl = subRptDs.Tables["AuditDetailsRptnewSch-IV_SecionIV7"];
            if (RptDatl.Rows.Count > 0)
            {
                RptDatl.WriteXmlSchema(System.Windows.Forms.Application.StartupPath + "\\XSDSchema\\" + "AuditDetailsRptnew13Sch-IV_SecionIV7" + ".xsd");
                rpt.OpenSubreport("AuditDetailsRptnew13Sch-IV_SecionIV7");
            }
            #endregion
            #region "Sch-IV_CQB782a"
            // CQB782a and CQB782b are separate section values, each with its own table and
            // subreport.
            qryStr = "select *  from AuditDetails13new where auditid=@auditid and Section='CQB782a' order by rate";
            RptAdpt = new SqlDataAdapter(qryStr, frmSplash.dsn1);
            RptAdpt.SelectCommand.Parameters.AddWithValue("@auditid", AuditId);
            RptAdpt.Fill(subRptDs, "AuditDetailsRptnewSch-IV_CQB782a");
            RptDatl = subRptDs.Tables["AuditDetailsRptnewSch-IV_CQB782a"];
            if (RptDatl.Rows.Count > 0)
            {
                RptDatl.WriteXmlSchema(System.Windows.Forms.Application.StartupPath + "\\XSDSchema\\" + "AuditDetailsRptnew13Sch-IV_CQB782a" + ".xsd");
                rpt.OpenSubreport("AuditDetailsRptnew13Sch-IV_CQB782a");
            }
            #endregion
            #region "Sch-IV_CQB782b"
            qryStr = "select *  from AuditDetails13new where auditid=@auditid and Section='CQB782b' order by rate";
            RptAdpt = new SqlDataAdapter(qryStr, frmSplash.dsn1);
            RptAdpt.SelectCommand.Parameters.AddWithValue("@auditid", AuditId);
            RptAdpt.Fill(subRptDs, "AuditDetailsRptnewSch-IV_CQB782b");
            RptDatl = subRptDs.Tables["AuditDetailsRptnewSch-IV_CQB782b"];
            if (RptDatl.Rows.Count > 0)
            {
                RptDatl.WriteXmlSchema(System.Windows.Forms.Application.StartupPath + "\\XSDSchema\\" + "AuditDetailsRptnew13Sch-IV_CQB782b" + ".xsd");
                rpt.OpenSubreport("AuditDetailsRptnew13Sch-IV_CQB782b");
            }
            #endregion
        }

        /// <summary>
        /// Schedule VI subreport data, for sections CST81, CST82 and CST85.
        /// </summary>
        public void SubReportSchVI()
        {

            #region "Sch-VI_CST81"
            // The schedule VI tables are loaded even when an empty tincst hides the schedule VI
            // sections in the main report.
            string qryStr = "";

            // CST81, CST82 and CST85 rows are each ordered by rate and stored under their own
            // table names.
            qryStr = "select * from AuditDetails13new where (auditid=@auditid and Section='CST81')  order by rate";
            RptAdpt = new SqlDataAdapter(qryStr, frmSplash.dsn1);
            RptAdpt.SelectCommand.Parameters.AddWithValue("@auditid", AuditId);
            RptAdpt.Fill(subRptDs, "AuditDetailsRptnewSch-VI_CST81");
            RptDatl = subRptDs.Tables["AuditDetailsRptnewSch-VI_CST81"];
            if (RptDatl.Rows.Count > 0)
            {
                RptDatl.WriteXmlSchema(System.Windows.Forms.Application.StartupPath + "\\XSDSchema\\" + "AuditDetailsRptnew13Sch-VI_CST81" + ".xsd");
                rpt.OpenSubreport("AuditDetailsRptnew13Sch-VI_CST81");
            }
            #endregion
            #region "Sch-VI_CST82"
            qryStr = "select * from AuditDetails13new where (auditid=@auditid and Section='CST82')  order by rate";
            RptAdpt = new SqlDataAdapter(qryStr, frmSplash.dsn1);
            RptAdpt.SelectCommand.Parameters.AddWithValue("@auditid", AuditId);
            RptAdpt.Fill(subRptDs, "AuditDetailsRptnewSch-VI_CST82");
            RptDatl = subRptDs.Tables["AuditDetailsRptnewSch-VI_CST82"];
            if (RptDatl.Rows.Count > 0)
            {
                RptDatl.WriteXmlSchema(System.Windows.Forms.Application.StartupPath + "\\XSDSchema\\" + "AuditDetailsRptnew13Sch-VI_CST82" + ".xsd");
                rpt.OpenSubreport("AuditDetailsRptnew13Sch-VI_CST82");
            }
            #endregion
            #region "Sch-VI_CST85"
            qryStr = "select * from AuditDetails13new where (auditid=@auditid and Section='CST85')  order by rate";
            RptAdpt = new SqlDataAdapter(qryStr, frmSplash.dsn1);
            RptAdpt.SelectCommand.Parameters.AddWithValue("@auditid", AuditId);
            RptAdpt.Fill(subRptDs, "AuditDetailsRptnewSch-VI_CST85");
            RptDatl = subRptDs.Tables["AuditDetailsRptnewSch-VI_CST85"];
            if (RptDatl.Rows.Count > 0)
            {
                RptDatl.WriteXmlSchema(System.Windows.Forms.Application.StartupPath + "\\XSDSchema\\" + "AuditDetailsRptnew13Sch-VI_CST85" + ".xsd");
                rpt.OpenSubreport("AuditDetailsRptnew13Sch-VI_CST85");
            }
            #endregion
        }

        bool flgShedule = false;
        bool flgAnnexture = false;

        int flagNo = 0;
        /// <summary>
        /// flg is set during report building: 1 to 6 from the challan type, or 7 when flag is set.
        /// </summary>
        short flg;

        public static string sch1;
        public static string sch2;
        public static string sch3;
        public static string sch4;
        public static string sch5;
        public static string sch6;
        public static string AuditId;
        /// <summary>
        /// An instance field, so on the same form it keeps the last chosen name between runs.
        /// </summary>
        string FooterName;
        string RichText;
        string Part_C_1Words1;
        string Part_5_iiWords1;
        string Part_C_2Words1;
        string Part_5_ivWords1;
        string Part_5_vWords1;
        string Part_C_3Words1;

        double SchISetoffClaimed = 0;
        double SchISetoffClaimed1 = 0;
        double SchISetoffClaimedDifference = 0;
        double SchIIISetoffClaimedDifference = 0;
        double SchIIISetoffClaimed1 = 0;
        double SchIIISetoffClaimed = 0;
        double SchIVSetoffClaimedDifference = 0;
        double SchIVSetoffClaimed1 = 0;
        double SchIVSetoffClaimed = 0;

        /// <summary>
        /// This is static, so its value is shared by every instance of this form.
        /// </summary>
        public static string flag_annexureF13 = "";
        #endregion "704"

        #region "Click Events"

        #region "ButtonClick Event"

        #endregion "ButtonClick Event"

        #endregion "Click Events"
        /// <summary>
        /// The dealer list is reloaded only for a real selection, not when the index is reset to
        /// -1.
        /// </summary>
        private void YearID_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (YearID.Selected_Indexs != -1)
            {
                // Reloads the dealer list for the newly chosen year, which also clears any dealer
                // chosen for the previous year.
                FillCustomer();
            }
        }

        /// <summary>
        /// Designer layout. It creates the two selectors, the two buttons and the hidden page-setup
        /// checkbox. It wires the year change to the dealer reload, the buttons to Show Form and
        /// Close, and the form Load to the year fill. ControlBox is false, so the title bar has no
        /// close box and the Close button is the on-form way out.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.YearID = new SonCombo.SIPLCombo();
            this.AuditID = new SonCombo.SIPLCombo();
            this.cmdPrint = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.cmdClose = new System.Windows.Forms.Button();
            this.optShowPageSetup = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(38, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Select Year:";
            //
            // YearID
            //
            this.YearID.BackColor = System.Drawing.Color.White;
            this.YearID.d_text = "";
            this.YearID.FocusColor = System.Drawing.Color.Empty;
            this.YearID.ItemHasData = false;
            this.YearID.Location = new System.Drawing.Point(110, 36);
            this.YearID.Margin = new System.Windows.Forms.Padding(9, 4, 9, 4);
            this.YearID.Name = "YearID";
            this.YearID.Required = false;
            this.YearID.Selected_Indexs = -1;
            this.YearID.Selected_Item = null;
            this.YearID.Selected_values = null;
            this.YearID.ShowDropDown = false;
            this.YearID.Size = new System.Drawing.Size(156, 21);
            this.YearID.TabIndex = 136;
            this.YearID.SelectedIndexChanged += new System.EventHandler(this.YearID_SelectedIndexChanged);
            //
            // AuditID
            //
            this.AuditID.BackColor = System.Drawing.Color.White;
            this.AuditID.d_text = "";
            this.AuditID.FocusColor = System.Drawing.Color.Empty;
            this.AuditID.ItemHasData = false;
            this.AuditID.Location = new System.Drawing.Point(110, 62);
            this.AuditID.Margin = new System.Windows.Forms.Padding(9, 4, 9, 4);
            this.AuditID.Name = "AuditID";
            this.AuditID.Required = false;
            this.AuditID.Selected_Indexs = -1;
            this.AuditID.Selected_Item = null;
            this.AuditID.Selected_values = null;
            this.AuditID.ShowDropDown = false;
            this.AuditID.Size = new System.Drawing.Size(330, 21);
            this.AuditID.TabIndex = 135;
            //
            // cmdPrint
            //
            this.cmdPrint.Location = new System.Drawing.Point(147, 95);
            this.cmdPrint.Margin = new System.Windows.Forms.Padding(6, 3, 6, 3);
            this.cmdPrint.Name = "cmdPrint";
            this.cmdPrint.Size = new System.Drawing.Size(75, 27);
            this.cmdPrint.TabIndex = 134;
            this.cmdPrint.Text = "Show Form";
            this.cmdPrint.UseVisualStyleBackColor = true;
            this.cmdPrint.Click += new System.EventHandler(this.cmdPrint_Click);
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(17, 66);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(86, 13);
            this.label2.TabIndex = 137;
            this.label2.Text = "Name Of Dealer:";
            //
            // cmdClose
            //
            this.cmdClose.Location = new System.Drawing.Point(234, 95);
            this.cmdClose.Margin = new System.Windows.Forms.Padding(6, 3, 6, 3);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(75, 27);
            this.cmdClose.TabIndex = 138;
            this.cmdClose.Text = "Close";
            this.cmdClose.UseVisualStyleBackColor = true;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            //
            // optShowPageSetup
            //
            this.optShowPageSetup.AutoSize = true;
            this.optShowPageSetup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optShowPageSetup.Location = new System.Drawing.Point(303, 12);
            this.optShowPageSetup.Name = "optShowPageSetup";
            this.optShowPageSetup.Size = new System.Drawing.Size(127, 17);
            this.optShowPageSetup.TabIndex = 139;
            this.optShowPageSetup.Text = "Show Page Setup";
            this.optShowPageSetup.UseVisualStyleBackColor = true;
            this.optShowPageSetup.Visible = false;
            //
            // frmShowFormAuditNew13
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(456, 151);
            this.ControlBox = false;
            this.Controls.Add(this.optShowPageSetup);
            this.Controls.Add(this.cmdClose);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.YearID);
            this.Controls.Add(this.AuditID);
            this.Controls.Add(this.cmdPrint);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmShowFormAuditNew13";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Audit Report - Form 704 (Version 2.0.0)";
            this.Load += new System.EventHandler(this.frmShowFormAudit_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
