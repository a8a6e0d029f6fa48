/*
 * Declares the controls and instance state of a Windows Forms window, part of the partial class
 * frmSch2New, which also implements AuditNew.Interfaces.Itest. The window lays out rows of text
 * boxes named by item (sch2_1 through sch2_13), with labels and drawn line and rectangle shapes
 * around them, and a separate panel that holds a data grid, total boxes and OK and Cancel buttons.
 * Almost all controls are public fields, so other code can read or write them directly. Every
 * method of the form shares the flags, date and name strings, and the one set of SQL command,
 * reader, adapter and dataset declared here. Dispose releases the component container before the
 * base form tears down its window and child controls.
 */
using Microsoft.VisualBasic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using PowerPacks = Microsoft.VisualBasic.PowerPacks;

namespace AuditNew
{
    public partial class frmSch2New : Form, AuditNew.Interfaces.Itest
    {
        /// <summary>
        /// Public flag that any outside caller can set or clear. Like every bool field here, it
        /// starts as false until code assigns it.
        /// </summary>
        public bool bChanged;
        /// <summary>
        /// Public, so whoever opens or drives this form can read or set it directly, before or
        /// after the form is shown.
        /// </summary>
        public bool mbSelectingCustomer;
        /// <summary>
        /// Private flag visible only inside this class; it starts as false.
        /// </summary>
        private bool msgflag;
        private bool mbSetoffChanged;
        /// <summary>
        /// Private flag that starts as false for each new instance of the form.
        /// </summary>
        private bool m_IsLoaded;
        /// <summary>
        /// Public so a caller can still read it after the form closes, as long as it keeps a
        /// reference to the instance.
        /// </summary>
        public bool m_Cancel;
        public bool mbAddFlag;
        public bool mbSaveFlag;
        public bool mbShowNavi;
        public bool mbIsLoading;
        /// <summary>
        /// Private string that starts as null, not an empty string, until something assigns it.
        /// </summary>
        private string mGUID;
        /// <summary>
        /// A single instance field rather than a local variable, so whichever method assigns it
        /// last decides the text the next command uses.
        /// </summary>
        private string sql;
        public bool bdeleteOld;
        /// <summary>
        /// Public date strings that start as null. Any parsing of them into dates has to allow for
        /// a null or badly formed value.
        /// </summary>
        public string strfromdate;
        public string strtodate;
        /// <summary>
        /// Public string field, null until a caller or method sets it.
        /// </summary>
        public string StrName;

        /// <summary>
        /// Point is a struct that starts at (0,0). Assigning one copies the X and Y values, so a
        /// stored value is a snapshot that later cursor or form moves leave unchanged.
        /// </summary>
        private Point dragCursorPoint;

        /// <summary>
        /// A second Point snapshot, stored separately from dragCursorPoint so the two positions can
        /// differ.
        /// </summary>
        private Point dragFormPoint;

        /// <summary>
        /// One command object shared by the whole form; reusing it means its command text and
        /// parameters stay set until they are changed again.
        /// </summary>
        private SqlCommand Cmd;

        /// <summary>
        /// While a SqlDataReader is open, its connection cannot run another command unless multiple
        /// active result sets are enabled, so the reader has to be closed before the connection is
        /// reused.
        /// </summary>
        private SqlDataReader Dr;

        /// <summary>
        /// A SqlDataAdapter's Fill opens and closes the connection itself if it is not already
        /// open, and loads rows into a DataSet or DataTable.
        /// </summary>
        private SqlDataAdapter Da;

        /// <summary>
        /// A DataSet keeps its tables in memory after the connection closes, so the form can keep
        /// working with the rows while disconnected.
        /// </summary>
        private DataSet Ds;

        private Label label1;

        private Panel panel1;

        /// <summary>
        /// Group box that acts as the parent of the schedule's text boxes, labels and shape
        /// container.
        /// </summary>
        public GroupBox fraMain;

        /// <summary>
        /// Items outside the 12 group carry three boxes named _r, _a and _diff. The 12 items carry
        /// _pr, _tr, _pa, _ta and _diff instead. Each box's Text is a string, so any arithmetic on
        /// it needs parsing and has to deal with empty or non-numeric text.
        /// </summary>
        public TextBox sch2_13b_h_diff;

        public TextBox sch2_13b_h_a;

        public TextBox sch2_13b_h_r;

        public TextBox sch2_10o_a;

