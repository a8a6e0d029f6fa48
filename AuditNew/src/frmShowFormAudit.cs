/*
 * Lets the user pick a year and a dealer, then builds a Crystal Reports audit form for that dealer
 * and shows it in a frmReportShow window, in one of two layouts chosen by AuditFormFlag ("1.2.0"
 * old, "1.2.1" new). Load fills the year list from YearMaster, choosing a year fills the dealer
 * list from Audit13new, and the Show Form click checks both choices before calling
 * ShowReport704Old or ShowReport704New. Each builder reads one joined master row for the static
 * AuditId, loads the matching .rpt file into the shared rpt field, hides or shows report objects
 * and sections from that row, and sets report parameters. Both builders then call a chain of
 * loaders that fill named tables into subRptDs and open sub-reports, and a final loop binds each
 * sub-report to its table by name. The form can be dragged with the left mouse button, and a
 * separate Form710 pair builds a smaller report from the audit table.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Utility;



namespace AuditNew
{
    public partial class frmShowFormAudit : Form
    {
        /// <summary>
        /// Only calls InitializeComponent, so nothing touches the database until Load fires. A
        /// caller can therefore still set AuditFormFlag between constructing the form and showing
        /// it, and FillYear relies on that because its year range depends on the flag.
        /// </summary>
        public frmShowFormAudit()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Fun, combobox_fill, CAuditID, flg-related totals and many fields below are declared for
        /// the form, but most are not read by the code shown here.
        /// </summary>
        private Function Fun = new Function();
        /// <summary>
        /// Holds every sub-report table for the report being built. Loaders fill tables into it by
        /// name, and the binding loops in ShowReport704New and ShowReport704Old look those same
        /// names up again. A loader's table name and its switch case must therefore match exactly,
        /// character for character, or that sub-report is left with no data.
        /// </summary>
        public DataSet subRptDs = new DataSet();

        /// <summary>
        /// The single main report document for this form. Each ShowReport method calls Load on it
        /// before anything else, and every sub-report loader calls rpt.OpenSubreport. Those loaders
        /// only work after rpt holds a report file that contains the sub-report they name, which is
        /// why they run after Load and never on their own.
        /// </summary>
        private CrystalDecisions.CrystalReports.Engine.ReportDocument rpt = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
        private CrystalDecisions.CrystalReports.Engine.ReportDocument rptsch1 = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
        /// <summary>
        /// One connection object is shared by several adapters; SqlDataAdapter.Fill opens and
        /// closes it itself when it is closed.
        /// </summary>
        private SqlConnection Con = new SqlConnection(frmSplash.dsn1);
        private SqlCommand RptCmd = new SqlCommand();
        /// <summary>
        /// Replaced with a new adapter before nearly every query, so it only ever holds the adapter
        /// of the last query run. No state is read from it across queries, and the empty adapter
        /// created here is never used for a Fill.
        /// </summary>
        private SqlDataAdapter RptAdpt = new SqlDataAdapter();
        /// <summary>
        /// Replaced by FillYear, FillCustomer and both ShowReport704 methods, while SetParameter710
        /// adds its auditfromto table to whatever DataSet the field holds at that moment. The combo
        /// boxes keep their own reference to the table they were bound to, so replacing this field
        /// later does not unbind them.
        /// </summary>
        private DataSet RptDs = new DataSet();
        /// <summary>
        /// Used only by the Form710 path. ShowReport710 fills its audit710 table and
        /// SetParameter710 reads row 0 of that table, so SetParameter710 depends on ShowReport710,
        /// or some other fill of audit710, having run first.
        /// </summary>
        private DataSet recMaster = new DataSet();
        /// <summary>
        /// Points at whichever table was filled last. Each method reassigns it right after its own
        /// Fill and before reading Rows.Count, so after any call it refers to the last table
        /// queried, which is often a sub-report table and not the master row.
        /// </summary>
        private DataTable RptDatl = new DataTable();
        private DataView RptView = new DataView();
        private FillCombo combobox_fill = new FillCombo();
        /// <summary>
        /// The field instance, used for ShowPageSetupDialog. ShowReport704New and ShowReport704Old
        /// each declare a local mainFun with the same name, and that local hides this field inside
        /// them. This is why their page-setup calls write this.mFun, while their ToWords calls go
        /// through the local.
        /// </summary>
        private mainFun mFun = new mainFun();
        private bool flag = false;
        /// <summary>
        /// Source of the UserNameType704 value that picks the footer name. Each ShowReport704
        /// method calls Read once for every branch it tests, up to three times, so the value is
        /// read fresh for every report rather than cached.
        /// </summary>
        private Utility.ModifyRegistry.ModifyRegistry mod = new Utility.ModifyRegistry.ModifyRegistry();
        /// <summary>
        /// Filled by ShowReport704New and handed to the viewer's ParameterFieldInfo. It is created
        /// once per form instance, so whatever is added to it lasts as long as this form does.
        /// </summary>
        private CrystalDecisions.Shared.ParameterFields PField = new CrystalDecisions.Shared.ParameterFields();
        /// <summary>
        /// These are static, so the schedule YES/NO flags and AuditId last set by any instance are
        /// visible to every other instance and to other forms.
        /// </summary>
        public static string sch1, sch2, sch3, sch4, sch5, sch6, AuditId;

        /// <summary>
        /// FooterName is set only when the master query returns a row, and then from row 0, so when
        /// it is passed as the FooterName parameter it always belongs to the dealer being shown.
        /// The same rule holds in both layouts.
        /// </summary>
        private string FooterName, RichText;
        private string Part_C_1Words1, Part_5_iiWords1, Part_C_2Words1, Part_5_ivWords1, Part_5_vWords1, Part_C_3Words1;

        //variable for audit form flag
        public string AuditFormFlag = "";

        private int CAuditID;
        /// <summary>
        /// Schedule selector. It gets 1 to 5 from the main challan type, 6 for any other type, and
        /// 7 when flag is true. Although it is a field, both report methods assign it before the
        /// schedule checks read it, so no value carries over from one report to the next.
        /// </summary>
        private short flg;
        /// <summary>
        /// Stays null because InitializeComponent here creates no container. The check in Dispose
        /// therefore skips it, and only the base Dispose runs.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Closes only this dialog. Report windows opened from it were shown with Show and given no
        /// owner, so they stay open after this form closes.
        /// </summary>
        private void cmdClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Shared query text buffer. FillYear, FillCustomer, the Form710 path and both report
        /// builders each overwrite or reset it before use, so no query text carries from one call
        /// into the next.
        /// </summary>
        string sqlQry = "";
        string tChallanType = "";
        string WorkingCapitalEmployedWords = "";
        double SchISetoffClaimed, SchISetoffClaimed1, SchISetoffClaimedDifference;
        double SchIIISetoffClaimedDifference, SchIIISetoffClaimed1, SchIIISetoffClaimed;
        double SchIVSetoffClaimedDifference, SchIVSetoffClaimed1, SchIVSetoffClaimed;
        bool flgShedule, flgAnnexture;
        /// <summary>
        /// Copied from MDIMain.flag_annexureF while ShowReport704New runs. The report then receives
        /// it twice: once through SetParameterValue and once through PField.
        /// </summary>
        string flag_annexureF;
        /// <summary>
        /// Accumulates the Form710 period text. It starts empty for each new form instance and only
        /// SetParameter710 appends to it. ShowReport710 passes it to the report exactly as it finds
        /// it.
        /// </summary>
        string txtFromTo1 = "";
        int flagNo;

        /// <summary>
        /// Each click starts with a fresh subRptDs; the sub-report loaders add tables to it by
        /// name, and a reused DataSet would merge rows from the previous dealer.
        /// </summary>
        private void cmdPrint_Click(object sender, EventArgs e)
        {
            subRptDs = new DataSet();
            // RptDatl is replaced too, but every report path reassigns it after its own Fill. This
            // line therefore only drops the reference to the last table from the previous click.
            RptDatl = new DataTable();
            flgShedule = flgAnnexture = false;

            // Year and dealer must both be chosen before a report is built; the layout is then
            // picked by AuditFormFlag.
            if (YearID.SelectedIndex == -1)
            {
                // The else-if chain shows at most one message per click. The year is checked first
                // because the dealer list is filled only after a year is chosen, so a missing year
                // also explains an empty dealer list.
                MessageBox.Show("Please Select Year.........");
            }
            else if (AuditID.SelectedIndex == -1)
            {
                // Once both are chosen, an AuditFormFlag other than "1.2.0" or "1.2.1" falls
                // through every branch. The click then does nothing and shows no message.
                MessageBox.Show("Please select Dealer.........");
            }
            else if (AuditFormFlag == "1.2.0")
            {
                //1.2.0
                ShowReport704Old();
            }
            else if (AuditFormFlag == "1.2.1")
            {
                //1.2.1
                ShowReport704New();
            }
        }

        /// <summary>
        /// Fills the year list, which drives FillCustomer through YearID_SelectedIndexChanged.
        /// </summary>
        public void FillYear()
        {
            // Any flag other than "1.2.1", including the empty default, takes the else branch. A
            // form whose caller never set AuditFormFlag therefore lists the old layout's year
            // range.
            sqlQry = "";
            // Layout "1.2.1" lists years with YearID >= 5 and the other layout years <= 5, so year
            // 5 appears under both.
            if (AuditFormFlag == "1.2.1")
            {
                // Mem carries YearID as the bound value, and disMem is the text shown, built as
                // YearFrom + '- ' + YearTo. For YearFrom A and YearTo B the item reads 'A- B'. The
                // descending YearID order puts the highest YearID first in the list.
                sqlQry = "SELECT DISTINCT YearMaster.YearID as Mem ,(yearmaster.YearFrom + '- ' + yearmaster.YearTo) as disMem  FROM yearmaster yearmaster WHERE YearMaster.YearID >=5 order by YearMaster.YearID desc";
            }
            else
            {
                sqlQry = "SELECT DISTINCT YearMaster.YearID as Mem ,(yearmaster.YearFrom + '- ' + yearmaster.YearTo) as disMem  FROM yearmaster yearmaster WHERE YearMaster.YearID <=5 order by YearMaster.YearID desc";
            }
            // A fresh DataSet on each call keeps the "Fill" table to one set of years. Filling an
            // existing table of that name would append a second copy of every year.
            RptDs = new DataSet();
            RptAdpt = new SqlDataAdapter(sqlQry, Con);
            RptAdpt.Fill(RptDs, "Fill");
            // DataSource is cleared before DisplayMember and ValueMember are set so that rebinding
            // does not fire with stale member names.
            YearID.DataSource = null;
            YearID.DisplayMember = "disMem";
            YearID.ValueMember = "Mem";
            YearID.DataSource = RptDs.Tables["Fill"];
        }

        /// <summary>
        /// FillYear must run after AuditFormFlag is set by the caller, because its query depends on
        /// that flag.
        /// </summary>
        private void frmShowFormAudit_Load(object sender, EventArgs e)
        {
            flgShedule = flgAnnexture = false;
            FillYear();
            // Selection is reset after binding so no year or dealer is preselected and the Show
            // Form checks in cmdPrint_Click apply.
            YearID.Selected_Indexs = -1;
            // If setting YearID to -1 raises SelectedIndexChanged, the handler's -1 check stops
            // FillCustomer from running, so the dealer selection has to be cleared here as a
            // separate step.
            AuditID.Selected_Indexs = -1;
        }

        /// <summary>
        /// Builds the Form710 report; txtFromTo1 must already hold the period text, which
        /// SetParameter710 builds.
        /// </summary>
        private void ShowReport710()
        {
            // Created before the query but shown only inside the row check. When no audit row
            // matches, this form object is dropped without ever appearing.
            frmReportShow frm = new frmReportShow();
            sqlQry = "";

            // Selects every audit column for one auditid. The id is sent as the @auditid
            // parameter, so the dealer value never becomes part of the SQL text.
            sqlQry += " SELECT * from audit ";

            sqlQry = sqlQry + " where audit.auditid=@auditid";

            RptAdpt = new SqlDataAdapter(sqlQry, Con);
            // The value comes straight from the dealer combo with no selection check in this
            // method, unlike cmdPrint_Click. The caller must therefore make sure a dealer is
            // selected first.
            RptAdpt.SelectCommand.Parameters.AddWithValue("@auditid", AuditID.Selected_values);
            // recMaster is a field and is not recreated here, so repeated calls fill the same
            // "audit710" table again.
            RptAdpt.Fill(recMaster, "audit710");

            RptDatl = recMaster.Tables["audit710"];
            // This row count alone gates the schema write, the .rpt load and showing the viewer.
            // The report is then bound to the whole audit710 table, not just row 0.
            if (RptDatl.Rows.Count > 0)
            {
                // The XSD written here mirrors the DataSet so the report file's field definitions
                // can be matched to it.
                recMaster.WriteXmlSchema(Application.StartupPath + "\\XSDSchema\\Form710.xsd");
                rpt.Load(Application.StartupPath + "\\Reports\\Form710.rpt");
                // Binds the report's audit710 table by name. A report file without a table of that
                // name makes this lookup fail, and any other tables in Form710.rpt get no data
                // from here.
                rpt.Database.Tables["audit710"].SetDataSource(recMaster.Tables["audit710"]);

                // txtFromTo1 is passed as it stands. This method does not call SetParameter710, so
                // the text is whatever earlier calls built on this form instance, or "" on a new
                // one.
                rpt.SetParameterValue("txtFromTo1", txtFromTo1);
                // Shown before the optional page-setup dialog, so that dialog opens while the
                // viewer window is already on screen.
                frm.Show();
                if (optShowPageSetup.Checked)
                {
                    // mFun here is the field, because this method declares no local of that name.
                    mFun.ShowPageSetupDialog(rpt);
                }
                // The viewer is refreshed before ReportSource is set, so the refresh applies to
                // whatever source it had before.
                frm.crystalReportViewer1.RefreshReport();
                frm.crystalReportViewer1.ReportSource = rpt;
            }
        }

        /// <summary>
        /// Appends each revised period pair to txtFromTo1, as "&lt;from&gt;to&lt;to&gt;", only when
        /// both ends are non-empty.
        /// </summary>
        private void SetParameter710()
        {
            // txtFromTo1 is a field and is never cleared here, so a second call appends to the
            // previous text.
            if (recMaster.Tables["audit710"].Rows[0]["RevisedFrom"].ToString() != "" && recMaster.Tables["audit710"].Rows[0]["RevisedTo"].ToString() != "")
            {
                // Pairs are joined with no spaces or separators. RevisedFrom A with RevisedTo B
                // adds 'AtoB', and a second pair C and D then gives 'AtoBCtoD'. Convert.ToString
                // formats date values with the current culture.
                txtFromTo1 = txtFromTo1 + Convert.ToString(recMaster.Tables["audit710"].Rows[0]["RevisedFrom"]) + "to" + Convert.ToString(recMaster.Tables["audit710"].Rows[0]["RevisedTo"]);
            }
            // Each of these checks reads Rows[0] of audit710. If that table is missing or empty,
            // the method throws here, before the guarded block below is reached.
            if (recMaster.Tables["audit710"].Rows[0]["RevisedFrom1"].ToString() != "" && recMaster.Tables["audit710"].Rows[0]["RevisedTo1"].ToString() != "")
            {
                txtFromTo1 = txtFromTo1 + Convert.ToString(recMaster.Tables["audit710"].Rows[0]["RevisedFrom1"]) + "to" + Convert.ToString(recMaster.Tables["audit710"].Rows[0]["RevisedTo1"]);
            }
            if (recMaster.Tables["audit710"].Rows[0]["RevisedFrom2"].ToString() != "" && recMaster.Tables["audit710"].Rows[0]["RevisedTo2"].ToString() != "")
            {
                txtFromTo1 = txtFromTo1 + Convert.ToString(recMaster.Tables["audit710"].Rows[0]["RevisedFrom2"]) + "to" + Convert.ToString(recMaster.Tables["audit710"].Rows[0]["RevisedTo2"]);
            }
            // Any failure loading the extra periods is swallowed, leaving txtFromTo1 with only the
            // revised ranges.
            try
            {
                string sqlFromTo = "";
                sqlFromTo = sqlFromTo + "select *  from auditfromto where auditid=@auditid order by fromdate,todate";
                RptAdpt = new SqlDataAdapter(sqlFromTo, Con);
                RptAdpt.SelectCommand.Parameters.AddWithValue("@auditid", AuditID.Selected_values);
                // Fill adds to RptDs without recreating it. If this runs twice against the same
                // RptDs, auditfromto ends up holding each period twice, and the loop appends each
                // one twice.
                RptAdpt.Fill(RptDs, "auditfromto");
                RptDatl = RptDs.Tables["auditfromto"];

                // Each extra period whose two dates are set is appended once, in date order.
                for (int i = 0; i < RptDs.Tables["auditfromto"].Rows.Count; i++)
                {
                    if (Convert.ToString(RptDs.Tables["auditfromto"].Rows[i]["FromDate"]) != "" && Convert.ToString(RptDs.Tables["auditfromto"].Rows[i]["ToDate"]) != "")
                    {
                        // Extra periods are prefixed with "from", unlike the revised pairs.
                        // FromDate X and ToDate Y append 'fromXtoY'. This line reads "Fromdate"
                        // while the check reads "FromDate", and both reach the same column through
                        // DataTable's case-insensitive fallback lookup.
                        txtFromTo1 = txtFromTo1 + "from" + Convert.ToString(RptDs.Tables["auditfromto"].Rows[i]["Fromdate"]) + "to" + Convert.ToString(RptDs.Tables["auditfromto"].Rows[i]["ToDate"]);
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Loads dealers for the chosen year; both branches run the same query against Audit13new.
        /// </summary>
        private void FillCustomer()
        {
            // The year filter comes from YearID.Selected_values, so this must only run once a year
            // is bound and selected. YearID_SelectedIndexChanged checks the index before calling
            // it.
            if (AuditFormFlag == "1.2.1")
            {
                sqlQry = "select auditid as Mem, name as disMem from Audit13new where yearid =@yearid";
            }
            else
            {
                sqlQry = "SELECT auditid as Mem,name as disMem From Audit13new WHERE yearid =@yearid";
            }


            // A fresh DataSet keeps dealers of the previously chosen year out of the "audit"
            // table. Filling the old one would merge both years' dealers into a single list.
            RptDs = new DataSet();
            RptAdpt = new SqlDataAdapter(sqlQry, Con);
            RptAdpt.SelectCommand.Parameters.AddWithValue("@yearid", YearID.Selected_values);
            RptAdpt.Fill(RptDs, "audit");
            AuditID.DataSource = null;

            // The binding is set once per row, so with zero rows the list stays unbound and empty.
            for (int k = 0; k < RptDs.Tables["audit"].Rows.Count; k++)
            {
                // Every pass sets the same three values. With N rows the list is rebound N times
                // to the same table and ends in the same state as a single binding.
                AuditID.DisplayMember = "disMem";
                AuditID.ValueMember = "Mem";
                AuditID.DataSource = RptDs.Tables["audit"];
            }

            // Leaves no dealer selected after each year change so a dealer from another year
            // cannot be reused.
            AuditID.Selected_Indexs = -1;
        }


        //generic
        public void ShowReport704New()
        {
            // When nothing is selected, the static AuditId keeps its last value, so the report may
            // be built for the previously shown dealer.
            if (AuditID.Selected_values != null)
            {
                // AuditId is static. After this line, frmReportShow and any other reader of
                // frmShowFormAudit.AuditId see this dealer, even before the report is built.
                AuditId = AuditID.Selected_values;//Values1
            }

            frmReportShow frm = new frmReportShow();
            // The viewer window opens before data loads, with the wait image shown until the end
            // of this method.
            frm.Show();
            frm.WaitImageBox.Visible = true;
            // This local hides the mFun field. ToWords further down uses this local, while the
            // page-setup call uses this.mFun explicitly.
            mainFun mFun = new mainFun();
            // Declared here and started at 0. When flag is true the mixed type is never read, and
            // the schedule II and IV checks then see no extra schedule.
            short i = 0;

            // A new DataSet on each call means Audit704New holds only this dealer's rows. Filling
            // an existing table of that name would append rows from earlier runs.
            RptDs = new DataSet();
            sqlQry = "";
            // The two INNER JOINs require part1new13 and part2new rows; the LEFT OUTER joins let a
            // dealer with no schedule rows still produce a row.
            sqlQry += " SELECT * from Audit13new ";
            sqlQry += " INNER JOIN part1new13 ON Audit13new.auditid = part1new13.auditid ";
            sqlQry += " INNER JOIN part2new ON Audit13new.auditid = part2new.auditid ";
            sqlQry += " LEFT OUTER JOIN scheduleInew13 ON Audit13new.auditid = scheduleInew13.auditid ";
            sqlQry += " LEFT OUTER JOIN scheduleIInew ON Audit13new.auditid = scheduleIInew.auditid ";
            sqlQry += " LEFT OUTER JOIN scheduleIIInew ON Audit13new.auditid = scheduleIIInew.auditid ";
            sqlQry += " LEFT OUTER JOIN scheduleIVnew ON Audit13new.auditid = scheduleIVnew.auditid ";
            sqlQry += " LEFT OUTER JOIN scheduleVInew ON Audit13new.auditid = scheduleVInew.auditid ";

            // When a joined schedule table holds several rows for one auditid, the joins return
            // one row per combination. Flags and text are read from row 0 only, but the whole
            // table is bound to the report.
            sqlQry = sqlQry + " where Audit13new.auditid=@auditid";
            RptAdpt = new SqlDataAdapter(sqlQry, Con);
            RptAdpt.SelectCommand.Parameters.AddWithValue("@auditid", AuditId);
            // If no row matches, the viewer stays open with the wait image and no report.
            RptAdpt.Fill(RptDs, "Audit704New");
            RptView = RptDs.Tables["Audit704New"].DefaultView;
            RptDatl = RptDs.Tables["Audit704New"];
            // For example, a setting of "C" takes the CAName column of row 0. A lower-case "c"
            // matches nothing and gives an empty footer, because each comparison is exact.
            if (RptDatl.Rows.Count > 0)
            {
                // The footer name comes from the "UserNameType704" setting: "D" dealer Name, "C"
                // CAName, "V" CName, anything else or missing gives an empty footer.
                if (mod.Read("UserNameType704") == "D")
                    FooterName = RptDatl.Rows[0]["Name"].ToString();
                else if (mod.Read("UserNameType704") == "C")
                    FooterName = RptDatl.Rows[0]["CAName"].ToString();
                else if (mod.Read("UserNameType704") == "V")
                    FooterName = RptDatl.Rows[0]["CName"].ToString();
                else
                    FooterName = "";
            }

            if (RptDatl.Rows.Count > 0)
            {
                // The schema is rewritten on every run so the XSD next to the report always
                // matches the columns of this query.
                RptDatl.WriteXmlSchema(Application.StartupPath + "\\XSDSchema\\Audit704New.xsd");
                // WriteXmlSchema above and Load here both use fixed folders under the startup
                // path, XSDSchema and Reports. A missing folder or report file makes the call
                // throw, and the viewer already shown stays open with its wait image.
                rpt.Load(Application.StartupPath + "\\Reports\\Audit704New.rpt");
                // The report's table is named Audit704Master while the data table is Audit704New;
                // only the table passed here is bound.
                rpt.Database.Tables["Audit704Master"].SetDataSource(RptDs.Tables["Audit704New"]);

                // Both challan types are compared as text, so the flg mapping below matches
                // strings such as "231", not numbers. A value with leading zeros or spaces falls
                // to the default case.
                string ChallanType = RptDatl.Rows[0]["ChallanType"].ToString();
                string MixedChllanType = RptDatl.Rows[0]["Mixchallantype"].ToString();
                string inclSch6 = "";
                // An empty tincst value is turned into "N.A.", which later suppresses all Schedule
                // VI sections.
                if (RptDatl.Rows[0]["tincst"].ToString() != "") inclSch6 = RptDatl.Rows[0]["tincst"].ToString(); else inclSch6 = "N.A.";
                string NoResons = "";

                string FormSubmissionAddress = Convert.ToString(RptDatl.Rows[0]["part2_3_1d"]);
                // Each item answered "No" adds its lettered reason and a blank line; item (o)
                // reads columns part1_2b_oi and part1_2b_oi_r.
                if (RptDatl.Rows[0]["part1_2b_a"].ToString() == "No") NoResons = NoResons + "(a) " + RptDatl.Rows[0]["part1_2b_a_r"].ToString() + "\n\n";
                // With only (b) and (d) answered "No", NoResons becomes "(b) " + reason b + blank
                // line + "(d) " + reason d + blank line. The letters keep their order, and the
                // text is passed as lblnoresons.
                if (RptDatl.Rows[0]["part1_2b_b"].ToString() == "No") NoResons = NoResons + "(b) " + RptDatl.Rows[0]["part1_2b_b_r"].ToString() + "\n\n";
                if (RptDatl.Rows[0]["part1_2b_c"].ToString() == "No") NoResons = NoResons + "(c) " + RptDatl.Rows[0]["part1_2b_c_r"].ToString() + "\n\n";
                if (RptDatl.Rows[0]["part1_2b_d"].ToString() == "No") NoResons = NoResons + "(d) " + RptDatl.Rows[0]["part1_2b_d_r"].ToString() + "\n\n";
                if (RptDatl.Rows[0]["part1_2b_e"].ToString() == "No") NoResons = NoResons + "(e) " + RptDatl.Rows[0]["part1_2b_e_r"].ToString() + "\n\n";
                if (RptDatl.Rows[0]["part1_2b_f"].ToString() == "No") NoResons = NoResons + "(f) " + RptDatl.Rows[0]["part1_2b_f_r"].ToString() + "\n\n";
                if (RptDatl.Rows[0]["part1_2b_g"].ToString() == "No") NoResons = NoResons + "(g) " + RptDatl.Rows[0]["part1_2b_g_r"].ToString() + "\n\n";
                if (RptDatl.Rows[0]["part1_2b_h"].ToString() == "No") NoResons = NoResons + "(h) " + RptDatl.Rows[0]["part1_2b_h_r"].ToString() + "\n\n";
                if (RptDatl.Rows[0]["part1_2b_i"].ToString() == "No") NoResons = NoResons + "(i) " + RptDatl.Rows[0]["part1_2b_i_r"].ToString() + "\n\n";
                if (RptDatl.Rows[0]["part1_2b_j"].ToString() == "No") NoResons = NoResons + "(j) " + RptDatl.Rows[0]["part1_2b_j_r"].ToString() + "\n\n";
                if (RptDatl.Rows[0]["part1_2b_k"].ToString() == "No") NoResons = NoResons + "(k) " + RptDatl.Rows[0]["part1_2b_k_r"].ToString() + "\n\n";
                if (RptDatl.Rows[0]["part1_2b_l"].ToString() == "No") NoResons = NoResons + "(l) " + RptDatl.Rows[0]["part1_2b_l_r"].ToString() + "\n\n";
                if (RptDatl.Rows[0]["part1_2b_m"].ToString() == "No") NoResons = NoResons + "(m) " + RptDatl.Rows[0]["part1_2b_m_r"].ToString() + "\n\n";
                if (RptDatl.Rows[0]["part1_2b_n"].ToString() == "No") NoResons = NoResons + "(n) " + RptDatl.Rows[0]["part1_2b_n_r"].ToString() + "\n\n";
                if (RptDatl.Rows[0]["part1_2b_oi"].ToString() == "No") NoResons = NoResons + "(o) " + RptDatl.Rows[0]["part1_2b_oi_r"].ToString() + "\n\n";
                if (RptDatl.Rows[0]["part1_2b_p"].ToString() == "No") NoResons = NoResons + "(p) " + RptDatl.Rows[0]["part1_2b_p_r"].ToString() + "\n\n";
                // With no "No" answers the report shows this fixed sentence instead of an empty
                // block.
                if (NoResons == "") NoResons = "No reasons, as there are no negative certificates";



                #region COMMENT CODE FOR PART 1 ARROW2 , ARROW3 AND  Schedules
                // Objects are looked up by name in the definition loaded above. A name missing
                // from Audit704New.rpt makes the lookup or the ObjectFormat access throw, and the
                // report file's own settings are the defaults for every object this method leaves
                // alone.
                CrystalDecisions.CrystalReports.Engine.ReportObject Img2Yes = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["Img2Yes"];
                CrystalDecisions.CrystalReports.Engine.ReportObject Img2No = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["Img2No"];
                // The image of the answer given is shown; the other keeps whatever suppression
                // the report file gives it.
                if (RptDatl.Rows[0]["part1_2a_2"].ToString() == "Yes")
                    Img2Yes.ObjectFormat.EnableSuppress = false;
                else if (RptDatl.Rows[0]["part1_2a_2"].ToString() == "No")
                    Img2No.ObjectFormat.EnableSuppress = false;

                // Same rule as the previous pair. A Yes or No answer reveals one image, and
                // anything else, such as an empty answer, changes neither image.
                CrystalDecisions.CrystalReports.Engine.ReportObject Img3Yes = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["Img3Yes"];
                CrystalDecisions.CrystalReports.Engine.ReportObject Img3No = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["Img3No"];
                if (RptDatl.Rows[0]["part1_2a_3"].ToString() == "Yes")
                    Img3Yes.ObjectFormat.EnableSuppress = false;
                else if (RptDatl.Rows[0]["part1_2a_3"].ToString() == "No")
                    Img3No.ObjectFormat.EnableSuppress = false;
                #endregion



                #region COMMENT CODE FOR SCHEDULE HUGELE

                CrystalDecisions.CrystalReports.Engine.ReportObject imgSchI = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["imgSchI"];
                // These images are only ever unsuppressed; a value other than "True" leaves the
                // report file's default.
                if (RptDatl.Rows[0]["Part1_sch1"].ToString() == "True") imgSchI.ObjectFormat.EnableSuppress = false;

                CrystalDecisions.CrystalReports.Engine.ReportObject imgSchII = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["imgSchII"];
                if (RptDatl.Rows[0]["Part1_sch2"].ToString() == "True") imgSchII.ObjectFormat.EnableSuppress = false;

                CrystalDecisions.CrystalReports.Engine.ReportObject imgSchIII = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["imgSchIII"];
                if (RptDatl.Rows[0]["Part1_sch3"].ToString() == "True") imgSchIII.ObjectFormat.EnableSuppress = false;

                CrystalDecisions.CrystalReports.Engine.ReportObject imgSchIV = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["imgSchIV"];
                if (RptDatl.Rows[0]["Part1_sch4"].ToString() == "True") imgSchIV.ObjectFormat.EnableSuppress = false;

                CrystalDecisions.CrystalReports.Engine.ReportObject imgSchV = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["imgSchV"];
                if (RptDatl.Rows[0]["Part1_sch5"].ToString() == "True") imgSchV.ObjectFormat.EnableSuppress = false;

                CrystalDecisions.CrystalReports.Engine.ReportObject imgSchVI = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["imgSchVI"];
                if (RptDatl.Rows[0]["Part1_sch6"].ToString() == "True") imgSchVI.ObjectFormat.EnableSuppress = false;

                #endregion

                #region COMMENT CODE FOR ANNEXURE HUGELE
                // A bit column's ToString gives "True" or "False", and DBNull gives "". So only a
                // set bit reveals an annexure image, and both clear and missing values leave the
                // report file's setting.
                CrystalDecisions.CrystalReports.Engine.ReportObject imgAnnA = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["imgAnnA"];
                if (RptDatl.Rows[0]["part1_annA"].ToString() == "True") imgAnnA.ObjectFormat.EnableSuppress = false;

                CrystalDecisions.CrystalReports.Engine.ReportObject imgAnnB = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["imgAnnB"];
                if (RptDatl.Rows[0]["part1_annB"].ToString() == "True") imgAnnB.ObjectFormat.EnableSuppress = false;

                CrystalDecisions.CrystalReports.Engine.ReportObject imgAnnC = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["imgAnnC"];
                if (RptDatl.Rows[0]["part1_annC"].ToString() == "True") imgAnnC.ObjectFormat.EnableSuppress = false;

                CrystalDecisions.CrystalReports.Engine.ReportObject imgAnnD = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["imgAnnD"];
                if (RptDatl.Rows[0]["part1_annD"].ToString() == "True") imgAnnD.ObjectFormat.EnableSuppress = false;

                CrystalDecisions.CrystalReports.Engine.ReportObject imgAnnE = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["imgAnnE"];
                if (RptDatl.Rows[0]["part1_annE"].ToString() == "True") imgAnnE.ObjectFormat.EnableSuppress = false;

                CrystalDecisions.CrystalReports.Engine.ReportObject imgAnnF = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["imgAnnF"];
                if (RptDatl.Rows[0]["part1_annF"].ToString() == "True") imgAnnF.ObjectFormat.EnableSuppress = false;

                CrystalDecisions.CrystalReports.Engine.ReportObject imgAnnG = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["imgAnnG"];
                if (RptDatl.Rows[0]["part1_annG"].ToString() == "True") imgAnnG.ObjectFormat.EnableSuppress = false;

                CrystalDecisions.CrystalReports.Engine.ReportObject imgAnnH = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["imgAnnH"];
                if (RptDatl.Rows[0]["part1_annH"].ToString() == "True") imgAnnH.ObjectFormat.EnableSuppress = false;

                CrystalDecisions.CrystalReports.Engine.ReportObject imgAnnI = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["imgAnnI"];
                if (RptDatl.Rows[0]["part1_annI"].ToString() == "True") imgAnnI.ObjectFormat.EnableSuppress = false;

                CrystalDecisions.CrystalReports.Engine.ReportObject imgAnnJ1 = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["imgAnnJ1"];
                if (RptDatl.Rows[0]["part1_annJ1"].ToString() == "True") imgAnnJ1.ObjectFormat.EnableSuppress = false;

                CrystalDecisions.CrystalReports.Engine.ReportObject imgAnnJ2 = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["imgAnnJ2"];
                if (RptDatl.Rows[0]["part1_annJ2"].ToString() == "True") imgAnnJ2.ObjectFormat.EnableSuppress = false;

                CrystalDecisions.CrystalReports.Engine.ReportObject imgAnnJ3 = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["imgAnnJ3"];
                if (RptDatl.Rows[0]["part1_annJ3"].ToString() == "True") imgAnnJ3.ObjectFormat.EnableSuppress = false;

                CrystalDecisions.CrystalReports.Engine.ReportObject imgAnnJ4 = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["imgAnnJ4"];
                if (RptDatl.Rows[0]["part1_annJ4"].ToString() == "True") imgAnnJ4.ObjectFormat.EnableSuppress = false;

                CrystalDecisions.CrystalReports.Engine.ReportObject imgAnnJ5 = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["imgAnnJ5"];
                if (RptDatl.Rows[0]["part1_annJ5"].ToString() == "True") imgAnnJ5.ObjectFormat.EnableSuppress = false;

                CrystalDecisions.CrystalReports.Engine.ReportObject imgAnnJ6 = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["imgAnnJ6"];
                if (RptDatl.Rows[0]["part1_annJ6"].ToString() == "True") imgAnnJ6.ObjectFormat.EnableSuppress = false;

                CrystalDecisions.CrystalReports.Engine.ReportObject imgAnnK = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["imgAnnK"];
                if (RptDatl.Rows[0]["part1_annK"].ToString() == "True") imgAnnK.ObjectFormat.EnableSuppress = false;
                #endregion


                // For enclosures, "True" suppresses the Y line and shows the N line; anything
                // else, including empty, does the reverse.
                CrystalDecisions.CrystalReports.Engine.ReportObject lineencY1 = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["lineencY1"];
                CrystalDecisions.CrystalReports.Engine.ReportObject lineencN1 = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["lineencN1"];
                if (RptDatl.Rows[0]["part1_encl_1_y"].ToString() == "True")
                {
                    lineencY1.ObjectFormat.EnableSuppress = true;
                    lineencN1.ObjectFormat.EnableSuppress = false;
                }
                else
                {
                    lineencY1.ObjectFormat.EnableSuppress = false;
                    lineencN1.ObjectFormat.EnableSuppress = true;
                }

                CrystalDecisions.CrystalReports.Engine.ReportObject lineencY2 = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["lineencY2"];
                CrystalDecisions.CrystalReports.Engine.ReportObject lineencN2 = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["lineencN2"];
                if (RptDatl.Rows[0]["part1_encl_2_y"].ToString() == "True")
                {
                    lineencY2.ObjectFormat.EnableSuppress = true;
                    lineencN2.ObjectFormat.EnableSuppress = false;
                }
                else
                {
                    lineencY2.ObjectFormat.EnableSuppress = false;
                    lineencN2.ObjectFormat.EnableSuppress = true;
                }

                CrystalDecisions.CrystalReports.Engine.ReportObject lineencY3 = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["lineencY3"];
                CrystalDecisions.CrystalReports.Engine.ReportObject lineencN3 = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["lineencN3"];
                if (RptDatl.Rows[0]["part1_encl_3_y"].ToString() == "True")
                {
                    lineencY3.ObjectFormat.EnableSuppress = true;
                    lineencN3.ObjectFormat.EnableSuppress = false;
                }
                else
                {
                    lineencY3.ObjectFormat.EnableSuppress = false;
                    lineencN3.ObjectFormat.EnableSuppress = true;
                }

                CrystalDecisions.CrystalReports.Engine.ReportObject lineencY4 = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["lineencY4"];
                CrystalDecisions.CrystalReports.Engine.ReportObject lineencN4 = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["lineencN4"];
                if (RptDatl.Rows[0]["part1_encl_4_y"].ToString() == "True")
                {
                    lineencY4.ObjectFormat.EnableSuppress = true;
                    lineencN4.ObjectFormat.EnableSuppress = false;
                }
                else
                {
                    lineencY4.ObjectFormat.EnableSuppress = false;
                    lineencN4.ObjectFormat.EnableSuppress = true;
                }

                CrystalDecisions.CrystalReports.Engine.ReportObject Manufacture = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["Manufacture"];
                CrystalDecisions.CrystalReports.Engine.ReportObject lblmanufacture = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["lblmanufacture"];

                // Only "True" changes these objects; "False" or empty leaves the designer's
                // suppression setting.
                if (RptDatl.Rows[0]["manufacturer"].ToString() == "True")
                    Manufacture.ObjectFormat.EnableSuppress = false;
                if (RptDatl.Rows[0]["manufacturer"].ToString() == "True")
                    lblmanufacture.ObjectFormat.EnableSuppress = false;

                CrystalDecisions.CrystalReports.Engine.ReportObject Restaurant = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["Restaurant"];
                CrystalDecisions.CrystalReports.Engine.ReportObject lblRestaurant = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["lblRestaurant"];
                if (RptDatl.Rows[0]["restaurant"].ToString() == "True")
                    Restaurant.ObjectFormat.EnableSuppress = false;
                // Unlike the neighbouring pairs, the label is set to Convert.ToBoolean of the
                // column. Inside this "True" branch that value is true, so the restaurant label
                // ends up suppressed while its image is shown.
                if (RptDatl.Rows[0]["restaurant"].ToString() == "True")
                    lblRestaurant.ObjectFormat.EnableSuppress = Convert.ToBoolean(RptDatl.Rows[0]["restaurant"]);

                CrystalDecisions.CrystalReports.Engine.ReportObject Reseller = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["Reseller"];
                CrystalDecisions.CrystalReports.Engine.ReportObject lblReseller = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["lblReseller"];
                if (RptDatl.Rows[0]["reseller"].ToString() == "True")
                    Reseller.ObjectFormat.EnableSuppress = false;
                if (RptDatl.Rows[0]["reseller"].ToString() == "True")
                    lblReseller.ObjectFormat.EnableSuppress = false;

                CrystalDecisions.CrystalReports.Engine.ReportObject Wholesaler = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["Wholesaler"];
                CrystalDecisions.CrystalReports.Engine.ReportObject lblWholesaler = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["lblWholesaler"];
                if (RptDatl.Rows[0]["wholesaler"].ToString() == "True")
                    Wholesaler.ObjectFormat.EnableSuppress = false;
                if (RptDatl.Rows[0]["wholesaler"].ToString() == "True")
                    lblWholesaler.ObjectFormat.EnableSuppress = false;

                // Guarding on empty skips Convert.ToBoolean on a DBNull column, which returns ""
                // from ToString; the pair then keeps its report defaults.
                if (RptDatl.Rows[0]["Retailer"].ToString() != "")
                {
                    CrystalDecisions.CrystalReports.Engine.ReportObject Retailer = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["Retailer"];
                    CrystalDecisions.CrystalReports.Engine.ReportObject lblRetailer = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["lblRetailer"];
                    // The image and label get opposite suppression, so exactly one of the two is
                    // shown.
                    Retailer.ObjectFormat.EnableSuppress = !Convert.ToBoolean(RptDatl.Rows[0]["Retailer"]);
                    lblRetailer.ObjectFormat.EnableSuppress = Convert.ToBoolean(RptDatl.Rows[0]["Retailer"]);
                }

                if (RptDatl.Rows[0]["Bakery"].ToString() != "")
                {
                    CrystalDecisions.CrystalReports.Engine.ReportObject Bakery = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["Bakery"];
                    CrystalDecisions.CrystalReports.Engine.ReportObject lblBakery = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["lblBakery"];
                    Bakery.ObjectFormat.EnableSuppress = !Convert.ToBoolean(RptDatl.Rows[0]["Bakery"]);
                    lblBakery.ObjectFormat.EnableSuppress = Convert.ToBoolean(RptDatl.Rows[0]["Bakery"]);
                }


                // The empty check here only decides whether the two objects are looked up. A
                // "False" value still leaves both Importer objects at their designed state, just
                // as an empty one does.
                if (RptDatl.Rows[0]["Importer"].ToString() != "")
                {
                    CrystalDecisions.CrystalReports.Engine.ReportObject Importer = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["Importer"];
                    CrystalDecisions.CrystalReports.Engine.ReportObject lblImporter = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["lblImporter"];
                    if (RptDatl.Rows[0]["Importer"].ToString() == "True")
                        Importer.ObjectFormat.EnableSuppress = false;
                    if (RptDatl.Rows[0]["Importer"].ToString() == "True")
                        lblImporter.ObjectFormat.EnableSuppress = false;
                }

                if (RptDatl.Rows[0]["Liquor"].ToString() != "")
                {
                    CrystalDecisions.CrystalReports.Engine.ReportObject Liquor = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["Liquor"];
                    CrystalDecisions.CrystalReports.Engine.ReportObject lblLiquor = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["lblLiquor"];
                    // The guard reads "Liquor" and these lines read "liquor". Both reach the same
                    // column through DataTable's case-insensitive name fallback.
                    Liquor.ObjectFormat.EnableSuppress = !Convert.ToBoolean(RptDatl.Rows[0]["liquor"]);
                    lblLiquor.ObjectFormat.EnableSuppress = Convert.ToBoolean(RptDatl.Rows[0]["liquor"]);
                }

                // No empty check is needed for this pair, because only string comparison is used.
                // DBNull gives "", which fails the "True" test and changes nothing.
                CrystalDecisions.CrystalReports.Engine.ReportObject Workscontractor = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["Workscontractor"];
                CrystalDecisions.CrystalReports.Engine.ReportObject lblworks = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["lblworks"];
                if (RptDatl.Rows[0]["works_contractor"].ToString() == "True")
                    Workscontractor.ObjectFormat.EnableSuppress = false;
                if (RptDatl.Rows[0]["works_contractor"].ToString() == "True")
                    lblworks.ObjectFormat.EnableSuppress = false;

                if (RptDatl.Rows[0]["psi_unit"].ToString() != "")
                {
                    CrystalDecisions.CrystalReports.Engine.ReportObject PSIUnit = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["PSIUnit"];
                    CrystalDecisions.CrystalReports.Engine.ReportObject lblPSIUnit = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["lblPSIUnit"];
                    if (RptDatl.Rows[0]["psi_unit"].ToString() == "True")
                        PSIUnit.ObjectFormat.EnableSuppress = false;
                    if (RptDatl.Rows[0]["psi_unit"].ToString() == "True")
                        lblPSIUnit.ObjectFormat.EnableSuppress = false;
                }

                CrystalDecisions.CrystalReports.Engine.ReportObject Jobworker = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["Jobworker"];
                CrystalDecisions.CrystalReports.Engine.ReportObject lblJobWorker = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["lblJobWorker"];
                if (RptDatl.Rows[0]["job_worker"].ToString() == "True")
                    Jobworker.ObjectFormat.EnableSuppress = false;
                if (RptDatl.Rows[0]["job_worker"].ToString() == "True")
                    lblJobWorker.ObjectFormat.EnableSuppress = false;

                if (RptDatl.Rows[0]["franchisee_agent"].ToString() != "")
                {
                    CrystalDecisions.CrystalReports.Engine.ReportObject Franchisee = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["Franchisee"];
                    CrystalDecisions.CrystalReports.Engine.ReportObject lblFranchisee = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["lblFranchisee"];
                    if (RptDatl.Rows[0]["franchisee_agent"].ToString() == "True")
                        Franchisee.ObjectFormat.EnableSuppress = false;
                    if (RptDatl.Rows[0]["franchisee_agent"].ToString() == "True")
                        lblFranchisee.ObjectFormat.EnableSuppress = false;
                }

                if (RptDatl.Rows[0]["mandapdecorator"].ToString() != "")
                {
                    CrystalDecisions.CrystalReports.Engine.ReportObject Mandap = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["Mandap"];
                    CrystalDecisions.CrystalReports.Engine.ReportObject lblMandap = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["lblMandap"];
                    if (RptDatl.Rows[0]["mandapdecorator"].ToString() == "True")
                        Mandap.ObjectFormat.EnableSuppress = false;
                    if (RptDatl.Rows[0]["mandapdecorator"].ToString() == "True")
                        lblMandap.ObjectFormat.EnableSuppress = false;
                }

                if (RptDatl.Rows[0]["motor_vehicle"].ToString() != "")
                {
                    CrystalDecisions.CrystalReports.Engine.ReportObject MotorVehicle = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["MotorVehicle"];
                    CrystalDecisions.CrystalReports.Engine.ReportObject lblMotorvehicle = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["lblMotorvehicle"];
                    if (RptDatl.Rows[0]["motor_vehicle"].ToString() == "True")
                        MotorVehicle.ObjectFormat.EnableSuppress = false;
                    if (RptDatl.Rows[0]["motor_vehicle"].ToString() == "True")
                        lblMotorvehicle.ObjectFormat.EnableSuppress = false;
                }

                if (RptDatl.Rows[0]["secHndMotorVeh"].ToString() != "")
                {
                    CrystalDecisions.CrystalReports.Engine.ReportObject SecondHand = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["SecondHand"];
                    CrystalDecisions.CrystalReports.Engine.ReportObject lblSecondHand = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["lblSecondHand"];
                    if (RptDatl.Rows[0]["secHndMotorVeh"].ToString() == "True")
                        SecondHand.ObjectFormat.EnableSuppress = false;
                    if (RptDatl.Rows[0]["secHndMotorVeh"].ToString() == "True")
                        lblSecondHand.ObjectFormat.EnableSuppress = false;
                }

                // constitutionOthers keeps the raw text even when one of the known values below
                // matches, so ConstitutionOthers receives the matched name as well. It is replaced
                // by "N.A." only when the column is empty.
                string constitutionOthers = RptDatl.Rows[0]["Constitution"].ToString();
                // Only the first exactly matching constitution shows its image and hides its
                // label; other text leaves all of them at report defaults and is passed as
                // ConstitutionOthers.
                if (RptDatl.Rows[0]["Constitution"].ToString() == "Proprietry Concern")
                {
                    CrystalDecisions.CrystalReports.Engine.ReportObject Proprietary = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["Proprietary"];
                    CrystalDecisions.CrystalReports.Engine.ReportObject lblProprietary = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["lblProprietary"];
                    Proprietary.ObjectFormat.EnableSuppress = false;
                    lblProprietary.ObjectFormat.EnableSuppress = true;
                }
                else if (RptDatl.Rows[0]["Constitution"].ToString() == "Partnership")
                {
                    CrystalDecisions.CrystalReports.Engine.ReportObject Partnership = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["Partnership"];
                    CrystalDecisions.CrystalReports.Engine.ReportObject lblPartnership = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["lblPartnership"];
                    Partnership.ObjectFormat.EnableSuppress = false;
                    lblPartnership.ObjectFormat.EnableSuppress = true;
                }
                else if (RptDatl.Rows[0]["Constitution"].ToString() == "Pvt. Ltd. Company")
                {
                    CrystalDecisions.CrystalReports.Engine.ReportObject PvtLtdCo = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["PvtLtdCo"];
                    CrystalDecisions.CrystalReports.Engine.ReportObject lblpvt = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["lblpvt"];
                    PvtLtdCo.ObjectFormat.EnableSuppress = false;
                    lblpvt.ObjectFormat.EnableSuppress = true;
                }
                else if (RptDatl.Rows[0]["Constitution"].ToString() == "Public Ltd. Company")
                {
                    CrystalDecisions.CrystalReports.Engine.ReportObject PublicLtdCo = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["PublicLtdCo"];
                    CrystalDecisions.CrystalReports.Engine.ReportObject lblpublic = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["lblpublic"];
                    PublicLtdCo.ObjectFormat.EnableSuppress = false;
                    lblpublic.ObjectFormat.EnableSuppress = true;
                }
                else if (RptDatl.Rows[0]["Constitution"].ToString() == "H.U.F")
                {
                    // Matching is exact and case-sensitive. "HUF" without dots does not match
                    // "H.U.F", and such a value leaves every constitution pair at its report
                    // default.
                    CrystalDecisions.CrystalReports.Engine.ReportObject HUF = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["HUF"];
                    CrystalDecisions.CrystalReports.Engine.ReportObject lblHUF = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["lblHUF"];
                    HUF.ObjectFormat.EnableSuppress = false;
                    lblHUF.ObjectFormat.EnableSuppress = true;
                }
                else if (RptDatl.Rows[0]["Constitution"].ToString() == "A.O.P. ( Trust)")
                {
                    CrystalDecisions.CrystalReports.Engine.ReportObject Trust = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["Trust"];
                    CrystalDecisions.CrystalReports.Engine.ReportObject lblTrust = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["lblTrust"];
                    Trust.ObjectFormat.EnableSuppress = false;
                    lblTrust.ObjectFormat.EnableSuppress = true;
                }
                else if (RptDatl.Rows[0]["Constitution"].ToString() == "Co-Oprative Society")
                {
                    CrystalDecisions.CrystalReports.Engine.ReportObject CooperativeSociety = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["CooperativeSociety"];
                    CrystalDecisions.CrystalReports.Engine.ReportObject lblCooperativeSociety = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["lblCooperativeSociety"];
                    CooperativeSociety.ObjectFormat.EnableSuppress = false;
                    lblCooperativeSociety.ObjectFormat.EnableSuppress = true;
                }

                CrystalDecisions.CrystalReports.Engine.ReportObject ImgExemption = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["ImgExemption"];
                CrystalDecisions.CrystalReports.Engine.ReportObject lblExemption = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["lblExemption"];
                // "True" hides the label, "False" hides the image, and any other value leaves both
                // as designed.
                if (RptDatl.Rows[0]["sch4_exemption"].ToString() == "True")
                    lblExemption.ObjectFormat.EnableSuppress = true;
                else if (RptDatl.Rows[0]["sch4_exemption"].ToString() == "False")
                    ImgExemption.ObjectFormat.EnableSuppress = true;

                CrystalDecisions.CrystalReports.Engine.ReportObject ImgDeferment = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["ImgDeferment"];
                CrystalDecisions.CrystalReports.Engine.ReportObject lblDeferment = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["lblDeferment"];
                if (RptDatl.Rows[0]["sch4_deferment"].ToString() == "True")
                    lblDeferment.ObjectFormat.EnableSuppress = true;
                else if (RptDatl.Rows[0]["sch4_deferment"].ToString() == "False")
                    ImgDeferment.ObjectFormat.EnableSuppress = true;

                CrystalDecisions.CrystalReports.Engine.ReportObject ImgUnit = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["ImgUnit"];
                CrystalDecisions.CrystalReports.Engine.ReportObject lblUnit = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["lblUnit"];
                if (RptDatl.Rows[0]["sch4_newunit"].ToString() == "True")
                    lblUnit.ObjectFormat.EnableSuppress = true;
                else if (RptDatl.Rows[0]["sch4_newunit"].ToString() == "False")
                    ImgUnit.ObjectFormat.EnableSuppress = true;

                CrystalDecisions.CrystalReports.Engine.ReportObject ImgExpansion = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["ImgExpansion"];
                CrystalDecisions.CrystalReports.Engine.ReportObject lblExpansion = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["lblExpansion"];
                if (RptDatl.Rows[0]["sch4_expansionunit"].ToString() == "True")
                    lblExpansion.ObjectFormat.EnableSuppress = true;
                else if (RptDatl.Rows[0]["sch4_expansionunit"].ToString() == "False")
                    ImgExpansion.ObjectFormat.EnableSuppress = true;

                string part2_2i_inWords = "NIL";
                // The value is scaled by 100000 before it goes to ToWords. A stored 2.5 becomes
                // 250000, which is converted to the text "250000" and passed to ToWords.
                if (Convert.ToString(RptDatl.Rows[0]["part2_2i"]) != "" && Convert.ToDouble(RptDatl.Rows[0]["part2_2i"]) > 0)
                    part2_2i_inWords = mFun.ToWords(Convert.ToString(Convert.ToDouble(RptDatl.Rows[0]["part2_2i"]) * 100000));

                // flag is only ever false in the code shown, so flg comes from ChallanType.
                if (flag)
                {
                    flg = 7;
                }
                else
                {
                    if (ChallanType == "231" || ChallanType == "221") flg = 1;
                    else if (ChallanType == "232" || ChallanType == "222") flg = 2;
                    else if (ChallanType == "233" || ChallanType == "223") flg = 3;
                    else if (ChallanType == "234" || ChallanType == "224") flg = 4;
                    else if (ChallanType == "235" || ChallanType == "225") flg = 5;
                    else flg = 6;

                    // A mixed challan type can add schedule II or IV on top of the main one; i
                    // stays 0 otherwise.
                    if (MixedChllanType == "232" || MixedChllanType == "222") i = 2;
                    else if (MixedChllanType == "234" || MixedChllanType == "224") i = 4;
                }

                //2.1
                if (RptDatl.Rows[0]["part1_1a"].ToString() == "True")
                {
                    // Each of the three blocks sets all six sections. When more than one flag is
                    // "True", the last one tested wins, and when none is "True", the report file's
                    // settings stand.
                    rpt.ReportDefinition.Sections["Part1_1A_NA"].SectionFormat.EnableSuppress = true;
                    rpt.ReportDefinition.Sections["Part1_1B_NA"].SectionFormat.EnableSuppress = false;
                    rpt.ReportDefinition.Sections["Part1_1C_NA"].SectionFormat.EnableSuppress = false;

                    // Each option has a main section and an _NA counterpart that are set opposite
                    // to each other. The chosen option's main section shows and its _NA section
                    // hides, and the other two options get the reverse.
                    rpt.ReportDefinition.Sections["Part1_1A"].SectionFormat.EnableSuppress = false;
                    rpt.ReportDefinition.Sections["Part1_1B"].SectionFormat.EnableSuppress = true;
                    rpt.ReportDefinition.Sections["Part1_1C"].SectionFormat.EnableSuppress = true;
                }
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

                //1
                if (flg == 1 || flg == 7)
                {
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

                //2
                if (flg == 2 || flg == 7 || i == 2)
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

                //3
                if (flg == 3 || flg == 7)
                {
                    // Schedule III has no mixed-type path. It appears only when the main type
                    // gives flg 3 or when flag is set.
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

                //4
                if (flg == 4 || flg == 7 || i == 4)
                {
                    // For example, ChallanType "233" with Mixchallantype "224" shows schedules III
                    // and IV together. All twelve Schedule4 sections are set as one group.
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

                //6.0
                if (inclSch6 != "N.A.")
                {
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
                //6.0


                Form704SbuReportQuery();
                // The loaders must run after rpt.Load, because each calls rpt.OpenSubreport, and
                // before the binding loop below, which reads their tables from subRptDs. They run
                // for every schedule, whether or not that schedule's sections were suppressed
                // above.
                SubReportSchI();
                SubReportSchII();
                SubReportSchIII();
                SubReportSchIV();
                SubReportSchVI();
                // The annexure tables bound in the switch below, such as AnnexureAPaymentnew, are
                // looked up in subRptDs after this call by the exact names used there.
                SubReportAnnexure();

                // The value is read from MDIMain at this point, so it reflects that form's state
                // when the report is built.
                flag_annexureF = MDIMain.flag_annexureF;
                // Set directly on rpt here and also collected into PField below, so the viewer
                // receives the same value both ways.
                rpt.SetParameterValue("flag_annexureF", flag_annexureF);

                // Only a parameter named "flag_annexureF" is collected; PField is a field and is
                // never cleared, so repeated runs keep adding entries.
                for (int cnt = 0; cnt < rpt.ParameterFields.Count; cnt++)
                {
                    // A new ParameterField and discrete value are made on every pass, but they are
                    // only used when the parameter name matches. Then the value holds
                    // flag_annexureF as read above.
                    CrystalDecisions.Shared.ParameterField myParam = new CrystalDecisions.Shared.ParameterField();
                    CrystalDecisions.Shared.ParameterDiscreteValue myValue = new CrystalDecisions.Shared.ParameterDiscreteValue();

                    switch (rpt.ParameterFields[cnt].Name)
                    {
                        case "flag_annexureF":
                            myParam.Name = "flag_annexureF";
                            myValue.Value = flag_annexureF;
                            myParam.CurrentValues.Add(myValue);
                            PField.Add(myParam);
                            break;
                    }
                }


                // Each sub-report is bound to the table with its own name in subRptDs; an unlisted
                // name stays unbound.
                for (int cnt = 0; cnt < rpt.Subreports.Count; cnt++)
                {
                    string name = rpt.Subreports[cnt].Name;
                    CrystalDecisions.CrystalReports.Engine.ReportDocument subRptDoc = rpt.Subreports[name];
                    switch (name)
                    {
                        // An unnamed sub-report is treated like BankRptnew and gets the bank
                        // table.
                        case "":
                        case "BankRptnew":
                            // The bank data is stored as "AuditBankNew" but the sub-report is
                            // "BankRptnew", so the names here must be kept in step with
                            // Form704SbuReportQuery.
                            subRptDoc.SetDataSource(subRptDs.Tables["AuditBankNew"]);
                            break;
                        case "AuditDetailsRptnewSch-I_c_7":
                            subRptDoc.SetDataSource(subRptDs.Tables["SubReportSchSchI_c_7"]);
                            break;
                        case "AuditDetailsRptnewSch-I_C_9_A":
                            subRptDoc.SetDataSource(subRptDs.Tables["SubReportSchSchI_C_9_A"]);
                            break;
                        case "AuditDetailsRptnewSch-II_SecD":
                            // From here, the schedule II, IV and VI tables carry the same name as
                            // their sub-report, because their loaders fill them under that name.
                            subRptDoc.SetDataSource(subRptDs.Tables["AuditDetailsRptnewSch-II_SecD"]);
                            break;
                        case "AuditDetailsRptnewSch-II_S2_11":
                            subRptDoc.SetDataSource(subRptDs.Tables["AuditDetailsRptnewSch-II_S2_11"]);
                            break;
                        case "AuditDetailsRptnewSch-III_SI233":
                            // The S3_7 sub-report is named "AuditDetailsRptSch-III_S3_7", without
                            // "new", matching the name SubReportSchIII passes to OpenSubreport. It
                            // is bound to table SubReportSchIIIS3_7.
                            subRptDoc.SetDataSource(subRptDs.Tables["SubReportSchIIISI233"]);
                            break;
                        case "AuditDetailsRptSch-III_S3_7":
                            subRptDoc.SetDataSource(subRptDs.Tables["SubReportSchIIIS3_7"]);
                            break;
                        case "AuditDetailsRptnewSch-IV_DEF":
                            subRptDoc.SetDataSource(subRptDs.Tables["AuditDetailsRptnewSch-IV_DEF"]);
                            break;
                        case "AuditDetailsRptnewSch-IV_Other":
                            subRptDoc.SetDataSource(subRptDs.Tables["AuditDetailsRptnewSch-IV_Other"]);
                            break;
                        case "AuditDetailsRptnewSch-IV_SecionIV7":
                            subRptDoc.SetDataSource(subRptDs.Tables["AuditDetailsRptnewSch-IV_SecionIV7"]);
                            break;
                        case "AuditDetailsRptnewSch-IV_CQB782a":
                            subRptDoc.SetDataSource(subRptDs.Tables["AuditDetailsRptnewSch-IV_CQB782a"]);
                            break;
                        case "AuditDetailsRptnewSch-IV_CQB782b":
                            subRptDoc.SetDataSource(subRptDs.Tables["AuditDetailsRptnewSch-IV_CQB782b"]);
                            break;
                        case "AuditDetailsRptnewSch-VI_CST81":
                            subRptDoc.SetDataSource(subRptDs.Tables["AuditDetailsRptnewSch-VI_CST81"]);
                            break;
                        case "AuditDetailsRptnewSch-VI_CST82":
                            subRptDoc.SetDataSource(subRptDs.Tables["AuditDetailsRptnewSch-VI_CST82"]);
                            break;
                        case "AuditDetailsRptnewSch-VI_CST85":
                            subRptDoc.SetDataSource(subRptDs.Tables["AuditDetailsRptnewSch-VI_CST85"]);
                            break;
                        // Annexure tables carry their sub-report's own name. AnnexureGnew and the
                        // J5 and J6 cases exist only in this layout's switch.
                        case "AnnexureAPaymentnew":
                            subRptDoc.SetDataSource(subRptDs.Tables["AnnexureAPaymentnew"]);
                            break;

                        case "AnnexureARAOnew":
                            subRptDoc.SetDataSource(subRptDs.Tables["AnnexureARAOnew"]);
                            break;

                        case "AnnexureBPaymentnew":
                            subRptDoc.SetDataSource(subRptDs.Tables["AnnexureBPaymentnew"]);
                            break;

                        case "AnnexureBRAOnew":
                            subRptDoc.SetDataSource(subRptDs.Tables["AnnexureBRAOnew"]);
                            break;

                        case "AnnexureCTDSnew":
                            subRptDoc.SetDataSource(subRptDs.Tables["AnnexureCTDSnew"]);
                            break;

                        case "AnnexureDnew":
                            subRptDoc.SetDataSource(subRptDs.Tables["AnnexureDnew"]);
                            break;

                        case "AnnexureESection1new":
                            subRptDoc.SetDataSource(subRptDs.Tables["AnnexureESection1new"]);
                            break;

                        case "AnnexureESection2new":
                            subRptDoc.SetDataSource(subRptDs.Tables["AnnexureESection2new"]);
                            break;

                        case "AnnexureESection3new":
                            subRptDoc.SetDataSource(subRptDs.Tables["AnnexureESection3new"]);
                            break;

                        case "AnnexureESection4new":
                            subRptDoc.SetDataSource(subRptDs.Tables["AnnexureESection4new"]);
                            break;

                        case "AnnexureESection5new":
                            subRptDoc.SetDataSource(subRptDs.Tables["AnnexureESection5new"]);
                            break;

                        case "AnnexureESection6new":
                            subRptDoc.SetDataSource(subRptDs.Tables["AnnexureESection6new"]);
                            break;

                        case "Annexure-Fnew":
                            subRptDoc.SetDataSource(subRptDs.Tables["Annexure-Fnew"]);
                            break;

                        case "AnnexureFViewrptnew":
                            subRptDoc.SetDataSource(subRptDs.Tables["AnnexureFViewrptnew"]);
                            break;

                        case "AnnexureGnew":
                            subRptDoc.SetDataSource(subRptDs.Tables["AnnexureGnew"]);
                            break;

                        case "AnnexureHnew":
                            subRptDoc.SetDataSource(subRptDs.Tables["AnnexureHnew"]);
                            break;

                        case "AnnexureInew":
                            subRptDoc.SetDataSource(subRptDs.Tables["AnnexureInew"]);
                            break;

                        case "AnnexureJSection1new":
                            subRptDoc.SetDataSource(subRptDs.Tables["AnnexureJSection1new"]);
                            break;

                        case "AnnexureJSection2new":
                            subRptDoc.SetDataSource(subRptDs.Tables["AnnexureJSection2new"]);
                            break;

                        case "AnnexureJSection3new":
                            subRptDoc.SetDataSource(subRptDs.Tables["AnnexureJSection3new"]);
                            break;

                        case "AnnexureJSection4new":
                            subRptDoc.SetDataSource(subRptDs.Tables["AnnexureJSection4new"]);
                            break;

                        case "AnnexureJSection5new":
                            subRptDoc.SetDataSource(subRptDs.Tables["AnnexureJSection5new"]);
                            break;

                        case "AnnexureJSection6new":
                            subRptDoc.SetDataSource(subRptDs.Tables["AnnexureJSection6new"]);
                            break;

                        case "AnnexureKnew":
                            subRptDoc.SetDataSource(subRptDs.Tables["AnnexureKnew"]);
                            break;

                        case "AnnexureSubMnew":
                            subRptDoc.SetDataSource(subRptDs.Tables["AnnexureSubMnew"]);
                            break;
                    }
                }

                // These parameter names must exist in Audit704New.rpt; SetParameterValue fails for
                // a name the report lacks.
                rpt.SetParameterValue("FooterName", FooterName);
                // txtinwords receives either "NIL" or the ToWords text computed from part2_2i
                // above.
                rpt.SetParameterValue("txtinwords", part2_2i_inWords);
                rpt.SetParameterValue("lblnoresons", NoResons);
                // An empty constitution is shown as "N.A.".
                if (constitutionOthers != "")
                {
                    rpt.SetParameterValue("ConstitutionOthers", constitutionOthers);

                }
                else rpt.SetParameterValue("ConstitutionOthers", "N.A.");

                #region Addition Places
                // A local DataSet holds both place tables, apart from RptDs and subRptDs. They are
                // neither bound to sub-reports nor carried into the next click.
                DataSet placesDs = new DataSet();
                DataTable placesDatl = new DataTable();
                SqlDataAdapter placesAdpt = new SqlDataAdapter();

                sqlQry = "";
                // ID order decides which place lands in slot 1, slot 2 and so on.
                sqlQry = " select *  from additionalplaces13new where auditid=@auditid order by ID";
                placesAdpt = new SqlDataAdapter(sqlQry, Con);
                placesAdpt.SelectCommand.Parameters.AddWithValue("@auditid", AuditId);
                placesAdpt.Fill(placesDs, "AdditionalPlacesNew");
                placesDatl = placesDs.Tables["AdditionalPlacesNew"];
                int k = 0;
                // Up to the report's slots, row k fills parameters suffixed k+1, with "-" for an
                // empty column.
                for (k = 0; k < placesDatl.Rows.Count; k++)
                {

                    // Row 0 fills AdditionalPlaces1, Additionalbuildingname1 and the rest of slot
                    // 1. A blank city in row 2 gives AdditionalPlacesCity3 the value "-".
                    if (placesDatl.Rows[k]["AdditionalPlaces"].ToString() != "") rpt.SetParameterValue("AdditionalPlaces" + (k + 1), placesDatl.Rows[k]["AdditionalPlaces"].ToString()); else rpt.SetParameterValue("AdditionalPlaces" + (k + 1), "-");

                    if (placesDatl.Rows[k]["buildingname"].ToString() != "") rpt.SetParameterValue("Additionalbuildingname" + (k + 1), placesDatl.Rows[k]["buildingname"].ToString()); else rpt.SetParameterValue("Additionalbuildingname" + (k + 1), "-");

                    if (placesDatl.Rows[k]["street"].ToString() != "") rpt.SetParameterValue("AdditionalPlacesStreet" + (k + 1), placesDatl.Rows[k]["street"].ToString()); else rpt.SetParameterValue("AdditionalPlacesStreet" + (k + 1), "-");

                    if (placesDatl.Rows[k]["city"].ToString() != "") rpt.SetParameterValue("AdditionalPlacesCity" + (k + 1), placesDatl.Rows[k]["city"].ToString()); else rpt.SetParameterValue("AdditionalPlacesCity" + (k + 1), "-");

                    if (placesDatl.Rows[k]["pincode"].ToString() != "") rpt.SetParameterValue("AdditionalPlacesPin" + (k + 1), placesDatl.Rows[k]["pincode"].ToString()); else rpt.SetParameterValue("AdditionalPlacesPin" + (k + 1), "-");

                    if (placesDatl.Rows[k]["district"].ToString() != "") rpt.SetParameterValue("AdditionalPlacesDistrict" + (k + 1), placesDatl.Rows[k]["district"].ToString()); else rpt.SetParameterValue("AdditionalPlacesDistrict" + (k + 1), "-");

                }
                // Slots after the last row up to 8 get "N.A."; if there are more than 8 rows, the
                // extra suffixes must exist in the report.
                for (int l = k; l < 8; l++)
                {
                    // With 3 rows, k ends at 3 and slots 4 to 8 get "N.A.". So "-" marks a blank
                    // column in a real row, and "N.A." marks an unused slot.
                    rpt.SetParameterValue("AdditionalPlaces" + (l + 1), "N.A.");
                    rpt.SetParameterValue("Additionalbuildingname" + (l + 1), "N.A.");
                    rpt.SetParameterValue("AdditionalPlacesStreet" + (l + 1), "N.A.");
                    rpt.SetParameterValue("AdditionalPlacesCity" + (l + 1), "N.A.");
                    rpt.SetParameterValue("AdditionalPlacesPin" + (l + 1), "N.A.");
                    rpt.SetParameterValue("AdditionalPlacesDistrict" + (l + 1), "N.A.");
                }

                #endregion


                #region Other Places
                sqlQry = "";
                // Only rows whose section is '9' are read, with section compared as text, and ID
                // order fixes the slot numbering as above.
                sqlQry = " select *  from OtherPlaces13new where auditid=@auditid and section='9' order by ID";
                placesAdpt = new SqlDataAdapter(sqlQry, Con);
                placesAdpt.SelectCommand.Parameters.AddWithValue("@auditid", AuditId);
                // placesDs is reused, so this table is added beside AdditionalPlacesNew rather
                // than replacing it.
                placesAdpt.Fill(placesDs, "OtherPlaces13new");
                placesDatl = placesDs.Tables["OtherPlaces13new"];
                k = 0;
                for (k = 0; k < placesDatl.Rows.Count; k++)
                {
                    // The RcNo column is shown through the RCNoDate parameters, with the same "-"
                    // rule for blanks.
                    if (placesDatl.Rows[k]["RcNo"].ToString() != "") rpt.SetParameterValue("RCNoDate" + (k + 1), placesDatl.Rows[k]["RcNo"].ToString()); else rpt.SetParameterValue("RCNoDate" + (k + 1), "-");

                    if (placesDatl.Rows[k]["buildingname"].ToString() != "") rpt.SetParameterValue("OtherPlacesBuilding" + (k + 1), placesDatl.Rows[k]["buildingname"].ToString()); else rpt.SetParameterValue("OtherPlacesBuilding" + (k + 1), "-");

                    // The street column feeds the parameter named OtherPlacesState.
                    if (placesDatl.Rows[k]["street"].ToString() != "") rpt.SetParameterValue("OtherPlacesState" + (k + 1), placesDatl.Rows[k]["street"].ToString()); else rpt.SetParameterValue("OtherPlacesState" + (k + 1), "-");

                    if (placesDatl.Rows[k]["city"].ToString() != "") rpt.SetParameterValue("OtherPlacesCity" + (k + 1), placesDatl.Rows[k]["city"].ToString()); else rpt.SetParameterValue("OtherPlacesCity" + (k + 1), "-");

                    if (placesDatl.Rows[k]["pincode"].ToString() != "") rpt.SetParameterValue("OtherPlacesPin" + (k + 1), placesDatl.Rows[k]["pincode"].ToString()); else rpt.SetParameterValue("OtherPlacesPin" + (k + 1), "-");

                    if (placesDatl.Rows[k]["district"].ToString() != "") rpt.SetParameterValue("OtherPlacesDistrict" + (k + 1), placesDatl.Rows[k]["district"].ToString()); else rpt.SetParameterValue("OtherPlacesDistrict" + (k + 1), "-");
                }
                // Other places use 9 slots, one more than the 8 additional places above.
                for (int l = k; l < 9; l++)
                {
                    // With 9 or more rows, k starts at 9 or above and no slot is padded.
                    rpt.SetParameterValue("RCNoDate" + (l + 1), "N.A.");
                    rpt.SetParameterValue("OtherPlacesBuilding" + (l + 1), "N.A.");
                    rpt.SetParameterValue("OtherPlacesState" + (l + 1), "N.A.");
                    rpt.SetParameterValue("OtherPlacesCity" + (l + 1), "N.A.");
                    rpt.SetParameterValue("OtherPlacesPin" + (l + 1), "N.A.");
                    rpt.SetParameterValue("OtherPlacesDistrict" + (l + 1), "N.A.");

                }

                #endregion

                frmReportShow.iReport = "Audit704New";
                // The viewer's statics carry the report name and dealer so the viewer knows which
                // report it holds.
                frmReportShow.AuditID = AuditId;
                // The page-setup dialog acts on rpt before it is handed to the viewer, so its
                // settings apply to what the viewer shows.
                if (optShowPageSetup.Checked)
                {
                    this.mFun.ShowPageSetupDialog(rpt);
                }
                // This is the viewer control's Refresh, called before any ReportSource is set
                // here.
                frm.crystalReportViewer1.Refresh();
                // Parameter info is set before ReportSource so the flag_annexureF value is applied
                // when the report is shown.
                frm.crystalReportViewer1.ParameterFieldInfo = PField;
                frm.crystalReportViewer1.ReportSource = rpt;
                // Hiding the wait image is the last step, so an exception anywhere earlier leaves
                // it visible.
                frm.WaitImageBox.Visible = false;

            }

        }


        /// <summary>
        /// Builds the old layout; unlike the new one, every joined schedule table is INNER JOIN, so
        /// a dealer missing any of them yields no report.
        /// </summary>
        public void ShowReport704Old()
        {

            // As in the new layout, a missing selection reuses the previous static AuditId.
            if (AuditID.Selected_values != null)
            {
                AuditId = AuditID.Selected_values;//Values1
            }

            // Created here but shown only at the end of the row-found branch. When the query
            // returns no row, no window appears at all.
            frmReportShow frm = new frmReportShow();
            // A local that hides the mFun field. It is used for ToWords, while page setup goes
            // through this.mFun.
            mainFun mFun = new mainFun();
            short i = 0;

            RptDs = new DataSet();
            sqlQry = "";
            sqlQry += " SELECT * from Audit13new ";
            // The master table is still Audit13new, but part1, part2 and the schedule tables are
            // joined without the suffixes used by ShowReport704New.
            sqlQry += " INNER JOIN part1 ON Audit13new.auditid = part1.auditid ";
            sqlQry += " INNER JOIN part2 ON Audit13new.auditid = part2.auditid ";
            sqlQry += " INNER JOIN scheduleIII ON Audit13new.auditid = scheduleIII.auditid ";
            sqlQry += " INNER JOIN scheduleI ON Audit13new.auditid = scheduleI.auditid ";
            sqlQry += " INNER JOIN scheduleII ON Audit13new.auditid = scheduleII.auditid ";
            sqlQry += " INNER JOIN scheduleIV ON Audit13new.auditid = scheduleIV.auditid ";
            sqlQry += " INNER JOIN scheduleVI ON Audit13new.auditid = scheduleVI.auditid ";

            sqlQry = sqlQry + " where Audit13new.auditid=@auditid";

            // This adapter uses the connection string directly instead of the shared Con.
            RptAdpt = new SqlDataAdapter(sqlQry, frmSplash.dsn1);
            RptAdpt.SelectCommand.Parameters.AddWithValue("@auditid", AuditId);
            // The table is named Audit704MasterOld, the same name as the report's database table,
            // so the SetDataSource call below needs no name mapping.
            RptAdpt.Fill(RptDs, "Audit704MasterOld");
            RptView = RptDs.Tables["Audit704MasterOld"].DefaultView;
            RptDatl = RptDs.Tables["Audit704MasterOld"];

            if (RptDatl.Rows.Count > 0)
            {
                if (mod.Read("UserNameType704") == "D")
                    FooterName = RptDatl.Rows[0]["Name"].ToString();
                else if (mod.Read("UserNameType704") == "C")
                    FooterName = RptDatl.Rows[0]["CAName"].ToString();
                else if (mod.Read("UserNameType704") == "V")
                    FooterName = RptDatl.Rows[0]["CName"].ToString();
                else
                    FooterName = "";
            }

            if (RptDatl.Rows.Count > 0)
            {
                // Writes Audit704Old.xsd, a separate file from the new layout's Audit704New.xsd,
                // so each layout keeps its own schema.
                RptDatl.WriteXmlSchema(Application.StartupPath + "\\XSDSchema\\Audit704Old.xsd");
                rpt.Load(Application.StartupPath + "\\Reports\\Audit704Old.rpt");
                rpt.Database.Tables["Audit704MasterOld"].SetDataSource(RptDs.Tables["Audit704MasterOld"]);

                string ChallanType = RptDatl.Rows[0]["ChallanType"].ToString();
                string MixedChllanType = RptDatl.Rows[0]["Mixchallantype"].ToString();
                string inclSch6 = "";
                if (RptDatl.Rows[0]["tincst"].ToString() != "") inclSch6 = RptDatl.Rows[0]["tincst"].ToString(); else inclSch6 = "N.A.";
                string NoResons = "";
                if (RptDatl.Rows[0]["part1_2b_a"].ToString() == "No") NoResons = NoResons + "(a) " + RptDatl.Rows[0]["part1_2b_a_r"].ToString() + "\n\n";
                if (RptDatl.Rows[0]["part1_2b_b"].ToString() == "No") NoResons = NoResons + "(b) " + RptDatl.Rows[0]["part1_2b_b_r"].ToString() + "\n\n";
                if (RptDatl.Rows[0]["part1_2b_c"].ToString() == "No") NoResons = NoResons + "(c) " + RptDatl.Rows[0]["part1_2b_c_r"].ToString() + "\n\n";
                if (RptDatl.Rows[0]["part1_2b_d"].ToString() == "No") NoResons = NoResons + "(d) " + RptDatl.Rows[0]["part1_2b_d_r"].ToString() + "\n\n";
                if (RptDatl.Rows[0]["part1_2b_e"].ToString() == "No") NoResons = NoResons + "(e) " + RptDatl.Rows[0]["part1_2b_e_r"].ToString() + "\n\n";
                if (RptDatl.Rows[0]["part1_2b_f"].ToString() == "No") NoResons = NoResons + "(f) " + RptDatl.Rows[0]["part1_2b_f_r"].ToString() + "\n\n";
                if (RptDatl.Rows[0]["part1_2b_g"].ToString() == "No") NoResons = NoResons + "(g) " + RptDatl.Rows[0]["part1_2b_g_r"].ToString() + "\n\n";
                if (RptDatl.Rows[0]["part1_2b_h"].ToString() == "No") NoResons = NoResons + "(h) " + RptDatl.Rows[0]["part1_2b_h_r"].ToString() + "\n\n";
                if (RptDatl.Rows[0]["part1_2b_i"].ToString() == "No") NoResons = NoResons + "(i) " + RptDatl.Rows[0]["part1_2b_i_r"].ToString() + "\n\n";
                if (RptDatl.Rows[0]["part1_2b_j"].ToString() == "No") NoResons = NoResons + "(j) " + RptDatl.Rows[0]["part1_2b_j_r"].ToString() + "\n\n";
                if (RptDatl.Rows[0]["part1_2b_k"].ToString() == "No") NoResons = NoResons + "(k) " + RptDatl.Rows[0]["part1_2b_k_r"].ToString() + "\n\n";
                if (RptDatl.Rows[0]["part1_2b_l"].ToString() == "No") NoResons = NoResons + "(l) " + RptDatl.Rows[0]["part1_2b_l_r"].ToString() + "\n\n";
                if (RptDatl.Rows[0]["part1_2b_m"].ToString() == "No") NoResons = NoResons + "(m) " + RptDatl.Rows[0]["part1_2b_m_r"].ToString() + "\n\n";
                if (RptDatl.Rows[0]["part1_2b_n"].ToString() == "No") NoResons = NoResons + "(n) " + RptDatl.Rows[0]["part1_2b_n_r"].ToString() + "\n\n";
                if (RptDatl.Rows[0]["part1_2b_oi"].ToString() == "No") NoResons = NoResons + "(o) " + RptDatl.Rows[0]["part1_2b_oi_r"].ToString() + "\n\n";
                if (RptDatl.Rows[0]["part1_2b_p"].ToString() == "No") NoResons = NoResons + "(p) " + RptDatl.Rows[0]["part1_2b_p_r"].ToString() + "\n\n";
                if (NoResons == "") NoResons = "No reasons, as there are no negative certificates";

                //2.1

                string txtSchedule = "";
                // Convert.ToBoolean throws on a DBNull schedule flag, so all six must be set for
                // the old layout.
                if (Convert.ToBoolean(RptDatl.Rows[0]["Part1_sch1"])) txtSchedule = "I";
                // Flags I, III and IV true give "I / III / IV". With no flag true, txtSchedule
                // stays "" and the parameter receives an empty string.
                if (Convert.ToBoolean(RptDatl.Rows[0]["Part1_sch2"]))
                {
                    if (txtSchedule == "") txtSchedule = "II";
                    else txtSchedule = txtSchedule + " / II";
                }
                if (Convert.ToBoolean(RptDatl.Rows[0]["Part1_sch3"]))
                {
                    if (txtSchedule == "") txtSchedule = "III";
                    else txtSchedule = txtSchedule + " / III";
                }
                if (Convert.ToBoolean(RptDatl.Rows[0]["Part1_sch4"]))
                {
                    if (txtSchedule == "") txtSchedule = "IV";
                    else txtSchedule = txtSchedule + " / IV";
                }
                if (Convert.ToBoolean(RptDatl.Rows[0]["Part1_sch5"]))
                {
                    if (txtSchedule == "") txtSchedule = "V";
                    else txtSchedule = txtSchedule + " / V";
                }

                if (Convert.ToBoolean(RptDatl.Rows[0]["Part1_sch6"]))
                {
                    if (txtSchedule == "") txtSchedule = "VI";
                    else txtSchedule = txtSchedule + " / VI";
                }



                #region Firsr Part

                // Image2 follows part1_2a_5_ai, Image4 follows part1_2a_5_aii, and Image3 follows
                // part1_2a_5_b. Each is only ever revealed, never hidden, by the checks below.
                CrystalDecisions.CrystalReports.Engine.ReportObject Image2 = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["Image2"];
                CrystalDecisions.CrystalReports.Engine.ReportObject Image4 = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["Image4"];
                CrystalDecisions.CrystalReports.Engine.ReportObject Image3 = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["Image3"];

                // These accept either "True" or "1", so both bit and numeric text values show the
                // image.
                if (Convert.ToString(RptDatl.Rows[0]["part1_2a_5_ai"].ToString()) == "True" || Convert.ToString(RptDatl.Rows[0]["part1_2a_5_ai"].ToString()) == "1")
                {
                    Image2.ObjectFormat.EnableSuppress = false;
                }


                if (Convert.ToString(RptDatl.Rows[0]["part1_2a_5_aii"].ToString()) == "True" || Convert.ToString(RptDatl.Rows[0]["part1_2a_5_aii"].ToString()) == "1")
                {
                    Image4.ObjectFormat.EnableSuppress = false;
                }

                if (Convert.ToString(RptDatl.Rows[0]["part1_2a_5_b"].ToString()) == "True" || Convert.ToString(RptDatl.Rows[0]["part1_2a_5_b"].ToString()) == "1")
                {
                    Image3.ObjectFormat.EnableSuppress = false;
                }

                CrystalDecisions.CrystalReports.Engine.ReportObject ImageM = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["ImageM"];
                CrystalDecisions.CrystalReports.Engine.ReportObject lblmonthly = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["lblmonthly"];
                // Each frequency pair shows the image when the flag is true and the label when
                // false; a DBNull flag throws.
                ImageM.ObjectFormat.EnableSuppress = !Convert.ToBoolean(RptDatl.Rows[0]["part1_2a_1m"]);
                lblmonthly.ObjectFormat.EnableSuppress = Convert.ToBoolean(RptDatl.Rows[0]["part1_2a_1m"]);
                CrystalDecisions.CrystalReports.Engine.ReportObject ImageQ = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["ImageQ"];
                CrystalDecisions.CrystalReports.Engine.ReportObject lblquarterly = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["lblquarterly"];
                ImageQ.ObjectFormat.EnableSuppress = !Convert.ToBoolean(RptDatl.Rows[0]["part1_2a_1q"]);
                lblquarterly.ObjectFormat.EnableSuppress = Convert.ToBoolean(RptDatl.Rows[0]["part1_2a_1q"]);
                CrystalDecisions.CrystalReports.Engine.ReportObject ImageS = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["ImageS"];
                CrystalDecisions.CrystalReports.Engine.ReportObject lblsixmonthly = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["lblsixmonthly"];
                ImageS.ObjectFormat.EnableSuppress = !Convert.ToBoolean(RptDatl.Rows[0]["part1_2a_1s"]);
                lblsixmonthly.ObjectFormat.EnableSuppress = Convert.ToBoolean(RptDatl.Rows[0]["part1_2a_1s"]);
                CrystalDecisions.CrystalReports.Engine.ReportObject ImageA = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["ImageA"];
                CrystalDecisions.CrystalReports.Engine.ReportObject lblannualcomb = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["lblannualcomb"];
                ImageA.ObjectFormat.EnableSuppress = !Convert.ToBoolean(RptDatl.Rows[0]["part1_2a_1a"]);
                lblannualcomb.ObjectFormat.EnableSuppress = Convert.ToBoolean(RptDatl.Rows[0]["part1_2a_1a"]);

                CrystalDecisions.CrystalReports.Engine.ReportObject Img2Yes = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["Img2Yes"];
                CrystalDecisions.CrystalReports.Engine.ReportObject Img2No = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["Img2No"];
                // Unlike the new layout, both images of each pair are set, and a value other than
                // Yes or No hides both.
                if (RptDatl.Rows[0]["part1_2a_2"].ToString() == "Yes")
                {
                    Img2Yes.ObjectFormat.EnableSuppress = false;
                    Img2No.ObjectFormat.EnableSuppress = true;
                }
                else if (RptDatl.Rows[0]["part1_2a_2"].ToString() == "No")
                {
                    Img2No.ObjectFormat.EnableSuppress = false;
                    Img2Yes.ObjectFormat.EnableSuppress = true;
                }
                else
                {
                    Img2No.ObjectFormat.EnableSuppress = true;
                    Img2Yes.ObjectFormat.EnableSuppress = true;
                }

                CrystalDecisions.CrystalReports.Engine.ReportObject Img3Yes = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["Img3Yes"];
                CrystalDecisions.CrystalReports.Engine.ReportObject Img3No = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["Img3No"];
                if (RptDatl.Rows[0]["part1_2a_3"].ToString() == "Yes")
                {
                    Img3Yes.ObjectFormat.EnableSuppress = false;
                    Img3No.ObjectFormat.EnableSuppress = true;
                }
                else if (RptDatl.Rows[0]["part1_2a_3"].ToString() == "No")
                {
                    Img3No.ObjectFormat.EnableSuppress = false;
                    Img3Yes.ObjectFormat.EnableSuppress = true;
                }
                else
                {
                    Img3No.ObjectFormat.EnableSuppress = true;
                    Img3Yes.ObjectFormat.EnableSuppress = true;
                }

                CrystalDecisions.CrystalReports.Engine.ReportObject lineencY1 = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["lineencY1"];
                CrystalDecisions.CrystalReports.Engine.ReportObject lineencN1 = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["lineencN1"];
                if (RptDatl.Rows[0]["part1_encl_1_y"].ToString() == "True")
                {
                    lineencY1.ObjectFormat.EnableSuppress = true;
                    lineencN1.ObjectFormat.EnableSuppress = false;
                }
                else
                {
                    lineencY1.ObjectFormat.EnableSuppress = false;
                    lineencN1.ObjectFormat.EnableSuppress = true;
                }

                CrystalDecisions.CrystalReports.Engine.ReportObject lineencY2 = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["lineencY2"];
                CrystalDecisions.CrystalReports.Engine.ReportObject lineencN2 = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["lineencN2"];
                if (RptDatl.Rows[0]["part1_encl_2_y"].ToString() == "True")
                {
                    lineencY2.ObjectFormat.EnableSuppress = true;
                    lineencN2.ObjectFormat.EnableSuppress = false;
                }
                else
                {
                    lineencY2.ObjectFormat.EnableSuppress = false;
                    lineencN2.ObjectFormat.EnableSuppress = true;
                }

                CrystalDecisions.CrystalReports.Engine.ReportObject lineencY3 = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["lineencY3"];
                CrystalDecisions.CrystalReports.Engine.ReportObject lineencN3 = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["lineencN3"];
                if (RptDatl.Rows[0]["part1_encl_3_y"].ToString() == "True")
                {
                    lineencY3.ObjectFormat.EnableSuppress = true;
                    lineencN3.ObjectFormat.EnableSuppress = false;
                }
                else
                {
                    lineencY3.ObjectFormat.EnableSuppress = false;
                    lineencN3.ObjectFormat.EnableSuppress = true;
                }

                CrystalDecisions.CrystalReports.Engine.ReportObject lineencY4 = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["lineencY4"];
                CrystalDecisions.CrystalReports.Engine.ReportObject lineencN4 = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["lineencN4"];
                if (RptDatl.Rows[0]["part1_encl_4_y"].ToString() == "True")
                {
                    lineencY4.ObjectFormat.EnableSuppress = true;
                    lineencN4.ObjectFormat.EnableSuppress = false;
                }
                else
                {
                    lineencY4.ObjectFormat.EnableSuppress = false;
                    lineencN4.ObjectFormat.EnableSuppress = true;
                }

                CrystalDecisions.CrystalReports.Engine.ReportObject Manufacture = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["Manufacture"];
                CrystalDecisions.CrystalReports.Engine.ReportObject lblmanufacture = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["lblmanufacture"];
                // In this layout these flags are converted without an empty check, so a DBNull
                // value throws.
                Manufacture.ObjectFormat.EnableSuppress = !Convert.ToBoolean(RptDatl.Rows[0]["manufacturer"]);
                lblmanufacture.ObjectFormat.EnableSuppress = Convert.ToBoolean(RptDatl.Rows[0]["manufacturer"]);

                CrystalDecisions.CrystalReports.Engine.ReportObject Restaurant = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["Restaurant"];
                CrystalDecisions.CrystalReports.Engine.ReportObject lblRestaurant = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["lblRestaurant"];
                Restaurant.ObjectFormat.EnableSuppress = !Convert.ToBoolean(RptDatl.Rows[0]["restaurant"]);
                lblRestaurant.ObjectFormat.EnableSuppress = Convert.ToBoolean(RptDatl.Rows[0]["restaurant"]);

                CrystalDecisions.CrystalReports.Engine.ReportObject Reseller = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["Reseller"];
                CrystalDecisions.CrystalReports.Engine.ReportObject lblReseller = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["lblReseller"];
                Reseller.ObjectFormat.EnableSuppress = !Convert.ToBoolean(RptDatl.Rows[0]["reseller"]);
                lblReseller.ObjectFormat.EnableSuppress = Convert.ToBoolean(RptDatl.Rows[0]["reseller"]);

                CrystalDecisions.CrystalReports.Engine.ReportObject Wholesaler = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["Wholesaler"];
                CrystalDecisions.CrystalReports.Engine.ReportObject lblWholesaler = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["lblWholesaler"];
                Wholesaler.ObjectFormat.EnableSuppress = !Convert.ToBoolean(RptDatl.Rows[0]["wholesaler"]);
                lblWholesaler.ObjectFormat.EnableSuppress = Convert.ToBoolean(RptDatl.Rows[0]["wholesaler"]);

                // Retailer and Bakery keep an empty check in this layout, so for these two alone a
                // DBNull leaves the pair at its report defaults.
                if (RptDatl.Rows[0]["Retailer"].ToString() != "")
                {
                    CrystalDecisions.CrystalReports.Engine.ReportObject Retailer = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["Retailer"];
                    CrystalDecisions.CrystalReports.Engine.ReportObject lblRetailer = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["lblRetailer"];
                    Retailer.ObjectFormat.EnableSuppress = !Convert.ToBoolean(RptDatl.Rows[0]["Retailer"]);
                    lblRetailer.ObjectFormat.EnableSuppress = Convert.ToBoolean(RptDatl.Rows[0]["Retailer"]);
                }

                if (RptDatl.Rows[0]["Bakery"].ToString() != "")
                {
                    CrystalDecisions.CrystalReports.Engine.ReportObject Bakery = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["Bakery"];
                    CrystalDecisions.CrystalReports.Engine.ReportObject lblBakery = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["lblBakery"];
                    Bakery.ObjectFormat.EnableSuppress = !Convert.ToBoolean(RptDatl.Rows[0]["Bakery"]);
                    lblBakery.ObjectFormat.EnableSuppress = Convert.ToBoolean(RptDatl.Rows[0]["Bakery"]);
                }

                // Importer has no empty check in this layout, unlike the new one, so it follows
                // the DBNull rule of the flags above it.
                CrystalDecisions.CrystalReports.Engine.ReportObject Importer = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["Importer"];
                CrystalDecisions.CrystalReports.Engine.ReportObject lblImporter = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["lblImporter"];
                Importer.ObjectFormat.EnableSuppress = !Convert.ToBoolean(RptDatl.Rows[0]["Importer"]);
                lblImporter.ObjectFormat.EnableSuppress = Convert.ToBoolean(RptDatl.Rows[0]["Importer"]);

                // The image objects in Audit704Old.rpt have different names from the new report:
                // LiquorDealer, FranchiseeAgent, MandapDecorator and SecondHandMotor, where the
                // new report uses Liquor, Franchisee, Mandap and SecondHand.
                CrystalDecisions.CrystalReports.Engine.ReportObject LiquorDealer = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["LiquorDealer"];
                CrystalDecisions.CrystalReports.Engine.ReportObject lblLiquor = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["lblLiquor"];
                LiquorDealer.ObjectFormat.EnableSuppress = !Convert.ToBoolean(RptDatl.Rows[0]["liquor"]);
                lblLiquor.ObjectFormat.EnableSuppress = Convert.ToBoolean(RptDatl.Rows[0]["liquor"]);

                CrystalDecisions.CrystalReports.Engine.ReportObject Workscontractor = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["Workscontractor"];
                CrystalDecisions.CrystalReports.Engine.ReportObject lblworks = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["lblworks"];
                Workscontractor.ObjectFormat.EnableSuppress = !Convert.ToBoolean(RptDatl.Rows[0]["works_contractor"]);
                lblworks.ObjectFormat.EnableSuppress = Convert.ToBoolean(RptDatl.Rows[0]["works_contractor"]);

                if (RptDatl.Rows[0]["psi_unit"].ToString() != "")
                {
                    CrystalDecisions.CrystalReports.Engine.ReportObject PSIUnit = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["PSIUnit"];
                    CrystalDecisions.CrystalReports.Engine.ReportObject lblPSIUnit = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["lblPSIUnit"];
                    PSIUnit.ObjectFormat.EnableSuppress = !Convert.ToBoolean(RptDatl.Rows[0]["psi_unit"]);
                    lblPSIUnit.ObjectFormat.EnableSuppress = Convert.ToBoolean(RptDatl.Rows[0]["psi_unit"]);
                }

                CrystalDecisions.CrystalReports.Engine.ReportObject Jobworker = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["Jobworker"];
                CrystalDecisions.CrystalReports.Engine.ReportObject lblJobWorker = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["lblJobWorker"];
                Jobworker.ObjectFormat.EnableSuppress = !Convert.ToBoolean(RptDatl.Rows[0]["job_worker"]);
                lblJobWorker.ObjectFormat.EnableSuppress = Convert.ToBoolean(RptDatl.Rows[0]["job_worker"]);

                if (RptDatl.Rows[0]["franchisee_agent"].ToString() != "")
                {
                    CrystalDecisions.CrystalReports.Engine.ReportObject FranchiseeAgent = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["FranchiseeAgent"];
                    CrystalDecisions.CrystalReports.Engine.ReportObject lblFranchisee = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["lblFranchisee"];
                    FranchiseeAgent.ObjectFormat.EnableSuppress = !Convert.ToBoolean(RptDatl.Rows[0]["franchisee_agent"]);
                    lblFranchisee.ObjectFormat.EnableSuppress = Convert.ToBoolean(RptDatl.Rows[0]["franchisee_agent"]);
                }

                if (RptDatl.Rows[0]["mandapdecorator"].ToString() != "")
                {
                    CrystalDecisions.CrystalReports.Engine.ReportObject MandapDecorator = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["MandapDecorator"];
                    CrystalDecisions.CrystalReports.Engine.ReportObject lblMandap = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["lblMandap"];
                    MandapDecorator.ObjectFormat.EnableSuppress = !Convert.ToBoolean(RptDatl.Rows[0]["mandapdecorator"]);
                    lblMandap.ObjectFormat.EnableSuppress = Convert.ToBoolean(RptDatl.Rows[0]["mandapdecorator"]);
                }

                if (RptDatl.Rows[0]["motor_vehicle"].ToString() != "")
                {
                    CrystalDecisions.CrystalReports.Engine.ReportObject MotorVehicle = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["MotorVehicle"];
                    CrystalDecisions.CrystalReports.Engine.ReportObject lblMotorvehicle = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["lblMotorvehicle"];
                    MotorVehicle.ObjectFormat.EnableSuppress = !Convert.ToBoolean(RptDatl.Rows[0]["motor_vehicle"]);
                    lblMotorvehicle.ObjectFormat.EnableSuppress = Convert.ToBoolean(RptDatl.Rows[0]["motor_vehicle"]);
                }

                if (RptDatl.Rows[0]["secHndMotorVeh"].ToString() != "")
                {
                    CrystalDecisions.CrystalReports.Engine.ReportObject SecondHandMotor = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["SecondHandMotor"];
                    CrystalDecisions.CrystalReports.Engine.ReportObject lblSecondHand = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["lblSecondHand"];
                    SecondHandMotor.ObjectFormat.EnableSuppress = !Convert.ToBoolean(RptDatl.Rows[0]["secHndMotorVeh"]);
                    lblSecondHand.ObjectFormat.EnableSuppress = Convert.ToBoolean(RptDatl.Rows[0]["secHndMotorVeh"]);
                }

                string constitutionOthers = RptDatl.Rows[0]["Constitution"].ToString();
                // These are separate if statements rather than an else-if chain, but the compared
                // values all differ, so at most one of them matches.
                if (RptDatl.Rows[0]["Constitution"].ToString() == "Proprietry Concern")
                {
                    CrystalDecisions.CrystalReports.Engine.ReportObject Proprietary = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["Proprietary"];
                    CrystalDecisions.CrystalReports.Engine.ReportObject lblProprietary = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["lblProprietary"];
                    Proprietary.ObjectFormat.EnableSuppress = false;
                    lblProprietary.ObjectFormat.EnableSuppress = true;
                }
                if (RptDatl.Rows[0]["Constitution"].ToString() == "Partnership")
                {
                    CrystalDecisions.CrystalReports.Engine.ReportObject Partnership = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["Partnership"];
                    CrystalDecisions.CrystalReports.Engine.ReportObject lblPartnership = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["lblPartnership"];
                    Partnership.ObjectFormat.EnableSuppress = false;
                    lblPartnership.ObjectFormat.EnableSuppress = true;
                }
                if (RptDatl.Rows[0]["Constitution"].ToString() == "Pvt. Ltd. Company")
                {
                    CrystalDecisions.CrystalReports.Engine.ReportObject PvtLtdCo = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["PvtLtdCo"];
                    // Label names here differ from the new report, lblPvtLtdCo and lblPublic
                    // against lblpvt and lblpublic. They must match Audit704Old.rpt exactly.
                    CrystalDecisions.CrystalReports.Engine.ReportObject lblPvtLtdCo = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["lblPvtLtdCo"];
                    PvtLtdCo.ObjectFormat.EnableSuppress = false;
                    lblPvtLtdCo.ObjectFormat.EnableSuppress = true;
                }
                if (RptDatl.Rows[0]["Constitution"].ToString() == "Public Ltd. Company")
                {
                    CrystalDecisions.CrystalReports.Engine.ReportObject PublicLtdCo = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["PublicLtdCo"];
                    CrystalDecisions.CrystalReports.Engine.ReportObject lblPublic = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["lblPublic"];
                    PublicLtdCo.ObjectFormat.EnableSuppress = false;
                    lblPublic.ObjectFormat.EnableSuppress = true;
                }
                if (RptDatl.Rows[0]["Constitution"].ToString() == "H.U.F")
                {
                    CrystalDecisions.CrystalReports.Engine.ReportObject HUF = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["HUF"];
                    CrystalDecisions.CrystalReports.Engine.ReportObject lblHUF = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["lblHUF"];
                    HUF.ObjectFormat.EnableSuppress = false;
                    lblHUF.ObjectFormat.EnableSuppress = true;
                }
                if (RptDatl.Rows[0]["Constitution"].ToString() == "A.O.P. ( Trust)")
                {
                    CrystalDecisions.CrystalReports.Engine.ReportObject Trust = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["Trust"];
                    CrystalDecisions.CrystalReports.Engine.ReportObject lblTrust = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["lblTrust"];
                    Trust.ObjectFormat.EnableSuppress = false;
                    lblTrust.ObjectFormat.EnableSuppress = true;
                }
                if (RptDatl.Rows[0]["Constitution"].ToString() == "Co-Oprative Society")
                {
                    CrystalDecisions.CrystalReports.Engine.ReportObject CooperativeSociety = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["CooperativeSociety"];
                    CrystalDecisions.CrystalReports.Engine.ReportObject lblCooperativeSociety = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["lblCooperativeSociety"];
                    CooperativeSociety.ObjectFormat.EnableSuppress = false;
                    lblCooperativeSociety.ObjectFormat.EnableSuppress = true;
                }

                CrystalDecisions.CrystalReports.Engine.ReportObject ImgExemption = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["ImgExemption"];
                CrystalDecisions.CrystalReports.Engine.ReportObject lblExemption = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["lblExemption"];
                // The old layout handles these four pairs differently from each other and from the
                // new layout, hiding images for True on some and showing them on others.
                if (RptDatl.Rows[0]["sch4_exemption"].ToString() == "True")
                    ImgExemption.ObjectFormat.EnableSuppress = false;
                else if (RptDatl.Rows[0]["sch4_exemption"].ToString() == "False")
                    lblExemption.ObjectFormat.EnableSuppress = true;

                CrystalDecisions.CrystalReports.Engine.ReportObject ImgDeferment = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["ImgDeferment"];
                CrystalDecisions.CrystalReports.Engine.ReportObject lblDeferment = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["lblDeferment"];
                // For example, sch4_deferment "True" hides ImgDeferment, while sch4_exemption
                // "True" reveals ImgExemption. An empty value changes neither object in any of
                // these pairs.
                if (RptDatl.Rows[0]["sch4_deferment"].ToString() == "True")
                    ImgDeferment.ObjectFormat.EnableSuppress = true;
                else if (RptDatl.Rows[0]["sch4_deferment"].ToString() == "False")
                    lblDeferment.ObjectFormat.EnableSuppress = true;

                CrystalDecisions.CrystalReports.Engine.ReportObject ImgUnit = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["ImgUnit"];
                CrystalDecisions.CrystalReports.Engine.ReportObject lblUnit = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["lblUnit"];
                if (RptDatl.Rows[0]["sch4_newunit"].ToString() == "True")
                    ImgUnit.ObjectFormat.EnableSuppress = true;
                else if (RptDatl.Rows[0]["sch4_newunit"].ToString() == "False")
                    lblUnit.ObjectFormat.EnableSuppress = true;

                CrystalDecisions.CrystalReports.Engine.ReportObject ImgExpansion = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["ImgExpansion"];
                CrystalDecisions.CrystalReports.Engine.ReportObject lblExpansion = (CrystalDecisions.CrystalReports.Engine.ReportObject)rpt.ReportDefinition.ReportObjects["lblExpansion"];
                if (RptDatl.Rows[0]["sch4_expansionunit"].ToString() == "True")
                    ImgExpansion.ObjectFormat.EnableSuppress = true;
                else if (RptDatl.Rows[0]["sch4_expansionunit"].ToString() == "False")
                    lblExpansion.ObjectFormat.EnableSuppress = true;

                string part2_2i_inWords = "NIL";
                // Same rule as the new layout: "NIL" unless part2_2i is positive, otherwise the
                // value times 100000 goes to ToWords.
                if (Convert.ToString(RptDatl.Rows[0]["part2_2i"]) != "" && Convert.ToDouble(RptDatl.Rows[0]["part2_2i"]) > 0) part2_2i_inWords = mFun.ToWords(Convert.ToString(Convert.ToDouble(RptDatl.Rows[0]["part2_2i"]) * 100000));

                if (flag)
                {
                    flg = 7;
                }
                else
                {
                    if (ChallanType == "231" || ChallanType == "221") flg = 1;
                    else if (ChallanType == "232" || ChallanType == "222") flg = 2;
                    else if (ChallanType == "233" || ChallanType == "223") flg = 3;
                    else if (ChallanType == "234" || ChallanType == "224") flg = 4;
                    else if (ChallanType == "235" || ChallanType == "225") flg = 5;
                    else flg = 6;

                    if (MixedChllanType == "232" || MixedChllanType == "222") i = 2;
                    else if (MixedChllanType == "234" || MixedChllanType == "224") i = 4;
                }

                //2.1
                if (RptDatl.Rows[0]["part1_1a"].ToString() == "True")
                {
                    rpt.ReportDefinition.Sections["Part1_1A_NA"].SectionFormat.EnableSuppress = true;

                    rpt.ReportDefinition.Sections["Part1_1B_NA"].SectionFormat.EnableSuppress = false;
                    rpt.ReportDefinition.Sections["Part1_1C_NA"].SectionFormat.EnableSuppress = false;

                    rpt.ReportDefinition.Sections["Part1_1A"].SectionFormat.EnableSuppress = false;
                    rpt.ReportDefinition.Sections["Part1_1B"].SectionFormat.EnableSuppress = true;
                    rpt.ReportDefinition.Sections["Part1_1C"].SectionFormat.EnableSuppress = true;
                }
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

                //1
                if (flg == 1 || flg == 7)
                {
                    // The old layout toggles all six page sections Sch1Pg1 to Sch1Pg6, where the
                    // new layout leaves out its fourth section.
                    rpt.ReportDefinition.Sections["Sch1Pg1"].SectionFormat.EnableSuppress = false;
                    rpt.ReportDefinition.Sections["Sch1Pg2"].SectionFormat.EnableSuppress = false;
                    rpt.ReportDefinition.Sections["Sch1Pg3"].SectionFormat.EnableSuppress = false;
                    rpt.ReportDefinition.Sections["Sch1Pg4"].SectionFormat.EnableSuppress = false;
                    rpt.ReportDefinition.Sections["Sch1Pg5"].SectionFormat.EnableSuppress = false;
                    rpt.ReportDefinition.Sections["Sch1Pg6"].SectionFormat.EnableSuppress = false;
                    // The old layout writes "Yes"/"No" for sch1 but "YES"/"NO" for the others, so
                    // readers of the statics must compare case-insensitively.
                    sch1 = "Yes";
                }
                else
                {
                    rpt.ReportDefinition.Sections["Sch1Pg1"].SectionFormat.EnableSuppress = true;
                    rpt.ReportDefinition.Sections["Sch1Pg2"].SectionFormat.EnableSuppress = true;
                    rpt.ReportDefinition.Sections["Sch1Pg3"].SectionFormat.EnableSuppress = true;
                    rpt.ReportDefinition.Sections["Sch1Pg4"].SectionFormat.EnableSuppress = true;
                    rpt.ReportDefinition.Sections["Sch1Pg5"].SectionFormat.EnableSuppress = true;
                    rpt.ReportDefinition.Sections["Sch1Pg6"].SectionFormat.EnableSuppress = true;
                    sch1 = "No";
                }

                //2
                if (flg == 2 || flg == 7 || i == 2)
                {
                    rpt.ReportDefinition.Sections["Sch2Pg1"].SectionFormat.EnableSuppress = false;
                    rpt.ReportDefinition.Sections["Sch2Pg2"].SectionFormat.EnableSuppress = false;
                    // Section names here mix "Sch" and "sch" and skip pages 3 and 11; they must
                    // match the report file exactly.
                    rpt.ReportDefinition.Sections["sch2Pg4"].SectionFormat.EnableSuppress = false;
                    rpt.ReportDefinition.Sections["Sch2Pg5"].SectionFormat.EnableSuppress = false;
                    rpt.ReportDefinition.Sections["sch2Pg6"].SectionFormat.EnableSuppress = false;
                    rpt.ReportDefinition.Sections["sch2Pg7"].SectionFormat.EnableSuppress = false;
                    sch2 = "YES";
                }
                else
                {
                    rpt.ReportDefinition.Sections["Sch2Pg1"].SectionFormat.EnableSuppress = true;
                    rpt.ReportDefinition.Sections["Sch2Pg2"].SectionFormat.EnableSuppress = true;
                    rpt.ReportDefinition.Sections["sch2Pg4"].SectionFormat.EnableSuppress = true;
                    rpt.ReportDefinition.Sections["Sch2Pg5"].SectionFormat.EnableSuppress = true;
                    rpt.ReportDefinition.Sections["sch2Pg6"].SectionFormat.EnableSuppress = true;
                    rpt.ReportDefinition.Sections["sch2Pg7"].SectionFormat.EnableSuppress = true;
                    sch2 = "NO";
                }


                //3
                if (flg == 3 || flg == 7)
                {
                    // Schedule III uses eight sections, all named in lower case from sch3Pg1 to
                    // sch3Pg8.
                    rpt.ReportDefinition.Sections["sch3Pg1"].SectionFormat.EnableSuppress = false;
                    rpt.ReportDefinition.Sections["sch3Pg2"].SectionFormat.EnableSuppress = false;
                    rpt.ReportDefinition.Sections["sch3Pg3"].SectionFormat.EnableSuppress = false;
                    rpt.ReportDefinition.Sections["sch3Pg4"].SectionFormat.EnableSuppress = false;
                    rpt.ReportDefinition.Sections["sch3Pg5"].SectionFormat.EnableSuppress = false;
                    rpt.ReportDefinition.Sections["sch3Pg6"].SectionFormat.EnableSuppress = false;
                    rpt.ReportDefinition.Sections["sch3Pg7"].SectionFormat.EnableSuppress = false;
                    rpt.ReportDefinition.Sections["sch3Pg8"].SectionFormat.EnableSuppress = false;
                    sch3 = "YES";
                }
                else
                {
                    rpt.ReportDefinition.Sections["sch3Pg1"].SectionFormat.EnableSuppress = true;
                    rpt.ReportDefinition.Sections["sch3Pg2"].SectionFormat.EnableSuppress = true;
                    rpt.ReportDefinition.Sections["sch3Pg3"].SectionFormat.EnableSuppress = true;
                    rpt.ReportDefinition.Sections["sch3Pg4"].SectionFormat.EnableSuppress = true;
                    rpt.ReportDefinition.Sections["sch3Pg5"].SectionFormat.EnableSuppress = true;
                    rpt.ReportDefinition.Sections["sch3Pg6"].SectionFormat.EnableSuppress = true;
                    rpt.ReportDefinition.Sections["sch3Pg7"].SectionFormat.EnableSuppress = true;
                    rpt.ReportDefinition.Sections["sch3Pg8"].SectionFormat.EnableSuppress = true;
                    sch3 = "NO";
                }



                //4
                if (flg == 4 || flg == 7 || i == 4)
                {
                    rpt.ReportDefinition.Sections["sch4Pg1"].SectionFormat.EnableSuppress = false;
                    rpt.ReportDefinition.Sections["sch4Pg2"].SectionFormat.EnableSuppress = false;
                    rpt.ReportDefinition.Sections["sch4Pg3"].SectionFormat.EnableSuppress = false;
                    rpt.ReportDefinition.Sections["sch4Pg4"].SectionFormat.EnableSuppress = false;
                    rpt.ReportDefinition.Sections["sch4Pg5"].SectionFormat.EnableSuppress = false;
                    rpt.ReportDefinition.Sections["sch4Pg6"].SectionFormat.EnableSuppress = false;
                    rpt.ReportDefinition.Sections["sch4Pg7"].SectionFormat.EnableSuppress = false;
                    rpt.ReportDefinition.Sections["sch4Pg8"].SectionFormat.EnableSuppress = false;
                    rpt.ReportDefinition.Sections["sch4Pg9"].SectionFormat.EnableSuppress = false;
                    rpt.ReportDefinition.Sections["sch4Pg10"].SectionFormat.EnableSuppress = false;
                    rpt.ReportDefinition.Sections["sch4Pg12"].SectionFormat.EnableSuppress = false;
                    sch4 = "YES";
                }
                else
                {
                    rpt.ReportDefinition.Sections["sch4Pg1"].SectionFormat.EnableSuppress = true;
                    rpt.ReportDefinition.Sections["sch4Pg2"].SectionFormat.EnableSuppress = true;
                    rpt.ReportDefinition.Sections["sch4Pg3"].SectionFormat.EnableSuppress = true;
                    rpt.ReportDefinition.Sections["sch4Pg4"].SectionFormat.EnableSuppress = true;
                    rpt.ReportDefinition.Sections["sch4Pg5"].SectionFormat.EnableSuppress = true;
                    rpt.ReportDefinition.Sections["sch4Pg6"].SectionFormat.EnableSuppress = true;
                    rpt.ReportDefinition.Sections["sch4Pg7"].SectionFormat.EnableSuppress = true;
                    rpt.ReportDefinition.Sections["sch4Pg8"].SectionFormat.EnableSuppress = true;
                    rpt.ReportDefinition.Sections["sch4Pg9"].SectionFormat.EnableSuppress = true;
                    rpt.ReportDefinition.Sections["sch4Pg10"].SectionFormat.EnableSuppress = true;
                    rpt.ReportDefinition.Sections["sch4Pg12"].SectionFormat.EnableSuppress = true;
                    sch4 = "NO";
                }

                //6.0
                if (inclSch6 != "N.A.")
                {
                    // Schedule VI has five pages here, against six sections in the new layout, and
                    // the names mix sch6pg and sch6Pg.
                    rpt.ReportDefinition.Sections["sch6pg1"].SectionFormat.EnableSuppress = false;
                    rpt.ReportDefinition.Sections["sch6pg2"].SectionFormat.EnableSuppress = false;
                    rpt.ReportDefinition.Sections["sch6pg3"].SectionFormat.EnableSuppress = false;
                    rpt.ReportDefinition.Sections["sch6Pg4"].SectionFormat.EnableSuppress = false;
                    rpt.ReportDefinition.Sections["sch6Pg5"].SectionFormat.EnableSuppress = false;
                    sch6 = "YES";
                }
                else
                {
                    rpt.ReportDefinition.Sections["sch6pg1"].SectionFormat.EnableSuppress = true;
                    rpt.ReportDefinition.Sections["sch6pg2"].SectionFormat.EnableSuppress = true;
                    rpt.ReportDefinition.Sections["sch6pg3"].SectionFormat.EnableSuppress = true;
                    rpt.ReportDefinition.Sections["sch6Pg4"].SectionFormat.EnableSuppress = true;
                    rpt.ReportDefinition.Sections["sch6Pg5"].SectionFormat.EnableSuppress = true;
                    sch6 = "NO";
                }
                //6.0


                Form704SbuReportQueryOld();
                // Called in the same order as the new chain. The detail loaders read
                // AuditDetails09 instead of AuditDetails09new, and each fills a table named like
                // its sub-report.
                SubReportSchIOld();
                SubReportSchIIOld();
                SubReportSchIIIOld();
                SubReportSchIVOld();
                SubReportSchVIOld();
                SubReportAnnexureOld();

                // Here table names equal sub-report names, unlike the new layout.
                for (int cnt = 0; cnt < rpt.Subreports.Count; cnt++)
                {
                    string name = rpt.Subreports[cnt].Name;
                    CrystalDecisions.CrystalReports.Engine.ReportDocument subRptDoc = rpt.Subreports[name];
                    switch (name)
                    {
                        // This switch has no case for an unnamed sub-report and none for annexure
                        // G, J5 or J6, which the new switch has.
                        case "BankRptOld":
                            subRptDoc.SetDataSource(subRptDs.Tables["BankRptOld"]);
                            break;
                        case "AuditDetailsRpt_Old_Sch-I_c_7":
                            subRptDoc.SetDataSource(subRptDs.Tables["AuditDetailsRpt_Old_Sch-I_c_7"]);
                            break;
                        case "AuditDetailsRpt_Old_Sch-I_C_9_A":
                            subRptDoc.SetDataSource(subRptDs.Tables["AuditDetailsRpt_Old_Sch-I_C_9_A"]);
                            break;
                        case "AuditDetailsRpt_Old_Sch-II_SecD":
                            subRptDoc.SetDataSource(subRptDs.Tables["AuditDetailsRpt_Old_Sch-II_SecD"]);
                            break;
                        case "AuditDetailsRpt_Old_Sch-II_S2_11":
                            subRptDoc.SetDataSource(subRptDs.Tables["AuditDetailsRpt_Old_Sch-II_S2_11"]);
                            break;
                        case "AuditDetailsRpt_Old_Sch-III_S3_7":
                            subRptDoc.SetDataSource(subRptDs.Tables["AuditDetailsRpt_Old_Sch-III_S3_7"]);
                            break;
                        case "AuditDetailsRpt_Old_Sch-III_SI233":
                            subRptDoc.SetDataSource(subRptDs.Tables["AuditDetailsRpt_Old_Sch-III_SI233"]);
                            break;
                        case "AuditDetailsRpt_Old_Sch-IV_DEF":
                            subRptDoc.SetDataSource(subRptDs.Tables["AuditDetailsRpt_Old_Sch-IV_DEF"]);
                            break;
                        case "AuditDetailsRpt_Old_Sch-IV_Other":
                            subRptDoc.SetDataSource(subRptDs.Tables["AuditDetailsRpt_Old_Sch-IV_Other"]);
                            break;
                        case "AuditDetailsRpt_Old_Sch-IV_SecionIV7":
                            subRptDoc.SetDataSource(subRptDs.Tables["AuditDetailsRpt_Old_Sch-IV_SecionIV7"]);
                            break;
                        case "AuditDetailsRpt_Old_Sch-IV_CQB782a":
                            subRptDoc.SetDataSource(subRptDs.Tables["AuditDetailsRpt_Old_Sch-IV_CQB782a"]);
                            break;
                        case "AuditDetailsRpt_Old_Sch-IV_CQB782b":
                            subRptDoc.SetDataSource(subRptDs.Tables["AuditDetailsRpt_Old_Sch-IV_CQB782b"]);
                            break;
                        case "AuditDetailsRpt_Old_Sch-VI_CST81":
                            subRptDoc.SetDataSource(subRptDs.Tables["AuditDetailsRpt_Old_Sch-VI_CST81"]);
                            break;
                        case "AuditDetailsRpt_Old_Sch-VI_CST82":
                            subRptDoc.SetDataSource(subRptDs.Tables["AuditDetailsRpt_Old_Sch-VI_CST82"]);
                            break;
                        case "AuditDetailsRpt_Old_Sch-VI_CST85":
                            subRptDoc.SetDataSource(subRptDs.Tables["AuditDetailsRpt_Old_Sch-VI_CST85"]);
                            break;
                        case "AnnexureAPayment_Old":
                            subRptDoc.SetDataSource(subRptDs.Tables["AnnexureAPayment_Old"]);
                            break;

                        case "AnnexureARAO_Old":
                            subRptDoc.SetDataSource(subRptDs.Tables["AnnexureARAO_Old"]);
                            break;

                        case "AnnexureBPayment_Old":
                            subRptDoc.SetDataSource(subRptDs.Tables["AnnexureBPayment_Old"]);
                            break;

                        case "AnnexureBRAO_Old":
                            subRptDoc.SetDataSource(subRptDs.Tables["AnnexureBRAO_Old"]);
                            break;

                        case "AnnexureCTDS_Old":
                            subRptDoc.SetDataSource(subRptDs.Tables["AnnexureCTDS_Old"]);
                            break;

                        case "Annexure-D_Old":
                            subRptDoc.SetDataSource(subRptDs.Tables["Annexure-D_Old"]);
                            break;

                        case "AnnexureESection1_Old":
                            subRptDoc.SetDataSource(subRptDs.Tables["AnnexureESection1_Old"]);
                            break;

                        case "AnnexureESection2_Old":
                            subRptDoc.SetDataSource(subRptDs.Tables["AnnexureESection2_Old"]);
                            break;

                        case "AnnexureESection3_Old":
                            subRptDoc.SetDataSource(subRptDs.Tables["AnnexureESection3_Old"]);
                            break;

                        case "AnnexureESection4_Old":
                            subRptDoc.SetDataSource(subRptDs.Tables["AnnexureESection4_Old"]);
                            break;

                        case "AnnexureESection5_Old":
                            subRptDoc.SetDataSource(subRptDs.Tables["AnnexureESection5_Old"]);
                            break;

                        case "AnnexureESection6_Old":
                            subRptDoc.SetDataSource(subRptDs.Tables["AnnexureESection6_Old"]);
                            break;

                        case "Annexure-F_Old":
                            subRptDoc.SetDataSource(subRptDs.Tables["Annexure-F_Old"]);
                            break;

                        case "AnnexureFViewrpt_Old":
                            subRptDoc.SetDataSource(subRptDs.Tables["AnnexureFViewrpt_Old"]);
                            break;

                        case "Annexure-H_Old":
                            subRptDoc.SetDataSource(subRptDs.Tables["Annexure-H_Old"]);
                            break;

                        case "AnnexureI_Old":
                            subRptDoc.SetDataSource(subRptDs.Tables["AnnexureI_Old"]);
                            break;

                        case "AnnexureK_Old":
                            subRptDoc.SetDataSource(subRptDs.Tables["AnnexureK_Old"]);
                            break;

                        case "AnnexureJSection1_Old":
                            subRptDoc.SetDataSource(subRptDs.Tables["AnnexureJSection1_Old"]);
                            break;

                        case "AnnexureJSection2_Old":
                            subRptDoc.SetDataSource(subRptDs.Tables["AnnexureJSection2_Old"]);
                            break;

                        case "AnnexureJSection3_Old":
                            subRptDoc.SetDataSource(subRptDs.Tables["AnnexureJSection3_Old"]);
                            break;

                        case "AnnexureJSection4_Old":
                            subRptDoc.SetDataSource(subRptDs.Tables["AnnexureJSection4_Old"]);
                            break;

                        case "AnnexureSubM_Old":
                            subRptDoc.SetDataSource(subRptDs.Tables["AnnexureSubM_Old"]);
                            break;


                    }

                }
                rpt.SetParameterValue("FooterName", FooterName);

                rpt.SetParameterValue("txtinwords", part2_2i_inWords);
                // txtschedule exists only in the old layout, carrying the list built from the
                // schedule flags.
                rpt.SetParameterValue("txtschedule", txtSchedule);
                rpt.SetParameterValue("lblnoresons", NoResons);

                if (constitutionOthers != "")
                {
                    rpt.SetParameterValue("ConstitutionOthers", constitutionOthers);

                }
                else rpt.SetParameterValue("ConstitutionOthers", "N.A.");


                #region Addition Places
                DataSet placesDs = new DataSet();
                DataTable placesDatl = new DataTable();
                SqlDataAdapter placesAdpt = new SqlDataAdapter();

                sqlQry = "";
                // Old-layout places come from AdditionalPlaces09 and OtherPlaces09 instead of the
                // 13new tables, again in ID order.
                sqlQry = " select *  from AdditionalPlaces09 where auditid=@auditid order by ID";
                placesAdpt = new SqlDataAdapter(sqlQry, Con);
                placesAdpt.SelectCommand.Parameters.AddWithValue("@auditid", AuditId);
                placesAdpt.Fill(placesDs, "AdditionalPlaces09");
                placesDatl = placesDs.Tables["AdditionalPlaces09"];

                int j = 0;
                string AllSalesBuilding = "";
                // Each address joins five columns with commas, so it is never empty, even when
                // every column is blank; the "-" fallback is never used.
                for (j = 0; j < placesDatl.Rows.Count; j++)
                {
                    if (placesDatl.Rows[j]["AdditionalPlaces"].ToString() != "") rpt.SetParameterValue("AdditionalPlaces" + (j + 1), placesDatl.Rows[j]["AdditionalPlaces"].ToString()); else rpt.SetParameterValue("AdditionalPlaces" + (j + 1), "-");

                    // A row with buildingname B, street S, city C, district D and pincode P gives
                    // "B,S,C,D,P", with district placed before pincode. Blank columns leave empty
                    // fields, as in "B,,C,,P".
                    AllSalesBuilding = placesDatl.Rows[j]["buildingname"].ToString() + "," +
                                       placesDatl.Rows[j]["street"].ToString() + "," +
                                       placesDatl.Rows[j]["city"].ToString() + "," +
                                       placesDatl.Rows[j]["district"].ToString() + "," +
                                       placesDatl.Rows[j]["pincode"].ToString();

                    if (AllSalesBuilding != "") rpt.SetParameterValue("AdditionalPlacesAddress" + (j + 1), AllSalesBuilding); else rpt.SetParameterValue("AdditionalPlacesAddress" + (j + 1), "-");
                }
                // The old layout uses 9 address slots and 10 other-place slots.
                for (int l = j; l < 9; l++)
                {
                    // Nine address slots. With 9 or more rows, j starts at 9 or above and nothing
                    // is padded.
                    rpt.SetParameterValue("AdditionalPlaces" + (l + 1), "N.A.");
                    rpt.SetParameterValue("AdditionalPlacesAddress" + (l + 1), "N.A.");
                }
                #endregion


                #region Sales
                sqlQry = "";
                sqlQry = " select *  from OtherPlaces09 where auditid=@auditid and section='9' order by ID";
                placesAdpt = new SqlDataAdapter(sqlQry, Con);
                placesAdpt.SelectCommand.Parameters.AddWithValue("@auditid", AuditId);
                placesAdpt.Fill(placesDs, "OtherPlaces09");
                placesDatl = placesDs.Tables["OtherPlaces09"];
                string AllSalesRCNoDate = "";
                j = 0;
                for (j = 0; j < placesDatl.Rows.Count; j++)
                {
                    if (placesDatl.Rows[j]["RcNo"].ToString() != "") rpt.SetParameterValue("RCNoDate" + (j + 1), placesDatl.Rows[j]["RcNo"].ToString()); else rpt.SetParameterValue("RCNoDate" + (j + 1), "-");

                    // Other places get the same five-part address, written to the OtherPlaces
                    // parameters, and RcNo goes to RCNoDate.
                    AllSalesRCNoDate = placesDatl.Rows[j]["buildingname"].ToString() + "," +
                                       placesDatl.Rows[j]["street"].ToString() + "," +
                                       placesDatl.Rows[j]["city"].ToString() + "," +
                                       placesDatl.Rows[j]["district"].ToString() + "," +
                                       placesDatl.Rows[j]["pincode"].ToString();

                    if (AllSalesRCNoDate != "") rpt.SetParameterValue("OtherPlaces" + (j + 1), AllSalesRCNoDate); else rpt.SetParameterValue("OtherPlaces" + (j + 1), "-");
                }
                // Ten slots. Rows 0 to 9 fill RCNoDate1 to RCNoDate10 and OtherPlaces1 to
                // OtherPlaces10, and any slots left after the last row get "N.A.".
                for (int l = j; l < 10; l++)
                {
                    rpt.SetParameterValue("RCNoDate" + (l + 1), "N.A.");
                    rpt.SetParameterValue("OtherPlaces" + (l + 1), "N.A.");
                }
                #endregion

                #endregion

                frmReportShow.iReport = "Audit704Old";
                // Unlike the new layout, the viewer is shown only after all data is set, and no
                // parameter info or report AuditID is passed.
                frm.Show();
                // Page setup, when chosen, runs after the viewer is shown but before the viewer
                // receives the report.
                if (optShowPageSetup.Checked)
                {
                    this.mFun.ShowPageSetupDialog(rpt);
                }
                frm.crystalReportViewer1.Refresh();
                frm.crystalReportViewer1.ReportSource = rpt;
            }

        }

        #region Form704 Sub Report Function

        /// <summary>
        /// The bank query is capped at 100 rows; further accounts are not shown.
        /// </summary>
        public void Form704SbuReportQueryOld()
        {
            string sql = "";

            // TOP 100 has no ORDER BY, so the server decides which rows come back and in what
            // order.
            sql = "select top 100 *  from AuditBank09 where auditid=@auditid";
            // These loaders pass the connection string itself, so each Fill opens and closes its
            // own connection rather than sharing Con.
            RptAdpt = new SqlDataAdapter(sql, frmSplash.dsn1);
            RptAdpt.SelectCommand.Parameters.AddWithValue("@auditid", AuditId);
            // Fill adds to BankRptOld in subRptDs. Because cmdPrint_Click replaces subRptDs before
            // each report, the table holds only this dealer's rows.
            RptAdpt.Fill(subRptDs, "BankRptOld");
            RptDatl = subRptDs.Tables["BankRptOld"];
            if (RptDatl.Rows.Count > 0)
            {
                // The schema is written only when the table has rows. An empty result leaves any
                // XSD from an earlier run in place.
                RptDatl.WriteXmlSchema(Application.StartupPath + "\\XSDSchema\\BankRptOld.xsd");
                // OpenSubreport here returns a document that is not kept; binding happens in the
                // caller's loop.
                rpt.OpenSubreport("BankRptOld");
            }
        }

        public void SubReportSchIOld()
        {
            string sql = "";
            //Sales And TaxCollected Sch-I

            sql = "select *  from AuditDetails09 where (auditid=@auditid and Section='c_7') and (rate = 0 or rate = 1 or rate = 4 or rate = 12.5 or rate = 20 or rate=5 or rate=8) order by ID";
            // Only rates 0, 1, 4, 5, 8, 12.5 and 20 pass, so a c_7 row at rate 6 is left out. Rows
            // come back in ID order.
            RptAdpt = new SqlDataAdapter(sql, frmSplash.dsn1);
            RptAdpt.SelectCommand.Parameters.AddWithValue("@auditid", AuditId);
            RptAdpt.Fill(subRptDs, "AuditDetailsRpt_Old_Sch-I_c_7");
            RptDatl = subRptDs.Tables["AuditDetailsRpt_Old_Sch-I_c_7"];
            if (RptDatl.Rows.Count > 0)
            {
                RptDatl.WriteXmlSchema(Application.StartupPath + "\\XSDSchema\\AuditDetailsRpt_Old_Sch-I_c_7.xsd");
                rpt.OpenSubreport("AuditDetailsRpt_Old_Sch-I_c_7");
            }


            // C_9_A rows have no rate filter and are ordered by rate instead of ID.
            sql = "";
            //Value of Contract Sch-I
            sql = "select *  from AuditDetails09 where auditid=@auditid and Section='C_9_A' order by rate";

            RptAdpt = new SqlDataAdapter(sql, frmSplash.dsn1);
            RptAdpt.SelectCommand.Parameters.AddWithValue("@auditid", AuditId);
            RptAdpt.Fill(subRptDs, "AuditDetailsRpt_Old_Sch-I_C_9_A");
            RptDatl = subRptDs.Tables["AuditDetailsRpt_Old_Sch-I_C_9_A"];
            if (RptDatl.Rows.Count > 0)
            {
                RptDatl.WriteXmlSchema(Application.StartupPath + "\\XSDSchema\\AuditDetailsRpt_Old_Sch-I_C_9_A.xsd");
                rpt.OpenSubreport("AuditDetailsRpt_Old_Sch-I_C_9_A");
            }
        }

        /// <summary>
        /// Fills the S2_11 and D section tables, each ordered by rate and named after its
        /// sub-report.
        /// </summary>
        public void SubReportSchIIOld()
        {
            string sql = "";
            //SecII
            sql = "select *  from AuditDetails09 where auditid=@auditid and Section='S2_11' order by rate";
            RptAdpt = new SqlDataAdapter(sql, frmSplash.dsn1);
            RptAdpt.SelectCommand.Parameters.AddWithValue("@auditid", AuditId);
            RptAdpt.Fill(subRptDs, "AuditDetailsRpt_Old_Sch-II_S2_11");
            RptDatl = subRptDs.Tables["AuditDetailsRpt_Old_Sch-II_S2_11"];
            if (RptDatl.Rows.Count > 0)
            {
                RptDatl.WriteXmlSchema(Application.StartupPath + "\\XSDSchema\\AuditDetailsRpt_Old_Sch-II_S2_11.xsd");
                rpt.OpenSubreport("AuditDetailsRpt_Old_Sch-II_S2_11");
            }

            //SecD
            sql = "select *  from AuditDetails09 where auditid=@auditid and Section='D' order by rate";
            RptAdpt = new SqlDataAdapter(sql, frmSplash.dsn1);
            RptAdpt.SelectCommand.Parameters.AddWithValue("@auditid", AuditId);
            RptAdpt.Fill(subRptDs, "AuditDetailsRpt_Old_Sch-II_SecD");
            RptDatl = subRptDs.Tables["AuditDetailsRpt_Old_Sch-II_SecD"];
            if (RptDatl.Rows.Count > 0)
            {
                RptDatl.WriteXmlSchema(Application.StartupPath + "\\XSDSchema\\AuditDetailsRpt_Old_Sch-II_SecD.xsd");
                rpt.OpenSubreport("AuditDetailsRpt_Old_Sch-II_SecD");
            }
        }

        /// <summary>
        /// Fills S3_7, ordered by rate, and SI233, ordered by ID. Sections match on exact text.
        /// </summary>
        public void SubReportSchIIIOld()
        {
            string sql = "";
            sql = "select *  from AuditDetails09 where auditid=@auditid and Section='S3_7' order by rate";
            RptAdpt = new SqlDataAdapter(sql, frmSplash.dsn1);
            RptAdpt.SelectCommand.Parameters.AddWithValue("@auditid", AuditId);
            RptAdpt.Fill(subRptDs, "AuditDetailsRpt_Old_Sch-III_S3_7");
            RptDatl = subRptDs.Tables["AuditDetailsRpt_Old_Sch-III_S3_7"];
            if (RptDatl.Rows.Count > 0)
            {
                RptDatl.WriteXmlSchema(Application.StartupPath + "\\XSDSchema\\AuditDetailsRpt_Old_Sch-III_S3_7.xsd");
                rpt.OpenSubreport("AuditDetailsRpt_Old_Sch-III_S3_7");
            }

            //SchIII
            sql = "select *  from AuditDetails09 where (auditid=@auditid and Section='SI233') order by ID";
            // SI233 rows keep entry order by ID. This query's parentheses group only the auditid
            // and Section tests, the same as the plain AND used above.
            RptAdpt = new SqlDataAdapter(sql, frmSplash.dsn1);
            RptAdpt.SelectCommand.Parameters.AddWithValue("@auditid", AuditId);
            RptAdpt.Fill(subRptDs, "AuditDetailsRpt_Old_Sch-III_SI233");
            RptDatl = subRptDs.Tables["AuditDetailsRpt_Old_Sch-III_SI233"];
            if (RptDatl.Rows.Count > 0)
            {
                RptDatl.WriteXmlSchema(Application.StartupPath + "\\XSDSchema\\AuditDetailsRpt_Old_Sch-III_SI233.xsd");
                rpt.OpenSubreport("AuditDetailsRpt_Old_Sch-III_SI233");
            }
        }

        /// <summary>
        /// Fills five schedule IV tables: sections DEF, OTHER, SecionIV7, CQB782a and CQB782b, each
        /// ordered by rate. The section filter matches stored text exactly, including the spelling
        /// SecionIV7.
        /// </summary>
        public void SubReportSchIVOld()
        {
            string sql = "";
            //Deferment
            sql = "select *  from AuditDetails09 where auditid=@auditid and Section='DEF' order by rate";
            RptAdpt = new SqlDataAdapter(sql, frmSplash.dsn1);
            RptAdpt.SelectCommand.Parameters.AddWithValue("@auditid", AuditId);
            RptAdpt.Fill(subRptDs, "AuditDetailsRpt_Old_Sch-IV_DEF");
            RptDatl = subRptDs.Tables["AuditDetailsRpt_Old_Sch-IV_DEF"];
            if (RptDatl.Rows.Count > 0)
            {
                RptDatl.WriteXmlSchema(Application.StartupPath + "\\XSDSchema\\AuditDetailsRpt_Old_Sch-IV_DEF.xsd");
                rpt.OpenSubreport("AuditDetailsRpt_Old_Sch-IV_DEF");
            }

            //Exemption
            sql = "select *  from AuditDetails09 where auditid=@auditid and Section='OTHER' order by rate";
            RptAdpt = new SqlDataAdapter(sql, frmSplash.dsn1);
            RptAdpt.SelectCommand.Parameters.AddWithValue("@auditid", AuditId);
            RptAdpt.Fill(subRptDs, "AuditDetailsRpt_Old_Sch-IV_Other");
            RptDatl = subRptDs.Tables["AuditDetailsRpt_Old_Sch-IV_Other"];
            if (RptDatl.Rows.Count > 0)
            {
                RptDatl.WriteXmlSchema(Application.StartupPath + "\\XSDSchema\\AuditDetailsRpt_Old_Sch-IV_Other.xsd");
                rpt.OpenSubreport("AuditDetailsRpt_Old_Sch-IV_Other");
            }

            //IV 7 Remarks
            sql = "select *  from AuditDetails09 where auditid=@auditid and Section='SecionIV7' order by rate";
            RptAdpt = new SqlDataAdapter(sql, frmSplash.dsn1);
            RptAdpt.SelectCommand.Parameters.AddWithValue("@auditid", AuditId);
            RptAdpt.Fill(subRptDs, "AuditDetailsRpt_Old_Sch-IV_SecionIV7");
            RptDatl = subRptDs.Tables["AuditDetailsRpt_Old_Sch-IV_SecionIV7"];
            if (RptDatl.Rows.Count > 0)
            {
                RptDatl.WriteXmlSchema(Application.StartupPath + "\\XSDSchema\\AuditDetailsRpt_Old_Sch-IV_SecionIV7.xsd");
                rpt.OpenSubreport("AuditDetailsRpt_Old_Sch-IV_SecionIV7");
            }

            //IV 13 Remarks 782a
            sql = "select *  from AuditDetails09 where auditid=@auditid and Section='CQB782a' order by rate";
            RptAdpt = new SqlDataAdapter(sql, frmSplash.dsn1);
            RptAdpt.SelectCommand.Parameters.AddWithValue("@auditid", AuditId);
            RptAdpt.Fill(subRptDs, "AuditDetailsRpt_Old_Sch-IV_CQB782a");
            RptDatl = subRptDs.Tables["AuditDetailsRpt_Old_Sch-IV_CQB782a"];
            if (RptDatl.Rows.Count > 0)
            {
                RptDatl.WriteXmlSchema(Application.StartupPath + "\\XSDSchema\\AuditDetailsRpt_Old_Sch-IV_CQB782a.xsd");
                rpt.OpenSubreport("AuditDetailsRpt_Old_Sch-IV_CQB782a");
            }

            //IV 13 Remarks 782b
            sql = "select *  from AuditDetails09 where auditid=@auditid and Section='CQB782b' order by rate";
            RptAdpt = new SqlDataAdapter(sql, frmSplash.dsn1);
            RptAdpt.SelectCommand.Parameters.AddWithValue("@auditid", AuditId);
            RptAdpt.Fill(subRptDs, "AuditDetailsRpt_Old_Sch-IV_CQB782b");
            RptDatl = subRptDs.Tables["AuditDetailsRpt_Old_Sch-IV_CQB782b"];
            if (RptDatl.Rows.Count > 0)
            {
                RptDatl.WriteXmlSchema(Application.StartupPath + "\\XSDSchema\\AuditDetailsRpt_Old_Sch-IV_CQB782b.xsd");
                rpt.OpenSubreport("AuditDetailsRpt_Old_Sch-IV_CQB782b");
            }
        }

        /// <summary>
        /// Fills the CST81, CST82 and CST85 tables for schedule VI, each ordered by rate. These run
        /// even when tincst is empty and the schedule VI pages are hidden.
        /// </summary>
        public void SubReportSchVIOld()
        {
            string sql = "";
            sql = "select *  from AuditDetails09 where (auditid=@auditid and Section='CST81')  order by rate";
            RptAdpt = new SqlDataAdapter(sql, frmSplash.dsn1);
            RptAdpt.SelectCommand.Parameters.AddWithValue("@auditid", AuditId);
            RptAdpt.Fill(subRptDs, "AuditDetailsRpt_Old_Sch-VI_CST81");
            RptDatl = subRptDs.Tables["AuditDetailsRpt_Old_Sch-VI_CST81"];
            if (RptDatl.Rows.Count > 0)
            {
                RptDatl.WriteXmlSchema(Application.StartupPath + "\\XSDSchema\\AuditDetailsRpt_Old_Sch-VI_CST81.xsd");
                rpt.OpenSubreport("AuditDetailsRpt_Old_Sch-VI_CST81");
            }

            sql = "select *  from AuditDetails09 where (auditid=@auditid and Section='CST82')  order by rate";
            RptAdpt = new SqlDataAdapter(sql, frmSplash.dsn1);
            RptAdpt.SelectCommand.Parameters.AddWithValue("@auditid", AuditId);
            RptAdpt.Fill(subRptDs, "AuditDetailsRpt_Old_Sch-VI_CST82");
            RptDatl = subRptDs.Tables["AuditDetailsRpt_Old_Sch-VI_CST82"];
            if (RptDatl.Rows.Count > 0)
            {
                RptDatl.WriteXmlSchema(Application.StartupPath + "\\XSDSchema\\AuditDetailsRpt_Old_Sch-VI_CST82.xsd");
                rpt.OpenSubreport("AuditDetailsRpt_Old_Sch-VI_CST82");
            }

            sql = "select *  from AuditDetails09 where (auditid=@auditid and Section='CST85')  order by rate";
            RptAdpt = new SqlDataAdapter(sql, frmSplash.dsn1);
            RptAdpt.SelectCommand.Parameters.AddWithValue("@auditid", AuditId);
            RptAdpt.Fill(subRptDs, "AuditDetailsRpt_Old_Sch-VI_CST85");
            RptDatl = subRptDs.Tables["AuditDetailsRpt_Old_Sch-VI_CST85"];
            if (RptDatl.Rows.Count > 0)
            {
                RptDatl.WriteXmlSchema(Application.StartupPath + "\\XSDSchema\\AuditDetailsRpt_Old_Sch-VI_CST85.xsd");
                rpt.OpenSubreport("AuditDetailsRpt_Old_Sch-VI_CST85");
            }
        }

        /// <summary>
        /// Fills one table per annexure sub-report for the old layout, always with the static
        /// AuditId, and opens a sub-report only when its query returned rows.
        /// </summary>
        public void SubReportAnnexureOld()
        {
            string sql = "";

            //Annexure - A           
            sql = " SELECT dbo.Customer.Name + ' - ' + dbo.Customer.City + ' -  F.Y. - ' + dbo.YearMaster.YearFromTo AS Customer, dbo.AnnexurePayment.FromDate, dbo.AnnexurePayment.ToDate, dbo.AnnexurePayment.DueDate, dbo.AnnexurePayment.ReturnType, dbo.AnnexurePayment.FillingDate, dbo.AnnexurePayment.PaymentType, dbo.AnnexurePayment.TaxPaidAmount, dbo.AnnexurePayment.PaymentDate, dbo.AnnexurePayment.InterestAmount, ISNULL(dbo.AnnexurePayment.InterestPaid,0) AS InterestPaid  ";
            // Customer is built as Name - City - F.Y. - YearFromTo. Under SQL Server's default
            // NULL concatenation, a NULL in any part makes the whole Customer value NULL.
            sql += " From dbo.AnnexurePayment ";
            sql += " INNER JOIN dbo.Audit13new ON dbo.AnnexurePayment.AuditID = dbo.Audit13new.auditid ";
            sql += " INNER JOIN dbo.YearMaster ON dbo.Audit13new.yearid = dbo.YearMaster.YearID ";
            // Customer is matched on both code and year, so a customer row must exist for the
            // audit's year or the annexure row is dropped.
            sql += " INNER JOIN dbo.Customer ON dbo.Audit13new.customercode = dbo.Customer.CustomerCode ";
            sql += " AND dbo.Audit13new.yearid = dbo.Customer.YearID ";
            // Annexure A takes every payment except PaymentType 'CST', and annexure B takes only
            // 'CST'. A row with a NULL PaymentType matches neither condition and appears in
            // neither table.
            sql += " WHERE dbo.AnnexurePayment.PaymentType <> 'CST' AND dbo.Audit13new.Auditid = @auditid";

            // InterestPaid is the only payment column given 0 for NULL. Every other column keeps
            // NULLs as stored.
            RptAdpt = new SqlDataAdapter(sql, frmSplash.dsn1);
            RptAdpt.SelectCommand.Parameters.AddWithValue("@auditid", AuditId);
            RptAdpt.Fill(subRptDs, "AnnexureAPayment_Old");
            RptDatl = subRptDs.Tables["AnnexureAPayment_Old"];
            if (RptDatl.Rows.Count > 0)
            {
                RptDatl.WriteXmlSchema(Application.StartupPath + "\\XSDSchema\\AnnexureAPayment_Old.xsd");
                rpt.OpenSubreport("AnnexureAPayment_Old");
            }

            sql = "";
            // RAO rows are split the same way on EntryType 'CSTRAO'. AnnexureRAO is filtered on
            // its own Auditid with no joins, so it needs no customer row.
            sql = "SELECT * FROM AnnexureRAO WHERE EntryType <> 'CSTRAO' AND Auditid = @auditid";
            RptAdpt = new SqlDataAdapter(sql, frmSplash.dsn1);
            RptAdpt.SelectCommand.Parameters.AddWithValue("@auditid", AuditId);
            RptAdpt.Fill(subRptDs, "AnnexureARAO_Old");
            RptDatl = subRptDs.Tables["AnnexureARAO_Old"];
            if (RptDatl.Rows.Count > 0)
            {
                RptDatl.WriteXmlSchema(Application.StartupPath + "\\XSDSchema\\AnnexureARAO_Old.xsd");
                rpt.OpenSubreport("AnnexureARAO_Old");
            }

            //Hereon....Annexure - B
            sql = "";
            sql = " SELECT dbo.Customer.Name + ' - ' + dbo.Customer.City + ' -  F.Y. - ' + dbo.YearMaster.YearFromTo AS Customer, dbo.AnnexurePayment.FromDate, dbo.AnnexurePayment.ToDate, dbo.AnnexurePayment.DueDate, dbo.AnnexurePayment.ReturnType, dbo.AnnexurePayment.FillingDate, dbo.AnnexurePayment.PaymentType, dbo.AnnexurePayment.TaxPaidAmount, dbo.AnnexurePayment.PaymentDate, dbo.AnnexurePayment.InterestAmount, ISNULL(dbo.AnnexurePayment.InterestPaid,0) AS InterestPaid ";
            sql += " From dbo.AnnexurePayment ";
            sql += " INNER JOIN dbo.Audit13new ON dbo.AnnexurePayment.AuditID = dbo.Audit13new.auditid ";
            sql += " INNER JOIN dbo.YearMaster ON dbo.Audit13new.yearid = dbo.YearMaster.YearID ";
            sql += " INNER JOIN dbo.Customer ON dbo.Audit13new.customercode = dbo.Customer.CustomerCode ";
            sql += " AND dbo.Audit13new.yearid = dbo.Customer.YearID ";
            sql += " WHERE dbo.AnnexurePayment.PaymentType = 'CST' AND dbo.Audit13new.Auditid = @auditid";

            RptAdpt = new SqlDataAdapter(sql, frmSplash.dsn1);
            RptAdpt.SelectCommand.Parameters.AddWithValue("@auditid", AuditId);
            RptAdpt.Fill(subRptDs, "AnnexureBPayment_Old");
            RptDatl = subRptDs.Tables["AnnexureBPayment_Old"];
            if (RptDatl.Rows.Count > 0)
            {
                RptDatl.WriteXmlSchema(Application.StartupPath + "\\XSDSchema\\AnnexureBPayment_Old.xsd");
                rpt.OpenSubreport("AnnexureBPayment_Old");
            }

            sql = "";
            // The CST half of the RAO split. As with A, a NULL EntryType lands in neither table.
            sql = "SELECT * FROM AnnexureRAO WHERE EntryType = 'CSTRAO' AND Auditid = @auditid";
            RptAdpt = new SqlDataAdapter(sql, frmSplash.dsn1);
            RptAdpt.SelectCommand.Parameters.AddWithValue("@auditid", AuditId);
            RptAdpt.Fill(subRptDs, "AnnexureBRAO_Old");
            RptDatl = subRptDs.Tables["AnnexureBRAO_Old"];
            if (RptDatl.Rows.Count > 0)
            {
                RptDatl.WriteXmlSchema(Application.StartupPath + "\\XSDSchema\\AnnexureBRAO_Old.xsd");
                rpt.OpenSubreport("AnnexureBRAO_Old");
            }

            //Hereon....Annexure - C
            sql = "";
            // EmployerMaster is joined on EmployerID, so a TDS row without a matching employer is
            // dropped. Rows are ordered by employer name.
            sql = " SELECT dbo.Customer.Name + ' - ' + dbo.Customer.City + ' -  F.Y. - ' + dbo.YearMaster.YearFromTo AS Customer, dbo.EmployerMaster.EmployerName, dbo.EmployerMaster.TINNo, dbo.AnnexureTDS.CertificateDate, dbo.AnnexureTDS.TDSAmount ";
            sql += " From dbo.AnnexureTDS ";
            sql += " INNER JOIN dbo.EmployerMaster ON dbo.AnnexureTDS.EmployerID = dbo.EmployerMaster.EmployerID ";
            sql += " INNER JOIN dbo.Audit13new ON dbo.AnnexureTDS.AuditID = dbo.Audit13new.auditid ";
            sql += " INNER JOIN dbo.YearMaster ON dbo.Audit13new.yearid = dbo.YearMaster.YearID ";
            sql += " INNER JOIN dbo.Customer ON dbo.Audit13new.customercode = dbo.Customer.CustomerCode ";
            sql += " AND dbo.Audit13new.yearid = dbo.Customer.YearID ";
            sql += " WHERE dbo.Audit13new.Auditid = @auditid ORDER BY dbo.EmployerMaster.EmployerName ";

            RptAdpt = new SqlDataAdapter(sql, frmSplash.dsn1);
            RptAdpt.SelectCommand.Parameters.AddWithValue("@auditid", AuditId);
            RptAdpt.Fill(subRptDs, "AnnexureCTDS_Old");
            RptDatl = subRptDs.Tables["AnnexureCTDS_Old"];
            if (RptDatl.Rows.Count > 0)
            {
                RptDatl.WriteXmlSchema(Application.StartupPath + "\\XSDSchema\\AnnexureCTDS_Old.xsd");
                rpt.OpenSubreport("AnnexureCTDS_Old");
            }

            //Hereon....Annexure - D
            sql = "";
            // Contractor rows are sorted by name and need matching Audit13new, YearMaster and
            // Customer rows, as with the other Customer-joined annexures.
            sql = " SELECT dbo.Customer.Name + ' - ' + dbo.Customer.City + ' -  F.Y. - ' + dbo.YearMaster.YearFromTo AS Customer, dbo.AnnexureD.ContractorName, dbo.AnnexureD.TINNo, dbo.AnnexureD.TDSMadeAmt, dbo.AnnexureD.TaxToBeDeducted, dbo.AnnexureD.TaxDeducted, dbo.AnnexureD.InterestPayable, dbo.AnnexureD.AmountPaid ";
            sql += " From dbo.AnnexureD ";
            sql += " INNER JOIN dbo.Audit13new ON dbo.AnnexureD.AuditID = dbo.Audit13new.auditid ";
            sql += " INNER JOIN dbo.YearMaster ON dbo.Audit13new.yearid = dbo.YearMaster.YearID ";
            sql += " INNER JOIN dbo.Customer ON dbo.Audit13new.customercode = dbo.Customer.CustomerCode ";
            sql += " AND dbo.Audit13new.yearid = dbo.Customer.YearID ";
            sql += " WHERE dbo.Audit13new.Auditid = @auditid ";
            sql += " ORDER BY dbo.AnnexureD.ContractorName ";

            RptAdpt = new SqlDataAdapter(sql, frmSplash.dsn1);
            RptAdpt.SelectCommand.Parameters.AddWithValue("@auditid", AuditId);
            RptAdpt.Fill(subRptDs, "Annexure-D_Old");
            RptDatl = subRptDs.Tables["Annexure-D_Old"];
            if (RptDatl.Rows.Count > 0)
            {
                RptDatl.WriteXmlSchema(Application.StartupPath + "\\XSDSchema\\Annexure-D_Old.xsd");
                rpt.OpenSubreport("Annexure-D_Old");
            }

            //Hereon....Annexure - E1
            sql = "";
            // Taxrate DESC puts the highest rate first in E1, and E3 and E5 below sort the same
            // way.
            sql = " SELECT dbo.Customer.Name + ' - ' + dbo.Customer.City + ' -  F.Y. - ' + dbo.YearMaster.YearFromTo AS Customer, dbo.AnnESection1.Taxrate, dbo.AnnESection1.NetAmount, dbo.AnnESection1.TaxAmount, dbo.AnnESection1.GrossAmount ";
            sql += " From dbo.AnnESection1 ";
            sql += " INNER JOIN dbo.Audit13new ON dbo.AnnESection1.AuditID = dbo.Audit13new.auditid ";
            sql += " INNER JOIN dbo.YearMaster ON dbo.Audit13new.yearid = dbo.YearMaster.YearID ";
            sql += " INNER JOIN dbo.Customer ON dbo.Audit13new.customercode = dbo.Customer.CustomerCode ";
            sql += " AND dbo.Audit13new.yearid = dbo.Customer.YearID ";
            sql += " WHERE dbo.Audit13new.Auditid = @auditid ";
            sql += " ORDER BY dbo.AnnESection1.Taxrate DESC ";

            RptAdpt = new SqlDataAdapter(sql, frmSplash.dsn1);
            RptAdpt.SelectCommand.Parameters.AddWithValue("@auditid", AuditId);
            RptAdpt.Fill(subRptDs, "AnnexureESection1_Old");
            RptDatl = subRptDs.Tables["AnnexureESection1_Old"];
            if (RptDatl.Rows.Count > 0)
            {
                RptDatl.WriteXmlSchema(Application.StartupPath + "\\XSDSchema\\AnnexureESection1_Old.xsd");
                rpt.OpenSubreport("AnnexureESection1_Old");
            }


            //Hereon....Annexure - E2
            sql = "";
            // This section takes the dealer name from Audit13new and joins no Customer, so it does
            // not depend on a customer row.
            sql = " SELECT dbo.Audit13new.name + ' - ' + dbo.YearMaster.YearFromTo AS Customer, dbo.AnnESection2.Setoff, dbo.AnnESection2.NetAmount, dbo.AnnESection2.TaxAmount, dbo.AnnESection2.GrossAmount ";
            sql += " FROM dbo.AnnESection2 INNER JOIN dbo.Audit13new ON dbo.AnnESection2.AuditID = dbo.Audit13new.auditid INNER JOIN dbo.YearMaster ON dbo.Audit13new.yearid = dbo.YearMaster.YearID ";
            sql += " WHERE dbo.Audit13new.Auditid = @auditid ";
            sql += " ORDER BY dbo.AnnESection2.Setoff ";

            RptAdpt = new SqlDataAdapter(sql, frmSplash.dsn1);
            RptAdpt.SelectCommand.Parameters.AddWithValue("@auditid", AuditId);
            RptAdpt.Fill(subRptDs, "AnnexureESection2_Old");
            RptDatl = subRptDs.Tables["AnnexureESection2_Old"];
            if (RptDatl.Rows.Count > 0)
            {
                RptDatl.WriteXmlSchema(Application.StartupPath + "\\XSDSchema\\AnnexureESection2_Old.xsd");
                rpt.OpenSubreport("AnnexureESection2_Old");
            }


            //Hereon....Annexure - E3
            sql = "";
            // Same shape as E1 but from AnnESection3, again requiring the customer row for the
            // audit's year.
            sql = " SELECT dbo.Customer.Name + ' - ' + dbo.Customer.City + ' -  F.Y. - ' + dbo.YearMaster.YearFromTo AS Customer, dbo.AnnESection3.Taxrate, dbo.AnnESection3.NetAmount, dbo.AnnESection3.TaxAmount, dbo.AnnESection3.GrossAmount ";
            sql += " From dbo.AnnESection3 ";
            sql += " INNER JOIN dbo.Audit13new ON dbo.AnnESection3.AuditID = dbo.Audit13new.auditid ";
            sql += " INNER JOIN dbo.YearMaster ON dbo.Audit13new.yearid = dbo.YearMaster.YearID ";
            sql += " INNER JOIN dbo.Customer ON dbo.Audit13new.customercode = dbo.Customer.CustomerCode ";
            sql += " AND dbo.Audit13new.yearid = dbo.Customer.YearID ";
            sql += " WHERE dbo.Audit13new.Auditid = @auditid ";
            sql += " ORDER BY dbo.AnnESection3.Taxrate DESC ";

            RptAdpt = new SqlDataAdapter(sql, frmSplash.dsn1);
            RptAdpt.SelectCommand.Parameters.AddWithValue("@auditid", AuditId);
            RptAdpt.Fill(subRptDs, "AnnexureESection3_Old");
            RptDatl = subRptDs.Tables["AnnexureESection3_Old"];
            if (RptDatl.Rows.Count > 0)
            {
                RptDatl.WriteXmlSchema(Application.StartupPath + "\\XSDSchema\\AnnexureESection3_Old.xsd");
                rpt.OpenSubreport("AnnexureESection3_Old");
            }

            //Hereon....Annexure - E4
            sql = "";
            // E4 and E6 read their own tables directly by Auditid with named columns, so they need
            // no Customer, YearMaster or Audit13new rows.
            sql = " SELECT SetOffName, NetAmount, TaxAmount, Total, Reduction, TaxAmtforSetOff ";
            sql += " From dbo.AnnESection4 ";
            sql += " WHERE Auditid = @auditid ";
            sql += " ORDER BY SetOffName ";

            RptAdpt = new SqlDataAdapter(sql, frmSplash.dsn1);
            RptAdpt.SelectCommand.Parameters.AddWithValue("@auditid", AuditId);
            RptAdpt.Fill(subRptDs, "AnnexureESection4_Old");
            RptDatl = subRptDs.Tables["AnnexureESection4_Old"];
            if (RptDatl.Rows.Count > 0)
            {
                RptDatl.WriteXmlSchema(Application.StartupPath + "\\XSDSchema\\AnnexureESection4_Old.xsd");
                rpt.OpenSubreport("AnnexureESection4_Old");
            }

            //Hereon....Annexure - E5
            sql = "";
            // Same shape as E1 but from AnnESection5.
            sql = " SELECT dbo.Customer.Name + ' - ' + dbo.Customer.City + ' -  F.Y. - ' + dbo.YearMaster.YearFromTo AS Customer, dbo.AnnESection5.Taxrate, dbo.AnnESection5.NetAmount, dbo.AnnESection5.TaxAmount, dbo.AnnESection5.GrossAmount ";
            sql += " From dbo.AnnESection5 ";
            sql += " INNER JOIN dbo.Audit13new ON dbo.AnnESection5.AuditID = dbo.Audit13new.auditid ";
            sql += " INNER JOIN dbo.YearMaster ON dbo.Audit13new.yearid = dbo.YearMaster.YearID ";
            sql += " INNER JOIN dbo.Customer ON dbo.Audit13new.customercode = dbo.Customer.CustomerCode ";
            sql += " AND dbo.Audit13new.yearid = dbo.Customer.YearID ";
            sql += " WHERE dbo.Audit13new.Auditid = @auditid ";
            sql += " ORDER BY dbo.AnnESection5.Taxrate DESC ";

            RptAdpt = new SqlDataAdapter(sql, frmSplash.dsn1);
            RptAdpt.SelectCommand.Parameters.AddWithValue("@auditid", AuditId);
            RptAdpt.Fill(subRptDs, "AnnexureESection5_Old");
            RptDatl = subRptDs.Tables["AnnexureESection5_Old"];
            if (RptDatl.Rows.Count > 0)
            {
                RptDatl.WriteXmlSchema(Application.StartupPath + "\\XSDSchema\\AnnexureESection5_Old.xsd");
                rpt.OpenSubreport("AnnexureESection5_Old");
            }

            //Hereon....Annexure - E6
            sql = "";
            // E6 lists rates highest first, with dealer and auditor set-off and their Difference
            // exactly as stored; nothing is computed here.
            sql = " SELECT Taxrate, SetoffDealer, SetoffAuditor, Difference ";
            sql += " From dbo.AnnESection6 ";
            sql += " WHERE Auditid = @auditid ";
            sql += " ORDER BY Taxrate DESC";

            RptAdpt = new SqlDataAdapter(sql, frmSplash.dsn1);
            RptAdpt.SelectCommand.Parameters.AddWithValue("@auditid", AuditId);
            RptAdpt.Fill(subRptDs, "AnnexureESection6_Old");
            RptDatl = subRptDs.Tables["AnnexureESection6_Old"];
            if (RptDatl.Rows.Count > 0)
            {
                RptDatl.WriteXmlSchema(Application.StartupPath + "\\XSDSchema\\AnnexureESection6_Old.xsd");
                rpt.OpenSubreport("AnnexureESection6_Old");
            }


            //Hereon....Annexure - F
            sql = "";
            sql = " SELECT dbo.Customer.Name + ' - ' + dbo.Customer.City + ' -  F.Y. - ' + dbo.YearMaster.YearFromTo AS Customer, ";
            sql += "          a1CurYrPer,a1PrvYrPer, a1Remark, ";
            sql += "          a2CurYrPer,a2PrvYrPer, a2Remark,";
            sql += "          b1CurYrPer,b1PrvYrPer, b1Remark, ";
            sql += "          b2CurYrPer,b2PrvYrPer, b2Remark, ";
            sql += "          b3CurYrPer,b3PrvYrPer, b3Remark, ";
            sql += "          b4CurYrPer,b4PrvYrPer, b4Remark, ";
            sql += "          b5CurYrPer,b5PrvYrPer, b5Remark, ";
            sql += "          b6CurYrPer,b6PrvYrPer, b6Remark, ";
            sql += "          b7CurYrPer,b7PrvYrPer, b7Remark, ";
            sql += "          b8CurYrPer,b8PrvYrPer, b8Remark, ";
            sql += "          b9CurYrPer,b9PrvYrPer, b9Remark, ";
            sql += "          b10CurYrPer,b10PrvYrPer, b10Remark, ";
            sql += "          b11CurYrPer,b11PrvYrPer, b11Remark, ";
            sql += "          b12CurYrPer,b12PrvYrPer, b12Remark, ";
            sql += "          b13CurYrPer,b13PrvYrPer, b13Remark, ";
            sql += "          b14CurYrPer , b14PrvYrPer, b14Remark ";
            // Both layouts read annexure F from AnnexureFnew13.
            sql += " FROM AnnexureFnew13 ";
            sql += "          INNER JOIN dbo.Audit13new ON dbo.AnnexureFnew13.AuditID = dbo.Audit13new.auditid ";
            sql += "          INNER JOIN dbo.YearMaster ON dbo.Audit13new.yearid = dbo.YearMaster.YearID ";
            sql += "          INNER JOIN dbo.Customer ON dbo.Audit13new.customercode = dbo.Customer.CustomerCode ";
            sql += "          AND dbo.Audit13new.yearid = dbo.Customer.YearID ";
            sql += " WHERE dbo.AnnexureFnew13.AuditID = @auditid";

            // The joined annexure F query returns a row only when the audit's customer row for
            // that year exists.
            RptAdpt = new SqlDataAdapter(sql, frmSplash.dsn1);
            RptAdpt.SelectCommand.Parameters.AddWithValue("@auditid", AuditId);
            RptAdpt.Fill(subRptDs, "Annexure-F_Old");
            RptDatl = subRptDs.Tables["Annexure-F_Old"];
            if (RptDatl.Rows.Count > 0)
            {
                RptDatl.WriteXmlSchema(Application.StartupPath + "\\XSDSchema\\Annexure-F_Old.xsd");
                rpt.OpenSubreport("Annexure-F_Old");
            }

            //Hereon....Annexure - F Explaination
            sql = "";
            // Reads the same AnnexureFnew13 rows with every column and no joins, so it returns
            // data even when the joined query above returned none.
            sql = "select * from AnnexureFnew13 where AuditID=@auditid";

            RptAdpt = new SqlDataAdapter(sql, frmSplash.dsn1);
            RptAdpt.SelectCommand.Parameters.AddWithValue("@auditid", AuditId);
            RptAdpt.Fill(subRptDs, "AnnexureFViewrpt_Old");
            RptDatl = subRptDs.Tables["AnnexureFViewrpt_Old"];
            if (RptDatl.Rows.Count > 0)
            {
                RptDatl.WriteXmlSchema(Application.StartupPath + "\\XSDSchema\\AnnexureFViewrpt_Old.xsd");
                rpt.OpenSubreport("AnnexureFViewrpt_Old");
            }

            //Hereon....Annexure - H
            sql = "";
            sql = " SELECT dbo.Customer.Name + ' - ' + dbo.Customer.City + ' -  F.Y. - ' + dbo.YearMaster.YearFromTo AS Customer, ";
            sql += " dbo.Supplier.SupplierName, dbo.Supplier.TINCST AS TINVAT, dbo.AnnexureH.InvoiceNo, dbo.AnnexureH.InvoiceDate, ";
            sql += " dbo.AnnexureH.TaxableAmount , dbo.AnnexureH.TaxRate, dbo.AnnexureH.TaxAmountCo8 ";
            sql += " From dbo.AnnexureH ";
            sql += " INNER JOIN dbo.Supplier ON dbo.AnnexureH.SupplierID = dbo.Supplier.SupplierID ";
            sql += " INNER JOIN dbo.Audit13new ON dbo.AnnexureH.AuditID = dbo.Audit13new.auditid ";
            sql += " INNER JOIN dbo.YearMaster ON dbo.Audit13new.yearid = dbo.YearMaster.YearID ";
            sql += " INNER JOIN dbo.Customer ON dbo.Audit13new.customercode = dbo.Customer.CustomerCode AND dbo.Audit13new.yearid = dbo.Customer.YearID ";
            sql += " WHERE dbo.AnnexureH.AuditID = @auditid ";
            sql += " ORDER BY dbo.Supplier.SupplierName ";

            RptAdpt = new SqlDataAdapter(sql, frmSplash.dsn1);
            RptAdpt.SelectCommand.Parameters.AddWithValue("@auditid", AuditId);
            RptAdpt.Fill(subRptDs, "Annexure-H_Old");
            RptDatl = subRptDs.Tables["Annexure-H_Old"];
            if (RptDatl.Rows.Count > 0)
            {
                RptDatl.WriteXmlSchema(Application.StartupPath + "\\XSDSchema\\Annexure-H_Old.xsd");
                rpt.OpenSubreport("Annexure-H_Old");
            }

            //Hereon....Annexure - I
            sql = "";
            sql = " SELECT dbo.Customer.Name + ' - ' + dbo.Customer.City + ' -  F.Y. - ' + dbo.YearMaster.YearFromTo AS Customer, dbo.Supplier.SupplierName, ";
            sql += " dbo.Supplier.TINVAT AS TINCST, dbo.AnnexureI.CertificateType, dbo.AnnexureI.InvoiceNo, dbo.AnnexureI.InvoiceDate, dbo.AnnexureI.TaxableAmount, ";
            sql += " dbo.AnnexureI.TaxAmount , dbo.AnnexureI.TaxRate, dbo.AnnexureI.TaxAmountCo8, dbo.AnnexureI.DifferentialTax ";
            sql += " FROM dbo.AnnexureI ";
            sql += " INNER JOIN dbo.Supplier ON dbo.AnnexureI.SupplierID = dbo.Supplier.SupplierID ";
            sql += " INNER JOIN dbo.Audit13new ON dbo.AnnexureI.AuditID = dbo.Audit13new.auditid ";
            sql += " INNER JOIN dbo.YearMaster ON dbo.Audit13new.yearid = dbo.YearMaster.YearID ";
            sql += " INNER JOIN dbo.Customer ON dbo.Audit13new.customercode = dbo.Customer.CustomerCode AND dbo.Audit13new.yearid = dbo.Customer.YearID ";
            sql += " WHERE dbo.Audit13new.auditid = @auditid";

            RptAdpt = new SqlDataAdapter(sql, frmSplash.dsn1);
            RptAdpt.SelectCommand.Parameters.AddWithValue("@auditid", AuditId);
            RptAdpt.Fill(subRptDs, "AnnexureI_Old");
            RptDatl = subRptDs.Tables["AnnexureI_Old"];
            if (RptDatl.Rows.Count > 0)
            {
                RptDatl.WriteXmlSchema(Application.StartupPath + "\\XSDSchema\\AnnexureI_Old.xsd");
                rpt.OpenSubreport("AnnexureI_Old");
            }

            //Hereon....Annexure - K
            sql = "";
            // The six columns are read under these exact spellings, Colomn1 to Colomn6.
            sql = "select Colomn1,Colomn2,Colomn3,Colomn4,Colomn5,Colomn6 from AnnexureK where AnnexureK.AuditID=@auditid";

            RptAdpt = new SqlDataAdapter(sql, frmSplash.dsn1);
            RptAdpt.SelectCommand.Parameters.AddWithValue("@auditid", AuditId);
            RptAdpt.Fill(subRptDs, "AnnexureK_Old");
            RptDatl = subRptDs.Tables["AnnexureK_Old"];
            if (RptDatl.Rows.Count > 0)
            {
                RptDatl.WriteXmlSchema(Application.StartupPath + "\\XSDSchema\\AnnexureK_Old.xsd");
                rpt.OpenSubreport("AnnexureK_Old");
            }

            //Hereon....Annexure - J Section-1
            sql = "";
            // The LEFT JOIN is on auditid alone, so each J1 detail row is repeated for every
            // section row, with nulls turned to 0.
            sql = "SELECT dbo.Audit13new.fromdate, dbo.Audit13new.todate, dbo.Audit13new.tinvat AS delarTin, ISNULL(dbo.annJDetails.Amount, 0) AS Sales, dbo.annjsection1.tinvat,  ISNULL(dbo.annjsection1.netamount, 0) AS netamount, ISNULL(dbo.annjsection1.vatamount, 0) AS vatamount FROM dbo.annJDetails INNER JOIN dbo.Audit13new ON dbo.annJDetails.auditid = dbo.Audit13new.auditid LEFT OUTER JOIN dbo.annjsection1 ON dbo.annJDetails.auditid = dbo.annjsection1.auditid WHERE dbo.annJDetails.AnnejFlag = 'J1' AND dbo.Audit13new.auditid =@auditid";

            RptAdpt = new SqlDataAdapter(sql, frmSplash.dsn1);
            RptAdpt.SelectCommand.Parameters.AddWithValue("@auditid", AuditId);
            RptAdpt.Fill(subRptDs, "AnnexureJSection1_Old");
            RptDatl = subRptDs.Tables["AnnexureJSection1_Old"];
            if (RptDatl.Rows.Count > 0)
            {
                RptDatl.WriteXmlSchema(Application.StartupPath + "\\XSDSchema\\AnnexureJSection1_Old.xsd");
                rpt.OpenSubreport("AnnexureJSection1_Old");
            }


            //Hereon....Annexure - J Section-2
            sql = "";
            // J2 to J4 follow J1's pattern with flags J2, J3 and J4 and tables annjsection2 to
            // annjsection4. J2 and J4 alias the amount as Purchase, and J3 as sales.
            sql = "SELECT     dbo.Audit13new.fromdate, dbo.Audit13new.todate, dbo.Audit13new.tinvat AS delarTin, ISNULL(dbo.annJDetails.Amount, 0) AS Purchase, dbo.annjsection2.tinvat,  ISNULL(dbo.annjsection2.netamount, 0) AS netamount, ISNULL(dbo.annjsection2.vatamount, 0) AS vatamount FROM         dbo.annJDetails INNER JOIN  dbo.Audit13new ON dbo.annJDetails.auditid = dbo.Audit13new.auditid LEFT OUTER JOIN  dbo.annjsection2 ON dbo.annJDetails.auditid = dbo.annjsection2.auditid WHERE dbo.annJDetails.AnnejFlag = 'J2' AND dbo.Audit13new.auditid = @auditid";

            RptAdpt = new SqlDataAdapter(sql, frmSplash.dsn1);
            RptAdpt.SelectCommand.Parameters.AddWithValue("@auditid", AuditId);
            RptAdpt.Fill(subRptDs, "AnnexureJSection2_Old");
            RptDatl = subRptDs.Tables["AnnexureJSection2_Old"];
            if (RptDatl.Rows.Count > 0)
            {
                RptDatl.WriteXmlSchema(Application.StartupPath + "\\XSDSchema\\AnnexureJSection2_Old.xsd");
                rpt.OpenSubreport("AnnexureJSection2_Old");
            }

            //Hereon....Annexure - J Section-3
            sql = "";
            sql = "SELECT     dbo.Audit13new.fromdate, dbo.Audit13new.todate, dbo.Audit13new.tinvat AS delarTin, ISNULL(dbo.annJDetails.Amount, 0) AS sales, dbo.annjsection3.tinvat,  ISNULL(dbo.annjsection3.netamount, 0) AS netamount, ISNULL(dbo.annjsection3.vatamount, 0) AS vatamount FROM         dbo.annJDetails INNER JOIN  dbo.Audit13new ON dbo.annJDetails.auditid = dbo.Audit13new.auditid LEFT OUTER JOIN  dbo.annjsection3 ON dbo.annJDetails.auditid = dbo.annjsection3.auditid WHERE dbo.annJDetails.AnnejFlag = 'J3' AND dbo.Audit13new.auditid =@auditid";

            RptAdpt = new SqlDataAdapter(sql, frmSplash.dsn1);
            RptAdpt.SelectCommand.Parameters.AddWithValue("@auditid", AuditId);
            RptAdpt.Fill(subRptDs, "AnnexureJSection3_Old");
            RptDatl = subRptDs.Tables["AnnexureJSection3_Old"];
            if (RptDatl.Rows.Count > 0)
            {
                RptDatl.WriteXmlSchema(Application.StartupPath + "\\XSDSchema\\AnnexureJSection3_Old.xsd");
                rpt.OpenSubreport("AnnexureJSection3_Old");
            }

            //Hereon....Annexure - J Section-4
            sql = "";
            sql = "SELECT     dbo.Audit13new.fromdate, dbo.Audit13new.todate, dbo.Audit13new.tinvat AS delarTin, ISNULL(dbo.annJDetails.Amount, 0) AS Purchase, dbo.annjsection4.tinvat,  ISNULL(dbo.annjsection4.netamount, 0) AS netamount, ISNULL(dbo.annjsection4.vatamount, 0) AS vatamount FROM         dbo.annJDetails INNER JOIN  dbo.Audit13new ON dbo.annJDetails.auditid = dbo.Audit13new.auditid LEFT OUTER JOIN  dbo.annjsection4 ON dbo.annJDetails.auditid = dbo.annjsection4.auditid WHERE dbo.annJDetails.AnnejFlag = 'J4' AND dbo.Audit13new.auditid = @auditid";

            RptAdpt = new SqlDataAdapter(sql, frmSplash.dsn1);
            RptAdpt.SelectCommand.Parameters.AddWithValue("@auditid", AuditId);
            RptAdpt.Fill(subRptDs, "AnnexureJSection4_Old");
            RptDatl = subRptDs.Tables["AnnexureJSection4_Old"];
            if (RptDatl.Rows.Count > 0)
            {
                RptDatl.WriteXmlSchema(Application.StartupPath + "\\XSDSchema\\AnnexureJSection4_Old.xsd");
                rpt.OpenSubreport("AnnexureJSection4_Old");
            }

            //Annexure -  M
            sql = "";
            // Selects the signature, firm and enclosure columns from AnnexureSubM by auditid, with
            // no joins.
            sql = " SELECT SignatureName, Signature, CustomerName1, TINVAT1, CustomerName2, TINVAT2, CAFirmName, Type1, CAName, Type2, TransactionID , Place, Encl1, Encl2, Encl3, Encl4, TransactionDate, AuditPeriod, MemberShipNo, PlaceDate ";
            sql += " FROM dbo.AnnexureSubM ";
            sql += " WHERE auditid = @auditid";

            RptAdpt = new SqlDataAdapter(sql, frmSplash.dsn1);
            RptAdpt.SelectCommand.Parameters.AddWithValue("@auditid", AuditId);
            RptAdpt.Fill(subRptDs, "AnnexureSubM_Old");
            RptDatl = subRptDs.Tables["AnnexureSubM_Old"];
            if (RptDatl.Rows.Count > 0)
            {
                RptDatl.WriteXmlSchema(Application.StartupPath + "\\XSDSchema\\AnnexureSubM_Old.xsd");

                rpt.OpenSubreport("AnnexureSubM_Old");
            }
        }



        #endregion

        #region Form704 Sub Report Function New

        /// <summary>
        /// The table is named AuditBankNew here, which the binding loop matches to sub-report
        /// BankRptnew.
        /// </summary>
        public void Form704SbuReportQuery()
        {
            string sql = "";

            // Reads AuditBank13new, capped at 100 rows like the old bank query and likewise
            // without an ORDER BY.
            sql = "select top 100 *  from AuditBank13new where auditid=@auditid";
            RptAdpt = new SqlDataAdapter(sql, frmSplash.dsn1);
            RptAdpt.SelectCommand.Parameters.AddWithValue("@auditid", AuditId);
            RptAdpt.Fill(subRptDs, "AuditBankNew");
            RptDatl = subRptDs.Tables["AuditBankNew"];
            if (RptDatl.Rows.Count > 0)
            {
                RptDatl.WriteXmlSchema(Application.StartupPath + "\\XSDSchema\\AuditBankNew.xsd");
                rpt.OpenSubreport("BankRptnew");
            }
        }

        public void SubReportSchI()
        {
            string sql = "";
            //Sales And TaxCollected Sch-I
            sql = "select *  from AuditDetails09new where (auditid=@auditid and Section='c_7' and rate <> 0) order by ID";
            // Every non-zero rate is kept, unlike the old fixed rate list, so rate 6 now appears
            // and rate 0 does not. A NULL rate is excluded too, because NULL <> 0 is not true.
            RptAdpt = new SqlDataAdapter(sql, frmSplash.dsn1);
            RptAdpt.SelectCommand.Parameters.AddWithValue("@auditid", AuditId);
            RptAdpt.Fill(subRptDs, "SubReportSchSchI_c_7");
            RptDatl = subRptDs.Tables["SubReportSchSchI_c_7"];
            if (RptDatl.Rows.Count > 0)
            {
                RptDatl.WriteXmlSchema(Application.StartupPath + "\\XSDSchema\\SubReportSchSchI_c_7.xsd");
                rpt.OpenSubreport("AuditDetailsRptnewSch-I_c_7");
            }


            sql = "";
            //Value of Contract Sch-I
            sql = "select *  from AuditDetails09new where auditid=@auditid and Section='C_9_A' order by rate";

            RptAdpt = new SqlDataAdapter(sql, frmSplash.dsn1);
            RptAdpt.SelectCommand.Parameters.AddWithValue("@auditid", AuditId);
            RptAdpt.Fill(subRptDs, "SubReportSchSchI_C_9_A");
            RptDatl = subRptDs.Tables["SubReportSchSchI_C_9_A"];
            if (RptDatl.Rows.Count > 0)
            {
                RptDatl.WriteXmlSchema(Application.StartupPath + "\\XSDSchema\\SubReportSchSchI_C_9_A.xsd");
                rpt.OpenSubreport("AuditDetailsRptnewSch-I_C_9_A");
            }
        }

        /// <summary>
        /// Fills the S2_11 and D tables under the same names as their sub-reports, each ordered by
        /// rate.
        /// </summary>
        public void SubReportSchII()
        {
            string sql = "";
            //SecII
            sql = "select *  from AuditDetails09new where auditid=@auditid and Section='S2_11' order by rate";
            RptAdpt = new SqlDataAdapter(sql, frmSplash.dsn1);
            RptAdpt.SelectCommand.Parameters.AddWithValue("@auditid", AuditId);
            RptAdpt.Fill(subRptDs, "AuditDetailsRptnewSch-II_S2_11");
            RptDatl = subRptDs.Tables["AuditDetailsRptnewSch-II_S2_11"];
            if (RptDatl.Rows.Count > 0)
            {
                RptDatl.WriteXmlSchema(Application.StartupPath + "\\XSDSchema\\AuditDetailsRptnewSch-II_S2_11.xsd");
                rpt.OpenSubreport("AuditDetailsRptnewSch-II_S2_11");
            }

            //SecD
            sql = "select *  from AuditDetails09new where auditid=@auditid and Section='D' order by rate";
            RptAdpt = new SqlDataAdapter(sql, frmSplash.dsn1);
            RptAdpt.SelectCommand.Parameters.AddWithValue("@auditid", AuditId);
            RptAdpt.Fill(subRptDs, "AuditDetailsRptnewSch-II_SecD");
            RptDatl = subRptDs.Tables["AuditDetailsRptnewSch-II_SecD"];
            if (RptDatl.Rows.Count > 0)
            {
                RptDatl.WriteXmlSchema(Application.StartupPath + "\\XSDSchema\\AuditDetailsRptnewSch-II_SecD.xsd");
                rpt.OpenSubreport("AuditDetailsRptnewSch-II_SecD");
            }
        }

        /// <summary>
        /// Fills SI233 first, then S3_7, the reverse of the old loader's order. Order has no effect
        /// on binding, which is by name.
        /// </summary>
        public void SubReportSchIII()
        {
            // This frmReportShow is created but never shown.
            frmReportShow frm = new frmReportShow();
            string sql = "";

            sql = "select *  from AuditDetails09new where (auditid=@auditid and Section='SI233') order by ID";
            RptAdpt = new SqlDataAdapter(sql, frmSplash.dsn1);
            RptAdpt.SelectCommand.Parameters.AddWithValue("@auditid", AuditId);
            RptAdpt.Fill(subRptDs, "SubReportSchIIISI233");
            RptDatl = subRptDs.Tables["SubReportSchIIISI233"];
            if (RptDatl.Rows.Count > 0)
            {
                RptDatl.WriteXmlSchema(Application.StartupPath + "\\XSDSchema\\SubReportSchIIISI233.xsd");
                rpt.OpenSubreport("AuditDetailsRptnewSch-III_SI233");
            }

            sql = "select *  from AuditDetails09new where auditid=@auditid and Section='S3_7' order by rate";
            RptAdpt = new SqlDataAdapter(sql, frmSplash.dsn1);
            RptAdpt.SelectCommand.Parameters.AddWithValue("@auditid", AuditId);
            RptAdpt.Fill(subRptDs, "SubReportSchIIIS3_7");
            RptDatl = subRptDs.Tables["SubReportSchIIIS3_7"];
            if (RptDatl.Rows.Count > 0)
            {
                RptDatl.WriteXmlSchema(Application.StartupPath + "\\XSDSchema\\SubReportSchIIIS3_7.xsd");
                rpt.OpenSubreport("AuditDetailsRptSch-III_S3_7");
            }
        }

        /// <summary>
        /// Same five sections as the old schedule IV loader, read from AuditDetails09new and named
        /// AuditDetailsRptnewSch-IV_*.
        /// </summary>
        public void SubReportSchIV()
        {
            string sql = "";
            //Deferment
            sql = "select *  from AuditDetails09new where auditid=@auditid and Section='DEF' order by rate";
            RptAdpt = new SqlDataAdapter(sql, frmSplash.dsn1);
            RptAdpt.SelectCommand.Parameters.AddWithValue("@auditid", AuditId);
            RptAdpt.Fill(subRptDs, "AuditDetailsRptnewSch-IV_DEF");
            RptDatl = subRptDs.Tables["AuditDetailsRptnewSch-IV_DEF"];
            if (RptDatl.Rows.Count > 0)
            {
                RptDatl.WriteXmlSchema(Application.StartupPath + "\\XSDSchema\\AuditDetailsRptnewSch-IV_DEF.xsd");
                rpt.OpenSubreport("AuditDetailsRptnewSch-IV_DEF");
            }

            //Exemption
            sql = "select *  from AuditDetails09new where auditid=@auditid and Section='OTHER' order by rate";
            RptAdpt = new SqlDataAdapter(sql, frmSplash.dsn1);
            RptAdpt.SelectCommand.Parameters.AddWithValue("@auditid", AuditId);
            RptAdpt.Fill(subRptDs, "AuditDetailsRptnewSch-IV_Other");
            RptDatl = subRptDs.Tables["AuditDetailsRptnewSch-IV_Other"];
            if (RptDatl.Rows.Count > 0)
            {
                RptDatl.WriteXmlSchema(Application.StartupPath + "\\XSDSchema\\AuditDetailsRptnewSch-IV_Other.xsd");
                rpt.OpenSubreport("AuditDetailsRptnewSch-IV_Other");
            }

            //IV 7 Remarks
            sql = "select *  from AuditDetails09new where auditid=@auditid and Section='SecionIV7' order by rate";
            RptAdpt = new SqlDataAdapter(sql, frmSplash.dsn1);
            RptAdpt.SelectCommand.Parameters.AddWithValue("@auditid", AuditId);
            RptAdpt.Fill(subRptDs, "AuditDetailsRptnewSch-IV_SecionIV7");
            RptDatl = subRptDs.Tables["AuditDetailsRptnewSch-IV_SecionIV7"];
            if (RptDatl.Rows.Count > 0)
            {
                RptDatl.WriteXmlSchema(Application.StartupPath + "\\XSDSchema\\AuditDetailsRptnewSch-IV_SecionIV7.xsd");
                rpt.OpenSubreport("AuditDetailsRptnewSch-IV_SecionIV7");
            }

            //IV 13 Remarks 782a
            sql = "select *  from AuditDetails09new where auditid=@auditid and Section='CQB782a' order by rate";
            RptAdpt = new SqlDataAdapter(sql, frmSplash.dsn1);
            RptAdpt.SelectCommand.Parameters.AddWithValue("@auditid", AuditId);
            RptAdpt.Fill(subRptDs, "AuditDetailsRptnewSch-IV_CQB782a");
            RptDatl = subRptDs.Tables["AuditDetailsRptnewSch-IV_CQB782a"];
            if (RptDatl.Rows.Count > 0)
            {
                RptDatl.WriteXmlSchema(Application.StartupPath + "\\XSDSchema\\AuditDetailsRptnewSch-IV_CQB782a.xsd");
                rpt.OpenSubreport("AuditDetailsRptnewSch-IV_CQB782a");
            }

            //IV 13 Remarks 782b
            sql = "select *  from AuditDetails09new where auditid=@auditid and Section='CQB782b' order by rate";
            RptAdpt = new SqlDataAdapter(sql, frmSplash.dsn1);
            RptAdpt.SelectCommand.Parameters.AddWithValue("@auditid", AuditId);
            RptAdpt.Fill(subRptDs, "AuditDetailsRptnewSch-IV_CQB782b");
            RptDatl = subRptDs.Tables["AuditDetailsRptnewSch-IV_CQB782b"];
            if (RptDatl.Rows.Count > 0)
            {
                RptDatl.WriteXmlSchema(Application.StartupPath + "\\XSDSchema\\AuditDetailsRptnewSch-IV_CQB782b.xsd");
                rpt.OpenSubreport("AuditDetailsRptnewSch-IV_CQB782b");
            }
        }

        /// <summary>
        /// Schedule VI CST81, CST82 and CST85 tables, each by rate. They load even when tincst is
        /// empty and the schedule VI sections are suppressed.
        /// </summary>
        public void SubReportSchVI()
        {
            string sql = "";
            sql = "select * from AuditDetails09new where (auditid=@auditid and Section='CST81')  order by rate";
            RptAdpt = new SqlDataAdapter(sql, frmSplash.dsn1);
            RptAdpt.SelectCommand.Parameters.AddWithValue("@auditid", AuditId);
            RptAdpt.Fill(subRptDs, "AuditDetailsRptnewSch-VI_CST81");
            RptDatl = subRptDs.Tables["AuditDetailsRptnewSch-VI_CST81"];
            if (RptDatl.Rows.Count > 0)
            {
                RptDatl.WriteXmlSchema(Application.StartupPath + "\\XSDSchema\\AuditDetailsRptnewSch-VI_CST81.xsd");
                rpt.OpenSubreport("AuditDetailsRptnewSch-VI_CST81");
            }

            sql = "select * from AuditDetails09new where (auditid=@auditid and Section='CST82')  order by rate";
            RptAdpt = new SqlDataAdapter(sql, frmSplash.dsn1);
            RptAdpt.SelectCommand.Parameters.AddWithValue("@auditid", AuditId);
            RptAdpt.Fill(subRptDs, "AuditDetailsRptnewSch-VI_CST82");
            RptDatl = subRptDs.Tables["AuditDetailsRptnewSch-VI_CST82"];
            if (RptDatl.Rows.Count > 0)
            {
                RptDatl.WriteXmlSchema(Application.StartupPath + "\\XSDSchema\\AuditDetailsRptnewSch-VI_CST82.xsd");
                rpt.OpenSubreport("AuditDetailsRptnewSch-VI_CST82");
            }

            sql = "select * from AuditDetails09new where (auditid=@auditid and Section='CST85')  order by rate";
            RptAdpt = new SqlDataAdapter(sql, frmSplash.dsn1);
            RptAdpt.SelectCommand.Parameters.AddWithValue("@auditid", AuditId);
            RptAdpt.Fill(subRptDs, "AuditDetailsRptnewSch-VI_CST85");
            RptDatl = subRptDs.Tables["AuditDetailsRptnewSch-VI_CST85"];
            if (RptDatl.Rows.Count > 0)
            {
                RptDatl.WriteXmlSchema(Application.StartupPath + "\\XSDSchema\\AuditDetailsRptnewSch-VI_CST85.xsd");
                rpt.OpenSubreport("AuditDetailsRptnewSch-VI_CST85");
            }
        }

        #endregion


        /// <summary>
        /// A year selection reloads the dealer list and clears the dealer choice.
        /// </summary>
        private void YearID_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index -1, as set during Load, is skipped, so FillCustomer never runs with no year
            // chosen.
            if (YearID.Selected_Indexs != -1)
            {
                FillCustomer();
            }
        }

        /// <summary>
        /// Shared by the form's and the caption label's drag handlers. It holds the press point in
        /// the coordinates of the control that received MouseDown, and only the MouseMove handlers
        /// read it.
        /// </summary>
        private System.Drawing.Point PanelMouseDownLocation;
        /// <summary>
        /// Remembers where the left button went down so MouseMove can drag the borderless-style
        /// window.
        /// </summary>
        private void frmShowFormAudit_MouseDown(object sender, MouseEventArgs e)
        {
            // Only a left-button press records a point. A right or middle press leaves the
            // previous point in place.
            if (e.Button == MouseButtons.Left)
                PanelMouseDownLocation = e.Location;
        }

        /// <summary>
        /// Because the form moves along with the pointer, e.Location stays close to the recorded
        /// press point, so each event applies only the small change since the last move.
        /// </summary>
        private void frmShowFormAudit_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // The window moves by the pointer's offset from the press point, e.g. pressing at
                // x=10 and moving to x=25 shifts Left by 15.
                this.Left += e.X - PanelMouseDownLocation.X;
                this.Top += e.Y - PanelMouseDownLocation.Y;
            }
        }

        /// <summary>
        /// Same press handling as the form's handler, for drags that start on the caption label.
        /// The point is in the label's own coordinates.
        /// </summary>
        private void lblCaptionBar_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) PanelMouseDownLocation = e.Location;

        }

        /// <summary>
        /// Applies the same offset rule as the form's move handler, using the point stored by
        /// lblCaptionBar_MouseDown.
        /// </summary>
        private void lblCaptionBar_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.Left += e.X - PanelMouseDownLocation.X;
                this.Top += e.Y - PanelMouseDownLocation.Y;
            }
        }

        /// <summary>
        /// Disposes the designer container only when disposing. base.Dispose runs in every case and
        /// disposes the child controls created in InitializeComponent.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.Label label1;
        internal SonCombo.SIPLCombo YearID;
        internal SonCombo.SIPLCombo AuditID;
        private System.Windows.Forms.Button cmdPrint;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button cmdClose;
        /// <summary>
        /// Created with Visible false and Checked at its default false, so the page-setup dialog
        /// does not open unless this box's state is changed after InitializeComponent.
        /// </summary>
        private System.Windows.Forms.CheckBox optShowPageSetup;

        /// <summary>
        /// Creates the two labels, two combos, two buttons and the hidden check box, then wires
        /// Load, the form's drag handlers, the year change and both clicks. ControlBox is false, so
        /// the Close button is the way to close, and the form opens centred with no taskbar entry.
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
            this.label1.Location = new System.Drawing.Point(37, 29);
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
            this.YearID.Location = new System.Drawing.Point(109, 25);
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
            this.AuditID.Location = new System.Drawing.Point(109, 51);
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
            this.cmdPrint.Location = new System.Drawing.Point(146, 91);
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
            this.label2.Location = new System.Drawing.Point(18, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 13);
            this.label2.TabIndex = 137;
            this.label2.Text = "Name of Dealer:";
            // 
            // cmdClose
            // 
            this.cmdClose.Location = new System.Drawing.Point(233, 91);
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
            this.optShowPageSetup.Location = new System.Drawing.Point(312, 29);
            this.optShowPageSetup.Name = "optShowPageSetup";
            this.optShowPageSetup.Size = new System.Drawing.Size(127, 17);
            this.optShowPageSetup.TabIndex = 139;
            this.optShowPageSetup.Text = "Show Page Setup";
            this.optShowPageSetup.UseVisualStyleBackColor = true;
            this.optShowPageSetup.Visible = false;
            // 
            // frmShowFormAudit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(456, 142);
            this.ControlBox = false;
            this.Controls.Add(this.optShowPageSetup);
            this.Controls.Add(this.cmdClose);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.YearID);
            this.Controls.Add(this.AuditID);
            this.Controls.Add(this.cmdPrint);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmShowFormAudit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Audit Report - Form 704 (New)";
            this.Load += new System.EventHandler(this.frmShowFormAudit_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmShowFormAudit_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.frmShowFormAudit_MouseMove);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
