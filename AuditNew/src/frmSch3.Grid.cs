/*
 * Edits the schedule rows in a grid on a movable panel, in one of two modes chosen by Flag_Btn33
 * or Flag_Btn32. Edits flow from CellValidated into makeCAlculation, which recomputes one row's
 * tax and difference, and then into MakeCaluletion, which sums the columns into total boxes and
 * the mode's schedule fields. The OK handler copies used rows into rsBtn33 or rsBtn32, resets both
 * flags and empties the grid. It then re-enables the form and the MDI parent's menu and toolbars.
 * The heading label's mouse handlers let the user drag the panel.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using AuditNew.Interfaces;

namespace AuditNew
{
    public partial class frmSch3 : Form, Itest
    {
        /// <summary>
        /// Each active mode rebuilds its table from scratch: Clear drops rows saved earlier, and
        /// only grid rows with at least one non-null cell are copied back.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            DataRow row;

            int irow = 0;

            if (Flag_Btn33 == 1)
            {
                rsBtn33.Clear();
                irow = 0;

                for (int i = 0; i < Datagrid.Rows.Count; i++)
                {
                    irow = 0;
                    for (int j = 0; j < Datagrid.Columns.Count; j++)
                    {
                        if (Datagrid.Rows[i].Cells[j].Value != null)
                        {
                            // The Visible check passes while the panel is open, which holds
                            // throughout the copying because the panel is hidden only near the end
                            // of this handler.
                            if (Panel.Visible) irow = 1; 
                        }
                    }
                    if (irow == 1)
                    {
                        row = rsBtn33.NewRow();

                        row["description"] = Convert.ToString(Datagrid.Rows[i].Cells["DESCRIPTION"].Value); ;
                        row["Rate"] = Fun.Val(Convert.ToString(Datagrid.Rows[i].Cells["RATE"].Value));
                        row["Taxable"] = Fun.Val(Convert.ToString(Datagrid.Rows[i].Cells["TAXABLE"].Value));
                        row["Tax"] = Fun.Val(Convert.ToString(Datagrid.Rows[i].Cells["TAX"].Value));
                        row["SetOff"] = Fun.Val(Convert.ToString(Datagrid.Rows[i].Cells["SETOFF"].Value));

                        row["Taxable1"] = Fun.Val(Convert.ToString(Datagrid.Rows[i].Cells["TAXABLE1"].Value));
                        row["qty"] = Fun.Val(Convert.ToString(Datagrid.Rows[i].Cells["QTY"].Value));
                        row["Tax1"] = Fun.Val(Convert.ToString(Datagrid.Rows[i].Cells["TAX1"].Value));
                        row["SetOff1"] = Fun.Val(Convert.ToString(Datagrid.Rows[i].Cells["SETOFF1"].Value));
                        row["Diff"] = Fun.Val(Convert.ToString(Datagrid.Rows[i].Cells["DIFF"].Value));
                        row["Gross"] = Fun.Val(Convert.ToString(Datagrid.Rows[i].Cells["GROSS"].Value));
                        rsBtn33.Rows.Add(row);
                    }
                }
                
            }
          // The two mode blocks are independent, so if both flags were 1 the same grid rows would
          // be copied into both tables.
          if (Flag_Btn32 == 1)
            {
                rsBtn32.Clear();
                irow = 0;

                for (int i = 0; i < Datagrid.Rows.Count; i++)
                {
                    irow = 0;
                    for (int j = 0; j < Datagrid.Columns.Count; j++)
                    {
                        if (Datagrid.Rows[i].Cells[j].Value != null)
                        {
                            if (Panel.Visible) irow = 1; 
                        }
                    }
                    if (irow == 1)
                    {
                        row = rsBtn32.NewRow();

                        row["description"] = Convert.ToString(Datagrid.Rows[i].Cells["DESCRIPTION"].Value);
                        row["Rate"] = Fun.Val(Convert.ToString(Datagrid.Rows[i].Cells["RATE"].Value));
                        row["Taxable"] = Fun.Val(Convert.ToString(Datagrid.Rows[i].Cells["TAXABLE"].Value));
                        row["Tax"] = Fun.Val(Convert.ToString(Datagrid.Rows[i].Cells["TAX"].Value));
                        row["SetOff"] = Fun.Val(Convert.ToString(Datagrid.Rows[i].Cells["SETOFF"].Value));

                        row["Taxable1"] = Fun.Val(Convert.ToString(Datagrid.Rows[i].Cells["TAXABLE1"].Value));
                        row["qty"] = Fun.Val(Convert.ToString(Datagrid.Rows[i].Cells["QTY"].Value));
                        row["Tax1"] = Fun.Val(Convert.ToString(Datagrid.Rows[i].Cells["TAX1"].Value));
                        row["SetOff1"] = Fun.Val(Convert.ToString(Datagrid.Rows[i].Cells["SETOFF1"].Value));
                        row["Diff"] = Fun.Val(Convert.ToString(Datagrid.Rows[i].Cells["DIFF"].Value));
                        row["Gross"] = Fun.Val(Convert.ToString(Datagrid.Rows[i].Cells["GROSS"].Value));
                        rsBtn32.Rows.Add(row);
                    }
                }
               
            }
            // The flags are cleared only after both copies have run. After this, MakeCaluletion
            // updates nothing until a mode flag is set again.
            Flag_Btn33 = 0;
            Flag_Btn32 = 0;
          
            Panel.Visible = false;                  

            
            Fun.Check_require(this);
            // WinForms does not allow RowCount to be set on a data-bound grid, so DataSource is
            // cleared first.
            Datagrid.DataSource=null ; 
            Datagrid.RowCount=0 ; 
            Grid_Flag = 0;
            this.fraMain.Enabled = true;
            // The cast requires the form to be an MDI child of MDIMain; otherwise re-enabling the
            // parent's strips fails.
            MDIMain ip = (MDIMain)this.MdiParent;
            ip.toolStrip.Enabled = true;
            ip.toolStrip1.Enabled = true;
            ip.menuStrip.Enabled = true;
        }
        private void tx1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace (char 8) are accepted, plus one decimal point in the rate
            // column (1). Elsewhere the decimal point and minus sign are rejected.
            if (!(char.IsNumber(e.KeyChar)) && e.KeyChar != (char)8 && !(e.KeyChar == '.' && Datagrid.CurrentCell.ColumnIndex == 1 && !((TextBox)sender).Text.Contains(".")))
                e.Handled = true;
        }
        /// <summary>
        /// DataGridView reuses one editing TextBox across cells. The digit filter is therefore
        /// attached for columns 1 to 10 and detached elsewhere, so column 0 accepts free text.
        /// Removing a handler that was never attached has no effect.
        /// </summary>
        private void Datagrid_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            TextBox tb = e.Control as TextBox;
            if (Datagrid.CurrentCell.ColumnIndex == 1 || Datagrid.CurrentCell.ColumnIndex == 2 || Datagrid.CurrentCell.ColumnIndex == 3 || Datagrid.CurrentCell.ColumnIndex == 4 || Datagrid.CurrentCell.ColumnIndex == 5 || Datagrid.CurrentCell.ColumnIndex == 6 || Datagrid.CurrentCell.ColumnIndex == 7 || Datagrid.CurrentCell.ColumnIndex == 8 || Datagrid.CurrentCell.ColumnIndex == 9 || Datagrid.CurrentCell.ColumnIndex == 10)
            {
                tb.KeyPress += new KeyPressEventHandler(tx1_KeyPress);
            }
            else
            {
                tb.KeyPress -= new KeyPressEventHandler(tx1_KeyPress);
            }
        }
        private void Datagrid_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right) Strip.Show(Control.MousePosition);
        }
        private void Datagrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter is turned into a Tab keystroke, so pressing Enter moves to the next cell
            // instead of the next row.
            if (e.KeyChar == '\r' && Datagrid.Rows.Count > 0) SendKeys.Send("{TAB}"); 
        }
        /// <summary>
        /// A row is added only when column 0 of the last row has a value. Each active mode runs its
        /// own check, so two rows would be added if both flags were 1.
        /// </summary>
        private void addNewRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int icutr = Datagrid.RowCount - 1;

            if (Flag_Btn33 == 1)
            {
                if (Datagrid.Rows[icutr].Cells[0].Value == null)
                {
                    MessageBox.Show("Current Row Blank..........", "M-VAT Computation", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    Datagrid.Rows.Add();
                }
            }

            if (Flag_Btn32 == 1)
            {
                if (Datagrid.Rows[icutr].Cells[0].Value == null)
                {
                    MessageBox.Show("Current Row Blank..........", "M-VAT Computation", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    Datagrid.Rows.Add();
                }
            }
        }
        private void deleteRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Fun.RemoveRow(this.Datagrid);
            // The totals are recomputed because the removed row's amounts must leave the sums.
            MakeCaluletion();
        }
        /// <summary>
        /// Sums TAXABLE, TAX, TAXABLE1 and TAX1 over every grid row into whole-number totals.
        /// txtTotalAmountTotal gets the second tax total minus the first. For example, TAX 100 and
        /// 250 with TAX1 120 and 300 give 250, 420 and a difference of 170. The _r fields take the
        /// first pair of totals and the _a fields take the second.
        /// </summary>
        private void MakeCaluletion()
        {
            // variable declared for calculation
            long taxableAmt = 0;
            long taxAmount = 0;
            long taxableAmt1 = 0;
            long taxAmount1 = 0;

            int s;

            if (Flag_Btn33 == 1)
            {
                taxableAmt = 0;
                taxAmount = 0;
                taxableAmt1 = 0;
                taxAmount1 = 0;

                for (s = 0; s < Datagrid.RowCount; s++)
                {
                    // Fun.Val reads a null or empty cell, such as an amount the user cleared, as
                    // 0, so blank cells add nothing to the totals.
                    taxableAmt = taxableAmt + Convert.ToInt64(Fun.Val(Convert.ToString(Datagrid.Rows[s].Cells["TAXABLE"].Value)));
                    taxAmount = taxAmount + Convert.ToInt64(Fun.Val(Convert.ToString(Datagrid.Rows[s].Cells["TAX"].Value)));
                    taxableAmt1 = taxableAmt1 + Convert.ToInt64(Fun.Val(Convert.ToString(Datagrid.Rows[s].Cells["TAXABLE1"].Value)));
                    taxAmount1 = taxAmount1 + Convert.ToInt64(Fun.Val(Convert.ToString(Datagrid.Rows[s].Cells["TAX1"].Value)));
                }
                this.txtAmountTotal.Text = Convert.ToString(taxableAmt);
                this.txtInterestTotal.Text = Convert.ToString(taxAmount);
                this.txtAmountTotal1.Text = Convert.ToString(taxableAmt1);
                this.txtInterestTotal1.Text = Convert.ToString(taxAmount1);

                // added for calulate difference of two fields
                this.txtTotalAmountTotal.Text = (Fun.setValue(this.txtInterestTotal1.Text) - Fun.setValue(this.txtInterestTotal.Text)).ToString();
                // Mode 33 carries only the tax totals into its schedule fields.
                sch3_9ba_r.Text = txtInterestTotal.Text;
                sch3_9ba_a.Text = txtInterestTotal1.Text;
            }
            if (Flag_Btn32 == 1)
            {
                taxableAmt = 0;
                taxAmount = 0;
                taxableAmt1 = 0;
                taxAmount1 = 0;

                for (s = 0; s < Datagrid.RowCount; s++)
                {
                    taxableAmt = taxableAmt + Convert.ToInt64(Fun.Val(Convert.ToString(Datagrid.Rows[s].Cells["TAXABLE"].Value)));
                    taxAmount = taxAmount + Convert.ToInt64(Fun.Val(Convert.ToString(Datagrid.Rows[s].Cells["TAX"].Value)));
                    taxableAmt1 = taxableAmt1 + Convert.ToInt64(Fun.Val(Convert.ToString(Datagrid.Rows[s].Cells["TAXABLE1"].Value)));
                    taxAmount1 = taxAmount1 + Convert.ToInt64(Fun.Val(Convert.ToString(Datagrid.Rows[s].Cells["TAX1"].Value)));
                }
                this.txtAmountTotal.Text = Convert.ToString(taxableAmt);
                this.txtInterestTotal.Text = Convert.ToString(taxAmount);
                this.txtAmountTotal1.Text = Convert.ToString(taxableAmt1);
                this.txtInterestTotal1.Text = Convert.ToString(taxAmount1);

                // added for calulate difference of two fields
                this.txtTotalAmountTotal.Text = (Fun.setValue(this.txtInterestTotal1.Text) - Fun.setValue(this.txtInterestTotal.Text)).ToString();
                // Mode 32 carries both the taxable and the tax totals into its schedule fields.
                sch3_8ap_r.Text = txtAmountTotal.Text;
                sch3_8at_r.Text = txtInterestTotal.Text;
                sch3_8ap_a.Text = txtAmountTotal1.Text;
                sch3_8at_a.Text = txtInterestTotal1.Text;
            }
        }
        /// <summary>
        /// Recomputes the derived cells of row irow and then refreshes the totals.
        /// </summary>
        private void makeCAlculation(DataGridView grd, int irow)
        {
            if (Flag_Btn33 == 1)
            {
                grd.Rows[irow].Cells["DIFF"].Value = Fun.Val(Convert.ToString(grd.Rows[irow].Cells["TAX1"].Value)) - Fun.Val(Convert.ToString(grd.Rows[irow].Cells["TAX"].Value));

               
                
                    // TAX is overwritten only when both TAXABLE and RATE are positive; otherwise
                    // the value the user typed is kept. Math.Round rounds halves to the even
                    // number, so a TAXABLE of 100 at RATE 12.5 gives 12.5 and then 12.
                    if (Fun.Val(Convert.ToString(grd.Rows[irow].Cells["TAXABLE"].Value))>0 && Fun.Val(Convert.ToString(grd.Rows[irow].Cells["RATE"].Value)) > 0)
                    {
                        grd.Rows[irow].Cells["TAX"].Value = Math.Round((Fun.Val(Convert.ToString(grd.Rows[irow].Cells["TAXABLE"].Value)) * Fun.Val(Convert.ToString(grd.Rows[irow].Cells["RATE"].Value)) / 100));
                    }
                    if (Fun.Val(Convert.ToString(grd.Rows[irow].Cells["TAXABLE1"].Value)) > 0 && Fun.Val(Convert.ToString(grd.Rows[irow].Cells["RATE"].Value)) > 0)
                    {
                        grd.Rows[irow].Cells["TAX1"].Value = Math.Round((Fun.Val(Convert.ToString(grd.Rows[irow].Cells["TAXABLE1"].Value)) * Fun.Val(Convert.ToString(grd.Rows[irow].Cells["RATE"].Value)) / 100));
                    }

                    // DIFF is computed again here because the TAX and TAX1 written above may
                    // differ from the values used at the start of the block.
                    grd.Rows[irow].Cells["DIFF"].Value = Fun.Val(Convert.ToString(grd.Rows[irow].Cells["TAX1"].Value)) - Fun.Val(Convert.ToString(grd.Rows[irow].Cells["TAX"].Value)); 
                
                 

                MakeCaluletion();
            }

            if (Flag_Btn32 == 1)
            {
                // In mode 32 no tax is computed, and DIFF is SETOFF1 minus SETOFF; for example,
                // 500 and 350 give 150.
                grd.Rows[irow].Cells["DIFF"].Value = Fun.Val(Convert.ToString(grd.Rows[irow].Cells["SETOFF1"].Value)) -Fun.Val(Convert.ToString(grd.Rows[irow].Cells["SETOFF"].Value)) ;

                MakeCaluletion();
            }
        }

        private void Datagrid_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // The current row is taken as the row of the validated cell.
            makeCAlculation(this.Datagrid, this.Datagrid.CurrentRow.Index);
        }
        private void Datagrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // This event also fires when makeCAlculation writes TAX, TAX1 or DIFF, so the totals
            // may be recomputed several times for one edit.
            MakeCaluletion();
        }
        private void Datagrid_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Handling this event stops the grid from showing its default error dialog, and Cancel
            // refuses the value that could not be stored.
            e.Cancel = true;
        }
        private void frmSch3_Load(object sender, EventArgs e)
        {
            mGUID = "GUID";

            this.m_IsLoaded = true;
            MDIMain MI = (MDIMain)this.MdiParent;
            MI.SetMenuItem("Part1");

            // An Audit13newid of 0 means no audit record is selected, so StrName is cleared.
            // Otherwise Display is given a filter on that id.
            if (frmPart1.Audit13newid == 0)
                StrName = "";
            else
                Display("auditid=" + frmPart1.Audit13newid + " ");
            // The caption and record navigation run only after the record has been chosen above.
            setCaptionBar();
            moveRecod();
        }

        /// <summary>
        /// Moves the panel by the cursor's offset from where the drag began. For example, a press
        /// at (500,300) with the panel at (40,60), followed by a move to (520,310), gives an offset
        /// of (20,10) and puts the panel at (60,70).
        /// </summary>
        private void lblHeding_MouseMove(object sender, MouseEventArgs e)
        {
            if (dragging)
            {
                Point dif = Point.Subtract(Cursor.Position, new Size(dragCursorPoint));

                this.Panel.Location = Point.Add(dragFormPoint, new Size(dif));
            }
        }

        private void lblHeding_MouseDown(object sender, MouseEventArgs e)
        {
            // Both start points are recorded so that each move is measured from the press, not
            // from the previous move.
            dragging = true;  // Set dragging to true
            dragCursorPoint = Cursor.Position;
            dragFormPoint = this.Panel.Location;
        }

        private void lblHeding_MouseUp(object sender, MouseEventArgs e)
        {
            // Clearing the flag makes later mouse moves leave the panel where it is.
            dragging = false;
        }

    }
}
