/*
 * Handles keyboard and text-change events for the form's text boxes. The key handlers send F2, F3
 * and F12 to ShowList along with the box they belong to. For the part1_5a to part1_5e boxes only,
 * F12 also passes the box's own name. One key filter limits part1_tb2_vi_d1_r to typed digits and
 * backspace. The TextChanged handlers on the "_r" boxes of the part1_tb2 table write each row's
 * difference, the "_a" value minus the "_r" value, and rebuild running totals for both columns;
 * when the handlers are also attached to the total boxes, one edit flows from the vi rows to vii,
 * then to ix, then to xii_b.
 */
using System;
using System.Windows.Forms;

namespace AuditNew
{
	public partial class frmPart1New13 : Form, Interfaces.Itest
{
		/// <summary>
		/// F2, F3 and F12 are tested in three separate ifs, but a key event carries a single
		/// KeyCode, so at most one branch runs and any other key does nothing. Here all three
		/// branches make the same call with an empty third argument, so the keys differ only in the
		/// KeyEventArgs passed along.
		/// </summary>
		private void part1_tb5_6_c_KeyDown(object sender, KeyEventArgs e)
{
if (e.KeyCode == Keys.F2) {
ShowList(part1_tb5_6_c, e, "");
}
if (e.KeyCode == Keys.F3) {
ShowList(part1_tb5_6_c, e, "");
}
if (e.KeyCode == Keys.F12) {
ShowList(part1_tb5_6_c, e, "");
}
}

		/// <summary>
		/// The box passed to ShowList is the named field, not sender, so the call always targets
		/// part1_tb5_7_v whichever control raised the event.
		/// </summary>
		private void part1_tb5_7_v_KeyDown(object sender, KeyEventArgs e)
{
if (e.KeyCode == Keys.F2) {
ShowList(part1_tb5_7_v, e, "");
}
if (e.KeyCode == Keys.F3) {
ShowList(part1_tb5_7_v, e, "");
}
if (e.KeyCode == Keys.F12) {
ShowList(part1_tb5_7_v, e, "");
}
}

		private void part1_tb5_7_c_KeyDown(object sender, KeyEventArgs e)
{
if (e.KeyCode == Keys.F2) {
ShowList(part1_tb5_7_c, e, "");
}
if (e.KeyCode == Keys.F3) {
ShowList(part1_tb5_7_c, e, "");
}
if (e.KeyCode == Keys.F12) {
ShowList(part1_tb5_7_c, e, "");
}
}

		private void part1_tb5_8a_KeyDown(object sender, KeyEventArgs e)
{
if (e.KeyCode == Keys.F2) {
ShowList(part1_tb5_8a, e, "");
}
if (e.KeyCode == Keys.F3) {
ShowList(part1_tb5_8a, e, "");
}
if (e.KeyCode == Keys.F12) {
ShowList(part1_tb5_8a, e, "");
}
}

		private void part1_tb5_8b_KeyDown(object sender, KeyEventArgs e)
{
if (e.KeyCode == Keys.F2) {
ShowList(part1_tb5_8b, e, "");
}
if (e.KeyCode == Keys.F3) {
ShowList(part1_tb5_8b, e, "");
}
if (e.KeyCode == Keys.F12) {
ShowList(part1_tb5_8b, e, "");
}
}

		/// <summary>
		/// From here on, F12 passes the box's name as the third argument while F2 and F3 still pass
		/// an empty string. For these five boxes, the key chosen therefore changes what ShowList
		/// receives.
		/// </summary>
		private void part1_5a_KeyDown(object sender, KeyEventArgs e)
{
if (e.KeyCode == Keys.F2) {
ShowList(part1_5a, e, "");
}
if (e.KeyCode == Keys.F3) {
ShowList(part1_5a, e, "");
}
if (e.KeyCode == Keys.F12) {
// The name is a string literal, so renaming the control in the designer leaves this argument
// unchanged.
ShowList(part1_5a, e, "part1_5a");
}
}

		private void part1_5b_KeyDown(object sender, KeyEventArgs e)
{
if (e.KeyCode == Keys.F2) {
ShowList(part1_5b, e, "");
}
if (e.KeyCode == Keys.F3) {
ShowList(part1_5b, e, "");
}
if (e.KeyCode == Keys.F12) {
ShowList(part1_5b, e, "part1_5b");
}
}

