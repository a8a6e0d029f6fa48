/*
 * Edits three line-item tax schedules in a grid on a floating panel. Each of the three buttons
 * snapshots its pair of sch6 fields, sets its flag, builds the grid columns and loads rows from
 * its DataTable (rsBtn1, rsBtn2 or rsBtn3). It then disables the main frame and the parent MDI
 * menus and tool strips until OK or Cancel. While the user edits, cell events recompute each row's
 * tax and difference and the column totals, and the totals are copied into the open schedule's
 * pair of sch6 fields. OK rebuilds the table from the non-blank grid rows and keeps the new
 * totals, while Cancel writes the snapshot back; both clear the flags and re-enable the form.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Data.OleDb;
using AuditNew.Interfaces;

namespace AuditNew
{
    public partial class frmSch6 : Form, Itest
    {
        /// <summary>
        /// Values of the six sch6 fields captured when a schedule is opened while its flag is 0.
        /// MakeCaluletion overwrites those fields on every cell change, so btnCancel needs these to
        /// put them back; btnOk leaves the new totals in place.
        /// </summary>
        private string savedCst81r, savedCst81a, savedCst82r, savedCst82a, savedCst85r, savedCst85a;

        /// <summary>
        /// Builds eleven columns whose positions matter: tx1_KeyPress allows a decimal point only
        /// at index 1 (RATE), and Datagrid_EditingControlShowing filters keys at indices 1 to 10.
        /// Inserting or moving a column shifts both checks.
        /// </summary>
        public void SetDatagrid()
        {
            // Columns are built only while a schedule flag is set, so each caller sets its flag
            // first. Clearing first keeps the columns from doubling when a schedule is opened
            // again.
            if (Flag_Btn1 == 1 | Flag_Btn2 == 1 | Flag_Btn3 == 1) {
                Datagrid.Columns.Clear();
                DataGridViewTextBoxColumn tx0 = new DataGridViewTextBoxColumn();
                tx0.Name = "DESCRIPTION";
                tx0.HeaderText = "DESCRIPTION";
                tx0.Width = tx0.MinimumWidth;
                // Hidden but kept: the text read from the table sits in this column and btnOk
                // writes it back, so hiding it does not lose the description.
                tx0.Visible = false;
                // MaxInputLength caps the characters that can be typed into a cell: 500 for this
                // text column and 15 for each amount column.
                tx0.MaxInputLength = 500;
                Datagrid.Columns.Add(tx0);

                DataGridViewTextBoxColumn tx1 = new DataGridViewTextBoxColumn();
                tx1.Name = "RATE";
                tx1.HeaderText = "Rate of Tax";
                tx1.Width = 100;
                tx1.MaxInputLength = 15;
                Datagrid.Columns.Add(tx1);

                DataGridViewTextBoxColumn tx2 = new DataGridViewTextBoxColumn();
                tx2.Name = "TAXABLE";
                tx2.HeaderText = "Taxable Value";
                tx2.Width = 100;
                tx2.MaxInputLength = 15;
                Datagrid.Columns.Add(tx2);

                DataGridViewTextBoxColumn tx3 = new DataGridViewTextBoxColumn();
                tx3.Name = "TAX";
                tx3.HeaderText = "Tax Amount";
                tx3.Width = 100;
                tx3.MaxInputLength = 15;
                Datagrid.Columns.Add(tx3);

                DataGridViewTextBoxColumn tx4 = new DataGridViewTextBoxColumn();
                tx4.Name = "SETOFF";
                tx4.HeaderText = "S/Off in Return";
                tx4.Width = tx4.MinimumWidth;
                // SETOFF, QTY, SETOFF1 and GROSS are hidden in the same way; their values travel
                // from the table to the grid and back, but MakeCaluletion does not sum them.
                tx4.Visible = false;
                tx4.MaxInputLength = 15;
                Datagrid.Columns.Add(tx4);

                DataGridViewTextBoxColumn tx5 = new DataGridViewTextBoxColumn();
                tx5.Name = "TAXABLE1";
                tx5.HeaderText = "Tax.Value As per Audit";
                tx5.Width = 100;
                tx5.MaxInputLength = 15;
                Datagrid.Columns.Add(tx5);

                DataGridViewTextBoxColumn tx6 = new DataGridViewTextBoxColumn();
                tx6.Name = "QTY";
                tx6.HeaderText = "Quantity";
                tx6.Width = tx6.MinimumWidth;
                tx6.Visible = false;
                tx6.MaxInputLength = 15;
                Datagrid.Columns.Add(tx6);

                DataGridViewTextBoxColumn tx7 = new DataGridViewTextBoxColumn();
                tx7.Name = "TAX1";
                tx7.HeaderText = "Tax As per Audit";
                tx7.Width = 100;
                tx7.MaxInputLength = 15;
                Datagrid.Columns.Add(tx7);

                DataGridViewTextBoxColumn tx8 = new DataGridViewTextBoxColumn();
                tx8.Name = "SETOFF1";
                tx8.HeaderText = "S/Off in Audit";
                tx8.Width = tx8.MinimumWidth;
                tx8.Visible = false;
                tx8.MaxInputLength = 15;
                Datagrid.Columns.Add(tx8);

                DataGridViewTextBoxColumn tx9 = new DataGridViewTextBoxColumn();
                tx9.Name = "DIFF";
                tx9.HeaderText = "Difference";
                tx9.Width = 100;
                tx9.MaxInputLength = 15;
                Datagrid.Columns.Add(tx9);

                DataGridViewTextBoxColumn tx10 = new DataGridViewTextBoxColumn();
                tx10.Name = "GROSS";
                tx10.HeaderText = "GROSS";
                tx10.Width = tx10.MinimumWidth;
                tx10.Visible = false;
                tx10.MaxInputLength = 15;
                Datagrid.Columns.Add(tx10);
            }
        }

        private void cmd_1_Click(System.Object sender, System.EventArgs e)
        {
            // Brings the panel above the form's other controls and places the grid just under the
            // heading label.
            Panel.BringToFront();
            Datagrid.Top = lblHeding.Height + 4;
            lblHeding.Text = "Sales Taxable U/s 8(1)";
            // The snapshot is taken before the flag is set and before rows load. Loading sets cell
            // values, each change runs MakeCaluletion, and that overwrites these fields. Reopening
            // while the flag is already 1 keeps the first snapshot.
            if (Flag_Btn1 == 0) { savedCst81r = sch6_cst81r.Text; savedCst81a = sch6_cst81a.Text; }
            // Must be set before SetDatagrid, which builds columns only when a flag is set, and
            // before the row loop, since MakeCaluletion writes totals only for a flagged schedule.
            Flag_Btn1 = 1;
            SetDatagrid();
            // Each DataRow is copied into a new grid row by column name, with every value turned
            // into a string. Later reads parse these strings again.
            Datagrid.Rows.Clear();
            if (rsBtn1.Rows.Count > 0) {
                for (int ctr = 0; ctr < rsBtn1.Rows.Count; ctr++) {
                    Datagrid.Rows.Add();
                    Datagrid.Rows[ctr].Cells["DESCRIPTION"].Value = rsBtn1.Rows[ctr]["description"].ToString();
                    Datagrid.Rows[ctr].Cells["RATE"].Value = rsBtn1.Rows[ctr]["Rate"].ToString();
                    Datagrid.Rows[ctr].Cells["TAXABLE"].Value = rsBtn1.Rows[ctr]["Taxable"].ToString();
                    Datagrid.Rows[ctr].Cells["TAX"].Value = rsBtn1.Rows[ctr]["Tax"].ToString();
                    Datagrid.Rows[ctr].Cells["SETOFF"].Value = rsBtn1.Rows[ctr]["SetOff"].ToString();
                    Datagrid.Rows[ctr].Cells["TAXABLE1"].Value = rsBtn1.Rows[ctr]["Taxable1"].ToString();
                    Datagrid.Rows[ctr].Cells["QTY"].Value = rsBtn1.Rows[ctr]["qty"].ToString();
                    Datagrid.Rows[ctr].Cells["TAX1"].Value = rsBtn1.Rows[ctr]["Tax1"].ToString();
                    Datagrid.Rows[ctr].Cells["SETOFF1"].Value = rsBtn1.Rows[ctr]["SetOff1"].ToString();
                    Datagrid.Rows[ctr].Cells["DIFF"].Value = rsBtn1.Rows[ctr]["Diff"].ToString();
                    Datagrid.Rows[ctr].Cells["GROSS"].Value = rsBtn1.Rows[ctr]["Gross"].ToString();
                }
            } else {
                // An empty table still gets one blank row, so the user has a line to type into and
                // addNewRow has a last row to test.
                Datagrid.Rows.Add();
            }
            Panel.Visible = true;
            // The cast requires the form to be an MDI child of MDIMain. Disabling the parent's
            // strips and menu and fraMain keeps the user inside the panel until OK or Cancel
            // enables them again.
            MDIMain newMDIForm = (MDIMain)MdiParent;
            newMDIForm.toolStrip.Enabled = false;
            newMDIForm.toolStrip1.Enabled = false;
            newMDIForm.menuStrip.Enabled = false;
            fraMain.Enabled = false;
        }

        /// <summary>
        /// Same steps as cmd_1_Click, for rsBtn2, Flag_Btn2 and the sch6_cst82 field pair.
        /// </summary>
        private void cmd_2_Click(System.Object sender, System.EventArgs e)
        {
            Panel.BringToFront();
            Datagrid.Top = lblHeding.Height + 4;
            lblHeding.Text = "Sales Taxable U/s 8(2)";
            // Snapshot only on first open, before loading rows rewrites the 8(2) fields through
            // MakeCaluletion.
            if (Flag_Btn2 == 0) { savedCst82r = sch6_cst82r.Text; savedCst82a = sch6_cst82a.Text; }
            Flag_Btn2 = 1;
            SetDatagrid();
            Datagrid.Rows.Clear();
            if (rsBtn2.Rows.Count > 0) {
                for (int ctr = 0; ctr < rsBtn2.Rows.Count; ctr++) {
                    Datagrid.Rows.Add();
                    Datagrid.Rows[ctr].Cells["DESCRIPTION"].Value = rsBtn2.Rows[ctr]["description"].ToString();
                    Datagrid.Rows[ctr].Cells["RATE"].Value = rsBtn2.Rows[ctr]["Rate"].ToString();
                    Datagrid.Rows[ctr].Cells["TAXABLE"].Value = rsBtn2.Rows[ctr]["Taxable"].ToString();
                    Datagrid.Rows[ctr].Cells["TAX"].Value = rsBtn2.Rows[ctr]["Tax"].ToString();
                    Datagrid.Rows[ctr].Cells["SETOFF"].Value = rsBtn2.Rows[ctr]["SetOff"].ToString();
                    Datagrid.Rows[ctr].Cells["TAXABLE1"].Value = rsBtn2.Rows[ctr]["Taxable1"].ToString();
                    Datagrid.Rows[ctr].Cells["QTY"].Value = rsBtn2.Rows[ctr]["qty"].ToString();
                    Datagrid.Rows[ctr].Cells["TAX1"].Value = rsBtn2.Rows[ctr]["Tax1"].ToString();
                    Datagrid.Rows[ctr].Cells["SETOFF1"].Value = rsBtn2.Rows[ctr]["SetOff1"].ToString();
                    Datagrid.Rows[ctr].Cells["DIFF"].Value = rsBtn2.Rows[ctr]["Diff"].ToString();
                    Datagrid.Rows[ctr].Cells["GROSS"].Value = rsBtn2.Rows[ctr]["Gross"].ToString();
                }
            } else {
                Datagrid.Rows.Add();
            }
            Panel.Visible = true;
            MDIMain newMDIForm = (MDIMain)MdiParent;
            newMDIForm.toolStrip.Enabled = false;
            newMDIForm.toolStrip1.Enabled = false;
            newMDIForm.menuStrip.Enabled = false;
            fraMain.Enabled = false;
        }

        /// <summary>
        /// Same steps as cmd_1_Click, for rsBtn3, Flag_Btn3 and the sch6_cst85 field pair.
        /// </summary>
        private void cmd_3_Click(System.Object sender, System.EventArgs e)
        {
            Panel.BringToFront();
            Datagrid.Top = lblHeding.Height + 4;
            lblHeding.Text = "Turnover of Sales eligible for incentive (Deferment of Tax)";
            // Snapshot only on first open, before loading rows rewrites these fields through
            // MakeCaluletion.
            if (Flag_Btn3 == 0) { savedCst85r = sch6_cst85r.Text; savedCst85a = sch6_cst85a.Text; }
            Flag_Btn3 = 1;
            SetDatagrid();
            Datagrid.Rows.Clear();
            if (rsBtn3.Rows.Count > 0) {
                for (int ctr = 0; ctr < rsBtn3.Rows.Count; ctr++) {
                    Datagrid.Rows.Add();
                    Datagrid.Rows[ctr].Cells["DESCRIPTION"].Value = rsBtn3.Rows[ctr]["description"].ToString();
                    Datagrid.Rows[ctr].Cells["RATE"].Value = rsBtn3.Rows[ctr]["Rate"].ToString();
                    Datagrid.Rows[ctr].Cells["TAXABLE"].Value = rsBtn3.Rows[ctr]["Taxable"].ToString();
                    Datagrid.Rows[ctr].Cells["TAX"].Value = rsBtn3.Rows[ctr]["Tax"].ToString();
                    Datagrid.Rows[ctr].Cells["SETOFF"].Value = rsBtn3.Rows[ctr]["SetOff"].ToString();
                    Datagrid.Rows[ctr].Cells["TAXABLE1"].Value = rsBtn3.Rows[ctr]["Taxable1"].ToString();
                    Datagrid.Rows[ctr].Cells["QTY"].Value = rsBtn3.Rows[ctr]["qty"].ToString();
                    Datagrid.Rows[ctr].Cells["TAX1"].Value = rsBtn3.Rows[ctr]["Tax1"].ToString();
                    Datagrid.Rows[ctr].Cells["SETOFF1"].Value = rsBtn3.Rows[ctr]["SetOff1"].ToString();
                    Datagrid.Rows[ctr].Cells["DIFF"].Value = rsBtn3.Rows[ctr]["Diff"].ToString();
                    Datagrid.Rows[ctr].Cells["GROSS"].Value = rsBtn3.Rows[ctr]["Gross"].ToString();
                }
            } else {
                Datagrid.Rows.Add();
            }
            Panel.Visible = true;
            MDIMain newMDIForm = (MDIMain)MdiParent;
            newMDIForm.toolStrip.Enabled = false;
            newMDIForm.toolStrip1.Enabled = false;
            newMDIForm.menuStrip.Enabled = false;
            fraMain.Enabled = false;
        }

        /// <summary>
        /// Adds a row only when a cell of the last row is filled.
        /// </summary>
        private void addNewRowToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            // Only the last row is tested, so at most one blank row can stand at the end of the
            // grid.
            int strRow = Datagrid.RowCount - 1;
            // Rows are added only while a schedule is open.
            if (Flag_Btn1 == 1 | Flag_Btn2 == 1 | Flag_Btn3 == 1) {
                if (Fun.RowIsBlank(Datagrid.Rows[strRow]))
                    MessageBox.Show("Current Row Blank..........", "M-VAT Computation", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                else
                    Datagrid.Rows.Add();
            }
        }
        private void deleteRowToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            // Totals are recomputed after removal, so the deleted row's amounts leave the totals
            // and the schedule fields.
            Fun.RemoveRow(Datagrid);
            MakeCaluletion();
        }
        //Numeric Validation 
        private void tx1_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Allows only digits and backspace (char 8), plus one decimal point in the rate column
            // (1), so a fractional rate can be typed. Elsewhere a decimal point is rejected.
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != (char)8 && !(e.KeyChar == '.' && Datagrid.CurrentCell.ColumnIndex == 1 && !((TextBox)sender).Text.Contains(".")))
                e.Handled = true;
        }

        private void Datagrid_EditingControlShowing(System.Object sender, System.Windows.Forms.DataGridViewEditingControlShowingEventArgs e)
        {
            // The grid reuses its editing TextBox across cells, so the filter is attached for the
            // numeric columns and detached for others.
            TextBox tx1 = e.Control as TextBox;
            // Indices 1 to 10 are every amount column; index 0 (DESCRIPTION) takes free text, so
            // the key filter is removed there.
            if (Datagrid.CurrentCell.ColumnIndex == 1 | Datagrid.CurrentCell.ColumnIndex == 2 | Datagrid.CurrentCell.ColumnIndex == 3 | Datagrid.CurrentCell.ColumnIndex == 4 | Datagrid.CurrentCell.ColumnIndex == 5 | Datagrid.CurrentCell.ColumnIndex == 6 | Datagrid.CurrentCell.ColumnIndex == 7 | Datagrid.CurrentCell.ColumnIndex == 8 | Datagrid.CurrentCell.ColumnIndex == 9 | Datagrid.CurrentCell.ColumnIndex == 10)
                tx1.KeyPress += new KeyPressEventHandler(tx1_KeyPress);
            else
                tx1.KeyPress -= new KeyPressEventHandler(tx1_KeyPress);
        }

        //Enter Key Tab Event
        private void Datagrid_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Enter is turned into a Tab keystroke, so it moves focus the way Tab does.
            if (e.KeyChar == '\r' & Datagrid.Rows.Count > 0) {
                SendKeys.Send("{TAB}");
            }
        }

        //Right Click Event
        private void Datagrid_MouseClick(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right) {
                // Control.MousePosition is in screen coordinates, so Strip opens at the pointer
                // wherever the grid sits on the panel.
                Strip.Show(Control.MousePosition);
            }
        }

        private void Datagrid_DataError(System.Object sender, System.Windows.Forms.DataGridViewDataErrorEventArgs e)
        {
            // Handling DataError keeps the grid from showing its default error dialog; a value the
            // cell cannot take is dropped without a message.
            e.Cancel = true;
        }

        private void Datagrid_CellValueChanged(System.Object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // Runs on every cell change, including values set in code by the row loaders and by
            // makeCAlculation, so the totals track each edit.
            MakeCaluletion();
        }

        private void Datagrid_CellValidated(System.Object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // Runs the per-row tax math for the row holding the cell that just lost focus.
            makeCAlculation(Datagrid, Datagrid.CurrentRow.Index);
        }

        /// <summary>
        /// Sums TAXABLE, TAX, TAXABLE1 and TAX1 over every grid row and shows the four totals plus
        /// the audit-minus-return tax difference. The three blocks are alike except for which sch6
        /// field pair receives the tax totals, and the flag selects the block. Example: TAX 100 and
        /// 50 with TAX1 120 and 50 gives totals 150 and 170, and a difference of 20.
        /// </summary>
        private void MakeCaluletion()
        {
            long tot1 = 0;
            long tot2 = 0;
            long tot3 = 0;
            long tot4 = 0;
            if (Flag_Btn1 == 1) {
                // RowCount includes the blank row added for an empty schedule. A null or empty
                // cell reads as 0, so that row adds nothing. A stored value with a decimal part is
                // read as a number and rounded to a whole amount.
                for (int Counter = 0; Counter < Datagrid.RowCount; Counter++) {
                    // Convert.ToInt64 rounds a fractional amount to the nearest whole number, with
                    // halves going to the even neighbour, so 2.5 adds 2 and 3.5 adds 4.
                    tot1 += Convert.ToInt64(Fun.Val(Convert.ToString(Datagrid.Rows[Counter].Cells["TAXABLE"].Value)));
                    tot2 += Convert.ToInt64(Fun.Val(Convert.ToString(Datagrid.Rows[Counter].Cells["TAX"].Value)));
                    tot3 += Convert.ToInt64(Fun.Val(Convert.ToString(Datagrid.Rows[Counter].Cells["TAXABLE1"].Value)));
                    tot4 += Convert.ToInt64(Fun.Val(Convert.ToString(Datagrid.Rows[Counter].Cells["TAX1"].Value)));
                }
                txtAmountTotal.Text = Convert.ToString(tot1);
                txtInterestTotal.Text = Convert.ToString(tot2);
                txtAmountTotal1.Text = Convert.ToString(tot3);
                txtInterestTotal1.Text = Convert.ToString(tot4);
                // Audited tax total minus return tax total, read back from the two text boxes just
                // filled.
                txtTotalAmountTotal.Text = (Fun.setValue(txtInterestTotal1.Text) - Fun.setValue(txtInterestTotal.Text)).ToString();
                // Return and audit tax totals go into the 8(1) fields; btnOk keeps them, btnCancel
                // restores the snapshot.
                sch6_cst81r.Text = txtInterestTotal.Text;
                sch6_cst81a.Text = txtInterestTotal1.Text;
            }

            // Each block resets the four totals, so an earlier block's sums never carry over.
            if (Flag_Btn2 == 1) {
                tot1 = 0;
                tot2 = 0;
                tot3 = 0;
                tot4 = 0;
                for (int Counter = 0; Counter < Datagrid.RowCount; Counter++) {
                    tot1 += Convert.ToInt64(Fun.Val(Convert.ToString(Datagrid.Rows[Counter].Cells["TAXABLE"].Value)));
                    tot2 += Convert.ToInt64(Fun.Val(Convert.ToString(Datagrid.Rows[Counter].Cells["TAX"].Value)));
                    tot3 += Convert.ToInt64(Fun.Val(Convert.ToString(Datagrid.Rows[Counter].Cells["TAXABLE1"].Value)));
                    tot4 += Convert.ToInt64(Fun.Val(Convert.ToString(Datagrid.Rows[Counter].Cells["TAX1"].Value)));
                }
                txtAmountTotal.Text = Convert.ToString(tot1);
                txtInterestTotal.Text = Convert.ToString(tot2);
                txtAmountTotal1.Text = Convert.ToString(tot3);
                txtInterestTotal1.Text = Convert.ToString(tot4);
                txtTotalAmountTotal.Text = (Fun.setValue(txtInterestTotal1.Text) - Fun.setValue(txtInterestTotal.Text)).ToString();
                // Totals for the 8(2) schedule go into its pair of fields.
                sch6_cst82r.Text = txtInterestTotal.Text;
                sch6_cst82a.Text = txtInterestTotal1.Text;
            }

            if (Flag_Btn3 == 1) {
                tot1 = 0;
                tot2 = 0;
                tot3 = 0;
                tot4 = 0;
                for (int Counter = 0; Counter < Datagrid.RowCount; Counter++) {
                    tot1 += Convert.ToInt64(Fun.Val(Convert.ToString(Datagrid.Rows[Counter].Cells["TAXABLE"].Value)));
                    tot2 += Convert.ToInt64(Fun.Val(Convert.ToString(Datagrid.Rows[Counter].Cells["TAX"].Value)));
                    tot3 += Convert.ToInt64(Fun.Val(Convert.ToString(Datagrid.Rows[Counter].Cells["TAXABLE1"].Value)));
                    tot4 += Convert.ToInt64(Fun.Val(Convert.ToString(Datagrid.Rows[Counter].Cells["TAX1"].Value)));
                }
                txtAmountTotal.Text = Convert.ToString(tot1);
                txtInterestTotal.Text = Convert.ToString(tot2);
                txtAmountTotal1.Text = Convert.ToString(tot3);
                txtInterestTotal1.Text = Convert.ToString(tot4);
                txtTotalAmountTotal.Text = (Fun.setValue(txtInterestTotal1.Text) - Fun.setValue(txtInterestTotal.Text)).ToString();
                // Totals for the deferment schedule go into the 8(5) field pair.
                sch6_cst85r.Text = txtInterestTotal.Text;
                sch6_cst85a.Text = txtInterestTotal1.Text;
            }
        }

        /// <summary>
        /// Recomputes one row: TAX from TAXABLE and RATE, TAX1 from TAXABLE1 and RATE, then DIFF as
        /// TAX1 minus TAX, and finally the totals. Example: TAXABLE 1000, TAXABLE1 1200 and RATE
        /// 12.5 give TAX 125, TAX1 150 and DIFF 25.
        /// </summary>
        private void makeCAlculation(DataGridView grd, int irow)
        {
            if (Flag_Btn1 == 1 | Flag_Btn2 == 1 | Flag_Btn3 == 1) {
                // Fun.Val reads an empty cell, such as a tax the user cleared, as 0, and keeps a
                // rate such as "12.5".
                grd.Rows[irow].Cells["DIFF"].Value = Fun.Val(Convert.ToString(grd.Rows[irow].Cells["TAX1"].Value)) - Fun.Val(Convert.ToString(grd.Rows[irow].Cells["TAX"].Value));

                // Tax is derived only when both the taxable value and the rate are above 0;
                // otherwise the TAX typed by the user is kept as entered.
                if (Fun.Val(Convert.ToString(grd.Rows[irow].Cells["TAXABLE"].Value)) > 0 & Fun.Val(Convert.ToString(grd.Rows[irow].Cells["RATE"].Value)) > 0) {
                    // Math.Round sends halves to the even neighbour: taxable 25 at rate 10 gives
                    // 2.5, stored as 2, while 35 at rate 10 gives 3.5, stored as 4.
                    grd.Rows[irow].Cells["TAX"].Value = Math.Round(Fun.Val(Convert.ToString(grd.Rows[irow].Cells["TAXABLE"].Value)) * Fun.Val(Convert.ToString(grd.Rows[irow].Cells["RATE"].Value)) / 100);
                }

                // The audited tax uses the same rate as the return tax; there is no separate audit
                // rate column.
                if (Fun.Val(Convert.ToString(grd.Rows[irow].Cells["TAXABLE1"].Value)) > 0 & Fun.Val(Convert.ToString(grd.Rows[irow].Cells["RATE"].Value)) > 0) {
                    grd.Rows[irow].Cells["TAX1"].Value = Math.Round(Fun.Val(Convert.ToString(grd.Rows[irow].Cells["TAXABLE1"].Value)) * Fun.Val(Convert.ToString(grd.Rows[irow].Cells["RATE"].Value)) / 100);
                }
                // DIFF is recomputed after TAX and TAX1 may have changed, so the stored difference
                // matches the final tax values.
                grd.Rows[irow].Cells["DIFF"].Value = Fun.Val(Convert.ToString(grd.Rows[irow].Cells["TAX1"].Value)) - Fun.Val(Convert.ToString(grd.Rows[irow].Cells["TAX"].Value));
                // The cell assignments above already fire CellValueChanged; this call makes sure
                // the totals reflect the row's final state.
                MakeCaluletion();
            }
        }

        /// <summary>
        /// Discards the edits. The stored rows are untouched because only OK writes the rsBtn
        /// tables, and the schedule fields the running totals overwrote are put back. Clearing the
        /// flags stops the totals and row logic from running on a grid with no schedule.
        /// </summary>
        private void btnCancel_Click(System.Object sender, System.EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to cancel the changes you have made", "RenbeVan's Mvat Computation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                Panel.Visible = false;
                // The snapshot is restored before the flags are cleared, because each restore is
                // selected by its flag.
                if (Flag_Btn1 == 1) { sch6_cst81r.Text = savedCst81r; sch6_cst81a.Text = savedCst81a; }
                if (Flag_Btn2 == 1) { sch6_cst82r.Text = savedCst82r; sch6_cst82a.Text = savedCst82a; }
                if (Flag_Btn3 == 1) { sch6_cst85r.Text = savedCst85r; sch6_cst85a.Text = savedCst85a; }
                Flag_Btn1 = 0;
                Flag_Btn2 = 0;
                Flag_Btn3 = 0;
                // Removes every grid row; the columns stay until the next SetDatagrid clears them.
                Datagrid.RowCount = 0;
                // Re-enables what the cmd handlers disabled, so the main form and the MDI menus
                // work again.
                fraMain.Enabled = true;
                MDIMain newMDIForm = (MDIMain)MdiParent;
                newMDIForm.toolStrip.Enabled = true;
                newMDIForm.toolStrip1.Enabled = true;
                newMDIForm.menuStrip.Enabled = true;
            }
        }

        //  Ok Button

        private void btnOk_Click(System.Object sender, System.EventArgs e)
        {
            DataRow rsnewRowBtn1;
            if (Flag_Btn1 == 1) {
                // The table is emptied and rebuilt from the grid, so rows deleted in the grid also
                // leave the table.
                rsBtn1.Clear();
                // The marker is reset for each row, so a blank row is not saved.
                int Cell1 = 0;
                for (int i = 0; i < Datagrid.Rows.Count; i++) {
                    Cell1 = 0;
                    for (int j = 0; j < Datagrid.Columns.Count; j++) {
                        // Panel is still visible at this point, because it is hidden only after
                        // the three loops, so any non-null cell marks the row for saving.
                        if (Datagrid.Rows[i].Cells[j].Value != null & Panel.Visible) {
                            Cell1 = 1;
                        }
                    }
                    if (Cell1 == 1) {
                        rsnewRowBtn1 = rsBtn1.NewRow();
                        // An empty amount cell, left blank on a new line or cleared, is stored
                        // as 0: the amount columns hold numbers.
                        rsnewRowBtn1["description"] = Convert.ToString(Datagrid.Rows[i].Cells["DESCRIPTION"].Value);
                        // Amounts are stored as numbers parsed from the cell text, not as the
                        // strings the grid holds.
                        rsnewRowBtn1["Rate"] = Fun.Val(Convert.ToString(Datagrid.Rows[i].Cells["RATE"].Value));
                        rsnewRowBtn1["Taxable"] = Fun.Val(Convert.ToString(Datagrid.Rows[i].Cells["TAXABLE"].Value));
                        rsnewRowBtn1["Tax"] = Fun.Val(Convert.ToString(Datagrid.Rows[i].Cells["TAX"].Value));
                        rsnewRowBtn1["SetOff"] = Fun.Val(Convert.ToString(Datagrid.Rows[i].Cells["SETOFF"].Value));
                        rsnewRowBtn1["Taxable1"] = Fun.Val(Convert.ToString(Datagrid.Rows[i].Cells["TAXABLE1"].Value));
                        rsnewRowBtn1["qty"] = Fun.Val(Convert.ToString(Datagrid.Rows[i].Cells["QTY"].Value));
                        rsnewRowBtn1["Tax1"] = Fun.Val(Convert.ToString(Datagrid.Rows[i].Cells["TAX1"].Value));
                        rsnewRowBtn1["SetOff1"] = Fun.Val(Convert.ToString(Datagrid.Rows[i].Cells["SETOFF1"].Value));
                        rsnewRowBtn1["Diff"] = Fun.Val(Convert.ToString(Datagrid.Rows[i].Cells["DIFF"].Value));
                        rsnewRowBtn1["Gross"] = Fun.Val(Convert.ToString(Datagrid.Rows[i].Cells["GROSS"].Value));
                        rsBtn1.Rows.Add(rsnewRowBtn1);
                    }
                }
            }
            // Same save steps for the 8(2) schedule into rsBtn2.
            if (Flag_Btn2 == 1) {
                rsBtn2.Clear();
                int Cell2 = 0;
                for (int i = 0; i < Datagrid.Rows.Count; i++) {
                    Cell2 = 0;
                    for (int j = 0; j < Datagrid.Columns.Count; j++) {
                        if (Datagrid.Rows[i].Cells[j].Value != null & Panel.Visible) {
                            Cell2 = 1;
                        }
                    }
                    if (Cell2 == 1) {
                        rsnewRowBtn1 = rsBtn2.NewRow();
                        rsnewRowBtn1["description"] = Convert.ToString(Datagrid.Rows[i].Cells["DESCRIPTION"].Value);
                        rsnewRowBtn1["Rate"] = Fun.Val(Convert.ToString(Datagrid.Rows[i].Cells["RATE"].Value));
                        rsnewRowBtn1["Taxable"] = Fun.Val(Convert.ToString(Datagrid.Rows[i].Cells["TAXABLE"].Value));
                        rsnewRowBtn1["Tax"] = Fun.Val(Convert.ToString(Datagrid.Rows[i].Cells["TAX"].Value));
                        rsnewRowBtn1["SetOff"] = Fun.Val(Convert.ToString(Datagrid.Rows[i].Cells["SETOFF"].Value));
                        rsnewRowBtn1["Taxable1"] = Fun.Val(Convert.ToString(Datagrid.Rows[i].Cells["TAXABLE1"].Value));
                        rsnewRowBtn1["qty"] = Fun.Val(Convert.ToString(Datagrid.Rows[i].Cells["QTY"].Value));
                        rsnewRowBtn1["Tax1"] = Fun.Val(Convert.ToString(Datagrid.Rows[i].Cells["TAX1"].Value));
                        rsnewRowBtn1["SetOff1"] = Fun.Val(Convert.ToString(Datagrid.Rows[i].Cells["SETOFF1"].Value));
                        rsnewRowBtn1["Diff"] = Fun.Val(Convert.ToString(Datagrid.Rows[i].Cells["DIFF"].Value));
                        rsnewRowBtn1["Gross"] = Fun.Val(Convert.ToString(Datagrid.Rows[i].Cells["GROSS"].Value));
                        rsBtn2.Rows.Add(rsnewRowBtn1);
                    }
                }
            }
            // Same save steps for the deferment schedule into rsBtn3.
            if (Flag_Btn3 == 1) {
                rsBtn3.Clear();
                int Cell3 = 0;
                for (int i = 0; i < Datagrid.Rows.Count; i++) {
                    Cell3 = 0;
                    for (int j = 0; j < Datagrid.Columns.Count; j++) {
                        if (Datagrid.Rows[i].Cells[j].Value != null & Panel.Visible) {
                            Cell3 = 1;
                        }
                    }
                    if (Cell3 == 1) {
                        rsnewRowBtn1 = rsBtn3.NewRow();
                        rsnewRowBtn1["description"] = Convert.ToString(Datagrid.Rows[i].Cells["DESCRIPTION"].Value);
                        rsnewRowBtn1["Rate"] = Fun.Val(Convert.ToString(Datagrid.Rows[i].Cells["RATE"].Value));
                        rsnewRowBtn1["Taxable"] = Fun.Val(Convert.ToString(Datagrid.Rows[i].Cells["TAXABLE"].Value));
                        rsnewRowBtn1["Tax"] = Fun.Val(Convert.ToString(Datagrid.Rows[i].Cells["TAX"].Value));
                        rsnewRowBtn1["SetOff"] = Fun.Val(Convert.ToString(Datagrid.Rows[i].Cells["SETOFF"].Value));
                        rsnewRowBtn1["Taxable1"] = Fun.Val(Convert.ToString(Datagrid.Rows[i].Cells["TAXABLE1"].Value));
                        rsnewRowBtn1["qty"] = Fun.Val(Convert.ToString(Datagrid.Rows[i].Cells["QTY"].Value));
                        rsnewRowBtn1["Tax1"] = Fun.Val(Convert.ToString(Datagrid.Rows[i].Cells["TAX1"].Value));
                        rsnewRowBtn1["SetOff1"] = Fun.Val(Convert.ToString(Datagrid.Rows[i].Cells["SETOFF1"].Value));
                        rsnewRowBtn1["Diff"] = Fun.Val(Convert.ToString(Datagrid.Rows[i].Cells["DIFF"].Value));
                        rsnewRowBtn1["Gross"] = Fun.Val(Convert.ToString(Datagrid.Rows[i].Cells["GROSS"].Value));
                        rsBtn3.Rows.Add(rsnewRowBtn1);
                    }
                }
            }
            // Clearing the flags closes the schedule, so later cell events no longer compute
            // totals or rewrite the sch6 fields, and the next open takes a fresh snapshot.
            Flag_Btn1 = 0;
            Flag_Btn2 = 0;
            Flag_Btn3 = 0;
            Panel.Visible = false;
            Fun.Check_require(this);
            // The grid is emptied; the sch6 fields keep the totals written during editing, since
            // no snapshot is restored on OK.
            Datagrid.DataSource = null;
            Datagrid.RowCount = 0;
            Grid_Flag = 0;
            string strMessageTitle = "";
            fraMain.Enabled = true;
            MDIMain newMDIForm = (MDIMain)MdiParent;
            newMDIForm.toolStrip.Enabled = true;
            newMDIForm.toolStrip1.Enabled = true;
            newMDIForm.menuStrip.Enabled = true;
        }

        //  Load Event

        private void frmSch6_Load(System.Object sender, System.EventArgs e)
        {
            mGUID = "GUID";
            // The cast requires the form to be an MDI child of MDIMain.
            MDIMain newMDIForm = (MDIMain)MdiParent;
            newMDIForm.SetMenuItem("Part1");
            m_IsLoaded = true;
            // With an id of 0, StrName is cleared; otherwise Display receives a filter string
            // built from that id, such as "auditid=7 ".
            if (frmPart1.Audit13newid == 0) {
                StrName = "";
            } else {
                Display("auditid=" + frmPart1.Audit13newid + " ");
            }
            moveRecod();
            setCaptionBar();
        }

        private void lblHeding_MouseMove(object sender, MouseEventArgs e)
        {
            // Moves the panel by the cursor's travel since the press. Example: panel at (100,50)
            // and press at (300,200); the cursor moves to (320,190), the offset is (20,-10), and
            // the panel goes to (120,40).
            if (dragging) {
                Point dif = Point.Subtract(Cursor.Position, new Size(dragCursorPoint));
                Panel.Location = Point.Add(dragFormPoint, new Size(dif));
            }
        }

        private void lblHeding_MouseDown(object sender, MouseEventArgs e)
        {
            // Records the cursor and panel positions at the press; MouseMove measures all travel
            // from these two points.
            dragging = true;
            dragCursorPoint = Cursor.Position;
            dragFormPoint = Panel.Location;
        }

        private void lblHeding_MouseUp(object sender, MouseEventArgs e)
        {
            // Ends the drag, so later mouse moves over the label leave the panel in place.
            dragging = false;
        }
    }
}