        public TextBox sch2_8_a;

        public TextBox sch2_7c_a;

        public TextBox sch2_7c_r;

        public TextBox sch2_10c_diff;

        public TextBox sch2_10c_a;

        public TextBox sch2_10c_r;

        public TextBox sch2_10b_diff;

        public TextBox sch2_10b_a;

        public TextBox sch2_10b_r;

        /// <summary>
        /// auditid, customercode, yearid and schedule2id are ordinary text boxes, so their values
        /// reach code only as strings read from Text.
        /// </summary>
        public TextBox auditid;

        public TextBox customercode;

        public TextBox yearid;

        public TextBox schedule2id;

        public TextBox sch2_12b_1_diff;

        public TextBox sch2_12d_diff;

        public TextBox sch2_12a_diff;

        public TextBox sch2_10o_diff;

        public TextBox sch2_10o_r;

        public TextBox sch2_13a_e_diff;

        public TextBox sch2_13a_d_diff;

        public TextBox sch2_13a_b_diff;

        public TextBox sch2_13a_a_diff;

        public TextBox sch2_13a_g_diff;

        public TextBox sch2_13a_e_a;

        public TextBox sch2_13a_d_a;

        public TextBox sch2_13a_b_a;

        public TextBox sch2_13a_a_a;

        public TextBox sch2_13a_g_a;

        public TextBox sch2_13a_e_r;

        public TextBox sch2_13a_d_r;

        public TextBox sch2_13a_b_r;

        public TextBox sch2_13a_a_r;

        public TextBox sch2_13a_g_r;

        public TextBox sch2_13b_a_diff;

        public TextBox sch2_13b_a_a;

        /// <summary>
        /// The sch2_12a, sch2_12b_1, sch2_12b_2, sch2_12c and sch2_12d items each have four boxes
        /// (_pr, _tr, _pa, _ta) plus a _diff box, instead of the three-box _r, _a and _diff layout.
        /// </summary>
        public TextBox sch2_12b_1_ta;

        public TextBox sch2_12d_ta;

        public TextBox sch2_12a_ta;

        public TextBox sch2_12a_pr;

        public TextBox sch2_12b_1_pr;

        public TextBox sch2_12d_pr;

        public TextBox sch2_12a_tr;

        public TextBox sch2_12b_1_tr;

        public TextBox sch2_12b_1_pa;

        public TextBox sch2_12d_pa;

        public TextBox sch2_12a_pa;

        public TextBox sch2_12d_tr;

        public TextBox sch2_13b_a_r;

        /// <summary>
        /// Public command buttons named with an underscore and an index, like the other indexed
        /// controls in this form.
        /// </summary>
        public Button _cmd_1;

        public TextBox sch2_4b_r;

        public TextBox sch2_4a_r;

        public TextBox sch2_4a_a;

        public TextBox sch2_8_r;

        public TextBox sch2_7a_r;

        public TextBox sch2_7b_r;

        public Button _cmd_2;

        public TextBox sch2_10l_r;

        public TextBox sch2_10a_r;

        public TextBox sch2_10e_r;

        public TextBox sch2_10g_r;

        public TextBox sch2_10h_r;

        public TextBox sch2_10j_r;

        public TextBox sch2_6a_r;

        public TextBox sch2_5a_r;

        public TextBox sch2_13c_c_r;

        public TextBox sch2_13c_a_r;

        public TextBox sch2_13c_b_r;

        public TextBox sch2_13c_d_r;

        public TextBox sch2_13c_c_a;

        public TextBox sch2_13c_a_a;

        public TextBox sch2_13c_b_a;

        public TextBox sch2_13c_d_a;

        public TextBox sch2_13c_c_diff;

        public TextBox sch2_13c_a_diff;

        public TextBox sch2_13c_b_diff;

        public TextBox sch2_13c_d_diff;

        public TextBox sch2_13b_d_a;

        public TextBox sch2_13b_c_a;

        public TextBox sch2_13b_f_a;

        public TextBox sch2_13b_g_a;

        public TextBox sch2_13b_d_r;

        public TextBox sch2_13b_c_r;

        public TextBox sch2_13b_f_r;

        public TextBox sch2_13b_g_r;

        public TextBox sch2_13b_d_diff;

        public TextBox sch2_13b_c_diff;

        public TextBox sch2_13b_f_diff;

        public TextBox sch2_13b_g_diff;

        public TextBox sch2_10f_r;

