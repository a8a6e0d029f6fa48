/*
 * Recalculates the derived lines of a schedule form and keeps a difference column beside each line
 * in step with the entered figures. setTextboxvalue parses every input box through Fun.setValue
 * and computes block nets, column totals, copies and a surplus or deficit split, writing each
 * result back as text. The handlers named after each reported and audited box call CheckValidation
 * and dbtxt_Change on that box, then set the line's diff box to audited minus reported. Derived
 * boxes are written one at a time, so a derived line's difference can hold a mix of old and new
 * values until its partner box is written later in the same pass.
 */
#region Using Directives

using System;
using System.Windows.Forms;
using System.Data.OleDb;
using AuditNew.Interfaces;

#endregion Using Directives

namespace AuditNew
{
    public partial class frmSch4New13 : Form, Itest
    {
        /// <summary>
        /// Recomputes every derived line from the entered amounts. Each assignment below writes a
        /// textbox's Text, which raises that box's TextChanged handler, so its difference column is
        /// refreshed too. The order matters: a total must be written before any later line reads
        /// it, such as 6_c before 6_o, 9a_g and 9b_g before 9c, and 9c_a and 9c_b before the
        /// surplus and deficit split.
        /// </summary>
        private void setTextboxvalue()
        {
            // Everything sits in one try block, so an exception on any step ends the pass there.
            // Boxes written before that step keep their new text, and every later box keeps
            // whatever it showed before the call.
            try
            {
                // Rewrites each entered text in the form that Fun.setValue returns. Later reads
                // then parse the same value that is shown on screen.
                sch4_COENo2.Text = Fun.setValue(sch4_COENo2.Text).ToString();
                // COENo3 gets the same rewrite as COENo2, and neither value is read by any other
                // calculation in this method.
                sch4_COENo3.Text = Fun.setValue(sch4_COENo3.Text).ToString();

                // The reported result of line b goes into 4_b_r1, a box of its own, so the entered
                // 4_b_r is left untouched. For example, 5000 - 1000 = 4000.
                sch4_4_b_r1.Text = (Fun.setValue(sch4_4_a_r.Text) - Fun.setValue(sch4_4_b_r.Text)).ToString();
                // The audited result lands in 4_c_a rather than in a b-named box, so the reported
                // and audited results of this step sit under different letters. For example, 4800
                // - 900 = 3900.
                sch4_4_c_a.Text = (Fun.setValue(sch4_4_a_a.Text) - Fun.setValue(sch4_4_b_a.Text)).ToString();
                // Reported net for block 4 is 4_b_r1 minus the sum of lines d through l. For
                // example, 5000 - (1000 + 500 + 0 + 0 + 0 + 0 + 0 + 0 + 0) = 3500.
                sch4_4_m_r.Text = (Fun.setValue(sch4_4_b_r1.Text) - (Fun.setValue(sch4_4_d_r.Text)
                                                                + Fun.setValue(sch4_4_e_r.Text)
                                                                + Fun.setValue(sch4_4_f_r.Text)
                                                                + Fun.setValue(sch4_4_g_r.Text)
                                                                + Fun.setValue(sch4_4_h_r.Text)
                                                                + Fun.setValue(sch4_4_i_r.Text)
                                                                + Fun.setValue(sch4_4_j_r.Text)
                                                                + Fun.setValue(sch4_4_k_r.Text)
                                                                + Fun.setValue(sch4_4_l_r.Text))).ToString();

                // The audited side starts from 4_c_a, which is computed just above. That line must
                // stay first, or this total reads a stale 4_c_a.
                sch4_4_m_a.Text = (Fun.setValue(sch4_4_c_a.Text) - (Fun.setValue(sch4_4_d_a.Text)
                                                                + Fun.setValue(sch4_4_e_a.Text)
                                                                + Fun.setValue(sch4_4_f_a.Text)
                                                                + Fun.setValue(sch4_4_g_a.Text)
                                                                + Fun.setValue(sch4_4_h_a.Text)
                                                                + Fun.setValue(sch4_4_i_a.Text)
                                                                + Fun.setValue(sch4_4_j_a.Text)
                                                                + Fun.setValue(sch4_4_k_a.Text)
                                                                + Fun.setValue(sch4_4_l_a.Text))).ToString();

                // 6_c must be written before 6_o, because 6_o subtracts from it.
                sch4_6_c_r.Text = (Fun.setValue(sch4_6_a_r.Text) - Fun.setValue(sch4_6_b_r.Text)).ToString();
                // Until this line runs, the 6_c difference refreshed by the 6_c_r write just above
                // is still computed against the previous 6_c_a. This write recomputes it with both
                // new values.
                sch4_6_c_a.Text = (Fun.setValue(sch4_6_a_a.Text) - Fun.setValue(sch4_6_b_a.Text)).ToString();
                // Reported net for block 6 is 6_c minus lines d through m and n1 through n4. A new
                // sub-line has to be added to both this sum and the audited one to keep the
                // columns comparable.
                sch4_6_o_r.Text = (Fun.setValue(sch4_6_c_r.Text) - (Fun.setValue(sch4_6_d_r.Text)
                                                               + Fun.setValue(sch4_6_e_r.Text)
                                                               + Fun.setValue(sch4_6_f_r.Text)
                                                               + Fun.setValue(sch4_6_g_r.Text)
                                                               + Fun.setValue(sch4_6_h_r.Text)
                                                               + Fun.setValue(sch4_6_i_r.Text)
                                                               + Fun.setValue(sch4_6_j_r.Text)
                                                               + Fun.setValue(sch4_6_k_r.Text)
                                                               + Fun.setValue(sch4_6_l_r.Text)
                                                               + Fun.setValue(sch4_6_m_r.Text)
                                                               + Fun.setValue(sch4_6n_1_r.Text)
                                                               + Fun.setValue(sch4_6n_2_r.Text)
                                                               + Fun.setValue(sch4_6n_3_r.Text)
                                                               + Fun.setValue(sch4_6n_4_r.Text))).ToString();

                // The audited net for block 6 reads 6_c_a, written just above, and the same
                // fourteen sub-lines with the _a suffix. For example, 8000 - (2000 + 1000 + 500),
                // with the other eleven at zero, gives 4500.
                sch4_6_o_a.Text = (Fun.setValue(sch4_6_c_a.Text) - (Fun.setValue(sch4_6_d_a.Text)
                                                               + Fun.setValue(sch4_6_e_a.Text)
                                                               + Fun.setValue(sch4_6_f_a.Text)
                                                               + Fun.setValue(sch4_6_g_a.Text)
                                                               + Fun.setValue(sch4_6_h_a.Text)
                                                               + Fun.setValue(sch4_6_i_a.Text)
                                                               + Fun.setValue(sch4_6_j_a.Text)
                                                               + Fun.setValue(sch4_6_k_a.Text)
                                                               + Fun.setValue(sch4_6_l_a.Text)
                                                               + Fun.setValue(sch4_6_m_a.Text)
                                                               + Fun.setValue(sch4_6n_1_a.Text)
                                                               + Fun.setValue(sch4_6n_2_a.Text)
                                                               + Fun.setValue(sch4_6n_3_a.Text)
                                                               + Fun.setValue(sch4_6n_4_a.Text))).ToString();

                // 8d = 8a - (8b1 + 8b2 + 8c). This is repeated for the pr, tr, pa and ta columns.
                // For example, 1000 - (200 + 100 + 50) = 650.
                sch4_8d_pr.Text = (Fun.setValue(sch4_8a_pr.Text) - (Fun.setValue(sch4_8b_1_pr.Text)
                                                              + Fun.setValue(sch4_8b_2_pr.Text)
                                                              + Fun.setValue(sch4_8c_pr.Text))).ToString();
                // The tr column reads only its own tr boxes, so a change in another column cannot
                // move this total.
                sch4_8d_tr.Text = (Fun.setValue(sch4_8a_tr.Text) - (Fun.setValue(sch4_8b_1_tr.Text)
                                                              + Fun.setValue(sch4_8b_2_tr.Text)
                                                              + Fun.setValue(sch4_8c_tr.Text))).ToString();
                // The pa column works the same way. For example, 900 - (150 + 100 + 50) = 600.
                sch4_8d_pa.Text = (Fun.setValue(sch4_8a_pa.Text) - (Fun.setValue(sch4_8b_1_pa.Text)
                                                              + Fun.setValue(sch4_8b_2_pa.Text)
                                                              + Fun.setValue(sch4_8c_pa.Text))).ToString();
                sch4_8d_ta.Text = (Fun.setValue(sch4_8a_ta.Text) - (Fun.setValue(sch4_8a_1_ta.Text)
                                                              + Fun.setValue(sch4_8b_2_ta.Text)
                                                              + Fun.setValue(sch4_8c_ta.Text))).ToString();

                // 9a_g is the plain sum of lines a through f in each column. The result can be
                // negative if any entry is negative.
                sch4_9a_g_r.Text = (Fun.setValue(sch4_9a_a_r.Text)
                                + Fun.setValue(sch4_9a_b_r.Text)
                                + Fun.setValue(sch4_9a_c_r.Text)
                                + Fun.setValue(sch4_9a_d_r.Text)
                                + Fun.setValue(sch4_9a_e_r.Text)
                                + Fun.setValue(sch4_9a_f_r.Text)).ToString();

                // The audited 9a_g adds the current 9a_a_a, which is only replaced from 8d_ta at
                // the end of this method. For example, if 9a_a_a held 650 and 8d_ta is now 700,
                // this pass still sums 650, and only the next call sums 700.
                sch4_9a_g_a.Text = (Fun.setValue(sch4_9a_a_a.Text)
                                + Fun.setValue(sch4_9a_b_a.Text)
                                + Fun.setValue(sch4_9a_c_a.Text)
                                + Fun.setValue(sch4_9a_d_a.Text)
                                + Fun.setValue(sch4_9a_e_a.Text)
                                + Fun.setValue(sch4_9a_f_a.Text)).ToString();


                // 9b_g adds eleven entries: a to f, then h, a1, h1, h2 and h3. Line g is the
                // result box and is left out. A new 9b sub-line must be added to this sum and to
                // the audited one below.
                sch4_9b_g_r.Text = (Fun.setValue(sch4_9b_a_r.Text)
                                + Fun.setValue(sch4_9b_b_r.Text)
                                + Fun.setValue(sch4_9b_c_r.Text)
                                + Fun.setValue(sch4_9b_d_r.Text)
                                + Fun.setValue(sch4_9b_e_r.Text)
                                + Fun.setValue(sch4_9b_f_r.Text)
                                + Fun.setValue(sch4_9b_h_r.Text)
                                + Fun.setValue(sch4_9b_a1_r.Text)
                                + Fun.setValue(sch4_9b_h1_r.Text)
                                + Fun.setValue(sch4_9b_h2_r.Text)
                                + Fun.setValue(sch4_9b_h3_r.Text)).ToString();

                // The audited 9b total covers the same eleven boxes with the _a suffix, so the
                // reported and audited totals are built from matching lines.
                sch4_9b_g_a.Text = (Fun.setValue(sch4_9b_a_a.Text)
                                + Fun.setValue(sch4_9b_b_a.Text)
                                + Fun.setValue(sch4_9b_c_a.Text)
                                + Fun.setValue(sch4_9b_d_a.Text)
                                + Fun.setValue(sch4_9b_e_a.Text)
                                + Fun.setValue(sch4_9b_f_a.Text)
                                + Fun.setValue(sch4_9b_h_a.Text)
                                + Fun.setValue(sch4_9b_a1_a.Text)
                                + Fun.setValue(sch4_9b_h1_a.Text)
                                + Fun.setValue(sch4_9b_h2_a.Text)
                                + Fun.setValue(sch4_9b_h3_a.Text)).ToString();

                // 9c_a and 9c_b copy the totals of 9b and 9a, in that order. The comparison below
                // therefore reads 9b's total against 9a's total, not the other way round.
                sch4_9c_a_r.Text = Fun.setValue(sch4_9b_g_r.Text).ToString();
                // The audited 9b total is copied into 9c_a_a, the same slot the reported side
                // uses.
                sch4_9c_a_a.Text = Fun.setValue(sch4_9b_g_a.Text).ToString();

                // The 9a totals go into the b lines, so in both columns line a holds the 9b total
                // and line b holds the 9a total.
                sch4_9c_b_r.Text = Fun.setValue(sch4_9a_g_r.Text).ToString();
                sch4_9c_b_a.Text = Fun.setValue(sch4_9a_g_a.Text).ToString();

                // Splits the reported net into two lines so that at most one of them is non-zero.
                // With 9c_a = 500 and 9c_b = 300, c gets 200 and d gets "0". With 9c_a = 300 and
                // 9c_b = 500, d gets 200 and c gets "0". Equal amounts take this branch, so both
                // lines end up 0.
                if (Fun.setValue(sch4_9c_a_r.Text) >= Fun.setValue(sch4_9c_b_r.Text))
                {
                    // The result here is zero or positive, because this branch runs only when
                    // 9c_a_r is at least 9c_b_r.
                    sch4_9c_c_r.Text = (Fun.setValue(sch4_9c_a_r.Text) - Fun.setValue(sch4_9c_b_r.Text)).ToString();
                    // The literal "0" is written directly rather than computed, so the unused line
                    // always shows zero after this branch.
                    sch4_9c_d_r.Text = "0";
                }
                else
                {
                    // The result here is strictly positive, because this branch runs only when
                    // 9c_b_r is greater than 9c_a_r.
                    sch4_9c_d_r.Text = (Fun.setValue(sch4_9c_b_r.Text) - Fun.setValue(sch4_9c_a_r.Text)).ToString();
                    // Clearing line c stops a value from an earlier pass, which went the other
                    // way, from staying next to the new deficit.
                    sch4_9c_c_r.Text = "0";
                }

                // The same surplus and deficit split for the audited column, worked out on its
                // own. The reported and audited sides can therefore land on opposite lines.
                if (Fun.setValue(sch4_9c_a_a.Text) >= Fun.setValue(sch4_9c_b_a.Text))
                {
                    // Audited surplus: for example, 700 - 400 = 300, and 9c_d_a is then cleared.
                    sch4_9c_c_a.Text = (Fun.setValue(sch4_9c_a_a.Text) - Fun.setValue(sch4_9c_b_a.Text)).ToString();
                    sch4_9c_d_a.Text = "0";
                }
                else
                {
                    // Audited deficit: for example, with 400 on line a and 700 on line b, this
                    // writes 300, and 9c_c_a is cleared.
                    sch4_9c_d_a.Text = (Fun.setValue(sch4_9c_b_a.Text) - Fun.setValue(sch4_9c_a_a.Text)).ToString();
                    sch4_9c_c_a.Text = "0";
                }

                // For blocks 10d, 11d and 12d, line c is a + b in each of the four columns. For
                // example, 300 + 200 = 500.
                sch4_10d_c_pr.Text = (Fun.setValue(sch4_10d_a_pr.Text) + Fun.setValue(sch4_10d_b_pr.Text)).ToString();
                // The tr, pa and ta columns repeat the pr sum, each reading only the a and b boxes
                // of its own column.
                sch4_10d_c_tr.Text = (Fun.setValue(sch4_10d_a_tr.Text) + Fun.setValue(sch4_10d_b_tr.Text)).ToString();
                sch4_10d_c_pa.Text = (Fun.setValue(sch4_10d_a_pa.Text) + Fun.setValue(sch4_10d_b_pa.Text)).ToString();
                sch4_10d_c_ta.Text = (Fun.setValue(sch4_10d_a_ta.Text) + Fun.setValue(sch4_10d_b_ta.Text)).ToString();

                // For blocks 10e, 11e and 12e, line f = b - (c + d + e). For example, 1000 - (100
                // + 200 + 50) = 650. The reported and audited columns are computed separately.
                sch4_10e_f_r.Text = (Fun.setValue(sch4_10e_b_r.Text) - (Fun.setValue(sch4_10e_c_r.Text) + Fun.setValue(sch4_10e_d_r.Text) + Fun.setValue(sch4_10e_e_r.Text))).ToString();
                // The audited line f reads no reported box. For example, 1200 - (150 + 200 + 50) =
                // 800.
                sch4_10e_f_a.Text = (Fun.setValue(sch4_10e_b_a.Text) - (Fun.setValue(sch4_10e_c_a.Text) + Fun.setValue(sch4_10e_d_a.Text) + Fun.setValue(sch4_10e_e_a.Text))).ToString();

                // Block 11d mirrors 10d, with c = a + b in each of the pr, tr, pa and ta columns.
                // For example, 120 + 80 = 200.
                sch4_11d_c_pr.Text = (Fun.setValue(sch4_11d_a_pr.Text) + Fun.setValue(sch4_11d_b_pr.Text)).ToString();
                sch4_11d_c_tr.Text = (Fun.setValue(sch4_11d_a_tr.Text) + Fun.setValue(sch4_11d_b_tr.Text)).ToString();
                sch4_11d_c_pa.Text = (Fun.setValue(sch4_11d_a_pa.Text) + Fun.setValue(sch4_11d_b_pa.Text)).ToString();
                sch4_11d_c_ta.Text = (Fun.setValue(sch4_11d_a_ta.Text) + Fun.setValue(sch4_11d_b_ta.Text)).ToString();

                // Block 11e mirrors 10e, and the reported f reads only _r boxes. For example, 900
                // - (100 + 100 + 100) = 600.
                sch4_11e_f_r.Text = (Fun.setValue(sch4_11e_b_r.Text) - (Fun.setValue(sch4_11e_c_r.Text) + Fun.setValue(sch4_11e_d_r.Text) + Fun.setValue(sch4_11e_e_r.Text))).ToString();
                sch4_11e_f_a.Text = (Fun.setValue(sch4_11e_b_a.Text) - (Fun.setValue(sch4_11e_c_a.Text) + Fun.setValue(sch4_11e_d_a.Text) + Fun.setValue(sch4_11e_e_a.Text))).ToString();

                // None of the 10d, 11d or 12d line c totals is read by any later step in this
                // method, so their position in the sequence does not affect other results.
                sch4_12d_c_pr.Text = (Fun.setValue(sch4_12d_a_pr.Text) + Fun.setValue(sch4_12d_b_pr.Text)).ToString();
                sch4_12d_c_tr.Text = (Fun.setValue(sch4_12d_a_tr.Text) + Fun.setValue(sch4_12d_b_tr.Text)).ToString();
                sch4_12d_c_pa.Text = (Fun.setValue(sch4_12d_a_pa.Text) + Fun.setValue(sch4_12d_b_pa.Text)).ToString();
                sch4_12d_c_ta.Text = (Fun.setValue(sch4_12d_a_ta.Text) + Fun.setValue(sch4_12d_b_ta.Text)).ToString();

                // A result below zero is written as a negative number. For example, 100 - (200 + 0
                // + 0) gives -100.
                sch4_12e_f_r.Text = (Fun.setValue(sch4_12e_b_r.Text) - (Fun.setValue(sch4_12e_c_r.Text) + Fun.setValue(sch4_12e_d_r.Text) + Fun.setValue(sch4_12e_e_r.Text))).ToString();
                sch4_12e_f_a.Text = (Fun.setValue(sch4_12e_b_a.Text) - (Fun.setValue(sch4_12e_c_a.Text) + Fun.setValue(sch4_12e_d_a.Text) + Fun.setValue(sch4_12e_e_a.Text))).ToString();

                // These copies into 9a_a happen after 9a_g has already been summed above. Moving
                // them, or moving the 9a_g sums, changes which value of 9a_a goes into that total
                // during a single pass.
                sch4_9a_a_r.Text = Fun.setValue(sch4_8d_tr.Text).ToString();
                // The audited 9a_a takes the ta column of 8d, and the reported copy above takes
                // the tr column. The pr and pa results of 8d are not copied anywhere in this
                // method.
                sch4_9a_a_a.Text = Fun.setValue(sch4_8d_ta.Text).ToString();
            }
            catch (Exception ex)
            {
                // The exception goes to Fun.RaiseError with a method label and a file name.
                // Nothing is rethrown, so the caller carries on after a failed pass.
                Fun.RaiseError(ex, "SetTextboxvalue", "frmSch4New13.cs");
            }
        }