		private void part1_5c_KeyDown(object sender, KeyEventArgs e)
{
if (e.KeyCode == Keys.F2) {
ShowList(part1_5c, e, "");
}
if (e.KeyCode == Keys.F3) {
ShowList(part1_5c, e, "");
}
if (e.KeyCode == Keys.F12) {
ShowList(part1_5c, e, "part1_5c");
}
}

		private void part1_5d_KeyDown(object sender, KeyEventArgs e)
{
if (e.KeyCode == Keys.F2) {
ShowList(part1_5d, e, "");
}
if (e.KeyCode == Keys.F3) {
ShowList(part1_5d, e, "");
}
if (e.KeyCode == Keys.F12) {
ShowList(part1_5d, e, "part1_5d");
}
}

		private void part1_5e_KeyDown(object sender, KeyEventArgs e)
{
if (e.KeyCode == Keys.F2) {
ShowList(part1_5e, e, "");
}
if (e.KeyCode == Keys.F3) {
ShowList(part1_5e, e, "");
}
if (e.KeyCode == Keys.F12) {
ShowList(part1_5e, e, "part1_5e");
}
}

		/// <summary>
		/// caname, RegNo and part1_partneradd follow the part1_tb5 pattern, with an empty third
		/// argument for every key.
		/// </summary>
		private void caname_KeyDown(object sender, KeyEventArgs e)
{
if (e.KeyCode == Keys.F2) {
ShowList(caname, e, "");
}
if (e.KeyCode == Keys.F3) {
ShowList(caname, e, "");
}
if (e.KeyCode == Keys.F12) {
ShowList(caname, e, "");
}
}

		private void RegNo_KeyDown(object sender, KeyEventArgs e)
{
if (e.KeyCode == Keys.F2) {
ShowList(RegNo, e, "");
}
if (e.KeyCode == Keys.F3) {
ShowList(RegNo, e, "");
}
if (e.KeyCode == Keys.F12) {
ShowList(RegNo, e, "");
}
}

		private void part1_partneradd_KeyDown(object sender, KeyEventArgs e)
{
if (e.KeyCode == Keys.F2) {
ShowList(part1_partneradd, e, "");
}
if (e.KeyCode == Keys.F3) {
ShowList(part1_partneradd, e, "");
}
if (e.KeyCode == Keys.F12) {
ShowList(part1_partneradd, e, "");
}
}

		/// <summary>
		/// Setting Handled to true stops the character from reaching the box. A decimal point,
		/// minus sign, comma, space or letter is therefore dropped, while backspace stays allowed
		/// so text can be deleted. char.IsNumber also accepts non-ASCII numeric characters.
		/// KeyPress sees only typed characters, not text assigned from code.
		/// </summary>
		private void part1_tb2_vi_d1_r_KeyPress(object sender, KeyPressEventArgs e)
{
if (!char.IsNumber(e.KeyChar) && (e.KeyChar != '\b')) {
		e.Handled = true;
	}
	}

		/// <summary>
		/// Every TextChanged handler below begins with the same row rule. The "_diff" box gets the
		/// "_a" value minus the "_r" value, but only when both boxes hold text; if either is empty,
		/// the previous difference is left as it was. Example: a = 500 and r = 420 give 80, while r
		/// = 600 gives -100. This row writes its result to SIPLpart1_tb2_i_diff.
		/// </summary>
		private void part1_tb2_i_r_TextChanged(object sender, EventArgs e)
{
if (part1_tb2_i_a.Text != "" && part1_tb2_i_r.Text != "") {
		SIPLpart1_tb2_i_diff.Text = (Fun.Val(part1_tb2_i_a.Text) - Fun.Val(part1_tb2_i_r.Text)).ToString();
	}
	}

		private void part1_tb2_ii_r_TextChanged(object sender, EventArgs e)
{
if (part1_tb2_ii_a.Text != "" && part1_tb2_ii_r.Text != "") {
		part1_tb2_ii_diff.Text = (Fun.Val(part1_tb2_ii_a.Text) - Fun.Val(part1_tb2_ii_r.Text)).ToString();
	}
	}

		private void part1_tb2_iii_r_TextChanged(object sender, EventArgs e)
{
if (part1_tb2_iii_a.Text != "" && part1_tb2_iii_r.Text != "") {
		part1_tb2_iii_diff.Text = (Fun.Val(part1_tb2_iii_a.Text) - Fun.Val(part1_tb2_iii_r.Text)).ToString();
	}
	}