        public TextBox sch2_10d_r;

        public TextBox sch2_10i_r;

        public TextBox sch2_10k_r;

        public TextBox sch2_10m_r;

        public TextBox sch2_10n_r;

        public TextBox sch2_10e_a;

        public TextBox sch2_10f_a;

        public TextBox sch2_10d_a;

        public TextBox sch2_10j_a;

        public TextBox sch2_10h_a;

        public TextBox sch2_10i_a;

        public TextBox sch2_10a_a;

        public TextBox sch2_10g_a;

        public TextBox sch2_10k_a;

        public TextBox sch2_10m_a;

        public TextBox sch2_10l_a;

        public TextBox sch2_10n_a;

        public TextBox sch2_10e_diff;

        public TextBox sch2_10f_diff;

        public TextBox sch2_10d_diff;

        public TextBox sch2_10j_diff;

        public TextBox sch2_10h_diff;

        public TextBox sch2_10i_diff;

        public TextBox sch2_10a_diff;

        public TextBox sch2_10g_diff;

        public TextBox sch2_10k_diff;

        public TextBox sch2_10m_diff;

        public TextBox sch2_10l_diff;

        public TextBox sch2_10n_diff;

        public TextBox sch2_7b_a;

        public TextBox sch2_5a_a;

        public TextBox sch2_7a_a;

        public TextBox sch2_6a_a;

        public TextBox sch2_7b_diff;

        public TextBox sch2_5a_diff;

        public TextBox sch2_7a_diff;

        public TextBox sch2_6a_diff;

        public TextBox sch2_7c_diff;

        public TextBox sch2_8_diff;

        /// <summary>
        /// Two text boxes declared apart from the numbered sch2_ items.
        /// </summary>
        public TextBox RetailerGross2;

        public TextBox RetailerGross1;

        public TextBox sch2_4b_a;

        public TextBox sch2_4d_diff;

        public TextBox sch2_4d_a;

        public TextBox sch2_4d_r;

        public TextBox sch2_4b_diff;

        public TextBox sch2_4c_diff;

        public TextBox sch2_4a_diff;

        public TextBox sch2_4c_a;

        public TextBox sch2_4c_r;

        public TextBox sch2_3_r;

        public TextBox sch2_2_r;

        public TextBox sch2_3_a;

        public TextBox sch2_2_a;

        public TextBox sch2_3_diff;

        public TextBox sch2_2_diff;

        public TextBox sch2_1_diff;

        public TextBox sch2_1_a;

        public TextBox sch2_1_r;

        /// <summary>
        /// A single check box, public like the text boxes, so outside code can read or set its
        /// Checked state.
        /// </summary>
        public CheckBox _DBChk_6;

        public TextBox sch2_12b_2_pr;

        public TextBox sch2_12b_2_tr;

        public TextBox sch2_12b_2_pa;

        public TextBox sch2_12b_2_ta;

        public TextBox sch2_12b_2_diff;

        public TextBox sch2_12c_pr;

        public TextBox sch2_12c_tr;

        public TextBox sch2_12c_pa;

        public TextBox sch2_12c_ta;

        public TextBox sch2_12c_diff;

        public TextBox sch2_13a_c_r;

        public TextBox sch2_13a_c_a;

        public TextBox sch2_13a_c_diff;

        public TextBox sch2_13a_f_r;

        public TextBox sch2_13a_f_a;

        public TextBox sch2_13a_f_diff;

        public TextBox sch2_13b_b_r;

        public TextBox sch2_13b_b_a;

        public TextBox sch2_13b_b_diff;

        public TextBox sch2_13b_e_r;

        public TextBox sch2_13b_e_a;

        public TextBox sch2_13b_e_diff;

        /// <summary>
        /// Labels named Label2 and label3 differ only by the case of the first letter. C# names are
        /// case sensitive, so these are two separate fields.
        /// </summary>
        public Label Label2;

        public Label label3;

        /// <summary>
        /// The _Label7_ labels are numbered by their names only. The numbers have gaps and are not
        /// in order, so code should not treat them as a continuous sequence.
        /// </summary>
        public Label _lbl_155;

        public Label _lbl_179;

        public Label _Label7_193;

        public Label _Label7_418;

        public Label _Label7_417;

        public Label _Label7_416;

        public Label _Label7_415;

        public Label _Label7_414;

        public Label _Label7_413;

        public Label _Label7_412;

        public Label _Label7_411;

