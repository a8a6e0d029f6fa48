/*
 * Declares the controls and working state of a Windows Forms form that is split across partial
 * class files and implements Itest, and releases its component container on disposal. The controls
 * include numbered group boxes, buttons, labels and text boxes, two DataGridViews with a context
 * menu, several panels, SIPLtxt amount boxes, masked date boxes and check boxes. The state covers
 * SQL Server data-access objects, strings, dates, flags and grid columns. Dispose frees the
 * component container only on managed disposal, then always calls the base Form.
 */
using System;
using System.ComponentModel;
using System.Data;
using sontext;
using System.Drawing;

using System.Windows.Forms;
using System.Data.OleDb;
using AuditNew.Interfaces;
using System.Data.SqlClient;
namespace AuditNew
{
	public partial class frmAnnexureNew13 : System.Windows.Forms.Form,Itest
        {

            #region "Controls"
            /// <summary>
            /// Controls are declared in groups that each start with a _framain_N group box,
            /// followed by its _cmd_N buttons, labels and dbtxt_N text boxes. The suffixes do not
            /// follow declaration order (_framain_12 comes first, _framain_0 later), so look
            /// controls up by name, not by position. Public fields can be reached from outside the
            /// form; private ones only from inside it.
            /// </summary>
            private Label label1;
            public GroupBox fraMain;
            public GroupBox _framain_12;
            public Button _cmd_30;
            public Label _Label30_2;
            public Label _Label30_1;
            public GroupBox _framain_11;
            public Button _cmd_24;
            public Button _cmd_23;
            public Button _cmd_16;
            public Button _cmd_17;
            public Button _cmd_18;
            public Button _cmd_19;
            public Button _cmd_22;
            public Label _Label54_3;
            public Label _Label50_3;
            public Label _Label54_0;
            public Label _Label50_0;
            public Label _Label54_1;
            public Label _Label53_1;
            public Label _Label52_1;
            public Label _Label51_1;
            public Label _Label50_1;
            public Label _Label49_1;
            public Label _Label48_1;
            public Label _Label47_1;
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
            public TextBox dbtxt_15;
            public TextBox dbtxt_14;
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
            private GroupBox groupBox1;
            private Label label86;
            private GroupBox groupBox3;
            private Button btnCancel;
            private Button btnOk;
            private SIPLtxt txtAmountTotal;
            private Label label47;
            private Button CmdExcel;
            private Button cmdImport;
            private Label CaptionBar1;
            /// <summary>
            /// Dgv1 and Dgv2 are separate grids, so any change to one grid's columns or rows has no
            /// effect on the other.
            /// </summary>
            private DataGridView Dgv1;
            private ContextMenuStrip contextMenuStrip1;
            private ToolStripMenuItem addNewRowToolStripMenuItem;
            private ToolStripMenuItem deleteRowToolStripMenuItem;
            private SIPLtxt txtInterestPaid;
            private SIPLtxt txtInterestTotal;
            private SIPLtxt txtAmt2;
            private SIPLtxt txtAmt1;
            private Panel PanelE6;
            private Button btnECancel;
            private Button btnEOk;
            private RichTextBox txtRichBox;
            private Panel PanelJ;
            private GroupBox groupBox2;
            private SIPLtxt txtAmount5;
            private SIPLtxt txtAmount4;
            private SIPLtxt txtAmount3;
            private SIPLtxt txtAmount2;
            private Button button1;
            private Button btnJCancel;
            private Button btnJOk;
            private SIPLtxt txtAmount1;
            private Label lblTotal1;
            private GroupBox groupBox4;
            private DataGridView Dgv2;
            private Button button4;
            private Button button5;
            private Label label49;
            private SIPLtxt txtAmount8;
            private SIPLtxt txtAmount7;
            private SIPLtxt txtAmount6;
            private Label lblTotal2;
            private Label label52;
            private Label label51;
            /// <summary>
            /// These boxes hold dates as masked text, so turning them into DateTime values goes
            /// through their Text, and its content depends on the mask's format settings.
            /// </summary>
            private MaskedTextBox txtToDt;
            private MaskedTextBox txtFromDt;
            private MaskedTextBox txtDueDate;
            public Panel panel1;
            private Label label50;
            private Button btnValidTIN;
            private Button btnValidateTINJ;
            private SIPLtxt txtPNet;
            private SIPLtxt txtPGross;
            private SIPLtxt txtPTotal;
            private SIPLtxt txtPTax;
            private Label label48;
            private SIPLtxt txt52ANet;
            private SIPLtxt Total;
            private SIPLtxt txt55BNet;
            private Label lbl55B;
            private Label label52A;
            private Label lblPurchase;
            private Label lblTotal;
            private GroupBox groupBox5;
            private CheckBox chkRCCancel;
            private CheckBox chkShortFiler;
            private CheckBox chkNonFiler;
            private CheckBox chkSuspicious;
            private CheckBox chkTIN;
            private Button btnconsolidation;
            private Button button2;
            public Label lblformtype;
            private Button btnLoadAnnexure;
            private Button btnmergeduptin;
            private Button btnmergeduptin1;
            private CheckBox chkOwnTin;
            #endregion

