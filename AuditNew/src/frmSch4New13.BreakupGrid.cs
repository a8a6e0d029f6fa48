/*
 * Shows one shared pop-up grid for several tax-rate break-ups of the schedule, keeps its rows' tax
 * and difference cells and its column totals in step with what the user types, and closes it on
 * cancel. Each of the _cmd_50, _cmd_51 and _cmd_53 handlers copies rows from its own table into
 * Datagrid, sets its own Flag_Btn value and disables the rest of the form and the MDI menus. Edits
 * then flow through makeCAlculation for the edited row and MakeCaluletion for the totals, and both
 * choose their formulas from the Flag_Btn fields that are set. btnCancel_Click clears every flag,
 * writes back the schedule fields saved when the grid opened, and turns the menus back on.
 */
using System;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;
using AuditNew.Interfaces;
using System.Data.SqlClient;

namespace AuditNew
{
    public partial class frmSch4New13 : Form, Itest
    {
        /// <summary>
        /// Copies of schedule boxes taken before the open grid's totals overwrite them, so
        /// btnCancel_Click can put them back. The four 8a copies are taken in _cmd_50_Click only
        /// while Flag_Btn50 is still 0.
        /// </summary>
        private string saved9bar, saved9baa, saved8apr, saved8atr, saved8apa, saved8ata;

        private void _cmd_50_Click(object sender, EventArgs e)
        {
            try
            {
                Panel.BringToFront();
                Panel.Left = 308;
                Panel.Top = 120;
                Datagrid.Top = lblHeding.Height + 4;
                lblHeding.Text = " Tax rate wise break-up of Purchases from registered dealers eligible for set-off.";
                // The snapshot is taken only on the first open after a cancel. Once the grid is
                // open, MakeCaluletion writes into the sch4_8a boxes, so a second click would save
                // the overwritten totals and cancel would then restore those instead of the
                // originals.
                if (Flag_Btn50 == 0) { saved8apr = sch4_8a_pr.Text; saved8atr = sch4_8a_tr.Text; saved8apa = sch4_8a_pa.Text; saved8ata = sch4_8a_ta.Text; }
                Flag_Btn50 = 1;
                SetDatagrid();
               
                // All the break-ups share this one grid, so rows left by whichever grid was shown
                // last are removed before this table's rows are copied in.
                Datagrid.Rows.Clear();
                if (rsBtn50.Rows.Count > 0)
                {
                    // Row i of rsBtn50 becomes grid row i, and each field is copied as its string
                    // form. A DBNull field becomes an empty string, not null.
                    int i = 0;
                    for (; i < rsBtn50.Rows.Count; i++)
                    {
                        Datagrid.Rows.Add();
                        // Cells are addressed by column name, so every column from DESCRIPTION to
                        // GROSS must exist in the grid when this loop runs, or the lookup throws
                        // and the handler ends in the catch.
                        Datagrid.Rows[i].Cells["DESCRIPTION"].Value = rsBtn50.Rows[i]["description"].ToString();
                        Datagrid.Rows[i].Cells["RATE"].Value = rsBtn50.Rows[i]["Rate"].ToString();
                        Datagrid.Rows[i].Cells["TAXABLE"].Value = rsBtn50.Rows[i]["Taxable"].ToString();
                        Datagrid.Rows[i].Cells["TAX"].Value = rsBtn50.Rows[i]["Tax"].ToString();
                        Datagrid.Rows[i].Cells["SETOFF"].Value = rsBtn50.Rows[i]["SetOff"].ToString();
                        Datagrid.Rows[i].Cells["TAXABLE1"].Value = rsBtn50.Rows[i]["Taxable1"].ToString();
                        Datagrid.Rows[i].Cells["QTY"].Value = rsBtn50.Rows[i]["qty"].ToString();
                        Datagrid.Rows[i].Cells["TAX1"].Value = rsBtn50.Rows[i]["Tax1"].ToString();
                        Datagrid.Rows[i].Cells["SETOFF1"].Value = rsBtn50.Rows[i]["SetOff1"].ToString();
                        Datagrid.Rows[i].Cells["DIFF"].Value = rsBtn50.Rows[i]["Diff"].ToString();
                        Datagrid.Rows[i].Cells["GROSS"].Value = rsBtn50.Rows[i]["Gross"].ToString();
                    }
                }
                else
                {
                    // With no stored rows, one blank row is added so the user has somewhere to
                    // start typing. addNewRowToolStripMenuItem_Click refuses to add another row
                    // until this one's first cell holds a value.
                    Datagrid.Rows.Add();
                }
                // The panel becomes visible, and then the parent MDIMain's two tool strips, its
                // menu and fraMain are disabled. Only the panel takes input until btnCancel_Click
                // turns them back on.
                Panel.Visible = true;
                MDIMain obj = (MDIMain)this.MdiParent;
                obj.toolStrip.Enabled = false;
                obj.toolStrip1.Enabled = false;
                obj.menuStrip.Enabled = false;
                fraMain.Enabled = false;
            }
            catch (Exception ex) { Fun.RaiseError(ex, "_cmd_50_Click", "frmSch4New13.cs"); }
        }

