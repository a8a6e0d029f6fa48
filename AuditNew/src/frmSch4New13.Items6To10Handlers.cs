/*
 * Keeps the difference boxes of sch4 rows 6 to 11 in step with their input boxes. Each handler is
 * tied to one text box's TextChanged event. It passes that box to CheckValidation and then to
 * dbtxt_Change, and, for a reported or actual box that feeds a difference, writes actual minus
 * reported into the row's diff box. Unsplit rows pair an _r and an _a box. Split rows add _pr and
 * _pa boxes that are only validated and flagged, leaving _tr and _ta to drive the difference.
 * Nothing is cached between calls, since both operands are read from the controls on each refresh.
 */
using System;
using System.Windows.Forms;


using System.Data.Sql;
using System.Data.SqlClient;
using System.Net.Sockets;


using System.Windows;
using System.Drawing.Printing;
using System.Runtime.ExceptionServices;
using AuditNew.Interfaces;

namespace AuditNew
{
    public partial class frmSch4New13 : Form, Itest
    {
        /// <summary>
        /// Each row has two handlers, one for the reported box (_r) and one for the actual box
        /// (_a), and both recompute the same difference box. Whichever side is edited, the shown
        /// difference reflects both current texts.
        /// </summary>
        private void sch4_6n_2_r_TextChanged(System.Object sender, System.EventArgs e)
        {
            // Validation runs first, then the field is flagged as changed for saving, and only
            // then is the difference refreshed. This order holds in every handler on the form.
            CheckValidation(sch4_6n_2_r);
            // The named box is passed rather than the sender argument, so the flag lands on
            // sch4_6n_2_r even if this handler were attached to some other control's event.
            dbtxt_Change(sch4_6n_2_r);

            // Difference is actual minus reported, parsed through Fun.setValue. For example,
            // actual 1500 and reported 1200 give 300, and actual 800 against reported 1000 gives
            // -200.
            sch4_6n_2_diff.Text = (Fun.setValue(sch4_6n_2_a.Text) - Fun.setValue(sch4_6n_2_r.Text)).ToString();
        }



        /// <summary>
        /// This is the actual-side twin of the reported handler above. Its formula must stay
        /// identical so that editing either box yields the same difference.
        /// </summary>
        private void sch4_6n_2_a_TextChanged(System.Object sender, System.EventArgs e)
        {
            // TextChanged is raised for programmatic Text assignments as well as typing. Loading
            // saved values into these boxes therefore runs this handler while the reported box may
            // still hold its earlier text. The shown difference is right once both boxes of the
            // row have been set.
            CheckValidation(sch4_6n_2_a);
            dbtxt_Change(sch4_6n_2_a);

            // Both operands are read back from the text boxes rather than from the event, so the
            // result depends only on what the two boxes currently hold.
            sch4_6n_2_diff.Text = (Fun.setValue(sch4_6n_2_a.Text) - Fun.setValue(sch4_6n_2_r.Text)).ToString();
        }



        /// <summary>
        /// Row 6n_3 uses the same pattern with its own three boxes. Reported 40 and actual 40 give
        /// a difference of 0.
        /// </summary>
        private void sch4_6n_3_r_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_6n_3_r);
            dbtxt_Change(sch4_6n_3_r);

