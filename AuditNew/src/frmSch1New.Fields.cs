/*
 * Declares the controls and state of the frmSch1New form, which implements the same Itest
 * interface as frmSch1. Most fields are public text boxes for lettered schedule rows, usually held
 * as _r, _a and _diff sets. Section 5 uses five-box rows, and a few boxes stand alone. Labels and
 * PowerPacks line shapes form the drawn layout, and a data grid with a context menu and total
 * boxes takes extra rows. The shared ADO.NET objects Cmd, Dr and Da, the strings Criteria, StrName
 * and the two dates, and the public mode flags hold state that the class's methods and outside
 * callers share.
 */
namespace AuditNew
{
	using Microsoft.VisualBasic;
	using System.Data.SqlClient;
	using System.Drawing;
	using System.Windows.Forms;
	
	public partial class frmSch1New : System.Windows.Forms.Form, AuditNew.Interfaces.Itest
	{
		#region

		/// <summary>
		/// Defaults to false until code sets it. Any check on it before that point sees the form as
		/// not loaded.
		/// </summary>
		private bool m_IsLoaded;
		/// <summary>
		/// Private, unlike most labels here, so only this class can set its text. Other forms can
		/// reach the public labels but not this one.
		/// </summary>
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Public fields like the boxes below can be set straight from other forms, so a value
		/// shown in a box may come from outside this class's own methods.
		/// </summary>
		private System.Windows.Forms.Panel panel1;
		/// <summary>
		/// Public so other forms can switch it. Setting Enabled to false on a GroupBox disables
		/// every control inside it at once, so it acts as one lock for whatever the designer placed
		/// there.
		/// </summary>
		public System.Windows.Forms.GroupBox fraMain;
		/// <summary>
		/// Most entry boxes come in sets sharing one stem with the suffixes _r, _a and _diff. Keep
		/// all three when adding or renaming a row so the set stays matched.
		/// </summary>
		public System.Windows.Forms.TextBox sch1_6b_h_a;
		public System.Windows.Forms.TextBox sch1_6b_h_r;
		public System.Windows.Forms.TextBox sch1_6b_h_diff;
		/// <summary>
		/// otherDeduction and purchase have no suffix. Together with otherDeduction_r, _a, _diff
		/// and _diff1 declared later, the otherDeduction stem names five separate boxes, so a
		/// search by stem must not assume three.
		/// </summary>
		public System.Windows.Forms.TextBox otherDeduction;
		public System.Windows.Forms.TextBox purchase;
		/// <summary>
		/// Section 3 rows run from a to o, and each of those fifteen letters has a full _r, _a and
		/// _diff set. The three boxes of a row are declared far apart and in no fixed order.
		/// </summary>
		public System.Windows.Forms.TextBox sch1_3n_r;
		public System.Windows.Forms.TextBox sch1_3n_a;
		public System.Windows.Forms.TextBox sch1_3c_a;
		public System.Windows.Forms.TextBox sch1_3b_a;
		/// <summary>
		/// Section 1 rows a to j and l each have _r, _a and _diff boxes, but they use several stems
		/// that carry the row code before the suffix, such as GTOBooks_1a, VATGR_1d, salesBT_1f and
		/// labourchargesplusnotliable_1j. A search for sch1_1 therefore finds only rows b, c, e, i
		/// and l.
		/// </summary>
		public System.Windows.Forms.TextBox sch1_1l_a;
		public System.Windows.Forms.TextBox sch1_1c_a;
		/// <summary>
		/// Section 6b rows a to h each have _r, _a and _diff boxes. Sections 6a, 6b and 6c put an
		/// extra underscore before the row letter, as in sch1_6b_g_a, where sections 1 and 3 write
		/// sch1_3g_a.
		/// </summary>
		public System.Windows.Forms.TextBox sch1_6b_g_a;
		public System.Windows.Forms.TextBox sch1_6b_g_r;
		public System.Windows.Forms.TextBox sch1_3d_diff;
		public System.Windows.Forms.TextBox sch1_3d_a;
		public System.Windows.Forms.TextBox sch1_3d_r;
		/// <summary>
		/// schedule1id, yearid, customercode and auditid are held as TextBox text, not typed
		/// values. Anything read from them is a string and must be parsed before numeric use.
		/// </summary>
		public System.Windows.Forms.TextBox schedule1id;
		public System.Windows.Forms.TextBox yearid;
		public System.Windows.Forms.TextBox customercode;
        /// <summary>
        /// TextBox.Text returns an empty string, never null, so an unset id reaches any parse as
        /// empty text. Convert.ToInt64 then throws FormatException rather than yielding 0.
        /// </summary>
        public System.Windows.Forms.TextBox auditid;
		/// <summary>
		/// Section 5 rows a, b_1, b_2, c and e each have five boxes with the suffixes pa, pr, ta,
		/// tr and diff. The suffix follows an underscore for rows a, c and e, as in sch1_5a_pa, but
		/// attaches directly for b_1 and b_2, as in sch1_5b_1pa.
		/// </summary>
		public System.Windows.Forms.TextBox sch1_5b_1pa;
		public System.Windows.Forms.TextBox sch1_5b_2pa;
		public System.Windows.Forms.TextBox sch1_5c_pa;
		public System.Windows.Forms.TextBox sch1_5e_pa;
		public System.Windows.Forms.TextBox sch1_5a_pa;
		/// <summary>
		/// _cmd_1 and _cmd_0 are separate buttons. Keep their names distinct, because the numeric
		/// suffix is the only thing telling them apart.
		/// </summary>
		public System.Windows.Forms.Button _cmd_1;
		public System.Windows.Forms.TextBox sch1_6c_b_diff;
		public System.Windows.Forms.TextBox sch1_6c_b_a;
		/// <summary>
		/// Section 2 has two naming forms: sch1_2a with the usual _r, _a and _diff, and these four
		/// boxes with Taxable, Tax, Taxable1 and Tax1 appended without an underscore.
		/// </summary>
		public System.Windows.Forms.TextBox sch1_2Taxable;
		public System.Windows.Forms.TextBox sch1_2Tax;
		public System.Windows.Forms.TextBox sch1_2Taxable1;
		public System.Windows.Forms.TextBox sch1_2Tax1;
		public System.Windows.Forms.TextBox sch1_6c_a_diff;
		public System.Windows.Forms.TextBox sch1_6c_a_a;
		public System.Windows.Forms.TextBox sch1_6c_b_r;
		public System.Windows.Forms.TextBox sch1_6c_a_r;
		/// <summary>
		/// Section 6c rows a to d each have a complete _r, _a and _diff set, declared out of order.
		/// </summary>
		public System.Windows.Forms.TextBox sch1_6c_d_a;
		public System.Windows.Forms.TextBox sch1_6c_d_r;
		public System.Windows.Forms.TextBox sch1_6b_g_diff;
		public System.Windows.Forms.TextBox sch1_6b_e_diff;
		public System.Windows.Forms.TextBox sch1_6c_c_diff;
		public System.Windows.Forms.TextBox sch1_6c_d_diff;
		public System.Windows.Forms.TextBox sch1_6b_f_diff;
		public System.Windows.Forms.TextBox sch1_6c_c_r;
		public System.Windows.Forms.TextBox sch1_6c_c_a;
		public System.Windows.Forms.TextBox sch1_6b_f_r;
		public System.Windows.Forms.TextBox sch1_6b_e_r;
		public System.Windows.Forms.TextBox sch1_6b_f_a;
		public System.Windows.Forms.TextBox sch1_6b_e_a;
		/// <summary>
		/// Seven sets carry no sch1 prefix: salesUS3, medicineSale, salesTransit and purchaseEC,
		/// then purchaseUS3, purchaseTransit and purchaseLabour. Each has _r, _a and _diff boxes,
		/// declared suffix by suffix across the sets rather than set by set.
		/// </summary>
		public System.Windows.Forms.TextBox salesUS3_r;
		public System.Windows.Forms.TextBox medicineSale_r;
		public System.Windows.Forms.TextBox salesTransit_r;
		public System.Windows.Forms.TextBox purchaseEC_r;
		public System.Windows.Forms.TextBox salesUS3_a;
		public System.Windows.Forms.TextBox medicineSale_a;
		public System.Windows.Forms.TextBox salesTransit_a;
		public System.Windows.Forms.TextBox purchaseEC_a;
		public System.Windows.Forms.TextBox salesUS3_diff;
		public System.Windows.Forms.TextBox medicineSale_diff;
		public System.Windows.Forms.TextBox salesTransit_diff;
		public System.Windows.Forms.TextBox purchaseEC_diff;
		public System.Windows.Forms.TextBox purchaseUS3_r;
		public System.Windows.Forms.TextBox purchaseTransit_r;
		public System.Windows.Forms.TextBox purchaseLabour_r;
		public System.Windows.Forms.TextBox purchaseUS3_a;
		public System.Windows.Forms.TextBox purchaseTransit_a;
		public System.Windows.Forms.TextBox purchaseLabour_a;
		public System.Windows.Forms.TextBox purchaseUS3_diff;
		public System.Windows.Forms.TextBox purchaseTransit_diff;
		public System.Windows.Forms.TextBox purchaseLabour_diff;
		/// <summary>
		/// Declared well apart from _cmd_1. Both are public Buttons, so code outside the form can
		/// attach Click handlers to them or fire them through PerformClick.
		/// </summary>
		public System.Windows.Forms.Button _cmd_0;
		public System.Windows.Forms.TextBox sch1_6b_c_diff;
		public System.Windows.Forms.TextBox sch1_6b_d_diff;
		public System.Windows.Forms.TextBox sch1_6b_a_diff;
		public System.Windows.Forms.TextBox sch1_6b_b_diff;
		public System.Windows.Forms.TextBox sch1_6b_c_a;
		public System.Windows.Forms.TextBox sch1_6b_d_a;
		public System.Windows.Forms.TextBox sch1_6b_a_a;
		public System.Windows.Forms.TextBox sch1_6b_b_a;
		public System.Windows.Forms.TextBox sch1_6b_c_r;
		public System.Windows.Forms.TextBox sch1_6b_d_r;
		public System.Windows.Forms.TextBox sch1_6b_a_r;
		public System.Windows.Forms.TextBox sch1_6b_b_r;
		/// <summary>
		/// Section 6a rows are named a, b, c, d, e, f_1 and g here, and f_2, f_3 and f_4 follow
		/// further down, so row f has four numbered parts.
		/// </summary>
		public System.Windows.Forms.TextBox sch1_6a_c_diff;
		public System.Windows.Forms.TextBox sch1_6a_d_diff;
		public System.Windows.Forms.TextBox sch1_6a_e_diff;
		public System.Windows.Forms.TextBox sch1_6a_f_1_diff;
		public System.Windows.Forms.TextBox sch1_6a_g_diff;
		public System.Windows.Forms.TextBox sch1_6a_a_diff;
		public System.Windows.Forms.TextBox sch1_6a_b_diff;
		public System.Windows.Forms.TextBox sch1_6a_c_a;
		public System.Windows.Forms.TextBox sch1_6a_d_a;
		public System.Windows.Forms.TextBox sch1_6a_e_a;
		public System.Windows.Forms.TextBox sch1_6a_f_1_a;
		public System.Windows.Forms.TextBox sch1_6a_g_a;
		public System.Windows.Forms.TextBox sch1_6a_a_a;
		public System.Windows.Forms.TextBox sch1_6a_b_a;
		public System.Windows.Forms.TextBox sch1_6a_c_r;
		public System.Windows.Forms.TextBox sch1_6a_d_r;
		public System.Windows.Forms.TextBox sch1_6a_e_r;
		public System.Windows.Forms.TextBox sch1_6a_f_1_r;
		public System.Windows.Forms.TextBox sch1_6a_g_r;
		public System.Windows.Forms.TextBox sch1_6a_a_r;
		public System.Windows.Forms.TextBox sch1_6a_b_r;
		public System.Windows.Forms.TextBox sch1_5a_tr;
		public System.Windows.Forms.TextBox sch1_5a_pr;
		public System.Windows.Forms.TextBox sch1_5e_pr;
		public System.Windows.Forms.TextBox sch1_5c_pr;
		public System.Windows.Forms.TextBox sch1_5b_2pr;
		public System.Windows.Forms.TextBox sch1_5b_1pr;
		public System.Windows.Forms.TextBox sch1_5b_1ta;
		public System.Windows.Forms.TextBox sch1_5a_ta;
		public System.Windows.Forms.TextBox sch1_5e_ta;
		public System.Windows.Forms.TextBox sch1_5e_tr;
		public System.Windows.Forms.TextBox sch1_5c_tr;
		public System.Windows.Forms.TextBox sch1_5b_2tr;
		public System.Windows.Forms.TextBox sch1_5b_1tr;
		public System.Windows.Forms.TextBox sch1_5b_1diff;
		public System.Windows.Forms.TextBox sch1_5a_diff;
		public System.Windows.Forms.TextBox sch1_5e_diff;
		public System.Windows.Forms.TextBox sch1_5c_diff;
		public System.Windows.Forms.TextBox sch1_5c_ta;
		public System.Windows.Forms.TextBox sch1_5b_2diff;
		public System.Windows.Forms.TextBox sch1_5b_2ta;
		public System.Windows.Forms.TextBox sch1_3k_diff;
		public System.Windows.Forms.TextBox sch1_3l_diff;
		public System.Windows.Forms.TextBox sch1_3b_diff;
		public System.Windows.Forms.TextBox sch1_3c_diff;
		public System.Windows.Forms.TextBox sch1_3e_diff;
		public System.Windows.Forms.TextBox sch1_3f_diff;
		public System.Windows.Forms.TextBox sch1_3m_diff;
		public System.Windows.Forms.TextBox sch1_3n_diff;
		public System.Windows.Forms.TextBox sch1_3o_diff;
		public System.Windows.Forms.TextBox sch1_3h_diff;
		public System.Windows.Forms.TextBox sch1_3g_diff;
		public System.Windows.Forms.TextBox sch1_3i_diff;
		public System.Windows.Forms.TextBox sch1_3j_diff;
		public System.Windows.Forms.TextBox sch1_3a_diff;
		public System.Windows.Forms.TextBox sch1_3k_a;
		public System.Windows.Forms.TextBox sch1_3l_a;
		public System.Windows.Forms.TextBox sch1_3e_a;
		public System.Windows.Forms.TextBox sch1_3f_a;
		public System.Windows.Forms.TextBox sch1_3m_a;
		public System.Windows.Forms.TextBox sch1_3o_a;
		public System.Windows.Forms.TextBox sch1_3h_a;
		public System.Windows.Forms.TextBox sch1_3g_a;
		public System.Windows.Forms.TextBox sch1_3i_a;
		public System.Windows.Forms.TextBox sch1_3j_a;
		public System.Windows.Forms.TextBox sch1_3a_a;
		public System.Windows.Forms.TextBox sch1_3k_r;
		public System.Windows.Forms.TextBox sch1_3l_r;
		public System.Windows.Forms.TextBox sch1_3b_r;
		public System.Windows.Forms.TextBox sch1_3c_r;
		public System.Windows.Forms.TextBox sch1_3e_r;
		public System.Windows.Forms.TextBox sch1_3f_r;
		public System.Windows.Forms.TextBox sch1_3m_r;
		public System.Windows.Forms.TextBox sch1_3o_r;
		public System.Windows.Forms.TextBox sch1_3h_r;
		public System.Windows.Forms.TextBox sch1_3g_r;
		public System.Windows.Forms.TextBox sch1_3i_r;
		public System.Windows.Forms.TextBox sch1_3j_r;
		public System.Windows.Forms.TextBox sch1_3a_r;
		public System.Windows.Forms.TextBox sch1_2a_a;
		public System.Windows.Forms.TextBox sch1_2a_r;
		public System.Windows.Forms.TextBox sch1_2a_diff;
		public System.Windows.Forms.TextBox GTOBooks_1a_r;
		public System.Windows.Forms.TextBox sch1_1i_r;
		public System.Windows.Forms.TextBox salesus81_1g_r;
		public System.Windows.Forms.TextBox salesus5_1h_r;
		public System.Windows.Forms.TextBox sch1_1l_diff;
		/// <summary>
		/// otherDeduction_diff and otherDeduction_diff1 are two different controls. Do not merge
		/// them when tidying names.
		/// </summary>
		public System.Windows.Forms.TextBox otherDeduction_diff;
		public System.Windows.Forms.TextBox labourchargesplusnotliable_1j_diff;
		public System.Windows.Forms.TextBox salesBT_1f_diff;
		public System.Windows.Forms.TextBox sch1_1e_diff;
		public System.Windows.Forms.TextBox VATGR_1d_diff;
		public System.Windows.Forms.TextBox sch1_1c_diff;
		public System.Windows.Forms.TextBox sch1_1b_diff;
		public System.Windows.Forms.TextBox GTOBooks_1a_diff;
		public System.Windows.Forms.TextBox salesus5_1h_diff;
		public System.Windows.Forms.TextBox salesus81_1g_diff;
		public System.Windows.Forms.TextBox sch1_1i_diff;
		/// <summary>
		/// _dbtxt_46 and _dbtxt_47 carry no row code in their names, so the stem and section
		/// searches described above miss them.
		/// </summary>
		public System.Windows.Forms.TextBox _dbtxt_47;
		public System.Windows.Forms.TextBox labourchargesplusnotliable_1j_a;
		public System.Windows.Forms.TextBox salesBT_1f_a;
		public System.Windows.Forms.TextBox sch1_1e_a;
		public System.Windows.Forms.TextBox VATGR_1d_a;
		public System.Windows.Forms.TextBox sch1_1b_a;
		public System.Windows.Forms.TextBox GTOBooks_1a_a;
		public System.Windows.Forms.TextBox salesus5_1h_a;
		public System.Windows.Forms.TextBox salesus81_1g_a;
		public System.Windows.Forms.TextBox sch1_1i_a;
		public System.Windows.Forms.TextBox sch1_1l_r;
		public System.Windows.Forms.TextBox _dbtxt_46;
		public System.Windows.Forms.TextBox labourchargesplusnotliable_1j_r;
		public System.Windows.Forms.TextBox salesBT_1f_r;
		public System.Windows.Forms.TextBox sch1_1e_r;
		public System.Windows.Forms.TextBox VATGR_1d_r;
		public System.Windows.Forms.TextBox sch1_1c_r;
		public System.Windows.Forms.TextBox sch1_1b_r;
		/// <summary>
		/// sch1_6a_f_4 has no suffix and is a separate control from the sch1_6a_f_4_r, _a and _diff
		/// set below.
		/// </summary>
		public System.Windows.Forms.TextBox sch1_6a_f_4;
		/// <summary>
		/// With these sets and the f_4 set below, row f of section 6a reaches four parts, each with
		/// _r, _a and _diff.
		/// </summary>
		public System.Windows.Forms.TextBox sch1_6a_f_3_r;
		public System.Windows.Forms.TextBox sch1_6a_f_3_a;
		public System.Windows.Forms.TextBox sch1_6a_f_3_diff;
		public System.Windows.Forms.TextBox sch1_6a_f_2_r;
		public System.Windows.Forms.TextBox sch1_6a_f_2_a;
		public System.Windows.Forms.TextBox sch1_6a_f_2_diff;
		public System.Windows.Forms.TextBox sch1_6a_f_4_diff;
		public System.Windows.Forms.TextBox sch1_6a_f_4_a;
		public System.Windows.Forms.TextBox sch1_6a_f_4_r;
		/// <summary>
		/// This box is separate from otherDeduction_diff, declared earlier. Both exist together on
		/// the form.
		/// </summary>
		public System.Windows.Forms.TextBox otherDeduction_diff1;
		public System.Windows.Forms.TextBox otherDeduction_a;
		public System.Windows.Forms.TextBox otherDeduction_r;
		public System.Windows.Forms.Label Label19;
		public System.Windows.Forms.Label Label18;
		public System.Windows.Forms.Label Label17;
		public System.Windows.Forms.Label Label16;
		public System.Windows.Forms.Label Label15;
		/// <summary>
		/// The _Label7_ numbers are not contiguous or ordered. Never rely on them to iterate or
		/// index the labels.
		/// </summary>
		public System.Windows.Forms.Label _Label7_885;
		public System.Windows.Forms.Label _Label7_674;
		public System.Windows.Forms.Label _Label7_211;
		public System.Windows.Forms.Label _Label7_447;
		public System.Windows.Forms.Label _Label7_0;
		public System.Windows.Forms.Label _Label7_868;
		public System.Windows.Forms.Label _Label7_872;
		public System.Windows.Forms.Label _Label7_875;
		public System.Windows.Forms.Label _Label7_876;
		public System.Windows.Forms.Label _Label7_877;
		public System.Windows.Forms.Label _Label7_878;
		public System.Windows.Forms.Label _Label7_882;
		public System.Windows.Forms.Label _Label7_883;
		public System.Windows.Forms.Label _Label7_865;
		public System.Windows.Forms.Label _Label7_864;
		public System.Windows.Forms.Label _Label7_861;
		public System.Windows.Forms.Label _Label7_860;
		public System.Windows.Forms.Label _Label7_579;
		public System.Windows.Forms.Label _Label7_248;
		public System.Windows.Forms.Label _Label7_183;
		public System.Windows.Forms.Label _Label7_179;
		public System.Windows.Forms.Label _Label7_178;
		public System.Windows.Forms.Label _Label7_177;
		public System.Windows.Forms.Label _Label7_176;
		public System.Windows.Forms.Label _Label7_175;
		public System.Windows.Forms.Label _Label7_174;
		public System.Windows.Forms.Label _Label7_173;
		public System.Windows.Forms.Label _Label7_172;
		public System.Windows.Forms.Label _Label7_171;
		public System.Windows.Forms.Label _Label7_170;
		public System.Windows.Forms.Label _Label7_169;
		public System.Windows.Forms.Label _Label7_168;
		public System.Windows.Forms.Label _Label7_167;
		public System.Windows.Forms.Label _Label7_166;
		public System.Windows.Forms.Label _Label7_165;
		public System.Windows.Forms.Label _Label7_164;
		public System.Windows.Forms.Label _Label7_187;
		public System.Windows.Forms.Label _Label7_185;
		public System.Windows.Forms.Label _Label7_188;
		public System.Windows.Forms.Label _Label7_190;
		public System.Windows.Forms.Label _Label7_192;
		public System.Windows.Forms.Label _Label7_194;
		public System.Windows.Forms.Label _Label7_196;
		public System.Windows.Forms.Label _Label7_198;
		public System.Windows.Forms.Label _Label7_162;
		public System.Windows.Forms.Label _Label7_161;
		public System.Windows.Forms.Label _Label7_160;
		public System.Windows.Forms.Label _Label7_151;
		public System.Windows.Forms.Label _Label7_150;
		public System.Windows.Forms.Label _Label7_149;
		public System.Windows.Forms.Label _Label7_143;
		public System.Windows.Forms.Label _Label7_142;
		public System.Windows.Forms.Label _Label7_140;
		public System.Windows.Forms.Label _Label7_139;
		public System.Windows.Forms.Label _Label7_133;
		public System.Windows.Forms.Label _Label7_134;
		public System.Windows.Forms.Label _Label7_136;
		public System.Windows.Forms.Label _Label7_138;
		public System.Windows.Forms.Label _Label7_152;
		public System.Windows.Forms.Label _Label7_130;
		public System.Windows.Forms.Label _Label7_129;
		public System.Windows.Forms.Label _Label7_128;
		public System.Windows.Forms.Label _Label7_127;
		public System.Windows.Forms.Label _Label7_126;
		public System.Windows.Forms.Label _Label7_125;
		public System.Windows.Forms.Label _Label7_124;
		public System.Windows.Forms.Label _Label7_123;
		public System.Windows.Forms.Label _Label7_122;
		public System.Windows.Forms.Label _Label7_121;
		public System.Windows.Forms.Label _Label7_115;
		public System.Windows.Forms.Label _Label7_113;
		public System.Windows.Forms.Label _Label7_111;
		public System.Windows.Forms.Label _Label7_110;
		public System.Windows.Forms.Label _Label7_109;
		public System.Windows.Forms.Label _Label7_108;
		public System.Windows.Forms.Label _Label7_107;
		public System.Windows.Forms.Label _Label7_106;
		public System.Windows.Forms.Label _Label7_105;
		public System.Windows.Forms.Label _Label7_104;
		public System.Windows.Forms.Label _Label7_103;
		public System.Windows.Forms.Label _Label7_94;
		public System.Windows.Forms.Label _Label7_93;
		public System.Windows.Forms.Label _Label7_92;
		public System.Windows.Forms.Label _Label7_91;
		public System.Windows.Forms.Label _Label7_89;
		public System.Windows.Forms.Label _Label7_88;
		public System.Windows.Forms.Label _Label7_87;
		public System.Windows.Forms.Label _Label7_86;
		public System.Windows.Forms.Label _Label7_85;
		public System.Windows.Forms.Label _Label7_84;
		public System.Windows.Forms.Label _Label7_83;
		public System.Windows.Forms.Label _Label7_82;
		public System.Windows.Forms.Label _Label7_81;
		public System.Windows.Forms.Label _Label7_112;
		public System.Windows.Forms.Label _Label7_114;
		public System.Windows.Forms.Label _Label7_116;
		public System.Windows.Forms.Label _Label7_118;
		public System.Windows.Forms.Label _Label7_120;
		public System.Windows.Forms.Label _Label7_117;
		public System.Windows.Forms.Label _Label7_119;
		public System.Windows.Forms.Label _Label7_79;
		public System.Windows.Forms.Label _Label7_78;
		public System.Windows.Forms.Label _Label7_77;
		public System.Windows.Forms.Label _Label7_90;
		public System.Windows.Forms.Label _Label7_95;
		public System.Windows.Forms.Label _Label7_38;
		public System.Windows.Forms.Label _Label7_54;
		public System.Windows.Forms.Label _Label7_53;
		public System.Windows.Forms.Label _Label7_52;
		public System.Windows.Forms.Label _Label7_51;
		public System.Windows.Forms.Label _Label7_50;
		public System.Windows.Forms.Label _Label7_49;
		public System.Windows.Forms.Label _Label7_48;
		public System.Windows.Forms.Label _Label7_29;
		public System.Windows.Forms.Label _Label7_28;
		public System.Windows.Forms.Label _Label7_27;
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
		public System.Windows.Forms.Label _Label7_16;
		public System.Windows.Forms.Label _Label7_17;
		public System.Windows.Forms.Label _Label7_18;
		public System.Windows.Forms.Label _Label7_19;
		public System.Windows.Forms.Label _Label7_20;
		public System.Windows.Forms.Label _Label7_21;
		public System.Windows.Forms.Label _Label7_22;
		public System.Windows.Forms.Label _Label7_23;
		public System.Windows.Forms.Label _Label7_24;
		public System.Windows.Forms.Label _Label7_25;
		public System.Windows.Forms.Label _Label7_26;
		public System.Windows.Forms.Label _Label7_1;
		public System.Windows.Forms.Label _Label7_2;
		public System.Windows.Forms.Label _Label7_30;
		public System.Windows.Forms.Label _Label7_32;
		public System.Windows.Forms.Label _Label7_33;
		public System.Windows.Forms.Label _Label7_34;
		public System.Windows.Forms.Label _Label7_35;
		public System.Windows.Forms.Label _Label7_36;
		public System.Windows.Forms.Label _Label7_37;
		public System.Windows.Forms.Label label2;
		public System.Windows.Forms.Label label3;
		public System.Windows.Forms.Label label4;
		public System.Windows.Forms.Label label5;
		public System.Windows.Forms.Label label6;
		public System.Windows.Forms.Label label7;
		/// <summary>
		/// label2 to label7 start with a small letter and Label8 onward with a capital. C# names
		/// are case-sensitive, so code must use the exact case given here.
		/// </summary>
		public System.Windows.Forms.Label Label8;
		public System.Windows.Forms.Label Label9;
		public System.Windows.Forms.Label Label10;
		public System.Windows.Forms.Label Label11;
		public System.Windows.Forms.Label Label12;
		public System.Windows.Forms.Label Label13;
		public System.Windows.Forms.Label Label14;
		/// <summary>
		/// _lbl_15 to _lbl_17 and Label55 follow neither the LabelN scheme nor the _Label7_ scheme,
		/// and the _lbl_ labels are declared in descending order.
		/// </summary>
		public System.Windows.Forms.Label _lbl_17;
		public System.Windows.Forms.Label _lbl_16;
		public System.Windows.Forms.Label _lbl_15;
		public System.Windows.Forms.Label Label55;
		/// <summary>
		/// Declared apart from its neighbours, after Label55 at the end of the labels, so a scan
		/// near _Label7_30 will not find it.
		/// </summary>
		public System.Windows.Forms.Label _Label7_31;
		/// <summary>
		/// PowerPacks line and rectangle shapes render only when they sit in a ShapeContainer's
		/// Shapes collection. A new LineShape added without joining that container will not appear.
		/// </summary>
		public Microsoft.VisualBasic.PowerPacks.ShapeContainer ShapeContainer1;
		/// <summary>
		/// Shapes are not controls. They live in ShapeContainer1.Shapes, so a loop over
		/// this.Controls or over a GroupBox's Controls never reaches a LineShape, and only the
		/// container itself appears in a Controls collection.
		/// </summary>
		public Microsoft.VisualBasic.PowerPacks.LineShape Line22;
		/// <summary>
		/// _Shape2_5 is the only RectangleShape here. All the other shapes are LineShape.
		/// </summary>
		public Microsoft.VisualBasic.PowerPacks.RectangleShape _Shape2_5;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line23;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line21;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line58;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line56;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line8;
		/// <summary>
		/// Line fields follow three naming schemes, LineN, _Line1_N and _Line2_N, plus single names
		/// such as _Line3_0, _Line47_0 and _Line48_1. The numbers are not contiguous, so iterate
		/// ShapeContainer1.Shapes rather than counting on names.
		/// </summary>
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line3_0;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_356;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_355;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_104;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line47_0;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line48_1;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_45;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_83;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_79;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_80;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_81;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_82;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_44;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_43;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_42;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_65;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_72;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_73;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_74;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_75;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_76;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_77;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_78;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_41;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_40;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_39;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_26;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_38;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_37;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_36;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_64;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_62;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_66;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_67;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_68;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_69;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_70;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_35;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_59;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_52;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_53;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_54;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_56;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_51;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_38;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_40;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_41;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_42;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_43;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_44;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_33;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_32;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_31;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_45;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_46;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_47;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_48;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_49;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_50;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_30;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_37;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_39;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_35;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_23;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_22;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_21;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_14;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_13;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_12;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_11;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_10;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_9;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_8;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_7;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_6;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_5;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_4;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_22;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_21;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_20;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_19;
		/// <summary>
		/// Line4 to Line20 run in order except for Line8, which is declared earlier beside Line56.
		/// </summary>
		public Microsoft.VisualBasic.PowerPacks.LineShape Line4;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line5;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line6;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line7;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line9;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line10;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line11;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line12;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line13;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line14;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line15;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line16;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line17;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line18;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line19;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line20;
		#endregion