        public Label _Label7_410;

        public Label _Label7_409;

        public Label _Label7_408;

        public Label _Label7_407;

        public Label _Label7_406;

        public Label _Label7_405;

        public Label _Label7_404;

        public Label _Label7_403;

        public Label _Label7_402;

        public Label _Label7_401;

        public Label _Label7_400;

        public Label _Label7_399;

        public Label _Label7_398;

        public Label _Label7_397;

        public Label _Label7_396;

        public Label _Label7_395;

        public Label _Label7_394;

        public Label _Label7_393;

        public Label _Label7_392;

        public Label _Label7_391;

        public Label _Label7_390;

        public Label _Label7_389;

        public Label _Label7_388;

        public Label _Label7_387;

        public Label _Label7_386;

        public Label _Label7_385;

        public Label _Label7_384;

        public Label _Label7_383;

        public Label _Label7_382;

        public Label _Label7_381;

        public Label _Label7_380;

        public Label _Label7_379;

        public Label _Label7_378;

        public Label _Label7_377;

        public Label _Label7_376;

        public Label _Label7_375;

        public Label _Label7_374;

        public Label _Label7_373;

        public Label _Label7_372;

        public Label _Label7_371;

        public Label _Label7_370;

        public Label _Label7_369;

        public Label _Label7_368;

        public Label _Label7_367;

        public Label _Label7_349;

        public Label _Label7_340;

        public Label _Label7_339;

        public Label _Label7_338;

        public Label _Label7_337;

        public Label _Label7_336;

        public Label _Label7_335;

        public Label _Label7_334;

        public Label _Label7_333;

        public Label _Label7_332;

        public Label _Label7_331;

        public Label _Label7_330;

        public Label _Label7_329;

        public Label _Label7_328;

        public Label _Label7_327;

        public Label _Label7_326;

        public Label _Label7_325;

        public Label _Label7_324;

        public Label _Label7_323;

        public Label _Label7_322;

        public Label _Label7_321;

        public Label _Label7_320;

        public Label _Label7_319;

        public Label _Label7_318;

        public Label _Label7_317;

        public Label _Label7_316;

        public Label _Label7_315;

        public Label _Label7_314;

        public Label _Label7_313;

        public Label _Label7_312;

        public Label _Label7_311;

        public Label _Label7_310;

        public Label _Label7_309;

        public Label _Label7_308;

        public Label _Label7_307;

        public Label _Label7_306;

        public Label _Label7_305;

        public Label _Label7_304;

        public Label _Label7_303;

        public Label _Label7_302;

        public Label _Label7_301;

        public Label _Label7_300;

        public Label _Label7_299;

        public Label _Label7_298;

        public Label _Label7_230;

        public Label _Label7_269;

        public Label _Label7_268;

        public Label _Label7_265;

        public Label _Label7_264;

        public Label _Label7_260;

        public Label _Label7_258;

        public Label _Label7_256;

        public Label _Label7_254;

        public Label _Label7_252;

        public Label _Label7_251;

        public Label _Label7_249;

        public Label _Label7_186;

        public Label _Label7_184;

        public Label _Label7_182;

        public Label _Label7_181;

        public Label _Label7_296;

        public Label _Label7_293;

        public Label _Label7_291;

        public Label _Label7_289;

        public Label _Label7_287;

        public Label _Label7_285;

        public Label _Label7_283;

        public Label _Label7_281;

        public Label _Label7_280;

        public Label _Label7_279;

        public Label _Label7_278;

        public Label _Label7_277;

        public Label _Label7_276;

        public Label _Label7_275;

        public Label _Label7_274;

        public Label _Label7_273;

        public Label _Label7_272;

        public Label _Label7_271;

        public Label _Label7_270;

        public Label _Label7_2;

        public Label _Label7_3;

        public Label _Label7_4;

        public Label _Label7_5;

        public Label _Label7_6;

        public Label _Label7_7;

        public Label _Label7_8;

        public Label _Label7_9;

        public Label _Label7_10;

        public Label _Label7_11;

        public Label _Label7_12;

        public Label _Label7_13;

        public Label _Label7_14;

        public Label _Label7_15;

        public Label _Label7_17;

        public Label _Label7_18;

        public Label _Label7_261;

        public Label _Label7_282;

        public Label _Label7_284;

        public Label _Label7_286;

        public Label _Label7_288;

        public Label _Label7_290;

        public Label _Label7_292;

