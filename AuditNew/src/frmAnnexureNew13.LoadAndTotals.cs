/*
 * Loads one audit's annexure records from SQL Server and shows column totals in the form's
 * textboxes. On load the form widens to the screen, tells its MDI parent which menu item to mark,
 * resets the annexure flags and disables fraMain, then sets the caption from the Audit13new header
 * row. LocalDisplayData then fills one shared DataSet with a table per annexure and section, each
 * filtered by the static frmPart1New13.Audit13newid. Only after every query has run do the total
 * methods walk chosen tables row by row and build running totals in dbtxt_ textboxes, using each
 * textbox's current text as the starting value. Each method catches its own exceptions and reports
 * them through Fun.RaiseError, or a message box during load, so a failure stops only the rest of
 * that method.
 */
#region Import section
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using AuditNew;
#endregion
namespace AuditNew
{
    public partial class frmAnnexureNew13 : System.Windows.Forms.Form, AuditNew.Interfaces.Itest
    {
        #region variable declaration
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// One connection serves every adapter in this form, built from the connection string in
        /// frmSplash.dsn1 when the form is created. Each SqlDataAdapter.Fill opens a closed
        /// connection and closes it again, so no explicit Open or Close is needed here.
        /// </summary>
        SqlConnection Con = new SqlConnection(AuditNew.frmSplash.dsn1);
        Function Fun = new Function();
        SqlDataAdapter ad = new SqlDataAdapter();
        FLastDays LDays = new FLastDays();
        /// <summary>
        /// The audit id used throughout is read from the static frmPart1New13.Audit13newid, not
        /// from this instance.
        /// </summary>
        AuditNew.frmPart1New13 part1new13 = new AuditNew.frmPart1New13();
        /// <summary>
        /// Missing.Value is the marker for an omitted optional argument in COM calls.
        /// </summary>
        private object mv = System.Reflection.Missing.Value;
        int i = 0;
        double BeforeAmount = 0, AfterAmount = 0;

        /// <summary>
        /// Every table starts empty, so a total method run before LocalDisplayData loops over zero
        /// rows instead of failing on null. LocalDisplayData later replaces most of these fields
        /// with tables taken from its DataSet.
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
        /// Fallback caption that setCaptionBar shows when no header row matches the audit id.
        /// </summary>
        string mcstrMOD = "Audit Report";
        int m_FormID = 53;

        bool flgchktin = false;
        string msg = "";
        Mvat_Computation.Validation Valid = new Mvat_Computation.Validation();
        Mvat_Computation.Validation valid = new Mvat_Computation.Validation();
        #endregion
        #region Constructor
        /// <summary>
        /// Only builds the designer controls; data is read later by the Load handler.
        /// </summary>
        public frmAnnexureNew13()
        {
            InitializeComponent();
        }
        #endregion
        #region properties
        #endregion
        #region Form events