		/// <summary>
		/// Private and unset in these declarations, so it stays null until assigned.
		/// </summary>
		private string mGUID;
		/// <summary>
		/// The date range is kept as strings, so the type enforces no format or order. Any parsing
		/// or comparison must handle empty or malformed text.
		/// </summary>
		public string strfromdate;
		public string strtodate;
		/// <summary>
		/// One command, reader and adapter are shared across the form. A SqlDataReader keeps its
		/// connection busy until it is closed, so a second command on the same connection fails
		/// while it is open unless multiple active result sets are enabled.
		/// </summary>
		SqlCommand Cmd;
		/// <summary>
		/// Close this reader before reusing Cmd or its connection for another query.
		/// </summary>
		SqlDataReader Dr;
		/// <summary>
		/// Fill opens a closed connection itself and closes it again afterwards, but leaves an
		/// already open connection open, so the connection state before a fill decides the state
		/// after it.
		/// </summary>
		SqlDataAdapter Da;

		/// <summary>
		/// Panel holds the extra-row grid area. The field name matches the type name Panel, so
		/// qualify the type where the two could be confused.
		/// </summary>
		private System.Windows.Forms.Panel Panel;
		/// <summary>
		/// Extra rows are entered in this grid, and the total boxes declared below sit beside it.
		/// </summary>
		private System.Windows.Forms.DataGridView Datagrid;
		private System.Windows.Forms.Label label86;
		private System.Windows.Forms.Label lblHeding;
		/// <summary>
		/// These are plain Buttons. A Button's DialogResult closes the form only when the form was
		/// shown modally, so on a modeless form only their Click handlers act.
		/// </summary>
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOk;
		/// <summary>
		/// This context menu offers add-row and delete-row actions for the grid.
		/// </summary>
		private System.Windows.Forms.ContextMenuStrip Strip;
		/// <summary>
		/// A ContextMenuStrip opens on right-click only over controls whose ContextMenuStrip
		/// property points to it, and these items act only through their Click handlers.
		/// </summary>
		private System.Windows.Forms.ToolStripMenuItem addNewRowToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem deleteRowToolStripMenuItem;