        /// <summary>
        /// Loads rsBtn51 the same way _cmd_50_Click loads rsBtn50. No schedule fields are saved
        /// here, because the Flag_Btn51 branch of MakeCaluletion writes only to the pop-up total
        /// boxes.
        /// </summary>
        private void _cmd_51_Click(object sender, EventArgs e)
        {
            try
            {
                Panel.BringToFront();
                Panel.Left = 308;
                Panel.Top = 120;
                Datagrid.Top = lblHeding.Height + 4;
                lblHeding.Text = " Calculation of Cumulative Quantum of Benefits (CQB) u/r 78(2)(a).";
                Flag_Btn51 = 1;
                SetDatagrid();
               
                Datagrid.Rows.Clear();
                if (rsBtn51.Rows.Count > 0)
                {
                    int i = 0;
                    for (; i < rsBtn51.Rows.Count; i++)
                    {
                        Datagrid.Rows.Add();
                        Datagrid.Rows[i].Cells["DESCRIPTION"].Value = rsBtn51.Rows[i]["description"].ToString();
                        Datagrid.Rows[i].Cells["RATE"].Value = rsBtn51.Rows[i]["Rate"].ToString();
                        Datagrid.Rows[i].Cells["TAXABLE"].Value = rsBtn51.Rows[i]["Taxable"].ToString();
                        Datagrid.Rows[i].Cells["TAX"].Value = rsBtn51.Rows[i]["Tax"].ToString();
                        Datagrid.Rows[i].Cells["SETOFF"].Value = rsBtn51.Rows[i]["SetOff"].ToString();
                        Datagrid.Rows[i].Cells["TAXABLE1"].Value = rsBtn51.Rows[i]["Taxable1"].ToString();
                        Datagrid.Rows[i].Cells["QTY"].Value = rsBtn51.Rows[i]["qty"].ToString();
                        Datagrid.Rows[i].Cells["TAX1"].Value = rsBtn51.Rows[i]["Tax1"].ToString();
                        Datagrid.Rows[i].Cells["SETOFF1"].Value = rsBtn51.Rows[i]["SetOff1"].ToString();
                        Datagrid.Rows[i].Cells["DIFF"].Value = rsBtn51.Rows[i]["Diff"].ToString();
                        Datagrid.Rows[i].Cells["GROSS"].Value = rsBtn51.Rows[i]["Gross"].ToString();
                    }
                }
                else
                {
                    Datagrid.Rows.Add();
                }
                Panel.Visible = true;
                MDIMain obj = (MDIMain)this.MdiParent;
                obj.toolStrip.Enabled = false;
                obj.toolStrip1.Enabled = false;
                obj.menuStrip.Enabled = false;
                fraMain.Enabled = false;
            }
            catch (Exception ex) { Fun.RaiseError(ex, "_cmd_51_Click", "frmSch4New13.cs"); }
        }

