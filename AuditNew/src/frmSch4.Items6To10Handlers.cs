/*
 * Reacts to edits in the Schedule 4 entry boxes for items 6 to 10, plus one item 11 box, on this
 * form. Every handler here passes the changed box first to CheckValidation and then to
 * dbtxt_Change, both defined elsewhere in the class. Boxes that come in pairs, with names ending
 * _r and _a or _tr and _ta, also rewrite a matching _diff box with the _a or _ta value minus the
 * _r or _tr value, each read through Fun.setValue. Both boxes of a pair run the same subtraction,
 * so the difference follows whichever side was edited last. Boxes ending _pr or _pa only go
 * through the two calls and produce no difference.
 */
using System;
using System.Windows.Forms;
using AuditNew.Interfaces;
using Application = System.Windows.Forms.Application;
using Microsoft.VisualBasic;
using Microsoft.Win32;
namespace AuditNew
{
    public partial class frmSch4 : Form,Itest
    {
        #region schedule 4 
        /// <summary>
        /// Handles edits to the _r box of the 6n_3 pair. The handlers below all use the same
        /// three-step shape, so a change to that shape has to be repeated in every one of them.
        /// </summary>
        private void sch4_6n_3_r_TextChanged(object sender, EventArgs e)
        {
            // CheckValidation comes before dbtxt_Change in every handler in this file, so a new
            // handler should use the same order to behave like the rest.
            CheckValidation(sch4_6n_3_r);
            dbtxt_Change(sch4_6n_3_r);

            // The difference is rebuilt from the Text of both boxes each time, not adjusted from
            // the previous result. If setValue gives 1200 for the _a box and 950 for this _r box,
            // sch4_6n_3_diff shows 250. If the _r figure is 1500 instead, the box shows -250.
            sch4_6n_3_diff.Text = (Fun.setValue(sch4_6n_3_a.Text) - Fun.setValue(sch4_6n_3_r.Text)).ToString();
        }
        /// <summary>
        /// This mirrors the _r handler above. The subtraction is repeated here so that typing in
        /// either box of the pair refreshes sch4_6n_3_diff.
        /// </summary>
        private void sch4_6n_3_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_6n_3_a);
            dbtxt_Change(sch4_6n_3_a);