        /// <summary>
        /// Every handler in this group follows the same three steps: validate the box, record the
        /// change, and refresh the line's difference. The difference is always the audited value
        /// minus the reported value, so it is positive when the audited figure is higher. For
        /// example, audited 1200 and reported 1000 give 200.
        /// </summary>
        private void sch4_4_a_r_TextChanged(object sender, EventArgs e)
        {
            // Both helpers are given the box itself rather than sender, and the result of
            // CheckValidation is not used. The difference below is therefore computed whatever the
            // check finds, unless it throws.
            CheckValidation(sch4_4_a_r);
            dbtxt_Change(sch4_4_a_r);
            // 4_a_r also feeds 4_b_r1, but that line is recomputed in setTextboxvalue. This line
            // refreshes only the line a difference.
            sch4_4_a_diff.Text = (Fun.setValue(sch4_4_a_a.Text) - Fun.setValue(sch4_4_a_r.Text)).ToString();
        }

        /// <summary>
        /// The audited-side handler recomputes the same difference as its reported-side partner, so
        /// editing either box brings the difference up to date.
        /// </summary>
        private void sch4_4_a_a_TextChanged(object sender, EventArgs e)
        {
            // The same three calls run for the audited box, in the same order.
            CheckValidation(sch4_4_a_a);
            dbtxt_Change(sch4_4_a_a);
            sch4_4_a_diff.Text = (Fun.setValue(sch4_4_a_a.Text) - Fun.setValue(sch4_4_a_r.Text)).ToString();
        }