		/// <summary>
		/// Besides its own difference, the iv row is an input to ix, so this handler also rebuilds
		/// the ix totals.
		/// </summary>
		private void part1_tb2_iv_r_TextChanged(object sender, EventArgs e)
{
if (part1_tb2_iv_a.Text != "" && part1_tb2_iv_r.Text != "") {
		part1_tb2_iv_diff.Text = (Fun.Val(part1_tb2_iv_a.Text) - Fun.Val(part1_tb2_iv_r.Text)).ToString();
	}
	// The ix total is computed separately for each column from that column's boxes as iv + v - vii
	// + (viii_1 + viii_2 + viii_3 + viii_4). Example: iv = 100, v = 20, vii = 30 and viii parts 5,
	// 5, 0, 0 give 100 + 20 - 30 + 10 = 100. The same expression is copied into the v, vii and
	// four viii handlers, so a change to the formula must be made in every copy.
	part1_tb2_ix_r.Text = (Fun.Val(part1_tb2_iv_r.Text) + Fun.Val(part1_tb2_v_r.Text) - Fun.Val(part1_tb2_vii_r.Text) + (Fun.Val(part1_tb2_viii_1_r.Text) + Fun.Val(part1_tb2_viii_2_r.Text) + Fun.Val(part1_tb2_viii_3_r.Text) + Fun.Val(part1_tb2_viii_4_r.Text))).ToString();
	// The "_a" total is rebuilt here as well, even though this handler is triggered by the "_r"
	// box.
	part1_tb2_ix_a.Text = (Fun.Val(part1_tb2_iv_a.Text) + Fun.Val(part1_tb2_v_a.Text) - Fun.Val(part1_tb2_vii_a.Text) + (Fun.Val(part1_tb2_viii_1_a.Text) + Fun.Val(part1_tb2_viii_2_a.Text) + Fun.Val(part1_tb2_viii_3_a.Text) + Fun.Val(part1_tb2_viii_4_a.Text))).ToString();
	}

		/// <summary>
		/// v is also an ix input, so the same two ix totals follow its difference.
		/// </summary>
		private void part1_tb2_v_r_TextChanged(object sender, EventArgs e)
{
if (part1_tb2_v_a.Text != "" && part1_tb2_v_r.Text != "") {
		part1_tb2_v_diff.Text = (Fun.Val(part1_tb2_v_a.Text) - Fun.Val(part1_tb2_v_r.Text)).ToString();
	}
	part1_tb2_ix_r.Text = (Fun.Val(part1_tb2_iv_r.Text) + Fun.Val(part1_tb2_v_r.Text) - Fun.Val(part1_tb2_vii_r.Text) + (Fun.Val(part1_tb2_viii_1_r.Text) + Fun.Val(part1_tb2_viii_2_r.Text) + Fun.Val(part1_tb2_viii_3_r.Text) + Fun.Val(part1_tb2_viii_4_r.Text))).ToString();
	part1_tb2_ix_a.Text = (Fun.Val(part1_tb2_iv_a.Text) + Fun.Val(part1_tb2_v_a.Text) - Fun.Val(part1_tb2_vii_a.Text) + (Fun.Val(part1_tb2_viii_1_a.Text) + Fun.Val(part1_tb2_viii_2_a.Text) + Fun.Val(part1_tb2_viii_3_a.Text) + Fun.Val(part1_tb2_viii_4_a.Text))).ToString();
	}

		/// <summary>
		/// The vi handlers form the first stage of the chain: each writes its row's difference,
		/// then rebuilds the vii totals.
		/// </summary>
		private void part1_tb2_vi_a_r_TextChanged(object sender, EventArgs e)
{
if (part1_tb2_vi_a_a.Text != "" && part1_tb2_vi_a_r.Text != "") {
		part1_tb2_vi_a_diff.Text = (Fun.Val(part1_tb2_vi_a_a.Text) - Fun.Val(part1_tb2_vi_a_r.Text)).ToString();
	}
	// vii is the sum of the seven vi boxes in its column: vi_a, vi_b, vi_c and vi_d1 to vi_d4.
	// Example: 10, 20, 0, 5, 5, 0, 0 gives 40. Assigning vii_r raises that box's TextChanged event
	// when the new text differs from the old. If part1_tb2_vii_r_TextChanged is attached, it then
	// refreshes the vii difference and the ix totals, so vi edits reach ix without this method
	// touching ix.
	part1_tb2_vii_r.Text = (Fun.Val(part1_tb2_vi_a_r.Text) + Fun.Val(part1_tb2_vi_b_r.Text) + Fun.Val(part1_tb2_vi_c_r.Text) + Fun.Val(part1_tb2_vi_d1_r.Text) + Fun.Val(part1_tb2_vi_d2_r.Text) + Fun.Val(part1_tb2_vi_d3_r.Text) + Fun.Val(part1_tb2_vi_d4_r.Text)).ToString();
	part1_tb2_vii_a.Text = (Fun.Val(part1_tb2_vi_a_a.Text) + Fun.Val(part1_tb2_vi_b_a.Text) + Fun.Val(part1_tb2_vi_c_a.Text) + Fun.Val(part1_tb2_vi_d1_a.Text) + Fun.Val(part1_tb2_vi_d2_a.Text) + Fun.Val(part1_tb2_vi_d3_a.Text) + Fun.Val(part1_tb2_vi_d4_a.Text)).ToString();
	}

