/*
 * Validates the Part 1 audit entry form and keeps several of its derived boxes up to date.
 * CheckBlankData makes two passes over the same form controls. The first pass adds one line per
 * failed rule to a single message. After that message is shown, the second pass repeats the rules
 * in the same order, focuses the first failing control and returns false. It also writes the
 * outcome to the status label of the MDI parent, so the form must be open as an MDI child before
 * it is called. The KeyDown handlers pass F2, F3 or F12 presses on their own boxes to ShowList,
 * one KeyPress handler filters a box to digit characters, and the TextChanged handlers named for
 * reported boxes rewrite Table-2 difference boxes and the row (vii) totals from the reported and
 * actual columns.
 */
using System;
using System.Windows.Forms;
using System.Xml.XPath;
using System.IO.Ports;
using System.Net.Sockets;
using AuditNew.Interfaces;


namespace AuditNew
{
    public partial class frmPart1New : System.Windows.Forms.Form, Itest
    {
        /// <summary>
        /// Builds one message listing every missing or invalid entry, shows it, and focuses the
        /// first failing field. Returns true only when nothing failed; the MDI parent's status
        /// label is set either way.
        /// </summary>
        public bool CheckBlankData()
        {
            string message = "";
            // The same header text is rebuilt in the length test just before the message box, and
            // that test compares only lengths, so both copies have to be edited together.
            message = "Following fields are required:- " + "\n";

            // Each check adds its own line and none of them stops the others, so one message can
            // list every problem at once; Trim makes a box holding only spaces count as empty.
            if (name.Text.Trim() == "")
                message = message + "Name is Compulsory." + "\n";

            // The juridiction box is reported to the user as Location.
            if (juridiction.Text.Trim() == "")
                message = message + "Location is Compulsory." + "\n";
            if (part1_memberno.Text.Trim() == "")
                message = message + "Membership No is Compulsory." + "\n";
            // cafirmname is filled from SIPLcafirmname by SIPLcafirmname_TextChanged, so this test
            // in effect checks what was typed in SIPLcafirmname.
            if (cafirmname.Text.Trim() == "")
                message = message + "CAFirmName is Compulsory in section 1." + "\n";

            // Only presence is tested here; any non-blank text passes as the email, whatever its
            // shape.
            if (CAEmail.Text.Trim().Length == 0)
            {
                message = message + "Email ID of Chartered Accountants is Compulsory" + "\n";
            }

            // The second firm name is required only while part1_1a is ticked.
            if (part1_1a.Checked)
            {
                // While part1_1a is cleared this box is not validated at all, even if it holds
                // text.
                if (cafirmname1.Text.Trim() == "")
                {
                    message = message + "CAFirm Name is Compulsory in section 1(A)." + "\n";
                }
            }
            // As with the other identity boxes, only a non-blank value is required; its format and
            // length are not checked.
            if (tinvat.Text.Trim() == "")
            {
                message = message + "Tinvat is Compulsory." + "\n";
            }
            // At least one of the six schedules must be ticked; one tick is enough.
            if (!part1_sch1.Checked && !part1_sch2.Checked
                && !part1_sch3.Checked && !part1_sch4.Checked
                && !part1_sch5.Checked && !part1_sch6.Checked)
            {
                message = message + "Select at least one from schedule.[2(B) - b]" + "\n";
            }
            // signdate.Checked is false when the date picker's check box is cleared, meaning no
            // signing date was given.
            if (!signdate.Checked)
            {
                // Any date held by a ticked picker passes; only the cleared check box fails.
                message = message + "Date of Signing Audit Report in Form 704 is compulsory " + "\n";
            }
            // A certification answered "No" needs a reason; any other text in the answer box,
            // including empty, needs none. The comparison is exact and case-sensitive.
            if (part1_2b_a.Text == "No" && part1_2b_a_r.Text.Trim() == "") message = message + "Reason for certifcation Not Entered for section 2B(a)" + "\n";
            // The sixteen certification rules, 2B(a) through 2B(p), each pair an answer box with a
            // reason box ending in _r and are tested independently, so several missing reasons
            // produce several lines.
            if (part1_2b_b.Text == "No" && part1_2b_b_r.Text.Trim() == "") message = message + "Reason for certifcation Not Entered for section 2B(b)" + "\n";
            if (part1_2b_c.Text == "No" && part1_2b_c_r.Text.Trim() == "") message = message + "Reason for certifcation Not Entered for section 2B(c)" + "\n";
            if (part1_2b_d.Text == "No" && part1_2b_d_r.Text.Trim() == "") message = message + "Reason for certifcation Not Entered for section 2B(d)" + "\n";
            if (part1_2b_e.Text == "No" && part1_2b_e_r.Text.Trim() == "") message = message + "Reason for certifcation Not Entered for section 2B(e)" + "\n";
            if (part1_2b_f.Text == "No" && part1_2b_f_r.Text.Trim() == "") message = message + "Reason for certifcation Not Entered for section 2B(f)" + "\n";
            if (part1_2b_g.Text == "No" && part1_2b_g_r.Text.Trim() == "") message = message + "Reason for certifcation Not Entered for section 2B(g)" + "\n";
            if (part1_2b_h.Text == "No" && part1_2b_h_r.Text.Trim() == "") message = message + "Reason for certifcation Not Entered for section 2B(h)" + "\n";
            if (part1_2b_i.Text == "No" && part1_2b_i_r.Text.Trim() == "") message = message + "Reason for certifcation Not Entered for section 2B(i)" + "\n";
            if (part1_2b_j.Text == "No" && part1_2b_j_r.Text.Trim() == "") message = message + "Reason for certifcation Not Entered for section 2B(j)" + "\n";
            if (part1_2b_k.Text == "No" && part1_2b_k_r.Text.Trim() == "") message = message + "Reason for certifcation Not Entered for section 2B(k)" + "\n";
            if (part1_2b_l.Text == "No" && part1_2b_l_r.Text.Trim() == "") message = message + "Reason for certifcation Not Entered for section 2B(l)" + "\n";
            if (part1_2b_m.Text == "No" && part1_2b_m_r.Text.Trim() == "") message = message + "Reason for certifcation Not Entered for section 2B(m)" + "\n";
            if (part1_2b_n.Text == "No" && part1_2b_n_r.Text.Trim() == "") message = message + "Reason for certifcation Not Entered for section 2B(n)" + "\n";
            // The control part1_2b_oi is the one reported as section 2B(o); a reason made of
            // spaces still counts as missing because of the Trim.
            if (part1_2b_oi.Text == "No" && part1_2b_oi_r.Text.Trim() == "") message = message + "Reason for certifcation Not Entered for section 2B(o)" + "\n";
            if (part1_2b_p.Text == "No" && part1_2b_p_r.Text.Trim() == "") message = message + "Reason for certifcation Not Entered for section 2B(p)" + "\n";
            // A description is required only when a figure other than empty or the literal "0" is
            // entered; "0.00" or " 0" still counts as a figure and requires the description.
            if ((part1_tb2_vi_d4_r.Text.Length > 0 && part1_tb2_vi_d4_r.Text != "0") ||
                (part1_tb2_vi_d4_a.Text.Length > 0 && part1_tb2_vi_d4_a.Text != "0"))
            {
                // Unlike the identity checks, this test uses Length without Trim, so a description
                // of only spaces satisfies it. Example: reported "0" and actual "1500" make the
                // outer test true through the actual box, and an empty description then adds the
                // line.
                if (part1_tb2_vi_d_4.Text.Length == 0)
                {
                    message = message + "if (any figure is Entered in Any Other details, then Text is Mandatory in Table-2 (vi-d)" + "\n";
                }
            }
            // Same rule for the Table-2 (viii-4) entry: a reported or actual figure that is
            // neither empty nor "0" makes text in part1_tb2_viii_4 compulsory.
            if ((part1_tb2_viii_4_r.Text.Length > 0 && part1_tb2_viii_4_r.Text != "0") ||
                (part1_tb2_viii_4_a.Text.Length > 0 && part1_tb2_viii_4_a.Text != "0"))
            {
                if (part1_tb2_viii_4.Text.Length == 0)
                {
                    message = message + "if (any figure is Entered in Any Other details, then Text is Mandatory Table-2 (viii-4)" + "\n";
                }
            }
            // Same rule for the Table-3 (vi-4) entry, with its figure boxes ending in _r and _a.
            if ((part1_tb3_vi_4_r.Text.Length > 0 && part1_tb3_vi_4_r.Text != "0") ||
                (part1_tb3_vi_4_a.Text.Length > 0 && part1_tb3_vi_4_a.Text != "0"))
            {
                if (part1_tb3_vi_4.Text.Length == 0)
                {
                    message = message + "if (any figure is Entered in Any Other details, then Text is Mandatory Table-3 (vi-4)" + "\n";
                }
            }
            // In Table-5 the figure pair ends in _v and _c instead of _r and _a; a figure in
            // either box makes the part1_tb5_8a description compulsory.
            if ((part1_tb5_8_a_v.Text.Length > 0 && part1_tb5_8_a_v.Text != "0") || (part1_tb5_8_a_c.Text.Length > 0 && part1_tb5_8_a_c.Text != "0"))
            {
                if (part1_tb5_8a.Text.Length == 0)
                {
                    message = message + "if ( any figure is Entered in Any Other details, then Text is Mandatory Table-5(8-a)" + "\n";
                }
            }
            // Same Table-5 rule for row 8-b and its description box part1_tb5_8b.
            if ((part1_tb5_8_b_v.Text.Length > 0 && part1_tb5_8_b_v.Text != "0") || (part1_tb5_8_b_c.Text.Length > 0 && part1_tb5_8_b_c.Text != "0"))
            {
                if (part1_tb5_8b.Text.Length == 0)
                {
                    message = message + "if ( any figure is Entered in Any Other details, then Text is Mandatory Table-5(8-b) " + "\n";
                }
            }
            // An empty box is skipped, so leaving row (xv) blank is accepted; only entered text is
            // tested.
            if (part1_tb2_xv_r.Text.Length > 0)
            {

                double xvValue;
                // A value passes only if it parses and is zero or below. Examples: "-2500" and "0"
                // pass, "2500" fails as positive, and "abc" or a lone "-" fails because TryParse
                // returns false. Parsing follows the current culture, so the accepted decimal and
                // grouping separators depend on the machine's regional settings.
                if (!double.TryParse(part1_tb2_xv_r.Text, out xvValue) || xvValue > 0)
                {
                    // This line and the next such line add no newline, so when both fire the two
                    // messages run together.
                    message = message + "Less: Excess Credit carried forward to subsequent tax period should be negative.";
                }
            }
            // The actual column follows the same rule on its own; if both boxes fail, the same
            // sentence appears twice in the message.
            if (part1_tb2_xv_a.Text.Length > 0)
            {
                double xvValue;
                if (!double.TryParse(part1_tb2_xv_a.Text, out xvValue) || xvValue > 0)
                {
                    message = message + "Less: Excess Credit carried forward to subsequent tax period should be negative.";
                }
            }
            // The form is assumed to be an MDI child whose parent is an MDIMain; otherwise the
            // cast fails or m1 is null.
            MDIMain m1 = (MDIMain)this.MdiParent;
            // The message begins with the fixed header, so it is longer than the header only when
            // at least one check above appended an error line.
            if ((message.Length) > ("Following fields are required:- " + "\n").Length)
            {
                // Reaching this line means at least one rule failed. Example: with only the name
                // missing, the message is 33 + 20 = 53 characters, against 33 for the header
                // alone.
                m1.toolStripStatusLabel1.Text = "Invalid data...";
                // MessageBox.Show blocks until the user closes the box, so the focus changes below
                // happen only after that.
                MessageBox.Show(message, "RenbeVan's MVAT Audit", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                // After the combined message is shown, focus goes to the first failing field in
                // the same order the errors were listed, and the method returns false at that
                // field; the checks here must stay in step with the ones above.
                if (name.Text.Trim() == "")
                {
                    // Each branch returns at once, so only the first failing control in this order
                    // gets focus, even when the message lists several.
                    name.Focus();
                    return false;
                }
                if (juridiction.Text.Trim() == "")
                {
                    // The box reported to the user as Location is the one focused here.
                    juridiction.Focus();
                    return false;
                }
                if (part1_memberno.Text.Trim() == "")
                {
                    part1_memberno.Focus();
                    return false;
                }
                if (cafirmname.Text.Trim() == "")
                {
                    // Focus goes to SIPLcafirmname, not cafirmname, because
                    // SIPLcafirmname_TextChanged copies its text into cafirmname; typing there is
                    // what fills the checked field.
                    SIPLcafirmname.Focus();
                    return false;
                }
                if (CAEmail.Text.Trim().Length == 0)
                {
                    CAEmail.Focus();
                    // CAEmail is focused only when it is blank, matching the presence-only rule of
                    // the first pass.
                    return false;
                }
                if (part1_1a.Checked)
                {
                    if (cafirmname1.Text.Trim() == "")
                    {
                        // This mirrors the first-pass rule: cafirmname1 is focused only while
                        // part1_1a is ticked.
                        cafirmname1.Focus();
                        return false;
                    }
                }
                if (tinvat.Text.Trim() == "")
                {
                    // tinvat comes after the optional section 1(A) box in this order, the same
                    // order as its line in the message.
                    tinvat.Focus();
                    return false;
                }
                if (!part1_sch1.Checked && !part1_sch2.Checked
              && !part1_sch3.Checked && !part1_sch4.Checked
              && !part1_sch5.Checked && !part1_sch6.Checked)
                {
                    // Focus always goes to the first schedule check box, whichever schedule the
                    // user meant to tick.
                    part1_sch1.Focus();
                    return false;
                }
                if (!signdate.Checked)
                {
                    // Focusing the picker lets the user tick its check box and pick the signing
                    // date.
                    signdate.Focus();
                    return false;
                }
                if (part1_2b_a.Text == "No" && part1_2b_a_r.Text.Trim() == "")
                {
                    // The certification checks focus the reason box, not the answer box, since
                    // answering "No" is allowed and only the missing reason fails.
                    part1_2b_a_r.Focus();
                    return false;
                }
                if (part1_2b_b.Text == "No" && part1_2b_b_r.Text.Trim() == "")
                {
                    part1_2b_b_r.Focus();
                    return false;
                }
                if (part1_2b_c.Text == "No" && part1_2b_c_r.Text.Trim() == "")
                {
                    part1_2b_c_r.Focus();
                    return false;
                }
                if (part1_2b_d.Text == "No" && part1_2b_d_r.Text.Trim() == "")
                {
                    part1_2b_d_r.Focus();
                    return false;
                }
                if (part1_2b_e.Text == "No" && part1_2b_e_r.Text.Trim() == "")
                {
                    part1_2b_e_r.Focus();
                    return false;
                }
                if (part1_2b_f.Text == "No" && part1_2b_f_r.Text.Trim() == "")
                {
                    part1_2b_f_r.Focus();
                    return false;
                }
                if (part1_2b_g.Text == "No" && part1_2b_g_r.Text.Trim() == "")
                {
                    part1_2b_g_r.Focus();
                    return false;
                }
                if (part1_2b_h.Text == "No" && part1_2b_h_r.Text.Trim() == "")
                {
                    part1_2b_h_r.Focus();
                    return false;
                }
                if (part1_2b_i.Text == "No" && part1_2b_i_r.Text.Trim() == "")
                {
                    part1_2b_i_r.Focus();
                    return false;
                }
                if (part1_2b_j.Text == "No" && part1_2b_j_r.Text.Trim() == "")
                {
                    part1_2b_j_r.Focus();
                    return false;
                }
                if (part1_2b_k.Text == "No" && part1_2b_k_r.Text.Trim() == "")
                {
                    part1_2b_k_r.Focus();
                    return false;
                }
                if (part1_2b_l.Text == "No" && part1_2b_l_r.Text.Trim() == "")
                {
                    part1_2b_l_r.Focus();
                    return false;
                }
                if (part1_2b_m.Text == "No" && part1_2b_m_r.Text.Trim() == "")
                {
                    part1_2b_m_r.Focus();
                    return false;
                }
                if (part1_2b_n.Text == "No" && part1_2b_n_r.Text.Trim() == "")
                {
                    part1_2b_n_r.Focus();
                    return false;
                }
                if (part1_2b_oi.Text == "No" && part1_2b_oi_r.Text.Trim() == "")
                {
                    // As in the message pass, part1_2b_oi stands for section 2B(o).
                    part1_2b_oi_r.Focus();
                    return false;
                }
                if (part1_2b_p.Text == "No" && part1_2b_p_r.Text.Trim() == "")
                {
                    part1_2b_p_r.Focus();
                    return false;
                }
                if ((part1_tb2_vi_d4_r.Text.Length > 0 && part1_tb2_vi_d4_r.Text != "0") ||
                (part1_tb2_vi_d4_a.Text.Length > 0 && part1_tb2_vi_d4_a.Text != "0"))
                {
                    if (part1_tb2_vi_d_4.Text.Length == 0)
                    {
                        // The same figure test as in the first pass decides whether the blank
                        // description is the failure to focus.
                        part1_tb2_vi_d_4.Focus();
                        return false;
                    }
                }
                if ((part1_tb2_viii_4_r.Text.Length > 0 && part1_tb2_viii_4_r.Text != "0") ||
               (part1_tb2_viii_4_a.Text.Length > 0 && part1_tb2_viii_4_a.Text != "0"))
                {
                    if (part1_tb2_viii_4.Text.Length == 0)
                    {
                        part1_tb2_viii_4.Focus();
                        return false;
                    }
                }
                if ((part1_tb3_vi_4_r.Text.Length > 0 && part1_tb3_vi_4_r.Text != "0") ||
               (part1_tb3_vi_4_a.Text.Length > 0 && part1_tb3_vi_4_a.Text != "0"))
                {
                    if (part1_tb3_vi_4.Text.Length == 0)
                    {
                        part1_tb3_vi_4.Focus();
                        return false;
                    }
                }
                if ((part1_tb5_8_a_v.Text.Length > 0 && part1_tb5_8_a_v.Text != "0") || (part1_tb5_8_a_c.Text.Length > 0 && part1_tb5_8_a_c.Text != "0"))
                {
                    if (part1_tb5_8a.Text.Length == 0)
                    {
                        // The Table-5 8-a description is focused rather than either figure box,
                        // because the figures are acceptable and the text is what is missing.
                        part1_tb5_8a.Focus();
                        return false;
                    }
                }
                if ((part1_tb5_8_b_v.Text.Length > 0 && part1_tb5_8_b_v.Text != "0") || (part1_tb5_8_b_c.Text.Length > 0 && part1_tb5_8_b_c.Text != "0"))
                {
                    if (part1_tb5_8b.Text.Length == 0)
                    {
                        part1_tb5_8b.Focus();
                        return false;
                    }
                }
                if (part1_tb2_xv_r.Text.Length > 0)
                {
                    double xvValue;
                    if (!double.TryParse(part1_tb2_xv_r.Text, out xvValue) || xvValue > 0)
                    {
                        // The parse is repeated here rather than kept from the first pass, so this
                        // decision rests on the box's current text.
                        part1_tb2_xv_r.Focus();
                        return false;
                    }
                }
                if (part1_tb2_xv_a.Text.Length > 0)
                {
                    double xvValue;
                    if (!double.TryParse(part1_tb2_xv_a.Text, out xvValue) || xvValue > 0)
                    {
                        // If only the actual column is positive or unparsable, focus lands here,
                        // because the reported box passed the test above.
                        part1_tb2_xv_a.Focus();
                        return false;
                    }
                }
            }
            // With no failure found, the status label reports success and the caller gets true.
            m1.toolStripStatusLabel1.Text = "Data validated";
            return true;
        }


        /// <summary>
        /// Keeps cafirmname equal to the text typed in SIPLcafirmname, so validation of cafirmname
        /// reflects what the user entered.
        /// </summary>
        private void SIPLcafirmname_TextChanged(object sender, EventArgs e)
        {
            // Each change, whether typed, pasted or set in code, overwrites cafirmname in full.
            // Clearing SIPLcafirmname therefore empties cafirmname, and CheckBlankData then
            // reports the CA firm name as missing.
            cafirmname.Text = SIPLcafirmname.Text;
        }
        /// <summary>
        /// F2, F3 and F12 all open the same pick list for this field; other keys pass through
        /// unchanged. The key handlers below follow the same pattern for their own fields.
        /// </summary>
        private void part1_2a_3_d_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyCode holds one key, so at most one of these three tests matches. This handler
            // sets no Handled flag itself and passes its event args on to ShowList.
            if (e.KeyCode == Keys.F2)
                this.ShowList(this.part1_2a_3_d, e);
            if (e.KeyCode == Keys.F3)
                this.ShowList(this.part1_2a_3_d, e);
            if (e.KeyCode == Keys.F12)
                this.ShowList(this.part1_2a_3_d, e);
        }
        /// <summary>
        /// Sends the Table-2 (vi-d) description box to ShowList; CheckBlankData requires this box
        /// when vi-d4 figures are entered.
        /// </summary>
        private void part1_tb2_vi_d_4_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                this.ShowList(this.part1_tb2_vi_d_4, e);
            if (e.KeyCode == Keys.F3)
                this.ShowList(this.part1_tb2_vi_d_4, e);
            if (e.KeyCode == Keys.F12)
                this.ShowList(this.part1_tb2_vi_d_4, e);
        }
        /// <summary>
        /// Same three keys for the Table-2 (viii-4) description, which CheckBlankData requires when
        /// its figures are neither empty nor "0".
        /// </summary>
        private void part1_tb2_viii_4_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                this.ShowList(this.part1_tb2_viii_4, e);
            if (e.KeyCode == Keys.F3)
                this.ShowList(this.part1_tb2_viii_4, e);
            if (e.KeyCode == Keys.F12)
                this.ShowList(this.part1_tb2_viii_4, e);
        }
        /// <summary>
        /// Same three keys for the Table-3 (vi-4) description box, which validation also requires
        /// under the figure rule.
        /// </summary>
        private void part1_tb3_vi_4_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                this.ShowList(this.part1_tb3_vi_4, e);
            if (e.KeyCode == Keys.F3)
                this.ShowList(this.part1_tb3_vi_4, e);
            if (e.KeyCode == Keys.F12)
                this.ShowList(this.part1_tb3_vi_4, e);
        }
        /// <summary>
        /// Table-5 rows 1 to 7 each have a _v box and a _c box, and each box has its own handler
        /// with the same three keys, passing that box to ShowList.
        /// </summary>
        private void part1_tb5_1_v_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                this.ShowList(this.part1_tb5_1_v, e);
            if (e.KeyCode == Keys.F3)
                this.ShowList(this.part1_tb5_1_v, e);
            if (e.KeyCode == Keys.F12)
                this.ShowList(this.part1_tb5_1_v, e);
        }
        private void part1_tb5_1_c_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                this.ShowList(this.part1_tb5_1_c, e);
            if (e.KeyCode == Keys.F3)
                this.ShowList(this.part1_tb5_1_c, e);
            if (e.KeyCode == Keys.F12)
                this.ShowList(this.part1_tb5_1_c, e);
        }
        private void part1_tb5_2_v_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                this.ShowList(this.part1_tb5_2_v, e);
            if (e.KeyCode == Keys.F3)
                this.ShowList(this.part1_tb5_2_v, e);
            if (e.KeyCode == Keys.F12)
                this.ShowList(this.part1_tb5_2_v, e);
        }
        private void part1_tb5_2_c_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                this.ShowList(this.part1_tb5_2_c, e);
            if (e.KeyCode == Keys.F3)
                this.ShowList(this.part1_tb5_2_c, e);
            if (e.KeyCode == Keys.F12)
                this.ShowList(this.part1_tb5_2_c, e);
        }
        private void part1_tb5_3_v_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                this.ShowList(this.part1_tb5_3_v, e);
            if (e.KeyCode == Keys.F3)
                this.ShowList(this.part1_tb5_3_v, e);
            if (e.KeyCode == Keys.F12)
                this.ShowList(this.part1_tb5_3_v, e);
        }
        private void part1_tb5_3_c_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                this.ShowList(this.part1_tb5_3_c, e);
            if (e.KeyCode == Keys.F3)
                this.ShowList(this.part1_tb5_3_c, e);
            if (e.KeyCode == Keys.F12)
                this.ShowList(this.part1_tb5_3_c, e);
        }
        private void part1_tb5_4_v_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                this.ShowList(this.part1_tb5_4_v, e);
            if (e.KeyCode == Keys.F3)
                this.ShowList(this.part1_tb5_4_v, e);
            if (e.KeyCode == Keys.F12)
                this.ShowList(this.part1_tb5_4_v, e);
        }
        private void part1_tb5_4_c_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                this.ShowList(this.part1_tb5_4_c, e);
            if (e.KeyCode == Keys.F3)
                this.ShowList(this.part1_tb5_4_c, e);
            if (e.KeyCode == Keys.F12)
                this.ShowList(this.part1_tb5_4_c, e);
        }
        private void part1_tb5_5_v_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                this.ShowList(this.part1_tb5_5_v, e);
            if (e.KeyCode == Keys.F3)
                this.ShowList(this.part1_tb5_5_v, e);
            if (e.KeyCode == Keys.F12)
                this.ShowList(this.part1_tb5_5_v, e);
        }
        private void part1_tb5_5_c_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                this.ShowList(this.part1_tb5_5_c, e);
            if (e.KeyCode == Keys.F3)
                this.ShowList(this.part1_tb5_5_c, e);
            if (e.KeyCode == Keys.F12)
                this.ShowList(this.part1_tb5_5_c, e);
        }
        private void part1_tb5_6_v_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                this.ShowList(this.part1_tb5_6_v, e);
            if (e.KeyCode == Keys.F3)
                this.ShowList(this.part1_tb5_6_v, e);
            if (e.KeyCode == Keys.F12)
                this.ShowList(this.part1_tb5_6_v, e);
        }
        private void part1_tb5_6_c_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                this.ShowList(this.part1_tb5_6_c, e);
            if (e.KeyCode == Keys.F3)
                this.ShowList(this.part1_tb5_6_c, e);
            if (e.KeyCode == Keys.F12)
                this.ShowList(this.part1_tb5_6_c, e);
        }
        private void part1_tb5_7_v_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                this.ShowList(this.part1_tb5_7_v, e);
            if (e.KeyCode == Keys.F3)
                this.ShowList(this.part1_tb5_7_v, e);
            if (e.KeyCode == Keys.F12)
                this.ShowList(this.part1_tb5_7_v, e);
        }
        /// <summary>
        /// Last of the per-row Table-5 pairs; rows 8-a and 8-b follow with one description box each
        /// instead of a _v and _c pair.
        /// </summary>
        private void part1_tb5_7_c_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                this.ShowList(this.part1_tb5_7_c, e);
            if (e.KeyCode == Keys.F3)
                this.ShowList(this.part1_tb5_7_c, e);
            if (e.KeyCode == Keys.F12)
                this.ShowList(this.part1_tb5_7_c, e);
        }
        /// <summary>
        /// Row 8-a's description box, the same one CheckBlankData requires when its _v or _c figure
        /// is entered.
        /// </summary>
        private void part1_tb5_8a_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                this.ShowList(this.part1_tb5_8a, e);
            if (e.KeyCode == Keys.F3)
                this.ShowList(this.part1_tb5_8a, e);
            if (e.KeyCode == Keys.F12)
                this.ShowList(this.part1_tb5_8a, e);
        }
        /// <summary>
        /// part1_5a through part1_5e share the pattern, each handler passing only its own box to
        /// ShowList.
        /// </summary>
        private void part1_5a_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                this.ShowList(this.part1_5a, e);
            if (e.KeyCode == Keys.F3)
                this.ShowList(this.part1_5a, e);
            if (e.KeyCode == Keys.F12)
                this.ShowList(this.part1_5a, e);
        }
        /// <summary>
        /// Row 8-b's description box, required by CheckBlankData under the same figure rule as 8-a.
        /// </summary>
        private void part1_tb5_8b_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                this.ShowList(this.part1_tb5_8b, e);
            if (e.KeyCode == Keys.F3)
                this.ShowList(this.part1_tb5_8b, e);
            if (e.KeyCode == Keys.F12)
                this.ShowList(this.part1_tb5_8b, e);
        }
        private void part1_5b_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                this.ShowList(this.part1_5b, e);
            if (e.KeyCode == Keys.F3)
                this.ShowList(this.part1_5b, e);
            if (e.KeyCode == Keys.F12)
                this.ShowList(this.part1_5b, e);
        }
        private void part1_5c_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                this.ShowList(this.part1_5c, e);
            if (e.KeyCode == Keys.F3)
                this.ShowList(this.part1_5c, e);
            if (e.KeyCode == Keys.F12)
                this.ShowList(this.part1_5c, e);
        }
        private void part1_5d_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                this.ShowList(this.part1_5d, e);
            if (e.KeyCode == Keys.F3)
                this.ShowList(this.part1_5d, e);
            if (e.KeyCode == Keys.F12)
                this.ShowList(this.part1_5d, e);
        }
        private void part1_5e_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                this.ShowList(this.part1_5e, e);
            if (e.KeyCode == Keys.F3)
                this.ShowList(this.part1_5e, e);
            if (e.KeyCode == Keys.F12)
                this.ShowList(this.part1_5e, e);
        }
        /// <summary>
        /// The same keys reach ShowList from caname, RegNo and part1_partneradd, each through its
        /// own handler.
        /// </summary>
        private void caname_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                this.ShowList(this.caname, e);
            if (e.KeyCode == Keys.F3)
                this.ShowList(this.caname, e);
            if (e.KeyCode == Keys.F12)
                this.ShowList(this.caname, e);
        }
        private void RegNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                this.ShowList(this.RegNo, e);
            if (e.KeyCode == Keys.F3)
                this.ShowList(this.RegNo, e);
            if (e.KeyCode == Keys.F12)
                this.ShowList(this.RegNo, e);
        }
        private void part1_partneradd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                this.ShowList(this.part1_partneradd, e);
            if (e.KeyCode == Keys.F3)
                this.ShowList(this.part1_partneradd, e);
            if (e.KeyCode == Keys.F12)
                this.ShowList(this.part1_partneradd, e);
        }
       
        /// <summary>
        /// Allows only digit characters and Backspace (character code 8); everything else,
        /// including a decimal point or minus sign, is swallowed. Pasted text is not filtered here.
        /// </summary>
        private void part1_tb2_vi_d1_r_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Char.IsNumber accepts any Unicode numeric character, not only 0 to 9, so a
            // superscript or fraction character gets through while "." and "-" are blocked.
            // Leaving Handled false lets the character reach the text box.
            if ((!Char.IsNumber(e.KeyChar)) && (e.KeyChar != 8))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Writes actual minus reported for Table-2 row (i) into SIPLpart1_tb2_i_diff, but only
        /// when both boxes hold text. Example: actual "1000" and reported "800" give "200".
        /// Clearing either box leaves the previous difference in place rather than blanking it.
        /// </summary>
        private void part1_tb2_i_r_TextChanged(object sender, EventArgs e)
        {
            if (part1_tb2_i_a.Text != "" && part1_tb2_i_r.Text != "")
                SIPLpart1_tb2_i_diff.Text = (Fun.Val(part1_tb2_i_a.Text) - Fun.Val(part1_tb2_i_r.Text)).ToString();
        }
        /// <summary>
        /// Same actual-minus-reported difference for row (ii); runs only when the reported box
        /// changes.
        /// </summary>
        private void part1_tb2_ii_r_TextChanged(object sender, EventArgs e)
        {
            // The emptiness test is an exact comparison with "", so a box holding only a space
            // counts as filled here.
            if (part1_tb2_ii_a.Text != "" && part1_tb2_ii_r.Text != "")
                part1_tb2_ii_diff.Text = (Fun.Val(part1_tb2_ii_a.Text) - Fun.Val(part1_tb2_ii_r.Text)).ToString();
        }
        /// <summary>
        /// Rows (iii), (iv) and (v) repeat the row (i) rule with their own _a, _r and _diff boxes.
        /// </summary>
        private void part1_tb2_iii_r_TextChanged(object sender, EventArgs e)
        {
            if (part1_tb2_iii_a.Text != "" && part1_tb2_iii_r.Text != "")
                part1_tb2_iii_diff.Text = (Fun.Val(part1_tb2_iii_a.Text) - Fun.Val(part1_tb2_iii_r.Text)).ToString();
        }
        private void part1_tb2_iv_r_TextChanged(object sender, EventArgs e)
        {
            if (part1_tb2_iv_a.Text != "" && part1_tb2_iv_r.Text != "")
                part1_tb2_iv_diff.Text = (Fun.Val(part1_tb2_iv_a.Text) - Fun.Val(part1_tb2_iv_r.Text)).ToString();
        }
        private void part1_tb2_v_r_TextChanged(object sender, EventArgs e)
        {
            if (part1_tb2_v_a.Text != "" && part1_tb2_v_r.Text != "")
                part1_tb2_v_diff.Text = (Fun.Val(part1_tb2_v_a.Text) - Fun.Val(part1_tb2_v_r.Text)).ToString();
        }
        /// <summary>
        /// Besides the row difference, recomputes the row (vii) totals as the sum of rows vi-a,
        /// vi-b, vi-c and vi-d1 to vi-d4, each read through Fun.Val, for the reported and
        /// actual columns separately. E.g. reported entries of 100, 50 and 25 with the rest empty
        /// give a total of 175: Fun.Val reads an empty box, or one not yet a number ("-"), as 0.
        /// </summary>
        private void part1_tb2_vi_a_r_TextChanged(object sender, EventArgs e)
        {
            // The reported figure is subtracted from the actual one. Example: actual "300" and
            // reported "450" give a difference of "-150".
            if (part1_tb2_vi_a_a.Text != "" && part1_tb2_vi_a_r.Text != "")
                part1_tb2_vi_a_diff.Text = (Fun.Val(part1_tb2_vi_a_a.Text) - Fun.Val(part1_tb2_vi_a_r.Text)).ToString();

            // The totals are rebuilt here even when the difference above is skipped because a box
            // is empty.
            part1_tb2_vii_r.Text = (Fun.Val(part1_tb2_vi_a_r.Text) + Fun.Val(part1_tb2_vi_b_r.Text) +
                 Fun.Val(part1_tb2_vi_c_r.Text) + Fun.Val(part1_tb2_vi_d1_r.Text) + Fun.Val(part1_tb2_vi_d2_r.Text) +
                 Fun.Val(part1_tb2_vi_d3_r.Text) + Fun.Val(part1_tb2_vi_d4_r.Text)).ToString();

            // The actual total mirrors the reported one over the _a boxes; a change to this one
            // reported box rebuilds both totals from every row.
            part1_tb2_vii_a.Text = (Fun.Val(part1_tb2_vi_a_a.Text) + Fun.Val(part1_tb2_vi_b_a.Text) +
                Fun.Val(part1_tb2_vi_c_a.Text) + Fun.Val(part1_tb2_vi_d1_a.Text) + Fun.Val(part1_tb2_vi_d2_a.Text) +
                Fun.Val(part1_tb2_vi_d3_a.Text) + Fun.Val(part1_tb2_vi_d4_a.Text)).ToString();
        }
        /// <summary>
        /// Same difference and total recomputation as for row vi-a, triggered by the vi-b reported
        /// box; both totals are rebuilt in full each time, not adjusted by the change.
        /// </summary>
        private void part1_tb2_vi_b_r_TextChanged(object sender, EventArgs e)
        {
            // Difference for row vi-b, with the same both-boxes-filled rule as the other rows.
            if (part1_tb2_vi_b_a.Text != "" && part1_tb2_vi_b_r.Text != "")
                part1_tb2_vi_b_diff.Text = (Fun.Val(part1_tb2_vi_b_a.Text) - Fun.Val(part1_tb2_vi_b_r.Text)).ToString();

            // The reported total is summed over the same seven boxes as in the vi-a handler; a box
            // added to row (vi) has to be added to the sums in both handlers.
            part1_tb2_vii_r.Text = (Fun.Val(part1_tb2_vi_a_r.Text) + Fun.Val(part1_tb2_vi_b_r.Text) +
                Fun.Val(part1_tb2_vi_c_r.Text) + Fun.Val(part1_tb2_vi_d1_r.Text) + Fun.Val(part1_tb2_vi_d2_r.Text) +
                Fun.Val(part1_tb2_vi_d3_r.Text) + Fun.Val(part1_tb2_vi_d4_r.Text)).ToString();

            // Example: actual vi-a "200" and vi-d2 "75" with the other actual boxes empty give an
            // actual total of "275".
            part1_tb2_vii_a.Text = (Fun.Val(part1_tb2_vi_a_a.Text) + Fun.Val(part1_tb2_vi_b_a.Text) +
                 Fun.Val(part1_tb2_vi_c_a.Text) + Fun.Val(part1_tb2_vi_d1_a.Text) + Fun.Val(part1_tb2_vi_d2_a.Text) +
                 Fun.Val(part1_tb2_vi_d3_a.Text) + Fun.Val(part1_tb2_vi_d4_a.Text)).ToString();
        }

    }
}
