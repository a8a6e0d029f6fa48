/*
 * Recomputes the derived totals on the schedule form from the values typed into its text boxes,
 * and writes each result back as text. Every step reads boxes through Fun.setValue, adds or
 * subtracts, and stores the result with ToString, so later steps read totals that earlier steps
 * have just written. Most totals are worked out twice with the same formula, once for the boxes
 * ending _r and once for those ending _a. The _diff boxes hold the _a value minus the _r value.
 * Statement order is the dependency order, so keep it when adding or moving lines.
 */
using System.Windows.Forms;
using System.Data.SqlClient;

using System.Drawing.Printing;
using AuditNew.Interfaces;
namespace AuditNew
{
    public partial class frmSch3 : Form, Itest
    {

        /// <summary>
        /// Takes no arguments and returns nothing; its only effect is the Text of the computed
        /// boxes. Running it again after an edit refreshes the totals from the current entries.
        /// </summary>
        private void settextboxvalue()
        {
            //1(c)
            sch3_1c_r.Text = (Fun.setValue(sch3_1a_r.Text) - Fun.setValue(sch3_1b_r.Text)).ToString();
            // Example: 1a = 500 and 1b = 120 give 1c = 380. The 1(e) step just below then reads
            // that 380 back from the box this step wrote.
            sch3_1c_a.Text = (Fun.setValue(sch3_1a_a.Text) - Fun.setValue(sch3_1b_a.Text)).ToString();
            //1(e)
            sch3_1e_r.Text = (Fun.setValue(sch3_1c_r.Text) - Fun.setValue(sch3_1d_r.Text)).ToString();
            // 1(e) depends on the 1(c) boxes already being updated in this same call. If the two
            // steps swapped places, 1(e) would use the 1(c) value left by the previous run.
            sch3_1e_a.Text = (Fun.setValue(sch3_1c_a.Text) - Fun.setValue(sch3_1d_a.Text)).ToString();
            //1(i)
            sch3_1i_r.Text = (Fun.setValue(sch3_1e_r.Text) - (Fun.setValue(sch3_1f_r.Text) + Fun.setValue(sch3_1g_r.Text) + Fun.setValue(sch3_1h_r.Text))).ToString();
            //3(a) takes 1(g)
            sch3_3a_r.Text = (Fun.setValue(sch3_1g_r.Text)).ToString();
            //4(a) takes 1(h)
            sch3_4a_r.Text = (Fun.setValue(sch3_1h_r.Text)).ToString();
            // The copies of 1(g) into 3(a) and of 1(h) into 4(a) must stay ahead of the 3(e) and
            // 4(c) steps further down. Those steps read 3(a) and 4(a) rather than 1(g) and 1(h).
            sch3_1i_a.Text = (Fun.setValue(sch3_1e_a.Text) - (Fun.setValue(sch3_1f_a.Text) + Fun.setValue(sch3_1g_a.Text) + Fun.setValue(sch3_1h_a.Text))).ToString();
            //3(a) takes 1(g)
            sch3_3a_a.Text = (Fun.setValue(sch3_1g_a.Text)).ToString();
            //4(a) takes 1(h)
            sch3_4a_a.Text = (Fun.setValue(sch3_1h_a.Text)).ToString();
            //1(s)
            sch3_1s_r.Text = (Fun.setValue(sch3_1i_r.Text) - (Fun.setValue(sch3_1j_r.Text) + Fun.setValue(sch3_1k_r.Text) + Fun.setValue(sch3_1l_r.Text) +
                                Fun.setValue(sch3_1m_r.Text) + Fun.setValue(sch3_1n_r.Text) + Fun.setValue(sch3_1o_r.Text) + Fun.setValue(sch3_1p_r.Text) + Fun.setValue(sch3_1q_r.Text)
                + Fun.setValue(sch3_1r_1_r.Text) + Fun.setValue(sch3_1r_2_r.Text) + Fun.setValue(sch3_1r_3_r.Text) + Fun.setValue(sch3_1r_4_r.Text))).ToString();
            // 1(s) is 1(i) less twelve deductions: items j through q plus the four r sub-items. A
            // deduction box added to the form must also be added to both the _r and _a sums.
            sch3_1s_a.Text = (Fun.setValue(sch3_1i_a.Text) - (Fun.setValue(sch3_1j_a.Text) + Fun.setValue(sch3_1k_a.Text) + Fun.setValue(sch3_1l_a.Text) +
                                Fun.setValue(sch3_1m_a.Text) + Fun.setValue(sch3_1n_a.Text) + Fun.setValue(sch3_1o_a.Text) + Fun.setValue(sch3_1p_a.Text) + Fun.setValue(sch3_1q_a.Text)
                + Fun.setValue(sch3_1r_1_a.Text) + Fun.setValue(sch3_1r_2_a.Text) + Fun.setValue(sch3_1r_3_a.Text) + Fun.setValue(sch3_1r_4_a.Text))).ToString();
            //2f
            sch3_2bd_r.Text = (Fun.setValue(sch3_2ba_r.Text) - (Fun.setValue(sch3_2bb_r.Text) + Fun.setValue(sch3_2bc_r.Text))).ToString();
            // 2bd is 2ba less the sum of 2bb and 2bc. For example, 1000 - (300 + 200) = 500.
            sch3_2bd_a.Text = (Fun.setValue(sch3_2ba_a.Text) - (Fun.setValue(sch3_2bb_a.Text) + Fun.setValue(sch3_2bc_a.Text))).ToString();
            // 2ec is computed here so that the 2(f) total below can read it.
            sch3_2ec_r.Text = (Fun.setValue(sch3_2ea_r.Text) - Fun.setValue(sch3_2eb_r.Text)).ToString();
            sch3_2ec_a.Text = (Fun.setValue(sch3_2ea_a.Text) - Fun.setValue(sch3_2eb_a.Text)).ToString();
            // 2(f) adds the two subtotals just computed (2bd and 2ec) to the entered 2ca and 2da.
            // This is why those subtotals come first.
            sch3_2f_r.Text = (Fun.setValue(sch3_2bd_r.Text) + Fun.setValue(sch3_2ca_r.Text) + Fun.setValue(sch3_2da_r.Text) + Fun.setValue(sch3_2ec_r.Text)).ToString();
            sch3_2f_a.Text = (Fun.setValue(sch3_2bd_a.Text) + Fun.setValue(sch3_2ca_a.Text) + Fun.setValue(sch3_2da_a.Text) + Fun.setValue(sch3_2ec_a.Text)).ToString();

            //3(e)
            sch3_3e_r.Text = ((Fun.setValue(sch3_3a_r.Text) - (Fun.setValue(sch3_3b_r.Text) + Fun.setValue(sch3_3c_r.Text) + Fun.setValue(sch3_3d_r.Text))).ToString());
            // 3(e) starts from 3(a), which holds the 1(g) copy set earlier in this method, and
            // subtracts 3b, 3c and 3d.
            sch3_3e_a.Text = ((Fun.setValue(sch3_3a_a.Text) - (Fun.setValue(sch3_3b_a.Text) + Fun.setValue(sch3_3c_a.Text) + Fun.setValue(sch3_3d_a.Text))).ToString());
            //4(c)
            sch3_4c_r.Text = ((Fun.setValue(sch3_4a_r.Text) - Fun.setValue(sch3_4b_r.Text)).ToString());
            // 4(c) is 4(a), the 1(h) copy, less 4b.
            sch3_4c_a.Text = ((Fun.setValue(sch3_4a_a.Text) - Fun.setValue(sch3_4b_a.Text)).ToString());
            //6(c)
            sch3_6c_r.Text = ((Fun.setValue(sch3_6a_r.Text) - Fun.setValue(sch3_6b_r.Text)).ToString());
            // 6(c) must be set before 6(o), which starts from it.
            sch3_6c_a.Text = ((Fun.setValue(sch3_6a_a.Text) - Fun.setValue(sch3_6b_a.Text)).ToString());
            //6(o)
            sch3_6o_r.Text = ((Fun.setValue(sch3_6c_r.Text) - (Fun.setValue(sch3_6d_r.Text) + Fun.setValue(sch3_6e_r.Text) + Fun.setValue(sch3_6f_r.Text) + Fun.setValue(sch3_6g_r.Text)
                                                             + Fun.setValue(sch3_6h_r.Text) + Fun.setValue(sch3_6i_r.Text) + Fun.setValue(sch3_6j_r.Text) + Fun.setValue(sch3_6k_r.Text) +
                                                             Fun.setValue(sch3_6l_r.Text) + Fun.setValue(sch3_6m_r.Text) + Fun.setValue(sch3_6n_1_r.Text) + Fun.setValue(sch3_6n_4_r.Text) + Fun.setValue(sch3_6n_2_r.Text)
                                                             + Fun.setValue(sch3_6n_3_r.Text))).ToString());
            // 6(o) is 6(c) less the items 6d through 6m and the four 6n sub-items. The sub-items
            // are summed out of order (1, 4, 2, 3), which does not change the total.
            sch3_6o_a.Text = ((Fun.setValue(sch3_6c_a.Text) - (Fun.setValue(sch3_6d_a.Text) + Fun.setValue(sch3_6e_a.Text) + Fun.setValue(sch3_6f_a.Text) + Fun.setValue(sch3_6g_a.Text)
                                                             + Fun.setValue(sch3_6h_a.Text) + Fun.setValue(sch3_6i_a.Text) + Fun.setValue(sch3_6j_a.Text) + Fun.setValue(sch3_6k_a.Text) +
                                                             Fun.setValue(sch3_6l_a.Text) + Fun.setValue(sch3_6m_a.Text) + Fun.setValue(sch3_6n_1_a.Text) + Fun.setValue(sch3_6n_4_a.Text) + Fun.setValue(sch3_6n_2_a.Text)
                                                             + Fun.setValue(sch3_6n_3_a.Text))).ToString());
            //sch8(4)
            sch3_8dp_r.Text = (Fun.setValue(sch3_8ap_r.Text) - (Fun.setValue(sch3_8b1p_r.Text) + Fun.setValue(sch3_8b2p_r.Text) + Fun.setValue(sch3_8cp_r.Text))).ToString();
            // Each d total is its a value less the b1, b2 and c values. The p and t rows are
            // handled separately with the same formula.
            sch3_8dt_r.Text = (Fun.setValue(sch3_8at_r.Text) - (Fun.setValue(sch3_8b1t_r.Text) + Fun.setValue(sch3_8b2t_r.Text) + Fun.setValue(sch3_8ct_r.Text))).ToString();
            // Each _diff box shows the _a entry minus the _r entry for the same row. For example,
            // 8at_a = 900 and 8at_r = 850 give 50.
            sch3_8at_diff.Text = (Fun.setValue(sch3_8at_a.Text) - (Fun.setValue(sch3_8at_r.Text))).ToString();
            sch3_8b1t_diff.Text = (Fun.setValue(sch3_8b1t_a.Text) - (Fun.setValue(sch3_8b1t_r.Text))).ToString();
            sch3_8b2t_diff.Text = (Fun.setValue(sch3_8b2t_a.Text) - (Fun.setValue(sch3_8b2t_r.Text))).ToString();
            sch3_8ct_diff.Text = (Fun.setValue(sch3_8ct_a.Text) - (Fun.setValue(sch3_8ct_r.Text))).ToString();


            //sch8(5)
            sch3_8dp_a.Text = (Fun.setValue(sch3_8ap_a.Text) - (Fun.setValue(sch3_8b1p_a.Text) + Fun.setValue(sch3_8b2p_a.Text) + Fun.setValue(sch3_8cp_a.Text))).ToString();
            // The _diff steps that follow repeat the ones above. They read only entered boxes, so
            // they give the same values again.
            sch3_8dt_a.Text = (Fun.setValue(sch3_8at_a.Text) - (Fun.setValue(sch3_8b1t_a.Text) + Fun.setValue(sch3_8b2t_a.Text) + Fun.setValue(sch3_8ct_a.Text))).ToString();
            sch3_8at_diff.Text = (Fun.setValue(sch3_8at_a.Text) - (Fun.setValue(sch3_8at_r.Text))).ToString();
            sch3_8b1t_diff.Text = (Fun.setValue(sch3_8b1t_a.Text) - (Fun.setValue(sch3_8b1t_r.Text))).ToString();
            sch3_8b2t_diff.Text = (Fun.setValue(sch3_8b2t_a.Text) - (Fun.setValue(sch3_8b2t_r.Text))).ToString();
            sch3_8ct_diff.Text = (Fun.setValue(sch3_8ct_a.Text) - (Fun.setValue(sch3_8ct_r.Text))).ToString();

            // 9(h)          
            sch3_9ah_r.Text = ((Fun.setValue(sch3_9aa_r.Text) + Fun.setValue(sch3_9ab_r.Text) + Fun.setValue(sch3_9ac_r.Text) + Fun.setValue(sch3_9ad_r.Text) + Fun.setValue(sch3_9ae_r.Text) + Fun.setValue(sch3_9af_r.Text) +
                 Fun.setValue(sch3_9ag_r.Text) + Fun.setValue(sch3_9ag1_r.Text) + Fun.setValue(sch3_9ag2_r.Text))).ToString();
            //9(cb)
            sch3_9cb_r.Text = (Fun.setValue(sch3_9ah_r.Text)).ToString();
            // 9(h) is a plain sum of nine entered items, ag1 and ag2 included, with nothing
            // subtracted. 9(cb) then copies it.
            sch3_9ah_a.Text = ((Fun.setValue(sch3_9aa_a.Text) + Fun.setValue(sch3_9ab_a.Text) + Fun.setValue(sch3_9ac_a.Text) + Fun.setValue(sch3_9ad_a.Text) + Fun.setValue(sch3_9ae_a.Text) + Fun.setValue(sch3_9af_a.Text) +
                 Fun.setValue(sch3_9ag_a.Text) + Fun.setValue(sch3_9ag1_a.Text) + Fun.setValue(sch3_9ag2_a.Text))).ToString();
            //9(cb)
            sch3_9cb_a.Text = (Fun.setValue(sch3_9ah_a.Text)).ToString();


            //9(g)
            sch3_9bg_r.Text = ((Fun.setValue(sch3_9ba_r.Text) + Fun.setValue(sch3_9bb_r.Text) + Fun.setValue(sch3_9bc_r.Text) + Fun.setValue(sch3_9bd_r.Text) + Fun.setValue(sch3_9be_r.Text) + Fun.setValue(sch3_9bf_r.Text) + Fun.setValue(sch3_9cc_diff.Text))).ToString();
            // 9(ca_r)
            sch3_9ca_r.Text = (Fun.setValue(sch3_9bg_r.Text)).ToString();
            // 9(g) sums the six entered b items plus one further box, and 9(ca) copies the result.
            // The comparison below reads these copies, so both copies must come first.
            sch3_9bg_a.Text = ((Fun.setValue(sch3_9ba_a.Text) + Fun.setValue(sch3_9bb_a.Text) + Fun.setValue(sch3_9bc_a.Text) + Fun.setValue(sch3_9bd_a.Text) + Fun.setValue(sch3_9be_a.Text) + Fun.setValue(sch3_9bf_a.Text) + Fun.setValue(sch3_9cd_r.Text))).ToString();
            //9(ca)
            sch3_9ca_a.Text = (Fun.setValue(sch3_9bg_a.Text)).ToString();


            // Splits the gap between 9(ca) and 9(cb) into two boxes so that at most one is
            // nonzero. For example, ca = 700 and cb = 900 take the else branch and give cd = 200
            // and cc = "0". When ca = cb, both boxes end up 0.
            if (Fun.setValue(sch3_9ca_r.Text) >= Fun.setValue(sch3_9cb_r.Text))
            {
                sch3_9cc_r.Text = (Fun.setValue(sch3_9ca_r.Text) - Fun.setValue(sch3_9cb_r.Text)).ToString();
                sch3_9cd_r.Text = "0";

            }
            else
            {
                // Subtracting in this order keeps cd non-negative in this branch, because cb is
                // larger here.
                sch3_9cd_r.Text = (Fun.setValue(sch3_9cb_r.Text) - Fun.setValue(sch3_9ca_r.Text)).ToString();
                sch3_9cc_r.Text = "0";
            }
            // The _a column uses the same split with its own boxes. It is decided independently,
            // so the _r and _a results can land in different boxes.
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
    }
}