            // Operand order carries the meaning: _a is on the left, so swapping the two setValue
            // calls would flip the sign shown in the diff box for this pair.
            sch4_6n_3_diff.Text = (Fun.setValue(sch4_6n_3_a.Text) - Fun.setValue(sch4_6n_3_r.Text)).ToString();
        }
        /// <summary>
        /// The 6n_4 pair follows the same rule as 6n_3. Its _r and _a boxes feed sch4_6n_4_diff and
        /// nothing else in this file.
        /// </summary>
        private void sch4_6n_4_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_6n_4_r);
            dbtxt_Change(sch4_6n_4_r);

            // Example: with setValue giving 0 for _a and 400 for _r, the diff box reads -400.
            sch4_6n_4_diff.Text = (Fun.setValue(sch4_6n_4_a.Text) - Fun.setValue(sch4_6n_4_r.Text)).ToString();
        }
        /// <summary>
        /// This is the other half of the 6n_4 pair. It repeats the same expression so the result is
        /// identical whichever box changed.
        /// </summary>
        private void sch4_6n_4_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_6n_4_a);
            dbtxt_Change(sch4_6n_4_a);

            sch4_6n_4_diff.Text = (Fun.setValue(sch4_6n_4_a.Text) - Fun.setValue(sch4_6n_4_r.Text)).ToString();
        }
        /// <summary>
        /// The 6_o pair uses a different name pattern (6_o instead of 6n_x), but the same _a minus
        /// _r rule, and writes to sch4_6_o_diff.
        /// </summary>
        private void sch4_6_o_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_6_o_r);
            dbtxt_Change(sch4_6_o_r);

            sch4_6_o_diff.Text = (Fun.setValue(sch4_6_o_a.Text) - Fun.setValue(sch4_6_o_r.Text)).ToString();
        }
        /// <summary>
        /// This is the _a side of the 6_o pair and keeps sch4_6_o_diff current when the _a figure
        /// is edited.
        /// </summary>
        private void sch4_6_o_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_6_o_a);
            dbtxt_Change(sch4_6_o_a);

            sch4_6_o_diff.Text = (Fun.setValue(sch4_6_o_a.Text) - Fun.setValue(sch4_6_o_r.Text)).ToString();
        }
        /// <summary>
        /// Item 8a uses four boxes: _pr, _tr, _pa and _ta. Only _tr and _ta take part in
        /// sch4_8a_diff, so an edit to this _pr box stops after validation and dbtxt_Change.
        /// </summary>
        private void sch4_8a_pr_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_8a_pr);
            dbtxt_Change(sch4_8a_pr);
        }
        /// <summary>
        /// This is the _tr box of item 8a, which is one operand of sch4_8a_diff.
        /// </summary>
        private void sch4_8a_tr_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_8a_tr);
            dbtxt_Change(sch4_8a_tr);
            // Here the pair is _ta minus _tr. With setValue giving 800 for both, sch4_8a_diff
            // reads 0. With _ta at 800 and _tr at 650, it reads 150.
            sch4_8a_diff.Text = (Fun.setValue(sch4_8a_ta.Text) - Fun.setValue(sch4_8a_tr.Text)).ToString();
        }
        /// <summary>
        /// Like _pr, the _pa box has no part in any difference computed in this file.
        /// </summary>
        private void sch4_8a_pa_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_8a_pa);
            dbtxt_Change(sch4_8a_pa);
        }
        /// <summary>
        /// This is the _ta side of item 8a and recomputes the same _ta minus _tr difference as the
        /// _tr handler.
        /// </summary>
        private void sch4_8a_ta_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_8a_ta);
            dbtxt_Change(sch4_8a_ta);
            sch4_8a_diff.Text = (Fun.setValue(sch4_8a_ta.Text) - Fun.setValue(sch4_8a_tr.Text)).ToString();

        }
        /// <summary>
        /// The 8b_1 group keeps the four-box layout. Its _pr box, like the other _pr boxes, is only
        /// validated and passed to dbtxt_Change.
        /// </summary>
        private void sch4_8b_1_pr_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_8b_1_pr);
            dbtxt_Change(sch4_8b_1_pr);
        }

        /// <summary>
        /// This handler reads sch4_8b_1_tr together with sch4_8a_1_ta and writes to sch4_8a_1_diff,
        /// so the three boxes in this difference carry two different item prefixes.
        /// </summary>
        private void sch4_8b_1_tr_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_8b_1_tr);
            dbtxt_Change(sch4_8b_1_tr);
            // Anyone renaming sch4_8b_1_tr, sch4_8a_1_ta or sch4_8a_1_diff must change both this
            // line and the matching line in the sch4_8a_1_ta handler, or the two sides will stop
            // producing the same result.
            sch4_8a_1_diff.Text = (Fun.setValue(sch4_8a_1_ta.Text) - Fun.setValue(sch4_8b_1_tr.Text)).ToString();
        }
        /// <summary>
        /// The _pa box of the 8b_1 group is not an operand of sch4_8a_1_diff.
        /// </summary>
        private void sch4_8b_1_pa_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_8b_1_pa);
            dbtxt_Change(sch4_8b_1_pa);
        }
        /// <summary>
        /// This handler belongs to the box named sch4_8a_1_ta, which acts as the _ta side of the
        /// 8b_1 group described above.
        /// </summary>
        private void sch4_8a_1_ta_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_8a_1_ta);
            dbtxt_Change(sch4_8a_1_ta);
            // This is the same subtraction as in the sch4_8b_1_tr handler: setValue of
            // sch4_8a_1_ta minus setValue of sch4_8b_1_tr.
            sch4_8a_1_diff.Text = (Fun.setValue(sch4_8a_1_ta.Text) - Fun.setValue(sch4_8b_1_tr.Text)).ToString();
        }

        /// <summary>
        /// The 8b_2 group uses four boxes with matching prefixes throughout. Only _tr and _ta feed
        /// sch4_8b_2_diff.
        /// </summary>
        private void sch4_8b_2_pr_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_8b_2_pr);
            dbtxt_Change(sch4_8b_2_pr);
        }

        private void sch4_8b_2_tr_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_8b_2_tr);
            dbtxt_Change(sch4_8b_2_tr);
            // Example: with _ta at 2000 and _tr at 2500, sch4_8b_2_diff reads -500.
            sch4_8b_2_diff.Text = (Fun.setValue(sch4_8b_2_ta.Text) - Fun.setValue(sch4_8b_2_tr.Text)).ToString();
        }
        private void sch4_8b_2_pa_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_8b_2_pa);
            dbtxt_Change(sch4_8b_2_pa);
        }

        /// <summary>
        /// This is the _ta side of 8b_2 and repeats the _tr handler's expression so the result does
        /// not depend on which box changed.
        /// </summary>
        private void sch4_8b_2_ta_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_8b_2_ta);
            dbtxt_Change(sch4_8b_2_ta);
            sch4_8b_2_diff.Text = (Fun.setValue(sch4_8b_2_ta.Text) - Fun.setValue(sch4_8b_2_tr.Text)).ToString();
        }
        /// <summary>
        /// Items 8c, 8d, 8e and 8f repeat the 8a layout. In each, the _pr and _pa handlers only
        /// validate and call dbtxt_Change, and the _tr and _ta handlers also rebuild that item's
        /// _diff box.
        /// </summary>
        private void sch4_8c_pr_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_8c_pr);
            dbtxt_Change(sch4_8c_pr);
        }
        private void sch4_8c_tr_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_8c_tr);
            dbtxt_Change(sch4_8c_tr);
            // For 8c, setValue of _ta minus setValue of _tr goes into sch4_8c_diff. With 300 and
            // 120, it reads 180.
            sch4_8c_diff.Text = (Fun.setValue(sch4_8c_ta.Text) - Fun.setValue(sch4_8c_tr.Text)).ToString();
        }
        private void sch4_8c_pa_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_8c_pa);
            dbtxt_Change(sch4_8c_pa);
        }

        private void sch4_8c_ta_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_8c_ta);
            dbtxt_Change(sch4_8c_ta);
            sch4_8c_diff.Text = (Fun.setValue(sch4_8c_ta.Text) - Fun.setValue(sch4_8c_tr.Text)).ToString();
        }
        /// <summary>
        /// The 8d group follows the same four-box rule, with sch4_8d_diff as its only computed box.
        /// </summary>
        private void sch4_8d_pr_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_8d_pr);
            dbtxt_Change(sch4_8d_pr);
        }
        private void sch4_8d_tr_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_8d_tr);
            dbtxt_Change(sch4_8d_tr);
            // Both operands are read from the Text properties at the moment this runs, so the
            // value shown matches the two boxes as they stand after this edit.
            sch4_8d_diff.Text = (Fun.setValue(sch4_8d_ta.Text) - Fun.setValue(sch4_8d_tr.Text)).ToString();
        }
        private void sch4_8d_pa_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_8d_pa);
            dbtxt_Change(sch4_8d_pa);
        }
        private void sch4_8d_ta_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_8d_ta);
            dbtxt_Change(sch4_8d_ta);
            sch4_8d_diff.Text = (Fun.setValue(sch4_8d_ta.Text) - Fun.setValue(sch4_8d_tr.Text)).ToString();
        }
        /// <summary>
        /// The 8e group follows the same four-box rule, writing to sch4_8e_diff.
        /// </summary>
        private void sch4_8e_pr_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_8e_pr);
            dbtxt_Change(sch4_8e_pr);
        }
        private void sch4_8e_tr_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_8e_tr);
            dbtxt_Change(sch4_8e_tr);
            sch4_8e_diff.Text = (Fun.setValue(sch4_8e_ta.Text) - Fun.setValue(sch4_8e_tr.Text)).ToString();
        }
        private void sch4_8e_pa_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_8e_pa);
            dbtxt_Change(sch4_8e_pa);
        }
        private void sch4_8e_ta_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_8e_ta);
            dbtxt_Change(sch4_8e_ta);
            sch4_8e_diff.Text = (Fun.setValue(sch4_8e_ta.Text) - Fun.setValue(sch4_8e_tr.Text)).ToString();
        }
        /// <summary>
        /// The 8f group is the last of the item 8 groups and follows the same pattern, writing to
        /// sch4_8f_diff.
        /// </summary>
        private void sch4_8f_pr_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_8f_pr);
            dbtxt_Change(sch4_8f_pr);
        }
        private void sch4_8f_tr_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_8f_tr);
            dbtxt_Change(sch4_8f_tr);
            sch4_8f_diff.Text = (Fun.setValue(sch4_8f_ta.Text) - Fun.setValue(sch4_8f_tr.Text)).ToString();
        }
        private void sch4_8f_pa_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_8f_pa);
            dbtxt_Change(sch4_8f_pa);
        }
        private void sch4_8f_ta_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_8f_ta);
            dbtxt_Change(sch4_8f_ta);
            sch4_8f_diff.Text = (Fun.setValue(sch4_8f_ta.Text) - Fun.setValue(sch4_8f_tr.Text)).ToString();
        }

        /// <summary>
        /// Items 9a, 9b and 9c switch back to the two-box _r and _a layout. No _pr or _pa boxes
        /// appear for them in this file, so every handler from here to the 9c block recomputes a
        /// difference.
        /// </summary>
        private void sch4_9a_a_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_9a_a_r);
            dbtxt_Change(sch4_9a_a_r);
            // Example: with setValue giving 75 for _a and 100 for _r, sch4_9a_a_diff reads -25.
            sch4_9a_a_diff.Text = (Fun.setValue(sch4_9a_a_a.Text) - Fun.setValue(sch4_9a_a_r.Text)).ToString();
        }

        /// <summary>
        /// This is the _a side of the 9a_a pair and keeps sch4_9a_a_diff in step when the _a figure
        /// changes.
        /// </summary>
        private void sch4_9a_a_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_9a_a_a);
            dbtxt_Change(sch4_9a_a_a);
            sch4_9a_a_diff.Text = (Fun.setValue(sch4_9a_a_a.Text) - Fun.setValue(sch4_9a_a_r.Text)).ToString();
        }

        /// <summary>
        /// Pairs 9a_b through 9a_g repeat the 9a_a handlers. Each pair writes only to its own _diff
        /// box, so an edit in one pair never changes another pair's result.
        /// </summary>
        private void sch4_9a_b_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_9a_b_r);
            dbtxt_Change(sch4_9a_b_r);
            sch4_9a_b_diff.Text = (Fun.setValue(sch4_9a_b_a.Text) - Fun.setValue(sch4_9a_b_r.Text)).ToString();
        }

        private void sch4_9a_b_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_9a_b_a);
            dbtxt_Change(sch4_9a_b_a);
            sch4_9a_b_diff.Text = (Fun.setValue(sch4_9a_b_a.Text) - Fun.setValue(sch4_9a_b_r.Text)).ToString();
        }

        private void sch4_9a_c_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_9a_c_r);
            dbtxt_Change(sch4_9a_c_r);
            sch4_9a_c_diff.Text = (Fun.setValue(sch4_9a_c_a.Text) - Fun.setValue(sch4_9a_c_r.Text)).ToString();
        }

        private void sch4_9a_c_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_9a_c_a);
            dbtxt_Change(sch4_9a_c_a);
            sch4_9a_c_diff.Text = (Fun.setValue(sch4_9a_c_a.Text) - Fun.setValue(sch4_9a_c_r.Text)).ToString();
        }

        private void sch4_9a_d_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_9a_d_r);
            dbtxt_Change(sch4_9a_d_r);
            // The same rule applies to 9a_d: _a minus _r, each read through Fun.setValue before
            // subtracting.
            sch4_9a_d_diff.Text = (Fun.setValue(sch4_9a_d_a.Text) - Fun.setValue(sch4_9a_d_r.Text)).ToString();
        }

        private void sch4_9a_d_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_9a_d_a);
            dbtxt_Change(sch4_9a_d_a);
            sch4_9a_d_diff.Text = (Fun.setValue(sch4_9a_d_a.Text) - Fun.setValue(sch4_9a_d_r.Text)).ToString();
        }

        private void sch4_9a_e_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_9a_e_r);
            dbtxt_Change(sch4_9a_e_r);
            sch4_9a_e_diff.Text = (Fun.setValue(sch4_9a_e_a.Text) - Fun.setValue(sch4_9a_e_r.Text)).ToString();
        }

        private void sch4_9a_e_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_9a_e_a);
            dbtxt_Change(sch4_9a_e_a);
            sch4_9a_e_diff.Text = (Fun.setValue(sch4_9a_e_a.Text) - Fun.setValue(sch4_9a_e_r.Text)).ToString();
        }

        private void sch4_9a_f_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_9a_f_r);
            dbtxt_Change(sch4_9a_f_r);
            sch4_9a_f_diff.Text = (Fun.setValue(sch4_9a_f_a.Text) - Fun.setValue(sch4_9a_f_r.Text)).ToString();
        }

        private void sch4_9a_f_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_9a_f_a);
            dbtxt_Change(sch4_9a_f_a);
            sch4_9a_f_diff.Text = (Fun.setValue(sch4_9a_f_a.Text) - Fun.setValue(sch4_9a_f_r.Text)).ToString();
        }

        /// <summary>
        /// 9a_g is the last 9a pair. Its two handlers share one expression that writes
        /// sch4_9a_g_diff.
        /// </summary>
        private void sch4_9a_g_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_9a_g_r);
            dbtxt_Change(sch4_9a_g_r);
            sch4_9a_g_diff.Text = (Fun.setValue(sch4_9a_g_a.Text) - Fun.setValue(sch4_9a_g_r.Text)).ToString();
        }

        private void sch4_9a_g_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_9a_g_a);
            dbtxt_Change(sch4_9a_g_a);
            sch4_9a_g_diff.Text = (Fun.setValue(sch4_9a_g_a.Text) - Fun.setValue(sch4_9a_g_r.Text)).ToString();
        }

        /// <summary>
        /// Item 9b pairs are listed in the order a, 5I, b, c, d, h, e, f, g. The order in this file
        /// has no effect, because each handler runs only for its own box's TextChanged event.
        /// </summary>
        private void sch4_9b_a_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_9b_a_r);
            dbtxt_Change(sch4_9b_a_r); 
            // For 9b_a, setValue of sch4_9b_a_a minus setValue of sch4_9b_a_r goes into
            // sch4_9b_a_diff.
            sch4_9b_a_diff.Text = (Fun.setValue(sch4_9b_a_a.Text) - Fun.setValue(sch4_9b_a_r.Text)).ToString();
        }

        private void sch4_9b_a_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_9b_a_a);
            dbtxt_Change(sch4_9b_a_a); 
            sch4_9b_a_diff.Text = (Fun.setValue(sch4_9b_a_a.Text) - Fun.setValue(sch4_9b_a_r.Text)).ToString();
        }

        /// <summary>
        /// The 5I pair follows the same _a minus _r rule as the lettered 9b pairs. Its name is used
        /// exactly as it stands in the form.
        /// </summary>
        private void sch4_9b_5I_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_9b_5I_r);
            dbtxt_Change(sch4_9b_5I_r);
            // Example: with _a at 60 and _r at 60, sch4_9b_5I_diff reads 0.
            sch4_9b_5I_diff.Text = (Fun.setValue(sch4_9b_5I_a.Text) - Fun.setValue(sch4_9b_5I_r.Text)).ToString();
        }

        private void sch4_9b_5I_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_9b_5I_a);
            dbtxt_Change(sch4_9b_5I_a);
            sch4_9b_5I_diff.Text = (Fun.setValue(sch4_9b_5I_a.Text) - Fun.setValue(sch4_9b_5I_r.Text)).ToString();
        }

        private void sch4_9b_b_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_9b_b_r);
            dbtxt_Change(sch4_9b_b_r);
            sch4_9b_b_diff.Text = (Fun.setValue(sch4_9b_b_a.Text) - Fun.setValue(sch4_9b_b_r.Text)).ToString();
        }

        private void sch4_9b_b_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_9b_b_a);
            dbtxt_Change(sch4_9b_b_a);
            sch4_9b_b_diff.Text = (Fun.setValue(sch4_9b_b_a.Text) - Fun.setValue(sch4_9b_b_r.Text)).ToString();
        }

        private void sch4_9b_c_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_9b_c_r);
            dbtxt_Change(sch4_9b_c_r);
            sch4_9b_c_diff.Text = (Fun.setValue(sch4_9b_c_a.Text) - Fun.setValue(sch4_9b_c_r.Text)).ToString();
        }

        private void sch4_9b_c_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_9b_c_a);
            dbtxt_Change(sch4_9b_c_a);
            sch4_9b_c_diff.Text = (Fun.setValue(sch4_9b_c_a.Text) - Fun.setValue(sch4_9b_c_r.Text)).ToString();
        }

        private void sch4_9b_d_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_9b_d_r);
            dbtxt_Change(sch4_9b_d_r);
            sch4_9b_d_diff.Text = (Fun.setValue(sch4_9b_d_a.Text) - Fun.setValue(sch4_9b_d_r.Text)).ToString();
        }

        private void sch4_9b_d_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_9b_d_a);
            dbtxt_Change(sch4_9b_d_a);
            sch4_9b_d_diff.Text = (Fun.setValue(sch4_9b_d_a.Text) - Fun.setValue(sch4_9b_d_r.Text)).ToString();
        }

        /// <summary>
        /// The h pair appears between d and e here but works like every other 9b pair and writes
        /// only to sch4_9b_h_diff.
        /// </summary>
        private void sch4_9b_h_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_9b_h_r);
            dbtxt_Change(sch4_9b_h_r);
            sch4_9b_h_diff.Text = (Fun.setValue(sch4_9b_h_a.Text) - Fun.setValue(sch4_9b_h_r.Text)).ToString();
        }

        private void sch4_9b_h_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_9b_h_a);
            dbtxt_Change(sch4_9b_h_a);
            sch4_9b_h_diff.Text = (Fun.setValue(sch4_9b_h_a.Text) - Fun.setValue(sch4_9b_h_r.Text)).ToString();
        }

        private void sch4_9b_e_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_9b_e_r);
            dbtxt_Change(sch4_9b_e_r);
            sch4_9b_e_diff.Text = (Fun.setValue(sch4_9b_e_a.Text) - Fun.setValue(sch4_9b_e_r.Text)).ToString();
        }

        private void sch4_9b_e_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_9b_e_a);
            dbtxt_Change(sch4_9b_e_a);
            sch4_9b_e_diff.Text = (Fun.setValue(sch4_9b_e_a.Text) - Fun.setValue(sch4_9b_e_r.Text)).ToString();
        }

        private void sch4_9b_f_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_9b_f_r);
            dbtxt_Change(sch4_9b_f_r);
            sch4_9b_f_diff.Text = (Fun.setValue(sch4_9b_f_a.Text) - Fun.setValue(sch4_9b_f_r.Text)).ToString();
        }

        private void sch4_9b_f_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_9b_f_a);
            dbtxt_Change(sch4_9b_f_a);
            sch4_9b_f_diff.Text = (Fun.setValue(sch4_9b_f_a.Text) - Fun.setValue(sch4_9b_f_r.Text)).ToString();
        }

        /// <summary>
        /// 9b_g is the last 9b pair and keeps the same two-handler shape.
        /// </summary>
        private void sch4_9b_g_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_9b_g_r);
            dbtxt_Change(sch4_9b_g_r);
            sch4_9b_g_diff.Text = (Fun.setValue(sch4_9b_g_a.Text) - Fun.setValue(sch4_9b_g_r.Text)).ToString();
        }

        private void sch4_9b_g_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_9b_g_a);
            dbtxt_Change(sch4_9b_g_a);
            sch4_9b_g_diff.Text = (Fun.setValue(sch4_9b_g_a.Text) - Fun.setValue(sch4_9b_g_r.Text)).ToString();
        }

        /// <summary>
        /// Item 9c has four two-box pairs, a through d, each with its own _diff box.
        /// </summary>
        private void sch4_9c_a_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_9c_a_r);
            dbtxt_Change(sch4_9c_a_r);
            // Example: with _a at 1000 and _r at 0, sch4_9c_a_diff reads 1000.
            sch4_9c_a_diff.Text = (Fun.setValue(sch4_9c_a_a.Text) - Fun.setValue(sch4_9c_a_r.Text)).ToString();
        }

        private void sch4_9c_a_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_9c_a_a);
            dbtxt_Change(sch4_9c_a_a);
            sch4_9c_a_diff.Text = (Fun.setValue(sch4_9c_a_a.Text) - Fun.setValue(sch4_9c_a_r.Text)).ToString();
        }

        private void sch4_9c_b_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_9c_b_r);
            dbtxt_Change(sch4_9c_b_r);
            sch4_9c_b_diff.Text = (Fun.setValue(sch4_9c_b_a.Text) - Fun.setValue(sch4_9c_b_r.Text)).ToString();
        }

        private void sch4_9c_b_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_9c_b_a);
            dbtxt_Change(sch4_9c_b_a);
            sch4_9c_b_diff.Text = (Fun.setValue(sch4_9c_b_a.Text) - Fun.setValue(sch4_9c_b_r.Text)).ToString();
        }

        private void sch4_9c_c_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_9c_c_r);
            dbtxt_Change(sch4_9c_c_r);
            sch4_9c_c_diff.Text = (Fun.setValue(sch4_9c_c_a.Text) - Fun.setValue(sch4_9c_c_r.Text)).ToString();
        }

        private void sch4_9c_c_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_9c_c_a);
            dbtxt_Change(sch4_9c_c_a);
            sch4_9c_c_diff.Text = (Fun.setValue(sch4_9c_c_a.Text) - Fun.setValue(sch4_9c_c_r.Text)).ToString();
        }

        /// <summary>
        /// 9c_d is the last pair of the 9c block.
        /// </summary>
        private void sch4_9c_d_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_9c_d_r);
            dbtxt_Change(sch4_9c_d_r);
            sch4_9c_d_diff.Text = (Fun.setValue(sch4_9c_d_a.Text) - Fun.setValue(sch4_9c_d_r.Text)).ToString();
        }

        private void sch4_9c_d_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_9c_d_a);
            dbtxt_Change(sch4_9c_d_a);
            sch4_9c_d_diff.Text = (Fun.setValue(sch4_9c_d_a.Text) - Fun.setValue(sch4_9c_d_r.Text)).ToString();
        }

        /// <summary>
        /// Item 10d returns to the four-box layout with _pr, _tr, _pa and _ta boxes. The _pr box
        /// only goes through CheckValidation and dbtxt_Change.
        /// </summary>
        private void sch4_10d_a_pr_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_10d_a_pr);
            dbtxt_Change(sch4_10d_a_pr);
        }

        private void sch4_10d_a_tr_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_10d_a_tr);
            dbtxt_Change(sch4_10d_a_tr);
            // For 10d_a, the _ta value minus the _tr value goes into sch4_10d_a_diff. With 450 and
            // 500, it reads -50.
            sch4_10d_a_diff.Text = (Fun.setValue(sch4_10d_a_ta.Text) - Fun.setValue(sch4_10d_a_tr.Text)).ToString();
        }

        /// <summary>
        /// The _pa box of 10d_a feeds no difference in this file.
        /// </summary>
        private void sch4_10d_a_pa_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_10d_a_pa);
            dbtxt_Change(sch4_10d_a_pa);
        }

        private void sch4_10d_a_ta_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_10d_a_ta);
            dbtxt_Change(sch4_10d_a_ta);
            sch4_10d_a_diff.Text = (Fun.setValue(sch4_10d_a_ta.Text) - Fun.setValue(sch4_10d_a_tr.Text)).ToString();
        }

        /// <summary>
        /// 10d_b and 10d_c repeat the 10d_a arrangement, each writing to its own _diff box.
        /// </summary>
        private void sch4_10d_b_pr_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_10d_b_pr);
            dbtxt_Change(sch4_10d_b_pr);
        }

        private void sch4_10d_b_tr_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_10d_b_tr);
            dbtxt_Change(sch4_10d_b_tr);
            sch4_10d_b_diff.Text = (Fun.setValue(sch4_10d_b_ta.Text) - Fun.setValue(sch4_10d_b_tr.Text)).ToString();
        }

        private void sch4_10d_b_pa_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_10d_b_pa);
            dbtxt_Change(sch4_10d_b_pa);
        }

        private void sch4_10d_b_ta_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_10d_b_ta);
            dbtxt_Change(sch4_10d_b_ta);
            sch4_10d_b_diff.Text = (Fun.setValue(sch4_10d_b_ta.Text) - Fun.setValue(sch4_10d_b_tr.Text)).ToString();
        }

        private void sch4_10d_c_pr_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_10d_c_pr);
            dbtxt_Change(sch4_10d_c_pr);
        }

        private void sch4_10d_c_tr_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_10d_c_tr);
            dbtxt_Change(sch4_10d_c_tr);
            // For 10d_c, _ta minus _tr is written to sch4_10d_c_diff each time either of those two
            // boxes changes.
            sch4_10d_c_diff.Text = (Fun.setValue(sch4_10d_c_ta.Text) - Fun.setValue(sch4_10d_c_tr.Text)).ToString();
        }

        private void sch4_10d_c_pa_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_10d_c_pa);
            dbtxt_Change(sch4_10d_c_pa);
        }

        private void sch4_10d_c_ta_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_10d_c_ta);
            dbtxt_Change(sch4_10d_c_ta);
            sch4_10d_c_diff.Text = (Fun.setValue(sch4_10d_c_ta.Text) - Fun.setValue(sch4_10d_c_tr.Text)).ToString();
        }

        /// <summary>
        /// Item 10e uses the two-box layout again, with pairs a through f and one _diff box per
        /// pair.
        /// </summary>
        private void sch4_10e_a_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_10e_a_r);
            dbtxt_Change(sch4_10e_a_r);
            // Example: with _a at 320 and _r at 300, sch4_10e_a_diff reads 20.
            sch4_10e_a_diff.Text = (Fun.setValue(sch4_10e_a_a.Text) - Fun.setValue(sch4_10e_a_r.Text)).ToString();
        }

        private void sch4_10e_a_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_10e_a_a);
            dbtxt_Change(sch4_10e_a_a);
            sch4_10e_a_diff.Text = (Fun.setValue(sch4_10e_a_a.Text) - Fun.setValue(sch4_10e_a_r.Text)).ToString();
        }

        private void sch4_10e_b_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_10e_b_r);
            dbtxt_Change(sch4_10e_b_r);
            sch4_10e_b_diff.Text = (Fun.setValue(sch4_10e_b_a.Text) - Fun.setValue(sch4_10e_b_r.Text)).ToString();
        }

        private void sch4_10e_b_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_10e_b_a);
            dbtxt_Change(sch4_10e_b_a);
            sch4_10e_b_diff.Text = (Fun.setValue(sch4_10e_b_a.Text) - Fun.setValue(sch4_10e_b_r.Text)).ToString();
        }

        private void sch4_10e_c_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_10e_c_r);
            dbtxt_Change(sch4_10e_c_r);
            sch4_10e_c_diff.Text = (Fun.setValue(sch4_10e_c_a.Text) - Fun.setValue(sch4_10e_c_r.Text)).ToString();
        }

        private void sch4_10e_c_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_10e_c_a);
            dbtxt_Change(sch4_10e_c_a);
            sch4_10e_c_diff.Text = (Fun.setValue(sch4_10e_c_a.Text) - Fun.setValue(sch4_10e_c_r.Text)).ToString();
        }

        /// <summary>
        /// 10e_d keeps the same _a minus _r rule as the other 10e pairs.
        /// </summary>
        private void sch4_10e_d_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_10e_d_r);
            dbtxt_Change(sch4_10e_d_r);
            sch4_10e_d_diff.Text = (Fun.setValue(sch4_10e_d_a.Text) - Fun.setValue(sch4_10e_d_r.Text)).ToString();
        }

        private void sch4_10e_d_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_10e_d_a);
            dbtxt_Change(sch4_10e_d_a);
            sch4_10e_d_diff.Text = (Fun.setValue(sch4_10e_d_a.Text) - Fun.setValue(sch4_10e_d_r.Text)).ToString();
        }

        private void sch4_10e_e_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_10e_e_r);
            dbtxt_Change(sch4_10e_e_r);
            sch4_10e_e_diff.Text = (Fun.setValue(sch4_10e_e_a.Text) - Fun.setValue(sch4_10e_e_r.Text)).ToString();
        }

        private void sch4_10e_e_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_10e_e_a);
            dbtxt_Change(sch4_10e_e_a);
            sch4_10e_e_diff.Text = (Fun.setValue(sch4_10e_e_a.Text) - Fun.setValue(sch4_10e_e_r.Text)).ToString();
        }

        /// <summary>
        /// 10e_f is the last two-box pair in this file.
        /// </summary>
        private void sch4_10e_f_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_10e_f_r);
            dbtxt_Change(sch4_10e_f_r);
            sch4_10e_f_diff.Text = (Fun.setValue(sch4_10e_f_a.Text) - Fun.setValue(sch4_10e_f_r.Text)).ToString();
        }

        private void sch4_10e_f_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_10e_f_a);
            dbtxt_Change(sch4_10e_f_a);
            sch4_10e_f_diff.Text = (Fun.setValue(sch4_10e_f_a.Text) - Fun.setValue(sch4_10e_f_r.Text)).ToString();
        }

        /// <summary>
        /// This single handler for an item 11d _pr box only validates and calls dbtxt_Change, in
        /// the same order as the other _pr handlers, and computes no difference.
        /// </summary>
        private void sch4_11d_a_pr_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch4_11d_a_pr);
            dbtxt_Change(sch4_11d_a_pr);
        }

        #endregion schedule 4 ==========================================
    }
}
