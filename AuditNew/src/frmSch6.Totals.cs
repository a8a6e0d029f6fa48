/*
 * Keeps the derived rows of a form of numeric text boxes up to date as the user types. Each row
 * has an "_r" box, an "_a" box and a "_diff" box. Every TextChanged handler here runs the same
 * three steps in order: CheckValidation strips characters that are not digits or a leading minus,
 * dbtxt_Change recomputes any total that reads the edited box, and the row's diff box is set to
 * the "_a" value minus the "_r" value. Assigning a box's Text raises its TextChanged event when
 * the text actually changes, so a written total runs its own handler, which carries the change on
 * down the chain of totals. The totals never combine an "_r" box with an "_a" box; only the diff
 * boxes read both columns.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AuditNew.Interfaces;

namespace AuditNew
{
    public partial class frmSch6 : Form, Itest
    {
        /// <summary>
        /// Recomputes each total whose inputs include the box passed in, matched by its Name, and
        /// leaves the other totals alone. One name can match more than one block, as 7f and 8e do,
        /// and every matching block runs. Writing a total's Text can re-enter this method through
        /// that total's handler before the next check here runs, so a deep change finishes its
        /// cascade from inside the first matching assignment. Afterwards the outer call still tests
        /// only the original name, so it does not recompute the downstream totals a second time.
        /// </summary>
        void dbtxt_Change(TextBox Nmtextbox)
        {
            // Row 2 of the "_r" column is row 1a minus the sum of rows 1b through 1i, each box's
            // text going through Fun.setValue before the arithmetic. Example: 1a = 1000 with
            // 1b..1i summing to 300 gives "700"; with 1b..1i summing to 1200 it gives "-200".
            if (Nmtextbox.Name == "sch6_1a_r" || Nmtextbox.Name == "sch6_1b_r" || Nmtextbox.Name == "sch6_1c_r" || Nmtextbox.Name == "sch6_1d_r" || Nmtextbox.Name == "sch6_1e_r" || Nmtextbox.Name == "sch6_1f_r" || Nmtextbox.Name == "sch6_1g_r" || Nmtextbox.Name == "sch6_1h_r" || Nmtextbox.Name == "sch6_1i_r")
            {
                this.sch6_2_r.Text = (Fun.setValue(this.sch6_1a_r.Text) - (Fun.setValue(this.sch6_1b_r.Text) + Fun.setValue(this.sch6_1c_r.Text) + Fun.setValue(this.sch6_1d_r.Text) + Fun.setValue(this.sch6_1e_r.Text) + Fun.setValue(this.sch6_1f_r.Text) + Fun.setValue(this.sch6_1g_r.Text) + Fun.setValue(this.sch6_1h_r.Text) + Fun.setValue(this.sch6_1i_r.Text))).ToString();
            }
            // Same formula for the "_a" column, written to sch6_2_a.
            if (Nmtextbox.Name == "sch6_1a_a" || Nmtextbox.Name == "sch6_1b_a" || Nmtextbox.Name == "sch6_1c_a" || Nmtextbox.Name == "sch6_1d_a" || Nmtextbox.Name == "sch6_1e_a" || Nmtextbox.Name == "sch6_1f_a" || Nmtextbox.Name == "sch6_1g_a" || Nmtextbox.Name == "sch6_1h_a" || Nmtextbox.Name == "sch6_1i_a")
            {
                this.sch6_2_a.Text = (Fun.setValue(this.sch6_1a_a.Text) - (Fun.setValue(this.sch6_1b_a.Text) + Fun.setValue(this.sch6_1c_a.Text) + Fun.setValue(this.sch6_1d_a.Text) + Fun.setValue(this.sch6_1e_a.Text) + Fun.setValue(this.sch6_1f_a.Text) + Fun.setValue(this.sch6_1g_a.Text) + Fun.setValue(this.sch6_1h_a.Text) + Fun.setValue(this.sch6_1i_a.Text))).ToString();
            }
            // Row 3 is row 2 minus rows 2a through 2d. sch6_2_r is itself a computed total, so a
            // change to any of 1a..1i reaches this block through sch6_2_r's own handler rather
            // than through the first call.
            if (Nmtextbox.Name == "sch6_2_r" || Nmtextbox.Name == "sch6_2a_r" || Nmtextbox.Name == "sch6_2b_r" || Nmtextbox.Name == "sch6_2c_r" || Nmtextbox.Name == "sch6_2d_r")
            {
                this.sch6_3_r.Text = (Fun.setValue(this.sch6_2_r.Text) - (Fun.setValue(this.sch6_2a_r.Text) + Fun.setValue(this.sch6_2b_r.Text) + Fun.setValue(this.sch6_2c_r.Text) + Fun.setValue(this.sch6_2d_r.Text))).ToString();
            }
            if (Nmtextbox.Name == "sch6_2_a" || Nmtextbox.Name == "sch6_2a_a" || Nmtextbox.Name == "sch6_2b_a" || Nmtextbox.Name == "sch6_2c_a" || Nmtextbox.Name == "sch6_2d_a")
            {
                this.sch6_3_a.Text = (Fun.setValue(this.sch6_2_a.Text) - (Fun.setValue(this.sch6_2a_a.Text) + Fun.setValue(this.sch6_2b_a.Text) + Fun.setValue(this.sch6_2c_a.Text) + Fun.setValue(this.sch6_2d_a.Text))).ToString();
            }
            // Row 5 is row 3 minus row 4, e.g. 700 - 250 gives "450".
            if (Nmtextbox.Name == "sch6_3_r" || Nmtextbox.Name == "sch6_4_r")
            {
                this.sch6_5_r.Text = (Fun.setValue(this.sch6_3_r.Text) - Fun.setValue(this.sch6_4_r.Text)).ToString();
            }
            // Same subtraction for the "_a" column.
            if (Nmtextbox.Name == "sch6_3_a" || Nmtextbox.Name == "sch6_4_a")
            {
                this.sch6_5_a.Text = (Fun.setValue(this.sch6_3_a.Text) - Fun.setValue(this.sch6_4_a.Text)).ToString();
            }
            // Row 7c is 7a minus 7b, and row 7f, two blocks below, is 7c plus 7d. A change to 7a
            // therefore reaches 7f in two hops, each passing through the written box's handler.
            if (Nmtextbox.Name == "sch6_7a_r" || Nmtextbox.Name == "sch6_7b_r")
            {
                this.sch6_7c_r.Text = (Fun.setValue(this.sch6_7a_r.Text) - Fun.setValue(this.sch6_7b_r.Text)).ToString();
            }
            if (Nmtextbox.Name == "sch6_7a_a" || Nmtextbox.Name == "sch6_7b_a")
            {
                this.sch6_7c_a.Text = (Fun.setValue(this.sch6_7a_a.Text) - Fun.setValue(this.sch6_7b_a.Text)).ToString();
            }
            if (Nmtextbox.Name == "sch6_7c_r" || Nmtextbox.Name == "sch6_7d_r")
            {
                this.sch6_7f_r.Text = (Fun.setValue(this.sch6_7c_r.Text) + Fun.setValue(this.sch6_7d_r.Text)).ToString();
            }
            if (Nmtextbox.Name == "sch6_7c_a" || Nmtextbox.Name == "sch6_7d_a")
            {
                this.sch6_7f_a.Text = (Fun.setValue(this.sch6_7c_a.Text) + Fun.setValue(this.sch6_7d_a.Text)).ToString();
            }
            // Row 8e is the plain sum of 8a, 8b, 8c and the two 8d sub-rows, e.g. 100 + 50 + 0 +
            // 25 + 25 gives "200".
            if (Nmtextbox.Name == "sch6_8a_r" || Nmtextbox.Name == "sch6_8b_r" || Nmtextbox.Name == "sch6_8c_r" || Nmtextbox.Name == "sch6_8d_1_r" || Nmtextbox.Name == "sch6_8d_2_r")
            {
                this.sch6_8e_r.Text = (Fun.setValue(this.sch6_8a_r.Text) + Fun.setValue(this.sch6_8b_r.Text) + Fun.setValue(this.sch6_8c_r.Text) + Fun.setValue(this.sch6_8d_1_r.Text) + Fun.setValue(this.sch6_8d_2_r.Text)).ToString();
            }
            if (Nmtextbox.Name == "sch6_8a_a" || Nmtextbox.Name == "sch6_8b_a" || Nmtextbox.Name == "sch6_8c_a" || Nmtextbox.Name == "sch6_8d_1_a" || Nmtextbox.Name == "sch6_8d_2_a")
            {
                this.sch6_8e_a.Text = (Fun.setValue(this.sch6_8a_a.Text) + Fun.setValue(this.sch6_8b_a.Text) + Fun.setValue(this.sch6_8c_a.Text) + Fun.setValue(this.sch6_8d_1_a.Text) + Fun.setValue(this.sch6_8d_2_a.Text)).ToString();
            }
            // Row 9 is first written as the signed difference 7f minus 8e. The block below is
            // matched by the same names, runs right after this one and rewrites both row 9 and row
            // 10.
            if (Nmtextbox.Name == "sch6_7f_r" || Nmtextbox.Name == "sch6_8e_r")
            {
                this.sch6_9_r.Text = (Fun.setValue(this.sch6_7f_r.Text) - Fun.setValue(this.sch6_8e_r.Text)).ToString();
            }
            if (Nmtextbox.Name == "sch6_7f_a" || Nmtextbox.Name == "sch6_8e_a")
            {
                this.sch6_9_a.Text = (Fun.setValue(this.sch6_7f_a.Text) - Fun.setValue(this.sch6_8e_a.Text)).ToString();
            }
            // Splits the difference between 7f and 8e across two rows so that neither is negative.
            // When 7f is larger, row 9 gets 7f - 8e and row 10 gets "0"; otherwise row 10 gets 8e
            // - 7f and row 9 gets "0". Example: 7f = 500, 8e = 300 gives row 9 "200" and row 10
            // "0"; 7f = 300, 8e = 500 gives row 9 "0" and row 10 "200"; equal values leave "0" in
            // both. These are the values that stay, because this block runs last for these names.
            if (Nmtextbox.Name == "sch6_7f_r" || Nmtextbox.Name == "sch6_8e_r")
            {
                if (Fun.setValue(this.sch6_7f_r.Text) > Fun.setValue(this.sch6_8e_r.Text))
                {
                    this.sch6_9_r.Text = (Fun.setValue(this.sch6_7f_r.Text) - Fun.setValue(this.sch6_8e_r.Text)).ToString();
                    this.sch6_10_r.Text = "0";
                }
                else
                {
                    this.sch6_10_r.Text = (Fun.setValue(this.sch6_8e_r.Text) - Fun.setValue(this.sch6_7f_r.Text)).ToString();
                    this.sch6_9_r.Text = "0";
                }
            }
            // Same split for the "_a" column into sch6_9_a and sch6_10_a.
            if (Nmtextbox.Name == "sch6_7f_a" || Nmtextbox.Name == "sch6_8e_a")
            {
                if (Fun.setValue(this.sch6_7f_a.Text) > Fun.setValue(this.sch6_8e_a.Text))
                {
                    this.sch6_9_a.Text = (Fun.setValue(this.sch6_7f_a.Text) - Fun.setValue(this.sch6_8e_a.Text)).ToString();
                    this.sch6_10_a.Text = "0";
                }
                else
                {
                    this.sch6_10_a.Text = (Fun.setValue(this.sch6_8e_a.Text) - Fun.setValue(this.sch6_7f_a.Text)).ToString();
                    this.sch6_9_a.Text = "0";
                }
            }
            // Row 7a is the sum of the three cst boxes and row 6d. Writing it starts the 7a, 7c,
            // 7f, 9/10 cascade through the handlers.
            if (Nmtextbox.Name == "sch6_cst81r" || Nmtextbox.Name == "sch6_cst82r" || Nmtextbox.Name == "sch6_cst85r" || Nmtextbox.Name == "sch6_6d_r")
            {
                this.sch6_7a_r.Text = (Fun.setValue(this.sch6_cst81r.Text) + Fun.setValue(this.sch6_cst82r.Text) + Fun.setValue(this.sch6_cst85r.Text) + Fun.setValue(this.sch6_6d_r.Text)).ToString();
            }
            // Same sum for the "_a" column into sch6_7a_a.
            if (Nmtextbox.Name == "sch6_cst81a" || Nmtextbox.Name == "sch6_cst82a" || Nmtextbox.Name == "sch6_cst85a" || Nmtextbox.Name == "sch6_6d_a")
            {
                this.sch6_7a_a.Text = (Fun.setValue(this.sch6_cst81a.Text) + Fun.setValue(this.sch6_cst82a.Text) + Fun.setValue(this.sch6_cst85a.Text) + Fun.setValue(this.sch6_6d_a.Text)).ToString();
            }

        }

        /// <summary>
        /// Edits the box's text in place, keeping only characters with codes 48 to 58 inclusive,
        /// which covers '0' to '9', and a minus sign (45) when it is the first character. Example:
        /// "1a2-3" becomes "123", "-45" stays, "--5" becomes "-5", and "x-7" becomes "-7" because
        /// removing "x" makes the minus first. Null or empty text is left as it is.
        /// </summary>
        public void CheckValidation(TextBox Nmtextbox)
        {
            if (!string.IsNullOrEmpty(Nmtextbox.Text))
            {
                // The position counter is the 1-based position of the current character in the
                // current text. It is used only to decide whether a minus sign came first.
                int position = 0;
                char[] chars = Nmtextbox.Text.ToCharArray();
                // The loop bound reads Text.Length on every pass, so the bound shrinks as
                // characters are removed.
                for (int i = 0; i < Nmtextbox.Text.Length; i++)
                {
                    position++;
                    int asci = (int)chars[i];
                    // Any code outside 48..58 other than 45 is removed. i and position then step
                    // back by one so that the character sliding into slot i is checked on the next
                    // pass.
                    if (((asci > 58 || asci < 48) && asci != 45))
                    {
                        Nmtextbox.Text = Nmtextbox.Text.Remove(i, 1);
                        // chars is refreshed because the old array no longer matches the shortened
                        // text. The assignment above also raises TextChanged on this box, which
                        // can run this method again on the shortened text before this loop
                        // continues. Reloading chars and reading Length from Text keeps this loop
                        // in step with whatever that inner pass removed.
                        chars = Nmtextbox.Text.ToCharArray();
                        i--;
                        position--;
                        // Replacing Text moves the caret, so it is put back at the end of the text
                        // and typing can continue there.
                        Nmtextbox.SelectionStart = Nmtextbox.Text.Length;
                    }
                    // asci still holds the code read before any removal above, so this test acts
                    // only on an actual minus. Keeping a minus at position 1 lets computed results
                    // such as "-200" pass through unchanged.
                    if (asci == 45 && position != 1)
                    {
                        Nmtextbox.Text = Nmtextbox.Text.Remove(i, 1);
                        chars = Nmtextbox.Text.ToCharArray();
                        i--;
                        position--;
                        Nmtextbox.SelectionStart = Nmtextbox.Text.Length;
                    }
                }
            }

        }

        /// <summary>
        /// Validation runs before dbtxt_Change so the totals read the cleaned text. The cleaned 1a
        /// value then flows into sch6_2_r.
        /// </summary>
        private void sch6_1a_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_1a_r);
            dbtxt_Change(sch6_1a_r);
            // Each row's diff is "_a" minus "_r", recomputed from both boxes whichever one
            // changed. Example: a = 1200 and r = 1000 gives "200"; a = 900 gives "-100".
            sch6_1a_diff.Text = (Fun.setValue(this.sch6_1a_a.Text) - Fun.setValue(this.sch6_1a_r.Text)).ToString();

        }

        /// <summary>
        /// Same steps for the "_a" side; both handlers of a row write the same diff box.
        /// </summary>
        private void sch6_1a_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_1a_a);
            dbtxt_Change(sch6_1a_a);
            sch6_1a_diff.Text = (Fun.setValue(this.sch6_1a_a.Text) - Fun.setValue(this.sch6_1a_r.Text)).ToString();
        }

        /// <summary>
        /// Rows 1b through 1i follow the 1a pattern, and each one feeds the row 2 total of its own
        /// column.
        /// </summary>
        private void sch6_1b_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_1b_r);
            dbtxt_Change(sch6_1b_r);
            sch6_1b_diff.Text = (Fun.setValue(this.sch6_1b_a.Text) - Fun.setValue(this.sch6_1b_r.Text)).ToString();
        }

        private void sch6_1b_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_1b_a);
            dbtxt_Change(sch6_1b_a);
            sch6_1b_diff.Text = (Fun.setValue(this.sch6_1b_a.Text) - Fun.setValue(this.sch6_1b_r.Text)).ToString();
        }

        private void sch6_1c_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_1c_r);
            dbtxt_Change(sch6_1c_r);
            sch6_1c_diff.Text = (Fun.setValue(this.sch6_1c_a.Text) - Fun.setValue(this.sch6_1c_r.Text)).ToString();

        }

        private void sch6_1c_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_1c_a);
            dbtxt_Change(sch6_1c_a);
            sch6_1c_diff.Text = (Fun.setValue(this.sch6_1c_a.Text) - Fun.setValue(this.sch6_1c_r.Text)).ToString();

        }

        private void sch6_1d_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_1d_r);
            dbtxt_Change(sch6_1d_r);
            sch6_1d_diff.Text = (Fun.setValue(this.sch6_1d_a.Text) - Fun.setValue(this.sch6_1d_r.Text)).ToString();
        }

        private void sch6_1d_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_1d_a);
            dbtxt_Change(sch6_1d_a);
            sch6_1d_diff.Text = (Fun.setValue(this.sch6_1d_a.Text) - Fun.setValue(this.sch6_1d_r.Text)).ToString();

        }

        private void sch6_1e_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_1e_r);
            dbtxt_Change(sch6_1e_r);
            sch6_1e_diff.Text = (Fun.setValue(this.sch6_1e_a.Text) - Fun.setValue(this.sch6_1e_r.Text)).ToString();
           
        }

        private void sch6_1e_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_1e_a);
            dbtxt_Change(sch6_1e_a);
            sch6_1e_diff.Text = (Fun.setValue(this.sch6_1e_a.Text) - Fun.setValue(this.sch6_1e_r.Text)).ToString();
           
        }

        private void sch6_1f_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_1f_r);
            dbtxt_Change(sch6_1f_r);

            sch6_1f_diff.Text = (Fun.setValue(this.sch6_1f_a.Text) - Fun.setValue(this.sch6_1f_r.Text)).ToString();

        }

        private void sch6_1f_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_1f_a);
            dbtxt_Change(sch6_1f_a);
            sch6_1f_diff.Text = (Fun.setValue(this.sch6_1f_a.Text) - Fun.setValue(this.sch6_1f_r.Text)).ToString();

        }

        private void sch6_1g_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_1g_r);
            dbtxt_Change(sch6_1g_r);
            sch6_1g_diff.Text = (Fun.setValue(this.sch6_1g_a.Text) - Fun.setValue(this.sch6_1g_r.Text)).ToString();
        }

        private void sch6_1g_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_1g_a);
            dbtxt_Change(sch6_1g_a);
            sch6_1g_diff.Text = (Fun.setValue(this.sch6_1g_a.Text) - Fun.setValue(this.sch6_1g_r.Text)).ToString();
           
        }

        private void sch6_1h_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_1h_r);
            dbtxt_Change(sch6_1h_r);
            sch6_1h_diff.Text = (Fun.setValue(this.sch6_1h_a.Text) - Fun.setValue(this.sch6_1h_r.Text)).ToString();
            
        }

        private void sch6_1h_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_1h_a);
            dbtxt_Change(sch6_1h_a);
            sch6_1h_diff.Text = (Fun.setValue(this.sch6_1h_a.Text) - Fun.setValue(this.sch6_1h_r.Text)).ToString();
            
        }

        private void sch6_1i_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_1i_r);
            dbtxt_Change(sch6_1i_r);
            sch6_1i_diff.Text = (Fun.setValue(this.sch6_1i_a.Text) - Fun.setValue(this.sch6_1i_r.Text)).ToString();
            
        }

        private void sch6_1i_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_1i_a);
            dbtxt_Change(sch6_1i_a);
            sch6_1i_diff.Text = (Fun.setValue(this.sch6_1i_a.Text) - Fun.setValue(this.sch6_1i_r.Text)).ToString();
            
        }

        /// <summary>
        /// sch6_2_r is written by dbtxt_Change whenever 1a..1i change, so this handler is what
        /// passes that total on to row 3.
        /// </summary>
        private void sch6_2_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_2_r);
            dbtxt_Change(sch6_2_r);
            sch6_2_diff.Text = (Fun.setValue(this.sch6_2_a.Text) - Fun.setValue(this.sch6_2_r.Text)).ToString();
        }

        private void sch6_2_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_2_a);
            dbtxt_Change(sch6_2_a);
            sch6_2_diff.Text = (Fun.setValue(this.sch6_2_a.Text) - Fun.setValue(this.sch6_2_r.Text)).ToString();
        }

        /// <summary>
        /// Rows 2a through 2d are subtracted from row 2 to give row 3.
        /// </summary>
        private void sch6_2a_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_2a_r);
            dbtxt_Change(sch6_2a_r);
            sch6_2a_diff.Text = (Fun.setValue(this.sch6_2a_a.Text) - Fun.setValue(this.sch6_2a_r.Text)).ToString();
        }

        private void sch6_2a_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_2a_a);
            dbtxt_Change(sch6_2a_a);
            sch6_2a_diff.Text = (Fun.setValue(this.sch6_2a_a.Text) - Fun.setValue(this.sch6_2a_r.Text)).ToString();
        }

        private void sch6_2b_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_2b_r);
            dbtxt_Change(sch6_2b_r);
            sch6_2b_diff.Text = (Fun.setValue(this.sch6_2b_a.Text) - Fun.setValue(this.sch6_2b_r.Text)).ToString();
        }

        private void sch6_2b_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_2b_a);
            dbtxt_Change(sch6_2b_a);
            sch6_2b_diff.Text = (Fun.setValue(this.sch6_2b_a.Text) - Fun.setValue(this.sch6_2b_r.Text)).ToString();
        }

        private void sch6_2c_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_2c_r);
            dbtxt_Change(sch6_2c_r);
            sch6_2c_diff.Text = (Fun.setValue(this.sch6_2c_a.Text) - Fun.setValue(this.sch6_2c_r.Text)).ToString();
        }

        private void sch6_2c_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_2c_a);
            dbtxt_Change(sch6_2c_a);
            sch6_2c_diff.Text = (Fun.setValue(this.sch6_2c_a.Text) - Fun.setValue(this.sch6_2c_r.Text)).ToString();
        }

        private void sch6_2d_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_2d_r);
            dbtxt_Change(sch6_2d_r);
            sch6_2d_diff.Text = (Fun.setValue(this.sch6_2d_a.Text) - Fun.setValue(this.sch6_2d_r.Text)).ToString();
        }

        private void sch6_2d_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_2d_a);
            dbtxt_Change(sch6_2d_a);
            sch6_2d_diff.Text = (Fun.setValue(this.sch6_2d_a.Text) - Fun.setValue(this.sch6_2d_r.Text)).ToString();

        }

        /// <summary>
        /// Row 3 feeds row 5 through dbtxt_Change.
        /// </summary>
        private void sch6_3_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_3_r);
            dbtxt_Change(sch6_3_r);
            sch6_3_diff.Text = (Fun.setValue(this.sch6_3_a.Text) - Fun.setValue(this.sch6_3_r.Text)).ToString();
        }

        private void sch6_3_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_3_a);
            dbtxt_Change(sch6_3_a);
            sch6_3_diff.Text = (Fun.setValue(this.sch6_3_a.Text) - Fun.setValue(this.sch6_3_r.Text)).ToString();
        }

        /// <summary>
        /// Row 4 is subtracted from row 3 to give row 5.
        /// </summary>
        private void sch6_4_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_4_r);
            dbtxt_Change(sch6_4_r);
            sch6_4_diff.Text = (Fun.setValue(this.sch6_4_a.Text) - Fun.setValue(this.sch6_4_r.Text)).ToString();
        }

        private void sch6_4_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_4_a);
            dbtxt_Change(sch6_4_a);
            sch6_4_diff.Text = (Fun.setValue(this.sch6_4_a.Text) - Fun.setValue(this.sch6_4_r.Text)).ToString();
        }

        /// <summary>
        /// Row 5 is not an input to any total, so dbtxt_Change changes nothing here and only the
        /// diff is updated.
        /// </summary>
        private void sch6_5_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_5_r);
            dbtxt_Change(sch6_5_r);
            sch6_5_diff.Text = (Fun.setValue(this.sch6_5_a.Text) - Fun.setValue(this.sch6_5_r.Text)).ToString();
        }

        private void sch6_5_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_5_a);
            dbtxt_Change(sch6_5_a);
            sch6_5_diff.Text = (Fun.setValue(this.sch6_5_a.Text) - Fun.setValue(this.sch6_5_r.Text)).ToString();
        }

        /// <summary>
        /// Row 6d is one of the four addends of row 7a.
        /// </summary>
        private void sch6_6d_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_6d_r);
            dbtxt_Change(sch6_6d_r);
            sch6_6d_diff.Text = (Fun.setValue(this.sch6_6d_a.Text) - Fun.setValue(this.sch6_6d_r.Text)).ToString();
        }

        private void sch6_6d_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_6d_a);
            dbtxt_Change(sch6_6d_a);
            sch6_6d_diff.Text = (Fun.setValue(this.sch6_6d_a.Text) - Fun.setValue(this.sch6_6d_r.Text)).ToString();
        }

        /// <summary>
        /// Row 7a is both a computed total, from the cst boxes and 6d, and the first operand of row
        /// 7c.
        /// </summary>
        private void sch6_7a_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_7a_r);
            dbtxt_Change(sch6_7a_r);
            sch6_7a_diff.Text = (Fun.setValue(this.sch6_7a_a.Text) - Fun.setValue(this.sch6_7a_r.Text)).ToString();
        }

        private void sch6_7a_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_7a_a);
            dbtxt_Change(sch6_7a_a);
            sch6_7a_diff.Text = (Fun.setValue(this.sch6_7a_a.Text) - Fun.setValue(this.sch6_7a_r.Text)).ToString();
        }

        /// <summary>
        /// Row 7b is subtracted from 7a to give 7c.
        /// </summary>
        private void sch6_7b_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_7b_r);
            dbtxt_Change(sch6_7b_r);
            sch6_7b_diff.Text = (Fun.setValue(this.sch6_7b_a.Text) - Fun.setValue(this.sch6_7b_r.Text)).ToString();
        }

        private void sch6_7b_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_7b_a);
            dbtxt_Change(sch6_7b_a);
            sch6_7b_diff.Text = (Fun.setValue(this.sch6_7b_a.Text) - Fun.setValue(this.sch6_7b_r.Text)).ToString();
        }

        /// <summary>
        /// Row 7c feeds row 7f.
        /// </summary>
        private void sch6_7c_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_7c_r);
            dbtxt_Change(sch6_7c_r);
            sch6_7c_diff.Text = (Fun.setValue(this.sch6_7c_a.Text) - Fun.setValue(this.sch6_7c_r.Text)).ToString();
        }

        private void sch6_7c_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_7c_a);
            dbtxt_Change(sch6_7c_a);
            sch6_7c_diff.Text = (Fun.setValue(this.sch6_7c_a.Text) - Fun.setValue(this.sch6_7c_r.Text)).ToString();
        }

        /// <summary>
        /// Row 7d is added to 7c to give 7f.
        /// </summary>
        private void sch6_7d_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_7d_r);
            dbtxt_Change(sch6_7d_r);
            sch6_7d_diff.Text = (Fun.setValue(this.sch6_7d_a.Text) - Fun.setValue(this.sch6_7d_r.Text)).ToString();
        }

        private void sch6_7d_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_7d_a);
            dbtxt_Change(sch6_7d_a);
            sch6_7d_diff.Text = (Fun.setValue(this.sch6_7d_a.Text) - Fun.setValue(this.sch6_7d_r.Text)).ToString();
        }

        /// <summary>
        /// Row 7f is compared against 8e to fill rows 9 and 10.
        /// </summary>
        private void sch6_7f_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_7f_r);
            dbtxt_Change(sch6_7f_r);
            sch6_7f_diff.Text = (Fun.setValue(this.sch6_7f_a.Text) - Fun.setValue(this.sch6_7f_r.Text)).ToString();
        }

        private void sch6_7f_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_7f_a);
            dbtxt_Change(sch6_7f_a);
            sch6_7f_diff.Text = (Fun.setValue(this.sch6_7f_a.Text) - Fun.setValue(this.sch6_7f_r.Text)).ToString();
        }

        /// <summary>
        /// Rows 8a through 8d_2 are summed into row 8e.
        /// </summary>
        private void sch6_8a_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_8a_r);
            dbtxt_Change(sch6_8a_r);
            sch6_8a_diff.Text = (Fun.setValue(this.sch6_8a_a.Text) - Fun.setValue(this.sch6_8a_r.Text)).ToString();
        }

        private void sch6_8a_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_8a_a);
            dbtxt_Change(sch6_8a_a);
            sch6_8a_diff.Text = (Fun.setValue(this.sch6_8a_a.Text) - Fun.setValue(this.sch6_8a_r.Text)).ToString();
        }

        private void sch6_8b_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_8b_r);
            dbtxt_Change(sch6_8b_r);
            sch6_8b_diff.Text = (Fun.setValue(this.sch6_8b_a.Text) - Fun.setValue(this.sch6_8b_r.Text)).ToString();
        }

        private void sch6_8b_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_8b_a);
            dbtxt_Change(sch6_8b_a);
            sch6_8b_diff.Text = (Fun.setValue(this.sch6_8b_a.Text) - Fun.setValue(this.sch6_8b_r.Text)).ToString();
        }

        private void sch6_8c_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_8c_r);
            dbtxt_Change(sch6_8c_r);
            sch6_8c_diff.Text = (Fun.setValue(this.sch6_8c_a.Text) - Fun.setValue(this.sch6_8c_r.Text)).ToString();
        }

        private void sch6_8c_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_8c_a);
            dbtxt_Change(sch6_8c_a);
            sch6_8c_diff.Text = (Fun.setValue(this.sch6_8c_a.Text) - Fun.setValue(this.sch6_8c_r.Text)).ToString();
        }

        /// <summary>
        /// The two 8d sub-rows are separate addends of 8e.
        /// </summary>
        private void sch6_8d_1_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_8d_1_r);
            dbtxt_Change(sch6_8d_1_r);
            sch6_8d_1_diff.Text = (Fun.setValue(this.sch6_8d_1_a.Text) - Fun.setValue(this.sch6_8d_1_r.Text)).ToString();
        }

        private void sch6_8d_1_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_8d_1_a);
            dbtxt_Change(sch6_8d_1_a);
            sch6_8d_1_diff.Text = (Fun.setValue(this.sch6_8d_1_a.Text) - Fun.setValue(this.sch6_8d_1_r.Text)).ToString();
        }

        private void sch6_8d_2_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_8d_2_r);
            dbtxt_Change(sch6_8d_2_r);
            sch6_8d_2_diff.Text = (Fun.setValue(this.sch6_8d_2_a.Text) - Fun.setValue(this.sch6_8d_2_r.Text)).ToString();
        }

        private void sch6_8d_2_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_8d_2_a);
            dbtxt_Change(sch6_8d_2_a);
            sch6_8d_2_diff.Text = (Fun.setValue(this.sch6_8d_2_a.Text) - Fun.setValue(this.sch6_8d_2_r.Text)).ToString();
        }

        /// <summary>
        /// Row 8e is the other side of the 9/10 split.
        /// </summary>
        private void sch6_8e_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_8e_r);
            dbtxt_Change(sch6_8e_r);
            sch6_8e_diff.Text = (Fun.setValue(this.sch6_8e_a.Text) - Fun.setValue(this.sch6_8e_r.Text)).ToString();
        }

        private void sch6_8e_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_8e_a);
            dbtxt_Change(sch6_8e_a);
            sch6_8e_diff.Text = (Fun.setValue(this.sch6_8e_a.Text) - Fun.setValue(this.sch6_8e_r.Text)).ToString();
        }

        /// <summary>
        /// Rows 9 and 10 are the ends of the chain. Their names match no check in dbtxt_Change, so
        /// only their diffs change.
        /// </summary>
        private void sch6_9_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_9_r);
            dbtxt_Change(sch6_9_r);
            sch6_9_diff.Text = (Fun.setValue(this.sch6_9_a.Text) - Fun.setValue(this.sch6_9_r.Text)).ToString();
        }

        private void sch6_9_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_9_a);
            dbtxt_Change(sch6_9_a);
            sch6_9_diff.Text = (Fun.setValue(this.sch6_9_a.Text) - Fun.setValue(this.sch6_9_r.Text)).ToString();
        }

        /// <summary>
        /// Row 10 holds the excess of 8e over 7f, or "0" when 7f is larger.
        /// </summary>
        private void sch6_10_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_10_r);
            dbtxt_Change(sch6_10_r);
            sch6_10_diff.Text = (Fun.setValue(this.sch6_10_a.Text) - Fun.setValue(this.sch6_10_r.Text)).ToString();
        }

        private void sch6_10_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch6_10_a);
            dbtxt_Change(sch6_10_a);
            sch6_10_diff.Text = (Fun.setValue(this.sch6_10_a.Text) - Fun.setValue(this.sch6_10_r.Text)).ToString();
        }
    }
}