            #region "Variables"

            /// <summary>
            /// The command, reader, adapter and data set are fields, not locals, so one instance of
            /// each is shared by every method that uses it. A SqlDataReader that is still open
            /// keeps its connection busy, and other commands on that connection fail unless
            /// multiple active result sets are enabled.
            /// </summary>
            SqlCommand Cmd;
            SqlDataReader Dr;
            SqlDataAdapter Da;
            DataSet Ds;
            /// <summary>
            /// Column fields stay null until an instance is created and assigned to them.
            /// </summary>
            private DataGridViewComboBoxColumn cmbType;

            /// <summary>
            /// st starts null and Stdealername defaults to null, so code must check for null before
            /// indexing either array.
            /// </summary>
            public string[] st = null;
            public string[] Stdealername;
            //Local variable
            string ename;

            string m_EntryType;
            string i_ButtonSelection;
            string Dirpath;

		string DelearName;
		string filename;
		string tinvat;
		string Customercode;
		string yearid;
		/// <summary>
		/// The date strings default to null, while fromdate and Todate default to DateTime.MinValue
		/// until they are assigned. An unset DateTime therefore looks like a real date rather than
		/// a missing one.
		/// </summary>
		string frmdate;
		string tdate;
		DateTime fromdate;
		DateTime Todate;
		/// <summary>
		/// Writing "= false" gives the same value as the default for bool. Like the uninitialized
		/// flags below, these flags start false.
		/// </summary>
		public bool Annexure_j = false;
		public bool blnAnnexureA = false;
		public bool blnAnnexureB = false;
		public bool blnAnnexureC = false;
		public bool blnAnnexureARAO = false;
		public bool blnAnnexureBRAO = false;
		public bool mbAddFlag;
			public bool mbSaveFlag;
			public bool mbShowNavi;
			public bool mbIsLoading;
			/// <summary>
			/// m_IsLoaded is private, unlike the flags above it, so code outside the form cannot
			/// read or set it.
			/// </summary>
			private bool m_IsLoaded = false;
		private string mGUID = "";
		  

			/// <summary>
			/// intindex defaults to 0, which is also a valid first index, so a value of 0 cannot
			/// show whether it was ever set.
			/// </summary>
			int intindex;

			/// <summary>
			/// m_Cancel is public and starts false, so code outside the form can read or set it.
			/// </summary>
			public bool m_Cancel = false;

		
			public string strTinvat;
			
			/// <summary>
			/// frmType is static, so one value is shared by every instance of this form. Setting it
			/// in one instance changes what all the others see, and the value stays after a form is
			/// closed.
			/// </summary>
			public static string frmType;
			string b;

		/// <summary>
		/// A Point field defaults to (0,0) until it is assigned.
		/// </summary>
		private Point PanelMouseDownLocation;

		#endregion

        /// <summary>
        /// Like cmbType, these columns are null until they are created and assigned to the fields.
        /// </summary>
        DataGridViewTextBoxColumn VALIDTIN;
        DataGridViewTextBoxColumn DealerName;

		/// <summary>
		/// disposing is true when Dispose() is called directly and false when the call comes from
		/// the finalizer. The components container is released only in the true case, because
		/// during finalization the objects it refers to may already be finalized. base.Dispose runs
		/// in both cases, after the components, so the Form can release its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

	}
}