        public Label _Label7_294;

        public Label _Label7_255;

        public Label _Label7_257;

        public Label _Label7_259;

        /// <summary>
        /// PowerPacks shapes are drawn only while they sit in a ShapeContainer. This container
        /// hosts the line and rectangle fields below, which draw the ruling around the schedule's
        /// rows.
        /// </summary>
        public PowerPacks.ShapeContainer ShapeContainer1;

        /// <summary>
        /// Line shapes are public fields like the text boxes. Their indexed names (_Line1_,
        /// _Line2_, and so on) have gaps, so they do not form a continuous range either.
        /// </summary>
        public PowerPacks.LineShape Line14;

        public PowerPacks.LineShape Line19;

        public PowerPacks.LineShape Line18;

        public PowerPacks.LineShape Line17;

        public PowerPacks.LineShape Line16;

        public PowerPacks.LineShape _Line13_0;

        public PowerPacks.LineShape _Line12_0;

        public PowerPacks.LineShape _Line1_182;

        public PowerPacks.LineShape _Line1_181;

        public PowerPacks.LineShape _Line1_180;

        public PowerPacks.LineShape _Line1_179;

        public PowerPacks.LineShape _Line1_178;

        public PowerPacks.LineShape _Line1_176;

        public PowerPacks.LineShape _Line1_174;

        public PowerPacks.LineShape _Line1_171;

        public PowerPacks.LineShape _Line1_169;

        public PowerPacks.LineShape _Line1_168;

        public PowerPacks.LineShape _Line1_167;

        public PowerPacks.LineShape _Line1_166;

        public PowerPacks.LineShape _Line2_88;

        public PowerPacks.LineShape _Line2_87;

        public PowerPacks.LineShape _Line2_86;

        public PowerPacks.LineShape _Line2_85;

        public PowerPacks.LineShape _Line2_84;

        public PowerPacks.LineShape _Line1_165;

        public PowerPacks.LineShape _Line1_164;

        public PowerPacks.LineShape _Line1_163;

        public PowerPacks.LineShape _Line1_162;

        public PowerPacks.LineShape _Line1_161;

        public PowerPacks.LineShape _Line1_160;

        public PowerPacks.LineShape _Line1_156;

        public PowerPacks.LineShape _Line1_155;

        public PowerPacks.LineShape _Line1_154;

        public PowerPacks.LineShape _Line2_82;

        public PowerPacks.LineShape _Line2_81;

        public PowerPacks.LineShape _Line2_80;

        public PowerPacks.LineShape _Line2_79;

        public PowerPacks.LineShape _Line1_147;

        public PowerPacks.LineShape _Line1_146;

        public PowerPacks.LineShape _Line2_78;

        public PowerPacks.LineShape _Line2_77;

        public PowerPacks.LineShape _Line1_145;

        public PowerPacks.LineShape _Line1_144;

        public PowerPacks.LineShape _Line1_143;

        public PowerPacks.LineShape _Line1_142;

        public PowerPacks.LineShape _Line1_141;

        public PowerPacks.LineShape _Line1_140;

        public PowerPacks.LineShape _Line1_139;

        public PowerPacks.LineShape _Line1_138;

        public PowerPacks.LineShape _Line2_71;

        public PowerPacks.LineShape _Line2_70;

        public PowerPacks.LineShape _Line2_69;

        public PowerPacks.LineShape _Line1_137;

        public PowerPacks.LineShape _Line1_136;

        public PowerPacks.LineShape _Line1_135;

        public PowerPacks.LineShape _Line1_134;

        public PowerPacks.LineShape _Line1_133;

        public PowerPacks.LineShape _Line1_132;

        public PowerPacks.LineShape _Line1_131;

        public PowerPacks.LineShape _Line2_68;

        public PowerPacks.LineShape _Line1_118;

        public PowerPacks.LineShape _Line1_117;

        public PowerPacks.LineShape _Line1_116;

        public PowerPacks.LineShape _Line1_114;

        public PowerPacks.LineShape _Line1_101;

        public PowerPacks.LineShape _Line1_100;

        public PowerPacks.LineShape _Line1_99;

        public PowerPacks.LineShape _Line1_98;

        public PowerPacks.LineShape _Line1_97;

        public PowerPacks.LineShape _Line2_61;

        public PowerPacks.LineShape _Line2_60;

        public PowerPacks.LineShape _Line2_59;

