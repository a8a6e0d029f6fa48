/*
 * Keeps a set of difference boxes on frmSch1New in step with pairs of input boxes. Every handler
 * here answers a TextChanged event on one box of a pair. It first passes that box to
 * CheckValidation, then to dbtxt_Change, and last rewrites the pair's difference box with
 * Fun.setValue of one box minus Fun.setValue of the other. Most pairs have a handler on each side
 * running the same subtraction, so the difference follows an edit on either box. Both operands are
 * read from the controls' current Text on each call rather than from stored values.
 */
using System;
using System.Windows.Forms;
using AuditNew.Interfaces;
namespace AuditNew
{
    public partial class frmSch1New : Form, Itest
    {
        /// <summary>
        /// Raised on every change to salesUS3_r's text, so a typed number triggers this body once
        /// per keystroke. The handler works on the control named in its body, not on sender.
        /// </summary>
        private void salesUS3_r_TextChanged(object sender, EventArgs e)
        {
            // The edited box goes to CheckValidation first. Whatever that call does happens before
            // dbtxt_Change and before the difference is recomputed.
            CheckValidation(salesUS3_r);
            // dbtxt_Change receives the same box second. The order of validation, then
            // dbtxt_Change, then the subtraction holds in every handler of this file.
            dbtxt_Change(salesUS3_r);
            // The difference is _a minus _r, not the reverse. If Fun.setValue gives 1500 for
            // salesUS3_a and 1200 for salesUS3_r, salesUS3_diff shows 300; with the values swapped
            // it shows -300.
            salesUS3_diff.Text = (Fun.setValue(salesUS3_a.Text) - Fun.setValue(salesUS3_r.Text)).ToString();
        }

        /// <summary>
        /// This mirrors the _r handler. The same subtraction is repeated here so that editing the
        /// _a side also refreshes salesUS3_diff.
        /// </summary>
        private void salesUS3_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(salesUS3_a);
            dbtxt_Change(salesUS3_a);
            // Both operands are read from the controls at event time. The result therefore
            // reflects the partner box's current text, however long ago that box was last edited.
            salesUS3_diff.Text = (Fun.setValue(salesUS3_a.Text) - Fun.setValue(salesUS3_r.Text)).ToString();
        }

