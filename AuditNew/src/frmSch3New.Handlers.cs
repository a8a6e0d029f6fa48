/*
 * Keeps a two-column form of numeric text boxes up to date as the user types. Each row has an _r
 * box and an _a box, and many rows also have a _diff box that holds the _a value minus the _r
 * value. Every TextChanged handler here does three things: it runs CheckValidation on its own box,
 * passes that box to dbtxt_Change, and then rewrites its row's difference. dbtxt_Change uses the
 * box's Name to choose which totals depend on it, and rewrites those totals. Setting a total's
 * Text raises that box's own TextChanged event, so one edit can ripple through several levels of
 * totals.
 */
using System;
using System.Windows.Forms;
using AuditNew.Interfaces;
using System.Data.OleDb;

namespace AuditNew
{
	/// <summary>
	/// Summary description for Schedule.
	/// </summary>
	public partial class frmSch3New : System.Windows.Forms.Form, Itest
    {
        /// <summary>
        /// Recomputes every total that reads the changed box, once for each column. Each test is a
        /// separate if, not an else-if, so a name listed in several conditions would run all of
        /// those blocks. A block only reads the current Text of its inputs through Fun.setValue. It
        /// writes the result back as the number's ToString, so an output box always holds the
        /// reformatted value, not what the user typed.
        /// </summary>
        private void dbtxt_Change(TextBox Nmtextbox)
        {

            // One try covers the whole recalculation. If any step throws, the later blocks are
            // skipped, and outputs written before the failure keep their new values.
            try
            {
                // Computes 1c as 1a minus 1b. For example, 1a 5000 and 1b 1200 give 3800. Writing
                // sch3_1c_r raises its TextChanged; if sch3_1c_r_TextChanged handles it, this
                // method runs again with sch3_1c_r, and the 1e block below picks up the new 1c.
                if (Nmtextbox.Name == "sch3_1a_r" || Nmtextbox.Name == "sch3_1b_r")
                {
                    sch3_1c_r.Text = (Fun.setValue(sch3_1a_r.Text) - Fun.setValue(sch3_1b_r.Text)).ToString();
                }
                // Same calculation as the block above for the _a column. The two columns never
                // read each other's boxes in these blocks.
                if (Nmtextbox.Name == "sch3_1a_a" || Nmtextbox.Name == "sch3_1b_a")
                {
                    sch3_1c_a.Text = (Fun.setValue(sch3_1a_a.Text) - Fun.setValue(sch3_1b_a.Text)).ToString();
                }
                // Computes 1e as 1c minus 1d. 1c is itself an output above, so this block runs
                // either on a direct edit of 1c or 1d, or when the 1c box reports its own change.
                if (Nmtextbox.Name == "sch3_1c_r" || Nmtextbox.Name == "sch3_1d_r")
                {
                    sch3_1e_r.Text = (Fun.setValue(sch3_1c_r.Text) - Fun.setValue(sch3_1d_r.Text)).ToString();
                }
                if (Nmtextbox.Name == "sch3_1c_a" || Nmtextbox.Name == "sch3_1d_a")
                {
                    sch3_1e_a.Text = (Fun.setValue(sch3_1c_a.Text) - Fun.setValue(sch3_1d_a.Text)).ToString();
                }
                // Computes 1i as 1e minus the sum of 1f, 1g and 1h. For example, 1e 3800 with 500,
                // 300 and 200 gives 2800.
                if (Nmtextbox.Name == "sch3_1e_r" || Nmtextbox.Name == "sch3_1f_r" || Nmtextbox.Name == "sch3_1g_r" || Nmtextbox.Name == "sch3_1h_r")
                {
                    sch3_1i_r.Text = (Fun.setValue(sch3_1e_r.Text) - (Fun.setValue(sch3_1f_r.Text) + Fun.setValue(sch3_1g_r.Text) + Fun.setValue(sch3_1h_r.Text))).ToString();
                    // Copies 1g into 3a and 1h into 4a, so sections 3 and 4 start from these row-1
                    // amounts. Editing 3a or 4a directly is overwritten the next time any of 1e to
                    // 1h changes.
                    sch3_3a_r.Text = Fun.setValue(sch3_1g_r.Text).ToString();
                    sch3_4a_r.Text = Fun.setValue(sch3_1h_r.Text).ToString();
                }
                // Mirror of the _r block for the _a column, including the copies into sch3_3a_a
                // and sch3_4a_a.
                if (Nmtextbox.Name == "sch3_1e_a" || Nmtextbox.Name == "sch3_1f_a" || Nmtextbox.Name == "sch3_1g_a" || Nmtextbox.Name == "sch3_1h_a")
                {
                    sch3_1i_a.Text = (Fun.setValue(sch3_1e_a.Text) - (Fun.setValue(sch3_1f_a.Text) + Fun.setValue(sch3_1g_a.Text) + Fun.setValue(sch3_1h_a.Text))).ToString();
                    sch3_3a_a.Text = Fun.setValue(sch3_1g_a.Text).ToString();
                    sch3_4a_a.Text = Fun.setValue(sch3_1h_a.Text).ToString();
                }
                // Computes 1s as 1i minus the sum of twelve deductions: 1j to 1q plus 1r_1 to
                // 1r_4. A change in any of these thirteen boxes recomputes it. Any box that is
                // added to the sum must also be added to the name list, or edits to it will not
                // refresh 1s.
                if (Nmtextbox.Name == "sch3_1i_r" || Nmtextbox.Name == "sch3_1j_r" || Nmtextbox.Name == "sch3_1k_r" || Nmtextbox.Name == "sch3_1l_r" || Nmtextbox.Name == "sch3_1m_r" || Nmtextbox.Name == "sch3_1n_r" || Nmtextbox.Name == "sch3_1o_r" || Nmtextbox.Name == "sch3_1p_r" || Nmtextbox.Name == "sch3_1q_r" || Nmtextbox.Name == "sch3_1r_1_r" || Nmtextbox.Name == "sch3_1r_2_r" || Nmtextbox.Name == "sch3_1r_3_r" || Nmtextbox.Name == "sch3_1r_4_r")					
                {
                        sch3_1s_r.Text = (Fun.setValue(sch3_1i_r.Text) - (Fun.setValue(sch3_1j_r.Text) + Fun.setValue(sch3_1k_r.Text) + Fun.setValue(sch3_1l_r.Text) + Fun.setValue(sch3_1m_r.Text) + Fun.setValue(sch3_1n_r.Text) + Fun.setValue(sch3_1o_r.Text) + Fun.setValue(sch3_1p_r.Text) + Fun.setValue(sch3_1q_r.Text) + Fun.setValue(sch3_1r_1_r.Text) + Fun.setValue(sch3_1r_2_r.Text) + Fun.setValue(sch3_1r_3_r.Text) + Fun.setValue(sch3_1r_4_r.Text))).ToString();
                }
                // The _a column version of the 1s calculation, with the same thirteen inputs.
                if (Nmtextbox.Name == "sch3_1i_a" || Nmtextbox.Name == "sch3_1j_a" || Nmtextbox.Name == "sch3_1k_a" || Nmtextbox.Name == "sch3_1l_a" || Nmtextbox.Name == "sch3_1m_a" || Nmtextbox.Name == "sch3_1n_a" || Nmtextbox.Name == "sch3_1o_a" || Nmtextbox.Name == "sch3_1p_a" || Nmtextbox.Name == "sch3_1q_a" || Nmtextbox.Name == "sch3_1r_1_a" || Nmtextbox.Name == "sch3_1r_2_a" || Nmtextbox.Name == "sch3_1r_3_a" || Nmtextbox.Name == "sch3_1r_4_a")
                {
                        sch3_1s_a.Text = (Fun.setValue(sch3_1i_a.Text) - (Fun.setValue(sch3_1j_a.Text) + Fun.setValue(sch3_1k_a.Text) + Fun.setValue(sch3_1l_a.Text) + Fun.setValue(sch3_1m_a.Text) + Fun.setValue(sch3_1n_a.Text) + Fun.setValue(sch3_1o_a.Text) + Fun.setValue(sch3_1p_a.Text) + Fun.setValue(sch3_1q_a.Text) + Fun.setValue(sch3_1r_1_a.Text) + Fun.setValue(sch3_1r_2_a.Text) + Fun.setValue(sch3_1r_3_a.Text) + Fun.setValue(sch3_1r_4_a.Text))).ToString();
                }

                // Computes 2bd as 2ba minus the sum of 2bb and 2bc.
                if (Nmtextbox.Name == "sch3_2ba_r" || Nmtextbox.Name == "sch3_2bb_r" || Nmtextbox.Name == "sch3_2bc_r")
                {
                    sch3_2bd_r.Text = (Fun.setValue(sch3_2ba_r.Text) - (Fun.setValue(sch3_2bb_r.Text) + Fun.setValue(sch3_2bc_r.Text))).ToString();
                }
                if (Nmtextbox.Name == "sch3_2ba_a" || Nmtextbox.Name == "sch3_2bb_a" || Nmtextbox.Name == "sch3_2bc_a")
                {
                    sch3_2bd_a.Text = (Fun.setValue(sch3_2ba_a.Text) - (Fun.setValue(sch3_2bb_a.Text) + Fun.setValue(sch3_2bc_a.Text))).ToString();
                }
                // Computes 2ec as 2ea minus 2eb.
                if (Nmtextbox.Name == "sch3_2ea_r" || Nmtextbox.Name == "sch3_2eb_r")
                {
                    sch3_2ec_r.Text = (Fun.setValue(sch3_2ea_r.Text) - Fun.setValue(sch3_2eb_r.Text)).ToString();
                }
                if (Nmtextbox.Name == "sch3_2ea_a" || Nmtextbox.Name == "sch3_2eb_a")
                {
                    sch3_2ec_a.Text = (Fun.setValue(sch3_2ea_a.Text) - Fun.setValue(sch3_2eb_a.Text)).ToString();
                }
                // Computes 2f by adding, not subtracting: 2bd, 2ca, 2da and 2ec. Two of these, 2bd
                // and 2ec, are outputs of the blocks above, so 2f depends on those boxes raising
                // their own change events after they are written.
                if (Nmtextbox.Name == "sch3_2bd_r" || Nmtextbox.Name == "sch3_2ca_r" || Nmtextbox.Name == "sch3_2da_r" || Nmtextbox.Name == "sch3_2ec_r")
                {
                    sch3_2f_r.Text = (Fun.setValue(sch3_2bd_r.Text) + Fun.setValue(sch3_2ca_r.Text) + Fun.setValue(sch3_2da_r.Text) + Fun.setValue(sch3_2ec_r.Text)).ToString();
                }
                if (Nmtextbox.Name == "sch3_2bd_a" || Nmtextbox.Name == "sch3_2ca_a" || Nmtextbox.Name == "sch3_2da_a" || Nmtextbox.Name == "sch3_2ec_a")
                {
                    sch3_2f_a.Text = (Fun.setValue(sch3_2bd_a.Text) + Fun.setValue(sch3_2ca_a.Text) + Fun.setValue(sch3_2da_a.Text) + Fun.setValue(sch3_2ec_a.Text)).ToString();
                }
                // Computes 3e as 3a minus the sum of 3b, 3c and 3d. Here 3a normally arrives as
                // the copy of 1g written in the row-1 block.
                if (Nmtextbox.Name == "sch3_3a_r" || Nmtextbox.Name == "sch3_3b_r" || Nmtextbox.Name == "sch3_3c_r" || Nmtextbox.Name == "sch3_3d_r")
                {
                    sch3_3e_r.Text = (Fun.setValue(sch3_3a_r.Text) - (Fun.setValue(sch3_3b_r.Text) + Fun.setValue(sch3_3c_r.Text) + Fun.setValue(sch3_3d_r.Text))).ToString();
                }
                if (Nmtextbox.Name == "sch3_3a_a" || Nmtextbox.Name == "sch3_3b_a" || Nmtextbox.Name == "sch3_3c_a" || Nmtextbox.Name == "sch3_3d_a")
                {
                    sch3_3e_a.Text = (Fun.setValue(sch3_3a_a.Text) - (Fun.setValue(sch3_3b_a.Text) + Fun.setValue(sch3_3c_a.Text) + Fun.setValue(sch3_3d_a.Text))).ToString();
                }
                // Computes 4c as 4a minus 4b. 4a is fed from 1h in the same way that 3a is fed
                // from 1g.
                if (Nmtextbox.Name == "sch3_4a_r" || Nmtextbox.Name == "sch3_4b_r")
                {
                    sch3_4c_r.Text = (Fun.setValue(sch3_4a_r.Text) - Fun.setValue(sch3_4b_r.Text)).ToString();
                }
                if (Nmtextbox.Name == "sch3_4a_a" || Nmtextbox.Name == "sch3_4b_a")
                {
                    sch3_4c_a.Text = (Fun.setValue(sch3_4a_a.Text) - Fun.setValue(sch3_4b_a.Text)).ToString();
                }
               
                // Computes 6c as 6a minus 6b. The result is the starting amount for 6o below.
                if (Nmtextbox.Name == "sch3_6a_r" || Nmtextbox.Name == "sch3_6b_r")
                {
                    sch3_6c_r.Text = (Fun.setValue(sch3_6a_r.Text) - Fun.setValue(sch3_6b_r.Text)).ToString();
                }
                if (Nmtextbox.Name == "sch3_6a_a" || Nmtextbox.Name == "sch3_6b_a")
                {
                    sch3_6c_a.Text = (Fun.setValue(sch3_6a_a.Text) - Fun.setValue(sch3_6b_a.Text)).ToString();
                }
                // Computes 6o as 6c minus fourteen deductions: 6d to 6m and 6n_1 to 6n_4. The n
                // boxes are listed out of order, which does not matter for a sum.
                if (Nmtextbox.Name == "sch3_6c_r" || Nmtextbox.Name == "sch3_6d_r" || Nmtextbox.Name == "sch3_6e_r" || Nmtextbox.Name == "sch3_6f_r" || Nmtextbox.Name == "sch3_6g_r" || Nmtextbox.Name == "sch3_6h_r" || Nmtextbox.Name == "sch3_6i_r" || Nmtextbox.Name == "sch3_6j_r" || Nmtextbox.Name == "sch3_6k_r" || Nmtextbox.Name == "sch3_6l_r" || Nmtextbox.Name == "sch3_6m_r" || Nmtextbox.Name == "sch3_6n_1_r" || Nmtextbox.Name == "sch3_6n_4_r" || Nmtextbox.Name == "sch3_6n_2_r" || Nmtextbox.Name == "sch3_6n_3_r")
                {
                    sch3_6o_r.Text = (Fun.setValue(sch3_6c_r.Text) - (Fun.setValue(sch3_6d_r.Text) + Fun.setValue(sch3_6e_r.Text) + Fun.setValue(sch3_6f_r.Text) + Fun.setValue(sch3_6g_r.Text) + Fun.setValue(sch3_6h_r.Text) + Fun.setValue(sch3_6i_r.Text) + Fun.setValue(sch3_6j_r.Text) + Fun.setValue(sch3_6k_r.Text) + Fun.setValue(sch3_6l_r.Text) + Fun.setValue(sch3_6m_r.Text) + Fun.setValue(sch3_6n_1_r.Text) + Fun.setValue(sch3_6n_4_r.Text) + Fun.setValue(sch3_6n_2_r.Text) + Fun.setValue(sch3_6n_3_r.Text))).ToString();
                }
                if (Nmtextbox.Name == "sch3_6c_a" || Nmtextbox.Name == "sch3_6d_a" || Nmtextbox.Name == "sch3_6e_a" || Nmtextbox.Name == "sch3_6f_a" || Nmtextbox.Name == "sch3_6g_a" || Nmtextbox.Name == "sch3_6h_a" || Nmtextbox.Name == "sch3_6i_a" || Nmtextbox.Name == "sch3_6j_a" || Nmtextbox.Name == "sch3_6k_a" || Nmtextbox.Name == "sch3_6l_a" || Nmtextbox.Name == "sch3_6m_a" || Nmtextbox.Name == "sch3_6n_1_a" || Nmtextbox.Name == "sch3_6n_4_a" || Nmtextbox.Name == "sch3_6n_2_a" || Nmtextbox.Name == "sch3_6n_3_a")
                {
                    sch3_6o_a.Text = (Fun.setValue(sch3_6c_a.Text) - (Fun.setValue(sch3_6d_a.Text) + Fun.setValue(sch3_6e_a.Text) + Fun.setValue(sch3_6f_a.Text) + Fun.setValue(sch3_6g_a.Text) + Fun.setValue(sch3_6h_a.Text) + Fun.setValue(sch3_6i_a.Text) + Fun.setValue(sch3_6j_a.Text) + Fun.setValue(sch3_6k_a.Text) + Fun.setValue(sch3_6l_a.Text) + Fun.setValue(sch3_6m_a.Text) + Fun.setValue(sch3_6n_1_a.Text) + Fun.setValue(sch3_6n_4_a.Text) + Fun.setValue(sch3_6n_2_a.Text) + Fun.setValue(sch3_6n_3_a.Text))).ToString();
                }
                // Computes the p rows of section 8: 8dp is 8ap minus the sum of 8b1p, 8b2p and
                // 8cp. Unlike the t rows, this block writes no difference boxes.
                if (Nmtextbox.Name == "sch3_8ap_r" || Nmtextbox.Name == "sch3_8b1p_r" || Nmtextbox.Name == "sch3_8b2p_r" || Nmtextbox.Name == "sch3_8cp_r")
                {
                    sch3_8dp_r.Text =(Fun.setValue(sch3_8ap_r.Text) - (Fun.setValue(sch3_8b1p_r.Text) + Fun.setValue(sch3_8b2p_r.Text) + Fun.setValue(sch3_8cp_r.Text))).ToString();
                }
                // Computes 8dt from the t rows in the same way. It also refreshes the four t-row
                // difference boxes, because each of those reads both columns.
                if (Nmtextbox.Name == "sch3_8at_r" || Nmtextbox.Name == "sch3_8b1t_r" || Nmtextbox.Name == "sch3_8b2t_r" || Nmtextbox.Name == "sch3_8ct_r")
                {
                    sch3_8dt_r.Text = (Fun.setValue(sch3_8at_r.Text) - (Fun.setValue(sch3_8b1t_r.Text) + Fun.setValue(sch3_8b2t_r.Text) + Fun.setValue(sch3_8ct_r.Text))).ToString();
                    // Each difference is the _a value minus the _r value. For example, _a 900 and
                    // _r 1000 give -100.
                    sch3_8at_diff.Text = (Fun.setValue(sch3_8at_a.Text) - Fun.setValue(sch3_8at_r.Text)).ToString();
                    sch3_8b1t_diff.Text = (Fun.setValue(sch3_8b1t_a.Text) - Fun.setValue(sch3_8b1t_r.Text)).ToString();
                    sch3_8b2t_diff.Text = (Fun.setValue(sch3_8b2t_a.Text) - Fun.setValue(sch3_8b2t_r.Text)).ToString();
                    sch3_8ct_diff.Text = (Fun.setValue(sch3_8ct_a.Text) - Fun.setValue(sch3_8ct_r.Text)).ToString();
                }
                
                if (Nmtextbox.Name == "sch3_8ap_a" || Nmtextbox.Name == "sch3_8b1p_a" || Nmtextbox.Name == "sch3_8b2p_a" || Nmtextbox.Name == "sch3_8cp_a")
                {
                    sch3_8dp_a.Text =(Fun.setValue(sch3_8ap_a.Text) - (Fun.setValue(sch3_8b1p_a.Text) + Fun.setValue(sch3_8b2p_a.Text) + Fun.setValue(sch3_8cp_a.Text))).ToString();
                }
                // The _a-side t rows recompute the same four differences as the _r block. Each
                // difference therefore shows the latest pair, whichever column was edited.
                if (Nmtextbox.Name == "sch3_8at_a" || Nmtextbox.Name == "sch3_8b1t_a" || Nmtextbox.Name == "sch3_8b2t_a" || Nmtextbox.Name == "sch3_8ct_a")
                {
                    sch3_8dt_a.Text = (Fun.setValue(sch3_8at_a.Text) - (Fun.setValue(sch3_8b1t_a.Text) + Fun.setValue(sch3_8b2t_a.Text) + Fun.setValue(sch3_8ct_a.Text))).ToString();
                    sch3_8at_diff.Text = (Fun.setValue(sch3_8at_a.Text) - Fun.setValue(sch3_8at_r.Text)).ToString();
                    sch3_8b1t_diff.Text = (Fun.setValue(sch3_8b1t_a.Text) - Fun.setValue(sch3_8b1t_r.Text)).ToString();
                    sch3_8b2t_diff.Text = (Fun.setValue(sch3_8b2t_a.Text) - Fun.setValue(sch3_8b2t_r.Text)).ToString();
                    sch3_8ct_diff.Text = (Fun.setValue(sch3_8ct_a.Text) - Fun.setValue(sch3_8ct_r.Text)).ToString();
                }
                
                // 9

                if (Nmtextbox.Name == "sch3_9aa_r" || Nmtextbox.Name == "sch3_9ab_r" || Nmtextbox.Name == "sch3_9ac_r" || Nmtextbox.Name == "sch3_9ad_r" || Nmtextbox.Name == "sch3_9ae_r" || Nmtextbox.Name == "sch3_9af_r" || Nmtextbox.Name == "sch3_9ag_r" || Nmtextbox.Name == "sch3_9ag1_r" || Nmtextbox.Name == "sch3_9ag2_r")
                {
                    // Computes 9ah as the sum of nine boxes, 9aa to 9ag2. It then copies 9ah into
                    // 9cb, which is one side of the comparison below.
                    sch3_9ah_r.Text = (Fun.setValue(sch3_9aa_r.Text) + Fun.setValue(sch3_9ab_r.Text) + Fun.setValue(sch3_9ac_r.Text) + Fun.setValue(sch3_9ad_r.Text) + Fun.setValue(sch3_9ae_r.Text) + Fun.setValue(sch3_9af_r.Text) + Fun.setValue(sch3_9ag_r.Text) + Fun.setValue(sch3_9ag1_r.Text) + Fun.setValue(sch3_9ag2_r.Text)).ToString();
                    sch3_9cb_r.Text = Fun.setValue(sch3_9ah_r.Text).ToString();
                }
                if (Nmtextbox.Name == "sch3_9aa_a" || Nmtextbox.Name == "sch3_9ab_a" || Nmtextbox.Name == "sch3_9ac_a" || Nmtextbox.Name == "sch3_9ad_a" || Nmtextbox.Name == "sch3_9ae_a" || Nmtextbox.Name == "sch3_9af_a" || Nmtextbox.Name == "sch3_9ag_a" || Nmtextbox.Name == "sch3_9ag1_a" || Nmtextbox.Name == "sch3_9ag2_a")
                {
                    // The _a column sum, copied into sch3_9cb_a.
                    sch3_9ah_a.Text = (Fun.setValue(sch3_9aa_a.Text) + Fun.setValue(sch3_9ab_a.Text) + Fun.setValue(sch3_9ac_a.Text) + Fun.setValue(sch3_9ad_a.Text) + Fun.setValue(sch3_9ae_a.Text) + Fun.setValue(sch3_9af_a.Text) + Fun.setValue(sch3_9ag_a.Text) + Fun.setValue(sch3_9ag1_a.Text) + Fun.setValue(sch3_9ag2_a.Text)).ToString();
                    sch3_9cb_a.Text = Fun.setValue(sch3_9ah_a.Text).ToString();
                }
                // Computes 9bg as the sum of seven boxes, including 9bh even though it appears
                // after 9bd. It then copies 9bg into 9ca, the other side of the comparison.
                if (Nmtextbox.Name == "sch3_9ba_r" || Nmtextbox.Name == "sch3_9bb_r" || Nmtextbox.Name == "sch3_9bc_r" || Nmtextbox.Name == "sch3_9bd_r" || Nmtextbox.Name == "sch3_9be_r" || Nmtextbox.Name == "sch3_9bf_r" || Nmtextbox.Name == "sch3_9bh_r")
                {
                    sch3_9bg_r.Text = (Fun.setValue(sch3_9ba_r.Text) + Fun.setValue(sch3_9bb_r.Text) + Fun.setValue(sch3_9bc_r.Text) + Fun.setValue(sch3_9bd_r.Text) + Fun.setValue(sch3_9bh_r.Text) + Fun.setValue(sch3_9be_r.Text) + Fun.setValue(sch3_9bf_r.Text)).ToString();
                    sch3_9ca_r.Text = Fun.setValue(sch3_9bg_r.Text).ToString();
                }
                if (Nmtextbox.Name == "sch3_9ba_a" || Nmtextbox.Name == "sch3_9bb_a" || Nmtextbox.Name == "sch3_9bc_a" || Nmtextbox.Name == "sch3_9bd_a" || Nmtextbox.Name == "sch3_9be_a" || Nmtextbox.Name == "sch3_9bf_a" || Nmtextbox.Name == "sch3_9bh_a")
                {
                    sch3_9bg_a.Text = (Fun.setValue(sch3_9ba_a.Text) + Fun.setValue(sch3_9bb_a.Text) + Fun.setValue(sch3_9bc_a.Text) + Fun.setValue(sch3_9bd_a.Text) + Fun.setValue(sch3_9bh_a.Text) + Fun.setValue(sch3_9be_a.Text) + Fun.setValue(sch3_9bf_a.Text)).ToString();
                    sch3_9ca_a.Text = Fun.setValue(sch3_9bg_a.Text).ToString();
                }
                // Splits the gap between 9ca and 9cb into two boxes, only one of which can be
                // nonzero. For example, 9ca 500 and 9cb 300 give 9cc 200 and 9cd 0. Reversed, 9ca
                // 300 and 9cb 500 give 9cc 0 and 9cd 200.
                if (Nmtextbox.Name == "sch3_9ca_r" || Nmtextbox.Name == "sch3_9cb_r")
                {
                    // The test is >=, so equal values take this branch: 9cc becomes 0 and 9cd
                    // becomes "0".
                    if (Fun.setValue(sch3_9ca_r.Text) >= Fun.setValue(sch3_9cb_r.Text))
                    {
                        sch3_9cc_r.Text = (Fun.setValue(sch3_9ca_r.Text) - Fun.setValue(sch3_9cb_r.Text)).ToString();
                        // The other box is set to the literal "0" rather than to a formatted
                        // number.
                        sch3_9cd_r.Text = "0";
                    }
                    else
                    {
                        sch3_9cd_r.Text = (Fun.setValue(sch3_9cb_r.Text) - Fun.setValue(sch3_9ca_r.Text)).ToString();
                        sch3_9cc_r.Text = "0";
                    }
                }
                // The same surplus and shortfall split for the _a column.
                if (Nmtextbox.Name == "sch3_9ca_a" || Nmtextbox.Name == "sch3_9cb_a")
                {

                    if (Fun.setValue(sch3_9ca_a.Text) >= Fun.setValue(sch3_9cb_a.Text))
                    {
                        sch3_9cc_a.Text = (Fun.setValue(sch3_9ca_a.Text) - Fun.setValue(sch3_9cb_a.Text)).ToString();
                        sch3_9cd_a.Text = "0";
                    }
                    else
                    {
                        sch3_9cd_a.Text = (Fun.setValue(sch3_9cb_a.Text) - Fun.setValue(sch3_9ca_a.Text)).ToString();
                        sch3_9cc_a.Text = "0";
                    }
                }
                // Also refreshes 9cb when the 9ah box itself raises a change. This covers a direct
                // edit of 9ah as well as the write made by the sum block.
                if (Nmtextbox.Name == "sch3_9ah_r")
                    sch3_9cb_r.Text = Fun.setValue(sch3_9ah_r.Text).ToString();
                if (Nmtextbox.Name == "sch3_9ah_a")
                    sch3_9cb_a.Text = Fun.setValue(sch3_9ah_a.Text).ToString();
                // Feeds the section-8 result into the first item of the section-9 sum. An edit to
                // 8at can ripple through 8dt, 9aa, 9ah, 9cb and finally 9cc or 9cd, as long as
                // each written box's change event calls back into this method.
                if (Nmtextbox.Name == "sch3_8dt_r")
                    sch3_9aa_r.Text = Fun.setValue(sch3_8dt_r.Text).ToString();

                 if (Nmtextbox.Name == "sch3_8dt_a")
                    sch3_9aa_a.Text = Fun.setValue(sch3_8dt_a.Text).ToString();

                if (Nmtextbox.Name == "sch3_8ap_r")
                    return;
                if (Nmtextbox.Name == "sch3_8at_r")
                return;
                if (Nmtextbox.Name == "sch3_8ap_a")
                return;
                if (Nmtextbox.Name == "sch3_8at_a")
                return;
                if (Nmtextbox.Name == "sch3_8at_diff")
                return;
                if (Nmtextbox.Name == "sch3_8b1p_r")
                return;
                if (Nmtextbox.Name == "sch3_8b1t_r")
                return;
                if (Nmtextbox.Name == "sch3_8b1p_a")
                return;
                if (Nmtextbox.Name == "sch3_8b1t_a")
                return;
                if (Nmtextbox.Name == "sch3_8b1t_diff")
                return;
                if (Nmtextbox.Name == "sch3_8b2p_r")
                return;
                if (Nmtextbox.Name == "sch3_8b2t_r")
                return;
                if (Nmtextbox.Name == "sch3_8b2p_a")
                return;
                if (Nmtextbox.Name == "sch3_8b2t_a")
                return;
                if (Nmtextbox.Name == "sch3_8b2t_diff")
                return;
                if (Nmtextbox.Name == "sch3_8cp_r")
                return;
                if (Nmtextbox.Name == "sch3_8ct_r")
                return;
                if (Nmtextbox.Name == "sch3_8cp_a")
                return;
                if (Nmtextbox.Name == "sch3_8ct_a")
                return;
                if (Nmtextbox.Name == "sch3_8ct_diff")
                return;
                if (Nmtextbox.Name == "sch3_8dp_r")
                return;
                if (Nmtextbox.Name == "sch3_8dt_r")
                return;
                if (Nmtextbox.Name == "sch3_8dp_a")
                return;
                if (Nmtextbox.Name == "sch3_8dt_a")
                return;

            }
            catch (Exception ex)
            {
                // Reports the exception through Fun.RaiseError with a method label and a file
                // label. The handler then returns normally, so typing in the form carries on.
                Fun.RaiseError(ex, "dbtxt_change", "frmSch3New.cs");
            }
        }