        public PowerPacks.LineShape _Line2_58;

        public PowerPacks.LineShape _Line2_57;

        public PowerPacks.LineShape _Line2_56;

        public PowerPacks.LineShape _Line2_55;

        public PowerPacks.LineShape _Line2_54;

        public PowerPacks.LineShape _Line2_53;

        public PowerPacks.LineShape _Line1_96;

        public PowerPacks.LineShape _Line2_52;

        public PowerPacks.LineShape _Line2_51;

        public PowerPacks.LineShape _Line2_50;

        public PowerPacks.LineShape _Line2_49;

        public PowerPacks.LineShape _Line2_48;

        public PowerPacks.LineShape _Line2_47;

        public PowerPacks.LineShape _Line2_46;

        public PowerPacks.LineShape _Line1_95;

        public PowerPacks.LineShape _Line1_94;

        public PowerPacks.LineShape _Line1_93;

        public PowerPacks.LineShape _Line1_92;

        public PowerPacks.LineShape _Line1_91;

        public PowerPacks.LineShape _Line1_90;

        public PowerPacks.LineShape _Line1_89;

        public PowerPacks.LineShape _Line1_88;

        public PowerPacks.LineShape _Line1_87;

        public PowerPacks.LineShape _Line1_86;

        public PowerPacks.LineShape Line3;

        public PowerPacks.LineShape Line4;

        public PowerPacks.LineShape _Line1_0;

        public PowerPacks.LineShape _Line1_1;

        public PowerPacks.LineShape _Line1_2;

        public PowerPacks.LineShape _Line1_3;

        public PowerPacks.LineShape _Line5_0;

        public PowerPacks.LineShape _Line1_4;

        public PowerPacks.LineShape _Line1_5;

        public PowerPacks.LineShape _Line1_7;

        public PowerPacks.LineShape Line6;

        public PowerPacks.LineShape Line7;

        public PowerPacks.LineShape Line8;

        public PowerPacks.LineShape Line9;

        public PowerPacks.LineShape Line10;

        public PowerPacks.LineShape Line11;

        /// <summary>
        /// A rectangle shape, which also has to sit in a ShapeContainer to be drawn.
        /// </summary>
        public PowerPacks.RectangleShape _Shape2_6;

        /// <summary>
        /// The field's name is the same as its type, Panel. It holds the second area of the form,
        /// with the grid, the total boxes and the OK and Cancel buttons.
        /// </summary>
        private Panel Panel;

        /// <summary>
        /// Five private total boxes. Being private, they can only be filled or read by this class's
        /// own methods.
        /// </summary>
        private TextBox txtTotalAmountTotal;

        private TextBox txtInterestTotal1;

        private TextBox txtAmountTotal1;

        private TextBox txtInterestTotal;

        private TextBox txtAmountTotal;

        private Label label20;

        /// <summary>
        /// DataGridView whose rows are separate from the sch2_ text boxes, so the two sets of
        /// values have to be kept in step by code, not by binding them together.
        /// </summary>
        private DataGridView Datagrid;

        private Label label86;

        private Label lblHeding;

        /// <summary>
        /// Cancel and OK buttons are private, so outside code cannot click them or hook their
        /// events directly.
        /// </summary>
        private Button btnCancel;

        private Button btnOk;

        /// <summary>
        /// A context menu strip and two menu items. A menu item's Click event fires only once a
        /// handler is attached, and the strip shows only on a control whose ContextMenuStrip
        /// property points to it.
        /// </summary>
        private ContextMenuStrip Strip;

        private ToolStripMenuItem addNewRowToolStripMenuItem;

        private ToolStripMenuItem deleteRowToolStripMenuItem;

        /// <summary>
        /// Container for non-visual components. It can stay null when no component is added to it,
        /// which is why Dispose checks it before use.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Standard Windows Forms dispose pattern. The disposing argument is true when Dispose() is
        /// called directly and false when the finalizer runs, and managed objects may be touched
        /// only in the first case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Both checks are needed. During finalization other managed objects may already be
            // gone, and components is null whenever no component was added, so calling through it
            // would throw.
            if (disposing && this.components != null)
            {
                // Disposing the container disposes every component added to it, in one call.
                this.components.Dispose();
            }
            // The base call has to run in both cases, because it destroys the form's window handle
            // and disposes its child controls. Without it, the handle and the controls would stay
            // allocated.
            base.Dispose(disposing);
        }
    }
}
