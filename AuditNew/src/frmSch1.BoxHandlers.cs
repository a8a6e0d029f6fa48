/*
 * Keeps a set of paired number boxes on this form in step with a third box that shows their
 * difference. Every handler runs when one box of a pair changes its text. It first passes that box
 * to CheckValidation and then to dbtxt_Change, and only then recomputes the pair's difference box.
 * The difference is always the first box's value (the _a, _ta or _dbtxt_47 box) minus the second
 * box's value (the _r, _tr or _dbtxt_46 box), with both read through Fun.setValue and the result
 * turned back into text with ToString. Both boxes of a pair use the same formula and write the
 * same target box, so the target is current whichever box was edited last.
 */
namespace AuditNew
{
	using System;
	using System.Data.OleDb;
	using System.Data.SqlClient;
	using System.Windows.Forms;

	public partial class frmSch1 : System.Windows.Forms.Form, AuditNew.Interfaces.Itest
	{
		/// <summary>
		/// Runs on every TextChanged of salesUS3_a. That means each keystroke and also any
		/// assignment to Text from code. The three steps run in a fixed order, and the difference
		/// is written last.
		/// </summary>
		private void salesUS3_a_TextChanged(System.Object sender, System.EventArgs e)
		{
			// The field itself is passed, not sender, so the call acts on salesUS3_a even if this
			// handler were attached to another control's event.
			CheckValidation(salesUS3_a);
			dbtxt_Change(this.salesUS3_a);
			// The subtraction reads the text as it stands after CheckValidation and dbtxt_Change
			// return, so any change those calls make to the box is reflected in the difference.
			// Example: if Fun.setValue reads the boxes as 1500 and 1200, salesUS3_diff shows
			// "300".
			this.salesUS3_diff.Text = (Fun.setValue(this.salesUS3_a.Text) - Fun.setValue(this.salesUS3_r.Text)).ToString();
		}
		/// <summary>
		/// This is the second box of the purchaseEC pair. Its value is subtracted from
		/// purchaseEC_a, so raising it lowers the difference.
		/// </summary>
		private void purchaseEC_r_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(this.purchaseEC_r);
			dbtxt_Change(this.purchaseEC_r);
			// When the subtracted side is larger, the difference goes negative and is shown as-is.
			// Example: if Fun.setValue gives 500 for purchaseEC_a and 800 for purchaseEC_r,
			// purchaseEC_diff becomes "-300".
			this.purchaseEC_diff.Text = (Fun.setValue(this.purchaseEC_a.Text) - Fun.setValue(this.purchaseEC_r.Text)).ToString();
		}
		/// <summary>
		/// This is the partner of purchaseEC_r_TextChanged. It uses the identical formula so that
		/// editing either box leaves purchaseEC_diff correct.
		/// </summary>
		private void purchaseEC_a_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(this.purchaseEC_a);
			dbtxt_Change(this.purchaseEC_a);
			// When code fills both boxes in turn, both handlers fire. The first one computes with
			// the other box's previous text, and the second overwrites that with the final
			// difference, so the end result does not depend on which box is filled first.
			this.purchaseEC_diff.Text = (Fun.setValue(this.purchaseEC_a.Text) - Fun.setValue(this.purchaseEC_r.Text)).ToString();
		}
		/// <summary>
		/// The medicineSale pair follows the same pattern. Each handler owns only its own three
		/// boxes, so the handlers can be reordered or edited one pair at a time.
		/// </summary>
		private void medicineSale_r_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(this.medicineSale_r);
			dbtxt_Change(this.medicineSale_r);
			// Operand order matters: _a comes first and _r second. Swapping them would flip the
			// sign of every value shown in medicineSale_diff.
			this.medicineSale_diff.Text = (Fun.setValue(this.medicineSale_a.Text) - Fun.setValue(this.medicineSale_r.Text)).ToString();
		}
		private void medicineSale_a_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(this.medicineSale_a);
			dbtxt_Change(this.medicineSale_a);
			this.medicineSale_diff.Text = (Fun.setValue(this.medicineSale_a.Text) - Fun.setValue(this.medicineSale_r.Text)).ToString();
		}
		/// <summary>
		/// This starts the sch1_-prefixed pairs. Their names follow the pattern
		/// sch1_&lt;item&gt;_r, sch1_&lt;item&gt;_a and sch1_&lt;item&gt;_diff, and the handlers'
		/// bodies depend only on that naming.
		/// </summary>
		private void sch1_2a_r_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(this.sch1_2a_r);
			dbtxt_Change(this.sch1_2a_r);
			// Renaming any of the three sch1_2a boxes means changing them here and in the sibling
			// handler, because the same expression is written out in both.
			this.sch1_2a_diff.Text = (Fun.setValue(this.sch1_2a_a.Text) - Fun.setValue(this.sch1_2a_r.Text)).ToString();
		}
		private void sch1_2a_a_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(this.sch1_2a_a);
			dbtxt_Change(this.sch1_2a_a);
			this.sch1_2a_diff.Text = (Fun.setValue(this.sch1_2a_a.Text) - Fun.setValue(this.sch1_2a_r.Text)).ToString();
		}
		/// <summary>
		/// The sch1_3 items run 3a, 3b and then 3d through 3m here, while the sch1_3c and sch1_3o
		/// handlers come later in the file with the same formula.
		/// </summary>
		private void sch1_3a_r_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(this.sch1_3a_r);
			dbtxt_Change(this.sch1_3a_r);
			// Example: if Fun.setValue reads sch1_3a_a as 0 and sch1_3a_r as 250, sch1_3a_diff
			// shows "-250".
			this.sch1_3a_diff.Text = (Fun.setValue(this.sch1_3a_a.Text) - Fun.setValue(this.sch1_3a_r.Text)).ToString();
		}
		private void sch1_3a_a_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(this.sch1_3a_a);
			dbtxt_Change(this.sch1_3a_a);
			this.sch1_3a_diff.Text = (Fun.setValue(this.sch1_3a_a.Text) - Fun.setValue(this.sch1_3a_r.Text)).ToString();
		}
		/// <summary>
		/// This is the same pattern for the sch1_3b pair. No handler reads another pair's boxes, so
		/// a change here never alters any other difference box.
		/// </summary>
		private void sch1_3b_r_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(this.sch1_3b_r);
			dbtxt_Change(this.sch1_3b_r);
			this.sch1_3b_diff.Text = (Fun.setValue(this.sch1_3b_a.Text) - Fun.setValue(this.sch1_3b_r.Text)).ToString();
		}
		private void sch1_3b_a_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(this.sch1_3b_a);
			dbtxt_Change(this.sch1_3b_a);
			this.sch1_3b_diff.Text = (Fun.setValue(this.sch1_3b_a.Text) - Fun.setValue(this.sch1_3b_r.Text)).ToString();
		}
		/// <summary>
		/// This handler skips from 3b to 3d; the 3c handlers sit near the end of the file and
		/// behave the same way.
		/// </summary>
		private void sch1_3d_r_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(this.sch1_3d_r);
			dbtxt_Change(this.sch1_3d_r);
			this.sch1_3d_diff.Text = (Fun.setValue(this.sch1_3d_a.Text) - Fun.setValue(this.sch1_3d_r.Text)).ToString();
		}
		private void sch1_3d_a_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(this.sch1_3d_a);
			dbtxt_Change(this.sch1_3d_a);
			this.sch1_3d_diff.Text = (Fun.setValue(this.sch1_3d_a.Text) - Fun.setValue(this.sch1_3d_r.Text)).ToString();
		}
		/// <summary>
		/// The sch1_3e through sch1_3m pairs below repeat the rule unchanged: validate, pass the
		/// box to dbtxt_Change, then write _a minus _r into the pair's _diff box.
		/// </summary>
		private void sch1_3e_r_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(this.sch1_3e_r);
			dbtxt_Change(this.sch1_3e_r);
			this.sch1_3e_diff.Text = (Fun.setValue(this.sch1_3e_a.Text) - Fun.setValue(this.sch1_3e_r.Text)).ToString();
		}
		private void sch1_3e_a_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(this.sch1_3e_a);
			dbtxt_Change(this.sch1_3e_a);
			this.sch1_3e_diff.Text = (Fun.setValue(this.sch1_3e_a.Text) - Fun.setValue(this.sch1_3e_r.Text)).ToString();
		}
		private void sch1_3f_r_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(this.sch1_3f_r);
			dbtxt_Change(this.sch1_3f_r);
			// The difference text comes straight from ToString, so its number format is whatever
			// that conversion produces for the value Fun.setValue returns.
			this.sch1_3f_diff.Text = (Fun.setValue(this.sch1_3f_a.Text) - Fun.setValue(this.sch1_3f_r.Text)).ToString();
		}
		private void sch1_3f_a_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(this.sch1_3f_a);
			dbtxt_Change(this.sch1_3f_a);
			this.sch1_3f_diff.Text = (Fun.setValue(this.sch1_3f_a.Text) - Fun.setValue(this.sch1_3f_r.Text)).ToString();
		}
		private void sch1_3g_r_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(this.sch1_3g_r);
			dbtxt_Change(this.sch1_3g_r);
			this.sch1_3g_diff.Text = (Fun.setValue(this.sch1_3g_a.Text) - Fun.setValue(this.sch1_3g_r.Text)).ToString();
		}
		private void sch1_3g_a_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(this.sch1_3g_a);
			dbtxt_Change(this.sch1_3g_a);
			this.sch1_3g_diff.Text = (Fun.setValue(this.sch1_3g_a.Text) - Fun.setValue(this.sch1_3g_r.Text)).ToString();
		}
		private void sch1_3h_r_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(this.sch1_3h_r);
			dbtxt_Change(this.sch1_3h_r);
			this.sch1_3h_diff.Text = (Fun.setValue(this.sch1_3h_a.Text) - Fun.setValue(this.sch1_3h_r.Text)).ToString();
		}
		private void sch1_3h_a_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(this.sch1_3h_a);
			dbtxt_Change(this.sch1_3h_a);
			this.sch1_3h_diff.Text = (Fun.setValue(this.sch1_3h_a.Text) - Fun.setValue(this.sch1_3h_r.Text)).ToString();
		}
		/// <summary>
		/// This is the sch1_3i pair. The handler is wired by name, and a box without a wired
		/// handler would leave its _diff box unchanged when edited.
		/// </summary>
		private void sch1_3i_r_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(this.sch1_3i_r);
			dbtxt_Change(this.sch1_3i_r);
			this.sch1_3i_diff.Text = (Fun.setValue(this.sch1_3i_a.Text) - Fun.setValue(this.sch1_3i_r.Text)).ToString();
		}
		private void sch1_3i_a_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(this.sch1_3i_a);
			dbtxt_Change(this.sch1_3i_a);
			this.sch1_3i_diff.Text = (Fun.setValue(this.sch1_3i_a.Text) - Fun.setValue(this.sch1_3i_r.Text)).ToString();
		}
		private void sch1_3j_r_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(this.sch1_3j_r);
			dbtxt_Change(this.sch1_3j_r);
			this.sch1_3j_diff.Text = (Fun.setValue(this.sch1_3j_a.Text) - Fun.setValue(this.sch1_3j_r.Text)).ToString();
		}
		private void sch1_3j_a_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(this.sch1_3j_a);
			dbtxt_Change(this.sch1_3j_a);
			this.sch1_3j_diff.Text = (Fun.setValue(this.sch1_3j_a.Text) - Fun.setValue(this.sch1_3j_r.Text)).ToString();
		}
		/// <summary>
		/// This is the sch1_3k pair. The target box is assigned on every event, even when the
		/// computed value equals what is already shown.
		/// </summary>
		private void sch1_3k_r_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(this.sch1_3k_r);
			dbtxt_Change(this.sch1_3k_r);
			this.sch1_3k_diff.Text = (Fun.setValue(this.sch1_3k_a.Text) - Fun.setValue(this.sch1_3k_r.Text)).ToString();
		}
		private void sch1_3k_a_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(this.sch1_3k_a);
			dbtxt_Change(this.sch1_3k_a);
			this.sch1_3k_diff.Text = (Fun.setValue(this.sch1_3k_a.Text) - Fun.setValue(this.sch1_3k_r.Text)).ToString();
		}
		private void sch1_3l_r_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(this.sch1_3l_r);
			dbtxt_Change(this.sch1_3l_r);
			this.sch1_3l_diff.Text = (Fun.setValue(this.sch1_3l_a.Text) - Fun.setValue(this.sch1_3l_r.Text)).ToString();
		}
		private void sch1_3l_a_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(this.sch1_3l_a);
			dbtxt_Change(this.sch1_3l_a);
			this.sch1_3l_diff.Text = (Fun.setValue(this.sch1_3l_a.Text) - Fun.setValue(this.sch1_3l_r.Text)).ToString();
		}
		/// <summary>
		/// This is the sch1_3m pair and the last of the sequential sch1_3 items in this run.
		/// </summary>
		private void sch1_3m_r_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(this.sch1_3m_r);
			dbtxt_Change(this.sch1_3m_r);
			this.sch1_3m_diff.Text = (Fun.setValue(this.sch1_3m_a.Text) - Fun.setValue(this.sch1_3m_r.Text)).ToString();
		}
		private void sch1_3m_a_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(this.sch1_3m_a);
			dbtxt_Change(this.sch1_3m_a);
			this.sch1_3m_diff.Text = (Fun.setValue(this.sch1_3m_a.Text) - Fun.setValue(this.sch1_3m_r.Text)).ToString();
		}
		/// <summary>
		/// The purchaseLabour, purchaseTransit and purchaseUS3 pairs use named fields instead of
		/// sch1_ codes, but the handler bodies are the same in form.
		/// </summary>
		private void purchaseLabour_r_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(this.purchaseLabour_r);
			dbtxt_Change(this.purchaseLabour_r);
			// This is the same formula for purchaseLabour. Note that the _a box is the first
			// operand even though this handler was raised by the _r box.
			this.purchaseLabour_diff.Text = (Fun.setValue(this.purchaseLabour_a.Text) - Fun.setValue(this.purchaseLabour_r.Text)).ToString();
		}
		private void purchaseLabour_a_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(this.purchaseLabour_a);
			dbtxt_Change(this.purchaseLabour_a);
			this.purchaseLabour_diff.Text = (Fun.setValue(this.purchaseLabour_a.Text) - Fun.setValue(this.purchaseLabour_r.Text)).ToString();
		}
		/// <summary>
		/// This is the purchaseTransit pair. Its difference is recomputed from both boxes each
		/// time, not adjusted by the size of the edit, so no stale partial value can build up.
		/// </summary>
		private void purchaseTransit_r_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(this.purchaseTransit_r);
			dbtxt_Change(this.purchaseTransit_r);
			this.purchaseTransit_diff.Text = (Fun.setValue(this.purchaseTransit_a.Text) - Fun.setValue(this.purchaseTransit_r.Text)).ToString();
		}
		private void purchaseTransit_a_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(this.purchaseTransit_a);
			dbtxt_Change(this.purchaseTransit_a);
			this.purchaseTransit_diff.Text = (Fun.setValue(this.purchaseTransit_a.Text) - Fun.setValue(this.purchaseTransit_r.Text)).ToString();
		}
		/// <summary>
		/// The purchaseUS3 pair gets the same treatment as the others.
		/// </summary>
		private void purchaseUS3_r_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(this.purchaseUS3_r);
			dbtxt_Change(this.purchaseUS3_r);
			this.purchaseUS3_diff.Text = (Fun.setValue(this.purchaseUS3_a.Text) - Fun.setValue(this.purchaseUS3_r.Text)).ToString();
		}
		private void purchaseUS3_a_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(this.purchaseUS3_a);
			dbtxt_Change(this.purchaseUS3_a);
			this.purchaseUS3_diff.Text = (Fun.setValue(this.purchaseUS3_a.Text) - Fun.setValue(this.purchaseUS3_r.Text)).ToString();
		}
		/// <summary>
		/// otherDeduction_a and otherDeduction_r feed otherDeduction_diff1. The box
		/// otherDeduction_diff is fed by the separate _dbtxt_46/_dbtxt_47 pair further down, so the
		/// two targets must not be swapped.
		/// </summary>
		private void otherDeduction_r_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(this.otherDeduction_r);
			dbtxt_Change(this.otherDeduction_r);
			// The target here is otherDeduction_diff1, not otherDeduction_diff.
			this.otherDeduction_diff1.Text = (Fun.setValue(this.otherDeduction_a.Text) - Fun.setValue(this.otherDeduction_r.Text)).ToString();
		}
		private void otherDeduction_a_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(this.otherDeduction_a);
			dbtxt_Change(this.otherDeduction_a);
			this.otherDeduction_diff1.Text = (Fun.setValue(this.otherDeduction_a.Text) - Fun.setValue(this.otherDeduction_r.Text)).ToString();
		}
		/// <summary>
		/// The sch1_5 pairs use the suffixes _ta and _tr instead of _a and _r. _ta stays the first
		/// operand and _tr is subtracted, e.g. 900 minus 400 shows "500".
		/// </summary>
		private void sch1_5a_tr_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(this.sch1_5a_tr);
			dbtxt_Change(this.sch1_5a_tr);
			this.sch1_5a_diff.Text = (Fun.setValue(this.sch1_5a_ta.Text) - Fun.setValue(this.sch1_5a_tr.Text)).ToString();
		}
		private void sch1_5a_ta_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(this.sch1_5a_ta);
			dbtxt_Change(this.sch1_5a_ta);
			this.sch1_5a_diff.Text = (Fun.setValue(this.sch1_5a_ta.Text) - Fun.setValue(this.sch1_5a_tr.Text)).ToString();
		}
		/// <summary>
		/// The sch1_5b item is split into two pairs, 1ta/1tr and 2ta/2tr. Each pair has its own
		/// target, sch1_5b_1diff or sch1_5b_2diff.
		/// </summary>
		private void sch1_5b_1tr_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(this.sch1_5b_1tr);
			dbtxt_Change(this.sch1_5b_1tr);
			// Only sch1_5b_1diff changes here. sch1_5b_2diff depends only on the 2ta/2tr boxes and
			// is untouched.
			this.sch1_5b_1diff.Text = (Fun.setValue(this.sch1_5b_1ta.Text) - Fun.setValue(this.sch1_5b_1tr.Text)).ToString();
		}
		private void sch1_5b_1ta_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(this.sch1_5b_1ta);
			dbtxt_Change(this.sch1_5b_1ta);
			this.sch1_5b_1diff.Text = (Fun.setValue(this.sch1_5b_1ta.Text) - Fun.setValue(this.sch1_5b_1tr.Text)).ToString();
		}
		/// <summary>
		/// This is the second sch1_5b pair. Its handlers mirror those of the first pair with "2" in
		/// place of "1" in each box name.
		/// </summary>
		private void sch1_5b_2tr_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(this.sch1_5b_2tr);
			dbtxt_Change(this.sch1_5b_2tr);
			this.sch1_5b_2diff.Text = (Fun.setValue(this.sch1_5b_2ta.Text) - Fun.setValue(this.sch1_5b_2tr.Text)).ToString();
		}
		private void sch1_5b_2ta_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(this.sch1_5b_2ta);
			dbtxt_Change(this.sch1_5b_2ta);
			this.sch1_5b_2diff.Text = (Fun.setValue(this.sch1_5b_2ta.Text) - Fun.setValue(this.sch1_5b_2tr.Text)).ToString();
		}
		/// <summary>
		/// This is the sch1_5c pair. The next pair in the file is sch1_5e.
		/// </summary>
		private void sch1_5c_tr_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(this.sch1_5c_tr);
			dbtxt_Change(this.sch1_5c_tr);
			this.sch1_5c_diff.Text = (Fun.setValue(this.sch1_5c_ta.Text) - Fun.setValue(this.sch1_5c_tr.Text)).ToString();
		}
		private void sch1_5c_ta_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(this.sch1_5c_ta);
			dbtxt_Change(this.sch1_5c_ta);
			this.sch1_5c_diff.Text = (Fun.setValue(this.sch1_5c_ta.Text) - Fun.setValue(this.sch1_5c_tr.Text)).ToString();
		}
		/// <summary>
		/// This is the sch1_5e pair, the last of the _ta/_tr pairs.
		/// </summary>
		private void sch1_5e_tr_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(this.sch1_5e_tr);
			dbtxt_Change(this.sch1_5e_tr);
			this.sch1_5e_diff.Text = (Fun.setValue(this.sch1_5e_ta.Text) - Fun.setValue(this.sch1_5e_tr.Text)).ToString();
		}
		private void sch1_5e_ta_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(this.sch1_5e_ta);
			dbtxt_Change(this.sch1_5e_ta);
			this.sch1_5e_diff.Text = (Fun.setValue(this.sch1_5e_ta.Text) - Fun.setValue(this.sch1_5e_tr.Text)).ToString();
		}
		/// <summary>
		/// The sch1_6a items have a letter sub-level, giving names like sch1_6a_a_r, sch1_6a_a_a
		/// and sch1_6a_a_diff. The last _a in sch1_6a_a_a is the side suffix, not part of the item
		/// code.
		/// </summary>
		private void sch1_6a_a_r_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(this.sch1_6a_a_r);
			dbtxt_Change(this.sch1_6a_a_r);
			// For example, sch1_6a_a_diff is sch1_6a_a_a minus sch1_6a_a_r.
			this.sch1_6a_a_diff.Text = (Fun.setValue(this.sch1_6a_a_a.Text) - Fun.setValue(this.sch1_6a_a_r.Text)).ToString();
		}
		private void sch1_6a_a_a_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(this.sch1_6a_a_a);
			dbtxt_Change(this.sch1_6a_a_a);
			this.sch1_6a_a_diff.Text = (Fun.setValue(this.sch1_6a_a_a.Text) - Fun.setValue(this.sch1_6a_a_r.Text)).ToString();
		}
		private void sch1_6a_b_r_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(this.sch1_6a_b_r);
			dbtxt_Change(this.sch1_6a_b_r);
			this.sch1_6a_b_diff.Text = (Fun.setValue(this.sch1_6a_b_a.Text) - Fun.setValue(this.sch1_6a_b_r.Text)).ToString();
		}
		private void sch1_6a_b_a_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(this.sch1_6a_b_a);
			dbtxt_Change(this.sch1_6a_b_a);
			this.sch1_6a_b_diff.Text = (Fun.setValue(this.sch1_6a_b_a.Text) - Fun.setValue(this.sch1_6a_b_r.Text)).ToString();
		}
		private void sch1_6a_c_r_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(this.sch1_6a_c_r);
			dbtxt_Change(this.sch1_6a_c_r);
			this.sch1_6a_c_diff.Text = (Fun.setValue(this.sch1_6a_c_a.Text) - Fun.setValue(this.sch1_6a_c_r.Text)).ToString();
		}
		private void sch1_6a_c_a_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(this.sch1_6a_c_a);
			dbtxt_Change(this.sch1_6a_c_a);
			this.sch1_6a_c_diff.Text = (Fun.setValue(this.sch1_6a_c_a.Text) - Fun.setValue(this.sch1_6a_c_r.Text)).ToString();
		}
		private void sch1_6a_d_r_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(this.sch1_6a_d_r);
			dbtxt_Change(this.sch1_6a_d_r);
			this.sch1_6a_d_diff.Text = (Fun.setValue(this.sch1_6a_d_a.Text) - Fun.setValue(this.sch1_6a_d_r.Text)).ToString();
		}
		private void sch1_6a_d_a_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(this.sch1_6a_d_a);
			dbtxt_Change(this.sch1_6a_d_a);
			this.sch1_6a_d_diff.Text = (Fun.setValue(this.sch1_6a_d_a.Text) - Fun.setValue(this.sch1_6a_d_r.Text)).ToString();
		}
		private void sch1_6a_e_r_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(this.sch1_6a_e_r);
			dbtxt_Change(this.sch1_6a_e_r);
			this.sch1_6a_e_diff.Text = (Fun.setValue(this.sch1_6a_e_a.Text) - Fun.setValue(this.sch1_6a_e_r.Text)).ToString();
		}
		private void sch1_6a_e_a_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(this.sch1_6a_e_a);
			dbtxt_Change(this.sch1_6a_e_a);
			this.sch1_6a_e_diff.Text = (Fun.setValue(this.sch1_6a_e_a.Text) - Fun.setValue(this.sch1_6a_e_r.Text)).ToString();
		}
		/// <summary>
		/// The sch1_6a_f item goes one level deeper, into numbered parts 1 to 4. Each part has its
		/// own _r, _a and _diff boxes.
		/// </summary>
		private void sch1_6a_f_1_r_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(this.sch1_6a_f_1_r);
			dbtxt_Change(this.sch1_6a_f_1_r);
			// The difference for part 1 uses only part 1's boxes; the four parts are never
			// combined in these handlers.
			this.sch1_6a_f_1_diff.Text = (Fun.setValue(this.sch1_6a_f_1_a.Text) - Fun.setValue(this.sch1_6a_f_1_r.Text)).ToString();
		}
		private void sch1_6a_f_1_a_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(this.sch1_6a_f_1_a);
			dbtxt_Change(this.sch1_6a_f_1_a);
			this.sch1_6a_f_1_diff.Text = (Fun.setValue(this.sch1_6a_f_1_a.Text) - Fun.setValue(this.sch1_6a_f_1_r.Text)).ToString();
		}
		private void sch1_6a_f_2_r_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(this.sch1_6a_f_2_r);
			dbtxt_Change(this.sch1_6a_f_2_r);
			this.sch1_6a_f_2_diff.Text = (Fun.setValue(this.sch1_6a_f_2_a.Text) - Fun.setValue(this.sch1_6a_f_2_r.Text)).ToString();
		}
		private void sch1_6a_f_2_a_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(this.sch1_6a_f_2_a);
			dbtxt_Change(this.sch1_6a_f_2_a);
			this.sch1_6a_f_2_diff.Text = (Fun.setValue(this.sch1_6a_f_2_a.Text) - Fun.setValue(this.sch1_6a_f_2_r.Text)).ToString();
		}
		private void sch1_6a_f_3_r_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(this.sch1_6a_f_3_r);
			dbtxt_Change(this.sch1_6a_f_3_r);
			this.sch1_6a_f_3_diff.Text = (Fun.setValue(this.sch1_6a_f_3_a.Text) - Fun.setValue(this.sch1_6a_f_3_r.Text)).ToString();
		}
		private void sch1_6a_f_3_a_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(this.sch1_6a_f_3_a);
			dbtxt_Change(this.sch1_6a_f_3_a);
			this.sch1_6a_f_3_diff.Text = (Fun.setValue(this.sch1_6a_f_3_a.Text) - Fun.setValue(this.sch1_6a_f_3_r.Text)).ToString();
		}
		/// <summary>
		/// This is part 4, the last sch1_6a_f part.
		/// </summary>
		private void sch1_6a_f_4_r_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(this.sch1_6a_f_4_r);
			dbtxt_Change(this.sch1_6a_f_4_r);
			this.sch1_6a_f_4_diff.Text = (Fun.setValue(this.sch1_6a_f_4_a.Text) - Fun.setValue(this.sch1_6a_f_4_r.Text)).ToString();
		}
		private void sch1_6a_f_4_a_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(this.sch1_6a_f_4_a);
			dbtxt_Change(this.sch1_6a_f_4_a);
			this.sch1_6a_f_4_diff.Text = (Fun.setValue(this.sch1_6a_f_4_a.Text) - Fun.setValue(this.sch1_6a_f_4_r.Text)).ToString();
		}
		/// <summary>
		/// The sch1_6b items use the same letter sub-level as sch1_6a. Each letter has its own pair
		/// and target.
		/// </summary>
		private void sch1_6b_a_r_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(this.sch1_6b_a_r);
			dbtxt_Change(this.sch1_6b_a_r);
			this.sch1_6b_a_diff.Text = (Fun.setValue(this.sch1_6b_a_a.Text) - Fun.setValue(this.sch1_6b_a_r.Text)).ToString();
		}
		private void sch1_6b_a_a_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(this.sch1_6b_a_a);
			dbtxt_Change(this.sch1_6b_a_a);
			this.sch1_6b_a_diff.Text = (Fun.setValue(this.sch1_6b_a_a.Text) - Fun.setValue(this.sch1_6b_a_r.Text)).ToString();
		}
		private void sch1_6b_b_r_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(this.sch1_6b_b_r);
			dbtxt_Change(this.sch1_6b_b_r);
			this.sch1_6b_b_diff.Text = (Fun.setValue(this.sch1_6b_b_a.Text) - Fun.setValue(this.sch1_6b_b_r.Text)).ToString();
		}
		private void sch1_6b_b_a_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(this.sch1_6b_b_a);
			dbtxt_Change(this.sch1_6b_b_a);
			this.sch1_6b_b_diff.Text = (Fun.setValue(this.sch1_6b_b_a.Text) - Fun.setValue(this.sch1_6b_b_r.Text)).ToString();
		}
		private void sch1_6b_c_r_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(this.sch1_6b_c_r);
			dbtxt_Change(this.sch1_6b_c_r);
			this.sch1_6b_c_diff.Text = (Fun.setValue(this.sch1_6b_c_a.Text) - Fun.setValue(this.sch1_6b_c_r.Text)).ToString();
		}
		private void sch1_6b_c_a_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(this.sch1_6b_c_a);
			dbtxt_Change(this.sch1_6b_c_a);
			this.sch1_6b_c_diff.Text = (Fun.setValue(this.sch1_6b_c_a.Text) - Fun.setValue(this.sch1_6b_c_r.Text)).ToString();
		}
		private void sch1_6b_d_r_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(this.sch1_6b_d_r);
			dbtxt_Change(this.sch1_6b_d_r);
			this.sch1_6b_d_diff.Text = (Fun.setValue(this.sch1_6b_d_a.Text) - Fun.setValue(this.sch1_6b_d_r.Text)).ToString();
		}
		private void sch1_6b_d_a_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(this.sch1_6b_d_a);
			dbtxt_Change(this.sch1_6b_d_a);
			this.sch1_6b_d_diff.Text = (Fun.setValue(this.sch1_6b_d_a.Text) - Fun.setValue(this.sch1_6b_d_r.Text)).ToString();
		}
		private void sch1_6b_e_r_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(this.sch1_6b_e_r);
			dbtxt_Change(this.sch1_6b_e_r);
			this.sch1_6b_e_diff.Text = (Fun.setValue(this.sch1_6b_e_a.Text) - Fun.setValue(this.sch1_6b_e_r.Text)).ToString();
		}
		private void sch1_6b_e_a_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(this.sch1_6b_e_a);
			dbtxt_Change(this.sch1_6b_e_a);
			this.sch1_6b_e_diff.Text = (Fun.setValue(this.sch1_6b_e_a.Text) - Fun.setValue(this.sch1_6b_e_r.Text)).ToString();
		}
		/// <summary>
		/// The sch1_6b_h handlers appear before f and g. The order of methods in the file has no
		/// effect, because the events call them by wiring, not by position.
		/// </summary>
		private void sch1_6b_h_r_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(this.sch1_6b_h_r);
			dbtxt_Change(this.sch1_6b_h_r);
			this.sch1_6b_h_diff.Text = (Fun.setValue(this.sch1_6b_h_a.Text) - Fun.setValue(this.sch1_6b_h_r.Text)).ToString();
		}
		private void sch1_6b_h_a_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(this.sch1_6b_h_a);
			dbtxt_Change(this.sch1_6b_h_a);
			this.sch1_6b_h_diff.Text = (Fun.setValue(this.sch1_6b_h_a.Text) - Fun.setValue(this.sch1_6b_h_r.Text)).ToString();
		}
		/// <summary>
		/// This is the sch1_6b_f pair.
		/// </summary>
		private void sch1_6b_f_r_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(this.sch1_6b_f_r);
			dbtxt_Change(this.sch1_6b_f_r);
			this.sch1_6b_f_diff.Text = (Fun.setValue(this.sch1_6b_f_a.Text) - Fun.setValue(this.sch1_6b_f_r.Text)).ToString();
		}
		private void sch1_6b_f_a_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(this.sch1_6b_f_a);
			dbtxt_Change(this.sch1_6b_f_a);
			this.sch1_6b_f_diff.Text = (Fun.setValue(this.sch1_6b_f_a.Text) - Fun.setValue(this.sch1_6b_f_r.Text)).ToString();
		}
		/// <summary>
		/// This is the sch1_6b_g pair.
		/// </summary>
		private void sch1_6b_g_r_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(this.sch1_6b_g_r);
			dbtxt_Change(this.sch1_6b_g_r);
			this.sch1_6b_g_diff.Text = (Fun.setValue(this.sch1_6b_g_a.Text) - Fun.setValue(this.sch1_6b_g_r.Text)).ToString();
		}
		private void sch1_6b_g_a_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(this.sch1_6b_g_a);
			dbtxt_Change(this.sch1_6b_g_a);
			this.sch1_6b_g_diff.Text = (Fun.setValue(this.sch1_6b_g_a.Text) - Fun.setValue(this.sch1_6b_g_r.Text)).ToString();
		}
		/// <summary>
		/// The sch1_1c pair follows the usual _a minus _r rule.
		/// </summary>
		private void sch1_1c_r_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(this.sch1_1c_r);
			dbtxt_Change(this.sch1_1c_r);
			this.sch1_1c_diff.Text = (Fun.setValue(this.sch1_1c_a.Text) - Fun.setValue(this.sch1_1c_r.Text)).ToString();
		}
		private void sch1_1c_a_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(this.sch1_1c_a);
			dbtxt_Change(this.sch1_1c_a);
			this.sch1_1c_diff.Text = (Fun.setValue(this.sch1_1c_a.Text) - Fun.setValue(this.sch1_1c_r.Text)).ToString();
		}
		/// <summary>
		/// _dbtxt_46 is the second operand for otherDeduction_diff, so it plays the role an _r box
		/// has in the other pairs.
		/// </summary>
		private void _dbtxt_46_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(_dbtxt_46);
			dbtxt_Change(_dbtxt_46);
			// _dbtxt_47 is the minuend and _dbtxt_46 is subtracted. Example: 700 and 200 show
			// "500" in otherDeduction_diff.
			this.otherDeduction_diff.Text = (Fun.setValue(_dbtxt_47.Text) - Fun.setValue(_dbtxt_46.Text)).ToString();
		}
		/// <summary>
		/// This is the partner of _dbtxt_46_TextChanged. It writes the same expression to
		/// otherDeduction_diff so that editing either box keeps the target current.
		/// </summary>
		private void _dbtxt_47_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(_dbtxt_47);
			dbtxt_Change(_dbtxt_47);
			this.otherDeduction_diff.Text = (Fun.setValue(_dbtxt_47.Text) - Fun.setValue(_dbtxt_46.Text)).ToString();
		}
		/// <summary>
		/// This is the sch1_1l pair.
		/// </summary>
		private void sch1_1l_r_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(this.sch1_1l_r);
			dbtxt_Change(this.sch1_1l_r);
			this.sch1_1l_diff.Text = (Fun.setValue(this.sch1_1l_a.Text) - Fun.setValue(this.sch1_1l_r.Text)).ToString();
		}
		private void sch1_1l_a_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(this.sch1_1l_a);
			dbtxt_Change(this.sch1_1l_a);
			this.sch1_1l_diff.Text = (Fun.setValue(this.sch1_1l_a.Text) - Fun.setValue(this.sch1_1l_r.Text)).ToString();
		}
		/// <summary>
		/// The sch1_3c handlers sit here instead of among the other sch1_3 items, with the same
		/// formula.
		/// </summary>
		private void sch1_3c_r_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(this.sch1_3c_r);
			dbtxt_Change(this.sch1_3c_r);
			this.sch1_3c_diff.Text = (Fun.setValue(this.sch1_3c_a.Text) - Fun.setValue(this.sch1_3c_r.Text)).ToString();
		}
		private void sch1_3c_a_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(this.sch1_3c_a);
			dbtxt_Change(this.sch1_3c_a);
			this.sch1_3c_diff.Text = (Fun.setValue(this.sch1_3c_a.Text) - Fun.setValue(this.sch1_3c_r.Text)).ToString();
		}
		/// <summary>
		/// Editing sch1_3o_r recomputes sch1_3o_diff as sch1_3o_a minus sch1_3o_r, using whatever
		/// text sch1_3o_a holds at that moment.
		/// </summary>
		private void sch1_3o_r_TextChanged(System.Object sender, System.EventArgs e)
		{
			CheckValidation(this.sch1_3o_r);
			dbtxt_Change(this.sch1_3o_r);
			this.sch1_3o_diff.Text = (Fun.setValue(this.sch1_3o_a.Text) - Fun.setValue(this.sch1_3o_r.Text)).ToString();
		}
	}
}
