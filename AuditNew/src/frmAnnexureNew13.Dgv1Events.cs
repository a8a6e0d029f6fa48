/*
 * Drives the entry grids of this form: keystroke and mouse handling on Dgv1, a digits-only filter
 * attached per column, guarded row adding and deleting, recalculation and derived values as cells
 * are validated or left, and the OK and Cancel buttons. The string field i_ButtonSelection names
 * the table being edited, and most handlers branch on it, so the same column index means different
 * things for different tables. The J tables work on Dgv2 and the others work on Dgv1. GetState
 * passes its result through the field b, so it has to run before b is read, as the G-G1 branch of
 * Dgv1_CellLeave does. Both buttons re-enable the MDI parent's tool strips.
 */
using System;
using System.Windows.Forms;
using System.Web;
using System.Data.OleDb;

namespace AuditNew
{
    public partial class frmAnnexureNew13 : AuditNew.Interfaces.Itest
    {
        /// <summary>
        /// Cancel asks for confirmation first, and answering No returns with nothing changed.
        /// Otherwise it re-enables both tool strips of the MDI parent, hides the grid, E6 and J
        /// panels, and re-enables fraMain. Nothing here clears the rows in Dgv1 or Dgv2, and no
        /// save routine is called.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("Are you sure you want to cancel the changes you have made", "RenbeVan's MVAT Computation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
                MDIMain frm1;
                // The cast assumes the form is hosted in an MDIMain. Without an MDI parent, frm1
                // is null and the next line throws, so the catch shows the message while the
                // panels are still visible.
                frm1 = (MDIMain)MdiParent;
                frm1.toolStrip.Enabled = true;
                frm1.toolStrip1.Enabled = true;
                panel1.AutoScroll = true;
                PanelGrid.Visible = false;
                PanelE6.Visible = false;
                PanelJ.Visible = false;
                fraMain.Enabled = true;
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
            finally
            {
            }
        }

