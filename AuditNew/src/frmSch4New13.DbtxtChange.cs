/*
 * Recomputes derived totals on a schedule form after one of its text boxes changes, using the
 * changed box's Name to choose which formulas to run. Each block reads the current Text of its
 * input boxes through Fun.setValue, adds or subtracts the values, and writes the result as text
 * into a derived box. Parallel columns (suffixes such as _r and _a, or _pr, _tr, _pa and _ta)
 * repeat the same formula on their own boxes. Some derived boxes are inputs to later formulas, so
 * totals chain from section 4 through section 12, but one call runs only the blocks whose trigger
 * list holds the name passed in, top to bottom, and never calls itself again.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using AuditNew.Interfaces;

namespace AuditNew
{
	public partial class frmSch4New13 : System.Windows.Forms.Form, Itest
	{

        /// <summary>
        /// Only Nmtextbox.Name is used: input values are always read from the form's own fields.
        /// Name matching is exact, case-sensitive string equality, so a name found in no list
        /// leaves every box unchanged. Nmtextbox must not be null, because its Name is read before
        /// any test.
        /// </summary>
        private void dbtxt_Change(System.Windows.Forms.TextBox Nmtextbox)
        {
            // Writes the box's own value back after passing it through setValue and ToString, so
            // the box shows setValue's form of what was typed. No other box is touched by this
            // block.
            if (Nmtextbox.Name == "sch4_COENo2")
            {
                sch4_COENo2.Text = Fun.setValue(sch4_COENo2.Text).ToString();
            }
            if (Nmtextbox.Name == "sch4_COENo3")
            {
                sch4_COENo3.Text = Fun.setValue(sch4_COENo3.Text).ToString();
            }
            // Either operand triggers the block, and the difference lands in sch4_4_b_r1, which is
            // itself a trigger for the block at 32. For example, a_r = 5000 and b_r = 1200 give
            // b_r1 = 3800.
            if ((Nmtextbox.Name == "sch4_4_a_r") || (Nmtextbox.Name == "sch4_4_b_r"))
            {
                sch4_4_b_r1.Text = Convert.ToString(Fun.setValue(sch4_4_a_r.Text) - Fun.setValue(sch4_4_b_r.Text));
            }

            if ((Nmtextbox.Name == "sch4_4_a_a") || (Nmtextbox.Name == "sch4_4_b_a"))
            {
                sch4_4_c_a.Text = Convert.ToString(Fun.setValue(sch4_4_a_a.Text) - Fun.setValue(sch4_4_b_a.Text));
            }

            // This test checks the name passed in, not whether sch4_4_b_r1 just changed. A call
            // for sch4_4_a_r therefore refreshes b_r1 but leaves sch4_4_m_r as it was until the
            // method is called again with sch4_4_b_r1 or one of the d to l boxes.
            if ((Nmtextbox.Name == "sch4_4_b_r1") || (Nmtextbox.Name == "sch4_4_d_r") || (Nmtextbox.Name == "sch4_4_e_r") || (Nmtextbox.Name == "sch4_4_f_r") || (Nmtextbox.Name == "sch4_4_g_r") || (Nmtextbox.Name == "sch4_4_h_r") || (Nmtextbox.Name == "sch4_4_i_r") || (Nmtextbox.Name == "sch4_4_j_r") || (Nmtextbox.Name == "sch4_4_k_r") || (Nmtextbox.Name == "sch4_4_l_r"))
            {
                // Subtracts the sum of nine deductions from b_r1. For example, b_r1 = 3800 with d
                // to l at 100 each gives 3800 - 900 = 2900. A negative result is written as it is,
                // with no floor at zero.
                sch4_4_m_r.Text = Convert.ToString(Fun.setValue(sch4_4_b_r1.Text) - (Fun.setValue(sch4_4_d_r.Text) + Fun.setValue(sch4_4_e_r.Text) + Fun.setValue(sch4_4_f_r.Text) + Fun.setValue(sch4_4_g_r.Text) + Fun.setValue(sch4_4_h_r.Text) + Fun.setValue(sch4_4_i_r.Text) + Fun.setValue(sch4_4_j_r.Text) + Fun.setValue(sch4_4_k_r.Text) + Fun.setValue(sch4_4_l_r.Text)));
            }

            // Same formula for the _a column, starting from sch4_4_c_a, which the block at 27
            // fills.
            if ((Nmtextbox.Name == "sch4_4_c_a") || (Nmtextbox.Name == "sch4_4_d_a") || (Nmtextbox.Name == "sch4_4_e_a") || (Nmtextbox.Name == "sch4_4_f_a") || (Nmtextbox.Name == "sch4_4_g_a") || (Nmtextbox.Name == "sch4_4_h_a") || (Nmtextbox.Name == "sch4_4_i_a") || (Nmtextbox.Name == "sch4_4_j_a") || (Nmtextbox.Name == "sch4_4_k_a") || (Nmtextbox.Name == "sch4_4_l_a"))
            {
                sch4_4_m_a.Text = Convert.ToString(Fun.setValue(sch4_4_c_a.Text) - (Fun.setValue(sch4_4_d_a.Text) + Fun.setValue(sch4_4_e_a.Text) + Fun.setValue(sch4_4_f_a.Text) + Fun.setValue(sch4_4_g_a.Text) + Fun.setValue(sch4_4_h_a.Text) + Fun.setValue(sch4_4_i_a.Text) + Fun.setValue(sch4_4_j_a.Text) + Fun.setValue(sch4_4_k_a.Text) + Fun.setValue(sch4_4_l_a.Text)));
            }

            if ((Nmtextbox.Name == "sch4_6_a_r") || (Nmtextbox.Name == "sch4_6_b_r"))
            {
                sch4_6_c_r.Text = Convert.ToString(Fun.setValue(sch4_6_a_r.Text) - Fun.setValue(sch4_6_b_r.Text));
            }

            if ((Nmtextbox.Name == "sch4_6_a_a") || (Nmtextbox.Name == "sch4_6_b_a"))
            {
                sch4_6_c_a.Text = Convert.ToString(Fun.setValue(sch4_6_a_a.Text) - Fun.setValue(sch4_6_b_a.Text));
            }

            // Fifteen trigger names. The c box is the starting value, and the remaining fourteen,
            // including the four sch4_6n boxes, are all deducted. For example, c_r = 10000 with
            // fourteen deductions of 50 each gives 10000 - 700 = 9300.
            if ((Nmtextbox.Name == "sch4_6_c_r") || (Nmtextbox.Name == "sch4_6_d_r") || (Nmtextbox.Name == "sch4_6_e_r") || (Nmtextbox.Name == "sch4_6_f_r") || (Nmtextbox.Name == "sch4_6_g_r") || (Nmtextbox.Name == "sch4_6_h_r") || (Nmtextbox.Name == "sch4_6_i_r") || (Nmtextbox.Name == "sch4_6_j_r") || (Nmtextbox.Name == "sch4_6_k_r") || (Nmtextbox.Name == "sch4_6_l_r") || (Nmtextbox.Name == "sch4_6_m_r") || (Nmtextbox.Name == "sch4_6n_1_r") || (Nmtextbox.Name == "sch4_6n_2_r") || (Nmtextbox.Name == "sch4_6n_3_r") || (Nmtextbox.Name == "sch4_6n_4_r"))
            {
                sch4_6_o_r.Text = Convert.ToString(Fun.setValue(sch4_6_c_r.Text) - (Fun.setValue(sch4_6_d_r.Text) + Fun.setValue(sch4_6_e_r.Text) + Fun.setValue(sch4_6_f_r.Text) + Fun.setValue(sch4_6_g_r.Text) + Fun.setValue(sch4_6_h_r.Text) + Fun.setValue(sch4_6_i_r.Text) + Fun.setValue(sch4_6_j_r.Text) + Fun.setValue(sch4_6_k_r.Text) + Fun.setValue(sch4_6_l_r.Text) + Fun.setValue(sch4_6_m_r.Text) + Fun.setValue(sch4_6n_1_r.Text) + Fun.setValue(sch4_6n_2_r.Text) + Fun.setValue(sch4_6n_3_r.Text) + Fun.setValue(sch4_6n_4_r.Text)));
            }

            if ((Nmtextbox.Name == "sch4_6_c_a") || (Nmtextbox.Name == "sch4_6_d_a") || (Nmtextbox.Name == "sch4_6_e_a") || (Nmtextbox.Name == "sch4_6_f_a") || (Nmtextbox.Name == "sch4_6_g_a") || (Nmtextbox.Name == "sch4_6_h_a") || (Nmtextbox.Name == "sch4_6_i_a") || (Nmtextbox.Name == "sch4_6_j_a") || (Nmtextbox.Name == "sch4_6_k_a") || (Nmtextbox.Name == "sch4_6_l_a") || (Nmtextbox.Name == "sch4_6_m_a") || (Nmtextbox.Name == "sch4_6n_1_a") || (Nmtextbox.Name == "sch4_6n_2_a") || (Nmtextbox.Name == "sch4_6n_3_a") || (Nmtextbox.Name == "sch4_6n_4_a"))
            {
                sch4_6_o_a.Text = Convert.ToString(Fun.setValue(sch4_6_c_a.Text) - (Fun.setValue(sch4_6_d_a.Text) + Fun.setValue(sch4_6_e_a.Text) + Fun.setValue(sch4_6_f_a.Text) + Fun.setValue(sch4_6_g_a.Text) + Fun.setValue(sch4_6_h_a.Text) + Fun.setValue(sch4_6_i_a.Text) + Fun.setValue(sch4_6_j_a.Text) + Fun.setValue(sch4_6_k_a.Text) + Fun.setValue(sch4_6_l_a.Text) + Fun.setValue(sch4_6_m_a.Text) + Fun.setValue(sch4_6n_1_a.Text) + Fun.setValue(sch4_6n_2_a.Text) + Fun.setValue(sch4_6n_3_a.Text) + Fun.setValue(sch4_6n_4_a.Text)));
            }

            // Section 8d repeats one pattern in four columns: the 8a box minus the sum of three
            // boxes. For example, 8a = 10000, 8b_1 = 2000, 8b_2 = 500 and 8c = 1500 give 8d =
            // 6000.
            if ((Nmtextbox.Name == "sch4_8a_pr") || (Nmtextbox.Name == "sch4_8b_1_pr") || (Nmtextbox.Name == "sch4_8b_2_pr") || (Nmtextbox.Name == "sch4_8c_pr"))
            {
                sch4_8d_pr.Text = Convert.ToString(Fun.setValue(sch4_8a_pr.Text) - (Fun.setValue(sch4_8b_1_pr.Text) + Fun.setValue(sch4_8b_2_pr.Text) + Fun.setValue(sch4_8c_pr.Text)));
            }

            if ((Nmtextbox.Name == "sch4_8a_tr") || (Nmtextbox.Name == "sch4_8b_1_tr") || (Nmtextbox.Name == "sch4_8b_2_tr") || (Nmtextbox.Name == "sch4_8c_tr"))
            {
                sch4_8d_tr.Text = Convert.ToString(Fun.setValue(sch4_8a_tr.Text) - (Fun.setValue(sch4_8b_1_tr.Text) + Fun.setValue(sch4_8b_2_tr.Text) + Fun.setValue(sch4_8c_tr.Text)));
            }

            if ((Nmtextbox.Name == "sch4_8a_pa") || (Nmtextbox.Name == "sch4_8b_1_pa") || (Nmtextbox.Name == "sch4_8b_2_pa") || (Nmtextbox.Name == "sch4_8c_pa"))
            {
                sch4_8d_pa.Text = Convert.ToString(Fun.setValue(sch4_8a_pa.Text) - (Fun.setValue(sch4_8b_1_pa.Text) + Fun.setValue(sch4_8b_2_pa.Text) + Fun.setValue(sch4_8c_pa.Text)));
            }
            if ((Nmtextbox.Name == "sch4_8a_ta") || (Nmtextbox.Name == "sch4_8a_1_ta") || (Nmtextbox.Name == "sch4_8b_2_ta") || (Nmtextbox.Name == "sch4_8c_ta"))
            {
                sch4_8d_ta.Text = Convert.ToString(Fun.setValue(sch4_8a_ta.Text) - (Fun.setValue(sch4_8a_1_ta.Text) + Fun.setValue(sch4_8b_2_ta.Text) + Fun.setValue(sch4_8c_ta.Text)));
            }

            // A plain sum of six boxes with no deduction. sch4_9a_a_r, the first addend, is also
            // written by the block at 238 from sch4_8d_tr, which makes this total depend on
            // section 8.
            if ((Nmtextbox.Name == "sch4_9a_a_r") || (Nmtextbox.Name == "sch4_9a_b_r") || (Nmtextbox.Name == "sch4_9a_c_r") || (Nmtextbox.Name == "sch4_9a_d_r") || (Nmtextbox.Name == "sch4_9a_e_r") || (Nmtextbox.Name == "sch4_9a_f_r"))
            {
                sch4_9a_g_r.Text = Convert.ToString(Fun.setValue(sch4_9a_a_r.Text) + Fun.setValue(sch4_9a_b_r.Text) + Fun.setValue(sch4_9a_c_r.Text) + Fun.setValue(sch4_9a_d_r.Text) + Fun.setValue(sch4_9a_e_r.Text) + Fun.setValue(sch4_9a_f_r.Text));
            }

            // Same six-box sum for the _a column. Its first addend, sch4_9a_a_a, is filled from
            // sch4_8d_ta at 243.
            if ((Nmtextbox.Name == "sch4_9a_a_a") || (Nmtextbox.Name == "sch4_9a_b_a") || (Nmtextbox.Name == "sch4_9a_c_a") || (Nmtextbox.Name == "sch4_9a_d_a") || (Nmtextbox.Name == "sch4_9a_e_a") || (Nmtextbox.Name == "sch4_9a_f_a"))
            {
                sch4_9a_g_a.Text = Convert.ToString(Fun.setValue(sch4_9a_a_a.Text) + Fun.setValue(sch4_9a_b_a.Text) + Fun.setValue(sch4_9a_c_a.Text) + Fun.setValue(sch4_9a_d_a.Text) + Fun.setValue(sch4_9a_e_a.Text) + Fun.setValue(sch4_9a_f_a.Text));
            }

            // Adds eleven boxes, including a1 and h1 to h3. The output box g is not among the
            // inputs, so writing the total cannot feed back into it.
            if ((Nmtextbox.Name == "sch4_9b_a_r") || (Nmtextbox.Name == "sch4_9b_b_r") || (Nmtextbox.Name == "sch4_9b_c_r") || (Nmtextbox.Name == "sch4_9b_d_r") || (Nmtextbox.Name == "sch4_9b_e_r") || (Nmtextbox.Name == "sch4_9b_f_r") || (Nmtextbox.Name == "sch4_9b_h_r") || (Nmtextbox.Name == "sch4_9b_a1_r") || (Nmtextbox.Name == "sch4_9b_h1_r") || (Nmtextbox.Name == "sch4_9b_h2_r") || (Nmtextbox.Name == "sch4_9b_h3_r"))
            {
                sch4_9b_g_r.Text = Convert.ToString(Fun.setValue(sch4_9b_a_r.Text) + Fun.setValue(sch4_9b_b_r.Text) + Fun.setValue(sch4_9b_c_r.Text) + Fun.setValue(sch4_9b_d_r.Text) + Fun.setValue(sch4_9b_e_r.Text) + Fun.setValue(sch4_9b_f_r.Text) + Fun.setValue(sch4_9b_h_r.Text) + Fun.setValue(sch4_9b_a1_r.Text) + Fun.setValue(sch4_9b_h1_r.Text) + Fun.setValue(sch4_9b_h2_r.Text) + Fun.setValue(sch4_9b_h3_r.Text));
            }

            if ((Nmtextbox.Name == "sch4_9b_a_a") || (Nmtextbox.Name == "sch4_9b_b_a") || (Nmtextbox.Name == "sch4_9b_c_a") || (Nmtextbox.Name == "sch4_9b_d_a") || (Nmtextbox.Name == "sch4_9b_e_a") || (Nmtextbox.Name == "sch4_9b_f_a") || (Nmtextbox.Name == "sch4_9b_h_a") || (Nmtextbox.Name == "sch4_9b_a1_a") || (Nmtextbox.Name == "sch4_9b_h1_a") || (Nmtextbox.Name == "sch4_9b_h2_a") || (Nmtextbox.Name == "sch4_9b_h3_a"))
            {
                sch4_9b_g_a.Text = Convert.ToString(Fun.setValue(sch4_9b_a_a.Text) + Fun.setValue(sch4_9b_b_a.Text) + Fun.setValue(sch4_9b_c_a.Text) + Fun.setValue(sch4_9b_d_a.Text) + Fun.setValue(sch4_9b_e_a.Text) + Fun.setValue(sch4_9b_f_a.Text) + Fun.setValue(sch4_9b_h_a.Text) + Fun.setValue(sch4_9b_a1_a.Text) + Fun.setValue(sch4_9b_h1_a.Text) + Fun.setValue(sch4_9b_h2_a.Text) + Fun.setValue(sch4_9b_h3_a.Text));
            }

            // Copies the 9b total into the first 9c operand. In the same call the name being
            // tested is still sch4_9b_g_r, so the comparison at 121 does not rerun until a later
            // call names sch4_9c_a_r.
            if ((Nmtextbox.Name == "sch4_9b_g_r"))
            {
                sch4_9c_a_r.Text = Convert.ToString(Fun.setValue(sch4_9b_g_r.Text));
            }

            if ((Nmtextbox.Name == "sch4_9b_g_a"))
            {
                sch4_9c_a_a.Text = Convert.ToString(Fun.setValue(sch4_9b_g_a.Text));
            }

            // The 9a total becomes the second 9c operand, so 9c compares the 9b total with the 9a
            // total.
            if ((Nmtextbox.Name == "sch4_9a_g_r"))
            {
                sch4_9c_b_r.Text = Convert.ToString(Fun.setValue(sch4_9a_g_r.Text));
            }

            if ((Nmtextbox.Name == "sch4_9a_g_a"))
            {
                sch4_9c_b_a.Text = Convert.ToString(Fun.setValue(sch4_9a_g_a.Text));
            }

            // Splits the gap between the two operands into two boxes, so that at most one of them
            // is nonzero. For example, a = 500 and b = 800 give c = 0 and d = 300, while a = 800
            // and b = 500 give c = 300 and d = 0.
            if ((Nmtextbox.Name == "sch4_9c_a_r") || (Nmtextbox.Name == "sch4_9c_b_r"))
            {
                // Because the test is >=, equal operands take this branch and leave both c and d
                // at 0.
                if ((Fun.setValue(sch4_9c_a_r.Text) >= Fun.setValue(sch4_9c_b_r.Text)))
                {
                    sch4_9c_c_r.Text = Convert.ToString(Fun.setValue(sch4_9c_a_r.Text) - Fun.setValue(sch4_9c_b_r.Text));
                    // The other box is reset to "0" on purpose, so a value left over from an
                    // earlier comparison that went the other way cannot stay next to the new
                    // result.
                    sch4_9c_d_r.Text = "0";
                }
                else
                {
                    sch4_9c_d_r.Text = Convert.ToString(Fun.setValue(sch4_9c_b_r.Text) - Fun.setValue(sch4_9c_a_r.Text));
                    sch4_9c_c_r.Text = "0";
                }
            }

            // Same split for the _a column, fed by the copies at 106 and 116.
            if ((Nmtextbox.Name == "sch4_9c_a_a") || (Nmtextbox.Name == "sch4_9c_b_a"))
            {
                if ((Fun.setValue(sch4_9c_a_a.Text) >= Fun.setValue(sch4_9c_b_a.Text)))
                {
                    sch4_9c_c_a.Text = Convert.ToString(Fun.setValue(sch4_9c_a_a.Text) - Fun.setValue(sch4_9c_b_a.Text));
                    sch4_9c_d_a.Text = "0";
                }
                else
                {
                    sch4_9c_d_a.Text = Convert.ToString(Fun.setValue(sch4_9c_b_a.Text) - Fun.setValue(sch4_9c_a_a.Text));
                    sch4_9c_c_a.Text = "0";
                }
            }

            // Sections 10d, 11d and 12d each sum two boxes (a + b into c) in four parallel
            // columns. For example, 10d_a_pr = 400 and 10d_b_pr = 250 give 10d_c_pr = 650.
            if ((Nmtextbox.Name == "sch4_10d_a_pr") || (Nmtextbox.Name == "sch4_10d_b_pr"))
            {
                sch4_10d_c_pr.Text = Convert.ToString(Fun.setValue(sch4_10d_a_pr.Text) + Fun.setValue(sch4_10d_b_pr.Text));
            }

            if ((Nmtextbox.Name == "sch4_10d_a_tr") || (Nmtextbox.Name == "sch4_10d_b_tr"))
            {
                sch4_10d_c_tr.Text = Convert.ToString(Fun.setValue(sch4_10d_a_tr.Text) + Fun.setValue(sch4_10d_b_tr.Text));
            }

            if ((Nmtextbox.Name == "sch4_10d_a_pa") || (Nmtextbox.Name == "sch4_10d_b_pa"))
            {
                sch4_10d_c_pa.Text = Convert.ToString(Fun.setValue(sch4_10d_a_pa.Text) + Fun.setValue(sch4_10d_b_pa.Text));
            }

            if ((Nmtextbox.Name == "sch4_10d_a_ta") || (Nmtextbox.Name == "sch4_10d_b_ta"))
            {
                sch4_10d_c_ta.Text = Convert.ToString(Fun.setValue(sch4_10d_a_ta.Text) + Fun.setValue(sch4_10d_b_ta.Text));
            }

            // Sections 10e, 11e and 12e each take the b box minus the sum of c, d and e, for the
            // _r and _a columns. For example, b = 2000, c = 300, d = 200 and e = 100 give f =
            // 1400.
            if ((Nmtextbox.Name == "sch4_10e_b_r") || (Nmtextbox.Name == "sch4_10e_c_r") || (Nmtextbox.Name == "sch4_10e_d_r") || (Nmtextbox.Name == "sch4_10e_e_r"))
            {
                sch4_10e_f_r.Text = Convert.ToString(Fun.setValue(sch4_10e_b_r.Text) - (Fun.setValue(sch4_10e_c_r.Text) + Fun.setValue(sch4_10e_d_r.Text) + Fun.setValue(sch4_10e_e_r.Text)));
            }

            if ((Nmtextbox.Name == "sch4_10e_b_a") || (Nmtextbox.Name == "sch4_10e_c_a") || (Nmtextbox.Name == "sch4_10e_d_a") || (Nmtextbox.Name == "sch4_10e_e_a"))
            {
                sch4_10e_f_a.Text = Convert.ToString(Fun.setValue(sch4_10e_b_a.Text) - (Fun.setValue(sch4_10e_c_a.Text) + Fun.setValue(sch4_10e_d_a.Text) + Fun.setValue(sch4_10e_e_a.Text)));
            }

            // Section 11 uses the same two-box sums as 10d, in the same four columns.
            if ((Nmtextbox.Name == "sch4_11d_a_pr") || (Nmtextbox.Name == "sch4_11d_b_pr"))
            {
                sch4_11d_c_pr.Text = Convert.ToString(Fun.setValue(sch4_11d_a_pr.Text) + Fun.setValue(sch4_11d_b_pr.Text));
            }

            if ((Nmtextbox.Name == "sch4_11d_a_tr") || (Nmtextbox.Name == "sch4_11d_b_tr"))
            {
                sch4_11d_c_tr.Text = Convert.ToString(Fun.setValue(sch4_11d_a_tr.Text) + Fun.setValue(sch4_11d_b_tr.Text));
            }

            if ((Nmtextbox.Name == "sch4_11d_a_pa") || (Nmtextbox.Name == "sch4_11d_b_pa"))
            {
                sch4_11d_c_pa.Text = Convert.ToString(Fun.setValue(sch4_11d_a_pa.Text) + Fun.setValue(sch4_11d_b_pa.Text));
            }

            if ((Nmtextbox.Name == "sch4_11d_a_ta") || (Nmtextbox.Name == "sch4_11d_b_ta"))
            {
                sch4_11d_c_ta.Text = Convert.ToString(Fun.setValue(sch4_11d_a_ta.Text) + Fun.setValue(sch4_11d_b_ta.Text));
            }

            // Same b minus (c + d + e) formula as 10e, applied to section 11.
            if ((Nmtextbox.Name == "sch4_11e_b_r") || (Nmtextbox.Name == "sch4_11e_c_r") || (Nmtextbox.Name == "sch4_11e_d_r") || (Nmtextbox.Name == "sch4_11e_e_r"))
            {
                sch4_11e_f_r.Text = Convert.ToString(Fun.setValue(sch4_11e_b_r.Text) - (Fun.setValue(sch4_11e_c_r.Text) + Fun.setValue(sch4_11e_d_r.Text) + Fun.setValue(sch4_11e_e_r.Text)));
            }

            if ((Nmtextbox.Name == "sch4_11e_b_a") || (Nmtextbox.Name == "sch4_11e_c_a") || (Nmtextbox.Name == "sch4_11e_d_a") || (Nmtextbox.Name == "sch4_11e_e_a"))
            {
                sch4_11e_f_a.Text = Convert.ToString(Fun.setValue(sch4_11e_b_a.Text) - (Fun.setValue(sch4_11e_c_a.Text) + Fun.setValue(sch4_11e_d_a.Text) + Fun.setValue(sch4_11e_e_a.Text)));
            }

            // Section 12 repeats the two-box sums again, so a change to this formula usually has
            // to be made in all three sections.
            if ((Nmtextbox.Name == "sch4_12d_a_pr") || (Nmtextbox.Name == "sch4_12d_b_pr"))
            {
                sch4_12d_c_pr.Text = Convert.ToString(Fun.setValue(sch4_12d_a_pr.Text) + Fun.setValue(sch4_12d_b_pr.Text));
            }

            if ((Nmtextbox.Name == "sch4_12d_a_tr") || (Nmtextbox.Name == "sch4_12d_b_tr"))
            {
                sch4_12d_c_tr.Text = Convert.ToString(Fun.setValue(sch4_12d_a_tr.Text) + Fun.setValue(sch4_12d_b_tr.Text));
            }

            if ((Nmtextbox.Name == "sch4_12d_a_pa") || (Nmtextbox.Name == "sch4_12d_b_pa"))
            {
                sch4_12d_c_pa.Text = Convert.ToString(Fun.setValue(sch4_12d_a_pa.Text) + Fun.setValue(sch4_12d_b_pa.Text));
            }

            if ((Nmtextbox.Name == "sch4_12d_a_ta") || (Nmtextbox.Name == "sch4_12d_b_ta"))
            {
                sch4_12d_c_ta.Text = Convert.ToString(Fun.setValue(sch4_12d_a_ta.Text) + Fun.setValue(sch4_12d_b_ta.Text));
            }

            // The last of the e-style deductions. The 12e result is not used as an input anywhere
            // in this method.
            if ((Nmtextbox.Name == "sch4_12e_b_r") || (Nmtextbox.Name == "sch4_12e_c_r") || (Nmtextbox.Name == "sch4_12e_d_r") || (Nmtextbox.Name == "sch4_12e_e_r"))
            {
                sch4_12e_f_r.Text = Convert.ToString(Fun.setValue(sch4_12e_b_r.Text) - (Fun.setValue(sch4_12e_c_r.Text) + Fun.setValue(sch4_12e_d_r.Text) + Fun.setValue(sch4_12e_e_r.Text)));
            }

            if ((Nmtextbox.Name == "sch4_12e_b_a") || (Nmtextbox.Name == "sch4_12e_c_a") || (Nmtextbox.Name == "sch4_12e_d_a") || (Nmtextbox.Name == "sch4_12e_e_a"))
            {
                sch4_12e_f_a.Text = Convert.ToString(Fun.setValue(sch4_12e_b_a.Text) - (Fun.setValue(sch4_12e_c_a.Text) + Fun.setValue(sch4_12e_d_a.Text) + Fun.setValue(sch4_12e_e_a.Text)));
            }
            // This block runs after the 9a sum blocks, so the call fills sch4_9a_a_r but does not
            // refresh sch4_9a_g_r. Going from 8a_tr through 8d_tr, 9a_a_r, 9a_g_r and 9c_b_r to
            // the 9c split takes one call per link, each naming the box updated by the previous
            // call.
            if ((Nmtextbox.Name == "sch4_8d_tr"))
            {
                // The value is passed through setValue and Convert.ToString instead of copying the
                // Text directly, so sch4_9a_a_r receives the same numeric form every other derived
                // box gets.
                sch4_9a_a_r.Text = Convert.ToString(Fun.setValue(sch4_8d_tr.Text));
            }

            if ((Nmtextbox.Name == "sch4_8d_ta"))
            {
                sch4_9a_a_a.Text = Convert.ToString(Fun.setValue(sch4_8d_ta.Text));
            }
        }
		
	}
}