        /// <summary>
        /// The purchaseEC pair follows the same pattern. In this file, purchaseEC_diff is written
        /// only by this handler and its _a twin.
        /// </summary>
        private void purchaseEC_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(purchaseEC_r);
            dbtxt_Change(purchaseEC_r);
            // With purchaseEC_a converting to 0 and purchaseEC_r to 250, purchaseEC_diff reads
            // -250. A negative result means the _r side is the larger.
            purchaseEC_diff.Text = (Fun.setValue(purchaseEC_a.Text) - Fun.setValue(purchaseEC_r.Text)).ToString();
        }

        private void purchaseEC_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(purchaseEC_a);
            dbtxt_Change(purchaseEC_a);
            // Because this line matches the one in the _r handler, the displayed value does not
            // depend on which box was edited last, only on what both boxes hold now.
            purchaseEC_diff.Text = (Fun.setValue(purchaseEC_a.Text) - Fun.setValue(purchaseEC_r.Text)).ToString();
        }

        /// <summary>
        /// The medicineSale handlers differ from the salesUS3 pair only in the three controls they
        /// name. Copying a pair for a new row means changing all nine references in both bodies
        /// consistently.
        /// </summary>
        private void medicineSale_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(medicineSale_r);
            dbtxt_Change(medicineSale_r);
            // Keep the _a box as the minuend here. Mixing up the two names in this expression
            // would flip the sign of medicineSale_diff without any other visible error.
            medicineSale_diff.Text = (Fun.setValue(medicineSale_a.Text) - Fun.setValue(medicineSale_r.Text)).ToString();
        }

        private void medicineSale_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(medicineSale_a);
            dbtxt_Change(medicineSale_a);
            medicineSale_diff.Text = (Fun.setValue(medicineSale_a.Text) - Fun.setValue(medicineSale_r.Text)).ToString();
        }

        /// <summary>
        /// From here on most pairs carry the sch1_ prefix, but the three-step body is unchanged.
        /// </summary>
        private void sch1_2a_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_2a_r);
            dbtxt_Change(sch1_2a_r);
            // Suppose sch1_2a_a converts to 10000 and sch1_2a_r to 9800; sch1_2a_diff then becomes
            // the text of 200. How empty or non-numeric text converts is decided inside
            // Fun.setValue, not here.
            sch1_2a_diff.Text = (Fun.setValue(sch1_2a_a.Text) - Fun.setValue(sch1_2a_r.Text)).ToString();
        }

        private void sch1_2a_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_2a_a);
            dbtxt_Change(sch1_2a_a);
            sch1_2a_diff.Text = (Fun.setValue(sch1_2a_a.Text) - Fun.setValue(sch1_2a_r.Text)).ToString();
        }

        /// <summary>
        /// Each sch1_3 letter has its own _r, _a and _diff controls. None of these pairs reads
        /// another pair's boxes, so changing one row leaves the others untouched.
        /// </summary>
        private void sch1_3a_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_3a_r);
            dbtxt_Change(sch1_3a_r);
            // Conversion runs on both sides on every call, so sch1_3a_diff follows the latest text
            // of both boxes.
            sch1_3a_diff.Text = (Fun.setValue(sch1_3a_a.Text) - Fun.setValue(sch1_3a_r.Text)).ToString();
        }

        private void sch1_3a_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_3a_a);
            dbtxt_Change(sch1_3a_a);
            sch1_3a_diff.Text = (Fun.setValue(sch1_3a_a.Text) - Fun.setValue(sch1_3a_r.Text)).ToString();
        }

        /// <summary>
        /// The sch1_3b pair is wired the same way. Its two handlers must keep identical subtraction
        /// lines, or the diff would depend on which side was edited last.
        /// </summary>
        private void sch1_3b_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_3b_r);
            dbtxt_Change(sch1_3b_r);
            // For sch1_3b_a at 75 and sch1_3b_r at 75 after conversion, sch1_3b_diff shows 0, the
            // result when the two sides agree.
            sch1_3b_diff.Text = (Fun.setValue(sch1_3b_a.Text) - Fun.setValue(sch1_3b_r.Text)).ToString();
        }

        private void sch1_3b_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_3b_a);
            dbtxt_Change(sch1_3b_a);
            sch1_3b_diff.Text = (Fun.setValue(sch1_3b_a.Text) - Fun.setValue(sch1_3b_r.Text)).ToString();
        }

        /// <summary>
        /// The result reaches the box through ToString on the numeric difference. The diff box
        /// therefore shows the number in that formatting, not a copy of either input string.
        /// </summary>
        private void sch1_3d_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_3d_r);
            dbtxt_Change(sch1_3d_r);
            // If sch1_3d_a converts to 420 and sch1_3d_r to 500, sch1_3d_diff shows -80.
            sch1_3d_diff.Text = (Fun.setValue(sch1_3d_a.Text) - Fun.setValue(sch1_3d_r.Text)).ToString();
        }

        private void sch1_3d_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_3d_a);
            dbtxt_Change(sch1_3d_a);
            sch1_3d_diff.Text = (Fun.setValue(sch1_3d_a.Text) - Fun.setValue(sch1_3d_r.Text)).ToString();
        }

        /// <summary>
        /// The sch1_3e handlers update only sch1_3e_diff; no running total across rows is kept in
        /// this file.
        /// </summary>
        private void sch1_3e_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_3e_r);
            dbtxt_Change(sch1_3e_r);
            sch1_3e_diff.Text = (Fun.setValue(sch1_3e_a.Text) - Fun.setValue(sch1_3e_r.Text)).ToString();
        }

        private void sch1_3e_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_3e_a);
            dbtxt_Change(sch1_3e_a);
            sch1_3e_diff.Text = (Fun.setValue(sch1_3e_a.Text) - Fun.setValue(sch1_3e_r.Text)).ToString();
        }

        /// <summary>
        /// sch1_3f follows the same three calls. The edited control is passed by field name, so
        /// renaming a control means editing every reference here.
        /// </summary>
        private void sch1_3f_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_3f_r);
            dbtxt_Change(sch1_3f_r);
            // Example: sch1_3f_a 2000 and sch1_3f_r 1750 give sch1_3f_diff 250.
            sch1_3f_diff.Text = (Fun.setValue(sch1_3f_a.Text) - Fun.setValue(sch1_3f_r.Text)).ToString();
        }

        private void sch1_3f_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_3f_a);
            dbtxt_Change(sch1_3f_a);
            sch1_3f_diff.Text = (Fun.setValue(sch1_3f_a.Text) - Fun.setValue(sch1_3f_r.Text)).ToString();
        }

        /// <summary>
        /// The sch1_3g pair continues the run of lettered rows with no change in logic.
        /// </summary>
        private void sch1_3g_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_3g_r);
            dbtxt_Change(sch1_3g_r);
            sch1_3g_diff.Text = (Fun.setValue(sch1_3g_a.Text) - Fun.setValue(sch1_3g_r.Text)).ToString();
        }

        private void sch1_3g_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_3g_a);
            dbtxt_Change(sch1_3g_a);
            sch1_3g_diff.Text = (Fun.setValue(sch1_3g_a.Text) - Fun.setValue(sch1_3g_r.Text)).ToString();
        }

        /// <summary>
        /// The sch1_3h handlers show the shape every pair shares: check, pass to dbtxt_Change, then
        /// subtract.
        /// </summary>
        private void sch1_3h_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_3h_r);
            dbtxt_Change(sch1_3h_r);
            sch1_3h_diff.Text = (Fun.setValue(sch1_3h_a.Text) - Fun.setValue(sch1_3h_r.Text)).ToString();
        }

        private void sch1_3h_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_3h_a);
            dbtxt_Change(sch1_3h_a);
            sch1_3h_diff.Text = (Fun.setValue(sch1_3h_a.Text) - Fun.setValue(sch1_3h_r.Text)).ToString();
        }

        /// <summary>
        /// The sch1_3i pair; its diff box is written from either side by the same expression.
        /// </summary>
        private void sch1_3i_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_3i_r);
            dbtxt_Change(sch1_3i_r);
            // With sch1_3i_a converting to 1 and sch1_3i_r to 0, sch1_3i_diff shows 1.
            sch1_3i_diff.Text = (Fun.setValue(sch1_3i_a.Text) - Fun.setValue(sch1_3i_r.Text)).ToString();
        }

        private void sch1_3i_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_3i_a);
            dbtxt_Change(sch1_3i_a);
            sch1_3i_diff.Text = (Fun.setValue(sch1_3i_a.Text) - Fun.setValue(sch1_3i_r.Text)).ToString();
        }

        /// <summary>
        /// The sch1_3j pair follows the same pattern as the rows above.
        /// </summary>
        private void sch1_3j_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_3j_r);
            dbtxt_Change(sch1_3j_r);
            sch1_3j_diff.Text = (Fun.setValue(sch1_3j_a.Text) - Fun.setValue(sch1_3j_r.Text)).ToString();
        }

        private void sch1_3j_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_3j_a);
            dbtxt_Change(sch1_3j_a);
            sch1_3j_diff.Text = (Fun.setValue(sch1_3j_a.Text) - Fun.setValue(sch1_3j_r.Text)).ToString();
        }

        /// <summary>
        /// The sch1_3k pair. Like the others, it subtracts only its own two boxes.
        /// </summary>
        private void sch1_3k_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_3k_r);
            dbtxt_Change(sch1_3k_r);
            sch1_3k_diff.Text = (Fun.setValue(sch1_3k_a.Text) - Fun.setValue(sch1_3k_r.Text)).ToString();
        }

        private void sch1_3k_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_3k_a);
            dbtxt_Change(sch1_3k_a);
            sch1_3k_diff.Text = (Fun.setValue(sch1_3k_a.Text) - Fun.setValue(sch1_3k_r.Text)).ToString();
        }

        /// <summary>
        /// The sch1_3l pair; its handlers are independent of the sch1_1l pair further down despite
        /// the similar names.
        /// </summary>
        private void sch1_3l_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_3l_r);
            dbtxt_Change(sch1_3l_r);
            sch1_3l_diff.Text = (Fun.setValue(sch1_3l_a.Text) - Fun.setValue(sch1_3l_r.Text)).ToString();
        }

        private void sch1_3l_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_3l_a);
            dbtxt_Change(sch1_3l_a);
            sch1_3l_diff.Text = (Fun.setValue(sch1_3l_a.Text) - Fun.setValue(sch1_3l_r.Text)).ToString();
        }

        /// <summary>
        /// The sch1_3m pair, the last of the consecutive sch1_3 rows in this file.
        /// </summary>
        private void sch1_3m_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_3m_r);
            dbtxt_Change(sch1_3m_r);
            // If sch1_3m_a converts to 330 and sch1_3m_r to 300, sch1_3m_diff shows 30.
            sch1_3m_diff.Text = (Fun.setValue(sch1_3m_a.Text) - Fun.setValue(sch1_3m_r.Text)).ToString();
        }

        private void sch1_3m_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_3m_a);
            dbtxt_Change(sch1_3m_a);
            sch1_3m_diff.Text = (Fun.setValue(sch1_3m_a.Text) - Fun.setValue(sch1_3m_r.Text)).ToString();
        }

        /// <summary>
        /// The purchaseLabour, purchaseTransit and purchaseUS3 pairs repeat the pattern with
        /// purchase-prefixed names.
        /// </summary>
        private void purchaseLabour_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(purchaseLabour_r);
            dbtxt_Change(purchaseLabour_r);
            // The _a box again comes first. purchaseLabour_a 900 and purchaseLabour_r 1000 give
            // purchaseLabour_diff -100.
            purchaseLabour_diff.Text = (Fun.setValue(purchaseLabour_a.Text) - Fun.setValue(purchaseLabour_r.Text)).ToString();
        }

        private void purchaseLabour_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(purchaseLabour_a);
            dbtxt_Change(purchaseLabour_a);
            purchaseLabour_diff.Text = (Fun.setValue(purchaseLabour_a.Text) - Fun.setValue(purchaseLabour_r.Text)).ToString();
        }

        /// <summary>
        /// The purchaseTransit pair uses the same three-step body as every other handler here.
        /// </summary>
        private void purchaseTransit_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(purchaseTransit_r);
            dbtxt_Change(purchaseTransit_r);
            purchaseTransit_diff.Text = (Fun.setValue(purchaseTransit_a.Text) - Fun.setValue(purchaseTransit_r.Text)).ToString();
        }

        private void purchaseTransit_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(purchaseTransit_a);
            dbtxt_Change(purchaseTransit_a);
            purchaseTransit_diff.Text = (Fun.setValue(purchaseTransit_a.Text) - Fun.setValue(purchaseTransit_r.Text)).ToString();
        }

        /// <summary>
        /// The purchaseUS3 pair is separate from the salesUS3 pair at the top. Each writes only to
        /// its own diff box.
        /// </summary>
        private void purchaseUS3_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(purchaseUS3_r);
            dbtxt_Change(purchaseUS3_r);
            // Example: purchaseUS3_a 5000 and purchaseUS3_r 4500 give purchaseUS3_diff 500.
            purchaseUS3_diff.Text = (Fun.setValue(purchaseUS3_a.Text) - Fun.setValue(purchaseUS3_r.Text)).ToString();
        }

        private void purchaseUS3_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(purchaseUS3_a);
            dbtxt_Change(purchaseUS3_a);
            purchaseUS3_diff.Text = (Fun.setValue(purchaseUS3_a.Text) - Fun.setValue(purchaseUS3_r.Text)).ToString();
        }

        /// <summary>
        /// Unlike the other pairs, otherDeduction_r/_a writes to otherDeduction_diff1, not
        /// otherDeduction_diff. otherDeduction_diff is filled by the _dbtxt_46/_dbtxt_47 pair
        /// further down, so the two targets must not be swapped.
        /// </summary>
        private void otherDeduction_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(otherDeduction_r);
            dbtxt_Change(otherDeduction_r);
            // With otherDeduction_a converting to 60 and otherDeduction_r to 40,
            // otherDeduction_diff1 shows 20.
            otherDeduction_diff1.Text = (Fun.setValue(otherDeduction_a.Text) - Fun.setValue(otherDeduction_r.Text)).ToString();
        }

        private void otherDeduction_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(otherDeduction_a);
            dbtxt_Change(otherDeduction_a);
            otherDeduction_diff1.Text = (Fun.setValue(otherDeduction_a.Text) - Fun.setValue(otherDeduction_r.Text)).ToString();
        }

        /// <summary>
        /// The sch1_5 pairs use _tr and _ta suffixes instead of _r and _a. The _ta box stays the
        /// minuend, so sch1_5a_diff is _ta minus _tr.
        /// </summary>
        private void sch1_5a_tr_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_5a_tr);
            dbtxt_Change(sch1_5a_tr);
            // For sch1_5a_ta 1200 and sch1_5a_tr 1000 after conversion, sch1_5a_diff shows 200.
            sch1_5a_diff.Text = (Fun.setValue(sch1_5a_ta.Text) - Fun.setValue(sch1_5a_tr.Text)).ToString();
        }

        private void sch1_5a_ta_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_5a_ta);
            dbtxt_Change(sch1_5a_ta);
            sch1_5a_diff.Text = (Fun.setValue(sch1_5a_ta.Text) - Fun.setValue(sch1_5a_tr.Text)).ToString();
        }

        /// <summary>
        /// sch1_5b is split into _1 and _2 pairs, each with its own diff box. The digit sits before
        /// the suffix, as in sch1_5b_1tr, sch1_5b_1ta and sch1_5b_1diff.
        /// </summary>
        private void sch1_5b_1tr_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_5b_1tr);
            dbtxt_Change(sch1_5b_1tr);
            sch1_5b_1diff.Text = (Fun.setValue(sch1_5b_1ta.Text) - Fun.setValue(sch1_5b_1tr.Text)).ToString();
        }

        private void sch1_5b_1ta_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_5b_1ta);
            dbtxt_Change(sch1_5b_1ta);
            sch1_5b_1diff.Text = (Fun.setValue(sch1_5b_1ta.Text) - Fun.setValue(sch1_5b_1tr.Text)).ToString();
        }

        /// <summary>
        /// The second sch1_5b pair writes sch1_5b_2diff and does not touch sch1_5b_1diff.
        /// </summary>
        private void sch1_5b_2tr_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_5b_2tr);
            dbtxt_Change(sch1_5b_2tr);
            sch1_5b_2diff.Text = (Fun.setValue(sch1_5b_2ta.Text) - Fun.setValue(sch1_5b_2tr.Text)).ToString();
        }

        private void sch1_5b_2ta_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_5b_2ta);
            dbtxt_Change(sch1_5b_2ta);
            sch1_5b_2diff.Text = (Fun.setValue(sch1_5b_2ta.Text) - Fun.setValue(sch1_5b_2tr.Text)).ToString();
        }

        /// <summary>
        /// The sch1_5c pair uses the _tr/_ta naming.
        /// </summary>
        private void sch1_5c_tr_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_5c_tr);
            dbtxt_Change(sch1_5c_tr);
            sch1_5c_diff.Text = (Fun.setValue(sch1_5c_ta.Text) - Fun.setValue(sch1_5c_tr.Text)).ToString();
        }

        private void sch1_5c_ta_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_5c_ta);
            dbtxt_Change(sch1_5c_ta);
            sch1_5c_diff.Text = (Fun.setValue(sch1_5c_ta.Text) - Fun.setValue(sch1_5c_tr.Text)).ToString();
        }

        /// <summary>
        /// The sch1_5e pair uses the _tr/_ta naming.
        /// </summary>
        private void sch1_5e_tr_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_5e_tr);
            dbtxt_Change(sch1_5e_tr);
            // Example: sch1_5e_ta 0 and sch1_5e_tr 0 give sch1_5e_diff 0.
            sch1_5e_diff.Text = (Fun.setValue(sch1_5e_ta.Text) - Fun.setValue(sch1_5e_tr.Text)).ToString();
        }

        private void sch1_5e_ta_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_5e_ta);
            dbtxt_Change(sch1_5e_ta);
            sch1_5e_diff.Text = (Fun.setValue(sch1_5e_ta.Text) - Fun.setValue(sch1_5e_tr.Text)).ToString();
        }

        /// <summary>
        /// The sch1_6a pairs carry a second letter, and sch1_6a_f splits further into _1 to _4.
        /// Each combination has separate boxes and handlers, with _r/_a suffixes again.
        /// </summary>
        private void sch1_6a_a_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_6a_a_r);
            dbtxt_Change(sch1_6a_a_r);
            // For sch1_6a_a_a 700 and sch1_6a_a_r 650 after conversion, sch1_6a_a_diff shows 50.
            sch1_6a_a_diff.Text = (Fun.setValue(sch1_6a_a_a.Text) - Fun.setValue(sch1_6a_a_r.Text)).ToString();
        }

        private void sch1_6a_a_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_6a_a_a);
            dbtxt_Change(sch1_6a_a_a);
            sch1_6a_a_diff.Text = (Fun.setValue(sch1_6a_a_a.Text) - Fun.setValue(sch1_6a_a_r.Text)).ToString();
        }

        private void sch1_6a_b_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_6a_b_r);
            dbtxt_Change(sch1_6a_b_r);
            sch1_6a_b_diff.Text = (Fun.setValue(sch1_6a_b_a.Text) - Fun.setValue(sch1_6a_b_r.Text)).ToString();
        }

        private void sch1_6a_b_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_6a_b_a);
            dbtxt_Change(sch1_6a_b_a);
            sch1_6a_b_diff.Text = (Fun.setValue(sch1_6a_b_a.Text) - Fun.setValue(sch1_6a_b_r.Text)).ToString();
        }

        private void sch1_6a_c_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_6a_c_r);
            dbtxt_Change(sch1_6a_c_r);
            sch1_6a_c_diff.Text = (Fun.setValue(sch1_6a_c_a.Text) - Fun.setValue(sch1_6a_c_r.Text)).ToString();
        }

        private void sch1_6a_c_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_6a_c_a);
            dbtxt_Change(sch1_6a_c_a);
            sch1_6a_c_diff.Text = (Fun.setValue(sch1_6a_c_a.Text) - Fun.setValue(sch1_6a_c_r.Text)).ToString();
        }

        /// <summary>
        /// The sch1_6a_d pair; only its own diff box changes when either of its boxes is edited.
        /// </summary>
        private void sch1_6a_d_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_6a_d_r);
            dbtxt_Change(sch1_6a_d_r);
            sch1_6a_d_diff.Text = (Fun.setValue(sch1_6a_d_a.Text) - Fun.setValue(sch1_6a_d_r.Text)).ToString();
        }

        private void sch1_6a_d_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_6a_d_a);
            dbtxt_Change(sch1_6a_d_a);
            sch1_6a_d_diff.Text = (Fun.setValue(sch1_6a_d_a.Text) - Fun.setValue(sch1_6a_d_r.Text)).ToString();
        }

        private void sch1_6a_e_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_6a_e_r);
            dbtxt_Change(sch1_6a_e_r);
            sch1_6a_e_diff.Text = (Fun.setValue(sch1_6a_e_a.Text) - Fun.setValue(sch1_6a_e_r.Text)).ToString();
        }

        private void sch1_6a_e_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_6a_e_a);
            dbtxt_Change(sch1_6a_e_a);
            sch1_6a_e_diff.Text = (Fun.setValue(sch1_6a_e_a.Text) - Fun.setValue(sch1_6a_e_r.Text)).ToString();
        }

        /// <summary>
        /// The sch1_6a_f_1 to sch1_6a_f_4 pairs each keep a separate diff. An edit in one sub-row
        /// does not recompute the others.
        /// </summary>
        private void sch1_6a_f_1_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_6a_f_1_r);
            dbtxt_Change(sch1_6a_f_1_r);
            sch1_6a_f_1_diff.Text = (Fun.setValue(sch1_6a_f_1_a.Text) - Fun.setValue(sch1_6a_f_1_r.Text)).ToString();
        }

        private void sch1_6a_f_1_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_6a_f_1_a);
            dbtxt_Change(sch1_6a_f_1_a);
            sch1_6a_f_1_diff.Text = (Fun.setValue(sch1_6a_f_1_a.Text) - Fun.setValue(sch1_6a_f_1_r.Text)).ToString();
        }

        private void sch1_6a_f_2_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_6a_f_2_r);
            dbtxt_Change(sch1_6a_f_2_r);
            // Example: sch1_6a_f_2_a 150 and sch1_6a_f_2_r 180 give sch1_6a_f_2_diff -30.
            sch1_6a_f_2_diff.Text = (Fun.setValue(sch1_6a_f_2_a.Text) - Fun.setValue(sch1_6a_f_2_r.Text)).ToString();
        }

        private void sch1_6a_f_2_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_6a_f_2_a);
            dbtxt_Change(sch1_6a_f_2_a);
            sch1_6a_f_2_diff.Text = (Fun.setValue(sch1_6a_f_2_a.Text) - Fun.setValue(sch1_6a_f_2_r.Text)).ToString();
        }

        private void sch1_6a_f_3_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_6a_f_3_r);
            dbtxt_Change(sch1_6a_f_3_r);
            sch1_6a_f_3_diff.Text = (Fun.setValue(sch1_6a_f_3_a.Text) - Fun.setValue(sch1_6a_f_3_r.Text)).ToString();
        }

        private void sch1_6a_f_3_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_6a_f_3_a);
            dbtxt_Change(sch1_6a_f_3_a);
            sch1_6a_f_3_diff.Text = (Fun.setValue(sch1_6a_f_3_a.Text) - Fun.setValue(sch1_6a_f_3_r.Text)).ToString();
        }

        /// <summary>
        /// The last sch1_6a_f sub-row, with the same three steps.
        /// </summary>
        private void sch1_6a_f_4_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_6a_f_4_r);
            dbtxt_Change(sch1_6a_f_4_r);
            sch1_6a_f_4_diff.Text = (Fun.setValue(sch1_6a_f_4_a.Text) - Fun.setValue(sch1_6a_f_4_r.Text)).ToString();
        }

        private void sch1_6a_f_4_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_6a_f_4_a);
            dbtxt_Change(sch1_6a_f_4_a);
            sch1_6a_f_4_diff.Text = (Fun.setValue(sch1_6a_f_4_a.Text) - Fun.setValue(sch1_6a_f_4_r.Text)).ToString();
        }

        /// <summary>
        /// The sch1_6b handlers appear in the order a, b, c, d, e, h, f, g. They do not depend on
        /// one another, so their position in the file has no effect.
        /// </summary>
        private void sch1_6b_a_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_6b_a_r);
            dbtxt_Change(sch1_6b_a_r);
            // With sch1_6b_a_a converting to 40 and sch1_6b_a_r to 10, sch1_6b_a_diff shows 30.
            sch1_6b_a_diff.Text = (Fun.setValue(sch1_6b_a_a.Text) - Fun.setValue(sch1_6b_a_r.Text)).ToString();
        }

        private void sch1_6b_a_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_6b_a_a);
            dbtxt_Change(sch1_6b_a_a);
            sch1_6b_a_diff.Text = (Fun.setValue(sch1_6b_a_a.Text) - Fun.setValue(sch1_6b_a_r.Text)).ToString();
        }

        private void sch1_6b_b_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_6b_b_r);
            dbtxt_Change(sch1_6b_b_r);
            sch1_6b_b_diff.Text = (Fun.setValue(sch1_6b_b_a.Text) - Fun.setValue(sch1_6b_b_r.Text)).ToString();
        }

        private void sch1_6b_b_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_6b_b_a);
            dbtxt_Change(sch1_6b_b_a);
            sch1_6b_b_diff.Text = (Fun.setValue(sch1_6b_b_a.Text) - Fun.setValue(sch1_6b_b_r.Text)).ToString();
        }

        private void sch1_6b_c_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_6b_c_r);
            dbtxt_Change(sch1_6b_c_r);
            sch1_6b_c_diff.Text = (Fun.setValue(sch1_6b_c_a.Text) - Fun.setValue(sch1_6b_c_r.Text)).ToString();
        }

        private void sch1_6b_c_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_6b_c_a);
            dbtxt_Change(sch1_6b_c_a);
            sch1_6b_c_diff.Text = (Fun.setValue(sch1_6b_c_a.Text) - Fun.setValue(sch1_6b_c_r.Text)).ToString();
        }

        private void sch1_6b_d_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_6b_d_r);
            dbtxt_Change(sch1_6b_d_r);
            sch1_6b_d_diff.Text = (Fun.setValue(sch1_6b_d_a.Text) - Fun.setValue(sch1_6b_d_r.Text)).ToString();
        }

        private void sch1_6b_d_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_6b_d_a);
            dbtxt_Change(sch1_6b_d_a);
            sch1_6b_d_diff.Text = (Fun.setValue(sch1_6b_d_a.Text) - Fun.setValue(sch1_6b_d_r.Text)).ToString();
        }

        private void sch1_6b_e_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_6b_e_r);
            dbtxt_Change(sch1_6b_e_r);
            sch1_6b_e_diff.Text = (Fun.setValue(sch1_6b_e_a.Text) - Fun.setValue(sch1_6b_e_r.Text)).ToString();
        }

        private void sch1_6b_e_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_6b_e_a);
            dbtxt_Change(sch1_6b_e_a);
            sch1_6b_e_diff.Text = (Fun.setValue(sch1_6b_e_a.Text) - Fun.setValue(sch1_6b_e_r.Text)).ToString();
        }

        /// <summary>
        /// The sch1_6b_h pair comes before f and g here but behaves the same.
        /// </summary>
        private void sch1_6b_h_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_6b_h_r);
            dbtxt_Change(sch1_6b_h_r);
            sch1_6b_h_diff.Text = (Fun.setValue(sch1_6b_h_a.Text) - Fun.setValue(sch1_6b_h_r.Text)).ToString();
        }

        private void sch1_6b_h_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_6b_h_a);
            dbtxt_Change(sch1_6b_h_a);
            sch1_6b_h_diff.Text = (Fun.setValue(sch1_6b_h_a.Text) - Fun.setValue(sch1_6b_h_r.Text)).ToString();
        }

        private void sch1_6b_f_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_6b_f_r);
            dbtxt_Change(sch1_6b_f_r);
            sch1_6b_f_diff.Text = (Fun.setValue(sch1_6b_f_a.Text) - Fun.setValue(sch1_6b_f_r.Text)).ToString();
        }

        private void sch1_6b_f_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_6b_f_a);
            dbtxt_Change(sch1_6b_f_a);
            sch1_6b_f_diff.Text = (Fun.setValue(sch1_6b_f_a.Text) - Fun.setValue(sch1_6b_f_r.Text)).ToString();
        }

        /// <summary>
        /// The sch1_6b_g pair writes only sch1_6b_g_diff.
        /// </summary>
        private void sch1_6b_g_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_6b_g_r);
            dbtxt_Change(sch1_6b_g_r);
            sch1_6b_g_diff.Text = (Fun.setValue(sch1_6b_g_a.Text) - Fun.setValue(sch1_6b_g_r.Text)).ToString();
        }

        private void sch1_6b_g_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_6b_g_a);
            dbtxt_Change(sch1_6b_g_a);
            sch1_6b_g_diff.Text = (Fun.setValue(sch1_6b_g_a.Text) - Fun.setValue(sch1_6b_g_r.Text)).ToString();
        }

        /// <summary>
        /// The sch1_1c pair is unrelated to the sch1_3c pair below; each has its own diff box.
        /// </summary>
        private void sch1_1c_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_1c_r);
            dbtxt_Change(sch1_1c_r);
            // Example: sch1_1c_a 2500 and sch1_1c_r 2500 give sch1_1c_diff 0.
            sch1_1c_diff.Text = (Fun.setValue(sch1_1c_a.Text) - Fun.setValue(sch1_1c_r.Text)).ToString();
        }

        private void sch1_1c_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_1c_a);
            dbtxt_Change(sch1_1c_a);
            sch1_1c_diff.Text = (Fun.setValue(sch1_1c_a.Text) - Fun.setValue(sch1_1c_r.Text)).ToString();
        }

        /// <summary>
        /// _dbtxt_46 and _dbtxt_47 form a pair without the _r/_a naming. The result is _dbtxt_47
        /// minus _dbtxt_46, written to otherDeduction_diff.
        /// </summary>
        private void _dbtxt_46_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(_dbtxt_46);
            dbtxt_Change(_dbtxt_46);
            // With _dbtxt_47 converting to 800 and _dbtxt_46 to 500, otherDeduction_diff shows
            // 300. Putting _dbtxt_46 first would show -300.
            otherDeduction_diff.Text = (Fun.setValue(_dbtxt_47.Text) - Fun.setValue(_dbtxt_46.Text)).ToString();
        }

        private void _dbtxt_47_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(_dbtxt_47);
            dbtxt_Change(_dbtxt_47);
            otherDeduction_diff.Text = (Fun.setValue(_dbtxt_47.Text) - Fun.setValue(_dbtxt_46.Text)).ToString();
        }

        /// <summary>
        /// The sch1_1l pair, separate from sch1_3l above despite the similar name.
        /// </summary>
        private void sch1_1l_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_1l_r);
            dbtxt_Change(sch1_1l_r);
            sch1_1l_diff.Text = (Fun.setValue(sch1_1l_a.Text) - Fun.setValue(sch1_1l_r.Text)).ToString();
        }

        private void sch1_1l_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_1l_a);
            dbtxt_Change(sch1_1l_a);
            sch1_1l_diff.Text = (Fun.setValue(sch1_1l_a.Text) - Fun.setValue(sch1_1l_r.Text)).ToString();
        }

        /// <summary>
        /// The sch1_3c pair sits here rather than with the other sch1_3 rows, but its diff is still
        /// sch1_3c_a minus sch1_3c_r.
        /// </summary>
        private void sch1_3c_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_3c_r);
            dbtxt_Change(sch1_3c_r);
            sch1_3c_diff.Text = (Fun.setValue(sch1_3c_a.Text) - Fun.setValue(sch1_3c_r.Text)).ToString();
        }

        private void sch1_3c_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_3c_a);
            dbtxt_Change(sch1_3c_a);
            sch1_3c_diff.Text = (Fun.setValue(sch1_3c_a.Text) - Fun.setValue(sch1_3c_r.Text)).ToString();
        }

        /// <summary>
        /// This handler refreshes sch1_3o_diff when sch1_3o_r changes, reading sch1_3o_a's current
        /// text for the other operand.
        /// </summary>
        private void sch1_3o_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_3o_r);
            dbtxt_Change(sch1_3o_r);
            // For sch1_3o_a 90 and sch1_3o_r 100 after conversion, sch1_3o_diff shows -10.
            sch1_3o_diff.Text = (Fun.setValue(sch1_3o_a.Text) - Fun.setValue(sch1_3o_r.Text)).ToString();
        }
    }
}
