/*
 * Drives the item grid that opens over schedule 1 for two lists, sales liable to tax and tax paid
 * on purchases from registered dealers, plus handlers that keep each returned/audited field pair's
 * difference box current. _cmd_0_Click or _cmd_1_Click snapshots the schedule fields the grid will
 * overwrite, sets Flag_Btn0 or Flag_Btn1, builds columns with SetDatagrid, loads rows from rsBtn0
 * or rsBtn1 and disables fraMain and the parent's menus. While the panel is open, cell edits
 * recompute row tax and difference, and MakeCaluletion writes running totals into the schedule
 * fields. btnOk_Click_1 rebuilds the DataTable from the grid, btnCancel_Click puts the snapshot
 * back, and both clear the flags and re-enable the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AuditNew.Interfaces;
using AuditNew;

namespace AuditNew
{
    public partial class frmSch1 : Form, Itest
    {
        /// <summary>
        /// Schedule field texts captured when a grid opens, so btnCancel_Click can undo what
        /// MakeCaluletion wrote; the 6b and 2 fields go with the sales grid (Flag_Btn0), the 5a
        /// fields with the purchase grid (Flag_Btn1).
        /// </summary>
        private string saved6bar, saved6baa, saved2Taxable, saved2Tax, saved2Taxable1, saved2Tax1, saved5apr, saved5atr, saved5apa, saved5ata;

        /// <summary>
        /// Each pair of handlers below recomputes the same diff box, so it follows whichever of the
        /// two fields changes. Here diff is a minus r, e.g. a "1500" and r "1200" give "300".
        /// </summary>
        private void sch1_3o_a_TextChanged(object sender, EventArgs e)
        {
            // Filtering runs before dbtxt_Change and Fun.setValue so both read the text with
            // invalid characters already removed.
            CheckValidation(sch1_3o_a);

            dbtxt_Change(sch1_3o_a);
            sch1_3o_diff.Text = (Fun.setValue(sch1_3o_a.Text) - Fun.setValue(sch1_3o_r.Text)).ToString();

        }

        /// <summary>
        /// Same pattern for the 6c, 6a_g and 3n pairs: the diff is always the _a value minus the _r
        /// value, whichever side raised the event.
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
        /// Filters a box in place so it holds only digits, '.' and at most one leading '-'. Any '.'
        /// count is left alone. Examples: "a-5" becomes "-5", and "5-3" becomes "53" because that
        /// '-' is not the first kept character.
        /// </summary>
        public void CheckValidation(TextBox Nmtextbox)
        {
            if (!string.IsNullOrEmpty(Nmtextbox.Text))
            {
                // count tracks how many characters have been kept so far, including the current
                // one.
                int count = 0;

                for (int i = 0; i < Nmtextbox.Text.Length; i++)
                {
                    count++;
                    // j is the character code: 48 to 57 are '0' to '9', 46 is '.', 45 is '-'.
                    int j = Nmtextbox.Text[i];
                    if ((j > 57 || j < 48) && j != 46 && j != 45)
                    {
                        Nmtextbox.Text = Nmtextbox.Text.Remove(i, 1);
                        // After a removal the caret is moved to the end of the text.
                        Nmtextbox.SelectionStart = Nmtextbox.Text.Length;
                        // Stepping i back makes the loop examine the character that slid into
                        // position i after the removal.
                        i--;
                        // Undoing the increment keeps count equal to the number of kept
                        // characters, so a later '-' is judged by its kept position.
                        count--;
                    }
                    // A '-' survives only when it is the first kept character (count 1).
                    if (j == 45 && count != 1)
                    {
                        Nmtextbox.Text = Nmtextbox.Text.Remove(i, 1);
                        Nmtextbox.SelectionStart = Nmtextbox.Text.Length;
                        i--;
                        count--;
                    }
                }
            }
        }

        /// <summary>
        /// Opens the grid panel for the sales list, loading rows from rsBtn0 and locking the rest
        /// of the form until OK or Cancel.
        /// </summary>
        private void _cmd_0_Click(object sender, EventArgs e)
        {
            Panel.BringToFront();
            Datagrid.Top = lblHeding.Height + 4;
            lblHeding.Text = "Sales Liable to Tax";
            // The snapshot is taken only when the sales grid is not already flagged as open, so it
            // holds the field values from before any totals were written.
            if (Flag_Btn0 == 0) { saved6bar = sch1_6b_a_r.Text; saved6baa = sch1_6b_a_a.Text; saved2Taxable = sch1_2Taxable.Text; saved2Tax = sch1_2Tax.Text; saved2Taxable1 = sch1_2Taxable1.Text; saved2Tax1 = sch1_2Tax1.Text; }
            // The flag must be set before SetDatagrid, which picks the column layout from it.
            Flag_Btn0 = 1;
            SetDatagrid();

            // SetDatagrid runs before this because clearing columns also drops rows; rows are
            // added only after the columns exist.
            Datagrid.Rows.Clear();
            if (rsBtn0.Rows.Count > 0)
            {
                for (int i = 0; i < rsBtn0.Rows.Count; i++)
                {
                    // Row i is added and filled by column name, so the grid keeps the DataTable's
                    // row order; every value is stored as a string.
                    Datagrid.Rows.Add();
                    Datagrid.Rows[i].Cells["DESCRIPTION"].Value = rsBtn0.Rows[i]["description"].ToString();
                    Datagrid.Rows[i].Cells["RATE"].Value = rsBtn0.Rows[i]["Rate"].ToString();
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
                // An empty table still gets one blank row to type into;
                // addNewRowToolStripMenuItem_Click reads the last row and needs one to exist.
                Datagrid.Rows.Add();
            }

            // The parent must be an MDIMain for this cast. Its toolbars and menu plus fraMain stay
            // disabled until btnOk_Click_1 or btnCancel_Click enables them again.
            MDIMain m = (MDIMain)this.MdiParent;
            m.toolStrip.Enabled = false;
            m.toolStrip1.Enabled = false;
            m.menuStrip.Enabled = false;
            fraMain.Enabled = false;
            Panel.Visible = true;

        }

        // set the header of datagrid
        public void SetDatagrid()
        {
            // Both layouts add the same eleven columns in the same order: DESCRIPTION 0, RATE 1,
            // TAXABLE 2, TAX 3, SETOFF 4, TAXABLE1 5, QTY 6, TAX1 7, SETOFF1 8, DIFF 9, GROSS 10.
            // makeCAlculation and Datagrid_EditingControlShowing use these indexes, so reordering
            // breaks them. Only RATE, TAXABLE, TAX, TAXABLE1, TAX1 and DIFF are visible.
            if (Flag_Btn0 == 1)
            {
                Datagrid.Columns.Clear();
                DataGridViewTextBoxColumn DESCRIPTION = new DataGridViewTextBoxColumn();
                DESCRIPTION.Name = "DESCRIPTION";
                DESCRIPTION.HeaderText = "DESCRIPTION";
                DESCRIPTION.Width = DESCRIPTION.MinimumWidth;
                DESCRIPTION.Visible = false;
                // MaxInputLength caps typed characters: 500 for the description, 15 for every
                // numeric column.
                DESCRIPTION.MaxInputLength = 500;
                Datagrid.Columns.Add(DESCRIPTION);

                DataGridViewTextBoxColumn RATE = new DataGridViewTextBoxColumn();
                RATE.Name = "RATE";
                RATE.HeaderText = "Rate of Tax";
                RATE.Width = 150;
                RATE.MaxInputLength = 15;
                Datagrid.Columns.Add(RATE);

                DataGridViewTextBoxColumn TAXABLE = new DataGridViewTextBoxColumn();
                TAXABLE.Name = "TAXABLE";
                TAXABLE.HeaderText = "Taxable Value";
                TAXABLE.Width = 150;
                TAXABLE.MaxInputLength = 15;
                Datagrid.Columns.Add(TAXABLE);

                DataGridViewTextBoxColumn TAX = new DataGridViewTextBoxColumn();
                TAX.Name = "TAX";
                TAX.HeaderText = "Tax Amount";
                TAX.Width = 150;
                TAX.MaxInputLength = 15;
                Datagrid.Columns.Add(TAX);

                DataGridViewTextBoxColumn SETOFF = new DataGridViewTextBoxColumn();
                SETOFF.Name = "SETOFF";
                SETOFF.HeaderText = "S/Off in Return";
                SETOFF.Width = SETOFF.MinimumWidth;
                SETOFF.Visible = false;
                SETOFF.MaxInputLength = 15;
                Datagrid.Columns.Add(SETOFF);

                DataGridViewTextBoxColumn TAXABLE1 = new DataGridViewTextBoxColumn();
                TAXABLE1.Name = "TAXABLE1";
                TAXABLE1.HeaderText = "Tax.Value As per Audit";
                TAXABLE1.Width = 250;
                TAXABLE1.MaxInputLength = 15;
                Datagrid.Columns.Add(TAXABLE1);

                DataGridViewTextBoxColumn QTY = new DataGridViewTextBoxColumn();
                QTY.Name = "QTY";
                QTY.HeaderText = "Quantity";
                QTY.Width = QTY.MinimumWidth;
                QTY.Visible = false;
                QTY.MaxInputLength = 15;
                Datagrid.Columns.Add(QTY);

                DataGridViewTextBoxColumn TAX1 = new DataGridViewTextBoxColumn();
                TAX1.Name = "TAX1";
                TAX1.HeaderText = "Tax As per Audit";
                TAX1.Width = 250;
                TAX1.MaxInputLength = 15;
                Datagrid.Columns.Add(TAX1);

                DataGridViewTextBoxColumn SETOFF1 = new DataGridViewTextBoxColumn();
                SETOFF1.Name = "SETOFF1";
                SETOFF1.HeaderText = "S/Off in Audit";
                SETOFF1.Width = SETOFF1.MinimumWidth;
                SETOFF1.Visible = false;
                SETOFF1.MaxInputLength = 15;
                Datagrid.Columns.Add(SETOFF1);

                DataGridViewTextBoxColumn DIFF = new DataGridViewTextBoxColumn();
                DIFF.Name = "DIFF";
                DIFF.HeaderText = "Difference";
                DIFF.Width = 150;
                DIFF.MaxInputLength = 15;
                Datagrid.Columns.Add(DIFF);

                DataGridViewTextBoxColumn GROSS = new DataGridViewTextBoxColumn();
                GROSS.Name = "GROSS";
                GROSS.HeaderText = "GROSS";
                GROSS.Width = GROSS.MinimumWidth;
                GROSS.Visible = false;
                GROSS.MaxInputLength = 15;
                Datagrid.Columns.Add(GROSS);
            }
            // The purchase layout differs from sales only in the TAXABLE header and width and a
            // narrower DIFF. If neither flag is set, the existing columns are left as they are.
            if (Flag_Btn1 == 1)
            {
                Datagrid.Columns.Clear();
                DataGridViewTextBoxColumn DESCRIPTION = new DataGridViewTextBoxColumn();
                DESCRIPTION.Name = "DESCRIPTION";
                DESCRIPTION.HeaderText = "DESCRIPTION";
                DESCRIPTION.Width = DESCRIPTION.MinimumWidth;
                DESCRIPTION.Visible = false;
                DESCRIPTION.MaxInputLength = 500;
                Datagrid.Columns.Add(DESCRIPTION);

                DataGridViewTextBoxColumn RATE = new DataGridViewTextBoxColumn();
                RATE.Name = "RATE";
                RATE.HeaderText = "Rate of Tax";
                RATE.Width = 150;
                RATE.MaxInputLength = 15;
                Datagrid.Columns.Add(RATE);

                DataGridViewTextBoxColumn TAXABLE = new DataGridViewTextBoxColumn();
                TAXABLE.Name = "TAXABLE";
                TAXABLE.HeaderText = "Taxable Purchase Price";
                TAXABLE.Width = 250;
                TAXABLE.MaxInputLength = 15;
                Datagrid.Columns.Add(TAXABLE);

                DataGridViewTextBoxColumn TAX = new DataGridViewTextBoxColumn();
                TAX.Name = "TAX";
                TAX.HeaderText = "Tax Amount";
                TAX.Width = 150;
                TAX.MaxInputLength = 15;
                Datagrid.Columns.Add(TAX);

                DataGridViewTextBoxColumn SETOFF = new DataGridViewTextBoxColumn();
                SETOFF.Name = "SETOFF";
                SETOFF.HeaderText = "S/Off in Return";
                SETOFF.Width = SETOFF.MinimumWidth;
                SETOFF.Visible = false;
                SETOFF.MaxInputLength = 15;
                Datagrid.Columns.Add(SETOFF);

                DataGridViewTextBoxColumn TAXABLE1 = new DataGridViewTextBoxColumn();
                TAXABLE1.Name = "TAXABLE1";
                TAXABLE1.HeaderText = "Tax.Value As per Audit";
                TAXABLE1.Width = 250;
                TAXABLE1.MaxInputLength = 15;
                Datagrid.Columns.Add(TAXABLE1);

                DataGridViewTextBoxColumn QTY = new DataGridViewTextBoxColumn();
                QTY.Name = "QTY";
                QTY.HeaderText = "Quantity";
                QTY.Width = QTY.MinimumWidth;
                QTY.Visible = false;
                QTY.MaxInputLength = 15;
                Datagrid.Columns.Add(QTY);

                DataGridViewTextBoxColumn TAX1 = new DataGridViewTextBoxColumn();
                TAX1.Name = "TAX1";
                TAX1.HeaderText = "Tax As per Audit";
                TAX1.Width = 250;
                TAX1.MaxInputLength = 15;
                Datagrid.Columns.Add(TAX1);

                DataGridViewTextBoxColumn SETOFF1 = new DataGridViewTextBoxColumn();
                SETOFF1.Name = "SETOFF1";
                SETOFF1.HeaderText = "S/Off in Audit";
                SETOFF1.Width = SETOFF1.MinimumWidth;
                SETOFF1.Visible = false;
                SETOFF1.MaxInputLength = 15;
                Datagrid.Columns.Add(SETOFF1);

                DataGridViewTextBoxColumn DIFF = new DataGridViewTextBoxColumn();
                DIFF.Name = "DIFF";
                DIFF.HeaderText = "Difference";
                DIFF.Width = 100;
                DIFF.MaxInputLength = 15;
                Datagrid.Columns.Add(DIFF);

                DataGridViewTextBoxColumn GROSS = new DataGridViewTextBoxColumn();
                GROSS.Name = "GROSS";
                GROSS.HeaderText = "GROSS";
                GROSS.Width = GROSS.MinimumWidth;
                GROSS.Visible = false;
                GROSS.MaxInputLength = 15;
                Datagrid.Columns.Add(GROSS);
            }
        }

        /// <summary>
        /// A new row is added only when some cell of the last row has a value. Column 0 is the
        /// hidden DESCRIPTION column, so it alone can't tell.
        /// </summary>
        private void addNewRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // i is the index of the last row, which Fun.RowIsBlank checks before a new row is
            // allowed.
            int i = Datagrid.RowCount - 1;

            // The sales and purchase branches do the same thing.
            if (Flag_Btn0 == 1)
            {
                if (Fun.RowIsBlank(Datagrid.Rows[i]))
                    MessageBox.Show("Current Row Blank..........", "M-VAT Computation", MessageBoxButtons.OK, MessageBoxIcon.Information);
                else
                    Datagrid.Rows.Add();
            }
            if (Flag_Btn1 == 1)
            {
                if (Fun.RowIsBlank(Datagrid.Rows[i]))
                    MessageBox.Show("Current Row Blank..........", "M-VAT Computation", MessageBoxButtons.OK, MessageBoxIcon.Information);
                else
                    Datagrid.Rows.Add();
            }
        }

        /// <summary>
        /// Totals are recomputed after the removal so the schedule fields drop the removed row's
        /// amounts.
        /// </summary>
        private void deleteRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Fun.RemoveRow(Datagrid);
            MakeCaluletion();

        }

        /// <summary>
        /// Cancel closes the grid without writing back to rsBtn0 or rsBtn1, so the stored rows stay
        /// as they were, and puts back the schedule fields the running totals overwrote. It clears
        /// both flags and enables the parent menus again.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult dlgResult;
            dlgResult = MessageBox.Show("Are you sure you want to cancel the changes you have made", "RenbeVan's Mvat Computation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dlgResult == DialogResult.Yes)
            {
                Panel.Visible = false;
                // Only the field group for the grid that was open is restored.
                if (Flag_Btn0 == 1) { sch1_6b_a_r.Text = saved6bar; sch1_6b_a_a.Text = saved6baa; sch1_2Taxable.Text = saved2Taxable; sch1_2Tax.Text = saved2Tax; sch1_2Taxable1.Text = saved2Taxable1; sch1_2Tax1.Text = saved2Tax1; }
                if (Flag_Btn1 == 1) { sch1_5a_pr.Text = saved5apr; sch1_5a_tr.Text = saved5atr; sch1_5a_pa.Text = saved5apa; sch1_5a_ta.Text = saved5ata; }
                Flag_Btn1 = 0;
                Flag_Btn0 = 0;
                // Setting RowCount to 0 removes every row; columns stay until the next SetDatagrid
                // call.
                Datagrid.RowCount = 0;
                fraMain.Enabled = true;
                MDIMain m = (MDIMain)this.MdiParent;
                m.toolStrip.Enabled = true;
                m.toolStrip1.Enabled = true;
                m.menuStrip.Enabled = true;
            }
        }

        /// <summary>
        /// The grid reuses its editing TextBox across cells, so the digit filter is attached for
        /// columns 1 to 10 and detached for column 0, where description text is free.
        /// </summary>
        private void Datagrid_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            TextBox tx1 = e.Control as TextBox;
            if (Datagrid.CurrentCell.ColumnIndex == 1 || Datagrid.CurrentCell.ColumnIndex == 2 || Datagrid.CurrentCell.ColumnIndex == 3 || Datagrid.CurrentCell.ColumnIndex == 4 ||
                Datagrid.CurrentCell.ColumnIndex == 5 || Datagrid.CurrentCell.ColumnIndex == 6 || Datagrid.CurrentCell.ColumnIndex == 7 || Datagrid.CurrentCell.ColumnIndex == 8
                || Datagrid.CurrentCell.ColumnIndex == 9 || Datagrid.CurrentCell.ColumnIndex == 10
               )
                tx1.KeyPress += new KeyPressEventHandler(tx1_KeyPress);
            else
                tx1.KeyPress -= new KeyPressEventHandler(tx1_KeyPress);
        }

        /// <summary>
        /// Only digits and backspace (code 8) get through, plus one '.' in the rate column (1).
        /// Elsewhere '.' and '-' cannot be typed.
        /// </summary>
        private void tx1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Setting Handled drops the key. Keeping '.' out of every column but RATE is what lets
            // CellToInt64 and makeCAlculation read amounts as whole numbers while RATE is read as
            // a double.
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != (char)8 && !(e.KeyChar == '.' && Datagrid.CurrentCell.ColumnIndex == 1 && !((TextBox)sender).Text.Contains(".")))
                e.Handled = true;

        }



        /// <summary>
        /// Sums the returned and audited taxable values and taxes over every grid row and copies
        /// the totals to the schedule fields. Empty (null or empty-text) cells count as 0.
        /// Any other cell text must be a whole number.
        /// </summary>
        private void MakeCaluletion()
        {
            if (Flag_Btn0 == 1)
            {
                // amt and amt1 sum the returned and audited taxable values, int1 and int2 the
                // returned and audited taxes.
                Int64 amt = 0, int1 = 0, amt1 = 0, int2 = 0;
                for (int i = 0; i < Datagrid.RowCount; i++)
                {
                    amt += CellToInt64(Datagrid.Rows[i].Cells["TAXABLE"].Value);
                    int1 += CellToInt64(Datagrid.Rows[i].Cells["TAX"].Value);
                    amt1 += CellToInt64(Datagrid.Rows[i].Cells["TAXABLE1"].Value);
                    int2 += CellToInt64(Datagrid.Rows[i].Cells["TAX1"].Value);
                }
                txtAmountTotal.Text = Convert.ToString(amt);
                txtInterestTotal.Text = Convert.ToString(int1);
                txtAmountTotal1.Text = Convert.ToString(amt1);
                txtInterestTotal1.Text = Convert.ToString(int2);
                // The total difference is audited tax minus returned tax. Two rows with TAX "100"
                // and "" and TAX1 "120" and "90" give int1 100, int2 210 and a difference of 110.
                txtTotalAmountTotal.Text = (Fun.setValue(txtInterestTotal1.Text) - Fun.setValue(txtInterestTotal.Text)).ToString();

                // For sales, the tax totals go both to the 6b fields and to the 2 Tax fields.
                sch1_6b_a_r.Text = txtInterestTotal.Text;
                sch1_6b_a_a.Text = txtInterestTotal1.Text;

                sch1_2Taxable.Text = txtAmountTotal.Text;
                sch1_2Tax.Text = txtInterestTotal.Text;
                sch1_2Taxable1.Text = txtAmountTotal1.Text;
                sch1_2Tax1.Text = txtInterestTotal1.Text;
            }
            if (Flag_Btn1 == 1)
            {
                Int64 amt = 0, int1 = 0, amt1 = 0, int2 = 0;
                for (int i = 0; i < Datagrid.RowCount; i++)
                {
                    amt += CellToInt64(Datagrid.Rows[i].Cells["TAXABLE"].Value);
                    int1 += CellToInt64(Datagrid.Rows[i].Cells["TAX"].Value);
                    amt1 += CellToInt64(Datagrid.Rows[i].Cells["TAXABLE1"].Value);
                    int2 += CellToInt64(Datagrid.Rows[i].Cells["TAX1"].Value);
                }
                txtAmountTotal.Text = Convert.ToString(amt);
                txtInterestTotal.Text = Convert.ToString(int1);
                txtAmountTotal1.Text = Convert.ToString(amt1);
                txtInterestTotal1.Text = Convert.ToString(int2);
                txtTotalAmountTotal.Text = (Fun.setValue(txtInterestTotal1.Text) - Fun.setValue(txtInterestTotal.Text)).ToString();
                // For purchases, pr and pa get the returned and audited taxable totals, tr and ta
                // the tax totals.
                sch1_5a_pr.Text = txtAmountTotal.Text;
                sch1_5a_tr.Text = txtInterestTotal.Text;
                sch1_5a_pa.Text = txtAmountTotal1.Text;
                sch1_5a_ta.Text = txtInterestTotal1.Text;
            }
        }

        /// <summary>
        /// Convert.ToString turns a null cell into an empty string, which counts as 0. Text such as
        /// "12.5" or "abc" makes Convert.ToInt64 throw a FormatException.
        /// </summary>
        private static Int64 CellToInt64(object value)
        {
            string s = Convert.ToString(value);
            return string.IsNullOrEmpty(s) ? 0 : Convert.ToInt64(s);
        }

        /// <summary>
        /// Every cell change, including the values makeCAlculation writes, reruns the totals.
        /// </summary>
        private void Datagrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            MakeCaluletion();
        }

        /// <summary>
        /// Fills in the tax and difference cells of one row from its own cells, then refreshes the
        /// totals.
        /// </summary>
        private void makeCAlculation(DataGridView grd, int irow)
        {
            if (Flag_Btn0 == 1)
            {
                // Tax is derived only when both taxable value and rate are positive; otherwise the
                // typed TAX is kept. Convert.ToInt64 gives 0 for a null cell. Math.Round rounds
                // halves to even: 1234 at 5 gives 61.7, stored as 62, while 250 at 5 gives 12.5,
                // stored as 12.
                if (Convert.ToInt64(grd.Rows[irow].Cells["TAXABLE"].Value) > 0 && Convert.ToDouble(grd.Rows[irow].Cells["RATE"].Value) > 0)
                {
                    grd.Rows[irow].Cells["TAX"].Value = Math.Round(Convert.ToInt64(grd.Rows[irow].Cells["TAXABLE"].Value) * Convert.ToDouble(grd.Rows[irow].Cells["RATE"].Value) / 100);
                }
                // The audited tax uses the same rate as the returned tax.
                if (Convert.ToInt64(grd.Rows[irow].Cells["TAXABLE1"].Value) > 0 && Convert.ToDouble(grd.Rows[irow].Cells["RATE"].Value) > 0)
                {
                    grd.Rows[irow].Cells["TAX1"].Value = Math.Round(Convert.ToInt64(grd.Rows[irow].Cells["TAXABLE1"].Value) * Convert.ToDouble(grd.Rows[irow].Cells["RATE"].Value) / 100);
                }
                // DIFF is audited tax minus returned tax: TAX1 62 and TAX 60 give 2.
                grd.Rows[irow].Cells["DIFF"].Value = (Convert.ToInt64(grd.Rows[irow].Cells["TAX1"].Value) - Convert.ToInt64(grd.Rows[irow].Cells["TAX"].Value));
                // By position, this sets GROSS (10) to SETOFF1 (8) minus SETOFF (4), following
                // SetDatagrid's column order.
                grd.Rows[irow].Cells[10].Value = (Convert.ToInt64(grd.Rows[irow].Cells[8].Value) - Convert.ToInt64(grd.Rows[irow].Cells[4].Value));

                MakeCaluletion();
            }
            if (Flag_Btn1 == 1)
            {
                // For purchases DIFF comes from the hidden set-off columns rather than the tax
                // columns, and no tax is derived from the rate.
                grd.Rows[irow].Cells["DIFF"].Value = (Convert.ToInt64(grd.Rows[irow].Cells["SETOFF1"].Value) - Convert.ToInt64(grd.Rows[irow].Cells["SETOFF"].Value));
                MakeCaluletion();
            }
        }
        /// <summary>
        /// Recomputes the row of the current cell each time a cell finishes validating.
        /// </summary>
        private void Datagrid_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            makeCAlculation((DataGridView)Datagrid, Datagrid.CurrentRow.Index);
        }

        private void btnOk_Click_1(object sender, EventArgs e)
        {
            DataRow rs;
            if (Flag_Btn0 == 1)
            {
                // The table is cleared and rebuilt from the grid, so rows deleted in the grid
                // disappear from rsBtn0 too.
                rsBtn0.Clear();
                int c = 0;
                for (int i = 0; i < Datagrid.Rows.Count; i++)
                {
                    c = 0;
                    for (int j = 0; j < Datagrid.Columns.Count; j++)
                    {
                        // A row is saved when any cell, hidden ones included, is non-null. Rows
                        // loaded from the table hold empty strings rather than null, so they are
                        // always saved back.
                        if (Datagrid.Rows[i].Cells[j].Value != null && Panel.Visible == true)
                        {
                            c = 1;
                        }
                    }
                    if (c == 1)
                    {
                        rs = rsBtn0.NewRow();
                        // Convert.ToString stores null cells as empty strings, matching what the
                        // loading code reads back.
                        rs["description"] = Convert.ToString(Datagrid.Rows[i].Cells["DESCRIPTION"].Value);
                        rs["Rate"] = Convert.ToString(Datagrid.Rows[i].Cells["RATE"].Value);
                        rs["Taxable"] = Convert.ToString(Datagrid.Rows[i].Cells["TAXABLE"].Value);
                        rs["qty"] = Convert.ToString(Datagrid.Rows[i].Cells["QTY"].Value);
                        rs["Tax"] = Convert.ToString(Datagrid.Rows[i].Cells["TAX"].Value);
                        rs["SetOff"] = Convert.ToString(Datagrid.Rows[i].Cells["SETOFF"].Value);
                        rs["Taxable1"] = Convert.ToString(Datagrid.Rows[i].Cells["TAXABLE1"].Value);
                        rs["Gross"] = Convert.ToString(Datagrid.Rows[i].Cells["GROSS"].Value);
                        rs["Tax1"] = Convert.ToString(Datagrid.Rows[i].Cells["TAX1"].Value);
                        rs["SetOff1"] = Convert.ToString(Datagrid.Rows[i].Cells["SETOFF1"].Value);
                        rs["Diff"] = Convert.ToString(Datagrid.Rows[i].Cells["DIFF"].Value);
                        rsBtn0.Rows.Add(rs);
                    }
                }
            }
            if (Flag_Btn1 == 1)
            {
                int c = 0;
                // Same rebuild as the sales branch, into rsBtn1.
                rsBtn1.Clear();
                for (int i = 0; i < Datagrid.Rows.Count; i++)
                {
                    c = 0;
                    for (int j = 0; j < Datagrid.Columns.Count; j++)
                    {
                        if (Datagrid.Rows[i].Cells[j].Value != null && Panel.Visible == true)
                        {
                            c = 1;
                        }
                    }
                    if (c == 1)
                    {
                        rs = rsBtn1.NewRow();
                        rs["description"] = Convert.ToString(Datagrid.Rows[i].Cells["DESCRIPTION"].Value);
                        rs["Rate"] = Convert.ToString(Datagrid.Rows[i].Cells["RATE"].Value);
                        rs["Taxable"] = Convert.ToString(Datagrid.Rows[i].Cells["TAXABLE"].Value);
                        rs["qty"] = Convert.ToString(Datagrid.Rows[i].Cells["QTY"].Value);
                        rs["Tax"] = Convert.ToString(Datagrid.Rows[i].Cells["TAX"].Value);
                        rs["SetOff"] = Convert.ToString(Datagrid.Rows[i].Cells["SETOFF"].Value);
                        rs["Taxable1"] = Convert.ToString(Datagrid.Rows[i].Cells["TAXABLE1"].Value);
                        rs["Gross"] = Convert.ToString(Datagrid.Rows[i].Cells["GROSS"].Value);
                        rs["Tax1"] = Convert.ToString(Datagrid.Rows[i].Cells["TAX1"].Value);
                        rs["SetOff1"] = Convert.ToString(Datagrid.Rows[i].Cells["SETOFF1"].Value);
                        rs["Diff"] = Convert.ToString(Datagrid.Rows[i].Cells["DIFF"].Value);
                        rsBtn1.Rows.Add(rs);
                    }
                }
            }
            // Unlike Cancel, the schedule fields keep the totals MakeCaluletion wrote; the
            // snapshot is simply left unused.
            Flag_Btn0 = 0;
            Flag_Btn1 = 0;
            Panel.Visible = false;

            Fun.Check_require(this);

            // The grid is emptied and unbound before fraMain and the parent's menus are enabled
            // again.
            Datagrid.DataSource = null;
            Datagrid.RowCount = 0;
            Grid_Flag = 0;
            fraMain.Enabled = true;
            MDIMain m = (MDIMain)this.MdiParent;
            m.toolStrip.Enabled = true;
            m.toolStrip1.Enabled = true;
            m.menuStrip.Enabled = true;
        }

        private void Datagrid_MouseClick(object sender, MouseEventArgs e)
        {
            // A right-click opens the Strip context menu at the mouse pointer.
            if (e.Button == MouseButtons.Right)
                Strip.Show(Cursor.Position);
        }

        private void Datagrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (code 13) is turned into Tab, so it moves on the way Tab does.
            if (e.KeyChar == (char)13)
                SendKeys.Send("{Tab}");
        }


        /// <summary>
        /// Opens the grid for tax paid on purchases, the same way _cmd_0_Click opens the sales
        /// grid, using rsBtn1 and the sch1_5a fields.
        /// </summary>
        private void _cmd_1_Click(object sender, EventArgs e)
        {
            Panel.BringToFront();
            Datagrid.Top = lblHeding.Height + 4;
            lblHeding.Text = "Tax Paid on Purchase from registered dealer";
            // The 5a snapshot is taken only when the purchase grid is not already flagged as open.
            if (Flag_Btn1 == 0) { saved5apr = sch1_5a_pr.Text; saved5atr = sch1_5a_tr.Text; saved5apa = sch1_5a_pa.Text; saved5ata = sch1_5a_ta.Text; }
            Flag_Btn1 = 1;
            SetDatagrid();

            Datagrid.Rows.Clear();
            if (rsBtn1.Rows.Count > 0)
            {
                for (int i = 0; i < rsBtn1.Rows.Count; i++)
                {
                    Datagrid.Rows.Add();
                    Datagrid.Rows[i].Cells["DESCRIPTION"].Value = rsBtn1.Rows[i]["description"].ToString();
                    Datagrid.Rows[i].Cells["RATE"].Value = rsBtn1.Rows[i]["Rate"].ToString();
                    Datagrid.Rows[i].Cells["TAXABLE"].Value = rsBtn1.Rows[i]["Taxable"].ToString();
                    Datagrid.Rows[i].Cells["QTY"].Value = rsBtn1.Rows[i]["qty"].ToString();
                    Datagrid.Rows[i].Cells["TAX"].Value = rsBtn1.Rows[i]["Tax"].ToString();
                    Datagrid.Rows[i].Cells["SETOFF"].Value = rsBtn1.Rows[i]["SetOff"].ToString();
                    Datagrid.Rows[i].Cells["TAXABLE1"].Value = rsBtn1.Rows[i]["Taxable1"].ToString();
                    Datagrid.Rows[i].Cells["GROSS"].Value = rsBtn1.Rows[i]["Gross"].ToString();
                    Datagrid.Rows[i].Cells["TAX1"].Value = rsBtn1.Rows[i]["Tax1"].ToString();
                    Datagrid.Rows[i].Cells["SETOFF1"].Value = rsBtn1.Rows[i]["SetOff1"].ToString();
                    Datagrid.Rows[i].Cells["DIFF"].Value = rsBtn1.Rows[i]["Diff"].ToString();
                }
            }
            else
                Datagrid.Rows.Add();

            MDIMain m = (MDIMain)this.MdiParent;
            m.toolStrip.Enabled = false;
            m.toolStrip1.Enabled = false;
            m.menuStrip.Enabled = false;
            fraMain.Enabled = false;
            Panel.Visible = true;

        }

        private void frmSch1_Activated(object sender, EventArgs e)
        {
            // With fraMain enabled the parent gets ToolBarAdd. fraMain is also disabled while a
            // grid panel is open, which leads into the browse branch below.
            if (fraMain.Enabled == true)
            {
                MDIMain m = (MDIMain)this.MdiParent;
                m.ToolBarAdd();
            }
            else if (fraMain.Enabled == false && (Fun.BrowseFlag == 1 || Fun.BrowseFlag == 0))
            {
                // When frmBrowse.iClose is set or BrowseFlag is already 1, the parent switches to
                // ToolBarBrowse, BrowseFlag becomes 1 and iClose is reset, so later activations go
                // on taking this branch.
                if (frmBrowse.iClose == true || Fun.BrowseFlag == 1)
                {
                    MDIMain m = (MDIMain)this.MdiParent;
                    m.ToolBarBrowse();
                    Fun.BrowseFlag = 1;
                    frmBrowse.iClose = false;
                }
                else if (frmBrowse.iClose == false && Fun.BrowseFlag == 0)
                {
                    // Only when iClose is false and BrowseFlag is 0 does the parent get
                    // ToolBarFrmLoad.
                    MDIMain m = (MDIMain)this.MdiParent;
                    m.ToolBarFrmLoad();
                }
            }
        }

        private void frmSch1_Load(object sender, EventArgs e)
        {
            // m_IsLoaded is false during the menu and GUID setup and true by the time Display,
            // moveRecod and setCaptionBar run.
            m_IsLoaded = false;
            MDIMain m = (MDIMain)this.MdiParent;
            m.SetMenuItem("Part1");
            mGUID = "GUID";
            m_IsLoaded = true;
            // When frmPart1.Audit13newid is 0, StrName is cleared and Display is not called;
            // otherwise Display gets a filter built from it, such as "auditid=7 ".
            if (frmPart1.Audit13newid == 0)
                StrName = "";
            else
                Display("auditid=" + frmPart1.Audit13newid + " ");

            moveRecod();
            setCaptionBar();
        }

        private void lblHeding_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.dragging)
            {
                // dif is how far the cursor has moved since the drag began, and the panel moves by
                // the same amount. With dragFormPoint (100,50), dragCursorPoint (300,200) and the
                // cursor at (320,210), dif is (20,10) and the panel goes to (120,60).
                Point dif = Point.Subtract(Cursor.Position,
                    new Size(this.dragCursorPoint));
                // Allow the schedule panel to be dragged by its header.
                this.Panel.Location = Point.Add(this.dragFormPoint,
                    new Size(dif));

            }
        }

    }
}
