/*
 * Declares the state and the controls of a Windows Forms form class that implements
 * AuditNew.Interfaces.Itest. The state is made of ADO.NET command, reader, adapter and DataSet
 * fields, static and per-instance flags, and text fields. The controls are a large set of text
 * boxes, combo boxes, check boxes, radio buttons, date pickers, labels and PowerPacks line and
 * rectangle shapes. Only a few members get values here: the constant, the flags, the strings, and
 * one combo box and several SIPLtxt fields that are built by initializers. Every other field is
 * null, false or zero until code assigns it. Static members hold one value shared by every
 * instance and keep it after a form closes, while instance members belong to a single form.
 */
using System.Windows.Forms;
using System.Data.SqlClient;
using sontext;
using System.Data.OleDb;
namespace AuditNew
{
	public partial class frmPart1New : Form, AuditNew.Interfaces.Itest
	{
		/// <summary>
		/// label1 is private, unlike the public controls below, so other classes cannot reach it
		/// through the form. It has no initializer, so it is null until something creates and
		/// assigns it.
		/// </summary>
		private Label label1;
		/// <summary>
		/// As a const, m_FormID is fixed at build time and copied into every assembly that reads
		/// it. Changing it means rebuilding those callers as well, and it cannot vary per instance
		/// or be set at run time.
		/// </summary>
		public const int m_FormID = 53;
		/// <summary>
		/// str starts as empty text rather than null, so string operations on it work before the
		/// first real assignment.
		/// </summary>
		string str = "";
		/// <summary>
		/// Cmd, Dr, Da and Ds have no initializers, so C# gives each of them null. Any code that
		/// uses them must create or assign them first, or calls on them throw
		/// NullReferenceException.
		/// </summary>
		SqlCommand Cmd;
		/// <summary>
		/// A SqlDataReader held in a field stays open across method calls until it is closed. While
		/// it is open its connection is busy and cannot run another command unless multiple active
		/// result sets are enabled on that connection.
		/// </summary>
		SqlDataReader Dr;
		/// <summary>
		/// SqlDataAdapter.Fill opens its connection if it is closed and closes it again afterwards,
		/// but it leaves an already open connection open.
		/// </summary>
		SqlDataAdapter Da;
		/// <summary>
		/// The DataSet type is written fully qualified because the using directives import only the
		/// SqlClient and OleDb sub-namespaces, not System.Data itself.
		/// </summary>
		System.Data.DataSet Ds;
		/// <summary>
		/// Audit13newid is static, so the whole program has one value shared by every frmPart1New
		/// instance, and it keeps the last stored number after a form closes. As a 64-bit long it
		/// holds values beyond the int range and starts at 0.
		/// </summary>
		public static long Audit13newid = 0;
		/// <summary>
		/// m_IsLoaded and m_Cancel are static flags, so a value set through one instance is seen by
		/// all of them. Nothing here resets them, so once set they stay set across later openings
		/// until code clears them explicitly.
		/// </summary>
		public static bool m_IsLoaded = false;
		public static bool m_Cancel = false;
		/// <summary>
		/// isAudit is an instance field that starts false, so each form has its own copy, unlike
		/// the static flags on either side of it.
		/// </summary>
		public bool isAudit = false;
		/// <summary>
		/// mbAddFlag, mbSaveFlag and mbShowNavi start false and, being static, follow the same rule
		/// as the flags above. Two forms open at once read and overwrite the same three values.
		/// </summary>
		public static bool mbAddFlag = false;
		public static bool mbSaveFlag = false;
		public static bool mbShowNavi = false;
		/// <summary>
		/// mbSelectingCustomer and fromExcelFile are per-instance and start false, so a newly
		/// constructed form never inherits them from an earlier one.
		/// </summary>
		public bool mbSelectingCustomer = false;
		public bool fromExcelFile = false;
		/// <summary>
		/// Amountsch6b_VI is a public double that starts at 0. Because it is public, any class
		/// holding a reference to the form can write it directly, and no check here limits its
		/// value.
		/// </summary>
		public double Amountsch6b_VI = 0;
		/// <summary>
		/// deal_name, yr, CustTinvat, strfromdate, strtodate and StrName start as empty strings
		/// rather than null, so length checks and concatenation work before they are filled. yr
		/// holds text, so any numeric use needs parsing. strfromdate and strtodate have no tie to
		/// the fromdate and todate pickers declared below, so keeping them in step takes explicit
		/// assignment.
		/// </summary>
		public string deal_name = "";
		public string yr = "";
		public string CustTinvat = "";
		public string strfromdate = "";
		public string strtodate = "";
		public string StrName = "";
		/// <summary>
		/// CustomerId has no initializer, so unlike the empty-string fields above it is null until
		/// assigned, and calling a method on it before then throws. It is static, so the value set
		/// for one form is the value every instance reads.
		/// </summary>
		public static string CustomerId;
		/// <summary>
		/// ipart1_tb2_iv_r and ipart1_tb2_iv_a share their name endings with the part1_tb2_iv_r and
		/// part1_tb2_iv_a text boxes, but they are separate storage. Setting one never changes the
		/// other, and as static strings they hold one value for the whole program.
		/// </summary>
		public static string ipart1_tb2_iv_r = "";
		public static string ipart1_tb2_iv_a = "";
		/// <summary>
		/// Five static bools share suffixes with the check boxes A, B, C, E and F. The check boxes
		/// below also cover D and G through K, including J1 to J6, which have no static
		/// counterpart. As with the strings above, a static flag and its check box do not follow
		/// each other unless code copies the value across.
		/// </summary>
		public static bool ipart1_annE = false;
		public static bool ipart1_annF = false;
		public static bool ipart1_annA = false;
		public static bool ipart1_annB = false;
		public static bool ipart1_annC = false;
		#region Windows Form Designer generated code