		private void part1_tb2_vi_b_r_TextChanged(object sender, EventArgs e)
{
if (part1_tb2_vi_b_a.Text != "" && part1_tb2_vi_b_r.Text != "") {
		part1_tb2_vi_b_diff.Text = (Fun.Val(part1_tb2_vi_b_a.Text) - Fun.Val(part1_tb2_vi_b_r.Text)).ToString();
	}
	part1_tb2_vii_r.Text = (Fun.Val(part1_tb2_vi_a_r.Text) + Fun.Val(part1_tb2_vi_b_r.Text) + Fun.Val(part1_tb2_vi_c_r.Text) + Fun.Val(part1_tb2_vi_d1_r.Text) + Fun.Val(part1_tb2_vi_d2_r.Text) + Fun.Val(part1_tb2_vi_d3_r.Text) + Fun.Val(part1_tb2_vi_d4_r.Text)).ToString();
	part1_tb2_vii_a.Text = (Fun.Val(part1_tb2_vi_a_a.Text) + Fun.Val(part1_tb2_vi_b_a.Text) + Fun.Val(part1_tb2_vi_c_a.Text) + Fun.Val(part1_tb2_vi_d1_a.Text) + Fun.Val(part1_tb2_vi_d2_a.Text) + Fun.Val(part1_tb2_vi_d3_a.Text) + Fun.Val(part1_tb2_vi_d4_a.Text)).ToString();
	}

		private void part1_tb2_vi_c_r_TextChanged(object sender, EventArgs e)
{
if (part1_tb2_vi_c_a.Text != "" && part1_tb2_vi_c_r.Text != "") {
		part1_tb2_vi_c_diff.Text = (Convert.ToDouble(part1_tb2_vi_c_a.Text) - Convert.ToDouble(part1_tb2_vi_c_r.Text)).ToString();
	}
	part1_tb2_vii_r.Text = (Fun.Val(part1_tb2_vi_a_r.Text) + Fun.Val(part1_tb2_vi_b_r.Text) + Fun.Val(part1_tb2_vi_c_r.Text) + Fun.Val(part1_tb2_vi_d1_r.Text) + Fun.Val(part1_tb2_vi_d2_r.Text) + Fun.Val(part1_tb2_vi_d3_r.Text) + Fun.Val(part1_tb2_vi_d4_r.Text)).ToString();
	part1_tb2_vii_a.Text = (Fun.Val(part1_tb2_vi_a_a.Text) + Fun.Val(part1_tb2_vi_b_a.Text) + Fun.Val(part1_tb2_vi_c_a.Text) + Fun.Val(part1_tb2_vi_d1_a.Text) + Fun.Val(part1_tb2_vi_d2_a.Text) + Fun.Val(part1_tb2_vi_d3_a.Text) + Fun.Val(part1_tb2_vi_d4_a.Text)).ToString();
	}

