/*
 * Holds the state behind the schedule form: shared ADO.NET objects, mode and loading flags, and
 * hundreds of designer controls. Most controls are text boxes named by schedule item; the rest are
 * labels, PowerPacks shapes, date pickers, a grid, totals boxes and a draggable panel. The
 * companion partial class reads these fields. frmSch4_Load sets mGUID and m_IsLoaded and may blank
 * StrName, SaveGrid builds each insert in Cmd and takes the audit key from auditid.Text, and the
 * lblHeding mouse handlers move Panel using dragCursorPoint and dragFormPoint. The fields carry no
 * logic; their contents depend on which of those methods has run.
 */
using Microsoft.VisualBasic;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing;
using System.Data;

namespace AuditNew
{
	public partial class frmSch4 : System.Windows.Forms.Form, AuditNew.Interfaces.Itest
	{
		
		/// <summary>
		/// Command, reader, adapter and data set are shared fields, so every method on this form
		/// reuses the same instances rather than creating its own.
		/// </summary>
		SqlCommand Cmd;
		/// <summary>
		/// A SqlDataReader keeps its connection busy until it is closed, so another command on that
		/// connection cannot run while this reader is open.
		/// </summary>
		SqlDataReader Dr;
		/// <summary>
		/// SaveGrid replaces Cmd with a new SqlCommand for each row, but it never uses this
		/// adapter. A SqlDataAdapter opens a closed connection for Fill and closes it again
		/// afterwards, but it leaves an already-open connection open. Its effect on the shared
		/// connection therefore depends on the connection's state when it runs.
		/// </summary>
		SqlDataAdapter Da;
		/// <summary>
		/// A DataSet holds its tables in memory after the adapter's connection is released, so
		/// filling it does not keep a connection open.
		/// </summary>
		DataSet Ds;
		

		
		
		
		
		
		
		/// <summary>
		/// Bool fields start as false, so this flag stays false until some code sets it.
		/// </summary>
		private bool mbSetoffChanged;
		/// <summary>
		/// Starts false when the form is created, so code that checks it before loading finishes
		/// sees false.
		/// </summary>
		private bool m_IsLoaded;
		/// <summary>
		/// Public so the code that opens this form can read it after the form closes; it starts as
		/// false.
		/// </summary>
		public bool m_Cancel;
		/// <summary>
		/// Starts as null, so code reading it must allow for that until a value is assigned.
		/// </summary>
		private string mGUID;
		/// <summary>
		/// Public flags let other forms set the mode before showing this one; both start as false.
		/// </summary>
		public bool mbAddFlag;
		/// <summary>
		/// Setting either flag does nothing by itself, because only code that reads the flag reacts
		/// to it. Nothing in these declarations ties the two together, so both can be true at once,
		/// and a caller that sets one should decide what the other ought to be.
		/// </summary>
		public bool mbSaveFlag;
	

		/// <summary>
		/// Public and false by default, so nothing changes unless the caller sets it.
		/// </summary>
		public bool mbShowNavi;