		/// <summary>
		/// Controls in this region are declared but, except where an initializer is written, not
		/// created here. Each stays null until it is constructed and assigned, and it appears on
		/// screen only after being added to a parent's Controls collection.
		/// </summary>
		public GroupBox fraMain;
		/// <summary>
		/// PowerPacks shapes are not controls themselves. A LineShape or RectangleShape is drawn
		/// only while it belongs to a ShapeContainer's Shapes collection, and that container is the
		/// control that sits on the form.
		/// </summary>
		public Microsoft.VisualBasic.PowerPacks.ShapeContainer ShapeContainer1;
		/// <summary>
		/// The line and rectangle fields carry no text or value of their own. Removing one only
		/// changes what is drawn, though any code that refers to the field by name must change with
		/// it.
		/// </summary>
		public Microsoft.VisualBasic.PowerPacks.LineShape Line11;
		public Microsoft.VisualBasic.PowerPacks.RectangleShape Shape6;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_0;
		public Microsoft.VisualBasic.PowerPacks.RectangleShape Shape5;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line40;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line13_4;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line13_3;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line13_1;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line47;
		public Microsoft.VisualBasic.PowerPacks.RectangleShape _Shape1_1;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line46;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line45;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line42;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_3;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line14_1;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line12_2;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line7_5;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line3_2;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line13_0;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line4_0;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line5_0;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line22_0;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line32;
		public Microsoft.VisualBasic.PowerPacks.RectangleShape _Shape3_1;
		public Microsoft.VisualBasic.PowerPacks.RectangleShape Shape4;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line7_1;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line7_0;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line36;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line43;
		public Microsoft.VisualBasic.PowerPacks.RectangleShape _Shape3_0;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line6_7;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line5_7;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line4_5;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line4_3;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line13_2;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line15_2;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line33;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line34;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line24_0;
		public Microsoft.VisualBasic.PowerPacks.RectangleShape Shape2;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line6_1;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line7_3;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line7_2;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line6_0;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line3_0;
		public Microsoft.VisualBasic.PowerPacks.RectangleShape _Shape1_0;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_0;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line10_0;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line16_0;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line17_0;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line18_0;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line19_0;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line20_0;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line21_0;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line23_0;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line25_0;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line26_0;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line27_0;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line28_0;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line29_0;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line30_0;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line31;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line35;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line6_2;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line37;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line38;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line39;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line12_1;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line15_1;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line16_1;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line18_1;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line21_1;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line30_1;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line29_1;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line28_1;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line27_1;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line26_1;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line25_1;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line24_1;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line23_1;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line22_1;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line21_2;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line20_1;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line19_2;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line18_2;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line17_1;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line16_2;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line10_1;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line9_1;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line7_6;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line6_3;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line5_1;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_1;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line3_4;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_4;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line6_6;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line5_6;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line6_5;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line5_5;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line4_4;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line6_4;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line5_4;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line8_2;
		/// <summary>
		/// A created TextBox never returns null from Text. An empty box yields an empty string, so
		/// any numeric use of these boxes must parse the text and decide what empty input means.
		/// </summary>
		public TextBox part1_2b_e_r;
		public TextBox part1_2b_d_r;
		public TextBox part1_2b_c_r;
		public TextBox part1_2b_b_r;
		public TextBox part1_2b_a_r;
		public TextBox cafirmname1;
		public TextBox cafirmname;
		public TextBox RegNo;
		public TextBox part1_5e;
		public TextBox part1_5d;
		/// <summary>
		/// A TextBox does not compute anything on its own. A _diff box shows only what code writes
		/// into it, so editing the matching _r or _a box leaves the _diff text unchanged until it
		/// is written again.
		/// </summary>
		public TextBox part1_tb2_xv_r;
		public TextBox part1_tb2_xv_a;
		public TextBox part1_tb2_xv_diff;
		/// <summary>
		/// Checked gives true or false. If ThreeState is turned on, CheckState can also be
		/// Indeterminate, and in that state Checked reports true.
		/// </summary>
		public CheckBox part1_annK;
		public CheckBox part1_annJ6;
		public CheckBox part1_annJ5;
		public CheckBox part1_annJ4;
		public CheckBox part1_annJ3;
		public CheckBox part1_annJ2;
		public CheckBox part1_annJ1;
		public CheckBox part1_annI;
		public CheckBox part1_annH;
		public CheckBox part1_annG;
		public CheckBox part1_annF;
		public CheckBox part1_annE;
		public CheckBox part1_annD;
		public CheckBox part1_annC;
		public CheckBox part1_annB;
		public CheckBox part1_annA;
		/// <summary>
		/// A ComboBox reports SelectedIndex -1 when nothing is chosen. Unless DropDownStyle is
		/// DropDownList, the user can type text that is not in Items, so Text and SelectedItem can
		/// disagree.
		/// </summary>
		public ComboBox part1_2a_1;
		public Button cmdSummarySheet;	
		public ComboBox part1_2a_5_b;
		public ComboBox part1_2a_5_aii;
		public ComboBox part1_2a_5_ai;
		public TextBox Mixchallantype;
		/// <summary>
		/// DALVAZO_DBCmb_10 is built by its field initializer, so it exists as soon as the form
		/// object is constructed, before any constructor body runs. It is still not shown until it
		/// is added to a Controls collection.
		/// </summary>
		public ComboBox DALVAZO_DBCmb_10 = new System.Windows.Forms.ComboBox();
		public ComboBox juridiction;
		public ComboBox part1_5_has;
		public TextBox transID;
		/// <summary>
		/// Radio buttons are mutually exclusive only among siblings of the same parent container.
		/// So the container trans_yes and trans_no are added to decides which other buttons
		/// checking one of them will clear.
		/// </summary>
		public Panel Frame6;
		public RadioButton trans_yes;
		public RadioButton trans_no;
		public ComboBox part1_2a_2;
		public TextBox SIPLcafirmname;
		public TextBox chart_phone;
		public TextBox CAEmail;
		public TextBox part1_tb3_v_c_r;
		public TextBox part1_tb3_v_c_a;
		public TextBox part1_tb3_v_c_diff;
		public TextBox part1_tb3_ix_a;
		public TextBox part1_tb2_ix_a;
		public CheckBox part1_sch4;
		public CheckBox part1_sch5;
		public CheckBox part1_sch1;
		public CheckBox part1_sch2;
		public CheckBox part1_sch3;
		/// <summary>
		/// Each _y/_n pair is declared after its own panel, Frame1 to Frame4. If every pair sits in
		/// its own panel, the four answers can be chosen independently. If they share one parent,
		/// checking any of the eight clears all the others.
		/// </summary>
		public Panel Frame1;
		public RadioButton part1_encl_1_n;
		public RadioButton part1_encl_1_y;
		public Panel Frame2;
		public RadioButton part1_encl_2_y;
		public RadioButton part1_encl_2_n;
		public Panel Frame3;
		public RadioButton part1_encl_3_n;
		public RadioButton part1_encl_3_y;
		public Panel Frame4;
		public RadioButton part1_encl_4_y;
		public RadioButton part1_encl_4_n;
		public ComboBox part1_partnername;
		/// <summary>
		/// part1_1a, part1_1b and part1_1c have no panel declared beside them, so whether they
		/// exclude one another depends on the parent each is added to.
		/// </summary>
		public RadioButton part1_1c;
		public RadioButton part1_1b;
		public RadioButton part1_1a;
		public TextBox caname;
		public TextBox part1_2a_3_d;
		public ComboBox part1_3;
		public ComboBox part1_1_5_bii;
		public ComboBox part1_1_5_bi;
		public ComboBox part1_18;
		public ComboBox part1_17;
		public ComboBox part1_7;
		public ComboBox part1_6;
		public ComboBox part1_9;
		public ComboBox part1_8;
		public ComboBox part1_5;
		public ComboBox part1_4;
		public ComboBox part1_2;
		public ComboBox part1_1;
		public TextBox challantype;
		public TextBox part1_tb3_ii_diff;
		public TextBox part1_tb3_i_diff;
		public TextBox part1_tb5_8b;
		public TextBox part1_tb2_vi_d_4;
		public TextBox part1_5a;
		public TextBox part1_5b;
		public TextBox part1_5c;
		public TextBox part1_tb3_vi_4;
		public TextBox part1_tb3_vi_3_diff;
		public TextBox part1_tb3_vi_3_a;
		public TextBox part1_tb3_vi_3_r;
		public TextBox part1_tb3_vi_4_diff;
		public TextBox part1_tb3_vi_4_a;
		public TextBox part1_tb3_vi_4_r;
		public TextBox part1_tb3_vi_2_diff;
		public TextBox part1_tb3_vi_2_a;
		public TextBox part1_tb3_vi_2_r;
		public TextBox part1_tb2_vi_d3_r;
		public TextBox part1_tb2_vi_d3_a;
		public TextBox part1_tb2_vi_d3_diff;
		public TextBox part1_tb2_vi_d2_r;
		public TextBox part1_tb2_vi_d2_a;
		public TextBox part1_tb2_vi_d2_diff;
		public TextBox part1_tb2_vi_d1_r;
		public TextBox part1_tb2_vi_d1_a;
		public TextBox part1_tb2_vi_d1_diff;
		public TextBox part1_memberno;
		public TextBox part1_partneradd;
		public ComboBox part1_chAcc;
		public TextBox part1_6_viii_c;
		public TextBox part1_6_vii_c;
		public TextBox part1_6_vi_c;
		public TextBox part1_6_v_c;
		public TextBox part1_6_iv_c;
		public TextBox part1_6_i_c;
		public TextBox part1_6_ii_c;
		public TextBox part1_6_iii_c;
		public TextBox part1_6_viii_v;
		public TextBox part1_6_vii_v;
		public TextBox part1_6_vi_v;
		public TextBox part1_6_v_v;
		public TextBox part1_6_iv_v;
		public ComboBox part1_2a_3;
		public ComboBox part1_2b_a;
		public ComboBox part1_2b_b;
		public ComboBox part1_2b_c;
		public ComboBox part1_2b_d;
		public ComboBox part1_2b_e;
		public ComboBox part1_2b_f;
		public ComboBox part1_2b_g;
		public ComboBox part1_2b_h;
		public ComboBox part1_2b_i;
		public ComboBox part1_2b_j;
		public ComboBox part1_2b_k;
		public ComboBox part1_2b_l;
		public ComboBox part1_2b_m;
		public ComboBox part1_2b_n;
		public ComboBox part1_2b_oi;
		public ComboBox part1_2b_oii;
		public ComboBox part1_2b_p;
		/// <summary>
		/// part1id, yearid, customercode and auditid are text boxes, so any id they show is a
		/// string. Comparing it with a number or passing it as a numeric parameter requires
		/// parsing, and empty text parses to no number.
		/// </summary>
		public TextBox part1id;
		public TextBox yearid;
		public TextBox customercode;
		public TextBox auditid;
		public CheckBox part1_sch6;
		public TextBox part1_2b_f_r;
		public TextBox part1_2b_g_r;
		public TextBox part1_2b_h_r;
		public TextBox part1_2b_i_r;
		public TextBox part1_2b_j_r;
		public TextBox part1_2b_k_r;
		public TextBox part1_2b_l_r;
		public TextBox part1_2b_m_r;
		public TextBox part1_2b_n_r;
		public TextBox part1_2b_oi_r;
		public TextBox part1_2b_oii_r;
		public TextBox part1_2b_p_r;
		public ComboBox part_1b;
		public TextBox part1_tb2_ii_diff;
		public TextBox part1_tb2_ii_a;
		public TextBox part1_tb2_ii_r;
		public TextBox part1_tb2_iii_r;
		public TextBox part1_tb2_iii_a;
		public TextBox part1_tb2_iii_diff;
		public TextBox part1_tb2_vi_b_diff;
		public TextBox part1_tb2_vi_b_a;
		public TextBox part1_tb2_vi_a_diff;
		public TextBox part1_tb2_vi_a_a;
		public TextBox part1_tb2_vi_a_r;
		public TextBox part1_tb2_v_diff;
		public TextBox part1_tb2_v_a;
		public TextBox part1_tb2_v_r;
		public TextBox part1_tb2_iv_diff;
		public TextBox part1_tb2_iv_a;
		public TextBox part1_tb2_iv_r;
		public TextBox part1_tb2_vi_c_diff;
		public TextBox part1_tb2_vi_d4_diff;
		public TextBox part1_tb2_vi_d4_a;
		public TextBox part1_tb2_vi_d4_r;
		public TextBox part1_tb2_vii_diff;
		public TextBox part1_tb2_vii_a;
		public TextBox part1_tb2_vii_r;
		public TextBox part1_tb2_viii_4_diff;
		public TextBox part1_tb2_viii_4_a;
		public TextBox part1_tb2_viii_4_r;
		public TextBox part1_tb2_viii_4;
		public TextBox part1_tb2_viii_3_diff;
		public TextBox part1_tb2_viii_3_a;
		public TextBox part1_tb2_viii_3_r;
		public TextBox part1_tb2_viii_2_diff;
		public TextBox part1_tb2_viii_2_a;
		public TextBox part1_tb2_viii_2_r;
		public TextBox part1_tb2_viii_1_diff;
		public TextBox part1_tb2_viii_1_a;
		public TextBox part1_tb2_viii_1_r;
		public TextBox part1_tb2_ix_diff;
		public TextBox part1_tb2_ix_r;
		public TextBox part1_tb2_x_diff;
		public TextBox part1_tb2_x_a;
		public TextBox part1_tb2_x_r;
		public TextBox part1_tb2_xi_diff;
		public TextBox part1_tb2_xi_a;
		public TextBox part1_tb2_xi_r;
		public TextBox part1_tb2_xii_diff;
		public TextBox part1_tb2_xii_a;
		public TextBox part1_tb2_xii_r;
		public TextBox part1_tb2_xii_b_diff;
		public TextBox part1_tb2_xii_b_a;
		public TextBox part1_tb2_xii_b_r;
		public TextBox part1_tb2_xii_i_diff;
		public TextBox part1_tb2_xii_i_a;
		public TextBox part1_tb2_xii_i_r;
		public TextBox part1_tb2_xii_ii_diff;
		public TextBox part1_tb2_xii_ii_a;
		public TextBox part1_tb2_xii_ii_r;
		public TextBox part1_tb2_xiii_diff;
		public TextBox part1_tb2_xiii_a;
		public TextBox part1_tb2_xiii_r;
		public TextBox part1_tb2_xiv_diff;
		public TextBox part1_tb2_xiv_a;
		public TextBox part1_tb2_xiv_r;
		public TextBox part1_tb3_ii_r;
		public TextBox part1_tb3_ii_a;
		public TextBox part1_tb3_iii_r;
		public TextBox part1_tb3_iii_a;
		public TextBox part1_tb3_iii_diff;
		public TextBox part1_tb3_iv_r;
		public TextBox part1_tb3_iv_a;
		public TextBox part1_tb3_iv_diff;
		public TextBox part1_tb3_v_a_r;
		public TextBox part1_tb3_v_a_a;
		public TextBox part1_tb3_v_a_diff;
		public TextBox part1_tb3_v_b_r;
		public TextBox part1_tb3_v_b_a;
		public TextBox part1_tb3_v_b_diff;
		public TextBox part1_tb3_vi_1_r;
		public TextBox part1_tb3_vi_1_a;
		public TextBox part1_tb3_vi_1_diff;
		public TextBox part1_tb3_vii_r;
		public TextBox part1_tb3_vii_a;
		public TextBox part1_tb3_vii_diff;
		public TextBox part1_tb3_viii_a_r;
		public TextBox part1_tb3_viii_a_a;
		public TextBox part1_tb3_viii_a_diff;
		public TextBox part1_tb3_viii_b_r;
		public TextBox part1_tb3_viii_b_a;
		public TextBox part1_tb3_viii_b_diff;
		public TextBox part1_tb3_ix_r;
		public TextBox part1_tb3_ix_diff;
		public TextBox part1_tb3_x_r;
		public TextBox part1_tb3_x_a;
		public TextBox part1_tb3_x_diff;
		public TextBox part1_tb3_xi_r;
		public TextBox part1_tb3_xi_a;
		public TextBox part1_tb3_xi_diff;
		public TextBox part1_tb3_i_r;
		public TextBox part1_tb3_i_a;
		/// <summary>
		/// Each _c and _v box that share a number are two independent controls, and filling one
		/// does nothing to the other.
		/// </summary>
		public TextBox part1_tb5_11_c;
		public TextBox part1_tb5_11_v;
		public TextBox part1_tb5_10_c;
		public TextBox part1_tb5_10_v;
		public TextBox part1_tb5_9_c;
		public TextBox part1_tb5_9_v;
		public TextBox part1_tb5_8a;
		public TextBox part1_tb5_8_b_c;
		public TextBox part1_tb5_8_b_v;
		public TextBox part1_tb5_8_a_c;
		public TextBox part1_tb5_8_a_v;
		public TextBox part1_tb5_7_c;
		public TextBox part1_tb5_7_v;
		public TextBox part1_tb5_6_c;
		public TextBox part1_tb5_6_v;
		public TextBox part1_tb5_5_c;
		public TextBox part1_tb5_5_v;
		public TextBox part1_tb5_4_c;
		public TextBox part1_tb5_4_v;
		public TextBox part1_tb5_3_c;
		public TextBox part1_tb5_3_v;
		public TextBox part1_tb5_2_c;
		public TextBox part1_tb5_2_v;
		public TextBox part1_tb5_1_c;
		public TextBox part1_tb5_1_v;
		/// <summary>
		/// The TotalCeiling boxes follow the same three-box pattern as the table rows above, so
		/// each _diff box changes only when code writes it.
		/// </summary>
		public TextBox TotalCeilingAmount_diff;
		public TextBox TotalCeilingAmount_a;
		public TextBox TotalCeilingAmount_r;
		public TextBox TotalCeilingBST_r;
		public TextBox TotalCeilingBST_a;
		public TextBox TotalCeilingBST_diff;
		public TextBox TotalCeilingCST_diff;
		public TextBox TotalCeilingCST_a;
		public TextBox TotalCeilingCST_r;
		public TextBox part1_6_i_v;
		public TextBox part1_6_ii_v;
		public TextBox part1_6_iii_v;
		/// <summary>
		/// Labels take no user input. Their Text changes only through code, so these fields matter
		/// at run time only where code reads or rewrites a caption.
		/// </summary>
		public Label Label39;
		public Label _Label2_3;
		public Label _Label2_2;
		public Label Label81;
		public Label _Label20_2;
		public Label _Label7_14;
		public Label _Label63_3;
		public Label Label64;
		public Label Label80;
		public Label Label79;
		public Label Label78;
		public Label Label77;
		public Label Label76;
		public Label Label75;
		public Label Label72;
		public Label Label74;
		public Label Label73;
		public Label _Label1_6;
		public Label _Label1_4;
		public Label _Label1_3;
		public Label _Label7_13;
		public Label Label71;
		public Label Label70;
		public Label Label69;
		public Label Label68;
		public Label Label67;
		public Label Label66;
		public Label _Label30_0;
		public Label _Label63_2;
		public Label _Label63_1;
		public Label _Label63_0;
		public Label Label62;
		public Label Label61;
		public Label Label60;
		public Label Label59;
		public Label Label58;
		public Label _Label7_104;
		public Label _Label7_100;
		public Label _Label7_98;
		public Label _Label7_96;
		public Label _Label7_4;
		public Label Label57;
		public Label Label56;
		public Label Label55;
		public Label Label54;
		public Label Label53;
		public Label Label52;
		public Label _lbl_17;
		public Label _lbl_16;
		public Label _lbl_15;
		public Label _lbl_470;
		public Label _Label34_1;
		public Label Label51;
		public Label _Label1_33;
		public Label _Label1_32;
		public Label _Label1_31;
		public Label _Label2_22;
		public Label _Label1_21;
		public Label _Label13_1;
		public Label _Label12_1;
		public Label _Label9_1;
		public Label _Label8_1;
		public Label Label46;
		public Label Label40;
		public Label _Label7_103;
		public Label _Label7_102;
		public Label _Label7_101;
		public Label _Label7_99;
		public Label _Label7_97;
		public Label _Label7_94;
		public Label _Label7_93;
		public Label _Label7_92;
		public Label _Label7_91;
		public Label _Label7_90;
		public Label _Label7_89;
		public Label _Label7_88;
		public Label _Label7_87;
		public Label _Label7_86;
		public Label _Label7_85;
		public Label _Label7_84;
		public Label _Label7_83;
		public Label _Label7_82;
		public Label _Label7_81;
		public Label _Label7_80;
		public Label _Label7_79;
		public Label _Label7_78;
		public Label _Label7_77;
		public Label _Label7_76;
		public Label _Label7_75;
		public Label _Label7_74;
		public Label _Label7_72;
		public Label _Label7_71;
		public Label _Label7_70;
		public Label _Label7_69;
		public Label _Label7_68;
		public Label _Label7_67;
		public Label _Label7_65;
		public Label _Label7_64;
		public Label _Label7_63;
		public Label _Label7_62;
		public Label _Label7_61;
		public Label _Label7_60;
		public Label _Label7_59;
		public Label _Label7_58;
		public Label _Label7_56;
		public Label _Label7_57;
		public Label _Label7_55;
		public Label _Label7_54;
		public Label _Label7_53;
		public Label _Label7_52;
		public Label _Label7_42;
		public Label _Label7_41;
		public Label _Label7_40;
		public Label _Label7_39;
		public Label _Label7_38;
		public Label _Label7_37;
		public Label _Label7_36;
		public Label _Label7_35;
		public Label _Label7_34;
		public Label _Label7_33;
		public Label _Label7_32;
		public Label _Label7_31;
		public Label _Label7_30;
		public Label _Label7_29;
		public Label _Label7_28;
		public Label _Label7_27;
		public Label _Label7_26;
		public Label _Label7_25;
		public Label _Label7_24;
		public Label _Label7_23;
		public Label _Label7_22;
		public Label _Label7_21;
		public Label _Label7_20;
		public Label _Label7_19;
		public Label _Label7_18;
		public Label _Label7_17;
		public Label _Label7_16;
		public Label _Label7_15;
		public Label _Label7_12;
		public Label _Label7_11;
		public Label _Label7_10;
		public Label _Label7_8;
		public Label _Label7_7;
		public Label _Label7_6;
		public Label _Label7_5;
		public Label _Label7_3;
		public Label _Label7_2;
		public Label _Label7_1;
		public Label _Label7_0;
		public Label _Label7_73;
		public Label _Label2_0;
		public Label _Label3_0;
		public Label _lbl_666;
		public Label _lbl_668;
		public Label _lbl_667;
		public Label _lbl_460;
		public Label _lbl_445;
		public Label _Label8_0;
		public Label _lbl_677;
		public Label _lbl_676;
		public Label _lbl_0;
		public Label _lbl_679;
		public Label _lbl_681;
		public Label _lbl_683;
		public Label _lbl_685;
		public Label _lbl_678;
		public Label _lbl_687;
		public Label _lbl_686;
		public Label _lbl_684;
		public Label _lbl_682;
		public Label _lbl_680;
		public Label _lbl_1;
		public Label _Label10_0;
		public Label _Label11_0;
		public Label _Label12_0;
		public Label _Label13_0;
		public Label _lbl_42;
		public Label _lbl_12;
		public Label _lbl_11;
		public Label _Label14_0;
		public Label _Label15_0;
		public Label _Label16_0;
		public Label _Label17_0;
		public Label _Label18_0;
		public Label _Label19_0;
		public Label _Label20_0;
		public Label _Label21_0;
		public Label _Label22_0;
		public Label _Label23_0;
		public Label _Label24_0;
		public Label _Label25_0;
		public Label _Label26_0;
		public Label _Label27_0;
		public Label _Label28_0;
		public Label _Label29_0;
		public Label _Label31_0;
		public Label _Label32_0;
		public Label _Label33_0;
		public Label _Label34_0;
		public Label _Label7_45;
		public Label Label35;
		public Label Label36;
		public Label Label37;
		public Label Label38;
		public Label Label41;
		public Label Label42;
		public Label Label43;
		public Label Label44;
		public Label Label45;
		public Label Label48;
		public Label Label49;
		public Label _Label23_1;
		public Label _Label24_1;
		public Label _Label25_1;
		public Label _Label26_1;
		public Label _Label27_1;
		public Label _Label28_1;
		public Label _Label29_1;
		public Label _Label30_1;
		public Label _Label31_1;
		public Label _Label32_1;
		public Label _Label33_1;
		public Label _lbl_2;
		public Label _lbl_9;
		public Label _lbl_8;
		public Label _lbl_7;
		public Label _lbl_6;
		public Label _lbl_5;
		public Label _lbl_4;
		public Label _lbl_3;
		public Label _lbl_10;
		public Label _lbl_13;
		public Label _lbl_14;
		public Label _Label26_2;
		public Label _Label24_2;
		public Label _Label23_2;
		public Label _Label22_1;
		public Label _Label21_1;
		public Label _Label20_1;
		public Label _Label19_1;
		public Label _Label17_1;
		public Label _Label14_1;
		public Label _Label11_1;
		public Label _Label10_1;
		public Label _Label3_1;
		public Label _Label4_1;
		public Label _Label5_1;
		public Label _Label6_1;
		public Label _Label7_95;
		public Label _lbl_688;
		public Label _lbl_693;
		public Label _lbl_694;
		public Label _lbl_695;
		public Label _lbl_697;
		public Label _Label2_37;
		public Label _Label2_36;
		public Label _Label2_35;
		public Label _Label2_34;
		public Label _Label2_33;
		public Label _Label1_39;
		public Label _Label1_38;
		public Label _Label1_37;
		public Label _Label1_36;
		public Label _Label1_35;
		public Label _Label1_34;
		public Label _Label2_32;
		public Label _Label2_31;
		public Label _Label2_30;
		public Label _Label2_29;
		public Label _Label2_28;
		public Label _Label2_27;
		public Label _Label2_26;
		public Label _Label2_25;
		public Label _Label1_30;
		public Label _Label1_29;
		public Label _Label1_28;
		public Label _Label1_27;
		public Label _Label1_26;
		public Label _Label1_25;
		public Label _Label1_24;
		public Label _Label1_23;
		public Label _Label2_24;
		public Label _Label2_23;
		public Label _Label1_22;
		public Label _Label2_21;
		public Label _Label2_20;
		public Label _Label2_19;
		public Label _Label1_20;
		public Label Label47;
		public Label _Label15_1;
		public Label _Label16_1;
		public Label _Label18_1;
		public Label _Label25_2;
		public Label _lbl_707;
		public Label _Label1_2;
		public Label _Label7_66;
		public TextBox tinvat;
		public TextBox tincst;
		/// <summary>
		/// A DateTimePicker's Value is never null and starts at the current date and time unless
		/// set. A picker the user never touched still returns a date, so a missing entry can be
		/// detected only if ShowCheckBox is used and Checked is read.
		/// </summary>
		public DateTimePicker part1_1a_todatefy;
		public DateTimePicker part1_1a_todatefy2;
		public DateTimePicker part1_1a_todatefy1;
		public DateTimePicker todate;
		public DateTimePicker fromdate;
		public DateTimePicker transDate;
		public DateTimePicker signdate;
		public DateTimePicker part1_1c_todatefy6;
		public DateTimePicker part1_1c_todatefy5;
		public DateTimePicker part1_1b_todatefy4;
		public DateTimePicker part1_1b_todatefy3;
		public TextBox name;
		public Panel panel1;
		/// <summary>
		/// The SIPLtxt fields are built by initializers, like DALVAZO_DBCmb_10, so they are
		/// non-null from construction onward, even before any layout code runs. The other control
		/// fields here have no such guarantee.
		/// </summary>
		public SIPLtxt part1_tb2_i_r = new SIPLtxt();
		public SIPLtxt part1_tb2_i_a = new SIPLtxt();
		public SIPLtxt SIPLpart1_tb2_i_diff = new SIPLtxt();
		public SIPLtxt part1_tb2_vi_b_r = new SIPLtxt();
		public SIPLtxt part1_tb2_vi_c_r = new SIPLtxt();
		public SIPLtxt part1_tb2_vi_c_a = new SIPLtxt();
		/// <summary>
		/// importrem is a plain TextBox with no initializer, so it is null until assigned, like
		/// most controls in this region.
		/// </summary>
		public TextBox importrem;
		#endregion
	}
}
