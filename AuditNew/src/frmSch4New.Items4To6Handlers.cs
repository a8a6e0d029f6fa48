/*
 * Recomputes the derived boxes of schedule items 4 to 12 from the numbers typed into the input
 * boxes, and keeps a per-row difference box up to date as either column of a row is edited.
 * setTextboxvalue reads each source box through Fun.setValue and either subtracts or sums the
 * values. It writes each result back as text with ToString, so later steps read those results
 * again from the boxes. Its steps must run in a fixed order because several results feed later
 * ones. Each TextChanged handler passes one named box to CheckValidation and then to dbtxt_Change.
 * It then sets that row's diff box to the _a column minus the _r column.
 */
using System;

namespace AuditNew
{
    partial class frmSch4New
    {
        /// <summary>
        /// Recalculates every computed field of the form in one pass. It does not look at which
        /// input changed, so every call redoes all of them. Results are kept only as box text. The
        /// steps for items 4, 6 and 9c read results written earlier in this same method, so moving
        /// a block above the block it reads from would make it use stale text.
        /// </summary>
        private void setTextboxvalue()
        {

            // A single try covers every step. If any step throws, the boxes assigned before it
            // keep their new text and the boxes after it keep their old text.
            try
            {

                // Each COENo box is rewritten with its own value passed through Fun.setValue and
                // ToString, so its text takes whatever form that round trip produces.
                sch4_COENo2.Text = Fun.setValue(sch4_COENo2.Text).ToString();
                sch4_COENo3.Text = Fun.setValue(sch4_COENo3.Text).ToString();

                // Row b_r1 is a_r minus b_r, and c_a is a_a minus b_a. For example, 900 and 150
                // give 750. Both are written first because the item 4 closing lines below read
                // them back from the boxes.
                sch4_4_b_r1.Text = (Fun.setValue(sch4_4_a_r.Text) - Fun.setValue(sch4_4_b_r.Text)).ToString();
                sch4_4_c_a.Text = (Fun.setValue(sch4_4_a_a.Text) - Fun.setValue(sch4_4_b_a.Text)).ToString();

                // The item 4 closing figure for the _r column is b_r1 minus the sum of the nine
                // rows d to l. Example: b_r1 750 with rows d to l summing to 200 gives 550.
                sch4_4_m_r.Text = (Fun.setValue(sch4_4_b_r1.Text) -
                                    (
                                        Fun.setValue(sch4_4_d_r.Text) +
                                        Fun.setValue(sch4_4_e_r.Text) +
                                        Fun.setValue(sch4_4_f_r.Text) +
                                        Fun.setValue(sch4_4_g_r.Text) +
                                        Fun.setValue(sch4_4_h_r.Text) +
                                        Fun.setValue(sch4_4_i_r.Text) +
                                        Fun.setValue(sch4_4_j_r.Text) +
                                        Fun.setValue(sch4_4_k_r.Text) +
                                        Fun.setValue(sch4_4_l_r.Text)
                                    )).ToString();



                // This is the _a counterpart of the line above. It starts from c_a, the _a
                // subtraction result, and takes away the same rows d to l.
                sch4_4_m_a.Text = (Fun.setValue(sch4_4_c_a.Text) -
                                    (
                                        Fun.setValue(sch4_4_d_a.Text) +
                                        Fun.setValue(sch4_4_e_a.Text) +
                                        Fun.setValue(sch4_4_f_a.Text) +
                                        Fun.setValue(sch4_4_g_a.Text) +
                                        Fun.setValue(sch4_4_h_a.Text) +
                                        Fun.setValue(sch4_4_i_a.Text) +
                                        Fun.setValue(sch4_4_j_a.Text) +
                                        Fun.setValue(sch4_4_k_a.Text) +
                                        Fun.setValue(sch4_4_l_a.Text)
                                    )).ToString();


                // Item 6 follows the item 4 shape. Row c is a minus b in each column, and it must
                // be written before row o reads it.
                sch4_6_c_r.Text = (Fun.setValue(sch4_6_a_r.Text) - Fun.setValue(sch4_6_b_r.Text)).ToString();
                sch4_6_c_a.Text = (Fun.setValue(sch4_6_a_a.Text) - Fun.setValue(sch4_6_b_a.Text)).ToString();

                // Row o is row c less thirteen deductions: rows d to m plus the four n sub-rows.
                // Example: c 1000 with deductions summing to 340 gives 660.
                sch4_6_o_r.Text = (Fun.setValue(sch4_6_c_r.Text) -
                                (
                                    Fun.setValue(sch4_6_d_r.Text) +
                                    Fun.setValue(sch4_6_e_r.Text) +
                                    Fun.setValue(sch4_6_f_r.Text) +
                                    Fun.setValue(sch4_6_g_r.Text) +
                                    Fun.setValue(sch4_6_h_r.Text) +
                                    Fun.setValue(sch4_6_i_r.Text) +
                                    Fun.setValue(sch4_6_j_r.Text) +
                                    Fun.setValue(sch4_6_k_r.Text) +
                                    Fun.setValue(sch4_6_l_r.Text) +
                                    Fun.setValue(sch4_6_m_r.Text) +
                                    Fun.setValue(sch4_6n_1_r.Text) +
                                    Fun.setValue(sch4_6n_2_r.Text) +
                                    Fun.setValue(sch4_6n_3_r.Text) +
                                    Fun.setValue(sch4_6n_4_r.Text)
                                )).ToString();



                // This is the _a column counterpart of row o, with the same thirteen deductions
                // taken from c_a.
                sch4_6_o_a.Text = (Fun.setValue(sch4_6_c_a.Text) -
                                (
                                    Fun.setValue(sch4_6_d_a.Text) +
                                    Fun.setValue(sch4_6_e_a.Text) +
                                    Fun.setValue(sch4_6_f_a.Text) +
                                    Fun.setValue(sch4_6_g_a.Text) +
                                    Fun.setValue(sch4_6_h_a.Text) +
                                    Fun.setValue(sch4_6_i_a.Text) +
                                    Fun.setValue(sch4_6_j_a.Text) +
                                    Fun.setValue(sch4_6_k_a.Text) +
                                    Fun.setValue(sch4_6_l_a.Text) +
                                    Fun.setValue(sch4_6_m_a.Text) +
                                    Fun.setValue(sch4_6n_1_a.Text) +
                                    Fun.setValue(sch4_6n_2_a.Text) +
                                    Fun.setValue(sch4_6n_3_a.Text) +
                                    Fun.setValue(sch4_6n_4_a.Text)
                                )).ToString();

                // Item 8 row d is row a minus rows b_1, b_2 and c. It is worked out separately for
                // each of the four columns _pr, _tr, _pa and _ta. Example: a 500, b_1 100, b_2 50,
                // c 25 gives 325.
                sch4_8d_pr.Text = (Fun.setValue(sch4_8a_pr.Text) -
                    (
                    Fun.setValue(sch4_8b_1_pr.Text) +
                    Fun.setValue(sch4_8b_2_pr.Text) +
                    Fun.setValue(sch4_8c_pr.Text)
                    )).ToString();



                // The _tr result written here is copied into sch4_9a_a_r at the end of this
                // method.
                sch4_8d_tr.Text = (Fun.setValue(sch4_8a_tr.Text) - (
                    Fun.setValue(sch4_8b_1_tr.Text) +
                    Fun.setValue(sch4_8b_2_tr.Text) +
                    Fun.setValue(sch4_8c_tr.Text))
                    ).ToString();

                // The _pa result is computed the same way but is not read anywhere else in this
                // method.
                sch4_8d_pa.Text = (Fun.setValue(sch4_8a_pa.Text) -
                    (
                    Fun.setValue(sch4_8b_1_pa.Text) +
                    Fun.setValue(sch4_8b_2_pa.Text) +
                    Fun.setValue(sch4_8c_pa.Text)
                    )).ToString();


                // The _ta result written here is copied into sch4_9a_a_a at the end of this
                // method.
                sch4_8d_ta.Text = (Fun.setValue(sch4_8a_ta.Text) - (
                    Fun.setValue(sch4_8a_1_ta.Text) +
                    Fun.setValue(sch4_8b_2_ta.Text) +
                    Fun.setValue(sch4_8c_ta.Text))
                    ).ToString();

                // The item 9a total, row g, adds rows a to f. Row a is overwritten only at the end
                // of this method, so this sum uses the value row a held when the call began.
                sch4_9a_g_r.Text = (Fun.setValue(sch4_9a_a_r.Text) +
                    Fun.setValue(sch4_9a_b_r.Text) +
                    Fun.setValue(sch4_9a_c_r.Text) +
                    Fun.setValue(sch4_9a_d_r.Text) +
                    Fun.setValue(sch4_9a_e_r.Text) +
                    Fun.setValue(sch4_9a_f_r.Text)).ToString();

                // This is the same six-row total for the _a column.
                sch4_9a_g_a.Text = (Fun.setValue(sch4_9a_a_a.Text) +
                    Fun.setValue(sch4_9a_b_a.Text) +
                    Fun.setValue(sch4_9a_c_a.Text) +
                    Fun.setValue(sch4_9a_d_a.Text) +
                    Fun.setValue(sch4_9a_e_a.Text) +
                    Fun.setValue(sch4_9a_f_a.Text)).ToString();


                // The item 9b total, row g, adds rows a to f plus row h, which is seven rows, one
                // more than 9a.
                sch4_9b_g_r.Text = (Fun.setValue(sch4_9b_a_r.Text) +
                    Fun.setValue(sch4_9b_b_r.Text) +
                    Fun.setValue(sch4_9b_c_r.Text) +
                    Fun.setValue(sch4_9b_d_r.Text) +
                    Fun.setValue(sch4_9b_e_r.Text) +
                    Fun.setValue(sch4_9b_f_r.Text) +
                    Fun.setValue(sch4_9b_h_r.Text)).ToString();

                // This is the same seven-row total for the _a column.
                sch4_9b_g_a.Text = (Fun.setValue(sch4_9b_a_a.Text) +
                    Fun.setValue(sch4_9b_b_a.Text) +
                    Fun.setValue(sch4_9b_c_a.Text) +
                    Fun.setValue(sch4_9b_d_a.Text) +
                    Fun.setValue(sch4_9b_e_a.Text) +
                    Fun.setValue(sch4_9b_f_a.Text) +
                    Fun.setValue(sch4_9b_h_a.Text)).ToString();

                // Item 9c row a takes the 9b total and row b takes the 9a total. These copies must
                // follow both totals above, or they would carry the previous pass's numbers.
                sch4_9c_a_r.Text = Fun.setValue(sch4_9b_g_r.Text).ToString();

                sch4_9c_a_a.Text = Fun.setValue(sch4_9b_g_a.Text).ToString();

                sch4_9c_b_r.Text = Fun.setValue(sch4_9a_g_r.Text).ToString();

                sch4_9c_b_a.Text = Fun.setValue(sch4_9a_g_a.Text).ToString();

                // Only the positive gap is kept. If a is at least b, c gets a minus b and d is
                // zeroed. Otherwise d gets b minus a and c is zeroed. Example: a 1000 and b 600
                // give c 400, d 0. a 600 and b 1000 give c 0, d 400. Equal values go through this
                // first branch and leave both at 0.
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

                // The _a column is split the same way, decided on its own, so the _r and _a
                // columns can fall on different sides.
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

                // Items 10d, 11d and 12d each set row c to row a plus row b, in all four columns
                // _pr, _tr, _pa and _ta. For example, 120 and 80 give 200.
                sch4_10d_c_pr.Text = ((Fun.setValue(sch4_10d_a_pr.Text) + Fun.setValue(sch4_10d_b_pr.Text))).ToString();

                sch4_10d_c_tr.Text = ((Fun.setValue(sch4_10d_a_tr.Text) + Fun.setValue(sch4_10d_b_tr.Text))).ToString();

                sch4_10d_c_pa.Text = ((Fun.setValue(sch4_10d_a_pa.Text) + Fun.setValue(sch4_10d_b_pa.Text))).ToString();

                sch4_10d_c_ta.Text = ((Fun.setValue(sch4_10d_a_ta.Text) + Fun.setValue(sch4_10d_b_ta.Text))).ToString();

                // Items 10e, 11e and 12e each set row f to row b minus rows c, d and e, for both
                // columns. Row a is not read. Example: b 1000, c 100, d 50, e 25 gives 825.
                sch4_10e_f_r.Text = (Fun.setValue(sch4_10e_b_r.Text) - (Fun.setValue(sch4_10e_c_r.Text) + Fun.setValue(sch4_10e_d_r.Text) + Fun.setValue(sch4_10e_e_r.Text))).ToString();
                sch4_10e_f_a.Text = (Fun.setValue(sch4_10e_b_a.Text) - (Fun.setValue(sch4_10e_c_a.Text) + Fun.setValue(sch4_10e_d_a.Text) + Fun.setValue(sch4_10e_e_a.Text))).ToString();

                // Item 11 repeats the item 10 pattern on its own boxes, with no dependence on item
                // 10's results.
                sch4_11d_c_pr.Text = ((Fun.setValue(sch4_11d_a_pr.Text) + Fun.setValue(sch4_11d_b_pr.Text))).ToString();

                sch4_11d_c_tr.Text = ((Fun.setValue(sch4_11d_a_tr.Text) + Fun.setValue(sch4_11d_b_tr.Text))).ToString();

                sch4_11d_c_pa.Text = ((Fun.setValue(sch4_11d_a_pa.Text) + Fun.setValue(sch4_11d_b_pa.Text))).ToString();

                sch4_11d_c_ta.Text = ((Fun.setValue(sch4_11d_a_ta.Text) + Fun.setValue(sch4_11d_b_ta.Text))).ToString();

                sch4_11e_f_r.Text = (Fun.setValue(sch4_11e_b_r.Text) - (Fun.setValue(sch4_11e_c_r.Text) + Fun.setValue(sch4_11e_d_r.Text) + Fun.setValue(sch4_11e_e_r.Text))).ToString();

                sch4_11e_f_a.Text = (Fun.setValue(sch4_11e_b_a.Text) - ((Fun.setValue(sch4_11e_c_a.Text) + Fun.setValue(sch4_11e_d_a.Text) + Fun.setValue(sch4_11e_e_a.Text)))).ToString();

                // Item 12 repeats the same pattern again on its own boxes.
                sch4_12d_c_pr.Text = ((Fun.setValue(sch4_12d_a_pr.Text) + Fun.setValue(sch4_12d_b_pr.Text))).ToString();

                sch4_12d_c_tr.Text = ((Fun.setValue(sch4_12d_a_tr.Text) + Fun.setValue(sch4_12d_b_tr.Text))).ToString();

                sch4_12d_c_pa.Text = ((Fun.setValue(sch4_12d_a_pa.Text) + Fun.setValue(sch4_12d_b_pa.Text))).ToString();

                sch4_12d_c_ta.Text = ((Fun.setValue(sch4_12d_a_ta.Text) + Fun.setValue(sch4_12d_b_ta.Text))).ToString();

                sch4_12e_f_r.Text = (Fun.setValue(sch4_12e_b_r.Text) - ((Fun.setValue(sch4_12e_c_r.Text) + Fun.setValue(sch4_12e_d_r.Text) + Fun.setValue(sch4_12e_e_r.Text)))).ToString();
                sch4_12e_f_a.Text = (Fun.setValue(sch4_12e_b_a.Text) - (Fun.setValue(sch4_12e_c_a.Text) + Fun.setValue(sch4_12e_d_a.Text) + Fun.setValue(sch4_12e_e_a.Text))).ToString();


                // This copies the item 8 row d results into 9a row a, as the last step. The 9a
                // totals were summed earlier in this pass, so a change that arrives here reaches
                // sch4_9a_g_r, sch4_9a_g_a and the 9c figures only when this method runs again.
                sch4_9a_a_r.Text = Fun.setValue(sch4_8d_tr.Text).ToString();

                sch4_9a_a_a.Text = Fun.setValue(sch4_8d_ta.Text).ToString();



            }
            catch (Exception ex)
            {
                // Reports the exception with the method name and file name, then returns. Nothing
                // is rethrown, so the caller sees an ordinary return whether or not every box was
                // updated.
                Fun.RaiseError(ex, "setTextboxvalue", @"frmSch4New.cs");
                return;
            }
        }

