/*
 * Recalculates the derived totals of a multi-schedule form from the values typed into its text
 * boxes. Each row has an _r box and an _a box, and each formula runs once per column. Every value
 * is read through Fun.setValue, combined, and written back as a string. The formulas run in a
 * fixed order that forms a chain: a box written early, such as 1c, 1g, 2bd or 9ah, is read again
 * later in the same call. Any exception goes to Fun.RaiseError.
 */
using System;
using System.Windows.Forms;

namespace AuditNew
{
	public partial class frmSch3New : Form, Interfaces.Itest
	{
		/// <summary>
		/// Runs the formulas top to bottom as one dependency chain. Many lines read boxes that were
		/// written a few lines earlier, so moving a formula above its inputs would make it use the
		/// text left over from the previous call.
		/// </summary>
		private void setTextboxvalue()
		{

			// An exception at any step stops the remaining formulas. Boxes already assigned keep
			// their new values, and the error is passed to Fun.RaiseError with the method name and
			// a file name.
			try
			{
                // Row c is row a minus row b. For example, 1a_r of 1000 and 1b_r of 300 give 1c_r
                // of 700, which the next formula then reduces by 1d.
                sch3_1c_r.Text = (Fun.setValue(sch3_1a_r.Text) - Fun.setValue(sch3_1b_r.Text)).ToString();
                sch3_1c_a.Text = (Fun.setValue(sch3_1a_a.Text) - Fun.setValue(sch3_1b_a.Text)).ToString();

                sch3_1e_r.Text = (Fun.setValue(sch3_1c_r.Text) - Fun.setValue(sch3_1d_r.Text)).ToString();
                sch3_1e_a.Text = (Fun.setValue(sch3_1c_a.Text) - Fun.setValue(sch3_1d_a.Text)).ToString();

                // 1i subtracts the sum of 1f, 1g and 1h from 1e. 1g and 1h are also copied into 3a
                // and 4a, which are the starting figures for the schedule 3 and schedule 4 totals
                // below.
                sch3_1i_r.Text = (Fun.setValue(sch3_1e_r.Text) - (Fun.setValue(sch3_1f_r.Text) + Fun.setValue(sch3_1g_r.Text) + Fun.setValue(sch3_1h_r.Text))).ToString();
                sch3_3a_r.Text = Fun.setValue(sch3_1g_r.Text).ToString();
                sch3_4a_r.Text = Fun.setValue(sch3_1h_r.Text).ToString();
                sch3_1i_a.Text = (Fun.setValue(sch3_1e_a.Text) - (Fun.setValue(sch3_1f_a.Text) + Fun.setValue(sch3_1g_a.Text) + Fun.setValue(sch3_1h_a.Text))).ToString();
                sch3_3a_a.Text = Fun.setValue(sch3_1g_a.Text).ToString();
                sch3_4a_a.Text = Fun.setValue(sch3_1h_a.Text).ToString();

                //Sch-1(s)
                sch3_1s_r.Text = (Fun.setValue(sch3_1i_r.Text) - (Fun.setValue(sch3_1j_r.Text) + Fun.setValue(sch3_1k_r.Text) + Fun.setValue(sch3_1l_r.Text) + Fun.setValue(sch3_1m_r.Text) + Fun.setValue(sch3_1n_r.Text) + Fun.setValue(sch3_1o_r.Text) + Fun.setValue(sch3_1p_r.Text) + Fun.setValue(sch3_1q_r.Text) + Fun.setValue(sch3_1r_1_r.Text) + Fun.setValue(sch3_1r_2_r.Text) + Fun.setValue(sch3_1r_3_r.Text) + Fun.setValue(sch3_1r_4_r.Text))).ToString();
                // The _a column repeats the same subtraction of twelve items, 1j through 1r_4,
                // using its own boxes only.
                sch3_1s_a.Text = (Fun.setValue(sch3_1i_a.Text) - (Fun.setValue(sch3_1j_a.Text) + Fun.setValue(sch3_1k_a.Text) + Fun.setValue(sch3_1l_a.Text) + Fun.setValue(sch3_1m_a.Text) + Fun.setValue(sch3_1n_a.Text) + Fun.setValue(sch3_1o_a.Text) + Fun.setValue(sch3_1p_a.Text) + Fun.setValue(sch3_1q_a.Text) + Fun.setValue(sch3_1r_1_a.Text) + Fun.setValue(sch3_1r_2_a.Text) + Fun.setValue(sch3_1r_3_a.Text) + Fun.setValue(sch3_1r_4_a.Text))).ToString();

                //SCH-2(bd)
                sch3_2bd_r.Text = (Fun.setValue(sch3_2ba_r.Text) - (Fun.setValue(sch3_2bb_r.Text) + Fun.setValue(sch3_2bc_r.Text))).ToString();
                // 2bd is 2ba minus the sum of 2bb and 2bc, for example 500 − (100 + 50) = 350.
                sch3_2bd_a.Text = (Fun.setValue(sch3_2ba_a.Text) - (Fun.setValue(sch3_2bb_a.Text) + Fun.setValue(sch3_2bc_a.Text))).ToString();

                //SCH-2(ec)
                sch3_2ec_r.Text = (Fun.setValue(sch3_2ea_r.Text) - Fun.setValue(sch3_2eb_r.Text)).ToString();
                sch3_2ec_a.Text = (Fun.setValue(sch3_2ea_a.Text) - Fun.setValue(sch3_2eb_a.Text)).ToString();

                //SCH-2(f)
                sch3_2f_r.Text = (Fun.setValue(sch3_2bd_r.Text) + Fun.setValue(sch3_2ca_r.Text) + Fun.setValue(sch3_2da_r.Text) + Fun.setValue(sch3_2ec_r.Text)).ToString();
                // 2f adds 2ca and 2da as entered to the two net figures 2bd and 2ec. Those net
                // figures are computed just above, so they must stay before this line.
                sch3_2f_a.Text = (Fun.setValue(sch3_2bd_a.Text) + Fun.setValue(sch3_2ca_a.Text) + Fun.setValue(sch3_2da_a.Text) + Fun.setValue(sch3_2ec_a.Text)).ToString();

                //SCH-3(e)
                sch3_3e_r.Text = (Fun.setValue(sch3_3a_r.Text) - (Fun.setValue(sch3_3b_r.Text) + Fun.setValue(sch3_3c_r.Text) + Fun.setValue(sch3_3d_r.Text))).ToString();
                // 3a was copied from 1g earlier in this call, so a change to 1g flows through to
                // 3e in the same pass.
                sch3_3e_a.Text = (Fun.setValue(sch3_3a_a.Text) - (Fun.setValue(sch3_3b_a.Text) + Fun.setValue(sch3_3c_a.Text) + Fun.setValue(sch3_3d_a.Text))).ToString();

                //SCH-4(c)
                sch3_4c_r.Text = (Fun.setValue(sch3_4a_r.Text) - Fun.setValue(sch3_4b_r.Text)).ToString();
                // 4a was copied from 1h earlier in this call in the same way.
                sch3_4c_a.Text = (Fun.setValue(sch3_4a_a.Text) - Fun.setValue(sch3_4b_a.Text)).ToString();

                //SCH-6(c)
                sch3_6c_r.Text = (Fun.setValue(sch3_6a_r.Text) - Fun.setValue(sch3_6b_r.Text)).ToString();
                sch3_6c_a.Text = (Fun.setValue(sch3_6a_a.Text) - Fun.setValue(sch3_6b_a.Text)).ToString();

                //SCH-6(o)
                sch3_6o_r.Text = (Fun.setValue(sch3_6c_r.Text) - (Fun.setValue(sch3_6d_r.Text) + Fun.setValue(sch3_6e_r.Text) + Fun.setValue(sch3_6f_r.Text) + Fun.setValue(sch3_6g_r.Text) + Fun.setValue(sch3_6h_r.Text) + Fun.setValue(sch3_6i_r.Text) + Fun.setValue(sch3_6j_r.Text) + Fun.setValue(sch3_6k_r.Text) + Fun.setValue(sch3_6l_r.Text) + Fun.setValue(sch3_6m_r.Text) + Fun.setValue(sch3_6n_1_r.Text) + Fun.setValue(sch3_6n_4_r.Text) + Fun.setValue(sch3_6n_2_r.Text) + Fun.setValue(sch3_6n_3_r.Text))).ToString();
                // 6o subtracts fourteen deductions from 6c: 6d through 6m, then the four 6n
                // sub-rows. The sub-rows are added in the order 1, 4, 2, 3, which does not change
                // the sum.
                sch3_6o_a.Text = (Fun.setValue(sch3_6c_a.Text) - (Fun.setValue(sch3_6d_a.Text) + Fun.setValue(sch3_6e_a.Text) + Fun.setValue(sch3_6f_a.Text) + Fun.setValue(sch3_6g_a.Text) + Fun.setValue(sch3_6h_a.Text) + Fun.setValue(sch3_6i_a.Text) + Fun.setValue(sch3_6j_a.Text) + Fun.setValue(sch3_6k_a.Text) + Fun.setValue(sch3_6l_a.Text) + Fun.setValue(sch3_6m_a.Text) + Fun.setValue(sch3_6n_1_a.Text) + Fun.setValue(sch3_6n_4_a.Text) + Fun.setValue(sch3_6n_2_a.Text) + Fun.setValue(sch3_6n_3_a.Text))).ToString();

                //SCH-8(dp)
                sch3_8dp_r.Text = (Fun.setValue(sch3_8ap_r.Text) - (Fun.setValue(sch3_8b1p_r.Text) + Fun.setValue(sch3_8b2p_r.Text) + Fun.setValue(sch3_8cp_r.Text))).ToString();
                // The t rows follow the same pattern as the p rows: 8at less the sum of 8b1t, 8b2t
                // and 8ct.
                sch3_8dt_r.Text = (Fun.setValue(sch3_8at_r.Text) - (Fun.setValue(sch3_8b1t_r.Text) + Fun.setValue(sch3_8b2t_r.Text) + Fun.setValue(sch3_8ct_r.Text))).ToString();
                // Each diff box holds the _a value minus the _r value of the same row. For
                // example, 8at_a of 500 and 8at_r of 450 give 50, and a negative result means the
                // _a figure is lower.
                sch3_8at_diff.Text = (Fun.setValue(sch3_8at_a.Text) - Fun.setValue(sch3_8at_r.Text)).ToString();
                sch3_8b1t_diff.Text = (Fun.setValue(sch3_8b1t_a.Text) - Fun.setValue(sch3_8b1t_r.Text)).ToString();
                sch3_8b2t_diff.Text = (Fun.setValue(sch3_8b2t_a.Text) - Fun.setValue(sch3_8b2t_r.Text)).ToString();
                sch3_8ct_diff.Text = (Fun.setValue(sch3_8ct_a.Text) - Fun.setValue(sch3_8ct_r.Text)).ToString();
                sch3_8dp_a.Text = (Fun.setValue(sch3_8ap_a.Text) - (Fun.setValue(sch3_8b1p_a.Text) + Fun.setValue(sch3_8b2p_a.Text) + Fun.setValue(sch3_8cp_a.Text))).ToString();
                sch3_8dt_a.Text = (Fun.setValue(sch3_8at_a.Text) - (Fun.setValue(sch3_8b1t_a.Text) + Fun.setValue(sch3_8b2t_a.Text) + Fun.setValue(sch3_8ct_a.Text))).ToString();
                sch3_8at_diff.Text = (Fun.setValue(sch3_8at_a.Text) - Fun.setValue(sch3_8at_r.Text)).ToString();
                sch3_8b1t_diff.Text = (Fun.setValue(sch3_8b1t_a.Text) - Fun.setValue(sch3_8b1t_r.Text)).ToString();
                sch3_8b2t_diff.Text = (Fun.setValue(sch3_8b2t_a.Text) - Fun.setValue(sch3_8b2t_r.Text)).ToString();
                sch3_8ct_diff.Text = (Fun.setValue(sch3_8ct_a.Text) - Fun.setValue(sch3_8ct_r.Text)).ToString();

                //SCH9(ah)
                sch3_9ah_r.Text = (Fun.setValue(sch3_9aa_r.Text) + Fun.setValue(sch3_9ab_r.Text) + Fun.setValue(sch3_9ac_r.Text) + Fun.setValue(sch3_9ad_r.Text) + Fun.setValue(sch3_9ae_r.Text) + Fun.setValue(sch3_9af_r.Text) + Fun.setValue(sch3_9ag_r.Text) + Fun.setValue(sch3_9ag1_r.Text) + Fun.setValue(sch3_9ag2_r.Text)).ToString();
                // The 9ah total is copied into 9cb, and the 9bg total into 9ca, so that the branch
                // below compares the two schedule 9 totals.
                sch3_9cb_r.Text = Fun.setValue(sch3_9ah_r.Text).ToString();

                sch3_9ah_a.Text = (Fun.setValue(sch3_9aa_a.Text) + Fun.setValue(sch3_9ab_a.Text) + Fun.setValue(sch3_9ac_a.Text) + Fun.setValue(sch3_9ad_a.Text) + Fun.setValue(sch3_9ae_a.Text) + Fun.setValue(sch3_9af_a.Text) + Fun.setValue(sch3_9ag_a.Text) + Fun.setValue(sch3_9ag1_a.Text) + Fun.setValue(sch3_9ag2_a.Text)).ToString();
                sch3_9cb_a.Text = Fun.setValue(sch3_9ah_a.Text).ToString();

                //SCH-9(bg)
                sch3_9bg_r.Text = (Fun.setValue(sch3_9ba_r.Text) + Fun.setValue(sch3_9bb_r.Text) + Fun.setValue(sch3_9bc_r.Text) + Fun.setValue(sch3_9bd_r.Text) + Fun.setValue(sch3_9bh_r.Text) + Fun.setValue(sch3_9be_r.Text) + Fun.setValue(sch3_9bf_r.Text)).ToString();
                sch3_9ca_r.Text = Fun.setValue(sch3_9bg_r.Text).ToString();

                sch3_9bg_a.Text = (Fun.setValue(sch3_9ba_a.Text) + Fun.setValue(sch3_9bb_a.Text) + Fun.setValue(sch3_9bc_a.Text) + Fun.setValue(sch3_9bd_a.Text) + Fun.setValue(sch3_9bh_a.Text) + Fun.setValue(sch3_9be_a.Text) + Fun.setValue(sch3_9bf_a.Text)).ToString();
                sch3_9ca_a.Text = Fun.setValue(sch3_9bg_a.Text).ToString();

                //SCH-9(cc,cd)
                if (Fun.setValue(sch3_9ca_r.Text) >= Fun.setValue(sch3_9cb_r.Text))
                {
                    sch3_9cc_r.Text = (Fun.setValue(sch3_9ca_r.Text) - Fun.setValue(sch3_9cb_r.Text)).ToString();
                    sch3_9cd_r.Text = "0";
                }
                else
                {
                    sch3_9cd_r.Text = (Fun.setValue(sch3_9cb_r.Text) - Fun.setValue(sch3_9ca_r.Text)).ToString();
                    sch3_9cc_r.Text = "0";
                }
                // The _a column is compared on its own, so its two totals can take a different
                // branch from the _r column.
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

                sch3_9cb_a.Text = Fun.setValue(sch3_9ah_r.Text).ToString();
                sch3_9cb_a.Text = Fun.setValue(sch3_9ah_a.Text).ToString();

                // Each column's 9aa takes the 8dt net value from schedule 8.
                sch3_9aa_r.Text = Fun.setValue(sch3_8dt_r.Text).ToString();
                sch3_9aa_a.Text = Fun.setValue(sch3_8dt_a.Text).ToString();
            }
            catch (Exception e)
			{ Fun.RaiseError(e, "settextboxvalue", "frmSch3New.cs"); }
		}
	}
}
