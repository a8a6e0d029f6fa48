/*
 * Recomputes the schedule form's derived totals from the numbers in its textboxes and writes each
 * result back as text. Most figures come in pairs of _r and _a textboxes, and each formula is
 * applied to both columns with matching inputs. Every operand is read through Fun.setValue and
 * every result is written with ToString, so later formulas re-read totals computed earlier in the
 * same pass, and the order of assignments matters. Some results are also copied into the first
 * field of another section, and any exception is passed to Fun.RaiseError.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using AuditNew.Interfaces;

namespace AuditNew
{
    public partial class frmSch3New13 : Form, Itest
    {
        #region "Textbox value changed events"
        
        /// <summary>
        /// Runs as one pass from top to bottom, with no loop back, so each formula sees the values
        /// already written above it and the fields' current text for everything else.
        /// </summary>
        private void setTextboxvalue()
        {
            try
            {
                // 1c is written first because 1e reads it from the textbox on the next lines;
                // moving these lines below would make 1e use the 1c value left from the previous
                // pass.
                sch3_1c_r.Text = (Fun.setValue(sch3_1a_r.Text) - Fun.setValue(sch3_1b_r.Text)).ToString();
                sch3_1c_a.Text = (Fun.setValue(sch3_1a_a.Text) - Fun.setValue(sch3_1b_a.Text)).ToString();

                sch3_1e_r.Text = (Fun.setValue(sch3_1c_r.Text) - Fun.setValue(sch3_1d_r.Text)).ToString();
                sch3_1e_a.Text = (Fun.setValue(sch3_1c_a.Text) - Fun.setValue(sch3_1d_a.Text)).ToString();

                // The result is 1e minus the sum of 1f, 1g and 1h. For example, 1e = 1000, 1f =
                // 100, 1g = 200 and 1h = 50 give 1i = 650. The 1g and 1h values are also copied
                // into 3a and 4a, which the 3e and 4c formulas below read.
                sch3_1i_r.Text = (Fun.setValue(sch3_1e_r.Text) - (Fun.setValue(sch3_1f_r.Text) + Fun.setValue(sch3_1g_r.Text) + Fun.setValue(sch3_1h_r.Text))).ToString();
                sch3_3a_r.Text = (Fun.setValue(sch3_1g_r.Text)).ToString();
                sch3_4a_r.Text = (Fun.setValue(sch3_1h_r.Text)).ToString();

                sch3_1i_a.Text = (Fun.setValue(sch3_1e_a.Text) - (Fun.setValue(sch3_1f_a.Text) + Fun.setValue(sch3_1g_a.Text) + Fun.setValue(sch3_1h_a.Text))).ToString();
                sch3_3a_a.Text = (Fun.setValue(sch3_1g_a.Text)).ToString();
                sch3_4a_a.Text = (Fun.setValue(sch3_1h_a.Text)).ToString();

                // 1s subtracts twelve deductions, from 1j through 1q plus the four 1r parts, from
                // the 1i value written just above.
                sch3_1s_r.Text = (Fun.setValue(sch3_1i_r.Text) - (Fun.setValue(sch3_1j_r.Text) + Fun.setValue(sch3_1k_r.Text) + Fun.setValue(sch3_1l_r.Text) + Fun.setValue(sch3_1m_r.Text) + Fun.setValue(sch3_1n_r.Text) + Fun.setValue(sch3_1o_r.Text) + Fun.setValue(sch3_1p_r.Text) + Fun.setValue(sch3_1q_r.Text) + Fun.setValue(sch3_1r_1_r.Text) + Fun.setValue(sch3_1r_2_r.Text) + Fun.setValue(sch3_1r_3_r.Text) + Fun.setValue(sch3_1r_4_r.Text))).ToString();
                sch3_1s_a.Text = (Fun.setValue(sch3_1i_a.Text) - (Fun.setValue(sch3_1j_a.Text) + Fun.setValue(sch3_1k_a.Text) + Fun.setValue(sch3_1l_a.Text) + Fun.setValue(sch3_1m_a.Text) + Fun.setValue(sch3_1n_a.Text) + Fun.setValue(sch3_1o_a.Text) + Fun.setValue(sch3_1p_a.Text) + Fun.setValue(sch3_1q_a.Text) + Fun.setValue(sch3_1r_1_a.Text) + Fun.setValue(sch3_1r_2_a.Text) + Fun.setValue(sch3_1r_3_a.Text) + Fun.setValue(sch3_1r_4_a.Text))).ToString();

                // 2bd and 2ec must be computed before 2f, because 2f adds them together with 2ca
                // and 2da.
                sch3_2bd_r.Text = (Fun.setValue(sch3_2ba_r.Text) - (Fun.setValue(sch3_2bb_r.Text) + Fun.setValue(sch3_2bc_r.Text))).ToString();
                sch3_2bd_a.Text = (Fun.setValue(sch3_2ba_a.Text) - (Fun.setValue(sch3_2bb_a.Text) + Fun.setValue(sch3_2bc_a.Text))).ToString();

                sch3_2ec_r.Text = (Fun.setValue(sch3_2ea_r.Text) - Fun.setValue(sch3_2eb_r.Text)).ToString();
                sch3_2ec_a.Text = (Fun.setValue(sch3_2ea_a.Text) - Fun.setValue(sch3_2eb_a.Text)).ToString();

                sch3_2f_r.Text = (Fun.setValue(sch3_2bd_r.Text) + Fun.setValue(sch3_2ca_r.Text) + Fun.setValue(sch3_2da_r.Text) + Fun.setValue(sch3_2ec_r.Text)).ToString();
                sch3_2f_a.Text = (Fun.setValue(sch3_2bd_a.Text) + Fun.setValue(sch3_2ca_a.Text) + Fun.setValue(sch3_2da_a.Text) + Fun.setValue(sch3_2ec_a.Text)).ToString();

                // 3a holds the 1g figure copied earlier in this pass, so 3e equals 1g minus the
                // sum of 3b, 3c and 3d.
                sch3_3e_r.Text = (Fun.setValue(sch3_3a_r.Text) - (Fun.setValue(sch3_3b_r.Text) + Fun.setValue(sch3_3c_r.Text) + Fun.setValue(sch3_3d_r.Text))).ToString();
                sch3_3e_a.Text = (Fun.setValue(sch3_3a_a.Text) - (Fun.setValue(sch3_3b_a.Text) + Fun.setValue(sch3_3c_a.Text) + Fun.setValue(sch3_3d_a.Text))).ToString();

                sch3_4c_r.Text = (Fun.setValue(sch3_4a_r.Text) - Fun.setValue(sch3_4b_r.Text)).ToString();
                sch3_4c_a.Text = (Fun.setValue(sch3_4a_a.Text) - Fun.setValue(sch3_4b_a.Text)).ToString();

                // 6c is written here so that 6o, on the next lines, subtracts its fourteen
                // deductions (6d through 6m plus the four 6n parts) from the fresh value.
                sch3_6c_r.Text = (Fun.setValue(sch3_6a_r.Text) - Fun.setValue(sch3_6b_r.Text)).ToString();
                sch3_6c_a.Text = (Fun.setValue(sch3_6a_a.Text) - Fun.setValue(sch3_6b_a.Text)).ToString();

                sch3_6o_r.Text = (Fun.setValue(sch3_6c_r.Text) - (Fun.setValue(sch3_6d_r.Text) + Fun.setValue(sch3_6e_r.Text) + Fun.setValue(sch3_6f_r.Text) + Fun.setValue(sch3_6g_r.Text) + Fun.setValue(sch3_6h_r.Text) + Fun.setValue(sch3_6i_r.Text) + Fun.setValue(sch3_6j_r.Text) + Fun.setValue(sch3_6k_r.Text) + Fun.setValue(sch3_6l_r.Text) + Fun.setValue(sch3_6m_r.Text) + Fun.setValue(sch3_6n_1_r.Text) + Fun.setValue(sch3_6n_4_r.Text) + Fun.setValue(sch3_6n_2_r.Text) + Fun.setValue(sch3_6n_3_r.Text))).ToString();
                sch3_6o_a.Text = (Fun.setValue(sch3_6c_a.Text) - (Fun.setValue(sch3_6d_a.Text) + Fun.setValue(sch3_6e_a.Text) + Fun.setValue(sch3_6f_a.Text) + Fun.setValue(sch3_6g_a.Text) + Fun.setValue(sch3_6h_a.Text) + Fun.setValue(sch3_6i_a.Text) + Fun.setValue(sch3_6j_a.Text) + Fun.setValue(sch3_6k_a.Text) + Fun.setValue(sch3_6l_a.Text) + Fun.setValue(sch3_6m_a.Text) + Fun.setValue(sch3_6n_1_a.Text) + Fun.setValue(sch3_6n_4_a.Text) + Fun.setValue(sch3_6n_2_a.Text) + Fun.setValue(sch3_6n_3_a.Text))).ToString();

                // The p and t rows follow the same pattern: the a figure minus the sum of b1, b2
                // and c gives the d figure for each column.
                sch3_8dp_r.Text = (Fun.setValue(sch3_8ap_r.Text) - (Fun.setValue(sch3_8b1p_r.Text) + Fun.setValue(sch3_8b2p_r.Text) + Fun.setValue(sch3_8cp_r.Text))).ToString();
                sch3_8dt_r.Text = (Fun.setValue(sch3_8at_r.Text) - (Fun.setValue(sch3_8b1t_r.Text) + Fun.setValue(sch3_8b2t_r.Text) + Fun.setValue(sch3_8ct_r.Text))).ToString();
                // Each diff field shows the _a value minus the _r value of the same row. For
                // example, at_a = 900 and at_r = 1000 give at_diff = -100. The diff fields have no
                // _a or _r variant of their own.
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

                // 9ah sums nine entries of part a, including 9aa, and the total is copied into
                // 9cb, which the comparison below uses.
                sch3_9ah_r.Text = (Fun.setValue(sch3_9aa_r.Text) + Fun.setValue(sch3_9ab_r.Text) + Fun.setValue(sch3_9ac_r.Text) + Fun.setValue(sch3_9ad_r.Text) + Fun.setValue(sch3_9ae_r.Text) + Fun.setValue(sch3_9af_r.Text) + Fun.setValue(sch3_9ag_r.Text) + Fun.setValue(sch3_9ag1_r.Text) + Fun.setValue(sch3_9ag2_r.Text)).ToString();
                sch3_9cb_r.Text = (Fun.setValue(sch3_9ah_r.Text)).ToString();
                sch3_9ah_a.Text = (Fun.setValue(sch3_9aa_a.Text) + Fun.setValue(sch3_9ab_a.Text) + Fun.setValue(sch3_9ac_a.Text) + Fun.setValue(sch3_9ad_a.Text) + Fun.setValue(sch3_9ae_a.Text) + Fun.setValue(sch3_9af_a.Text) + Fun.setValue(sch3_9ag_a.Text) + Fun.setValue(sch3_9ag1_a.Text) + Fun.setValue(sch3_9ag2_a.Text)).ToString();
                sch3_9cb_a.Text = (Fun.setValue(sch3_9ah_a.Text)).ToString();

                // 9bg sums ten entries of part b, and the total is copied into 9ca, the other side
                // of the comparison below.
                sch3_9bg_r.Text = (Fun.setValue(sch3_9ba_r.Text) + Fun.setValue(sch3_9bb_r.Text) + Fun.setValue(sch3_9bc_r.Text) + Fun.setValue(sch3_9bd_r.Text) + Fun.setValue(sch3_9bh_r.Text) + Fun.setValue(sch3_9be_r.Text) + Fun.setValue(sch3_9bf_r.Text) + Fun.setValue(sch3_9bh1_r.Text) + Fun.setValue(sch3_9bh2_r.Text) + Fun.setValue(sch3_9bh3_r.Text)).ToString();
                sch3_9ca_r.Text = (Fun.setValue(sch3_9bg_r.Text)).ToString();
                sch3_9bg_a.Text = (Fun.setValue(sch3_9ba_a.Text) + Fun.setValue(sch3_9bb_a.Text) + Fun.setValue(sch3_9bc_a.Text) + Fun.setValue(sch3_9bd_a.Text) + Fun.setValue(sch3_9bh_a.Text) + Fun.setValue(sch3_9be_a.Text) + Fun.setValue(sch3_9bf_a.Text) + Fun.setValue(sch3_9bh1_a.Text) + Fun.setValue(sch3_9bh2_a.Text) + Fun.setValue(sch3_9bh3_a.Text)).ToString();
                sch3_9ca_a.Text = (Fun.setValue(sch3_9bg_a.Text)).ToString();

                // The difference between 9ca and 9cb goes into exactly one of 9cc and 9cd, and the
                // other is set to "0", so neither field ever holds a negative result. When the two
                // values are equal, this branch runs and both fields end up as 0.
                if ((Fun.setValue(sch3_9ca_r.Text) >= Fun.setValue(sch3_9cb_r.Text)))
                {
                    sch3_9cc_r.Text = (Fun.setValue(sch3_9ca_r.Text) - Fun.setValue(sch3_9cb_r.Text)).ToString();
                    sch3_9cd_r.Text = "0";
                }
                else
                {
                    // For example, ca = 500 and cb = 800 give cd = 300 and cc = 0.
                    sch3_9cd_r.Text = (Fun.setValue(sch3_9cb_r.Text) - Fun.setValue(sch3_9ca_r.Text)).ToString();
                    sch3_9cc_r.Text = "0";
                }

                // The _a column repeats the same split, using its own 9ca and 9cb values.
                if ((Fun.setValue(sch3_9ca_a.Text) >= Fun.setValue(sch3_9cb_a.Text)))
                {
                    sch3_9cc_a.Text = (Fun.setValue(sch3_9ca_a.Text) - Fun.setValue(sch3_9cb_a.Text)).ToString();
                    sch3_9cd_a.Text = "0";
                }
                else
                {
                    sch3_9cd_a.Text = (Fun.setValue(sch3_9cb_a.Text) - Fun.setValue(sch3_9ca_a.Text)).ToString();
                    sch3_9cc_a.Text = "0";
                }
                sch3_9cb_a.Text = (Fun.setValue(sch3_9ah_r.Text)).ToString();
                sch3_9cb_a.Text = (Fun.setValue(sch3_9ah_a.Text)).ToString();

                // 9aa takes the 8dt total from its matching column. Because this assignment comes
                // after the 9ah sums, those sums use the 9aa text that was in the field before
                // this line runs.
                sch3_9aa_r.Text = (Fun.setValue(sch3_8dt_r.Text)).ToString();
                sch3_9aa_a.Text = (Fun.setValue(sch3_8dt_a.Text)).ToString();

            }
            catch (Exception ex)
            {
                // Fields assigned before the failing statement keep their new text, and those
                // after it keep their old text. The method name and file name passed here identify
                // where the error came from.
                Fun.RaiseError(ex, "settextboxvalue", "frmSch3New13.cs");
            }
        }
        #endregion
    }
}
