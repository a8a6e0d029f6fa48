/*
 * Loads every annexure table of the audit whose id is in frmPart1New.Audit13newid, sums the
 * figures into the total text boxes, and on save rewrites the stored annexure rows and carries
 * derived totals into Part 1 and the schedules. The Load event sets up the window and edit flags,
 * refreshes the caption, and calls LocalDisplayData, which fills the public DataTables and then
 * runs the SetTotals methods. SaveRecord calls SaveAllAnnexure, which marks annexure presence from
 * the in-memory tables, deletes the stored rows, calls SaveGridData and then the update methods
 * that re-read sums from the database. iSave then cross-checks the J1 and J2 totals. All of these
 * share the connection Con, the DataTables and the static audit id.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using AuditNew;
using AuditNew.Interfaces;

namespace AuditNew
{
    /// <summary>
    /// The annexures of a 2010-11/2011-12 audit: load, display, totals, Add/Save/Cancel and "save all",
    /// as in the 2012-13 sibling frmAnnexureNew13 (frmAnnexureNew13.LoadAndTotals.cs/.SaveRecord.cs) against this format's
    /// *new tables and the audit of frmPart1New; the TDS, H and I tables keep the employer and supplier
    /// by id, read as the 2009-10 form frmAnnexure reads them.
    /// </summary>
    public partial class frmAnnexureNew : System.Windows.Forms.Form, AuditNew.Interfaces.Itest
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// One connection is shared by every query in the form. Fill opens a closed connection and
        /// closes it again by itself. The update methods open it explicitly before their UPDATE and
        /// close it afterwards.
        /// </summary>
        SqlConnection Con = new SqlConnection(AuditNew.frmSplash.dsn1);
        /// <summary>
        /// This helper supplies the text-to-number conversion used for every total (setValue),
        /// error reporting (RaiseError), per-audit deletes, and the SaveFlag, AddFlag, FindFlag and
        /// BrowseFlag values that the save and cancel paths read and write.
        /// </summary>
        Function Fun = new Function();
        SqlDataAdapter ad = new SqlDataAdapter();
        FLastDays LDays = new FLastDays();
        /// <summary>
        /// AddRecord shows this instance as a child of the same MDI parent to start a new audit,
        /// and then closes the current form.
        /// </summary>
        AuditNew.frmPart1New part1new13 = new AuditNew.frmPart1New();
        private object mv = System.Reflection.Missing.Value;
        int i = 0;
        double BeforeAmount = 0, AfterAmount = 0;

        /// <summary>
        /// Each table holds one annexure's rows for the current audit. LocalDisplayData replaces
        /// them with the tables of a fresh DataSet, and SaveAllAnnexure derives the part1new13
        /// annexure flags from their row counts. The names ending in "tmp" come from joins or plain
        /// selects used for display. rsTDS, rsAnnH and rsAnnI hold the rows with employer or
        /// supplier ids.
        /// </summary>
        public DataTable recMaster = new DataTable(), rsAPayment = new DataTable(), rsRAO = new DataTable(),
            rsTDS = new DataTable(), rsTDStmp = new DataTable(), rsAnnD = new DataTable(), rsAnnGtmp = new DataTable(), rsAnnH = new DataTable(),
            rsAnnHtmp = new DataTable(), rsAnnI = new DataTable(), rsAnnItmp = new DataTable(), rsAnnK = new DataTable(),
            rsAnnsubmtmp = new DataTable(), rsAnnSection1 = new DataTable(), rsAnnSection2 = new DataTable(),
            rsAnnSection3 = new DataTable(), rsAnnSection4 = new DataTable(), rsAnnSection5 = new DataTable(), rsAnnSection6 = new DataTable(),
            rsAnnSection7 = new DataTable(), rsAnnexureJ1 = new DataTable(), rsAnnJ1Other = new DataTable(),
            rsAnnexureJ2 = new DataTable(), rsAnnJ2Other = new DataTable(), rsAnnexureJ3 = new DataTable(), rsAnnJ3Other = new DataTable(),
            rsAnnexureJ4 = new DataTable(), rsAnnJ4Other = new DataTable(), rsAnnexureJ5 = new DataTable(), rsAnnexureJ6 = new DataTable(),
            rsAnnJDetails = new DataTable();

        /// <summary>
        /// This caption is used when no Audit13new row matches the current audit id.
        /// </summary>
        string mcstrMOD = "Audit Report";
        int m_FormID = 53;

        bool flgchktin = false;
        string msg = "";
        Mvat_Computation.Validation Valid = new Mvat_Computation.Validation();
        Mvat_Computation.Validation valid = new Mvat_Computation.Validation();
        /// <summary>
        /// The constructor only builds the designer controls; data arrives in the Load event.
        /// </summary>
        public frmAnnexureNew()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The Load event must run with the form as an MDI child of MDIMain. The cast below yields
        /// null for any other parent, and the next call then throws into the catch, which shows
        /// only the message.
        /// </summary>
        private void frmAnnexureNew_Load(System.Object eventSender, System.EventArgs eventArgs)
        {
            try
            {
                // The form spans the working width of the primary screen, and the caption label is
                // stretched to match so the audit name and period are not cut off.
                this.Width = Screen.PrimaryScreen.WorkingArea.Width;
                label1.Width = this.Width;
                MDIMain tmpForm;
                tmpForm = (MDIMain)this.MdiParent;
                // The parent's menu state is switched to the Part1 entry while this form is open.
                tmpForm.SetMenuItem("Part1");

                // All annexure edit flags start false on every load, so SaveRecord only shows a
                // reminder for an annexure changed in this session.
                Annexure_j = false ;
                blnAnnexureA = false;
                blnAnnexureB = false;
                blnAnnexureC = false;
                blnAnnexureARAO = false;
                blnAnnexureBRAO = false;
                // The edit frame stays disabled until the user starts editing; CancelRecord
                // disables it again.
                fraMain.Enabled = false;
                m_IsLoaded = false;
                mGUID = "GUID";
                m_IsLoaded = true;
                // An audit ID of zero means no audit is selected, so Display is skipped and the
                // toolbar is the one of a fresh load; a shown audit gets the browse toolbar.
                // setCaptionBar still runs below and falls back to the module name when no row
                // matches.
                if (AuditNew.frmPart1New.Audit13newid == 0)
                {
                    tmpForm.ToolBarFrmLoad();
                }
                else
                {
                    tmpForm.ToolBarBrowse();
                    Display("auditid=" + AuditNew.frmPart1New.Audit13newid + " ");
                }
                 
                // For a shown audit the caption has already been set once by Display. Calling
                // setCaptionBar here covers the zero-id path too, where it falls back to mcstrMOD.
                setCaptionBar();
                // The tables load even when the audit id is zero. In that case every query filters
                // on AuditID=0, and the totals are built from whatever rows match that filter.
                LocalDisplayData();

            }

            catch (Exception ex)
            {
                // A failure here reports only the exception text, and the form stays open with
                // whatever was loaded before the error.
                MessageBox.Show(ex.Message);

            }
            finally
            {
         
            }

        }
        /// <summary>
        /// The caption is built from the Audit13new row of the current audit id. The dealer name is
        /// followed by the from and to dates, each formatted as dd/MM/yyyy and joined by a hyphen.
        /// </summary>
        public void setCaptionBar()
        {
            try
            {
                DataTable Recset = new DataTable();
                

                string strSQL;
                // The id is concatenated as a number, so the query returns at most the rows of
                // that one audit.
                strSQL = "SELECT Name, FromDate, ToDate,tinvat FROM Audit13new WHERE AuditID =" + AuditNew.frmPart1New.Audit13newid;
                Da = new SqlDataAdapter(strSQL, Con);
                Ds = new DataSet();
                Da.Fill(Ds, "rs");
                Recset = Ds.Tables["rs"];

                // When no row matches, strTinvat keeps whatever value it held before, and only the
                // label is reset.
                if (Recset.Rows.Count > 0)
                {
                    // The tinvat value is trimmed before it is stored, so trailing padding from a
                    // fixed-width column does not carry over.
                    strTinvat = Recset.Rows[0]["tinvat"].ToString().Trim();

                    this.label1.Text = "Audit Report of " + Recset.Rows[0]["Name"] + " for " + string.Format("{0:dd/MM/yyyy}", Recset.Rows[0]["FromDate"]) + "-" + string.Format("{0:dd/MM/yyyy}", Recset.Rows[0]["ToDate"]);
                }
                else
                {
                    label1.Text = mcstrMOD;
                }

            }
            catch (Exception ex)
            {
                // Errors go to Fun.RaiseError with the method and form names; the label keeps its
                // previous text.
                Fun.RaiseError(ex, "setCaptionBar", "frmAnnexureNew");

            }
            finally
            {
  
            }
        }
        /// <summary>
        /// The criteria string is not read. Calling Display only re-reads the caption for
        /// frmPart1New.Audit13newid, so the filter it is passed has no effect on what is shown.
        /// </summary>
        public void Display(string strCriteria)
        {
            setCaptionBar();
        }


        /// <summary>
        /// One DataSet receives every table, each Fill under its own name, and each public field is
        /// then pointed at its table. The totals at the end need all tables loaded first, because
        /// each SetTotals method reads from these fields.
        /// </summary>
        public void LocalDisplayData()
        {
            try
            {
                string strsql;

                // A new DataSet per call keeps a reload from appending rows to the tables of the
                // previous load.
                Ds = new DataSet();
                // Payment rows are ordered by return period, then return type, then payment date.
                // The PaymentType column later splits them into the VAT side (anything but 'CST')
                // and the CST side.
                strsql = "SELECT ID , AuditID, FromDate, ToDate, DueDate, ReturnType, FillingDate, PaymentType, TaxPaidAmount, PaymentDate, InterestAmount, InterestPaid  FROM AnnexurePaymentnew where AuditID=" + System.Convert.ToInt64(AuditNew.frmPart1New.Audit13newid) + " Order by FromDate, ToDate, ReturnType, PaymentDate ";
                Da = new SqlDataAdapter(strsql, Con);
                Da.Fill(Ds, "rsAPayment");
                rsAPayment = Ds.Tables["rsAPayment"];

                // RAO rows come in id order. EntryType 'CSTRAO' marks the CST side, and every
                // other value counts as VAT.
                strsql = "SELECT RAONo,Amount,RAODate,EntryType,AuditID,ID FROM AnnexureRAOnew where AuditID=" + System.Convert.ToInt64(AuditNew.frmPart1New.Audit13newid) + " order by id";
                Da = new SqlDataAdapter(strsql, Con);
                Da.Fill(Ds, "rsRAO");
                rsRAO = Ds.Tables["rsRAO"];

                // rsTDStmp holds the employer names for the grid, rsTDS the stored rows.
                strsql = " SELECT dbo.EmployerMaster.EmployerName AS EmployerID, dbo.EmployerMaster.Address, dbo.EmployerMaster.TINNo, dbo.AnnexureTDSnew.CertificateDate, dbo.AnnexureTDSnew.TDSAmount, dbo.AnnexureTDSnew.AuditID FROM dbo.EmployerMaster INNER JOIN dbo.AnnexureTDSnew ON dbo.EmployerMaster.EmployerID = dbo.AnnexureTDSnew.EmployerID WHERE AuditID=" + System.Convert.ToInt64(AuditNew.frmPart1New.Audit13newid);
                Da = new SqlDataAdapter(strsql, Con);
                Da.Fill(Ds, "rsTDStmp");
                rsTDStmp = Ds.Tables["rsTDStmp"];

                // The same TDS rows are read again without the join. They keep EmployerID as the
                // stored id, whereas rsTDStmp carries the employer name under the EmployerID
                // alias. The TDS total and the part1_annC flag come from this table.
                strsql = " SELECT EmployerID, CertificateDate, TDSAmount, AuditID FROM dbo.AnnexureTDSnew WHERE AuditID=" + System.Convert.ToInt64(AuditNew.frmPart1New.Audit13newid);
                Da = new SqlDataAdapter(strsql, Con);
                Da.Fill(Ds, "rsTDS");
                rsTDS = Ds.Tables["rsTDS"];

                // The contractor rows of Annexure D feed the five D totals and the part1_annD
                // flag.
                strsql = " SELECT ContractorName,TINNo,TDSMadeAmt,TaxToBeDeducted,TaxDeducted,InterestPayable,AmountPaid, AuditID  FROM AnnexureDnew  WHERE AuditID = " + System.Convert.ToInt64(AuditNew.frmPart1New.Audit13newid);
                Da = new SqlDataAdapter(strsql, Con);
                Da.Fill(Ds, "rsAnnD");
                rsAnnD = Ds.Tables["rsAnnD"];

                // The H rows keep SupplierID. They feed the H totals and the part1_annH flag.
                strsql = " SELECT SupplierID, InvoiceNo, InvoiceDate, TaxableAmount, TaxRate, TaxAmountCo8, AuditID FROM AnnexureHnew WHERE AuditID = " + System.Convert.ToInt64(AuditNew.frmPart1New.Audit13newid);
                Da = new SqlDataAdapter(strsql, Con);
                Da.Fill(Ds, "rsAnnH");
                rsAnnH = Ds.Tables["rsAnnH"];


                // rsAnnHtmp holds the supplier names for the grid, rsAnnH the stored rows.
                strsql = " SELECT dbo.Supplier.SupplierName, dbo.Supplier.TINCST as TINVAT, dbo.AnnexureHnew.InvoiceNo, dbo.AnnexureHnew.InvoiceDate, dbo.AnnexureHnew.TaxableAmount, dbo.AnnexureHnew.TaxRate, dbo.AnnexureHnew.TaxAmountCo8, dbo.AnnexureHnew.AuditID FROM dbo.AnnexureHnew INNER JOIN dbo.Supplier ON dbo.AnnexureHnew.SupplierID = dbo.Supplier.SupplierID WHERE AuditID = " + System.Convert.ToInt64(AuditNew.frmPart1New.Audit13newid);
                Da = new SqlDataAdapter(strsql, Con);
                Da.Fill(Ds, "rsAnnHtmp");
                rsAnnHtmp = Ds.Tables["rsAnnHtmp"];

                strsql = " SELECT SupplierID, CertificateType, InvoiceNo, InvoiceDate, TaxableAmount, TaxAmount, TaxRate, TaxAmountCo8, DifferentialTax, AuditID FROM AnnexureInew WHERE AuditID = " + System.Convert.ToInt64(AuditNew.frmPart1New.Audit13newid);
                Da = new SqlDataAdapter(strsql, Con);
                Da.Fill(Ds, "rsAnnI");
                rsAnnI = Ds.Tables["rsAnnI"];


                // Here the aliases run the other way: the supplier's TINVAT column is returned
                // under the name TINCST.
                strsql = " SELECT dbo.Supplier.SupplierName, dbo.Supplier.TINVAT as TINCST, dbo.AnnexureInew.CertificateType, dbo.AnnexureInew.InvoiceNo, dbo.AnnexureInew.InvoiceDate, dbo.AnnexureInew.TaxableAmount, dbo.AnnexureInew.TaxAmount, dbo.AnnexureInew.TaxRate, dbo.AnnexureInew.TaxAmountCo8, dbo.AnnexureInew.DifferentialTax, dbo.AnnexureInew.AuditID FROM dbo.AnnexureInew INNER JOIN dbo.Supplier ON dbo.AnnexureInew.SupplierID = dbo.Supplier.SupplierID WHERE AuditID = " + System.Convert.ToInt64(AuditNew.frmPart1New.Audit13newid);
                Da = new SqlDataAdapter(strsql, Con);
                Da.Fill(Ds, "rsAnnItmp");
                rsAnnItmp = Ds.Tables["rsAnnItmp"];


                // Every column of the submission table is read for the audit.
                strsql = " SELECT * FROM AnnexureSubmnew WHERE AuditID =" + AuditNew.frmPart1New.Audit13newid;
                Da = new SqlDataAdapter(strsql, Con);
                Da.Fill(Ds, "rsAnnSubm");
                rsAnnSubm = Ds.Tables["rsAnnSubm"];


                // The E1 rows are sorted by tax rate, highest first. Their TotalPaid column is the
                // figure iSave compares with the J2 VAT total.
                strsql = "SELECT Taxrate,Quantity,NetAmount,TaxAmount,TotalPaid,GrossAmount,AuditID From AnnESection1new WHERE AuditID = " + AuditNew.frmPart1New.Audit13newid + " ORDER BY Taxrate DESC ";
                Da = new SqlDataAdapter(strsql, Con);
                Da.Fill(Ds, "rsAnnSection1");
                rsAnnSection1 = Ds.Tables["rsAnnSection1"];


                // The E2 rows are sorted by set-off.
                strsql = "SELECT Setoff,Particulars,NetAmount,TaxAmount,GrossAmount,AuditID From AnnESection2new WHERE AuditID = " + AuditNew.frmPart1New.Audit13newid + " ORDER BY Setoff  ";
                Da = new SqlDataAdapter(strsql, Con);
                Da.Fill(Ds, "rsAnnSection2");
                rsAnnSection2 = Ds.Tables["rsAnnSection2"];

                // The E3 rows are sorted by tax rate, highest first.
                strsql = "SELECT Taxrate,NetAmount,TaxAmount,GrossAmount,AuditID From AnnESection3new WHERE AuditID = " + AuditNew.frmPart1New.Audit13newid + " ORDER BY Taxrate DESC ";
                Da = new SqlDataAdapter(strsql, Con);
                Da.Fill(Ds, "rsAnnSection3");
                rsAnnSection3 = Ds.Tables["rsAnnSection3"];


                // The E4 rows are sorted by set-off name.
                strsql = "SELECT SetOffName,Particulars, NetAmount, TaxAmount, Total, Reduction, TaxAmtforSetOff, AuditID From AnnESection4new WHERE AuditID = " + AuditNew.frmPart1New.Audit13newid + " ORDER BY SetOffName ";
                Da = new SqlDataAdapter(strsql, Con);
                Da.Fill(Ds, "rsAnnSection4");
                rsAnnSection4 = Ds.Tables["rsAnnSection4"];



                // The E5 rows are sorted by tax rate, highest first.
                strsql = "SELECT Taxrate,NetAmount,TaxAmount,GrossAmount,AuditID From AnnESection5new WHERE AuditID = " + AuditNew.frmPart1New.Audit13newid + " ORDER BY Taxrate DESC ";
                Da = new SqlDataAdapter(strsql, Con);
                Da.Fill(Ds, "rsAnnSection5");
                rsAnnSection5 = Ds.Tables["rsAnnSection5"];

                // The E6 rows pair the dealer's and the auditor's set-off figures with their
                // difference for each particular.
                strsql = "SELECT Particulars,SetoffDealer,SetoffAuditor,Difference,AuditID FROM AnnESection6new WHERE AuditID = " + AuditNew.frmPart1New.Audit13newid;
                Da = new SqlDataAdapter(strsql, Con);
                Da.Fill(Ds, "rsAnnSection6");
                rsAnnSection6 = Ds.Tables["rsAnnSection6"];


                // The E7 rows hold free-text reasons. They are not counted when SaveAllAnnexure
                // decides the part1_annE flag.
                strsql = " SELECT AuditID, Reason  FROM AnnESection7new  WHERE AuditID = " + AuditNew.frmPart1New.Audit13newid;
                Da = new SqlDataAdapter(strsql, Con);
                Da.Fill(Ds, "rsAnnSection7");
                rsAnnSection7 = Ds.Tables["rsAnnSection7"];


                // DISTINCT over every listed column folds identical F rows for the audit into one.
                // The a1, a2 and b1 to b12 groups each read current- and previous-year GP, gross
                // and percentage columns. The b13 group reads only the two percentages, and Other1
                // to Other15 read only gross figures.
                strsql = " SELECT distinct AuditID, a1CurYrGP, a1CurYrGross, a1CurYrPer, a1PrvYrGP, a1PrvYrGross, a1PrvYrPer, a2CurYrGP, a2CurYrGross, a2CurYrPer, a2PrvYrGP, a2PrvYrGross, a2PrvYrPer, " +
                           " b1CurYrGP,b1CurYrGross,b1CurYrPer,b1PrvYrGP,b1PrvYrGross,b1PrvYrPer, " +
                           " b2CurYrGP, b2CurYrGross, b2CurYrPer, b2PrvYrGP, b2PrvYrGross, b2PrvYrPer, " +
                           " b3CurYrGP, b3CurYrGross, b3CurYrPer, b3PrvYrGP, b3PrvYrGross, b3PrvYrPer, " +
                           " b4CurYrGP, b4CurYrGross, b4CurYrPer, b4PrvYrGP, b4PrvYrGross, b4PrvYrPer, " +
                           " b5CurYrGP, b5CurYrGross, b5CurYrPer, b5PrvYrGP, b5PrvYrGross, b5PrvYrPer, " +
                           " b6CurYrGP, b6CurYrGross, b6CurYrPer, b6PrvYrGP, b6PrvYrGross, b6PrvYrPer, " +
                           " b7CurYrGP, b7CurYrGross, b7CurYrPer, b7PrvYrGP, b7PrvYrGross, b7PrvYrPer, " +
                           " b8CurYrGP, b8CurYrGross, b8CurYrPer, b8PrvYrGP, b8PrvYrGross, b8PrvYrPer, " +
                           " b9CurYrGP, b9CurYrGross, b9CurYrPer, b9PrvYrGP, b9PrvYrGross, b9PrvYrPer, " +
                           " b10CurYrGP, b10CurYrGross, b10CurYrPer, b10PrvYrGP, b10PrvYrGross, b10PrvYrPer, " +
                           " b11CurYrGP, b11CurYrGross, b11CurYrPer, b11PrvYrGP, b11PrvYrGross, b11PrvYrPer, " +
                           " b12CurYrGP, b12CurYrGross, b12CurYrPer, b12PrvYrGP, b12PrvYrGross, b12PrvYrPer, " +
                           " b13CurYrPer, b13PrvYrPer, "
                           + "Other1CurYrGross,  "
                           + "Other1PrvYrGross, "
                           + "Other2CurYrGross,  "
                           + "Other2PrvYrGross,  "
                           + "Other3CurYrGross, "
                           + "Other3PrvYrGross, "
                           + "Other4CurYrGross, "
                           + "Other4PrvYrGross, "
                           + "Other5CurYrGross, "
                           + "Other5PrvYrGross,  "
                           + "Other6CurYrGross, "
                           + "Other6PrvYrGross, "
                           + "Other7CurYrGross, "
                           + "Other7PrvYrGross, "
                           + "Other8CurYrGross, "
                           + "Other8PrvYrGross,  "
                           + "Other9CurYrGross, "
                           + "Other9PrvYrGross, "
                           + "Other10CurYrGross, "
                           + "Other10PrvYrGross, "
                           + "Other11CurYrGross, "
                           + "Other11PrvYrGross,  "
                           + "Other12CurYrGross, "
                           + "Other12PrvYrGross, "
                           + "Other13CurYrGross, "
                           + "Other13PrvYrGross, "
                           + "Other14CurYrGross, "
                           + "Other14PrvYrGross,   "
                           + "Other15CurYrGross, "
                           + "Other15PrvYrGross "
                     + " FROM AnnexureFnew  WHERE AuditID = " + AuditNew.frmPart1New.Audit13newid;
                // Only the row count of rsAnnF is used in this form, to set the part1_annF flag.
                Da = new SqlDataAdapter(strsql, Con);
                Da.Fill(Ds, "rsAnnF");
                rsAnnF = Ds.Tables["rsAnnF"];


                // J1 to J4 share one layout of tinvat, net amount, VAT amount and gross total.
                // J1's net amounts and J2's VAT amounts are also summed again from the database in
                // iSave.
                strsql = "Select tinvat,netamount,vatamount,GrossTotal,auditid from annjsection1new where auditid=" + AuditNew.frmPart1New.Audit13newid + " ";
                Da = new SqlDataAdapter(strsql, Con);
                Da.Fill(Ds, "rsAnnexureJ1");
                rsAnnexureJ1 = Ds.Tables["rsAnnexureJ1"];

                strsql = "Select tinvat,netamount,vatamount,GrossTotal, auditid from annjsection2new where auditid=" + AuditNew.frmPart1New.Audit13newid + " ";
                Da = new SqlDataAdapter(strsql, Con);
                Da.Fill(Ds, "rsAnnexureJ2");
                rsAnnexureJ2 = Ds.Tables["rsAnnexureJ2"];

                strsql = "Select tinvat,netamount,vatamount,GrossTotal,auditid from annjsection3new where auditid=" + AuditNew.frmPart1New.Audit13newid + " ";
                Da = new SqlDataAdapter(strsql, Con);
                Da.Fill(Ds, "rsAnnexureJ3");
                rsAnnexureJ3 = Ds.Tables["rsAnnexureJ3"];

                strsql = "Select tinvat,netamount,vatamount,GrossTotal,auditid from annjsection4new where auditid=" + AuditNew.frmPart1New.Audit13newid + " ";
                Da = new SqlDataAdapter(strsql, Con);
                Da.Fill(Ds, "rsAnnexureJ4");
                rsAnnexureJ4 = Ds.Tables["rsAnnexureJ4"];

                // J5 lists customer names with transaction type and major commodity, and J6 lists
                // supplier names with purchase cost; each feeds its own part1 flag.
                strsql = "Select CustName,tinvat,TransType,GrossTotal,MajorCommd,auditid from annjsection5new where auditid=" + AuditNew.frmPart1New.Audit13newid + " ";
                Da = new SqlDataAdapter(strsql, Con);
                Da.Fill(Ds, "rsAnnexureJ5");
                rsAnnexureJ5 = Ds.Tables["rsAnnexureJ5"];

                strsql = "Select SupplierName,tinvat,TransType,PurchaseCost,GrossTotal,auditid from annjsection6new where auditid=" + AuditNew.frmPart1New.Audit13newid + " ";
                Da = new SqlDataAdapter(strsql, Con);
                Da.Fill(Ds, "rsAnnexureJ6");
                rsAnnexureJ6 = Ds.Tables["rsAnnexureJ6"];


                // The details rows carry an AnnejFlag such as 'J1' or 'J2'. iSave adds the net or
                // VAT amounts of the rows with that flag to the matching section totals.
                strsql = "Select auditid,NetAmount,VATAmount,GrossNetAmount,AnnejFlag from annJDetailsnew where auditid=" + AuditNew.frmPart1New.Audit13newid;
                Da = new SqlDataAdapter(strsql, Con);
                Da.Fill(Ds, "rsAnnJDetails");
                rsAnnJDetails = Ds.Tables["rsAnnJDetails"];
                
                // Annexure K is read as six generic columns per row. Only its row count is used
                // here, for the part1_annK flag.
                strsql = "SELECT Colomn1,Colomn2,Colomn3,Colomn4,Colomn5,Colomn6,auditid FROM dbo.AnnexureKnew WHERE AuditID = " + System.Convert.ToInt64(AuditNew.frmPart1New.Audit13newid);
                Da = new SqlDataAdapter(strsql, Con);
                Da.Fill(Ds, "rsAnnK");
                rsAnnK = Ds.Tables["rsAnnK"];

                // The G declaration rows are read without a join. Their gross and declared amounts
                // feed the G totals and the part1_annG flag.
                strsql = "SELECT DealerName, TinRCNo, CertType, State, DeclNo, GrossAmount, DeclAmount, AuditID From dbo.AnnexureGnew  WHERE AuditID = " + System.Convert.ToInt64(AuditNew.frmPart1New.Audit13newid);
                Da = new SqlDataAdapter(strsql, Con);
                Da.Fill(Ds, "rsAnnGtmp");
                rsAnnGtmp = Ds.Tables["rsAnnGtmp"];
                
                // Every SetTotals method adds onto the text already in its boxes. A reload
                // therefore needs the boxes cleared first, which is why CancelRecord calls
                // Fun.Clear before calling this method again.
                SetTotals("VAT");
                SetTotals("CST");

                SetTotalsRAO("VATRAO");
                SetTotalsRAO("CSTRAO");
                SetTotalsTDS();
                SetTotalAnnexureD();
                SetTotalAnnexureG();
                SetTotalAnnexureH();
                SetTotalAnnexureI();

            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "LocalDisplayData", "frmAnnexureNew");

            }
            finally
            {
            }
        }

        /// <summary>
        /// The strEntryType argument "VAT" takes the payment rows whose PaymentType is not 'CST',
        /// and any other value takes the rows that are 'CST'. The VAT side fills dbtxt_0 (tax) and
        /// dbtxt_1 (interest), and the CST side fills dbtxt_4 and dbtxt_5.
        /// </summary>
        private void SetTotals(string strEntryType)
        {
            try
            {
                int iLoop;
                System.Data.DataRow[] PaymentRow;
                if (strEntryType == "VAT")
                {
                    PaymentRow = rsAPayment.Select("PaymentType <> 'CST'");
                }
                else
                {
                    PaymentRow = rsAPayment.Select("PaymentType = 'CST'");
                }
                if (PaymentRow.Length > 0)
                {
                    for (iLoop = 0; iLoop < PaymentRow.Length; iLoop++)
                    {
                        // Both amounts are written back into the row in converted form, so the
                        // in-memory payment rows hold Fun.setValue's result from here on.
                        PaymentRow[iLoop]["InterestPaid"] = Fun.setValue(PaymentRow[iLoop]["InterestPaid"].ToString());
                        PaymentRow[iLoop]["TaxPaidAmount"] = Fun.setValue(PaymentRow[iLoop]["TaxPaidAmount"].ToString());

                        if (strEntryType == "VAT")
                        {
                            // Each row adds to the running figure in the box. For example, if the
                            // box shows "100" and the row's TaxPaidAmount converts to 250, the box
                            // then shows "350".
                            dbtxt_0.Text = (Fun.setValue(dbtxt_0.Text) + Fun.setValue(PaymentRow[iLoop]["TaxPaidAmount"].ToString())).ToString();
                            dbtxt_1.Text = (Fun.setValue(dbtxt_1.Text) + Fun.setValue(PaymentRow[iLoop]["InterestPaid"].ToString())).ToString();
                        }
                        // Only the exact strings "VAT" and "CST" update boxes. Any other argument
                        // still selects the CST rows and converts their amounts, but changes no
                        // box.
                        if (strEntryType == "CST")
                        {
                            dbtxt_4.Text = (Fun.setValue(dbtxt_4.Text) + Fun.setValue(PaymentRow[iLoop]["TaxPaidAmount"].ToString())).ToString();
                            dbtxt_5.Text = (Fun.setValue(dbtxt_5.Text) + Fun.setValue(PaymentRow[iLoop]["InterestPaid"].ToString())).ToString();
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "SetTotals", "frmAnnexureNew");

            }
            finally
            {

            }
        }

        /// <summary>
        /// This works like SetTotals for the RAO rows. "VATRAO" takes every EntryType except
        /// 'CSTRAO' into dbtxt_3, and "CSTRAO" takes the 'CSTRAO' rows into dbtxt_7.
        /// </summary>
        private void SetTotalsRAO(string strEntryType)
        {
            try
            {
                int iLoop;
                System.Data.DataRow[] PaymentRow;
                if (strEntryType == "VATRAO")
                {
                    PaymentRow = rsRAO.Select("EntryType <> 'CSTRAO'");
                }
                else
                {
                    PaymentRow = rsRAO.Select("EntryType = 'CSTRAO'");
                }
                // With no matching RAO rows, dbtxt_3 or dbtxt_7 keeps its current text.
                if (PaymentRow.Length > 0)
                {
                    for (iLoop = 0; iLoop < PaymentRow.Length; iLoop++)
                    {
                        if (strEntryType == "VATRAO")
                        {
                            dbtxt_3.Text = (Fun.setValue(dbtxt_3.Text) + Fun.setValue(PaymentRow[iLoop]["Amount"].ToString())).ToString();
                        }
                        if (strEntryType == "CSTRAO")
                        {
                            dbtxt_7.Text = (Fun.setValue(dbtxt_7.Text) + Fun.setValue(PaymentRow[iLoop]["Amount"].ToString())).ToString();
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "SetTotalsRAO", "frmAnnexureNew");

            }
            finally
            {

            }
        }

        /// <summary>
        /// The TDSAmount of every stored TDS row is summed into dbtxt_8. With no rows, the box is
        /// set to "0" instead.
        /// </summary>
        private void SetTotalsTDS()
        {
            try
            {
                if (rsTDS.Rows.Count > 0)
                {
                    // The loop's own i hides the form field of the same name, so the field is not
                    // changed by this loop.
                    for (int i = 0; i < rsTDS.Rows.Count; i++)
                    {
                        dbtxt_8.Text = (Fun.setValue(dbtxt_8.Text) + Fun.setValue(rsTDS.Rows[i]["TDSAmount"].ToString())).ToString();
                    }
                }
                else
                {
                    dbtxt_8.Text = "0";
                }

            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "SetTotalsTDS", "frmAnnexureNew");

            }
            finally
            {

            }
        }

        /// <summary>
        /// Each D row adds its TDSMadeAmt, TaxToBeDeducted, TaxDeducted, InterestPayable and
        /// AmountPaid to dbtxt_9 through dbtxt_13 in that order. With no rows, all five boxes are
        /// set to "0".
        /// </summary>
        private void SetTotalAnnexureD()
        {
            try
            {
                if (rsAnnD.Rows.Count > 0)
                {

                    for (int i = 0; i < rsAnnD.Rows.Count; i++)
                    {
                        dbtxt_9.Text = (Fun.setValue(dbtxt_9.Text) + Fun.setValue(rsAnnD.Rows[i]["TDSMadeAmt"].ToString())).ToString();
                        dbtxt_10.Text = (Fun.setValue(dbtxt_10.Text) + Fun.setValue(rsAnnD.Rows[i]["TaxToBeDeducted"].ToString())).ToString();
                        dbtxt_11.Text = (Fun.setValue(dbtxt_11.Text) + Fun.setValue(rsAnnD.Rows[i]["TaxDeducted"].ToString())).ToString();
                        dbtxt_12.Text = (Fun.setValue(dbtxt_12.Text) + Fun.setValue(rsAnnD.Rows[i]["InterestPayable"].ToString())).ToString();
                        dbtxt_13.Text = (Fun.setValue(dbtxt_13.Text) + Fun.setValue(rsAnnD.Rows[i]["AmountPaid"].ToString())).ToString();
                    }

                }
                else
                {
                    dbtxt_9.Text = "0";
                    dbtxt_10.Text = "0";
                    dbtxt_11.Text = "0";
                    dbtxt_12.Text = "0";
                    dbtxt_13.Text = "0";
                }

            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "SetTotalAnnexureD", "frmAnnexureNew");

            }
            finally
            {

            }
        }

        /// <summary>
        /// The G rows' GrossAmount values are summed into dbtxt_14 and their DeclAmount values into
        /// dbtxt_15. With no rows, both boxes are set to "0".
        /// </summary>
        private void SetTotalAnnexureG()
        {
            try
            {
                if (rsAnnGtmp.Rows.Count > 0)
                {
                    for (int i = 0; i < rsAnnGtmp.Rows.Count; i++)
                    {
                        dbtxt_14.Text = (Fun.setValue(dbtxt_14.Text) + Fun.setValue(rsAnnGtmp.Rows[i]["GrossAmount"].ToString())).ToString();
                        dbtxt_15.Text = (Fun.setValue(dbtxt_15.Text) + Fun.setValue(rsAnnGtmp.Rows[i]["DeclAmount"].ToString())).ToString();

                    }

                }
                else
                {
                    dbtxt_14.Text = "0";
                    dbtxt_15.Text = "0";
                }
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "SetTotalAnnexureG", "frmAnnexureNew");

            }
            finally
            {

            }
        }

        /// <summary>
        /// When H rows exist, TaxableAmount is summed into dbtxt_16 and TaxAmountCo8 into dbtxt_18.
        /// dbtxt_17 and dbtxt_19 are written only in the empty case, where all four boxes are set
        /// to "0".
        /// </summary>
        private void SetTotalAnnexureH()
        {
            try
            {
                if (rsAnnH.Rows.Count > 0)
                {
                    for (int i = 0; i < rsAnnH.Rows.Count; i++)
                    {
                        dbtxt_16.Text = (Fun.setValue(dbtxt_16.Text) + Fun.setValue(rsAnnH.Rows[i]["TaxableAmount"].ToString())).ToString();
                        dbtxt_18.Text = (Fun.setValue(dbtxt_18.Text) + Fun.setValue(rsAnnH.Rows[i]["TaxAmountCo8"].ToString())).ToString();

                    }
                }
                else
                {
                    dbtxt_16.Text = "0";
                    dbtxt_17.Text = "0";
                    dbtxt_18.Text = "0";
                    dbtxt_19.Text = "0";
                }
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "SetTotalAnnexureH", "frmAnnexureNew");

            }
            finally
            {

            }
        }

        private void SetTotalAnnexureI()
        {
            try
            {
                if (rsAnnI.Rows.Count > 0)
                {
                    for (int i = 0; i < rsAnnI.Rows.Count; i++)
                    {
                        dbtxt_20.Text = (Fun.setValue(dbtxt_20.Text) + Fun.setValue(rsAnnI.Rows[i]["TaxableAmount"].ToString())).ToString();
                        dbtxt_21.Text = (Fun.setValue(dbtxt_21.Text) + Fun.setValue(rsAnnI.Rows[i]["TaxAmount"].ToString())).ToString();
                        dbtxt_22.Text = (Fun.setValue(dbtxt_22.Text) + Fun.setValue(rsAnnI.Rows[i]["TaxAmountCo8"].ToString())).ToString();
                        dbtxt_23.Text = (Fun.setValue(dbtxt_23.Text) + Fun.setValue(rsAnnI.Rows[i]["DifferentialTax"].ToString())).ToString();
                    }
                }
                else
                {
                    dbtxt_20.Text = "0";
                    dbtxt_21.Text = "0";
                    dbtxt_22.Text = "0";
                    dbtxt_23.Text = "0";
                }
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "SetTotalAnnexureI", "frmAnnexureNew");

            }
            finally
            {

            }
        }
        /// <summary>
        /// Three totals are copied from the saved annexure tables into the scheduleIIInew row of
        /// the audit: the TDS total goes to 9af, the non-CST tax plus interest to 9ab, and the
        /// non-CSTRAO RAO amount to 9ae, each into both its _r and _a column. The totals are read
        /// back from the database, so this must run after the new rows are saved.
        /// </summary>
        private void UpdatateSchedule3TDS()
        {
            String s;
            System.Data.DataTable tblSch = new System.Data.DataTable();
            System.Data.DataTable tblTDS = new System.Data.DataTable();
            System.Data.DataTable tblPayment = new System.Data.DataTable();
            System.Data.DataTable tblRAO = new System.Data.DataTable();

            try
            {
                Da.Dispose();
                Ds.Clear();
                s = "select sch3_9af_r, sch3_9af_a, sch3_9ab_r, sch3_9ab_a, sch3_9ae_r, sch3_9ae_a from scheduleIIInew where Auditid =" + Convert.ToInt64(frmPart1New.Audit13newid) + "";
                Da = new System.Data.SqlClient.SqlDataAdapter(s, Con);
                Ds = new DataSet();
                Da.Fill(Ds, "rsSchIII");

                tblSch = Ds.Tables["rsSchIII"];

                // An aggregate without GROUP BY returns exactly one row, and ISNULL turns an empty
                // sum into 0. This row is therefore present even when the audit has no TDS rows.
                s = "SELECT  isnull(sum(TDSAmount),0) AS TDSAmount From AnnexureTDSnew WHERE Auditid =" + Convert.ToInt64(frmPart1New.Audit13newid) + "";
                Da = new System.Data.SqlClient.SqlDataAdapter(s, Con);
                Ds = new DataSet();
                Da.Fill(Ds, "rsTDS");

                tblTDS = Ds.Tables["rsTDS"];

                // Both the _r and the _a column get the same figure. The copy happens only when
                // the schedule row exists.
                if (tblSch.Rows.Count > 0)
                {
                    if (tblTDS.Rows.Count > 0)
                    {
                        tblSch.Rows[0]["sch3_9af_r"] = Fun.setValue( tblTDS.Rows[0]["TDSAmount"].ToString());
                        tblSch.Rows[0]["sch3_9af_a"] = Fun.setValue( tblTDS.Rows[0]["TDSAmount"].ToString());
                    }
                }

                // The sum adds tax and interest row by row before totalling. For example, rows of
                // 1000 tax with 50 interest and 500 tax with 0 interest give 1550. A row where
                // either column is NULL makes its own addition NULL, so that row adds nothing to
                // the sum.
                s = " SELECT ISNULL(SUM(TaxPaidAmount + InterestPaid ), 0)  AS TaxPaidAmount FROM AnnexurePaymentnew WHERE PaymentType <> 'CST' AND Auditid = " + Convert.ToInt64(frmPart1New.Audit13newid) + "";
                Da = new System.Data.SqlClient.SqlDataAdapter(s, Con);
                Ds = new DataSet();
                Da.Fill(Ds, "rsPayment");

                tblPayment = Ds.Tables["rsPayment"];

                if (tblSch.Rows.Count > 0)
                {
                    if (tblPayment.Rows.Count > 0)
                    {
                        tblSch.Rows[0]["sch3_9ab_r"] = Fun.setValue( (tblPayment.Rows[0]["TaxPaidAmount"].ToString()));
                        tblSch.Rows[0]["sch3_9ab_a"] = Fun.setValue( (tblPayment.Rows[0]["TaxPaidAmount"].ToString()));
                    }
                }

                // RAO rows of every EntryType except 'CSTRAO' are summed for the 9ae figures.
                s = " SELECT ISNULL(SUM(Amount),0) AS Amount FROM AnnexureRAOnew WHERE EntryType <> 'CSTRAO' AND Auditid =" + Convert.ToInt64(frmPart1New.Audit13newid) + "";
                Da = new System.Data.SqlClient.SqlDataAdapter(s, Con);
                Ds = new DataSet();
                Da.Fill(Ds, "rsRAO");

                tblRAO = Ds.Tables["rsRAO"];

                if (tblSch.Rows.Count > 0)
                {
                    if (tblRAO.Rows.Count > 0)
                    {
                        tblSch.Rows[0]["sch3_9ae_r"] = Fun.setValue( tblRAO.Rows[0]["Amount"].ToString());
                        tblSch.Rows[0]["sch3_9ae_a"] = Fun.setValue( tblRAO.Rows[0]["Amount"].ToString());
                    }
                }
                // The UPDATE writes back all six columns of row 0 as parameters, including those
                // left unchanged because a total query returned nothing.
                if (Con.State == System.Data.ConnectionState.Closed) Con.Open();
                System.Data.SqlClient.SqlCommand cmd;
                 cmd = new System.Data.SqlClient.SqlCommand("UPDATE scheduleIIInew SET sch3_9af_r=@sch3_9af_r, sch3_9af_a=@sch3_9af_a,sch3_9ab_r=@sch3_9ab_r,sch3_9ab_a=@sch3_9ab_a,sch3_9ae_r=@sch3_9ae_r,sch3_9ae_a=@sch3_9ae_a where auditid =" + Convert.ToInt64(frmPart1New.Audit13newid), Con);
                cmd.Parameters.AddWithValue("@sch3_9af_r", tblSch.Rows[0]["sch3_9af_r"]);
                cmd.Parameters.AddWithValue("@sch3_9af_a", tblSch.Rows[0]["sch3_9af_a"]);
                cmd.Parameters.AddWithValue("@sch3_9ab_r", tblSch.Rows[0]["sch3_9ab_r"]);
                cmd.Parameters.AddWithValue("@sch3_9ab_a", tblSch.Rows[0]["sch3_9ab_a"]);
                cmd.Parameters.AddWithValue("@sch3_9ae_r", tblSch.Rows[0]["sch3_9ae_r"]);
                cmd.Parameters.AddWithValue("@sch3_9ae_a", tblSch.Rows[0]["sch3_9ae_a"]);
                // ExecuteReader runs the UPDATE; no result is read, and the connection is closed
                // straight after.
                cmd.ExecuteReader();
                Con.Close();
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "UpdatateSchedule3TDS", "frmAnnexureNew");
            }
            finally
            {
              
            }
        }

        /// <summary>
        /// The interest in the Part 1 Table 2 total is replaced: the old interest figure xii_i is
        /// taken out of the total xiii, the new non-CST interest sum goes into xii_i, and it is
        /// then added back to xiii. For example, with xiii_r at 10000, an old xii_i_r of 200 and a
        /// new sum of 350, the result is 10000 − 200 + 350 = 10150.
        /// </summary>
        private void UpdatatePart1AnnAInterestAmount()
        {
            String s;
            System.Data.DataTable tblPart1 = new System.Data.DataTable();
            System.Data.DataTable tblAnnexurePayment = new System.Data.DataTable();

            try
            {
                s = "SELECT part1_tb2_xiii_r, part1_tb2_xiii_a, part1_tb2_xii_i_r, part1_tb2_xii_i_a FROM part1new13 where Auditid =" + Convert.ToInt64(frmPart1New.Audit13newid) + "";
                Da = new System.Data.SqlClient.SqlDataAdapter(s, Con);
                Ds = new DataSet();
                Da.Fill(Ds, "rspart1");

                tblPart1 = Ds.Tables["rspart1"];

                // Interest is summed from the saved non-CST payment rows, so the payment rows must
                // already be written when this runs. The aggregate returns one row, holding 0 when
                // there are none.
                s = " SELECT ISNULL(SUM(InterestAmount), 0) AS InterestAmount FROM AnnexurePaymentnew WHERE PaymentType <> 'CST' AND Auditid = " + Convert.ToInt64(frmPart1New.Audit13newid) + "";
                Da = new System.Data.SqlClient.SqlDataAdapter(s, Con);
                Ds = new DataSet();
                Da.Fill(Ds, "rsPayment");

                tblAnnexurePayment = Ds.Tables["rsPayment"];

                if (tblPart1.Rows.Count > 0)
                {
                    if (tblAnnexurePayment.Rows.Count > 0)
                    {
                        tblPart1.Rows[0]["part1_tb2_xiii_r"] = tblPart1.Rows[0]["part1_tb2_xiii_r"].ToString() == null ? "0" : tblPart1.Rows[0]["part1_tb2_xiii_r"].ToString();
                        tblPart1.Rows[0]["part1_tb2_xiii_a"] = tblPart1.Rows[0]["part1_tb2_xiii_a"].ToString() == null ? "0" : tblPart1.Rows[0]["part1_tb2_xiii_a"].ToString();
                        // The old interest is subtracted first, while xii_i still holds the figure
                        // that was last added into xiii.
                        tblPart1.Rows[0]["part1_tb2_xiii_r"] = Fun.setValue(tblPart1.Rows[0]["part1_tb2_xiii_r"].ToString()) - Fun.setValue(tblPart1.Rows[0]["part1_tb2_xii_i_r"].ToString());
                        tblPart1.Rows[0]["part1_tb2_xiii_a"] = Fun.setValue(tblPart1.Rows[0]["part1_tb2_xiii_a"].ToString()) - Fun.setValue(tblPart1.Rows[0]["part1_tb2_xii_i_a"].ToString());

                        // The new interest sum replaces the old figure in both the _r and _a
                        // columns.
                        tblPart1.Rows[0]["part1_tb2_xii_i_r"] = Fun.setValue(tblAnnexurePayment.Rows[0]["InterestAmount"].ToString());
                        tblPart1.Rows[0]["part1_tb2_xii_i_a"] = Fun.setValue(tblAnnexurePayment.Rows[0]["InterestAmount"].ToString());

                        // Adding the new interest completes the swap, so the rest of the xiii
                        // total is kept unchanged.
                        tblPart1.Rows[0]["part1_tb2_xiii_r"] = Fun.setValue(tblPart1.Rows[0]["part1_tb2_xiii_r"].ToString()) + Fun.setValue(tblPart1.Rows[0]["part1_tb2_xii_i_r"].ToString());
                        tblPart1.Rows[0]["part1_tb2_xiii_a"] = Fun.setValue(tblPart1.Rows[0]["part1_tb2_xiii_a"].ToString()) + Fun.setValue(tblPart1.Rows[0]["part1_tb2_xii_i_a"].ToString());
                    }
                }
                if (Con.State == System.Data.ConnectionState.Closed) Con.Open();
                // The UPDATE writes the four columns from row 0, so the totals and interest
                // figures stored in Part 1 match the recalculated values.
                s = "UPDATE part1new13 SET ";
                s = s + "part1_tb2_xiii_r=@part1_tb2_xiii_r";
                s = s + ",part1_tb2_xiii_a=@part1_tb2_xiii_a";
                s = s + ",part1_tb2_xii_i_r=@part1_tb2_xii_i_r";
                s = s + ",part1_tb2_xii_i_a=@part1_tb2_xii_i_a";
                s = s + " where auditid =" + Convert.ToInt64(frmPart1New.Audit13newid) + "";

                System.Data.SqlClient.SqlCommand cmd;
                cmd = new System.Data.SqlClient.SqlCommand(s, Con);
                cmd.Parameters.AddWithValue("@part1_tb2_xiii_r", tblPart1.Rows[0]["part1_tb2_xiii_r"]);
                cmd.Parameters.AddWithValue("@part1_tb2_xiii_a", tblPart1.Rows[0]["part1_tb2_xiii_a"]);
                cmd.Parameters.AddWithValue("@part1_tb2_xii_i_r", tblPart1.Rows[0]["part1_tb2_xii_i_r"]);
                cmd.Parameters.AddWithValue("@part1_tb2_xii_i_a", tblPart1.Rows[0]["part1_tb2_xii_i_a"]);
                cmd.ExecuteReader();
                Con.Close();
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "UpdatatePart1AnnAInterestAmount", "frmAnnexureNew");
            }
            finally
            {

            }
        
        }

        /// <summary>
        /// This works like the Table 2 version for Part 1 Table 3, using the CST payment rows. The
        /// old viii_a interest is taken out of the ix total, the new CST interest sum is put into
        /// viii_a, and it is added back to ix. For example, ix_r 4000 with an old viii_a_r of 100
        /// and a new sum of 40 gives 3940.
        /// </summary>
        private void UpdatatePart1AnnBInterestAmount()
        {
            String s;
            System.Data.DataTable tblPart1 = new System.Data.DataTable();
            System.Data.DataTable tblAnnexurePayment = new System.Data.DataTable();

            try
            {
                s = "SELECT part1_tb3_ix_r, part1_tb3_ix_a, part1_tb3_viii_a_r, part1_tb3_viii_a_a FROM part1new13 where Auditid =" + Convert.ToInt64(frmPart1New.Audit13newid) + "";
                Da = new System.Data.SqlClient.SqlDataAdapter(s, Con);
                Ds = new DataSet();
                Da.Fill(Ds, "rspart1");

                tblPart1 = Ds.Tables["rspart1"];

                // Only payment rows of type 'CST' are summed here, which is the complement of the
                // rows used for Table 2.
                s = " SELECT ISNULL(SUM(InterestAmount), 0) AS InterestAmount FROM AnnexurePaymentnew WHERE PaymentType = 'CST' AND Auditid = " + Convert.ToInt64(frmPart1New.Audit13newid) + "";
                Da = new System.Data.SqlClient.SqlDataAdapter(s, Con);
                Ds = new DataSet();
                Da.Fill(Ds, "rsPayment");

                tblAnnexurePayment = Ds.Tables["rsPayment"];

                if (tblPart1.Rows.Count > 0)
                {
                    if (tblAnnexurePayment.Rows.Count > 0)
                    {
                        tblPart1.Rows[0]["part1_tb3_ix_r"] = tblPart1.Rows[0]["part1_tb3_ix_r"].ToString() == null ? "0" : tblPart1.Rows[0]["part1_tb3_ix_r"].ToString();
                        tblPart1.Rows[0]["part1_tb3_ix_a"] = tblPart1.Rows[0]["part1_tb3_ix_a"].ToString() == null ? "0" : tblPart1.Rows[0]["part1_tb3_ix_a"].ToString();
                        // The old CST interest is subtracted while viii_a still holds the value
                        // that is currently inside ix.
                        tblPart1.Rows[0]["part1_tb3_ix_r"] = Fun.setValue(tblPart1.Rows[0]["part1_tb3_ix_r"].ToString()) - Fun.setValue(tblPart1.Rows[0]["part1_tb3_viii_a_r"].ToString());
                        tblPart1.Rows[0]["part1_tb3_ix_a"] = Fun.setValue(tblPart1.Rows[0]["part1_tb3_ix_a"].ToString()) - Fun.setValue(tblPart1.Rows[0]["part1_tb3_viii_a_a"].ToString());

                        tblPart1.Rows[0]["part1_tb3_viii_a_r"] = Fun.setValue(tblAnnexurePayment.Rows[0]["InterestAmount"].ToString());
                        tblPart1.Rows[0]["part1_tb3_viii_a_a"] = Fun.setValue(tblAnnexurePayment.Rows[0]["InterestAmount"].ToString());

                        // The new CST interest is added back to ix after viii_a has been replaced.
                        tblPart1.Rows[0]["part1_tb3_ix_r"] = Fun.setValue(tblPart1.Rows[0]["part1_tb3_ix_r"].ToString()) + Fun.setValue(tblPart1.Rows[0]["part1_tb3_viii_a_r"].ToString());
                        tblPart1.Rows[0]["part1_tb3_ix_a"] = Fun.setValue(tblPart1.Rows[0]["part1_tb3_ix_a"].ToString()) + Fun.setValue(tblPart1.Rows[0]["part1_tb3_viii_a_a"].ToString());
                    }
                }
                if (Con.State == System.Data.ConnectionState.Closed) Con.Open();
                // The four Table 3 columns of the audit's part1new13 row are written back with the
                // recalculated figures.
                s = "UPDATE part1new13 SET ";
                s = s + " part1_tb3_ix_r=@part1_tb3_ix_r";
                s = s + ",part1_tb3_ix_a=@part1_tb3_ix_a";
                s = s + ",part1_tb3_viii_a_r=@part1_tb3_viii_a_r";
                s = s + ",part1_tb3_viii_a_a=@part1_tb3_viii_a_a";
                s = s + " where auditid =" + Convert.ToInt64(frmPart1New.Audit13newid) + "";

                System.Data.SqlClient.SqlCommand cmd;
                cmd = new System.Data.SqlClient.SqlCommand(s, Con);
                cmd.Parameters.AddWithValue("@part1_tb3_ix_r", tblPart1.Rows[0]["part1_tb3_ix_r"]);
                cmd.Parameters.AddWithValue("@part1_tb3_ix_a", tblPart1.Rows[0]["part1_tb3_ix_a"]);
                cmd.Parameters.AddWithValue("@part1_tb3_viii_a_r", tblPart1.Rows[0]["part1_tb3_viii_a_r"]);
                cmd.Parameters.AddWithValue("@part1_tb3_viii_a_a", tblPart1.Rows[0]["part1_tb3_viii_a_a"]);
                cmd.ExecuteReader();
                Con.Close();
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "UpdatatePart1AnnBInterestAmount", "frmAnnexureNew");
            }
            finally
            {

            }
        
        }

        /// <summary>
        /// When AutoProp.Status is "Block", only the block message is shown and nothing else
        /// happens. Otherwise the Part 1 form is opened as a child of the same MDI parent, its
        /// frame is enabled and its own AddRecord is called, and then this form closes.
        /// </summary>
        public void AddRecord()
        {
            string Blockstatus;
            Blockstatus = AutoProp.Status;
            if (Blockstatus == "Block")
            {
                MessageBox.Show(AutoProp.messageforblock, "RenbeVan MVat Computation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                try
                {
                    MDIMain Parent = (MDIMain)this.MdiParent;
                    part1new13.MdiParent = this.MdiParent;
                    part1new13.Show();
                    part1new13.fraMain.Enabled = true;
                    part1new13.AddRecord();
                    // Close does not leave the method, so the BrowseFlag reset on the next line
                    // still runs after the form has closed.
                    this.Close();
                   
                    Fun.BrowseFlag = 0;
                }
                catch (Exception ex)
                {
                    // An exception here, such as a missing MDI parent, is reported by
                    // Fun.RaiseError, and this form stays open.
                    Fun.RaiseError(ex, "AddRecord", "frmAnnexureNew");
                }
                finally
                {
                   
                }
            }
        }

        /// <summary>
        /// Cancelling needs a Yes answer, because the warning says manual remarks may be lost.
        /// Answering No only sets Fun.FindFlag to 2 and changes nothing else.
        /// </summary>
        public void CancelRecord()
        {
            try
            {
                //Asking for confirmation about Pressing Cancel Button
                if (MessageBox.Show("Canceling this record will delete manual remarks entered (if any),yet if you wish to cancel click Yes,else No?", "RenbeVan's MVAT Computation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // SaveFlag is cleared so that no later check treats the session as saved.
                    Fun.SaveFlag = 0;

                    // After a cancelled add, AddFlag is reset; in any other case FindFlag becomes
                    // 1. The mbAddFlag branch below then sets FindFlag back to 0.
                    if (Fun.AddFlag == 1)
                    {
                        Fun.AddFlag = 0;
                    }
                    else
                    {
                        Fun.FindFlag = 1;
                    }

                    if (mbAddFlag == true)
                    {
                        // A cancelled add empties the form's controls and does not reload
                        // anything, because there is no saved audit to show.
                        Fun.Clear(this);
                        Fun.FindFlag = 0;
                    }
                    else if (mbSaveFlag == true)
                    {
                        // A cancelled edit clears the boxes before reloading. This matters because
                        // the totals add onto the box text, and without clearing each cancel would
                        // double them.
                        Fun.Clear(this);
                        LocalDisplayData();
                        Display("auditid=" + frmPart1New.Audit13newid + " ");
                    }
                    // Both mode flags are reset and the edit frame is disabled, returning the form
                    // to browse mode whichever branch ran.
                    setCaptionBar();
                    mbAddFlag = false;
                    mbSaveFlag = false;
                    this.fraMain.Enabled = false;

                    MDIMain Parent = (MDIMain)this.MdiParent;
                    // The parent toolbar is set to its state after a save or cancel.
                    Parent.buttonOnSaveCancel(true, true, false, true);
                }
                else
                {
                    Fun.FindFlag = 2;
                }
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "CancelRecord", "frmAnnexureNew");
            }
            finally
            {
            }

        }

        /// <summary>
        /// When the status is "Block", only the block message is shown. Otherwise SaveFlag is set
        /// to 1 before SaveAllAnnexure runs, and the success path further down runs only if the
        /// flag is still 1 afterwards.
        /// </summary>
        public void SaveRecord()
        {
            String Blockstatus;
            Blockstatus = AutoProp.Status;
            if (Blockstatus == "Block")
            {
                MessageBox.Show(AutoProp.messageforblock, "RenbeVan MVat Computation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                Fun.SaveFlag = 1;
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                try
                {
                    // SaveAllAnnexure handles its own exceptions. A failure inside it is reported
                    // there and does not stop the reminders and checks that follow.
                    SaveAllAnnexure();
                    setCaptionBar();

                    // Each changed annexure gets its own reminder. A and C both point to Part-1
                    // Table-2, and B points to Table-3, because those are the Part 1 figures the
                    // save recalculates.
                    if (blnAnnexureA == true || blnAnnexureARAO == true)
                    {
                        MessageBox.Show("You have edited Annexure - A and figures have been changed, \n so please edit Part-1 Table-2 and verify that the correct figures are reflected.", "Annexure - A");
                    }

                    if (blnAnnexureB == true || blnAnnexureBRAO == true)
                    {
                        MessageBox.Show("You have edited Annexure - B and figures have been changed, \n so please edit Part-1 Table-3 and verify that the correct figures are reflected.", "Annexure - B");
                    }

                    if (blnAnnexureC == true)
                    {
                        MessageBox.Show("You have edited Annexure - C and figures have been changed, \n so please edit Part-1 Table-2 and verify that the correct figures are reflected.", "Annexure - C");
                    }
                    if (Fun.SaveFlag == 1)
                    {
                        // After a save the panel is locked and the parent's buttons switch to
                        // their state after a click.
                        panel1.Enabled = false;

                        MDIMain Parent = (MDIMain)this.MdiParent;
                        Parent.buttonOnClick(true, true, true, true);
                        // The J1 and J2 cross-checks run before the success message. iSave has no
                        // handler of its own, so an exception in it reaches the catch below and
                        // the success message is not shown.
                        iSave();
                        MessageBox.Show("Record saved successfully.", "RenbeVan's Computation Audit");
                    }

                    // The wait cursor set above is restored here, at the end of the try block.
                    System.Windows.Forms.Cursor.Current = Cursors.Default;

                }
                catch (Exception ex)
                {
                    Fun.RaiseError(ex, "SaveRecord", "frmAnnexureNew");
                }
                finally
                {

                }
            }
        }

        /// <summary>
        /// This method runs two cross-checks and gathers every failed reason into one message.
        /// First, the J1 net total (details rows flagged 'J1' plus annjsection1new) is compared
        /// with part1_tb2_iii_a. Second, the J2 VAT total (details flagged 'J2' plus
        /// annjsection2new) is compared with the E1 total paid. Equal totals add nothing, and no
        /// message appears when both checks pass.
        /// </summary>
        private void iSave()
        {
            string s = "";
            string f = "";

            // The outer SUM covers the details rows flagged 'J1', and the scalar subquery adds the
            // section 1 net amounts. Each CASE turns an empty sum into 0, and without GROUP BY the
            // query returns exactly one row.
            s = "select (case when sum(netamount) is null then 0 else sum(netamount) end)+";
            s = s + "(select case when sum(netamount) is null then 0 else sum(netamount) end ";
            s = s + "from annjsection1new where auditid=" + Convert.ToInt64(frmPart1New.Audit13newid) + ") ";
            s = s + "from annjdetailsnew where auditid=" + Convert.ToInt64(frmPart1New.Audit13newid) + " and annejflag='J1'";

            if (Con.State == System.Data.ConnectionState.Closed) Con.Open();
            System.Data.SqlClient.SqlDataAdapter dataAdapter = new System.Data.SqlClient.SqlDataAdapter(s, Con);

            System.Data.DataTable table = new System.Data.DataTable("annjdetailsnew");

            dataAdapter.Fill(table);

            s = "";
            // Row 0 of this result is read below, so the audit needs a part1new13 row for the
            // check to run.
            s = "select part1_tb2_iii_a from part1new13 where auditid=" + Convert.ToInt64(frmPart1New.Audit13newid);

            if (Con.State == System.Data.ConnectionState.Closed) Con.Open();
            dataAdapter = new System.Data.SqlClient.SqlDataAdapter(s, Con);

            System.Data.DataTable table1 = new System.Data.DataTable("part1new13");

            dataAdapter.Fill(table1);
            // The comparison is exact on doubles. For example, a J1 total of 5000 against a Part 1
            // figure of 6000 gives the "less than" reason, and 6000 against 6000 gives no reason.
            if (Convert.ToDouble(table.Rows[0][0]) < Convert.ToDouble(table1.Rows[0][0]))
            {
                f = "Your form will not be validated for below reason/reasons :\n \n --> Gross total of Net Taxable Amount in Annexure-J1 is less than the Balance Net Turn-over liable for Tax in Part-1.\n Please edit the Annexure-J1 for the form to be validated. \n\n";
            }
            else if (Convert.ToDouble(table.Rows[0][0]) > Convert.ToDouble(table1.Rows[0][0]))
            {
                f = "Your form will not be validated for below reason/reasons :\n \n --> Gross total of Net Taxable Amount in Annexure-J1 is greater than the Balance Net Turn-over liable for Tax in Part-1.\n Please edit the Annexure-J1 for the form to be validated. \n\n";
            }
            s = "";
            // The same one-row pattern is used for the VAT side: details rows flagged 'J2' plus
            // the annjsection2new VAT amounts.
            s = "select (case when sum(vatamount) is null then 0 else sum(vatamount) end)+";
            s = s + "(select case when sum(vatamount) is null then 0 else sum(vatamount) end ";
            s = s + "from annjsection2new where auditid=" + Convert.ToInt64(frmPart1New.Audit13newid) + ") ";
            s = s + "from annjdetailsnew where auditid=" + Convert.ToInt64(frmPart1New.Audit13newid) + " and annejflag='J2'";

            if (Con.State == System.Data.ConnectionState.Closed) Con.Open();
            dataAdapter = new System.Data.SqlClient.SqlDataAdapter(s, Con);

            System.Data.DataTable table2 = new System.Data.DataTable("annjdetailsnew");
            dataAdapter.Fill(table2);

            s = "";
            s = "select case when sum(totalpaid) is null then 0 else sum(totalpaid) end as totalpaid ";
            // Without GROUP BY, exactly one row comes back, holding 0 when there are no E1
            // records, so that case is compared like any other total.
            s = s + "from annesection1new where auditid = " + Convert.ToInt64(frmPart1New.Audit13newid);

            if (Con.State == System.Data.ConnectionState.Closed) Con.Open();
            dataAdapter = new System.Data.SqlClient.SqlDataAdapter(s, Con);

            System.Data.DataTable table3 = new System.Data.DataTable("annesection1new");
            dataAdapter.Fill(table3);
            if (table3.Rows.Count == 0)
            {
                if (f == "")
                {
                    f = "Your form will not be validated for below reason/reasons : \n  ";
                }
                f = f + "--> Gross total of VAT Amount in Annexure-J2 is less than the Total of total paid amount in Annexure-E1. \n  Please edit the Annexure-J2 for the form to be validated.";
            }
            else if (Convert.ToDouble(table2.Rows[0][0]) < Convert.ToDouble(table3.Rows[0][0]))
            {
                if (f == "")
                {
                    f = "Your form will not be validated for below reason/reasons : \n ";
                }
                f = f + "--> Gross total of VAT Amount in Annexure-J2 is less than the Total of total paid amount in Annexure-E1.  \n Please edit the Annexure-J2 for the form to be validated.";
            }
            else if (Convert.ToDouble(table2.Rows[0][0]) > Convert.ToDouble(table3.Rows[0][0]))
            {
                if (f == "")
                {
                    f = "Your form will not be validated for below reason/reasons : \n ";
                }
                f = f + "--> Gross total of VAT Amount in Annexure-J2 is greater than the Total of total paid amount in Annexure-E1.  \n Please edit the Annexure-J2 for the form to be validated.";
            }
            // All collected reasons appear in a single information box. This is only a notice and
            // does not stop or undo the save.
            if (f != "")
            {
                MessageBox.Show(f, "RenbeVan's Computation Audit", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// The presence flags in the audit's part1new13 row are set from the in-memory tables
        /// first. Then every stored annexure row of the audit is deleted, SaveGridData runs, and
        /// the Part 1 and schedule updates follow. The flags must be computed before the deletes,
        /// and the update methods must run after SaveGridData, because several of them re-read sums
        /// from the saved tables.
        /// </summary>
        private void SaveAllAnnexure()
        {
            System.Data.DataTable tblPart1 = new System.Data.DataTable();

            DataRow[] foundRows;
            string sqlstr = "";

            try
            {
                // Row 0 of this result is written to throughout the method, so the audit needs a
                // part1new13 row.
                sqlstr = "SELECT part1_annA, part1_annB, part1_annC, part1_annD, part1_annE, part1_annF, part1_annG, part1_annH, part1_annI, part1_annJ1, part1_annJ2, part1_annJ5, part1_annJ6, part1_annK FROM part1new13 where AuditId=" + Convert.ToInt64(frmPart1New.Audit13newid) + "";

                Da = new System.Data.SqlClient.SqlDataAdapter(sqlstr, Con);
                Ds = new System.Data.DataSet();
                Da.Fill(Ds, "rspart1");

                tblPart1 = Ds.Tables["rspart1"];

                // part1_annA is 1 when any payment row is not 'CST', and part1_annB is 1 when any
                // row is 'CST'. An audit with both kinds of payment gets both flags.
                foundRows = rsAPayment.Select("PaymentType <> 'CST'");

                if (foundRows.Length > 0)
                    tblPart1.Rows[0]["part1_annA"] = 1;
                else
                    tblPart1.Rows[0]["part1_annA"] = 0;

                foundRows = rsAPayment.Select("");

                foundRows = rsAPayment.Select("PaymentType = 'CST'");

                if (foundRows.Length > 0)
                    tblPart1.Rows[0]["part1_annB"] = 1;
                else
                    tblPart1.Rows[0]["part1_annB"] = 0;

                // part1_annC follows the stored TDS rows, using the id-based rsTDS rather than the
                // joined display table.
                if (rsTDS.Rows.Count > 0)
                    tblPart1.Rows[0]["part1_annC"] = 1;
                else
                    tblPart1.Rows[0]["part1_annC"] = 0;

                if (rsAnnD.Rows.Count > 0)
                    tblPart1.Rows[0]["part1_annD"] = 1;
                else
                    tblPart1.Rows[0]["part1_annD"] = 0;

                if (rsAnnH.Rows.Count > 0)
                    tblPart1.Rows[0]["part1_annH"] = 1;
                else
                    tblPart1.Rows[0]["part1_annH"] = 0;

                if (rsAnnI.Rows.Count > 0)
                    tblPart1.Rows[0]["part1_annI"] = 1;
                else
                    tblPart1.Rows[0]["part1_annI"] = 0;

                // Each bSection value is simply whether that E section has rows. part1_annE is 1
                // if any of E1 to E6 has a row, and E7's reasons do not count.
                var bSection1 = true ? rsAnnSection1.Rows.Count > 0 : false;
                var bSection2 = true ? rsAnnSection2.Rows.Count > 0 : false;
                var bSection3 = true ? rsAnnSection3.Rows.Count > 0 : false;
                var bSection4 = true ? rsAnnSection4.Rows.Count > 0 : false;
                var bSection5 = true ? rsAnnSection5.Rows.Count > 0 : false;
                var bSection6 = true ? rsAnnSection6.Rows.Count > 0 : false;

                if (bSection1 == true || bSection2 == true || bSection3 == true || bSection4 == true || bSection5 == true || bSection6 == true)
                {
                    tblPart1.Rows[0]["part1_annE"] = 1;
                }
                else
                {
                     tblPart1.Rows[0]["part1_annE"] = 0;
                }

                if (rsAnnF.Rows.Count > 0)
                    tblPart1.Rows[0]["part1_annF"] = 1;
                else
                    tblPart1.Rows[0]["part1_annF"] = 0;

                // J1, J2, J5 and J6 each get a flag from their own row count. J3 and J4 have no
                // flag column in the query, so their rows do not affect any flag here.
                if (rsAnnexureJ1.Rows.Count > 0)
                    tblPart1.Rows[0]["part1_annJ1"] = 1;
                else
                    tblPart1.Rows[0]["part1_annJ1"] = 0;

                if (rsAnnexureJ2.Rows.Count > 0)
                    tblPart1.Rows[0]["part1_annJ2"] = 1;
                else
                    tblPart1.Rows[0]["part1_annJ2"] = 0;

                if (rsAnnexureJ5.Rows.Count > 0)
                    tblPart1.Rows[0]["part1_annJ5"] = 1;
                else
                    tblPart1.Rows[0]["part1_annJ5"] = 0;

                if (rsAnnexureJ6.Rows.Count > 0)
                    tblPart1.Rows[0]["part1_annJ6"] = 1;
                else
                    tblPart1.Rows[0]["part1_annJ6"] = 0;

                if (rsAnnK.Rows.Count > 0)
                    tblPart1.Rows[0]["part1_annK"] = 1;
                else
                    tblPart1.Rows[0]["part1_annK"] = 0;

                // part1_annG is taken from the G rows loaded without a join.
                if (rsAnnGtmp.Rows.Count > 0)
                    tblPart1.Rows[0]["part1_annG"] = 1;
                else
                    tblPart1.Rows[0]["part1_annG"] = 0;


                // Every annexure table, including the J details and the submission table, loses
                // all its rows for this audit here. The DataTables in memory keep their rows, so
                // the flags computed above are unaffected by these deletes.
                Fun.Delete("AnnexurePaymentnew", "AuditID", Convert.ToInt64(frmPart1New.Audit13newid));
                Fun.Delete("AnnexureRAOnew", "AuditID", Convert.ToInt64(frmPart1New.Audit13newid));
                Fun.Delete("AnnexureTDSnew", "AuditID", Convert.ToInt64(frmPart1New.Audit13newid));
                Fun.Delete("AnnexureDnew", "AuditID", Convert.ToInt64(frmPart1New.Audit13newid));
                Fun.Delete("AnnESection1new", "AuditID", Convert.ToInt64(frmPart1New.Audit13newid));
                Fun.Delete("AnnESection2new", "AuditID", Convert.ToInt64(frmPart1New.Audit13newid));
                Fun.Delete("AnnESection3new", "AuditID", Convert.ToInt64(frmPart1New.Audit13newid));
                Fun.Delete("AnnESection4new", "AuditID", Convert.ToInt64(frmPart1New.Audit13newid));
                Fun.Delete("AnnESection5new", "AuditID", Convert.ToInt64(frmPart1New.Audit13newid));
                Fun.Delete("AnnESection6new", "AuditID", Convert.ToInt64(frmPart1New.Audit13newid));
                Fun.Delete("AnnESection7new", "AuditID", Convert.ToInt64(frmPart1New.Audit13newid));
                Fun.Delete("AnnexureFnew", "AuditID", Convert.ToInt64(frmPart1New.Audit13newid));
                Fun.Delete("AnnexureGnew", "AuditID", Convert.ToInt64(frmPart1New.Audit13newid));
                Fun.Delete("AnnexureHnew", "AuditID", Convert.ToInt64(frmPart1New.Audit13newid));
                Fun.Delete("AnnexureInew", "AuditID", Convert.ToInt64(frmPart1New.Audit13newid));
                Fun.Delete("annjsection1new", "AuditID", Convert.ToInt64(frmPart1New.Audit13newid));
                Fun.Delete("annjsection2new", "AuditID", Convert.ToInt64(frmPart1New.Audit13newid));
                Fun.Delete("AnnJsection3new", "AuditID", Convert.ToInt64(frmPart1New.Audit13newid));
                Fun.Delete("AnnJsection4new", "AuditID", Convert.ToInt64(frmPart1New.Audit13newid));
                Fun.Delete("annjsection5new", "AuditID", Convert.ToInt64(frmPart1New.Audit13newid));
                Fun.Delete("annjsection6new", "AuditID", Convert.ToInt64(frmPart1New.Audit13newid));
                Fun.Delete("annJDetailsnew", "AuditID", Convert.ToInt64(frmPart1New.Audit13newid));
                Fun.Delete("AnnexureKnew", "AuditID", Convert.ToInt64(frmPart1New.Audit13newid));
                Fun.Delete("AnnexureSubmnew", "AuditID", Convert.ToInt64(frmPart1New.Audit13newid));

                // The Part 1 and schedule updates run after SaveGridData, because
                // UpdatateSchedule3TDS and the interest updates sum the rows that have just been
                // saved.
                SaveGridData();
                updateSchedule1();
                updateSchedule2();
                updatePart1();
                updatePart1Tbl2xiv();
                updatePart1Tbl3xi();
                UpdatePart1table3CST();
                // The TDS, non-CST payment and VAT RAO totals are pushed into Schedule III from
                // the tables that were just saved.
                UpdatateSchedule3TDS();
                // The Schedule IV payment and RAO update runs only when
                // Audit13new.AuditChallantype is exactly "234".
                if (Audit13new.AuditChallantype == "234") UpdatateSchedule4PaymentRAO();
                // These interest updates must run after the payment rows are saved, because they
                // sum AnnexurePaymentnew.
                UpdatatePart1AnnAInterestAmount();
                UpdatatePart1AnnBInterestAmount();

            }
            catch (Exception ex)
            {
                // An exception skips every step after the one that failed and is reported here.
                // SaveRecord then carries on with its reminders and checks.
                Fun.RaiseError(ex, "SaveAllAnnexure", "frmAnnexureNew");
            }
            finally
            {
            
            }

        }
    }
}
