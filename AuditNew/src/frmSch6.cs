/*
 * Declares one part of a Windows Forms form that implements the Itest interface, together with the
 * Dispose override that releases its components. Almost every field is a control: text boxes,
 * labels, buttons, a check box, a data grid with a context menu, and line and rectangle shapes
 * drawn through a Visual Basic PowerPacks shape container. The rest are ADO.NET objects (command,
 * reader, adapter, data set) and plain flags, strings and points. None of these fields has an
 * initializer, so each reference field starts as null, each bool starts as false, and each Point
 * starts at (0,0) until something assigns it.
 */
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
namespace AuditNew
{
	public partial class frmSch6 : System.Windows.Forms.Form, AuditNew.Interfaces.Itest
	{
		#region Windows Form Designer generated code

		//Form overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			// disposing is true when Dispose() is called explicitly and false when the call comes
			// from the finalizer. Managed components may only be touched in the true case. The
			// null check covers a form whose component container was never created, which would
			// otherwise throw NullReferenceException here.
			if (disposing && components != null)
			{
				// Disposing the container also disposes every component registered in it. This is
				// how non-control components such as timers or tooltips get released.
				components.Dispose();
			}
			// Runs in both the disposing and finalizer paths, so the Form base can release its
			// window handle and dispose the child controls in its Controls collection. Skipping
			// this call would leave those handles and controls alive.
			base.Dispose(disposing);
		}

