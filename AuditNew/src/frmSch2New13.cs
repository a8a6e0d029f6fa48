/*
 * Declares the fields of one Windows Forms form that also implements Itest: a set of SQL Server
 * data-access objects, boolean flags and strings, two points, and many text boxes, labels,
 * buttons, line shapes, a grid and a context menu. The class body here holds only field
 * declarations. Cmd and Ds are the only fields built with the object, so every other field starts
 * at its default: null for references, false for bools and (0, 0) for the two points. The text
 * boxes come in sets that share a prefix and differ by suffix, which is the main thing to keep in
 * step when adding or renaming fields.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using AuditNew;
using AuditNew.Interfaces;
using System.Data.SqlClient;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.PowerPacks;

namespace AuditNew
{
    public partial class frmSch2New13 : Form, Itest
    {

        /// <summary>
        /// Created with the form but with no command text or connection, so both must be set before
        /// it runs. Because this one instance is reused, its Parameters collection keeps earlier
        /// entries unless it is cleared.
        /// </summary>
        SqlCommand Cmd = new SqlCommand();
        /// <summary>
        /// Null until a reader is taken from a command. An open SqlDataReader keeps its connection
        /// busy until it is closed, so a reader left open here blocks other commands on that
        /// connection.
        /// </summary>
        SqlDataReader Dr;
        /// <summary>
        /// Null at construction, unlike Ds. It has to be created with a select command before it
        /// can Fill the shared DataSet.
        /// </summary>
        SqlDataAdapter Da;
        /// <summary>
        /// One DataSet kept for the form's lifetime. DataAdapter.Fill adds rows to an existing
        /// table of the same name instead of replacing it, so repeated fills pile up rows unless
        /// the table is cleared first or has a primary key to match on.
        /// </summary>
        DataSet Ds = new DataSet();

        /// <summary>
        /// Public flags such as this one start false and can be read or set by any code that holds
        /// the form, not only by this class.
        /// </summary>
        public bool bChanged;
        public bool mbSelectingCustomer;
        /// <summary>
        /// Private flags start false like the public ones; the private modifier leaves only this
        /// class able to change them.
        /// </summary>
        bool msgflag;
        private bool mbSetoffChanged;
        private bool m_IsLoaded;
        public bool m_Cancel;

        /// <summary>
        /// Starts false. Being public, it can be set from outside before the form is shown.
        /// </summary>
        public bool mbAddFlag;
        public bool mbSaveFlag;

        public bool mbShowNavi;
        public bool mbIsLoading;

        /// <summary>
        /// Starts null because no initializer gives it a value, so any read has to allow for null.
        /// </summary>
        string mGUID;

        /// <summary>
        /// A field rather than a local, so its text lasts between calls. Code that builds a
        /// statement in it should assign the whole text rather than append to what an earlier call
        /// left.
        /// </summary>
        string sql;

        public bool bdeleteOld;

        /// <summary>
        /// The range bounds are held as text, not DateTime, so any comparison between them depends
        /// on how they are formatted and parsed where they are used. Both start null.
        /// </summary>
        public string strfromdate;
        public string strtodate;
        public string StrName;
        /// <summary>
        /// Both points start at (0, 0), so an offset worked out from them before they are set is
        /// measured from the origin.
        /// </summary>
        private Point dragCursorPoint;
        private Point dragFormPoint;

        private Label label1;
        private Panel panel1;
        /// <summary>
        /// Public group box, so other classes can reach it and the controls placed in it.
        /// </summary>
        public GroupBox fraMain;
        /// <summary>
        /// Schedule text boxes share a prefix and differ by suffix. Most prefixes, such as
        /// sch2_13b_h, have three boxes ending _r, _a and _diff, and each box is declared as its
        /// own field. Each value lives in Text as a string, so any sum or difference across a set
        /// needs parsing first.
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
        /// These four identifier boxes sit among the schedule figures and are also public TextBox
        /// fields, so their values are strings that any holder of the form can change.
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
        /// Prefixes in the sch2_12 group have five boxes instead of three, ending _ta, _pr, _tr,
        /// _pa and _diff. For example, sch2_12a has all five across the declarations above and
        /// below. The sets for sch2_12b_2 and sch2_12c are declared together further down.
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
        /// Public like the text boxes, so another class can call PerformClick on this button. Its
        /// partner _cmd_2 is declared a few fields further on, not next to it.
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
        /// Two boxes that break the sch2_ prefix pattern. They have no _r, _a or _diff partners.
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
        /// The only check box declared on the form. Checked starts false until something sets it.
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
        /// <summary>
        /// The sets for sch2_13a_c, sch2_13a_f, sch2_13b_b and sch2_13b_e are declared here, away
        /// from their sibling sets. Searching by prefix finds every member of a set more reliably
        /// than reading the declarations in order.
        /// </summary>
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
        /// C# names are case-sensitive, so Label2 and label3 are separate from label1 above apart
        /// from their numbers. Label2 and label3 are public while label1 is private.
        /// </summary>
        public Label Label2;
        public Label label3;
        public Label _lbl_155;
        public Label _lbl_179;
        /// <summary>
        /// The numbers in these label names are neither in order nor contiguous. For example, the
        /// run goes from 367 straight to 349 and later jumps from 18 to 261. Code cannot build the
        /// names from a numeric range and expect every one to exist.
        /// </summary>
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
        /// PowerPacks shapes draw only after they are added to a ShapeContainer's Shapes
        /// collection. This container paints every shape it holds over the surface of the control
        /// it is parented to.
        /// </summary>
        public ShapeContainer ShapeContainer1;
        /// <summary>
        /// Each line keeps fixed end points in its container's coordinates. Moving or resizing the
        /// text boxes does not move the lines drawn beside them.
        /// </summary>
        public LineShape Line14;
        public LineShape Line19;
        public LineShape Line18;
        public LineShape Line17;
        public LineShape Line16;
        public LineShape _Line13_0;
        public LineShape _Line12_0;
        public LineShape _Line1_182;
        public LineShape _Line1_181;
        public LineShape _Line1_180;
        public LineShape _Line1_179;
        public LineShape _Line1_178;
        public LineShape _Line1_176;
        public LineShape _Line1_174;
        public LineShape _Line1_171;
        public LineShape _Line1_169;
        public LineShape _Line1_168;
        public LineShape _Line1_167;
        public LineShape _Line1_166;
        public LineShape _Line2_88;
        public LineShape _Line2_87;
        public LineShape _Line2_86;
        public LineShape _Line2_85;
        public LineShape _Line2_84;
        public LineShape _Line1_165;
        public LineShape _Line1_164;
        public LineShape _Line1_163;
        public LineShape _Line1_162;
        public LineShape _Line1_161;
        public LineShape _Line1_160;
        public LineShape _Line1_156;
        public LineShape _Line1_155;
        public LineShape _Line1_154;
        public LineShape _Line2_82;
        public LineShape _Line2_81;
        public LineShape _Line2_80;
        public LineShape _Line2_79;
        public LineShape _Line1_147;
        public LineShape _Line1_146;
        public LineShape _Line2_78;
        public LineShape _Line2_77;
        public LineShape _Line1_145;
        public LineShape _Line1_144;
        public LineShape _Line1_143;
        public LineShape _Line1_142;
        public LineShape _Line1_141;
        public LineShape _Line1_140;
        public LineShape _Line1_139;
        public LineShape _Line1_138;
        public LineShape _Line2_71;
        public LineShape _Line2_70;
        public LineShape _Line2_69;
        public LineShape _Line1_137;
        public LineShape _Line1_136;
        public LineShape _Line1_135;
        public LineShape _Line1_134;
        public LineShape _Line1_133;
        public LineShape _Line1_132;
        public LineShape _Line1_131;
        public LineShape _Line2_68;
        public LineShape _Line1_118;
        public LineShape _Line1_117;
        public LineShape _Line1_116;
        public LineShape _Line1_114;
        public LineShape _Line1_101;
        public LineShape _Line1_100;
        public LineShape _Line1_99;
        public LineShape _Line1_98;
        public LineShape _Line1_97;
        public LineShape _Line2_61;
        public LineShape _Line2_60;
        public LineShape _Line2_59;
        public LineShape _Line2_58;
        public LineShape _Line2_57;
        public LineShape _Line2_56;
        public LineShape _Line2_55;
        public LineShape _Line2_54;
        public LineShape _Line2_53;
        public LineShape _Line1_96;
        public LineShape _Line2_52;
        public LineShape _Line2_51;
        public LineShape _Line2_50;
        public LineShape _Line2_49;
        public LineShape _Line2_48;
        public LineShape _Line2_47;
        public LineShape _Line2_46;
        public LineShape _Line1_95;
        public LineShape _Line1_94;
        public LineShape _Line1_93;
        public LineShape _Line1_92;
        public LineShape _Line1_91;
        public LineShape _Line1_90;
        public LineShape _Line1_89;
        public LineShape _Line1_88;
        public LineShape _Line1_87;
        public LineShape _Line1_86;
        public LineShape Line3;
        public LineShape Line4;
        public LineShape _Line1_0;
        public LineShape _Line1_1;
        public LineShape _Line1_2;
        public LineShape _Line1_3;
        public LineShape _Line5_0;
        public LineShape _Line1_4;
        public LineShape _Line1_5;
        public LineShape _Line1_7;
        public LineShape Line6;
        public LineShape Line7;
        public LineShape Line8;
        public LineShape Line9;
        public LineShape Line10;
        public LineShape Line11;
        /// <summary>
        /// The only rectangle shape declared. Like the lines, it draws only when it is in a
        /// ShapeContainer.
        /// </summary>
        public RectangleShape _Shape2_6;
        /// <summary>
        /// This field is named the same as its type, which C# allows. In an expression, Panel
        /// refers to this field, and static members of the Panel type can still be reached through
        /// the same name.
        /// </summary>
        private Panel Panel;
        /// <summary>
        /// Private total boxes, unlike the public schedule boxes, so only this class can read or
        /// write them. Like the other boxes, they hold text that must be parsed before any
        /// arithmetic.
        /// </summary>
        private TextBox txtTotalAmountTotal;
        private TextBox txtInterestTotal1;
        private TextBox txtAmountTotal1;
        private TextBox txtInterestTotal;
        private TextBox txtAmountTotal;
        private Label label20;
        /// <summary>
        /// Private grid. Its rows and columns stay empty until something gives it a data source or
        /// adds rows.
        /// </summary>
        private DataGridView Datagrid;
        private Label label86;
        private Label lblHeding;
        /// <summary>
        /// Plain buttons. A Form uses a button for Enter or Esc only when it is assigned to
        /// AcceptButton or CancelButton, and these declarations assign neither.
        /// </summary>
        private Button btnCancel;
        private Button btnOk;
        /// <summary>
        /// A ContextMenuStrip appears only when it is assigned to a control's ContextMenuStrip
        /// property or shown directly. The two menu items below take effect only once they are
        /// added to its Items collection.
        /// </summary>
        private ContextMenuStrip Strip;
        /// <summary>
        /// A ToolStripMenuItem raises Click when it is chosen. Until a handler is attached,
        /// choosing it does nothing.
        /// </summary>
        private ToolStripMenuItem addNewRowToolStripMenuItem;
        private ToolStripMenuItem deleteRowToolStripMenuItem;

    }
}
