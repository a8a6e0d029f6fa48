/*
 * Keeps the on-screen differences of this form's paired amount boxes up to date as the user types,
 * and passes every edited box on to the form's shared validation and change tracking. Each handler
 * runs the same three steps for its own text box: CheckValidation, then dbtxt_Change, then, where
 * the box belongs to a compared pair, a fresh difference written into that pair's diff box. Rows
 * come in two layouts: an _r/_a pair with one diff, or four boxes _pr, _tr, _pa and _ta where only
 * _tr and _ta feed the diff. The only state the handlers share is the diff boxes' Text, which each
 * pair's two handlers rewrite with the same expression.
 */
using System;
using System.Data.OleDb;

using System.Windows.Forms;
using AuditNew.Interfaces;

namespace AuditNew
{
    public partial class frmSch4New : Form, Itest
    {
        #region Sch4_6n_2_a
        /// <summary>
        /// In this region only the _a box has a handler, so sch4_6n_2_diff is recomputed on edits
        /// to sch4_6n_2_a and reads whatever sch4_6n_2_r holds at that moment.
        /// </summary>
        private void sch4_6n_2_a_TextChanged(object sender, EventArgs e)
        {
            // No result from CheckValidation is read, so dbtxt_Change and the difference below run
            // on every text change whatever the validation decides.
            CheckValidation(sch4_6n_2_a);
            dbtxt_Change(sch4_6n_2_a);
            // The difference is always a minus r: if Fun.setValue gives 250 for the a box and 200
            // for the r box, the diff shows 50; with the values swapped it shows -50, so a
            // negative diff means the r side is larger.
            sch4_6n_2_diff.Text = ((Fun.setValue(sch4_6n_2_a.Text)) - (Fun.setValue(sch4_6n_2_r.Text))).ToString();

        }
        #endregion
        #region Sch4_6n_3_r
        /// <summary>
        /// The r and a handlers of a pair write the identical expression into one diff box, so the
        /// difference is current whichever box the user edited last.
        /// </summary>
        private void sch4_6n_3_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_6n_3_r);
            dbtxt_Change(sch4_6n_3_r);
            // Both handlers of this pair must keep the same operand order; if only one were
            // reversed, the sign of sch4_6n_3_diff would depend on which box changed last.
            sch4_6n_3_diff.Text = ((Fun.setValue(sch4_6n_3_a.Text)) - (Fun.setValue(sch4_6n_3_r.Text))).ToString();

        }
        /// <summary>
        /// Mirror of the r handler: recomputes the same difference when the a side changes.
        /// </summary>
        private void sch4_6n_3_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_6n_3_a);
            dbtxt_Change(sch4_6n_3_a);
            // Both texts are read fresh here, so the result reflects the r box as it stands now,
            // not when it was last edited.
            sch4_6n_3_diff.Text = ((Fun.setValue(sch4_6n_3_a.Text)) - (Fun.setValue(sch4_6n_3_r.Text))).ToString();

        }
        #endregion
        #region Sch4_6n_4_r
        /// <summary>
        /// Same two-box pattern for sch4_6n_4: validate, hand the box to dbtxt_Change, then rewrite
        /// the shared diff.
        /// </summary>
        private void sch4_6n_4_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_6n_4_r);
            dbtxt_Change(sch4_6n_4_r);
            // Assigning Text raises the diff box's own TextChanged event whenever the new string
            // differs from the old one.
            sch4_6n_4_diff.Text = ((Fun.setValue(sch4_6n_4_a.Text)) - (Fun.setValue(sch4_6n_4_r.Text))).ToString();

        }
        /// <summary>
        /// Companion to the r handler; together they keep sch4_6n_4_diff equal to a minus r.
        /// </summary>
        private void sch4_6n_4_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_6n_4_a);
            dbtxt_Change(sch4_6n_4_a);
            sch4_6n_4_diff.Text = ((Fun.setValue(sch4_6n_4_a.Text)) - (Fun.setValue(sch4_6n_4_r.Text))).ToString();

        }
        #endregion
        #region sch4_6_o
        /// <summary>
        /// Row sch4_6_o follows the same two-box layout; its diff box is written only by this
        /// handler and its a-side partner.
        /// </summary>
        private void sch4_6_o_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_6_o_r);
            dbtxt_Change(sch4_6_o_r);
            // Example: a giving 0 and r giving 75 yields -75 here.
            sch4_6_o_diff.Text = ((Fun.setValue(sch4_6_o_a.Text)) - (Fun.setValue(sch4_6_o_r.Text))).ToString();
        }
        /// <summary>
        /// The a-side edit triggers the same recomputation, so neither box can change without the
        /// diff following.
        /// </summary>
        private void sch4_6_o_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_6_o_a);
            dbtxt_Change(sch4_6_o_a);
            sch4_6_o_diff.Text = ((Fun.setValue(sch4_6_o_a.Text)) - (Fun.setValue(sch4_6_o_r.Text))).ToString();
        }
        #endregion 
        #region sch4_8a 
        /// <summary>
        /// The pr box only goes through validation and dbtxt_Change; its value is not part of
        /// sch4_8a_diff, so editing it leaves the difference unchanged.
        /// </summary>
        private void sch4_8a_pr_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_8a_pr);
            dbtxt_Change(sch4_8a_pr);
        }
        /// <summary>
        /// In the four-box layout only tr and ta are compared; this handler refreshes the diff when
        /// the tr side changes.
        /// </summary>
        private void sch4_8a_tr_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_8a_tr);
            dbtxt_Change(sch4_8a_tr);
            // Computed as ta minus tr: with ta at 1000 and tr at 1200 the diff shows -200.
            sch4_8a_diff.Text = ((Fun.setValue(sch4_8a_ta.Text)) - (Fun.setValue(sch4_8a_tr.Text))).ToString();
        }
        /// <summary>
        /// Like pr, the pa box is validated and tracked but never read by any diff calculation in
        /// this region.
        /// </summary>
        private void sch4_8a_pa_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_8a_pa);
            dbtxt_Change(sch4_8a_pa);
        }
        /// <summary>
        /// The ta-side counterpart; it writes the same ta minus tr result as the tr handler.
        /// </summary>
        private void sch4_8a_ta_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_8a_ta);
            dbtxt_Change(sch4_8a_ta);
            sch4_8a_diff.Text = ((Fun.setValue(sch4_8a_ta.Text)) - (Fun.setValue(sch4_8a_tr.Text))).ToString();
        }

        #endregion
        #region sch4_8b_1

        /// <summary>
        /// Start of the sch4_8b_1 row; its pr box is validated and tracked only.
        /// </summary>
        private void sch4_8b_1_pr_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_8b_1_pr);
            dbtxt_Change(sch4_8b_1_pr);
        }
        /// <summary>
        /// The tr box of this row is paired with sch4_8a_1_ta, not with a sch4_8b_1 ta box, and the
        /// result goes into sch4_8a_1_diff.
        /// </summary>
        private void sch4_8b_1_tr_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_8b_1_tr);
            dbtxt_Change(sch4_8b_1_tr);
            // Example: sch4_8a_1_ta giving 500 and sch4_8b_1_tr giving 450 puts 50 into
            // sch4_8a_1_diff.
            sch4_8a_1_diff.Text = ((Fun.setValue(sch4_8a_1_ta.Text)) - (Fun.setValue(sch4_8b_1_tr.Text))).ToString(); ;
        }
        /// <summary>
        /// Validated and tracked only; no diff in this row reads the pa box.
        /// </summary>
        private void sch4_8b_1_pa_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_8b_1_pa);
            dbtxt_Change(sch4_8b_1_pa);

        }
        /// <summary>
        /// Although named with the 8a prefix, this handler completes the pair with sch4_8b_1_tr;
        /// renaming either control means updating both handlers so they still name the same two
        /// boxes.
        /// </summary>
        private void sch4_8a_1_ta_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_8a_1_ta);
            dbtxt_Change(sch4_8a_1_ta);
            // Same expression and operand order as the tr handler above, so the result does not
            // depend on which box changed.
            sch4_8a_1_diff.Text = ((Fun.setValue(sch4_8a_1_ta.Text)) - (Fun.setValue(sch4_8b_1_tr.Text))).ToString(); ;
        }