		/// <summary>
		/// Private, unlike most controls below, so only code inside this class can reach this label
		/// or panel1.
		/// </summary>
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Public field rather than a property, so any code holding a frmSch6 instance can read or
        /// replace it directly. Renaming or making it private changes the class's public surface.
        /// </summary>
        public System.Windows.Forms.GroupBox fraMain;
        /// <summary>
        /// Many text boxes share a stem and differ only by a suffix of _r, _a or _diff, for example
        /// sch6_2d_r, sch6_2d_a and sch6_2d_diff. The suffix pattern is the only link between them
        /// in this declaration; nothing here ties their values together.
        /// </summary>
        public System.Windows.Forms.TextBox sch6_2d_diff;
		public System.Windows.Forms.TextBox sch6_2d_a;
		public System.Windows.Forms.TextBox sch6_2d_r;
		public System.Windows.Forms.TextBox sch6_cst85a;
		public System.Windows.Forms.TextBox sch6_cst85r;
		public System.Windows.Forms.TextBox sch6_cst82a;
		public System.Windows.Forms.TextBox sch6_cst82r;
		public System.Windows.Forms.TextBox sch6_cst81a;
		public System.Windows.Forms.TextBox sch6_cst81r;
		public System.Windows.Forms.TextBox sch6_10_a;
		public System.Windows.Forms.TextBox sch6_10_r;
		public System.Windows.Forms.TextBox sch6_9_a;
		public System.Windows.Forms.TextBox sch6_9_r;
		public System.Windows.Forms.TextBox sch6_5_a;
		public System.Windows.Forms.TextBox sch6_3_a;
		public System.Windows.Forms.TextBox sch6_2_a;
		public System.Windows.Forms.TextBox sch6_7c_a;
		public System.Windows.Forms.TextBox sch6_7c_r;
		/// <summary>
		/// Stems with an inner number, such as 8d_2 and 8d_1, follow the same _r, _a, _diff suffix
		/// pattern as the single-level stems.
		/// </summary>
		public System.Windows.Forms.TextBox sch6_8d_2_diff;
		public System.Windows.Forms.TextBox sch6_8d_2_a;
		public System.Windows.Forms.TextBox sch6_8d_2_r;
		/// <summary>
		/// schedule6id, customercode, yearid and auditid are TextBox fields, so these values exist
		/// on the form only as Text strings. Any numeric use needs parsing, and an empty box yields
		/// an empty string rather than null.
		/// </summary>
		public System.Windows.Forms.TextBox schedule6id;
		public System.Windows.Forms.TextBox customercode;
		public System.Windows.Forms.TextBox yearid;
		public System.Windows.Forms.TextBox auditid;
		/// <summary>
		/// Has only this one name, with no _r, _a or _diff siblings.
		/// </summary>
		public System.Windows.Forms.TextBox sch6_RAOno;
		public System.Windows.Forms.TextBox sch6_7f_r;
		public System.Windows.Forms.TextBox sch6_7f_a;
		public System.Windows.Forms.TextBox sch6_7f_diff;
		public System.Windows.Forms.Button cmd_3;
		/// <summary>
		/// A public CheckBox; its Checked value starts false unless set when the control is built.
		/// </summary>
		public System.Windows.Forms.CheckBox _DBChk_28;
		public System.Windows.Forms.TextBox sch6_1a_r;
		public System.Windows.Forms.TextBox sch6_1e_r;
		public System.Windows.Forms.TextBox sch6_1d_r;
		public System.Windows.Forms.TextBox sch6_1c_r;
		public System.Windows.Forms.TextBox sch6_1i_r;
		public System.Windows.Forms.TextBox sch6_1a_a;
		public System.Windows.Forms.TextBox sch6_1f_a;
		public System.Windows.Forms.TextBox sch6_1e_a;
		public System.Windows.Forms.TextBox sch6_1d_a;
		public System.Windows.Forms.TextBox sch6_1c_a;
		public System.Windows.Forms.TextBox sch6_1b_a;
		public System.Windows.Forms.TextBox sch6_1i_a;
		public System.Windows.Forms.TextBox sch6_1g_a;
		public System.Windows.Forms.TextBox sch6_1h_a;
		public System.Windows.Forms.TextBox sch6_1a_diff;
		public System.Windows.Forms.TextBox sch6_1f_diff;
		public System.Windows.Forms.TextBox sch6_1e_diff;
		public System.Windows.Forms.TextBox sch6_1d_diff;
		public System.Windows.Forms.TextBox sch6_1c_diff;
		public System.Windows.Forms.TextBox sch6_1b_diff;
		public System.Windows.Forms.TextBox sch6_1i_diff;
		public System.Windows.Forms.TextBox sch6_1g_diff;
		public System.Windows.Forms.TextBox sch6_1h_diff;
		public System.Windows.Forms.TextBox sch6_2_r;
		public System.Windows.Forms.TextBox sch6_2b_r;
		public System.Windows.Forms.TextBox sch6_2a_r;
		public System.Windows.Forms.TextBox sch6_2a_a;
		public System.Windows.Forms.TextBox sch6_2b_a;
		public System.Windows.Forms.TextBox sch6_2c_a;
		public System.Windows.Forms.TextBox sch6_2a_diff;
		public System.Windows.Forms.TextBox sch6_2b_diff;
		public System.Windows.Forms.TextBox sch6_2c_diff;
		public System.Windows.Forms.TextBox sch6_2_diff;
		public System.Windows.Forms.TextBox sch6_5_r;
		public System.Windows.Forms.TextBox sch6_3_r;
		public System.Windows.Forms.TextBox sch6_4_a;
		public System.Windows.Forms.TextBox sch6_4_diff;
		public System.Windows.Forms.TextBox sch6_5_diff;
		public System.Windows.Forms.TextBox sch6_3_diff;
		public System.Windows.Forms.TextBox sch6_6d_r;
		public System.Windows.Forms.TextBox sch6_6d_a;
		public System.Windows.Forms.TextBox sch6_6d_diff;
		public System.Windows.Forms.TextBox sch6_7a_r;
		public System.Windows.Forms.TextBox sch6_7b_r;
		public System.Windows.Forms.TextBox sch6_7d_r;
		public System.Windows.Forms.TextBox sch6_7a_a;
		public System.Windows.Forms.TextBox sch6_7b_a;
		public System.Windows.Forms.TextBox sch6_7d_a;
		public System.Windows.Forms.TextBox sch6_7a_diff;
		public System.Windows.Forms.TextBox sch6_7b_diff;
		public System.Windows.Forms.TextBox sch6_7c_diff;
		public System.Windows.Forms.TextBox sch6_7d_diff;
		public System.Windows.Forms.TextBox sch6_8a_r;
		public System.Windows.Forms.TextBox sch6_8e_r;
		public System.Windows.Forms.TextBox sch6_8c_r;
		public System.Windows.Forms.TextBox sch6_8d_1_r;
		public System.Windows.Forms.TextBox sch6_8a_a;
		public System.Windows.Forms.TextBox sch6_8e_a;
		public System.Windows.Forms.TextBox sch6_8b_a;
		public System.Windows.Forms.TextBox sch6_8c_a;
		public System.Windows.Forms.TextBox sch6_8d_1_a;
		public System.Windows.Forms.TextBox sch6_8a_diff;
		public System.Windows.Forms.TextBox sch6_8e_diff;
		public System.Windows.Forms.TextBox sch6_8b_diff;
		public System.Windows.Forms.TextBox sch6_8c_diff;
		public System.Windows.Forms.TextBox sch6_8d_1_diff;
		public System.Windows.Forms.TextBox sch6_9_diff;
		public System.Windows.Forms.TextBox sch6_10_diff;
		/// <summary>
		/// The _dbtxtst_ and _dbtxt_ boxes carry only numeric suffixes in their names, so their
		/// names give no link to the sch6_ groups.
		/// </summary>
		public System.Windows.Forms.TextBox _dbtxtst_15;
		public System.Windows.Forms.TextBox _dbtxtst_16;
		public System.Windows.Forms.TextBox _dbtxtst_17;
		public System.Windows.Forms.TextBox _dbtxtst_18;
		public System.Windows.Forms.TextBox _dbtxtst_19;
		public System.Windows.Forms.TextBox _dbtxt_426;
		public System.Windows.Forms.TextBox _dbtxt_560;
		public System.Windows.Forms.TextBox _dbtxt_561;
		public System.Windows.Forms.TextBox _dbtxt_562;
		public System.Windows.Forms.TextBox _dbtxt_563;
		public System.Windows.Forms.TextBox _dbtxt_564;
		public System.Windows.Forms.TextBox sch6_1b_r;
		public System.Windows.Forms.TextBox sch6_1g_r;
		public System.Windows.Forms.TextBox sch6_1f_r;
		public System.Windows.Forms.TextBox sch6_2c_r;
		public System.Windows.Forms.TextBox sch6_1h_r;
		public System.Windows.Forms.TextBox sch6_4_r;
		/// <summary>
		/// cmd_1, cmd_2 and cmd_3 and the three VI buttons are public Button fields. Clicks reach
		/// code only through Click handlers attached to these instances.
		/// </summary>
		public System.Windows.Forms.Button cmd_1;
		public System.Windows.Forms.Button cmd_2;
		public System.Windows.Forms.Button btn_editVI;
		public System.Windows.Forms.Button btn_ctrnewVI;
		public System.Windows.Forms.Button btn_importVI;
		public System.Windows.Forms.TextBox sch6_8b_r;
		/// <summary>
		/// The labels are public fields named either with a plain number or with a _Label7_ prefix
		/// and a numeric suffix. The gaps in the suffix numbers come from the names alone; they
		/// have no bearing on ordering or indexing here.
		/// </summary>
		public System.Windows.Forms.Label _Label7_5;
		public System.Windows.Forms.Label Label6;
		public System.Windows.Forms.Label Label5;
		public System.Windows.Forms.Label Label4;
		public System.Windows.Forms.Label _Label7_7;
		public System.Windows.Forms.Label _Label7_6;
		public System.Windows.Forms.Label Label3;
		public System.Windows.Forms.Label Label2;
		public System.Windows.Forms.Label _Label7_4;
		public System.Windows.Forms.Label _Label7_3;
		public System.Windows.Forms.Label _Label7_2;
		public System.Windows.Forms.Label _Label7_1;
		public System.Windows.Forms.Label _Label7_0;
		public System.Windows.Forms.Label label7;
		public System.Windows.Forms.Label _Label7_596;
		public System.Windows.Forms.Label _Label7_582;
		public System.Windows.Forms.Label _Label7_583;
		public System.Windows.Forms.Label _Label7_584;
		public System.Windows.Forms.Label _Label7_585;
		public System.Windows.Forms.Label _Label7_586;
		public System.Windows.Forms.Label _Label7_589;
		public System.Windows.Forms.Label _Label7_590;
		public System.Windows.Forms.Label _Label7_591;
		public System.Windows.Forms.Label _Label7_592;
		public System.Windows.Forms.Label _Label7_593;
		public System.Windows.Forms.Label _Label7_594;
		public System.Windows.Forms.Label _Label7_595;
		public System.Windows.Forms.Label _Label7_598;
		public System.Windows.Forms.Label _Label7_599;
		public System.Windows.Forms.Label _Label7_600;
		public System.Windows.Forms.Label _Label7_601;
		public System.Windows.Forms.Label _Label7_602;
		public System.Windows.Forms.Label _Label7_603;
		public System.Windows.Forms.Label _Label7_604;
		public System.Windows.Forms.Label _Label7_605;
		public System.Windows.Forms.Label _Label7_606;
		public System.Windows.Forms.Label _Label7_607;
		public System.Windows.Forms.Label _Label7_608;
		public System.Windows.Forms.Label _Label7_610;
		public System.Windows.Forms.Label _Label7_611;
		public System.Windows.Forms.Label _Label7_612;
		public System.Windows.Forms.Label _Label7_613;
		public System.Windows.Forms.Label _Label7_614;
		public System.Windows.Forms.Label _Label7_615;
		public System.Windows.Forms.Label _Label7_616;
		public System.Windows.Forms.Label _Label7_617;
		public System.Windows.Forms.Label _Label7_618;
		public System.Windows.Forms.Label _Label7_619;
		public System.Windows.Forms.Label _Label7_620;
		public System.Windows.Forms.Label _Label7_626;
		public System.Windows.Forms.Label _Label7_628;
		public System.Windows.Forms.Label _Label7_629;
		public System.Windows.Forms.Label _Label7_630;
		public System.Windows.Forms.Label _Label7_635;
		public System.Windows.Forms.Label _Label7_636;
		public System.Windows.Forms.Label _Label7_637;
		public System.Windows.Forms.Label _Label7_638;
		public System.Windows.Forms.Label _Label7_639;
		public System.Windows.Forms.Label _Label7_640;
		public System.Windows.Forms.Label _Label7_643;
		public System.Windows.Forms.Label _Label7_644;
		public System.Windows.Forms.Label _Label7_645;
		public System.Windows.Forms.Label _Label7_621;
		public System.Windows.Forms.Label _Label7_622;
		public System.Windows.Forms.Label _Label7_623;
		public System.Windows.Forms.Label _Label7_624;
		public System.Windows.Forms.Label _Label7_625;
		public System.Windows.Forms.Label _Label7_627;
		public System.Windows.Forms.Label _Label7_633;
		public System.Windows.Forms.Label _Label7_634;
		public System.Windows.Forms.Label _Label7_641;
		public System.Windows.Forms.Label _Label7_642;
		public System.Windows.Forms.Label _Label7_646;
		public System.Windows.Forms.Label _Label7_647;
		public System.Windows.Forms.Label _Label7_648;
		public System.Windows.Forms.Label _Label7_649;
		public System.Windows.Forms.Label _Label7_650;
		public System.Windows.Forms.Label _Label7_651;
		public System.Windows.Forms.Label _Label7_652;
		public System.Windows.Forms.Label _Label7_653;
		public System.Windows.Forms.Label _Label7_654;
		public System.Windows.Forms.Label _Label7_655;
		public System.Windows.Forms.Label _Label7_658;
		public System.Windows.Forms.Label _Label7_659;
		public System.Windows.Forms.Label _Label7_660;
		public System.Windows.Forms.Label _Label7_661;
		public System.Windows.Forms.Label _Label7_662;
		public System.Windows.Forms.Label _Label7_663;
		public System.Windows.Forms.Label _Label7_664;
		public System.Windows.Forms.Label _Label7_665;
		public System.Windows.Forms.Label _Label7_666;
		public System.Windows.Forms.Label _Label7_667;
		public System.Windows.Forms.Label _Label7_668;
		public System.Windows.Forms.Label _Label7_669;
		public System.Windows.Forms.Label _Label7_677;
		public System.Windows.Forms.Label _Label7_678;
		public System.Windows.Forms.Label _Label7_679;
		public System.Windows.Forms.Label _Label7_680;
		public System.Windows.Forms.Label _Label7_681;
		public System.Windows.Forms.Label _Label7_682;
		public System.Windows.Forms.Label _Label7_683;
		public System.Windows.Forms.Label _Label7_684;
		public System.Windows.Forms.Label _Label7_685;
		public System.Windows.Forms.Label _Label7_686;
		public System.Windows.Forms.Label _Label7_687;
		public System.Windows.Forms.Label _Label7_688;
		public System.Windows.Forms.Label _Label7_689;
		public System.Windows.Forms.Label _Label7_690;
		/// <summary>
		/// The only label with a _lbl_ prefix, declared among the _Label7_ labels.
		/// </summary>
		public System.Windows.Forms.Label _lbl_fnameVI_889;
		public System.Windows.Forms.Label _Label7_890;
		public System.Windows.Forms.Label _Label7_891;
		/// <summary>
		/// PowerPacks shapes are not Windows Forms controls. Each LineShape and RectangleShape is
		/// drawn by a ShapeContainer, which is itself a control placed on the form and holds the
		/// shapes in its Shapes collection. A shape not added to a container is never drawn. The
		/// project needs a reference to the Microsoft.VisualBasic.PowerPacks assembly for these
		/// fields to compile.
		/// </summary>
		public Microsoft.VisualBasic.PowerPacks.ShapeContainer ShapeContainer1;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line25;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line23;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line22;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line21;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line20;
		/// <summary>
		/// RectangleShape fields are interleaved with LineShape fields in declaration order.
		/// Declaration order here has no effect on drawing order, which follows the container's
		/// Shapes collection.
		/// </summary>
		public Microsoft.VisualBasic.PowerPacks.RectangleShape Shape7;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line19;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line18;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line17;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line16;
		public Microsoft.VisualBasic.PowerPacks.RectangleShape Shape6;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line15;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line14;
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
		public Microsoft.VisualBasic.PowerPacks.RectangleShape Shape2;
		public Microsoft.VisualBasic.PowerPacks.RectangleShape Shape1;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line6;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line3;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line4;
		/// <summary>
		/// Underscore-prefixed names with two numbers, such as _Line1_250 or _Line48_2, are
		/// separate LineShape fields. They are not elements of an array despite the indexed look of
		/// the names.
		/// </summary>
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
		/// <summary>
		/// The field shares its name with its type. Inside this class, an expression such as
		/// Panel.Controls refers to this field instance, not to the type.
		/// </summary>
		private System.Windows.Forms.Panel Panel;
		/// <summary>
		/// The total boxes are private, so their values can only be set or read from inside this
		/// class.
		/// </summary>
		private System.Windows.Forms.TextBox txtTotalAmountTotal;
		private System.Windows.Forms.TextBox txtInterestTotal1;
		private System.Windows.Forms.TextBox txtAmountTotal1;
		private System.Windows.Forms.TextBox txtInterestTotal;
		private System.Windows.Forms.TextBox txtAmountTotal;
		private System.Windows.Forms.Label label20;
		/// <summary>
		/// Private grid, reachable only from inside the form. Strip, declared below, is the context
		/// menu whose items are named for adding and deleting rows.
		/// </summary>
		private System.Windows.Forms.DataGridView Datagrid;
		private System.Windows.Forms.Label label86;
		/// <summary>
		/// Private heading label, named lblHeding as it stands.
		/// </summary>
		private System.Windows.Forms.Label lblHeding;
		/// <summary>
		/// btnOk and btnCancel are private, while m_Cancel further down is public. Code outside the
		/// form can therefore inspect or set m_Cancel but cannot raise these buttons' clicks
		/// through the fields.
		/// </summary>
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOk;
		/// <summary>
		/// Declared with the short type name, which resolves through the System.Windows.Forms using
		/// directive. Its two ToolStripMenuItem fields only act when added to its Items collection
		/// and given Click handlers.
		/// </summary>
		private ContextMenuStrip Strip;
		private ToolStripMenuItem addNewRowToolStripMenuItem;
		private ToolStripMenuItem deleteRowToolStripMenuItem;
        /// <summary>
        /// ADO.NET objects held as fields, so one instance of each is shared by every method of the
        /// form rather than created per call.
        /// </summary>
        private SqlCommand Cmd;
        /// <summary>
        /// An open SqlDataReader keeps its connection busy until it is closed. Without multiple
        /// active result sets, no other command can run on that connection in the meantime, so Dr
        /// must be closed before Cmd or Da reuse the same connection.
        /// </summary>
        private SqlDataReader Dr;
        /// <summary>
        /// SqlDataAdapter.Fill opens a closed connection itself and closes it again afterwards. A
        /// connection that was already open is left open.
        /// </summary>
        private SqlDataAdapter Da;
        /// <summary>
        /// A DataSet holds a disconnected copy of the rows. Edits made to it reach the database
        /// only when an adapter's Update is called with it.
        /// </summary>
        private DataSet Ds;
        /// <summary>
        /// mbSetoffChanged and m_IsLoaded are private flags starting false. Only code in this class
        /// can set them.
        /// </summary>
        private bool mbSetoffChanged;
		private bool m_IsLoaded;
		/// <summary>
		/// Public flags, starting false. Outside code can read or change them between calls on the
		/// form.
		/// </summary>
		public bool m_Cancel;
		/// <summary>
		/// Private string that starts as null, not as an empty string, until assigned.
		/// </summary>
		private string mGUID;
		public bool mbAddFlag;
		public bool mbSaveFlag;
		public bool mbShowNavi;
		public bool mbIsLoading;
		public bool bdeleteOld;
		/// <summary>
		/// strfromdate and strtodate are declared as strings, not DateTime. Any date comparison or
		/// arithmetic on them needs parsing first, and they are null until assigned.
		/// </summary>
		public string strfromdate;
		public string strtodate;
		/// <summary>
		/// Public string that starts as null.
		/// </summary>
		public string StrName;
		/// <summary>
		/// Point is a struct, so assigning Cursor.Position or Location to these fields stores a
		/// copy of that moment's coordinates rather than a live reference. Both start at (0,0).
		/// </summary>
		private System.Drawing.Point dragCursorPoint;
		private System.Drawing.Point dragFormPoint;
		#endregion
    }
}
