using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace AuditNew
{
    public partial class frmPart1New : Form,AuditNew.Interfaces.Itest
    {
        /// <summary>
        /// Syncs the AnnexureSubmnew record for the current audit id. It first copies transaction,
        /// membership, enclosure and VAT/CST values into it and writes them back. It then copies
        /// the CA name, firm and TIN values from Audit13new and writes again. Only row 0 of each
        /// fetched table is read or changed. If AnnexureSubmnew has no row for this audit, nothing
        /// is edited, and Update finds no modified rows to send.
        /// </summary>
        void updateSubM()
        {
            DataTable tb = new DataTable();
            DataTable tbSubm = new DataTable();
            System.Data.SqlClient.SqlCommandBuilder cb = new System.Data.SqlClient.SqlCommandBuilder();
            // The SELECT text is kept in the shared field str because it is reused below to build
            // the adapters that write tbSubm back. Convert.ToInt64 throws FormatException on empty
            // or non-numeric auditid text before any query runs.
            str = "SELECT ID,TransactionID, TransactionDate, CAName, CAFirmName, tinvat1, tinvat2, MemberShipNo, Encl1, Encl2, Encl3, Encl4,VAT1,VAT2,VAT3,VAT4,VAT5,VAT6,VAT7,VAT8,CST1,CST2,CST3,CST4,CST5,CST6,CST7,CST8 FROM AnnexureSubmnew WHERE Auditid =" + Convert.ToInt64(auditid.Text) + "";
            Ds = new DataSet();
            Da = new SqlDataAdapter(str, Con);
            // Ds and Da are shared fields that are replaced further down; tbSubm keeps its own
            // reference to this table, so reassigning Ds does not lose the rows being edited.
            Da.Fill(Ds, "rsSubM");
            tbSubm = Ds.Tables["rsSubM"];
            
            // This source supplies the transaction id, transaction date and membership number that
            // are copied into the annexure row.
            string strQuery = "SELECT transID, transDate, Part1_memberno, Part1_encl_1_y, Part1_encl_2_y, Part1_encl_3_y, Part1_encl_4_y FROM part1new13 WHERE Auditid =" + Convert.ToInt64(auditid.Text) + "";
            Ds = new DataSet();
            Da = new SqlDataAdapter(strQuery, Con);
            Da.Fill(Ds, "rspart1");
            tb = Ds.Tables["rspart1"];
            // The first write happens only when part1new13 has a row for this audit; without one,
            // the form values below are not stored either.
            if (tb.Rows.Count > 0)
            {
                if (tbSubm.Rows.Count > 0)
                {
                    // Only the first row of each result is used, so this assumes at most one row
                    // per audit id in each table.
                    tbSubm.Rows[0]["TransactionID"] = tb.Rows[0]["transID"];
                    tbSubm.Rows[0]["TransactionDate"] = tb.Rows[0]["transDate"];
                    tbSubm.Rows[0]["MemberShipNo"] = tb.Rows[0]["Part1_memberno"];
                    // Encl1 is true when any of the first three enclosure checkboxes is ticked;
                    // for example, only encl_2 ticked gives true, and none ticked gives false.
                    if (part1_encl_1_y.Checked || part1_encl_2_y.Checked || part1_encl_3_y.Checked)
                        tbSubm.Rows[0]["Encl1"] = true;
                    else
                        tbSubm.Rows[0]["Encl1"] = false;
                    // Encl2 follows only the fourth checkbox, while Encl3 and Encl4 are set to
                    // true on every save regardless of the form.
                    tbSubm.Rows[0]["Encl2"] = part1_encl_4_y.Checked;
                    tbSubm.Rows[0]["Encl3"] = true;
                    tbSubm.Rows[0]["Encl4"] = true;
                    // VAT1 to VAT8 come from the _v text boxes for items i to viii, and CST1 to
                    // CST8 from the matching _c boxes; each value passes through Fun.setValue
                    // before being stored.
                    tbSubm.Rows[0]["VAT1"] = Fun.setValue(part1_6_i_v.Text);
                    tbSubm.Rows[0]["VAT2"] = Fun.setValue(part1_6_ii_v.Text);
                    tbSubm.Rows[0]["VAT3"] = Fun.setValue(part1_6_iii_v.Text);
                    tbSubm.Rows[0]["VAT4"] = Fun.setValue(part1_6_iv_v.Text);
                    tbSubm.Rows[0]["VAT5"] = Fun.setValue(part1_6_v_v.Text);
                    tbSubm.Rows[0]["VAT6"] = Fun.setValue(part1_6_vi_v.Text);
                    tbSubm.Rows[0]["VAT7"] = Fun.setValue(part1_6_vii_v.Text);
                    tbSubm.Rows[0]["VAT8"] = Fun.setValue(part1_6_viii_v.Text);
                    tbSubm.Rows[0]["CST1"] = Fun.setValue(part1_6_i_c.Text);
                    tbSubm.Rows[0]["CST2"] = Fun.setValue(part1_6_ii_c.Text);
                    tbSubm.Rows[0]["CST3"] = Fun.setValue(part1_6_iii_c.Text);
                    tbSubm.Rows[0]["CST4"] = Fun.setValue(part1_6_iv_c.Text);
                    tbSubm.Rows[0]["CST5"] = Fun.setValue(part1_6_v_c.Text);
                    tbSubm.Rows[0]["CST6"] = Fun.setValue(part1_6_vi_c.Text);
                    tbSubm.Rows[0]["CST7"] = Fun.setValue(part1_6_vii_c.Text);
                    tbSubm.Rows[0]["CST8"] = Fun.setValue(part1_6_viii_c.Text);
                }
                // A fresh adapter on the same SELECT lets SqlCommandBuilder derive the UPDATE
                // statement from that query. The query must return a primary key or unique column
                // for GetUpdateCommand to succeed.
                Da = new System.Data.SqlClient.SqlDataAdapter(str, Con);
                cb = new System.Data.SqlClient.SqlCommandBuilder(Da);
                Da.UpdateCommand = cb.GetUpdateCommand();
                // Update sends only rows whose state is Modified and then accepts their changes.
                // The row is therefore Unchanged again before the second edit below.
                Da.Update(tbSubm);
            }
            System.Data.DataTable tb1 = new System.Data.DataTable();
            // The second source, Audit13new, holds the CA details. Its single tinvat value is
            // written into both tinvat1 and tinvat2.
            strQuery = "SELECT CAName, CAFirmName, tinvat FROM Audit13new WHERE Auditid = " + Convert.ToInt64(auditid.Text) + "";
            Ds = new DataSet();
            Da = new SqlDataAdapter(strQuery, Con);
            Da.Fill(Ds, "rsAudit");
            tb1 = Ds.Tables["rsAudit"];
            // The second write runs only when Audit13new has a row for this audit, independently
            // of whether the first write ran.
            if (tb1.Rows.Count > 0)
            {
                if (tbSubm.Rows.Count > 0)
                {
                    tbSubm.Rows[0]["CAName"] = tb1.Rows[0]["CAName"];
                    tbSubm.Rows[0]["CAFirmName"] = tb1.Rows[0]["CAFirmName"];
                    tbSubm.Rows[0]["tinvat1"] = tb1.Rows[0]["tinvat"];
                    tbSubm.Rows[0]["tinvat2"] = tb1.Rows[0]["tinvat"];
                }
                // The adapter and command builder are rebuilt the same way as before, so the
                // second Update sends the row with the CA details just copied in.
                Da = new System.Data.SqlClient.SqlDataAdapter(str, Con);
                cb = new System.Data.SqlClient.SqlCommandBuilder(Da);
                Da.UpdateCommand = cb.GetUpdateCommand();
                Da.Update(tbSubm);
            }
        }
       /// <summary>
       /// Clears this audit's annexure data by deleting rows keyed on Auditid from several annexure
       /// tables. Nothing happens when auditid is empty. Non-numeric text throws at the first
       /// Convert, so no table is touched. The deletes run one after another, so a failure stops
       /// the remaining ones.
       /// </summary>
       void UpdateAnnexure()
        {
            if (auditid.Text != "")
            {
                // The payment and RAO annexure tables are cleared only when replaceAB is 6; for
                // any other value their rows are kept while the rest are deleted.
                if (replaceAB == 6)
                {
                    Fun.Delete("AnnexurePaymentnew", "Auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("AnnexureRAOnew", "Auditid", Convert.ToInt64(auditid.Text));
                }
                Fun.Delete("AnnexureTDSnew", "Auditid", Convert.ToInt64(auditid.Text));
                Fun.Delete("AnnexureSubmnew", "Auditid", Convert.ToInt64(auditid.Text));
                Fun.Delete("AnnESection1new", "Auditid", Convert.ToInt64(auditid.Text));
                Fun.Delete("AnnESection2new", "Auditid", Convert.ToInt64(auditid.Text));
                Fun.Delete("AnnESection3new", "Auditid", Convert.ToInt64(auditid.Text));
                Fun.Delete("AnnESection4new", "Auditid", Convert.ToInt64(auditid.Text));
                Fun.Delete("AnnESection5new", "Auditid", Convert.ToInt64(auditid.Text));
                Fun.Delete("AnnESection6new", "Auditid", Convert.ToInt64(auditid.Text));
            }
        }       
        /// <summary>
        /// Mirrors the firm name into SIPLcafirmname on every edit, so the two boxes stay
        /// identical.
        /// </summary>
        private void cafirmname_TextChanged(object sender, EventArgs e)
        {
            SIPLcafirmname.Text = cafirmname.Text;
        }
        /// <summary>
        /// Runs each time the form becomes active, not only once. It reloads the record through
        /// Display when Audit13newid is non-zero and otherwise clears StrName. It then sets the
        /// parent window's toolbar to match the current mode. The form must be an MDI child of
        /// MDIMain for the cast and the toolbar calls to work.
        /// </summary>
        private void frmPart1New_Activated(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (Audit13newid == 0)
                StrName = "";
            else
                Display("auditid=" + Audit13newid + " ");
            MDIMain mn = (MDIMain)MdiParent;
            // The mode flag picks the toolbar: empty selects the load state, "Add" or "Edit"
            // selects the add state, and "Display" selects browse. Any other value leaves the
            // toolbar as it was.
            if (MDIMain.flgpart1new == "")   // Form Loaded
                mn.ToolBarFrmLoad();
            else if (MDIMain.flgpart1new == "Add" || MDIMain.flgpart1new == "Edit")
                mn.ToolBarAdd();
            else if (MDIMain.flgpart1new == "Display")
                mn.ToolBarBrowse();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Ticking option 1b disables the 1a fields and dates and the 1c fields. It enables the 1b
        /// combo, its dates and part1_8. It also clears the selections of part_1b, part1_8 and
        /// part1_9, so stale choices from another option do not carry over. Unticking does nothing
        /// here; the enabled state changes only when some option becomes checked.
        /// </summary>
        private void part1_1b_CheckedChanged(object sender, EventArgs e)
        {
            if (part1_1b.Checked)
            {
                part1_3.Enabled = false;
                part1_4.Enabled = false;
                part1_5.Enabled = false;
                cafirmname1.Enabled = false;
                part1_1a_todatefy.Enabled = false;
                part1_1a_todatefy1.Enabled = false;
                part1_1a_todatefy2.Enabled = false;
                part_1b.Enabled = true;
                part_1b.SelectedIndex = -1;
                part1_1b_todatefy3.Enabled = true;
                part1_1b_todatefy4.Enabled = true;
                part1_8.Enabled = true;
                part1_8.SelectedIndex = -1;
                part1_9.Enabled = false;
                part1_9.SelectedIndex = -1;
                part1_1c_todatefy5.Enabled = false;
                part1_1c_todatefy6.Enabled = false;
            }
        }

        /// <summary>
        /// This is the counterpart of the 1b handler: ticking 1c leaves only part1_9 and the 1c
        /// dates enabled and clears the same three combo selections.
        /// </summary>
        private void part1_1c_CheckedChanged(object sender, EventArgs e)
        {
            if (part1_1c.Checked)
            {
                part1_3.Enabled = false;
                part1_4.Enabled = false;
                part1_5.Enabled = false;
                cafirmname1.Enabled = false;
                part1_1a_todatefy.Enabled = false;
                part1_1a_todatefy1.Enabled = false;
                part1_1a_todatefy2.Enabled = false;
                part_1b.Enabled = false;
                part_1b.SelectedIndex = -1;
                part1_1b_todatefy3.Enabled = false;
                part1_1b_todatefy4.Enabled = false;
                part1_8.Enabled = false;
                part1_8.SelectedIndex = -1;
                part1_9.Enabled = true;
                part1_9.SelectedIndex = -1;
                part1_1c_todatefy5.Enabled = true;
                part1_1c_todatefy6.Enabled = true;
            }
        }

        /// <summary>
        /// Each 2b combo handler delegates to cmbYesNo and pairs the combo with its remark text box
        /// of the same name plus "_r".
        /// </summary>
        private void part1_2b_a_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbYesNo(part1_2b_a_r, part1_2b_a);
        }
        /// <summary>
        /// Keeps a remark text box consistent with its Yes/No/N.A. combo. "No" enables the box and
        /// clears it only if it holds "N.A.", so a typed remark is not lost. "Yes" or "N.A."
        /// overwrite the box with "N.A." and disable it. Any other text, such as empty after a
        /// reset, leaves the box unchanged. For example, with "late filing" typed, choosing Yes
        /// gives "N.A." and a disabled box; switching back to No gives an empty, enabled box.
        /// </summary>
        private void cmbYesNo(TextBox iTB, ComboBox iCombo)
        {
            if (iCombo.Text == "No")
            {
                if (iTB.Text == "N.A.")
                    iTB.Text = "";
                iTB.Enabled = true;
            }
            else if (iCombo.Text == "Yes")
            {
                iTB.Text = "N.A.";
                iTB.Enabled = false;
            }
            else if (iCombo.Text == "N.A.")
            {
                iTB.Text = "N.A.";
                iTB.Enabled = false;
            }
        }
        private void part1_2b_b_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbYesNo(part1_2b_b_r, part1_2b_b);
        }

        private void part1_2b_c_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbYesNo(part1_2b_c_r, part1_2b_c);
        }

        private void part1_2b_d_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbYesNo(part1_2b_d_r, part1_2b_d);
        }

        private void part1_2b_e_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbYesNo(part1_2b_e_r, part1_2b_e);
        }

        private void part1_2b_f_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbYesNo(part1_2b_f_r, part1_2b_f);
        }

        private void part1_2b_g_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbYesNo(part1_2b_g_r, part1_2b_g);
        }

        private void part1_2b_h_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbYesNo(part1_2b_h_r, part1_2b_h);
        }

        private void part1_2b_i_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbYesNo(part1_2b_i_r, part1_2b_i);
        }

        private void part1_2b_j_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbYesNo(part1_2b_j_r, part1_2b_j);
        }

        private void part1_2b_k_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbYesNo(part1_2b_k_r, part1_2b_k);
        }

        private void part1_2b_l_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbYesNo(part1_2b_l_r, part1_2b_l);
        }

        private void part1_2b_m_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbYesNo(part1_2b_m_r, part1_2b_m);
        }

        private void part1_2b_n_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbYesNo(part1_2b_n_r, part1_2b_n);
        }

        private void part1_2b_oi_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbYesNo(part1_2b_oi_r, part1_2b_oi);
        }

        private void part1_2b_p_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbYesNo(part1_2b_p_r, part1_2b_p);
        }
        /// <summary>
        /// Opens a picker dialog for the pressed key and appends its result to the text box. F2
        /// uses frmCommodity with the customer id, F3 uses frmAlpha with the year id, and F12 uses
        /// frmComments09new with the box's name. Inputs and results pass through static fields, so
        /// the inputs are set before ShowDialog.
        /// </summary>
        private void ShowList(TextBox iTextBox, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                AuditNew.frmCommodity oBill = new AuditNew.frmCommodity();
                frmCommodity.m_CustomerID = CustomerId;
                oBill.ShowDialog();
                if (frmCommodity.str_name != "")
                    iTextBox.Text = iTextBox.Text + " " + frmCommodity.str_name;
                // The static result is reset after reading so that the next call does not append a
                // stale value when the dialog returns nothing.
                frmCommodity.str_name = "";

            }
            if (e.KeyCode == Keys.F3)
            {
                Mvat_Computation.frmAlpha oBill = new Mvat_Computation.frmAlpha();
               // The year comes from the yearid box as text and is placed on the static field
               // before the dialog opens.
               Mvat_Computation.frmAlpha.YearID = yearid.Text;
                oBill.ShowDialog();
                if (Mvat_Computation.frmAlpha.str_name != "")
                    iTextBox.Text = iTextBox.Text + " " + Mvat_Computation.frmAlpha.str_name;
                Mvat_Computation.frmAlpha.str_name = "";
            }
            if (e.KeyCode == Keys.F12)
            {
                frmComments09new oBill = new frmComments09new();
                // Both field-name statics receive the same text box name, so the comments dialog
                // is told which field it is for.
                frmComments09new.m_FieldName = iTextBox.Name;
                frmComments09new.m_FieldName1 = iTextBox.Name;
                oBill.ShowDialog();
                if (frmComments09new.str_name != "")
                    iTextBox.Text = iTextBox.Text + " " + frmComments09new.str_name;
                frmComments09new.str_name = "";
            }
        }
        /// <summary>
        /// Each remark box's KeyDown handler passes only F2, F3 and F12 to ShowList, which tests
        /// the key again. Since a key matches only one branch, a single press opens at most one
        /// dialog.
        /// </summary>
        private void part1_2b_a_r_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                ShowList(part1_2b_a_r, e);
            if (e.KeyCode == Keys.F3)
                ShowList(part1_2b_a_r, e);
            if (e.KeyCode == Keys.F12)
                ShowList(part1_2b_a_r, e);
        }

        private void part1_2b_b_r_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                ShowList(part1_2b_b_r, e);
            if (e.KeyCode == Keys.F3)
                ShowList(part1_2b_b_r, e);
            if (e.KeyCode == Keys.F12)
                ShowList(part1_2b_b_r, e);
        }

        private void part1_2b_c_r_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                ShowList(part1_2b_c_r, e);
            if (e.KeyCode == Keys.F3)
                ShowList(part1_2b_c_r, e);
            if (e.KeyCode == Keys.F12)
                ShowList(part1_2b_c_r, e);
        }

        private void part1_2b_d_r_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                ShowList(part1_2b_d_r, e);
            if (e.KeyCode == Keys.F3)
                ShowList(part1_2b_d_r, e);
            if (e.KeyCode == Keys.F12)
                ShowList(part1_2b_d_r, e);
        }

        private void part1_2b_e_r_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                ShowList(part1_2b_e_r, e);
            if (e.KeyCode == Keys.F3)
                ShowList(part1_2b_e_r, e);
            if (e.KeyCode == Keys.F12)
                ShowList(part1_2b_e_r, e);
        }

        private void part1_2b_f_r_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                ShowList(part1_2b_f_r, e);
            if (e.KeyCode == Keys.F3)
                ShowList(part1_2b_f_r, e);
            if (e.KeyCode == Keys.F12)
                ShowList(part1_2b_f_r, e);
        }

        private void part1_2b_g_r_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                ShowList(part1_2b_g_r, e);
            if (e.KeyCode == Keys.F3)
                ShowList(part1_2b_g_r, e);
            if (e.KeyCode == Keys.F12)
                ShowList(part1_2b_g_r, e);
        }

        private void part1_2b_h_r_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                ShowList(part1_2b_h_r, e);
            if (e.KeyCode == Keys.F3)
                ShowList(part1_2b_h_r, e);
            if (e.KeyCode == Keys.F12)
                ShowList(part1_2b_h_r, e);
        }

        private void part1_2b_i_r_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                ShowList(part1_2b_i_r, e);
            if (e.KeyCode == Keys.F3)
                ShowList(part1_2b_i_r, e);
            if (e.KeyCode == Keys.F12)
                ShowList(part1_2b_i_r, e);
        }

        private void part1_2b_j_r_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                ShowList(part1_2b_j_r, e);
            if (e.KeyCode == Keys.F3)
                ShowList(part1_2b_j_r, e);
            if (e.KeyCode == Keys.F12)
                ShowList(part1_2b_j_r, e);
        }

        private void part1_2b_k_r_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                ShowList(part1_2b_k_r, e);
            if (e.KeyCode == Keys.F3)
                ShowList(part1_2b_k_r, e);
            if (e.KeyCode == Keys.F12)
                ShowList(part1_2b_k_r, e);
        }

        private void part1_2b_l_r_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                ShowList(part1_2b_l_r, e);
            if (e.KeyCode == Keys.F3)
                ShowList(part1_2b_l_r, e);
            if (e.KeyCode == Keys.F12)
                ShowList(part1_2b_l_r, e);
        }

        private void part1_2b_m_r_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                ShowList(part1_2b_m_r, e);
            if (e.KeyCode == Keys.F3)
                ShowList(part1_2b_m_r, e);
            if (e.KeyCode == Keys.F12)
                ShowList(part1_2b_m_r, e);
        }

        private void part1_2b_n_r_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                ShowList(part1_2b_n_r, e);
            if (e.KeyCode == Keys.F3)
                ShowList(part1_2b_n_r, e);
            if (e.KeyCode == Keys.F12)
                ShowList(part1_2b_n_r, e);
        }

        private void part1_2b_oi_r_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                ShowList(part1_2b_oi_r, e);
            if (e.KeyCode == Keys.F3)
                ShowList(part1_2b_oi_r, e);
            if (e.KeyCode == Keys.F12)
                ShowList(part1_2b_oi_r, e);
        }

        private void part1_2b_p_r_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                ShowList(part1_2b_p_r, e);
            if (e.KeyCode == Keys.F3)
                ShowList(part1_2b_p_r, e);
            if (e.KeyCode == Keys.F12)
                ShowList(part1_2b_p_r, e);
        }

        /// <summary>
        /// Transaction id and date, with their labels, are shown only while trans_yes is ticked.
        /// Hiding them does not clear what the controls contain.
        /// </summary>
        private void trans_yes_CheckedChanged(object sender, EventArgs e)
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

        /// <summary>
        /// Resets m_IsLoaded on every close, so the flag reads false once the form has closed.
        /// </summary>
        private void frmPart1New_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_IsLoaded = false;
        }
    }
}