		private void part1_tb2_vi_d1_r_TextChanged(object sender, EventArgs e)
{
if (part1_tb2_vi_d1_a.Text != "" && part1_tb2_vi_d1_r.Text != "") {
		// The d1 "_r" box takes typed input only through the digit filter above, so typed values
		// here are whole, non-negative numbers.
		part1_tb2_vi_d1_diff.Text = (Convert.ToDouble(part1_tb2_vi_d1_a.Text) - Convert.ToDouble(part1_tb2_vi_d1_r.Text)).ToString();
	}
	part1_tb2_vii_r.Text = (Fun.Val(part1_tb2_vi_a_r.Text) + Fun.Val(part1_tb2_vi_b_r.Text) + Fun.Val(part1_tb2_vi_c_r.Text) + Fun.Val(part1_tb2_vi_d1_r.Text) + Fun.Val(part1_tb2_vi_d2_r.Text) + Fun.Val(part1_tb2_vi_d3_r.Text) + Fun.Val(part1_tb2_vi_d4_r.Text)).ToString();
	part1_tb2_vii_a.Text = (Fun.Val(part1_tb2_vi_a_a.Text) + Fun.Val(part1_tb2_vi_b_a.Text) + Fun.Val(part1_tb2_vi_c_a.Text) + Fun.Val(part1_tb2_vi_d1_a.Text) + Fun.Val(part1_tb2_vi_d2_a.Text) + Fun.Val(part1_tb2_vi_d3_a.Text) + Fun.Val(part1_tb2_vi_d4_a.Text)).ToString();
	}

		private void part1_tb2_vi_d2_r_TextChanged(object sender, EventArgs e)
{
if (part1_tb2_vi_d2_a.Text != "" && part1_tb2_vi_d2_r.Text != "") {
		part1_tb2_vi_d2_diff.Text = (Convert.ToDouble(part1_tb2_vi_d2_a.Text) - Convert.ToDouble(part1_tb2_vi_d2_r.Text)).ToString();
	}
	part1_tb2_vii_r.Text = (Fun.Val(part1_tb2_vi_a_r.Text) + Fun.Val(part1_tb2_vi_b_r.Text) + Fun.Val(part1_tb2_vi_c_r.Text) + Fun.Val(part1_tb2_vi_d1_r.Text) + Fun.Val(part1_tb2_vi_d2_r.Text) + Fun.Val(part1_tb2_vi_d3_r.Text) + Fun.Val(part1_tb2_vi_d4_r.Text)).ToString();
	part1_tb2_vii_a.Text = (Fun.Val(part1_tb2_vi_a_a.Text) + Fun.Val(part1_tb2_vi_b_a.Text) + Fun.Val(part1_tb2_vi_c_a.Text) + Fun.Val(part1_tb2_vi_d1_a.Text) + Fun.Val(part1_tb2_vi_d2_a.Text) + Fun.Val(part1_tb2_vi_d3_a.Text) + Fun.Val(part1_tb2_vi_d4_a.Text)).ToString();
	}

		private void part1_tb2_vi_d3_r_TextChanged(object sender, EventArgs e)
{
if (part1_tb2_vi_d3_a.Text != "" && part1_tb2_vi_d3_r.Text != "") {
		part1_tb2_vi_d3_diff.Text = (Convert.ToDouble(part1_tb2_vi_d3_a.Text) - Convert.ToDouble(part1_tb2_vi_d3_r.Text)).ToString();
	}
	part1_tb2_vii_r.Text = (Fun.Val(part1_tb2_vi_a_r.Text) + Fun.Val(part1_tb2_vi_b_r.Text) + Fun.Val(part1_tb2_vi_c_r.Text) + Fun.Val(part1_tb2_vi_d1_r.Text) + Fun.Val(part1_tb2_vi_d2_r.Text) + Fun.Val(part1_tb2_vi_d3_r.Text) + Fun.Val(part1_tb2_vi_d4_r.Text)).ToString();
	part1_tb2_vii_a.Text = (Fun.Val(part1_tb2_vi_a_a.Text) + Fun.Val(part1_tb2_vi_b_a.Text) + Fun.Val(part1_tb2_vi_c_a.Text) + Fun.Val(part1_tb2_vi_d1_a.Text) + Fun.Val(part1_tb2_vi_d2_a.Text) + Fun.Val(part1_tb2_vi_d3_a.Text) + Fun.Val(part1_tb2_vi_d4_a.Text)).ToString();
	}

