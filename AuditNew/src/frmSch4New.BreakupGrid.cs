/*
 * Shows a floating panel whose grid holds a rate-wise break-up for one of several schedule items,
 * and keeps running totals as the user edits it. Each open handler fills the shared grid from its
 * own row set, sets its Flag_Btn field to Checked and disables the main frame and the MDI parent's
 * strips. The flags are the shared state: row adding and both calculation methods branch on them
 * to decide which formulas run and which schedule boxes get written. Edits flow through
 * makeCAlculation for the row and MakeCaluletion for the totals. Cancel puts back any schedule
 * boxes the totals overwrote, clears every flag and re-enables the form.
 */
using System;
 using SonCombo;
using System.Windows.Forms;
namespace AuditNew
{
	public partial class frmSch4New : System.Windows.Forms.Form, AuditNew.Interfaces.Itest
	{
		/// <summary>
		/// Snapshots of the schedule boxes that the 48 and 50 break-ups overwrite with rounded
		/// totals, held so btnCancel can put the earlier text back.
		/// </summary>
		private string saved9bar, saved9baa, saved8apr, saved8atr, saved8apa, saved8ata;

		/// <summary>
		/// Opens the "Other Sales" break-up, and the same steps serve the 50, 51 and 53 handlers
		/// with their own row set, heading and flag.
		/// </summary>
		private void _cmd_48_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			try
			{
				// The panel is brought to the front and placed at fixed coordinates over the form,
				// with the grid starting just under the heading label.
				Panel.BringToFront();
				Panel.Left = Convert.ToInt32(308);
				Panel.Top = Convert.ToInt32(120);
				Datagrid.Top = lblHeding.Height + 4;
				lblHeding.Text = "Other Sales";
				// The snapshot is taken only while the flag is still UNCHECKED, before any row is
				// filled, because the totals write into these boxes. Opening again while the flag
				// is Checked keeps the first snapshot, so Cancel goes back to the values from
				// before the first open.
				if (Flag_Btn48 == (int)Constants.UNCHECKED) { saved9bar = sch4_9b_a_r.Text; saved9baa = sch4_9b_a_a.Text; }
				// The flag is set before the grid is filled so that cell changes made during the
				// fill already take the 48 branch of the calculations.
				Flag_Btn48 = (int)Constants.Checked;
				SetDatagrid();
				// Clearing first drops rows left by an earlier break-up, so row index i lines up
				// with row set index i while copying.
				Datagrid.Rows.Clear();
				if (rsBtn48.Rows.Count > 0)
				{
					for (int i = 0; i < rsBtn48.Rows.Count; i++)
					{
						Datagrid.Rows.Add();
						Datagrid.Rows[i].Cells["DESCRIPTION"].Value = rsBtn48.Rows[i]["description"].ToString();
						Datagrid.Rows[i].Cells["RATE"].Value = rsBtn48.Rows[i]["Rate"].ToString();
						Datagrid.Rows[i].Cells["TAXABLE"].Value = rsBtn48.Rows[i]["Taxable"].ToString();
						Datagrid.Rows[i].Cells["TAX"].Value = rsBtn48.Rows[i]["Tax"].ToString();
						Datagrid.Rows[i].Cells["SETOFF"].Value = rsBtn48.Rows[i]["SetOff"].ToString();
						Datagrid.Rows[i].Cells["TAXABLE1"].Value = rsBtn48.Rows[i]["Taxable1"].ToString();
						Datagrid.Rows[i].Cells["QTY"].Value = rsBtn48.Rows[i]["qty"].ToString();
						Datagrid.Rows[i].Cells["TAX1"].Value = rsBtn48.Rows[i]["Tax1"].ToString();
						Datagrid.Rows[i].Cells["SETOFF1"].Value = rsBtn48.Rows[i]["SetOff1"].ToString();
						Datagrid.Rows[i].Cells["DIFF"].Value = rsBtn48.Rows[i]["Diff"].ToString();
						Datagrid.Rows[i].Cells["GROSS"].Value = rsBtn48.Rows[i]["Gross"].ToString();
					}
				}
				else
				{
					// An empty row set still gets one blank row, so the user has a row to type
					// into and addNewRow has a last row to check.
					Datagrid.Rows.Add();
				}
				Panel.Visible = true;
                MDIMain mdimain = (MDIMain)MdiParent;
                // The toolbars, menu and main frame stay disabled while the panel is open.
                // btnCancel re-enables them.
                mdimain.toolStrip.Enabled = false;
                mdimain.toolStrip1.Enabled = false;
                mdimain.menuStrip.Enabled = false;
				fraMain.Enabled = false;
			}
			catch (Exception excep)
			{
                // Errors are passed on with the method and file name rather than thrown out of the
                // click event.
                Fun.RaiseError(excep, "_cmd_48_Click", "frmSch4New.cs");
			}
		}
		