        /// <summary>
        /// When the grid itself receives Enter (character 13) and holds at least one row, a Tab
        /// keystroke is queued with SendKeys, so Enter moves focus the way Tab does. On an empty
        /// grid, Enter is left to the grid's default handling.
        /// </summary>
        private void Dgv1_KeyPress(Object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == 13 && Dgv1.Rows.Count > 0)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Ctrl+Insert and Ctrl+Delete call the menu handlers directly and pass the KeyEventArgs as
        /// their EventArgs. The keyboard path therefore runs the same required-field checks and
        /// deletion rules as the menu. A plain Delete without Ctrl is not handled here.
        /// </summary>
        private void Dgv1_KeyDown(Object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Insert && e.Control == true) this.addNewRowToolStripMenuItem_Click(sender, e);
                else if (e.KeyCode == Keys.Delete && e.Control == true) this.deleteRowToolStripMenuItem_Click(sender, e);

            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
            finally
            {
            }
        }

        /// <summary>
        /// A right click opens contextMenuStrip1 at Control.MousePosition, which is in screen
        /// coordinates, unlike e.Location, which is relative to the grid. Other buttons do nothing
        /// here.
        /// </summary>
        private void Dgv1_MouseClick(Object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    contextMenuStrip1.Show(Control.MousePosition);
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
            finally
            {
            }
        }

        /// <summary>
        /// The grid hands out a TextBox editing control each time a cell enters edit mode, and that
        /// control can be reused across cells. The digit filter is therefore detached first and
        /// attached again only for the columns listed for the current table. Example: in D-D1,
        /// editing column 3 attaches tx1_KeyPress; moving to column 0 detaches it, no column test
        /// matches, and column 0 accepts any text. Tables with no case here, such as K-K1, E-E6 and
        /// the J tables, never get the filter.
        /// </summary>
        private void Dgv1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                TextBox editTx = e.Control as TextBox;
                // Detaching first also stops one control from gaining the handler twice. Removing
                // a delegate that is not attached does nothing, so this step is harmless on the
                // first edit.
                if (editTx != null) editTx.KeyPress -= new KeyPressEventHandler(tx1_KeyPress);
                switch (i_ButtonSelection)
                {
                    case "A-A1":
                        // A-A1, and B-B1 below, filter columns 8 and 11.
                        if (Dgv1.CurrentCell.ColumnIndex == 8 || Dgv1.CurrentCell.ColumnIndex == 11)
                        {
                            TextBox tx = e.Control as TextBox;

                            if (Dgv1.CurrentCell.ColumnIndex == 8 || Dgv1.CurrentCell.ColumnIndex == 11)
                            {
                                tx.KeyPress += new KeyPressEventHandler(tx1_KeyPress);
                            }
                            else
                            {
                                tx.KeyPress -= new KeyPressEventHandler(tx1_KeyPress);
                            }
                        }
                        break;
                    case "B-B1":
                        if (Dgv1.CurrentCell.ColumnIndex == 8 || Dgv1.CurrentCell.ColumnIndex == 11)
                        {
                            TextBox tx = e.Control as TextBox;

                            if (Dgv1.CurrentCell.ColumnIndex == 8 || Dgv1.CurrentCell.ColumnIndex == 11)
                            {
                                tx.KeyPress += new KeyPressEventHandler(tx1_KeyPress);
                            }
                            else
                            {
                                tx.KeyPress -= new KeyPressEventHandler(tx1_KeyPress);
                            }
                        }
                        break;
                    case "A-A2":
                        // A-A2, and B-B2 below, filter only column 1.
                        if (Dgv1.CurrentCell.ColumnIndex == 1)
                        {
                            TextBox tx = e.Control as TextBox;

                            if (Dgv1.CurrentCell.ColumnIndex == 1)
                            {
                                tx.KeyPress += new KeyPressEventHandler(tx1_KeyPress);
                            }
                            else
                            {
                                tx.KeyPress -= new KeyPressEventHandler(tx1_KeyPress);
                            }
                        }
                        break;
                    case "B-B2":
                        if (Dgv1.CurrentCell.ColumnIndex == 1)
                        {
                            TextBox tx = e.Control as TextBox;

                            if (Dgv1.CurrentCell.ColumnIndex == 1)
                            {
                                tx.KeyPress += new KeyPressEventHandler(tx1_KeyPress);
                            }
                            else
                            {
                                tx.KeyPress -= new KeyPressEventHandler(tx1_KeyPress);
                            }
                        }
                        break;
                    case "C-C1":
                        // C-C1 filters only column 4, the same column H-H1 filters further down.
                        if (Dgv1.CurrentCell.ColumnIndex == 4)
                        {
                            TextBox tx = e.Control as TextBox;

                            if (Dgv1.CurrentCell.ColumnIndex == 4)
                            {
                                tx.KeyPress += new KeyPressEventHandler(tx1_KeyPress);
                            }
                            else
                            {
                                tx.KeyPress -= new KeyPressEventHandler(tx1_KeyPress);
                            }
                        }
                        break;
                    case "D-D1":
                        // D-D1 filters every column from 2 through 6.
                        if (Dgv1.CurrentCell.ColumnIndex == 2 || Dgv1.CurrentCell.ColumnIndex ==3 || Dgv1.CurrentCell.ColumnIndex ==4 || Dgv1.CurrentCell.ColumnIndex == 5 || Dgv1.CurrentCell.ColumnIndex ==6 )
                        {
                            TextBox tx = e.Control as TextBox;

                            if (Dgv1.CurrentCell.ColumnIndex == 2 || Dgv1.CurrentCell.ColumnIndex == 3 || Dgv1.CurrentCell.ColumnIndex == 4 || Dgv1.CurrentCell.ColumnIndex == 5 || Dgv1.CurrentCell.ColumnIndex == 6)
                            {
                                tx.KeyPress += new KeyPressEventHandler(tx1_KeyPress);
                            }
                            else
                            {
                                tx.KeyPress -= new KeyPressEventHandler(tx1_KeyPress);
                            }
                        }
                        break;
                    case "G-G1":
                        // For G-G1 the outer test admits only columns 5 and 6, so those two are
                        // the only columns that get the filter.
                        if (Dgv1.CurrentCell.ColumnIndex == 5 || Dgv1.CurrentCell.ColumnIndex == 6)
                        {
                            TextBox tx = e.Control as TextBox;

                            if (Dgv1.CurrentCell.ColumnIndex == 4 || Dgv1.CurrentCell.ColumnIndex == 5 || Dgv1.CurrentCell.ColumnIndex == 6)
                            {
                                tx.KeyPress += new KeyPressEventHandler(tx1_KeyPress);
                            }
                            else
                            {
                                tx.KeyPress -= new KeyPressEventHandler(tx1_KeyPress);
                            }
                        }
                        break;
                    case "H-H1":
                        // H-H1 filters only column 4.
                        if (Dgv1.CurrentCell.ColumnIndex == 4)
                        {
                            TextBox tx = e.Control as TextBox;

                            if (Dgv1.CurrentCell.ColumnIndex == 4)
                            {
                                tx.KeyPress += new KeyPressEventHandler(tx1_KeyPress);
                            }
                            else
                            {
                                tx.KeyPress -= new KeyPressEventHandler(tx1_KeyPress);
                            }
                        }
                        break;
                    case "I-I1":
                        // I-I1 filters columns 5 and 6.
                        if (Dgv1.CurrentCell.ColumnIndex == 5 || Dgv1.CurrentCell.ColumnIndex == 6)
                        {
                            TextBox tx = e.Control as TextBox;

                            if (Dgv1.CurrentCell.ColumnIndex == 5 || Dgv1.CurrentCell.ColumnIndex == 6)
                            {
                                tx.KeyPress += new KeyPressEventHandler(tx1_KeyPress);
                            }
                            else
                            {
                                tx.KeyPress -= new KeyPressEventHandler(tx1_KeyPress);
                            }
                        }
                        break;
                    case "E-E1":
                        // E-E1 filters columns 1 through 5, both ends included.
                        if (Dgv1.CurrentCell.ColumnIndex >= 1 && Dgv1.CurrentCell.ColumnIndex <= 5)
                        {
                            TextBox tx = e.Control as TextBox;

                            if (Dgv1.CurrentCell.ColumnIndex >= 1 && Dgv1.CurrentCell.ColumnIndex <= 5)
                            {
                                tx.KeyPress += new KeyPressEventHandler(tx1_KeyPress);
                            }
                            else
                            {
                                tx.KeyPress -= new KeyPressEventHandler(tx1_KeyPress);
                            }
                        }
                        break;
                    case "E-E2":
                        // E-E2 filters columns 2 and 3.
                        if (Dgv1.CurrentCell.ColumnIndex == 2 || Dgv1.CurrentCell.ColumnIndex == 3)
                        {
                            TextBox tx = e.Control as TextBox;

                            if (Dgv1.CurrentCell.ColumnIndex == 2 || Dgv1.CurrentCell.ColumnIndex == 3)
                            {
                                tx.KeyPress += new KeyPressEventHandler(tx1_KeyPress);
                            }
                            else
                            {
                                tx.KeyPress -= new KeyPressEventHandler(tx1_KeyPress);
                            }
                        }
                        break;
                    case "E-E3":
                    case "E-E5":
                        // E-E3 and E-E5 share one rule. Column 1 is the multiplier that
                        // Dgv1_CellLeave uses for these tables, and column 2 is the result cell it
                        // may overwrite.
                        if (Dgv1.CurrentCell.ColumnIndex == 1 || Dgv1.CurrentCell.ColumnIndex == 2)
                        {
                            TextBox tx = e.Control as TextBox;

                            if (Dgv1.CurrentCell.ColumnIndex == 1 || Dgv1.CurrentCell.ColumnIndex == 2)
                            {
                                tx.KeyPress += new KeyPressEventHandler(tx1_KeyPress);
                            }
                            else
                            {
                                tx.KeyPress -= new KeyPressEventHandler(tx1_KeyPress);
                            }
                        }
                        break;
                    case "E-E4":
                        // E-E4 filters columns 2, 3 and 5, the inputs of the sums in
                        // Dgv1_CellLeave. Columns 4 and 6, which that handler fills, are left
                        // unfiltered.
                        if (Dgv1.CurrentCell.ColumnIndex == 2 || Dgv1.CurrentCell.ColumnIndex == 3 || Dgv1.CurrentCell.ColumnIndex == 5)
                        {
                            TextBox tx = e.Control as TextBox;

                            if (Dgv1.CurrentCell.ColumnIndex == 2 || Dgv1.CurrentCell.ColumnIndex == 3 || Dgv1.CurrentCell.ColumnIndex == 5)
                            {
                                tx.KeyPress += new KeyPressEventHandler(tx1_KeyPress);
                            }
                            else
                            {
                                tx.KeyPress -= new KeyPressEventHandler(tx1_KeyPress);
                            }
                        }
                        break;
                }
            }
            catch (Exception x) { MessageBox.Show(x.Message); }
        }

        /// <summary>
        /// A character is accepted only if char.IsNumber is true for it or it is Backspace (code
        /// 8). Any other key character is marked handled and never reaches the TextBox. Points,
        /// minus signs, commas and spaces are refused, so these columns take whole non-negative
        /// numbers from the keyboard. char.IsNumber is wider than char.IsDigit and also admits
        /// other Unicode number characters.
        /// </summary>
        private void tx1_KeyPress(Object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8) e.Handled = true;
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Handling DataError stops the grid's default error dialog. Setting Cancel asks the grid
        /// to cancel the failed operation instead of accepting it, and the user sees no message.
        /// </summary>
        private void Dgv1_DataError(Object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
        }

        /// <summary>
        /// Each table has its own set of required cells in the current row. If any of them is null,
        /// a warning is shown and no row is added; otherwise Rows.Add appends an empty row at the
        /// end of the grid, not below the current row. A cell holding an empty string is not null,
        /// so it passes. The J tables check and extend Dgv2 instead of Dgv1. A selection matching
        /// none of the branches adds nothing. With no current cell, the RowIndex read throws and
        /// the catch shows the message.
        /// </summary>
        private void addNewRowToolStripMenuItem_Click(Object sender, EventArgs e)
        {
            try
            {
                if (i_ButtonSelection == "A-A1")
                {
                    // A-A1 needs cells 2, 3, 4, 5 and 9 filled; B-B1 below uses the same set.
                    if (Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[2].Value == null || Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[3].Value == null || Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[4].Value == null ||
                    Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[5].Value == null || Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[9].Value == null)
                    {
                        MessageBox.Show("You cannot add new record since Required fields are empty", "RenbeVan's MVAT Computation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Dgv1.Rows.Add();
                }

                if (i_ButtonSelection == "K-K1")
                {
                    // K-K1 needs only cell 0.
                    if (Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[0].Value == null)
                    {
                        MessageBox.Show("You cannot add new record since Required fields are empty", "RenbeVan's MVAT Computation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Dgv1.Rows.Add();
                }

                if (i_ButtonSelection == "B-B1")
                {
                    if (Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[2].Value == null || Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[3].Value == null || Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[4].Value == null ||
                    Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[5].Value == null || Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[9].Value == null)
                    {
                        MessageBox.Show("You cannot add new record since Required fields are empty", "RenbeVan's MVAT Computation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Dgv1.Rows.Add();
                }

                if (i_ButtonSelection == "A-A2")
                {
                    // A-A2, and B-B2 below, need cells 0, 1 and 2.
                    if (Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[0].Value == null ||
                        Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[1].Value == null ||
                        Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[2].Value == null)
                    {
                        MessageBox.Show("You cannot add new record since Required fields are empty", "RenbeVan's MVAT Computation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Dgv1.Rows.Add();
                }

                if (i_ButtonSelection == "B-B2")
                {
                    if (Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[0].Value == null ||
                        Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[1].Value == null ||
                        Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[2].Value == null)
                    {
                        MessageBox.Show("You cannot add new record since Required fields are empty", "RenbeVan's MVAT Computation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Dgv1.Rows.Add();
                }

                if (i_ButtonSelection == "C-C1")
                {
                    // C-C1 needs only cell 3.
                    if (Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[3].Value == null)
                    {
                        MessageBox.Show("You cannot add new record since Required fields are empty", "RenbeVan's MVAT Computation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Dgv1.Rows.Add();
                }

                if (i_ButtonSelection == "D-D1")
                {
                    // D-D1 needs only cell 0, although its filtered columns run from 2 to 6.
                    if (Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[0].Value == null)
                    {
                        MessageBox.Show("You cannot add new record since Required fields are empty", "RenbeVan's MVAT Computation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Dgv1.Rows.Add();
                }

                if (i_ButtonSelection == "E-E1")
                {
                    // E-E1 needs cells 0 and 3.
                    if (Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[0].Value == null ||
                        Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[3].Value == null)
                    {
                        MessageBox.Show("You cannot add new record since Required fields are empty", "RenbeVan's MVAT Computation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Dgv1.Rows.Add();
                }

                if (i_ButtonSelection == "E-E2")
                {
                    // E-E2 needs cells 0 and 2.
                    if (Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[0].Value == null ||
                        Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[2].Value == null)
                    {
                        MessageBox.Show("You cannot add new record since Required fields are empty", "RenbeVan's MVAT Computation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Dgv1.Rows.Add();
                }

                if (i_ButtonSelection == "E-E3" || i_ButtonSelection == "E-E5")
                {
                    // E-E3 and E-E5 need cells 0 and 1, the two values Dgv1_CellLeave multiplies
                    // for these tables.
                    if (Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[0].Value == null ||
                        Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[1].Value == null)
                    {
                        MessageBox.Show("You cannot add new record since Required fields are empty", "RenbeVan's MVAT Computation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Dgv1.Rows.Add();
                }

                if (i_ButtonSelection == "E-E4")
                {
                    // E-E4 needs cells 0, 2 and 3. These are the same three that Dgv1_CellLeave
                    // requires before it fills columns 4 and 6.
                    if (Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[0].Value == null ||
                        Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[2].Value == null ||
                        Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[3].Value == null)
                    {
                        MessageBox.Show("You cannot add new record since Required fields are empty", "RenbeVan's MVAT Computation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Dgv1.Rows.Add();
                }

                if (i_ButtonSelection == "E-E6")
                {
                    // E-E6 needs cells 0 and 1.
                    if (Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[0].Value == null ||
                        Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[1].Value == null)
                    {
                        MessageBox.Show("You cannot add new record since Required fields are empty", "RenbeVan's MVAT Computation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Dgv1.Rows.Add();
                }

                if (i_ButtonSelection == "G-G1")
                {
                    // G-G1 needs every cell from 0 through 6.
                    if (Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[0].Value == null || Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[1].Value == null ||
                    Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[2].Value == null || 
                    Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[3].Value == null || Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[4].Value == null ||
                    Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[5].Value == null || Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[6].Value == null)
                    {
                        MessageBox.Show("You cannot add new record since Required fields are empty", "RenbeVan's MVAT Computation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Dgv1.Rows.Add();
                }

                if (i_ButtonSelection == "H-H1")
                {
                    // H-H1 needs cells 0, 2 and 3; column 1 may stay empty.
                    if (Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[0].Value == null || Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[2].Value == null ||
                    Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[3].Value == null)
                    {
                        MessageBox.Show("You cannot add new record since Required fields are empty", "RenbeVan's MVAT Computation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Dgv1.Rows.Add();
                }

                if (i_ButtonSelection == "I-I1")
                {
                    // I-I1 needs cells 0, 2, 3 and 4.
                    if (Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[0].Value == null || Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[2].Value == null ||
                    Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[3].Value == null || Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[4].Value == null)
                    {
                        MessageBox.Show("You cannot add new record since Required fields are empty", "RenbeVan's MVAT Computation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Dgv1.Rows.Add();
                }

                if (i_ButtonSelection == "J-J1")
                {
                    // J-J1 through J-J4 each check cells 0, 1 and 2 of the current Dgv2 row and
                    // append the new row to Dgv2.
                    if (Dgv2.Rows[Dgv2.CurrentCell.RowIndex].Cells[0].Value == null || Dgv2.Rows[Dgv2.CurrentCell.RowIndex].Cells[1].Value == null || Dgv2.Rows[Dgv2.CurrentCell.RowIndex].Cells[2].Value == null)
                    {
                        MessageBox.Show("You cannot add new record since Required fields are empty", "RenbeVan's MVAT Computation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Dgv2.Rows.Add();
                }

                if (i_ButtonSelection == "J-J2")
                {
                    if (Dgv2.Rows[Dgv2.CurrentCell.RowIndex].Cells[0].Value == null || Dgv2.Rows[Dgv2.CurrentCell.RowIndex].Cells[1].Value == null || Dgv2.Rows[Dgv2.CurrentCell.RowIndex].Cells[2].Value == null)
                    {
                        MessageBox.Show("You cannot add new record since Required fields are empty", "RenbeVan's MVAT Computation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Dgv2.Rows.Add();
                }

                if (i_ButtonSelection == "J-J3")
                {
                    if (Dgv2.Rows[Dgv2.CurrentCell.RowIndex].Cells[0].Value == null || Dgv2.Rows[Dgv2.CurrentCell.RowIndex].Cells[1].Value == null || Dgv2.Rows[Dgv2.CurrentCell.RowIndex].Cells[2].Value == null)
                    {
                        MessageBox.Show("You cannot add new record since Required fields are empty", "RenbeVan's MVAT Computation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Dgv2.Rows.Add();
                }

                if (i_ButtonSelection == "J-J4")
                {
                    if (Dgv2.Rows[Dgv2.CurrentCell.RowIndex].Cells[0].Value == null || Dgv2.Rows[Dgv2.CurrentCell.RowIndex].Cells[1].Value == null || Dgv2.Rows[Dgv2.CurrentCell.RowIndex].Cells[2].Value == null)
                    {
                        MessageBox.Show("You cannot add new record since Required fields are empty", "RenbeVan's MVAT Computation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Dgv2.Rows.Add();
                }

                if (i_ButtonSelection == "J-J5" || i_ButtonSelection == "J-J6")
                {
                    // J-J5 and J-J6 need cells 0, 2, 3 and 4 of Dgv2; cell 1 may stay empty.
                    if(Dgv2.Rows[Dgv2.CurrentCell.RowIndex].Cells[0].Value == null || 
                        Dgv2.Rows[Dgv2.CurrentCell.RowIndex].Cells[2].Value == null || Dgv2.Rows[Dgv2.CurrentCell.RowIndex].Cells[3].Value == null || 
                        Dgv2.Rows[Dgv2.CurrentCell.RowIndex].Cells[4].Value == null)
                    {
                        MessageBox.Show("You cannot add new record since Required fields are empty", "RenbeVan's MVAT Computation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Dgv2.Rows.Add();
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
            finally
            {
            }
        }

        /// <summary>
        /// The two conditions below are complements, so exactly one branch runs for any value of
        /// i_ButtonSelection. A value that names no table at all falls into the Dgv1 branch.
        /// </summary>
        private void deleteRowToolStripMenuItem_Click(Object sender, EventArgs e)
        {
            try
            {
                // The J tables keep their rows in Dgv2, so this branch removes rows from Dgv1
                // only for the other tables, E-E6 included, and then refreshes the grid totals.
                if (i_ButtonSelection != "J-J3" && i_ButtonSelection != "J-J1" && i_ButtonSelection != "J-J2" && i_ButtonSelection != "J-J4" && i_ButtonSelection != "J-J5" && i_ButtonSelection != "J-J6")
                {
                    Fun.RemoveRow(Dgv1);
                    MakeDataGridCalculation();
                }

                if (i_ButtonSelection == "J-J1" || i_ButtonSelection == "J-J4" || i_ButtonSelection == "J-J2" || i_ButtonSelection == "J-J3" || i_ButtonSelection == "J-J5" || i_ButtonSelection == "J-J6")
                {
                    // Only rows whose state includes Selected are counted. With only single cells
                    // selected rather than whole rows, the count can be 0 and nothing is removed,
                    // but makeDetailCalc still runs.
                    int count = Dgv2.Rows.GetRowCount(DataGridViewElementStates.Selected);
                    if (count > 0)
                    {
                        // Removing a row also drops it from SelectedRows, so walking i downward
                        // keeps each index inside the shrinking collection. Walking upward would
                        // skip entries and run past the end. Example: with three selected rows, i
                        // takes 2, 1 and 0 while SelectedRows holds 3, 2 and then 1 entries.
                        for (int i = count - 1; i >= 0; i--)
                        {
                            Dgv2.Rows.RemoveAt(Dgv2.SelectedRows[i].Index);
                        }
                    }
                    // makeDetailCalc runs for the J tables even when the selection was empty and
                    // no row was removed.
                    makeDetailCalc();
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Runs after a cell's value has been validated. makeDetailCalc runs first whenever Dgv1
        /// has rows, whatever the table, and the table-specific steps follow. For A-A1 and B-B1,
        /// validating column 3 with ToDate set fills DueDate from getDueDate. If Convert.ToDateTime
        /// cannot parse the ToDate text, it throws, the catch shows the message, and DueDate keeps
        /// its old value.
        /// </summary>
        private void Dgv1_CellValidated(Object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (Dgv1.Rows.Count > 0) makeDetailCalc();
               
                if (i_ButtonSelection == "A-A1" && e.ColumnIndex == 3 && Dgv1.Rows[e.RowIndex].Cells["ToDate"].Value != null)
                {
                    Dgv1.CurrentRow.Cells["DueDate"].Value = this.getDueDate(Convert.ToDateTime(Dgv1.CurrentRow.Cells["ToDate"].Value));
                }
                if (i_ButtonSelection == "B-B1" && e.ColumnIndex == 3 && Dgv1.Rows[e.RowIndex].Cells["ToDate"].Value != null)
                {
                    Dgv1.CurrentRow.Cells["DueDate"].Value = this.getDueDate(Convert.ToDateTime(Dgv1.CurrentRow.Cells["ToDate"].Value));
                }

                // H-H1, D-D1 and E-E1 recalculate after every validated cell, while I-I1
                // recalculates only after column 0 or column 7.
                if (i_ButtonSelection == "H-H1")
                {
                    MakeDataGridCalculation();
                }

                if (i_ButtonSelection == "I-I1" && (e.ColumnIndex == 0 || e.ColumnIndex == 7))
                {
                    MakeDataGridCalculation();
                }


                if (i_ButtonSelection == "D-D1")
                {
                    MakeDataGridCalculation();
                }

                if (i_ButtonSelection == "E-E1")
                {
                    MakeDataGridCalculation();
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Maps the first two characters of the current row's TinRCNo to a state or territory name
        /// and leaves the result in b. Example: a value starting "27" sets b to "Maharashtra",
        /// while a prefix with no case, such as "99", leaves b holding "99" itself. The cell must
        /// be non-null and at least two characters long, or ToString or Substring throws. Nothing
        /// here catches that, so the caller's try block has to. Dgv1_CellLeave calls it for G-G1
        /// only after checking for a value of length 11 or 12.
        /// </summary>
        private void GetState()
        {
            b = Dgv1.Rows[Dgv1.CurrentRow.Index].Cells["TinRCNo"].Value.ToString().Substring(0, 2);
            switch (b)
            {
                case "01":
                    b = "Jammu & Kashmir";
                    break;
                case "02":
                    b = "Himachal Pradesh";
                    break;
                case "03":
                    b = "Punjab";
                    break;
                case "04":
                    b = "Chandigarh";
                    break;
                case "05":
                    b = "Uttarakhand";
                    break;
                case "06":
                    b = "Haryana";
                    break;
                case "07":
                    b = "Delhi";
                    break;
                case "08":
                    b = "Rajasthan";
                    break;
                case "09":
                    b = "Uttar Pradesh";
                    break;
                case "10":
                    b = "Bihar";
                    break;
                case "11":
                    b = "Sikkim";
                    break;
                case "12":
                    b = "Arunachal Pradesh";
                    break;
                case "13":
                    b = "Nagaland";
                    break;
                case "14":
                    b = "Manipur";
                    break;
                case "15":
                    b = "Mizoram";
                    break;
                case "16":
                    b = "Tripura";
                    break;
                case "17":
                    b = "Meghalaya";
                    break;
                case "18":
                    b = "Assam";
                    break;
                case "19":
                    b = "West Bengal";
                    break;
                case "20":
                    b = "Jharkhand";
                    break;
                case "21":
                    b = "Orissa";
                    break;
                case "22":
                    b = "Chhattisgarh";
                    break;
                case "23":
                    b = "Madhya Pradesh";
                    break;
                case "24":
                    b = "Gujarat";
                    break;
                case "25":
                    b = "Daman & Diu";
                    break;
                case "26":
                    b = "Dadra & Nagar Haveli";
                    break;
                case "27":
                    b = "Maharashtra";
                    break;
                case "28":
                    b = "United Andhra Pradesh";
                    break;
                case "29":
                    b = "Karnataka";
                    break;
                case "30":
                    b = "Goa";
                    break;
                case "31":
                    b = "Lakshadweep";
                    break;
                case "32":
                    b = "Kerala";
                    break;
                case "33":
                    b = "Tamil Nadu";
                    break;
                case "34":
                    b = "Pondicherry";
                    break;
                case "35":
                    b = "Andaman & Nicobar Islands";
                    break;
                case "36":
                    b = "Telangana";
                    break;
                case "37":
                    b = "Andhra Pradesh";
                    break;
            }
        }

        /// <summary>
        /// Runs as focus leaves a cell and fills derived cells or recalculates, depending on the
        /// table. Values are read through Convert.ToString, which turns a null cell into an empty
        /// string.
        /// </summary>
        private void Dgv1_CellLeave(Object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // For E-E3, when column 1 or column 2 reads exactly "0", column 2 becomes column 0
                // times column 1 divided by 100, rounded to a whole number. Example: if
                // Fun.setValue gives 2550 and 4, the result is 10200 / 100 = 102. Math.Round
                // without a MidpointRounding argument rounds halves to even, so 2.5 becomes 2. A
                // zero in column 1 resets column 2 to 0, and an empty column 2 reads "" and is
                // left alone.
                if (i_ButtonSelection == "E-E3")
                {
                    if (Convert.ToString(Dgv1.Rows[e.RowIndex].Cells[2].Value) == "0" || Convert.ToString(Dgv1.Rows[e.RowIndex].Cells[1].Value) == "0")
                    {
                        Dgv1.Rows[e.RowIndex].Cells[2].Value = Math.Round((((Fun.setValue(Convert.ToString(Dgv1.Rows[e.RowIndex].Cells[0].Value))) * (Fun.setValue(Convert.ToString(Dgv1.Rows[e.RowIndex].Cells[1].Value)))) / 100), 0);
                    }
                    MakeDataGridCalculation();
                }
                if (i_ButtonSelection == "E-E4")
                {
                    // E-E4 fills two derived cells once cells 0, 2 and 3 are non-empty: column 4
                    // is column 2 plus column 3, and column 6 is column 3 minus column 5. Example:
                    // 1000, 200 and 50 give 1200 in column 4 and 150 in column 6. Column 5 may be
                    // empty. Unlike E-E3 and E-E5, no recalculation call follows.
                    if ((Convert.ToString(Dgv1.Rows[e.RowIndex].Cells[0].Value).Length >= 1) && (Convert.ToString(Dgv1.Rows[e.RowIndex].Cells[2].Value).Length >= 1) && (Convert.ToString(Dgv1.Rows[e.RowIndex].Cells[3].Value).Length >= 1))
                    {
                        Dgv1.Rows[e.RowIndex].Cells[4].Value = (Fun.setValue(Convert.ToString(Dgv1.Rows[e.RowIndex].Cells[2].Value))) + (Fun.setValue(Convert.ToString(Dgv1.Rows[e.RowIndex].Cells[3].Value)));
                        Dgv1.Rows[e.RowIndex].Cells[6].Value = (Fun.setValue(Convert.ToString(Dgv1.Rows[e.RowIndex].Cells[3].Value))) - (Fun.setValue(Convert.ToString(Dgv1.Rows[e.RowIndex].Cells[5].Value)));
                    }
                }
                // E-E5 repeats the E-E3 rule and its recalculation exactly.
                if (i_ButtonSelection == "E-E5")
                {
                    if (Convert.ToString(Dgv1.Rows[e.RowIndex].Cells[2].Value) == "0" || Convert.ToString(Dgv1.Rows[e.RowIndex].Cells[1].Value) == "0")
                    {
                        Dgv1.Rows[e.RowIndex].Cells[2].Value = Math.Round((((Fun.setValue(Convert.ToString(Dgv1.Rows[e.RowIndex].Cells[0].Value))) * (Fun.setValue(Convert.ToString(Dgv1.Rows[e.RowIndex].Cells[1].Value)))) / 100), 0);
                        
                    }
                    MakeDataGridCalculation();
                }
                // H-H1 recalculates whenever any cell is left.
                if (i_ButtonSelection == "H-H1")
                {
                    MakeDataGridCalculation();
                }

                // I-I1 recalculates only when the cell being left is column 0 or column 7.
                if (i_ButtonSelection == "I-I1" && (e.ColumnIndex == 0 || e.ColumnIndex == 7))
                {
                    MakeDataGridCalculation();
                }

                // For G-G1, the state column is checked against the TIN once Fun.rowHasData(Dgv1,
                // 0) returns true and TinRCNo holds 11 or 12 characters; any other length skips
                // the check. When the name GetState derives differs from State, the user is told
                // and State is overwritten. Example: a TinRCNo starting "27" with State "Goa"
                // shows the message and sets State to "Maharashtra". A prefix with no case writes
                // the two digits themselves into State.
                if (i_ButtonSelection == "G-G1")
                {
                    if (Fun.rowHasData(Dgv1, 0))
                    {
                        if (Dgv1.Rows[Dgv1.CurrentRow.Index].Cells["TinRCNo"].Value != null)
                        {
                            if (Dgv1.Rows[Dgv1.CurrentRow.Index].Cells["TinRCNo"].Value.ToString().Length == 11 || Dgv1.Rows[Dgv1.CurrentRow.Index].Cells["TinRCNo"].Value.ToString().Length == 12)
                            {
                                GetState();

                                // b is never empty at this point, because it holds either a name
                                // or a two-character prefix. An empty State cell therefore reads
                                // "" and always differs, so it gets filled.
                                string sb = b;
                                if (sb != Convert.ToString(Dgv1.Rows[Dgv1.CurrentRow.Index].Cells["State"].Value))
                                {
                                    MessageBox.Show("This Tin No." + Dgv1.Rows[Dgv1.CurrentRow.Index].Cells["TinRCNo"].Value.ToString() + " belongs to " + sb, "MVAT Audit", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    // b and sb hold the same string here, so State receives
                                    // exactly the name shown in the message.
                                    Dgv1.Rows[Dgv1.CurrentRow.Index].Cells["State"].Value = b;
                                }
                            }
                        }  
                    }

                }
            }
            catch (Exception x) { MessageBox.Show(x.Message); }
        }
        /// <summary>
        /// OK runs the save routine for the current table, with A-A1 and B-B1 sharing Ok_AA_1 and
        /// A-A2 and B-B2 sharing Ok_AA_2. It then re-enables the MDI parent's tool strips and panel
        /// scrolling. The J tables have no branch, so for them OK only does that re-enabling.
        /// Unlike Cancel, it asks for no confirmation, and it neither hides the panels nor
        /// re-enables fraMain here. If a save routine throws, the catch shows the message and the
        /// tool strips stay disabled.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                if (i_ButtonSelection == "A-A1" || i_ButtonSelection == "B-B1")
                {
                    Ok_AA_1();
                }
                if (i_ButtonSelection == "A-A2" || i_ButtonSelection == "B-B2")
                {
                    Ok_AA_2();
                }
                if (i_ButtonSelection == "C-C1")
                {
                    Ok_CC_1();
                }
                if (i_ButtonSelection == "D-D1")
                {
                    Ok_DD_1();
                }
                if (i_ButtonSelection == "E-E1")
                {
                    Ok_EE_1();
                }
                if (i_ButtonSelection == "E-E2")
                {
                    Ok_EE_2();
                }
                if (i_ButtonSelection == "E-E3")
                {
                    Ok_EE_3();
                }
                if (i_ButtonSelection == "E-E4")
                {
                    Ok_EE_4();
                }
                if (i_ButtonSelection == "E-E5")
                {
                    Ok_EE_5();
                }
                if (i_ButtonSelection == "E-E6")
                {
                    Ok_EE_6();
                }
                if (i_ButtonSelection == "G-G1")
                {
                    Ok_GG_1();
                }
                if (i_ButtonSelection == "H-H1")
                {
                    Ok_HH_1();
                }
                if (i_ButtonSelection == "I-I1")
                {
                    Ok_II_1();
                }
                if (i_ButtonSelection == "K-K1")
                {
                    Ok_KK_1();
                }
                // This is the same MdiParent cast as in Cancel, and it runs only after the chosen
                // save routine has returned normally.
                MDIMain frm1;
                frm1 = (MDIMain)MdiParent;
                frm1.toolStrip.Enabled = true;
                frm1.toolStrip1.Enabled = true;
                panel1.AutoScroll = true;
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
            finally
            {
            }
        }
    }
}