        /// <summary>
        /// Every handler below follows one pattern. It passes its named box to CheckValidation and
        /// then to dbtxt_Change, then recomputes the row's diff as the _a box minus the _r box.
        /// sender and e are never read, so the boxes used are fixed by the code, not by what raised
        /// the event. Example: a 500 and r 300 give diff 200, while a 300 and r 500 give -200.
        /// </summary>
        private void sch4_4_a_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_4_a_r);
            dbtxt_Change(sch4_4_a_r);
            sch4_4_a_diff.Text = (Fun.setValue(sch4_4_a_a.Text) - Fun.setValue(sch4_4_a_r.Text)).ToString();

        }

        /// <summary>
        /// The operand order stays _a minus _r here too. Editing either side of a row therefore
        /// yields the same diff formula.
        /// </summary>
        private void sch4_4_a_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_4_a_a);
            dbtxt_Change(sch4_4_a_a);
            sch4_4_a_diff.Text = (Fun.setValue(sch4_4_a_a.Text) - Fun.setValue(sch4_4_a_r.Text)).ToString();

        }
        /// <summary>
        /// Row b's diff compares the raw b inputs, which setTextboxvalue subtracts from row a to
        /// get b_r1 and c_a.
        /// </summary>
        private void sch4_4_b_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_4_b_r);
            dbtxt_Change(sch4_4_b_r);
            sch4_4_b_diff.Text = (Fun.setValue(sch4_4_b_a.Text) - Fun.setValue(sch4_4_b_r.Text)).ToString();
        }
        private void sch4_4_b_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_4_b_a);
            dbtxt_Change(sch4_4_b_a);
            sch4_4_b_diff.Text = (Fun.setValue(sch4_4_b_a.Text) - Fun.setValue(sch4_4_b_r.Text)).ToString();
        }

        /// <summary>
        /// Row c's diff pairs the two computed boxes sch4_4_b_r1 and sch4_4_c_a, which
        /// setTextboxvalue fills. There is no box named c_r in this pair.
        /// </summary>
        private void sch4_4_b_r1_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_4_b_r1);
            dbtxt_Change(sch4_4_b_r1);
            sch4_4_c_diff.Text = (Fun.setValue(sch4_4_c_a.Text) - Fun.setValue(sch4_4_b_r1.Text)).ToString();
        }
        /// <summary>
        /// This mirrors the b_r1 handler, using the same pairing and the same operand order.
        /// </summary>
        private void sch4_4_c_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_4_c_a);
            dbtxt_Change(sch4_4_c_a);
            sch4_4_c_diff.Text = (Fun.setValue(sch4_4_c_a.Text) - Fun.setValue(sch4_4_b_r1.Text)).ToString();
        }

        /// <summary>
        /// Rows d to l are the nine deductions that setTextboxvalue subtracts for the item 4
        /// closing figure. Here each row's diff is shown on its own, and nothing is totalled.
        /// </summary>
        private void sch4_4_d_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_4_d_r);
            dbtxt_Change(sch4_4_d_r);
            sch4_4_d_diff.Text = (Fun.setValue(sch4_4_d_a.Text) - Fun.setValue(sch4_4_d_r.Text)).ToString();
        }
        private void sch4_4_d_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_4_d_a);
            dbtxt_Change(sch4_4_d_a);
            sch4_4_d_diff.Text = (Fun.setValue(sch4_4_d_a.Text) - Fun.setValue(sch4_4_d_r.Text)).ToString();
        }

        private void sch4_4_e_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_4_e_r);
            dbtxt_Change(sch4_4_e_r);
            sch4_4_e_diff.Text = (Fun.setValue(sch4_4_e_a.Text) - Fun.setValue(sch4_4_e_r.Text)).ToString();
        }
        private void sch4_4_e_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_4_e_a);
            dbtxt_Change(sch4_4_e_a);
            sch4_4_e_diff.Text = (Fun.setValue(sch4_4_e_a.Text) - Fun.setValue(sch4_4_e_r.Text)).ToString();
        }

        private void sch4_4_f_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_4_f_r);
            dbtxt_Change(sch4_4_f_r);
            sch4_4_f_diff.Text = (Fun.setValue(sch4_4_f_a.Text) - Fun.setValue(sch4_4_f_r.Text)).ToString();
        }
        private void sch4_4_f_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_4_f_a);
            dbtxt_Change(sch4_4_f_a);
            sch4_4_f_diff.Text = (Fun.setValue(sch4_4_f_a.Text) - Fun.setValue(sch4_4_f_r.Text)).ToString();
        }

        private void sch4_4_g_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_4_g_r);
            dbtxt_Change(sch4_4_g_r);
            sch4_4_g_diff.Text = (Fun.setValue(sch4_4_g_a.Text) - Fun.setValue(sch4_4_g_r.Text)).ToString();
        }
        private void sch4_4_g_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_4_g_a);
            dbtxt_Change(sch4_4_g_a);
            sch4_4_g_diff.Text = (Fun.setValue(sch4_4_g_a.Text) - Fun.setValue(sch4_4_g_r.Text)).ToString();
        }

        private void sch4_4_h_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_4_h_r);
            dbtxt_Change(sch4_4_h_r);
            sch4_4_h_diff.Text = (Fun.setValue(sch4_4_h_a.Text) - Fun.setValue(sch4_4_h_r.Text)).ToString();
        }
        private void sch4_4_h_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_4_h_a);
            dbtxt_Change(sch4_4_h_a);
            sch4_4_h_diff.Text = (Fun.setValue(sch4_4_h_a.Text) - Fun.setValue(sch4_4_h_r.Text)).ToString();
        }


        /// <summary>
        /// Row i follows the same pattern, with its own boxes and diff.
        /// </summary>
        private void sch4_4_i_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_4_i_r);
            dbtxt_Change(sch4_4_i_r);
            sch4_4_i_diff.Text = (Fun.setValue(sch4_4_i_a.Text) - Fun.setValue(sch4_4_i_r.Text)).ToString();
        }
        private void sch4_4_i_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_4_i_a);
            dbtxt_Change(sch4_4_i_a);
            sch4_4_i_diff.Text = (Fun.setValue(sch4_4_i_a.Text) - Fun.setValue(sch4_4_i_r.Text)).ToString();
        }

        private void sch4_4_j_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_4_j_r);
            dbtxt_Change(sch4_4_j_r);
            sch4_4_j_diff.Text = (Fun.setValue(sch4_4_j_a.Text) - Fun.setValue(sch4_4_j_r.Text)).ToString();
        }
        private void sch4_4_j_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_4_j_a);
            dbtxt_Change(sch4_4_j_a);
            sch4_4_j_diff.Text = (Fun.setValue(sch4_4_j_a.Text) - Fun.setValue(sch4_4_j_r.Text)).ToString();
        }

        private void sch4_4_k_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_4_k_r);
            dbtxt_Change(sch4_4_k_r);
            sch4_4_k_diff.Text = (Fun.setValue(sch4_4_k_a.Text) - Fun.setValue(sch4_4_k_r.Text)).ToString();
        }
        private void sch4_4_k_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_4_k_a);
            dbtxt_Change(sch4_4_k_a);
            sch4_4_k_diff.Text = (Fun.setValue(sch4_4_k_a.Text) - Fun.setValue(sch4_4_k_r.Text)).ToString();
        }

        private void sch4_4_l_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_4_l_r);
            dbtxt_Change(sch4_4_l_r);
            sch4_4_l_diff.Text = (Fun.setValue(sch4_4_l_a.Text) - Fun.setValue(sch4_4_l_r.Text)).ToString();
        }
        private void sch4_4_l_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_4_l_a);
            dbtxt_Change(sch4_4_l_a);
            sch4_4_l_diff.Text = (Fun.setValue(sch4_4_l_a.Text) - Fun.setValue(sch4_4_l_r.Text)).ToString();
        }

        /// <summary>
        /// Row m pairs the two item 4 closing figures written by setTextboxvalue. Its diff
        /// therefore shows the gap between the columns' final results, not between typed inputs.
        /// </summary>
        private void sch4_4_m_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_4_m_r);
            dbtxt_Change(sch4_4_m_r);
            sch4_4_m_diff.Text = (Fun.setValue(sch4_4_m_a.Text) - Fun.setValue(sch4_4_m_r.Text)).ToString();
        }
        private void sch4_4_m_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_4_m_a);
            dbtxt_Change(sch4_4_m_a);
            sch4_4_m_diff.Text = (Fun.setValue(sch4_4_m_a.Text) - Fun.setValue(sch4_4_m_r.Text)).ToString();
        }


        /// <summary>
        /// Works on sch4_5a_r and sch4_5a_a whichever box raised the event. It validates and stores
        /// sch4_5a_r, then refreshes sch4_5a_diff.
        /// </summary>
        private void sch4_5a_r2_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_5a_r);
            dbtxt_Change(sch4_5a_r);
            sch4_5a_diff.Text = (Fun.setValue(sch4_5a_a.Text) - Fun.setValue(sch4_5a_r.Text)).ToString();
        }

        /// <summary>
        /// Like the handler above, this works on fixed boxes, here sch4_5a_a, rather than on
        /// sender. It shares the same diff box.
        /// </summary>
        private void sch4_5a_a1_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_5a_a);
            dbtxt_Change(sch4_5a_a);
            sch4_5a_diff.Text = (Fun.setValue(sch4_5a_a.Text) - Fun.setValue(sch4_5a_r.Text)).ToString();
        }



        /// <summary>
        /// Item 6 handlers repeat the pattern for rows a to m and the n sub-rows. Each row has its
        /// own diff box.
        /// </summary>
        private void sch4_6_a_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_6_a_r);
            dbtxt_Change(sch4_6_a_r);
            sch4_6_a_diff.Text = (Fun.setValue(sch4_6_a_a.Text) - Fun.setValue(sch4_6_a_r.Text)).ToString();
        }
        private void sch4_6_a_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_6_a_a);
            dbtxt_Change(sch4_6_a_a);
            sch4_6_a_diff.Text = (Fun.setValue(sch4_6_a_a.Text) - Fun.setValue(sch4_6_a_r.Text)).ToString();
        }

        private void sch4_6_b_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_6_b_r);
            dbtxt_Change(sch4_6_b_r);
            sch4_6_b_diff.Text = (Fun.setValue(sch4_6_b_a.Text) - Fun.setValue(sch4_6_b_r.Text)).ToString();
        }
        private void sch4_6_b_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_6_b_a);
            dbtxt_Change(sch4_6_b_a);
            sch4_6_b_diff.Text = (Fun.setValue(sch4_6_b_a.Text) - Fun.setValue(sch4_6_b_r.Text)).ToString();
        }

        /// <summary>
        /// Row c holds the a minus b figure that setTextboxvalue writes, so this diff compares two
        /// computed values.
        /// </summary>
        private void sch4_6_c_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_6_c_r);
            dbtxt_Change(sch4_6_c_r);
            sch4_6_c_diff.Text = (Fun.setValue(sch4_6_c_a.Text) - Fun.setValue(sch4_6_c_r.Text)).ToString();
        }
        private void sch4_6_c_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_6_c_a);
            dbtxt_Change(sch4_6_c_a);
            sch4_6_c_diff.Text = (Fun.setValue(sch4_6_c_a.Text) - Fun.setValue(sch4_6_c_r.Text)).ToString();
        }

        /// <summary>
        /// Rows d to m and the four n sub-rows are the thirteen deductions summed into row o by
        /// setTextboxvalue. Their diffs here stay per row.
        /// </summary>
        private void sch4_6_d_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_6_d_r);
            dbtxt_Change(sch4_6_d_r);
            sch4_6_d_diff.Text = (Fun.setValue(sch4_6_d_a.Text) - Fun.setValue(sch4_6_d_r.Text)).ToString();
        }
        private void sch4_6_d_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_6_d_a);
            dbtxt_Change(sch4_6_d_a);
            sch4_6_d_diff.Text = (Fun.setValue(sch4_6_d_a.Text) - Fun.setValue(sch4_6_d_r.Text)).ToString();
        }

        private void sch4_6_e_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_6_e_r);
            dbtxt_Change(sch4_6_e_r);
            sch4_6_e_diff.Text = (Fun.setValue(sch4_6_e_a.Text) - Fun.setValue(sch4_6_e_r.Text)).ToString();
        }
        private void sch4_6_e_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_6_e_a);
            dbtxt_Change(sch4_6_e_a);
            sch4_6_e_diff.Text = (Fun.setValue(sch4_6_e_a.Text) - Fun.setValue(sch4_6_e_r.Text)).ToString();
        }

        private void sch4_6_f_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_6_f_r);
            dbtxt_Change(sch4_6_f_r);
            sch4_6_f_diff.Text = (Fun.setValue(sch4_6_f_a.Text) - Fun.setValue(sch4_6_f_r.Text)).ToString();
        }
        private void sch4_6_f_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_6_f_a);
            dbtxt_Change(sch4_6_f_a);
            sch4_6_f_diff.Text = (Fun.setValue(sch4_6_f_a.Text) - Fun.setValue(sch4_6_f_r.Text)).ToString();
        }

        private void sch4_6_g_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_6_g_r);
            dbtxt_Change(sch4_6_g_r);
            sch4_6_g_diff.Text = (Fun.setValue(sch4_6_g_a.Text) - Fun.setValue(sch4_6_g_r.Text)).ToString();
        }
        private void sch4_6_g_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_6_g_a);
            dbtxt_Change(sch4_6_g_a);
            sch4_6_g_diff.Text = (Fun.setValue(sch4_6_g_a.Text) - Fun.setValue(sch4_6_g_r.Text)).ToString();
        }

        private void sch4_6_h_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_6_h_r);
            dbtxt_Change(sch4_6_h_r);
            sch4_6_h_diff.Text = (Fun.setValue(sch4_6_h_a.Text) - Fun.setValue(sch4_6_h_r.Text)).ToString();
        }
        private void sch4_6_h_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_6_h_a);
            dbtxt_Change(sch4_6_h_a);
            sch4_6_h_diff.Text = (Fun.setValue(sch4_6_h_a.Text) - Fun.setValue(sch4_6_h_r.Text)).ToString();
        }

        private void sch4_6_i_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_6_i_r);
            dbtxt_Change(sch4_6_i_r);
            sch4_6_i_diff.Text = (Fun.setValue(sch4_6_i_a.Text) - Fun.setValue(sch4_6_i_r.Text)).ToString();
        }
        private void sch4_6_i_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_6_i_a);
            dbtxt_Change(sch4_6_i_a);
            sch4_6_i_diff.Text = (Fun.setValue(sch4_6_i_a.Text) - Fun.setValue(sch4_6_i_r.Text)).ToString();
        }

        /// <summary>
        /// Row j follows the same pattern as its neighbours.
        /// </summary>
        private void sch4_6_j_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_6_j_r);
            dbtxt_Change(sch4_6_j_r);
            sch4_6_j_diff.Text = (Fun.setValue(sch4_6_j_a.Text) - Fun.setValue(sch4_6_j_r.Text)).ToString();
        }
        private void sch4_6_j_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_6_j_a);
            dbtxt_Change(sch4_6_j_a);
            sch4_6_j_diff.Text = (Fun.setValue(sch4_6_j_a.Text) - Fun.setValue(sch4_6_j_r.Text)).ToString();
        }

        private void sch4_6_k_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_6_k_r);
            dbtxt_Change(sch4_6_k_r);
            sch4_6_k_diff.Text = (Fun.setValue(sch4_6_k_a.Text) - Fun.setValue(sch4_6_k_r.Text)).ToString();
        }
        private void sch4_6_k_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_6_k_a);
            dbtxt_Change(sch4_6_k_a);
            sch4_6_k_diff.Text = (Fun.setValue(sch4_6_k_a.Text) - Fun.setValue(sch4_6_k_r.Text)).ToString();
        }

        private void sch4_6_l_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_6_l_r);
            dbtxt_Change(sch4_6_l_r);
            sch4_6_l_diff.Text = (Fun.setValue(sch4_6_l_a.Text) - Fun.setValue(sch4_6_l_r.Text)).ToString();
        }
        private void sch4_6_l_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_6_l_a);
            dbtxt_Change(sch4_6_l_a);
            sch4_6_l_diff.Text = (Fun.setValue(sch4_6_l_a.Text) - Fun.setValue(sch4_6_l_r.Text)).ToString();
        }

        /// <summary>
        /// Row m is the last lettered deduction before the n sub-rows.
        /// </summary>
        private void sch4_6_m_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_6_m_r);
            dbtxt_Change(sch4_6_m_r);
            sch4_6_m_diff.Text = (Fun.setValue(sch4_6_m_a.Text) - Fun.setValue(sch4_6_m_r.Text)).ToString();
        }
        private void sch4_6_m_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_6_m_a);
            dbtxt_Change(sch4_6_m_a);
            sch4_6_m_diff.Text = (Fun.setValue(sch4_6_m_a.Text) - Fun.setValue(sch4_6_m_r.Text)).ToString();
        }

        /// <summary>
        /// The n sub-rows are named sch4_6n_1 to sch4_6n_4, and each has its own diff box. Sub-row
        /// 1 uses the same _a minus _r formula.
        /// </summary>
        private void sch4_6n_1_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_6n_1_r);
            dbtxt_Change(sch4_6n_1_r);
            sch4_6n_1_diff.Text = (Fun.setValue(sch4_6n_1_a.Text) - Fun.setValue(sch4_6n_1_r.Text)).ToString();
        }
        private void sch4_6n_1_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_6n_1_a);
            dbtxt_Change(sch4_6n_1_a);
            sch4_6n_1_diff.Text = (Fun.setValue(sch4_6n_1_a.Text) - Fun.setValue(sch4_6n_1_r.Text)).ToString();
        }

        /// <summary>
        /// Sub-row 2 keeps the same _a minus _r diff in sch4_6n_2_diff.
        /// </summary>
        private void sch4_6n_2_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_6n_2_r);
            dbtxt_Change(sch4_6n_2_r);
            sch4_6n_2_diff.Text = (Fun.setValue(sch4_6n_2_a.Text) - Fun.setValue(sch4_6n_2_r.Text)).ToString();
        }





    }
}