		/// <summary>
		/// Purchases break-up behind flag 50, whose totals fill the four 8(a) schedule boxes, so
		/// all four are snapshotted on first open.
		/// </summary>
		private void _cmd_50_Click(Object eventSender, EventArgs eventArgs)
		{
			try
			{
				Panel.BringToFront();
				Panel.Left = Convert.ToInt32(308);
				Panel.Top = Convert.ToInt32(120);
				Datagrid.Top = lblHeding.Height + 4;
				lblHeding.Text = " Tax rate wise break-up of Purchases from registered dealers eligible for set-off.";
				if (Flag_Btn50 == (int)Constants.UNCHECKED) { saved8apr = sch4_8a_pr.Text; saved8atr = sch4_8a_tr.Text; saved8apa = sch4_8a_pa.Text; saved8ata = sch4_8a_ta.Text; }
				Flag_Btn50 = (int)Constants.Checked;
				SetDatagrid();
				Datagrid.Rows.Clear();
				if (rsBtn50.Rows.Count > 0)
				{
					for (int i = 0; i < rsBtn50.Rows.Count; i++)
					{
						Datagrid.Rows.Add();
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
					Datagrid.Rows.Add();
				}
				Panel.Visible = true;
                MDIMain mdimain = (MDIMain)MdiParent;
                mdimain.toolStrip.Enabled = false;
                mdimain.toolStrip1.Enabled = false;
                mdimain.menuStrip.Enabled = false;
				fraMain.Enabled = false;
			}
			catch (Exception excep)
			{
                Fun.RaiseError(excep, "_cmd_50_Click", "frmSch4New.cs");
			}
		}
		
		/// <summary>
		/// The CQB break-up takes no snapshot, since the flag 51 branch of MakeCaluletion only
		/// updates the panel totals.
		/// </summary>
		private void _cmd_51_Click(Object eventSender, EventArgs eventArgs)
		{
			try
			{
				Panel.BringToFront();
				Panel.Left = Convert.ToInt32(308);
				Panel.Top = Convert.ToInt32(120);
				Datagrid.Top = lblHeding.Height + 4;
				lblHeding.Text = " Calculation of Cumulative Quantum of Benefits (CQB) u/r 78(2)(a).";
				Flag_Btn51 = (int)Constants.Checked;
				SetDatagrid();
				Datagrid.Rows.Clear();
				if (rsBtn51.Rows.Count > 0)
				{
					for (int i = 0; i < rsBtn51.Rows.Count; i++)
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
                MDIMain mdimain = (MDIMain)MdiParent;
                mdimain.toolStrip.Enabled = false;
                mdimain.toolStrip1.Enabled = false;
                mdimain.menuStrip.Enabled = false;
				fraMain.Enabled = false;
			}
			catch (Exception excep)
			{
                Fun.RaiseError(excep, "_cmd_51_Click", "frmSch4New.cs");
			}
		}
		
		/// <summary>
		/// Flag 53 also takes no snapshot, because its totals write to no schedule box.
		/// </summary>
		private void _cmd_53_Click(Object eventSender, EventArgs eventArgs)
		{
			try
			{
				Panel.BringToFront();
				Panel.Left = Convert.ToInt32(308);
				Panel.Top = Convert.ToInt32(120);
				Datagrid.Top = lblHeding.Height + 4;
				lblHeding.Text = "Tax rate wise break-up of Purchases from registered dealers eligible for set-off.";
				Flag_Btn53 = (int)Constants.Checked;
				SetDatagrid();
				Datagrid.Rows.Clear();
				if (rsBtn53.Rows.Count > 0)
				{
					for (int i = 0; i < rsBtn53.Rows.Count; i++)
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
                MDIMain mdimain = (MDIMain)MdiParent;
                mdimain.toolStrip.Enabled = false;
                mdimain.toolStrip1.Enabled = false;
                mdimain.menuStrip.Enabled = false;
				fraMain.Enabled = false;
				
			}
			catch (Exception excep)
			{
                Fun.RaiseError(excep, "_cmd_53_Click", "frmSch4New.cs");
			}
		}
		
		private void addNewRowToolStripMenuItem_Click(Object eventSender, EventArgs eventArgs)
		{
			// Index of the last row. A new row is allowed only after that row's first cell holds a
			// value, so blank rows cannot pile up.
			int ir = Datagrid.RowCount - 1;
			// Adding rows is allowed only while one of the break-ups is open.
			if (Flag_Btn49 == (int)Constants.Checked || Flag_Btn48 == (int)Constants.Checked || Flag_Btn50 == (int)Constants.Checked || Flag_Btn51 == (int)Constants.Checked || Flag_Btn53 == (int)Constants.Checked)
			{
				if (Datagrid.Rows[ir].Cells[0].Value == null)
					MessageBox.Show("Current Row Blank..........", "M-VAT Computation", MessageBoxButtons.OK, MessageBoxIcon.Information);
				else
					Datagrid.Rows.Add();
			}
		}
		
		private void deleteRowToolStripMenuItem_Click(Object eventSender, EventArgs eventArgs)
		{
			// Totals are recomputed right away so that the panel and schedule boxes stop counting
			// the removed row.
			Fun.RemoveRow(Datagrid);
			MakeCaluletion();
		}
		
		/// <summary>
		/// Filters keys for the numeric columns: digits, backspace and '.' pass, and any other key
		/// is marked Handled so it never reaches the cell.
		/// </summary>
		private void tx1_KeyPress(Object eventSender, KeyPressEventArgs eventArgs)
		{
			if (eventArgs.KeyChar == '.')
			{
			}
			else if (!char.IsNumber(eventArgs.KeyChar) && eventArgs.KeyChar != '\b')
			{
				eventArgs.Handled = true;
			}
		}

        private void Datagrid_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            TextBox tx1 = e.Control as TextBox;
            // Columns 1 to 10 get the numeric key filter. Column 0 and any column past 10 keep
            // free text entry.
            if (Datagrid.CurrentCell.ColumnIndex == 1 || Datagrid.CurrentCell.ColumnIndex == 2 || Datagrid.CurrentCell.ColumnIndex == 3 
                || Datagrid.CurrentCell.ColumnIndex == 4 || Datagrid.CurrentCell.ColumnIndex == 5 || Datagrid.CurrentCell.ColumnIndex == 6 
                || Datagrid.CurrentCell.ColumnIndex == 7 || Datagrid.CurrentCell.ColumnIndex == 8 || Datagrid.CurrentCell.ColumnIndex == 9
                || Datagrid.CurrentCell.ColumnIndex == 10)
            {
                // The editing TextBox is reused between cells, so the handler is taken off before
                // it is added, which keeps a single copy attached.
                tx1.KeyPress -= new KeyPressEventHandler(tx1_KeyPress);
                tx1.KeyPress += new KeyPressEventHandler(tx1_KeyPress);
            }
            else
            {
                // The handler is removed for the other columns, because the reused TextBox would
                // otherwise still carry the filter from the last numeric cell.
                tx1.KeyPress -= new KeyPressEventHandler(tx1_KeyPress);
            }
        }
			
		private void Datagrid_KeyPress(Object eventSender, KeyPressEventArgs eventArgs)
		{
			// Enter is turned into Tab so that pressing it moves to the next cell and data entry
			// can go across the row.
			if (eventArgs.KeyChar == 13 && Datagrid.Rows.Count > 0)
			{
				SendKeys.Send("{TAB}");
			}
		}
		
		private void Datagrid_MouseClick(Object eventSender, MouseEventArgs eventArgs)
		{
			if (eventArgs.Button == MouseButtons.Right)
			{
                // A right click opens the Strip context menu at the cursor's screen position,
                // which is where the add and delete row items come from.
                Strip.Show(Control.MousePosition);
			}
		}
		
		private void Datagrid_DataError(Object eventSender, DataGridViewDataErrorEventArgs eventArgs)
		{
			// Handling the event replaces the grid's default error dialog, and setting Cancel
			// keeps the failed operation from going ahead.
			eventArgs.Cancel = true;
		}
		
		private void Datagrid_CellValueChanged(Object eventSender, DataGridViewCellEventArgs eventArgs)
		{
			// Any cell change, whether typed or set in code, reruns the totals for whichever
			// break-up is open.
			MakeCaluletion();
		}
		
		private void Datagrid_CellValidated(Object eventSender, DataGridViewCellEventArgs eventArgs)
		{
			// The row comes from CurrentRow rather than the event's row index, so it is the row
			// that has focus when validation ends.
			makeCAlculation(Datagrid, Datagrid.CurrentRow.Index);
		}
		
		private void MakeCaluletion()
		{
			try
			{
				// Totals are summed with Convert.ToDouble, so a cell holding a fractional string
				// such as "12.5" is added as entered. Empty cells convert to zero.
				double t1 = 0, t2 = 0, t3 = 0, t4 = 0;
				int i = 0;
				// Each open break-up sums TAXABLE, TAX, TAXABLE1 and TAX1 over every row into the
				// four panel totals. txtTotalAmountTotal then holds TAX1 total minus TAX total. If
				// more than one flag were set, the last branch run, flag 50, would decide what the
				// panel shows.
				if (Flag_Btn48 == (int)Constants.Checked)
				{
					t1 = 0;
					t2 = 0;
					t3 = 0;
					t4 = 0;
					for (i = 0; i < Datagrid.RowCount; i++)
					{
						t1 = t1 + Convert.ToDouble(Datagrid.Rows[i].Cells["TAXABLE"].Value);
						t2 = t2 + Convert.ToDouble(Datagrid.Rows[i].Cells["TAX"].Value);
						t3 = t3 + Convert.ToDouble(Datagrid.Rows[i].Cells["TAXABLE1"].Value);
						t4 = t4 + Convert.ToDouble(Datagrid.Rows[i].Cells["TAX1"].Value);
					}
					txtAmountTotal.Text = Convert.ToString(t1);
					txtInterestTotal.Text = Convert.ToString(t2);
					txtAmountTotal1.Text = Convert.ToString(t3);
					txtInterestTotal1.Text = Convert.ToString(t4);
					// The difference is worked out from the text just written into the two total
					// boxes, through Fun.setValue, not from t2 and t4 directly.
					txtTotalAmountTotal.Text = Convert.ToString(Fun.setValue(txtInterestTotal1.Text) - Fun.setValue(txtInterestTotal.Text));
					// Only the "Other Sales" grid copies its tax totals into the schedule's 9(b)
					// boxes. Grids 49, 51 and 53 update only the panel totals.
					// The schedule boxes hold whole rupees, so the totals are rounded as they
					// are copied.
					sch4_9b_a_r.Text = Convert.ToString(Math.Round(t2));
					// Math.Round rounds to the nearest even whole number at .5, so a tax total of
					// 156.5 is copied as 156 and 157.5 as 158.
					sch4_9b_a_a.Text = Convert.ToString(Math.Round(t4));
				}
				if (Flag_Btn49 == (int)Constants.Checked)
				{
					t1 = 0;
					t2 = 0;
					t3 = 0;
					t4 = 0;
					for (i = 0; i < Datagrid.RowCount; i++)
					{
						t1 = t1 + Convert.ToDouble(Datagrid.Rows[i].Cells["TAXABLE"].Value);
						t2 = t2 + Convert.ToDouble(Datagrid.Rows[i].Cells["TAX"].Value);
						t3 = t3 + Convert.ToDouble(Datagrid.Rows[i].Cells["TAXABLE1"].Value);
						t4 = t4 + Convert.ToDouble(Datagrid.Rows[i].Cells["TAX1"].Value);
					}
					txtAmountTotal.Text = Convert.ToString(t1);
					txtInterestTotal.Text = Convert.ToString(t2);
					txtAmountTotal1.Text = Convert.ToString(t3);
					txtInterestTotal1.Text = Convert.ToString(t4);
					txtTotalAmountTotal.Text = Convert.ToString(Fun.setValue(txtInterestTotal1.Text) - Fun.setValue(txtInterestTotal.Text));
				}
				if (Flag_Btn51 == (int)Constants.Checked)
				{
					t1 = 0;
					t2 = 0;
					t3 = 0;
					t4 = 0;
					for (i = 0; i < Datagrid.RowCount; i++)
					{
						t1 = t1 + Convert.ToDouble(Datagrid.Rows[i].Cells["TAXABLE"].Value);
						t2 = t2 + Convert.ToDouble(Datagrid.Rows[i].Cells["TAX"].Value);
						t3 = t3 + Convert.ToDouble(Datagrid.Rows[i].Cells["TAXABLE1"].Value);
						t4 = t4 + Convert.ToDouble(Datagrid.Rows[i].Cells["TAX1"].Value);
					}
					txtAmountTotal.Text = Convert.ToString(t1);
					txtInterestTotal.Text = Convert.ToString(t2);
					txtAmountTotal1.Text = Convert.ToString(t3);
					txtInterestTotal1.Text = Convert.ToString(t4);
					txtTotalAmountTotal.Text = Convert.ToString(Fun.setValue(txtInterestTotal1.Text) - Fun.setValue(txtInterestTotal.Text));
				}
				if (Flag_Btn53 == (int)Constants.Checked)
				{
					t1 = 0;
					t2 = 0;
					t3 = 0;
					t4 = 0;
					for (i = 0; i < Datagrid.RowCount; i++)
					{
						t1 = t1 + Convert.ToDouble(Datagrid.Rows[i].Cells["TAXABLE"].Value);
						t2 = t2 + Convert.ToDouble(Datagrid.Rows[i].Cells["TAX"].Value);
						t3 = t3 + Convert.ToDouble(Datagrid.Rows[i].Cells["TAXABLE1"].Value);
						t4 = t4 + Convert.ToDouble(Datagrid.Rows[i].Cells["TAX1"].Value);
					}
					txtAmountTotal.Text = Convert.ToString(t1);
					txtInterestTotal.Text = Convert.ToString(t2);
					txtAmountTotal1.Text = Convert.ToString(t3);
					txtInterestTotal1.Text = Convert.ToString(t4);
					txtTotalAmountTotal.Text = Convert.ToString(Fun.setValue(txtInterestTotal1.Text) - Fun.setValue(txtInterestTotal.Text));
				}
				// The purchases break-up copies all four rounded totals into the 8(a) boxes,
				// taxable and tax for both column pairs, where the 48 branch copies only the two
				// tax totals.
				if (Flag_Btn50 == (int)Constants.Checked)
				{
					t1 = 0;
					t2 = 0;
					t3 = 0;
					t4 = 0;
					for (i = 0; i < Datagrid.RowCount; i++)
					{
						t1 = t1 + Convert.ToDouble(Datagrid.Rows[i].Cells["TAXABLE"].Value);
						t2 = t2 + Convert.ToDouble(Datagrid.Rows[i].Cells["TAX"].Value);
						t3 = t3 + Convert.ToDouble(Datagrid.Rows[i].Cells["TAXABLE1"].Value);
						t4 = t4 + Convert.ToDouble(Datagrid.Rows[i].Cells["TAX1"].Value);
					}
					txtAmountTotal.Text = Convert.ToString(t1);
					txtInterestTotal.Text = Convert.ToString(t2);
					txtAmountTotal1.Text = Convert.ToString(t3);
					txtInterestTotal1.Text = Convert.ToString(t4);
					txtTotalAmountTotal.Text = Convert.ToString(Fun.setValue(txtInterestTotal1.Text) - Fun.setValue(txtInterestTotal.Text));
					sch4_8a_pr.Text = Convert.ToString(Math.Round(t1));
					sch4_8a_tr.Text = Convert.ToString(Math.Round(t2));
					sch4_8a_pa.Text = Convert.ToString(Math.Round(t3));
					sch4_8a_ta.Text = Convert.ToString(Math.Round(t4));
				}
			}
			catch (Exception excep)
			{
                Fun.RaiseError(excep, "MakeCaluletion", "frmSch4New.cs");
			}
		}
		
		private void makeCAlculation(DataGridView grd, int irow)
		{
			try
			{
				// For these break-ups the tax is worked out from rate and taxable value. For
				// example, TAXABLE 1000 at RATE 12.5 gives TAX 125, and TAXABLE1 1260 gives 157.5,
				// which rounds to TAX1 158, so DIFF is 33.
				if (Flag_Btn49 == (int)Constants.Checked || Flag_Btn48 == (int)Constants.Checked || Flag_Btn51 == (int)Constants.Checked || Flag_Btn53 == (int)Constants.Checked)
				{
					// DIFF is set once from the values as entered, then set again after the taxes
					// are recomputed, so it always matches the final TAX and TAX1.
					grd.Rows[irow].Cells["DIFF"].Value = Convert.ToDouble(grd.Rows[irow].Cells["TAX1"].Value) - Convert.ToDouble(grd.Rows[irow].Cells["TAX"].Value);
					// A tax is recomputed only when both the taxable value and the rate are above
					// zero. Otherwise the tax typed by hand stays as it is.
					if (Convert.ToDouble(grd.Rows[irow].Cells["TAXABLE"].Value) > 0 && Convert.ToDouble(grd.Rows[irow].Cells["RATE"].Value) > 0)
					{
						grd.Rows[irow].Cells["TAX"].Value = Math.Round(Convert.ToDouble(grd.Rows[irow].Cells["TAXABLE"].Value) * Convert.ToDouble(grd.Rows[irow].Cells["RATE"].Value) / 100);
					}
					if (Convert.ToDouble(grd.Rows[irow].Cells["TAXABLE1"].Value) > 0 && Convert.ToDouble(grd.Rows[irow].Cells["RATE"].Value) > 0)
					{
						grd.Rows[irow].Cells["TAX1"].Value = Math.Round(Convert.ToDouble(grd.Rows[irow].Cells["TAXABLE1"].Value) * Convert.ToDouble(grd.Rows[irow].Cells["RATE"].Value) / 100);
					}
					grd.Rows[irow].Cells["DIFF"].Value = Convert.ToDouble(grd.Rows[irow].Cells["TAX1"].Value) - Convert.ToDouble(grd.Rows[irow].Cells["TAX"].Value);
					// Setting these cells also raises CellValueChanged, but calling the totals
					// here makes sure they reflect the recomputed row.
					MakeCaluletion();
				}
				if (Flag_Btn50 == (int)Constants.Checked)
				{
					// The purchases break-up does not derive tax from the rate. Its DIFF is the
					// set-off difference, SETOFF1 minus SETOFF, for example 420 minus 300 gives
					// 120.
					grd.Rows[irow].Cells["DIFF"].Value = Convert.ToDouble(grd.Rows[irow].Cells["SETOFF1"].Value) - Convert.ToDouble(grd.Rows[irow].Cells["SETOFF"].Value);
					MakeCaluletion();
				}
			}
			catch (Exception excep)
			{
                Fun.RaiseError(excep, "makeCAlculation", "frmSch4New.cs");
			}
		}

		private void btnCancel_Click(Object eventSender, EventArgs eventArgs)
		{
			// Saying no leaves the panel open and all flags as they were. Saying yes puts back the
			// schedule fields the running totals overwrote.
			if (MessageBox.Show("Are you sure you want to cancel the changes you have made", "RenbeVan's Mvat Computation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				// Saying yes hides the panel before anything else is restored.
				Panel.Visible = false;
				// The saved text is put back while the flags still show which break-up was open,
				// which is why this comes before the flags are cleared.
				if (Flag_Btn48 == (int)Constants.Checked) { sch4_9b_a_r.Text = saved9bar; sch4_9b_a_a.Text = saved9baa; }
				if (Flag_Btn50 == (int)Constants.Checked) { sch4_8a_pr.Text = saved8apr; sch4_8a_tr.Text = saved8atr; sch4_8a_pa.Text = saved8apa; sch4_8a_ta.Text = saved8ata; }
				// All five flags are cleared so that no grid handler or total keeps acting on a
				// closed break-up.
				Flag_Btn49 = (int)Constants.UNCHECKED;
				Flag_Btn48 = (int)Constants.UNCHECKED;
				Flag_Btn50 = (int)Constants.UNCHECKED;
				Flag_Btn51 = (int)Constants.UNCHECKED;
				Flag_Btn53 = (int)Constants.UNCHECKED;
				// Setting RowCount to 0 empties the grid so the next open starts with no rows.
				Datagrid.RowCount = 0;
				// These lines re-enable what the open handlers disabled, giving control back to
				// the schedule form and the MDI parent.
				fraMain.Enabled = true;
                MDIMain mdimain = (MDIMain)MdiParent;
                mdimain.toolStrip.Enabled = true ;
                mdimain.toolStrip1.Enabled = true;
                mdimain.menuStrip .Enabled = true;
			}
		}
	}
}
