/*
 * Backs the annexure form of an audit report. On first load it clears its annexure flags, writes a
 * caption from the Audit13new row, reads the annexure tables of the audit whose id is in
 * frmPart1.Audit13newid into DataTable fields, and then has the totals worked out. Every query in
 * the class, including the Part1 update methods, runs through the single Con connection and
 * replaces the shared Da and Ds fields, so a table has to be taken out of Ds before the next query
 * runs. The data adapters open and close Con themselves, while the update methods open it before
 * their UPDATE command and close it afterwards. Nothing here chooses the audit, so
 * frmPart1.Audit13newid must be set before the form loads.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using AuditNew.Interfaces;


namespace AuditNew
{
    public partial class frmAnnexure : Form, Itest
    {
        SqlCommand Cmd;
        SqlDataReader Dr;
        /// <summary>
        /// Shared adapter that every query method in the class replaces with a new one. It holds
        /// only the most recent query, so no method can rely on what an earlier method left in it.
        /// </summary>
        SqlDataAdapter Da;
        /// <summary>
        /// Shared DataSet that gets a fresh instance before each Fill. A table read from it stays
        /// valid only until the next query in any method builds a new one, which is why each table
        /// is copied into its own field straight away.
        /// </summary>
        DataSet Ds;
        /// <summary>
        /// Fun.setValue turns the stored text of a column into a number, which the Part1 update
        /// methods then add and subtract when they back out old figures and apply new ones.
        /// </summary>
        Function Fun = new Function();
        FLastDays LDays = new FLastDays();
        /// <summary>
        /// One connection, built from frmSplash.dsn1 when the form is constructed, serves every
        /// query and command in the form. A method that opens it explicitly must close it again,
        /// because the adapters' Fill calls assume they may open it themselves.
        /// </summary>
        SqlConnection Con = new SqlConnection(frmSplash.dsn1);
        /// <summary>
        /// The audit id is always read through the type, as frmPart1.Audit13newid, and never
        /// through this instance.
        /// </summary>
        frmPart1 Part1 = new frmPart1();
        int i = 0;
        private double BeforeAmount = 0d;
        private double AfterAmount = 0d;
        public System.Data.DataTable recMaster = new System.Data.DataTable();
        /// <summary>
        /// Holds the audit's payment rows of every payment type, both CST and others. The Part1
        /// update methods split these same rows into the table-2 and table-3 sums.
        /// </summary>
        public System.Data.DataTable rsAPayment = new System.Data.DataTable();
        /// <summary>
        /// Holds every RAO entry of the audit, CSTRAO included. Inside updatePart1 a local
        /// DataTable with the same name hides this field, so code there that uses rsRAO gets the
        /// aggregate query and not this table.
        /// </summary>
        public System.Data.DataTable rsRAO = new System.Data.DataTable();
        /// <summary>
        /// Has one row per AnnexureTDS record, with the raw EmployerID, and no join.
        /// </summary>
        public System.Data.DataTable rsTDS = new System.Data.DataTable();
        /// <summary>
        /// Built by an inner join with EmployerMaster, so a TDS row whose employer is missing from
        /// the master appears in rsTDS but not here. The employer name is returned under the alias
        /// EmployerID.
        /// </summary>
        public System.Data.DataTable rsTDStmp = new System.Data.DataTable();
        public System.Data.DataTable rsAnnD = new System.Data.DataTable();
        /// <summary>
        /// Purchase rows joined to Supplier and ordered by supplier name. A row with no matching
        /// supplier is left out.
        /// </summary>
        public System.Data.DataTable rsAnnGtmp = new System.Data.DataTable();
        /// <summary>
        /// Raw AnnexureH rows with SupplierID. TaxAmountCo8 here is the same column that
        /// updatePart1Tbl2xiv adds up for item xiv.
        /// </summary>
        public System.Data.DataTable rsAnnH = new System.Data.DataTable();
        /// <summary>
        /// Joined AnnexureH rows. Here the supplier's TINCST is returned under the name TINVAT, so
        /// code that reads this table by column name gets the CST number.
        /// </summary>
        public System.Data.DataTable rsAnnHtmp = new System.Data.DataTable();
        /// <summary>
        /// Raw AnnexureI rows. DifferentialTax is the column that updatePart1Tbl3xi adds up for
        /// table-3 item xi.
        /// </summary>
        public System.Data.DataTable rsAnnI = new System.Data.DataTable();
        /// <summary>
        /// Joined AnnexureI rows. Here the supplier's TINVAT is returned under the name TINCST,
        /// which is the reverse of the alias used in rsAnnHtmp.
        /// </summary>
        public System.Data.DataTable rsAnnItmp = new System.Data.DataTable();
        /// <summary>
        /// LocalDisplayData fills this table last, so when that method returns, Ds holds this
        /// table.
        /// </summary>
        public System.Data.DataTable rsAnnK = new System.Data.DataTable();
        public System.Data.DataTable rsAnnsubmtmp = new System.Data.DataTable();
        /// <summary>
        /// Sections 1, 3 and 5 are sorted by tax rate from highest to lowest. Section 2 is sorted
        /// by Setoff, section 4 by SetOffName and section 6 by id.
        /// </summary>
        public System.Data.DataTable rsAnnSection1 = new System.Data.DataTable();
        public System.Data.DataTable rsAnnSection2 = new System.Data.DataTable();
        public System.Data.DataTable rsAnnSection3 = new System.Data.DataTable();
        public System.Data.DataTable rsAnnSection4 = new System.Data.DataTable();
        public System.Data.DataTable rsAnnSection5 = new System.Data.DataTable();
        public System.Data.DataTable rsAnnSection6 = new System.Data.DataTable();
        public System.Data.DataTable rsAnnSection7 = new System.Data.DataTable();
        public System.Data.DataTable rsAnnexureJ1 = new System.Data.DataTable();
        public System.Data.DataTable rsAnnJ1Other = new System.Data.DataTable();
        public System.Data.DataTable rsAnnexureJ2 = new System.Data.DataTable();
        public System.Data.DataTable rsAnnJ2Other = new System.Data.DataTable();
        public System.Data.DataTable rsAnnexureJ3 = new System.Data.DataTable();
        public System.Data.DataTable rsAnnJ3Other = new System.Data.DataTable();
        public System.Data.DataTable rsAnnexureJ4 = new System.Data.DataTable();
        public System.Data.DataTable rsAnnJ4Other = new System.Data.DataTable();
        public System.Data.DataTable rsAnnexureJ5 = new System.Data.DataTable();
        public System.Data.DataTable rsAnnexureJ6 = new System.Data.DataTable();
        public System.Data.DataTable rsAnnJDetails = new System.Data.DataTable();
        DataGridViewComboBoxColumn cmbType;
        string m_EntryType;

        string i_ButtonSelection;
        string Dirpath;
        string DelearName;
        string filename;
        /// <summary>
        /// The five annexure flags are set to false on every load, so a new audit never starts with
        /// an earlier audit's choices.
        /// </summary>
        public bool blnAnnexureA;
        public bool blnAnnexureB;
        public bool blnAnnexureC;
        public bool blnAnnexureARAO;
        public bool blnAnnexureBRAO;
        public bool mbAddFlag;
        public bool mbSaveFlag;
        public bool mbShowNavi;
        public bool mbIsLoading;
        private bool m_IsLoaded;
        string mGUID;
        int intindex;
        public bool m_Cancel;
        public string strTinvat;
        private System.Drawing.Point PanelMouseDownLocation;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The caption label that setCaptionBar writes.
        /// </summary>
        private Label label1;
        private Panel panel1;
        /// <summary>
        /// Disabled in frmAnnexure_Load. The constructor also gives it an 8-point Arial font.
        /// </summary>
        public GroupBox fraMain;
        public GroupBox _framain_12;
        public Button _cmd_30;
        public Label _Label30_2;
        public Label _Label30_1;
        public GroupBox _framain_11;
        public Button _cmd_22;
        public Button _cmd_19;
        public Button _cmd_18;
        public Button _cmd_17;
        public Button _cmd_16;
        public Label _Label47_1;
        public Label _Label48_1;
        public Label _Label49_1;
        public Label _Label50_1;
        public Label _Label51_1;
        public Label _Label52_1;
        public Label _Label53_1;
        public Label _Label54_1;
        public GroupBox _framain_10;
        public Button _cmd_20;
        public Label Label46;
        public GroupBox _framain_9;
        public Button _cmd_21;
        public Button _cmd_15;
        public Button _cmd_14;
        public Button _cmd_13;
        public Button _cmd_12;
        public Button _cmd_11;
        public Button _cmd_10;
        public Label Label45;
        public Label Label44;
        public Label Label43;
        public Label Label42;
        public Label Label41;
        public Label Label40;
        public Label Label39;
        public Label Label38;
        public Label Label37;
        public Label Label36;
        public Label Label35;
        public Label Label34;
        public Label Label33;
        public Label Label32;
        public Label Label31;
        public GroupBox _framain_8;
        public Button _cmd_9;
        public Label _Label30_0;
        public GroupBox _framain_2;
        public Button _cmd_4;
        public TextBox dbtxt_8;
        public Label Label12;
        public Label Label5;
        public GroupBox _framain_0;
        public TextBox dbtxt_3;
        public TextBox dbtxt_1;
        public TextBox dbtxt_0;
        public Button _cmd_1;
        public Button _cmd_0;
        public Label Label4;
        public Label Label3;
        public Label Label2;
        public Label label6;
        public GroupBox _framain_1;
        public TextBox dbtxt_7;
        public Button _cmd_3;
        public Button _cmd_2;
        public TextBox dbtxt_4;
        public TextBox dbtxt_5;
        public Label Label9;
        public Label Label10;
        public Label label7;
        public Label label8;
        public GroupBox _framain_4;
        public Button _cmd_5;
        public TextBox dbtxt_9;
        public TextBox dbtxt_10;
        public TextBox dbtxt_11;
        public TextBox dbtxt_12;
        public TextBox dbtxt_13;
        public Label label11;
        public Label label13;
        public Label label14;
        public Label label15;
        public Label label16;
        public Label label17;
        public GroupBox _framain_5;
        public Button _cmd_6;
        public TextBox _dbtxt_15;
        public TextBox _dbtxt_14;
        public Label Label21;
        public Label Label20;
        public Label Label23;
        public GroupBox _framain_6;
        public Button _cmd_7;
        public TextBox dbtxt_19;
        public TextBox dbtxt_18;
        public TextBox dbtxt_17;
        public TextBox dbtxt_16;
        public Label Label22;
        public Label Label18;
        public Label Label24;
        public Label Label25;
        public Label Label26;
        public GroupBox _framain_7;
        public Button _cmd_8;
        public TextBox dbtxt_20;
        public TextBox dbtxt_21;
        public TextBox dbtxt_22;
        public TextBox dbtxt_23;
        public Label label19;
        public Label label27;
        public Label label28;
        public Label label29;
        public Label label30;
        private Panel PanelGrid;
        private Label CaptionBar1;
        private GroupBox groupBox3;
        private sontext.SIPLtxt txtAmt2;
        private sontext.SIPLtxt txtAmt1;
        private sontext.SIPLtxt txtInterestPaid;
        private sontext.SIPLtxt txtInterestTotal;
        private Button btnCalce;
        private Button btnCancel;
        private Button btnOk;
        private sontext.SIPLtxt txtAmountTotal;
        private Label label47;
        private GroupBox groupBox1;
        private DataGridView Dgv1;
        private Button CmdExcel;
        private Button cmdImport;
        private Label label86;
        private Panel PanelJ;
        private Label label48;
        private GroupBox groupBox2;
        private sontext.SIPLtxt txtAmount8;
        private sontext.SIPLtxt txtAmount7;
        private sontext.SIPLtxt txtAmount6;
        private Label lblTotal2;
        private sontext.SIPLtxt txtAmount5;
        private sontext.SIPLtxt txtAmount4;
        private sontext.SIPLtxt txtAmount3;
        private Button button1;
        private Button btnJCancel;
        private Button btnJOk;
        private sontext.SIPLtxt txtAmount1;
        private Label lblTotal1;
        private GroupBox groupBox4;
        private MaskedTextBox txtToDt;
        private MaskedTextBox txtFromDt;
        private Label label52;
        private Label label51;
        private DataGridView Dgv2;
        private Button button4;
        private Button button5;
        private Label label49;
        private Panel PanelE6;
        private Button btnECancel;
        private Button btnEOk;
        private RichTextBox txtRichBox;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem addNewRowToolStripMenuItem;
        private ToolStripMenuItem deleteRowToolStripMenuItem;
        private GroupBox groupBox6;
        private sontext.SIPLtxt txtAmount2;
        private Button button6;

        /// <summary>
        /// InitializeComponent has to run first, because fraMain does not exist until it has run.
        /// </summary>
        public frmAnnexure()
        {
            InitializeComponent();
            // Because this assignment comes after InitializeComponent, it replaces any font set by
            // the designer. Child controls that have no font of their own inherit this one through
            // the WinForms ambient Font property.
            fraMain.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            // The cast to short and then ToString sets AccessibleName to the text "0".
            fraMain.AccessibleName = ((short)0).ToString();
        }
        /// <summary>
        /// The caption shown when the current audit id has no Audit13new row.
        /// </summary>
        private string mcstrMOD = "Audit Report";
        private int m_FormID = 53;

        /// <summary>
        /// Runs once when the form is first shown. It resets the annexure flags, writes the caption
        /// and loads every annexure of the audit chosen in frmPart1, so frmPart1.Audit13newid must
        /// already hold that audit before the form opens.
        /// </summary>
        private void frmAnnexure_Load(object sender, EventArgs e)
        {
            // The form must be opened as an MDI child of MDIMain. With no parent the cast gives
            // null and the next line throws; with a parent of another type the cast throws
            // InvalidCastException.
            MDIMain mdi = (MDIMain)this.MdiParent;
            // The cast is not checked before this call, so the form cannot be opened on its own as
            // a top-level window.
            mdi.SetMenuItem("Part1");
            // These flags are cleared on every load so that no choice from an earlier audit is
            // carried over.
            blnAnnexureA = false;
            blnAnnexureB = false;
            blnAnnexureC = false;
            blnAnnexureARAO = false;
            blnAnnexureBRAO = false;
            // The main frame starts disabled, so none of its buttons or text boxes can be used
            // until other code enables it.
            fraMain.Enabled = false;
            // With a non-zero id, the caption query runs three times on each load: here, inside
            // Display and again below. Each run writes the same text to label1.
            setCaptionBar();

            // m_IsLoaded is set to false and then to true with nothing in between, so after this
            // block it is always true.
            m_IsLoaded = false;
            mGUID = "GUID";
            m_IsLoaded = true;
            // An id of zero skips Display, but setCaptionBar and LocalDisplayData below still run.
            // With zero they find no rows, the caption falls back to mcstrMOD and the tables are
            // left empty.
            if (frmPart1.Audit13newid == 0)
            {
            }
            else
            {
                // The criteria string built here is passed to Display, but Display never reads it.
                Display("auditid=" + frmPart1.Audit13newid + " ");
            }

            setCaptionBar();
            // The annexure tables are loaded after the caption, and the totals are computed at the
            // end of LocalDisplayData.
            LocalDisplayData();
        }

        /// <summary>
        /// Sets the title to "Audit Report of &lt;Name&gt; for &lt;FromDate&gt;-&lt;ToDate&gt;"
        /// from the Audit13new row of the current audit. For example, a client named X with period
        /// 01/04/2012 to 31/03/2013 gives "Audit Report of X for 01/04/2012-31/03/2013", with each
        /// date in its default string form.
        /// </summary>
        public void setCaptionBar()
        {
            string strSQL;
            System.Data.DataTable rstemp = new System.Data.DataTable();

            // The id is appended in its own string form without Convert.ToInt64, unlike the
            // queries in LocalDisplayData. The tinvat column is selected, but this method never
            // reads it.
            strSQL = "SELECT Name, FromDate, ToDate,tinvat FROM Audit13new WHERE AuditID =" + frmPart1.Audit13newid;
            // Fill opens a closed connection and closes it again afterwards, so Con does not need
            // to be opened here. This method also replaces the shared Da and Ds fields.
            Da = new SqlDataAdapter(strSQL, Con);
            Ds = new DataSet();
            Da.Fill(Ds, "rs");
            rstemp = Ds.Tables["rs"];
            // If no row exists for the id, the caption falls back to the module name. Only the
            // first row is read if there is more than one.
            if (rstemp.Rows.Count >0)
            {
                // A NULL in Name or in either date becomes empty text, because DBNull converts to
                // an empty string. For example, a missing name gives "Audit Report of  for ..."
                // with two spaces.
                label1.Text = "Audit Report of " + rstemp.Rows[0]["Name"] + " for " + rstemp.Rows[0]["FromDate"] + "-" + rstemp.Rows[0]["ToDate"];
            }
            else
                label1.Text = mcstrMOD;
        }

        /// <summary>
        /// The criteria string is not used. Calling this only refreshes the caption.
        /// </summary>
        public void Display(string strCriteria)
        {
            setCaptionBar();
        }

        /// <summary>
        /// Loads one DataTable per annexure for the current audit and then works out the totals.
        /// Every query reuses the shared Da and Ds fields. Each table is kept in its own field
        /// before Ds is replaced, so the order of the assignments matters and the last Ds holds
        /// only Annexure K.
        /// </summary>
        public void LocalDisplayData()
        {
            string strSQL;
            // Payments are sorted by period, return type and payment date, so the rows appear in
            // the order of the return periods.
            strSQL = "SELECT ID , AuditID, FromDate, ToDate, DueDate, ReturnType, FillingDate, PaymentType, TaxPaidAmount, PaymentDate, InterestAmount, InterestPaid " + " FROM AnnexurePayment where AuditID=" + Convert.ToInt64(frmPart1.Audit13newid) + " Order by FromDate, ToDate, ReturnType, PaymentDate ";

            // Fill puts the rows into a table with the given name, and the next line reads it back
            // by that same name. If the two names ever differ, Tables returns null and the field
            // is set to null.
            Da = new SqlDataAdapter(strSQL, Con);
            Ds = new DataSet();
            Da.Fill(Ds, "rsAPayment");
            rsAPayment = Ds.Tables["rsAPayment"];

            // Ordering by id keeps the RAO entries in the order they were entered.
            strSQL = "SELECT RAONo,Amount,RAODate,EntryType,AuditID,ID " + "FROM AnnexureRAO where AuditID=" + Convert.ToInt64(frmPart1.Audit13newid) + " order by id";

            Da = new SqlDataAdapter(strSQL, Con);
            Ds = new DataSet();
            Da.Fill(Ds, "rsRAO");
            rsRAO = Ds.Tables["rsRAO"];

            //TDS

            strSQL = " SELECT dbo.EmployerMaster.EmployerName AS EmployerID, dbo.EmployerMaster.Address, dbo.EmployerMaster.TINNo, " + "        dbo.AnnexureTDS.CertificateDate , dbo.AnnexureTDS.TDSAmount, dbo.AnnexureTDS.AuditID " + " FROM dbo.EmployerMaster " + " INNER JOIN dbo.AnnexureTDS ON dbo.EmployerMaster.EmployerID = dbo.AnnexureTDS.EmployerID " + " WHERE AuditID=" + Convert.ToInt64(frmPart1.Audit13newid);

            // This inner join drops any TDS row whose EmployerID has no match in EmployerMaster,
            // so rsTDStmp can have fewer rows than rsTDS.
            Da = new SqlDataAdapter(strSQL, Con);
            Ds = new DataSet();
            Da.Fill(Ds, "rsTDStmp");
            rsTDStmp = Ds.Tables["rsTDStmp"];


            //TDS

            strSQL = " SELECT EmployerID, CertificateDate, TDSAmount, AuditID " + " FROM dbo.AnnexureTDS " + " WHERE AuditID=" + Convert.ToInt64(frmPart1.Audit13newid);

            // This query reads AnnexureTDS alone, so every TDS row of the audit is kept, with
            // EmployerID as the stored key.
            Da = new SqlDataAdapter(strSQL, Con);
            Ds = new DataSet();
            Da.Fill(Ds, "rsTDS");
            rsTDS = Ds.Tables["rsTDS"];


            //'Annexure D


            strSQL = " SELECT ContractorName,TINNo,TDSMadeAmt,TaxToBeDeducted,TaxDeducted,InterestPayable,AmountPaid, AuditID " + " FROM AnnexureD " + " WHERE AuditID = " + Convert.ToInt64(frmPart1.Audit13newid);

            // Contractor rows come back in no set order, because the query has no ORDER BY.
            Da = new SqlDataAdapter(strSQL, Con);
            Ds = new DataSet();
            Da.Fill(Ds, "rsAnnD");
            rsAnnD = Ds.Tables["rsAnnD"];

            //'Annexure G
            strSQL = " SELECT dbo.Supplier.SupplierName, dbo.Supplier.TINVAT , dbo.AnnexureGnew13.PurchaseAmt, " + "     dbo.AnnexureGnew13.PurchaseVAT, dbo.AnnexureGnew13.AuditID " + " From dbo.AnnexureGnew13 " + "    INNER JOIN dbo.Supplier ON dbo.AnnexureGnew13.SupplierID = dbo.Supplier.SupplierID " + " WHERE AuditID = " + Convert.ToInt64(frmPart1.Audit13newid) + " ORDER BY dbo.Supplier.SupplierName ";

            // A purchase row whose SupplierID has no Supplier row is dropped by the inner join,
            // and the rows that remain are sorted by supplier name.
            Da = new SqlDataAdapter(strSQL, Con);
            Ds = new DataSet();
            Da.Fill(Ds, "rsAnnGtmp");
            rsAnnGtmp = Ds.Tables["rsAnnGtmp"];

            //'Annexure H

            strSQL = " SELECT SupplierID, InvoiceNo, InvoiceDate, TaxableAmount, TaxRate, TaxAmountCo8, AuditID " + " FROM AnnexureH" + " WHERE AuditID = " + Convert.ToInt64(frmPart1.Audit13newid);

            // The raw rows keep SupplierID, so they can be matched back to suppliers without the
            // join.
            Da = new SqlDataAdapter(strSQL, Con);
            Ds = new DataSet();
            Da.Fill(Ds, "rsAnnH");
            rsAnnH = Ds.Tables["rsAnnH"];

            //'Annexure H

            strSQL = " SELECT dbo.Supplier.SupplierName, dbo.Supplier.TINCST as TINVAT, dbo.AnnexureH.InvoiceNo, dbo.AnnexureH.InvoiceDate, dbo.AnnexureH.TaxableAmount, dbo.AnnexureH.TaxRate, dbo.AnnexureH.TaxAmountCo8, dbo.AnnexureH.AuditID " + " FROM dbo.AnnexureH INNER JOIN dbo.Supplier ON dbo.AnnexureH.SupplierID = dbo.Supplier.SupplierID " + " WHERE AuditID = " + Convert.ToInt64(frmPart1.Audit13newid);

            // The inner join drops invoices whose supplier is missing, so this table can have
            // fewer rows than rsAnnH.
            Da = new SqlDataAdapter(strSQL, Con);
            Ds = new DataSet();
            Da.Fill(Ds, "rsAnnHtmp");
            rsAnnHtmp = Ds.Tables["rsAnnHtmp"];

            // 'Annexure I

            strSQL = " SELECT SupplierID, CertificateType, InvoiceNo, InvoiceDate, TaxableAmount, TaxAmount, TaxRate, TaxAmountCo8, DifferentialTax, AuditID " + " FROM AnnexureI" + " WHERE AuditID = " + Convert.ToInt64(frmPart1.Audit13newid);

            // CertificateType and DifferentialTax are loaded with each row. DifferentialTax is the
            // amount that updatePart1Tbl3xi sums into Part1.
            Da = new SqlDataAdapter(strSQL, Con);
            Ds = new DataSet();
            Da.Fill(Ds, "rsAnnI");
            rsAnnI = Ds.Tables["rsAnnI"];

            //'Annexure I

            strSQL = " SELECT dbo.Supplier.SupplierName, dbo.Supplier.TINVAT as TINCST, dbo.AnnexureI.CertificateType, dbo.AnnexureI.InvoiceNo, dbo.AnnexureI.InvoiceDate, dbo.AnnexureI.TaxableAmount, dbo.AnnexureI.TaxAmount, dbo.AnnexureI.TaxRate, dbo.AnnexureI.TaxAmountCo8, dbo.AnnexureI.DifferentialTax, dbo.AnnexureI.AuditID " + " FROM dbo.AnnexureI INNER JOIN dbo.Supplier ON dbo.AnnexureI.SupplierID = dbo.Supplier.SupplierID " + " WHERE AuditID = " + Convert.ToInt64(frmPart1.Audit13newid);

            // The same join rule as in annexure H applies here: a row with no matching supplier is
            // dropped.
            Da = new SqlDataAdapter(strSQL, Con);
            Ds = new DataSet();
            Da.Fill(Ds, "rsAnnItmp");
            rsAnnItmp = Ds.Tables["rsAnnItmp"];

            // All columns are taken here, so any column later added to AnnexureSubm will appear in
            // rsAnnSubm.
            strSQL = " SELECT * " + " FROM AnnexureSubm" + " WHERE AuditID =" + frmPart1.Audit13newid;


            // From here on, the id is appended in its own string form and not through
            // Convert.ToInt64.
            Da = new SqlDataAdapter(strSQL, Con);
            Ds = new DataSet();
            Da.Fill(Ds, "rsAnnSubm");
            rsAnnSubm = Ds.Tables["rsAnnSubm"];

            //' Annexure-E Section 1

            strSQL = "SELECT Taxrate,NetAmount,TaxAmount,GrossAmount,AuditID " + "From AnnESection1 WHERE AuditID = " + frmPart1.Audit13newid + " " + "ORDER BY Taxrate DESC ";

            // Sorting by Taxrate DESC puts the highest rate first.
            Da = new SqlDataAdapter(strSQL, Con);
            Ds = new DataSet();
            Da.Fill(Ds, "rsAnnSection1");
            rsAnnSection1 = Ds.Tables["rsAnnSection1"];

            //' Annexure-E Section 2

            strSQL = "SELECT Setoff,NetAmount,TaxAmount,GrossAmount,AuditID " + "From AnnESection2 WHERE AuditID = " + frmPart1.Audit13newid + " " + "ORDER BY Setoff  ";
            // These rows are sorted by the Setoff value in ascending order.
            Da = new SqlDataAdapter(strSQL, Con);
            Ds = new DataSet();
            Da.Fill(Ds, "rsAnnSection2");
            rsAnnSection2 = Ds.Tables["rsAnnSection2"];

            //' Annexure-E Section 3

            strSQL = "SELECT Taxrate,NetAmount,TaxAmount,GrossAmount,AuditID " + "From AnnESection3 WHERE AuditID = " + frmPart1.Audit13newid + " " + "ORDER BY Taxrate DESC ";
            // Section 3 uses the same columns and order as section 1.
            Da = new SqlDataAdapter(strSQL, Con);
            Ds = new DataSet();
            Da.Fill(Ds, "rsAnnSection3");
            rsAnnSection3 = Ds.Tables["rsAnnSection3"];

            //' Annexure-E Section 4

            strSQL = "SELECT SetOffName, NetAmount, TaxAmount, Total, Reduction, TaxAmtforSetOff, AuditID " + "From AnnESection4 WHERE AuditID = " + frmPart1.Audit13newid + " " + "ORDER BY SetOffName ";

            // Section 4 has columns of its own, Total, Reduction and TaxAmtforSetOff, and is
            // sorted alphabetically by SetOffName.
            Da = new SqlDataAdapter(strSQL, Con);
            Ds = new DataSet();
            Da.Fill(Ds, "rsAnnSection4");
            rsAnnSection4 = Ds.Tables["rsAnnSection4"];

            //' Annexure-E Section 5

            strSQL = "SELECT Taxrate,NetAmount,TaxAmount,GrossAmount,AuditID " + "From AnnESection5 WHERE AuditID = " + frmPart1.Audit13newid + " " + "ORDER BY Taxrate DESC ";

            // Section 5 uses the same columns and order as sections 1 and 3.
            Da = new SqlDataAdapter(strSQL, Con);
            Ds = new DataSet();
            Da.Fill(Ds, "rsAnnSection5");
            rsAnnSection5 = Ds.Tables["rsAnnSection5"];

            //' Annexure-E Section 6

            strSQL = "SELECT Taxrate,SetoffDealer,SetoffAuditor,Difference,AuditID " + "FROM AnnESection6 WHERE AuditID = " + frmPart1.Audit13newid + " order by id asc";


            // Sorting by id keeps the dealer and auditor set-off rows in the order they were
            // stored.
            Da = new SqlDataAdapter(strSQL, Con);
            Ds = new DataSet();
            Da.Fill(Ds, "rsAnnSection6");
            rsAnnSection6 = Ds.Tables["rsAnnSection6"];


            //' Annexure-E Section 7

            strSQL = " SELECT AuditID, Reason " + " FROM AnnESection7 " + " WHERE AuditID = " + frmPart1.Audit13newid;


            // With no ORDER BY, the order of the reason rows is left to the database.
            Da = new SqlDataAdapter(strSQL, Con);
            Ds = new DataSet();
            Da.Fill(Ds, "rsAnnSection7");
            rsAnnSection7 = Ds.Tables["rsAnnSection7"];

            //Annexure-F

            strSQL = " SELECT AuditID, a1CurYrGP, a1CurYrGross, a1CurYrPer, a1PrvYrGP, a1PrvYrGross, a1PrvYrPer, a1Remark, a2CurYrGP, a2CurYrGross, a2CurYrPer, a2PrvYrGP, a2PrvYrGross, a2PrvYrPer, a2Remark, " + " b1CurYrGP,b1CurYrGross,b1CurYrPer,b1PrvYrGP,b1PrvYrGross,b1PrvYrPer,b1Remark, " + " b2CurYrGP, b2CurYrGross, b2CurYrPer, b2PrvYrGP, b2PrvYrGross, b2PrvYrPer, b2Remark, " + " b3CurYrGP, b3CurYrGross, b3CurYrPer, b3PrvYrGP, b3PrvYrGross, b3PrvYrPer, b3Remark, " + " b4CurYrGP, b4CurYrGross, b4CurYrPer, b4PrvYrGP, b4PrvYrGross, b4PrvYrPer, b4Remark, " + " b5CurYrGP, b5CurYrGross, b5CurYrPer, b5PrvYrGP, b5PrvYrGross, b5PrvYrPer, b5Remark, " + " b6CurYrGP, b6CurYrGross, b6CurYrPer, b6PrvYrGP, b6PrvYrGross, b6PrvYrPer, b6Remark, " + " b7CurYrGP, b7CurYrGross, b7CurYrPer, b7PrvYrGP, b7PrvYrGross, b7PrvYrPer, b7Remark, " + " b8CurYrGP, b8CurYrGross, b8CurYrPer, b8PrvYrGP, b8PrvYrGross, b8PrvYrPer, b8Remark, " + " b9CurYrGP, b9CurYrGross, b9CurYrPer, b9PrvYrGP, b9PrvYrGross, b9PrvYrPer, b9Remark, " + " b10CurYrGP, b10CurYrGross, b10CurYrPer, b10PrvYrGP, b10PrvYrGross, b10PrvYrPer, b10Remark, " + " b11CurYrGP, b11CurYrGross, b11CurYrPer, b11PrvYrGP, b11PrvYrGross, b11PrvYrPer, b11Remark, " + " b12CurYrGP, b12CurYrGross, b12CurYrPer, b12PrvYrGP, b12PrvYrGross, b12PrvYrPer, " + " b12Remark, b13CurYrPer, b13PrvYrPer, b13Remark, b14CurYrPer, b14PrvYrPer, b14Remark " + " FROM AnnexureFnew13 " + " WHERE AuditID = " + frmPart1.Audit13newid;


            // Each item has current-year and previous-year figures with a remark. Items b13 and
            // b14 carry only the two percentages and a remark.
            Da = new SqlDataAdapter(strSQL, Con);
            Ds = new DataSet();
            Da.Fill(Ds, "rsAnnF");
            rsAnnF = Ds.Tables["rsAnnF"];

            //' Annexure-J1

            strSQL = "Select tinvat,netamount,vatamount,GrossTotal,auditid from annjsection1 where auditid=" + frmPart1.Audit13newid + " ";
            // Sections J1 to J4 each read their own table, but they share one column set: tinvat,
            // netamount, vatamount and GrossTotal.
            Da = new SqlDataAdapter(strSQL, Con);
            Ds = new DataSet();
            Da.Fill(Ds, "rsAnnexureJ1");
            rsAnnexureJ1 = Ds.Tables["rsAnnexureJ1"];


            //' Annexure-J2
            strSQL = "Select tinvat,netamount,vatamount,GrossTotal, auditid from annjsection2 where auditid=" + frmPart1.Audit13newid + " ";
            Da = new SqlDataAdapter(strSQL, Con);
            Ds = new DataSet();
            Da.Fill(Ds, "rsAnnexureJ2");
            rsAnnexureJ2 = Ds.Tables["rsAnnexureJ2"];

            //' Annexure-J3
            strSQL = "Select tinvat,netamount,vatamount,GrossTotal,auditid from annjsection3 where auditid=" + frmPart1.Audit13newid + " ";

            Da = new SqlDataAdapter(strSQL, Con);
            Ds = new DataSet();
            Da.Fill(Ds, "rsAnnexureJ3");
            rsAnnexureJ3 = Ds.Tables["rsAnnexureJ3"];
            //' Annexure-J4

            strSQL = "Select tinvat,netamount,vatamount,GrossTotal,auditid from annjsection4 where auditid=" + frmPart1.Audit13newid + " ";
            Da = new SqlDataAdapter(strSQL, Con);
            Ds = new DataSet();
            Da.Fill(Ds, "rsAnnexureJ4");
            rsAnnexureJ4 = Ds.Tables["rsAnnexureJ4"];

            // AnnejFlag tells apart the detail amounts that belong to the different J sections in
            // this one table.
            strSQL = "Select auditid,Amount,AnnejFlag from annJDetails where auditid=" + frmPart1.Audit13newid;

            // All J detail amounts of the audit are loaded at once, and AnnejFlag separates the
            // sections.
            Da = new SqlDataAdapter(strSQL, Con);
            Ds = new DataSet();
            Da.Fill(Ds, "rsAnnJDetails");
            rsAnnJDetails = Ds.Tables["rsAnnJDetails"];

            strSQL = "SELECT Colomn1,Colomn2,Colomn3,Colomn4,Colomn5,Colomn6,auditid FROM dbo.AnnexureK WHERE AuditID = " + Convert.ToInt64(frmPart1.Audit13newid);

            // The six generic columns are loaded with their names as stored.
            Da = new SqlDataAdapter(strSQL, Con);
            Ds = new DataSet();
            Da.Fill(Ds, "rsAnnK");
            rsAnnK = Ds.Tables["rsAnnK"];


            // The totals run only after every table above has been filled, because they read these
            // fields. VAT and CST are computed separately, and so are their RAO versions.
            SetTotals("VAT");
            SetTotals("CST");
            SetTotalsRAO("VATRAO");
            SetTotalsRAO("CSTRAO");
            SetTotalsTDS();

            // These three annexure totals run after the VAT, CST, RAO and TDS totals, so they read
            // tables that are already fully loaded.
            SetTotalAnnexureD();
            SetTotalAnnexureH();
            SetTotalAnnexureI();
        }

    }
}