        /// <summary>
        /// Every handler follows the same order. It validates its own box, recomputes the dependent
        /// totals, and then writes the row's difference as _a minus _r. For example, 1a_a 5200 and
        /// 1a_r 5000 give sch3_1a_diff 200.
        /// </summary>
        private void sch3_1a_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_1a_r);
            dbtxt_Change(sch3_1a_r);
            // The difference reads the current Text of both columns, so it is the same whichever
            // column raised the event.
            sch3_1a_diff.Text = (Fun.setValue(sch3_1a_a.Text) - Fun.setValue(sch3_1a_r.Text)).ToString();
        }

        /// <summary>
        /// The _a twin of the handler above. It writes the same difference box, so editing either
        /// column keeps the difference current.
        /// </summary>
        private void sch3_1a_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_1a_a);
            dbtxt_Change(sch3_1a_a);
            sch3_1a_diff.Text = (Fun.setValue(sch3_1a_a.Text) - Fun.setValue(sch3_1a_r.Text)).ToString();
        }
        /// <summary>
        /// The 1b pair drives the 1c total through dbtxt_Change and shows its own difference in
        /// sch3_1b_diff.
        /// </summary>
        private void sch3_1b_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_1b_r);
            dbtxt_Change(sch3_1b_r);
            sch3_1b_diff.Text = (Fun.setValue(sch3_1b_a.Text) - Fun.setValue(sch3_1b_r.Text)).ToString();
        }
        private void sch3_1b_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_1b_a);
            dbtxt_Change(sch3_1b_a);
            sch3_1b_diff.Text = (Fun.setValue(sch3_1b_a.Text) - Fun.setValue(sch3_1b_r.Text)).ToString();
        }
        /// <summary>
        /// 1c is usually filled in by dbtxt_Change. When that write raises this handler, the 1e
        /// total is recomputed and the 1c difference is refreshed.
        /// </summary>
        private void sch3_1c_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_1c_r);
            dbtxt_Change(sch3_1c_r);
            sch3_1c_diff.Text = (Fun.setValue(sch3_1c_a.Text) - Fun.setValue(sch3_1c_r.Text)).ToString();
        }
        private void sch3_1c_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_1c_a);
            dbtxt_Change(sch3_1c_a);
            sch3_1c_diff.Text = (Fun.setValue(sch3_1c_a.Text) - Fun.setValue(sch3_1c_r.Text)).ToString();
        }

        /// <summary>
        /// The 1d pair's difference is written to sch3_1e_diff, while the 1e handlers below use
        /// sch3_1e_diff1.
        /// </summary>
        private void sch3_1d_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_1d_r);
            dbtxt_Change(sch3_1d_r);
            sch3_1e_diff.Text = (Fun.setValue(sch3_1d_a.Text) - Fun.setValue(sch3_1d_r.Text)).ToString();
        }

        private void sch3_1d_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_1d_a);
            dbtxt_Change(sch3_1d_a);
            sch3_1e_diff.Text = (Fun.setValue(sch3_1d_a.Text) - Fun.setValue(sch3_1d_r.Text)).ToString();
        }

        /// <summary>
        /// 1e is an output of the 1c-minus-1d block and an input to the 1i block, so this handler
        /// links those two levels.
        /// </summary>
        private void sch3_1e_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_1e_r);
            dbtxt_Change(sch3_1e_r);
            sch3_1e_diff1.Text = (Fun.setValue(sch3_1e_a.Text) - Fun.setValue(sch3_1e_r.Text)).ToString();
        }

        private void sch3_1e_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_1e_a);
            dbtxt_Change(sch3_1e_a);
            sch3_1e_diff1.Text = (Fun.setValue(sch3_1e_a.Text) - Fun.setValue(sch3_1e_r.Text)).ToString();
        }

        /// <summary>
        /// The 1f, 1g and 1h handlers each trigger the 1i recalculation. The 1g and 1h handlers
        /// also trigger the copies into 3a and 4a.
        /// </summary>
        private void sch3_1f_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_1f_r);
            dbtxt_Change(sch3_1f_r);
            sch3_1f_diff.Text = (Fun.setValue(sch3_1f_a.Text) - Fun.setValue(sch3_1f_r.Text)).ToString();
        }

        private void sch3_1f_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_1f_a);
            dbtxt_Change(sch3_1f_a);
            sch3_1f_diff.Text = (Fun.setValue(sch3_1f_a.Text) - Fun.setValue(sch3_1f_r.Text)).ToString();
        }

        /// <summary>
        /// An edit here can change 1i, 3a and sch3_1g_diff in one pass. Writing 3a then causes a
        /// further recalculation of 3e.
        /// </summary>
        private void sch3_1g_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_1g_r);
            dbtxt_Change(sch3_1g_r);
            sch3_1g_diff.Text = (Fun.setValue(sch3_1g_a.Text) - Fun.setValue(sch3_1g_r.Text)).ToString();
        }

        private void sch3_1g_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_1g_a);
            dbtxt_Change(sch3_1g_a);
            sch3_1g_diff.Text = (Fun.setValue(sch3_1g_a.Text) - Fun.setValue(sch3_1g_r.Text)).ToString();
        }

        /// <summary>
        /// The 1h row feeds both 1i and 4a, which in turn recomputes 4c.
        /// </summary>
        private void sch3_1h_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_1h_r);
            dbtxt_Change(sch3_1h_r);
            sch3_1h_diff.Text = (Fun.setValue(sch3_1h_a.Text) - Fun.setValue(sch3_1h_r.Text)).ToString();
        }

        private void sch3_1h_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_1h_a);
            dbtxt_Change(sch3_1h_a);
            sch3_1h_diff.Text = (Fun.setValue(sch3_1h_a.Text) - Fun.setValue(sch3_1h_r.Text)).ToString();
        }

        /// <summary>
        /// 1i is written by the 1e-to-1h block. This handler passes that change on to the 1s total
        /// and refreshes the 1i difference.
        /// </summary>
        private void sch3_1i_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_1i_r);
            dbtxt_Change(sch3_1i_r);
            sch3_1i_diff.Text = (Fun.setValue(sch3_1i_a.Text) - Fun.setValue(sch3_1i_r.Text)).ToString();
        }

        private void sch3_1i_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_1i_a);
            dbtxt_Change(sch3_1i_a);
            sch3_1i_diff.Text = (Fun.setValue(sch3_1i_a.Text) - Fun.setValue(sch3_1i_r.Text)).ToString();
        }

        /// <summary>
        /// 1j is the first of the twelve deductions subtracted from 1i to give 1s.
        /// </summary>
        private void sch3_1j_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_1j_r);
            dbtxt_Change(sch3_1j_r);
            sch3_1j_diff.Text = (Fun.setValue(sch3_1j_a.Text) - Fun.setValue(sch3_1j_r.Text)).ToString();
        }

        private void sch3_1j_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_1j_a);
            dbtxt_Change(sch3_1j_a);
            sch3_1j_diff.Text = (Fun.setValue(sch3_1j_a.Text) - Fun.setValue(sch3_1j_r.Text)).ToString();
        }

        /// <summary>
        /// 1k is another 1s deduction. Its handler follows the same validate, recompute, difference
        /// order.
        /// </summary>
        private void sch3_1k_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_1k_r);
            dbtxt_Change(sch3_1k_r);
            sch3_1k_diff.Text = (Fun.setValue(sch3_1k_a.Text) - Fun.setValue(sch3_1k_r.Text)).ToString();
        }

        private void sch3_1k_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_1k_a);
            dbtxt_Change(sch3_1k_a);
            sch3_1k_diff.Text = (Fun.setValue(sch3_1k_a.Text) - Fun.setValue(sch3_1k_r.Text)).ToString();
        }

        /// <summary>
        /// 1l is a 1s deduction as well. It updates 1s and then its own difference box.
        /// </summary>
        private void sch3_1l_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_1l_r);
            dbtxt_Change(sch3_1l_r);
            sch3_1l_diff.Text = (Fun.setValue(sch3_1l_a.Text) - Fun.setValue(sch3_1l_r.Text)).ToString();
        }
    }
} 