        private void sch4_4_b_r_TextChanged(object sender, EventArgs e)
        {
            // Line b's reported entry is also subtracted from 4_a_r in setTextboxvalue. Here it
            // drives the line b difference.
            CheckValidation(sch4_4_b_r);
            dbtxt_Change(sch4_4_b_r);
            // A lower audited figure gives a negative difference. For example, audited 900 and
            // reported 1000 give -100.
            sch4_4_b_diff.Text = (Fun.setValue(sch4_4_b_a.Text) - Fun.setValue(sch4_4_b_r.Text)).ToString();
        }

        private void sch4_4_b_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_4_b_a);
            dbtxt_Change(sch4_4_b_a);
            sch4_4_b_diff.Text = (Fun.setValue(sch4_4_b_a.Text) - Fun.setValue(sch4_4_b_r.Text)).ToString();
        }

        /// <summary>
        /// For line c, the difference pairs the audited 4_c_a with the reported 4_b_r1. Both this
        /// handler and the one for 4_c_a must use that same pair.
        /// </summary>
        private void sch4_4_b_r1_TextChanged(object sender, EventArgs e)
        {
            // During setTextboxvalue, 4_b_r1 is written first, so this handler computes the c
            // difference against the previous 4_c_a. The 4_c_a write that follows recomputes it
            // with both new values.
            CheckValidation(sch4_4_b_r1);
            dbtxt_Change(sch4_4_b_r1);
            sch4_4_c_diff.Text = (Fun.setValue(sch4_4_c_a.Text) - Fun.setValue(sch4_4_b_r1.Text)).ToString();
        }

        private void sch4_4_c_a_TextChanged(object sender, EventArgs e)
        {
            // This handler runs right after the 4_b_r1 write in setTextboxvalue, so the c
            // difference is consistent once both writes are done.
            CheckValidation(sch4_4_c_a);
            dbtxt_Change(sch4_4_c_a);
            sch4_4_c_diff.Text = (Fun.setValue(sch4_4_c_a.Text) - Fun.setValue(sch4_4_b_r1.Text)).ToString();
        }

        private void sch4_4_d_r_TextChanged(object sender, EventArgs e)
        {
            // Lines d through l are the deductions summed into 4_m by setTextboxvalue. Each pair
            // of handlers here refreshes its own line's difference.
            CheckValidation(sch4_4_d_r);
            dbtxt_Change(sch4_4_d_r);
            // Equal amounts give zero. For example, audited 1000 and reported 1000 give 0.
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
            // Line h follows the same rule. For example, audited 250 and reported 200 give 50.
            sch4_4_h_diff.Text = (Fun.setValue(sch4_4_h_a.Text) - Fun.setValue(sch4_4_h_r.Text)).ToString();
        }

        private void sch4_4_h_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_4_h_a);
            dbtxt_Change(sch4_4_h_a);
            sch4_4_h_diff.Text = (Fun.setValue(sch4_4_h_a.Text) - Fun.setValue(sch4_4_h_r.Text)).ToString();
        }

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
            // Line k's difference reads only the two k boxes, never a block total.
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
        /// 4_m is normally written by setTextboxvalue. This handler runs on those writes as well,
        /// so the 4_m difference follows each recalculation without a separate step.
        /// </summary>
        private void sch4_4_m_r_TextChanged(object sender, EventArgs e)
        {
            // During setTextboxvalue, 4_m_r is written before 4_m_a. This first refresh pairs the
            // new reported net with the previous audited net until the 4_m_a write corrects it.
            CheckValidation(sch4_4_m_r);
            dbtxt_Change(sch4_4_m_r);
            sch4_4_m_diff.Text = (Fun.setValue(sch4_4_m_a.Text) - Fun.setValue(sch4_4_m_r.Text)).ToString();
        }

        private void sch4_4_m_a_TextChanged(object sender, EventArgs e)
        {
            // The later 4_m_a write runs this handler again, so at the end of the pass the
            // difference uses both nets from that pass.
            CheckValidation(sch4_4_m_a);
            dbtxt_Change(sch4_4_m_a);
            sch4_4_m_diff.Text = (Fun.setValue(sch4_4_m_a.Text) - Fun.setValue(sch4_4_m_r.Text)).ToString();
        }

        /// <summary>
        /// This handler validates and reads sch4_5a_r and sch4_5a_a, not a box named after the
        /// handler. Whatever control it is wired to, the work is done on those two fields.
        /// </summary>
        private void sch4_5a_r2_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_5a_r);
            dbtxt_Change(sch4_5a_r);
            // Block 5a has no derived line in setTextboxvalue, so in this code only these two
            // handlers write the 5a difference.
            sch4_5a_diff.Text = (Fun.setValue(sch4_5a_a.Text) - Fun.setValue(sch4_5a_r.Text)).ToString();
        }

        private void sch4_5a_a1_TextChanged(object sender, EventArgs e)
        {
            // Like the 5a_r2 handler, this one works on sch4_5a_a rather than a box matching its
            // own name, and it recomputes the same 5a difference.
            CheckValidation(sch4_5a_a);
            dbtxt_Change(sch4_5a_a);
            sch4_5a_diff.Text = (Fun.setValue(sch4_5a_a.Text) - Fun.setValue(sch4_5a_r.Text)).ToString();
        }

        private void sch4_6_a_r_TextChanged(object sender, EventArgs e)
        {
            // 6_a and 6_b feed 6_c in setTextboxvalue. Their handlers refresh their own line
            // differences.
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
            // For example, audited 300 and reported 250 give 50.
            sch4_6_b_diff.Text = (Fun.setValue(sch4_6_b_a.Text) - Fun.setValue(sch4_6_b_r.Text)).ToString();
        }

        private void sch4_6_b_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_6_b_a);
            dbtxt_Change(sch4_6_b_a);
            sch4_6_b_diff.Text = (Fun.setValue(sch4_6_b_a.Text) - Fun.setValue(sch4_6_b_r.Text)).ToString();
        }

        /// <summary>
        /// 6_c is written by setTextboxvalue, and that write raises this handler, so the 6_c
        /// difference is refreshed in the same pass.
        /// </summary>
        private void sch4_6_c_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_6_c_r);
            dbtxt_Change(sch4_6_c_r);
            // Both 6_c handlers compute the same audited minus reported value, so the final
            // difference does not depend on which of them ran last.
            sch4_6_c_diff.Text = (Fun.setValue(sch4_6_c_a.Text) - Fun.setValue(sch4_6_c_r.Text)).ToString();
        }

        private void sch4_6_c_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_6_c_a);
            dbtxt_Change(sch4_6_c_a);
            sch4_6_c_diff.Text = (Fun.setValue(sch4_6_c_a.Text) - Fun.setValue(sch4_6_c_r.Text)).ToString();
        }

        private void sch4_6_d_r_TextChanged(object sender, EventArgs e)
        {
            // Lines d through m and n1 through n4 are the block 6 deductions read by 6_o. Each of
            // these handlers refreshes its own line's difference.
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
            // Line g follows the same pattern. For example, audited 0 and reported 400 give -400.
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

        private void sch4_6_j_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_6_j_r);
            dbtxt_Change(sch4_6_j_r);
            // Line j's difference reads only the two j boxes.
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

        private void sch4_6_m_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_6_m_r);
            dbtxt_Change(sch4_6_m_r);
            // Line m is the last lettered deduction before the n sub-lines in the 6_o sum.
            sch4_6_m_diff.Text = (Fun.setValue(sch4_6_m_a.Text) - Fun.setValue(sch4_6_m_r.Text)).ToString();
        }

        private void sch4_6_m_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_6_m_a);
            dbtxt_Change(sch4_6_m_a);
            sch4_6_m_diff.Text = (Fun.setValue(sch4_6_m_a.Text) - Fun.setValue(sch4_6_m_r.Text)).ToString();
        }

        /// <summary>
        /// The n sub-lines of block 6 follow the same pattern: audited minus reported, refreshed
        /// from either side.
        /// </summary>
        private void sch4_6n_1_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_6n_1_r);
            dbtxt_Change(sch4_6n_1_r);
            // For example, audited 50 and reported 75 give -25.
            sch4_6n_1_diff.Text = (Fun.setValue(sch4_6n_1_a.Text) - Fun.setValue(sch4_6n_1_r.Text)).ToString();
        }

        private void sch4_6n_1_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_6n_1_a);
            dbtxt_Change(sch4_6n_1_a);
            // Both n1 handlers compute from both n1 boxes, so after an edit on either side the n1
            // difference reflects the current pair.
            sch4_6n_1_diff.Text = (Fun.setValue(sch4_6n_1_a.Text) - Fun.setValue(sch4_6n_1_r.Text)).ToString();
        }
    }
}
