
/*
 * Keeps each Schedule III row's difference box in step with its reported and audited boxes. Every
 * row has one handler for its reported box and one for its audited box, and both run the same
 * three steps. CheckValidation strips the characters it rejects from the box that changed,
 * dbtxt_Change receives that box, and the row's _diff box is rewritten as Fun.setValue of the
 * audited text minus Fun.setValue of the reported text. The handlers share only the form's
 * controls and the Fun helper. No handler reads another row's boxes, so no totals are formed here.
 */
using System;

using System.Windows.Forms;

namespace AuditNew
{
	public partial class frmSch3 : System.Windows.Forms.Form, Interfaces.Itest
	{

		/// <summary>
		/// Handler for the audited figure of row 1m. Each row has a reported box (_r), an audited
		/// box (_a) and a difference box (_diff). Both of a row's handlers end by rewriting the
		/// same difference box, so the difference stays current whichever figure is edited.
		/// </summary>
		private void sch3_1m_a_TextChanged(System.Object sender, System.EventArgs e)
		{
			// TextChanged fires on every keystroke, and also whenever code assigns Text. So
			// validation, change marking and the recalculation run on each partial entry, not only
			// once the value is complete.
			CheckValidation(sch3_1m_a);
			// The row is marked as changed before its difference is recalculated, so the mark is
			// already set when the difference box is updated.
			dbtxt_Change(sch3_1m_a);
			// The difference is always audited minus reported, never the other way round. For
			// example, audited 1500 against reported 1200 gives 300, and audited 900 against
			// reported 1200 gives -300. Both boxes are read again on every change, so the result
			// never depends on which one raised the event.
			sch3_1m_diff.Text = (Fun.setValue(sch3_1m_a.Text) - Fun.setValue(sch3_1m_r.Text)).ToString();
		}

		/// <summary>
		/// Reported-figure handler for row 1n. It is the mirror of the audited handler below it,
		/// and both write sch3_1n_diff. If the formula changes in one, change it in the other as
		/// well, or the result will depend on which box was edited last.
		/// </summary>
		private void sch3_1n_r_TextChanged(System.Object sender, System.EventArgs e)
		{
			// Cleaning comes first, so setValue below only sees what CheckValidation kept. A
			// pasted "1,200" loses its comma and is read as 1200.
			CheckValidation(sch3_1n_r);
			dbtxt_Change(sch3_1n_r);
			// The operand order stays audited minus reported, even though this event comes from
			// the reported box.
			sch3_1n_diff.Text = (Fun.setValue(sch3_1n_a.Text) - Fun.setValue(sch3_1n_r.Text)).ToString();
		}

		/// <summary>
		/// Say 100 is already reported and 250 is typed here one key at a time. sch3_1n_diff then
		/// shows -98, then -75, then 150, because each keystroke recomputes the whole difference.
		/// </summary>
		private void sch3_1n_a_TextChanged(System.Object sender, System.EventArgs e)
		{
			// If CheckValidation removes a character, it assigns Text, which raises this event
			// again. That nested run finishes first with the cleaned text, and this outer run then
			// writes the same difference once more.
			CheckValidation(sch3_1n_a);
			dbtxt_Change(sch3_1n_a);
			sch3_1n_diff.Text = (Fun.setValue(sch3_1n_a.Text) - Fun.setValue(sch3_1n_r.Text)).ToString();
		}

		private void sch3_1o_r_TextChanged(System.Object sender, System.EventArgs e)
		{
			// A leading minus is kept. Reported -400 with audited 100 gives 100 - (-400) = 500 in
			// sch3_1o_diff.
			CheckValidation(sch3_1o_r);
			dbtxt_Change(sch3_1o_r);
			// The difference box is overwritten, not added to. Anything typed straight into
			// sch3_1o_diff is replaced the next time either partner box changes.
			sch3_1o_diff.Text = (Fun.setValue(sch3_1o_a.Text) - Fun.setValue(sch3_1o_r.Text)).ToString();
		}

		private void sch3_1o_a_TextChanged(System.Object sender, System.EventArgs e)
		{
			// A minus typed after digits is dropped by CheckValidation, so "300-" in this box is
			// read as 300.
			CheckValidation(sch3_1o_a);
			dbtxt_Change(sch3_1o_a);
			sch3_1o_diff.Text = (Fun.setValue(sch3_1o_a.Text) - Fun.setValue(sch3_1o_r.Text)).ToString();
		}