		private void part1_tb2_vi_d4_r_TextChanged(object sender, EventArgs e)
{
if (part1_tb2_vi_d4_a.Text != "" && part1_tb2_vi_d4_r.Text != "") {
		part1_tb2_vi_d4_diff.Text = (Convert.ToDouble(part1_tb2_vi_d4_a.Text) - Convert.ToDouble(part1_tb2_vi_d4_r.Text)).ToString();
	}
	part1_tb2_vii_r.Text = (Fun.Val(part1_tb2_vi_a_r.Text) + Fun.Val(part1_tb2_vi_b_r.Text) + Fun.Val(part1_tb2_vi_c_r.Text) + Fun.Val(part1_tb2_vi_d1_r.Text) + Fun.Val(part1_tb2_vi_d2_r.Text) + Fun.Val(part1_tb2_vi_d3_r.Text) + Fun.Val(part1_tb2_vi_d4_r.Text)).ToString();
	part1_tb2_vii_a.Text = (Fun.Val(part1_tb2_vi_a_a.Text) + Fun.Val(part1_tb2_vi_b_a.Text) + Fun.Val(part1_tb2_vi_c_a.Text) + Fun.Val(part1_tb2_vi_d1_a.Text) + Fun.Val(part1_tb2_vi_d2_a.Text) + Fun.Val(part1_tb2_vi_d3_a.Text) + Fun.Val(part1_tb2_vi_d4_a.Text)).ToString();
	}

		/// <summary>
		/// This is the second stage of the chain: after the vii difference, it rebuilds ix for both
		/// columns with the same formula used by the iv, v and viii handlers.
		/// </summary>
		private void part1_tb2_vii_r_TextChanged(object sender, EventArgs e)
{
if (part1_tb2_vii_a.Text != "" && part1_tb2_vii_r.Text != "") {
		part1_tb2_vii_diff.Text = (Fun.Val(part1_tb2_vii_a.Text) - Fun.Val(part1_tb2_vii_r.Text)).ToString();
	}
	// Assigning ix_r can in turn raise part1_tb2_ix_r_TextChanged, the third stage, which carries
	// the change on to xii_b.
	part1_tb2_ix_r.Text = (Fun.Val(part1_tb2_iv_r.Text) + Fun.Val(part1_tb2_v_r.Text) - Fun.Val(part1_tb2_vii_r.Text) + (Fun.Val(part1_tb2_viii_1_r.Text) + Fun.Val(part1_tb2_viii_2_r.Text) + Fun.Val(part1_tb2_viii_3_r.Text) + Fun.Val(part1_tb2_viii_4_r.Text))).ToString();
	part1_tb2_ix_a.Text = (Fun.Val(part1_tb2_iv_a.Text) + Fun.Val(part1_tb2_v_a.Text) - Fun.Val(part1_tb2_vii_a.Text) + (Fun.Val(part1_tb2_viii_1_a.Text) + Fun.Val(part1_tb2_viii_2_a.Text) + Fun.Val(part1_tb2_viii_3_a.Text) + Fun.Val(part1_tb2_viii_4_a.Text))).ToString();
	}

		/// <summary>
		/// The four viii rows are added into ix, so each viii handler rebuilds both ix totals after
		/// its own difference.
		/// </summary>
		private void part1_tb2_viii_1_r_TextChanged(object sender, EventArgs e)
{
if (part1_tb2_viii_1_a.Text != "" && part1_tb2_viii_1_r.Text != "") {
		part1_tb2_viii_1_diff.Text = (Convert.ToDouble(part1_tb2_viii_1_a.Text) - Convert.ToDouble(part1_tb2_viii_1_r.Text)).ToString();
	}
	part1_tb2_ix_r.Text = (Fun.Val(part1_tb2_iv_r.Text) + Fun.Val(part1_tb2_v_r.Text) - Fun.Val(part1_tb2_vii_r.Text) + (Fun.Val(part1_tb2_viii_1_r.Text) + Fun.Val(part1_tb2_viii_2_r.Text) + Fun.Val(part1_tb2_viii_3_r.Text) + Fun.Val(part1_tb2_viii_4_r.Text))).ToString();
	part1_tb2_ix_a.Text = (Fun.Val(part1_tb2_iv_a.Text) + Fun.Val(part1_tb2_v_a.Text) - Fun.Val(part1_tb2_vii_a.Text) + (Fun.Val(part1_tb2_viii_1_a.Text) + Fun.Val(part1_tb2_viii_2_a.Text) + Fun.Val(part1_tb2_viii_3_a.Text) + Fun.Val(part1_tb2_viii_4_a.Text))).ToString();
	}

