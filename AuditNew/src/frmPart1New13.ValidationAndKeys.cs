/*
 * Handles the Yes/No combos for the last 2B items, the F2/F3/F12 lookup keys on many text boxes,
 * the transaction-details toggle and the form's required-field validation. Every KeyDown handler
 * sends its box to ShowList. ShowList opens a modal picker, appends the picker's static str_name
 * result to the box, then clears that field. CheckBlankData gathers every missing or inconsistent
 * entry into one message, then focuses the first offending control and returns false, or returns
 * true when nothing fails. ShowList and CheckBlankData both write to the status label of the
 * MDIMain parent, so the form must be an MDI child.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AuditNew.Interfaces;

namespace AuditNew
{
    public partial class frmPart1New13 : System.Windows.Forms.Form, Itest
    {
        /// <summary>
        /// Passes the reason box and the Yes/No combo for item 2B(m) to cmbYesNo; the n, oi and p
        /// handlers below do the same for their own pairs, and CheckBlankData reads the same pairs
        /// when it requires a reason for a "No".
        /// </summary>
        private void part1_2b_m_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            cmbYesNo(part1_2b_m_r, part1_2b_m);
        }
        private void part1_2b_n_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            cmbYesNo(part1_2b_n_r, part1_2b_n);
        }
        private void part1_2b_oi_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            cmbYesNo(part1_2b_oi_r, part1_2b_oi);
        }
        private void part1_2b_p_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            cmbYesNo(part1_2b_p_r, part1_2b_p);
        }
        /// <summary>
        /// Called by every KeyDown handler in this file. It refreshes the MDI status bar hint, then
        /// for F2, F3 or F12 opens a modal picker and appends the returned text to iTextBox. The
        /// pickers exchange data through static fields rather than return values, so each branch
        /// sets inputs before ShowDialog, reads str_name after it, and clears str_name so that a
        /// later open with no pick appends nothing. A non-empty txtFieldName replaces the box's own
        /// Name as the key for the comments picker.
        /// </summary>
        private void ShowList(System.Windows.Forms.TextBox iTextBox, KeyEventArgs e, string txtFieldName)
        {
            MDIMain tat;
            // The cast requires the form to be an MDI child of MDIMain; with no MDI parent tat is
            // null and the next line throws.
            tat = (MDIMain)MdiParent;
            // The hint is reset on every call; because the handlers only call in for F2, F3 or
            // F12, other keys leave the status bar as it was.
            tat.toolStripStatusLabel1.Text = "F2 - Dealer Commodities     F3 - Alphabetical Index      F12 - Observation and Remarks";
            tat.toolStripStatusLabel1.ForeColor = Color.White;
            tat.toolStripStatusLabel1.BackColor = Color.Green;
            if (e.KeyCode == Keys.F2)
            {
                // The customer id reaches the commodity picker through the static m_CustomerID,
                // which must be set before the dialog opens.
                frmCommodity tat1 = new frmCommodity();
                frmCommodity.m_CustomerID = CustomerId;
                tat1.ShowDialog();
                // The pick is joined with one space, e.g. box "Steel" plus pick "Pipes" gives
                // "Steel Pipes".
                if (frmCommodity.str_name != "")
                    iTextBox.Text = iTextBox.Text + " " + frmCommodity.str_name;
                // Cleared after reading so the next F2 does not see this selection again.
                frmCommodity.str_name = "";
            }
            if (e.KeyCode == Keys.F3)
            {
                // The alphabetical index is given the year text from yearid and returns its choice
                // through str_name, the same way as F2.
                Mvat_Computation.frmAlpha tat1 = new Mvat_Computation.frmAlpha();
                Mvat_Computation.frmAlpha.YearID = yearid.Text;
                tat1.ShowDialog();
                if (Mvat_Computation.frmAlpha.str_name != "")
                    iTextBox.Text = iTextBox.Text + " " + Mvat_Computation.frmAlpha.str_name;
                Mvat_Computation.frmAlpha.str_name = "";
            }
            if (e.KeyCode == Keys.F12)
            {
                frmComments13new tat1 = new frmComments13new();
                // An explicit field name wins; with "" the TextBox's Name is used, which is what
                // the table handlers at the end rely on. m_FieldName and m_FieldName1 always
                // receive the same value.
                if (txtFieldName != "")
                {
                    frmComments13new.m_FieldName = txtFieldName;
                    frmComments13new.m_FieldName1 = txtFieldName;
                }
                else
                {
                    frmComments13new.m_FieldName = iTextBox.Name;
                    frmComments13new.m_FieldName1 = iTextBox.Name;
                }
                tat1.ShowDialog();
                // An empty box takes the picked text with no leading space: "" plus "Goods
                // verified" gives "Goods verified", while "Checked." gives "Checked. Goods
                // verified".
                if (frmComments13new.str_name != "")
                    if (iTextBox.Text.Length != 0)
                        iTextBox.Text = iTextBox.Text + " " + frmComments13new.str_name;
                    else
                        iTextBox.Text = frmComments13new.str_name;
                // Runs whether or not anything was picked, so the caret lands after the text,
                // ready for more typing.
                iTextBox.SelectionStart = iTextBox.Text.Length;
                frmComments13new.str_name = "";
            }

        }
        /// <summary>
        /// Each 2B reason box routes F2, F3 and F12 to ShowList. Only F12 passes the box's name as
        /// a literal, because ShowList reads txtFieldName only in its F12 branch. All three ifs
        /// test the same key, so at most one fires per keypress.
        /// </summary>
        private void part1_2b_a_r_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2) ShowList(part1_2b_a_r, e, "");
            if (e.KeyCode == Keys.F3) ShowList(part1_2b_a_r, e, "");
            if (e.KeyCode == Keys.F12) ShowList(part1_2b_a_r, e, "part1_2b_a_r");
        }

        private void part1_2b_b_r_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2) ShowList(part1_2b_b_r, e, "");
            if (e.KeyCode == Keys.F3) ShowList(part1_2b_b_r, e, "");
            if (e.KeyCode == Keys.F12) ShowList(part1_2b_b_r, e, "part1_2b_b_r");
        }

        private void part1_2b_c_r_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2) ShowList(part1_2b_c_r, e, "");
            if (e.KeyCode == Keys.F3) ShowList(part1_2b_c_r, e, "");
            if (e.KeyCode == Keys.F12) ShowList(part1_2b_c_r, e, "part1_2b_c_r");
        }

        private void part1_2b_d_r_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2) ShowList(part1_2b_d_r, e, "");
            if (e.KeyCode == Keys.F3) ShowList(part1_2b_d_r, e, "");
            if (e.KeyCode == Keys.F12) ShowList(part1_2b_d_r, e, "part1_2b_d_r");
        }

        private void part1_2b_e_r_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2) ShowList(part1_2b_e_r, e, "");
            if (e.KeyCode == Keys.F3) ShowList(part1_2b_e_r, e, "");
            if (e.KeyCode == Keys.F12) ShowList(part1_2b_e_r, e, "part1_2b_e_r");
        }

        private void part1_2b_f_r_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2) ShowList(part1_2b_f_r, e, "");
            if (e.KeyCode == Keys.F3) ShowList(part1_2b_f_r, e, "");
            if (e.KeyCode == Keys.F12) ShowList(part1_2b_f_r, e, "part1_2b_f_r");
        }

        private void part1_2b_g_r_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2) ShowList(part1_2b_g_r, e, "");
            if (e.KeyCode == Keys.F3) ShowList(part1_2b_g_r, e, "");
            if (e.KeyCode == Keys.F12) ShowList(part1_2b_g_r, e, "part1_2b_g_r");
        }

        private void part1_2b_h_r_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2) ShowList(part1_2b_h_r, e, "");
            if (e.KeyCode == Keys.F3) ShowList(part1_2b_h_r, e, "");
            if (e.KeyCode == Keys.F12) ShowList(part1_2b_h_r, e, "part1_2b_h_r");
        }

        private void part1_2b_i_r_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2) ShowList(part1_2b_i_r, e, "");
            if (e.KeyCode == Keys.F3) ShowList(part1_2b_i_r, e, "");
            if (e.KeyCode == Keys.F12) ShowList(part1_2b_i_r, e, "part1_2b_i_r");
        }

        private void part1_2b_j_r_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2) ShowList(part1_2b_j_r, e, "");
            if (e.KeyCode == Keys.F3) ShowList(part1_2b_j_r, e, "");
            if (e.KeyCode == Keys.F12) ShowList(part1_2b_j_r, e, "part1_2b_j_r");
        }

        private void part1_2b_k_r_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2) ShowList(part1_2b_k_r, e, "");
            if (e.KeyCode == Keys.F3) ShowList(part1_2b_k_r, e, "");
            if (e.KeyCode == Keys.F12) ShowList(part1_2b_k_r, e, "part1_2b_k_r");
        }

        private void part1_2b_l_r_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2) ShowList(part1_2b_l_r, e, "");
            if (e.KeyCode == Keys.F3) ShowList(part1_2b_l_r, e, "");
            if (e.KeyCode == Keys.F12) ShowList(part1_2b_l_r, e, "part1_2b_l_r");
        }

        private void part1_2b_m_r_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2) ShowList(part1_2b_m_r, e, "");
            if (e.KeyCode == Keys.F3) ShowList(part1_2b_m_r, e, "");
            if (e.KeyCode == Keys.F12) ShowList(part1_2b_m_r, e, "part1_2b_m_r");
        }

        private void part1_2b_n_r_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2) ShowList(part1_2b_n_r, e, "");
            if (e.KeyCode == Keys.F3) ShowList(part1_2b_n_r, e, "");
            if (e.KeyCode == Keys.F12) ShowList(part1_2b_n_r, e, "part1_2b_n_r");
        }

        private void part1_2b_oi_r_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2) ShowList(part1_2b_oi_r, e, "");
            if (e.KeyCode == Keys.F3) ShowList(part1_2b_oi_r, e, "");
            if (e.KeyCode == Keys.F12) ShowList(part1_2b_oi_r, e, "part1_2b_oi_r");
        }

        private void part1_2b_p_r_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2) ShowList(part1_2b_p_r, e, "");
            if (e.KeyCode == Keys.F3) ShowList(part1_2b_p_r, e, "");
            if (e.KeyCode == Keys.F12) ShowList(part1_2b_p_r, e, "part1_2b_p_r");
        }
        /// <summary>
        /// Shows or hides transID, transDate and their two labels together, so the transaction
        /// details appear only while trans_yes is checked.
        /// </summary>
        private void trans_yes_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            if (trans_yes.Checked)
            {
                Label76.Visible = true;
                transID.Visible = true;
                Label77.Visible = true;
                transDate.Visible = true;
            }
            else
            {
                Label76.Visible = false;
                transID.Visible = false;
                Label77.Visible = false;
                transDate.Visible = false;
            }
        }
        private void frmPart1New13_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_IsLoaded = false;
        }
        /// <summary>
        /// Validates in two passes. The first pass appends one line per failed rule to sMessage, so
        /// the user sees every problem at once. If anything was added, a message box shows the
        /// list, and a second pass re-tests the rules in its own order, focusing the first failing
        /// control and returning false. Returns true, with "Data validated" in the status bar, only
        /// when no rule failed. Like ShowList, it needs MDIMain as MdiParent.
        /// </summary>
        public bool CheckBlankData()
        {
            string sMessage;
            // The header's length is compared at the end: any appended message makes sMessage
            // longer than the header, and that is how failure is detected.
            sMessage = "Following fields are required:- \n";
            if (this.name.Text.Trim() == "")
                sMessage += "Name is Compulsory.\n";
            if (this.juridiction.Text.Trim() == "")
                sMessage += "Location is Compulsory.\n";
            if (this.part1_6.SelectedIndex == -1)
            {
                sMessage += "Select From I/We as Applicable at Part 2(6)";
            }
            if (this.part1_memberno.Text.Trim() == "")
                sMessage += "Membership No is Compulsory.\n";
            if (cafirmname.Text.Trim() == "")
                sMessage += "CAFirmName is Compulsory in section 1.\n";
            if (CAEmail.Text.Trim().Length == 0)
            {
                sMessage += "Email ID of Chartered Accountants is Compulsory\n";
            }
            // The section 1(A) firm name is required only when part1_1a is checked.
            if (part1_1a.Checked == true)
            {
                if (cafirmname1.Text.Trim() == "")
                {
                    sMessage += "CAFirm Name is Compulsory in section 1(A).\n";
                }
            }

            if (this.tinvat.Text.Trim() == "")
            {
                sMessage += "Tinvat is Compulsory.\n";
            }
            // At least one of the six schedule boxes must be ticked; the second pass sends focus
            // to part1_sch1.
            if (part1_sch1.Checked == false && part1_sch2.Checked == false
                && part1_sch3.Checked == false && part1_sch4.Checked == false
                && part1_sch5.Checked == false && part1_sch6.Checked == false)
            {
                sMessage += "Select at least one from schedule.[2(B) - b]\n";
            }

            // An unchecked signdate is not reported; the method checks it itself and carries on.
            if (this.signdate.Checked == false)
                this.signdate.Checked = true;

            // These three return fields are compared to "" without Trim, so a box holding only
            // spaces passes here and in the second pass.
            if (this.part1_2a_5_ai.Text == "")
                sMessage += "Returns under MVAT Act 2002 is compulsory \n";
            if (this.part1_2a_5_aii.Text == "")
                sMessage += "Returns under 405 or 424 is compulsory \n";
            if (this.part1_2a_5_b.Text == "")
                sMessage += "Returns under CST Act 1956 is compulsory \n";

            // A 2B item needs a reason when its combo text is exactly "No". The comparison is
            // case-sensitive and the reason is trimmed, so combo "No" with reason "   " fails,
            // while "Yes" or a blank combo needs nothing. Item o uses the controls named
            // part1_2b_oi.
            if (part1_2b_a.Text == "No" && this.part1_2b_a_r.Text.Trim() == "")
                sMessage += "Reason for certifcation Not Entered for section 2B(a)\n";
            if (part1_2b_b.Text == "No" && this.part1_2b_b_r.Text.Trim() == "")
                sMessage += "Reason for certifcation Not Entered for section 2B(b)\n";
            if (part1_2b_c.Text == "No" && this.part1_2b_c_r.Text.Trim() == "")
                sMessage += "Reason for certifcation Not Entered for section 2B(c)\n";
            if (part1_2b_d.Text == "No" && this.part1_2b_d_r.Text.Trim() == "")
                sMessage += "Reason for certifcation Not Entered for section 2B(d)\n";
            if (part1_2b_e.Text == "No" && this.part1_2b_e_r.Text.Trim() == "")
                sMessage += "Reason for certifcation Not Entered for section 2B(e)\n";
            if (part1_2b_f.Text == "No" && this.part1_2b_f_r.Text.Trim() == "")
                sMessage += "Reason for certifcation Not Entered for section 2B(f)\n";
            if (part1_2b_g.Text == "No" && this.part1_2b_g_r.Text.Trim() == "")
                sMessage += "Reason for certifcation Not Entered for section 2B(g)\n";
            if (part1_2b_h.Text == "No" && this.part1_2b_h_r.Text.Trim() == "")
                sMessage += "Reason for certifcation Not Entered for section 2B(h)\n";
            if (part1_2b_i.Text == "No" && this.part1_2b_i_r.Text.Trim() == "")
                sMessage += "Reason for certifcation Not Entered for section 2B(i)\n";
            if (part1_2b_j.Text == "No" && this.part1_2b_j_r.Text.Trim() == "")
                sMessage += "Reason for certifcation Not Entered for section 2B(j)\n";
            if (part1_2b_k.Text == "No" && this.part1_2b_k_r.Text.Trim() == "")
                sMessage += "Reason for certifcation Not Entered for section 2B(k)\n";
            if (part1_2b_l.Text == "No" && this.part1_2b_l_r.Text.Trim() == "")
                sMessage += "Reason for certifcation Not Entered for section 2B(l)\n";
            if (part1_2b_m.Text == "No" && this.part1_2b_m_r.Text.Trim() == "")
                sMessage += "Reason for certifcation Not Entered for section 2B(m)\n";
            if (part1_2b_n.Text == "No" && this.part1_2b_n_r.Text.Trim() == "")
                sMessage += "Reason for certifcation Not Entered for section 2B(n)\n";
            if (part1_2b_oi.Text == "No" && this.part1_2b_oi_r.Text.Trim() == "")
                sMessage += "Reason for certifcation Not Entered for section 2B(o)\n";
            if (part1_2b_p.Text == "No" && this.part1_2b_p_r.Text.Trim() == "")
                sMessage += "Reason for certifcation Not Entered for section 2B(p)\n";
            // For the "any other details" rows, when either amount box holds anything other than
            // "" or the exact text "0", the description must be non-empty. Only the string "0" is
            // exempt, so "0.00" or "00" counts as a figure. The description check uses Length, so
            // text of only spaces satisfies it. The same rule repeats for the next four rows.
            if ((part1_tb2_vi_d4_r.Text.Length > 0 && part1_tb2_vi_d4_r.Text != "0") || (part1_tb2_vi_d4_a.Text.Length > 0 && part1_tb2_vi_d4_a.Text != "0"))
            {
                if (this.part1_tb2_vi_d_4.Text.Length == 0)
                {
                    sMessage += "if (any figure is Entered in Any Other details, then Text is Mandatory in Table-2 (vi-d)\n";
                }
            }

            if ((part1_tb2_viii_4_r.Text.Length > 0 && part1_tb2_viii_4_r.Text != "0") || (part1_tb2_viii_4_a.Text.Length > 0 && part1_tb2_viii_4_a.Text != "0"))
            {
                if (this.part1_tb2_viii_4.Text.Length == 0)
                {
                    sMessage += "if (any figure is Entered in Any Other details, then Text is Mandatory Table-2 (viii-4)\n";
                }
            }

            if ((part1_tb3_vi_4_r.Text.Length > 0 && part1_tb3_vi_4_r.Text != "0") || (part1_tb3_vi_4_a.Text.Length > 0 && part1_tb3_vi_4_a.Text != "0"))
            {
                if (this.part1_tb3_vi_4.Text.Length == 0)
                {
                    sMessage += "if (any figure is Entered in Any Other details, then Text is Mandatory Table-3 (vi-4)\n";
                }
            }

            if ((part1_tb5_8_a_v.Text.Length > 0 && part1_tb5_8_a_v.Text != "0") || (part1_tb5_8_a_c.Text.Length > 0 && part1_tb5_8_a_c.Text != "0"))
            {
                if (this.part1_tb5_8a.Text.Length == 0)
                {
                    sMessage += "if ( any figure is Entered in Any Other details, then Text is Mandatory Table-5(8-a)\n";
                }
            }

            if ((part1_tb5_8_b_v.Text.Length > 0 && part1_tb5_8_b_v.Text != "0") || (part1_tb5_8_b_c.Text.Length > 0 && part1_tb5_8_b_c.Text != "0"))
            {
                if (this.part1_tb5_8b.Text.Length == 0)
                {
                    sMessage += "if ( any figure is Entered in Any Other details, then Text is Mandatory Table-5(8-b) \n";
                }
            }

            
            // Excess credit carried forward, when entered, must be zero or negative. "-1500" and
            // "0" pass; "1500" fails, and so does text that double.TryParse cannot read, such as
            // "abc". Parsing follows the current culture, and an empty box is not checked.
            if (part1_tb2_xv_r.Text.Length > 0)
            {
                double xvValue;
                if (!double.TryParse(part1_tb2_xv_r.Text, out xvValue) || xvValue > 0)
                {
                    sMessage += "Less: Excess Credit carried forward to subsequent tax period should be negative.";
                }
            }

            // The same rule applies to the second column of row xv.
            if (part1_tb2_xv_a.Text.Length > 0)
            {
                double xvValue;
                if (!double.TryParse(part1_tb2_xv_a.Text, out xvValue) || xvValue > 0)
                {
                    sMessage += "Less: Excess Credit carried forward to subsequent tax period should be negative.";
                }
            }

            MDIMain tat;
            tat = (MDIMain)MdiParent;
            // Example: with only the email blank, sMessage is the header plus "Email ID of
            // Chartered Accountants is Compulsory\n", which is longer than the header, so this
            // block runs.
            if (sMessage.Length > "Following fields are required:- \n".Length)
            {
                tat.toolStripStatusLabel1.Text = "Invalid data...";
                // The message box is modal, so focus moves only after the user dismisses it.
                MessageBox.Show(sMessage, "RenbeVan's MVAT Audit", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // The second pass's order decides which control gets focus when several rules
                // fail; e.g. with name, membership number and part1_6 all blank, name gets focus.
                // This order differs from the message order: part1_6 is tested after the firm name
                // and CA email, and the three return fields come last.
                if (this.name.Text.Trim() == "")
                {
                    this.name.Focus();
                    return false;
                }
                if (this.juridiction.Text.Trim() == "")
                {
                    this.juridiction.Focus();
                    return false;
                }
                if (this.part1_memberno.Text.Trim() == "")
                {
                    this.part1_memberno.Focus();
                    return false;
                }
                // SIPLcafirmname_TextChanged fills cafirmname from SIPLcafirmname, so focus goes
                // to SIPLcafirmname, the box whose text is copied.
                if (cafirmname.Text.Trim() == "")
                {
                    SIPLcafirmname.Focus();
                    return false;
                }
                if (this.part1_6.SelectedIndex == -1)
                {
                    this.part1_6.Focus();
                    return false;
                }
                if (CAEmail.Text.Trim().Length == 0)
                {
                    this.CAEmail.Focus();
                    return false;
                }
                if (part1_1a.Checked == true)
                {
                    if (cafirmname1.Text.Trim() == "")
                    {
                        cafirmname1.Focus();
                        return false;
                    }
                }

                if (this.tinvat.Text.Trim() == "")
                {
                    this.tinvat.Focus();
                    return false;
                }
                if (part1_sch1.Checked == false && part1_sch2.Checked == false
                    && part1_sch3.Checked == false && part1_sch4.Checked == false
                    && part1_sch5.Checked == false && part1_sch6.Checked == false)
                {
                    this.part1_sch1.Focus();
                    return false;
                }

                if (this.signdate.Checked == false)
                {
                    this.signdate.Focus();
                    return false;
                }

                // These are the same 2B tests as in the first pass, in the same a-to-p order, each
                // focusing the reason box that is missing.
                if (part1_2b_a.Text == "No" && this.part1_2b_a_r.Text.Trim() == "")
                {
                    this.part1_2b_a_r.Focus();
                    return false;
                }
                if (part1_2b_b.Text == "No" && this.part1_2b_b_r.Text.Trim() == "")
                {
                    this.part1_2b_b_r.Focus();
                    return false;
                }
                if (part1_2b_c.Text == "No" && this.part1_2b_c_r.Text.Trim() == "")
                {
                    this.part1_2b_c_r.Focus();
                    return false;
                }
                if (part1_2b_d.Text == "No" && this.part1_2b_d_r.Text.Trim() == "")
                {
                    this.part1_2b_d_r.Focus();
                    return false;
                }
                if (part1_2b_e.Text == "No" && this.part1_2b_e_r.Text.Trim() == "")
                {
                    this.part1_2b_e_r.Focus();
                    return false;
                }
                if (part1_2b_f.Text == "No" && this.part1_2b_f_r.Text.Trim() == "")
                {
                    this.part1_2b_f_r.Focus();
                    return false;
                }
                if (part1_2b_g.Text == "No" && this.part1_2b_g_r.Text.Trim() == "")
                {
                    this.part1_2b_g_r.Focus();
                    return false;
                }
                if (part1_2b_h.Text == "No" && this.part1_2b_h_r.Text.Trim() == "")
                {
                    this.part1_2b_h_r.Focus();
                    return false;
                }
                if (part1_2b_i.Text == "No" && this.part1_2b_i_r.Text.Trim() == "")
                {
                    this.part1_2b_i_r.Focus();
                    return false;
                }
                if (part1_2b_j.Text == "No" && this.part1_2b_j_r.Text.Trim() == "")
                {
                    this.part1_2b_j_r.Focus();
                    return false;
                }
                if (part1_2b_k.Text == "No" && this.part1_2b_k_r.Text.Trim() == "")
                {
                    this.part1_2b_k_r.Focus();
                    return false;
                }
                if (part1_2b_l.Text == "No" && this.part1_2b_l_r.Text.Trim() == "")
                {
                    this.part1_2b_l_r.Focus();
                    return false;
                }
                if (part1_2b_m.Text == "No" && this.part1_2b_m_r.Text.Trim() == "")
                {
                    this.part1_2b_m_r.Focus();
                    return false;
                }
                if (part1_2b_n.Text == "No" && this.part1_2b_n_r.Text.Trim() == "")
                {
                    this.part1_2b_n_r.Focus();
                    return false;
                }
                if (part1_2b_oi.Text == "No" && this.part1_2b_oi_r.Text.Trim() == "")
                {
                    this.part1_2b_oi_r.Focus();
                    return false;
                }
                if (part1_2b_p.Text == "No" && this.part1_2b_p_r.Text.Trim() == "")
                {
                    this.part1_2b_p_r.Focus();
                    return false;
                }

                // Repeats the "any other details" tests. These conditions must stay identical to
                // the first pass so that a reported problem also receives focus.
                if ((part1_tb2_vi_d4_r.Text.Length > 0 && part1_tb2_vi_d4_r.Text != "0") || (part1_tb2_vi_d4_a.Text.Length > 0 && part1_tb2_vi_d4_a.Text != "0"))
                {
                    if (this.part1_tb2_vi_d_4.Text.Length == 0)
                    {
                        this.part1_tb2_vi_d_4.Focus();
                        return false;
                    }
                }

                if ((part1_tb2_viii_4_r.Text.Length > 0 && part1_tb2_viii_4_r.Text != "0") || (part1_tb2_viii_4_a.Text.Length > 0 && part1_tb2_viii_4_a.Text != "0"))
                {
                    if (this.part1_tb2_viii_4.Text.Length == 0)
                    {
                        part1_tb2_viii_4.Focus();
                        return false;
                    }
                }

                if ((part1_tb3_vi_4_r.Text.Length > 0 && part1_tb3_vi_4_r.Text != "0") || (part1_tb3_vi_4_a.Text.Length > 0 && part1_tb3_vi_4_a.Text != "0"))
                {
                    if (this.part1_tb3_vi_4.Text.Length == 0)
                    {
                        part1_tb3_vi_4.Focus();
                        return false;
                    }
                }

                if ((part1_tb5_8_a_v.Text.Length > 0 && part1_tb5_8_a_v.Text != "0") || (part1_tb5_8_a_c.Text.Length > 0 && part1_tb5_8_a_c.Text != "0"))
                {
                    if (this.part1_tb5_8a.Text.Length == 0)
                    {
                        this.part1_tb5_8a.Focus();
                        return false;
                    }
                }

                if ((part1_tb5_8_b_v.Text.Length > 0 && part1_tb5_8_b_v.Text != "0") || (part1_tb5_8_b_c.Text.Length > 0 && part1_tb5_8_b_c.Text != "0"))
                {
                    if (this.part1_tb5_8b.Text.Length == 0)
                    {
                        this.part1_tb5_8b.Focus();
                        return false;
                    }
                }

                // Focuses whichever row-xv credit box held a positive or unreadable value; the
                // first column is tried before the second.
                if (part1_tb2_xv_r.Text.Length > 0)
                {
                    double xvValue;
                    if (!double.TryParse(part1_tb2_xv_r.Text, out xvValue) || xvValue > 0)
                    {
                        this.part1_tb2_xv_r.Focus();
                        return false;
                    }
                }

                if (part1_tb2_xv_a.Text.Length > 0)
                {
                    double xvValue;
                    if (!double.TryParse(part1_tb2_xv_a.Text, out xvValue) || xvValue > 0)
                    {
                        this.part1_tb2_xv_a.Focus();
                        return false;
                    }

                }

                // Length == 0 here matches the == "" test of the first pass, so spaces-only text
                // passes both.
                if (part1_2a_5_ai.Text.Length == 0)
                {
                    part1_2a_5_ai.Focus();
                    return false;
                }
                if (part1_2a_5_aii.Text.Length == 0)
                {
                    part1_2a_5_aii.Focus();
                    return false;
                }
                if (part1_2a_5_b.Text.Length == 0)
                {
                    part1_2a_5_b.Focus();
                    return false;
                }
            }
            // Each message appended above has a matching test in the block before this line, so
            // with unchanged field values this line is reached only when no rule failed.
            tat.toolStripStatusLabel1.Text = "Data validated";
            return true;
        }

        /// <summary>
        /// Copies the typed firm name into cafirmname and cafirmname1 on every change. This keeps
        /// the section 1 and 1(A) names equal to it, so CheckBlankData's checks on those two boxes
        /// reflect what was typed here.
        /// </summary>
        private void SIPLcafirmname_TextChanged(object sender, EventArgs e)
        {
            cafirmname.Text = SIPLcafirmname.Text;
            cafirmname1.Text = SIPLcafirmname.Text;
        }

        /// <summary>
        /// The table and 2A description boxes pass "" even for F12, so the comments picker is keyed
        /// by the control's own Name, e.g. "part1_2a_3_d".
        /// </summary>
        private void part1_2a_3_d_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2) ShowList(part1_2a_3_d, e, "");
            if (e.KeyCode == Keys.F3) ShowList(part1_2a_3_d, e, "");
            if (e.KeyCode == Keys.F12) ShowList(part1_2a_3_d, e, "");
        }

        private void part1_tb2_vi_d_4_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2) ShowList(part1_tb2_vi_d_4, e, "");
            if (e.KeyCode == Keys.F3) ShowList(part1_tb2_vi_d_4, e, "");
            if (e.KeyCode == Keys.F12) ShowList(part1_tb2_vi_d_4, e, "");
        }

        private void part1_tb2_viii_4_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2) ShowList(part1_tb2_viii_4, e, "");
            if (e.KeyCode == Keys.F3) ShowList(part1_tb2_viii_4, e, "");
            if (e.KeyCode == Keys.F12) ShowList(part1_tb2_viii_4, e, "");
        }

        private void part1_tb3_vi_4_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2) ShowList(part1_tb3_vi_4, e, "");
            if (e.KeyCode == Keys.F3) ShowList(part1_tb3_vi_4, e, "");
            if (e.KeyCode == Keys.F12) ShowList(part1_tb3_vi_4, e, "");
        }

        /// <summary>
        /// The Table 5 boxes for rows 1 to 6 use the same three-key routing; CheckBlankData reads
        /// none of them and checks only rows 8a and 8b of Table 5.
        /// </summary>
        private void part1_tb5_1_v_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2) ShowList(part1_tb5_1_v, e, "");
            if (e.KeyCode == Keys.F3) ShowList(part1_tb5_1_v, e, "");
            if (e.KeyCode == Keys.F12) ShowList(part1_tb5_1_v, e, "");
        }

        private void part1_tb5_1_c_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2) ShowList(part1_tb5_1_c, e, "");
            if (e.KeyCode == Keys.F3) ShowList(part1_tb5_1_c, e, "");
            if (e.KeyCode == Keys.F12) ShowList(part1_tb5_1_c, e, "");
        }

        private void part1_tb5_2_v_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2) ShowList(part1_tb5_2_v, e, "");
            if (e.KeyCode == Keys.F3) ShowList(part1_tb5_2_v, e, "");
            if (e.KeyCode == Keys.F12) ShowList(part1_tb5_2_v, e, "");
        }

        private void part1_tb5_2_c_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2) ShowList(part1_tb5_2_c, e, "");
            if (e.KeyCode == Keys.F3) ShowList(part1_tb5_2_c, e, "");
            if (e.KeyCode == Keys.F12) ShowList(part1_tb5_2_c, e, "");
        }

        private void part1_tb5_3_v_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2) ShowList(part1_tb5_3_v, e, "");
            if (e.KeyCode == Keys.F3) ShowList(part1_tb5_3_v, e, "");
            if (e.KeyCode == Keys.F12) ShowList(part1_tb5_3_v, e, "");
        }

        private void part1_tb5_3_c_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2) ShowList(part1_tb5_3_c, e, "");
            if (e.KeyCode == Keys.F3) ShowList(part1_tb5_3_c, e, "");
            if (e.KeyCode == Keys.F12) ShowList(part1_tb5_3_c, e, "");
        }

        private void part1_tb5_4_v_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2) ShowList(part1_tb5_4_v, e, "");
            if (e.KeyCode == Keys.F3) ShowList(part1_tb5_4_v, e, "");
            if (e.KeyCode == Keys.F12) ShowList(part1_tb5_4_v, e, "");
        }

        private void part1_tb5_4_c_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2) ShowList(part1_tb5_4_c, e, "");
            if (e.KeyCode == Keys.F3) ShowList(part1_tb5_4_c, e, "");
            if (e.KeyCode == Keys.F12) ShowList(part1_tb5_4_c, e, "");
        }

        private void part1_tb5_5_v_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2) ShowList(part1_tb5_5_v, e, "");
            if (e.KeyCode == Keys.F3) ShowList(part1_tb5_5_v, e, "");
            if (e.KeyCode == Keys.F12) ShowList(part1_tb5_5_v, e, "");
        }

        private void part1_tb5_5_c_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2) ShowList(part1_tb5_5_c, e, "");
            if (e.KeyCode == Keys.F3) ShowList(part1_tb5_5_c, e, "");
            if (e.KeyCode == Keys.F12) ShowList(part1_tb5_5_c, e, "");
        }

        /// <summary>
        /// This is the last of the table handlers; as with the others, any key other than F2, F3 or
        /// F12 leaves the box and the status bar untouched.
        /// </summary>
        private void part1_tb5_6_v_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2) ShowList(part1_tb5_6_v, e, "");
            if (e.KeyCode == Keys.F3) ShowList(part1_tb5_6_v, e, "");
            if (e.KeyCode == Keys.F12) ShowList(part1_tb5_6_v, e, "");
        }
    }
}