		/// <summary>
		/// Equal figures leave a zero difference: 750 reported and 750 audited give 0.
		/// </summary>
		private void sch3_1p_r_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(sch3_1p_r);
			dbtxt_Change(sch3_1p_r);
			sch3_1p_diff.Text = (Fun.setValue(sch3_1p_a.Text) - Fun.setValue(sch3_1p_r.Text)).ToString();
		}

		/// <summary>
		/// Only row 1p's own boxes are read and written here, so no other row's difference moves
		/// when this box changes.
		/// </summary>
		private void sch3_1p_a_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(sch3_1p_a);
			dbtxt_Change(sch3_1p_a);
			sch3_1p_diff.Text = (Fun.setValue(sch3_1p_a.Text) - Fun.setValue(sch3_1p_r.Text)).ToString();
		}

		/// <summary>
		/// Code that fills both boxes of a row raises this handler too. After the first box is set,
		/// the difference still uses the old text of the other box. It is right once the second box
		/// has been set and its own handler has run.
		/// </summary>
		private void sch3_1q_r_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(sch3_1q_r);
			dbtxt_Change(sch3_1q_r);
			sch3_1q_diff.Text = (Fun.setValue(sch3_1q_a.Text) - Fun.setValue(sch3_1q_r.Text)).ToString();
		}

		/// <summary>
		/// sender is not read, and the handler names its controls directly. Wiring it to another
		/// box would still recompute row 1q, not the row of that box.
		/// </summary>
		private void sch3_1q_a_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(sch3_1q_a);
			dbtxt_Change(sch3_1q_a);
			sch3_1q_diff.Text = (Fun.setValue(sch3_1q_a.Text) - Fun.setValue(sch3_1q_r.Text)).ToString();
		}

		/// <summary>
		/// Sub-rows such as 1r_1 to 1r_4 use the same pattern. Each sub-row has its own difference
		/// box, and no handler here combines the sub-rows into a total.
		/// </summary>
		private void sch3_1r_1_r_TextChanged(System.Object sender, System.EventArgs e)
		{
			// Sub-row 1r_1: reported 1000 and audited 1250 give 250 in sch3_1r_1_diff.
			CheckValidation(sch3_1r_1_r);
			dbtxt_Change(sch3_1r_1_r);
			sch3_1r_1_diff.Text = (Fun.setValue(sch3_1r_1_a.Text) - Fun.setValue(sch3_1r_1_r.Text)).ToString();
		}

		private void sch3_1r_1_a_TextChanged(System.Object sender, System.EventArgs e)
		{
			// Only the box that raised the event is cleaned here. sch3_1r_1_r is cleaned by its
			// own handler whenever it changes.
			CheckValidation(sch3_1r_1_a);
			dbtxt_Change(sch3_1r_1_a);
			sch3_1r_1_diff.Text = (Fun.setValue(sch3_1r_1_a.Text) - Fun.setValue(sch3_1r_1_r.Text)).ToString();
		}

		private void sch3_1r_2_r_TextChanged(System.Object sender, System.EventArgs e)
		{
			// Negative figures on both sides still follow audited minus reported: audited -100
			// against reported -300 gives 200.
			CheckValidation(sch3_1r_2_r);
			dbtxt_Change(sch3_1r_2_r);
			sch3_1r_2_diff.Text = (Fun.setValue(sch3_1r_2_a.Text) - Fun.setValue(sch3_1r_2_r.Text)).ToString();
		}

		private void sch3_1r_2_a_TextChanged(System.Object sender, System.EventArgs e)
		{
			// Letters are stripped before the subtraction. "45k" typed here is cut to "45", and
			// the difference uses 45.
			CheckValidation(sch3_1r_2_a);
			dbtxt_Change(sch3_1r_2_a);
			sch3_1r_2_diff.Text = (Fun.setValue(sch3_1r_2_a.Text) - Fun.setValue(sch3_1r_2_r.Text)).ToString();
		}

		private void sch3_1r_3_r_TextChanged(System.Object sender, System.EventArgs e)
		{
			// A box holding only "-" keeps it, because the minus is the first character kept, so
			// setValue receives the lone minus sign.
			CheckValidation(sch3_1r_3_r);
			dbtxt_Change(sch3_1r_3_r);
			sch3_1r_3_diff.Text = (Fun.setValue(sch3_1r_3_a.Text) - Fun.setValue(sch3_1r_3_r.Text)).ToString();
		}

		private void sch3_1r_3_a_TextChanged(System.Object sender, System.EventArgs e)
		{
			// For an empty box, CheckValidation returns at once, and setValue then receives the
			// empty text.
			CheckValidation(sch3_1r_3_a);
			dbtxt_Change(sch3_1r_3_a);
			sch3_1r_3_diff.Text = (Fun.setValue(sch3_1r_3_a.Text) - Fun.setValue(sch3_1r_3_r.Text)).ToString();
		}

		private void sch3_1r_4_r_TextChanged(System.Object sender, System.EventArgs e)
		{
			// The two handlers of row 1r_4 are identical apart from the box they clean and pass to
			// dbtxt_Change.
			CheckValidation(sch3_1r_4_r);
			dbtxt_Change(sch3_1r_4_r);
			sch3_1r_4_diff.Text = (Fun.setValue(sch3_1r_4_a.Text) - Fun.setValue(sch3_1r_4_r.Text)).ToString();
		}

		private void sch3_1r_4_a_TextChanged(System.Object sender, System.EventArgs e)
		{
			// When CheckValidation removes a character, it also moves the caret to the end of this
			// box, so typing resumes after the last character.
			CheckValidation(sch3_1r_4_a);
			dbtxt_Change(sch3_1r_4_a);
			sch3_1r_4_diff.Text = (Fun.setValue(sch3_1r_4_a.Text) - Fun.setValue(sch3_1r_4_r.Text)).ToString();
		}

		private void sch3_1s_r_TextChanged(System.Object sender, System.EventArgs e)
		{
			// Setting sch3_1s_diff.Text raises that box's own TextChanged event. None of the
			// handlers here is written for a _diff box, so the write does not lead back into them.
			CheckValidation(sch3_1s_r);
			dbtxt_Change(sch3_1s_r);
			sch3_1s_diff.Text = (Fun.setValue(sch3_1s_a.Text) - Fun.setValue(sch3_1s_r.Text)).ToString();
		}

		private void sch3_1s_a_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(sch3_1s_a);
			dbtxt_Change(sch3_1s_a);
			sch3_1s_diff.Text = (Fun.setValue(sch3_1s_a.Text) - Fun.setValue(sch3_1s_r.Text)).ToString();
		}

		/// <summary>
		/// Section 2 rows follow the same three steps. A new row needs its own pair of handlers,
		/// each pointing at that row's own _a, _r and _diff controls.
		/// </summary>
		private void sch3_2a_r_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(sch3_2a_r);
			dbtxt_Change(sch3_2a_r);
			// Row 2a: reported 5000 and audited 4200 give -800, so an audited figure below the
			// reported one always shows as a negative difference.
			sch3_2a_diff.Text = (Fun.setValue(sch3_2a_a.Text) - Fun.setValue(sch3_2a_r.Text)).ToString();
		}

		private void sch3_2a_a_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(sch3_2a_a);
			dbtxt_Change(sch3_2a_a);
			sch3_2a_diff.Text = (Fun.setValue(sch3_2a_a.Text) - Fun.setValue(sch3_2a_r.Text)).ToString();
		}

		/// <summary>
		/// In rows 2ba to 2bd, each handler must name its own row's boxes. A copy-paste slip that
		/// points at a neighbouring row's box would update the wrong difference without any error.
		/// </summary>
		private void sch3_2ba_r_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(sch3_2ba_r);
			dbtxt_Change(sch3_2ba_r);
			// Reported 0 with audited 900 gives 900. A figure present only on the audited side
			// appears in full as the difference.
			sch3_2ba_diff.Text = (Fun.setValue(sch3_2ba_a.Text) - Fun.setValue(sch3_2ba_r.Text)).ToString();
		}

		private void sch3_2ba_a_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(sch3_2ba_a);
			dbtxt_Change(sch3_2ba_a);
			sch3_2ba_diff.Text = (Fun.setValue(sch3_2ba_a.Text) - Fun.setValue(sch3_2ba_r.Text)).ToString();
		}

		private void sch3_2bb_r_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(sch3_2bb_r);
			dbtxt_Change(sch3_2bb_r);
			// Each keystroke here runs all three steps again, so a seven-digit amount recomputes
			// sch3_2bb_diff seven times.
			sch3_2bb_diff.Text = (Fun.setValue(sch3_2bb_a.Text) - Fun.setValue(sch3_2bb_r.Text)).ToString();
		}

		private void sch3_2bb_a_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(sch3_2bb_a);
			dbtxt_Change(sch3_2bb_a);
			sch3_2bb_diff.Text = (Fun.setValue(sch3_2bb_a.Text) - Fun.setValue(sch3_2bb_r.Text)).ToString();
		}

		private void sch3_2bc_r_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(sch3_2bc_r);
			dbtxt_Change(sch3_2bc_r);
			// Changing the reported box alone moves the difference the opposite way. With audited
			// fixed at 600, raising reported from 500 to 650 takes sch3_2bc_diff from 100 to -50.
			sch3_2bc_diff.Text = (Fun.setValue(sch3_2bc_a.Text) - Fun.setValue(sch3_2bc_r.Text)).ToString();
		}

		private void sch3_2bc_a_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(sch3_2bc_a);
			dbtxt_Change(sch3_2bc_a);
			sch3_2bc_diff.Text = (Fun.setValue(sch3_2bc_a.Text) - Fun.setValue(sch3_2bc_r.Text)).ToString();
		}

		private void sch3_2bd_r_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(sch3_2bd_r);
			dbtxt_Change(sch3_2bd_r);
			sch3_2bd_diff.Text = (Fun.setValue(sch3_2bd_a.Text) - Fun.setValue(sch3_2bd_r.Text)).ToString();
		}

		private void sch3_2bd_a_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(sch3_2bd_a);
			dbtxt_Change(sch3_2bd_a);
			sch3_2bd_diff.Text = (Fun.setValue(sch3_2bd_a.Text) - Fun.setValue(sch3_2bd_r.Text)).ToString();
		}

		private void sch3_2ca_r_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(sch3_2ca_r);
			dbtxt_Change(sch3_2ca_r);
			// Figures pasted with group separators, such as "12,50,000", are cut to "1250000"
			// before they are read.
			sch3_2ca_diff.Text = (Fun.setValue(sch3_2ca_a.Text) - Fun.setValue(sch3_2ca_r.Text)).ToString();
		}

		private void sch3_2ca_a_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(sch3_2ca_a);
			dbtxt_Change(sch3_2ca_a);
			sch3_2ca_diff.Text = (Fun.setValue(sch3_2ca_a.Text) - Fun.setValue(sch3_2ca_r.Text)).ToString();
		}

		private void sch3_2da_r_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(sch3_2da_r);
			dbtxt_Change(sch3_2da_r);
			// The difference is the only derived value written here. The reported and audited
			// boxes keep exactly the text that CheckValidation left in them.
			sch3_2da_diff.Text = (Fun.setValue(sch3_2da_a.Text) - Fun.setValue(sch3_2da_r.Text)).ToString();
		}

		private void sch3_2da_a_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(sch3_2da_a);
			dbtxt_Change(sch3_2da_a);
			sch3_2da_diff.Text = (Fun.setValue(sch3_2da_a.Text) - Fun.setValue(sch3_2da_r.Text)).ToString();
		}

		private void sch3_2ea_r_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(sch3_2ea_r);
			dbtxt_Change(sch3_2ea_r);
			// Clearing this box and typing a new amount first recomputes the difference against
			// the empty text, then against each partial entry, and only ends on the full figure.
			sch3_2ea_diff.Text = (Fun.setValue(sch3_2ea_a.Text) - Fun.setValue(sch3_2ea_r.Text)).ToString();
		}

		private void sch3_2ea_a_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(sch3_2ea_a);
			dbtxt_Change(sch3_2ea_a);
			sch3_2ea_diff.Text = (Fun.setValue(sch3_2ea_a.Text) - Fun.setValue(sch3_2ea_r.Text)).ToString();
		}

		private void sch3_2eb_r_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(sch3_2eb_r);
			dbtxt_Change(sch3_2eb_r);
			// The two boxes of row 2eb are not compared in any other way. A difference of any
			// size, positive or negative, is written without a limit or a warning.
			sch3_2eb_diff.Text = (Fun.setValue(sch3_2eb_a.Text) - Fun.setValue(sch3_2eb_r.Text)).ToString();
		}

		private void sch3_2eb_a_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(sch3_2eb_a);
			dbtxt_Change(sch3_2eb_a);
			sch3_2eb_diff.Text = (Fun.setValue(sch3_2eb_a.Text) - Fun.setValue(sch3_2eb_r.Text)).ToString();
		}

		private void sch3_2ec_r_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(sch3_2ec_r);
			dbtxt_Change(sch3_2ec_r);
			sch3_2ec_diff.Text = (Fun.setValue(sch3_2ec_a.Text) - Fun.setValue(sch3_2ec_r.Text)).ToString();
		}

		private void sch3_2ec_a_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(sch3_2ec_a);
			dbtxt_Change(sch3_2ec_a);
			sch3_2ec_diff.Text = (Fun.setValue(sch3_2ec_a.Text) - Fun.setValue(sch3_2ec_r.Text)).ToString();
		}

		private void sch3_2f_r_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(sch3_2f_r);
			dbtxt_Change(sch3_2f_r);
			// Row 2f: audited 12000 against reported 11500 gives 500 in sch3_2f_diff.
			sch3_2f_diff.Text = (Fun.setValue(sch3_2f_a.Text) - Fun.setValue(sch3_2f_r.Text)).ToString();
		}

		private void sch3_2f_a_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(sch3_2f_a);
			dbtxt_Change(sch3_2f_a);
			sch3_2f_diff.Text = (Fun.setValue(sch3_2f_a.Text) - Fun.setValue(sch3_2f_r.Text)).ToString();
		}

		/// <summary>
		/// Section 3 rows: same validate, mark, then recalculate order.
		/// </summary>
		private void sch3_3a_r_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(sch3_3a_r);
			dbtxt_Change(sch3_3a_r);
			// Row 3a: reported 2400 and audited 2400 give 0, and later editing either box
			// recomputes from both current texts.
			sch3_3a_diff.Text = (Fun.setValue(sch3_3a_a.Text) - Fun.setValue(sch3_3a_r.Text)).ToString();
		}

		private void sch3_3a_a_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(sch3_3a_a);
			dbtxt_Change(sch3_3a_a);
			sch3_3a_diff.Text = (Fun.setValue(sch3_3a_a.Text) - Fun.setValue(sch3_3a_r.Text)).ToString();
		}

		private void sch3_3b_r_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(sch3_3b_r);
			dbtxt_Change(sch3_3b_r);
			// A space typed inside a figure is removed, so "1 500" is read as 1500 before the
			// subtraction.
			sch3_3b_diff.Text = (Fun.setValue(sch3_3b_a.Text) - Fun.setValue(sch3_3b_r.Text)).ToString();
		}

		private void sch3_3b_a_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(sch3_3b_a);
			dbtxt_Change(sch3_3b_a);
			sch3_3b_diff.Text = (Fun.setValue(sch3_3b_a.Text) - Fun.setValue(sch3_3b_r.Text)).ToString();
		}

		private void sch3_3c_r_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(sch3_3c_r);
			dbtxt_Change(sch3_3c_r);
			sch3_3c_diff.Text = (Fun.setValue(sch3_3c_a.Text) - Fun.setValue(sch3_3c_r.Text)).ToString();
		}

		private void sch3_3c_a_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(sch3_3c_a);
			dbtxt_Change(sch3_3c_a);
			sch3_3c_diff.Text = (Fun.setValue(sch3_3c_a.Text) - Fun.setValue(sch3_3c_r.Text)).ToString();
		}

		private void sch3_3d_r_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(sch3_3d_r);
			dbtxt_Change(sch3_3d_r);
			// The second minus in "--20" is not in the first position and is removed, so the box
			// keeps "-20".
			sch3_3d_diff.Text = (Fun.setValue(sch3_3d_a.Text) - Fun.setValue(sch3_3d_r.Text)).ToString();
		}

		private void sch3_3d_a_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(sch3_3d_a);
			dbtxt_Change(sch3_3d_a);
			sch3_3d_diff.Text = (Fun.setValue(sch3_3d_a.Text) - Fun.setValue(sch3_3d_r.Text)).ToString();
		}

		private void sch3_3e_r_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(sch3_3e_r);
			dbtxt_Change(sch3_3e_r);
			sch3_3e_diff.Text = (Fun.setValue(sch3_3e_a.Text) - Fun.setValue(sch3_3e_r.Text)).ToString();
		}

		private void sch3_3e_a_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(sch3_3e_a);
			dbtxt_Change(sch3_3e_a);
			sch3_3e_diff.Text = (Fun.setValue(sch3_3e_a.Text) - Fun.setValue(sch3_3e_r.Text)).ToString();
		}

		/// <summary>
		/// Section 4 rows: same pattern, difference is audited minus reported.
		/// </summary>
		private void sch3_4a_r_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(sch3_4a_r);
			dbtxt_Change(sch3_4a_r);
			// Row 4a: audited 300 against reported 1300 gives -1000.
			sch3_4a_diff.Text = (Fun.setValue(sch3_4a_a.Text) - Fun.setValue(sch3_4a_r.Text)).ToString();
		}

		private void sch3_4a_a_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(sch3_4a_a);
			dbtxt_Change(sch3_4a_a);
			sch3_4a_diff.Text = (Fun.setValue(sch3_4a_a.Text) - Fun.setValue(sch3_4a_r.Text)).ToString();
		}

		private void sch3_4b_r_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(sch3_4b_r);
			dbtxt_Change(sch3_4b_r);
			// The handler for the audited box of row 4b computes the same expression, so whichever
			// box changed last, the stored difference reflects both current figures.
			sch3_4b_diff.Text = (Fun.setValue(sch3_4b_a.Text) - Fun.setValue(sch3_4b_r.Text)).ToString();
		}

		private void sch3_4b_a_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(sch3_4b_a);
			dbtxt_Change(sch3_4b_a);
			sch3_4b_diff.Text = (Fun.setValue(sch3_4b_a.Text) - Fun.setValue(sch3_4b_r.Text)).ToString();
		}

		private void sch3_4c_r_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(sch3_4c_r);
			dbtxt_Change(sch3_4c_r);
			sch3_4c_diff.Text = (Fun.setValue(sch3_4c_a.Text) - Fun.setValue(sch3_4c_r.Text)).ToString();
		}

		private void sch3_4c_a_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(sch3_4c_a);
			dbtxt_Change(sch3_4c_a);
			sch3_4c_diff.Text = (Fun.setValue(sch3_4c_a.Text) - Fun.setValue(sch3_4c_r.Text)).ToString();
		}

		/// <summary>
		/// Section 5 has a single row, handled the same way.
		/// </summary>
		private void sch3_5a_r_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(sch3_5a_r);
			dbtxt_Change(sch3_5a_r);
			// Row 5a: audited 3200 and reported 3000 give 200 in sch3_5a_diff.
			sch3_5a_diff.Text = (Fun.setValue(sch3_5a_a.Text) - Fun.setValue(sch3_5a_r.Text)).ToString();
		}

		private void sch3_5a_a_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(sch3_5a_a);
			dbtxt_Change(sch3_5a_a);
			sch3_5a_diff.Text = (Fun.setValue(sch3_5a_a.Text) - Fun.setValue(sch3_5a_r.Text)).ToString();
		}

		/// <summary>
		/// Section 6 rows, including sub-rows 6n_1 to 6n_4, each keep their own independent
		/// difference box.
		/// </summary>
		private void sch3_6a_r_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(sch3_6a_r);
			dbtxt_Change(sch3_6a_r);
			// Row 6a: reported 100 and audited 0 give -100, so a figure present only on the
			// reported side shows in full as a negative difference.
			sch3_6a_diff.Text = (Fun.setValue(sch3_6a_a.Text) - Fun.setValue(sch3_6a_r.Text)).ToString();
		}

		private void sch3_6a_a_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(sch3_6a_a);
			dbtxt_Change(sch3_6a_a);
			sch3_6a_diff.Text = (Fun.setValue(sch3_6a_a.Text) - Fun.setValue(sch3_6a_r.Text)).ToString();
		}

		private void sch3_6b_r_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(sch3_6b_r);
			dbtxt_Change(sch3_6b_r);
			sch3_6b_diff.Text = (Fun.setValue(sch3_6b_a.Text) - Fun.setValue(sch3_6b_r.Text)).ToString();
		}

		private void sch3_6b_a_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(sch3_6b_a);
			dbtxt_Change(sch3_6b_a);
			sch3_6b_diff.Text = (Fun.setValue(sch3_6b_a.Text) - Fun.setValue(sch3_6b_r.Text)).ToString();
		}

		private void sch3_6c_r_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(sch3_6c_r);
			dbtxt_Change(sch3_6c_r);
			// Characters removed from the middle of the text move the caret to the end. An edit
			// made inside a figure therefore continues after its last character.
			sch3_6c_diff.Text = (Fun.setValue(sch3_6c_a.Text) - Fun.setValue(sch3_6c_r.Text)).ToString();
		}

		private void sch3_6c_a_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(sch3_6c_a);
			dbtxt_Change(sch3_6c_a);
			sch3_6c_diff.Text = (Fun.setValue(sch3_6c_a.Text) - Fun.setValue(sch3_6c_r.Text)).ToString();
		}

		private void sch3_6d_r_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(sch3_6d_r);
			dbtxt_Change(sch3_6d_r);
			sch3_6d_diff.Text = (Fun.setValue(sch3_6d_a.Text) - Fun.setValue(sch3_6d_r.Text)).ToString();
		}

		private void sch3_6d_a_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(sch3_6d_a);
			dbtxt_Change(sch3_6d_a);
			sch3_6d_diff.Text = (Fun.setValue(sch3_6d_a.Text) - Fun.setValue(sch3_6d_r.Text)).ToString();
		}

		private void sch3_6e_r_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(sch3_6e_r);
			dbtxt_Change(sch3_6e_r);
			// Rows 6e to 6m each write only their own _diff box, so the section has as many
			// independent differences as rows.
			sch3_6e_diff.Text = (Fun.setValue(sch3_6e_a.Text) - Fun.setValue(sch3_6e_r.Text)).ToString();
		}

		private void sch3_6e_a_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(sch3_6e_a);
			dbtxt_Change(sch3_6e_a);
			sch3_6e_diff.Text = (Fun.setValue(sch3_6e_a.Text) - Fun.setValue(sch3_6e_r.Text)).ToString();
		}

		private void sch3_6f_r_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(sch3_6f_r);
			dbtxt_Change(sch3_6f_r);
			sch3_6f_diff.Text = (Fun.setValue(sch3_6f_a.Text) - Fun.setValue(sch3_6f_r.Text)).ToString();
		}

		private void sch3_6f_a_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(sch3_6f_a);
			dbtxt_Change(sch3_6f_a);
			sch3_6f_diff.Text = (Fun.setValue(sch3_6f_a.Text) - Fun.setValue(sch3_6f_r.Text)).ToString();
		}

		private void sch3_6g_r_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(sch3_6g_r);
			dbtxt_Change(sch3_6g_r);
			// A box whose text is assigned by code with the value it already holds raises no
			// TextChanged, so the difference is not recomputed in that case.
			sch3_6g_diff.Text = (Fun.setValue(sch3_6g_a.Text) - Fun.setValue(sch3_6g_r.Text)).ToString();
		}

		private void sch3_6g_a_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(sch3_6g_a);
			dbtxt_Change(sch3_6g_a);
			sch3_6g_diff.Text = (Fun.setValue(sch3_6g_a.Text) - Fun.setValue(sch3_6g_r.Text)).ToString();
		}

		private void sch3_6h_r_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(sch3_6h_r);
			dbtxt_Change(sch3_6h_r);
			sch3_6h_diff.Text = (Fun.setValue(sch3_6h_a.Text) - Fun.setValue(sch3_6h_r.Text)).ToString();
		}

		private void sch3_6h_a_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(sch3_6h_a);
			dbtxt_Change(sch3_6h_a);
			sch3_6h_diff.Text = (Fun.setValue(sch3_6h_a.Text) - Fun.setValue(sch3_6h_r.Text)).ToString();
		}

		private void sch3_6i_r_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(sch3_6i_r);
			dbtxt_Change(sch3_6i_r);
			// A row's difference is only as current as the last change to either box. Editing a
			// different row never refreshes this one.
			sch3_6i_diff.Text = (Fun.setValue(sch3_6i_a.Text) - Fun.setValue(sch3_6i_r.Text)).ToString();
		}

		private void sch3_6i_a_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(sch3_6i_a);
			dbtxt_Change(sch3_6i_a);
			sch3_6i_diff.Text = (Fun.setValue(sch3_6i_a.Text) - Fun.setValue(sch3_6i_r.Text)).ToString();
		}

		private void sch3_6j_r_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(sch3_6j_r);
			dbtxt_Change(sch3_6j_r);
			sch3_6j_diff.Text = (Fun.setValue(sch3_6j_a.Text) - Fun.setValue(sch3_6j_r.Text)).ToString();
		}

		private void sch3_6j_a_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(sch3_6j_a);
			dbtxt_Change(sch3_6j_a);
			sch3_6j_diff.Text = (Fun.setValue(sch3_6j_a.Text) - Fun.setValue(sch3_6j_r.Text)).ToString();
		}

		private void sch3_6k_r_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(sch3_6k_r);
			dbtxt_Change(sch3_6k_r);
			// Row 6k: reported -50 and audited -50 give 0, since the difference is unaffected by
			// the sign of two equal figures.
			sch3_6k_diff.Text = (Fun.setValue(sch3_6k_a.Text) - Fun.setValue(sch3_6k_r.Text)).ToString();
		}

		private void sch3_6k_a_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(sch3_6k_a);
			dbtxt_Change(sch3_6k_a);
			sch3_6k_diff.Text = (Fun.setValue(sch3_6k_a.Text) - Fun.setValue(sch3_6k_r.Text)).ToString();
		}

		private void sch3_6l_r_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(sch3_6l_r);
			dbtxt_Change(sch3_6l_r);
			sch3_6l_diff.Text = (Fun.setValue(sch3_6l_a.Text) - Fun.setValue(sch3_6l_r.Text)).ToString();
		}

		private void sch3_6l_a_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(sch3_6l_a);
			dbtxt_Change(sch3_6l_a);
			sch3_6l_diff.Text = (Fun.setValue(sch3_6l_a.Text) - Fun.setValue(sch3_6l_r.Text)).ToString();
		}

		private void sch3_6m_r_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(sch3_6m_r);
			dbtxt_Change(sch3_6m_r);
			sch3_6m_diff.Text = (Fun.setValue(sch3_6m_a.Text) - Fun.setValue(sch3_6m_r.Text)).ToString();
		}

		private void sch3_6m_a_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(sch3_6m_a);
			dbtxt_Change(sch3_6m_a);
			sch3_6m_diff.Text = (Fun.setValue(sch3_6m_a.Text) - Fun.setValue(sch3_6m_r.Text)).ToString();
		}

		/// <summary>
		/// Sub-rows 6n_1 to 6n_4 are recalculated one at a time. Editing one sub-row leaves the
		/// others' differences untouched.
		/// </summary>
		private void sch3_6n_1_r_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(sch3_6n_1_r);
			dbtxt_Change(sch3_6n_1_r);
			// Sub-row 6n_1: audited 800 and reported 1000 give -200, while sub-rows 6n_2 to 6n_4
			// keep their earlier differences.
			sch3_6n_1_diff.Text = (Fun.setValue(sch3_6n_1_a.Text) - Fun.setValue(sch3_6n_1_r.Text)).ToString();
		}

		private void sch3_6n_1_a_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(sch3_6n_1_a);
			dbtxt_Change(sch3_6n_1_a);
			sch3_6n_1_diff.Text = (Fun.setValue(sch3_6n_1_a.Text) - Fun.setValue(sch3_6n_1_r.Text)).ToString();
		}

		private void sch3_6n_2_r_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(sch3_6n_2_r);
			dbtxt_Change(sch3_6n_2_r);
			// Sub-row 6n_2 must name only 6n_2 boxes. Reading a 6n_1 box here would silently tie
			// the two sub-rows together.
			sch3_6n_2_diff.Text = (Fun.setValue(sch3_6n_2_a.Text) - Fun.setValue(sch3_6n_2_r.Text)).ToString();
		}

		private void sch3_6n_2_a_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(sch3_6n_2_a);
			dbtxt_Change(sch3_6n_2_a);
			sch3_6n_2_diff.Text = (Fun.setValue(sch3_6n_2_a.Text) - Fun.setValue(sch3_6n_2_r.Text)).ToString();
		}

		private void sch3_6n_3_r_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(sch3_6n_3_r);
			dbtxt_Change(sch3_6n_3_r);
			sch3_6n_3_diff.Text = (Fun.setValue(sch3_6n_3_a.Text) - Fun.setValue(sch3_6n_3_r.Text)).ToString();
		}

		private void sch3_6n_3_a_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(sch3_6n_3_a);
			dbtxt_Change(sch3_6n_3_a);
			sch3_6n_3_diff.Text = (Fun.setValue(sch3_6n_3_a.Text) - Fun.setValue(sch3_6n_3_r.Text)).ToString();
		}

		private void sch3_6n_4_r_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(sch3_6n_4_r);
			dbtxt_Change(sch3_6n_4_r);
			// Sub-row 6n_4: a pasted "2,000.00" loses the comma and the point, so the value that
			// reaches setValue is 200000.
			sch3_6n_4_diff.Text = (Fun.setValue(sch3_6n_4_a.Text) - Fun.setValue(sch3_6n_4_r.Text)).ToString();
		}

		private void sch3_6n_4_a_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(sch3_6n_4_a);
			dbtxt_Change(sch3_6n_4_a);
			sch3_6n_4_diff.Text = (Fun.setValue(sch3_6n_4_a.Text) - Fun.setValue(sch3_6n_4_r.Text)).ToString();
		}

		private void sch3_6o_r_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(sch3_6o_r);
			dbtxt_Change(sch3_6o_r);
			// Row 6o: audited 4100 and reported 4000 give 100, recomputed on every change to
			// either box like every row above it.
			sch3_6o_diff.Text = (Fun.setValue(sch3_6o_a.Text) - Fun.setValue(sch3_6o_r.Text)).ToString();
		}

		private void sch3_6o_a_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(sch3_6o_a);
			dbtxt_Change(sch3_6o_a);
			sch3_6o_diff.Text = (Fun.setValue(sch3_6o_a.Text) - Fun.setValue(sch3_6o_r.Text)).ToString();
		}
	}
}
