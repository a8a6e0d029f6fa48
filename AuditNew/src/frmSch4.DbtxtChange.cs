/*
 * Recalculates the derived totals on a multi-column schedule form whenever one input text box
 * changes. The caller passes the edited box, and the method matches its Name against fixed lists
 * of control names. Each matching block reads the related boxes through Fun.setValue, does an
 * addition, subtraction or comparison, and writes the result as text into one or more derived
 * boxes. Several derived boxes are themselves trigger names for later blocks, for example net
 * figures feeding section 9 totals. So a change spreads down a chain only when this method is
 * called again with each intermediate box.
 */
using System.Windows.Forms;

using AuditNew.Interfaces;

namespace AuditNew
{
    public partial class frmSch4 : Form,Itest
    {
        /// <summary>
        /// Every condition below is a separate if, not else-if, so each block whose trigger list
        /// contains the given name runs. Each block writes only its own output boxes. A block fires
        /// on its trigger names only; it does not re-check boxes it depends on indirectly.
        /// </summary>
        private void dbtxt_Change(TextBox Nmtextbox)
        {
            if (Nmtextbox.Name == "sch4_COENo2")
            {
                // Replaces the box's own text with its value as read by Fun.setValue and formatted
                // by ToString, so what is shown matches the numeric value later blocks read.
                this.sch4_COENo2.Text = Fun.setValue(this.sch4_COENo2.Text).ToString();
            }
            if (Nmtextbox.Name == "sch4_COENo3")
            {
                this.sch4_COENo3.Text = Fun.setValue(this.sch4_COENo3.Text).ToString();
            }
            // Either operand of the row difference triggers it, so editing a or b keeps b_r1
            // current. The result is written to b_r1, which is a trigger of the net block below.
            if (Nmtextbox.Name == "sch4_4_a_r" || Nmtextbox.Name == "sch4_4_b_r")
            {
                // Worked example: a_r = 1500 and b_r = 500 give b_r1 = 1000. That is the starting
                // amount in the existing example of the net block.
                this.sch4_4_b_r1.Text = (Fun.setValue(this.sch4_4_a_r.Text) - Fun.setValue(this.sch4_4_b_r.Text)).ToString();
            }
            if (Nmtextbox.Name == "sch4_4_a_a" || Nmtextbox.Name == "sch4_4_b_a")
            {
                // Same difference for the _a column, with the result in c_a rather than a box
                // named like b_r1; c_a is the first trigger of the _a net block.
                this.sch4_4_c_a.Text = (Fun.setValue(this.sch4_4_a_a.Text) - Fun.setValue(this.sch4_4_b_a.Text)).ToString();
            }
            if (Nmtextbox.Name == "sch4_4_b_r1" || Nmtextbox.Name == "sch4_4_d_r" || Nmtextbox.Name == "sch4_4_e_r" || Nmtextbox.Name == "sch4_4_f_r"
                || Nmtextbox.Name == "sch4_4_g_r" || Nmtextbox.Name == "sch4_4_h_r" || Nmtextbox.Name == "sch4_4_i_r" || Nmtextbox.Name == "sch4_4_j_r"
                || Nmtextbox.Name == "sch4_4_k_r" || Nmtextbox.Name == "sch4_4_l_r")
            {
                // Net equals the amount c (b_r1) minus the sum of deductions d to l. The result
                // can be negative; there is no surplus/deficit split here. For example, 1000 -
                // (200 + 300) = 500.
                this.sch4_4_m_r.Text = (Fun.setValue(this.sch4_4_b_r1.Text) - (Fun.setValue(this.sch4_4_d_r.Text) + Fun.setValue(this.sch4_4_e_r.Text) + Fun.setValue(this.sch4_4_f_r.Text) + Fun.setValue(this.sch4_4_g_r.Text) + Fun.setValue(this.sch4_4_h_r.Text) + Fun.setValue(this.sch4_4_i_r.Text) + Fun.setValue(this.sch4_4_j_r.Text) + Fun.setValue(this.sch4_4_k_r.Text) + Fun.setValue(this.sch4_4_l_r.Text))).ToString();

            }
            if (Nmtextbox.Name == "sch4_4_c_a" || Nmtextbox.Name == "sch4_4_d_a" || Nmtextbox.Name == "sch4_4_e_a" || Nmtextbox.Name == "sch4_4_f_a"
                || Nmtextbox.Name == "sch4_4_g_a" || Nmtextbox.Name == "sch4_4_h_a" || Nmtextbox.Name == "sch4_4_i_a" || Nmtextbox.Name == "sch4_4_j_a"
                || Nmtextbox.Name == "sch4_4_k_a" || Nmtextbox.Name == "sch4_4_l_a")
            {
                // Same as the _r column; the starting amount is c_a, the derived difference
                // from the block above, so editing a_a or b_a alone does not refresh this net
                // figure.
                this.sch4_4_m_a.Text = (Fun.setValue(this.sch4_4_c_a.Text) - (Fun.setValue(this.sch4_4_d_a.Text) + Fun.setValue(this.sch4_4_e_a.Text) + Fun.setValue(this.sch4_4_f_a.Text) + Fun.setValue(this.sch4_4_g_a.Text) + Fun.setValue(this.sch4_4_h_a.Text) + Fun.setValue(this.sch4_4_i_a.Text) + Fun.setValue(this.sch4_4_j_a.Text) + Fun.setValue(this.sch4_4_k_a.Text) + Fun.setValue(this.sch4_4_l_a.Text))).ToString();

            }

            //sch4_6a
            if (Nmtextbox.Name == "sch4_6_a_r" || Nmtextbox.Name == "sch4_6_b_r")
            {
                // Section 6 repeats the section 4 pattern: c is a minus b, then o is c minus the
                // sum of the deductions. For example, 800 − 300 = 500.
                this.sch4_6_c_r.Text = (Fun.setValue(this.sch4_6_a_r.Text) - Fun.setValue(this.sch4_6_b_r.Text)).ToString();
            }
            if (Nmtextbox.Name == "sch4_6_a_a" || Nmtextbox.Name == "sch4_6_b_a")
            {
                this.sch4_6_c_a.Text = (Fun.setValue(this.sch4_6_a_a.Text) - Fun.setValue(this.sch4_6_b_a.Text)).ToString();
            }
            // The trigger list covers c plus every deduction d to m and the four 6n boxes, fifteen
            // names in all. Editing any single one recomputes o_r from the current text of all of
            // them.
            if (Nmtextbox.Name == "sch4_6_c_r" || Nmtextbox.Name == "sch4_6_d_r" || Nmtextbox.Name == "sch4_6_e_r" || Nmtextbox.Name == "sch4_6_f_r"
                || Nmtextbox.Name == "sch4_6_g_r" || Nmtextbox.Name == "sch4_6_h_r" || Nmtextbox.Name == "sch4_6_i_r" || Nmtextbox.Name == "sch4_6_j_r"
                || Nmtextbox.Name == "sch4_6_k_r" || Nmtextbox.Name == "sch4_6_l_r" || Nmtextbox.Name == "sch4_6_m_r"
                || Nmtextbox.Name == "sch4_6n_1_r" || Nmtextbox.Name == "sch4_6n_2_r" || Nmtextbox.Name == "sch4_6n_3_r" || Nmtextbox.Name == "sch4_6n_4_r")
            {
                // Worked example: c_r = 500, d_r = 100, 6n_2_r = 50 and all other deductions read
                // as 0 give o_r = 500 − 150 = 350. The result can go below zero because nothing
                // clamps it.
                this.sch4_6_o_r.Text = (Fun.setValue(this.sch4_6_c_r.Text) - (Fun.setValue(this.sch4_6_d_r.Text) + Fun.setValue(this.sch4_6_e_r.Text) + Fun.setValue(this.sch4_6_f_r.Text) + Fun.setValue(this.sch4_6_g_r.Text) + Fun.setValue(this.sch4_6_h_r.Text) + Fun.setValue(this.sch4_6_i_r.Text) + Fun.setValue(this.sch4_6_j_r.Text) + Fun.setValue(this.sch4_6_k_r.Text) + Fun.setValue(this.sch4_6_l_r.Text) + Fun.setValue(this.sch4_6_m_r.Text) + Fun.setValue(this.sch4_6n_1_r.Text) + Fun.setValue(this.sch4_6n_2_r.Text) + Fun.setValue(this.sch4_6n_3_r.Text) + Fun.setValue(this.sch4_6n_4_r.Text))).ToString();

            }
            if (Nmtextbox.Name == "sch4_6_c_a" || Nmtextbox.Name == "sch4_6_d_a" || Nmtextbox.Name == "sch4_6_e_a" || Nmtextbox.Name == "sch4_6_f_a"
                || Nmtextbox.Name == "sch4_6_g_a" || Nmtextbox.Name == "sch4_6_h_a" || Nmtextbox.Name == "sch4_6_i_a" || Nmtextbox.Name == "sch4_6_j_a"
                || Nmtextbox.Name == "sch4_6_k_a" || Nmtextbox.Name == "sch4_6_l_a" || Nmtextbox.Name == "sch4_6_m_a"
                || Nmtextbox.Name == "sch4_6n_1_a" || Nmtextbox.Name == "sch4_6n_2_a" || Nmtextbox.Name == "sch4_6n_3_a" || Nmtextbox.Name == "sch4_6n_4_a")
            {
                // Mirror of the _r net for the _a column, starting from c_a.
                this.sch4_6_o_a.Text = (Fun.setValue(this.sch4_6_c_a.Text) - (Fun.setValue(this.sch4_6_d_a.Text) + Fun.setValue(this.sch4_6_e_a.Text) + Fun.setValue(this.sch4_6_f_a.Text) + Fun.setValue(this.sch4_6_g_a.Text) + Fun.setValue(this.sch4_6_h_a.Text) + Fun.setValue(this.sch4_6_i_a.Text) + Fun.setValue(this.sch4_6_j_a.Text) + Fun.setValue(this.sch4_6_k_a.Text) + Fun.setValue(this.sch4_6_l_a.Text) + Fun.setValue(this.sch4_6_m_a.Text) + Fun.setValue(this.sch4_6n_1_a.Text) + Fun.setValue(this.sch4_6n_2_a.Text) + Fun.setValue(this.sch4_6n_3_a.Text) + Fun.setValue(this.sch4_6n_4_a.Text))).ToString();

            }

            // sch4_8
            if (Nmtextbox.Name == "sch4_8a_pr" || Nmtextbox.Name == "sch4_8b_1_pr" || Nmtextbox.Name == "sch4_8b_2_pr" || Nmtextbox.Name == "sch4_8c_pr")
            {
                // Section 8 uses four parallel columns, pr, tr, pa and ta, each with the same
                // formula d = a − (b_1 + b_2 + c). For example, 1000 − (100 + 50 + 150) = 700.
                this.sch4_8d_pr.Text = (Fun.setValue(this.sch4_8a_pr.Text) - (Fun.setValue(this.sch4_8b_1_pr.Text) + Fun.setValue(this.sch4_8b_2_pr.Text) + Fun.setValue(this.sch4_8c_pr.Text))).ToString();
            }
            if (Nmtextbox.Name == "sch4_8a_tr" || Nmtextbox.Name == "sch4_8b_1_tr" || Nmtextbox.Name == "sch4_8b_2_tr" || Nmtextbox.Name == "sch4_8c_tr")
            {
                // Only the tr and ta results are carried further: the blocks at the end copy 8d_tr
                // and 8d_ta into the first lines of 9a.
                this.sch4_8d_tr.Text = (Fun.setValue(this.sch4_8a_tr.Text) - (Fun.setValue(this.sch4_8b_1_tr.Text) + Fun.setValue(this.sch4_8b_2_tr.Text) + Fun.setValue(this.sch4_8c_tr.Text))).ToString();
            }
            if (Nmtextbox.Name == "sch4_8a_pa" || Nmtextbox.Name == "sch4_8b_1_pa" || Nmtextbox.Name == "sch4_8b_2_pa" || Nmtextbox.Name == "sch4_8c_pa")
            {
                // The pa column's net is computed but not copied anywhere in this method.
                this.sch4_8d_pa.Text = (Fun.setValue(this.sch4_8a_pa.Text) - (Fun.setValue(this.sch4_8b_1_pa.Text) + Fun.setValue(this.sch4_8b_2_pa.Text) + Fun.setValue(this.sch4_8c_pa.Text))).ToString();
            }

            if (Nmtextbox.Name == "sch4_8a_ta" || Nmtextbox.Name == "sch4_8a_1_ta" || Nmtextbox.Name == "sch4_8b_2_ta" || Nmtextbox.Name == "sch4_8c_ta")
            {
                // The ta net subtracts 8a_1_ta, 8b_2_ta and 8c_ta from 8a_ta. The same boxes form
                // the trigger list, so editing any of them refreshes 8d_ta.
                this.sch4_8d_ta.Text = (Fun.setValue(this.sch4_8a_ta.Text) - (Fun.setValue(this.sch4_8a_1_ta.Text) + Fun.setValue(this.sch4_8b_2_ta.Text) + Fun.setValue(this.sch4_8c_ta.Text))).ToString();
            }
            //sc4_9
            if (Nmtextbox.Name == "sch4_9a_a_r" || Nmtextbox.Name == "sch4_9a_b_r" || Nmtextbox.Name == "sch4_9a_c_r" || Nmtextbox.Name == "sch4_9a_d_r"
                || Nmtextbox.Name == "sch4_9a_e_r" || Nmtextbox.Name == "sch4_9a_f_r")
            {
                // 9a_g_r is the plain sum of lines a to f, with no subtraction. It is also the
                // trigger that copies the total into 9c_b_r. For example, 700 + 200 + 100 = 1000.
                this.sch4_9a_g_r.Text = (Fun.setValue(this.sch4_9a_a_r.Text) + Fun.setValue(this.sch4_9a_b_r.Text) + Fun.setValue(this.sch4_9a_c_r.Text) + Fun.setValue(this.sch4_9a_d_r.Text) + Fun.setValue(this.sch4_9a_e_r.Text) + Fun.setValue(this.sch4_9a_f_r.Text)).ToString();
            }
            if (Nmtextbox.Name == "sch4_9a_a_a" || Nmtextbox.Name == "sch4_9a_b_a" || Nmtextbox.Name == "sch4_9a_c_a" || Nmtextbox.Name == "sch4_9a_d_a"
                || Nmtextbox.Name == "sch4_9a_e_a" || Nmtextbox.Name == "sch4_9a_f_a")
            {
                // Same six-line sum for the _a column, feeding 9c_b_a.
                this.sch4_9a_g_a.Text = (Fun.setValue(this.sch4_9a_a_a.Text) + Fun.setValue(this.sch4_9a_b_a.Text) + Fun.setValue(this.sch4_9a_c_a.Text) + Fun.setValue(this.sch4_9a_d_a.Text) + Fun.setValue(this.sch4_9a_e_a.Text) + Fun.setValue(this.sch4_9a_f_a.Text)).ToString();
            }

            // The 9b trigger list includes h but not g, because g is the output. The sum therefore
            // covers a to f plus h.
            if (Nmtextbox.Name == "sch4_9b_a_r" || Nmtextbox.Name == "sch4_9b_b_r" || Nmtextbox.Name == "sch4_9b_c_r" || Nmtextbox.Name == "sch4_9b_d_r"
                || Nmtextbox.Name == "sch4_9b_e_r" || Nmtextbox.Name == "sch4_9b_f_r" || Nmtextbox.Name == "sch4_9b_h_r")
            {
                // Worked example: a = 400, h = 100, the rest 0, gives g_r = 500. That total later
                // becomes 9c_a_r.
                this.sch4_9b_g_r.Text = (Fun.setValue(this.sch4_9b_a_r.Text) + Fun.setValue(this.sch4_9b_b_r.Text) + Fun.setValue(this.sch4_9b_c_r.Text) + Fun.setValue(this.sch4_9b_d_r.Text) + Fun.setValue(this.sch4_9b_e_r.Text) + Fun.setValue(this.sch4_9b_f_r.Text) + Fun.setValue(this.sch4_9b_h_r.Text)).ToString();
            }
            if (Nmtextbox.Name == "sch4_9b_a_a" || Nmtextbox.Name == "sch4_9b_b_a" || Nmtextbox.Name == "sch4_9b_c_a" || Nmtextbox.Name == "sch4_9b_d_a"
                || Nmtextbox.Name == "sch4_9b_e_a" || Nmtextbox.Name == "sch4_9b_f_a" || Nmtextbox.Name == "sch4_9b_h_a")
            {
                this.sch4_9b_g_a.Text = (Fun.setValue(this.sch4_9b_a_a.Text) + Fun.setValue(this.sch4_9b_b_a.Text) + Fun.setValue(this.sch4_9b_c_a.Text) + Fun.setValue(this.sch4_9b_d_a.Text) + Fun.setValue(this.sch4_9b_e_a.Text) + Fun.setValue(this.sch4_9b_f_a.Text) + Fun.setValue(this.sch4_9b_h_a.Text)).ToString();
            }

            if (Nmtextbox.Name == "sch4_9b_g_r")
            {
                // Copies the 9b total into 9c line a. The value passes through Fun.setValue and
                // ToString, so 9c shows the same formatting as any other computed box.
                this.sch4_9c_a_r.Text = Fun.setValue(this.sch4_9b_g_r.Text).ToString();
            }
            if (Nmtextbox.Name == "sch4_9b_g_a")
            {
                // Column _a counterpart: the 9b_g_a total becomes 9c_a_a.
                this.sch4_9c_a_a.Text = Fun.setValue(this.sch4_9b_g_a.Text).ToString();
            }

            if (Nmtextbox.Name == "sch4_9a_g_r")
            {
                // The 9a total becomes 9c line b, the amount compared against line a below.
                this.sch4_9c_b_r.Text = Fun.setValue(this.sch4_9a_g_r.Text).ToString();
            }
            if (Nmtextbox.Name == "sch4_9a_g_a")
            {
                // Column _a counterpart: the 9a_g_a total becomes 9c_b_a.
                this.sch4_9c_b_a.Text = Fun.setValue(this.sch4_9a_g_a.Text).ToString();
            }

            // Either side of the comparison triggers it, so a change in line a or line b redoes
            // the split.
            if (Nmtextbox.Name == "sch4_9c_a_r" || Nmtextbox.Name == "sch4_9c_b_r")
            {
                // Splits the difference into two non-negative boxes: c holds a − b when a is at
                // least b, and d holds b − a otherwise. The other box is set to "0". When a equals
                // b the first branch runs, so both show 0.
                if (Fun.setValue(this.sch4_9c_a_r.Text) >= Fun.setValue(this.sch4_9c_b_r.Text))
                {
                    // Example: a = 700 and b = 500 give c = 200 and d = 0.
                    this.sch4_9c_c_r.Text = (Fun.setValue(this.sch4_9c_a_r.Text) - Fun.setValue(this.sch4_9c_b_r.Text)).ToString();
                    this.sch4_9c_d_r.Text = "0";
                }
                else
                {
                    // Example: a = 300 and b = 500 give d = 200 and c = 0. Writing "0" to c clears
                    // any value left from an earlier surplus.
                    this.sch4_9c_d_r.Text = (Fun.setValue(this.sch4_9c_b_r.Text) - Fun.setValue(this.sch4_9c_a_r.Text)).ToString();
                    this.sch4_9c_c_r.Text = "0";
                }
            }
            if (Nmtextbox.Name == "sch4_9c_a_a" || Nmtextbox.Name == "sch4_9c_b_a")
            {
                // Same surplus/deficit split for the _a column, using the 9c_a_a and 9c_b_a boxes.
                if (Fun.setValue(this.sch4_9c_a_a.Text) >= Fun.setValue(this.sch4_9c_b_a.Text))
                {
                    this.sch4_9c_c_a.Text = (Fun.setValue(this.sch4_9c_a_a.Text) - Fun.setValue(this.sch4_9c_b_a.Text)).ToString();
                    this.sch4_9c_d_a.Text = "0";
                }
                else
                {
                    this.sch4_9c_d_a.Text = (Fun.setValue(this.sch4_9c_b_a.Text) - Fun.setValue(this.sch4_9c_a_a.Text)).ToString();
                    this.sch4_9c_c_a.Text = "0";
                }
            }
           
            //sch4_10
            if (Nmtextbox.Name == "sch4_10d_a_pr" || Nmtextbox.Name == "sch4_10d_b_pr")
            {
                // Sections 10, 11 and 12 share one layout. In the d group, c = a + b in each of
                // the four columns pr, tr, pa and ta. In the e group, f = b − (c + d + e) in two
                // columns. For example, 250 + 150 = 400.
                this.sch4_10d_c_pr.Text = (Fun.setValue(this.sch4_10d_a_pr.Text) + Fun.setValue(this.sch4_10d_b_pr.Text)).ToString();
            }
            if (Nmtextbox.Name == "sch4_10d_a_tr" || Nmtextbox.Name == "sch4_10d_b_tr")
            {
                // The tr column sum is independent of the pr sum above; each block reads only its
                // own column's boxes.
                this.sch4_10d_c_tr.Text = (Fun.setValue(this.sch4_10d_a_tr.Text) + Fun.setValue(this.sch4_10d_b_tr.Text)).ToString();
            }
            if (Nmtextbox.Name == "sch4_10d_a_pa" || Nmtextbox.Name == "sch4_10d_b_pa")
            {
                this.sch4_10d_c_pa.Text = (Fun.setValue(this.sch4_10d_a_pa.Text) + Fun.setValue(this.sch4_10d_b_pa.Text)).ToString();
            }
            if (Nmtextbox.Name == "sch4_10d_a_ta" || Nmtextbox.Name == "sch4_10d_b_ta")
            {
                this.sch4_10d_c_ta.Text = (Fun.setValue(this.sch4_10d_a_ta.Text) + Fun.setValue(this.sch4_10d_b_ta.Text)).ToString();
            }
            if (Nmtextbox.Name == "sch4_10e_b_r" || Nmtextbox.Name == "sch4_10e_c_r" || Nmtextbox.Name == "sch4_10e_d_r" || Nmtextbox.Name == "sch4_10e_e_r")
            {
                // The e group starts from b: no e_a box is read or listed as a trigger. Example:
                // 900 − (100 + 200 + 50) = 550, and the result may be negative.
                this.sch4_10e_f_r.Text = (Fun.setValue(this.sch4_10e_b_r.Text) - (Fun.setValue(this.sch4_10e_c_r.Text) + Fun.setValue(this.sch4_10e_d_r.Text) + Fun.setValue(this.sch4_10e_e_r.Text))).ToString();
            }
            if (Nmtextbox.Name == "sch4_10e_b_a" || Nmtextbox.Name == "sch4_10e_c_a" || Nmtextbox.Name == "sch4_10e_d_a" || Nmtextbox.Name == "sch4_10e_e_a")
            {
                // Column _a counterpart of the e-group net, with the same formula and trigger
                // list.
                this.sch4_10e_f_a.Text = (Fun.setValue(this.sch4_10e_b_a.Text) - (Fun.setValue(this.sch4_10e_c_a.Text) + Fun.setValue(this.sch4_10e_d_a.Text) + Fun.setValue(this.sch4_10e_e_a.Text))).ToString();
            }
            //sch4_11
            if (Nmtextbox.Name == "sch4_11d_a_pr" || Nmtextbox.Name == "sch4_11d_b_pr")
            {
                // Section 11 repeats the section 10 d-group sums box for box, under the sch4_11
                // prefix.
                this.sch4_11d_c_pr.Text = (Fun.setValue(this.sch4_11d_a_pr.Text) + Fun.setValue(this.sch4_11d_b_pr.Text)).ToString();
            }
            if (Nmtextbox.Name == "sch4_11d_a_tr" || Nmtextbox.Name == "sch4_11d_b_tr")
            {
                this.sch4_11d_c_tr.Text = (Fun.setValue(this.sch4_11d_a_tr.Text) + Fun.setValue(this.sch4_11d_b_tr.Text)).ToString();
            }
            if (Nmtextbox.Name == "sch4_11d_a_pa" || Nmtextbox.Name == "sch4_11d_b_pa")
            {
                this.sch4_11d_c_pa.Text = (Fun.setValue(this.sch4_11d_a_pa.Text) + Fun.setValue(this.sch4_11d_b_pa.Text)).ToString();
            }
            if (Nmtextbox.Name == "sch4_11d_a_ta" || Nmtextbox.Name == "sch4_11d_b_ta")
            {
                this.sch4_11d_c_ta.Text = (Fun.setValue(this.sch4_11d_a_ta.Text) + Fun.setValue(this.sch4_11d_b_ta.Text)).ToString();
            }
            if (Nmtextbox.Name == "sch4_11e_b_r" || Nmtextbox.Name == "sch4_11e_c_r" || Nmtextbox.Name == "sch4_11e_d_r" || Nmtextbox.Name == "sch4_11e_e_r")
            {
                // Section 11 e-group net, same formula as section 10: b minus the sum of c, d and
                // e.
                this.sch4_11e_f_r.Text = (Fun.setValue(this.sch4_11e_b_r.Text) - (Fun.setValue(this.sch4_11e_c_r.Text) + Fun.setValue(this.sch4_11e_d_r.Text) + Fun.setValue(this.sch4_11e_e_r.Text))).ToString();
            }
            if (Nmtextbox.Name == "sch4_11e_b_a" || Nmtextbox.Name == "sch4_11e_c_a" || Nmtextbox.Name == "sch4_11e_d_a" || Nmtextbox.Name == "sch4_11e_e_a")
            {
                this.sch4_11e_f_a.Text = (Fun.setValue(this.sch4_11e_b_a.Text) - (Fun.setValue(this.sch4_11e_c_a.Text) + Fun.setValue(this.sch4_11e_d_a.Text) + Fun.setValue(this.sch4_11e_e_a.Text))).ToString();
            }
            //sch4_12
            if (Nmtextbox.Name == "sch4_12d_a_pr" || Nmtextbox.Name == "sch4_12d_b_pr")
            {
                // Section 12 repeats the same d-group sums again under the sch4_12 prefix.
                this.sch4_12d_c_pr.Text = (Fun.setValue(this.sch4_12d_a_pr.Text) + Fun.setValue(this.sch4_12d_b_pr.Text)).ToString();
            }
            if (Nmtextbox.Name == "sch4_12d_a_tr" || Nmtextbox.Name == "sch4_12d_b_tr")
            {
                this.sch4_12d_c_tr.Text = (Fun.setValue(this.sch4_12d_a_tr.Text) + Fun.setValue(this.sch4_12d_b_tr.Text)).ToString();
            }
            if (Nmtextbox.Name == "sch4_12d_a_pa" || Nmtextbox.Name == "sch4_12d_b_pa")
            {
                this.sch4_12d_c_pa.Text = (Fun.setValue(this.sch4_12d_a_pa.Text) + Fun.setValue(this.sch4_12d_b_pa.Text)).ToString();
            }
            if (Nmtextbox.Name == "sch4_12d_a_ta" || Nmtextbox.Name == "sch4_12d_b_ta")
            {
                this.sch4_12d_c_ta.Text = (Fun.setValue(this.sch4_12d_a_ta.Text) + Fun.setValue(this.sch4_12d_b_ta.Text)).ToString();
            }
            if (Nmtextbox.Name == "sch4_12e_b_r" || Nmtextbox.Name == "sch4_12e_c_r" || Nmtextbox.Name == "sch4_12e_d_r" || Nmtextbox.Name == "sch4_12e_e_r")
            {
                // Section 12 e-group net, again b minus the sum of c, d and e.
                this.sch4_12e_f_r.Text = (Fun.setValue(this.sch4_12e_b_r.Text) - (Fun.setValue(this.sch4_12e_c_r.Text) + Fun.setValue(this.sch4_12e_d_r.Text) + Fun.setValue(this.sch4_12e_e_r.Text))).ToString();
            }
            if (Nmtextbox.Name == "sch4_12e_b_a" || Nmtextbox.Name == "sch4_12e_c_a" || Nmtextbox.Name == "sch4_12e_d_a" || Nmtextbox.Name == "sch4_12e_e_a")
            {
                this.sch4_12e_f_a.Text = (Fun.setValue(this.sch4_12e_b_a.Text) - (Fun.setValue(this.sch4_12e_c_a.Text) + Fun.setValue(this.sch4_12e_d_a.Text) + Fun.setValue(this.sch4_12e_e_a.Text))).ToString();
            }

            //sch4_8

            if (Nmtextbox.Name == "sch4_8d_tr")
            {
                // Carries the section 8 tr net into 9a line a. This starts the chain 8d_tr →
                // 9a_a_r → 9a_g_r → 9c_b_r → surplus/deficit split. Each step runs only when this
                // method is called with the box written by the previous step.
                this.sch4_9a_a_r.Text = Fun.setValue(this.sch4_8d_tr.Text).ToString();
            }
            if (Nmtextbox.Name == "sch4_8d_ta")
            {
                // Carries the ta net into 9a_a_a. This feeds the _a column of the same chain,
                // ending in 9c_c_a or 9c_d_a.
                this.sch4_9a_a_a.Text = Fun.setValue(this.sch4_8d_ta.Text).ToString();
            }



        }
    }
}