		private void part1_tb2_viii_2_r_TextChanged(object sender, EventArgs e)
{
if (part1_tb2_viii_2_a.Text != "" && part1_tb2_viii_2_r.Text != "") {
		part1_tb2_viii_2_diff.Text = (Convert.ToDouble(part1_tb2_viii_2_a.Text) - Convert.ToDouble(part1_tb2_viii_2_r.Text)).ToString();
	}
	part1_tb2_ix_r.Text = (Fun.Val(part1_tb2_iv_r.Text) + Fun.Val(part1_tb2_v_r.Text) - Fun.Val(part1_tb2_vii_r.Text) + (Fun.Val(part1_tb2_viii_1_r.Text) + Fun.Val(part1_tb2_viii_2_r.Text) + Fun.Val(part1_tb2_viii_3_r.Text) + Fun.Val(part1_tb2_viii_4_r.Text))).ToString();
	part1_tb2_ix_a.Text = (Fun.Val(part1_tb2_iv_a.Text) + Fun.Val(part1_tb2_v_a.Text) - Fun.Val(part1_tb2_vii_a.Text) + (Fun.Val(part1_tb2_viii_1_a.Text) + Fun.Val(part1_tb2_viii_2_a.Text) + Fun.Val(part1_tb2_viii_3_a.Text) + Fun.Val(part1_tb2_viii_4_a.Text))).ToString();
	}

		private void part1_tb2_viii_3_r_TextChanged(object sender, EventArgs e)
{
if (part1_tb2_viii_3_a.Text != "" && part1_tb2_viii_3_r.Text != "") {
		part1_tb2_viii_3_diff.Text = (Convert.ToDouble(part1_tb2_viii_3_a.Text) - Convert.ToDouble(part1_tb2_viii_3_r.Text)).ToString();
	}
	part1_tb2_ix_r.Text = (Fun.Val(part1_tb2_iv_r.Text) + Fun.Val(part1_tb2_v_r.Text) - Fun.Val(part1_tb2_vii_r.Text) + (Fun.Val(part1_tb2_viii_1_r.Text) + Fun.Val(part1_tb2_viii_2_r.Text) + Fun.Val(part1_tb2_viii_3_r.Text) + Fun.Val(part1_tb2_viii_4_r.Text))).ToString();
	part1_tb2_ix_a.Text = (Fun.Val(part1_tb2_iv_a.Text) + Fun.Val(part1_tb2_v_a.Text) - Fun.Val(part1_tb2_vii_a.Text) + (Fun.Val(part1_tb2_viii_1_a.Text) + Fun.Val(part1_tb2_viii_2_a.Text) + Fun.Val(part1_tb2_viii_3_a.Text) + Fun.Val(part1_tb2_viii_4_a.Text))).ToString();
	}

		private void part1_tb2_viii_4_r_TextChanged(object sender, EventArgs e)
{
if (part1_tb2_viii_4_a.Text != "" && part1_tb2_viii_4_r.Text != "") {
		part1_tb2_viii_4_diff.Text = (Convert.ToDouble(part1_tb2_viii_4_a.Text) - Convert.ToDouble(part1_tb2_viii_4_r.Text)).ToString();
	}
	part1_tb2_ix_r.Text = (Fun.Val(part1_tb2_iv_r.Text) + Fun.Val(part1_tb2_v_r.Text) - Fun.Val(part1_tb2_vii_r.Text) + (Fun.Val(part1_tb2_viii_1_r.Text) + Fun.Val(part1_tb2_viii_2_r.Text) + Fun.Val(part1_tb2_viii_3_r.Text) + Fun.Val(part1_tb2_viii_4_r.Text))).ToString();
	part1_tb2_ix_a.Text = (Fun.Val(part1_tb2_iv_a.Text) + Fun.Val(part1_tb2_v_a.Text) - Fun.Val(part1_tb2_vii_a.Text) + (Fun.Val(part1_tb2_viii_1_a.Text) + Fun.Val(part1_tb2_viii_2_a.Text) + Fun.Val(part1_tb2_viii_3_a.Text) + Fun.Val(part1_tb2_viii_4_a.Text))).ToString();
	}