        #region frmAnnexureNew_Load
        /// <summary>
        /// Runs once when the form loads and drives the whole sequence: layout, menu state, flag
        /// reset, caption, then data and totals.
        /// </summary>
        private void frmAnnexureNew_Load(System.Object eventSender, System.EventArgs eventArgs)
        {
            try
            {
                // The form takes the full working width of the primary screen, and label1 is
                // stretched to match so the long caption has room.
                this.Width = Screen.PrimaryScreen.WorkingArea.Width;
                label1.Width = this.Width;
                MDIMain tmpForm;
                // The form must be an MDI child of MDIMain. With no parent the cast gives null and
                // SetMenuItem throws, which the catch below shows in a message box, and the
                // caption and data steps never run.
                tmpForm = (MDIMain)this.MdiParent;
                tmpForm.SetMenuItem("part1new13");

                // Clears the annexure flags declared in the class's other part, so the form starts
                // with none of them set.
                Annexure_j = false ;
                blnAnnexureA = false;
                blnAnnexureB = false;
                blnAnnexureC = false;
                blnAnnexureARAO = false;
                blnAnnexureBRAO = false;
                fraMain.Enabled = false;
                m_IsLoaded = false;
                mGUID = "GUID";
                m_IsLoaded = true;
                // A zero id skips Display. setCaptionBar below still runs and queries AuditID 0,
                // so it falls back to mcstrMOD unless such a row exists. With a nonzero id the
                // caption query runs twice, because Display only calls setCaptionBar.
                if (AuditNew.frmPart1New13.Audit13newid == 0)
                {
                
                }
                else
                {
               
                    Display("auditid=" + AuditNew.frmPart1New13.Audit13newid + " ");
                }
                 
                setCaptionBar();
                // Data and totals load last. An exception inside setCaptionBar is handled there,
                // so it does not stop this call.
                LocalDisplayData();

            }

            catch (Exception ex)
            {
                // Load errors only show their message. The form stays open with whatever was set
                // before the failing step.
                MessageBox.Show(ex.Message);

            }
            finally
            {
         
            }

        }
        #endregion
        #endregion
        #region user defined procedures
        /// <summary>
        /// Reads the audit header row for the current audit id and builds the caption text in
        /// label1.
        /// </summary>
        public void setCaptionBar()
        {
            try
            {
                DataTable Recset = new DataTable();
                

                string strSQL;
                strSQL = "SELECT Name, FromDate, ToDate,tinvat FROM Audit13new WHERE AuditID =" + AuditNew.frmPart1New13.Audit13newid;
                Da = new SqlDataAdapter(strSQL, Con);
                Ds = new DataSet();
                // A fresh DataSet replaces the form-level Ds, and the first matching row supplies
                // the caption. If several rows share the id, the rest are ignored.
                Da.Fill(Ds, "rs");
                Recset = Ds.Tables["rs"];

                if (Recset.Rows.Count > 0)
                {
                    // Keeps the trimmed tinvat of the header row in strTinvat for the rest of the
                    // class. It is left unchanged when no row matches.
                    strTinvat = Recset.Rows[0]["tinvat"].ToString().Trim();

                    // Produces, for example, "Audit Report of X for 01/04/yyyy-31/03/yyyy", with
                    // both dates in day/month/year order.
                    this.label1.Text = "Audit Report of " + Recset.Rows[0]["Name"] + " for " + string.Format("{0:dd/MM/yyyy}", Recset.Rows[0]["FromDate"]) + "-" + string.Format("{0:dd/MM/yyyy}", Recset.Rows[0]["ToDate"]);
                }
                else
                {
                    label1.Text = mcstrMOD;
                }

            }
            catch (Exception ex)
            {
                // Errors are passed to Fun.RaiseError with the method and form names, and label1
                // keeps its previous text.
                Fun.RaiseError(ex, "setCaptionBar", "frmAnnexureNew13");

            }
            finally
            {
  
            }
        }
        /// <summary>
        /// Reaches the caption refresh. LocalDisplayData is started separately by the Load handler.
        /// </summary>
        public void Display(string strCriteria)
        {
            setCaptionBar();
        }
        #endregion
        #region Public procedures


