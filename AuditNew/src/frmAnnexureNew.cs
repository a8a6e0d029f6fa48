/*
 * Declares the controls and per-instance state of one Windows Forms dialog, and releases its
 * designer components when the form is disposed. The controls are arranged in numbered group boxes
 * that pair buttons with labels and, in several groups, text boxes. Alongside them sit two data
 * grids, masked date boxes and panels. Database access is held in fields (a command, a reader, an
 * adapter and a DataSet), so their state persists between calls rather than being rebuilt per
 * operation. The form also implements AuditNew.Interfaces.Itest, so other code can handle it
 * through that interface.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using Microsoft.VisualBasic;


namespace AuditNew
{
    public partial class frmAnnexureNew : System.Windows.Forms.Form, AuditNew.Interfaces.Itest
    {
        /// <summary>
        /// label1 is private while most controls below are public, so other classes can reach the
        /// public ones directly through a form reference but cannot reach this one.
        /// </summary>
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Public control fields let code outside the class read and change these controls, and
        /// such changes must run on the thread that created the form, as Windows Forms requires.
        /// </summary>
        public System.Windows.Forms.GroupBox fraMain;
        /// <summary>
        /// The _framain_, _cmd_ and dbtxt_ fields carry their index only in their names; nothing
        /// here collects them into arrays, so each one is addressed by its own field.
        /// </summary>
        public System.Windows.Forms.GroupBox _framain_12;
        public System.Windows.Forms.Button _cmd_30;
        public System.Windows.Forms.Label _Label30_2;
        public System.Windows.Forms.Label _Label30_1;
        public System.Windows.Forms.GroupBox _framain_11;
        public System.Windows.Forms.Button _cmd_24;
        public System.Windows.Forms.Button _cmd_23;
        public System.Windows.Forms.Button _cmd_16;
        public System.Windows.Forms.Button _cmd_17;
        public System.Windows.Forms.Button _cmd_18;
        public System.Windows.Forms.Button _cmd_19;
        public System.Windows.Forms.Button _cmd_22;
        public System.Windows.Forms.Label _Label54_3;
        public System.Windows.Forms.Label _Label50_3;
        public System.Windows.Forms.Label _Label54_0;
        public System.Windows.Forms.Label _Label50_0;
        public System.Windows.Forms.Label _Label54_1;
        public System.Windows.Forms.Label _Label53_1;
        public System.Windows.Forms.Label _Label52_1;
        public System.Windows.Forms.Label _Label51_1;
        public System.Windows.Forms.Label _Label50_1;
        public System.Windows.Forms.Label _Label49_1;
        public System.Windows.Forms.Label _Label48_1;
        public System.Windows.Forms.Label _Label47_1;
        public System.Windows.Forms.GroupBox _framain_10;
        public System.Windows.Forms.Button _cmd_20;
        public System.Windows.Forms.Label Label46;
        public System.Windows.Forms.GroupBox _framain_9;
        public System.Windows.Forms.Button _cmd_21;
        public System.Windows.Forms.Button _cmd_15;
        public System.Windows.Forms.Button _cmd_14;
        public System.Windows.Forms.Button _cmd_13;
        public System.Windows.Forms.Button _cmd_12;
        public System.Windows.Forms.Button _cmd_11;
        public System.Windows.Forms.Button _cmd_10;
        public System.Windows.Forms.Label Label45;
        public System.Windows.Forms.Label Label44;
        public System.Windows.Forms.Label Label43;
        public System.Windows.Forms.Label Label42;
        public System.Windows.Forms.Label Label41;
        public System.Windows.Forms.Label Label40;
        public System.Windows.Forms.Label Label39;
        public System.Windows.Forms.Label Label38;
        public System.Windows.Forms.Label Label37;
        public System.Windows.Forms.Label Label36;
        public System.Windows.Forms.Label Label35;
        public System.Windows.Forms.Label Label34;
        public System.Windows.Forms.Label Label33;
        public System.Windows.Forms.Label Label32;
        public System.Windows.Forms.Label Label31;
        public System.Windows.Forms.GroupBox _framain_8;
        public System.Windows.Forms.Button _cmd_9;
        public System.Windows.Forms.Label _Label30_0;
        public System.Windows.Forms.GroupBox _framain_2;
        public System.Windows.Forms.Button _cmd_4;
        public System.Windows.Forms.TextBox dbtxt_8;
        public System.Windows.Forms.Label Label12;
        public System.Windows.Forms.Label Label5;
        public System.Windows.Forms.GroupBox _framain_0;
        public System.Windows.Forms.TextBox dbtxt_3;
        public System.Windows.Forms.TextBox dbtxt_1;
        public System.Windows.Forms.TextBox dbtxt_0;
        public System.Windows.Forms.Button _cmd_1;
        public System.Windows.Forms.Button _cmd_0;
        public System.Windows.Forms.Label Label4;
        public System.Windows.Forms.Label Label3;
        public System.Windows.Forms.Label Label2;
        public System.Windows.Forms.Label label6;
        public System.Windows.Forms.GroupBox _framain_1;
        public System.Windows.Forms.TextBox dbtxt_7;
        public System.Windows.Forms.Button _cmd_3;
        public System.Windows.Forms.Button _cmd_2;
        public System.Windows.Forms.TextBox dbtxt_4;
        public System.Windows.Forms.TextBox dbtxt_5;
        public System.Windows.Forms.Label Label9;
        public System.Windows.Forms.Label Label10;
        public System.Windows.Forms.Label label7;
        public System.Windows.Forms.Label label8;
        public System.Windows.Forms.GroupBox _framain_4;
        public System.Windows.Forms.Button _cmd_5;
        public System.Windows.Forms.TextBox dbtxt_9;
        public System.Windows.Forms.TextBox dbtxt_10;
        public System.Windows.Forms.TextBox dbtxt_11;
        public System.Windows.Forms.TextBox dbtxt_12;
        public System.Windows.Forms.TextBox dbtxt_13;
        public System.Windows.Forms.Label label11;
        public System.Windows.Forms.Label label13;
        public System.Windows.Forms.Label label14;
        public System.Windows.Forms.Label label15;
        public System.Windows.Forms.Label label16;
        public System.Windows.Forms.Label label17;
        public System.Windows.Forms.GroupBox _framain_5;
        public System.Windows.Forms.Button _cmd_6;
        public System.Windows.Forms.TextBox dbtxt_15;
        public System.Windows.Forms.TextBox dbtxt_14;
        public System.Windows.Forms.Label Label21;
        public System.Windows.Forms.Label Label20;
        public System.Windows.Forms.Label Label23;
        public System.Windows.Forms.GroupBox _framain_6;
        public System.Windows.Forms.Button _cmd_7;
        public System.Windows.Forms.TextBox dbtxt_19;
        public System.Windows.Forms.TextBox dbtxt_18;
        public System.Windows.Forms.TextBox dbtxt_17;
        public System.Windows.Forms.TextBox dbtxt_16;
        public System.Windows.Forms.Label Label22;
        public System.Windows.Forms.Label Label18;
        public System.Windows.Forms.Label Label24;
        public System.Windows.Forms.Label Label25;
        public System.Windows.Forms.Label Label26;
        public System.Windows.Forms.GroupBox _framain_7;
        public System.Windows.Forms.Button _cmd_8;
        public System.Windows.Forms.TextBox dbtxt_20;
        public System.Windows.Forms.TextBox dbtxt_21;
        public System.Windows.Forms.TextBox dbtxt_22;
        public System.Windows.Forms.TextBox dbtxt_23;
        public System.Windows.Forms.Label label19;
        public System.Windows.Forms.Label label27;
        public System.Windows.Forms.Label label28;
        public System.Windows.Forms.Label label29;
        public System.Windows.Forms.Label label30;
        /// <summary>
        /// From here on the control fields are private, so only code inside this class can use
        /// them.
        /// </summary>
        private System.Windows.Forms.Panel PanelGrid;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button btnCalce;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        /// <summary>
        /// SIPLtxt is a control type from the sontext namespace, and several of the amount fields
        /// below use it.
        /// </summary>
        private sontext.SIPLtxt txtAmountTotal;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Button CmdExcel;
        private System.Windows.Forms.Button cmdImport;
        private System.Windows.Forms.Label CaptionBar1;
        private System.Windows.Forms.DataGridView Dgv1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem addNewRowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteRowToolStripMenuItem;
        private sontext.SIPLtxt txtInterestPaid;
        private sontext.SIPLtxt txtInterestTotal;
        private sontext.SIPLtxt txtAmt2;
        private sontext.SIPLtxt txtAmt1;
        private System.Windows.Forms.Panel PanelE6;
        private System.Windows.Forms.Button btnECancel;
        private System.Windows.Forms.Button btnEOk;
        private System.Windows.Forms.RichTextBox txtRichBox;
        private System.Windows.Forms.Panel PanelJ;
        private System.Windows.Forms.GroupBox groupBox2;
        private sontext.SIPLtxt txtAmount5;
        private sontext.SIPLtxt txtAmount4;
        private sontext.SIPLtxt txtAmount3;
        private sontext.SIPLtxt txtAmount2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btnJCancel;
        private System.Windows.Forms.Button btnJOk;
        private sontext.SIPLtxt txtAmount1;
        private System.Windows.Forms.Label lblTotal1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.DataGridView Dgv2;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Label label49;
        private sontext.SIPLtxt txtAmount8;
        private sontext.SIPLtxt txtAmount7;
        private sontext.SIPLtxt txtAmount6;
        private System.Windows.Forms.Label lblTotal2;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label48;
        /// <summary>
        /// A MaskedTextBox's Text can include mask literals and prompt characters depending on its
        /// TextMaskFormat, so code that turns these three values into dates must expect that form.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox txtToDt;
        private System.Windows.Forms.MaskedTextBox txtFromDt;
        private System.Windows.Forms.MaskedTextBox txtDueDate;
        public System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Button btnValidTIN;
        private System.Windows.Forms.Button btnValidateTINJ;
        private System.Windows.Forms.Label lblTotal;

        /// <summary>
        /// Strings declared here start as null, not empty, until something assigns them, so a
        /// method call on them before assignment throws a NullReferenceException.
        /// </summary>
        string ename; 
        /// <summary>
        /// The field initializer runs before the constructor body, so each form instance owns
        /// exactly one SqlCommand; its Connection is null and its CommandText is empty until code
        /// assigns them.
        /// </summary>
        SqlCommand Cmd = new SqlCommand();
        /// <summary>
        /// Dr and Da start null. An open SqlDataReader keeps its connection busy until it is
        /// closed, so Dr must be closed before that connection runs another command, unless
        /// multiple active result sets are enabled.
        /// </summary>
        SqlDataReader Dr;
        SqlDataAdapter Da;
        /// <summary>
        /// Ds starts with no tables. Filling an existing table again appends rows, or updates
        /// matching rows when the table has a primary key, unless the table is cleared first.
        /// </summary>
        System.Data.DataSet Ds = new System.Data.DataSet();
        private System.Windows.Forms.DataGridViewComboBoxColumn cmbType;

		string m_EntryType;
		string i_ButtonSelection;
        string Dirpath;
        string DelearName;
        string filename;

        /// <summary>
        /// These public flags default to false, and other classes can set them on the form instance
        /// because they are public.
        /// </summary>
        public bool blnAnnexureA;
        public bool blnAnnexureB;
        public bool blnAnnexureC;
        public bool blnAnnexureARAO;
        public bool blnAnnexureBRAO;

        /// <summary>
        /// Like the flags above, these start as false until assigned.
        /// </summary>
        public bool mbAddFlag;
		public bool mbSaveFlag;
		public bool mbShowNavi;
		public bool mbIsLoading;
        /// <summary>
        /// The explicit false matches the default value of bool, so the initializer does not change
        /// the starting state.
        /// </summary>
        private bool m_IsLoaded = false;
		private string mGUID;
		/// <summary>
		/// intindex starts at 0, which is also a valid first index, so nothing in its value marks
		/// it as unset.
		/// </summary>
		private int intindex;
		public bool m_Cancel;
		public string strTinvat;
        /// <summary>
        /// Point is a struct, so this field starts at (0,0) rather than null.
        /// </summary>
        private System.Drawing.Point PanelMouseDownLocation;

        /// <summary>
        /// disposing is true when the call comes through Dispose() and false when it comes from the
        /// finalizer. Managed objects such as components are released only in the first case,
        /// because during finalization they may already have been finalized.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is null when nothing was added to the container, so this check avoids a
            // NullReferenceException.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base call runs in both cases and comes last, so the Form base releases its
            // window handle and child controls after this class's own resources.
            base.Dispose(disposing);
        }
    }
}