		/// <summary>
		/// This is the third stage of the chain: the ix difference, then xii_b for both columns.
		/// </summary>
		private void part1_tb2_ix_r_TextChanged(object sender, EventArgs e)
{
if (part1_tb2_ix_a.Text != "" && part1_tb2_ix_r.Text != "") {
		part1_tb2_ix_diff.Text = (Fun.Val(part1_tb2_ix_a.Text) - Fun.Val(part1_tb2_ix_r.Text)).ToString();
	}
	// xii_b is ix - (x - xi - xii) - xv. Because of the parentheses, xi and xii end up added back
	// in. Example: ix = 100, x = 40, xi = 10, xii = 5 and xv = 20 give 100 - 25 - 20 = 55. The
	// same expression is copied into the x, xi and xv handlers.
	part1_tb2_xii_b_r.Text = (Fun.Val(part1_tb2_ix_r.Text) - (Fun.Val(part1_tb2_x_r.Text) - Fun.Val(part1_tb2_xi_r.Text) - Fun.Val(part1_tb2_xii_r.Text)) - Fun.Val(part1_tb2_xv_r.Text)).ToString();
	// The "_a" column uses its own boxes throughout; no value is taken across from the "_r"
	// column.
	part1_tb2_xii_b_a.Text = (Fun.Val(part1_tb2_ix_a.Text) - (Fun.Val(part1_tb2_x_a.Text) - Fun.Val(part1_tb2_xi_a.Text) - Fun.Val(part1_tb2_xii_a.Text)) - Fun.Val(part1_tb2_xv_a.Text)).ToString();
	}

		/// <summary>
		/// x, xi and xv are xii_b inputs, so their handlers write their own difference and then
		/// rebuild xii_b.
		/// </summary>
		private void part1_tb2_x_r_TextChanged(object sender, EventArgs e)
{
if (part1_tb2_x_a.Text != "" && part1_tb2_x_r.Text != "") {
		part1_tb2_x_diff.Text = (Fun.Val(part1_tb2_x_a.Text) - Fun.Val(part1_tb2_x_r.Text)).ToString();
	}
	part1_tb2_xii_b_r.Text = (Fun.Val(part1_tb2_ix_r.Text) - (Fun.Val(part1_tb2_x_r.Text) - Fun.Val(part1_tb2_xi_r.Text) - Fun.Val(part1_tb2_xii_r.Text)) - Fun.Val(part1_tb2_xv_r.Text)).ToString();
	part1_tb2_xii_b_a.Text = (Fun.Val(part1_tb2_ix_a.Text) - (Fun.Val(part1_tb2_x_a.Text) - Fun.Val(part1_tb2_xi_a.Text) - Fun.Val(part1_tb2_xii_a.Text)) - Fun.Val(part1_tb2_xv_a.Text)).ToString();
	}

		private void part1_tb2_xi_r_TextChanged(object sender, EventArgs e)
{
if (part1_tb2_xi_a.Text != "" && part1_tb2_xi_r.Text != "") {
		part1_tb2_xi_diff.Text = (Fun.Val(part1_tb2_xi_a.Text) - Fun.Val(part1_tb2_xi_r.Text)).ToString();
	}
	part1_tb2_xii_b_r.Text = (Fun.Val(part1_tb2_ix_r.Text) - (Fun.Val(part1_tb2_x_r.Text) - Fun.Val(part1_tb2_xi_r.Text) - Fun.Val(part1_tb2_xii_r.Text)) - Fun.Val(part1_tb2_xv_r.Text)).ToString();
	part1_tb2_xii_b_a.Text = (Fun.Val(part1_tb2_ix_a.Text) - (Fun.Val(part1_tb2_x_a.Text) - Fun.Val(part1_tb2_xi_a.Text) - Fun.Val(part1_tb2_xii_a.Text)) - Fun.Val(part1_tb2_xv_a.Text)).ToString();
	}

		private void part1_tb2_xv_r_TextChanged(object sender, EventArgs e)
{
if (part1_tb2_xv_a.Text != "" && part1_tb2_xv_r.Text != "") {
		part1_tb2_xv_diff.Text = (Convert.ToDouble(part1_tb2_xv_a.Text) - Convert.ToDouble(part1_tb2_xv_r.Text)).ToString();
	}
	part1_tb2_xii_b_r.Text = (Fun.Val(part1_tb2_ix_r.Text) - (Fun.Val(part1_tb2_x_r.Text) - Fun.Val(part1_tb2_xi_r.Text) - Fun.Val(part1_tb2_xii_r.Text)) - Fun.Val(part1_tb2_xv_r.Text)).ToString();
	part1_tb2_xii_b_a.Text = (Fun.Val(part1_tb2_ix_a.Text) - (Fun.Val(part1_tb2_x_a.Text) - Fun.Val(part1_tb2_xi_a.Text) - Fun.Val(part1_tb2_xii_a.Text)) - Fun.Val(part1_tb2_xv_a.Text)).ToString();
	}
}
}
