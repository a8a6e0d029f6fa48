/*
 * Declares the controls and working state of a Windows Forms form that also implements Itest. The
 * bulk of the fields are public TextBox controls named sch4_ plus a row key and a suffix,
 * alongside check boxes, labels, command buttons and VisualBasic PowerPacks line and rectangle
 * shapes. A second set of private controls holds date pickers, a DataGridView with a two-item
 * context menu, total text boxes and OK and Cancel buttons. ADO.NET objects and a set of boolean
 * and string flags are instance fields, so their values carry over between method calls on the
 * same form instance. No field has an initializer, so each reference field starts null, each bool
 * false and each Point at (0,0) until code assigns them.
 */
namespace AuditNew
{
	using System.Data;
	using System.Data.SqlClient;
	using System.Drawing;
	using System.Windows.Forms;
	using AuditNew.Interfaces;
	using Microsoft.VisualBasic;
	using Microsoft.VisualBasic.PowerPacks;

	public partial class frmSch4New : System.Windows.Forms.Form, Itest
	{
		/// <summary>
		/// label1 and panel1 are private, so only code inside frmSch4New can reach them. Most
		/// controls that follow are public fields, so any code holding a reference to this form can
		/// read or change them directly, including their Text, Enabled and Visible properties.
		/// Making one private later would break any outside code that touches it.
		/// </summary>
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Panel panel1;
		/// <summary>
		/// A GroupBox is a container. Controls placed in its Controls collection are positioned
		/// relative to it, and they are hidden with it or disabled with it when its Visible or
		/// Enabled property is turned off.
		/// </summary>
		public System.Windows.Forms.GroupBox fraMain;
		/// <summary>
		/// The sch4_ text boxes come in families that share a row key and differ by suffix, as with
		/// _diff, _a and _r here for 9b_h. The same three suffixes repeat for many row keys below,
		/// so a text search on a suffix finds every box of that kind. These fields have no
		/// initializers, so their declaration order has no effect at run time, and the scattered
		/// order here can be rearranged freely.
		/// </summary>
		public System.Windows.Forms.TextBox sch4_9b_h_diff;
		public System.Windows.Forms.TextBox sch4_9b_h_a;
		public System.Windows.Forms.TextBox sch4_9b_h_r;
		/// <summary>
		/// These 5a boxes carry a trailing digit: _r1, _diff2, _r3 and _a2. They are separate
		/// fields from sch4_5a_a, sch4_5a_r and sch4_5a_diff declared further down, and C# treats
		/// each name as a distinct control. Code that reads one of them does not see the others.
		/// </summary>
		public System.Windows.Forms.TextBox sch4_5a_r1;
		public System.Windows.Forms.TextBox sch4_5a_diff2;
		public System.Windows.Forms.TextBox sch4_5a_r3;
		public System.Windows.Forms.TextBox sch4_5a_a2;
		/// <summary>
		/// sch4_4_b_r1 is a field separate from sch4_4_b_r further down. The two names differ only
		/// by the trailing digit.
		/// </summary>
		public System.Windows.Forms.TextBox sch4_4_b_r1;
		/// <summary>
		/// The 12e family has rows a to f, and each row has _diff, _a and _r boxes. The
		/// declarations are grouped by suffix rather than by row, so all six _diff boxes come
		/// first, then all six _a boxes, then all six _r boxes.
		/// </summary>
		public System.Windows.Forms.TextBox sch4_12e_b_diff;
		public System.Windows.Forms.TextBox sch4_12e_c_diff;
		public System.Windows.Forms.TextBox sch4_12e_d_diff;
		public System.Windows.Forms.TextBox sch4_12e_e_diff;
		public System.Windows.Forms.TextBox sch4_12e_f_diff;
		public System.Windows.Forms.TextBox sch4_12e_a_diff;
		public System.Windows.Forms.TextBox sch4_12e_b_a;
		public System.Windows.Forms.TextBox sch4_12e_c_a;
		public System.Windows.Forms.TextBox sch4_12e_d_a;
		public System.Windows.Forms.TextBox sch4_12e_e_a;
		public System.Windows.Forms.TextBox sch4_12e_f_a;
		public System.Windows.Forms.TextBox sch4_12e_a_a;
		public System.Windows.Forms.TextBox sch4_12e_b_r;
		public System.Windows.Forms.TextBox sch4_12e_c_r;
		public System.Windows.Forms.TextBox sch4_12e_d_r;
		public System.Windows.Forms.TextBox sch4_12e_e_r;
		public System.Windows.Forms.TextBox sch4_12e_f_r;
		public System.Windows.Forms.TextBox sch4_12e_a_r;
		/// <summary>
		/// _cmd_56 and _cmd_55 are public Buttons. Because they are public fields, outside code can
		/// set their Enabled or Visible state, or raise their Click event through PerformClick,
		/// without going through any method of this form.
		/// </summary>
		public Button _cmd_56;
		public Button _cmd_55;
		/// <summary>
		/// The 12d family uses five suffixes per row instead of three: _pr, _pa, _tr, _ta and
		/// _diff. The rows are a, c and b, and they are declared in that order. The _pr, _pa and
		/// _tr boxes are declared before the _diff and _ta boxes.
		/// </summary>
		public System.Windows.Forms.TextBox sch4_12d_a_pr;
		public System.Windows.Forms.TextBox sch4_12d_a_pa;
		public System.Windows.Forms.TextBox sch4_12d_a_tr;
		public System.Windows.Forms.TextBox sch4_12d_c_pr;
		public System.Windows.Forms.TextBox sch4_12d_c_pa;
		public System.Windows.Forms.TextBox sch4_12d_c_tr;
		public System.Windows.Forms.TextBox sch4_12d_b_pr;
		public System.Windows.Forms.TextBox sch4_12d_b_pa;
		public System.Windows.Forms.TextBox sch4_12d_b_tr;
		public System.Windows.Forms.TextBox sch4_12d_a_diff;
		public System.Windows.Forms.TextBox sch4_12d_a_ta;
		public System.Windows.Forms.TextBox sch4_12d_c_diff;
		public System.Windows.Forms.TextBox sch4_12d_c_ta;
		public System.Windows.Forms.TextBox sch4_12d_b_diff;
		public System.Windows.Forms.TextBox sch4_12d_b_ta;
		/// <summary>
		/// The 11e family mirrors 12e. It has rows a to f with _diff, _a and _r boxes, grouped by
		/// suffix in the same order.
		/// </summary>
		public System.Windows.Forms.TextBox sch4_11e_b_diff;
		public System.Windows.Forms.TextBox sch4_11e_c_diff;
		public System.Windows.Forms.TextBox sch4_11e_d_diff;
		public System.Windows.Forms.TextBox sch4_11e_e_diff;
		public System.Windows.Forms.TextBox sch4_11e_f_diff;
		public System.Windows.Forms.TextBox sch4_11e_a_diff;
		public System.Windows.Forms.TextBox sch4_11e_b_a;
		public System.Windows.Forms.TextBox sch4_11e_c_a;
		public System.Windows.Forms.TextBox sch4_11e_d_a;
		public System.Windows.Forms.TextBox sch4_11e_e_a;
		public System.Windows.Forms.TextBox sch4_11e_f_a;
		public System.Windows.Forms.TextBox sch4_11e_a_a;
		public System.Windows.Forms.TextBox sch4_11e_b_r;
		public System.Windows.Forms.TextBox sch4_11e_c_r;
		public System.Windows.Forms.TextBox sch4_11e_d_r;
		public System.Windows.Forms.TextBox sch4_11e_e_r;
		public System.Windows.Forms.TextBox sch4_11e_f_r;
		public System.Windows.Forms.TextBox sch4_11e_a_r;
		/// <summary>
		/// _cmd_54 and _cmd_52 are public Buttons that can be reached from outside the form in the
		/// same way as the other _cmd_ buttons.
		/// </summary>
		public Button _cmd_54;
		public Button _cmd_52;
		/// <summary>
		/// The 11d family mirrors 12d. It has rows a, c and b, each with _pr, _pa, _tr, _diff and
		/// _ta boxes.
		/// </summary>
		public System.Windows.Forms.TextBox sch4_11d_a_pr;
		public System.Windows.Forms.TextBox sch4_11d_a_pa;
		public System.Windows.Forms.TextBox sch4_11d_a_tr;
		public System.Windows.Forms.TextBox sch4_11d_c_pr;
		public System.Windows.Forms.TextBox sch4_11d_c_pa;
		public System.Windows.Forms.TextBox sch4_11d_c_tr;
		public System.Windows.Forms.TextBox sch4_11d_b_pr;
		public System.Windows.Forms.TextBox sch4_11d_b_pa;
		public System.Windows.Forms.TextBox sch4_11d_b_tr;
		public System.Windows.Forms.TextBox sch4_11d_a_diff;
		public System.Windows.Forms.TextBox sch4_11d_a_ta;
		public System.Windows.Forms.TextBox sch4_11d_c_diff;
		public System.Windows.Forms.TextBox sch4_11d_c_ta;
		public System.Windows.Forms.TextBox sch4_11d_b_diff;
		public System.Windows.Forms.TextBox sch4_11d_b_ta;
		/// <summary>
		/// The 10e family has rows a to f with _r, _a and _diff boxes. Here the rows run a, f, e,
		/// d, c, b, and the suffix groups come in the reverse of the order used for 11e and 12e.
		/// Since declaration order has no run-time effect, the difference in order has no effect.
		/// </summary>
		public System.Windows.Forms.TextBox sch4_10e_a_r;
		public System.Windows.Forms.TextBox sch4_10e_f_r;
		public System.Windows.Forms.TextBox sch4_10e_e_r;
		public System.Windows.Forms.TextBox sch4_10e_d_r;
		public System.Windows.Forms.TextBox sch4_10e_c_r;
		public System.Windows.Forms.TextBox sch4_10e_b_r;
		public System.Windows.Forms.TextBox sch4_10e_a_a;
		public System.Windows.Forms.TextBox sch4_10e_f_a;
		public System.Windows.Forms.TextBox sch4_10e_e_a;
		public System.Windows.Forms.TextBox sch4_10e_d_a;
		public System.Windows.Forms.TextBox sch4_10e_c_a;
		public System.Windows.Forms.TextBox sch4_10e_b_a;
		public System.Windows.Forms.TextBox sch4_10e_a_diff;
		public System.Windows.Forms.TextBox sch4_10e_f_diff;
		public System.Windows.Forms.TextBox sch4_10e_e_diff;
		public System.Windows.Forms.TextBox sch4_10e_d_diff;
		public System.Windows.Forms.TextBox sch4_10e_c_diff;
		public System.Windows.Forms.TextBox sch4_10e_b_diff;
		/// <summary>
		/// The 10d family has rows b, c and a, with the same five suffixes as 11d and 12d. Here _ta
		/// and _diff come before _tr, _pa and _pr.
		/// </summary>
		public System.Windows.Forms.TextBox sch4_10d_b_ta;
		public System.Windows.Forms.TextBox sch4_10d_b_diff;
		public System.Windows.Forms.TextBox sch4_10d_c_ta;
		public System.Windows.Forms.TextBox sch4_10d_c_diff;
		public System.Windows.Forms.TextBox sch4_10d_a_ta;
		public System.Windows.Forms.TextBox sch4_10d_a_diff;
		public System.Windows.Forms.TextBox sch4_10d_b_tr;
		public System.Windows.Forms.TextBox sch4_10d_b_pa;
		public System.Windows.Forms.TextBox sch4_10d_b_pr;
		public System.Windows.Forms.TextBox sch4_10d_c_tr;
		public System.Windows.Forms.TextBox sch4_10d_c_pa;
		public System.Windows.Forms.TextBox sch4_10d_c_pr;
		public System.Windows.Forms.TextBox sch4_10d_a_tr;
		public System.Windows.Forms.TextBox sch4_10d_a_pa;
		public System.Windows.Forms.TextBox sch4_10d_a_pr;
		/// <summary>
		/// _cmd_53 and _cmd_51 are public Buttons, like the other _cmd_ fields.
		/// </summary>
		public Button _cmd_53;
		public Button _cmd_51;
		/// <summary>
		/// The 9b_g row has _r, _a and _diff boxes. It is declared apart from the other 9b rows,
		/// and 9b_h sits at the top of the class. The 9c family that follows has rows a to d with
		/// the same three suffixes, grouped by suffix.
		/// </summary>
		public System.Windows.Forms.TextBox sch4_9b_g_r;
		public System.Windows.Forms.TextBox sch4_9b_g_a;
		public System.Windows.Forms.TextBox sch4_9b_g_diff;
		public System.Windows.Forms.TextBox sch4_9c_d_r;
		public System.Windows.Forms.TextBox sch4_9c_c_r;
		public System.Windows.Forms.TextBox sch4_9c_b_r;
		public System.Windows.Forms.TextBox sch4_9c_a_r;
		public System.Windows.Forms.TextBox sch4_9c_d_a;
		public System.Windows.Forms.TextBox sch4_9c_c_a;
		public System.Windows.Forms.TextBox sch4_9c_b_a;
		public System.Windows.Forms.TextBox sch4_9c_a_a;
		public System.Windows.Forms.TextBox sch4_9c_d_diff;
		public System.Windows.Forms.TextBox sch4_9c_c_diff;
		public System.Windows.Forms.TextBox sch4_9c_b_diff;
		public System.Windows.Forms.TextBox sch4_9c_a_diff;
		public System.Windows.Forms.TextBox sch4_9b_a_r;
		public System.Windows.Forms.TextBox sch4_9b_f_r;
		public System.Windows.Forms.TextBox sch4_9b_e_r;
		public System.Windows.Forms.TextBox sch4_9b_d_r;
		public System.Windows.Forms.TextBox sch4_9b_c_r;
		public System.Windows.Forms.TextBox sch4_9b_b_r;
		public System.Windows.Forms.TextBox sch4_9b_5I_r;
		public System.Windows.Forms.TextBox sch4_9b_a_a;
		public System.Windows.Forms.TextBox sch4_9b_f_a;
		public System.Windows.Forms.TextBox sch4_9b_e_a;
		public System.Windows.Forms.TextBox sch4_9b_d_a;
		public System.Windows.Forms.TextBox sch4_9b_c_a;
		public System.Windows.Forms.TextBox sch4_9b_b_a;
		public System.Windows.Forms.TextBox sch4_9b_5I_a;
		public System.Windows.Forms.TextBox sch4_9b_a_diff;
		public System.Windows.Forms.TextBox sch4_9b_f_diff;
		public System.Windows.Forms.TextBox sch4_9b_e_diff;
		public System.Windows.Forms.TextBox sch4_9b_d_diff;
		public System.Windows.Forms.TextBox sch4_9b_c_diff;
		public System.Windows.Forms.TextBox sch4_9b_b_diff;
		public System.Windows.Forms.TextBox sch4_9b_5I_diff;
		/// <summary>
		/// The 9a family has rows a to g with _r, _a and _diff boxes. Within each suffix group, row
		/// a is declared first and then rows g down to b.
		/// </summary>
		public System.Windows.Forms.TextBox sch4_9a_a_r;
		public System.Windows.Forms.TextBox sch4_9a_g_r;
		public System.Windows.Forms.TextBox sch4_9a_f_r;
		public System.Windows.Forms.TextBox sch4_9a_e_r;
		public System.Windows.Forms.TextBox sch4_9a_d_r;
		public System.Windows.Forms.TextBox sch4_9a_c_r;
		public System.Windows.Forms.TextBox sch4_9a_b_r;
		public System.Windows.Forms.TextBox sch4_9a_a_a;
		public System.Windows.Forms.TextBox sch4_9a_g_a;
		public System.Windows.Forms.TextBox sch4_9a_f_a;
		public System.Windows.Forms.TextBox sch4_9a_e_a;
		public System.Windows.Forms.TextBox sch4_9a_d_a;
		public System.Windows.Forms.TextBox sch4_9a_c_a;
		public System.Windows.Forms.TextBox sch4_9a_b_a;
		public System.Windows.Forms.TextBox sch4_9a_a_diff;
		public System.Windows.Forms.TextBox sch4_9a_g_diff;
		public System.Windows.Forms.TextBox sch4_9a_f_diff;
		public System.Windows.Forms.TextBox sch4_9a_e_diff;
		public System.Windows.Forms.TextBox sch4_9a_d_diff;
		public System.Windows.Forms.TextBox sch4_9a_c_diff;
		public System.Windows.Forms.TextBox sch4_9a_b_diff;
		/// <summary>
		/// The 8 family uses split suffix groups. This block holds the _ta and _diff boxes for 8e,
		/// 8f, 8d, 8b_2, 8c, 8a and 8a_1. The _tr, _pa and _pr boxes follow in the next block.
		/// </summary>
		public System.Windows.Forms.TextBox sch4_8e_ta;
		public System.Windows.Forms.TextBox sch4_8e_diff;
		public System.Windows.Forms.TextBox sch4_8f_ta;
		public System.Windows.Forms.TextBox sch4_8f_diff;
		public System.Windows.Forms.TextBox sch4_8d_ta;
		public System.Windows.Forms.TextBox sch4_8d_diff;
		public System.Windows.Forms.TextBox sch4_8b_2_ta;
		public System.Windows.Forms.TextBox sch4_8b_2_diff;
		public System.Windows.Forms.TextBox sch4_8c_ta;
		public System.Windows.Forms.TextBox sch4_8c_diff;
		public System.Windows.Forms.TextBox sch4_8a_ta;
		public System.Windows.Forms.TextBox sch4_8a_diff;
		public System.Windows.Forms.TextBox sch4_8a_1_ta;
		public System.Windows.Forms.TextBox sch4_8a_1_diff;
		/// <summary>
		/// This block holds the _tr, _pa and _pr boxes for 8e, 8f, 8d, 8b_2, 8c and 8a, plus 8b_1.
		/// The key sets of this block and the one above are not the same, so check both blocks
		/// before adding or renaming a row.
		/// </summary>
		public System.Windows.Forms.TextBox sch4_8e_tr;
		public System.Windows.Forms.TextBox sch4_8e_pa;
		public System.Windows.Forms.TextBox sch4_8e_pr;
		public System.Windows.Forms.TextBox sch4_8f_tr;
		public System.Windows.Forms.TextBox sch4_8f_pa;
		public System.Windows.Forms.TextBox sch4_8f_pr;
		public System.Windows.Forms.TextBox sch4_8d_tr;
		public System.Windows.Forms.TextBox sch4_8d_pa;
		public System.Windows.Forms.TextBox sch4_8d_pr;
		public System.Windows.Forms.TextBox sch4_8b_2_tr;
		public System.Windows.Forms.TextBox sch4_8b_2_pa;
		public System.Windows.Forms.TextBox sch4_8b_2_pr;
		public System.Windows.Forms.TextBox sch4_8c_tr;
		public System.Windows.Forms.TextBox sch4_8c_pa;
		public System.Windows.Forms.TextBox sch4_8c_pr;
		public System.Windows.Forms.TextBox sch4_8a_tr;
		public System.Windows.Forms.TextBox sch4_8a_pa;
		public System.Windows.Forms.TextBox sch4_8a_pr;
		public System.Windows.Forms.TextBox sch4_8b_1_tr;
		public System.Windows.Forms.TextBox sch4_8b_1_pa;
		public System.Windows.Forms.TextBox sch4_8b_1_pr;
		/// <summary>
		/// _cmd_50 is a public Button, like the other _cmd_ fields.
		/// </summary>
		public Button _cmd_50;
		/// <summary>
		/// The 6n family has rows 1 to 4 with _r, _a and _diff boxes. Its declarations are
		/// interleaved rather than grouped, with 6n_4 appearing between 6n_1 and 6n_3.
		/// </summary>
		public System.Windows.Forms.TextBox sch4_6n_3_r;
		public System.Windows.Forms.TextBox sch4_6n_2_r;
		public System.Windows.Forms.TextBox sch4_6n_1_r;
		public System.Windows.Forms.TextBox sch4_6n_3_a;
		public System.Windows.Forms.TextBox sch4_6n_2_a;
		public System.Windows.Forms.TextBox sch4_6n_1_a;
		public System.Windows.Forms.TextBox sch4_6n_2_diff;
		public System.Windows.Forms.TextBox sch4_6n_1_diff;
		public System.Windows.Forms.TextBox sch4_6n_4_diff;
		public System.Windows.Forms.TextBox sch4_6n_4_a;
		public System.Windows.Forms.TextBox sch4_6n_4_r;
		public System.Windows.Forms.TextBox sch4_6n_3_diff;
		/// <summary>
		/// Rows m and o of the 6 family are declared apart from rows a to l, which follow grouped
		/// by suffix as _diff, _a and then _r. Rows m and o use the sch4_6_ prefix, while the 6n
		/// rows above use sch4_6n_, so a search on sch4_6_ does not find the 6n boxes.
		/// </summary>
		public System.Windows.Forms.TextBox sch4_6_m_diff;
		public System.Windows.Forms.TextBox sch4_6_o_diff;
		public System.Windows.Forms.TextBox sch4_6_m_a;
		public System.Windows.Forms.TextBox sch4_6_o_a;
		public System.Windows.Forms.TextBox sch4_6_m_r;
		public System.Windows.Forms.TextBox sch4_6_o_r;
		public System.Windows.Forms.TextBox sch4_6_k_diff;
		public System.Windows.Forms.TextBox sch4_6_l_diff;
		public System.Windows.Forms.TextBox sch4_6_b_diff;
		public System.Windows.Forms.TextBox sch4_6_c_diff;
		public System.Windows.Forms.TextBox sch4_6_d_diff;
		public System.Windows.Forms.TextBox sch4_6_e_diff;
		public System.Windows.Forms.TextBox sch4_6_f_diff;
		public System.Windows.Forms.TextBox sch4_6_h_diff;
		public System.Windows.Forms.TextBox sch4_6_g_diff;
		public System.Windows.Forms.TextBox sch4_6_i_diff;
		public System.Windows.Forms.TextBox sch4_6_j_diff;
		public System.Windows.Forms.TextBox sch4_6_a_diff;
		public System.Windows.Forms.TextBox sch4_6_k_a;
		public System.Windows.Forms.TextBox sch4_6_l_a;
		public System.Windows.Forms.TextBox sch4_6_b_a;
		public System.Windows.Forms.TextBox sch4_6_c_a;
		public System.Windows.Forms.TextBox sch4_6_d_a;
		public System.Windows.Forms.TextBox sch4_6_e_a;
		public System.Windows.Forms.TextBox sch4_6_f_a;
		public System.Windows.Forms.TextBox sch4_6_h_a;
		public System.Windows.Forms.TextBox sch4_6_g_a;
		public System.Windows.Forms.TextBox sch4_6_i_a;
		public System.Windows.Forms.TextBox sch4_6_j_a;
		public System.Windows.Forms.TextBox sch4_6_a_a;
		public System.Windows.Forms.TextBox sch4_6_k_r;
		public System.Windows.Forms.TextBox sch4_6_l_r;
		public System.Windows.Forms.TextBox sch4_6_b_r;
		public System.Windows.Forms.TextBox sch4_6_c_r;
		public System.Windows.Forms.TextBox sch4_6_d_r;
		public System.Windows.Forms.TextBox sch4_6_e_r;
		public System.Windows.Forms.TextBox sch4_6_f_r;
		public System.Windows.Forms.TextBox sch4_6_h_r;
		public System.Windows.Forms.TextBox sch4_6_g_r;
		public System.Windows.Forms.TextBox sch4_6_i_r;
		public System.Windows.Forms.TextBox sch4_6_j_r;
		public System.Windows.Forms.TextBox sch4_6_a_r;
		/// <summary>
		/// _cmd_49 and _cmd_48 are public Buttons, like the other _cmd_ fields.
		/// </summary>
		public Button _cmd_49;
		public Button _cmd_48;
		/// <summary>
		/// These are the unnumbered 5a boxes. The sch4_5a_ fields with trailing digits at the top
		/// of the class are separate controls.
		/// </summary>
		public System.Windows.Forms.TextBox sch4_5a_a;
		public System.Windows.Forms.TextBox sch4_5a_r;
		public System.Windows.Forms.TextBox sch4_5a_diff;
		/// <summary>
		/// The 4 family has rows a to m with _r, _a and _diff boxes, spread across several blocks
		/// in mixed order. Row m is declared first, then k, l, j and i, then a, g and h, and then b
		/// to f. Searching by row key is the reliable way to find all three boxes of one row.
		/// </summary>
		public System.Windows.Forms.TextBox sch4_4_m_r;
		public System.Windows.Forms.TextBox sch4_4_m_diff;
		public System.Windows.Forms.TextBox sch4_4_m_a;
		public System.Windows.Forms.TextBox sch4_4_k_r;
		public System.Windows.Forms.TextBox sch4_4_l_r;
		public System.Windows.Forms.TextBox sch4_4_j_diff;
		public System.Windows.Forms.TextBox sch4_4_i_diff;
		public System.Windows.Forms.TextBox sch4_4_l_diff;
		public System.Windows.Forms.TextBox sch4_4_k_diff;
		public System.Windows.Forms.TextBox sch4_4_j_a;
		public System.Windows.Forms.TextBox sch4_4_i_a;
		public System.Windows.Forms.TextBox sch4_4_l_a;
		public System.Windows.Forms.TextBox sch4_4_k_a;
		public System.Windows.Forms.TextBox sch4_4_j_r;
		public System.Windows.Forms.TextBox sch4_4_i_r;
		public System.Windows.Forms.TextBox sch4_4_a_r;
		public System.Windows.Forms.TextBox sch4_4_g_r;
		public System.Windows.Forms.TextBox sch4_4_h_r;
		public System.Windows.Forms.TextBox sch4_4_f_diff;
		public System.Windows.Forms.TextBox sch4_4_e_diff;
		public System.Windows.Forms.TextBox sch4_4_d_diff;
		public System.Windows.Forms.TextBox sch4_4_c_diff;
		public System.Windows.Forms.TextBox sch4_4_b_diff;
		public System.Windows.Forms.TextBox sch4_4_a_diff;
		public System.Windows.Forms.TextBox sch4_4_h_diff;
		public System.Windows.Forms.TextBox sch4_4_g_diff;
		public System.Windows.Forms.TextBox sch4_4_f_a;
		public System.Windows.Forms.TextBox sch4_4_e_a;
		public System.Windows.Forms.TextBox sch4_4_d_a;
		public System.Windows.Forms.TextBox sch4_4_c_a;
		public System.Windows.Forms.TextBox sch4_4_b_a;
		public System.Windows.Forms.TextBox sch4_4_a_a;
		public System.Windows.Forms.TextBox sch4_4_h_a;
		public System.Windows.Forms.TextBox sch4_4_g_a;
		public System.Windows.Forms.TextBox sch4_4_f_r;
		public System.Windows.Forms.TextBox sch4_4_e_r;
		public System.Windows.Forms.TextBox sch4_4_d_r;
		public System.Windows.Forms.TextBox sch4_4_b_r;
		/// <summary>
		/// _DBChk_33 is a public CheckBox. Its Checked property is a bool. CheckState can also
		/// report Indeterminate, but only when ThreeState is turned on.
		/// </summary>
		public System.Windows.Forms.CheckBox _DBChk_33;
		/// <summary>
		/// schedule4id, yearid, customercode and auditid are TextBoxes, so their values exist only
		/// as strings in Text. Any code that treats one of them as a number has to parse Text
		/// first, and an empty box yields an empty string rather than zero.
		/// </summary>
		public System.Windows.Forms.TextBox schedule4id;
		public System.Windows.Forms.TextBox yearid;
		public System.Windows.Forms.TextBox customercode;
		public System.Windows.Forms.TextBox auditid;
		/// <summary>
		/// The ECNo and COENo boxes come in numbered variants. The first of each has no digit, then
		/// 2 and 3 follow. sch4_COENo1, sch4_COENo4 and sch4_COENo5 are declared further down, each
		/// next to a location box.
		/// </summary>
		public System.Windows.Forms.TextBox sch4_ECNo;
		public System.Windows.Forms.TextBox sch4_ECNo2;
		public System.Windows.Forms.TextBox sch4_ECNo3;
		public System.Windows.Forms.TextBox sch4_COENo;
		public System.Windows.Forms.TextBox sch4_COENo2;
		public System.Windows.Forms.TextBox sch4_COENo3;
		/// <summary>
		/// These four are CheckBoxes, not RadioButtons, so the framework does not make them
		/// exclusive. Any combination of exemption, deferment, newunit and expansionunit can be
		/// checked at the same time unless code clears the others.
		/// </summary>
		public System.Windows.Forms.CheckBox sch4_exemption;
		public System.Windows.Forms.CheckBox sch4_deferment;
		public System.Windows.Forms.CheckBox sch4_newunit;
		public System.Windows.Forms.CheckBox sch4_expansionunit;
		/// <summary>
		/// Each location box for 10, 11 and 12 is declared directly before a COENo box numbered 1,
		/// 4 and 5 in turn.
		/// </summary>
		public System.Windows.Forms.TextBox sch4_10_location;
		public System.Windows.Forms.TextBox sch4_COENo1;
		public System.Windows.Forms.TextBox sch4_11_location;
		public System.Windows.Forms.TextBox sch4_COENo4;
		public System.Windows.Forms.TextBox sch4_12_location;
		public System.Windows.Forms.TextBox sch4_COENo5;
		/// <summary>
		/// C# identifiers are case-sensitive, so Label5 to Label2 and label6 are independent fields
		/// whose names differ only in capitalization style. A reference written with the wrong case
		/// fails to compile.
		/// </summary>
		public System.Windows.Forms.Label Label5;
		public System.Windows.Forms.Label Label4;
		public System.Windows.Forms.Label Label3;
		public System.Windows.Forms.Label Label2;
		public System.Windows.Forms.Label label6;
		/// <summary>
		/// The _Label7_ fields are public Labels. The number after _Label7_ is part of each name
		/// and does not set any order. Their declaration order has gaps and is not strictly
		/// sequential, and that has no run-time effect.
		/// </summary>
		public System.Windows.Forms.Label _Label7_1246;
		public System.Windows.Forms.Label _Label7_1397;
		public System.Windows.Forms.Label _Label7_1396;
		public System.Windows.Forms.Label _Label7_1395;
		public System.Windows.Forms.Label _Label7_1394;
		public System.Windows.Forms.Label _Label7_1393;
		public System.Windows.Forms.Label _Label7_1392;
		public System.Windows.Forms.Label _Label7_1391;
		public System.Windows.Forms.Label _Label7_1390;
		public System.Windows.Forms.Label _Label7_1389;
		public System.Windows.Forms.Label _Label7_1388;
		public System.Windows.Forms.Label _Label7_1387;
		public System.Windows.Forms.Label _Label7_1386;
		public System.Windows.Forms.Label _Label7_1385;
		public System.Windows.Forms.Label _Label7_1384;
		public System.Windows.Forms.Label _Label7_1383;
		public System.Windows.Forms.Label _Label7_1382;
		public System.Windows.Forms.Label _Label7_1381;
		public System.Windows.Forms.Label _Label7_1380;
		public System.Windows.Forms.Label _Label7_1379;
		public System.Windows.Forms.Label _Label7_1378;
		public System.Windows.Forms.Label _Label7_1377;
		public System.Windows.Forms.Label _Label7_1376;
		public System.Windows.Forms.Label _Label7_1375;
		public System.Windows.Forms.Label _Label7_1374;
		public System.Windows.Forms.Label _Label7_1373;
		public System.Windows.Forms.Label _Label7_1372;
		public System.Windows.Forms.Label _Label7_1371;
		public System.Windows.Forms.Label _Label7_1370;
		public System.Windows.Forms.Label _Label7_1369;
		public System.Windows.Forms.Label _Label7_1368;
		public System.Windows.Forms.Label _Label7_1367;
		public System.Windows.Forms.Label _Label7_1366;
		public System.Windows.Forms.Label _Label7_1365;
		public System.Windows.Forms.Label _Label7_1364;
		public System.Windows.Forms.Label _Label7_1363;
		public System.Windows.Forms.Label _Label7_1362;
		public System.Windows.Forms.Label _Label7_1361;
		public System.Windows.Forms.Label _Label7_1360;
		public System.Windows.Forms.Label _Label7_1359;
		public System.Windows.Forms.Label _Label7_1358;
		public System.Windows.Forms.Label _Label7_1357;
		public System.Windows.Forms.Label _Label7_1356;
		public System.Windows.Forms.Label _Label7_1355;
		public System.Windows.Forms.Label _Label7_1354;
		public System.Windows.Forms.Label _Label7_1353;
		public System.Windows.Forms.Label _Label7_1352;
		public System.Windows.Forms.Label _Label7_1351;
		public System.Windows.Forms.Label _Label7_1350;
		public System.Windows.Forms.Label _Label7_1349;
		public System.Windows.Forms.Label _Label7_1348;
		public System.Windows.Forms.Label _Label7_1347;
		public System.Windows.Forms.Label _Label7_1346;
		public System.Windows.Forms.Label _Label7_1345;
		public System.Windows.Forms.Label _Label7_1344;
		public System.Windows.Forms.Label _Label7_1343;
		public System.Windows.Forms.Label _Label7_1342;
		public System.Windows.Forms.Label _Label7_1341;
		public System.Windows.Forms.Label _Label7_1340;
		public System.Windows.Forms.Label _Label7_1339;
		public System.Windows.Forms.Label _Label7_1338;
		public System.Windows.Forms.Label _Label7_1337;
		public System.Windows.Forms.Label _Label7_1336;
		public System.Windows.Forms.Label _Label7_1335;
		public System.Windows.Forms.Label _Label7_1334;
		public System.Windows.Forms.Label _Label7_1333;
		public System.Windows.Forms.Label _Label7_1332;
		public System.Windows.Forms.Label _Label7_1331;
		public System.Windows.Forms.Label _Label7_1330;
		public System.Windows.Forms.Label _Label7_1329;
		public System.Windows.Forms.Label _Label7_1328;
		public System.Windows.Forms.Label _Label7_1327;
		public System.Windows.Forms.Label _Label7_1326;
		public System.Windows.Forms.Label _Label7_1325;
		public System.Windows.Forms.Label _Label7_1324;
		public System.Windows.Forms.Label _Label7_1323;
		public System.Windows.Forms.Label _Label7_1322;
		public System.Windows.Forms.Label _Label7_1321;
		public System.Windows.Forms.Label _Label7_1320;
		public System.Windows.Forms.Label _Label7_1319;
		public System.Windows.Forms.Label _Label7_1318;
		public System.Windows.Forms.Label _Label7_1317;
		public System.Windows.Forms.Label _Label7_1316;
		public System.Windows.Forms.Label _Label7_1307;
		public System.Windows.Forms.Label _Label7_1305;
		public System.Windows.Forms.Label _Label7_1315;
		public System.Windows.Forms.Label _Label7_1314;
		public System.Windows.Forms.Label _Label7_1313;
		public System.Windows.Forms.Label _Label7_1312;
		public System.Windows.Forms.Label _Label7_1311;
		public System.Windows.Forms.Label _Label7_1310;
		public System.Windows.Forms.Label _Label7_1309;
		public System.Windows.Forms.Label _Label7_1308;
		public System.Windows.Forms.Label _Label7_1306;
		public System.Windows.Forms.Label _Label7_1304;
		public System.Windows.Forms.Label _Label7_1303;
		public System.Windows.Forms.Label _Label7_1302;
		public System.Windows.Forms.Label _Label7_1301;
		public System.Windows.Forms.Label _Label7_1300;
		public System.Windows.Forms.Label _Label7_1299;
		public System.Windows.Forms.Label _Label7_1298;
		public System.Windows.Forms.Label _Label7_1297;
		public System.Windows.Forms.Label _Label7_1296;
		public System.Windows.Forms.Label _Label7_1295;
		public System.Windows.Forms.Label _Label7_1294;
		public System.Windows.Forms.Label _Label7_1293;
		public System.Windows.Forms.Label _Label7_1292;
		public System.Windows.Forms.Label _Label7_1291;
		public System.Windows.Forms.Label _Label7_1290;
		public System.Windows.Forms.Label _Label7_1289;
		public System.Windows.Forms.Label _Label7_1288;
		public System.Windows.Forms.Label _Label7_1287;
		public System.Windows.Forms.Label _Label7_1286;
		public System.Windows.Forms.Label _Label7_1285;
		public System.Windows.Forms.Label _Label7_1284;
		public System.Windows.Forms.Label _Label7_1283;
		public System.Windows.Forms.Label _Label7_1282;
		public System.Windows.Forms.Label _Label7_1281;
		public System.Windows.Forms.Label _Label7_1280;
		public System.Windows.Forms.Label _Label7_1279;
		public System.Windows.Forms.Label _Label7_1278;
		public System.Windows.Forms.Label _Label7_1277;
		public System.Windows.Forms.Label _Label7_1276;
		public System.Windows.Forms.Label _Label7_1275;
		public System.Windows.Forms.Label _Label7_1274;
		public System.Windows.Forms.Label _Label7_1273;
		public System.Windows.Forms.Label _Label7_1272;
		public System.Windows.Forms.Label _Label7_1271;
		public System.Windows.Forms.Label _Label7_1270;
		public System.Windows.Forms.Label _Label7_1269;
		public System.Windows.Forms.Label _Label7_1268;
		public System.Windows.Forms.Label _Label7_1267;
		public System.Windows.Forms.Label _Label7_1266;
		public System.Windows.Forms.Label _Label7_1265;
		public System.Windows.Forms.Label _Label7_1264;
		public System.Windows.Forms.Label _Label7_1263;
		public System.Windows.Forms.Label _Label7_1262;
		public System.Windows.Forms.Label _Label7_1261;
		public System.Windows.Forms.Label _Label7_1260;
		public System.Windows.Forms.Label _Label7_1259;
		public System.Windows.Forms.Label _Label7_1258;
		public System.Windows.Forms.Label _Label7_1257;
		public System.Windows.Forms.Label _Label7_1256;
		public System.Windows.Forms.Label _Label7_1255;
		public System.Windows.Forms.Label _Label7_1254;
		public System.Windows.Forms.Label _Label7_1253;
		public System.Windows.Forms.Label _Label7_1252;
		public System.Windows.Forms.Label _Label7_1251;
		public System.Windows.Forms.Label _Label7_1250;
		public System.Windows.Forms.Label _Label7_1249;
		public System.Windows.Forms.Label _Label7_1248;
		public System.Windows.Forms.Label _Label7_1247;
		public System.Windows.Forms.Label _Label7_1245;
		public System.Windows.Forms.Label _Label7_1244;
		public System.Windows.Forms.Label _Label7_1243;
		public System.Windows.Forms.Label _Label7_1242;
		public System.Windows.Forms.Label _Label7_1241;
		public System.Windows.Forms.Label _Label7_1240;
		public System.Windows.Forms.Label _Label7_1239;
		public System.Windows.Forms.Label _Label7_1238;
		public System.Windows.Forms.Label _Label7_1237;
		public System.Windows.Forms.Label _Label7_1236;
		public System.Windows.Forms.Label _Label7_1235;
		public System.Windows.Forms.Label _Label7_1234;
		public System.Windows.Forms.Label _Label7_1233;
		public System.Windows.Forms.Label _Label7_1219;
		public System.Windows.Forms.Label _Label7_1232;
		public System.Windows.Forms.Label _Label7_1227;
		public System.Windows.Forms.Label _Label7_1226;
		public System.Windows.Forms.Label _Label7_1225;
		public System.Windows.Forms.Label _Label7_1224;
		public System.Windows.Forms.Label _Label7_1223;
		public System.Windows.Forms.Label _Label7_1222;
		public System.Windows.Forms.Label _Label7_1221;
		public System.Windows.Forms.Label _Label7_1220;
		public System.Windows.Forms.Label _Label7_1218;
		public System.Windows.Forms.Label _Label7_1217;
		public System.Windows.Forms.Label _Label7_1212;
		public System.Windows.Forms.Label _Label7_1216;
		public System.Windows.Forms.Label _Label7_1215;
		public System.Windows.Forms.Label _Label7_1214;
		public System.Windows.Forms.Label _Label7_1213;
		public System.Windows.Forms.Label _Label7_1211;
		public System.Windows.Forms.Label _Label7_1210;
		public System.Windows.Forms.Label _Label7_1209;
		public System.Windows.Forms.Label _Label7_1208;
		public System.Windows.Forms.Label _Label7_1207;
		public System.Windows.Forms.Label _Label7_1206;
		public System.Windows.Forms.Label _Label7_1205;
		public System.Windows.Forms.Label _Label7_1204;
		public System.Windows.Forms.Label _Label7_1203;
		public System.Windows.Forms.Label _Label7_1202;
		public System.Windows.Forms.Label _Label7_1201;
		public System.Windows.Forms.Label _Label7_1200;
		public System.Windows.Forms.Label _Label7_1199;
		public System.Windows.Forms.Label _Label7_1198;
		public System.Windows.Forms.Label _Label7_1197;
		public System.Windows.Forms.Label _Label7_1196;
		public System.Windows.Forms.Label _Label7_1195;
		public System.Windows.Forms.Label _Label7_1194;
		public System.Windows.Forms.Label _Label7_1193;
		public System.Windows.Forms.Label _Label7_1192;
		public System.Windows.Forms.Label _Label7_1191;
		public System.Windows.Forms.Label _Label7_1190;
		public System.Windows.Forms.Label _Label7_1189;
		public System.Windows.Forms.Label _Label7_1188;
		public System.Windows.Forms.Label _Label7_1183;
		public System.Windows.Forms.Label _Label7_1182;
		public System.Windows.Forms.Label _Label7_1181;
		public System.Windows.Forms.Label _Label7_1180;
		public System.Windows.Forms.Label _Label7_1179;
		public System.Windows.Forms.Label _Label7_1178;
		public System.Windows.Forms.Label _Label7_1177;
		public System.Windows.Forms.Label _Label7_1176;
		public System.Windows.Forms.Label _Label7_1175;
		public System.Windows.Forms.Label _Label7_1174;
		public System.Windows.Forms.Label _Label7_1173;
		public System.Windows.Forms.Label _Label7_1172;
		public System.Windows.Forms.Label _Label7_1171;
		public System.Windows.Forms.Label _Label7_1170;
		public System.Windows.Forms.Label _Label7_1169;
		public System.Windows.Forms.Label _Label7_1168;
		public System.Windows.Forms.Label _Label7_1167;
		public System.Windows.Forms.Label _Label7_1166;
		public System.Windows.Forms.Label _Label7_1165;
		public System.Windows.Forms.Label _Label7_1164;
		public System.Windows.Forms.Label _Label7_1163;
		public System.Windows.Forms.Label _Label7_1162;
		public System.Windows.Forms.Label _Label7_1161;
		public System.Windows.Forms.Label _Label7_1160;
		public System.Windows.Forms.Label _Label7_1159;
		public System.Windows.Forms.Label _Label7_1158;
		public System.Windows.Forms.Label _Label7_1157;
		public System.Windows.Forms.Label _Label7_1156;
		public System.Windows.Forms.Label _Label7_1155;
		public System.Windows.Forms.Label _Label7_1154;
		public System.Windows.Forms.Label _Label7_1153;
		public System.Windows.Forms.Label _Label7_1152;
		public System.Windows.Forms.Label _Label7_1151;
		public System.Windows.Forms.Label _Label7_1150;
		public System.Windows.Forms.Label _Label7_1149;
		public System.Windows.Forms.Label _Label7_1148;
		public System.Windows.Forms.Label _Label7_1147;
		public System.Windows.Forms.Label _Label7_1146;
		public System.Windows.Forms.Label _Label7_1145;
		public System.Windows.Forms.Label _Label7_1144;
		public System.Windows.Forms.Label _Label7_1143;
		public System.Windows.Forms.Label _Label7_1142;
		public System.Windows.Forms.Label _Label7_1141;
		public System.Windows.Forms.Label _Label7_1140;
		public System.Windows.Forms.Label _Label7_1139;
		public System.Windows.Forms.Label _Label7_1138;
		public System.Windows.Forms.Label _Label7_1137;
		public System.Windows.Forms.Label _Label7_1136;
		public System.Windows.Forms.Label _Label7_1135;
		public System.Windows.Forms.Label _Label7_1134;
		public System.Windows.Forms.Label _Label7_1133;
		public System.Windows.Forms.Label _Label7_1132;
		public System.Windows.Forms.Label _Label7_1131;
		public System.Windows.Forms.Label _Label7_1130;
		public System.Windows.Forms.Label _Label7_1129;
		public System.Windows.Forms.Label _Label7_1128;
		public System.Windows.Forms.Label _Label7_1127;
		public System.Windows.Forms.Label _Label7_1126;
		public System.Windows.Forms.Label _Label7_1125;
		public System.Windows.Forms.Label _Label7_1124;
		public System.Windows.Forms.Label _Label7_1123;
		public System.Windows.Forms.Label _Label7_1122;
		public System.Windows.Forms.Label _Label7_1035;
		public System.Windows.Forms.Label _Label7_1034;
		public System.Windows.Forms.Label _Label7_1033;
		public System.Windows.Forms.Label _Label7_1032;
		public System.Windows.Forms.Label _Label7_1031;
		public System.Windows.Forms.Label _Label7_1030;
		public System.Windows.Forms.Label _Label7_1029;
		public System.Windows.Forms.Label _Label7_1028;
		public System.Windows.Forms.Label _Label7_1027;
		public System.Windows.Forms.Label _Label7_1026;
		public System.Windows.Forms.Label _Label7_1025;
		public System.Windows.Forms.Label _Label7_1024;
		public System.Windows.Forms.Label _Label7_1023;
		public System.Windows.Forms.Label _Label7_1022;
		public System.Windows.Forms.Label _Label7_1021;
		public System.Windows.Forms.Label _Label7_1020;
		public System.Windows.Forms.Label _Label7_1019;
		public System.Windows.Forms.Label _Label7_1018;
		public System.Windows.Forms.Label _Label7_1017;
		public System.Windows.Forms.Label _Label7_1013;
		public System.Windows.Forms.Label _Label7_1012;
		public System.Windows.Forms.Label _Label7_1011;
		public System.Windows.Forms.Label _Label7_974;
		public System.Windows.Forms.Label _Label7_972;
		public System.Windows.Forms.Label _Label7_971;
		public System.Windows.Forms.Label _Label7_964;
		public System.Windows.Forms.Label _Label7_963;
		public System.Windows.Forms.Label _Label7_962;
		public System.Windows.Forms.Label _Label7_0;
		/// <summary>
		/// PowerPacks shapes draw only when a ShapeContainer is their Parent. The ShapeContainer is
		/// itself a control that must sit on the form or inside one of its containers. A LineShape
		/// or RectangleShape that is never attached to ShapeContainer1 or another container does
		/// not appear on screen.
		/// </summary>
		public ShapeContainer ShapeContainer1;
		/// <summary>
		/// The LineShape fields draw straight lines between their start and end points, given in
		/// the coordinate space of their ShapeContainer. Moving the container moves every line it
		/// holds.
		/// </summary>
		public LineShape Line13;
		public LineShape Line12;
		public LineShape Line11;
		public LineShape Line10;
		public LineShape _Line1_497;
		public LineShape Line158;
		public LineShape _Line1_536;
		public LineShape _Line1_535;
		public LineShape _Line1_534;
		public LineShape _Line1_533;
		public LineShape _Line1_532;
		public LineShape Line156;
		public LineShape Line155;
		public LineShape Line154;
		/// <summary>
		/// RectangleShape fields such as Shape19 draw rectangles. They sit in the same kind of
		/// ShapeContainer as the lines and follow the same Parent rule.
		/// </summary>
		public RectangleShape Shape19;
		public LineShape Line153;
		public LineShape Line152;
		public LineShape Line151;
		public LineShape Line150;
		public RectangleShape Shape18;
		public LineShape _Line1_531;
		public LineShape _Line1_530;
		public LineShape Line149;
		public LineShape Line148;
		public LineShape Line147;
		public LineShape Line146;
		public LineShape Line145;
		public LineShape Line144;
		public LineShape Line143;
		public LineShape Line142;
		public LineShape Line141;
		public LineShape Line140;
		public LineShape _Line1_528;
		public LineShape _Line1_527;
		public LineShape Line139;
		public RectangleShape Shape17;
		public LineShape Line138;
		public LineShape _Line1_526;
		public LineShape _Line1_525;
		public LineShape _Line1_524;
		public LineShape _Line1_523;
		public LineShape _Line1_522;
		public LineShape _Line1_521;
		public LineShape Line137;
		public LineShape Line136;
		public LineShape Line135;
		public RectangleShape Shape16;
		public LineShape Line134;
		public RectangleShape Shape15;
		public LineShape _Line1_520;
		public LineShape _Line1_519;
		public LineShape Line133;
		public LineShape Line132;
		public LineShape Line131;
		public LineShape Line130;
		public LineShape Line129;
		public LineShape Line128;
		public LineShape Line127;
		public LineShape Line126;
		public LineShape Line125;
		public LineShape Line124;
		public LineShape Line123;
		public LineShape Line122;
		public LineShape _Line1_518;
		public LineShape _Line1_511;
		public LineShape _Line1_504;
		public RectangleShape Shape14;
		public RectangleShape Shape13;
		public LineShape Line120;
		public RectangleShape Shape12;
		public LineShape Line119;
		public LineShape Line118;
		public LineShape Line117;
		public LineShape _Line1_517;
		public LineShape _Line1_516;
		public LineShape _Line1_515;
		public LineShape _Line1_514;
		public LineShape _Line1_513;
		public LineShape _Line1_512;
		public LineShape _Line1_510;
		public RectangleShape Shape11;
		public LineShape _Line1_509;
		public LineShape _Line1_508;
		public LineShape _Line1_507;
		public LineShape _Line1_506;
		public LineShape Line115;
		public LineShape Line114;
		public LineShape Line113;
		public LineShape Line112;
		public LineShape Line111;
		public LineShape Line110;
		public LineShape Line109;
		public LineShape Line108;
		public LineShape Line107;
		public LineShape Line106;
		public LineShape Line105;
		public LineShape Line104;
		public LineShape _Line1_505;
		public LineShape Line100;
		public LineShape Line99;
		public LineShape Line98;
		public LineShape Line97;
		public RectangleShape Shape10;
		public LineShape Line96;
		public LineShape Line94;
		public LineShape Line93;
		public LineShape Line92;
		public LineShape _Line1_503;
		public LineShape _Line1_502;
		public LineShape _Line1_501;
		public LineShape _Line1_500;
		public LineShape _Line1_499;
		public LineShape _Line1_498;
		public LineShape _Line1_495;
		public LineShape _Line1_494;
		public LineShape _Line1_493;
		public LineShape _Line1_492;
		public LineShape _Line1_491;
		public LineShape _Line1_490;
		public LineShape _Line1_489;
		public LineShape _Line1_488;
		public LineShape _Line1_487;
		public LineShape _Line1_486;
		public LineShape _Line1_485;
		public LineShape _Line1_484;
		public LineShape _Line1_481;
		public RectangleShape Shape9;
		public LineShape _Line1_480;
		public LineShape _Line1_479;
		public LineShape _Line1_478;
		public LineShape _Line1_477;
		public LineShape Line91;
		public LineShape Line90;
		public LineShape Line89;
		public LineShape Line88;
		public LineShape Line87;
		public LineShape Line86;
		public LineShape _Line1_476;
		public LineShape _Line1_475;
		public LineShape _Line1_474;
		public LineShape _Line1_473;
		public RectangleShape Shape8;
		public LineShape _Line1_470;
		/// <summary>
		/// The _Line2_ fields are LineShapes like the rest. Only the prefix differs from _Line1_,
		/// and the number after it is part of the name.
		/// </summary>
		public LineShape _Line2_132;
		public LineShape _Line2_131;
		public LineShape _Line2_98;
		public LineShape _Line2_97;
		public LineShape _Line1_468;
		public LineShape _Line1_466;
		public LineShape _Line1_465;
		public LineShape _Line1_464;
		public LineShape _Line1_463;
		public LineShape _Line1_462;
		public LineShape _Line1_461;
		public LineShape _Line1_460;
		public LineShape _Line1_459;
		public LineShape _Line1_458;
		public LineShape _Line1_457;
		public LineShape Line85;
		public RectangleShape Shape7;
		public LineShape Line84;
		public LineShape _Line1_456;
		public LineShape _Line1_455;
		public LineShape _Line1_454;
		public RectangleShape Shape6;
		public LineShape _Line1_452;
		public LineShape _Line1_451;
		public LineShape _Line1_450;
		public LineShape _Line1_449;
		public LineShape _Line1_448;
		public LineShape _Line1_447;
		public LineShape _Line1_446;
		public LineShape _Line1_445;
		public LineShape _Line1_409;
		public LineShape _Line1_408;
		public LineShape _Line1_407;
		public LineShape _Line1_401;
		public LineShape _Line1_400;
		public LineShape _Line2_96;
		public LineShape _Line2_67;
		public LineShape _Line2_28;
		public LineShape _Line2_18;
		public RectangleShape Shape5;
		/// <summary>
		/// The _Line66_, _Line83_ and _Line72_ fields are LineShapes with their own name prefixes.
		/// Like every shape here, they draw only once they are attached to a ShapeContainer.
		/// </summary>
		public LineShape _Line66_4;
		public LineShape _Line66_1;
		public LineShape _Line83_3;
		public LineShape _Line83_2;
		public LineShape _Line83_1;
		public LineShape _Line72_1;
		public LineShape _Line83_0;
		public LineShape _Line72_0;
		public LineShape _Line66_0;
		public LineShape Line3;
		public LineShape Line4;
		public LineShape Line5;
		public LineShape Line6;
		public LineShape Line7;
		public LineShape Line8;
		public LineShape Line9;
		/// <summary>
		/// These private DateTimePicker fields come in From and To pairs, with the second and third
		/// pairs marked by a trailing 2 and 3. A DateTimePicker.Value is a DateTime. Setting it
		/// outside the picker's MinDate to MaxDate range throws ArgumentOutOfRangeException, so any
		/// code that copies dates into these pickers must keep them in range.
		/// </summary>
		private DateTimePicker EODToDate;
		private DateTimePicker EODFromDate;
		private DateTimePicker EODToDate2;
		private DateTimePicker EODFromDate2;
		private DateTimePicker EODFromDate3;
		private DateTimePicker EODToDate3;
		/// <summary>
		/// A ContextMenuStrip appears only when it is assigned to some control's ContextMenuStrip
		/// property or shown explicitly. Its two menu items respond only if Click handlers are
		/// attached to them.
		/// </summary>
		private ContextMenuStrip Strip;
		private ToolStripMenuItem addNewRowToolStripMenuItem;
		private ToolStripMenuItem deleteRowToolStripMenuItem;
		/// <summary>
		/// The field is named Panel, the same as the type System.Windows.Forms.Panel imported
		/// above. C# allows this because it resolves the name by context. Still, inside this class
		/// a bare Panel in an expression refers to this field, not to the type.
		/// </summary>
		private Panel Panel;
		/// <summary>
		/// These private TextBoxes hold total values as text. Code that sums or compares them has
		/// to parse each Text value, and it must handle an empty string separately, because an
		/// empty box does not parse as a number.
		/// </summary>
		private TextBox txtTotalAmountTotal;
		private TextBox txtInterestTotal1;
		private TextBox txtAmountTotal1;
		private TextBox txtInterestTotal;
		private TextBox txtAmountTotal;
		private Label label20;
		/// <summary>
		/// Datagrid is a private DataGridView. Its rows come either from a DataSource binding or
		/// from rows added directly, and the two approaches cannot be mixed on the same grid.
		/// Rows.Add throws while a DataSource is set.
		/// </summary>
		private DataGridView Datagrid;
		private Label label86;
		private Label lblHeding;
		/// <summary>
		/// btnCancel and btnOk are private Buttons. They act as a form's accept or cancel buttons
		/// only if the form's AcceptButton or CancelButton property is set to them, or if their
		/// DialogResult property is set.
		/// </summary>
		private Button btnCancel;
		private Button btnOk;
		/// <summary>
		/// The ADO.NET objects are held as fields, so they outlive any single method. A
		/// SqlDataReader keeps its connection busy until it is closed, and without MARS no other
		/// command can run on that connection in the meantime. SqlDataAdapter.Fill opens and then
		/// closes the connection itself if it was closed, and it leaves an already-open connection
		/// open. The DataSet holds its tables in memory, detached from the database.
		/// </summary>
		private SqlCommand Cmd;
		private SqlDataReader Dr;
		private SqlDataAdapter Da;
		private DataSet Ds;
		/// <summary>
		/// mbSetoffChanged and m_IsLoaded are private bools that start false. Only code inside the
		/// form can change them.
		/// </summary>
		private bool mbSetoffChanged;
		private bool m_IsLoaded;
		/// <summary>
		/// m_Cancel is public, so outside code can read or set it directly. It starts false.
		/// </summary>
		public bool m_Cancel;
		/// <summary>
		/// mGUID is a private string that starts as null, not as an empty string. Code that uses it
		/// before it is assigned must allow for null.
		/// </summary>
		private string mGUID;
		/// <summary>
		/// mbAddFlag, mbSaveFlag, mbShowNavi, mbIsLoading and bdeleteOld are public bools. They all
		/// start false and can be set by any code that holds the form.
		/// </summary>
		public bool mbAddFlag;
		public bool mbSaveFlag;
		public bool mbShowNavi;
		public bool mbIsLoading;
		public bool bdeleteOld;
		/// <summary>
		/// strfromdate, strtodate and StrName are public strings, and each starts null. Dates held
		/// here are plain text, so any code that converts them to DateTime has to parse them and
		/// handle null or badly formed input.
		/// </summary>
		public string strfromdate;
		public string strtodate;
		public string StrName;
		/// <summary>
		/// dragCursorPoint and dragFormPoint are Point structs that start at (0,0). Because Point
		/// is a value type, assigning one to a variable copies its X and Y. Changing the copy does
		/// not alter the field.
		/// </summary>
		private Point dragCursorPoint;
		private Point dragFormPoint;
	}
}
