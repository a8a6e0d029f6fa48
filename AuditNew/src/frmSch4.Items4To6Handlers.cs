/*
 * Recomputes the derived figures of a schedule form whose numbers are held as text in text boxes,
 * and keeps a per-row difference box current as values are typed. settextboxvalue reads input
 * boxes through Fun.setValue, then writes subtotals and balances for items 4, 6, 8, 9 and 10 to 12
 * back as text. It works in a fixed order, so later formulas read results written earlier in the
 * same call. Each TextChanged handler passes its box to CheckValidation and dbtxt_Change, then
 * rewrites its row's diff box as the _a value minus the _r value. The handlers and settextboxvalue
 * share no state except the text boxes themselves.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using Microsoft.Win32;
using AuditNew.Interfaces;

namespace AuditNew
{
    public partial class frmSch4 : Form, Itest
    {
        /// <summary>
        /// Runs top to bottom with no loop, and the order is part of the logic: each derived box is
        /// written before a later formula reads it. For example, b_r1 and c_a come before the item
        /// 4 balances, c_r and c_a before the item 6 balances, and the 9a and 9b totals before item
        /// 9c. Every figure goes through Fun.setValue before arithmetic and is stored back with
        /// ToString, so numbers exist only inside each expression. Assigning Text raises
        /// TextChanged on a box whose text changes, so any handler attached to that box runs during
        /// this method.
        /// </summary>
        private void settextboxvalue()
        {
            // Round-trips the two COE boxes through Fun.setValue and ToString so their text takes
            // the form that Fun.setValue's result prints as; no other formula in this method reads
            // them.
            sch4_COENo2.Text = Fun.setValue(sch4_COENo2.Text).ToString();
            sch4_COENo3.Text = Fun.setValue(sch4_COENo3.Text).ToString();

            // Item 4 row c for the _r column is stored in the sch4_4_b_r1 box as row a less row b;
            // for example 5000 less 1200 gives 3800. The _a column's row c goes to sch4_4_c_a
            // instead, and the handlers below pair these two boxes for the row c difference.
            sch4_4_b_r1.Text = (Fun.setValue(sch4_4_a_r.Text) - Fun.setValue(sch4_4_b_r.Text)).ToString();
            sch4_4_c_a.Text = (Fun.setValue(sch4_4_a_a.Text) - Fun.setValue(sch4_4_b_a.Text)).ToString();
            // Closing balance: the opening figure less the sum of the deductions d to l. For
            // example, c = 1000 and deductions totalling 250 give m = 750. A negative result is
            // written as it is and is not clamped.
            sch4_4_m_r.Text = (Fun.setValue(sch4_4_b_r1.Text) - (Fun.setValue(sch4_4_d_r.Text) + Fun.setValue(sch4_4_e_r.Text) + Fun.setValue(sch4_4_f_r.Text) + Fun.setValue(sch4_4_g_r.Text) + Fun.setValue(sch4_4_h_r.Text) + Fun.setValue(sch4_4_i_r.Text) + Fun.setValue(sch4_4_j_r.Text) + Fun.setValue(sch4_4_k_r.Text) + Fun.setValue(sch4_4_l_r.Text))).ToString();
            // Same balance for the _a column, starting from sch4_4_c_a; the two columns are
            // computed independently, so one column's figures never feed the other.
            sch4_4_m_a.Text = (Fun.setValue(sch4_4_c_a.Text) - (Fun.setValue(sch4_4_d_a.Text) + Fun.setValue(sch4_4_e_a.Text) + Fun.setValue(sch4_4_f_a.Text) + Fun.setValue(sch4_4_g_a.Text) + Fun.setValue(sch4_4_h_a.Text) + Fun.setValue(sch4_4_i_a.Text) + Fun.setValue(sch4_4_j_a.Text) + Fun.setValue(sch4_4_k_a.Text) + Fun.setValue(sch4_4_l_a.Text))).ToString();

            // Item 6 row c is row a less row b in each column, and it must be written here before
            // the row o balances below read it.
            sch4_6_c_r.Text = (Fun.setValue(sch4_6_a_r.Text) - Fun.setValue(sch4_6_b_r.Text)).ToString();
            sch4_6_c_a.Text = (Fun.setValue(sch4_6_a_a.Text) - Fun.setValue(sch4_6_b_a.Text)).ToString();
            // Row o deducts fourteen items from row c: rows d to m and the four n sub-rows. For
            // example, c = 2000 with deductions summing to 2300 leaves o = -300, and the negative
            // balance is kept as it is.
            sch4_6_o_r.Text = (Fun.setValue(sch4_6_c_r.Text) - (Fun.setValue(sch4_6_d_r.Text) + Fun.setValue(sch4_6_e_r.Text) + Fun.setValue(sch4_6_f_r.Text) + Fun.setValue(sch4_6_g_r.Text) + Fun.setValue(sch4_6_h_r.Text) + Fun.setValue(sch4_6_i_r.Text) + Fun.setValue(sch4_6_j_r.Text) + Fun.setValue(sch4_6_k_r.Text) + Fun.setValue(sch4_6_l_r.Text) + Fun.setValue(sch4_6_m_r.Text) + Fun.setValue(sch4_6n_1_r.Text) + Fun.setValue(sch4_6n_2_r.Text) + Fun.setValue(sch4_6n_3_r.Text) + Fun.setValue(sch4_6n_4_r.Text))).ToString();
            sch4_6_o_a.Text = (Fun.setValue(sch4_6_c_a.Text) - (Fun.setValue(sch4_6_d_a.Text) + Fun.setValue(sch4_6_e_a.Text) + Fun.setValue(sch4_6_f_a.Text) + Fun.setValue(sch4_6_g_a.Text) + Fun.setValue(sch4_6_h_a.Text) + Fun.setValue(sch4_6_i_a.Text) + Fun.setValue(sch4_6_j_a.Text) + Fun.setValue(sch4_6_k_a.Text) + Fun.setValue(sch4_6_l_a.Text) + Fun.setValue(sch4_6_m_a.Text) + Fun.setValue(sch4_6n_1_a.Text) + Fun.setValue(sch4_6n_2_a.Text) + Fun.setValue(sch4_6n_3_a.Text) + Fun.setValue(sch4_6n_4_a.Text))).ToString();

            // Item 8 row d is row a less the sum of b_1, b_2 and c, computed separately for each
            // of the four columns pr, tr, pa and ta. With a = 900, b_1 = 100, b_2 = 50 and c =
            // 150, d comes out as 600. The tr and ta results are copied into item 9a at the end of
            // this method.
            sch4_8d_pr.Text = (Fun.setValue(sch4_8a_pr.Text) - (Fun.setValue(sch4_8b_1_pr.Text) + Fun.setValue(sch4_8b_2_pr.Text) + Fun.setValue(sch4_8c_pr.Text))).ToString();
            sch4_8d_tr.Text = (Fun.setValue(sch4_8a_tr.Text) - (Fun.setValue(sch4_8b_1_tr.Text) + Fun.setValue(sch4_8b_2_tr.Text) + Fun.setValue(sch4_8c_tr.Text))).ToString();
            sch4_8d_pa.Text = (Fun.setValue(sch4_8a_pa.Text) - (Fun.setValue(sch4_8b_1_pa.Text) + Fun.setValue(sch4_8b_2_pa.Text) + Fun.setValue(sch4_8c_pa.Text))).ToString();
            sch4_8d_ta.Text = (Fun.setValue(sch4_8a_ta.Text) - (Fun.setValue(sch4_8a_1_ta.Text) + Fun.setValue(sch4_8b_2_ta.Text) + Fun.setValue(sch4_8c_ta.Text))).ToString();

            // Item 9a row g adds rows a to f. Row a is filled from item 8 row d only at the end of
            // this method, so this sum reads whatever row a held before that copy.
            sch4_9a_g_r.Text = (Fun.setValue(sch4_9a_a_r.Text) + Fun.setValue(sch4_9a_b_r.Text) + Fun.setValue(sch4_9a_c_r.Text) + Fun.setValue(sch4_9a_d_r.Text) + Fun.setValue(sch4_9a_e_r.Text) + Fun.setValue(sch4_9a_f_r.Text)).ToString();
            sch4_9a_g_a.Text = (Fun.setValue(sch4_9a_a_a.Text) + Fun.setValue(sch4_9a_b_a.Text) + Fun.setValue(sch4_9a_c_a.Text) + Fun.setValue(sch4_9a_d_a.Text) + Fun.setValue(sch4_9a_e_a.Text) + Fun.setValue(sch4_9a_f_a.Text)).ToString();

            // Item 9b row g sums rows a to f together with row h, so h counts in the total
            // although it follows g in the lettering; for example, a to f summing to 400 with h =
            // 50 give g = 450.
            sch4_9b_g_r.Text = (Fun.setValue(sch4_9b_a_r.Text) + Fun.setValue(sch4_9b_b_r.Text) + Fun.setValue(sch4_9b_c_r.Text) + Fun.setValue(sch4_9b_d_r.Text) + Fun.setValue(sch4_9b_e_r.Text) + Fun.setValue(sch4_9b_f_r.Text) + Fun.setValue(sch4_9b_h_r.Text)).ToString();
            sch4_9b_g_a.Text = (Fun.setValue(sch4_9b_a_a.Text) + Fun.setValue(sch4_9b_b_a.Text) + Fun.setValue(sch4_9b_c_a.Text) + Fun.setValue(sch4_9b_d_a.Text) + Fun.setValue(sch4_9b_e_a.Text) + Fun.setValue(sch4_9b_f_a.Text) + Fun.setValue(sch4_9b_h_a.Text)).ToString();

            // Item 9c brings the two totals together crosswise: row a takes the 9b total and row b
            // takes the 9a total, each round-tripped through Fun.setValue.
            sch4_9c_a_r.Text = Fun.setValue(sch4_9b_g_r.Text).ToString();
            sch4_9c_a_a.Text = Fun.setValue(sch4_9b_g_a.Text).ToString();
            sch4_9c_b_r.Text = Fun.setValue(sch4_9a_g_r.Text).ToString();
            sch4_9c_b_a.Text = Fun.setValue(sch4_9a_g_a.Text).ToString();
            // At most one of rows c and d gets a non-zero amount. If a is at least b, c gets a
            // minus b and d is set to 0; otherwise d gets b minus a and c is set to 0. With a =
            // 500 and b = 300, c = 200 and d = 0; with a = 300 and b = 500, c = 0 and d = 200.
            // When a equals b, the first branch writes 0 to both.
            if (Fun.setValue(sch4_9c_a_r.Text) >= Fun.setValue(sch4_9c_b_r.Text))
            {
                sch4_9c_c_r.Text = (Fun.setValue(sch4_9c_a_r.Text) - Fun.setValue(sch4_9c_b_r.Text)).ToString();
                sch4_9c_d_r.Text = "0";
            }
            else
            {
                sch4_9c_d_r.Text = (Fun.setValue(sch4_9c_b_r.Text) - Fun.setValue(sch4_9c_a_r.Text)).ToString();
                sch4_9c_c_r.Text = "0";
            }

            // The _a column makes the same choice on its own, so the two columns can land on
            // different sides; _r may show an amount in row c while _a shows one in row d.
            if (Fun.setValue(sch4_9c_a_a.Text) >= Fun.setValue(sch4_9c_b_a.Text))
            {
                sch4_9c_c_a.Text = (Fun.setValue(sch4_9c_a_a.Text) - Fun.setValue(sch4_9c_b_a.Text)).ToString();
                sch4_9c_d_a.Text = "0";
            }
            else
            {
                sch4_9c_d_a.Text = (Fun.setValue(sch4_9c_b_a.Text) - Fun.setValue(sch4_9c_a_a.Text)).ToString();
                sch4_9c_c_a.Text = "0";
            }

            // Items 10d, 11d and 12d each add rows a and b into row c for all four columns pr, tr,
            // pa and ta, with no term taken from another column or item; for example, 300 plus 450
            // gives 750.
            sch4_10d_c_pr.Text = (Fun.setValue(sch4_10d_a_pr.Text) + Fun.setValue(sch4_10d_b_pr.Text)).ToString();
            sch4_10d_c_tr.Text = (Fun.setValue(sch4_10d_a_tr.Text) + Fun.setValue(sch4_10d_b_tr.Text)).ToString();
            sch4_10d_c_pa.Text = (Fun.setValue(sch4_10d_a_pa.Text) + Fun.setValue(sch4_10d_b_pa.Text)).ToString();
            sch4_10d_c_ta.Text = (Fun.setValue(sch4_10d_a_ta.Text) + Fun.setValue(sch4_10d_b_ta.Text)).ToString();

            // Item 10e row f is row b less the sum of rows c, d and e, in the _r and _a columns;
            // row a takes no part. For instance, b = 1000 with c, d and e of 100, 200 and 300
            // gives f = 400.
            sch4_10e_f_r.Text = (Fun.setValue(sch4_10e_b_r.Text) - (Fun.setValue(sch4_10e_c_r.Text) + Fun.setValue(sch4_10e_d_r.Text) + Fun.setValue(sch4_10e_e_r.Text))).ToString();
            sch4_10e_f_a.Text = (Fun.setValue(sch4_10e_b_a.Text) - (Fun.setValue(sch4_10e_c_a.Text) + Fun.setValue(sch4_10e_d_a.Text) + Fun.setValue(sch4_10e_e_a.Text))).ToString();

            // Item 11 uses the same two formulas as item 10 on its own boxes, so a change to one
            // item's formula does not carry over to the other.
            sch4_11d_c_pr.Text = (Fun.setValue(sch4_11d_a_pr.Text) + Fun.setValue(sch4_11d_b_pr.Text)).ToString();
            sch4_11d_c_tr.Text = (Fun.setValue(sch4_11d_a_tr.Text) + Fun.setValue(sch4_11d_b_tr.Text)).ToString();
            sch4_11d_c_pa.Text = (Fun.setValue(sch4_11d_a_pa.Text) + Fun.setValue(sch4_11d_b_pa.Text)).ToString();
            sch4_11d_c_ta.Text = (Fun.setValue(sch4_11d_a_ta.Text) + Fun.setValue(sch4_11d_b_ta.Text)).ToString();

            sch4_11e_f_r.Text = (Fun.setValue(sch4_11e_b_r.Text) - (Fun.setValue(sch4_11e_c_r.Text) + Fun.setValue(sch4_11e_d_r.Text) + Fun.setValue(sch4_11e_e_r.Text))).ToString();
            sch4_11e_f_a.Text = (Fun.setValue(sch4_11e_b_a.Text) - (Fun.setValue(sch4_11e_c_a.Text) + Fun.setValue(sch4_11e_d_a.Text) + Fun.setValue(sch4_11e_e_a.Text))).ToString();

            // Item 12 repeats the pattern a third time with its own set of boxes.
            sch4_12d_c_pr.Text = (Fun.setValue(sch4_12d_a_pr.Text) + Fun.setValue(sch4_12d_b_pr.Text)).ToString();
            sch4_12d_c_tr.Text = (Fun.setValue(sch4_12d_a_tr.Text) + Fun.setValue(sch4_12d_b_tr.Text)).ToString();
            sch4_12d_c_pa.Text = (Fun.setValue(sch4_12d_a_pa.Text) + Fun.setValue(sch4_12d_b_pa.Text)).ToString();
            sch4_12d_c_ta.Text = (Fun.setValue(sch4_12d_a_ta.Text) + Fun.setValue(sch4_12d_b_ta.Text)).ToString();

            sch4_12e_f_r.Text = (Fun.setValue(sch4_12e_b_r.Text) - (Fun.setValue(sch4_12e_c_r.Text) + Fun.setValue(sch4_12e_d_r.Text) + Fun.setValue(sch4_12e_e_r.Text))).ToString();
            sch4_12e_f_a.Text = (Fun.setValue(sch4_12e_b_a.Text) - (Fun.setValue(sch4_12e_c_a.Text) + Fun.setValue(sch4_12e_d_a.Text) + Fun.setValue(sch4_12e_e_a.Text))).ToString();

            // Copies item 8 row d for the tr and ta columns into item 9a row a for _r and _a.
            // Because this comes after the 9a and 9b totals and the 9c comparison, those lines
            // read the earlier contents of row a, and the copied figure reaches 9a row g and 9c
            // only when this method runs again.
            sch4_9a_a_r.Text = Fun.setValue(sch4_8d_tr.Text).ToString();
            sch4_9a_a_a.Text = Fun.setValue(sch4_8d_ta.Text).ToString();
        }

        /// <summary>
        /// Handles edits to the item 4 row a _r box. It passes the box to CheckValidation and then
        /// dbtxt_Change, then rewrites the row's diff box as _a minus _r. Its _a partner below uses
        /// the same formula, so an edit on either side keeps the difference current. For example,
        /// _a = 1200 and _r = 1000 give a diff of 200, and the sign shows which side is larger.
        /// </summary>
        private void sch4_4_a_r_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_4_a_r); dbtxt_Change(sch4_4_a_r);
            sch4_4_a_diff.Text = (Fun.setValue(sch4_4_a_a.Text) - Fun.setValue(sch4_4_a_r.Text)).ToString();
        }
        /// <summary>
        /// Same as the _r handler above, with the _a box passed to the two helpers; the diff stays
        /// _a minus _r, not the edited box minus the other.
        /// </summary>
        private void sch4_4_a_a_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_4_a_a); dbtxt_Change(sch4_4_a_a);
            sch4_4_a_diff.Text = (Fun.setValue(sch4_4_a_a.Text) - Fun.setValue(sch4_4_a_r.Text)).ToString();
        }
        /// <summary>
        /// Row b, and each row pair after it, follows the row a pattern unchanged except for the
        /// box names.
        /// </summary>
        private void sch4_4_b_r_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_4_b_r); dbtxt_Change(sch4_4_b_r);
            sch4_4_b_diff.Text = (Fun.setValue(sch4_4_b_a.Text) - Fun.setValue(sch4_4_b_r.Text)).ToString();
        }
        private void sch4_4_b_a_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_4_b_a); dbtxt_Change(sch4_4_b_a);
            sch4_4_b_diff.Text = (Fun.setValue(sch4_4_b_a.Text) - Fun.setValue(sch4_4_b_r.Text)).ToString();
        }
        /// <summary>
        /// Row c has no separate _r box: its _r figure lives in sch4_4_b_r1, which settextboxvalue
        /// fills with a minus b, so this handler compares sch4_4_c_a against that box.
        /// </summary>
        private void sch4_4_b_r1_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_4_b_r1); dbtxt_Change(sch4_4_b_r1);
            sch4_4_c_diff.Text = (Fun.setValue(sch4_4_c_a.Text) - Fun.setValue(sch4_4_b_r1.Text)).ToString();
        }
        /// <summary>
        /// The _a side of row c; it uses sch4_4_b_r1 as the _r operand, the same box as its
        /// partner, so the two handlers produce the same difference.
        /// </summary>
        private void sch4_4_c_a_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_4_c_a); dbtxt_Change(sch4_4_c_a);
            sch4_4_c_diff.Text = (Fun.setValue(sch4_4_c_a.Text) - Fun.setValue(sch4_4_b_r1.Text)).ToString();
        }
        /// <summary>
        /// Rows d to l are the deductions that settextboxvalue subtracts from row c. These handler
        /// bodies refresh only their own row's diff and do not themselves write the row m balance.
        /// </summary>
        private void sch4_4_d_r_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_4_d_r); dbtxt_Change(sch4_4_d_r);
            sch4_4_d_diff.Text = (Fun.setValue(sch4_4_d_a.Text) - Fun.setValue(sch4_4_d_r.Text)).ToString();
        }
        private void sch4_4_d_a_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_4_d_a); dbtxt_Change(sch4_4_d_a);
            sch4_4_d_diff.Text = (Fun.setValue(sch4_4_d_a.Text) - Fun.setValue(sch4_4_d_r.Text)).ToString();
        }
        private void sch4_4_e_r_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_4_e_r); dbtxt_Change(sch4_4_e_r);
            sch4_4_e_diff.Text = (Fun.setValue(sch4_4_e_a.Text) - Fun.setValue(sch4_4_e_r.Text)).ToString();
        }
        private void sch4_4_e_a_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_4_e_a); dbtxt_Change(sch4_4_e_a);
            sch4_4_e_diff.Text = (Fun.setValue(sch4_4_e_a.Text) - Fun.setValue(sch4_4_e_r.Text)).ToString();
        }
        private void sch4_4_f_r_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_4_f_r); dbtxt_Change(sch4_4_f_r);
            sch4_4_f_diff.Text = (Fun.setValue(sch4_4_f_a.Text) - Fun.setValue(sch4_4_f_r.Text)).ToString();
        }
        private void sch4_4_f_a_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_4_f_a); dbtxt_Change(sch4_4_f_a);
            sch4_4_f_diff.Text = (Fun.setValue(sch4_4_f_a.Text) - Fun.setValue(sch4_4_f_r.Text)).ToString();
        }
        private void sch4_4_g_r_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_4_g_r); dbtxt_Change(sch4_4_g_r);
            sch4_4_g_diff.Text = (Fun.setValue(sch4_4_g_a.Text) - Fun.setValue(sch4_4_g_r.Text)).ToString();
        }
        private void sch4_4_g_a_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_4_g_a); dbtxt_Change(sch4_4_g_a);
            sch4_4_g_diff.Text = (Fun.setValue(sch4_4_g_a.Text) - Fun.setValue(sch4_4_g_r.Text)).ToString();
        }
        private void sch4_4_h_r_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_4_h_r); dbtxt_Change(sch4_4_h_r);
            sch4_4_h_diff.Text = (Fun.setValue(sch4_4_h_a.Text) - Fun.setValue(sch4_4_h_r.Text)).ToString();
        }
        private void sch4_4_h_a_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_4_h_a); dbtxt_Change(sch4_4_h_a);
            sch4_4_h_diff.Text = (Fun.setValue(sch4_4_h_a.Text) - Fun.setValue(sch4_4_h_r.Text)).ToString();
        }
        private void sch4_4_i_r_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_4_i_r); dbtxt_Change(sch4_4_i_r);
            sch4_4_i_diff.Text = (Fun.setValue(sch4_4_i_a.Text) - Fun.setValue(sch4_4_i_r.Text)).ToString();
        }
        private void sch4_4_i_a_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_4_i_a); dbtxt_Change(sch4_4_i_a);
            sch4_4_i_diff.Text = (Fun.setValue(sch4_4_i_a.Text) - Fun.setValue(sch4_4_i_r.Text)).ToString();
        }
        private void sch4_4_j_r_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_4_j_r); dbtxt_Change(sch4_4_j_r);
            sch4_4_j_diff.Text = (Fun.setValue(sch4_4_j_a.Text) - Fun.setValue(sch4_4_j_r.Text)).ToString();
        }
        private void sch4_4_j_a_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_4_j_a); dbtxt_Change(sch4_4_j_a);
            sch4_4_j_diff.Text = (Fun.setValue(sch4_4_j_a.Text) - Fun.setValue(sch4_4_j_r.Text)).ToString();
        }
        private void sch4_4_k_r_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_4_k_r); dbtxt_Change(sch4_4_k_r);
            sch4_4_k_diff.Text = (Fun.setValue(sch4_4_k_a.Text) - Fun.setValue(sch4_4_k_r.Text)).ToString();
        }
        private void sch4_4_k_a_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_4_k_a); dbtxt_Change(sch4_4_k_a);
            sch4_4_k_diff.Text = (Fun.setValue(sch4_4_k_a.Text) - Fun.setValue(sch4_4_k_r.Text)).ToString();
        }
        private void sch4_4_l_r_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_4_l_r); dbtxt_Change(sch4_4_l_r);
            sch4_4_l_diff.Text = (Fun.setValue(sch4_4_l_a.Text) - Fun.setValue(sch4_4_l_r.Text)).ToString();
        }
        private void sch4_4_l_a_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_4_l_a); dbtxt_Change(sch4_4_l_a);
            sch4_4_l_diff.Text = (Fun.setValue(sch4_4_l_a.Text) - Fun.setValue(sch4_4_l_r.Text)).ToString();
        }
        /// <summary>
        /// Row m's boxes are written by settextboxvalue, and their diff is refreshed here whenever
        /// that text changes, in the same way as for the input rows.
        /// </summary>
        private void sch4_4_m_r_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_4_m_r); dbtxt_Change(sch4_4_m_r);
            sch4_4_m_diff.Text = (Fun.setValue(sch4_4_m_a.Text) - Fun.setValue(sch4_4_m_r.Text)).ToString();
        }
        private void sch4_4_m_a_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_4_m_a); dbtxt_Change(sch4_4_m_a);
            sch4_4_m_diff.Text = (Fun.setValue(sch4_4_m_a.Text) - Fun.setValue(sch4_4_m_r.Text)).ToString();
        }
        /// <summary>
        /// Item 5 has a single row. This handler ignores sender and works on sch4_5a_r and
        /// sch4_5a_a by name, so it refreshes the 5a diff whichever box raises it. settextboxvalue
        /// does not read item 5.
        /// </summary>
        private void sch4_5a_r2_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_5a_r); dbtxt_Change(sch4_5a_r);
            sch4_5a_diff.Text = (Fun.setValue(sch4_5a_a.Text) - Fun.setValue(sch4_5a_r.Text)).ToString();
        }
        /// <summary>
        /// Mirror of the handler above for sch4_5a_a; both compute the same _a minus _r difference.
        /// </summary>
        private void sch4_5a_a1_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_5a_a); dbtxt_Change(sch4_5a_a);
            sch4_5a_diff.Text = (Fun.setValue(sch4_5a_a.Text) - Fun.setValue(sch4_5a_r.Text)).ToString();
        }

        /// <summary>
        /// Item 6 handlers follow the item 4 pattern row by row, except that row c here has its own
        /// sch4_6_c_r box.
        /// </summary>
        private void sch4_6_a_r_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_6_a_r); dbtxt_Change(sch4_6_a_r);
            sch4_6_a_diff.Text = (Fun.setValue(sch4_6_a_a.Text) - Fun.setValue(sch4_6_a_r.Text)).ToString();
        }
        private void sch4_6_a_a_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_6_a_a); dbtxt_Change(sch4_6_a_a);
            sch4_6_a_diff.Text = (Fun.setValue(sch4_6_a_a.Text) - Fun.setValue(sch4_6_a_r.Text)).ToString();
        }
        private void sch4_6_b_r_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_6_b_r); dbtxt_Change(sch4_6_b_r);
            sch4_6_b_diff.Text = (Fun.setValue(sch4_6_b_a.Text) - Fun.setValue(sch4_6_b_r.Text)).ToString();
        }
        private void sch4_6_b_a_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_6_b_a); dbtxt_Change(sch4_6_b_a);
            sch4_6_b_diff.Text = (Fun.setValue(sch4_6_b_a.Text) - Fun.setValue(sch4_6_b_r.Text)).ToString();
        }
        /// <summary>
        /// Row c is filled by settextboxvalue as a less b, yet its handler treats it like an input
        /// row, passing the box to CheckValidation and dbtxt_Change before refreshing the c diff.
        /// </summary>
        private void sch4_6_c_r_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_6_c_r); dbtxt_Change(sch4_6_c_r);
            sch4_6_c_diff.Text = (Fun.setValue(sch4_6_c_a.Text) - Fun.setValue(sch4_6_c_r.Text)).ToString();
        }
        private void sch4_6_c_a_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_6_c_a); dbtxt_Change(sch4_6_c_a);
            sch4_6_c_diff.Text = (Fun.setValue(sch4_6_c_a.Text) - Fun.setValue(sch4_6_c_r.Text)).ToString();
        }
        /// <summary>
        /// Rows d to m and the n sub-rows are the deductions behind the item 6 row o balance; each
        /// pair of handlers refreshes only its own diff box.
        /// </summary>
        private void sch4_6_d_r_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_6_d_r); dbtxt_Change(sch4_6_d_r);
            sch4_6_d_diff.Text = (Fun.setValue(sch4_6_d_a.Text) - Fun.setValue(sch4_6_d_r.Text)).ToString();
        }
        private void sch4_6_d_a_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_6_d_a); dbtxt_Change(sch4_6_d_a);
            sch4_6_d_diff.Text = (Fun.setValue(sch4_6_d_a.Text) - Fun.setValue(sch4_6_d_r.Text)).ToString();
        }
        private void sch4_6_e_r_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_6_e_r); dbtxt_Change(sch4_6_e_r);
            sch4_6_e_diff.Text = (Fun.setValue(sch4_6_e_a.Text) - Fun.setValue(sch4_6_e_r.Text)).ToString();
        }
        private void sch4_6_e_a_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_6_e_a); dbtxt_Change(sch4_6_e_a);
            sch4_6_e_diff.Text = (Fun.setValue(sch4_6_e_a.Text) - Fun.setValue(sch4_6_e_r.Text)).ToString();
        }
        private void sch4_6_f_r_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_6_f_r); dbtxt_Change(sch4_6_f_r);
            sch4_6_f_diff.Text = (Fun.setValue(sch4_6_f_a.Text) - Fun.setValue(sch4_6_f_r.Text)).ToString();
        }
        private void sch4_6_f_a_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_6_f_a); dbtxt_Change(sch4_6_f_a);
            sch4_6_f_diff.Text = (Fun.setValue(sch4_6_f_a.Text) - Fun.setValue(sch4_6_f_r.Text)).ToString();
        }
        private void sch4_6_g_r_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_6_g_r); dbtxt_Change(sch4_6_g_r);
            sch4_6_g_diff.Text = (Fun.setValue(sch4_6_g_a.Text) - Fun.setValue(sch4_6_g_r.Text)).ToString();
        }
        private void sch4_6_g_a_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_6_g_a); dbtxt_Change(sch4_6_g_a);
            sch4_6_g_diff.Text = (Fun.setValue(sch4_6_g_a.Text) - Fun.setValue(sch4_6_g_r.Text)).ToString();
        }
        private void sch4_6_h_r_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_6_h_r); dbtxt_Change(sch4_6_h_r);
            sch4_6_h_diff.Text = (Fun.setValue(sch4_6_h_a.Text) - Fun.setValue(sch4_6_h_r.Text)).ToString();
        }
        private void sch4_6_h_a_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_6_h_a); dbtxt_Change(sch4_6_h_a);
            sch4_6_h_diff.Text = (Fun.setValue(sch4_6_h_a.Text) - Fun.setValue(sch4_6_h_r.Text)).ToString();
        }
        private void sch4_6_i_r_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_6_i_r); dbtxt_Change(sch4_6_i_r);
            sch4_6_i_diff.Text = (Fun.setValue(sch4_6_i_a.Text) - Fun.setValue(sch4_6_i_r.Text)).ToString();
        }
        private void sch4_6_i_a_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_6_i_a); dbtxt_Change(sch4_6_i_a);
            sch4_6_i_diff.Text = (Fun.setValue(sch4_6_i_a.Text) - Fun.setValue(sch4_6_i_r.Text)).ToString();
        }
        private void sch4_6_j_r_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_6_j_r); dbtxt_Change(sch4_6_j_r);
            sch4_6_j_diff.Text = (Fun.setValue(sch4_6_j_a.Text) - Fun.setValue(sch4_6_j_r.Text)).ToString();
        }
        private void sch4_6_j_a_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_6_j_a); dbtxt_Change(sch4_6_j_a);
            sch4_6_j_diff.Text = (Fun.setValue(sch4_6_j_a.Text) - Fun.setValue(sch4_6_j_r.Text)).ToString();
        }
        private void sch4_6_k_r_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_6_k_r); dbtxt_Change(sch4_6_k_r);
            sch4_6_k_diff.Text = (Fun.setValue(sch4_6_k_a.Text) - Fun.setValue(sch4_6_k_r.Text)).ToString();
        }
        private void sch4_6_k_a_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_6_k_a); dbtxt_Change(sch4_6_k_a);
            sch4_6_k_diff.Text = (Fun.setValue(sch4_6_k_a.Text) - Fun.setValue(sch4_6_k_r.Text)).ToString();
        }
        private void sch4_6_l_r_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_6_l_r); dbtxt_Change(sch4_6_l_r);
            sch4_6_l_diff.Text = (Fun.setValue(sch4_6_l_a.Text) - Fun.setValue(sch4_6_l_r.Text)).ToString();
        }
        private void sch4_6_l_a_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_6_l_a); dbtxt_Change(sch4_6_l_a);
            sch4_6_l_diff.Text = (Fun.setValue(sch4_6_l_a.Text) - Fun.setValue(sch4_6_l_r.Text)).ToString();
        }
        private void sch4_6_m_r_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_6_m_r); dbtxt_Change(sch4_6_m_r);
            sch4_6_m_diff.Text = (Fun.setValue(sch4_6_m_a.Text) - Fun.setValue(sch4_6_m_r.Text)).ToString();
        }
        private void sch4_6_m_a_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_6_m_a); dbtxt_Change(sch4_6_m_a);
            sch4_6_m_diff.Text = (Fun.setValue(sch4_6_m_a.Text) - Fun.setValue(sch4_6_m_r.Text)).ToString();
        }
        /// <summary>
        /// The n sub-rows are numbered 1 to 4, each with its own _r, _a and diff box, and they
        /// enter the row o deduction sum alongside rows d to m.
        /// </summary>
        private void sch4_6n_1_r_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_6n_1_r); dbtxt_Change(sch4_6n_1_r);
            sch4_6n_1_diff.Text = (Fun.setValue(sch4_6n_1_a.Text) - Fun.setValue(sch4_6n_1_r.Text)).ToString();
        }
        private void sch4_6n_1_a_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_6n_1_a); dbtxt_Change(sch4_6n_1_a);
            sch4_6n_1_diff.Text = (Fun.setValue(sch4_6n_1_a.Text) - Fun.setValue(sch4_6n_1_r.Text)).ToString();
        }
        /// <summary>
        /// Sub-row 2 keeps the same pairing: editing either side rewrites sch4_6n_2_diff from the
        /// current text of both boxes.
        /// </summary>
        private void sch4_6n_2_r_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_6n_2_r); dbtxt_Change(sch4_6n_2_r);
            sch4_6n_2_diff.Text = (Fun.setValue(sch4_6n_2_a.Text) - Fun.setValue(sch4_6n_2_r.Text)).ToString();
        }
        /// <summary>
        /// Here the _a box is the one passed to CheckValidation and dbtxt_Change, and the diff
        /// again is _a minus _r, so _a = 80 with _r = 100 shows -20.
        /// </summary>
        private void sch4_6n_2_a_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_6n_2_a); dbtxt_Change(sch4_6n_2_a);
            sch4_6n_2_diff.Text = (Fun.setValue(sch4_6n_2_a.Text) - Fun.setValue(sch4_6n_2_r.Text)).ToString();
        }
    }
}
