/*
 * Keeps a difference box in step with each pair of r and a boxes in schedule rows 1k to 6n as the
 * user types. Each handler first passes the box that raised the event to CheckValidation and then
 * to dbtxt_Change. After both calls it rewrites that row's diff box as Fun.setValue of the a text
 * minus Fun.setValue of the r text. Each handler reads both boxes afresh, so the diff matches the
 * current text of both, whichever one was edited. No state is kept between calls except the text
 * boxes themselves.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
namespace AuditNew
{
    public partial class frmSch3New13 : Form, AuditNew.Interfaces.Itest
    {
        /// <summary>
        /// The sender argument is ignored, because the handler names sch3_1k_r directly. If this
        /// method were wired to another control's event, it would still validate and pass on
        /// sch3_1k_r, not the control that changed.
        /// </summary>
        private void sch3_1k_r_TextChanged(object sender, EventArgs e)
        {

            // CheckValidation runs before dbtxt_Change and before the diff is worked out. The diff
            // line reads .Text only after both calls, so it uses whatever text the box holds once
            // they return.
            CheckValidation(sch3_1k_r);
            dbtxt_Change(sch3_1k_r);

            // The diff is a minus r, not r minus a. If Fun.setValue gives 120 for sch3_1k_a and
            // 100 for sch3_1k_r, sch3_1k_diff shows 20; with the values swapped it shows -20.
            sch3_1k_diff.Text = (Fun.setValue(sch3_1k_a.Text) - Fun.setValue(sch3_1k_r.Text)).ToString();

        }

        /// <summary>
        /// This handler differs from the r handler of row 1k only in which box it passes to the two
        /// calls. It writes the same diff expression, so an edit to either box leaves the same
        /// diff.
        /// </summary>
        private void sch3_1k_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_1k_a);
            dbtxt_Change(sch3_1k_a);
            // Both operands come from the boxes at this moment, not from the event. A value typed
            // into sch3_1k_a is therefore combined with whatever sch3_1k_r currently holds.
            sch3_1k_diff.Text = (Fun.setValue(sch3_1k_a.Text) - Fun.setValue(sch3_1k_r.Text)).ToString();

        
        }

        /// <summary>
        /// Row 1l repeats the three steps for its own boxes. In this file, sch3_1l_diff is written
        /// only by the two 1l handlers.
        /// </summary>
        private void sch3_1l_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_1l_r);
            dbtxt_Change(sch3_1l_r);
            // Worked case: if Fun.setValue gives 0 for the a text and 45 for the r text,
            // sch3_1l_diff shows -45. A negative diff means the r figure is the larger.
            sch3_1l_diff.Text = (Fun.setValue(sch3_1l_a.Text) - Fun.setValue(sch3_1l_r.Text)).ToString();

        
        }

        /// <summary>
        /// TextChanged fires on every change to Text, including each keystroke and any assignment
        /// made in code. Loading stored values into sch3_1l_a in code therefore also runs this
        /// handler and recomputes the diff.
        /// </summary>
        private void sch3_1l_a_TextChanged(object sender, EventArgs e)
        {

            CheckValidation(sch3_1l_a);
            dbtxt_Change(sch3_1l_a);
            sch3_1l_diff.Text = (Fun.setValue(sch3_1l_a.Text) - Fun.setValue(sch3_1l_r.Text)).ToString();


        
        }

        /// <summary>
        /// Row 1m handler for the r box. When copying this pattern to a new row, all five control
        /// names must move together: the box given to both calls, the diff target and both
        /// operands.
        /// </summary>
        private void sch3_1m_r_TextChanged(object sender, EventArgs e)
        {

            CheckValidation(sch3_1m_r);
            dbtxt_Change(sch3_1m_r);
            // If the a and r boxes give equal values through Fun.setValue, for example 75 and 75,
            // sch3_1m_diff shows 0.
            sch3_1m_diff.Text = (Fun.setValue(sch3_1m_a.Text) - Fun.setValue(sch3_1m_r.Text)).ToString();
        
        }

        /// <summary>
        /// Only sch3_1m_a reaches CheckValidation and dbtxt_Change here. The partner box sch3_1m_r
        /// is read for the subtraction but not passed to either call.
        /// </summary>
        private void sch3_1m_a_TextChanged(object sender, EventArgs e)
        {

            CheckValidation(sch3_1m_a);
            dbtxt_Change(sch3_1m_a);
            sch3_1m_diff.Text = (Fun.setValue(sch3_1m_a.Text) - Fun.setValue(sch3_1m_r.Text)).ToString();


        }

        /// <summary>
        /// Row 1n handler for the r box. The diff box itself is never passed to CheckValidation or
        /// dbtxt_Change by these handlers; it only receives the computed text.
        /// </summary>
        private void sch3_1n_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_1n_r);
            dbtxt_Change(sch3_1n_r);
            // With Fun.setValue values of 300 for sch3_1n_a and 310 for sch3_1n_r, the diff is 300
            // - 310 = -10.
            sch3_1n_diff.Text = (Fun.setValue(sch3_1n_a.Text) - Fun.setValue(sch3_1n_r.Text)).ToString();

        
        }

        /// <summary>
        /// The a box of row 1n. Its diff expression is character for character the same as in the r
        /// handler above, so the two handlers cannot disagree on the row's result.
        /// </summary>
        private void sch3_1n_a_TextChanged(object sender, EventArgs e)
        {

            CheckValidation(sch3_1n_a);
            dbtxt_Change(sch3_1n_a);
            sch3_1n_diff.Text = (Fun.setValue(sch3_1n_a.Text) - Fun.setValue(sch3_1n_r.Text)).ToString();

        
        }

        /// <summary>
        /// Row 1o handler for the r box. Each keystroke in this box re-runs validation and
        /// dbtxt_Change before the diff refresh, so all three happen once per change to the text.
        /// </summary>
        private void sch3_1o_r_TextChanged(object sender, EventArgs e)
        {

            CheckValidation(sch3_1o_r);
            dbtxt_Change(sch3_1o_r);
            // The subtraction uses the result of Fun.setValue, not the raw strings. Whatever
            // Fun.setValue returns for either box is what drives sch3_1o_diff.
            sch3_1o_diff.Text = (Fun.setValue(sch3_1o_a.Text) - Fun.setValue(sch3_1o_r.Text)).ToString();

        
        }

        /// <summary>
        /// The a box of row 1o. Edits made through the keyboard and text set in code take this same
        /// path.
        /// </summary>
        private void sch3_1o_a_TextChanged(object sender, EventArgs e)
        {

            CheckValidation(sch3_1o_a);
            dbtxt_Change(sch3_1o_a);
            sch3_1o_diff.Text = (Fun.setValue(sch3_1o_a.Text) - Fun.setValue(sch3_1o_r.Text)).ToString();


        
        }

        /// <summary>
        /// Row 1p handler for the r box. It reads sch3_1p_a at the moment of the edit, so the diff
        /// reflects the a box's current text even if that box was filled earlier by code.
        /// </summary>
        private void sch3_1p_r_TextChanged(object sender, EventArgs e)
        {

            CheckValidation(sch3_1p_r);
            dbtxt_Change(sch3_1p_r);
            // Worked case: 1000 from sch3_1p_a and 250 from sch3_1p_r give sch3_1p_diff = 750.
            sch3_1p_diff.Text = (Fun.setValue(sch3_1p_a.Text) - Fun.setValue(sch3_1p_r.Text)).ToString();


        
        }

        /// <summary>
        /// The a box of row 1p. Apart from the named box, this handler is the same as its r
        /// partner.
        /// </summary>
        private void sch3_1p_a_TextChanged(object sender, EventArgs e)
        {

            CheckValidation(sch3_1p_a);
            dbtxt_Change(sch3_1p_a);
            sch3_1p_diff.Text = (Fun.setValue(sch3_1p_a.Text) - Fun.setValue(sch3_1p_r.Text)).ToString();

        
        }

        /// <summary>
        /// Row 1q handler for the r box. As in every handler here, the order is validate, then
        /// dbtxt_Change, then diff, and the diff line depends on the text left by the first two.
        /// </summary>
        private void sch3_1q_r_TextChanged(object sender, EventArgs e)
        {

            CheckValidation(sch3_1q_r);
            dbtxt_Change(sch3_1q_r);
            // Positive diffs mean the a value exceeds the r value. For example, 40 against 15
            // shows 25.
            sch3_1q_diff.Text = (Fun.setValue(sch3_1q_a.Text) - Fun.setValue(sch3_1q_r.Text)).ToString();


        
        }

        /// <summary>
        /// The a box of row 1q. Its diff box is written with the same a-minus-r order.
        /// </summary>
        private void sch3_1q_a_TextChanged(object sender, EventArgs e)
        {

            CheckValidation(sch3_1q_a);
            dbtxt_Change(sch3_1q_a);
            sch3_1q_diff.Text = (Fun.setValue(sch3_1q_a.Text) - Fun.setValue(sch3_1q_r.Text)).ToString();
        
        }

        /// <summary>
        /// Row 1r is split into sub-rows 1r_1 to 1r_4. Each sub-row has its own r, a and diff
        /// boxes, and these handlers compute no total across the sub-rows.
        /// </summary>
        private void sch3_1r_1_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_1r_1_r);
            dbtxt_Change(sch3_1r_1_r);
            // The sub-row suffix must match in all three names. sch3_1r_1_diff is computed only
            // from sch3_1r_1_a and sch3_1r_1_r.
            sch3_1r_1_diff.Text = (Fun.setValue(sch3_1r_1_a.Text) - Fun.setValue(sch3_1r_1_r.Text)).ToString();


        }

        private void sch3_1r_1_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_1r_1_a);
            dbtxt_Change(sch3_1r_1_a);
            sch3_1r_1_diff.Text = (Fun.setValue(sch3_1r_1_a.Text) - Fun.setValue(sch3_1r_1_r.Text)).ToString();


        
        }

        /// <summary>
        /// Sub-row 1r_2 handler for the r box. Changing it does not touch the diffs of 1r_1, 1r_3
        /// or 1r_4.
        /// </summary>
        private void sch3_1r_2_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_1r_2_r);
            dbtxt_Change(sch3_1r_2_r);
            // Worked case: a value 60 and r value 80 give sch3_1r_2_diff = -20.
            sch3_1r_2_diff.Text = (Fun.setValue(sch3_1r_2_a.Text) - Fun.setValue(sch3_1r_2_r.Text)).ToString();


        }

        private void sch3_1r_2_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_1r_2_a);
            dbtxt_Change(sch3_1r_2_a);
            sch3_1r_2_diff.Text = (Fun.setValue(sch3_1r_2_a.Text) - Fun.setValue(sch3_1r_2_r.Text)).ToString();


        
        }

        /// <summary>
        /// Sub-row 1r_3 handler for the r box. It follows the same validate, dbtxt_Change and diff
        /// order as the other sub-rows.
        /// </summary>
        private void sch3_1r_3_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_1r_3_r);
            dbtxt_Change(sch3_1r_3_r);
            sch3_1r_3_diff.Text = (Fun.setValue(sch3_1r_3_a.Text) - Fun.setValue(sch3_1r_3_r.Text)).ToString();


        }

        private void sch3_1r_3_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_1r_3_a);
            dbtxt_Change(sch3_1r_3_a);
            sch3_1r_3_diff.Text = (Fun.setValue(sch3_1r_3_a.Text) - Fun.setValue(sch3_1r_3_r.Text)).ToString();

        
        }

        /// <summary>
        /// Sub-row 1r_4, the last of the 1r sub-rows. Its handlers mirror those of 1r_1 to 1r_3
        /// with the suffix changed.
        /// </summary>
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
            sch3_1r_4_diff.Text = (Fun.setValue(sch3_1r_4_a.Text) - Fun.setValue(sch3_1r_4_r.Text)).ToString();
        
        }

        /// <summary>
        /// Row 1s handler for the r box, the last row of section 1 in this file. The pattern
        /// carries on unchanged into section 2.
        /// </summary>
        private void sch3_1s_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_1s_r);
            dbtxt_Change(sch3_1s_r);
            sch3_1s_diff.Text = (Fun.setValue(sch3_1s_a.Text) - Fun.setValue(sch3_1s_r.Text)).ToString();


        }

        private void sch3_1s_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_1s_a);
            dbtxt_Change(sch3_1s_a);
            sch3_1s_diff.Text = (Fun.setValue(sch3_1s_a.Text) - Fun.setValue(sch3_1s_r.Text)).ToString();
        }

        /// <summary>
        /// Section 2 starts with row 2a. Its handlers keep the same three steps and a-minus-r order
        /// as section 1.
        /// </summary>
        private void sch3_2a_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_2a_r);
            dbtxt_Change(sch3_2a_r);
            // Worked case: 500 for sch3_2a_a and 500 for sch3_2a_r give a diff of 0.
            sch3_2a_diff.Text = (Fun.setValue(sch3_2a_a.Text) - Fun.setValue(sch3_2a_r.Text)).ToString();
        }

        private void sch3_2a_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_2a_a);
            dbtxt_Change(sch3_2a_a);
            sch3_2a_diff.Text = (Fun.setValue(sch3_2a_a.Text) - Fun.setValue(sch3_2a_r.Text)).ToString();
        }

        /// <summary>
        /// Rows 2ba to 2bd are separate rows, each with its own diff box. An edit in 2ba leaves
        /// 2bb, 2bc and 2bd unchanged.
        /// </summary>
        private void sch3_2ba_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_2ba_r);
            dbtxt_Change(sch3_2ba_r);
            sch3_2ba_diff.Text = (Fun.setValue(sch3_2ba_a.Text) - Fun.setValue(sch3_2ba_r.Text)).ToString();
        }

        private void sch3_2ba_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_2ba_a);
            dbtxt_Change(sch3_2ba_a);
            sch3_2ba_diff.Text = (Fun.setValue(sch3_2ba_a.Text) - Fun.setValue(sch3_2ba_r.Text)).ToString();
        }

        /// <summary>
        /// Row 2bb handler for the r box. Only sch3_2bb_diff is written.
        /// </summary>
        private void sch3_2bb_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_2bb_r);
            dbtxt_Change(sch3_2bb_r);
            sch3_2bb_diff.Text = (Fun.setValue(sch3_2bb_a.Text) - Fun.setValue(sch3_2bb_r.Text)).ToString();
        }

        private void sch3_2bb_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_2bb_a);
            dbtxt_Change(sch3_2bb_a);
            sch3_2bb_diff.Text = (Fun.setValue(sch3_2bb_a.Text) - Fun.setValue(sch3_2bb_r.Text)).ToString();
        }

        /// <summary>
        /// Row 2bc handler for the r box. Like its neighbours, it passes only the box that changed
        /// to CheckValidation and dbtxt_Change.
        /// </summary>
        private void sch3_2bc_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_2bc_r);
            dbtxt_Change(sch3_2bc_r);
            sch3_2bc_diff.Text = (Fun.setValue(sch3_2bc_a.Text) - Fun.setValue(sch3_2bc_r.Text)).ToString();
        }

        private void sch3_2bc_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_2bc_a);
            dbtxt_Change(sch3_2bc_a);
            sch3_2bc_diff.Text = (Fun.setValue(sch3_2bc_a.Text) - Fun.setValue(sch3_2bc_r.Text)).ToString();
        }

        /// <summary>
        /// Row 2bd handler for the r box, the last row in the 2b group.
        /// </summary>
        private void sch3_2bd_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_2bd_r);
            dbtxt_Change(sch3_2bd_r);
            sch3_2bd_diff.Text = (Fun.setValue(sch3_2bd_a.Text) - Fun.setValue(sch3_2bd_r.Text)).ToString();
        }

        private void sch3_2bd_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_2bd_a);
            dbtxt_Change(sch3_2bd_a);
            sch3_2bd_diff.Text = (Fun.setValue(sch3_2bd_a.Text) - Fun.setValue(sch3_2bd_r.Text)).ToString();
        }

        /// <summary>
        /// Row 2ca handler for the r box. The a-minus-r expression is the same as in every other
        /// row.
        /// </summary>
        private void sch3_2ca_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_2ca_r);
            dbtxt_Change(sch3_2ca_r);
            sch3_2ca_diff.Text = (Fun.setValue(sch3_2ca_a.Text) - Fun.setValue(sch3_2ca_r.Text)).ToString();
        }

        private void sch3_2ca_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_2ca_a);
            dbtxt_Change(sch3_2ca_a);
            sch3_2ca_diff.Text = (Fun.setValue(sch3_2ca_a.Text) - Fun.setValue(sch3_2ca_r.Text)).ToString();
        }

        /// <summary>
        /// Row 2da handler for the r box. It reads both 2da boxes afresh, so the diff matches their
        /// text at the time of the change.
        /// </summary>
        private void sch3_2da_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_2da_r);
            dbtxt_Change(sch3_2da_r);
            sch3_2da_diff.Text = (Fun.setValue(sch3_2da_a.Text) - Fun.setValue(sch3_2da_r.Text)).ToString();
        }

        private void sch3_2da_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_2da_a);
            dbtxt_Change(sch3_2da_a);
            sch3_2da_diff.Text = (Fun.setValue(sch3_2da_a.Text) - Fun.setValue(sch3_2da_r.Text)).ToString();
        }

        /// <summary>
        /// Rows 2ea to 2ec each keep a separate diff. This handler updates only sch3_2ea_diff.
        /// </summary>
        private void sch3_2ea_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_2ea_r);
            dbtxt_Change(sch3_2ea_r);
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
            // Worked case: 90 from sch3_2eb_a and 30 from sch3_2eb_r give sch3_2eb_diff = 60.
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

        /// <summary>
        /// Row 2f handler for the r box, the last row of section 2 here.
        /// </summary>
        private void sch3_2f_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_2f_r);
            dbtxt_Change(sch3_2f_r);
            sch3_2f_diff.Text = (Fun.setValue(sch3_2f_a.Text) - Fun.setValue(sch3_2f_r.Text)).ToString();
        }

        private void sch3_2f_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_2f_a);
            dbtxt_Change(sch3_2f_a);
            sch3_2f_diff.Text = (Fun.setValue(sch3_2f_a.Text) - Fun.setValue(sch3_2f_r.Text)).ToString();

        }

        /// <summary>
        /// Section 3 covers rows 3a to 3e with the same paired handlers. The sender argument is
        /// again unused, and each box is named directly.
        /// </summary>
        private void sch3_3a_r_TextChanged(object sender, EventArgs e)
        {

            CheckValidation(sch3_3a_r);
            dbtxt_Change(sch3_3a_r);
            // The diff is computed after both calls, so the subtraction uses the text sch3_3a_r
            // holds once CheckValidation and dbtxt_Change have returned.
            sch3_3a_diff.Text = (Fun.setValue(sch3_3a_a.Text) - Fun.setValue(sch3_3a_r.Text)).ToString();
        
        }

        private void sch3_3a_a_TextChanged(object sender, EventArgs e)
        {

            CheckValidation(sch3_3a_a);
            dbtxt_Change(sch3_3a_a);
            sch3_3a_diff.Text = (Fun.setValue(sch3_3a_a.Text) - Fun.setValue(sch3_3a_r.Text)).ToString();

        
        }

        /// <summary>
        /// Row 3b handler for the r box. sch3_3b_diff depends only on the two 3b boxes.
        /// </summary>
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

        /// <summary>
        /// Row 3c handler for the r box. Text assigned to sch3_3c_r in code also raises this event
        /// and refreshes the diff.
        /// </summary>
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

        /// <summary>
        /// Row 3d handler for the r box. It keeps the same order as the rest of the file:
        /// CheckValidation, dbtxt_Change, then the diff.
        /// </summary>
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

        /// <summary>
        /// Row 3e handler for the r box, closing section 3.
        /// </summary>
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
        /// Section 4 covers rows 4a to 4c. Each row's pair of handlers shares one diff expression.
        /// </summary>
        private void sch3_4a_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_4a_r);
            dbtxt_Change(sch3_4a_r);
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
            // Worked case: 7 for sch3_4b_a and 12 for sch3_4b_r give sch3_4b_diff = -5.
            sch3_4b_diff.Text = (Fun.setValue(sch3_4b_a.Text) - Fun.setValue(sch3_4b_r.Text)).ToString();

        
        }

        private void sch3_4b_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_4b_a);
            dbtxt_Change(sch3_4b_a);
            sch3_4b_diff.Text = (Fun.setValue(sch3_4b_a.Text) - Fun.setValue(sch3_4b_r.Text)).ToString();

        
        }

        /// <summary>
        /// Row 4c handler for the r box, the last row of section 4.
        /// </summary>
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
        /// Section 5 has a single row here, 5a, handled the same way.
        /// </summary>
        private void sch3_5a_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_5a_r);
            dbtxt_Change(sch3_5a_r);
            sch3_5a_diff.Text = (Fun.setValue(sch3_5a_a.Text) - Fun.setValue(sch3_5a_r.Text)).ToString();

        }

        private void sch3_5a_a_TextChanged(object sender, EventArgs e)
        {

            CheckValidation(sch3_5a_a);
            dbtxt_Change(sch3_5a_a);
            sch3_5a_diff.Text = (Fun.setValue(sch3_5a_a.Text) - Fun.setValue(sch3_5a_r.Text)).ToString();

        }

        /// <summary>
        /// Section 6 runs from 6a to 6m, then the sub-rows 6n_1 to 6n_3. Every row uses the same
        /// three-step handler body.
        /// </summary>
        private void sch3_6a_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_6a_r);
            dbtxt_Change(sch3_6a_r);
            sch3_6a_diff.Text = (Fun.setValue(sch3_6a_a.Text) - Fun.setValue(sch3_6a_r.Text)).ToString();


        }

        private void sch3_6a_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_6a_a);
            dbtxt_Change(sch3_6a_a);
            sch3_6a_diff.Text = (Fun.setValue(sch3_6a_a.Text) - Fun.setValue(sch3_6a_r.Text)).ToString();


        }

        /// <summary>
        /// Row 6b handler for the r box. Its diff box is independent of the diff boxes of 6a and
        /// 6c.
        /// </summary>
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

        /// <summary>
        /// Row 6d handler for the r box. The order of the calls is the same here as in the earlier
        /// sections.
        /// </summary>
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

        /// <summary>
        /// Row 6f handler for the r box. sch3_6f_diff is recomputed on every change to the text.
        /// </summary>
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
            // Worked case: 200 for sch3_6g_a and 150 for sch3_6g_r give sch3_6g_diff = 50.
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

        /// <summary>
        /// Row 6i handler for the r box. It reads the current text of the a box, not a value stored
        /// from an earlier event.
        /// </summary>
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

        /// <summary>
        /// Row 6k handler for the r box. sch3_6k_diff is written by this handler and its a partner.
        /// </summary>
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

        /// <summary>
        /// Row 6m handler for the r box, the last lettered row before the 6n sub-rows.
        /// </summary>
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
        /// Row 6n is split into sub-rows 6n_1, 6n_2 and 6n_3, each with its own diff box. No sum
        /// across them is computed in these handlers.
        /// </summary>
        private void sch3_6n_1_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_6n_1_r);
            dbtxt_Change(sch3_6n_1_r);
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
            // Worked case: 5 for sch3_6n_2_a and 9 for sch3_6n_2_r give sch3_6n_2_diff = -4.
            sch3_6n_2_diff.Text = (Fun.setValue(sch3_6n_2_a.Text) - Fun.setValue(sch3_6n_2_r.Text)).ToString();

        
        }

        private void sch3_6n_2_a_TextChanged(object sender, EventArgs e)
        {

            CheckValidation(sch3_6n_2_a);
            dbtxt_Change(sch3_6n_2_a);
            sch3_6n_2_diff.Text = (Fun.setValue(sch3_6n_2_a.Text) - Fun.setValue(sch3_6n_2_r.Text)).ToString();


        
        }

        /// <summary>
        /// Sub-row 6n_3 handler for the r box. It passes sch3_6n_3_r to both calls and then sets
        /// sch3_6n_3_diff from the current text of sch3_6n_3_a and sch3_6n_3_r.
        /// </summary>
        private void sch3_6n_3_r_TextChanged(object sender, EventArgs e)
        {

            CheckValidation(sch3_6n_3_r);
            dbtxt_Change(sch3_6n_3_r);
            sch3_6n_3_diff.Text = (Fun.setValue(sch3_6n_3_a.Text) - Fun.setValue(sch3_6n_3_r.Text)).ToString();
        
        }

    }

}
