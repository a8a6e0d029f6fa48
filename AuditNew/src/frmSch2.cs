/*
 * Declares the fields of frmSch2, a Windows Forms form that also implements Itest. The fields are
 * SqlClient data-access objects, status flags, filter strings, and a large set of text boxes,
 * labels, buttons and drawn lines. Most text boxes follow a naming grid: each numbered row has
 * parallel boxes ending in _r, _a and _diff, while the sch2_12 rows use _pr, _tr, _pa, _ta and
 * _diff instead. Most controls and flags are public fields, so any class holding a reference to
 * the form can read or change them directly. A private group at the end holds a panel, a data
 * grid, totals boxes, OK and Cancel buttons and a row context menu.
 */
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data.OleDb;
using AuditNew.Interfaces;
namespace AuditNew
{
	public partial class frmSch2
		: Form, Itest
	{
		/// <summary>
		/// These four data fields are private instance fields, so each frmSch2 instance has its own
		/// set, and each starts as null until assigned. An open SqlDataReader keeps its
		/// SqlConnection busy until it is closed, unless that connection enables multiple active
		/// result sets.
		/// </summary>
		private SqlCommand Cmd;
		private SqlDataReader Dr;
		private SqlDataAdapter Da;
		/// <summary>
		/// DataSet needs its System.Data prefix because the imports at the top bring in only
		/// sub-namespaces of System.Data, not System.Data itself.
		/// </summary>
		private System.Data.DataSet Ds;
		/// <summary>
		/// Every bool field here starts as false, the C# default for fields. The public ones can be
		/// set by any class that holds the form, not only by the form's own members.
		/// </summary>
		public bool bChanged;
		public bool mbSelectingCustomer;
		/// <summary>
		/// msgflag, mbSetoffChanged and m_IsLoaded are private, so only frmSch2's own members can
		/// change them. The flags around them are public and open to callers.
		/// </summary>
		private bool msgflag;
		private bool mbSetoffChanged;
		private bool m_IsLoaded;
		public bool m_Cancel;
		public bool mbAddFlag;
		public bool mbSaveFlag;
		public bool mbShowNavi;
		/// <summary>
		/// mGUID and sql are private strings and start as null until assigned.
		/// </summary>
		private string mGUID;
		private string sql;
		public bool bdeleteOld;
		/// <summary>
		/// strfromdate and strtodate are plain strings rather than DateTime values, so the type
		/// system checks neither their format nor their order. Both start as null.
		/// </summary>
		public string strfromdate;
		public string strtodate;
		public string StrName;
		/// <summary>
		/// mbIsLoading is a separate public flag from the private m_IsLoaded declared above.
		/// Setting one leaves the other unchanged, and both start false.
		/// </summary>
		public bool mbIsLoading;

		/// <summary>
		/// dragCursorPoint and dragFormPoint are System.Drawing.Point structs, so they start at (0,
		/// 0) rather than null. Assigning one copies its X and Y values instead of sharing a
		/// reference.
		/// </summary>
		private System.Drawing.Point dragCursorPoint;
		private System.Drawing.Point dragFormPoint;
		/// <summary>
		/// label1 and panel1 are private, unlike most controls that follow. C# is case-sensitive,
		/// so label1, Label2 and label3 are three distinct names despite the mixed casing.
		/// </summary>
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Panel panel1;
		/// <summary>
		/// fraMain is a GroupBox. Controls placed in a GroupBox's Controls collection are
		/// positioned relative to it and are hidden when it is hidden.
		/// </summary>
		public System.Windows.Forms.GroupBox fraMain;
		/// <summary>
		/// Each sch2_ text box is its own field, not an array element, so every box is addressed by
		/// its full name. For example, row 13b_h is made up of sch2_13b_h_r, sch2_13b_h_a and
		/// sch2_13b_h_diff.
		/// </summary>
		public System.Windows.Forms.TextBox sch2_13b_h_diff;
		public System.Windows.Forms.TextBox sch2_13b_h_a;
		public System.Windows.Forms.TextBox sch2_13b_h_r;
		/// <summary>
		/// The members of one row are not declared together: sch2_10o_a is here, while sch2_10o_r
		/// and sch2_10o_diff appear further down. Declaration order has no effect on how fields
		/// behave.
		/// </summary>
		public System.Windows.Forms.TextBox sch2_10o_a;
		public System.Windows.Forms.TextBox sch2_8_a;
		public System.Windows.Forms.TextBox sch2_7c_a;
		public System.Windows.Forms.TextBox sch2_7c_r;
		public System.Windows.Forms.TextBox sch2_10c_diff;
		public System.Windows.Forms.TextBox sch2_10c_a;
		public System.Windows.Forms.TextBox sch2_10c_r;
		public System.Windows.Forms.TextBox sch2_10b_diff;
		public System.Windows.Forms.TextBox sch2_10b_a;
		public System.Windows.Forms.TextBox sch2_10b_r;
		/// <summary>
		/// auditid, customercode, yearid and schedule2id are text boxes, so any value read from
		/// them arrives as a string through the Text property.
		/// </summary>
		public System.Windows.Forms.TextBox auditid;
		public System.Windows.Forms.TextBox customercode;
		public System.Windows.Forms.TextBox yearid;
		public System.Windows.Forms.TextBox schedule2id;
		/// <summary>
		/// The sch2_12 rows have five boxes each rather than three. For example, row 12a is
		/// sch2_12a_pr, sch2_12a_tr, sch2_12a_pa, sch2_12a_ta and sch2_12a_diff.
		/// </summary>
		public System.Windows.Forms.TextBox sch2_12b_1_diff;
		public System.Windows.Forms.TextBox sch2_12d_diff;
		public System.Windows.Forms.TextBox sch2_12a_diff;
		public System.Windows.Forms.TextBox sch2_10o_diff;
		public System.Windows.Forms.TextBox sch2_10o_r;
		public System.Windows.Forms.TextBox sch2_13a_e_diff;
		public System.Windows.Forms.TextBox sch2_13a_d_diff;
		public System.Windows.Forms.TextBox sch2_13a_b_diff;
		public System.Windows.Forms.TextBox sch2_13a_a_diff;
		public System.Windows.Forms.TextBox sch2_13a_g_diff;
		public System.Windows.Forms.TextBox sch2_13a_e_a;
		public System.Windows.Forms.TextBox sch2_13a_d_a;
		public System.Windows.Forms.TextBox sch2_13a_b_a;
		public System.Windows.Forms.TextBox sch2_13a_a_a;
		public System.Windows.Forms.TextBox sch2_13a_g_a;
		public System.Windows.Forms.TextBox sch2_13a_e_r;
		public System.Windows.Forms.TextBox sch2_13a_d_r;
		public System.Windows.Forms.TextBox sch2_13a_b_r;
		public System.Windows.Forms.TextBox sch2_13a_a_r;
		public System.Windows.Forms.TextBox sch2_13a_g_r;
		public System.Windows.Forms.TextBox sch2_13b_a_diff;
		public System.Windows.Forms.TextBox sch2_13b_a_a;
		public System.Windows.Forms.TextBox sch2_12b_1_ta;
		public System.Windows.Forms.TextBox sch2_12d_ta;
		public System.Windows.Forms.TextBox sch2_12a_ta;
		public System.Windows.Forms.TextBox sch2_12a_pr;
		public System.Windows.Forms.TextBox sch2_12b_1_pr;
		public System.Windows.Forms.TextBox sch2_12d_pr;
		public System.Windows.Forms.TextBox sch2_12a_tr;
		public System.Windows.Forms.TextBox sch2_12b_1_tr;
		public System.Windows.Forms.TextBox sch2_12b_1_pa;
		public System.Windows.Forms.TextBox sch2_12d_pa;
		public System.Windows.Forms.TextBox sch2_12a_pa;
		public System.Windows.Forms.TextBox sch2_12d_tr;
		public System.Windows.Forms.TextBox sch2_13b_a_r;
		/// <summary>
		/// _cmd_1 and _cmd_2 are Buttons. A Button does nothing when clicked until a handler is
		/// attached to its Click event.
		/// </summary>
		public System.Windows.Forms.Button _cmd_1;
		public System.Windows.Forms.TextBox sch2_4b_r;
		public System.Windows.Forms.TextBox sch2_4a_r;
		public System.Windows.Forms.TextBox sch2_4a_a;
		public System.Windows.Forms.TextBox sch2_8_r;
		public System.Windows.Forms.TextBox sch2_7a_r;
		public System.Windows.Forms.TextBox sch2_7b_r;
		public System.Windows.Forms.Button _cmd_2;
		/// <summary>
		/// Row 10 runs through letters a to o. Its boxes are spread across this block and the
		/// earlier declarations of 10b, 10c and 10o.
		/// </summary>
		public System.Windows.Forms.TextBox sch2_10l_r;
		public System.Windows.Forms.TextBox sch2_10a_r;
		public System.Windows.Forms.TextBox sch2_10e_r;
		public System.Windows.Forms.TextBox sch2_10g_r;
		public System.Windows.Forms.TextBox sch2_10h_r;
		public System.Windows.Forms.TextBox sch2_10j_r;
		public System.Windows.Forms.TextBox sch2_6a_r;
		public System.Windows.Forms.TextBox sch2_5a_r;
		/// <summary>
		/// Row 13c runs from a to d. Each letter has its own _r, _a and _diff box declared in this
		/// block.
		/// </summary>
		public System.Windows.Forms.TextBox sch2_13c_c_r;
		public System.Windows.Forms.TextBox sch2_13c_a_r;
		public System.Windows.Forms.TextBox sch2_13c_b_r;
		public System.Windows.Forms.TextBox sch2_13c_d_r;
		public System.Windows.Forms.TextBox sch2_13c_c_a;
		public System.Windows.Forms.TextBox sch2_13c_a_a;
		public System.Windows.Forms.TextBox sch2_13c_b_a;
		public System.Windows.Forms.TextBox sch2_13c_d_a;
		public System.Windows.Forms.TextBox sch2_13c_c_diff;
		public System.Windows.Forms.TextBox sch2_13c_a_diff;
		public System.Windows.Forms.TextBox sch2_13c_b_diff;
		public System.Windows.Forms.TextBox sch2_13c_d_diff;
		public System.Windows.Forms.TextBox sch2_13b_d_a;
		public System.Windows.Forms.TextBox sch2_13b_c_a;
		public System.Windows.Forms.TextBox sch2_13b_f_a;
		public System.Windows.Forms.TextBox sch2_13b_g_a;
		public System.Windows.Forms.TextBox sch2_13b_d_r;
		public System.Windows.Forms.TextBox sch2_13b_c_r;
		public System.Windows.Forms.TextBox sch2_13b_f_r;
		public System.Windows.Forms.TextBox sch2_13b_g_r;
		public System.Windows.Forms.TextBox sch2_13b_d_diff;
		public System.Windows.Forms.TextBox sch2_13b_c_diff;
		public System.Windows.Forms.TextBox sch2_13b_f_diff;
		public System.Windows.Forms.TextBox sch2_13b_g_diff;
		public System.Windows.Forms.TextBox sch2_10f_r;
		public System.Windows.Forms.TextBox sch2_10d_r;
		public System.Windows.Forms.TextBox sch2_10i_r;
		public System.Windows.Forms.TextBox sch2_10k_r;
		public System.Windows.Forms.TextBox sch2_10m_r;
		public System.Windows.Forms.TextBox sch2_10n_r;
		public System.Windows.Forms.TextBox sch2_10e_a;
		public System.Windows.Forms.TextBox sch2_10f_a;
		public System.Windows.Forms.TextBox sch2_10d_a;
		public System.Windows.Forms.TextBox sch2_10j_a;
		public System.Windows.Forms.TextBox sch2_10h_a;
		public System.Windows.Forms.TextBox sch2_10i_a;
		public System.Windows.Forms.TextBox sch2_10a_a;
		public System.Windows.Forms.TextBox sch2_10g_a;
		public System.Windows.Forms.TextBox sch2_10k_a;
		public System.Windows.Forms.TextBox sch2_10m_a;
		public System.Windows.Forms.TextBox sch2_10l_a;
		public System.Windows.Forms.TextBox sch2_10n_a;
		public System.Windows.Forms.TextBox sch2_10e_diff;
		public System.Windows.Forms.TextBox sch2_10f_diff;
		public System.Windows.Forms.TextBox sch2_10d_diff;
		public System.Windows.Forms.TextBox sch2_10j_diff;
		public System.Windows.Forms.TextBox sch2_10h_diff;
		public System.Windows.Forms.TextBox sch2_10i_diff;
		public System.Windows.Forms.TextBox sch2_10a_diff;
		public System.Windows.Forms.TextBox sch2_10g_diff;
		public System.Windows.Forms.TextBox sch2_10k_diff;
		public System.Windows.Forms.TextBox sch2_10m_diff;
		public System.Windows.Forms.TextBox sch2_10l_diff;
		public System.Windows.Forms.TextBox sch2_10n_diff;
		public System.Windows.Forms.TextBox sch2_7b_a;
		public System.Windows.Forms.TextBox sch2_5a_a;
		public System.Windows.Forms.TextBox sch2_7a_a;
		public System.Windows.Forms.TextBox sch2_6a_a;
		public System.Windows.Forms.TextBox sch2_7b_diff;
		public System.Windows.Forms.TextBox sch2_5a_diff;
		public System.Windows.Forms.TextBox sch2_7a_diff;
		public System.Windows.Forms.TextBox sch2_6a_diff;
		public System.Windows.Forms.TextBox sch2_7c_diff;
		public System.Windows.Forms.TextBox sch2_8_diff;
		/// <summary>
		/// RetailerGross1 and RetailerGross2 do not carry the sch2_ prefix. Any code that picks
		/// boxes out by that prefix would therefore skip them.
		/// </summary>
		public System.Windows.Forms.TextBox RetailerGross2;
		public System.Windows.Forms.TextBox RetailerGross1;
		public System.Windows.Forms.TextBox sch2_4b_a;
		public System.Windows.Forms.TextBox sch2_4d_diff;
		public System.Windows.Forms.TextBox sch2_4d_a;
		public System.Windows.Forms.TextBox sch2_4d_r;
		public System.Windows.Forms.TextBox sch2_4b_diff;
		public System.Windows.Forms.TextBox sch2_4c_diff;
		public System.Windows.Forms.TextBox sch2_4a_diff;
		public System.Windows.Forms.TextBox sch2_4c_a;
		public System.Windows.Forms.TextBox sch2_4c_r;
		/// <summary>
		/// sch2_1, sch2_2, sch2_3 and sch2_8 have no letter after the number. Rows 4 to 7, 10 and
		/// 13 add a letter such as 4a or 7c.
		/// </summary>
		public System.Windows.Forms.TextBox sch2_3_r;
		public System.Windows.Forms.TextBox sch2_2_r;
		public System.Windows.Forms.TextBox sch2_3_a;
		public System.Windows.Forms.TextBox sch2_2_a;
		public System.Windows.Forms.TextBox sch2_3_diff;
		public System.Windows.Forms.TextBox sch2_2_diff;
		public System.Windows.Forms.TextBox sch2_1_diff;
		public System.Windows.Forms.TextBox sch2_1_a;
		public System.Windows.Forms.TextBox sch2_1_r;
		/// <summary>
		/// _DBChk_6 is a CheckBox. Its Checked value is false unless it is set, and CheckState
		/// takes a third, indeterminate value only when ThreeState is enabled.
		/// </summary>
		public System.Windows.Forms.CheckBox _DBChk_6;
		/// <summary>
		/// The 12b key has two numbered sub-rows, 12b_1 and 12b_2, so the trailing number is part
		/// of the row key. Each sub-row has its own five boxes.
		/// </summary>
		public System.Windows.Forms.TextBox sch2_12b_2_pr;
		public System.Windows.Forms.TextBox sch2_12b_2_tr;
		public System.Windows.Forms.TextBox sch2_12b_2_pa;
		public System.Windows.Forms.TextBox sch2_12b_2_ta;
		public System.Windows.Forms.TextBox sch2_12b_2_diff;
		public System.Windows.Forms.TextBox sch2_12c_pr;
		public System.Windows.Forms.TextBox sch2_12c_tr;
		public System.Windows.Forms.TextBox sch2_12c_pa;
		public System.Windows.Forms.TextBox sch2_12c_ta;
		public System.Windows.Forms.TextBox sch2_12c_diff;
		/// <summary>
		/// With 13a_c and 13a_f here, row 13a covers letters a to g. With 13b_b and 13b_e below,
		/// together with the earlier boxes, row 13b covers a to h.
		/// </summary>
		public System.Windows.Forms.TextBox sch2_13a_c_r;
		public System.Windows.Forms.TextBox sch2_13a_c_a;
		public System.Windows.Forms.TextBox sch2_13a_c_diff;
		public System.Windows.Forms.TextBox sch2_13a_f_r;
		public System.Windows.Forms.TextBox sch2_13a_f_a;
		public System.Windows.Forms.TextBox sch2_13a_f_diff;
		public System.Windows.Forms.TextBox sch2_13b_b_r;
		public System.Windows.Forms.TextBox sch2_13b_b_a;
		public System.Windows.Forms.TextBox sch2_13b_b_diff;
		public System.Windows.Forms.TextBox sch2_13b_e_r;
		public System.Windows.Forms.TextBox sch2_13b_e_a;
		public System.Windows.Forms.TextBox sch2_13b_e_diff;
		/// <summary>
		/// The labels here only display text. The _Label7_ names carry a numeric suffix instead of
		/// a descriptive name.
		/// </summary>
		public System.Windows.Forms.Label Label2;
		public System.Windows.Forms.Label label3;
		public System.Windows.Forms.Label _lbl_155;
		public System.Windows.Forms.Label _lbl_179;
		public System.Windows.Forms.Label _Label7_193;
		public System.Windows.Forms.Label _Label7_418;
		public System.Windows.Forms.Label _Label7_417;
		public System.Windows.Forms.Label _Label7_416;
		public System.Windows.Forms.Label _Label7_415;
		public System.Windows.Forms.Label _Label7_414;
		public System.Windows.Forms.Label _Label7_413;
		public System.Windows.Forms.Label _Label7_412;
		public System.Windows.Forms.Label _Label7_411;
		public System.Windows.Forms.Label _Label7_410;
		public System.Windows.Forms.Label _Label7_409;
		public System.Windows.Forms.Label _Label7_408;
		public System.Windows.Forms.Label _Label7_407;
		public System.Windows.Forms.Label _Label7_406;
		public System.Windows.Forms.Label _Label7_405;
		public System.Windows.Forms.Label _Label7_404;
		public System.Windows.Forms.Label _Label7_403;
		public System.Windows.Forms.Label _Label7_402;
		public System.Windows.Forms.Label _Label7_401;
		public System.Windows.Forms.Label _Label7_400;
		public System.Windows.Forms.Label _Label7_399;
		public System.Windows.Forms.Label _Label7_398;
		public System.Windows.Forms.Label _Label7_397;
		public System.Windows.Forms.Label _Label7_396;
		public System.Windows.Forms.Label _Label7_395;
		public System.Windows.Forms.Label _Label7_394;
		public System.Windows.Forms.Label _Label7_393;
		public System.Windows.Forms.Label _Label7_392;
		public System.Windows.Forms.Label _Label7_391;
		public System.Windows.Forms.Label _Label7_390;
		public System.Windows.Forms.Label _Label7_389;
		public System.Windows.Forms.Label _Label7_388;
		public System.Windows.Forms.Label _Label7_387;
		public System.Windows.Forms.Label _Label7_386;
		public System.Windows.Forms.Label _Label7_385;
		public System.Windows.Forms.Label _Label7_384;
		public System.Windows.Forms.Label _Label7_383;
		public System.Windows.Forms.Label _Label7_382;
		public System.Windows.Forms.Label _Label7_381;
		public System.Windows.Forms.Label _Label7_380;
		public System.Windows.Forms.Label _Label7_379;
		public System.Windows.Forms.Label _Label7_378;
		public System.Windows.Forms.Label _Label7_377;
		public System.Windows.Forms.Label _Label7_376;
		public System.Windows.Forms.Label _Label7_375;
		public System.Windows.Forms.Label _Label7_374;
		public System.Windows.Forms.Label _Label7_373;
		public System.Windows.Forms.Label _Label7_372;
		public System.Windows.Forms.Label _Label7_371;
		public System.Windows.Forms.Label _Label7_370;
		public System.Windows.Forms.Label _Label7_369;
		public System.Windows.Forms.Label _Label7_368;
		public System.Windows.Forms.Label _Label7_367;
		public System.Windows.Forms.Label _Label7_349;
		public System.Windows.Forms.Label _Label7_340;
		public System.Windows.Forms.Label _Label7_339;
		public System.Windows.Forms.Label _Label7_338;
		public System.Windows.Forms.Label _Label7_337;
		public System.Windows.Forms.Label _Label7_336;
		public System.Windows.Forms.Label _Label7_335;
		public System.Windows.Forms.Label _Label7_334;
		public System.Windows.Forms.Label _Label7_333;
		public System.Windows.Forms.Label _Label7_332;
		public System.Windows.Forms.Label _Label7_331;
		public System.Windows.Forms.Label _Label7_330;
		public System.Windows.Forms.Label _Label7_329;
		public System.Windows.Forms.Label _Label7_328;
		public System.Windows.Forms.Label _Label7_327;
		public System.Windows.Forms.Label _Label7_326;
		public System.Windows.Forms.Label _Label7_325;
		public System.Windows.Forms.Label _Label7_324;
		public System.Windows.Forms.Label _Label7_323;
		public System.Windows.Forms.Label _Label7_322;
		public System.Windows.Forms.Label _Label7_321;
		public System.Windows.Forms.Label _Label7_320;
		public System.Windows.Forms.Label _Label7_319;
		public System.Windows.Forms.Label _Label7_318;
		public System.Windows.Forms.Label _Label7_317;
		public System.Windows.Forms.Label _Label7_316;
		public System.Windows.Forms.Label _Label7_315;
		public System.Windows.Forms.Label _Label7_314;
		public System.Windows.Forms.Label _Label7_313;
		public System.Windows.Forms.Label _Label7_312;
		public System.Windows.Forms.Label _Label7_311;
		public System.Windows.Forms.Label _Label7_310;
		public System.Windows.Forms.Label _Label7_309;
		public System.Windows.Forms.Label _Label7_308;
		public System.Windows.Forms.Label _Label7_307;
		public System.Windows.Forms.Label _Label7_306;
		public System.Windows.Forms.Label _Label7_305;
		public System.Windows.Forms.Label _Label7_304;
		public System.Windows.Forms.Label _Label7_303;
		public System.Windows.Forms.Label _Label7_302;
		public System.Windows.Forms.Label _Label7_301;
		public System.Windows.Forms.Label _Label7_300;
		public System.Windows.Forms.Label _Label7_299;
		public System.Windows.Forms.Label _Label7_298;
		public System.Windows.Forms.Label _Label7_230;
		public System.Windows.Forms.Label _Label7_269;
		public System.Windows.Forms.Label _Label7_268;
		public System.Windows.Forms.Label _Label7_265;
		public System.Windows.Forms.Label _Label7_264;
		public System.Windows.Forms.Label _Label7_260;
		public System.Windows.Forms.Label _Label7_258;
		public System.Windows.Forms.Label _Label7_256;
		public System.Windows.Forms.Label _Label7_254;
		public System.Windows.Forms.Label _Label7_252;
		public System.Windows.Forms.Label _Label7_251;
		public System.Windows.Forms.Label _Label7_249;
		public System.Windows.Forms.Label _Label7_186;
		public System.Windows.Forms.Label _Label7_184;
		public System.Windows.Forms.Label _Label7_182;
		public System.Windows.Forms.Label _Label7_181;
		public System.Windows.Forms.Label _Label7_296;
		public System.Windows.Forms.Label _Label7_293;
		public System.Windows.Forms.Label _Label7_291;
		public System.Windows.Forms.Label _Label7_289;
		public System.Windows.Forms.Label _Label7_287;
		public System.Windows.Forms.Label _Label7_285;
		public System.Windows.Forms.Label _Label7_283;
		public System.Windows.Forms.Label _Label7_281;
		public System.Windows.Forms.Label _Label7_280;
		public System.Windows.Forms.Label _Label7_279;
		public System.Windows.Forms.Label _Label7_278;
		public System.Windows.Forms.Label _Label7_277;
		public System.Windows.Forms.Label _Label7_276;
		public System.Windows.Forms.Label _Label7_275;
		public System.Windows.Forms.Label _Label7_274;
		public System.Windows.Forms.Label _Label7_273;
		public System.Windows.Forms.Label _Label7_272;
		public System.Windows.Forms.Label _Label7_271;
		public System.Windows.Forms.Label _Label7_270;
		public System.Windows.Forms.Label _Label7_2;
		public System.Windows.Forms.Label _Label7_3;
		public System.Windows.Forms.Label _Label7_4;
		public System.Windows.Forms.Label _Label7_5;
		public System.Windows.Forms.Label _Label7_6;
		public System.Windows.Forms.Label _Label7_7;
		public System.Windows.Forms.Label _Label7_8;
		public System.Windows.Forms.Label _Label7_9;
		public System.Windows.Forms.Label _Label7_10;
		public System.Windows.Forms.Label _Label7_11;
		public System.Windows.Forms.Label _Label7_12;
		public System.Windows.Forms.Label _Label7_13;
		public System.Windows.Forms.Label _Label7_14;
		public System.Windows.Forms.Label _Label7_15;
		public System.Windows.Forms.Label _Label7_17;
		public System.Windows.Forms.Label _Label7_18;
		public System.Windows.Forms.Label _Label7_261;
		public System.Windows.Forms.Label _Label7_282;
		public System.Windows.Forms.Label _Label7_284;
		public System.Windows.Forms.Label _Label7_286;
		public System.Windows.Forms.Label _Label7_288;
		public System.Windows.Forms.Label _Label7_290;
		public System.Windows.Forms.Label _Label7_292;
		public System.Windows.Forms.Label _Label7_294;
		public System.Windows.Forms.Label _Label7_255;
		public System.Windows.Forms.Label _Label7_257;
		public System.Windows.Forms.Label _Label7_259;
		/// <summary>
		/// ShapeContainer1 is the Microsoft.VisualBasic.PowerPacks control that hosts line and
		/// rectangle shapes. The shapes are not Controls themselves and are drawn only when placed
		/// in a ShapeContainer's Shapes collection. The PowerPacks namespace is written out in full
		/// because it is not imported, and the project needs a reference to that assembly.
		/// </summary>
		public Microsoft.VisualBasic.PowerPacks.ShapeContainer ShapeContainer1;
		/// <summary>
		/// The LineShape fields are named either LineN or _LineK_N. Each one is drawn only inside
		/// its container, not on the form directly.
		/// </summary>
		public Microsoft.VisualBasic.PowerPacks.LineShape Line14;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line19;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line18;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line17;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line16;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line13_0;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line12_0;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_182;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_181;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_180;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_179;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_178;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_176;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_174;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_171;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_169;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_168;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_167;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_166;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_88;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_87;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_86;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_85;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_84;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_165;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_164;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_163;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_162;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_161;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_160;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_156;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_155;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_154;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_82;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_81;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_80;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_79;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_147;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_146;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_78;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_77;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_145;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_144;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_143;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_142;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_141;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_140;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_139;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_138;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_71;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_70;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_69;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_137;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_136;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_135;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_134;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_133;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_132;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_131;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_68;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_118;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_117;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_116;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_114;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_101;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_100;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_99;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_98;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_97;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_61;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_60;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_59;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_58;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_57;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_56;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_55;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_54;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_53;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_96;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_52;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_51;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_50;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_49;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_48;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_47;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_46;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_95;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_94;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_93;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_92;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_91;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_90;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_89;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_88;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_87;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_86;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line3;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line4;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_0;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_1;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_2;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_3;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line5_0;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_4;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_5;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_7;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line6;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line7;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line8;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line9;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line10;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line11;
		/// <summary>
		/// _Shape2_6 is the only RectangleShape declared here. Like the lines, it is drawn only
		/// through a ShapeContainer.
		/// </summary>
		public Microsoft.VisualBasic.PowerPacks.RectangleShape _Shape2_6;
		/// <summary>
		/// Panel and every control after it are private, so only frmSch2's own members can reach
		/// them. This differs from the public schedule boxes above.
		/// </summary>
		private System.Windows.Forms.Panel Panel;
		/// <summary>
		/// The totals boxes are TextBoxes, so any total they show is held as a string in Text. This
		/// applies to txtTotalAmountTotal, txtAmountTotal, txtInterestTotal and their counterparts
		/// ending in 1.
		/// </summary>
		private System.Windows.Forms.TextBox txtTotalAmountTotal;
		private System.Windows.Forms.TextBox txtInterestTotal1;
		private System.Windows.Forms.TextBox txtAmountTotal1;
		private System.Windows.Forms.TextBox txtInterestTotal;
		private System.Windows.Forms.TextBox txtAmountTotal;
		private System.Windows.Forms.Label label20;
		/// <summary>
		/// A DataGridView gets its rows either from DataSource or from its Rows collection. Calling
		/// Rows.Add while the grid is data-bound throws InvalidOperationException, so adding rows
		/// must go through the bound source in that case.
		/// </summary>
		private System.Windows.Forms.DataGridView Datagrid;
		private System.Windows.Forms.Label label86;
		private System.Windows.Forms.Label lblHeding;
		/// <summary>
		/// An OK or Cancel button sets the form's DialogResult only when its own DialogResult
		/// property is set, or when the form's AcceptButton or CancelButton refers to it.
		/// </summary>
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOk;
		/// <summary>
		/// Strip is a ContextMenuStrip. It opens on right-click only over controls whose
		/// ContextMenuStrip property is set to it.
		/// </summary>
		private System.Windows.Forms.ContextMenuStrip Strip;
		/// <summary>
		/// addNewRowToolStripMenuItem and deleteRowToolStripMenuItem appear only once added to a
		/// ToolStrip's Items collection. They take effect only through Click handlers.
		/// </summary>
		private System.Windows.Forms.ToolStripMenuItem addNewRowToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem deleteRowToolStripMenuItem;
	}
}
