/*
 * Keeps the derived totals of a two-column schedule form in step with what the user types. Each
 * TextChanged handler does three things in order: it passes its box to CheckValidation, then to
 * dbtxt_Change, then refreshes that row's difference field as the "_a" value minus the "_r" value.
 * dbtxt_Change matches the changed box's Name against groups of inputs and recomputes only the
 * totals those inputs feed, reading every box through Fun.setValue. Setting a computed box's Text
 * raises that box's own TextChanged when the text actually changes. So if a handler such as
 * sch3_1c_r_TextChanged is subscribed, a single edit can ripple down a chain like 1a → 1c → 1e →
 * 1i → 1s. The "_r" and "_a" columns are recomputed by mirrored blocks that never read each other,
 * except for the difference fields.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using AuditNew.Interfaces ;
namespace AuditNew
{
    public partial class frmSch3 : Form, Itest
    {
        /// <summary>
        /// Recomputes every total that depends on the box just changed. The checks are separate
        /// ifs, not else-ifs, so a name could trigger more than one block. Each block rereads all
        /// of its operands from the form instead of using the changed value alone. That makes the
        /// result correct no matter which operand changed.
        /// </summary>
        private void dbtxt_Change(TextBox Nmtextbox)
        {
            // Matching is by the control's Name string. If a box is renamed in the designer and
            // the literal here is not updated, its total silently stops updating, with no compile
            // error.
            if (Nmtextbox.Name == "sch3_1a_r" || Nmtextbox.Name == "sch3_1b_r")
            {
                // The 1c result is 1a minus 1b, taking Fun.setValue's numeric result. For example,
                // with 1a "500" and 1b "120", 1c becomes "380". Writing 1c can then route back
                // through sch3_1c_r_TextChanged into the 1e block below.
                sch3_1c_r.Text = (Fun.setValue(sch3_1a_r.Text) - Fun.setValue(sch3_1b_r.Text)).ToString();

            }
            // This mirrors the block above for the "_a" column. Any change to a formula has to be
            // made in both the _r and _a blocks, or the two columns will compute differently.
            if (Nmtextbox.Name == "sch3_1a_a" || Nmtextbox.Name == "sch3_1b_a")
            {
                sch3_1c_a.Text = (Fun.setValue(sch3_1a_a.Text) - Fun.setValue(sch3_1b_a.Text)).ToString();

            }
            if (Nmtextbox.Name == "sch3_1c_r" || Nmtextbox.Name == "sch3_1d_r")
            {
                // The 1e result is 1c minus 1d, and 1c is itself computed above. An edit to 1a
                // only reaches 1e if the write to 1c raises 1c's TextChanged and its handler calls
                // back into this method.
                sch3_1e_r.Text = (Fun.setValue(sch3_1c_r.Text) - Fun.setValue(sch3_1d_r.Text)).ToString();

            }
            if (Nmtextbox.Name == "sch3_1c_a" || Nmtextbox.Name == "sch3_1d_a")
            {
                sch3_1e_a.Text = (Fun.setValue(sch3_1c_a.Text) - Fun.setValue(sch3_1d_a.Text)).ToString();

            }
            // One of the four inputs, 1e, is a computed box, so this block fires both on direct
            // edits to 1f, 1g and 1h and on the cascade arriving from 1e.
            if (Nmtextbox.Name == "sch3_1e_r" || Nmtextbox.Name == "sch3_1f_r" || Nmtextbox.Name == "sch3_1g_r" || Nmtextbox.Name == "sch3_1h_r")
            {
                // The 1i result is 1e minus the sum of 1f, 1g and 1h. For example, with 1e 1000,
                // 1f 100, 1g 50 and 1h 30, 1i becomes "820".
                sch3_1i_r.Text = (Fun.setValue(sch3_1e_r.Text) - (Fun.setValue(sch3_1f_r.Text) + Fun.setValue(sch3_1g_r.Text) + Fun.setValue(sch3_1h_r.Text))).ToString();
                // 1g and 1h are copied into the first lines of sections 3 and 4 (3a and 4a). This
                // seeds the 3e and 4c calculations further down. The copy runs again whenever any
                // of 1e to 1h changes, so it overwrites anything typed directly into 3a or 4a.
                sch3_3a_r.Text = Fun.setValue(sch3_1g_r.Text).ToString();
                sch3_4a_r.Text = Fun.setValue(sch3_1h_r.Text).ToString();

            }
            if (Nmtextbox.Name == "sch3_1e_a" || Nmtextbox.Name == "sch3_1f_a" || Nmtextbox.Name == "sch3_1g_a" || Nmtextbox.Name == "sch3_1h_a")
            {
                sch3_1i_a.Text = (Fun.setValue(sch3_1e_a.Text) - (Fun.setValue(sch3_1f_a.Text) + Fun.setValue(sch3_1g_a.Text) + Fun.setValue(sch3_1h_a.Text))).ToString();
                sch3_3a_a.Text = Fun.setValue(sch3_1g_a.Text).ToString();
                sch3_4a_a.Text = Fun.setValue(sch3_1h_a.Text).ToString();

            }

            // This is the trigger list for 1s. It has to name every operand used in the sum below.
            // An operand that appears in the sum but not in this list is still included, but
            // editing it alone will not refresh 1s.
            if (Nmtextbox.Name == "sch3_1i_r" || Nmtextbox.Name == "sch3_1j_r" || Nmtextbox.Name == "sch3_1k_r" || Nmtextbox.Name == "sch3_1l_r" || Nmtextbox.Name == "sch3_1m_r" || Nmtextbox.Name == "sch3_1n_r" || Nmtextbox.Name == "sch3_1o_r" || Nmtextbox.Name == "sch3_1p_r" || Nmtextbox.Name == "sch3_1q_r" || Nmtextbox.Name == "sch3_1r_1_r" || Nmtextbox.Name == "sch3_1r_2_r" || Nmtextbox.Name == "sch3_1r_3_r" || Nmtextbox.Name == "sch3_1r_4_r")
            {
                // The 1s result is 1i minus the sum of twelve items: j to q, then r_1 to r_4. For
                // example, with 1i 820 and the twelve items totalling 300, 1s becomes "520".
                // Adding a new item means extending this list, the trigger list above, and both _a
                // counterparts.
                sch3_1s_r.Text = (Fun.setValue(sch3_1i_r.Text) - (Fun.setValue(sch3_1j_r.Text) + Fun.setValue(sch3_1k_r.Text) + Fun.setValue(sch3_1l_r.Text) + Fun.setValue(sch3_1m_r.Text) + Fun.setValue(sch3_1n_r.Text) + Fun.setValue(sch3_1o_r.Text) + Fun.setValue(sch3_1p_r.Text) + Fun.setValue(sch3_1q_r.Text) + Fun.setValue(sch3_1r_1_r.Text) + Fun.setValue(sch3_1r_2_r.Text) + Fun.setValue(sch3_1r_3_r.Text) + Fun.setValue(sch3_1r_4_r.Text))).ToString();

            }
            if (Nmtextbox.Name == "sch3_1i_a" || Nmtextbox.Name == "sch3_1j_a" || Nmtextbox.Name == "sch3_1k_a" || Nmtextbox.Name == "sch3_1l_a" || Nmtextbox.Name == "sch3_1m_a" || Nmtextbox.Name == "sch3_1n_a" || Nmtextbox.Name == "sch3_1o_a" || Nmtextbox.Name == "sch3_1p_a" || Nmtextbox.Name == "sch3_1q_a" || Nmtextbox.Name == "sch3_1r_1_a" || Nmtextbox.Name == "sch3_1r_2_a" || Nmtextbox.Name == "sch3_1r_3_a" || Nmtextbox.Name == "sch3_1r_4_a")
            {
                sch3_1s_a.Text = (Fun.setValue(sch3_1i_a.Text) - (Fun.setValue(sch3_1j_a.Text) + Fun.setValue(sch3_1k_a.Text) + Fun.setValue(sch3_1l_a.Text) + Fun.setValue(sch3_1m_a.Text) + Fun.setValue(sch3_1n_a.Text) + Fun.setValue(sch3_1o_a.Text) + Fun.setValue(sch3_1p_a.Text) + Fun.setValue(sch3_1q_a.Text) + Fun.setValue(sch3_1r_1_a.Text) + Fun.setValue(sch3_1r_2_a.Text) + Fun.setValue(sch3_1r_3_a.Text) + Fun.setValue(sch3_1r_4_a.Text))).ToString();

            }

            // The 2bd result is 2ba minus the sum of 2bb and 2bc. 2bd then feeds the 2f total,
            // either through the cascade or when it is edited directly.
            if (Nmtextbox.Name == "sch3_2ba_r" || Nmtextbox.Name == "sch3_2bb_r" || Nmtextbox.Name == "sch3_2bc_r")
            {
                sch3_2bd_r.Text = (Fun.setValue(sch3_2ba_r.Text) - (Fun.setValue(sch3_2bb_r.Text) + Fun.setValue(sch3_2bc_r.Text))).ToString();

            }
            if (Nmtextbox.Name == "sch3_2ba_a" || Nmtextbox.Name == "sch3_2bb_a" || Nmtextbox.Name == "sch3_2bc_a")
            {
                sch3_2bd_a.Text = (Fun.setValue(sch3_2ba_a.Text) - (Fun.setValue(sch3_2bb_a.Text) + Fun.setValue(sch3_2bc_a.Text))).ToString();

            }
            // The 2ec result is 2ea minus 2eb. Like 2bd, it is one of the four parts summed into
            // 2f.
            if (Nmtextbox.Name == "sch3_2ea_r" || Nmtextbox.Name == "sch3_2eb_r")
            {
                sch3_2ec_r.Text = (Fun.setValue(sch3_2ea_r.Text) - Fun.setValue(sch3_2eb_r.Text)).ToString();

            }
            if (Nmtextbox.Name == "sch3_2ea_a" || Nmtextbox.Name == "sch3_2eb_a")
            {
                sch3_2ec_a.Text = (Fun.setValue(sch3_2ea_a.Text) - Fun.setValue(sch3_2eb_a.Text)).ToString();

            }
            // The 2f result is a plain sum of four values, two of them computed (2bd and 2ec).
            // Editing 2ba therefore only reaches 2f through the TextChanged cascade on 2bd.
            if (Nmtextbox.Name == "sch3_2bd_r" || Nmtextbox.Name == "sch3_2ca_r" || Nmtextbox.Name == "sch3_2da_r" || Nmtextbox.Name == "sch3_2ec_r")
            {
                // There is no subtraction here: 2f = 2bd + 2ca + 2da + 2ec. For example, 200 + 50
                // + 25 + 10 gives "285".
                sch3_2f_r.Text = (Fun.setValue(sch3_2bd_r.Text) + Fun.setValue(sch3_2ca_r.Text) + Fun.setValue(sch3_2da_r.Text) + Fun.setValue(sch3_2ec_r.Text)).ToString();
            }
            if (Nmtextbox.Name == "sch3_2bd_a" || Nmtextbox.Name == "sch3_2ca_a" || Nmtextbox.Name == "sch3_2da_a" || Nmtextbox.Name == "sch3_2ec_a")
            {
                sch3_2f_a.Text = (Fun.setValue(sch3_2bd_a.Text) + Fun.setValue(sch3_2ca_a.Text) + Fun.setValue(sch3_2da_a.Text) + Fun.setValue(sch3_2ec_a.Text)).ToString();
            }

            // 3a is normally filled from 1g by the copy made in the 1e–1h block. That write raises
            // 3a's TextChanged, which is how changes in section 1 reach 3e.
            if (Nmtextbox.Name == "sch3_3a_r" || Nmtextbox.Name == "sch3_3b_r" || Nmtextbox.Name == "sch3_3c_r" || Nmtextbox.Name == "sch3_3d_r")
            {
                // The 3e result is 3a minus the sum of 3b, 3c and 3d. For example, 3a 50 minus (10
                // + 5 + 5) gives "30".
                sch3_3e_r.Text = (Fun.setValue(sch3_3a_r.Text) - (Fun.setValue(sch3_3b_r.Text) + Fun.setValue(sch3_3c_r.Text) + Fun.setValue(sch3_3d_r.Text))).ToString();

            }
            if (Nmtextbox.Name == "sch3_3a_a" || Nmtextbox.Name == "sch3_3b_a" || Nmtextbox.Name == "sch3_3c_a" || Nmtextbox.Name == "sch3_3d_a")
            {
                sch3_3e_a.Text = (Fun.setValue(sch3_3a_a.Text) - (Fun.setValue(sch3_3b_a.Text) + Fun.setValue(sch3_3c_a.Text) + Fun.setValue(sch3_3d_a.Text))).ToString();

            }

            if (Nmtextbox.Name == "sch3_4a_r" || Nmtextbox.Name == "sch3_4b_r")
            {
                // The 4c result is 4a minus 4b, where 4a is the copy of 1h made in the 1e–1h
                // block.
                sch3_4c_r.Text = (Fun.setValue(sch3_4a_r.Text) - Fun.setValue(sch3_4b_r.Text)).ToString();

            }
            if (Nmtextbox.Name == "sch3_4a_a" || Nmtextbox.Name == "sch3_4b_a")
            {
                sch3_4c_a.Text = (Fun.setValue(sch3_4a_a.Text) - Fun.setValue(sch3_4b_a.Text)).ToString();

            }

            if (Nmtextbox.Name == "sch3_6a_r" || Nmtextbox.Name == "sch3_6b_r")
            {
                // The 6c result is 6a minus 6b. It is the starting value that the long 6o
                // deduction below works from.
                sch3_6c_r.Text = (Fun.setValue(sch3_6a_r.Text) - Fun.setValue(sch3_6b_r.Text)).ToString();

            }
            if (Nmtextbox.Name == "sch3_6a_a" || Nmtextbox.Name == "sch3_6b_a")
            {
                sch3_6c_a.Text = (Fun.setValue(sch3_6a_a.Text) - Fun.setValue(sch3_6b_a.Text)).ToString();

            }
            // The trigger list holds 6c plus fourteen deductions: d through m, then n_1, n_4, n_2
            // and n_3. The order of the n entries does not matter because they are only added
            // together.
            if (Nmtextbox.Name == "sch3_6c_r" || Nmtextbox.Name == "sch3_6d_r" || Nmtextbox.Name == "sch3_6e_r" || Nmtextbox.Name == "sch3_6f_r" || Nmtextbox.Name == "sch3_6g_r" || Nmtextbox.Name == "sch3_6h_r" || Nmtextbox.Name == "sch3_6i_r" || Nmtextbox.Name == "sch3_6j_r" || Nmtextbox.Name == "sch3_6k_r" || Nmtextbox.Name == "sch3_6l_r" || Nmtextbox.Name == "sch3_6m_r" || Nmtextbox.Name == "sch3_6n_1_r" || Nmtextbox.Name == "sch3_6n_4_r" || Nmtextbox.Name == "sch3_6n_2_r" || Nmtextbox.Name == "sch3_6n_3_r")
            {
                // The 6o result is 6c minus the sum of the fourteen deductions. For example, 6c
                // 1000 with deductions totalling 400 gives "600".
                sch3_6o_r.Text = (Fun.setValue(sch3_6c_r.Text) - (Fun.setValue(sch3_6d_r.Text) + Fun.setValue(sch3_6e_r.Text) + Fun.setValue(sch3_6f_r.Text) + Fun.setValue(sch3_6g_r.Text) + Fun.setValue(sch3_6h_r.Text) + Fun.setValue(sch3_6i_r.Text) + Fun.setValue(sch3_6j_r.Text) + Fun.setValue(sch3_6k_r.Text) + Fun.setValue(sch3_6l_r.Text) + Fun.setValue(sch3_6m_r.Text) + Fun.setValue(sch3_6n_1_r.Text) + Fun.setValue(sch3_6n_4_r.Text) + Fun.setValue(sch3_6n_2_r.Text) + Fun.setValue(sch3_6n_3_r.Text))).ToString();

            }
            if (Nmtextbox.Name == "sch3_6c_a" || Nmtextbox.Name == "sch3_6d_a" || Nmtextbox.Name == "sch3_6e_a" || Nmtextbox.Name == "sch3_6f_a" || Nmtextbox.Name == "sch3_6g_a" || Nmtextbox.Name == "sch3_6h_a" || Nmtextbox.Name == "sch3_6i_a" || Nmtextbox.Name == "sch3_6j_a" || Nmtextbox.Name == "sch3_6k_a" || Nmtextbox.Name == "sch3_6l_a" || Nmtextbox.Name == "sch3_6m_a" || Nmtextbox.Name == "sch3_6n_1_a" || Nmtextbox.Name == "sch3_6n_4_a" || Nmtextbox.Name == "sch3_6n_2_a" || Nmtextbox.Name == "sch3_6n_3_a")
            {
                sch3_6o_a.Text = (Fun.setValue(sch3_6c_a.Text) - (Fun.setValue(sch3_6d_a.Text) + Fun.setValue(sch3_6e_a.Text) + Fun.setValue(sch3_6f_a.Text) + Fun.setValue(sch3_6g_a.Text) + Fun.setValue(sch3_6h_a.Text) + Fun.setValue(sch3_6i_a.Text) + Fun.setValue(sch3_6j_a.Text) + Fun.setValue(sch3_6k_a.Text) + Fun.setValue(sch3_6l_a.Text) + Fun.setValue(sch3_6m_a.Text) + Fun.setValue(sch3_6n_1_a.Text) + Fun.setValue(sch3_6n_4_a.Text) + Fun.setValue(sch3_6n_2_a.Text) + Fun.setValue(sch3_6n_3_a.Text))).ToString();

            }

            if (Nmtextbox.Name == "sch3_8ap_r" || Nmtextbox.Name == "sch3_8b1p_r" || Nmtextbox.Name == "sch3_8b2p_r" || Nmtextbox.Name == "sch3_8cp_r")
            {
                // The "p" rows compute 8dp as 8ap minus (8b1p + 8b2p + 8cp). Unlike the "t" rows
                // below, they refresh no difference fields in this method.
                sch3_8dp_r.Text = (Fun.setValue(sch3_8ap_r.Text) - (Fun.setValue(sch3_8b1p_r.Text) + Fun.setValue(sch3_8b2p_r.Text) + Fun.setValue(sch3_8cp_r.Text))).ToString();

            }
            if (Nmtextbox.Name == "sch3_8at_r" || Nmtextbox.Name == "sch3_8b1t_r" || Nmtextbox.Name == "sch3_8b2t_r" || Nmtextbox.Name == "sch3_8ct_r")
            {
                // The 8dt result is 8at minus the sum of 8b1t, 8b2t and 8ct, calculated the same
                // way as 8dp.
                sch3_8dt_r.Text = (Fun.setValue(sch3_8at_r.Text) - (Fun.setValue(sch3_8b1t_r.Text) + Fun.setValue(sch3_8b2t_r.Text) + Fun.setValue(sch3_8ct_r.Text))).ToString();

                // The four per-row differences (_a minus _r) for the "t" rows are refreshed here
                // rather than in per-box handlers. Because a change in either column shifts the
                // difference, the same four lines appear again in the _a block.
                sch3_8at_diff.Text = (Fun.setValue(sch3_8at_a.Text) - Fun.setValue(sch3_8at_r.Text)).ToString();
                sch3_8b1t_diff.Text = (Fun.setValue(sch3_8b1t_a.Text) - Fun.setValue(sch3_8b1t_r.Text)).ToString();
                sch3_8b2t_diff.Text = (Fun.setValue(sch3_8b2t_a.Text) - Fun.setValue(sch3_8b2t_r.Text)).ToString();
                sch3_8ct_diff.Text = (Fun.setValue(sch3_8ct_a.Text) - Fun.setValue(sch3_8ct_r.Text)).ToString();

            }
            if (Nmtextbox.Name == "sch3_8ap_a" || Nmtextbox.Name == "sch3_8b1p_a" || Nmtextbox.Name == "sch3_8b2p_a" || Nmtextbox.Name == "sch3_8cp_a")
            {
                // This is the "_a" twin of the 8dp calculation, and it uses the same formula.
                sch3_8dp_a.Text = (Fun.setValue(sch3_8ap_a.Text) - (Fun.setValue(sch3_8b1p_a.Text) + Fun.setValue(sch3_8b2p_a.Text) + Fun.setValue(sch3_8cp_a.Text))).ToString();

            }
            if (Nmtextbox.Name == "sch3_8at_a" || Nmtextbox.Name == "sch3_8b1t_a" || Nmtextbox.Name == "sch3_8b2t_a" || Nmtextbox.Name == "sch3_8ct_a")
            {
                // After computing 8dt for the "_a" column, this block repeats the difference
                // refresh done in the _r block. Either column's edit leaves all four t-row
                // differences current.
                sch3_8dt_a.Text = (Fun.setValue(sch3_8at_a.Text) - (Fun.setValue(sch3_8b1t_a.Text) + Fun.setValue(sch3_8b2t_a.Text) + Fun.setValue(sch3_8ct_a.Text))).ToString();

                sch3_8at_diff.Text = (Fun.setValue(sch3_8at_a.Text) - Fun.setValue(sch3_8at_r.Text)).ToString();
                sch3_8b1t_diff.Text = (Fun.setValue(sch3_8b1t_a.Text) - Fun.setValue(sch3_8b1t_r.Text)).ToString();
                sch3_8b2t_diff.Text = (Fun.setValue(sch3_8b2t_a.Text) - Fun.setValue(sch3_8b2t_r.Text)).ToString();
                sch3_8ct_diff.Text = (Fun.setValue(sch3_8ct_a.Text) - Fun.setValue(sch3_8ct_r.Text)).ToString();
            }

            if (Nmtextbox.Name == "sch3_9aa_r" || Nmtextbox.Name == "sch3_9ab_r" || Nmtextbox.Name == "sch3_9ac_r" || Nmtextbox.Name == "sch3_9ad_r" || Nmtextbox.Name == "sch3_9ae_r" || Nmtextbox.Name == "sch3_9af_r" || Nmtextbox.Name == "sch3_9ag_r" || Nmtextbox.Name == "sch3_9ag1_r" || Nmtextbox.Name == "sch3_9ag2_r")
            {
                // The 9ah result is a plain sum of nine items: aa through ag, plus ag1 and ag2.
                // For example, nine values of 10 give "90".
                sch3_9ah_r.Text = (Fun.setValue(sch3_9aa_r.Text) + Fun.setValue(sch3_9ab_r.Text) + Fun.setValue(sch3_9ac_r.Text) + Fun.setValue(sch3_9ad_r.Text) + Fun.setValue(sch3_9ae_r.Text) + Fun.setValue(sch3_9af_r.Text) + Fun.setValue(sch3_9ag_r.Text) + Fun.setValue(sch3_9ag1_r.Text) + Fun.setValue(sch3_9ag2_r.Text)).ToString();

                // The 9ah total is copied into 9cb, one side of the comparison in the 9ca/9cb
                // block below. It is passed through Fun.setValue, so the copied text is the
                // numeric form of 9ah.
                sch3_9cb_r.Text = Fun.setValue(sch3_9ah_r.Text).ToString();
            }
            if (Nmtextbox.Name == "sch3_9aa_a" || Nmtextbox.Name == "sch3_9ab_a" || Nmtextbox.Name == "sch3_9ac_a" || Nmtextbox.Name == "sch3_9ad_a" || Nmtextbox.Name == "sch3_9ae_a" || Nmtextbox.Name == "sch3_9af_a" || Nmtextbox.Name == "sch3_9ag_a" || Nmtextbox.Name == "sch3_9ag1_a" || Nmtextbox.Name == "sch3_9ag2_a")
            {
                sch3_9ah_a.Text = (Fun.setValue(sch3_9aa_a.Text) + Fun.setValue(sch3_9ab_a.Text) + Fun.setValue(sch3_9ac_a.Text) + Fun.setValue(sch3_9ad_a.Text) + Fun.setValue(sch3_9ae_a.Text) + Fun.setValue(sch3_9af_a.Text) + Fun.setValue(sch3_9ag_a.Text) + Fun.setValue(sch3_9ag1_a.Text) + Fun.setValue(sch3_9ag2_a.Text)).ToString();

                sch3_9cb_a.Text = Fun.setValue(sch3_9ah_a.Text).ToString();
            }


            if (Nmtextbox.Name == "sch3_9ba_r" || Nmtextbox.Name == "sch3_9bb_r" || Nmtextbox.Name == "sch3_9bc_r" || Nmtextbox.Name == "sch3_9bd_r" || Nmtextbox.Name == "sch3_9be_r" || Nmtextbox.Name == "sch3_9bf_r")
            {
                // The 9bg result is a plain sum of the six items ba through bf.
                sch3_9bg_r.Text = (Fun.setValue(sch3_9ba_r.Text) + Fun.setValue(sch3_9bb_r.Text) + Fun.setValue(sch3_9bc_r.Text) + Fun.setValue(sch3_9bd_r.Text) + Fun.setValue(sch3_9be_r.Text) + Fun.setValue(sch3_9bf_r.Text)).ToString();

                // The 9bg total becomes 9ca, the other side of the 9ca/9cb comparison. Writing 9ca
                // then re-enters this method with 9ca's name, if its handler is subscribed.
                sch3_9ca_r.Text = Fun.setValue(sch3_9bg_r.Text).ToString();
            }
            if (Nmtextbox.Name == "sch3_9ba_a" || Nmtextbox.Name == "sch3_9bb_a" || Nmtextbox.Name == "sch3_9bc_a" || Nmtextbox.Name == "sch3_9bd_a" || Nmtextbox.Name == "sch3_9be_a" || Nmtextbox.Name == "sch3_9bf_a")
            {
                sch3_9bg_a.Text = (Fun.setValue(sch3_9ba_a.Text) + Fun.setValue(sch3_9bb_a.Text) + Fun.setValue(sch3_9bc_a.Text) + Fun.setValue(sch3_9bd_a.Text) + Fun.setValue(sch3_9be_a.Text) + Fun.setValue(sch3_9bf_a.Text)).ToString();

                sch3_9ca_a.Text = Fun.setValue(sch3_9bg_a.Text).ToString();
            }

            // This splits the net of 9ca and 9cb into two one-sided fields so that neither ever
            // shows a negative value. When 9ca is at least 9cb, the excess goes into 9cc;
            // otherwise it goes into 9cd.
            if (Nmtextbox.Name == "sch3_9ca_r" || Nmtextbox.Name == "sch3_9cb_r")
            {
                // Worked example: 9ca 700 and 9cb 450 give 9cc "250" and 9cd "0". Swapping them
                // gives 9cd "250" and 9cc "0". When the two are equal, 9cc receives "0" from the
                // subtraction and 9cd is set to "0".
                if (Fun.setValue(sch3_9ca_r.Text) >= Fun.setValue(sch3_9cb_r.Text))
                {
                    sch3_9cc_r.Text = (Fun.setValue(sch3_9ca_r.Text) - Fun.setValue(sch3_9cb_r.Text)).ToString();
                    // The opposite field is explicitly reset to "0" so that a value left over from
                    // a previous direction does not stay on screen when the balance flips.
                    sch3_9cd_r.Text = "0";

                }
                else
                {
                    sch3_9cd_r.Text = (Fun.setValue(sch3_9cb_r.Text) - Fun.setValue(sch3_9ca_r.Text)).ToString();
                    sch3_9cc_r.Text = "0";
                }
            }
            if (Nmtextbox.Name == "sch3_9ca_a" || Nmtextbox.Name == "sch3_9cb_a")
            {
                // This is the "_a" copy of the 9cc/9cd split. It uses the same ≥ test, so a tie
                // also lands in the first branch.
                if (Fun.setValue(sch3_9ca_a.Text) >= Fun.setValue(sch3_9cb_a.Text))
                {
                    sch3_9cc_a.Text = (Fun.setValue(sch3_9ca_a.Text) - Fun.setValue(sch3_9cb_a.Text)).ToString();
                    sch3_9cd_a.Text = "0";

                }
                else
                {
                    sch3_9cd_a.Text = (Fun.setValue(sch3_9cb_a.Text) - Fun.setValue(sch3_9ca_a.Text)).ToString();
                    sch3_9cc_a.Text = "0";
                }
            }
        }


        /// <summary>
        /// Every handler from here on follows the same order. CheckValidation runs first, then
        /// dbtxt_Change propagates the new value into the totals, and only then is the row
        /// difference recalculated from both columns.
        /// </summary>
        private void sch3_1a_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_1a_r);
            dbtxt_Change(sch3_1a_r);
            // The row difference is audited value minus reported value (_a minus _r). For example,
            // 1a_a 1000 and 1a_r 900 give "100". Both handlers for a row write the same field, so
            // it stays current whichever column is edited.
            sch3_1a_diff.Text = (Fun.setValue(sch3_1a_a.Text) - Fun.setValue(sch3_1a_r.Text)).ToString();
        }

        /// <summary>
        /// This is the "_a" side of row 1a. It is identical to the _r handler apart from which box
        /// it validates and passes to dbtxt_Change.
        /// </summary>
        private void sch3_1a_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_1a_a);
            dbtxt_Change(sch3_1a_a);
            sch3_1a_diff.Text = (Fun.setValue(sch3_1a_a.Text) - Fun.setValue(sch3_1a_r.Text)).ToString();
        }

        private void sch3_1b_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_1b_r);
            dbtxt_Change(sch3_1b_r);
            sch3_1b_diff.Text = (Fun.setValue(sch3_1b_a.Text) - Fun.setValue(sch3_1b_r.Text)).ToString();
        }

        private void sch3_1b_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_1b_a);
            dbtxt_Change(sch3_1b_a);
            sch3_1b_diff.Text = (Fun.setValue(sch3_1b_a.Text) - Fun.setValue(sch3_1b_r.Text)).ToString();
        }

        /// <summary>
        /// 1c is a computed box. It reaches this handler when dbtxt_Change writes it, which is what
        /// carries the cascade on into the 1e block.
        /// </summary>
        private void sch3_1c_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_1c_r);
            dbtxt_Change(sch3_1c_r);
            sch3_1c_diff.Text = (Fun.setValue(sch3_1c_a.Text) - Fun.setValue(sch3_1c_r.Text)).ToString();
        }

        private void sch3_1c_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_1c_a);
            dbtxt_Change(sch3_1c_a);
            sch3_1c_diff.Text = (Fun.setValue(sch3_1c_a.Text) - Fun.setValue(sch3_1c_r.Text)).ToString();
        }

        private void sch3_1d_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_1d_r);
            dbtxt_Change(sch3_1d_r);
            sch3_1e_diff.Text = (Fun.setValue(sch3_1d_a.Text) - Fun.setValue(sch3_1d_r.Text)).ToString();
        }

        private void sch3_1d_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_1d_a);
            dbtxt_Change(sch3_1d_a);
            sch3_1e_diff.Text = (Fun.setValue(sch3_1d_a.Text) - Fun.setValue(sch3_1d_r.Text)).ToString();
        }

        /// <summary>
        /// 1e is also computed (1c minus 1d). Passing it back into dbtxt_Change is what triggers
        /// the 1i recalculation and the copies into 3a and 4a.
        /// </summary>
        private void sch3_1e_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_1e_r);
            dbtxt_Change(sch3_1e_r);
            sch3_1e_diff1.Text = (Fun.setValue(sch3_1e_a.Text) - Fun.setValue(sch3_1e_r.Text)).ToString();
        }

        private void sch3_1e_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_1e_a);
            dbtxt_Change(sch3_1e_a);
            sch3_1e_diff1.Text = (Fun.setValue(sch3_1e_a.Text) - Fun.setValue(sch3_1e_r.Text)).ToString();
        }

        private void sch3_1f_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_1f_r);
            dbtxt_Change(sch3_1f_r);
            sch3_1f_diff.Text = (Fun.setValue(sch3_1f_a.Text) - Fun.setValue(sch3_1f_r.Text)).ToString();
        }

        private void sch3_1f_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_1f_a);
            dbtxt_Change(sch3_1f_a);
            sch3_1f_diff.Text = (Fun.setValue(sch3_1f_a.Text) - Fun.setValue(sch3_1f_r.Text)).ToString();
        }

        private void sch3_1g_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_1g_r);
            dbtxt_Change(sch3_1g_r);
            sch3_1g_diff.Text = (Fun.setValue(sch3_1g_a.Text) - Fun.setValue(sch3_1g_r.Text)).ToString();
        }

        private void sch3_1g_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_1g_a);
            dbtxt_Change(sch3_1g_a);
            sch3_1g_diff.Text = (Fun.setValue(sch3_1g_a.Text) - Fun.setValue(sch3_1g_r.Text)).ToString();
        }

        private void sch3_1h_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_1h_r);
            dbtxt_Change(sch3_1h_r);
            sch3_1h_diff.Text = (Fun.setValue(sch3_1h_a.Text) - Fun.setValue(sch3_1h_r.Text)).ToString();
        }

        private void sch3_1h_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_1h_a);
            dbtxt_Change(sch3_1h_a);
            sch3_1h_diff.Text = (Fun.setValue(sch3_1h_a.Text) - Fun.setValue(sch3_1h_r.Text)).ToString();
        }

        /// <summary>
        /// 1i is computed, so this handler is the link that lets edits in the upper part of section
        /// 1 reach the 1s total through the 1i–1r_4 block.
        /// </summary>
        private void sch3_1i_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_1i_r);
            dbtxt_Change(sch3_1i_r);
            sch3_1i_diff.Text = (Fun.setValue(sch3_1i_a.Text) - Fun.setValue(sch3_1i_r.Text)).ToString();
        }

        private void sch3_1i_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_1i_a);
            dbtxt_Change(sch3_1i_a);
            sch3_1i_diff.Text = (Fun.setValue(sch3_1i_a.Text) - Fun.setValue(sch3_1i_r.Text)).ToString();
        }

        private void sch3_1j_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_1j_r);
            dbtxt_Change(sch3_1j_r);
            sch3_1j_diff.Text = (Fun.setValue(sch3_1j_a.Text) - Fun.setValue(sch3_1j_r.Text)).ToString();
        }

        private void sch3_1j_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_1j_a);
            dbtxt_Change(sch3_1j_a);
            sch3_1j_diff.Text = (Fun.setValue(sch3_1j_a.Text) - Fun.setValue(sch3_1j_r.Text)).ToString();
        }

        private void sch3_1k_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_1k_r);
            dbtxt_Change(sch3_1k_r);
            sch3_1k_diff.Text = (Fun.setValue(sch3_1k_a.Text) - Fun.setValue(sch3_1k_r.Text)).ToString();
        }

        private void sch3_1k_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_1k_a);
            dbtxt_Change(sch3_1k_a);
            sch3_1k_diff.Text = (Fun.setValue(sch3_1k_a.Text) - Fun.setValue(sch3_1k_r.Text)).ToString();
        }

        private void sch3_1l_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_1l_r);
            dbtxt_Change(sch3_1l_r);
            sch3_1l_diff.Text = (Fun.setValue(sch3_1l_a.Text) - Fun.setValue(sch3_1l_r.Text)).ToString();
        }

        private void sch3_1l_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_1l_a);
            dbtxt_Change(sch3_1l_a);
            sch3_1l_diff.Text = (Fun.setValue(sch3_1l_a.Text) - Fun.setValue(sch3_1l_r.Text)).ToString();
        }

        /// <summary>
        /// This is the same validate, propagate and difference pattern for row 1m. Its dbtxt_Change
        /// call refreshes 1s, because 1m is one of the twelve deductions.
        /// </summary>
        private void sch3_1m_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch3_1m_r);
            dbtxt_Change(sch3_1m_r);
            sch3_1m_diff.Text = (Fun.setValue(sch3_1m_a.Text) - Fun.setValue(sch3_1m_r.Text)).ToString();
        }
    }
}
