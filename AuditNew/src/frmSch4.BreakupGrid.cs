/*
 * Edits line-by-line breakdowns of schedule figures in a panel grid, with each breakdown's rows
 * kept in its own DataTable (rsBtn48 to rsBtn53) and selected by one of the Flag_Btn fields. An
 * open handler sets its flag and copies the table's rows into Datagrid as strings. It also
 * disables fraMain and the MDI parent's menu and tool strips, so only the panel can be used. While
 * the user edits, CellValidated recomputes the tax and difference cells of the current row, and
 * every cell change reruns MakeCaluletion, which totals the grid and, for breakdowns 49 and 50,
 * writes the totals into schedule fields. OK writes rows that hold data back into the active table
 * as numbers, while Cancel drops the edits and restores the snapshotted schedule fields; both
 * clear the flags, empty the grid and re-enable the form and MDI controls.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.Odbc;
using AuditNew.Interfaces;
namespace AuditNew
{
    public partial class frmSch4 : Form, Itest
    {
        /// <summary>
        /// Snapshots of the schedule fields that MakeCaluletion overwrites with running totals. The
        /// four 8a values are taken when breakdown 50 opens, and btnCancel_Click writes the 8a pair
        /// group back when Flag_Btn50 is set and the 9b pair back when Flag_Btn49 is set.
        /// </summary>
        private string saved8apr, saved8atr, saved8apa, saved8ata, saved9bar, saved9baa;

        /// <summary>
        /// Opens the breakdown stored in rsBtn50. Unlike 51 and 53, its totals feed the sch4_8a
        /// fields, so those fields are snapshotted first for Cancel to restore.
        /// </summary>
        private void _cmd_50_Click(object sender, System.EventArgs e)
        {
            Panel.BringToFront();
            // Places the grid just below the heading label with a 4-pixel gap, so a taller heading
            // does not cover the first row.
            Datagrid.Top = lblHeding.Height + 4;
            lblHeding.Text = "Tax rate wise break-up of Purchases from registered dealers eligible for set-off.";
            // The snapshot is taken only when breakdown 50 is not already active. Reopening before
            // OK or Cancel therefore keeps the values from before any totals were written, instead
            // of saving the running totals.
            if (Flag_Btn50 == 0) { saved8apr = sch4_8a_pr.Text; saved8atr = sch4_8a_tr.Text; saved8apa = sch4_8a_pa.Text; saved8ata = sch4_8a_ta.Text; }
            // The flag is set before the rows are loaded. Each cell written below fires
            // CellValueChanged, MakeCaluletion then runs its Flag_Btn50 block, and the totals and
            // sch4_8a fields follow the loaded rows.
            Flag_Btn50 = 1;
            SetDatagrid();
            // One grid is shared by every breakdown, so rows left from the previous one are
            // removed before refilling.
            Datagrid.Rows.Clear();
            if (rsBtn50.Rows.Count > 0)
            {
                // Each stored column is turned into a string for display. The total and tax
                // routines later read these strings back through Fun.Val, a blank reading as 0.
                for (int j = 0; j < rsBtn50.Rows.Count; j++)
                {
                    // Row j is added and then filled, so grid row j always mirrors table row j.
                    Datagrid.Rows.Add();
                    Datagrid.Rows[j].Cells["DESCRIPTION"].Value = rsBtn50.Rows[j]["description"].ToString();
                    Datagrid.Rows[j].Cells["RATE"].Value = rsBtn50.Rows[j]["Rate"].ToString();
                    Datagrid.Rows[j].Cells["TAXABLE"].Value = rsBtn50.Rows[j]["Taxable"].ToString();
                    Datagrid.Rows[j].Cells["TAX"].Value = rsBtn50.Rows[j]["Tax"].ToString();
                    Datagrid.Rows[j].Cells["SETOFF"].Value = rsBtn50.Rows[j]["SetOff"].ToString();
                    Datagrid.Rows[j].Cells["TAXABLE1"].Value = rsBtn50.Rows[j]["Taxable1"].ToString();
                    Datagrid.Rows[j].Cells["QTY"].Value = rsBtn50.Rows[j]["qty"].ToString();
                    Datagrid.Rows[j].Cells["TAX1"].Value = rsBtn50.Rows[j]["Tax1"].ToString();
                    Datagrid.Rows[j].Cells["SETOFF1"].Value = rsBtn50.Rows[j]["SetOff1"].ToString();
                    Datagrid.Rows[j].Cells["DIFF"].Value = rsBtn50.Rows[j]["Diff"].ToString();
                    Datagrid.Rows[j].Cells["GROSS"].Value = rsBtn50.Rows[j]["Gross"].ToString();
                }

            }
            else
            {
                // An empty table still gets one blank row. This gives the user a line to type into
                // and gives addNewRowToolStripMenuItem_Click a last row to inspect.
                Datagrid.Rows.Add();
            }
            Panel.Visible = true;
            // The cast assumes the form runs as an MDI child of MDIMain. Disabling the strips and
            // fraMain keeps the user inside the panel until OK or Cancel enables them again.
            MDIMain ObjMdi = (MDIMain)MdiParent;
            ObjMdi.toolStrip.Enabled = false;
            ObjMdi.toolStrip1.Enabled = false;
            ObjMdi.menuStrip.Enabled = false;
            fraMain.Enabled = false;
        }
        /// <summary>
        /// Opens the breakdown stored in rsBtn51. Its totals appear only in the panel's total
        /// boxes, not in schedule fields, so no snapshot is taken.
        /// </summary>
        private void _cmd_51_Click(object sender, System.EventArgs e)
        {
            Panel.BringToFront();
            Datagrid.Top = lblHeding.Height + 4;
            lblHeding.Text = " Calculation of Cumulative Quantum of Benefits (CQB) u/r 78(2)(a).";
            // Set before loading for the same reason as in _cmd_50_Click: each loaded cell
            // triggers a recount under this flag.
            Flag_Btn51 = 1;


            SetDatagrid();
            Datagrid.Rows.Clear();
            if (rsBtn51.Rows.Count > 0)
            {
                for (int j = 0; j < rsBtn51.Rows.Count; j++)
                {
                    Datagrid.Rows.Add();
                    Datagrid.Rows[j].Cells["DESCRIPTION"].Value = rsBtn51.Rows[j]["description"].ToString();
                    Datagrid.Rows[j].Cells["RATE"].Value = rsBtn51.Rows[j]["Rate"].ToString();
                    Datagrid.Rows[j].Cells["TAXABLE"].Value = rsBtn51.Rows[j]["Taxable"].ToString();
                    Datagrid.Rows[j].Cells["TAX"].Value = rsBtn51.Rows[j]["Tax"].ToString();
                    Datagrid.Rows[j].Cells["SETOFF"].Value = rsBtn51.Rows[j]["SetOff"].ToString();
                    Datagrid.Rows[j].Cells["TAXABLE1"].Value = rsBtn51.Rows[j]["Taxable1"].ToString();
                    Datagrid.Rows[j].Cells["QTY"].Value = rsBtn51.Rows[j]["qty"].ToString();
                    Datagrid.Rows[j].Cells["TAX1"].Value = rsBtn51.Rows[j]["Tax1"].ToString();
                    Datagrid.Rows[j].Cells["SETOFF1"].Value = rsBtn51.Rows[j]["SetOff1"].ToString();
                    Datagrid.Rows[j].Cells["DIFF"].Value = rsBtn51.Rows[j]["Diff"].ToString();
                    Datagrid.Rows[j].Cells["GROSS"].Value = rsBtn51.Rows[j]["Gross"].ToString();
                }

            }
            else
            {
                // Same blank starter row as for breakdown 50.
                Datagrid.Rows.Add();

            }
            Panel.Visible = true;
            MDIMain ObjMdi = (MDIMain)MdiParent;
            ObjMdi.toolStrip.Enabled = false;
            ObjMdi.toolStrip1.Enabled = false;
            ObjMdi.menuStrip.Enabled = false;
            fraMain.Enabled = false;
        }
        /// <summary>
        /// Opens the breakdown stored in rsBtn53. Like 51, its totals stay in the panel's total
        /// boxes, so there is nothing to snapshot.
        /// </summary>
        private void _cmd_53_Click(object sender, System.EventArgs e)
        {
            Panel.BringToFront();
            Datagrid.Top = lblHeding.Height + 4;
            lblHeding.Text = " Tax rate wise break-up of Purchases from registered dealers eligible for set-off.";
            Flag_Btn53 = 1;
            SetDatagrid();

            // The rows are cleared after SetDatagrid runs and before the table is copied in, as in
            // the other open handlers.
            Datagrid.Rows.Clear();
            if (rsBtn53.Rows.Count > 0)
            {
                for (int j = 0; j < rsBtn53.Rows.Count; j++)
                {
                    Datagrid.Rows.Add();
                    Datagrid.Rows[j].Cells["DESCRIPTION"].Value = rsBtn53.Rows[j]["description"].ToString();
                    Datagrid.Rows[j].Cells["RATE"].Value = rsBtn53.Rows[j]["Rate"].ToString();
                    Datagrid.Rows[j].Cells["TAXABLE"].Value = rsBtn53.Rows[j]["Taxable"].ToString();
                    Datagrid.Rows[j].Cells["TAX"].Value = rsBtn53.Rows[j]["Tax"].ToString();
                    Datagrid.Rows[j].Cells["SETOFF"].Value = rsBtn53.Rows[j]["SetOff"].ToString();
                    Datagrid.Rows[j].Cells["TAXABLE1"].Value = rsBtn53.Rows[j]["Taxable1"].ToString();
                    Datagrid.Rows[j].Cells["QTY"].Value = rsBtn53.Rows[j]["qty"].ToString();
                    Datagrid.Rows[j].Cells["TAX1"].Value = rsBtn53.Rows[j]["Tax1"].ToString();
                    Datagrid.Rows[j].Cells["SETOFF1"].Value = rsBtn53.Rows[j]["SetOff1"].ToString();
                    Datagrid.Rows[j].Cells["DIFF"].Value = rsBtn53.Rows[j]["Diff"].ToString();
                    Datagrid.Rows[j].Cells["GROSS"].Value = rsBtn53.Rows[j]["Gross"].ToString();
                }

            }
            else
            {
                // Blank starter row for an empty table.
                Datagrid.Rows.Add();

            }
            Panel.Visible = true;
            MDIMain ObjMdi = (MDIMain)MdiParent;
            ObjMdi.toolStrip.Enabled = false;
            ObjMdi.toolStrip1.Enabled = false;
            ObjMdi.menuStrip.Enabled = false;
            fraMain.Enabled = false;
        }

        /// <summary>
        /// Adds a row only while a breakdown is open. A new row is added only if the last row's
        /// first cell holds a value, which stops blank rows from piling up; otherwise the user gets
        /// a message and no row.
        /// </summary>
        private void addNewRowToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            // Counter indexes the last row. The check below needs at least one row, which the open
            // handlers provide by adding a blank row for an empty table.
            int Counter = Datagrid.RowCount - 1;

            if (Flag_Btn49 == 1 | Flag_Btn48 == 1 | Flag_Btn50 == 1 | Flag_Btn51 == 1 | Flag_Btn53 == 1)
            {
                if (Datagrid.Rows[Counter].Cells[0].Value == null)
                    System.Windows.Forms.MessageBox.Show("Current Row Blank..........", "M-VAT Computation", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                else
                    Datagrid.Rows.Add();
            }
        }

        private void deleteRowToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            // Removing a row fires no CellValueChanged, so the totals, and for 49 and 50 the
            // schedule fields, are recounted here explicitly.
            Fun.RemoveRow(Datagrid);
            MakeCaluletion();
        }
        /// <summary>
        /// Accepts digits and backspace (8), plus one decimal point in the rate column (1), which
        /// is read as a double. Elsewhere minus signs and decimal points are rejected, so typed
        /// amounts are non-negative whole numbers.
        /// </summary>
        private void tx1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Setting Handled stops the editing TextBox from inserting the key. The Contains check
            // reads the text already typed, so after "12.5" a further "." is refused.
            if (!char.IsNumber(e.KeyChar) & e.KeyChar != 8 && !(e.KeyChar == '.' && Datagrid.CurrentCell.ColumnIndex == 1 && !((TextBox)sender).Text.Contains(".")))
                e.Handled = true;
        }
        /// <summary>
        /// Attaches the numeric key filter for columns 1 to 10 and detaches it for column 0. The
        /// grid can hand the same editing TextBox to different cells, so detaching keeps the first
        /// column free for text.
        /// </summary>
        private void Datagrid_EditingControlShowing(object sender, System.Windows.Forms.DataGridViewEditingControlShowingEventArgs e)
        {
            System.Windows.Forms.TextBox tx1 = e.Control as System.Windows.Forms.TextBox;
            if (Datagrid.CurrentCell.ColumnIndex == 1 | Datagrid.CurrentCell.ColumnIndex == 2 | Datagrid.CurrentCell.ColumnIndex == 3 | Datagrid.CurrentCell.ColumnIndex == 4 | Datagrid.CurrentCell.ColumnIndex == 5 | Datagrid.CurrentCell.ColumnIndex == 6 | Datagrid.CurrentCell.ColumnIndex == 7 | Datagrid.CurrentCell.ColumnIndex == 8 | Datagrid.CurrentCell.ColumnIndex == 9 | Datagrid.CurrentCell.ColumnIndex == 10)
            {
                tx1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tx1_KeyPress);
            }
            else
            {
                tx1.KeyPress -= new System.Windows.Forms.KeyPressEventHandler(this.tx1_KeyPress);
            }
        }
        /// <summary>
        /// Enter is turned into Tab so that it moves on to the next cell, as Tab does.
        /// </summary>
        private void Datagrid_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r' && Datagrid.Rows.Count > 0)
                System.Windows.Forms.SendKeys.Send("{TAB}");
        }

        /// <summary>
        /// A right click opens the Strip menu where the pointer is. Control.MousePosition is in
        /// screen coordinates, which is what ContextMenuStrip.Show(Point) takes.
        /// </summary>
        private void Datagrid_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                this.Strip.Show(System.Windows.Forms.Control.MousePosition);
            }
        }

        /// <summary>
        /// Handling DataError keeps the grid from showing its default error dialog when a cell
        /// value fails to parse or format. Setting Cancel asks the grid to cancel the failing
        /// operation.
        /// </summary>
        private void Datagrid_DataError(System.Object sender, System.Windows.Forms.DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
        }

        /// <summary>
        /// Fires for typed edits and for values set in code, including the loading loops and the
        /// TAX, TAX1 and DIFF writes in makeCAlculation. Each such write causes one full recount of
        /// the grid.
        /// </summary>
        private void Datagrid_CellValueChanged(System.Object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            MakeCaluletion();
        }
        /// <summary>
        /// Runs when focus leaves a cell and recomputes the derived cells of the row the user was
        /// working in.
        /// </summary>
        private void Datagrid_CellValidated(System.Object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            makeCAlculation(Datagrid, Datagrid.CurrentRow.Index);
        }
        /// <summary>
        /// Sums TAXABLE, TAX, TAXABLE1 and TAX1 over every grid row into the total boxes. Null
        /// or empty cells count as 0. Example: TAX 100 and 50 with TAX1 120 and 60 gives totals of
        /// 150 and 180, and txtTotalAmountTotal shows 180 - 150 = 30.
        /// </summary>
        private void MakeCaluletion()
        {
            // The totals are whole numbers. Convert.ToInt64 rounds each cell's value to the
            // nearest integer before adding it, with halves going to even, so 12.5 counts as 12
            // and 13.5 as 14.
            long TotTxble = 0;
            long TotTax = 0;
            long TotTxble1 = 0;
            long TotTax1 = 0;
            int AaStartIndex;
            // The five blocks follow the same pattern, and each recounts the whole grid from zero.
            // Only the 49 and 50 blocks also write schedule fields. If more than one flag were
            // set, each later block would overwrite the total boxes.
            if (Flag_Btn48 == 1)
            {
                TotTxble = 0;
                TotTax = 0;
                TotTxble1 = 0;
                TotTax1 = 0;
                int AaEndIndex = Datagrid.RowCount;
                for (AaStartIndex = 0; AaStartIndex < AaEndIndex; AaStartIndex++)
                {
                    {
                        TotTxble = TotTxble + System.Convert.ToInt64(Fun.Val(System.Convert.ToString(Datagrid.Rows[AaStartIndex].Cells["TAXABLE"].Value)));
                        TotTax = TotTax + System.Convert.ToInt64(Fun.Val(System.Convert.ToString(Datagrid.Rows[AaStartIndex].Cells["TAX"].Value)));
                        TotTxble1 = TotTxble1 + System.Convert.ToInt64(Fun.Val(System.Convert.ToString(Datagrid.Rows[AaStartIndex].Cells["TAXABLE1"].Value)));
                        TotTax1 = TotTax1 + System.Convert.ToInt64(Fun.Val(System.Convert.ToString(Datagrid.Rows[AaStartIndex].Cells["TAX1"].Value)));
                    }
                }
                txtAmountTotal.Text = System.Convert.ToString(TotTxble);
                txtInterestTotal.Text = System.Convert.ToString(TotTax);
                txtAmountTotal1.Text = System.Convert.ToString(TotTxble1);
                txtInterestTotal1.Text = System.Convert.ToString(TotTax1);
                // The difference is read back through Fun.setValue from the boxes just written,
                // giving the TAX1 total minus the TAX total. It is negative when TAX outweighs
                // TAX1.
                txtTotalAmountTotal.Text = (Fun.setValue(txtInterestTotal1.Text) - Fun.setValue(txtInterestTotal.Text)).ToString();
            }
            if (Flag_Btn49 == 1)
            {
                TotTxble = 0;
                TotTax = 0;
                TotTxble1 = 0;
                TotTax1 = 0;
                int AaEndIndex = Datagrid.RowCount;
                for (AaStartIndex = 0; AaStartIndex < AaEndIndex; AaStartIndex++)
                {
                    {
                        TotTxble = TotTxble + System.Convert.ToInt64(Fun.Val(System.Convert.ToString(Datagrid.Rows[AaStartIndex].Cells["TAXABLE"].Value)));
                        TotTax = TotTax + System.Convert.ToInt64(Fun.Val(System.Convert.ToString(Datagrid.Rows[AaStartIndex].Cells["TAX"].Value)));
                        TotTxble1 = TotTxble1 + System.Convert.ToInt64(Fun.Val(System.Convert.ToString(Datagrid.Rows[AaStartIndex].Cells["TAXABLE1"].Value)));
                        TotTax1 = TotTax1 + System.Convert.ToInt64(Fun.Val(System.Convert.ToString(Datagrid.Rows[AaStartIndex].Cells["TAX1"].Value)));
                    }
                }
                txtAmountTotal.Text = System.Convert.ToString(TotTxble);
                txtInterestTotal.Text = System.Convert.ToString(TotTax);
                txtAmountTotal1.Text = System.Convert.ToString(TotTxble1);
                txtInterestTotal1.Text = System.Convert.ToString(TotTax1);
                txtTotalAmountTotal.Text = (Fun.setValue(txtInterestTotal1.Text) - Fun.setValue(txtInterestTotal.Text)).ToString();
                // On every recount the two tax totals of breakdown 49 go into sch4_9b_a_r and
                // sch4_9b_a_a, before OK is pressed. Cancel puts saved9bar and saved9baa back.
                sch4_9b_a_r.Text = txtInterestTotal.Text;
                sch4_9b_a_a.Text = txtInterestTotal1.Text;
            }
            if (Flag_Btn51 == 1)
            {

                TotTxble = 0;
                TotTax = 0;
                TotTxble1 = 0;
                TotTax1 = 0;
                int AaEndIndex = Datagrid.RowCount;
                for (AaStartIndex = 0; AaStartIndex < AaEndIndex; AaStartIndex++)
                {
                    {
                        TotTxble = TotTxble + System.Convert.ToInt64(Fun.Val(System.Convert.ToString(Datagrid.Rows[AaStartIndex].Cells["TAXABLE"].Value)));
                        TotTax = TotTax + System.Convert.ToInt64(Fun.Val(System.Convert.ToString(Datagrid.Rows[AaStartIndex].Cells["TAX"].Value)));
                        TotTxble1 = TotTxble1 + System.Convert.ToInt64(Fun.Val(System.Convert.ToString(Datagrid.Rows[AaStartIndex].Cells["TAXABLE1"].Value)));
                        TotTax1 = TotTax1 + System.Convert.ToInt64(Fun.Val(System.Convert.ToString(Datagrid.Rows[AaStartIndex].Cells["TAX1"].Value)));
                    }
                }
                txtAmountTotal.Text = System.Convert.ToString(TotTxble);
                txtInterestTotal.Text = System.Convert.ToString(TotTax);
                txtAmountTotal1.Text = System.Convert.ToString(TotTxble1);
                txtInterestTotal1.Text = System.Convert.ToString(TotTax1);
                txtTotalAmountTotal.Text = (Fun.setValue(txtInterestTotal1.Text) - Fun.setValue(txtInterestTotal.Text)).ToString();
            }
            if (Flag_Btn53 == 1)
            {
                TotTxble = 0;
                TotTax = 0;
                TotTxble1 = 0;
                TotTax1 = 0;
                int AaEndIndex = Datagrid.RowCount;
                for (AaStartIndex = 0; AaStartIndex < AaEndIndex; AaStartIndex++)
                {
                    {
                        TotTxble = TotTxble + System.Convert.ToInt64(Fun.Val(System.Convert.ToString(Datagrid.Rows[AaStartIndex].Cells["TAXABLE"].Value)));
                        TotTax = TotTax + System.Convert.ToInt64(Fun.Val(System.Convert.ToString(Datagrid.Rows[AaStartIndex].Cells["TAX"].Value)));
                        TotTxble1 = TotTxble1 + System.Convert.ToInt64(Fun.Val(System.Convert.ToString(Datagrid.Rows[AaStartIndex].Cells["TAXABLE1"].Value)));
                        TotTax1 = TotTax1 + System.Convert.ToInt64(Fun.Val(System.Convert.ToString(Datagrid.Rows[AaStartIndex].Cells["TAX1"].Value)));
                    }
                }
                txtAmountTotal.Text = System.Convert.ToString(TotTxble);
                txtInterestTotal.Text = System.Convert.ToString(TotTax);
                txtAmountTotal1.Text = System.Convert.ToString(TotTxble1);
                txtInterestTotal1.Text = System.Convert.ToString(TotTax1);
                txtTotalAmountTotal.Text = (Fun.setValue(txtInterestTotal1.Text) - Fun.setValue(txtInterestTotal.Text)).ToString();
            }
            if (Flag_Btn50 == 1)
            {
                TotTxble = 0;
                TotTax = 0;
                TotTxble1 = 0;
                TotTax1 = 0;
                int AaEndIndex = Datagrid.RowCount;
                for (AaStartIndex = 0; AaStartIndex < AaEndIndex; AaStartIndex++)
                {
                    {
                        TotTxble = TotTxble + System.Convert.ToInt64(Fun.Val(System.Convert.ToString(Datagrid.Rows[AaStartIndex].Cells["TAXABLE"].Value)));
                        TotTax = TotTax + System.Convert.ToInt64(Fun.Val(System.Convert.ToString(Datagrid.Rows[AaStartIndex].Cells["TAX"].Value)));
                        TotTxble1 = TotTxble1 + System.Convert.ToInt64(Fun.Val(System.Convert.ToString(Datagrid.Rows[AaStartIndex].Cells["TAXABLE1"].Value)));
                        TotTax1 = TotTax1 + System.Convert.ToInt64(Fun.Val(System.Convert.ToString(Datagrid.Rows[AaStartIndex].Cells["TAX1"].Value)));
                    }
                }
                txtAmountTotal.Text = System.Convert.ToString(TotTxble);
                txtInterestTotal.Text = System.Convert.ToString(TotTax);
                txtAmountTotal1.Text = System.Convert.ToString(TotTxble1);
                txtInterestTotal1.Text = System.Convert.ToString(TotTax1);
                txtTotalAmountTotal.Text = (Fun.setValue(txtInterestTotal1.Text) - Fun.setValue(txtInterestTotal.Text)).ToString();
                // The TAXABLE and TAX totals and their "1" counterparts go into the four sch4_8a
                // fields on every recount. These are the fields snapshotted in _cmd_50_Click.
                sch4_8a_pr.Text = txtAmountTotal.Text;
                sch4_8a_tr.Text = txtInterestTotal.Text;
                sch4_8a_pa.Text = txtAmountTotal1.Text;
                sch4_8a_ta.Text = txtInterestTotal1.Text;
            }
        }
        /// <summary>
        /// Recomputes the derived cells of one row, then the totals. For breakdowns 48, 49, 51 and
        /// 53, TAX and TAX1 are RATE percent of TAXABLE and TAXABLE1, and DIFF is TAX1 minus TAX.
        /// For 50 only DIFF is set, from the two set-off columns.
        /// </summary>
        private void makeCAlculation(System.Windows.Forms.DataGridView grd, int irow)
        {
            if (Flag_Btn49 == 1 | Flag_Btn48 == 1 | Flag_Btn51 == 1 | Flag_Btn53 == 1)
            {
                // DIFF is first set from the tax values as they stand. It is set again after TAX
                // and TAX1 may have changed, so the final DIFF uses the new tax figures.
                grd.Rows[irow].Cells["DIFF"].Value = Fun.Val(System.Convert.ToString(grd.Rows[irow].Cells["TAX1"].Value)) - Fun.Val(System.Convert.ToString(grd.Rows[irow].Cells["TAX"].Value));
                // Tax is recomputed only when both the amount and the rate are positive; otherwise
                // a TAX typed by hand is kept. For example, TAXABLE 1000 at RATE 12.5 gives 1000 *
                // 12.5 / 100 = 125.
                if (Fun.Val(System.Convert.ToString(grd.Rows[irow].Cells["TAXABLE"].Value)) > 0 && Fun.Val(System.Convert.ToString(grd.Rows[irow].Cells["RATE"].Value)) > 0)
                {
                    grd.Rows[irow].Cells["TAX"].Value = Math.Round(Fun.Val(System.Convert.ToString(grd.Rows[irow].Cells["TAXABLE"].Value)) * Fun.Val(System.Convert.ToString(grd.Rows[irow].Cells["RATE"].Value)) / 100);
                }
                if (Fun.Val(System.Convert.ToString(grd.Rows[irow].Cells["TAXABLE1"].Value)) > 0 && Fun.Val(System.Convert.ToString(grd.Rows[irow].Cells["RATE"].Value)) > 0)
                {
                    // Math.Round sends halves to the even neighbour. TAXABLE1 1012 at 12.5 gives
                    // 126.5, which is stored as 126, and DIFF then becomes 126 - 125 = 1.
                    grd.Rows[irow].Cells["TAX1"].Value = Math.Round(Fun.Val(System.Convert.ToString(grd.Rows[irow].Cells["TAXABLE1"].Value)) * Fun.Val(System.Convert.ToString(grd.Rows[irow].Cells["RATE"].Value)) / 100);
                }
                grd.Rows[irow].Cells["DIFF"].Value = Fun.Val(System.Convert.ToString(grd.Rows[irow].Cells["TAX1"].Value)) - Fun.Val(System.Convert.ToString(grd.Rows[irow].Cells["TAX"].Value));
                // The cell writes above have already run MakeCaluletion through CellValueChanged.
                // This call refreshes the totals once all three cells hold their final values.
                MakeCaluletion();
            }
            if (Flag_Btn50 == 1)
            {
                //ONLY ASSIGN THE VALUE TO THE Diff
                grd.Rows[irow].Cells["DIFF"].Value = Fun.Val(System.Convert.ToString(grd.Rows[irow].Cells["SETOFF1"].Value)) - Fun.Val(System.Convert.ToString(grd.Rows[irow].Cells["SETOFF"].Value));
                // For breakdown 50, TAX and TAX1 stay as typed. SETOFF 400 and SETOFF1 450 give
                // DIFF 50.
                MakeCaluletion();
            }
        }

        /// <summary>
        /// Cancel throws away the grid without touching rsBtn48 to rsBtn53. Reopening a breakdown
        /// shows its last saved rows again, and the schedule fields the running totals overwrote
        /// are put back. It also clears every flag and turns the MDI controls back on.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show("Are you sure you want to cancel the changes you have made", "RenbeVan's Mvat Computation", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                Panel.Visible = false;
                // Only the schedule fields of the breakdown being cancelled are restored. The
                // fields of 51 and 53 were never overwritten, so they need nothing.
                if (Flag_Btn50 == 1) { sch4_8a_pr.Text = saved8apr; sch4_8a_tr.Text = saved8atr; sch4_8a_pa.Text = saved8apa; sch4_8a_ta.Text = saved8ata; }
                if (Flag_Btn49 == 1) { sch4_9b_a_r.Text = saved9bar; sch4_9b_a_a.Text = saved9baa; }
                // Every flag is cleared, so later cell events run no total block and write no
                // schedule field.
                Flag_Btn49 = 0;
                Flag_Btn48 = 0;
                Flag_Btn50 = 0;
                Flag_Btn51 = 0;
                Flag_Btn53 = 0;
                // Setting RowCount to 0 empties the unbound grid. rsBtn tables are left untouched.
                Datagrid.RowCount = 0;
                fraMain.Enabled = true;
                MDIMain ObjMdi = (MDIMain)MdiParent;
                ObjMdi.toolStrip.Enabled = true;
                ObjMdi.toolStrip1.Enabled = true;
                ObjMdi.menuStrip.Enabled = true;
            }
        }

        /// <summary>
        /// Writes the grid back into the table of the active breakdown, replacing its rows. The
        /// schedule fields keep the totals MakeCaluletion last wrote, so nothing is restored here.
        /// </summary>
        private void btnOk_Click(object sender, System.EventArgs e)
        {
            DataRow RsRow;
            int AflgData;
            int j;
            int k;
            if (Flag_Btn49 == 1)
            {
                // Clearing and refilling replaces the whole table, so rows deleted from the grid
                // disappear from the table as well.
                rsBtn49.Clear();
                AflgData = 0;
                for (j = 0; j <= Datagrid.Rows.Count - 1; j++)
                {
                    AflgData = 0;
                    // A row is kept if any of its cells is non-null. A row never typed into, such
                    // as the blank row from opening or from add row, has only null cells and is
                    // skipped; a cell holding an empty string still counts as data.
                    for (k = 0; k <= Datagrid.Columns.Count - 1; k++)
                    {
                        if (!(Datagrid.Rows[j].Cells[k].Value == null) && Panel.Visible == true)
                        {
                            AflgData = 1;
                        }
                    }
                    if (AflgData == 1)
                    {
                        // NewRow gives a row shaped like the table's columns. It joins the table
                        // only at Rows.Add below.
                        RsRow = rsBtn49.NewRow();
                        // An empty amount cell, left blank on a new line or cleared, is stored
                        // as 0: the amount columns hold numbers.
                        RsRow["description"] = System.Convert.ToString(Datagrid.Rows[j].Cells["DESCRIPTION"].Value);
                        RsRow["Rate"] = Fun.Val(System.Convert.ToString(Datagrid.Rows[j].Cells["RATE"].Value));
                        RsRow["Taxable"] = Fun.Val(System.Convert.ToString(Datagrid.Rows[j].Cells["TAXABLE"].Value));
                        RsRow["Tax"] = Fun.Val(System.Convert.ToString(Datagrid.Rows[j].Cells["TAX"].Value));
                        RsRow["SetOff"] = Fun.Val(System.Convert.ToString(Datagrid.Rows[j].Cells["SETOFF"].Value));
                        RsRow["Taxable1"] = Fun.Val(System.Convert.ToString(Datagrid.Rows[j].Cells["TAXABLE1"].Value));
                        RsRow["qty"] = Fun.Val(System.Convert.ToString(Datagrid.Rows[j].Cells["QTY"].Value));
                        RsRow["Tax1"] = Fun.Val(System.Convert.ToString(Datagrid.Rows[j].Cells["TAX1"].Value));
                        RsRow["SetOff1"] = Fun.Val(System.Convert.ToString(Datagrid.Rows[j].Cells["SETOFF1"].Value));
                        RsRow["Diff"] = Fun.Val(System.Convert.ToString(Datagrid.Rows[j].Cells["DIFF"].Value));
                        RsRow["Gross"] = Fun.Val(System.Convert.ToString(Datagrid.Rows[j].Cells["GROSS"].Value));
                        // Rows are appended in grid order, so reopening lists them in the same
                        // order.
                        rsBtn49.Rows.Add(RsRow);
                    }

                }
            }
            int AflgData1;
            if (Flag_Btn48 == 1)
            {
                // Same replacement for breakdown 48: the table is cleared and then refilled from
                // rows that hold data.
                rsBtn48.Clear();
                AflgData1 = 0;
                for (j = 0; j <= Datagrid.Rows.Count - 1; j++)
                {
                    AflgData1 = 0;
                    for (k = 0; k <= Datagrid.Columns.Count - 1; k++)
                    {
                        if (!(Datagrid.Rows[j].Cells[k].Value == null) && Panel.Visible == true)
                        {
                            AflgData1 = 1;
                        }
                    }
                    if (AflgData1 == 1)
                    {
                        RsRow = rsBtn48.NewRow();
                        RsRow["description"] = System.Convert.ToString(Datagrid.Rows[j].Cells["DESCRIPTION"].Value);
                        RsRow["Rate"] = Fun.Val(System.Convert.ToString(Datagrid.Rows[j].Cells["RATE"].Value));
                        RsRow["Taxable"] = Fun.Val(System.Convert.ToString(Datagrid.Rows[j].Cells["TAXABLE"].Value));
                        RsRow["Tax"] = Fun.Val(System.Convert.ToString(Datagrid.Rows[j].Cells["TAX"].Value));
                        RsRow["SetOff"] = Fun.Val(System.Convert.ToString(Datagrid.Rows[j].Cells["SETOFF"].Value));
                        RsRow["Taxable1"] = Fun.Val(System.Convert.ToString(Datagrid.Rows[j].Cells["TAXABLE1"].Value));
                        RsRow["qty"] = Fun.Val(System.Convert.ToString(Datagrid.Rows[j].Cells["QTY"].Value));
                        RsRow["Tax1"] = Fun.Val(System.Convert.ToString(Datagrid.Rows[j].Cells["TAX1"].Value));
                        RsRow["SetOff1"] = Fun.Val(System.Convert.ToString(Datagrid.Rows[j].Cells["SETOFF1"].Value));
                        RsRow["Diff"] = Fun.Val(System.Convert.ToString(Datagrid.Rows[j].Cells["DIFF"].Value));
                        RsRow["Gross"] = Fun.Val(System.Convert.ToString(Datagrid.Rows[j].Cells["GROSS"].Value));
                        rsBtn48.Rows.Add(RsRow);
                    }

                }
            }
            int AflgData2;
            if (Flag_Btn50 == 1)
            {
                // Same replacement for rsBtn50, whose totals already sit in the sch4_8a fields.
                rsBtn50.Clear();
                AflgData2 = 0;
                for (j = 0; j <= Datagrid.Rows.Count - 1; j++)
                {
                    AflgData2 = 0;
                    for (k = 0; k <= Datagrid.Columns.Count - 1; k++)
                    {
                        if (!(Datagrid.Rows[j].Cells[k].Value == null) && Panel.Visible == true)
                        {
                            AflgData2 = 1;
                        }
                    }
                    if (AflgData2 == 1)
                    {
                        RsRow = rsBtn50.NewRow();
                        RsRow["description"] = System.Convert.ToString(Datagrid.Rows[j].Cells["DESCRIPTION"].Value);
                        RsRow["Rate"] = Fun.Val(System.Convert.ToString(Datagrid.Rows[j].Cells["RATE"].Value));
                        RsRow["Taxable"] = Fun.Val(System.Convert.ToString(Datagrid.Rows[j].Cells["TAXABLE"].Value));
                        RsRow["Tax"] = Fun.Val(System.Convert.ToString(Datagrid.Rows[j].Cells["TAX"].Value));
                        RsRow["SetOff"] = Fun.Val(System.Convert.ToString(Datagrid.Rows[j].Cells["SETOFF"].Value));
                        RsRow["Taxable1"] = Fun.Val(System.Convert.ToString(Datagrid.Rows[j].Cells["TAXABLE1"].Value));
                        RsRow["qty"] = Fun.Val(System.Convert.ToString(Datagrid.Rows[j].Cells["QTY"].Value));
                        RsRow["Tax1"] = Fun.Val(System.Convert.ToString(Datagrid.Rows[j].Cells["TAX1"].Value));
                        RsRow["SetOff1"] = Fun.Val(System.Convert.ToString(Datagrid.Rows[j].Cells["SETOFF1"].Value));
                        RsRow["Diff"] = Fun.Val(System.Convert.ToString(Datagrid.Rows[j].Cells["DIFF"].Value));
                        RsRow["Gross"] = Fun.Val(System.Convert.ToString(Datagrid.Rows[j].Cells["GROSS"].Value));
                        rsBtn50.Rows.Add(RsRow);
                    }

                }
            }
            int AflgData3;
            if (Flag_Btn51 == 1)
            {
                // Same replacement for rsBtn51.
                rsBtn51.Clear();
                AflgData3 = 0;
                for (j = 0; j <= Datagrid.Rows.Count - 1; j++)
                {
                    AflgData3 = 0;
                    for (k = 0; k <= Datagrid.Columns.Count - 1; k++)
                    {
                        if (!(Datagrid.Rows[j].Cells[k].Value == null) && Panel.Visible == true)
                        {
                            AflgData3 = 1;
                        }
                    }
                    if (AflgData3 == 1)
                    {
                        RsRow = rsBtn51.NewRow();
                        RsRow["description"] = System.Convert.ToString(Datagrid.Rows[j].Cells["DESCRIPTION"].Value);
                        RsRow["Rate"] = Fun.Val(System.Convert.ToString(Datagrid.Rows[j].Cells["RATE"].Value));
                        RsRow["Taxable"] = Fun.Val(System.Convert.ToString(Datagrid.Rows[j].Cells["TAXABLE"].Value));
                        RsRow["Tax"] = Fun.Val(System.Convert.ToString(Datagrid.Rows[j].Cells["TAX"].Value));
                        RsRow["SetOff"] = Fun.Val(System.Convert.ToString(Datagrid.Rows[j].Cells["SETOFF"].Value));
                        RsRow["Taxable1"] = Fun.Val(System.Convert.ToString(Datagrid.Rows[j].Cells["TAXABLE1"].Value));
                        RsRow["qty"] = Fun.Val(System.Convert.ToString(Datagrid.Rows[j].Cells["QTY"].Value));
                        RsRow["Tax1"] = Fun.Val(System.Convert.ToString(Datagrid.Rows[j].Cells["TAX1"].Value));
                        RsRow["SetOff1"] = Fun.Val(System.Convert.ToString(Datagrid.Rows[j].Cells["SETOFF1"].Value));
                        RsRow["Diff"] = Fun.Val(System.Convert.ToString(Datagrid.Rows[j].Cells["DIFF"].Value));
                        RsRow["Gross"] = Fun.Val(System.Convert.ToString(Datagrid.Rows[j].Cells["GROSS"].Value));
                        rsBtn51.Rows.Add(RsRow);
                    }

                }
            }
            int AflgData4;
            if (Flag_Btn53 == 1)
            {
                // Same replacement for rsBtn53.
                rsBtn53.Clear();
                AflgData4 = 0;
                for (j = 0; j <= Datagrid.Rows.Count - 1; j++)
                {
                    AflgData4 = 0;
                    for (k = 0; k <= Datagrid.Columns.Count - 1; k++)
                    {
                        if (!(Datagrid.Rows[j].Cells[k].Value == null) && Panel.Visible == true)
                        {
                            AflgData4 = 1;
                        }
                    }
                    if (AflgData4 == 1)
                    {
                        RsRow = rsBtn53.NewRow();
                        RsRow["description"] = System.Convert.ToString(Datagrid.Rows[j].Cells["DESCRIPTION"].Value);
                        RsRow["Rate"] = Fun.Val(System.Convert.ToString(Datagrid.Rows[j].Cells["RATE"].Value));
                        RsRow["Taxable"] = Fun.Val(System.Convert.ToString(Datagrid.Rows[j].Cells["TAXABLE"].Value));
                        RsRow["Tax"] = Fun.Val(System.Convert.ToString(Datagrid.Rows[j].Cells["TAX"].Value));
                        RsRow["SetOff"] = Fun.Val(System.Convert.ToString(Datagrid.Rows[j].Cells["SETOFF"].Value));
                        RsRow["Taxable1"] = Fun.Val(System.Convert.ToString(Datagrid.Rows[j].Cells["TAXABLE1"].Value));
                        RsRow["qty"] = Fun.Val(System.Convert.ToString(Datagrid.Rows[j].Cells["QTY"].Value));
                        RsRow["Tax1"] = Fun.Val(System.Convert.ToString(Datagrid.Rows[j].Cells["TAX1"].Value));
                        RsRow["SetOff1"] = Fun.Val(System.Convert.ToString(Datagrid.Rows[j].Cells["SETOFF1"].Value));
                        RsRow["Diff"] = Fun.Val(System.Convert.ToString(Datagrid.Rows[j].Cells["DIFF"].Value));
                        RsRow["Gross"] = Fun.Val(System.Convert.ToString(Datagrid.Rows[j].Cells["GROSS"].Value));
                        rsBtn53.Rows.Add(RsRow);
                    }
                }
            }
            // All flags are cleared, not just the one that was saved, so no later cell event
            // recounts into the total boxes or schedule fields.
            Flag_Btn49 = 0;
            Flag_Btn48 = 0;
            Flag_Btn50 = 0;
            Flag_Btn51 = 0;
            Flag_Btn53 = 0;
            Panel.Visible = false;
            // Fun.Check_require is called on the whole form once the panel is hidden and the flags
            // are cleared.
            Fun.Check_require(this);
            // DataSource is set to null before RowCount is set, because setting RowCount on a grid
            // bound to a data source throws InvalidOperationException.
            Datagrid.DataSource = null;

            Datagrid.RowCount = 0;
            Grid_Flag = 0;
            fraMain.Enabled = true;
            // Same cast as in the open handlers: the strips disabled on open are enabled again
            // through the MDI parent.
            MDIMain ObjMdi = (MDIMain)MdiParent;
            ObjMdi.toolStrip.Enabled = true;
            ObjMdi.toolStrip1.Enabled = true;
            ObjMdi.menuStrip.Enabled = true;
        }
    }
}
