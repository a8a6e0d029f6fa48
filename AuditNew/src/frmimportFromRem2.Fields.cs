/*
 * Keeps the state the import form holds between browsing files and importing them. That state is a
 * database connection with its command objects, the Missing.Value filler for Excel calls, the
 * period read from each file, and one running-total DataTable per return type. It also holds the
 * rate-wise arrays and the payment and refund lists with their write cursors, plus the designer
 * controls. The tables start with no columns until the Load handler lays them out. The arrays and
 * the list cursors start empty or at zero, so every figure they hold comes from files added while
 * this form instance is open. Fun and mv are set before InitializeComponent runs, so any handler
 * it wires finds them ready.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace AuditNew
{
    public partial class frmimportFromRem2 : Form
    {
        /// <summary>
        /// The selection dialogs (frmSelectAudit13new10, frmSelectAudit13new1) create the form,
        /// fill the dealer, year, TINs, challan type and filing type, and show it.
        /// </summary>
        public frmimportFromRem2()
        {
            // Every catch block in this form reports through Fun.RaiseError, so Fun has to exist
            // before any method that can fail runs.
            Fun = new Function();
            // mv, missing and misValue all hold Missing.Value, which stands in for optional COM
            // arguments, as in the Close(false, mv, mv) call on the summary workbook.
            mv = System.Reflection.Missing.Value;
            InitializeComponent();
        }

        /// <summary>
        /// The connection string is read from frmSplash.dsn1 once, when the form object is
        /// constructed. A later change to dsn1 does not reach a form that already exists.
        /// Constructing a SqlConnection does not open it.
        /// </summary>
        private SqlConnection Con = new SqlConnection(frmSplash.dsn1);
        /// <summary>
        /// Cmd is created with no command text and no connection, so both must be set before it is
        /// executed.
        /// </summary>
        private SqlCommand Cmd = new SqlCommand();
        private SqlDataAdapter Da;
        private object missing = System.Reflection.Missing.Value;
        private object misValue = System.Reflection.Missing.Value;

        // The summary workbook (RemFileSummary\...) is wbSummary (frmimportFromRem2.VAT233SummarySheet.cs).
        private string Dirpath;
        private string filename;

        // Period expected for the file being browsed (showmsg) and what the file holds (validation).
        private string fdate;
        private string Tdate;
        private string strMonth;
        private string VAT;
        private string shvat;
        private string shFDate;
        private string shTDate;
        private string sh1;

        // Column of the summary sheets for the return being added; CST files present.
        private long coloumno;
        /// <summary>
        /// cstflag starts false and stays false until code sets it.
        /// </summary>
        private bool cstflag;

        // Ids of the audit13new and part1new13 rows written by saveDealerInfo.
        private long excelAudit13new;
        private int excelpart1id;

        // Running totals of the returns, one row each (columns from makeVAT231..makeCST).
        private DataTable VAT231 = new DataTable();
        private DataTable VAT232 = new DataTable();
        private DataTable VAT233 = new DataTable();
        private DataTable VAT234 = new DataTable();
        private DataTable CST = new DataTable();

        // Rate-wise totals: fixed slots for 231 and CST, growing slots (one empty at the end) for 232-234.
        private string[] rate = new string[20];
        private string[] Tax = new string[20];
        private string[] Amt = new string[20];
        private string[] rate1 = new string[20];
        private string[] Tax1 = new string[20];
        private string[] Amt1 = new string[20];
        private string[] TaxRate8_231 = new string[20];
        private string[] Net8_231 = new string[20];
        private string[] TaxAmt8_231 = new string[20];
        /// <summary>
        /// A length of 1 gives each growing group its first null slot, which is the empty trailing
        /// slot the merge searches stop at. The three arrays of a group are indexed together, so
        /// they must keep one length.
        /// </summary>
        private string[] TaxRate1 = new string[1];
        private string[] Net1 = new string[1];
        private string[] TaxAmt1 = new string[1];
        private string[] TaxRate2 = new string[1];
        private string[] Net2 = new string[1];
        private string[] TaxAmt2 = new string[1];
        private string[] TaxRate3 = new string[1];
        private string[] Net3 = new string[1];
        private string[] TaxAmt3 = new string[1];
        private string[] TaxRate4 = new string[1];
        private string[] Net4 = new string[1];
        private string[] TaxAmt4 = new string[1];
        private string[] TaxRate5 = new string[1];
        private string[] Net5 = new string[1];
        private string[] TaxAmt5 = new string[1];
        /// <summary>
        /// Each CST group (4A, 4B, 4C) has a rate, a sales and a tax array of twenty fixed slots,
        /// used in parallel by index.
        /// </summary>
        private string[] CST4ARate = new string[20];
        private string[] CST4ASales = new string[20];
        private string[] CST4ATax = new string[20];
        private string[] CST4BRate = new string[20];
        private string[] CST4BSales = new string[20];
        private string[] CST4BTax = new string[20];
        private string[] CST4CRate = new string[20];
        private string[] CST4CSales = new string[20];
        private string[] CST4CTax = new string[20];

        // Payment (rows 1-9) and RAO (rows 1-5) entries of the returns for Annexure E; the four
        // lists are cleared together, so they have one size.
        private string[,] AnnePayment = new string[10, 200];
        private string[,] AnnePaymentCST = new string[10, 200];
        private string[,] AnneRAO = new string[10, 200];
        private string[,] AnneRAOCST = new string[10, 200];
        /// <summary>
        /// Each cursor is the next free entry column of its list. It starts at 0, so its value
        /// equals the number of entries written so far.
        /// </summary>
        private int AnnePaymentCurr;
        private int AnnePaymentCurrCST;
        private int AnneRAOCurr;
        private int AnneRAOCurrCST;

        /// <summary>
        /// The public text boxes, labels and filing-type combo box can be set by other forms before
        /// the form is shown. The private controls are reachable only from this class.
        /// </summary>
        public System.Windows.Forms.TextBox txtcustomercode;
        public System.Windows.Forms.TextBox txtyearid;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label lblCname;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label lblYear;
        public System.Windows.Forms.TextBox txtprevAuditId;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.ComboBox cmbFillingtype;
        public System.Windows.Forms.Label lblVAT;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// Controls numbered 0 to 23 come in triples: a cmdBrowse button, a txtFile box and an
        /// lblRem label with the same number. Code that handles a slot by its number has to touch
        /// all three.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Button cmdBrowse11;
        private System.Windows.Forms.TextBox txtFile11;
        private System.Windows.Forms.Button cmdBrowse10;
        private System.Windows.Forms.TextBox txtFile10;
        private System.Windows.Forms.Button cmdBrowse9;
        private System.Windows.Forms.TextBox txtFile9;
        private System.Windows.Forms.Button cmdBrowse8;
        private System.Windows.Forms.TextBox txtFile8;
        private System.Windows.Forms.Button cmdBrowse7;
        private System.Windows.Forms.TextBox txtFile7;
        private System.Windows.Forms.Button cmdBrowse6;
        private System.Windows.Forms.TextBox txtFile6;
        private System.Windows.Forms.Button cmdBrowse5;
        private System.Windows.Forms.TextBox txtFile5;
        private System.Windows.Forms.Button cmdBrowse4;
        private System.Windows.Forms.TextBox txtFile4;
        private System.Windows.Forms.Button cmdBrowse3;
        private System.Windows.Forms.TextBox txtFile3;
        private System.Windows.Forms.Button cmdBrowse2;
        private System.Windows.Forms.TextBox txtFile2;
        private System.Windows.Forms.Button cmdBrowse1;
        private System.Windows.Forms.TextBox txtFile1;
        private System.Windows.Forms.Button cmdBrowse0;
        private System.Windows.Forms.TextBox txtFile0;
        private System.Windows.Forms.Label lblRem11;
        private System.Windows.Forms.Label lblRem10;
        private System.Windows.Forms.Label lblRem9;
        private System.Windows.Forms.Label lblRem8;
        private System.Windows.Forms.Label lblRem7;
        private System.Windows.Forms.Label lblRem6;
        private System.Windows.Forms.Label lblRem5;
        private System.Windows.Forms.Label lblRem4;
        private System.Windows.Forms.Label lblRem3;
        private System.Windows.Forms.Label lblRem2;
        private System.Windows.Forms.Label lblRem1;
        private System.Windows.Forms.Label lblRem0;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button cmdBrowse23;
        private System.Windows.Forms.TextBox txtFile23;
        private System.Windows.Forms.Button cmdBrowse22;
        private System.Windows.Forms.TextBox txtFile22;
        private System.Windows.Forms.Button cmdBrowse21;
        private System.Windows.Forms.TextBox txtFile21;
        private System.Windows.Forms.Button cmdBrowse20;
        private System.Windows.Forms.TextBox txtFile20;
        private System.Windows.Forms.Button cmdBrowse19;
        private System.Windows.Forms.TextBox txtFile19;
        private System.Windows.Forms.Button cmdBrowse18;
        private System.Windows.Forms.TextBox txtFile18;
        private System.Windows.Forms.Button cmdBrowse17;
        private System.Windows.Forms.TextBox txtFile17;
        private System.Windows.Forms.Button cmdBrowse16;
        private System.Windows.Forms.TextBox txtFile16;
        private System.Windows.Forms.Button cmdBrowse15;
        private System.Windows.Forms.TextBox txtFile15;
        private System.Windows.Forms.Button cmdBrowse14;
        private System.Windows.Forms.TextBox txtFile14;
        private System.Windows.Forms.Button cmdBrowse13;
        private System.Windows.Forms.TextBox txtFile13;
        private System.Windows.Forms.Button cmdBrowse12;
        private System.Windows.Forms.TextBox txtFile12;
        private System.Windows.Forms.Label lblRem23;
        private System.Windows.Forms.Label lblRem22;
        private System.Windows.Forms.Label lblRem21;
        private System.Windows.Forms.Label lblRem20;
        private System.Windows.Forms.Label lblRem19;
        private System.Windows.Forms.Label lblRem18;
        private System.Windows.Forms.Label lblRem17;
        private System.Windows.Forms.Label lblRem16;
        private System.Windows.Forms.Label lblRem15;
        private System.Windows.Forms.Label lblRem14;
        private System.Windows.Forms.Label lblRem13;
        private System.Windows.Forms.Label lblRem12;
        public System.Windows.Forms.Label lblCST;
        public System.Windows.Forms.Label lblchallantype;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button btnok;
        private System.Windows.Forms.Button btncancel;
        private System.Windows.Forms.OpenFileDialog cdopen;
    }
}