            // The operand order fixes the sign. Swapping it here without also swapping it in
            // sch4_6n_3_a_TextChanged would make the sign depend on which box was edited last.
            sch4_6n_3_diff.Text = (Fun.setValue(sch4_6n_3_a.Text) - Fun.setValue(sch4_6n_3_r.Text)).ToString();
        }



        /// <summary>
        /// This handler re-reads sch4_6n_3_r, so with reported 250 and actual typed as 275 the
        /// difference box shows 25.
        /// </summary>
        private void sch4_6n_3_a_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_6n_3_a);
            dbtxt_Change(sch4_6n_3_a);

            sch4_6n_3_diff.Text = (Fun.setValue(sch4_6n_3_a.Text) - Fun.setValue(sch4_6n_3_r.Text)).ToString();
        }



        /// <summary>
        /// This is the reported side of row 6n_4. It writes only sch4_6n_4_diff and leaves the
        /// other rows' boxes unchanged.
        /// </summary>
        private void sch4_6n_4_r_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_6n_4_r);
            dbtxt_Change(sch4_6n_4_r);

            // The minus operator works on the results of Fun.setValue, not on the raw strings. The
            // parameterless ToString then formats the result with the current culture's defaults,
            // since no format string is given.
            sch4_6n_4_diff.Text = (Fun.setValue(sch4_6n_4_a.Text) - Fun.setValue(sch4_6n_4_r.Text)).ToString();
        }



        /// <summary>
        /// This is the actual side of row 6n_4. For example, actual 90 against reported 120 writes
        /// -30.
        /// </summary>
        private void sch4_6n_4_a_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_6n_4_a);
            dbtxt_Change(sch4_6n_4_a);

            sch4_6n_4_diff.Text = (Fun.setValue(sch4_6n_4_a.Text) - Fun.setValue(sch4_6n_4_r.Text)).ToString();
        }



        /// <summary>
        /// Row 6_o has no n in its name, unlike the 6n rows, so its handlers and boxes share the
        /// exact prefix sch4_6_o and a search for sch4_6n will not find them.
        /// </summary>
        private void sch4_6_o_r_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_6_o_r);
            dbtxt_Change(sch4_6_o_r);

            // With sch4_6_o_a at 10 and this box changed to 4, the difference becomes 6.
            sch4_6_o_diff.Text = (Fun.setValue(sch4_6_o_a.Text) - Fun.setValue(sch4_6_o_r.Text)).ToString();
        }



        /// <summary>
        /// This is the actual side of row 6_o. It uses the same operand order as the reported
        /// handler above.
        /// </summary>
        private void sch4_6_o_a_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_6_o_a);
            dbtxt_Change(sch4_6_o_a);

            sch4_6_o_diff.Text = (Fun.setValue(sch4_6_o_a.Text) - Fun.setValue(sch4_6_o_r.Text)).ToString();
        }


        /// <summary>
        /// Period-split rows have four inputs: period reported (_pr), total reported (_tr), period
        /// actual (_pa) and total actual (_ta). The period fields are validated and flagged for
        /// saving but never feed a difference.
        /// </summary>
        private void sch4_8a_pr_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_8a_pr);
            // No difference refresh is done here, because the row's difference uses only the _ta
            // and _tr totals. A change to a period figure leaves the difference box untouched.
            dbtxt_Change(sch4_8a_pr);
        }



        /// <summary>
        /// Of row 8a's four handlers, only this one and sch4_8a_ta_TextChanged assign sch4_8a_diff.
        /// The _pr and _pa handlers leave it as it was.
        /// </summary>
        private void sch4_8a_tr_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_8a_tr);
            dbtxt_Change(sch4_8a_tr);

            // For split rows the difference is total actual minus total reported, for example _ta
            // 900 and _tr 1000 give -100.
            sch4_8a_diff.Text = (Fun.setValue(sch4_8a_ta.Text) - Fun.setValue(sch4_8a_tr.Text)).ToString();


        }



        /// <summary>
        /// A change to the period actual is validated and flagged, but sch4_8a_diff keeps its last
        /// value even if the period actual now differs from the period reported.
        /// </summary>
        private void sch4_8a_pa_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_8a_pa);
            dbtxt_Change(sch4_8a_pa);
        }



        /// <summary>
        /// This is the total-actual side of row 8a. Its formula matches the _tr handler so both
        /// edits produce the same value.
        /// </summary>
        private void sch4_8a_ta_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_8a_ta);
            dbtxt_Change(sch4_8a_ta);


            // With sch4_8a_tr at 750 and this box set to 750, the difference shows 0, which is the
            // value the _tr handler gives for the same texts.
            sch4_8a_diff.Text = (Fun.setValue(sch4_8a_ta.Text) - Fun.setValue(sch4_8a_tr.Text)).ToString();
        }


        /// <summary>
        /// The period reported figure for 8b_1 is only validated and flagged for saving, with no
        /// derived value.
        /// </summary>
        private void sch4_8b_1_pr_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_8b_1_pr);
                dbtxt_Change(sch4_8b_1_pr);
        }

        /// <summary>
        /// This row's difference box, sch4_8a_1_diff, is computed from sch4_8a_1_ta and
        /// sch4_8b_1_tr. These two boxes are the only ones that refresh it.
        /// </summary>
        private void sch4_8b_1_tr_TextChanged(System.Object sender, System.EventArgs e)
        {
            // If sch4_8a_1_ta holds 600 and this box changes to 450, 150 is written into
            // sch4_8a_1_diff. Renaming any of these three boxes means updating both handlers that
            // use them.
            CheckValidation(sch4_8b_1_tr);
            dbtxt_Change(sch4_8b_1_tr);

            // The operand pairing here must match the one in sch4_8a_1_ta_TextChanged, or the two
            // handlers would show different differences for the same inputs.
            sch4_8a_1_diff.Text = (Fun.setValue(sch4_8a_1_ta.Text) - Fun.setValue(sch4_8b_1_tr.Text)).ToString();

        }

        /// <summary>
        /// The period actual figure for 8b_1 is only validated and flagged for saving, with no
        /// derived value.
        /// </summary>
        private void sch4_8b_1_pa_TextChanged(System.Object sender, System.EventArgs e)
        {
            // A change here does not refresh sch4_8a_1_diff, which only the 8b_1 reported total
            // and the 8a_1 actual total drive.
            CheckValidation(sch4_8b_1_pa);
            dbtxt_Change(sch4_8b_1_pa);
        }

        /// <summary>
        /// This is the actual side paired with sch4_8b_1_tr. It writes the same sch4_8a_1_diff box.
        /// </summary>
        private void sch4_8a_1_ta_TextChanged(System.Object sender, System.EventArgs e)
        {
            // Edits to this box re-read sch4_8b_1_tr. The boxes sch4_8b_1_pr and sch4_8b_1_pa
            // never enter the result.
            CheckValidation(sch4_8a_1_ta);
            dbtxt_Change(sch4_8a_1_ta);
            // Actual 2000 with reported 1750 shows 250.
            sch4_8a_1_diff.Text = (Fun.setValue(sch4_8a_1_ta.Text) - Fun.setValue(sch4_8b_1_tr.Text)).ToString();



        }

        /// <summary>
        /// This is the period reported box of row 8b_2. It only gets validation and the save flag,
        /// so sch4_8b_2_diff is not touched.
        /// </summary>
        private void sch4_8b_2_pr_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_8b_2_pr);
            dbtxt_Change(sch4_8b_2_pr);
        }

        /// <summary>
        /// The 8b_2 totals drive sch4_8b_2_diff. The _pr and _pa boxes of this row do not.
        /// </summary>
        private void sch4_8b_2_tr_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_8b_2_tr);
            dbtxt_Change(sch4_8b_2_tr);

            // A total actual of 1200 against a total reported of 1320 writes -120. The row's
            // period figures play no part.
            sch4_8b_2_diff.Text = (Fun.setValue(sch4_8b_2_ta.Text) - Fun.setValue(sch4_8b_2_tr.Text)).ToString();
        }

        /// <summary>
        /// The period actual of 8b_2 is only validated and flagged, with no derived value.
        /// </summary>
        private void sch4_8b_2_pa_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_8b_2_pa);
            dbtxt_Change(sch4_8b_2_pa);
        }

        /// <summary>
        /// This is the total actual side of 8b_2. It must keep the same ta-minus-tr order as the
        /// handler above so both edits agree.
        /// </summary>
        private void sch4_8b_2_ta_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_8b_2_ta);
            dbtxt_Change(sch4_8b_2_ta);

            sch4_8b_2_diff.Text = (Fun.setValue(sch4_8b_2_ta.Text) - Fun.setValue(sch4_8b_2_tr.Text)).ToString();

        }


        /// <summary>
        /// The 8c period reported box does not feed sch4_8c_diff, so only the two calls run here.
        /// </summary>
        private void sch4_8c_pr_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_8c_pr);
            dbtxt_Change(sch4_8c_pr);
        }

        /// <summary>
        /// This handler recomputes the 8c difference from the totals only.
        /// </summary>
        private void sch4_8c_tr_TextChanged(System.Object sender, System.EventArgs e)
        {
                // With sch4_8c_ta at 300 and this box at 120, the difference box shows 180.
                CheckValidation(sch4_8c_tr);
                dbtxt_Change(sch4_8c_tr);

                sch4_8c_diff.Text = (Fun.setValue(sch4_8c_ta.Text) - Fun.setValue(sch4_8c_tr.Text)).ToString();

        }

        /// <summary>
        /// The 8c period actual is validated and flagged, and the difference is left as it was.
        /// </summary>
        private void sch4_8c_pa_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_8c_pa);
            dbtxt_Change(sch4_8c_pa);
        }

        private void sch4_8c_ta_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_8c_ta);
            dbtxt_Change(sch4_8c_ta);

            // Editing the total actual from 120 to 100 with a reported total of 120 changes the
            // difference from 0 to -20.
            sch4_8c_diff.Text = (Fun.setValue(sch4_8c_ta.Text) -Fun.setValue(sch4_8c_tr.Text)).ToString();
        }


        /// <summary>
        /// The period reported figure for 8d is only validated and flagged for saving.
        /// </summary>
        private void sch4_8d_pr_TextChanged(System.Object sender, System.EventArgs e)
        {
                CheckValidation(sch4_8d_pr);
                dbtxt_Change(sch4_8d_pr);


        }

        /// <summary>
        /// The difference for 8d is total actual minus total reported, and it is refreshed from
        /// either total box.
        /// </summary>
        private void sch4_8d_tr_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_8d_tr);
            dbtxt_Change(sch4_8d_tr);

            // A total actual of 75 and a total reported of 100 give -25 here and in the _ta
            // handler alike.
            sch4_8d_diff.Text = (Fun.setValue(sch4_8d_ta.Text) - Fun.setValue(sch4_8d_tr.Text)).ToString();
        }

        /// <summary>
        /// The 8d period actual takes no part in sch4_8d_diff.
        /// </summary>
        private void sch4_8d_pa_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_8d_pa);
            dbtxt_Change(sch4_8d_pa);
        }

        /// <summary>
        /// This is the total actual side of 8d. It reads sch4_8d_tr afresh on each change.
        /// </summary>
        private void sch4_8d_ta_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_8d_ta);
            dbtxt_Change(sch4_8d_ta);

            sch4_8d_diff.Text = (Fun.setValue(sch4_8d_ta.Text) - Fun.setValue(sch4_8d_tr.Text)).ToString();
        }


        /// <summary>
        /// The 8e period reported box is only validated and flagged.
        /// </summary>
        private void sch4_8e_pr_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_8e_pr);
            dbtxt_Change(sch4_8e_pr);
        }

        /// <summary>
        /// This handler refreshes the 8e difference after the reported total changes.
        /// </summary>
        private void sch4_8e_tr_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_8e_tr);
            dbtxt_Change(sch4_8e_tr);
            // A total actual of 5400 against a reported total of 5000 writes 400 into
            // sch4_8e_diff.
            sch4_8e_diff.Text = (Fun.setValue(sch4_8e_ta.Text) -Fun.setValue( sch4_8e_tr.Text)).ToString();

        }

        /// <summary>
        /// The 8e period actual is validated and flagged, with no refresh of the difference.
        /// </summary>
        private void sch4_8e_pa_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_8e_pa);
            dbtxt_Change(sch4_8e_pa);
        }

        /// <summary>
        /// This is the total actual side of 8e. It uses the same operand order as the reported
        /// handler, so either edit gives the same value.
        /// </summary>
        private void sch4_8e_ta_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_8e_ta);
            dbtxt_Change(sch4_8e_ta);

            sch4_8e_diff.Text = (Fun.setValue(sch4_8e_ta.Text) - Fun.setValue(sch4_8e_tr.Text)).ToString();
        }


        /// <summary>
        /// The 8f period reported box does not drive sch4_8f_diff.
        /// </summary>
        private void sch4_8f_pr_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_8f_pr);
            dbtxt_Change(sch4_8f_pr);
        }

        /// <summary>
        /// This handler refreshes the 8f difference after the reported total changes.
        /// </summary>
        private void sch4_8f_tr_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_8f_tr);
            dbtxt_Change(sch4_8f_tr);
            // Reported total 210 with actual total 200 shows -10.
            sch4_8f_diff.Text = (Fun.setValue(sch4_8f_ta.Text) - Fun.setValue(sch4_8f_tr.Text)).ToString();
        }

        /// <summary>
        /// The 8f period actual is validated and flagged only.
        /// </summary>
        private void sch4_8f_pa_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_8f_pa);
            dbtxt_Change(sch4_8f_pa);
        }

        /// <summary>
        /// This is the total actual side of 8f. Its formula must stay aligned with
        /// sch4_8f_tr_TextChanged.
        /// </summary>
        private void sch4_8f_ta_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_8f_ta);
            dbtxt_Change(sch4_8f_ta);
            sch4_8f_diff.Text = (Fun.setValue(sch4_8f_ta.Text) - Fun.setValue(sch4_8f_tr.Text)).ToString();

        }


        /// <summary>
        /// Rows 9a_a through 9a_g are unsplit. Each has a reported and an actual box, and both
        /// handlers refresh the row's difference.
        /// </summary>
        private void sch4_9a_a_r_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_9a_a_r);
            dbtxt_Change(sch4_9a_a_r);


            // With sch4_9a_a_a at 1000 and this box at 1000, the difference is 0. Any change to
            // either box moves it away from 0.
            sch4_9a_a_diff.Text = (Fun.setValue(sch4_9a_a_a.Text) - Fun.setValue(sch4_9a_a_r.Text)).ToString();

        }

        /// <summary>
        /// This is the actual side of 9a_a. It re-reads the reported box rather than trusting a
        /// stored value.
        /// </summary>
        private void sch4_9a_a_a_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_9a_a_a);
            dbtxt_Change(sch4_9a_a_a);

            sch4_9a_a_diff.Text = (Fun.setValue(sch4_9a_a_a.Text) - Fun.setValue(sch4_9a_a_r.Text)).ToString();
        }



        private void sch4_9a_b_r_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_9a_b_r);
            dbtxt_Change(sch4_9a_b_r);

            // For row 9a_b, reported 60 and actual 45 give -15.
            sch4_9a_b_diff.Text = (Fun.setValue(sch4_9a_b_a.Text) - Fun.setValue(sch4_9a_b_r.Text)).ToString();

        }

        /// <summary>
        /// This is the actual side of 9a_b. It uses the same formula as the reported handler.
        /// </summary>
        private void sch4_9a_b_a_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_9a_b_a);
            dbtxt_Change(sch4_9a_b_a);

            sch4_9a_b_diff.Text = (Fun.setValue(sch4_9a_b_a.Text) - Fun.setValue(sch4_9a_b_r.Text)).ToString();
        }


        private void sch4_9a_c_r_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_9a_c_r);
            dbtxt_Change(sch4_9a_c_r);
            // For row 9a_c, actual 500 against reported 480 writes 20.
            sch4_9a_c_diff.Text = (Fun.setValue(sch4_9a_c_a.Text) - Fun.setValue(sch4_9a_c_r.Text)).ToString();

        }

        private void sch4_9a_c_a_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_9a_c_a);
            dbtxt_Change(sch4_9a_c_a);
            // This is the actual side of 9a_c. Its differently spaced call parses the same two
            // boxes in the same order.
            sch4_9a_c_diff.Text = (Fun.setValue(sch4_9a_c_a.Text) -Fun.setValue( sch4_9a_c_r.Text)).ToString();
        }


        private void sch4_9a_d_r_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_9a_d_r);
            dbtxt_Change(sch4_9a_d_r);
            // For row 9a_d, reported 0 and actual 70 show 70.
            sch4_9a_d_diff.Text = (Fun.setValue(sch4_9a_d_a.Text) - Fun.setValue(sch4_9a_d_r.Text)).ToString();
        }

        private void sch4_9a_d_a_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_9a_d_a);
            dbtxt_Change(sch4_9a_d_a);

            // This is the actual side of 9a_d. It refreshes the same sch4_9a_d_diff box.
            sch4_9a_d_diff.Text = (Fun.setValue(sch4_9a_d_a.Text) - Fun.setValue(sch4_9a_d_r.Text)).ToString();
        }


        private void sch4_9a_e_r_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_9a_e_r);
            dbtxt_Change(sch4_9a_e_r);

            // For row 9a_e, reported 330 and actual 300 show -30.
            sch4_9a_e_diff.Text = (Fun.setValue(sch4_9a_e_a.Text) - Fun.setValue(sch4_9a_e_r.Text)).ToString();
        }

        private void sch4_9a_e_a_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_9a_e_a);
            dbtxt_Change(sch4_9a_e_a);

            // This is the actual side of 9a_e. Actual minus reported keeps the sign convention of
            // the other rows.
            sch4_9a_e_diff.Text = (Fun.setValue(sch4_9a_e_a.Text) - Fun.setValue(sch4_9a_e_r.Text)).ToString();
        }


        private void sch4_9a_f_r_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_9a_f_r);
            dbtxt_Change(sch4_9a_f_r);

            // For row 9a_f, actual 44 and reported 40 give 4.
            sch4_9a_f_diff.Text = (Fun.setValue(sch4_9a_f_a.Text) - Fun.setValue(sch4_9a_f_r.Text)).ToString();

        }

        private void sch4_9a_f_a_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_9a_f_a);
            dbtxt_Change(sch4_9a_f_a);

            // The extra space in "Fun .setValue" is only whitespace; the call is the same as in
            // the other handlers.
            sch4_9a_f_diff.Text = (Fun.setValue(sch4_9a_f_a.Text) - Fun .setValue(sch4_9a_f_r.Text)).ToString();
        }


        private void sch4_9a_g_r_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_9a_g_r);
            dbtxt_Change(sch4_9a_g_r);

            // For row 9a_g, reported 15 and actual 25 write 10.
            sch4_9a_g_diff.Text = (Fun.setValue(sch4_9a_g_a.Text) - Fun.setValue(sch4_9a_g_r.Text)).ToString();

        }

        private void sch4_9a_g_a_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_9a_g_a);
            dbtxt_Change(sch4_9a_g_a);

            // This is the actual side of 9a_g, the last unsplit row of group 9a.
            sch4_9a_g_diff.Text = (Fun.setValue(sch4_9a_g_a.Text) - Fun.setValue(sch4_9a_g_r.Text)).ToString();
        }


        /// <summary>
        /// Rows 9b are unsplit reported/actual pairs, computed the same way as 9a.
        /// </summary>
        private void sch4_9b_a_r_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_9b_a_r);
            dbtxt_Change(sch4_9b_a_r);

            // For row 9b_a, actual 820 against reported 800 gives 20.
            sch4_9b_a_diff.Text = (Fun.setValue(sch4_9b_a_a.Text) - Fun.setValue(sch4_9b_a_r.Text)).ToString();
        }

        private void sch4_9b_a_a_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_9b_a_a);
            dbtxt_Change(sch4_9b_a_a);

            // This is the actual side of 9b_a. It writes the same sch4_9b_a_diff box as the
            // reported handler.
            sch4_9b_a_diff.Text = (Fun.setValue(sch4_9b_a_a.Text) - Fun.setValue(sch4_9b_a_r.Text)).ToString();
        }


        private void sch4_9b_b_r_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_9b_b_r);
            dbtxt_Change(sch4_9b_b_r);
            // For row 9b_b, reported 100 with actual 100 shows 0.
            sch4_9b_b_diff.Text = (Fun.setValue(sch4_9b_b_a.Text) - Fun.setValue(sch4_9b_b_r.Text)).ToString();
        }

        private void sch4_9b_b_a_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_9b_b_a);
            dbtxt_Change(sch4_9b_b_a);

            // This is the actual side of 9b_b.
            sch4_9b_b_diff.Text = (Fun.setValue(sch4_9b_b_a.Text) - Fun.setValue(sch4_9b_b_r.Text)).ToString();
        }


        private void sch4_9b_c_r_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_9b_c_r);
            dbtxt_Change(sch4_9b_c_r);

            // For row 9b_c, actual 12 against reported 30 writes -18.
            sch4_9b_c_diff.Text = (Fun.setValue(sch4_9b_c_a.Text) - Fun.setValue(sch4_9b_c_r.Text)).ToString();
        }

        private void sch4_9b_c_a_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_9b_c_a);
            dbtxt_Change(sch4_9b_c_a);

            sch4_9b_c_diff.Text = (Fun.setValue(sch4_9b_c_a.Text) - Fun.setValue(sch4_9b_c_r.Text)).ToString();
        }


        private void sch4_9b_d_r_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_9b_d_r);
            dbtxt_Change(sch4_9b_d_r);

            // For row 9b_d, reported 5 and actual 8 give 3.
            sch4_9b_d_diff.Text = (Fun.setValue(sch4_9b_d_a.Text) - Fun.setValue(sch4_9b_d_r.Text)).ToString();
        }

        private void sch4_9b_d_a_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_9b_d_a);
            dbtxt_Change(sch4_9b_d_a);

            sch4_9b_d_diff.Text = (Fun.setValue(sch4_9b_d_a.Text) - Fun.setValue(sch4_9b_d_r.Text)).ToString();
        }




        /// <summary>
        /// Row 9b_h follows the same pattern. Its handlers are independent of their position in the
        /// file, since each event is wired by control.
        /// </summary>
        private void sch4_9b_h_r_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_9b_h_r);
            dbtxt_Change(sch4_9b_h_r);
           
             // With sch4_9b_h_a at 400 and this box at 390, 10 is shown.
             sch4_9b_h_diff.Text = (Fun.setValue(sch4_9b_h_a.Text) - Fun.setValue(sch4_9b_h_r.Text)).ToString();
        }

        private void sch4_9b_h_a_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_9b_h_a);
            dbtxt_Change(sch4_9b_h_a);

            // This is the actual side of 9b_h. It mirrors the reported handler's formula.
            sch4_9b_h_diff.Text = (Fun.setValue(sch4_9b_h_a.Text) - Fun.setValue(sch4_9b_h_r.Text)).ToString();
        }


        private void sch4_9b_e_r_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_9b_e_r);
            dbtxt_Change(sch4_9b_e_r);

            // For row 9b_e, reported 70 and actual 64 give -6.
            sch4_9b_e_diff.Text = (Fun.setValue(sch4_9b_e_a.Text) - Fun.setValue(sch4_9b_e_r.Text)).ToString();
        }

        private void sch4_9b_e_a_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_9b_e_a);
            dbtxt_Change(sch4_9b_e_a);

            // This is the actual side of 9b_e.
            sch4_9b_e_diff.Text = (Fun.setValue(sch4_9b_e_a.Text) - Fun.setValue(sch4_9b_e_r.Text)).ToString();
        }


        private void sch4_9b_f_r_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_9b_f_r);
            dbtxt_Change(sch4_9b_f_r);

            // For row 9b_f, actual 150 against reported 100 writes 50.
            sch4_9b_f_diff.Text = (Fun.setValue(sch4_9b_f_a.Text) - Fun.setValue(sch4_9b_f_r.Text)).ToString();
        }

        private void sch4_9b_f_a_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_9b_f_a);
            dbtxt_Change(sch4_9b_f_a);

            sch4_9b_f_diff.Text = (Fun.setValue(sch4_9b_f_a.Text) - Fun.setValue(sch4_9b_f_r.Text)).ToString();
        }


        private void sch4_9b_g_r_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_9b_g_r);
            dbtxt_Change(sch4_9b_g_r);
            // For row 9b_g, reported 20 and actual 20 show 0.
            sch4_9b_g_diff.Text = (Fun.setValue(sch4_9b_g_a.Text) - Fun.setValue(sch4_9b_g_r.Text)).ToString();

        }

        private void sch4_9b_g_a_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_9b_g_a);
            dbtxt_Change(sch4_9b_g_a);

            // This is the actual side of 9b_g, which is the last 9b row handled here.
            sch4_9b_g_diff.Text = (Fun.setValue(sch4_9b_g_a.Text) - Fun.setValue(sch4_9b_g_r.Text)).ToString();
        }


        /// <summary>
        /// Rows 9c are unsplit reported/actual pairs. Each difference is actual minus reported.
        /// </summary>
        private void sch4_9c_a_r_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_9c_a_r);
            dbtxt_Change(sch4_9c_a_r);

            // For row 9c_a, actual 305 against reported 300 shows 5.
            sch4_9c_a_diff.Text = (Fun.setValue(sch4_9c_a_a.Text) - Fun.setValue(sch4_9c_a_r.Text)).ToString();
        }

        private void sch4_9c_a_a_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_9c_a_a);
            dbtxt_Change(sch4_9c_a_a);

            sch4_9c_a_diff.Text = (Fun.setValue(sch4_9c_a_a.Text) - Fun.setValue(sch4_9c_a_r.Text)).ToString();
        }


        private void sch4_9c_b_r_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_9c_b_r);
            dbtxt_Change(sch4_9c_b_r);

            // For row 9c_b, reported 90 with actual 60 gives -30.
            sch4_9c_b_diff.Text = (Fun.setValue(sch4_9c_b_a.Text) - Fun.setValue(sch4_9c_b_r.Text)).ToString();
        }

        private void sch4_9c_b_a_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_9c_b_a);
            dbtxt_Change(sch4_9c_b_a);

            sch4_9c_b_diff.Text = (Fun.setValue(sch4_9c_b_a.Text) - Fun.setValue(sch4_9c_b_r.Text)).ToString();
        }


        private void sch4_9c_c_r_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_9c_c_r);
            dbtxt_Change(sch4_9c_c_r);

            // For row 9c_c, actual 1 and reported 0 write 1.
            sch4_9c_c_diff.Text = (Fun.setValue(sch4_9c_c_a.Text) - Fun.setValue(sch4_9c_c_r.Text)).ToString();
        }

        private void sch4_9c_c_a_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_9c_c_a);
            dbtxt_Change(sch4_9c_c_a);

            sch4_9c_c_diff.Text = (Fun.setValue(sch4_9c_c_a.Text) - Fun.setValue(sch4_9c_c_r.Text)).ToString();
        }


        private void sch4_9c_d_r_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_9c_d_r);
            dbtxt_Change(sch4_9c_d_r);

            // For row 9c_d, reported 48 and actual 52 give 4.
            sch4_9c_d_diff.Text = (Fun.setValue(sch4_9c_d_a.Text) - Fun.setValue(sch4_9c_d_r.Text)).ToString();
        }

        private void sch4_9c_d_a_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_9c_d_a);
            dbtxt_Change(sch4_9c_d_a);

            // This is the actual side of 9c_d. It reads sch4_9c_d_r anew on each change.
            sch4_9c_d_diff.Text = (Fun.setValue(sch4_9c_d_a.Text) - Fun.setValue(sch4_9c_d_r.Text)).ToString();
        }

        /// <summary>
        /// Rows 10d are split by period. Only the _tr and _ta totals feed sch4_10d_*_diff.
        /// </summary>
        private void sch4_10d_a_pr_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_10d_a_pr);
            dbtxt_Change(sch4_10d_a_pr);
        }

        /// <summary>
        /// Total actual 5000 against total reported 4800 shows 200.
        /// </summary>
        private void sch4_10d_a_tr_TextChanged(System.Object sender, System.EventArgs e)
        {
            // The period boxes sch4_10d_a_pr and sch4_10d_a_pa are not read here, so a change to
            // them leaves this value unchanged.
            CheckValidation(sch4_10d_a_tr);
            dbtxt_Change(sch4_10d_a_tr);

            sch4_10d_a_diff.Text = (Fun.setValue( sch4_10d_a_ta.Text) - Fun.setValue(sch4_10d_a_tr.Text)).ToString();
        }
        
        /// <summary>
        /// The 10d_a period actual is validated and flagged, with no refresh of the difference.
        /// </summary>
        private void sch4_10d_a_pa_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_10d_a_pa);
            dbtxt_Change(sch4_10d_a_pa);
        }

        private void sch4_10d_a_ta_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_10d_a_ta);
            dbtxt_Change(sch4_10d_a_ta);

            // This is the total actual side of 10d_a. It uses the same ta-minus-tr order as the
            // handler above.
            sch4_10d_a_diff.Text = (Fun.setValue(sch4_10d_a_ta.Text) - Fun.setValue(sch4_10d_a_tr.Text)).ToString();
        }


        /// <summary>
        /// The period reported figure for 10d_b is validated and flagged for saving, with no
        /// derived value.
        /// </summary>
        private void sch4_10d_b_pr_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_10d_b_pr);
                dbtxt_Change(sch4_10d_b_pr);
         
        }

        private void sch4_10d_b_tr_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_10d_b_tr);
            dbtxt_Change(sch4_10d_b_tr);
            // For row 10d_b, total actual 700 against total reported 650 writes 50.
            sch4_10d_b_diff.Text = (Fun.setValue( sch4_10d_b_ta.Text) - Fun.setValue(sch4_10d_b_tr.Text)).ToString();
        }

        /// <summary>
        /// The 10d_b period actual is only validated and flagged.
        /// </summary>
        private void sch4_10d_b_pa_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_10d_b_pa);
            dbtxt_Change(sch4_10d_b_pa);
        }

        private void sch4_10d_b_ta_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_10d_b_ta);
            dbtxt_Change(sch4_10d_b_ta);

            // This is the total actual side of 10d_b. It reads sch4_10d_b_tr each time.
            sch4_10d_b_diff.Text = (Fun.setValue(sch4_10d_b_ta.Text) - Fun.setValue(sch4_10d_b_tr.Text)).ToString();
        }


        private void sch4_10d_c_pr_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_10d_c_pr);
            // The 10d_c period reported box has no effect on sch4_10d_c_diff.
            dbtxt_Change(sch4_10d_c_pr);
        }

        private void sch4_10d_c_tr_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_10d_c_tr);
            dbtxt_Change(sch4_10d_c_tr);

            // For row 10d_c, total actual 40 and total reported 55 give -15.
            sch4_10d_c_diff.Text = (Fun.setValue(sch4_10d_c_ta.Text) - Fun.setValue(sch4_10d_c_tr.Text)).ToString();
        }

        private void sch4_10d_c_pa_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_10d_c_pa);
            // The 10d_c period actual is validated and flagged only.
            dbtxt_Change(sch4_10d_c_pa);
        }

        private void sch4_10d_c_ta_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_10d_c_ta);
            dbtxt_Change(sch4_10d_c_ta);

            // This is the total actual side of 10d_c. The odd spacing does not change which boxes
            // are read.
            sch4_10d_c_diff.Text = (Fun.setValue(sch4_10d_c_ta.Text) -Fun.setValue( sch4_10d_c_tr.Text)).ToString();
        }


        /// <summary>
        /// Rows 10e are unsplit reported/actual pairs.
        /// </summary>
        private void sch4_10e_a_r_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_10e_a_r);
            dbtxt_Change(sch4_10e_a_r);

            // Actual 0 and reported 350 show -350, so a shortfall appears as a negative
            // difference.
            sch4_10e_a_diff.Text = (Fun.setValue( sch4_10e_a_a.Text) - Fun.setValue(sch4_10e_a_r.Text)).ToString();
        }

        private void sch4_10e_a_a_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_10e_a_a);
            dbtxt_Change(sch4_10e_a_a);

            // This is the actual side of 10e_a. Typing 350 here against reported 350 brings the
            // difference back to 0.
            sch4_10e_a_diff.Text = (Fun.setValue(sch4_10e_a_a.Text) - Fun.setValue(sch4_10e_a_r.Text)).ToString();
        }


        private void sch4_10e_b_r_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_10e_b_r);
            dbtxt_Change(sch4_10e_b_r);

            // For row 10e_b, actual 210 and reported 200 write 10.
            sch4_10e_b_diff.Text = (Fun.setValue(sch4_10e_b_a.Text) - Fun.setValue(sch4_10e_b_r.Text)).ToString();
        }

        private void sch4_10e_b_a_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_10e_b_a);
            dbtxt_Change(sch4_10e_b_a);

            sch4_10e_b_diff.Text = (Fun.setValue(sch4_10e_b_a.Text) - Fun.setValue(sch4_10e_b_r.Text)).ToString();
        }


        private void sch4_10e_c_r_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_10e_c_r);
            dbtxt_Change(sch4_10e_c_r);

            // For row 10e_c, reported 95 and actual 100 give 5.
            sch4_10e_c_diff.Text = (Fun.setValue(sch4_10e_c_a.Text) - Fun.setValue(sch4_10e_c_r.Text)).ToString();
        }

        private void sch4_10e_c_a_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_10e_c_a);
            dbtxt_Change(sch4_10e_c_a);

            sch4_10e_c_diff.Text = (Fun.setValue(sch4_10e_c_a.Text) - Fun.setValue(sch4_10e_c_r.Text)).ToString();
        }


        private void sch4_10e_d_r_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_10e_d_r);
            dbtxt_Change(sch4_10e_d_r);

            // For row 10e_d, actual 0 against reported 20 shows -20.
            sch4_10e_d_diff.Text = (Fun.setValue(sch4_10e_d_a.Text) - Fun.setValue(sch4_10e_d_r.Text)).ToString();
        }

        private void sch4_10e_d_a_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_10e_d_a);
            dbtxt_Change(sch4_10e_d_a);

            sch4_10e_d_diff.Text = (Fun.setValue(sch4_10e_d_a.Text) - Fun.setValue(sch4_10e_d_r.Text)).ToString();
        }



        private void sch4_10e_e_r_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_10e_e_r);
            dbtxt_Change(sch4_10e_e_r);

            // For row 10e_e, reported 60 and actual 66 give 6.
            sch4_10e_e_diff.Text = (Fun.setValue(sch4_10e_e_a.Text) - Fun.setValue(sch4_10e_e_r.Text)).ToString();
        }

        private void sch4_10e_e_a_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_10e_e_a);
            dbtxt_Change(sch4_10e_e_a);

            sch4_10e_e_diff.Text = (Fun.setValue(sch4_10e_e_a.Text) - Fun.setValue(sch4_10e_e_r.Text)).ToString();
        }


        private void sch4_10e_f_r_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_10e_f_r);
            dbtxt_Change(sch4_10e_f_r);

            // For row 10e_f, actual 8 and reported 12 write -4.
            sch4_10e_f_diff.Text = (Fun.setValue(sch4_10e_f_a.Text) - Fun.setValue(sch4_10e_f_r.Text)).ToString();
        }

        private void sch4_10e_f_a_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch4_10e_f_a);
            dbtxt_Change(sch4_10e_f_a);
            // This is the actual side of 10e_f, the last reported/actual pair here.
            sch4_10e_f_diff.Text = (Fun.setValue(sch4_10e_f_a.Text) - Fun.setValue(sch4_10e_f_r.Text)).ToString();
        }


        /// <summary>
        /// The period reported figure for 11d_a is only validated and flagged for saving.
        /// </summary>
        private void sch4_11d_a_pr_TextChanged(System.Object sender, System.EventArgs e)
        {
            // Only the 11d_a period reported handler appears here, and it touches no difference
            // box.
            CheckValidation(sch4_11d_a_pr);
            dbtxt_Change(sch4_11d_a_pr);
        }
    }
}