        #region LocalDisplayData
        /// <summary>
        /// Fills one DataSet with every annexure table of the current audit, then builds the
        /// totals. It must run after the controls exist, and before any code that reads these
        /// fields.
        /// </summary>
        public void LocalDisplayData()
        {
            try
            {
                string strsql;

                // A new DataSet on every call matters because Fill into an existing table of the
                // same name adds rows, which would duplicate data and inflate the totals.
                Ds = new DataSet();
                // Payments come back ordered by period, return type and payment date. SetTotals
                // later splits them into VAT and CST by PaymentType.
                strsql = "SELECT ID , AuditID, FromDate, ToDate, DueDate, ReturnType, FillingDate, PaymentType, TaxPaidAmount, PaymentDate, InterestAmount, InterestPaid  FROM AnnexurePaymentnew13 where AuditID=" + System.Convert.ToInt64(AuditNew.frmPart1New13.Audit13newid) + " Order by FromDate, ToDate, ReturnType, PaymentDate ";
                Da = new SqlDataAdapter(strsql, Con);
                Da.Fill(Ds, "rsAPayment");
                rsAPayment = Ds.Tables["rsAPayment"];

                // RAO rows are ordered by id. Their EntryType decides whether SetTotalsRAO counts
                // them as VAT or CST.
                strsql = "SELECT RAONo,Amount,RAODate,EntryType,AuditID,ID FROM AnnexureRAOnew13 where AuditID=" + System.Convert.ToInt64(AuditNew.frmPart1New13.Audit13newid) + " order by id";
                Da = new SqlDataAdapter(strsql, Con);
                Da.Fill(Ds, "rsRAO");
                rsRAO = Ds.Tables["rsRAO"];

                // The same TDS rows are filled twice, into rsTDStmp and into rsTDS. They are
                // separate DataTables, so an edit to one does not appear in the other.
                // SetTotalsTDS reads rsTDS.
                strsql = "select employer,empAdd,empTIN,CertificateDate,TDSAmount, AuditID from dbo.AnnexureTDSnew13 WHERE AuditID=" + System.Convert.ToInt64(AuditNew.frmPart1New13.Audit13newid);
                Da = new SqlDataAdapter(strsql, Con);
                Da.Fill(Ds, "rsTDStmp");
                rsTDStmp = Ds.Tables["rsTDStmp"];

                strsql = "select employer,empAdd,empTIN,CertificateDate,TDSAmount, AuditID from dbo.AnnexureTDSnew13 WHERE AuditID=" + System.Convert.ToInt64(AuditNew.frmPart1New13.Audit13newid);
                Da = new SqlDataAdapter(strsql, Con);
                Da.Fill(Ds, "rsTDS");
                rsTDS = Ds.Tables["rsTDS"];

                strsql = " SELECT ContractorName,TINNo,TDSMadeAmt,TaxToBeDeducted,TaxDeducted,InterestPayable,AmountPaid, AuditID  FROM AnnexureDnew13  WHERE AuditID = " + System.Convert.ToInt64(AuditNew.frmPart1New13.Audit13newid);
                Da = new SqlDataAdapter(strsql, Con);
                Da.Fill(Ds, "rsAnnD");
                rsAnnD = Ds.Tables["rsAnnD"];

                // As with TDS, these rows go into both rsAnnH and rsAnnHtmp as independent tables.
                // SetTotalAnnexureH reads rsAnnH.
                strsql = " select SupplierName,SupplierTIN,InvoiceNo,InvoiceDate,TaxableAmount,TaxRate,TaxAmountCo8,AuditID FROM AnnexureHnew13 WHERE AuditID = " + System.Convert.ToInt64(AuditNew.frmPart1New13.Audit13newid);
                Da = new SqlDataAdapter(strsql, Con);
                Da.Fill(Ds, "rsAnnH");
                rsAnnH = Ds.Tables["rsAnnH"];


                strsql = " select SupplierName,SupplierTIN,InvoiceNo,InvoiceDate,TaxableAmount,TaxRate,TaxAmountCo8,AuditID FROM AnnexureHnew13 WHERE AuditID = " + System.Convert.ToInt64(AuditNew.frmPart1New13.Audit13newid);
                Da = new SqlDataAdapter(strsql, Con);
                Da.Fill(Ds, "rsAnnHtmp");
                rsAnnHtmp = Ds.Tables["rsAnnHtmp"];

                strsql = " SELECT SupplierName,SupplierTIN,CertificateType,InvoiceNo,InvoiceDate,TaxableAmount,TaxAmount,TaxRate,TaxAmountCo8,DifferentialTax,AuditID  FROM dbo.AnnexureInew13 WHERE AuditID = " + System.Convert.ToInt64(AuditNew.frmPart1New13.Audit13newid);
                Da = new SqlDataAdapter(strsql, Con);
                Da.Fill(Ds, "rsAnnI");
                rsAnnI = Ds.Tables["rsAnnI"];


                strsql = " SELECT SupplierName,SupplierTIN,CertificateType,InvoiceNo,InvoiceDate,TaxableAmount,TaxAmount,TaxRate,TaxAmountCo8,DifferentialTax,AuditID  FROM dbo.AnnexureInew13 WHERE AuditID = " + System.Convert.ToInt64(AuditNew.frmPart1New13.Audit13newid);
                Da = new SqlDataAdapter(strsql, Con);
                Da.Fill(Ds, "rsAnnItmp");
                rsAnnItmp = Ds.Tables["rsAnnItmp"];


                // Takes every column of the submission table into rsAnnSubm, which is declared in
                // the class's other part.
                strsql = " SELECT * FROM AnnexureSubmnew13 WHERE AuditID =" + AuditNew.frmPart1New13.Audit13newid;
                Da = new SqlDataAdapter(strsql, Con);
                Da.Fill(Ds, "rsAnnSubm");
                rsAnnSubm = Ds.Tables["rsAnnSubm"];


                // Sections 1, 3 and 5 sort by Taxrate descending, so the highest rate comes first
                // when shown.
                strsql = "SELECT Taxrate,Quantity,NetAmount,TaxAmount,TotalPaid,GrossAmount,AuditID From AnnESection1new13 WHERE AuditID = " + AuditNew.frmPart1New13.Audit13newid + " ORDER BY Taxrate DESC ";
                Da = new SqlDataAdapter(strsql, Con);
                Da.Fill(Ds, "rsAnnSection1");
                rsAnnSection1 = Ds.Tables["rsAnnSection1"];


                // Section 2 sorts by Setoff, section 4 by SetOffName and section 6 by id, so each
                // keeps a stable display order.
                strsql = "SELECT Setoff,Particulars,NetAmount,TaxAmount,GrossAmount,AuditID From AnnESection2new13 WHERE AuditID = " + AuditNew.frmPart1New13.Audit13newid + " ORDER BY Setoff  ";
                Da = new SqlDataAdapter(strsql, Con);
                Da.Fill(Ds, "rsAnnSection2");
                rsAnnSection2 = Ds.Tables["rsAnnSection2"];

                strsql = "SELECT Taxrate,NetAmount,TaxAmount,GrossAmount,AuditID From AnnESection3new13 WHERE AuditID = " + AuditNew.frmPart1New13.Audit13newid + " ORDER BY Taxrate DESC ";
                Da = new SqlDataAdapter(strsql, Con);
                Da.Fill(Ds, "rsAnnSection3");
                rsAnnSection3 = Ds.Tables["rsAnnSection3"];


                strsql = "SELECT SetOffName,Particulars, NetAmount, TaxAmount, Total, Reduction, TaxAmtforSetOff, AuditID From AnnESection4new13 WHERE AuditID = " + AuditNew.frmPart1New13.Audit13newid + " ORDER BY SetOffName ";
                Da = new SqlDataAdapter(strsql, Con);
                Da.Fill(Ds, "rsAnnSection4");
                rsAnnSection4 = Ds.Tables["rsAnnSection4"];



                strsql = "SELECT Taxrate,NetAmount,TaxAmount,GrossAmount,AuditID From AnnESection5new13 WHERE AuditID = " + AuditNew.frmPart1New13.Audit13newid + " ORDER BY Taxrate DESC ";
                Da = new SqlDataAdapter(strsql, Con);
                Da.Fill(Ds, "rsAnnSection5");
                rsAnnSection5 = Ds.Tables["rsAnnSection5"];

                strsql = "SELECT Particulars,SetoffDealer,SetoffAuditor,Difference,AuditID FROM AnnESection6new13 WHERE AuditID = " + AuditNew.frmPart1New13.Audit13newid + " order by id asc";
                Da = new SqlDataAdapter(strsql, Con);
                Da.Fill(Ds, "rsAnnSection6");
                rsAnnSection6 = Ds.Tables["rsAnnSection6"];


                strsql = " SELECT AuditID, Reason  FROM AnnESection7new13  WHERE AuditID = " + AuditNew.frmPart1New13.Audit13newid;
                Da = new SqlDataAdapter(strsql, Con);
                Da.Fill(Ds, "rsAnnSection7");
                rsAnnSection7 = Ds.Tables["rsAnnSection7"];


                // DISTINCT collapses rows whose selected columns are all equal, so identical saved
                // rows for one audit appear once in rsAnnF.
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
                     + " FROM AnnexureFnew13  WHERE AuditID = " + AuditNew.frmPart1New13.Audit13newid;
                Da = new SqlDataAdapter(strsql, Con);
                Da.Fill(Ds, "rsAnnF");
                rsAnnF = Ds.Tables["rsAnnF"];


                // The six J sections each go into their own table, all filtered by the same audit
                // id as the other queries.
                strsql = "Select tinvat,netamount,vatamount,GrossTotal,auditid from annjsection1new13 where auditid=" + AuditNew.frmPart1New13.Audit13newid + " ";
                Da = new SqlDataAdapter(strsql, Con);
                Da.Fill(Ds, "rsAnnexureJ1");
                rsAnnexureJ1 = Ds.Tables["rsAnnexureJ1"];

                strsql = "Select tinvat,netamount,vatamount,GrossTotal, auditid from annjsection2new13 where auditid=" + AuditNew.frmPart1New13.Audit13newid + " ";
                Da = new SqlDataAdapter(strsql, Con);
                Da.Fill(Ds, "rsAnnexureJ2");
                rsAnnexureJ2 = Ds.Tables["rsAnnexureJ2"];

                strsql = "Select tinvat,netamount,vatamount,GrossTotal,auditid from annjsection3new where auditid=" + AuditNew.frmPart1New13.Audit13newid + " ";
                Da = new SqlDataAdapter(strsql, Con);
                Da.Fill(Ds, "rsAnnexureJ3");
                rsAnnexureJ3 = Ds.Tables["rsAnnexureJ3"];

                strsql = "Select tinvat,netamount,vatamount,GrossTotal,auditid from annjsection4new where auditid=" + AuditNew.frmPart1New13.Audit13newid + " ";
                Da = new SqlDataAdapter(strsql, Con);
                Da.Fill(Ds, "rsAnnexureJ4");
                rsAnnexureJ4 = Ds.Tables["rsAnnexureJ4"];

                strsql = "Select CustName,tinvat,TransType,GrossTotal,MajorCommd,auditid from annjsection5new13 where auditid=" + AuditNew.frmPart1New13.Audit13newid + " ";
                Da = new SqlDataAdapter(strsql, Con);
                Da.Fill(Ds, "rsAnnexureJ5");
                rsAnnexureJ5 = Ds.Tables["rsAnnexureJ5"];

                strsql = "Select SupplierName,tinvat,TransType,PurchaseCost,GrossTotal,auditid from annjsection6new13 where auditid=" + AuditNew.frmPart1New13.Audit13newid + " ";
                Da = new SqlDataAdapter(strsql, Con);
                Da.Fill(Ds, "rsAnnexureJ6");
                rsAnnexureJ6 = Ds.Tables["rsAnnexureJ6"];


                // Holds the audit's J summary amounts together with AnnejFlag.
                strsql = "Select auditid,NetAmount,VATAmount,GrossNetAmount,AnnejFlag from annJDetailsnew13 where auditid=" + AuditNew.frmPart1New13.Audit13newid;
                Da = new SqlDataAdapter(strsql, Con);
                Da.Fill(Ds, "rsAnnJDetails");
                rsAnnJDetails = Ds.Tables["rsAnnJDetails"];
                
                strsql = "SELECT Colomn1,Colomn2,Colomn3,Colomn4,Colomn5,Colomn6,auditid FROM dbo.AnnexureKnew13 WHERE AuditID = " + System.Convert.ToInt64(AuditNew.frmPart1New13.Audit13newid);
                Da = new SqlDataAdapter(strsql, Con);
                Da.Fill(Ds, "rsAnnK");
                rsAnnK = Ds.Tables["rsAnnK"];

                // Annexure G is read only into rsAnnGtmp, and that is the table SetTotalAnnexureG
                // sums.
                strsql = "SELECT DealerName, TinRCNo, CertType, State, DeclNo, GrossAmount, DeclAmount, AuditID From dbo.AnnexureGnew13  WHERE AuditID = " + System.Convert.ToInt64(AuditNew.frmPart1New13.Audit13newid);
                Da = new SqlDataAdapter(strsql, Con);
                Da.Fill(Ds, "rsAnnGtmp");
                rsAnnGtmp = Ds.Tables["rsAnnGtmp"];
                
                // Totals run only if every query above succeeded. An exception in any Fill jumps
                // to the catch, which leaves the later tables as they were and computes no totals.
                // The VAT and CST calls write to different textboxes.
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
                Fun.RaiseError(ex, "LocalDisplayData", "frmAnnexureNew13");

            }
            finally
            {
            }
        }
        #endregion

