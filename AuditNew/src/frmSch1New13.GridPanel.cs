/*
 * Keeps the schedule's paired amount boxes numeric, shows the difference for each pair, and runs a
 * pop-up grid panel for itemised entries. Each pair's TextChanged handlers filter the text, call
 * dbtxt_Change, and write the _a box minus the _r box into the pair's _diff box. _cmd_0_Click
 * saves the schedule boxes, sets Flag_Btn0, builds the columns with SetDatagrid, loads rsBtn0, and
 * disables the rest of the MDI window. Edits then flow from CellValidated into makeCAlculation
 * (per-row tax and difference) and on into MakeCaluletion, which writes the column totals back
 * into the schedule boxes. Flag_Btn0 and Flag_Btn1 are shared state that pick the column headings
 * and the schedule boxes used; btnCancel restores the saved values and clears both flags.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AuditNew.Interfaces;

namespace AuditNew
{
    public partial class frmSch1New13 : Form, Itest
    {
        /// <summary>
        /// Copies of the schedule boxes that MakeCaluletion overwrites while the panel is open;
        /// btnCancel writes them back. The 6b/2 group is saved by _cmd_0_Click and restored when
        /// Flag_Btn0 is 1; the 5a group is restored when Flag_Btn1 is 1.
        /// </summary>
        private string saved6bar, saved6baa, saved2Taxable, saved2Tax, saved2Taxable1, saved2Tax1, saved5apr, saved5atr, saved5apa, saved5ata;

        /// <summary>
        /// Each handler pair follows the same order: filter the edited box, pass it to
        /// dbtxt_Change, then recompute the shared _diff box from both boxes. Both members of a
        /// pair recompute, so the difference stays current whichever side is edited.
        /// </summary>
        private void sch1_1l_r_TextChanged(object sender, EventArgs e)
        {
            // When CheckValidation removes a character, it assigns Text, which raises this handler
            // again before the current call continues. As a result, dbtxt_Change and the
            // difference can run more than once for one keystroke, and the nested run already sees
            // the filtered text.
            CheckValidation(sch1_1l_r);
            dbtxt_Change(sch1_1l_r);
            // The result is always the _a box minus the _r box, so a larger _r value gives a
            // negative difference.
            sch1_1l_diff.Text = (Fun.setValue(sch1_1l_a.Text) - Fun.setValue(sch1_1l_r.Text)).ToString();
        }
       
        private void sch1_1l_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_1l_a);
            dbtxt_Change(sch1_1l_a);
            sch1_1l_diff.Text = (Fun.setValue(sch1_1l_a.Text) - Fun.setValue(sch1_1l_r.Text)).ToString();
        }

        /// <summary>
        /// Same pattern for the 3c pair, which shares sch1_3c_diff.
        /// </summary>
        private void sch1_3c_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_3c_r);
            dbtxt_Change(sch1_3c_r);
            sch1_3c_diff.Text = (Fun.setValue(sch1_3c_a.Text) - Fun.setValue(sch1_3c_r.Text)).ToString();
        }

        private void sch1_3c_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_3c_a);
            dbtxt_Change(sch1_3c_a);
            sch1_3c_diff.Text = (Fun.setValue(sch1_3c_a.Text) - Fun.setValue(sch1_3c_r.Text)).ToString();
        }

        /// <summary>
        /// Same pattern for the 3o pair, which shares sch1_3o_diff.
        /// </summary>
        private void sch1_3o_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_3o_r);
            dbtxt_Change(sch1_3o_r);
            sch1_3o_diff.Text = (Fun.setValue(sch1_3o_a.Text) - Fun.setValue(sch1_3o_r.Text)).ToString();
        }

        private void sch1_3o_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_3o_a);
            dbtxt_Change(sch1_3o_a);
            sch1_3o_diff.Text = (Fun.setValue(sch1_3o_a.Text) - Fun.setValue(sch1_3o_r.Text)).ToString();
        }


        /// <summary>
        /// The 6c group has four pairs (a to d), each with its own _diff box. The handlers differ
        /// only in the controls they name.
        /// </summary>
        private void sch1_6c_a_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_6c_a_r);
            dbtxt_Change(sch1_6c_a_r);
            sch1_6c_a_diff.Text = (Fun.setValue(sch1_6c_a_a.Text) - Fun.setValue(sch1_6c_a_r.Text)).ToString();
        }

        private void sch1_6c_a_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_6c_a_a);
            dbtxt_Change(sch1_6c_a_a);
            sch1_6c_a_diff.Text = (Fun.setValue(sch1_6c_a_a.Text) - Fun.setValue(sch1_6c_a_r.Text)).ToString();
        }

        private void sch1_6c_b_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_6c_b_r);
            dbtxt_Change(sch1_6c_b_r);
            sch1_6c_b_diff.Text = (Fun.setValue(sch1_6c_b_a.Text) - Fun.setValue(sch1_6c_b_r.Text)).ToString();
        }

        private void sch1_6c_b_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_6c_b_a);
            dbtxt_Change(sch1_6c_b_a);
            sch1_6c_b_diff.Text = (Fun.setValue(sch1_6c_b_a.Text) - Fun.setValue(sch1_6c_b_r.Text)).ToString();
        }

        private void sch1_6c_c_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_6c_c_r);
            dbtxt_Change(sch1_6c_c_r);
            sch1_6c_c_diff.Text = (Fun.setValue(sch1_6c_c_a.Text) - Fun.setValue(sch1_6c_c_r.Text)).ToString();
        }

        private void sch1_6c_c_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_6c_c_a);
            dbtxt_Change(sch1_6c_c_a);
            sch1_6c_c_diff.Text = (Fun.setValue(sch1_6c_c_a.Text) - Fun.setValue(sch1_6c_c_r.Text)).ToString();
        }

        private void sch1_6c_d_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_6c_d_r);
            dbtxt_Change(sch1_6c_d_r);
            sch1_6c_d_diff.Text = (Fun.setValue(sch1_6c_d_a.Text) - Fun.setValue(sch1_6c_d_r.Text)).ToString();
        }

        private void sch1_6c_d_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_6c_d_a);
            dbtxt_Change(sch1_6c_d_a);
            sch1_6c_d_diff.Text = (Fun.setValue(sch1_6c_d_a.Text) - Fun.setValue(sch1_6c_d_r.Text)).ToString();
        }

        /// <summary>
        /// Same pattern for the 6a_g pair, which shares sch1_6a_g_diff.
        /// </summary>
        private void sch1_6a_g_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_6a_g_r);
            dbtxt_Change(sch1_6a_g_r);
            sch1_6a_g_diff.Text = (Fun.setValue(sch1_6a_g_a.Text) - Fun.setValue(sch1_6a_g_r.Text)).ToString();
        }

        private void sch1_6a_g_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_6a_g_a);
            dbtxt_Change(sch1_6a_g_a);
            sch1_6a_g_diff.Text = (Fun.setValue(sch1_6a_g_a.Text) - Fun.setValue(sch1_6a_g_r.Text)).ToString();
        }

       
        /// <summary>
        /// Same pattern for the 3n pair, which shares sch1_3n_diff.
        /// </summary>
        private void sch1_3n_r_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_3n_r);
            dbtxt_Change(sch1_3n_r);
            sch1_3n_diff.Text = (Fun.setValue(sch1_3n_a.Text) - Fun.setValue(sch1_3n_r.Text)).ToString();
        }

        private void sch1_3n_a_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(sch1_3n_a);
            dbtxt_Change(sch1_3n_a);
            sch1_3n_diff.Text = (Fun.setValue(sch1_3n_a.Text) - Fun.setValue(sch1_3n_r.Text)).ToString();
        }


        /// <summary>
        /// Strips characters from the box in place, leaving digits, '.' and a leading '-'. The
        /// number of '.' characters is not limited, so "1a2.3.4" becomes "12.3.4". Empty or null
        /// text is left untouched.
        /// </summary>
        public void CheckValidation(TextBox Nmtextbox)
        {
            if (!string.IsNullOrEmpty(Nmtextbox.Text))
            {
                // The counter i goes up with j and is stepped back with it on every removal, so it
                // always equals j + 1, the 1-based position being checked.
                int i = 0;
                for (int j = 0; j < Nmtextbox.Text.Length; j++)
                {
                    i++;
                    int value = Nmtextbox.Text[j];
                    // The character codes are ASCII: 48 to 57 are '0' to '9', 46 is '.', and 45 is
                    // '-'. Anything else is removed.
                    if ((value > 57 || value < 48) && value != 46 && value != 45)
                    {
                        // After the removal the next character slides into position j, so j--
                        // makes the loop check that slot again. Moving SelectionStart to the end
                        // keeps the caret after the text that was kept.
                        Nmtextbox.Text = Nmtextbox.Text.Remove(j, 1);
                        Nmtextbox.SelectionStart = Nmtextbox.Text.Length;
                        j--;
                        i--;
                    }
                    // i is the 1-based position being checked, so a '-' survives only as the first
                    // character, and later ones are dropped. For example, "5-3" becomes "53",
                    // while "-53" is kept as it is.
                    if (value == 45 && i != 1)
                    {
                        Nmtextbox.Text = Nmtextbox.Text.Remove(j, 1);
                        Nmtextbox.SelectionStart = Nmtextbox.Text.Length;
                        j--;
                        i--;
                    }
                }
            }
        }

        /// <summary>
        /// Opens the grid panel in the Flag_Btn0 mode and fills it from rsBtn0. Errors anywhere are
        /// passed to Fun.RaiseError, and the panel may then be left partly set up.
        /// </summary>
        private void _cmd_0_Click(object sender, EventArgs e)
        {
            try
            {
                Panel.BringToFront();
                Panel.Top = 120;
                Panel.Left = 320;

                Datagrid.Top = lblHeding.Height + 4;
                lblHeding.Text = "Sales Liable to Tax";
                // The snapshot is taken only while Flag_Btn0 is still 0, that is, on the first
                // opening since the last cancel. Reopening therefore does not replace the saved
                // values with totals that MakeCaluletion has already written into these boxes.
                if (Flag_Btn0 == 0) { saved6bar = sch1_6b_a_r.Text; saved6baa = sch1_6b_a_a.Text; saved2Taxable = sch1_2Taxable.Text; saved2Tax = sch1_2Tax.Text; saved2Taxable1 = sch1_2Taxable1.Text; saved2Tax1 = sch1_2Tax1.Text; }
                // The flag must be set before SetDatagrid, which chooses its columns from the
                // flags. It must also be set before rows are added, because cell changes run
                // MakeCaluletion, which only writes the 6b/2 boxes while Flag_Btn0 is 1.
                Flag_Btn0 = 1;
                SetDatagrid();
                Datagrid.Rows.Clear();
                if (rsBtn0.Rows.Count > 0)
                {
                    for (int i = 0; i < rsBtn0.Rows.Count; i++)
                    {
                        // Setting each cell Value raises CellValueChanged, so the totals and the
                        // schedule boxes are recomputed as the rows load. This is why the snapshot
                        // above is taken before this loop.
                        Datagrid.Rows.Add();
                        Datagrid.Rows[i].Cells["DESCRIPTION"].Value = rsBtn0.Rows[i]["description"].ToString();
                        // Rate is converted to a number, so a rate value that is not numeric
                        // throws here and the catch block reports it. The other columns are copied
                        // as text.
                        Datagrid.Rows[i].Cells["RATE"].Value = Convert.ToDouble(rsBtn0.Rows[i]["Rate"].ToString());
                        Datagrid.Rows[i].Cells["TAXABLE"].Value = rsBtn0.Rows[i]["Taxable"].ToString();
                        Datagrid.Rows[i].Cells["QTY"].Value = rsBtn0.Rows[i]["qty"].ToString();
                        Datagrid.Rows[i].Cells["TAX"].Value = rsBtn0.Rows[i]["Tax"].ToString();
                        Datagrid.Rows[i].Cells["SETOFF"].Value = rsBtn0.Rows[i]["SetOff"].ToString();
                        Datagrid.Rows[i].Cells["TAXABLE1"].Value = rsBtn0.Rows[i]["Taxable1"].ToString();
                        Datagrid.Rows[i].Cells["GROSS"].Value = rsBtn0.Rows[i]["Gross"].ToString();
                        Datagrid.Rows[i].Cells["TAX1"].Value = rsBtn0.Rows[i]["Tax1"].ToString();
                        Datagrid.Rows[i].Cells["SETOFF1"].Value = rsBtn0.Rows[i]["SetOff1"].ToString();
                        Datagrid.Rows[i].Cells["DIFF"].Value = rsBtn0.Rows[i]["Diff"].ToString();
                    }
                }
                else
                {
                    // With no saved rows, one empty row is added so the user has somewhere to
                    // type. addNewRowToolStripMenuItem_Click also relies on the grid having at
                    // least one row.
                    Datagrid.Rows.Add();
                }
                // The toolbars, the menu and fraMain stay disabled until btnCancel enables them
                // again, so the panel acts as the only active input. The cast assumes the form's
                // MdiParent is an MDIMain.
                MDIMain mdi = (MDIMain)this.MdiParent;
                mdi.toolStrip.Enabled = false;
                mdi.toolStrip1.Enabled = false;
                mdi.menuStrip.Enabled = false;
                fraMain.Enabled = false;
                Panel.Visible = true;
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "cmd_0_click", "frmSch1New13.cs");
            }
        }


        /// <summary>
        /// Rebuilds the grid's columns for whichever flag is 1; with neither flag set, the grid is
        /// left unchanged. Both layouts use the same eleven names in the same order: DESCRIPTION 0,
        /// RATE 1, TAXABLE 2, TAX 3, SETOFF 4, TAXABLE1 5, QTY 6, TAX1 7, SETOFF1 8, DIFF 9, GROSS
        /// 10. makeCAlculation and Datagrid_EditingControlShowing use these index numbers.
        /// </summary>
        public void SetDatagrid()
        {
            if (Flag_Btn0 == 1)
            {
                Datagrid.Columns.Clear();
                DataGridViewTextBoxColumn dgvtxtDESCRIPTION = new DataGridViewTextBoxColumn();
                dgvtxtDESCRIPTION.Name = "DESCRIPTION";
                dgvtxtDESCRIPTION.HeaderText = "DESCRIPTION";
                dgvtxtDESCRIPTION.Width = dgvtxtDESCRIPTION.MinimumWidth;
                // DESCRIPTION, SETOFF, QTY, SETOFF1 and GROSS are hidden and kept at minimum
                // width. Their values are still loaded from rsBtn0 and remain in the cells.
                dgvtxtDESCRIPTION.Visible = false;
                dgvtxtDESCRIPTION.MaxInputLength = 500;
                Datagrid.Columns.Add(dgvtxtDESCRIPTION);

                DataGridViewTextBoxColumn dgvtxtRATE = new DataGridViewTextBoxColumn();
                dgvtxtRATE.Name = "RATE";
                dgvtxtRATE.HeaderText = "Rate of Tax";
                dgvtxtRATE.Width = 100;
                dgvtxtRATE.MaxInputLength = 15;
                dgvtxtRATE.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                Datagrid.Columns.Add(dgvtxtRATE);

                DataGridViewTextBoxColumn dgvtxtTAXABLE = new DataGridViewTextBoxColumn();
                dgvtxtTAXABLE.Name = "TAXABLE";
                dgvtxtTAXABLE.HeaderText = "Taxable Value";
                dgvtxtTAXABLE.Width = 115;
                dgvtxtTAXABLE.MaxInputLength = 15;
                dgvtxtTAXABLE.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                Datagrid.Columns.Add(dgvtxtTAXABLE);

                DataGridViewTextBoxColumn dgvtxtTAX = new DataGridViewTextBoxColumn();
                dgvtxtTAX.Name = "TAX";
                dgvtxtTAX.HeaderText = "Tax Amount";
                dgvtxtTAX.Width = 115;
                dgvtxtTAX.MaxInputLength = 15;
                dgvtxtTAX.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                Datagrid.Columns.Add(dgvtxtTAX);

                DataGridViewTextBoxColumn dgvtxtSETOFF = new DataGridViewTextBoxColumn();
                dgvtxtSETOFF.Name = "SETOFF";
                dgvtxtSETOFF.HeaderText = "S/Off in Return";
                dgvtxtSETOFF.Width = dgvtxtSETOFF.MinimumWidth;
                dgvtxtSETOFF.Visible = false;
                dgvtxtSETOFF.MaxInputLength = 15;
                Datagrid.Columns.Add(dgvtxtSETOFF);

                DataGridViewTextBoxColumn dgvtxtTAXABLE1 = new DataGridViewTextBoxColumn();
                dgvtxtTAXABLE1.Name = "TAXABLE1";
                dgvtxtTAXABLE1.HeaderText = "Tax.Value As per Audit";
                dgvtxtTAXABLE1.Width = 150;
                dgvtxtTAXABLE1.MaxInputLength = 15;
                dgvtxtTAXABLE1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                Datagrid.Columns.Add(dgvtxtTAXABLE1);

                DataGridViewTextBoxColumn dgvtxtQTY = new DataGridViewTextBoxColumn();
                dgvtxtQTY.Name = "QTY";
                dgvtxtQTY.HeaderText = "Quantity";
                dgvtxtQTY.Width = dgvtxtQTY.MinimumWidth;
                dgvtxtQTY.Visible = false;
                dgvtxtQTY.MaxInputLength = 15;
                Datagrid.Columns.Add(dgvtxtQTY);

                DataGridViewTextBoxColumn dgvtxtTAX1 = new DataGridViewTextBoxColumn();
                dgvtxtTAX1.Name = "TAX1";
                dgvtxtTAX1.HeaderText = "Tax As per Audit";
                dgvtxtTAX1.Width = 130;
                dgvtxtTAX1.MaxInputLength = 15;
                Datagrid.Columns.Add(dgvtxtTAX1);
                dgvtxtTAX1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                DataGridViewTextBoxColumn dgvtxtSETOFF1 = new DataGridViewTextBoxColumn();
                dgvtxtSETOFF1.Name = "SETOFF1";
                dgvtxtSETOFF1.HeaderText = "S/Off in Audit";
                dgvtxtSETOFF1.Width = dgvtxtSETOFF1.MinimumWidth;
                dgvtxtSETOFF1.Visible = false;
                dgvtxtSETOFF1.MaxInputLength = 15;
                Datagrid.Columns.Add(dgvtxtSETOFF1);

                DataGridViewTextBoxColumn dgvtxtDIFF = new DataGridViewTextBoxColumn();
                dgvtxtDIFF.Name = "DIFF";
                dgvtxtDIFF.HeaderText = "Difference";
                dgvtxtDIFF.Width = 100;
                dgvtxtDIFF.MaxInputLength = 15;
                dgvtxtDIFF.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                Datagrid.Columns.Add(dgvtxtDIFF);

                DataGridViewTextBoxColumn dgvtxtGROSS = new DataGridViewTextBoxColumn();
                dgvtxtGROSS.Name = "GROSS";
                dgvtxtGROSS.HeaderText = "GROSS";
                dgvtxtGROSS.Width = dgvtxtGROSS.MinimumWidth;
                dgvtxtGROSS.Visible = false;
                dgvtxtGROSS.MaxInputLength = 15;
                Datagrid.Columns.Add(dgvtxtGROSS);
            }
            // The Flag_Btn1 layout differs from the one above only in the TAXABLE heading
            // ("Taxable Purchase Price") and its width of 130. Its TAX1 and DIFF columns are
            // right-aligned like their counterparts above.
            if (Flag_Btn1 == 1)
            {
                Datagrid.Columns.Clear();
                DataGridViewTextBoxColumn dgvtxtDESCRIPTION = new DataGridViewTextBoxColumn();
                dgvtxtDESCRIPTION.Name = "DESCRIPTION";
                dgvtxtDESCRIPTION.HeaderText = "DESCRIPTION";
                dgvtxtDESCRIPTION.Width = dgvtxtDESCRIPTION.MinimumWidth;
                dgvtxtDESCRIPTION.Visible = false;
                dgvtxtDESCRIPTION.MaxInputLength = 500;
                Datagrid.Columns.Add(dgvtxtDESCRIPTION);

                DataGridViewTextBoxColumn dgvtxtRATE = new DataGridViewTextBoxColumn();
                dgvtxtRATE.Name = "RATE";
                dgvtxtRATE.HeaderText = "Rate of Tax";
                dgvtxtRATE.Width = 100;
                dgvtxtRATE.MaxInputLength = 15;
                Datagrid.Columns.Add(dgvtxtRATE);
                dgvtxtRATE.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                DataGridViewTextBoxColumn dgvtxtTAXABLE = new DataGridViewTextBoxColumn();
                dgvtxtTAXABLE.Name = "TAXABLE";
                dgvtxtTAXABLE.HeaderText = "Taxable Purchase Price";
                dgvtxtTAXABLE.Width = 130;
                dgvtxtTAXABLE.MaxInputLength = 15;
                Datagrid.Columns.Add(dgvtxtTAXABLE);
                dgvtxtTAXABLE.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                DataGridViewTextBoxColumn dgvtxtTAX = new DataGridViewTextBoxColumn();
                dgvtxtTAX.Name = "TAX";
                dgvtxtTAX.HeaderText = "Tax Amount";
                dgvtxtTAX.Width = 115;
                dgvtxtTAX.MaxInputLength = 15;
                Datagrid.Columns.Add(dgvtxtTAX);
                dgvtxtTAX.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                DataGridViewTextBoxColumn dgvtxtSETOFF = new DataGridViewTextBoxColumn();
                dgvtxtSETOFF.Name = "SETOFF";
                dgvtxtSETOFF.HeaderText = "S/Off in Return";
                dgvtxtSETOFF.Width = dgvtxtSETOFF.MinimumWidth;
                dgvtxtSETOFF.Visible = false;
                dgvtxtSETOFF.MaxInputLength = 15;
                Datagrid.Columns.Add(dgvtxtSETOFF);

                DataGridViewTextBoxColumn dgvtxtTAXABLE1 = new DataGridViewTextBoxColumn();
                dgvtxtTAXABLE1.Name = "TAXABLE1";
                dgvtxtTAXABLE1.HeaderText = "Tax.Value As per Audit";
                dgvtxtTAXABLE1.Width = 150;
                dgvtxtTAXABLE1.MaxInputLength = 15;
                Datagrid.Columns.Add(dgvtxtTAXABLE1);
                dgvtxtTAXABLE1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                DataGridViewTextBoxColumn dgvtxtQTY = new DataGridViewTextBoxColumn();
                dgvtxtQTY.Name = "QTY";
                dgvtxtQTY.HeaderText = "Quantity";
                dgvtxtQTY.Width = dgvtxtQTY.MinimumWidth;
                dgvtxtQTY.Visible = false;
                dgvtxtQTY.MaxInputLength = 15;
                Datagrid.Columns.Add(dgvtxtQTY);

                DataGridViewTextBoxColumn dgvtxtTAX1 = new DataGridViewTextBoxColumn();
                dgvtxtTAX1.Name = "TAX1";
                dgvtxtTAX1.HeaderText = "Tax As per Audit";
                dgvtxtTAX1.Width = 130;
                dgvtxtTAX1.MaxInputLength = 15;
                Datagrid.Columns.Add(dgvtxtTAX1);
                dgvtxtTAX1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                DataGridViewTextBoxColumn dgvtxtSETOFF1 = new DataGridViewTextBoxColumn();
                dgvtxtSETOFF1.Name = "SETOFF1";
                dgvtxtSETOFF1.HeaderText = "S/Off in Audit";
                dgvtxtSETOFF1.Width = dgvtxtSETOFF1.MinimumWidth;
                dgvtxtSETOFF1.Visible = false;
                dgvtxtSETOFF1.MaxInputLength = 15;
                Datagrid.Columns.Add(dgvtxtSETOFF1);

                DataGridViewTextBoxColumn dgvtxtDIFF = new DataGridViewTextBoxColumn();
                dgvtxtDIFF.Name = "DIFF";
                dgvtxtDIFF.HeaderText = "Difference";
                dgvtxtDIFF.Width = 100;
                dgvtxtDIFF.MaxInputLength = 15;
                Datagrid.Columns.Add(dgvtxtDIFF);
                dgvtxtDIFF.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                DataGridViewTextBoxColumn dgvtxtGROSS = new DataGridViewTextBoxColumn();
                dgvtxtGROSS.Name = "GROSS";
                dgvtxtGROSS.HeaderText = "GROSS";
                dgvtxtGROSS.Width = dgvtxtGROSS.MinimumWidth;
                dgvtxtGROSS.Visible = false;
                dgvtxtGROSS.MaxInputLength = 15;
                Datagrid.Columns.Add(dgvtxtGROSS);
            }
        }

        /// <summary>
        /// Adds a row to the open grid only when some cell of the last row holds a value (column
        /// 0, DESCRIPTION, is hidden). This stops a new row being added after a blank one.
        /// </summary>
        private void addNewRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The index of the last row; the blank check is made on the last row, not on the
            // selected one.
            int index = Datagrid.RowCount - 1;
            if (Flag_Btn0 == 1)
            {
                if (Fun.RowIsBlank(Datagrid.Rows[index]))
                {
                    MessageBox.Show("Current Row Blank..........", "M-VAT Computation", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                else
                {
                    Datagrid.Rows.Add();
                }
            }
            if (Flag_Btn1 == 1)
            {
                if (Fun.RowIsBlank(Datagrid.Rows[index]))
                {
                    MessageBox.Show("Current Row Blank..........", "M-VAT Computation", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                else
                {
                    Datagrid.Rows.Add();
                }
            }
            return;
        }

        /// <summary>
        /// After Fun.RemoveRow changes the grid, the totals are recomputed so the schedule boxes
        /// reflect only the remaining rows.
        /// </summary>
        private void deleteRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Fun.RemoveRow(Datagrid);
            MakeCaluletion();
        }

        /// <summary>
        /// Closes the panel after the user confirms. It puts back the schedule boxes the running
        /// totals overwrote, clears both flags and the rows, and enables again what _cmd_0_Click
        /// disabled.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to cancel the changes you have made", "RenbeVan's Mvat Computation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The restore is chosen by the flags, so the flags are cleared only afterwards.
                // Setting RowCount to 0 empties the grid for the next opening.
                Panel.Visible = false;
                if (Flag_Btn0 == 1) { sch1_6b_a_r.Text = saved6bar; sch1_6b_a_a.Text = saved6baa; sch1_2Taxable.Text = saved2Taxable; sch1_2Tax.Text = saved2Tax; sch1_2Taxable1.Text = saved2Taxable1; sch1_2Tax1.Text = saved2Tax1; }
                if (Flag_Btn1 == 1) { sch1_5a_pr.Text = saved5apr; sch1_5a_tr.Text = saved5atr; sch1_5a_pa.Text = saved5apa; sch1_5a_ta.Text = saved5ata; }
                Flag_Btn1 = 0;
                Flag_Btn0 = 0;
                Datagrid.RowCount = 0;
                fraMain.Enabled = true;
                MDIMain mdi = (MDIMain)this.MdiParent;
                mdi.toolStrip.Enabled = true;
                mdi.toolStrip1.Enabled = true;
                mdi.menuStrip.Enabled = true;
            }
        }

        /// <summary>
        /// Columns 1 to 10 are every column except the hidden DESCRIPTION, so every visible cell
        /// gets the numeric key filter. For any other column the handler is detached, because the
        /// editing text box can be reused between cells.
        /// </summary>
        private void Datagrid_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            TextBox tx1 = e.Control as TextBox;
            if (Datagrid.CurrentCell.ColumnIndex == 1 || Datagrid.CurrentCell.ColumnIndex == 2 || Datagrid.CurrentCell.ColumnIndex == 3 || Datagrid.CurrentCell.ColumnIndex == 4 || Datagrid.CurrentCell.ColumnIndex == 5 || Datagrid.CurrentCell.ColumnIndex == 6 || Datagrid.CurrentCell.ColumnIndex == 7 || Datagrid.CurrentCell.ColumnIndex == 8 || Datagrid.CurrentCell.ColumnIndex == 9 || Datagrid.CurrentCell.ColumnIndex == 10)
                tx1.KeyPress += new KeyPressEventHandler(tx1_KeyPress);
            else
                tx1.KeyPress -= new KeyPressEventHandler(tx1_KeyPress);
        }

        /// <summary>
        /// Lets through '.', digits, and backspace (char 8); every other key is marked handled and
        /// dropped. '-' is therefore blocked, so a negative value cannot be typed into a grid cell,
        /// although CheckValidation allows one in the schedule boxes.
        /// </summary>
        private void tx1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.')
            {
            }
            else if (!Char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
                e.Handled = true;
        }

        /// <summary>
        /// Sums TAXABLE, TAX, TAXABLE1 and TAX1 over all rows into the four total boxes, then
        /// copies them into the schedule boxes chosen by the flag. For example, with TAX 50 and 25
        /// and TAX1 60 in two rows, the tax totals are 75 and 60, and txtTotalAmountTotal shows 60
        /// - 75 = -15.
        /// </summary>
        private void MakeCaluletion()
        {
            try
            {
                // Cells are summed with Convert.ToInt64, so an empty cell (null) counts as 0. A
                // cell holding text such as "12.5" throws instead, and the catch block reports it
                // before any total box is written.
                long aSum = 0, bSum = 0, cSum = 0, dSum = 0;
                if (Flag_Btn0 == 1)
                {
                    for (int i = 0; i < Datagrid.RowCount; i++)
                    {
                        aSum = aSum + Convert.ToInt64(Datagrid.Rows[i].Cells["TAXABLE"].Value);
                        bSum = bSum + Convert.ToInt64(Datagrid.Rows[i].Cells["TAX"].Value);
                        cSum = cSum + Convert.ToInt64(Datagrid.Rows[i].Cells["TAXABLE1"].Value);
                        dSum = dSum + Convert.ToInt64(Datagrid.Rows[i].Cells["TAX1"].Value);
                    }
                    txtAmountTotal.Text = Convert.ToString(aSum);
                    txtInterestTotal.Text = Convert.ToString(bSum);
                    txtAmountTotal1.Text = Convert.ToString(cSum);
                    txtInterestTotal1.Text = Convert.ToString(dSum);
                    txtTotalAmountTotal.Text = (Fun.setValue(txtInterestTotal1.Text) - Fun.setValue(txtInterestTotal.Text)).ToString();
                    // In Flag_Btn0 mode the TAX total goes into both sch1_6b_a_r and sch1_2Tax,
                    // and the TAX1 total goes into both sch1_6b_a_a and sch1_2Tax1.
                    sch1_6b_a_r.Text = txtInterestTotal.Text;
                    sch1_6b_a_a.Text = txtInterestTotal1.Text;
                    sch1_2Taxable.Text = txtAmountTotal.Text;
                    sch1_2Tax.Text = txtInterestTotal.Text;
                    sch1_2Taxable1.Text = txtAmountTotal1.Text;
                    sch1_2Tax1.Text = txtInterestTotal1.Text;
                }
                if (Flag_Btn1 == 1)
                {
                    // The sums are reset so that, if both flags were 1, this branch would not add
                    // onto the Flag_Btn0 sums.
                    aSum = 0; bSum = 0; cSum = 0; dSum = 0;
                    for (int i = 0; i < Datagrid.RowCount; i++)
                    {
                        aSum = aSum + Convert.ToInt64(Datagrid.Rows[i].Cells["TAXABLE"].Value);
                        bSum = bSum + Convert.ToInt64(Datagrid.Rows[i].Cells["TAX"].Value);
                        cSum = cSum + Convert.ToInt64(Datagrid.Rows[i].Cells["TAXABLE1"].Value);
                        dSum = dSum + Convert.ToInt64(Datagrid.Rows[i].Cells["TAX1"].Value);
                    }
                    txtAmountTotal.Text = Convert.ToString(aSum);
                    txtInterestTotal.Text = Convert.ToString(bSum);
                    txtAmountTotal1.Text = Convert.ToString(cSum);
                    txtInterestTotal1.Text = Convert.ToString(dSum);
                    txtTotalAmountTotal.Text = (Fun.setValue(txtInterestTotal1.Text) - Fun.setValue(txtInterestTotal.Text)).ToString();
                    // In Flag_Btn1 mode only the four 5a boxes are written, from the taxable and
                    // tax totals of each side.
                    sch1_5a_pr.Text = txtAmountTotal.Text;
                    sch1_5a_tr.Text = txtInterestTotal.Text;
                    sch1_5a_pa.Text = txtAmountTotal1.Text;
                    sch1_5a_ta.Text = txtInterestTotal1.Text;
                }
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "MakeCaluletion", "frmSch1New13.cs");
            }
        }

        /// <summary>
        /// This runs for every cell value change, including those made by the code when rows are
        /// loaded or when makeCAlculation writes TAX, TAX1, DIFF or GROSS. Each such write triggers
        /// a full re-sum.
        /// </summary>
        private void Datagrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            MakeCaluletion();
        }

        /// <summary>
        /// Recomputes the derived cells of one row and then the totals. Only Flag_Btn0 mode derives
        /// tax from the rate; in Flag_Btn1 mode the tax cells are used as typed and only DIFF is
        /// derived.
        /// </summary>
        private void makeCAlculation(DataGridView grd, int irow)
        {
            try
            {
                if (Flag_Btn0 == 1)
                {
                    // Tax is filled in only when both the taxable value and the rate are above
                    // zero; otherwise the typed TAX is kept. Math.Round rounds a half to the even
                    // neighbour, so 1000 at 12.5 gives 125, 1004 gives 125.5 and rounds to 126,
                    // and 1012 gives 126.5 and rounds to 126.
                    if (Convert.ToInt64(grd.Rows[irow].Cells["TAXABLE"].Value) > 0 && Convert.ToDouble(grd.Rows[irow].Cells["RATE"].Value) > 0) grd.Rows[irow].Cells["TAX"].Value = Math.Round(Convert.ToInt64(grd.Rows[irow].Cells["TAXABLE"].Value) * Convert.ToDouble(grd.Rows[irow].Cells["RATE"].Value) / 100);
                    if (Convert.ToInt64(grd.Rows[irow].Cells["TAXABLE1"].Value) > 0 && Convert.ToDouble(grd.Rows[irow].Cells["RATE"].Value) > 0) grd.Rows[irow].Cells["TAX1"].Value = Math.Round(Convert.ToInt64(grd.Rows[irow].Cells["TAXABLE1"].Value) * Convert.ToDouble(grd.Rows[irow].Cells["RATE"].Value) / 100);
                    // DIFF is the audit tax minus the return tax, so it matches the sign of
                    // txtTotalAmountTotal.
                    grd.Rows[irow].Cells["DIFF"].Value = Convert.ToInt64(grd.Rows[irow].Cells["TAX1"].Value) - Convert.ToInt64(grd.Rows[irow].Cells["TAX"].Value);
                    // By the column order in SetDatagrid, index 10 is GROSS, 8 is SETOFF1 and 4 is
                    // SETOFF, so this stores SETOFF1 minus SETOFF in the hidden GROSS cell.
                    // Reordering the columns changes which cells this line uses.
                    grd.Rows[irow].Cells[10].Value = Convert.ToInt64(grd.Rows[irow].Cells[8].Value) - Convert.ToInt64(grd.Rows[irow].Cells[4].Value);
                    MakeCaluletion();
                }
                if (Flag_Btn1 == 1)
                {
                    grd.Rows[irow].Cells["DIFF"].Value = Convert.ToInt64(grd.Rows[irow].Cells["TAX1"].Value) - Convert.ToInt64(grd.Rows[irow].Cells["TAX"].Value);
                    MakeCaluletion();
                }
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "makeCAlculation", "frmSch1New13.cs");
            }
        }

        /// <summary>
        /// Recomputes the row of the current cell each time a cell is validated, which includes
        /// leaving a cell without changing it.
        /// </summary>
        private void Datagrid_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            makeCAlculation(Datagrid, Datagrid.CurrentRow.Index);
        }
    }
}