        /// <summary>
        /// Same loading steps as _cmd_51_Click, this time for rsBtn53 and Flag_Btn53. No schedule
        /// fields are saved, for the same reason.
        /// </summary>
        private void _cmd_53_Click(object sender, EventArgs e)
        {
            try
            {
                Panel.BringToFront();
                Panel.Left = 308;
                Panel.Top = 120;
                Datagrid.Top = lblHeding.Height + 4;
                lblHeding.Text = "Tax rate wise break-up of Purchases from registered dealers eligible for set-off.";
                Flag_Btn53 = 1;
                SetDatagrid();
             
                Datagrid.Rows.Clear();
                if (rsBtn53.Rows.Count > 0)
                {
                    int i = 0;
                    for (; i < rsBtn53.Rows.Count; i++)
                    {
                        Datagrid.Rows.Add();
                        Datagrid.Rows[i].Cells["DESCRIPTION"].Value = rsBtn53.Rows[i]["description"].ToString();
                        Datagrid.Rows[i].Cells["RATE"].Value = rsBtn53.Rows[i]["Rate"].ToString();
                        Datagrid.Rows[i].Cells["TAXABLE"].Value = rsBtn53.Rows[i]["Taxable"].ToString();
                        Datagrid.Rows[i].Cells["TAX"].Value = rsBtn53.Rows[i]["Tax"].ToString();
                        Datagrid.Rows[i].Cells["SETOFF"].Value = rsBtn53.Rows[i]["SetOff"].ToString();
                        Datagrid.Rows[i].Cells["TAXABLE1"].Value = rsBtn53.Rows[i]["Taxable1"].ToString();
                        Datagrid.Rows[i].Cells["QTY"].Value = rsBtn53.Rows[i]["qty"].ToString();
                        Datagrid.Rows[i].Cells["TAX1"].Value = rsBtn53.Rows[i]["Tax1"].ToString();
                        Datagrid.Rows[i].Cells["SETOFF1"].Value = rsBtn53.Rows[i]["SetOff1"].ToString();
                        Datagrid.Rows[i].Cells["DIFF"].Value = rsBtn53.Rows[i]["Diff"].ToString();
                        Datagrid.Rows[i].Cells["GROSS"].Value = rsBtn53.Rows[i]["Gross"].ToString();
                    }
                }
                else
                {
                    Datagrid.Rows.Add();
                }
                Panel.Visible = true;
                MDIMain obj = (MDIMain)this.MdiParent;
                obj.toolStrip.Enabled = false;
                obj.toolStrip1.Enabled = false;
                obj.menuStrip.Enabled = false;
                fraMain.Enabled = false;
            }
            catch (Exception ex) { Fun.RaiseError(ex, "_cmd_53_Click", "frmSch4New13.cs"); }
        }

        private void addNewRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // maxrow indexes the last grid row. Its first cell counts as filled for any non-null
            // value, so rows loaded from a table count as filled even where the field was blank.
            int maxrow = Datagrid.RowCount - 1;
            // Rows can be added only while one of the five break-up grids is open. With every flag
            // at 0 the menu item does nothing.
            if (Flag_Btn49 == 1 || Flag_Btn48 == 1 || Flag_Btn50 == 1 || Flag_Btn51 == 1 || Flag_Btn53 == 1)
            {
                if (Datagrid.Rows[maxrow].Cells[0].Value == null) MessageBox.Show("Current Row Blank..........",
                   "M-VAT Computation", MessageBoxButtons.OK, MessageBoxIcon.Information);
                else Datagrid.Rows.Add();
            }
        }