		/// <summary>
		/// Public loading flag, false by default; being public, code outside the form can read or
		/// change it.
		/// </summary>
		public bool mbIsLoading;
		/// <summary>
		/// Public and false by default, so it has effect only when the caller sets it.
		/// </summary>
		public bool bdeleteOld;
		/// <summary>
		/// These date strings start as null, not as empty strings, until something assigns them.
		/// </summary>
		public string strfromdate;
		/// <summary>
		/// This pairs with strfromdate. Concatenating a null string in C# gives the same result as
		/// concatenating an empty one, but calling a method such as Trim on null throws
		/// NullReferenceException. Read either value through a null check.
		/// </summary>
		public string strtodate;
		/// <summary>
		/// Starts as null until assigned; code that uses it without assigning it first gets null.
		/// </summary>
		public string StrName;

		
		#region Auto Generated Variables
		/// <summary>
		/// Point is a value type, so both points start at (0, 0) rather than null.
		/// </summary>
		private System.Drawing.Point dragCursorPoint;
		/// <summary>
		/// dragCursorPoint is in screen coordinates and this point is in the panel parent's client
		/// coordinates. The handlers only add and subtract differences, which are the same in both
		/// systems. Example: MouseDown at cursor (500,300) with Panel at (100,50), then the cursor
		/// moves to (530,310); MouseMove gets dif (30,10) and puts Panel at (130,60).
		/// </summary>
		private System.Drawing.Point dragFormPoint;
		/// <summary>
		/// This label is private, unlike the Label2 to Label5 fields further down, so only this
		/// form's own code can change its text.
		/// </summary>
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// C# names are case-sensitive, so panel1 and the Panel field declared further down are two
		/// separate controls. The drag handlers in the companion partial class move Panel, never
		/// panel1.
		/// </summary>
		private System.Windows.Forms.Panel panel1;
		/// <summary>
		/// The entry text boxes below are public, so code outside this form can read and write them
		/// directly.
		/// </summary>
		public System.Windows.Forms.GroupBox fraMain;
		/// <summary>
		/// Fields here come in groups that share a prefix and end in _r, _a or _diff; some groups
		/// use _pr, _pa, _tr and _ta instead.
		/// </summary>
		public System.Windows.Forms.TextBox sch4_9b_h_diff;
		/// <summary>
		/// Row h of the sch4_9b group. A TextBox holds only text, so its _diff box shows whatever
		/// text some code writes into it; the box computes nothing from _a and _r by itself.
		/// </summary>
		public System.Windows.Forms.TextBox sch4_9b_h_a;
		public System.Windows.Forms.TextBox sch4_9b_h_r;
		/// <summary>
		/// The same item prefix also appears with a number suffix (sch4_5a_r1, sch4_5a_diff2,
		/// sch4_5a_r3, sch4_5a_a2), separate from the plain sch4_5a_r, sch4_5a_a and sch4_5a_diff
		/// fields declared further down.
		/// </summary>
		public System.Windows.Forms.TextBox sch4_5a_r1;
		/// <summary>
		/// The numbered sch4_5a fields do not form complete triplets. Suffix 1 and suffix 3 appear
		/// only on _r boxes and suffix 2 only on _a and _diff, and there is no sch4_5a_a1 or
		/// sch4_5a_r2 field.
		/// </summary>
		public System.Windows.Forms.TextBox sch4_5a_diff2;
		public System.Windows.Forms.TextBox sch4_5a_r3;
		public System.Windows.Forms.TextBox sch4_5a_a2;
		/// <summary>
		/// sch4_4_b_r1 shares a prefix with sch4_4_b_r, declared further down; the two are separate
		/// controls.
		/// </summary>
		public System.Windows.Forms.TextBox sch4_4_b_r1;
		/// <summary>
		/// Six rows of this group share their suffixes with the sch4_11e and sch4_10e groups, so a
		/// change to one group's layout may be needed in the others too.
		/// </summary>
		public System.Windows.Forms.TextBox sch4_12e_b_diff;
		/// <summary>
		/// Within each suffix, the sch4_12e rows are declared in the order b, c, d, e, f, a.
		/// Declaration order has no effect on keyboard order, which comes from each control's
		/// TabIndex.
		/// </summary>
		public System.Windows.Forms.TextBox sch4_12e_c_diff;
		public System.Windows.Forms.TextBox sch4_12e_d_diff;
		public System.Windows.Forms.TextBox sch4_12e_e_diff;
		public System.Windows.Forms.TextBox sch4_12e_f_diff;
		public System.Windows.Forms.TextBox sch4_12e_a_diff;
		/// <summary>
		/// These are the _a boxes for rows b to f and then a. Text is always a string, so reading
		/// an amount means parsing it, and an empty box has to be handled before any conversion.
		/// </summary>
		public System.Windows.Forms.TextBox sch4_12e_b_a;
		public System.Windows.Forms.TextBox sch4_12e_c_a;
		public System.Windows.Forms.TextBox sch4_12e_d_a;
		public System.Windows.Forms.TextBox sch4_12e_e_a;
		public System.Windows.Forms.TextBox sch4_12e_f_a;
		public System.Windows.Forms.TextBox sch4_12e_a_a;
		/// <summary>
		/// The _r column of sch4_12e closes the group and uses the same b-to-f-then-a row order as
		/// the _diff and _a columns above.
		/// </summary>
		public System.Windows.Forms.TextBox sch4_12e_b_r;
		public System.Windows.Forms.TextBox sch4_12e_c_r;
		public System.Windows.Forms.TextBox sch4_12e_d_r;
		public System.Windows.Forms.TextBox sch4_12e_e_r;
		public System.Windows.Forms.TextBox sch4_12e_f_r;
		public System.Windows.Forms.TextBox sch4_12e_a_r;
		/// <summary>
		/// Buttons keep the _cmd_ plus number names as given; the numbers do not follow the order
		/// in which the buttons are declared.
		/// </summary>
		public System.Windows.Forms.Button _cmd_56;
		/// <summary>
		/// _cmd_55 and _cmd_56 are declared beside the sch4_12 groups. A Button runs code on click
		/// only through a handler attached to its Click event, so these declarations give it no
		/// action.
		/// </summary>
		public System.Windows.Forms.Button _cmd_55;
		/// <summary>
		/// This group uses _pr, _pa, _tr, _ta and _diff suffixes for rows a to c; the sch4_11d and
		/// sch4_10d groups use the same pattern.
		/// </summary>
		public System.Windows.Forms.TextBox sch4_12d_a_pr;
		/// <summary>
		/// For row a of sch4_12d, _pr, _pa and _tr are declared here, but its _ta and _diff come a
		/// few fields later. The five boxes of one row are not next to each other in the list.
		/// </summary>
		public System.Windows.Forms.TextBox sch4_12d_a_pa;
		public System.Windows.Forms.TextBox sch4_12d_a_tr;
		/// <summary>
		/// Row c comes before row b in this group, and sch4_11d uses the same a, c, b order.
		/// </summary>
		public System.Windows.Forms.TextBox sch4_12d_c_pr;
		public System.Windows.Forms.TextBox sch4_12d_c_pa;
		public System.Windows.Forms.TextBox sch4_12d_c_tr;
		public System.Windows.Forms.TextBox sch4_12d_b_pr;
		public System.Windows.Forms.TextBox sch4_12d_b_pa;
		public System.Windows.Forms.TextBox sch4_12d_b_tr;
		/// <summary>
		/// _diff and _ta are declared in pairs for rows a, c and b, the same row order as the first
		/// half of this group.
		/// </summary>
		public System.Windows.Forms.TextBox sch4_12d_a_diff;
		public System.Windows.Forms.TextBox sch4_12d_a_ta;
		public System.Windows.Forms.TextBox sch4_12d_c_diff;
		public System.Windows.Forms.TextBox sch4_12d_c_ta;
		public System.Windows.Forms.TextBox sch4_12d_b_diff;
		public System.Windows.Forms.TextBox sch4_12d_b_ta;
		/// <summary>
		/// sch4_11e repeats the sch4_12e layout: _diff, _a and _r, each for rows b to f and then a.
		/// Code that touches every row of one group needs the same six letters for the other.
		/// </summary>
		public System.Windows.Forms.TextBox sch4_11e_b_diff;
		public System.Windows.Forms.TextBox sch4_11e_c_diff;
		public System.Windows.Forms.TextBox sch4_11e_d_diff;
		public System.Windows.Forms.TextBox sch4_11e_e_diff;
		public System.Windows.Forms.TextBox sch4_11e_f_diff;
		public System.Windows.Forms.TextBox sch4_11e_a_diff;
		/// <summary>
		/// The _a column of sch4_11e, in the same row order as its _diff column.
		/// </summary>
		public System.Windows.Forms.TextBox sch4_11e_b_a;
		public System.Windows.Forms.TextBox sch4_11e_c_a;
		public System.Windows.Forms.TextBox sch4_11e_d_a;
		public System.Windows.Forms.TextBox sch4_11e_e_a;
		public System.Windows.Forms.TextBox sch4_11e_f_a;
		public System.Windows.Forms.TextBox sch4_11e_a_a;
		/// <summary>
		/// The _r column closes sch4_11e, so this group's suffix order is _diff, _a, _r, the
		/// reverse of sch4_10e.
		/// </summary>
		public System.Windows.Forms.TextBox sch4_11e_b_r;
		public System.Windows.Forms.TextBox sch4_11e_c_r;
		public System.Windows.Forms.TextBox sch4_11e_d_r;
		public System.Windows.Forms.TextBox sch4_11e_e_r;
		public System.Windows.Forms.TextBox sch4_11e_f_r;
		public System.Windows.Forms.TextBox sch4_11e_a_r;
		/// <summary>
		/// _cmd_54 and _cmd_52 sit between the sch4_11e and sch4_11d groups. Their numbers skip 53,
		/// which is declared after sch4_10d.
		/// </summary>
		public System.Windows.Forms.Button _cmd_54;
		public System.Windows.Forms.Button _cmd_52;
		/// <summary>
		/// sch4_11d follows the five-suffix pattern of sch4_12d: rows a, c, b with _pr, _pa and _tr
		/// first, then _diff and _ta.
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
		/// sch4_10e is listed by suffix as _r, _a, _diff, the reverse of the suffix order in
		/// sch4_11e and sch4_12e. Within each suffix the rows run a, then f down to b.
		/// </summary>
		public System.Windows.Forms.TextBox sch4_10e_a_r;
		public System.Windows.Forms.TextBox sch4_10e_f_r;
		public System.Windows.Forms.TextBox sch4_10e_e_r;
		public System.Windows.Forms.TextBox sch4_10e_d_r;
		public System.Windows.Forms.TextBox sch4_10e_c_r;
		public System.Windows.Forms.TextBox sch4_10e_b_r;
		/// <summary>
		/// The _a column of sch4_10e, in the same a, f, e, d, c, b row order as its _r column.
		/// </summary>
		public System.Windows.Forms.TextBox sch4_10e_a_a;
		public System.Windows.Forms.TextBox sch4_10e_f_a;
		public System.Windows.Forms.TextBox sch4_10e_e_a;
		public System.Windows.Forms.TextBox sch4_10e_d_a;
		public System.Windows.Forms.TextBox sch4_10e_c_a;
		public System.Windows.Forms.TextBox sch4_10e_b_a;
		/// <summary>
		/// The _diff boxes finish sch4_10e, again in the order a, then f down to b.
		/// </summary>
		public System.Windows.Forms.TextBox sch4_10e_a_diff;
		public System.Windows.Forms.TextBox sch4_10e_f_diff;
		public System.Windows.Forms.TextBox sch4_10e_e_diff;
		public System.Windows.Forms.TextBox sch4_10e_d_diff;
		public System.Windows.Forms.TextBox sch4_10e_c_diff;
		public System.Windows.Forms.TextBox sch4_10e_b_diff;
		/// <summary>
		/// sch4_10d is declared backwards compared with sch4_11d: row b's _ta and _diff come first
		/// and a_pr comes last.
		/// </summary>
		public System.Windows.Forms.TextBox sch4_10d_b_ta;
		public System.Windows.Forms.TextBox sch4_10d_b_diff;
		public System.Windows.Forms.TextBox sch4_10d_c_ta;
		public System.Windows.Forms.TextBox sch4_10d_c_diff;
		public System.Windows.Forms.TextBox sch4_10d_a_ta;
		public System.Windows.Forms.TextBox sch4_10d_a_diff;
		/// <summary>
		/// Within each row of sch4_10d the entry boxes run _tr, _pa, _pr, the reverse of the _pr,
		/// _pa, _tr order in sch4_11d and sch4_12d.
		/// </summary>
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
		/// _cmd_53 and _cmd_51 close the sch4_10 groups. SaveGrid writes tables named rsBtn51 and
		/// rsBtn53, but a shared number in two field names creates no link between a button and a
		/// table.
		/// </summary>
		public System.Windows.Forms.Button _cmd_53;
		public System.Windows.Forms.Button _cmd_51;
		/// <summary>
		/// Row g of sch4_9b is declared here, apart from rows a to f further down and from row h
		/// near the top. One group is spread over three places in the list.
		/// </summary>
		public System.Windows.Forms.TextBox sch4_9b_g_r;
		public System.Windows.Forms.TextBox sch4_9b_g_a;
		public System.Windows.Forms.TextBox sch4_9b_g_diff;
		/// <summary>
		/// sch4_9c has four rows, a to d, listed from d down to a within each of _r, _a and _diff.
		/// </summary>
		public System.Windows.Forms.TextBox sch4_9c_d_r;
		public System.Windows.Forms.TextBox sch4_9c_c_r;
		public System.Windows.Forms.TextBox sch4_9c_b_r;
		public System.Windows.Forms.TextBox sch4_9c_a_r;
		public System.Windows.Forms.TextBox sch4_9c_d_a;
		public System.Windows.Forms.TextBox sch4_9c_c_a;
		/// <summary>
		/// The _a column of sch4_9c, in the same d-to-a order as its _r column.
		/// </summary>
		public System.Windows.Forms.TextBox sch4_9c_b_a;
		public System.Windows.Forms.TextBox sch4_9c_a_a;
		public System.Windows.Forms.TextBox sch4_9c_d_diff;
		public System.Windows.Forms.TextBox sch4_9c_c_diff;
		/// <summary>
		/// The _diff boxes finish sch4_9c, again from row d down to row a.
		/// </summary>
		public System.Windows.Forms.TextBox sch4_9c_b_diff;
		public System.Windows.Forms.TextBox sch4_9c_a_diff;
		/// <summary>
		/// Within each suffix, rows a to f of sch4_9b run a and then f down to b, the same reversed
		/// pattern as sch4_10e, with the 5I box last.
		/// </summary>
		public System.Windows.Forms.TextBox sch4_9b_a_r;
		public System.Windows.Forms.TextBox sch4_9b_f_r;
		public System.Windows.Forms.TextBox sch4_9b_e_r;
		public System.Windows.Forms.TextBox sch4_9b_d_r;
		public System.Windows.Forms.TextBox sch4_9b_c_r;
		public System.Windows.Forms.TextBox sch4_9b_b_r;
		/// <summary>
		/// The 5I row sits in the sch4_9b group beside the lettered rows a to h.
		/// </summary>
		public System.Windows.Forms.TextBox sch4_9b_5I_r;
		/// <summary>
		/// The _a column of sch4_9b. The 5I box comes after the lettered rows here too, just as in
		/// the _r and _diff columns.
		/// </summary>
		public System.Windows.Forms.TextBox sch4_9b_a_a;
		public System.Windows.Forms.TextBox sch4_9b_f_a;
		public System.Windows.Forms.TextBox sch4_9b_e_a;
		public System.Windows.Forms.TextBox sch4_9b_d_a;
		public System.Windows.Forms.TextBox sch4_9b_c_a;
		public System.Windows.Forms.TextBox sch4_9b_b_a;
		public System.Windows.Forms.TextBox sch4_9b_5I_a;
		/// <summary>
		/// The _diff column of sch4_9b, ordered a, f, e, d, c, b, 5I like the two columns above it.
		/// </summary>
		public System.Windows.Forms.TextBox sch4_9b_a_diff;
		public System.Windows.Forms.TextBox sch4_9b_f_diff;
		public System.Windows.Forms.TextBox sch4_9b_e_diff;
		public System.Windows.Forms.TextBox sch4_9b_d_diff;
		public System.Windows.Forms.TextBox sch4_9b_c_diff;
		public System.Windows.Forms.TextBox sch4_9b_b_diff;
		public System.Windows.Forms.TextBox sch4_9b_5I_diff;
		/// <summary>
		/// sch4_9a has seven rows, a to g, listed as a, g, f, e, d, c, b within each of _r, _a and
		/// _diff.
		/// </summary>
		public System.Windows.Forms.TextBox sch4_9a_a_r;
		public System.Windows.Forms.TextBox sch4_9a_g_r;
		public System.Windows.Forms.TextBox sch4_9a_f_r;
		public System.Windows.Forms.TextBox sch4_9a_e_r;
		public System.Windows.Forms.TextBox sch4_9a_d_r;
		public System.Windows.Forms.TextBox sch4_9a_c_r;
		public System.Windows.Forms.TextBox sch4_9a_b_r;
		/// <summary>
		/// The _a column of sch4_9a, in the same a, g, f, e, d, c, b order.
		/// </summary>
		public System.Windows.Forms.TextBox sch4_9a_a_a;
		public System.Windows.Forms.TextBox sch4_9a_g_a;
		public System.Windows.Forms.TextBox sch4_9a_f_a;
		public System.Windows.Forms.TextBox sch4_9a_e_a;
		public System.Windows.Forms.TextBox sch4_9a_d_a;
		public System.Windows.Forms.TextBox sch4_9a_c_a;
		public System.Windows.Forms.TextBox sch4_9a_b_a;
		/// <summary>
		/// The _diff column ends sch4_9a, again in the order a, g, f, e, d, c, b.
		/// </summary>
		public System.Windows.Forms.TextBox sch4_9a_a_diff;
		public System.Windows.Forms.TextBox sch4_9a_g_diff;
		public System.Windows.Forms.TextBox sch4_9a_f_diff;
		public System.Windows.Forms.TextBox sch4_9a_e_diff;
		public System.Windows.Forms.TextBox sch4_9a_d_diff;
		public System.Windows.Forms.TextBox sch4_9a_c_diff;
		public System.Windows.Forms.TextBox sch4_9a_b_diff;
		/// <summary>
		/// The sch4_8 group uses _pr, _pa, _tr, _ta and _diff; sch4_8a_1 has only _ta and _diff,
		/// and sch4_8b_1 has only _pr, _pa and _tr.
		/// </summary>
		public System.Windows.Forms.TextBox sch4_8e_ta;
		/// <summary>
		/// The _ta and _diff pairs of sch4_8 come first, for rows e, f, d, b_2, c, a and a_1. The
		/// _tr, _pa and _pr boxes follow later for rows e, f, d, b_2, c, a and b_1.
		/// </summary>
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
		/// Inside each sch4_8 row the entry boxes run _tr, _pa, _pr, as in sch4_10d.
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
		/// <summary>
		/// Row c of sch4_8 has all five boxes, like rows a, b_2, d, e and f. Only the two numbered
		/// sub-rows a_1 and b_1 have fewer.
		/// </summary>
		public System.Windows.Forms.TextBox sch4_8c_tr;
		public System.Windows.Forms.TextBox sch4_8c_pa;
		public System.Windows.Forms.TextBox sch4_8c_pr;
		public System.Windows.Forms.TextBox sch4_8a_tr;
		public System.Windows.Forms.TextBox sch4_8a_pa;
		public System.Windows.Forms.TextBox sch4_8a_pr;
		/// <summary>
		/// The three sch4_8b_1 boxes end the group, and no _ta or _diff box is declared for this
		/// sub-row.
		/// </summary>
		public System.Windows.Forms.TextBox sch4_8b_1_tr;
		public System.Windows.Forms.TextBox sch4_8b_1_pa;
		public System.Windows.Forms.TextBox sch4_8b_1_pr;
		/// <summary>
		/// _cmd_50 is the only button declared between the sch4_8 and sch4_6 groups.
		/// </summary>
		public System.Windows.Forms.Button _cmd_50;
		/// <summary>
		/// The sch4_6n rows are numbered 1 to 4; the main sch4_6 rows are lettered a to o.
		/// </summary>
		public System.Windows.Forms.TextBox sch4_6n_3_r;
		/// <summary>
		/// The sch4_6n boxes are not in row order. The _r and _a boxes run 3, 2, 1; then come _diff
		/// for rows 2 and 1, all three boxes of row 4, and finally 3_diff.
		/// </summary>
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
		/// Rows m and o of sch4_6 are declared apart from rows a to l, and there is no sch4_6_n
		/// field. The sch4_6n fields above form a separate group with numbered rows.
		/// </summary>
		public System.Windows.Forms.TextBox sch4_6_m_diff;
		public System.Windows.Forms.TextBox sch4_6_o_diff;
		public System.Windows.Forms.TextBox sch4_6_m_a;
		public System.Windows.Forms.TextBox sch4_6_o_a;
		public System.Windows.Forms.TextBox sch4_6_m_r;
		public System.Windows.Forms.TextBox sch4_6_o_r;
		/// <summary>
		/// Within each suffix, rows a to l of sch4_6 are listed as k, l, b, c, d, e, f, h, g, i, j,
		/// a, with h before g.
		/// </summary>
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
		/// <summary>
		/// The _a column of sch4_6 rows a to l, in the same k, l, b, c, d, e, f, h, g, i, j, a
		/// order as the _diff column.
		/// </summary>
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
		/// <summary>
		/// The _r column of sch4_6 rows a to l, closing the group in the same order.
		/// </summary>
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
		/// _cmd_49 and _cmd_48 are the last buttons in the _cmd_ series, declared after the sch4_6
		/// group.
		/// </summary>
		public System.Windows.Forms.Button _cmd_49;
		public System.Windows.Forms.Button _cmd_48;
		/// <summary>
		/// The plain sch4_5a triplet is separate from the numbered sch4_5a fields declared near the
		/// top.
		/// </summary>
		public System.Windows.Forms.TextBox sch4_5a_a;
		/// <summary>
		/// sch4_5a_r and its numbered siblings sch4_5a_r1 and sch4_5a_r3 are three separate TextBox
		/// objects. Writing to one leaves the others unchanged.
		/// </summary>
		public System.Windows.Forms.TextBox sch4_5a_r;
		public System.Windows.Forms.TextBox sch4_5a_diff;
		/// <summary>
		/// The sch4_4 group covers rows a to m and is split up: row m first, then k and l with i
		/// and j, then rows a to h in mixed order.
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
		/// <summary>
		/// Rows a, g and h of sch4_4 break the f-to-b run that the other rows follow in this part
		/// of the list.
		/// </summary>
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
		/// <summary>
		/// The _a boxes for rows f down to b, then a, h and g, matching the order of the _diff
		/// boxes just above.
		/// </summary>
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
		/// <summary>
		/// sch4_4_b_r ends the group. Its sibling sch4_4_b_r1 near the top is a separate TextBox,
		/// so code that sets one does not update the other.
		/// </summary>
		public System.Windows.Forms.TextBox sch4_4_b_r;
		/// <summary>
		/// A single check box that keeps the name _DBChk_33 as given.
		/// </summary>
		public System.Windows.Forms.CheckBox _DBChk_33;
		/// <summary>
		/// The key fields are text boxes like the entry fields, so their values are handled as
		/// text.
		/// </summary>
		public System.Windows.Forms.TextBox schedule4id;
		/// <summary>
		/// The year key is held as text like the other key fields, so a blank box gives an empty
		/// string rather than a null or a zero.
		/// </summary>
		public System.Windows.Forms.TextBox yearid;
		/// <summary>
		/// Being public, the customer code box can be written by another form before this one is
		/// shown, and its Text is then read as it stands.
		/// </summary>
		public System.Windows.Forms.TextBox customercode;
		public System.Windows.Forms.TextBox auditid;
		/// <summary>
		/// Three certificate fields of each kind, each with its own numbered suffix.
		/// </summary>
		public System.Windows.Forms.TextBox sch4_ECNo;
		/// <summary>
		/// The second and third EC number boxes hold separate values; nothing in these declarations
		/// copies or checks one against another.
		/// </summary>
		public System.Windows.Forms.TextBox sch4_ECNo2;
		public System.Windows.Forms.TextBox sch4_ECNo3;
		/// <summary>
		/// Six COE number boxes are declared in total. sch4_COENo, sch4_COENo2 and sch4_COENo3 sit
		/// here with the EC numbers; sch4_COENo1, 4 and 5 come next to the location boxes.
		/// </summary>
		public System.Windows.Forms.TextBox sch4_COENo;
		public System.Windows.Forms.TextBox sch4_COENo2;
		public System.Windows.Forms.TextBox sch4_COENo3;
		/// <summary>
		/// Four independent check boxes; nothing in these declarations makes them exclusive of each
		/// other.
		/// </summary>
		public System.Windows.Forms.CheckBox sch4_exemption;
		/// <summary>
		/// A CheckBox with ThreeState off exposes Checked as a plain bool, so each of these flags
		/// is simply true or false.
		/// </summary>
		public System.Windows.Forms.CheckBox sch4_deferment;
		public System.Windows.Forms.CheckBox sch4_newunit;
		public System.Windows.Forms.CheckBox sch4_expansionunit;
		/// <summary>
		/// Each location text box is declared next to its own sch4_COENo field.
		/// </summary>
		public System.Windows.Forms.TextBox sch4_10_location;
		/// <summary>
		/// The sch4_10, sch4_11 and sch4_12 location boxes are each followed by a COE number box:
		/// sch4_COENo1, then sch4_COENo4, then sch4_COENo5.
		/// </summary>
		public System.Windows.Forms.TextBox sch4_COENo1;
		public System.Windows.Forms.TextBox sch4_11_location;
		public System.Windows.Forms.TextBox sch4_COENo4;
		public System.Windows.Forms.TextBox sch4_12_location;
		public System.Windows.Forms.TextBox sch4_COENo5;
		/// <summary>
		/// Label2 to Label5 are public and declared in descending order. label6 begins with a
		/// lowercase letter, and because C# names are case-sensitive, label6 and Label6 would be
		/// different fields.
		/// </summary>
		public System.Windows.Forms.Label Label5;
		public System.Windows.Forms.Label Label4;
		public System.Windows.Forms.Label Label3;
		public System.Windows.Forms.Label Label2;
		public System.Windows.Forms.Label label6;
		/// <summary>
		/// These labels keep their generated names; a label's number does not show its place on the
		/// form.
		/// </summary>
		public System.Windows.Forms.Label _Label7_1246;
		/// <summary>
		/// From _Label7_1397 downward the numbers mostly fall by one. Exceptions include
		/// _Label7_1246 declared first, 1307 and 1305 placed before 1315, and 1212 placed before
		/// 1216.
		/// </summary>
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
		/// <summary>
		/// _Label7_1307 and _Label7_1305 break the descending run here, and 1306 appears later
		/// between 1308 and 1304.
		/// </summary>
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
		/// <summary>
		/// _Label7_1219 is declared between 1233 and 1232 rather than in its numeric place.
		/// </summary>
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
		/// <summary>
		/// After _Label7_1122 the numbers fall to the 1035 to 1011 range, then to a few scattered
		/// values, ending with _Label7_0.
		/// </summary>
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
		/// PowerPacks line and rectangle shapes are drawn only when hosted in a ShapeContainer, so
		/// this container must stay on the form for them to appear.
		/// </summary>
		public Microsoft.VisualBasic.PowerPacks.ShapeContainer ShapeContainer1;
		/// <summary>
		/// Line and rectangle shapes are for drawing only and hold no data.
		/// </summary>
		public Microsoft.VisualBasic.PowerPacks.LineShape Line13;
		/// <summary>
		/// LineShape and RectangleShape fields are mixed in this list. Code that walks the
		/// container's shapes must check each shape's type rather than cast them all to LineShape.
		/// </summary>
		public Microsoft.VisualBasic.PowerPacks.LineShape Line12;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line11;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line10;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_497;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line158;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_536;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_535;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_534;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_533;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_532;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line156;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line155;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line154;
		/// <summary>
		/// Shape19 is one of the RectangleShape fields, numbered from Shape5 up to Shape19 and
		/// spread among the line fields.
		/// </summary>
		public Microsoft.VisualBasic.PowerPacks.RectangleShape Shape19;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line153;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line152;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line151;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line150;
		public Microsoft.VisualBasic.PowerPacks.RectangleShape Shape18;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_531;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_530;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line149;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line148;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line147;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line146;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line145;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line144;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line143;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line142;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line141;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line140;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_528;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_527;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line139;
		public Microsoft.VisualBasic.PowerPacks.RectangleShape Shape17;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line138;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_526;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_525;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_524;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_523;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_522;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_521;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line137;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line136;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line135;
		public Microsoft.VisualBasic.PowerPacks.RectangleShape Shape16;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line134;
		public Microsoft.VisualBasic.PowerPacks.RectangleShape Shape15;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_520;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_519;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line133;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line132;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line131;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line130;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line129;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line128;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line127;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line126;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line125;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line124;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line123;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line122;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_518;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_511;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_504;
		public Microsoft.VisualBasic.PowerPacks.RectangleShape Shape14;
		public Microsoft.VisualBasic.PowerPacks.RectangleShape Shape13;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line120;
		public Microsoft.VisualBasic.PowerPacks.RectangleShape Shape12;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line119;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line118;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line117;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_517;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_516;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_515;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_514;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_513;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_512;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_510;
		public Microsoft.VisualBasic.PowerPacks.RectangleShape Shape11;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_509;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_508;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_507;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_506;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line115;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line114;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line113;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line112;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line111;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line110;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line109;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line108;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line107;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line106;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line105;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line104;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_505;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line103;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line102;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line101;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line100;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line99;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line98;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line97;
		public Microsoft.VisualBasic.PowerPacks.RectangleShape Shape10;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line96;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line94;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line93;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line92;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_503;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_502;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_501;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_500;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_499;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_498;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_495;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_494;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_493;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_492;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_491;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_490;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_489;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_488;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_487;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_486;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_485;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_484;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_481;
		public Microsoft.VisualBasic.PowerPacks.RectangleShape Shape9;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_480;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_479;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_478;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_477;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line91;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line90;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line89;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line88;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line87;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line86;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_476;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_475;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_474;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_473;
		public Microsoft.VisualBasic.PowerPacks.RectangleShape Shape8;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_470;
		/// <summary>
		/// The _Line2_ series uses its own numbers, 18 to 132, separate from the _Line1_ series
		/// around it.
		/// </summary>
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_132;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_131;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_98;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_97;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_468;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_466;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_465;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_464;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_463;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_462;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_461;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_460;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_459;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_458;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_457;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line85;
		public Microsoft.VisualBasic.PowerPacks.RectangleShape Shape7;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line84;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_456;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_455;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_454;
		public Microsoft.VisualBasic.PowerPacks.RectangleShape Shape6;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_452;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_451;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_450;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_449;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_448;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_447;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_446;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_445;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_409;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_408;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_407;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_401;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line1_400;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_96;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_67;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_28;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line2_18;
		public Microsoft.VisualBasic.PowerPacks.RectangleShape Shape5;
		/// <summary>
		/// _Line66_, _Line72_ and _Line83_ form small sets, each with a short index starting at 0
		/// or 1.
		/// </summary>
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line66_4;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line66_1;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line83_3;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line83_2;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line83_1;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line72_1;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line83_0;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line72_0;
		public Microsoft.VisualBasic.PowerPacks.LineShape _Line66_0;
		/// <summary>
		/// Line3 to Line9 end the shapes in ascending order, unlike the descending runs of the
		/// higher-numbered lines.
		/// </summary>
		public Microsoft.VisualBasic.PowerPacks.LineShape Line3;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line4;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line5;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line6;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line7;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line8;
		public Microsoft.VisualBasic.PowerPacks.LineShape Line9;
		/// <summary>
		/// A DateTimePicker always holds a date value, so these period fields cannot be blank the
		/// way a text box can.
		/// </summary>
		private System.Windows.Forms.DateTimePicker EODToDate;
		/// <summary>
		/// The six pickers form From and To pairs with no suffix, suffix 2 and suffix 3. The
		/// control does not compare one picker with another, so a From date later than its To date
		/// is accepted unless code checks for it.
		/// </summary>
		private System.Windows.Forms.DateTimePicker EODFromDate;
		private System.Windows.Forms.DateTimePicker EODToDate2;
		private System.Windows.Forms.DateTimePicker EODFromDate2;
		private System.Windows.Forms.DateTimePicker EODFromDate3;
		private System.Windows.Forms.DateTimePicker EODToDate3;
		/// <summary>
		/// This context menu has add-row and delete-row items.
		/// </summary>
		private System.Windows.Forms.ContextMenuStrip Strip;
		/// <summary>
		/// These two menu items raise Click regardless of which grid row is current. A DataGridView
		/// refuses to remove its uncommitted new row and throws InvalidOperationException, so a
		/// delete handler has to skip that row.
		/// </summary>
		private System.Windows.Forms.ToolStripMenuItem addNewRowToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem deleteRowToolStripMenuItem;
		/// <summary>
		/// The lblHeding handlers move this Panel by setting its Location. Location is relative to
		/// the panel's parent, so moving the form itself leaves the panel's offset unchanged.
		/// </summary>
		private System.Windows.Forms.Panel Panel;
		/// <summary>
		/// Totals text boxes are private, so code outside this form cannot change them directly;
		/// there are two amount totals, two interest totals and one overall total.
		/// </summary>
		private System.Windows.Forms.TextBox txtTotalAmountTotal;
		/// <summary>
		/// Five totals boxes: an overall amount total, two amount totals and two interest totals,
		/// with the second of each pair carrying suffix 1.
		/// </summary>
		private System.Windows.Forms.TextBox txtInterestTotal1;
		private System.Windows.Forms.TextBox txtAmountTotal1;
		private System.Windows.Forms.TextBox txtInterestTotal;
		private System.Windows.Forms.TextBox txtAmountTotal;
		/// <summary>
		/// label20 is private, like the totals boxes it is declared with.
		/// </summary>
		private System.Windows.Forms.Label label20;
		/// <summary>
		/// The grid is private, so its rows can be reached only through this form's own code.
		/// </summary>
		private System.Windows.Forms.DataGridView Datagrid;
		/// <summary>
		/// SaveGrid reads its rows from rsBtn48 to rsBtn53, whose Rows yield DataRow objects, not
		/// from this grid's Rows. An edit reaches the database only if it lands in one of those
		/// tables.
		/// </summary>
		private System.Windows.Forms.Label label86;
		/// <summary>
		/// A control that receives MouseDown captures the mouse until the button is released.
		/// MouseMove and MouseUp therefore keep reaching this label after the cursor leaves it,
		/// which lets the drag end cleanly.
		/// </summary>
		private System.Windows.Forms.Label lblHeding;
		/// <summary>
		/// Both buttons are private, so only this form's own code can raise their clicks.
		/// </summary>
		private System.Windows.Forms.Button btnCancel;
		/// <summary>
		/// btnOk pairs with btnCancel. m_Cancel is the public flag a caller can read after the form
		/// closes to tell the two outcomes apart.
		/// </summary>
		private System.Windows.Forms.Button btnOk;
		#endregion
	}
}
