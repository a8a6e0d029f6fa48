/*
 * Keeps an audited-minus-reported difference for every line of schedule 3, sections 1 to 6, on the
 * frmSch3New form, which implements Itest. Every line owns three text boxes: a reported box ending
 * _r, an audited box ending _a and a _diff box, and each of the first two has its own TextChanged
 * handler. Control always flows from a change in one box, typed or assigned in code, through
 * CheckValidation and dbtxt_Change to a rewrite of that line's _diff box. No fields are kept here.
 * The only shared state is the text the boxes hold, and each handler reads both boxes of its pair
 * again on every call.
 */
using System;
using System.Windows.Forms;
using AuditNew.Interfaces;
using System.Data.OleDb;

namespace AuditNew
{
    public partial class frmSch3New : Form, Itest
    {
        #region events
        /// <summary>
        /// Each TextChanged handler runs the same three steps for one line of the schedule:
        /// CheckValidation, then dbtxt_Change, then a refresh of that line's _diff box. The refresh
        /// comes last so the difference is computed from the text as it stands after the first two
        /// calls.
        /// </summary>
        private void sch3_1l_a_TextChanged(object sender, EventArgs e)
        {
            // CheckValidation receives the TextBox control itself, not its string, and runs first,
            // so the _diff box is refreshed only after it has returned.
            CheckValidation(sch3_1l_a);
            // dbtxt_Change is handed the same box only after validation has returned. Swapping
            // these two calls would give dbtxt_Change the box before CheckValidation has seen it.
            dbtxt_Change(sch3_1l_a);
            // The difference is always audited (_a) minus reported (_r). For example, audited 1200
            // and reported 1000 gives 200, and audited 900 and reported 1000 gives -100. A
            // positive value therefore means the audited figure is higher. Any code that reads the
            // _diff boxes depends on this sign.
            sch3_1l_diff.Text = (Fun.setValue(sch3_1l_a.Text) - Fun.setValue(sch3_1l_r.Text)).ToString();

        }
        /// <summary>
        /// The _r and _a handlers of a line both write the same _diff box. An edit to either figure
        /// refreshes the difference. The expression must stay identical in both handlers, or the
        /// box will show different results depending on which field was edited last.
        /// </summary>
        private void sch3_1m_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_1m_r);
            dbtxt_Change(sch3_1m_r);
            // Both operands are read from the text boxes at the moment of the call, not from
            // stored values. The other field of the pair is whatever it currently displays.
            sch3_1m_diff.Text = (Fun.setValue(sch3_1m_a.Text) - Fun.setValue(sch3_1m_r.Text)).ToString();

        }
        /// <summary>
        /// This is the audited-side handler for line 1m. It mirrors the reported-side handler
        /// above, but validates and records the audited box instead.
        /// </summary>
        private void sch3_1m_a_TextChanged(object sender, EventArgs e)
        {
            // Neither sender nor the event argument is read. The box passed down is always the one
            // named in the code, whichever control raised the event.
            CheckValidation(sch3_1m_a);
            dbtxt_Change(sch3_1m_a);
            sch3_1m_diff.Text = (Fun.setValue(sch3_1m_a.Text) - Fun.setValue(sch3_1m_r.Text)).ToString();

        }
        private void sch3_1n_r_TextChanged(object sender, EventArgs e)
        {
            // TextChanged fires on every edit, so CheckValidation sees partial input. Typing 1200
            // into an empty box calls it with 1, 12, 120 and finally 1200.
            CheckValidation(sch3_1n_r);
            // dbtxt_Change is likewise called once per edit, four times in the example above, not
            // once when typing ends.
            dbtxt_Change(sch3_1n_r);
            // Reported 1000 and audited 1200 give 200 here, the same result the audited handler
            // produces for those two figures.
            sch3_1n_diff.Text = (Fun.setValue(sch3_1n_a.Text) - Fun.setValue(sch3_1n_r.Text)).ToString();

        }
        private void sch3_1n_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_1n_a);
            dbtxt_Change(sch3_1n_a);
            // Assigning a changed Text to sch3_1n_diff raises that box's own TextChanged event
            // synchronously, so any handler attached to it runs before this method returns.
            sch3_1n_diff.Text = (Fun.setValue(sch3_1n_a.Text) - Fun.setValue(sch3_1n_r.Text)).ToString();

        }
        private void sch3_1o_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_1o_r);
            // During such a load dbtxt_Change is called for the value being placed, exactly as for
            // a typed edit. Nothing here tells the two cases apart.
            dbtxt_Change(sch3_1o_r);
            // If the reported box is filled before the audited box, this first result uses the
            // audited box's previous text. It is replaced when the audited handler runs next.
            sch3_1o_diff.Text = (Fun.setValue(sch3_1o_a.Text) - Fun.setValue(sch3_1o_r.Text)).ToString();

        }
        private void sch3_1o_a_TextChanged(object sender, EventArgs e)
        {
            // If CheckValidation throws, dbtxt_Change and the diff update are both skipped, and
            // sch3_1o_diff keeps its last value.
            CheckValidation(sch3_1o_a);
            dbtxt_Change(sch3_1o_a);
            // Only sch3_1o_diff is written. No total or other line's box is refreshed from this
            // handler.
            sch3_1o_diff.Text = (Fun.setValue(sch3_1o_a.Text) - Fun.setValue(sch3_1o_r.Text)).ToString();

        }
        private void sch3_1p_r_TextChanged(object sender, EventArgs e)
        {
            // If CheckValidation assigns new text to sch3_1p_r, that assignment raises this same
            // handler again inside the call, before dbtxt_Change below runs the first time.
            CheckValidation(sch3_1p_r);
            dbtxt_Change(sch3_1p_r);
            // The audited box stays the left operand even though the reported box raised this
            // handler. Swapping the operands would invert the sign for 1p alone.
            sch3_1p_diff.Text = (Fun.setValue(sch3_1p_a.Text) - Fun.setValue(sch3_1p_r.Text)).ToString();

        }
        private void sch3_1p_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_1p_a);
            dbtxt_Change(sch3_1p_a);
            // Audited 450 against reported 500 writes -50 into sch3_1p_diff.
            sch3_1p_diff.Text = (Fun.setValue(sch3_1p_a.Text) - Fun.setValue(sch3_1p_r.Text)).ToString();

        }
        private void sch3_1q_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_1q_r);
            dbtxt_Change(sch3_1q_r);
            // Equal figures, for example 2500 in both boxes, give 0, which marks a line where the
            // audited and reported figures agree.
            sch3_1q_diff.Text = (Fun.setValue(sch3_1q_a.Text) - Fun.setValue(sch3_1q_r.Text)).ToString();

        }
        /// <summary>
        /// sender is unused. The handler names sch3_1q_a directly, so it does the same work
        /// whichever control raised the event.
        /// </summary>
        private void sch3_1q_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_1q_a);
            dbtxt_Change(sch3_1q_a);
            // Both texts pass through Fun.setValue before subtracting, so the arithmetic never
            // runs on the raw strings.
            sch3_1q_diff.Text = (Fun.setValue(sch3_1q_a.Text) - Fun.setValue(sch3_1q_r.Text)).ToString();

        }
        /// <summary>
        /// Sub-numbered lines such as 1r_1 to 1r_4 follow the same pattern. Each sub-line has its
        /// own _r, _a and _diff boxes, and each difference is computed on its own, with no running
        /// total across the sub-lines.
        /// </summary>
        private void sch3_1r_1_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_1r_1_r);
            dbtxt_Change(sch3_1r_1_r);
            // This uses the 1r_1 pair only. Copying the handler for a new sub-line means renaming
            // all five control references. If one is missed, the wrong pair is subtracted or the
            // wrong box is written.
            sch3_1r_1_diff.Text = (Fun.setValue(sch3_1r_1_a.Text) - Fun.setValue(sch3_1r_1_r.Text)).ToString();

        }
        private void sch3_1r_1_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_1r_1_a);
            dbtxt_Change(sch3_1r_1_a);
            // An edit to 1r_1 never touches sch3_1r_2_diff or any other sub-line's box.
            sch3_1r_1_diff.Text = (Fun.setValue(sch3_1r_1_a.Text) - Fun.setValue(sch3_1r_1_r.Text)).ToString();

        }
        private void sch3_1r_2_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_1r_2_r);
            dbtxt_Change(sch3_1r_2_r);
            // Reported 300 and audited 350 on 1r_2 give 50. The 1r_1 figures play no part.
            sch3_1r_2_diff.Text = (Fun.setValue(sch3_1r_2_a.Text) - Fun.setValue(sch3_1r_2_r.Text)).ToString();

        }
        private void sch3_1r_2_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_1r_2_a);
            dbtxt_Change(sch3_1r_2_a);
            sch3_1r_2_diff.Text = (Fun.setValue(sch3_1r_2_a.Text) - Fun.setValue(sch3_1r_2_r.Text)).ToString();

        }
        private void sch3_1r_3_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_1r_3_r);
            dbtxt_Change(sch3_1r_3_r);
            // Audited 80 and reported 120 give -40 for 1r_3 only.
            sch3_1r_3_diff.Text = (Fun.setValue(sch3_1r_3_a.Text) - Fun.setValue(sch3_1r_3_r.Text)).ToString();

        }
        private void sch3_1r_3_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_1r_3_a);
            dbtxt_Change(sch3_1r_3_a);
            sch3_1r_3_diff.Text = (Fun.setValue(sch3_1r_3_a.Text) - Fun.setValue(sch3_1r_3_r.Text)).ToString();

        }
        private void sch3_1r_4_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_1r_4_r);
            dbtxt_Change(sch3_1r_4_r);
            sch3_1r_4_diff.Text = (Fun.setValue(sch3_1r_4_a.Text) - Fun.setValue(sch3_1r_4_r.Text)).ToString();

        }
        private void sch3_1r_4_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_1r_4_a);
            dbtxt_Change(sch3_1r_4_a);
            // Nothing here adds 1r_1 to 1r_4 together. Each sub-line's difference stands alone in
            // its own box.
            sch3_1r_4_diff.Text = (Fun.setValue(sch3_1r_4_a.Text) - Fun.setValue(sch3_1r_4_r.Text)).ToString();

        }
        private void sch3_1s_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_1s_r);
            dbtxt_Change(sch3_1s_r);
            // ToString with no arguments formats with the current culture. If setValue returns a
            // fractional type, the decimal separator shown in sch3_1s_diff follows that culture.
            sch3_1s_diff.Text = (Fun.setValue(sch3_1s_a.Text) - Fun.setValue(sch3_1s_r.Text)).ToString();

        }
        private void sch3_1s_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_1s_a);
            dbtxt_Change(sch3_1s_a);
            sch3_1s_diff.Text = (Fun.setValue(sch3_1s_a.Text) - Fun.setValue(sch3_1s_r.Text)).ToString();

        }
        /// <summary>
        /// Section 2 lines keep the same rule: validate, record, then audited minus reported into
        /// the line's _diff box.
        /// </summary>
        private void sch3_2a_r_TextChanged(object sender, EventArgs e)
        {
            // The reported box of 2a is validated and passed on even when the user's only aim is
            // to see a new difference.
            CheckValidation(sch3_2a_r);
            dbtxt_Change(sch3_2a_r);
            // Reported 1000 and audited 1000 give 0. Raising the audited figure to 1050 later,
            // through the other handler, turns this into 50.
            sch3_2a_diff.Text = (Fun.setValue(sch3_2a_a.Text) - Fun.setValue(sch3_2a_r.Text)).ToString();

        }
        private void sch3_2a_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_2a_a);
            dbtxt_Change(sch3_2a_a);
            sch3_2a_diff.Text = (Fun.setValue(sch3_2a_a.Text) - Fun.setValue(sch3_2a_r.Text)).ToString();

        }
        /// <summary>
        /// Lines 2ba to 2bd are separate entries under 2b. Each keeps its own difference.
        /// </summary>
        private void sch3_2ba_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_2ba_r);
            dbtxt_Change(sch3_2ba_r);
            // Reported 750 and audited 600 on 2ba give -150, so the audited figure is the lower
            // one.
            sch3_2ba_diff.Text = (Fun.setValue(sch3_2ba_a.Text) - Fun.setValue(sch3_2ba_r.Text)).ToString();

        }
        /// <summary>
        /// This is the audited side of entry 2ba.
        /// </summary>
        private void sch3_2ba_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_2ba_a);
            dbtxt_Change(sch3_2ba_a);
            sch3_2ba_diff.Text = (Fun.setValue(sch3_2ba_a.Text) - Fun.setValue(sch3_2ba_r.Text)).ToString();

        }
        /// <summary>
        /// This is the reported side of entry 2bb. Its difference is independent of 2ba, 2bc and
        /// 2bd.
        /// </summary>
        private void sch3_2bb_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_2bb_r);
            dbtxt_Change(sch3_2bb_r);
            sch3_2bb_diff.Text = (Fun.setValue(sch3_2bb_a.Text) - Fun.setValue(sch3_2bb_r.Text)).ToString();

        }
        /// <summary>
        /// This is the audited side of entry 2bb.
        /// </summary>
        private void sch3_2bb_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_2bb_a);
            dbtxt_Change(sch3_2bb_a);
            sch3_2bb_diff.Text = (Fun.setValue(sch3_2bb_a.Text) - Fun.setValue(sch3_2bb_r.Text)).ToString();

        }
        /// <summary>
        /// This is the reported side of entry 2bc.
        /// </summary>
        private void sch3_2bc_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_2bc_r);
            dbtxt_Change(sch3_2bc_r);
            sch3_2bc_diff.Text = (Fun.setValue(sch3_2bc_a.Text) - Fun.setValue(sch3_2bc_r.Text)).ToString();

        }
        /// <summary>
        /// This is the audited side of entry 2bc.
        /// </summary>
        private void sch3_2bc_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_2bc_a);
            dbtxt_Change(sch3_2bc_a);
            sch3_2bc_diff.Text = (Fun.setValue(sch3_2bc_a.Text) - Fun.setValue(sch3_2bc_r.Text)).ToString();

        }
        /// <summary>
        /// This is the reported side of entry 2bd, the last entry under 2b.
        /// </summary>
        private void sch3_2bd_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_2bd_r);
            dbtxt_Change(sch3_2bd_r);
            sch3_2bd_diff.Text = (Fun.setValue(sch3_2bd_a.Text) - Fun.setValue(sch3_2bd_r.Text)).ToString();

        }
        /// <summary>
        /// This is the audited side of entry 2bd.
        /// </summary>
        private void sch3_2bd_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_2bd_a);
            dbtxt_Change(sch3_2bd_a);
            sch3_2bd_diff.Text = (Fun.setValue(sch3_2bd_a.Text) - Fun.setValue(sch3_2bd_r.Text)).ToString();

        }
        private void sch3_2ca_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_2ca_r);
            dbtxt_Change(sch3_2ca_r);
            // The 2ca difference is rewritten on every edit of either box, including edits that
            // leave the parsed value unchanged.
            sch3_2ca_diff.Text = (Fun.setValue(sch3_2ca_a.Text) - Fun.setValue(sch3_2ca_r.Text)).ToString();

        }
        private void sch3_2ca_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_2ca_a);
            dbtxt_Change(sch3_2ca_a);
            sch3_2ca_diff.Text = (Fun.setValue(sch3_2ca_a.Text) - Fun.setValue(sch3_2ca_r.Text)).ToString();

        }
        private void sch3_2da_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_2da_r);
            dbtxt_Change(sch3_2da_r);
            // Reported 40 and audited 55 give 15 for 2da.
            sch3_2da_diff.Text = (Fun.setValue(sch3_2da_a.Text) - Fun.setValue(sch3_2da_r.Text)).ToString();

        }
        private void sch3_2da_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_2da_a);
            dbtxt_Change(sch3_2da_a);
            sch3_2da_diff.Text = (Fun.setValue(sch3_2da_a.Text) - Fun.setValue(sch3_2da_r.Text)).ToString();

        }
        private void sch3_2ea_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_2ea_r);
            dbtxt_Change(sch3_2ea_r);
            // Only the 2ea pair is read. A mistyped control name here would silently subtract
            // another line's figures.
            sch3_2ea_diff.Text = (Fun.setValue(sch3_2ea_a.Text) - Fun.setValue(sch3_2ea_r.Text)).ToString();

        }
        private void sch3_2ea_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_2ea_a);
            dbtxt_Change(sch3_2ea_a);
            sch3_2ea_diff.Text = (Fun.setValue(sch3_2ea_a.Text) - Fun.setValue(sch3_2ea_r.Text)).ToString();

        }
        private void sch3_2eb_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_2eb_r);
            dbtxt_Change(sch3_2eb_r);
            sch3_2eb_diff.Text = (Fun.setValue(sch3_2eb_a.Text) - Fun.setValue(sch3_2eb_r.Text)).ToString();

        }
        private void sch3_2eb_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_2eb_a);
            dbtxt_Change(sch3_2eb_a);
            sch3_2eb_diff.Text = (Fun.setValue(sch3_2eb_a.Text) - Fun.setValue(sch3_2eb_r.Text)).ToString();

        }
        private void sch3_2ec_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_2ec_r);
            dbtxt_Change(sch3_2ec_r);
            sch3_2ec_diff.Text = (Fun.setValue(sch3_2ec_a.Text) - Fun.setValue(sch3_2ec_r.Text)).ToString();

        }
        private void sch3_2ec_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_2ec_a);
            dbtxt_Change(sch3_2ec_a);
            sch3_2ec_diff.Text = (Fun.setValue(sch3_2ec_a.Text) - Fun.setValue(sch3_2ec_r.Text)).ToString();

        }
        private void sch3_2f_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_2f_r);
            dbtxt_Change(sch3_2f_r);
            // Reported 0 and audited 250 give 250, the whole audited figure.
            sch3_2f_diff.Text = (Fun.setValue(sch3_2f_a.Text) - Fun.setValue(sch3_2f_r.Text)).ToString();

        }
        private void sch3_2f_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_2f_a);
            dbtxt_Change(sch3_2f_a);
            sch3_2f_diff.Text = (Fun.setValue(sch3_2f_a.Text) - Fun.setValue(sch3_2f_r.Text)).ToString();

        }
        /// <summary>
        /// Section 3 lines use the same audited-minus-reported rule.
        /// </summary>
        private void sch3_3a_r_TextChanged(object sender, EventArgs e)
        {
            // As in the sections above, validation of the 3a reported box happens before it is
            // passed to dbtxt_Change.
            CheckValidation(sch3_3a_r);
            dbtxt_Change(sch3_3a_r);
            // Reported 900 and audited 870 give -30 for 3a.
            sch3_3a_diff.Text = (Fun.setValue(sch3_3a_a.Text) - Fun.setValue(sch3_3a_r.Text)).ToString();

        }
        private void sch3_3a_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_3a_a);
            dbtxt_Change(sch3_3a_a);
            sch3_3a_diff.Text = (Fun.setValue(sch3_3a_a.Text) - Fun.setValue(sch3_3a_r.Text)).ToString();

        }
        private void sch3_3b_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_3b_r);
            dbtxt_Change(sch3_3b_r);
            sch3_3b_diff.Text = (Fun.setValue(sch3_3b_a.Text) - Fun.setValue(sch3_3b_r.Text)).ToString();

        }
        private void sch3_3b_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_3b_a);
            dbtxt_Change(sch3_3b_a);
            sch3_3b_diff.Text = (Fun.setValue(sch3_3b_a.Text) - Fun.setValue(sch3_3b_r.Text)).ToString();

        }
        private void sch3_3c_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_3c_r);
            dbtxt_Change(sch3_3c_r);
            sch3_3c_diff.Text = (Fun.setValue(sch3_3c_a.Text) - Fun.setValue(sch3_3c_r.Text)).ToString();

        }
        private void sch3_3c_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_3c_a);
            dbtxt_Change(sch3_3c_a);
            sch3_3c_diff.Text = (Fun.setValue(sch3_3c_a.Text) - Fun.setValue(sch3_3c_r.Text)).ToString();

        }
        private void sch3_3d_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_3d_r);
            dbtxt_Change(sch3_3d_r);
            sch3_3d_diff.Text = (Fun.setValue(sch3_3d_a.Text) - Fun.setValue(sch3_3d_r.Text)).ToString();

        }
        private void sch3_3d_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_3d_a);
            dbtxt_Change(sch3_3d_a);
            sch3_3d_diff.Text = (Fun.setValue(sch3_3d_a.Text) - Fun.setValue(sch3_3d_r.Text)).ToString();

        }
        private void sch3_3e_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_3e_r);
            dbtxt_Change(sch3_3e_r);
            sch3_3e_diff.Text = (Fun.setValue(sch3_3e_a.Text) - Fun.setValue(sch3_3e_r.Text)).ToString();

        }
        private void sch3_3e_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_3e_a);
            dbtxt_Change(sch3_3e_a);
            sch3_3e_diff.Text = (Fun.setValue(sch3_3e_a.Text) - Fun.setValue(sch3_3e_r.Text)).ToString();

        }
        /// <summary>
        /// Section 4 lines use the same audited-minus-reported rule.
        /// </summary>
        private void sch3_4a_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_4a_r);
            dbtxt_Change(sch3_4a_r);
            // Reported 60 and audited 75 give 15 for 4a.
            sch3_4a_diff.Text = (Fun.setValue(sch3_4a_a.Text) - Fun.setValue(sch3_4a_r.Text)).ToString();

        }
        private void sch3_4a_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_4a_a);
            dbtxt_Change(sch3_4a_a);
            sch3_4a_diff.Text = (Fun.setValue(sch3_4a_a.Text) - Fun.setValue(sch3_4a_r.Text)).ToString();

        }
        private void sch3_4b_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_4b_r);
            dbtxt_Change(sch3_4b_r);
            sch3_4b_diff.Text = (Fun.setValue(sch3_4b_a.Text) - Fun.setValue(sch3_4b_r.Text)).ToString();

        }
        private void sch3_4b_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_4b_a);
            dbtxt_Change(sch3_4b_a);
            sch3_4b_diff.Text = (Fun.setValue(sch3_4b_a.Text) - Fun.setValue(sch3_4b_r.Text)).ToString();

        }
        private void sch3_4c_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_4c_r);
            dbtxt_Change(sch3_4c_r);
            sch3_4c_diff.Text = (Fun.setValue(sch3_4c_a.Text) - Fun.setValue(sch3_4c_r.Text)).ToString();

        }
        private void sch3_4c_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_4c_a);
            dbtxt_Change(sch3_4c_a);
            sch3_4c_diff.Text = (Fun.setValue(sch3_4c_a.Text) - Fun.setValue(sch3_4c_r.Text)).ToString();

        }
        /// <summary>
        /// Line 5a is the only line shown for section 5. It follows the same three steps.
        /// </summary>
        private void sch3_5a_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_5a_r);
            dbtxt_Change(sch3_5a_r);
            // Reported 5000 and audited 4800 give -200 for 5a.
            sch3_5a_diff.Text = (Fun.setValue(sch3_5a_a.Text) - Fun.setValue(sch3_5a_r.Text)).ToString();

        }
        private void sch3_5a_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_5a_a);
            dbtxt_Change(sch3_5a_a);
            sch3_5a_diff.Text = (Fun.setValue(sch3_5a_a.Text) - Fun.setValue(sch3_5a_r.Text)).ToString();

        }
        /// <summary>
        /// Section 6 lines use the same audited-minus-reported rule.
        /// </summary>
        private void sch3_6a_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_6a_r);
            dbtxt_Change(sch3_6a_r);
            // Reported 120 and audited 150 give 30 for 6a.
            sch3_6a_diff.Text = (Fun.setValue(sch3_6a_a.Text) - Fun.setValue(sch3_6a_r.Text)).ToString();

        }
        private void sch3_6a_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_6a_a);
            dbtxt_Change(sch3_6a_a);
            sch3_6a_diff.Text = (Fun.setValue(sch3_6a_a.Text) - Fun.setValue(sch3_6a_r.Text)).ToString();

        }
        private void sch3_6b_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_6b_r);
            dbtxt_Change(sch3_6b_r);
            sch3_6b_diff.Text = (Fun.setValue(sch3_6b_a.Text) - Fun.setValue(sch3_6b_r.Text)).ToString();

        }
        private void sch3_6b_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_6b_a);
            dbtxt_Change(sch3_6b_a);
            sch3_6b_diff.Text = (Fun.setValue(sch3_6b_a.Text) - Fun.setValue(sch3_6b_r.Text)).ToString();

        }
        private void sch3_6c_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_6c_r);
            dbtxt_Change(sch3_6c_r);
            sch3_6c_diff.Text = (Fun.setValue(sch3_6c_a.Text) - Fun.setValue(sch3_6c_r.Text)).ToString();

        }
        private void sch3_6c_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_6c_a);
            dbtxt_Change(sch3_6c_a);
            sch3_6c_diff.Text = (Fun.setValue(sch3_6c_a.Text) - Fun.setValue(sch3_6c_r.Text)).ToString();

        }
        private void sch3_6d_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_6d_r);
            dbtxt_Change(sch3_6d_r);
            sch3_6d_diff.Text = (Fun.setValue(sch3_6d_a.Text) - Fun.setValue(sch3_6d_r.Text)).ToString();

        }
        private void sch3_6d_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_6d_a);
            dbtxt_Change(sch3_6d_a);
            sch3_6d_diff.Text = (Fun.setValue(sch3_6d_a.Text) - Fun.setValue(sch3_6d_r.Text)).ToString();

        }
        private void sch3_6e_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_6e_r);
            dbtxt_Change(sch3_6e_r);
            sch3_6e_diff.Text = (Fun.setValue(sch3_6e_a.Text) - Fun.setValue(sch3_6e_r.Text)).ToString();

        }
        private void sch3_6e_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_6e_a);
            dbtxt_Change(sch3_6e_a);
            sch3_6e_diff.Text = (Fun.setValue(sch3_6e_a.Text) - Fun.setValue(sch3_6e_r.Text)).ToString();

        }
        private void sch3_6f_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_6f_r);
            dbtxt_Change(sch3_6f_r);
            sch3_6f_diff.Text = (Fun.setValue(sch3_6f_a.Text) - Fun.setValue(sch3_6f_r.Text)).ToString();

        }
        private void sch3_6f_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_6f_a);
            dbtxt_Change(sch3_6f_a);
            sch3_6f_diff.Text = (Fun.setValue(sch3_6f_a.Text) - Fun.setValue(sch3_6f_r.Text)).ToString();

        }
        private void sch3_6g_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_6g_r);
            dbtxt_Change(sch3_6g_r);
            sch3_6g_diff.Text = (Fun.setValue(sch3_6g_a.Text) - Fun.setValue(sch3_6g_r.Text)).ToString();

        }
        private void sch3_6g_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_6g_a);
            dbtxt_Change(sch3_6g_a);
            sch3_6g_diff.Text = (Fun.setValue(sch3_6g_a.Text) - Fun.setValue(sch3_6g_r.Text)).ToString();

        }
        private void sch3_6h_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_6h_r);
            dbtxt_Change(sch3_6h_r);
            sch3_6h_diff.Text = (Fun.setValue(sch3_6h_a.Text) - Fun.setValue(sch3_6h_r.Text)).ToString();

        }
        private void sch3_6h_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_6h_a);
            dbtxt_Change(sch3_6h_a);
            sch3_6h_diff.Text = (Fun.setValue(sch3_6h_a.Text) - Fun.setValue(sch3_6h_r.Text)).ToString();

        }
        private void sch3_6i_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_6i_r);
            dbtxt_Change(sch3_6i_r);
            sch3_6i_diff.Text = (Fun.setValue(sch3_6i_a.Text) - Fun.setValue(sch3_6i_r.Text)).ToString();

        }
        private void sch3_6i_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_6i_a);
            dbtxt_Change(sch3_6i_a);
            sch3_6i_diff.Text = (Fun.setValue(sch3_6i_a.Text) - Fun.setValue(sch3_6i_r.Text)).ToString();

        }
        private void sch3_6j_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_6j_r);
            dbtxt_Change(sch3_6j_r);
            sch3_6j_diff.Text = (Fun.setValue(sch3_6j_a.Text) - Fun.setValue(sch3_6j_r.Text)).ToString();

        }
        private void sch3_6j_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_6j_a);
            dbtxt_Change(sch3_6j_a);
            sch3_6j_diff.Text = (Fun.setValue(sch3_6j_a.Text) - Fun.setValue(sch3_6j_r.Text)).ToString();

        }
        private void sch3_6k_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_6k_r);
            dbtxt_Change(sch3_6k_r);
            sch3_6k_diff.Text = (Fun.setValue(sch3_6k_a.Text) - Fun.setValue(sch3_6k_r.Text)).ToString();

        }
        private void sch3_6k_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_6k_a);
            dbtxt_Change(sch3_6k_a);
            sch3_6k_diff.Text = (Fun.setValue(sch3_6k_a.Text) - Fun.setValue(sch3_6k_r.Text)).ToString();

        }
        private void sch3_6l_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_6l_r);
            dbtxt_Change(sch3_6l_r);
            sch3_6l_diff.Text = (Fun.setValue(sch3_6l_a.Text) - Fun.setValue(sch3_6l_r.Text)).ToString();

        }
        private void sch3_6l_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_6l_a);
            dbtxt_Change(sch3_6l_a);
            sch3_6l_diff.Text = (Fun.setValue(sch3_6l_a.Text) - Fun.setValue(sch3_6l_r.Text)).ToString();

        }
        private void sch3_6m_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_6m_r);
            dbtxt_Change(sch3_6m_r);
            sch3_6m_diff.Text = (Fun.setValue(sch3_6m_a.Text) - Fun.setValue(sch3_6m_r.Text)).ToString();

        }
        private void sch3_6m_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_6m_a);
            dbtxt_Change(sch3_6m_a);
            sch3_6m_diff.Text = (Fun.setValue(sch3_6m_a.Text) - Fun.setValue(sch3_6m_r.Text)).ToString();

        }
        /// <summary>
        /// Lines 6n_1 to 6n_4 are sub-lines of 6n, handled like 1r_1 to 1r_4. Each difference
        /// covers only its own pair of boxes.
        /// </summary>
        private void sch3_6n_1_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_6n_1_r);
            dbtxt_Change(sch3_6n_1_r);
            // The result is written with the default ToString of whatever type Fun.setValue
            // returns. No rounding or formatting is applied here.
            sch3_6n_1_diff.Text = (Fun.setValue(sch3_6n_1_a.Text) - Fun.setValue(sch3_6n_1_r.Text)).ToString();

        }
        private void sch3_6n_1_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_6n_1_a);
            dbtxt_Change(sch3_6n_1_a);
            sch3_6n_1_diff.Text = (Fun.setValue(sch3_6n_1_a.Text) - Fun.setValue(sch3_6n_1_r.Text)).ToString();

        }
        private void sch3_6n_2_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_6n_2_r);
            dbtxt_Change(sch3_6n_2_r);
            // Reported 10 and audited 25 give 15 for 6n_2 alone.
            sch3_6n_2_diff.Text = (Fun.setValue(sch3_6n_2_a.Text) - Fun.setValue(sch3_6n_2_r.Text)).ToString();

        }
        private void sch3_6n_2_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_6n_2_a);
            dbtxt_Change(sch3_6n_2_a);
            sch3_6n_2_diff.Text = (Fun.setValue(sch3_6n_2_a.Text) - Fun.setValue(sch3_6n_2_r.Text)).ToString();

        }
        private void sch3_6n_3_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_6n_3_r);
            dbtxt_Change(sch3_6n_3_r);
            sch3_6n_3_diff.Text = (Fun.setValue(sch3_6n_3_a.Text) - Fun.setValue(sch3_6n_3_r.Text)).ToString();

        }
        private void sch3_6n_3_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_6n_3_a);
            dbtxt_Change(sch3_6n_3_a);
            sch3_6n_3_diff.Text = (Fun.setValue(sch3_6n_3_a.Text) - Fun.setValue(sch3_6n_3_r.Text)).ToString();

        }
        private void sch3_6n_4_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_6n_4_r);
            dbtxt_Change(sch3_6n_4_r);
            sch3_6n_4_diff.Text = (Fun.setValue(sch3_6n_4_a.Text) - Fun.setValue(sch3_6n_4_r.Text)).ToString();

        }
        private void sch3_6n_4_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_6n_4_a);
            dbtxt_Change(sch3_6n_4_a);
            // As everywhere above, this is audited minus reported, so the sign matches every other
            // _diff box on the form.
            sch3_6n_4_diff.Text = (Fun.setValue(sch3_6n_4_a.Text) - Fun.setValue(sch3_6n_4_r.Text)).ToString();

        }
        #endregion
    }
}