        private void deleteRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The totals are worked out again after the removal so they no longer count the
            // deleted row.
            Fun.RemoveRow(Datagrid);
            MakeCaluletion();
        }

        private void tx1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, the point and backspace (char 8) get through; every other key is
            // swallowed.
            if (e.KeyChar == '.') { }
            else if ((!char.IsNumber(e.KeyChar)) && e.KeyChar != (char)8)
                e.Handled = true;
        }

        /// <summary>
        /// The grid reuses its editing TextBox from cell to cell, so the digit filter is removed
        /// before it is added again. Without this, each visit to a numeric column would attach it
        /// once more. In column 0 and any column past 10 the filter is removed so free text can be
        /// typed, and removing a handler that is not attached changes nothing.
        /// </summary>
        private void Datagrid_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            TextBox tx1 = e.Control as TextBox;
            if (Datagrid.CurrentCell.ColumnIndex == 1 || Datagrid.CurrentCell.ColumnIndex == 2 || Datagrid.CurrentCell.ColumnIndex == 3 || Datagrid.CurrentCell.ColumnIndex == 4 || Datagrid.CurrentCell.ColumnIndex == 5 || Datagrid.CurrentCell.ColumnIndex == 6 ||
              Datagrid.CurrentCell.ColumnIndex == 7 || Datagrid.CurrentCell.ColumnIndex == 8 || Datagrid.CurrentCell.ColumnIndex == 9 || Datagrid.CurrentCell.ColumnIndex == 10)
            {
                tx1.KeyPress -= new KeyPressEventHandler(tx1_KeyPress);
                tx1.KeyPress += new KeyPressEventHandler(tx1_KeyPress);
            }
            else
                tx1.KeyPress -= new KeyPressEventHandler(tx1_KeyPress);
        }

        private void Datagrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter is turned into a Tab keystroke, so pressing it moves the focus to the next
            // cell.
            if (e.KeyChar == (char)13 && Datagrid.Rows.Count > 0)
            {
                SendKeys.Send("{TAB}");
            }
        }

        private void Datagrid_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Strip opens at the cursor's screen position, which Control.MousePosition gives,
                // and not at the click point inside the grid.
                Strip.Show(Control.MousePosition);
            }
        }

        private void Datagrid_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Because the grid has a DataError handler, it shows no default error dialog for a
            // value that does not fit a cell. Setting Cancel drops that value.
            e.Cancel = true;
        }

        private void Datagrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Every cell change recomputes the column totals over all rows, not only the row that
            // changed.
            MakeCaluletion();
        }

        private void Datagrid_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Uses the current row rather than the event's row index. The row's own cells are
            // derived first, and makeCAlculation then refreshes the totals itself.
            makeCAlculation(Datagrid, Datagrid.CurrentRow.Index);
        }

        /// <summary>
        /// For each Flag_Btn value that is set, sums TAXABLE, TAX, TAXABLE1 and TAX1 down every row
        /// into the four pop-up total boxes. txtTotalAmountTotal then gets the TAX1 total minus the
        /// TAX total. For example, TAX cells of 100 and 50 with TAX1 cells of 120 and 70 give 150
        /// and 190, and a difference of 40. The blocks are separate ifs run in the order 48, 49,
        /// 51, 53, 50, so when more than one flag is set, the last block to run decides the pop-up
        /// boxes.
        /// </summary>
        private void MakeCaluletion()
        {
            try
            {
                if (Flag_Btn48 == 1)
                {
                    double tottaxable = 0,  tottax = 0, tottaxable1 = 0, tottax1 = 0;
                    for (int i = 0; i < Datagrid.RowCount; i++)
                    {
                        // Convert.ToDouble turns a null cell into 0, so blank rows add nothing.
                        tottaxable +=Convert.ToDouble(Datagrid.Rows[i].Cells["TAXABLE"].Value);
                        tottax +=Convert.ToDouble(Datagrid.Rows[i].Cells["TAX"].Value);
                        tottaxable1 +=Convert.ToDouble(Datagrid.Rows[i].Cells["TAXABLE1"].Value);
                        tottax1 +=Convert.ToDouble(Datagrid.Rows[i].Cells["TAX1"].Value);
                    }
                    txtAmountTotal.Text = Convert.ToString( tottaxable);
                    txtInterestTotal.Text = Convert.ToString( tottax);
                    txtAmountTotal1.Text = Convert.ToString( tottaxable1);
                    txtInterestTotal1.Text = Convert.ToString( tottax1);
                    // The difference is parsed back with Fun.setValue from the two boxes just
                    // filled, not taken from the double totals directly.
                    txtTotalAmountTotal.Text = (Fun.setValue(txtInterestTotal1.Text) - Fun.setValue(txtInterestTotal.Text)).ToString();

                    // Only this grid and the _cmd_50 grid copy their totals into the schedule's
                    // own fields. The other grids fill the pop-up total boxes only.
                    // The schedule boxes hold whole rupees, so the totals are rounded as they
                    // are copied.
                    sch4_9b_a_r.Text = Convert.ToString(Math.Round(tottax));
                    sch4_9b_a_a.Text = Convert.ToString(Math.Round(tottax1));

                }
               
                if (Flag_Btn49 == 1)
                {
                    double tottaxable = 0,  tottax = 0, tottaxable1 = 0, tottax1 = 0;
                    for (int i = 0; i < Datagrid.RowCount; i++)
                    {
                        tottaxable +=Convert.ToDouble(Datagrid.Rows[i].Cells["TAXABLE"].Value);
                        tottax +=Convert.ToDouble(Datagrid.Rows[i].Cells["TAX"].Value);
                        tottaxable1 +=Convert.ToDouble(Datagrid.Rows[i].Cells["TAXABLE1"].Value);
                        tottax1 +=Convert.ToDouble(Datagrid.Rows[i].Cells["TAX1"].Value);
                    }
                    txtAmountTotal.Text =Convert.ToString( tottaxable);
                    txtInterestTotal.Text =Convert.ToString( tottax);
                    txtAmountTotal1.Text =Convert.ToString( tottaxable1);
                    txtInterestTotal1.Text = Convert.ToString(tottax1);
                    txtTotalAmountTotal.Text = (Fun.setValue(txtInterestTotal1.Text) - Fun.setValue(txtInterestTotal.Text)).ToString();
                }

                if (Flag_Btn51 == 1)
                {
                    double tottaxable = 0,  tottax = 0, tottaxable1 = 0, tottax1 = 0;
                    for (int i = 0; i < Datagrid.RowCount; i++)
                    {
                        tottaxable +=Convert.ToDouble(Datagrid.Rows[i].Cells["TAXABLE"].Value);
                        tottax +=Convert.ToDouble(Datagrid.Rows[i].Cells["TAX"].Value);
                        tottaxable1 +=Convert.ToDouble(Datagrid.Rows[i].Cells["TAXABLE1"].Value);
                        tottax1 +=Convert.ToDouble(Datagrid.Rows[i].Cells["TAX1"].Value);
                    }
                    txtAmountTotal.Text =Convert.ToString( tottaxable);
                    txtInterestTotal.Text =Convert.ToString( tottax);
                    txtAmountTotal1.Text =Convert.ToString( tottaxable1);
                    txtInterestTotal1.Text =Convert.ToString( tottax1);
                    txtTotalAmountTotal.Text = (Fun.setValue(txtInterestTotal1.Text) - Fun.setValue(txtInterestTotal.Text)).ToString();
                }

                if (Flag_Btn53 == 1)
                {
                    double tottaxable = 0,  tottax = 0, tottaxable1 = 0, tottax1 = 0;
                    for (int i = 0; i < Datagrid.RowCount; i++)
                    {
                        tottaxable +=Convert.ToDouble(Datagrid.Rows[i].Cells["TAXABLE"].Value);
                        tottax +=Convert.ToDouble(Datagrid.Rows[i].Cells["TAX"].Value);
                        tottaxable1 +=Convert.ToDouble(Datagrid.Rows[i].Cells["TAXABLE1"].Value);
                        tottax1 +=Convert.ToDouble(Datagrid.Rows[i].Cells["TAX1"].Value);
                    }
                    txtAmountTotal.Text = Convert.ToString( tottaxable);
                    txtInterestTotal.Text = Convert.ToString( tottax);
                    txtAmountTotal1.Text =Convert.ToString( tottaxable1);
                    txtInterestTotal1.Text = Convert.ToString(tottax1);
                    txtTotalAmountTotal.Text = (Fun.setValue(txtInterestTotal1.Text) - Fun.setValue(txtInterestTotal.Text)).ToString();
                }

                // Besides the pop-up totals, this block copies all four column totals into the
                // sch4_8a schedule boxes. btnCancel_Click restores those boxes from the saved8a
                // fields.
                if (Flag_Btn50 == 1)
                {
                    double tottaxable = 0,  tottax = 0, tottaxable1 = 0, tottax1 = 0;
                    for (int i = 0; i < Datagrid.RowCount; i++)
                    {
                        tottaxable +=Convert.ToDouble(Datagrid.Rows[i].Cells["TAXABLE"].Value);
                        tottax +=Convert.ToDouble(Datagrid.Rows[i].Cells["TAX"].Value);
                        tottaxable1 += Convert.ToDouble(Datagrid.Rows[i].Cells["TAXABLE1"].Value);
                        tottax1 += Convert.ToDouble(Datagrid.Rows[i].Cells["TAX1"].Value);
                    }
                    txtAmountTotal.Text = Convert.ToString(tottaxable);
                    txtInterestTotal.Text = Convert.ToString(tottax);
                    txtAmountTotal1.Text = Convert.ToString(tottaxable1);
                    txtInterestTotal1.Text = Convert.ToString(tottax1);
                    txtTotalAmountTotal.Text = (Fun.setValue(txtInterestTotal1.Text) - Fun.setValue(txtInterestTotal.Text)).ToString();
                    // Math.Round with no mode rounds halves to the even neighbour, so 12.5 becomes
                    // 12 and 13.5 becomes 14.
                    sch4_8a_pr.Text = Convert.ToString(Math.Round(tottaxable));
                    sch4_8a_tr.Text = Convert.ToString(Math.Round(tottax));
                    sch4_8a_pa.Text = Convert.ToString(Math.Round(tottaxable1));
                    sch4_8a_ta.Text = Convert.ToString(Math.Round(tottax1));
                }
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "MakeCaluletion", "frmSch4New13.cs");
            }
        }

        /// <summary>
        /// Works out the derived cells of one row and then refreshes the totals. For grids 48, 49,
        /// 51 and 53 it sets TAX = round(TAXABLE × RATE / 100), TAX1 the same from TAXABLE1, and
        /// DIFF = TAX1 − TAX. For example, TAXABLE 1000, TAXABLE1 1200 and RATE 12.5 give TAX 125,
        /// TAX1 150 and DIFF 25. For grid 50 only DIFF is derived, as SETOFF1 − SETOFF. Its tax
        /// cells are left as typed.
        /// </summary>
        private void makeCAlculation(DataGridView grd, int irow)
        {
            try
            {
                if (Flag_Btn49 == 1 || Flag_Btn48 == 1 || Flag_Btn51 == 1 || Flag_Btn53 == 1)
                {
                     // This first DIFF uses the tax values from before they are recomputed. The
                     // assignment further down overwrites it once TAX and TAX1 are updated.
                     grd.Rows[irow].Cells["DIFF"].Value = Convert.ToDouble(grd.Rows[irow].Cells["TAX1"].Value) - Convert.ToDouble(grd.Rows[irow].Cells["TAX"].Value);

                    // TAX is recomputed only when both TAXABLE and RATE are above zero. A zero or
                    // blank in either leaves whatever TAX the user typed, so tax can be entered by
                    // hand for such rows.
                    if (Convert.ToDouble(grd.Rows[irow].Cells["TAXABLE"].Value) > 0 && Convert.ToDouble(grd.Rows[irow].Cells["RATE"].Value) > 0)
                    {
                        // Half amounts round to even: 1010 at rate 5 gives 50.5, which rounds to
                        // 50.
                        grd.Rows[irow].Cells["TAX"].Value = Math.Round(Convert.ToDouble(grd.Rows[irow].Cells["TAXABLE"].Value) * Convert.ToDouble(grd.Rows[irow].Cells["RATE"].Value) / 100);
                    }
                    if (Convert.ToDouble(grd.Rows[irow].Cells["TAXABLE1"].Value) > 0 && Convert.ToDouble(grd.Rows[irow].Cells["RATE"].Value) > 0)
                    {
                        grd.Rows[irow].Cells["TAX1"].Value = Math.Round(Convert.ToDouble(grd.Rows[irow].Cells["TAXABLE1"].Value) * Convert.ToDouble(grd.Rows[irow].Cells["RATE"].Value) / 100);
                    }
                    grd.Rows[irow].Cells["DIFF"].Value = Convert.ToDouble(grd.Rows[irow].Cells["TAX1"].Value) - Convert.ToDouble(grd.Rows[irow].Cells["TAX"].Value);
                    MakeCaluletion();
                    
                }
                if (Flag_Btn50 == 1)
                {
                    grd.Rows[irow].Cells["DIFF"].Value = Convert.ToDouble(grd.Rows[irow].Cells["SETOFF1"].Value) - Convert.ToDouble(grd.Rows[irow].Cells["SETOFF"].Value);
                    MakeCaluletion();
                   
                }
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "makeCAlculation", "frmSch4New13.cs");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The panel closes only when the user confirms, putting back the schedule fields the
            // running totals overwrote. Answering No leaves the grid and the disabled menus as
            // they are.
            if (MessageBox.Show("Are you sure you want to cancel the changes you have made",
                "RenbeVan's Mvat Computation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Panel.Visible = false;
                // Only the schedule boxes that the open grid's totals wrote to are put back: the
                // 9b pair for grid 48 and the four 8a boxes for grid 50.
                if (Flag_Btn48 == 1) { sch4_9b_a_r.Text = saved9bar; sch4_9b_a_a.Text = saved9baa; }
                if (Flag_Btn50 == 1) { sch4_8a_pr.Text = saved8apr; sch4_8a_tr.Text = saved8atr; sch4_8a_pa.Text = saved8apa; sch4_8a_ta.Text = saved8ata; }
                // Clearing every flag stops MakeCaluletion, makeCAlculation and the add-row item
                // from acting until a button opens a grid again. Clearing Flag_Btn50 also lets
                // _cmd_50_Click take a fresh snapshot next time.
                Flag_Btn49 = 0; Flag_Btn48 = 0; Flag_Btn50 = 0; Flag_Btn51 = 0; Flag_Btn53 = 0;
                // Setting RowCount to 0 empties the shared grid, so no rows carry over into the
                // next break-up that is opened.
                Datagrid.RowCount = 0;
                fraMain.Enabled = true;
                MDIMain obj = (MDIMain)this.MdiParent;
                obj.toolStrip.Enabled = true;
                obj.toolStrip1.Enabled = true;
                obj.menuStrip.Enabled = true;
            }
        }
    }
}