		/// <summary>
		/// txtAmountTotal and txtAmountTotal1, and likewise txtInterestTotal and txtInterestTotal1,
		/// are different boxes. Keep each pair separate when wiring totals.
		/// </summary>
		private System.Windows.Forms.TextBox txtAmountTotal;
		private System.Windows.Forms.Label label20;
		/// <summary>
		/// txtTotalAmountTotal is a third total box, separate from the amount and interest totals.
		/// </summary>
		private System.Windows.Forms.TextBox txtTotalAmountTotal;
        /// <summary>
        /// Totals are held as text. decimal.Parse of an empty box throws FormatException, while
        /// TryParse returns false and yields 0, so reading a total back as a number needs one of
        /// these checks.
        /// </summary>
        private System.Windows.Forms.TextBox txtInterestTotal1;
        private System.Windows.Forms.TextBox txtAmountTotal1;
        private System.Windows.Forms.TextBox txtInterestTotal;
        /// <summary>
        /// Public and unset here, so it is null until a caller or other code assigns it.
        /// </summary>
        public string StrName;
        #region

		/// <summary>
		/// These public flags all default to false. Callers can set them before showing the form,
		/// so code that reads them should not assume they were reset.
		/// </summary>
		public bool m_Cancel;
		/// <summary>
		/// mbAddFlag and mbSaveFlag are separate booleans rather than one mode value, so nothing
		/// here stops both being true at once, and code that tests them in sequence gives the first
		/// test priority.
		/// </summary>
		public bool mbSaveFlag;
		public bool mbAddFlag;
        /// <summary>
        /// Because these are public fields rather than properties, a change raises no event, so the
        /// form cannot react to a caller setting one until its own code reads it.
        /// </summary>
        public bool mbShowNavi;
        public bool bdeleteOld;
        /// <summary>
        /// Criteria is a public string that stays null until assigned. Treat null and empty as
        /// possible when building anything from it.
        /// </summary>
        public string Criteria;

        /// <summary>
        /// These drag points are value types that default to (0,0). They only hold real positions
        /// once a drag has recorded them.
        /// </summary>
        private System.Drawing.Point dragCursorPoint;
        private System.Drawing.Point dragFormPoint;

		#endregion

	}
}