        #region Settotals
        /// <summary>
        /// Builds the VAT or CST payment totals from rsAPayment. "VAT" takes every row whose
        /// PaymentType is not 'CST'; any other argument takes the 'CST' rows, but only "CST" writes
        /// results, so other strings select rows and change nothing visible.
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
                // With no matching rows the textboxes keep their current text. Unlike the later
                // total methods, this method does not write "0".
                if (PaymentRow.Length > 0)
                {
                    for (iLoop = 0; iLoop < PaymentRow.Length; iLoop++)
                    {
                        // The two amounts are written back into the row through Fun.setValue
                        // before they are read. This changes rsAPayment itself, and the totals
                        // below read the rewritten values.
                        PaymentRow[iLoop]["InterestPaid"] = Fun.setValue(PaymentRow[iLoop]["InterestPaid"].ToString());
                        PaymentRow[iLoop]["TaxPaidAmount"] = Fun.setValue(PaymentRow[iLoop]["TaxPaidAmount"].ToString());

                        if (strEntryType == "VAT")
                        {
                            // The running total lives in the textbox text. The current text and
                            // the row value each pass through Fun.setValue, are combined with +,
                            // and the result is stored back as a string. The box must therefore
                            // hold its starting value before the first call, and a second call
                            // adds onto the first result.
                            dbtxt_0.Text = (Fun.setValue(dbtxt_0.Text) + Fun.setValue(PaymentRow[iLoop]["TaxPaidAmount"].ToString())).ToString();
                            dbtxt_1.Text = (Fun.setValue(dbtxt_1.Text) + Fun.setValue(PaymentRow[iLoop]["InterestPaid"].ToString())).ToString();
                        }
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
                Fun.RaiseError(ex, "SetTotals", "frmAnnexureNew13");

            }
            finally
            {

            }
        }
        #endregion

