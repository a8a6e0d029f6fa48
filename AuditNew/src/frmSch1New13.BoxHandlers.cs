/*
 * Keeps pairs of text boxes on the form in step with a third box that shows their difference. Each
 * box has its own TextChanged handler. The handler runs CheckValidation and then dbtxt_Change on
 * the box that changed, then rebuilds the pair's difference box from the current Text of both
 * boxes. No value is stored between calls, so the shown difference depends only on what both boxes
 * hold now, not on which one was edited last. In the named pairs, the box ending in _a or _ta is
 * subtracted from; in the _dbtxt_46/_dbtxt_47 pair, _dbtxt_47 is subtracted from.
 */
using System;
using System.Windows.Forms;
namespace AuditNew
{
	public partial class frmSch1New13 : System.Windows.Forms.Form, AuditNew.Interfaces.Itest
	{

		/// <summary>
		/// Runs whenever this box's Text changes, whether the user types or code assigns Text, so
		/// loading stored values into the box also refreshes its difference box.
		/// </summary>
		private void labourchargesplusnotliable_1j_r_TextChanged(object sender, System.EventArgs e)
		{
			// Both helpers get the edited box itself rather than the sender argument. Neither
			// sender nor e is read in any handler here.
			CheckValidation(labourchargesplusnotliable_1j_r);
			// dbtxt_Change runs after CheckValidation and before the difference is rebuilt. Keep
			// this order if steps are added, because each pair's two handlers repeat it exactly.
			dbtxt_Change(labourchargesplusnotliable_1j_r);
            // Worked example: if Fun.setValue gives 1200 for the _a box and 1000 for the _r box,
            // the difference box reads "200". Raising _r to 1500 makes it "-300". ToString formats
            // with the current culture.
            labourchargesplusnotliable_1j_diff.Text = (Fun.setValue(labourchargesplusnotliable_1j_a.Text) - Fun.setValue(labourchargesplusnotliable_1j_r.Text)).ToString();
		}
		/// <summary>
		/// Partner of the _r handler above. It writes the same expression, so editing either box
		/// leaves the difference box equal to _a minus _r.
		/// </summary>
		private void labourchargesplusnotliable_1j_a_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(labourchargesplusnotliable_1j_a);
			dbtxt_Change(labourchargesplusnotliable_1j_a);
			// The operands keep their order even though _a is the box that changed. Swapping them
			// would flip the sign of every difference this box shows.
			labourchargesplusnotliable_1j_diff.Text = (Fun.setValue(labourchargesplusnotliable_1j_a.Text) - Fun.setValue(labourchargesplusnotliable_1j_r.Text)).ToString();
		}
		/// <summary>
		/// Same three steps as the labour charges pair, applied to the salesTransit boxes and
		/// salesTransit_diff.
		/// </summary>
		private void salesTransit_r_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(salesTransit_r);
			dbtxt_Change(salesTransit_r);
			// Both Text values are read again on every change. A value just typed into
			// salesTransit_r is therefore paired with whatever salesTransit_a holds at this
			// moment.
			salesTransit_diff.Text = (Fun.setValue(salesTransit_a.Text) - Fun.setValue(salesTransit_r.Text)).ToString();
		}
		private void salesTransit_a_TextChanged(object sender, System.EventArgs e)
		{
			// Editing salesTransit_a leaves salesTransit_r untouched. Only salesTransit_diff is
			// rewritten.
			CheckValidation(salesTransit_a);
			dbtxt_Change(salesTransit_a);
			salesTransit_diff.Text = (Fun.setValue(salesTransit_a.Text) - Fun.setValue(salesTransit_r.Text)).ToString();
		}
		/// <summary>
		/// When a record loads and both boxes of a pair are assigned one after the other, this
		/// handler and its partner each fire. The first run subtracts against the other box's old
		/// text, and the second run corrects it.
		/// </summary>
		private void salesUS3_r_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(salesUS3_r);
			dbtxt_Change(salesUS3_r);
			// Example: _a at 0 and _r at 250 gives "-250". A negative result means the _r value is
			// larger.
			salesUS3_diff.Text = (Fun.setValue(salesUS3_a.Text) - Fun.setValue(salesUS3_r.Text)).ToString();
		}
		private void salesUS3_a_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(salesUS3_a);
			dbtxt_Change(salesUS3_a);
			salesUS3_diff.Text = (Fun.setValue(salesUS3_a.Text) - Fun.setValue(salesUS3_r.Text)).ToString();
		}
		/// <summary>
		/// The purchaseEC pair follows the same pattern. Only the three controls named inside the
		/// body change.
		/// </summary>
		private void purchaseEC_r_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(purchaseEC_r);
			dbtxt_Change(purchaseEC_r);
			// The difference box is the only control this handler writes. The two input boxes are
			// only read here, apart from the calls to the two helpers.
			purchaseEC_diff.Text = (Fun.setValue(purchaseEC_a.Text) - Fun.setValue(purchaseEC_r.Text)).ToString();
		}
		private void purchaseEC_a_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(purchaseEC_a);
			dbtxt_Change(purchaseEC_a);
			purchaseEC_diff.Text = (Fun.setValue(purchaseEC_a.Text) - Fun.setValue(purchaseEC_r.Text)).ToString();
		}
		/// <summary>
		/// The medicineSale pair follows the same pattern. Its difference box is medicineSale_diff.
		/// </summary>
		private void medicineSale_r_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(medicineSale_r);
			dbtxt_Change(medicineSale_r);
			// Equal values in both boxes give "0", which marks an agreeing pair.
			medicineSale_diff.Text = (Fun.setValue(medicineSale_a.Text) - Fun.setValue(medicineSale_r.Text)).ToString();
		}
		private void medicineSale_a_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(medicineSale_a);
			dbtxt_Change(medicineSale_a);
			medicineSale_diff.Text = (Fun.setValue(medicineSale_a.Text) - Fun.setValue(medicineSale_r.Text)).ToString();
		}
		/// <summary>
		/// The sch1_2a pair follows the same pattern. Its result goes to sch1_2a_diff.
		/// </summary>
		private void sch1_2a_r_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch1_2a_r);
			dbtxt_Change(sch1_2a_r);
			// The result is whatever Fun.setValue returns for each box, subtracted and turned into
			// text. Any rounding or parsing rule comes from Fun.setValue, not from this handler.
			sch1_2a_diff.Text = (Fun.setValue(sch1_2a_a.Text) - Fun.setValue(sch1_2a_r.Text)).ToString();
		}
		private void sch1_2a_a_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch1_2a_a);
			dbtxt_Change(sch1_2a_a);
			sch1_2a_diff.Text = (Fun.setValue(sch1_2a_a.Text) - Fun.setValue(sch1_2a_r.Text)).ToString();
		}
		/// <summary>
		/// The sch1_3a through sch1_3m pairs below repeat the same pair pattern. Each letter has
		/// its own _r box, _a box and _diff box.
		/// </summary>
		private void sch1_3a_r_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch1_3a_r);
			dbtxt_Change(sch1_3a_r);
			// Writing sch1_3a_diff.Text raises that box's own TextChanged event. Any logic
			// attached there runs after each edit to this pair.
			sch1_3a_diff.Text = (Fun.setValue(sch1_3a_a.Text) - Fun.setValue(sch1_3a_r.Text)).ToString();
		}
		private void sch1_3a_a_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch1_3a_a);
			dbtxt_Change(sch1_3a_a);
			sch1_3a_diff.Text = (Fun.setValue(sch1_3a_a.Text) - Fun.setValue(sch1_3a_r.Text)).ToString();
		}
		/// <summary>
		/// The sch1_3b pair follows the same pattern and writes sch1_3b_diff.
		/// </summary>
		private void sch1_3b_r_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch1_3b_r);
			dbtxt_Change(sch1_3b_r);
			// Example: _a at 75.5 and _r at 70 gives "5.5", assuming Fun.setValue keeps the
			// fraction.
			sch1_3b_diff.Text = (Fun.setValue(sch1_3b_a.Text) - Fun.setValue(sch1_3b_r.Text)).ToString();
		}
		private void sch1_3b_a_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch1_3b_a);
			dbtxt_Change(sch1_3b_a);
			sch1_3b_diff.Text = (Fun.setValue(sch1_3b_a.Text) - Fun.setValue(sch1_3b_r.Text)).ToString();
		}
		/// <summary>
		/// This row of letters skips sch1_3c, so no handler for it exists here. The sch1_3d pair
		/// follows the usual pattern.
		/// </summary>
		private void sch1_3d_r_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch1_3d_r);
			dbtxt_Change(sch1_3d_r);
			sch1_3d_diff.Text = (Fun.setValue(sch1_3d_a.Text) - Fun.setValue(sch1_3d_r.Text)).ToString();
		}
		private void sch1_3d_a_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch1_3d_a);
			dbtxt_Change(sch1_3d_a);
			sch1_3d_diff.Text = (Fun.setValue(sch1_3d_a.Text) - Fun.setValue(sch1_3d_r.Text)).ToString();
		}
		/// <summary>
		/// The sch1_3e pair follows the same pattern.
		/// </summary>
		private void sch1_3e_r_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch1_3e_r);
			dbtxt_Change(sch1_3e_r);
			sch1_3e_diff.Text = (Fun.setValue(sch1_3e_a.Text) - Fun.setValue(sch1_3e_r.Text)).ToString();
		}
		private void sch1_3e_a_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch1_3e_a);
			dbtxt_Change(sch1_3e_a);
			sch1_3e_diff.Text = (Fun.setValue(sch1_3e_a.Text) - Fun.setValue(sch1_3e_r.Text)).ToString();
		}
		/// <summary>
		/// The sch1_3f pair follows the same pattern.
		/// </summary>
		private void sch1_3f_r_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch1_3f_r);
			dbtxt_Change(sch1_3f_r);
			sch1_3f_diff.Text = (Fun.setValue(sch1_3f_a.Text) - Fun.setValue(sch1_3f_r.Text)).ToString();
		}
		private void sch1_3f_a_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch1_3f_a);
			dbtxt_Change(sch1_3f_a);
			sch1_3f_diff.Text = (Fun.setValue(sch1_3f_a.Text) - Fun.setValue(sch1_3f_r.Text)).ToString();
		}
		/// <summary>
		/// The sch1_3g pair follows the same pattern.
		/// </summary>
		private void sch1_3g_r_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch1_3g_r);
			dbtxt_Change(sch1_3g_r);
			sch1_3g_diff.Text = (Fun.setValue(sch1_3g_a.Text) - Fun.setValue(sch1_3g_r.Text)).ToString();
		}
		private void sch1_3g_a_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch1_3g_a);
			dbtxt_Change(sch1_3g_a);
			sch1_3g_diff.Text = (Fun.setValue(sch1_3g_a.Text) - Fun.setValue(sch1_3g_r.Text)).ToString();
		}
		/// <summary>
		/// The sch1_3h pair follows the same pattern.
		/// </summary>
		private void sch1_3h_r_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch1_3h_r);
			dbtxt_Change(sch1_3h_r);
			sch1_3h_diff.Text = (Fun.setValue(sch1_3h_a.Text) - Fun.setValue(sch1_3h_r.Text)).ToString();
		}
		private void sch1_3h_a_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch1_3h_a);
			dbtxt_Change(sch1_3h_a);
			sch1_3h_diff.Text = (Fun.setValue(sch1_3h_a.Text) - Fun.setValue(sch1_3h_r.Text)).ToString();
		}
		/// <summary>
		/// The sch1_3i pair follows the same pattern.
		/// </summary>
		private void sch1_3i_r_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch1_3i_r);
			dbtxt_Change(sch1_3i_r);
			sch1_3i_diff.Text = (Fun.setValue(sch1_3i_a.Text) - Fun.setValue(sch1_3i_r.Text)).ToString();
		}
		private void sch1_3i_a_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch1_3i_a);
			dbtxt_Change(sch1_3i_a);
			sch1_3i_diff.Text = (Fun.setValue(sch1_3i_a.Text) - Fun.setValue(sch1_3i_r.Text)).ToString();
		}
		/// <summary>
		/// The sch1_3j pair follows the same pattern.
		/// </summary>
		private void sch1_3j_r_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch1_3j_r);
			dbtxt_Change(sch1_3j_r);
			sch1_3j_diff.Text = (Fun.setValue(sch1_3j_a.Text) - Fun.setValue(sch1_3j_r.Text)).ToString();
		}
		private void sch1_3j_a_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch1_3j_a);
			dbtxt_Change(sch1_3j_a);
			sch1_3j_diff.Text = (Fun.setValue(sch1_3j_a.Text) - Fun.setValue(sch1_3j_r.Text)).ToString();
		}
		/// <summary>
		/// The sch1_3k pair follows the same pattern.
		/// </summary>
		private void sch1_3k_r_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch1_3k_r);
			dbtxt_Change(sch1_3k_r);
			sch1_3k_diff.Text = (Fun.setValue(sch1_3k_a.Text) - Fun.setValue(sch1_3k_r.Text)).ToString();
		}
		private void sch1_3k_a_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch1_3k_a);
			dbtxt_Change(sch1_3k_a);
			sch1_3k_diff.Text = (Fun.setValue(sch1_3k_a.Text) - Fun.setValue(sch1_3k_r.Text)).ToString();
		}
		/// <summary>
		/// The sch1_3l pair follows the same pattern.
		/// </summary>
		private void sch1_3l_r_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch1_3l_r);
			dbtxt_Change(sch1_3l_r);
			sch1_3l_diff.Text = (Fun.setValue(sch1_3l_a.Text) - Fun.setValue(sch1_3l_r.Text)).ToString();
		}
		private void sch1_3l_a_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch1_3l_a);
			dbtxt_Change(sch1_3l_a);
			sch1_3l_diff.Text = (Fun.setValue(sch1_3l_a.Text) - Fun.setValue(sch1_3l_r.Text)).ToString();
		}
		/// <summary>
		/// The sch1_3m pair is the last in the 3 series and follows the same pattern.
		/// </summary>
		private void sch1_3m_r_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch1_3m_r);
			dbtxt_Change(sch1_3m_r);
			sch1_3m_diff.Text = (Fun.setValue(sch1_3m_a.Text) - Fun.setValue(sch1_3m_r.Text)).ToString();
		}
		private void sch1_3m_a_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch1_3m_a);
			dbtxt_Change(sch1_3m_a);
			sch1_3m_diff.Text = (Fun.setValue(sch1_3m_a.Text) - Fun.setValue(sch1_3m_r.Text)).ToString();
		}
		/// <summary>
		/// The purchaseLabour pair follows the same pattern and writes purchaseLabour_diff.
		/// </summary>
		private void purchaseLabour_r_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(purchaseLabour_r);
			dbtxt_Change(purchaseLabour_r);
			purchaseLabour_diff.Text = (Fun.setValue(purchaseLabour_a.Text) - Fun.setValue(purchaseLabour_r.Text)).ToString();
		}
		private void purchaseLabour_a_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(purchaseLabour_a);
			dbtxt_Change(purchaseLabour_a);
			purchaseLabour_diff.Text = (Fun.setValue(purchaseLabour_a.Text) - Fun.setValue(purchaseLabour_r.Text)).ToString();
		}
		/// <summary>
		/// The purchaseTransit pair follows the same pattern.
		/// </summary>
		private void purchaseTransit_r_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(purchaseTransit_r);
			dbtxt_Change(purchaseTransit_r);
			purchaseTransit_diff.Text = (Fun.setValue(purchaseTransit_a.Text) - Fun.setValue(purchaseTransit_r.Text)).ToString();
		}
		private void purchaseTransit_a_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(purchaseTransit_a);
			dbtxt_Change(purchaseTransit_a);
			purchaseTransit_diff.Text = (Fun.setValue(purchaseTransit_a.Text) - Fun.setValue(purchaseTransit_r.Text)).ToString();
		}
		/// <summary>
		/// The purchaseUS3 pair follows the same pattern. It is separate from the salesUS3 pair,
		/// and each writes only its own difference box.
		/// </summary>
		private void purchaseUS3_r_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(purchaseUS3_r);
			dbtxt_Change(purchaseUS3_r);
			purchaseUS3_diff.Text = (Fun.setValue(purchaseUS3_a.Text) - Fun.setValue(purchaseUS3_r.Text)).ToString();
		}
		private void purchaseUS3_a_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(purchaseUS3_a);
			dbtxt_Change(purchaseUS3_a);
			purchaseUS3_diff.Text = (Fun.setValue(purchaseUS3_a.Text) - Fun.setValue(purchaseUS3_r.Text)).ToString();
		}
		/// <summary>
		/// This pair writes otherDeduction_diff1, not otherDeduction_diff. The latter box is filled
		/// by the _dbtxt_46/_dbtxt_47 handlers at the end, so the two boxes are never computed from
		/// the same inputs.
		/// </summary>
		private void otherDeduction_r_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(otherDeduction_r);
			dbtxt_Change(otherDeduction_r);
            // Example: otherDeduction_a at 900 and otherDeduction_r at 400 gives "500" in
            // otherDeduction_diff1.
            otherDeduction_diff1.Text = (Fun.setValue(otherDeduction_a.Text) - Fun.setValue(otherDeduction_r.Text)).ToString();
		}
		private void otherDeduction_a_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(otherDeduction_a);
			dbtxt_Change(otherDeduction_a);
            otherDeduction_diff1.Text = (Fun.setValue(otherDeduction_a.Text) - Fun.setValue(otherDeduction_r.Text)).ToString();
		}
		/// <summary>
		/// The 5 series uses the suffixes _ta and _tr, but _ta still plays the role of _a as the
		/// value subtracted from.
		/// </summary>
		private void sch1_5a_tr_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch1_5a_tr);
			dbtxt_Change(sch1_5a_tr);
			// sch1_5a_tr is subtracted from sch1_5a_ta. Keep this order if the boxes are renamed,
			// so it matches the other pairs.
			sch1_5a_diff.Text = (Fun.setValue(sch1_5a_ta.Text) - Fun.setValue(sch1_5a_tr.Text)).ToString();
		}
		private void sch1_5a_ta_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch1_5a_ta);
			dbtxt_Change(sch1_5a_ta);
			sch1_5a_diff.Text = (Fun.setValue(sch1_5a_ta.Text) - Fun.setValue(sch1_5a_tr.Text)).ToString();
		}
		/// <summary>
		/// Sub-row names put the digit before the suffix: sch1_5b_1tr, sch1_5b_1ta and
		/// sch1_5b_1diff.
		/// </summary>
		private void sch1_5b_1tr_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch1_5b_1tr);
			dbtxt_Change(sch1_5b_1tr);
			// Example: sch1_5b_1ta at 300 and sch1_5b_1tr at 300 gives "0".
			sch1_5b_1diff.Text = (Fun.setValue(sch1_5b_1ta.Text) - Fun.setValue(sch1_5b_1tr.Text)).ToString();
		}
		private void sch1_5b_1ta_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch1_5b_1ta);
			dbtxt_Change(sch1_5b_1ta);
			sch1_5b_1diff.Text = (Fun.setValue(sch1_5b_1ta.Text) - Fun.setValue(sch1_5b_1tr.Text)).ToString();
		}
		/// <summary>
		/// The second sub-row of 5b follows the same pattern.
		/// </summary>
		private void sch1_5b_2tr_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch1_5b_2tr);
			dbtxt_Change(sch1_5b_2tr);
			sch1_5b_2diff.Text = (Fun.setValue(sch1_5b_2ta.Text) - Fun.setValue(sch1_5b_2tr.Text)).ToString();
		}
		private void sch1_5b_2ta_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch1_5b_2ta);
			dbtxt_Change(sch1_5b_2ta);
			sch1_5b_2diff.Text = (Fun.setValue(sch1_5b_2ta.Text) - Fun.setValue(sch1_5b_2tr.Text)).ToString();
		}
		/// <summary>
		/// The sch1_5c pair follows the same pattern. sch1_5d has no handlers here.
		/// </summary>
		private void sch1_5c_tr_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch1_5c_tr);
			dbtxt_Change(sch1_5c_tr);
			sch1_5c_diff.Text = (Fun.setValue(sch1_5c_ta.Text) - Fun.setValue(sch1_5c_tr.Text)).ToString();
		}
		private void sch1_5c_ta_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch1_5c_ta);
			dbtxt_Change(sch1_5c_ta);
			sch1_5c_diff.Text = (Fun.setValue(sch1_5c_ta.Text) - Fun.setValue(sch1_5c_tr.Text)).ToString();
		}
		/// <summary>
		/// The sch1_5e pair follows the same pattern.
		/// </summary>
		private void sch1_5e_tr_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch1_5e_tr);
			dbtxt_Change(sch1_5e_tr);
			sch1_5e_diff.Text = (Fun.setValue(sch1_5e_ta.Text) - Fun.setValue(sch1_5e_tr.Text)).ToString();
		}
		private void sch1_5e_ta_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch1_5e_ta);
			dbtxt_Change(sch1_5e_ta);
			sch1_5e_diff.Text = (Fun.setValue(sch1_5e_ta.Text) - Fun.setValue(sch1_5e_tr.Text)).ToString();
		}
		/// <summary>
		/// The 6a series carries a letter, and for f a number, before the _r, _a or _diff suffix,
		/// for example sch1_6a_a_r.
		/// </summary>
		private void sch1_6a_a_r_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch1_6a_a_r);
			dbtxt_Change(sch1_6a_a_r);
			// The a-row result of 6a goes only to sch1_6a_a_diff. Rows do not sum into one another
			// here.
			sch1_6a_a_diff.Text = (Fun.setValue(sch1_6a_a_a.Text) - Fun.setValue(sch1_6a_a_r.Text)).ToString();
		}
		private void sch1_6a_a_a_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch1_6a_a_a);
			dbtxt_Change(sch1_6a_a_a);
			sch1_6a_a_diff.Text = (Fun.setValue(sch1_6a_a_a.Text) - Fun.setValue(sch1_6a_a_r.Text)).ToString();
		}
		/// <summary>
		/// The sch1_6a_b pair follows the same pattern.
		/// </summary>
		private void sch1_6a_b_r_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch1_6a_b_r);
			dbtxt_Change(sch1_6a_b_r);
			sch1_6a_b_diff.Text = (Fun.setValue(sch1_6a_b_a.Text) - Fun.setValue(sch1_6a_b_r.Text)).ToString();
		}
		private void sch1_6a_b_a_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch1_6a_b_a);
			dbtxt_Change(sch1_6a_b_a);
			sch1_6a_b_diff.Text = (Fun.setValue(sch1_6a_b_a.Text) - Fun.setValue(sch1_6a_b_r.Text)).ToString();
		}
		/// <summary>
		/// The sch1_6a_c pair follows the same pattern.
		/// </summary>
		private void sch1_6a_c_r_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch1_6a_c_r);
			dbtxt_Change(sch1_6a_c_r);
			sch1_6a_c_diff.Text = (Fun.setValue(sch1_6a_c_a.Text) - Fun.setValue(sch1_6a_c_r.Text)).ToString();
		}
		private void sch1_6a_c_a_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch1_6a_c_a);
			dbtxt_Change(sch1_6a_c_a);
			sch1_6a_c_diff.Text = (Fun.setValue(sch1_6a_c_a.Text) - Fun.setValue(sch1_6a_c_r.Text)).ToString();
		}
		/// <summary>
		/// The sch1_6a_d pair follows the same pattern.
		/// </summary>
		private void sch1_6a_d_r_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch1_6a_d_r);
			dbtxt_Change(sch1_6a_d_r);
			sch1_6a_d_diff.Text = (Fun.setValue(sch1_6a_d_a.Text) - Fun.setValue(sch1_6a_d_r.Text)).ToString();
		}
		private void sch1_6a_d_a_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch1_6a_d_a);
			dbtxt_Change(sch1_6a_d_a);
			sch1_6a_d_diff.Text = (Fun.setValue(sch1_6a_d_a.Text) - Fun.setValue(sch1_6a_d_r.Text)).ToString();
		}
		/// <summary>
		/// The sch1_6a_e pair follows the same pattern.
		/// </summary>
		private void sch1_6a_e_r_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch1_6a_e_r);
			dbtxt_Change(sch1_6a_e_r);
			sch1_6a_e_diff.Text = (Fun.setValue(sch1_6a_e_a.Text) - Fun.setValue(sch1_6a_e_r.Text)).ToString();
		}
		private void sch1_6a_e_a_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch1_6a_e_a);
			dbtxt_Change(sch1_6a_e_a);
			sch1_6a_e_diff.Text = (Fun.setValue(sch1_6a_e_a.Text) - Fun.setValue(sch1_6a_e_r.Text)).ToString();
		}
		/// <summary>
		/// Row f of 6a is split into four numbered pairs, from f_1 to f_4, each with its own
		/// difference box.
		/// </summary>
		private void sch1_6a_f_1_r_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch1_6a_f_1_r);
			dbtxt_Change(sch1_6a_f_1_r);
			// Example: f_1_a at 40 and f_1_r at 10 gives "30".
			sch1_6a_f_1_diff.Text = (Fun.setValue(sch1_6a_f_1_a.Text) - Fun.setValue(sch1_6a_f_1_r.Text)).ToString();
		}
		private void sch1_6a_f_1_a_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch1_6a_f_1_a);
			dbtxt_Change(sch1_6a_f_1_a);
			sch1_6a_f_1_diff.Text = (Fun.setValue(sch1_6a_f_1_a.Text) - Fun.setValue(sch1_6a_f_1_r.Text)).ToString();
		}
		/// <summary>
		/// The sch1_6a_f_2 pair follows the same pattern.
		/// </summary>
		private void sch1_6a_f_2_r_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch1_6a_f_2_r);
			dbtxt_Change(sch1_6a_f_2_r);
			sch1_6a_f_2_diff.Text = (Fun.setValue(sch1_6a_f_2_a.Text) - Fun.setValue(sch1_6a_f_2_r.Text)).ToString();
		}
		private void sch1_6a_f_2_a_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch1_6a_f_2_a);
			dbtxt_Change(sch1_6a_f_2_a);
			sch1_6a_f_2_diff.Text = (Fun.setValue(sch1_6a_f_2_a.Text) - Fun.setValue(sch1_6a_f_2_r.Text)).ToString();
		}
		/// <summary>
		/// The sch1_6a_f_3 pair follows the same pattern.
		/// </summary>
		private void sch1_6a_f_3_r_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch1_6a_f_3_r);
			dbtxt_Change(sch1_6a_f_3_r);
			sch1_6a_f_3_diff.Text = (Fun.setValue(sch1_6a_f_3_a.Text) - Fun.setValue(sch1_6a_f_3_r.Text)).ToString();
		}
		private void sch1_6a_f_3_a_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch1_6a_f_3_a);
			dbtxt_Change(sch1_6a_f_3_a);
			sch1_6a_f_3_diff.Text = (Fun.setValue(sch1_6a_f_3_a.Text) - Fun.setValue(sch1_6a_f_3_r.Text)).ToString();
		}
		/// <summary>
		/// The sch1_6a_f_4 pair is the last numbered pair of 6a row f.
		/// </summary>
		private void sch1_6a_f_4_r_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch1_6a_f_4_r);
			dbtxt_Change(sch1_6a_f_4_r);
			sch1_6a_f_4_diff.Text = (Fun.setValue(sch1_6a_f_4_a.Text) - Fun.setValue(sch1_6a_f_4_r.Text)).ToString();
		}
		private void sch1_6a_f_4_a_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch1_6a_f_4_a);
			dbtxt_Change(sch1_6a_f_4_a);
			sch1_6a_f_4_diff.Text = (Fun.setValue(sch1_6a_f_4_a.Text) - Fun.setValue(sch1_6a_f_4_r.Text)).ToString();
		}
		/// <summary>
		/// The 6b series mirrors 6a, with one pair for each letter.
		/// </summary>
		private void sch1_6b_a_r_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch1_6b_a_r);
			dbtxt_Change(sch1_6b_a_r);
			sch1_6b_a_diff.Text = (Fun.setValue(sch1_6b_a_a.Text) - Fun.setValue(sch1_6b_a_r.Text)).ToString();
		}
		private void sch1_6b_a_a_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch1_6b_a_a);
			dbtxt_Change(sch1_6b_a_a);
			sch1_6b_a_diff.Text = (Fun.setValue(sch1_6b_a_a.Text) - Fun.setValue(sch1_6b_a_r.Text)).ToString();
		}
		/// <summary>
		/// The sch1_6b_b pair follows the same pattern.
		/// </summary>
		private void sch1_6b_b_r_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch1_6b_b_r);
			dbtxt_Change(sch1_6b_b_r);
			sch1_6b_b_diff.Text = (Fun.setValue(sch1_6b_b_a.Text) - Fun.setValue(sch1_6b_b_r.Text)).ToString();
		}
		private void sch1_6b_b_a_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch1_6b_b_a);
			dbtxt_Change(sch1_6b_b_a);
			sch1_6b_b_diff.Text = (Fun.setValue(sch1_6b_b_a.Text) - Fun.setValue(sch1_6b_b_r.Text)).ToString();
		}
		/// <summary>
		/// The sch1_6b_c pair follows the same pattern.
		/// </summary>
		private void sch1_6b_c_r_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch1_6b_c_r);
			dbtxt_Change(sch1_6b_c_r);
			sch1_6b_c_diff.Text = (Fun.setValue(sch1_6b_c_a.Text) - Fun.setValue(sch1_6b_c_r.Text)).ToString();
		}
		private void sch1_6b_c_a_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch1_6b_c_a);
			dbtxt_Change(sch1_6b_c_a);
			sch1_6b_c_diff.Text = (Fun.setValue(sch1_6b_c_a.Text) - Fun.setValue(sch1_6b_c_r.Text)).ToString();
		}
		/// <summary>
		/// The sch1_6b_d pair follows the same pattern.
		/// </summary>
		private void sch1_6b_d_r_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch1_6b_d_r);
			dbtxt_Change(sch1_6b_d_r);
			sch1_6b_d_diff.Text = (Fun.setValue(sch1_6b_d_a.Text) - Fun.setValue(sch1_6b_d_r.Text)).ToString();
		}
		private void sch1_6b_d_a_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch1_6b_d_a);
			dbtxt_Change(sch1_6b_d_a);
			sch1_6b_d_diff.Text = (Fun.setValue(sch1_6b_d_a.Text) - Fun.setValue(sch1_6b_d_r.Text)).ToString();
		}
		/// <summary>
		/// The sch1_6b_e pair follows the same pattern.
		/// </summary>
		private void sch1_6b_e_r_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch1_6b_e_r);
			dbtxt_Change(sch1_6b_e_r);
			sch1_6b_e_diff.Text = (Fun.setValue(sch1_6b_e_a.Text) - Fun.setValue(sch1_6b_e_r.Text)).ToString();
		}
		private void sch1_6b_e_a_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch1_6b_e_a);
			dbtxt_Change(sch1_6b_e_a);
			sch1_6b_e_diff.Text = (Fun.setValue(sch1_6b_e_a.Text) - Fun.setValue(sch1_6b_e_r.Text)).ToString();
		}
		/// <summary>
		/// The h pair is declared before f and g. Declaration order has no effect, since each
		/// handler runs only on its own box's event.
		/// </summary>
		private void sch1_6b_h_r_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch1_6b_h_r);
			dbtxt_Change(sch1_6b_h_r);
			sch1_6b_h_diff.Text = (Fun.setValue(sch1_6b_h_a.Text) - Fun.setValue(sch1_6b_h_r.Text)).ToString();
		}
		private void sch1_6b_h_a_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch1_6b_h_a);
			dbtxt_Change(sch1_6b_h_a);
			sch1_6b_h_diff.Text = (Fun.setValue(sch1_6b_h_a.Text) - Fun.setValue(sch1_6b_h_r.Text)).ToString();
		}
		/// <summary>
		/// The sch1_6b_f pair follows the same pattern.
		/// </summary>
		private void sch1_6b_f_r_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch1_6b_f_r);
			dbtxt_Change(sch1_6b_f_r);
			sch1_6b_f_diff.Text = (Fun.setValue(sch1_6b_f_a.Text) - Fun.setValue(sch1_6b_f_r.Text)).ToString();
		}
		private void sch1_6b_f_a_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch1_6b_f_a);
			dbtxt_Change(sch1_6b_f_a);
			sch1_6b_f_diff.Text = (Fun.setValue(sch1_6b_f_a.Text) - Fun.setValue(sch1_6b_f_r.Text)).ToString();
		}
		/// <summary>
		/// The sch1_6b_g pair follows the same pattern.
		/// </summary>
		private void sch1_6b_g_r_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch1_6b_g_r);
			dbtxt_Change(sch1_6b_g_r);
			sch1_6b_g_diff.Text = (Fun.setValue(sch1_6b_g_a.Text) - Fun.setValue(sch1_6b_g_r.Text)).ToString();
		}
		private void sch1_6b_g_a_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch1_6b_g_a);
			dbtxt_Change(sch1_6b_g_a);
			sch1_6b_g_diff.Text = (Fun.setValue(sch1_6b_g_a.Text) - Fun.setValue(sch1_6b_g_r.Text)).ToString();
		}
		/// <summary>
		/// The sch1_1c pair follows the same pattern and writes sch1_1c_diff.
		/// </summary>
		private void sch1_1c_r_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch1_1c_r);
			dbtxt_Change(sch1_1c_r);
			sch1_1c_diff.Text = (Fun.setValue(sch1_1c_a.Text) - Fun.setValue(sch1_1c_r.Text)).ToString();
		}
		private void sch1_1c_a_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch1_1c_a);
			dbtxt_Change(sch1_1c_a);
			sch1_1c_diff.Text = (Fun.setValue(sch1_1c_a.Text) - Fun.setValue(sch1_1c_r.Text)).ToString();
		}
		/// <summary>
		/// This pair uses numbered box names. Its difference goes to otherDeduction_diff, which the
		/// otherDeduction_a/_r pair never writes.
		/// </summary>
		private void _dbtxt_46_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(_dbtxt_46);
			dbtxt_Change(_dbtxt_46);
            // _dbtxt_47 is subtracted from and _dbtxt_46 is subtracted. Example: _dbtxt_47 at 600
            // and _dbtxt_46 at 650 gives "-50".
            otherDeduction_diff.Text = (Fun.setValue(_dbtxt_47.Text) - Fun.setValue(_dbtxt_46.Text)).ToString();
		}
		/// <summary>
		/// Partner of the _dbtxt_46 handler. It keeps the same operand order, so
		/// otherDeduction_diff stays _dbtxt_47 minus _dbtxt_46 whichever box changes.
		/// </summary>
		private void _dbtxt_47_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(_dbtxt_47);
			dbtxt_Change(_dbtxt_47);
            otherDeduction_diff.Text = (Fun.setValue(_dbtxt_47.Text) - Fun.setValue(_dbtxt_46.Text)).ToString();
		}
	}
}