#endregion
        #region sch4_8b_2 
        /// <summary>
        /// The sch4_8b_2 row returns to matching prefixes: its tr and ta boxes share
        /// sch4_8b_2_diff.
        /// </summary>
        private void sch4_8b_2_pr_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_8b_2_pr);
            dbtxt_Change(sch4_8b_2_pr);
        }
        /// <summary>
        /// Refreshes sch4_8b_2_diff on each edit of the tr side.
        /// </summary>
        private void sch4_8b_2_tr_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_8b_2_tr);
            dbtxt_Change(sch4_8b_2_tr);
            // A ta side that gives 0 with a nonzero tr shows the tr value negated.
            sch4_8b_2_diff.Text = ((Fun.setValue(sch4_8b_2_ta.Text)) - (Fun.setValue(sch4_8b_2_tr.Text))).ToString();
        }
        /// <summary>
        /// Kept out of the difference; validation and change tracking only.
        /// </summary>
        private void sch4_8b_2_pa_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_8b_2_pa);
            dbtxt_Change(sch4_8b_2_pa);
        }
        /// <summary>
        /// ta-side partner of the tr handler; both write ta minus tr.
        /// </summary>
        private void sch4_8b_2_ta_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_8b_2_ta);
            dbtxt_Change(sch4_8b_2_ta);
            sch4_8b_2_diff.Text = ((Fun.setValue(sch4_8b_2_ta.Text)) - (Fun.setValue(sch4_8b_2_tr.Text))).ToString();
        }

        #endregion
        #region sch4_8c
        /// <summary>
        /// sch4_8c uses the four-box layout; pr is validated and tracked only.
        /// </summary>
        private void sch4_8c_pr_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_8c_pr);
            dbtxt_Change(sch4_8c_pr);

        }
        /// <summary>
        /// Recomputes sch4_8c_diff from the current ta and tr texts.
        /// </summary>
        private void sch4_8c_tr_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_8c_tr);
            dbtxt_Change(sch4_8c_tr);
            sch4_8c_diff.Text = ((Fun.setValue(sch4_8c_ta.Text)) - (Fun.setValue(sch4_8c_tr.Text))).ToString();
        }
        /// <summary>
        /// The pa box takes part in validation and tracking but in no calculation.
        /// </summary>
        private void sch4_8c_pa_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_8c_pa);
            dbtxt_Change(sch4_8c_pa);
        }
        /// <summary>
        /// Keeps sch4_8c_diff in step when the ta side is edited.
        /// </summary>
        private void sch4_8c_ta_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_8c_ta);
            dbtxt_Change(sch4_8c_ta);
            sch4_8c_diff.Text = ((Fun.setValue(sch4_8c_ta.Text)) - (Fun.setValue(sch4_8c_tr.Text))).ToString();
        }
        #endregion
        #region sch4_8d
        /// <summary>
        /// sch4_8d follows the same four-box pattern as sch4_8c.
        /// </summary>
        private void sch4_8d_pr_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_8d_pr);
            dbtxt_Change(sch4_8d_pr);

        }
        /// <summary>
        /// Handler for the tr side; its diff uses ta as the minuend.
        /// </summary>
        private void sch4_8d_tr_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_8d_tr);
            dbtxt_Change(sch4_8d_tr);
            // Example: equal values on both sides give 0.
            sch4_8d_diff.Text = ((Fun.setValue(sch4_8d_ta.Text)) - (Fun.setValue(sch4_8d_tr.Text))).ToString();
        }
        /// <summary>
        /// Validated and tracked only.
        /// </summary>
        private void sch4_8d_pa_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_8d_pa);
            dbtxt_Change(sch4_8d_pa);
        }
        /// <summary>
        /// Writes the same ta minus tr result as its tr partner.
        /// </summary>
        private void sch4_8d_ta_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_8d_ta);
            dbtxt_Change(sch4_8d_ta);
            sch4_8d_diff.Text = ((Fun.setValue(sch4_8d_ta.Text)) - (Fun.setValue(sch4_8d_tr.Text))).ToString();
        }
        #endregion
        #region sch4_8e
        /// <summary>
        /// sch4_8e again uses pr, tr, pa and ta boxes, with only tr and ta compared.
        /// </summary>
        private void sch4_8e_pr_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_8e_pr);
            dbtxt_Change(sch4_8e_pr);

        }
        /// <summary>
        /// tr-side handler for sch4_8e_diff.
        /// </summary>
        private void sch4_8e_tr_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_8e_tr);
            dbtxt_Change(sch4_8e_tr);
            sch4_8e_diff.Text = ((Fun.setValue(sch4_8e_ta.Text)) - (Fun.setValue(sch4_8e_tr.Text))).ToString();
        }
        /// <summary>
        /// No difference depends on this box.
        /// </summary>
        private void sch4_8e_pa_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_8e_pa);
            dbtxt_Change(sch4_8e_pa);
        }
        /// <summary>
        /// ta-side handler; same expression, same operand order.
        /// </summary>
        private void sch4_8e_ta_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_8e_ta);
            dbtxt_Change(sch4_8e_ta);
            sch4_8e_diff.Text = ((Fun.setValue(sch4_8e_ta.Text)) - (Fun.setValue(sch4_8e_tr.Text))).ToString();
        }
        #endregion
        #region sch4_8f
        /// <summary>
        /// Last four-box row of item 8; pr is validated and tracked only.
        /// </summary>
        private void sch4_8f_pr_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_8f_pr);
            dbtxt_Change(sch4_8f_pr);

        }
        /// <summary>
        /// tr edits refresh sch4_8f_diff.
        /// </summary>
        private void sch4_8f_tr_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_8f_tr);
            dbtxt_Change(sch4_8f_tr);
            sch4_8f_diff.Text = ((Fun.setValue(sch4_8f_ta.Text)) - (Fun.setValue(sch4_8f_tr.Text))).ToString();
        }
        /// <summary>
        /// Validated and tracked only.
        /// </summary>
        private void sch4_8f_pa_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_8f_pa);
            dbtxt_Change(sch4_8f_pa);
        }
        /// <summary>
        /// ta edits refresh sch4_8f_diff with the same ta minus tr.
        /// </summary>
        private void sch4_8f_ta_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_8f_ta);
            dbtxt_Change(sch4_8f_ta);
            sch4_8f_diff.Text = ((Fun.setValue(sch4_8f_ta.Text)) - (Fun.setValue(sch4_8f_tr.Text))).ToString(); ;
        }
        #endregion
        #region sch4_9a_a
        /// <summary>
        /// Item 9 rows use the two-box layout: each r/a pair feeds one diff box.
        /// </summary>
        private void sch4_9a_a_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_9a_a_r);
            dbtxt_Change(sch4_9a_a_r);
            // Example: an a side giving 1200 and an r side giving 1000 shows 200.
            sch4_9a_a_diff.Text = ((Fun.setValue(sch4_9a_a_a.Text)) - (Fun.setValue(sch4_9a_a_r.Text))).ToString();

        }
        /// <summary>
        /// a-side partner; both handlers must stay in step for the diff to stay correct.
        /// </summary>
        private void sch4_9a_a_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_9a_a_a);
            dbtxt_Change(sch4_9a_a_a);
            sch4_9a_a_diff.Text = ((Fun.setValue(sch4_9a_a_a.Text)) - (Fun.setValue(sch4_9a_a_r.Text))).ToString();

        }
        #endregion
        #region sch4_9a_b
        /// <summary>
        /// Same pattern for sch4_9a_b.
        /// </summary>
        private void sch4_9a_b_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_9a_b_r);
            dbtxt_Change(sch4_9a_b_r);
            sch4_9a_b_diff.Text = ((Fun.setValue(sch4_9a_b_a.Text)) - (Fun.setValue(sch4_9a_b_r.Text))).ToString();

        }
        /// <summary>
        /// Recomputes sch4_9a_b_diff when the a side changes.
        /// </summary>
        private void sch4_9a_b_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_9a_b_a);
            dbtxt_Change(sch4_9a_b_a);
            sch4_9a_b_diff.Text = ((Fun.setValue(sch4_9a_b_a.Text)) - (Fun.setValue(sch4_9a_b_r.Text))).ToString();

        }
        #endregion
        #region sch4_9a_c
        /// <summary>
        /// sch4_9a_c pair: validate, track, then a minus r.
        /// </summary>
        private void sch4_9a_c_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_9a_c_r);
            dbtxt_Change(sch4_9a_c_r);
            sch4_9a_c_diff.Text = ((Fun.setValue(sch4_9a_c_a.Text)) - (Fun.setValue(sch4_9a_c_r.Text))).ToString();

        }
        /// <summary>
        /// a-side partner for sch4_9a_c.
        /// </summary>
        private void sch4_9a_c_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_9a_c_a);
            dbtxt_Change(sch4_9a_c_a);
            sch4_9a_c_diff.Text = ((Fun.setValue(sch4_9a_c_a.Text)) - (Fun.setValue(sch4_9a_c_r.Text))).ToString();

        }
        #endregion
        #region sch4_9a_d
        /// <summary>
        /// sch4_9a_d pair, same three steps.
        /// </summary>
        private void sch4_9a_d_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_9a_d_r);
            dbtxt_Change(sch4_9a_d_r);
            sch4_9a_d_diff.Text = ((Fun.setValue(sch4_9a_d_a.Text)) - (Fun.setValue(sch4_9a_d_r.Text))).ToString();

        }
        /// <summary>
        /// a-side partner for sch4_9a_d.
        /// </summary>
        private void sch4_9a_d_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_9a_d_a);
            dbtxt_Change(sch4_9a_d_a);
            sch4_9a_d_diff.Text = ((Fun.setValue(sch4_9a_d_a.Text)) - (Fun.setValue(sch4_9a_d_r.Text))).ToString();

        }
        #endregion
        #region sch4_9a_e
        /// <summary>
        /// sch4_9a_e pair; the diff reads both boxes fresh on every edit.
        /// </summary>
        private void sch4_9a_e_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation( sch4_9a_e_r);
            dbtxt_Change( sch4_9a_e_r);
            sch4_9a_e_diff.Text = ((Fun.setValue(sch4_9a_e_a.Text)) - (Fun.setValue(sch4_9a_e_r.Text))).ToString();

        }
        /// <summary>
        /// a-side partner for sch4_9a_e.
        /// </summary>
        private void sch4_9a_e_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_9a_e_a);
            dbtxt_Change(sch4_9a_e_a);
            sch4_9a_e_diff.Text = ((Fun.setValue(sch4_9a_e_a.Text)) - (Fun.setValue(sch4_9a_e_r.Text))).ToString();

        }
        #endregion
        #region sch4_9a_f
        /// <summary>
        /// sch4_9a_f pair.
        /// </summary>
        private void sch4_9a_f_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_9a_f_r);
            dbtxt_Change(sch4_9a_f_r);
            sch4_9a_f_diff.Text = ((Fun.setValue(sch4_9a_f_a.Text)) - (Fun.setValue(sch4_9a_f_r.Text))).ToString();

        }
        /// <summary>
        /// a-side partner for sch4_9a_f.
        /// </summary>
        private void sch4_9a_f_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_9a_f_a);
            dbtxt_Change(sch4_9a_f_a);
            sch4_9a_f_diff.Text = ((Fun.setValue(sch4_9a_f_a.Text)) - (Fun.setValue(sch4_9a_f_r.Text))).ToString();

        }
        #endregion
        #region sch4_9a_g
        /// <summary>
        /// sch4_9a_g pair, last of the 9a rows.
        /// </summary>
        private void sch4_9a_g_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_9a_g_r);
            dbtxt_Change(sch4_9a_g_r);
            sch4_9a_g_diff.Text = ((Fun.setValue(sch4_9a_g_a.Text)) - (Fun.setValue(sch4_9a_g_r.Text))).ToString();

        }

        /// <summary>
        /// a-side partner for sch4_9a_g.
        /// </summary>
        private void sch4_9a_g_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_9a_g_a);
            dbtxt_Change(sch4_9a_g_a);
            sch4_9a_g_diff.Text = ((Fun.setValue(sch4_9a_g_a.Text)) - (Fun.setValue(sch4_9a_g_r.Text))).ToString();

        }
        #endregion
        #region sch4_9b_a
        /// <summary>
        /// The 9b rows repeat the two-box layout; sch4_9b_a_diff is written by this handler and its
        /// partner.
        /// </summary>
        private void sch4_9b_a_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_9b_a_r);
            dbtxt_Change(sch4_9b_a_r);
            sch4_9b_a_diff.Text = ((Fun.setValue(sch4_9b_a_a.Text)) - (Fun.setValue(sch4_9b_a_r.Text))).ToString();

        }
        /// <summary>
        /// a-side partner for sch4_9b_a.
        /// </summary>
        private void sch4_9b_a_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_9b_a_a);
            dbtxt_Change(sch4_9b_a_a);
            sch4_9b_a_diff.Text = ((Fun.setValue(sch4_9b_a_a.Text)) - (Fun.setValue(sch4_9b_a_r.Text))).ToString();

        }
        #endregion 
        #region sch4_9b_5I
        /// <summary>
        /// The sch4_9b_5I controls keep the same r, a and diff suffix scheme as the other rows.
        /// </summary>
        private void sch4_9b_5I_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_9b_5I_r);
            dbtxt_Change(sch4_9b_5I_r);
            // Example: a giving 40 and r giving 100 shows -60.
            sch4_9b_5I_diff.Text = ((Fun.setValue(sch4_9b_5I_a.Text)) - (Fun.setValue(sch4_9b_5I_r.Text))).ToString();

        }
        /// <summary>
        /// a-side partner for sch4_9b_5I.
        /// </summary>
        private void sch4_9b_5I_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_9b_5I_a);
            dbtxt_Change(sch4_9b_5I_a);
            sch4_9b_5I_diff.Text = ((Fun.setValue(sch4_9b_5I_a.Text)) - (Fun.setValue(sch4_9b_5I_r.Text))).ToString();

        }
        #endregion
        #region sch4_9b_b
        /// <summary>
        /// sch4_9b_b pair.
        /// </summary>
        private void sch4_9b_b_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_9b_b_r);
            dbtxt_Change(sch4_9b_b_r);
            sch4_9b_b_diff.Text = ((Fun.setValue(sch4_9b_b_a.Text)) - (Fun.setValue(sch4_9b_b_r.Text))).ToString();

        }
        /// <summary>
        /// a-side partner for sch4_9b_b.
        /// </summary>
        private void sch4_9b_b_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_9b_b_a);
            dbtxt_Change(sch4_9b_b_a);
            sch4_9b_b_diff.Text = ((Fun.setValue(sch4_9b_b_a.Text)) - (Fun.setValue(sch4_9b_b_r.Text))).ToString();

        }
        #endregion
        #region sch4_9b_c
        /// <summary>
        /// sch4_9b_c pair.
        /// </summary>
        private void sch4_9b_c_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_9b_c_r);
            dbtxt_Change(sch4_9b_c_r);
            sch4_9b_c_diff.Text = ((Fun.setValue(sch4_9b_c_a.Text)) - (Fun.setValue(sch4_9b_c_r.Text))).ToString();

        }
        /// <summary>
        /// a-side partner for sch4_9b_c.
        /// </summary>
        private void sch4_9b_c_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_9b_c_a);
            dbtxt_Change(sch4_9b_c_a);
            sch4_9b_c_diff.Text = ((Fun.setValue(sch4_9b_c_a.Text)) - (Fun.setValue(sch4_9b_c_r.Text))).ToString();

        }
        #endregion
        #region sch4_9b_d
        /// <summary>
        /// sch4_9b_d pair.
        /// </summary>
        private void sch4_9b_d_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_9b_d_r);
            dbtxt_Change(sch4_9b_d_r);
            sch4_9b_d_diff.Text = ((Fun.setValue(sch4_9b_d_a.Text)) - (Fun.setValue(sch4_9b_d_r.Text))).ToString();

        }
        /// <summary>
        /// a-side partner for sch4_9b_d.
        /// </summary>
        private void sch4_9b_d_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_9b_d_a);
            dbtxt_Change(sch4_9b_d_a);
            sch4_9b_d_diff.Text = ((Fun.setValue(sch4_9b_d_a.Text)) - (Fun.setValue(sch4_9b_d_r.Text))).ToString();

        }
        #endregion
        #region sch4_9b_h
        /// <summary>
        /// The sch4_9b_h region sits between d and e but works the same way.
        /// </summary>
        private void sch4_9b_h_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_9b_h_r);
            dbtxt_Change(sch4_9b_h_r);
            sch4_9b_h_diff.Text = ((Fun.setValue(sch4_9b_h_a.Text)) - (Fun.setValue(sch4_9b_h_r.Text))).ToString();

        }
        /// <summary>
        /// a-side partner for sch4_9b_h.
        /// </summary>
        private void sch4_9b_h_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_9b_h_a);
            dbtxt_Change(sch4_9b_h_a);
            sch4_9b_h_diff.Text = ((Fun.setValue(sch4_9b_h_a.Text)) - (Fun.setValue(sch4_9b_h_r.Text))).ToString();

        }
        #endregion
        #region sch4_9b_e
        /// <summary>
        /// sch4_9b_e pair.
        /// </summary>
        private void sch4_9b_e_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_9b_e_r);
            dbtxt_Change(sch4_9b_e_r);
            sch4_9b_e_diff.Text = ((Fun.setValue(sch4_9b_e_a.Text)) - (Fun.setValue(sch4_9b_e_r.Text))).ToString();

        }
        /// <summary>
        /// a-side partner for sch4_9b_e.
        /// </summary>
        private void sch4_9b_e_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_9b_e_a);
            dbtxt_Change(sch4_9b_e_a);
            sch4_9b_e_diff.Text = ((Fun.setValue(sch4_9b_e_a.Text)) - (Fun.setValue(sch4_9b_e_r.Text))).ToString();

        }
        #endregion
        #region sch4_9b_f
        /// <summary>
        /// sch4_9b_f pair.
        /// </summary>
        private void sch4_9b_f_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_9b_f_r);
            dbtxt_Change(sch4_9b_f_r);
            sch4_9b_f_diff.Text = ((Fun.setValue(sch4_9b_f_a.Text)) - (Fun.setValue(sch4_9b_f_r.Text))).ToString();

        }
        /// <summary>
        /// a-side partner for sch4_9b_f.
        /// </summary>
        private void sch4_9b_f_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_9b_f_a);
            dbtxt_Change(sch4_9b_f_a);
            sch4_9b_f_diff.Text = ((Fun.setValue(sch4_9b_f_a.Text)) - (Fun.setValue(sch4_9b_f_r.Text))).ToString();

        }
        #endregion
        #region sch4_9b_g
        /// <summary>
        /// sch4_9b_g pair, last of the 9b rows.
        /// </summary>
        private void sch4_9b_g_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_9b_g_r);
            dbtxt_Change(sch4_9b_g_r);
            sch4_9b_g_diff.Text = ((Fun.setValue(sch4_9b_g_a.Text)) - (Fun.setValue(sch4_9b_g_r.Text))).ToString();

        }
        /// <summary>
        /// a-side partner for sch4_9b_g.
        /// </summary>
        private void sch4_9b_g_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_9b_g_a);
            dbtxt_Change(sch4_9b_g_a);
            sch4_9b_g_diff.Text = ((Fun.setValue(sch4_9b_g_a.Text)) - (Fun.setValue(sch4_9b_g_r.Text))).ToString();

        }
        #endregion
        #region sch4_9c_a
        /// <summary>
        /// The 9c rows use the two-box layout as well.
        /// </summary>
        private void sch4_9c_a_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_9c_a_r);
            dbtxt_Change(sch4_9c_a_r);
            // The result is formatted with a parameterless ToString, so the shown text follows the
            // default formatting of whatever numeric type Fun.setValue returns.
            sch4_9c_a_diff.Text = ((Fun.setValue(sch4_9c_a_a.Text)) - (Fun.setValue(sch4_9c_a_r.Text))).ToString();

        }
        /// <summary>
        /// a-side partner for sch4_9c_a.
        /// </summary>
        private void sch4_9c_a_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_9c_a_a);
            dbtxt_Change(sch4_9c_a_a);
            sch4_9c_a_diff.Text = ((Fun.setValue(sch4_9c_a_a.Text)) - (Fun.setValue(sch4_9c_a_r.Text))).ToString();

        }
        #endregion
        #region sch4_9c_b
        /// <summary>
        /// sch4_9c_b pair.
        /// </summary>
        private void sch4_9c_b_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_9c_b_r);
            dbtxt_Change(sch4_9c_b_r);
            sch4_9c_b_diff.Text = ((Fun.setValue(sch4_9c_b_a.Text)) - (Fun.setValue(sch4_9c_b_r.Text))).ToString();

        }
        /// <summary>
        /// a-side partner for sch4_9c_b.
        /// </summary>
        private void sch4_9c_b_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_9c_b_a);
            dbtxt_Change(sch4_9c_b_a);
            sch4_9c_b_diff.Text = ((Fun.setValue(sch4_9c_b_a.Text)) - (Fun.setValue(sch4_9c_b_r.Text))).ToString();

        }
        #endregion
        #region sch4_9c_c
        /// <summary>
        /// sch4_9c_c pair.
        /// </summary>
        private void sch4_9c_c_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_9c_c_r);
            dbtxt_Change(sch4_9c_c_r);
            sch4_9c_c_diff.Text = ((Fun.setValue(sch4_9c_c_a.Text)) - (Fun.setValue(sch4_9c_c_r.Text))).ToString();

        }
        /// <summary>
        /// a-side partner for sch4_9c_c.
        /// </summary>
        private void sch4_9c_c_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_9c_c_a);
            dbtxt_Change(sch4_9c_c_a);
            sch4_9c_c_diff.Text = ((Fun.setValue(sch4_9c_c_a.Text)) - (Fun.setValue(sch4_9c_c_r.Text))).ToString();

        }
        #endregion 
        #region sch4_9c_d
        /// <summary>
        /// sch4_9c_d pair.
        /// </summary>
        private void sch4_9c_d_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_9c_d_r);
            dbtxt_Change(sch4_9c_d_r);
            sch4_9c_d_diff.Text = ((Fun.setValue(sch4_9c_d_a.Text)) - (Fun.setValue(sch4_9c_d_r.Text))).ToString();

        }
        /// <summary>
        /// a-side partner for sch4_9c_d.
        /// </summary>
        private void sch4_9c_d_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_9c_d_a);
            dbtxt_Change(sch4_9c_d_a);
            sch4_9c_d_diff.Text = ((Fun.setValue(sch4_9c_d_a.Text)) - (Fun.setValue(sch4_9c_d_r.Text))).ToString();

        }
        #endregion
        #region sch4_10d_a
        /// <summary>
        /// Item 10d returns to the four-box layout; pr is validated and tracked only.
        /// </summary>
        private void sch4_10d_a_pr_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_10d_a_pr);
            dbtxt_Change(sch4_10d_a_pr);

        }
        /// <summary>
        /// tr-side handler for sch4_10d_a_diff.
        /// </summary>
        private void sch4_10d_a_tr_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_10d_a_tr);
            dbtxt_Change(sch4_10d_a_tr);
            // Example: ta giving 300 and tr giving 320 shows -20.
            sch4_10d_a_diff.Text = ((Fun.setValue(sch4_10d_a_ta.Text)) - (Fun.setValue(sch4_10d_a_tr.Text))).ToString();
        }
        /// <summary>
        /// Validated and tracked only.
        /// </summary>
        private void sch4_10d_a_pa_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_10d_a_pa);
            dbtxt_Change(sch4_10d_a_pa);

        }
        /// <summary>
        /// ta-side partner; same ta minus tr.
        /// </summary>
        private void sch4_10d_a_ta_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_10d_a_ta);
            dbtxt_Change(sch4_10d_a_ta);
            sch4_10d_a_diff.Text = ((Fun.setValue(sch4_10d_a_ta.Text)) - (Fun.setValue(sch4_10d_a_tr.Text))).ToString();
        }

        #endregion
        #region sch4_10d_b
        /// <summary>
        /// sch4_10d_b: pr is validated and tracked only.
        /// </summary>
        private void sch4_10d_b_pr_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_10d_b_pr);
            dbtxt_Change(sch4_10d_b_pr);

        }
        /// <summary>
        /// tr-side handler for sch4_10d_b_diff.
        /// </summary>
        private void sch4_10d_b_tr_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_10d_b_tr);
            dbtxt_Change(sch4_10d_b_tr);
            sch4_10d_b_diff.Text = ((Fun.setValue(sch4_10d_b_ta.Text)) - (Fun.setValue(sch4_10d_b_tr.Text))).ToString();
        }
        /// <summary>
        /// Validated and tracked only.
        /// </summary>
        private void sch4_10d_b_pa_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_10d_b_pa);
            dbtxt_Change(sch4_10d_b_pa);
        }
        /// <summary>
        /// ta-side partner for sch4_10d_b.
        /// </summary>
        private void sch4_10d_b_ta_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_10d_b_ta);
            dbtxt_Change(sch4_10d_b_ta);
            sch4_10d_b_diff.Text = ((Fun.setValue(sch4_10d_b_ta.Text)) - (Fun.setValue(sch4_10d_b_tr.Text))).ToString();
        }

        #endregion
        #region sch4_10d_c
        /// <summary>
        /// sch4_10d_c: pr is validated and tracked only.
        /// </summary>
        private void sch4_10d_c_pr_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_10d_c_pr);
            dbtxt_Change(sch4_10d_c_pr);

        }
        /// <summary>
        /// tr-side handler for sch4_10d_c_diff.
        /// </summary>
        private void sch4_10d_c_tr_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_10d_c_tr);
            dbtxt_Change(sch4_10d_c_tr);
            sch4_10d_c_diff.Text = ((Fun.setValue(sch4_10d_c_ta.Text)) - (Fun.setValue(sch4_10d_c_tr.Text))).ToString();

        }
        /// <summary>
        /// Validated and tracked only.
        /// </summary>
        private void sch4_10d_c_pa_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_10d_c_pa);
            dbtxt_Change(sch4_10d_c_pa);

        }
        /// <summary>
        /// ta-side partner for sch4_10d_c.
        /// </summary>
        private void sch4_10d_c_ta_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_10d_c_ta);
            dbtxt_Change(sch4_10d_c_ta);
            sch4_10d_c_diff.Text = ((Fun.setValue(sch4_10d_c_ta.Text)) - (Fun.setValue(sch4_10d_c_tr.Text))).ToString();

        }

        #endregion 
        #region sch4_10e_a
        /// <summary>
        /// Item 10e rows use the two-box layout again.
        /// </summary>
        private void sch4_10e_a_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_10e_a_r);
            dbtxt_Change(sch4_10e_a_r);
            // a minus r: an a side of 90 against an r side of 60 shows 30.
            sch4_10e_a_diff.Text = ((Fun.setValue(sch4_10e_a_a.Text)) - (Fun.setValue(sch4_10e_a_r.Text))).ToString();

        }
        /// <summary>
        /// a-side partner for sch4_10e_a.
        /// </summary>
        private void sch4_10e_a_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_10e_a_a);
            dbtxt_Change(sch4_10e_a_a);
            sch4_10e_a_diff.Text = ((Fun.setValue(sch4_10e_a_a.Text)) - (Fun.setValue(sch4_10e_a_r.Text))).ToString();

        }
        #endregion
        #region sch4_10e_b
        /// <summary>
        /// sch4_10e_b pair.
        /// </summary>
        private void sch4_10e_b_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_10e_b_r);
            dbtxt_Change(sch4_10e_b_r);
            sch4_10e_b_diff.Text = ((Fun.setValue(sch4_10e_b_a.Text)) - (Fun.setValue(sch4_10e_b_r.Text))).ToString();

        }
        /// <summary>
        /// a-side partner for sch4_10e_b.
        /// </summary>
        private void sch4_10e_b_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_10e_b_a);
            dbtxt_Change(sch4_10e_b_a);
            sch4_10e_b_diff.Text = ((Fun.setValue(sch4_10e_b_a.Text)) - (Fun.setValue(sch4_10e_b_r.Text))).ToString();

        }
        #endregion
        #region sch4_10e_c
        /// <summary>
        /// sch4_10e_c pair.
        /// </summary>
        private void sch4_10e_c_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_10e_c_r);
            dbtxt_Change(sch4_10e_c_r);
            sch4_10e_c_diff.Text = ((Fun.setValue(sch4_10e_c_a.Text)) - (Fun.setValue(sch4_10e_c_r.Text))).ToString();

        }
        /// <summary>
        /// a-side partner for sch4_10e_c.
        /// </summary>
        private void sch4_10e_c_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_10e_c_a);
            dbtxt_Change(sch4_10e_c_a);
            sch4_10e_c_diff.Text = ((Fun.setValue(sch4_10e_c_a.Text)) - (Fun.setValue(sch4_10e_c_r.Text))).ToString();

        }
        #endregion 
        #region sch4_10e_d
        /// <summary>
        /// sch4_10e_d pair.
        /// </summary>
        private void sch4_10e_d_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_10e_d_r);
            dbtxt_Change(sch4_10e_d_r);
            sch4_10e_d_diff.Text = ((Fun.setValue(sch4_10e_d_a.Text)) - (Fun.setValue(sch4_10e_d_r.Text))).ToString();

        }
        /// <summary>
        /// a-side partner for sch4_10e_d.
        /// </summary>
        private void sch4_10e_d_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_10e_d_a);
            dbtxt_Change(sch4_10e_d_a);
            sch4_10e_d_diff.Text = ((Fun.setValue(sch4_10e_d_a.Text)) - (Fun.setValue(sch4_10e_d_r.Text))).ToString();

        }
        #endregion 
        #region sch4_10e_e
        /// <summary>
        /// sch4_10e_e pair.
        /// </summary>
        private void sch4_10e_e_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_10e_e_r);
            dbtxt_Change(sch4_10e_e_r);
            sch4_10e_e_diff.Text = ((Fun.setValue(sch4_10e_e_a.Text)) - (Fun.setValue(sch4_10e_e_r.Text))).ToString();

        }
        /// <summary>
        /// a-side partner for sch4_10e_e.
        /// </summary>
        private void sch4_10e_e_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_10e_e_a);
            dbtxt_Change(sch4_10e_e_a);
            sch4_10e_e_diff.Text = ((Fun.setValue(sch4_10e_e_a.Text)) - (Fun.setValue(sch4_10e_e_r.Text))).ToString();

        }
        #endregion
        #region sch4_10e_f
        /// <summary>
        /// In this region only the r box has a handler, so sch4_10e_f_diff is recomputed on edits
        /// to sch4_10e_f_r and reads whatever sch4_10e_f_a holds at that moment.
        /// </summary>
        private void sch4_10e_f_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_10e_f_r);
            dbtxt_Change(sch4_10e_f_r);
            // Same a minus r order as every other two-box row, so the sign means the same thing
            // across the form.
            sch4_10e_f_diff.Text = ((Fun.setValue(sch4_10e_f_a.Text)) - (Fun.setValue(sch4_10e_f_r.Text))).ToString();

        }
       
        #endregion 
    }
}