        #region SettotalsRAO
        /// <summary>
        /// Builds the RAO totals from rsRAO's Amount column. "VATRAO" takes every row whose
        /// EntryType is not 'CSTRAO' and writes to dbtxt_3; "CSTRAO" takes the 'CSTRAO' rows and
        /// writes to dbtxt_7.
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
                // With no matching rows, dbtxt_3 or dbtxt_7 keeps its current text.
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
                Fun.RaiseError(ex, "SetTotalsRAO", "frmAnnexureNew13");

            }
            finally
            {

            }
        }
        #endregion

        #region SetTotalsTDS
        /// <summary>
        /// Totals TDSAmount over all rows of rsTDS into dbtxt_8. An empty table writes "0" instead.
        /// </summary>
        private void SetTotalsTDS()
        {
            try
            {
                if (rsTDS.Rows.Count > 0)
                {
                    // This i is local and hides the field of the same name, so the field keeps its
                    // value.
                    for (int i = 0; i < rsTDS.Rows.Count; i++)
                    {
                        // Starts from the current text of dbtxt_8, so it holds the sum only if the
                        // box began empty or at zero.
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
                Fun.RaiseError(ex, "SetTotalsTDS", "frmAnnexureNew13");

            }
            finally
            {

            }
        }
        #endregion

        #region SetTotalAnnexureD
        /// <summary>
        /// Totals five Annexure D columns into dbtxt_9 to dbtxt_13 in one pass, so each row is
        /// visited once for all five. Each textbox keeps its own running total.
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
                    // An empty Annexure D writes "0" to all five boxes rather than leaving them
                    // blank.
                    dbtxt_9.Text = "0";
                    dbtxt_10.Text = "0";
                    dbtxt_11.Text = "0";
                    dbtxt_12.Text = "0";
                    dbtxt_13.Text = "0";
                }

            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "SetTotalAnnexureD", "frmAnnexureNew13");

            }
            finally
            {

            }
        }
        #endregion

        #region SetTotalAnnexureG
        /// <summary>
        /// Totals GrossAmount into dbtxt_14 and DeclAmount into dbtxt_15 over the rows of
        /// rsAnnGtmp.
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
                Fun.RaiseError(ex, "SetTotalAnnexureG", "frmAnnexureNew13");

            }
            finally
            {

            }
        }
        #endregion

        #region SetTotalAnnexureH
        /// <summary>
        /// Totals TaxableAmount into dbtxt_16 and TaxAmountCo8 into dbtxt_18 over rsAnnH. When rows
        /// exist, the loop leaves dbtxt_17 and dbtxt_19 unchanged.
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
                    // The empty case writes "0" to four boxes, including dbtxt_17 and dbtxt_19,
                    // which the loop above never sets.
                    dbtxt_16.Text = "0";
                    dbtxt_17.Text = "0";
                    dbtxt_18.Text = "0";
                    dbtxt_19.Text = "0";
                }
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "SetTotalAnnexureH", "frmAnnexureNew13");

            }
            finally
            {

            }
        }
        #endregion

        #region SetTotalAnnexureI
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
                Fun.RaiseError(ex, "SetTotalAnnexureI", "frmAnnexureNew13");

            }
            finally
            {

            }
        }
        #endregion
        #endregion
    }
}
