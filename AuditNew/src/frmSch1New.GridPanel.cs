/*
 * Runs a pop-up grid in which per-rate rows of taxable value and tax are entered, and keeps the
 * schedule's text boxes in line with that grid. _cmd_0_Click saves the schedule values it may
 * overwrite and sets Flag_Btn0, which SetDatagrid reads to build the columns. It then loads rows
 * from rsBtn0 and locks the rest of the window until btnCancel restores the saved values and
 * unlocks it. Cell edits flow through makeCAlculation, which fills a row's tax and difference,
 * into MakeCaluletion, which writes the rounded totals back to the schedule. Flag_Btn0 selects the
 * sales fields and Flag_Btn1 the purchase fields. The paired TextChanged handlers strip bad
 * characters from a field and refresh its difference box.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AuditNew.Interfaces;
namespace AuditNew
{
	public partial class frmSch1New : System.Windows.Forms.Form, Itest
	{
		/// <summary>
		/// Copies of schedule text taken before the grid totals overwrite it. btnCancel writes them
		/// back: the six sales copies when Flag_Btn0 is 1, and the four 5a copies when Flag_Btn1 is
		/// 1.
		/// </summary>
		private string saved6bar, saved6baa, saved2Taxable, saved2Tax, saved2Taxable1, saved2Tax1, saved5apr, saved5atr, saved5apa, saved5ata;

		/// <summary>
		/// Filters the text before computing, so setValue only sees characters CheckValidation
		/// keeps. Assigning Text inside CheckValidation raises TextChanged again, so this handler
		/// can re-enter with the shortened text.
		/// </summary>
		private void sch1_3o_a_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch1_3o_a);
			dbtxt_Change(sch1_3o_a);
			// The difference is the a field minus the r field: with a "1500" and r "1200" the box
			// shows "300".
			sch1_3o_diff.Text = (Fun.setValue(sch1_3o_a.Text) - Fun.setValue(sch1_3o_r.Text)).ToString();
		}


		/// <summary>
		/// Each r/a pair has two handlers with the same formula, so editing either side refreshes
		/// the same difference box.
		/// </summary>
		private void sch1_6c_a_r_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch1_6c_a_r);
			dbtxt_Change(sch1_6c_a_r);
			// The operand order is always a minus r, whichever field changed, so the sign does not
			// depend on which box was edited.
			sch1_6c_a_diff.Text = (Fun.setValue(sch1_6c_a_a.Text) - Fun.setValue(sch1_6c_a_r.Text)).ToString();
		}

		private void sch1_6c_a_a_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch1_6c_a_a);
			dbtxt_Change(sch1_6c_a_a);
			sch1_6c_a_diff.Text = (Fun.setValue(sch1_6c_a_a.Text) - Fun.setValue(sch1_6c_a_r.Text)).ToString();
		}

		private void sch1_6c_b_r_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch1_6c_b_r);
			dbtxt_Change(sch1_6c_b_r);
			sch1_6c_b_diff.Text = (Fun.setValue(sch1_6c_b_a.Text) - Fun.setValue(sch1_6c_b_r.Text)).ToString();
		}

		private void sch1_6c_b_a_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch1_6c_b_a);
			dbtxt_Change(sch1_6c_b_a);
			sch1_6c_b_diff.Text = (Fun.setValue(sch1_6c_b_a.Text) - Fun.setValue(sch1_6c_b_r.Text)).ToString();
		}

		private void sch1_6c_c_r_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch1_6c_c_r);
			dbtxt_Change(sch1_6c_c_r);
			sch1_6c_c_diff.Text = (Fun.setValue(sch1_6c_c_a.Text) - Fun.setValue(sch1_6c_c_r.Text)).ToString();
		}

		private void sch1_6c_c_a_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch1_6c_c_a);
			dbtxt_Change(sch1_6c_c_a);
			sch1_6c_c_diff.Text = (Fun.setValue(sch1_6c_c_a.Text) - Fun.setValue(sch1_6c_c_r.Text)).ToString();
		}

		private void sch1_6c_d_r_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch1_6c_d_r);
			dbtxt_Change(sch1_6c_d_r);
			sch1_6c_d_diff.Text = (Fun.setValue(sch1_6c_d_a.Text) - Fun.setValue(sch1_6c_d_r.Text)).ToString();
		}

		private void sch1_6c_d_a_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch1_6c_d_a);
			dbtxt_Change(sch1_6c_d_a);
			sch1_6c_d_diff.Text = (Fun.setValue(sch1_6c_d_a.Text) - Fun.setValue(sch1_6c_d_r.Text)).ToString();
		}

		/// <summary>
		/// Same pattern for the 6a_g pair. Its diff box is written only by these two handlers.
		/// </summary>
		private void sch1_6a_g_r_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch1_6a_g_r);
			dbtxt_Change(sch1_6a_g_r);
			sch1_6a_g_diff.Text = (Fun.setValue(sch1_6a_g_a.Text) - Fun.setValue(sch1_6a_g_r.Text)).ToString();
		}

		private void sch1_6a_g_a_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch1_6a_g_a);
			dbtxt_Change(sch1_6a_g_a);
			sch1_6a_g_diff.Text = (Fun.setValue(sch1_6a_g_a.Text) - Fun.setValue(sch1_6a_g_r.Text)).ToString();
		}

		/// <summary>
		/// Same pattern for the 3n pair, again a minus r.
		/// </summary>
		private void sch1_3n_r_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch1_3n_r);
			dbtxt_Change(sch1_3n_r);
			sch1_3n_diff.Text = (Fun.setValue(sch1_3n_a.Text) - Fun.setValue(sch1_3n_r.Text)).ToString();
		}

		private void sch1_3n_a_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch1_3n_a);
			dbtxt_Change(sch1_3n_a);
			sch1_3n_diff.Text = (Fun.setValue(sch1_3n_a.Text) - Fun.setValue(sch1_3n_r.Text)).ToString();
		}
        /// <summary>
        /// Edits the box in place, dropping every character outside codes 48 to 58, '.' (46) and
        /// '-' (45). A '-' is kept only as the first character that survives. LOCALASCIINO counts
        /// survivors so far. With "a-5", 'a' is removed and the count falls back to 0, so '-' then
        /// counts as 1 and stays, giving "-5". With "1-2", '-' counts as 2 and is removed, giving
        /// "12". Empty text is left alone.
        /// </summary>
        public void CheckValidation(System.Windows.Forms.TextBox Nmtextbox)
        {
            if (!string.IsNullOrEmpty(Nmtextbox.Text))
            {
                int LOCALASCIINO = 0;
                for (int i = 0; i < Nmtextbox.Text.Length; i++)
                {
                    LOCALASCIINO++;
                    int ASCIINO = Nmtextbox.Text[i];
                    if ((ASCIINO > 58 || ASCIINO < 48) && ASCIINO != 46 && ASCIINO != 45)
                    {
                        // After a removal the later characters shift left, so i-- makes the next
                        // pass look at the character that moved into position i.
                        Nmtextbox.Text = Nmtextbox.Text.Remove(i, 1);
                        // Putting the caret at the end keeps typing going after the end of the
                        // text once a character has been cut out.
                        Nmtextbox.SelectionStart = Nmtextbox.Text.Length;
                        i--;
                        LOCALASCIINO--;
                    }
                    // This branch sees only code 45, because the branch above skips 45. So one
                    // character is never removed twice.
                    if (ASCIINO == 45 && LOCALASCIINO != 1)
                    {
                        Nmtextbox.Text = Nmtextbox.Text.Remove(i, 1);
                        Nmtextbox.SelectionStart = Nmtextbox.Text.Length;
                        i--;
                        LOCALASCIINO--;
                    }
                }
            }
        }
        private void _cmd_0_Click(object sender, System.EventArgs e)
        {
            // Saves the schedule values, builds the columns, fills the grid from rsBtn0, then
            // locks the window. If a step throws, the steps after it are skipped and RaiseError
            // reports the failure.
            int k1 = 0;
            try
            {
                Panel.BringToFront();
                Panel.Top = 120;
                Panel.Left = 320;
                // Places the grid 4 pixels below the heading label, whatever height the label has.
                Datagrid.Top = lblHeding.Height + 4;
                lblHeding.Text = "Sales Liable to Tax";
                // The saving runs only while Flag_Btn0 is 0. A second click before Cancel would
                // otherwise save the grid totals over the values that were there first.
                if (Flag_Btn0 == 0) { saved6bar = sch1_6b_a_r.Text; saved6baa = sch1_6b_a_a.Text; saved2Taxable = sch1_2Taxable.Text; saved2Tax = sch1_2Tax.Text; saved2Taxable1 = sch1_2Taxable1.Text; saved2Tax1 = sch1_2Tax1.Text; }
                // The flag must be 1 before SetDatagrid, because SetDatagrid builds the sales
                // columns only when Flag_Btn0 is 1.
                Flag_Btn0 = 1;
                SetDatagrid();
                // Rows are cleared after the columns are rebuilt, so each opening starts from
                // rsBtn0 alone.
                Datagrid.Rows.Clear();
                if (rsBtn0.Rows.Count > 0)
                {
                    k1 = 0;
                    // Copies eleven named fields from each rsBtn0 row into the cells of the same
                    // name as text. A field name missing from rsBtn0 throws and ends up in
                    // RaiseError.
                    for (; k1 < rsBtn0.Rows.Count; k1++)
                    {
                        Datagrid.Rows.Add();
                        Datagrid.Rows[k1].Cells["DESCRIPTION"].Value = rsBtn0.Rows[k1]["description"].ToString();
                        Datagrid.Rows[k1].Cells["RATE"].Value = rsBtn0.Rows[k1]["Rate"].ToString();
                        Datagrid.Rows[k1].Cells["TAXABLE"].Value = rsBtn0.Rows[k1]["Taxable"].ToString();
                        Datagrid.Rows[k1].Cells["QTY"].Value = rsBtn0.Rows[k1]["qty"].ToString();
                        Datagrid.Rows[k1].Cells["TAX"].Value = rsBtn0.Rows[k1]["Tax"].ToString();
                        Datagrid.Rows[k1].Cells["SETOFF"].Value = rsBtn0.Rows[k1]["SetOff"].ToString();
                        Datagrid.Rows[k1].Cells["TAXABLE1"].Value = rsBtn0.Rows[k1]["Taxable1"].ToString();
                        Datagrid.Rows[k1].Cells["GROSS"].Value = rsBtn0.Rows[k1]["Gross"].ToString();
                        Datagrid.Rows[k1].Cells["TAX1"].Value = rsBtn0.Rows[k1]["Tax1"].ToString();
                        Datagrid.Rows[k1].Cells["SETOFF1"].Value = rsBtn0.Rows[k1]["SetOff1"].ToString();
                        Datagrid.Rows[k1].Cells["DIFF"].Value = rsBtn0.Rows[k1]["Diff"].ToString();
                    }
                }
                else
                {
                    // An empty source still gets one blank row. That gives the user a row to type
                    // in, and RowCount - 1 in addNewRowToolStripMenuItem_Click points at a real
                    // row.
                    Datagrid.Rows.Add();
                }
                // Disables the parent's toolbars, its menu and fraMain, so only the panel stays
                // usable. btnCancel_Click turns them back on. The cast throws if MdiParent is not
                // an MDIMain, and RaiseError reports it.
                MDIMain EBook1 = (MDIMain)MdiParent;
                EBook1.toolStrip.Enabled = false;
                EBook1.toolStrip1.Enabled = false;
                EBook1.menuStrip.Enabled = false;
                fraMain.Enabled = false;
                Panel.Visible = true;
            }
            catch (System.Exception excep)
            {
                Fun.RaiseError(excep, "cmd_0_click", "frmSch1New.cs");
            }
        }

		/// <summary>
		/// Rebuilds the eleven grid columns for whichever mode flag is 1, and leaves the grid alone
		/// when neither flag is 1. Other code reads cells by these names and, in places, by index.
		/// The indices are 0 DESCRIPTION, 1 RATE, 2 TAXABLE, 3 TAX, 4 SETOFF, 5 TAXABLE1, 6 QTY, 7
		/// TAX1, 8 SETOFF1, 9 DIFF and 10 GROSS, so reordering the Add calls changes what
		/// makeCAlculation and Datagrid_EditingControlShowing touch.
		/// </summary>
		public void SetDatagrid()
		{
			try
			{
				if (Flag_Btn0 == 1)
				{
					// Clearing first stops repeated openings from adding a second set of columns
					// under the same names.
					Datagrid.Columns.Clear();
					//first column i.e hidden
					System.Windows.Forms.DataGridViewTextBoxColumn Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
					{
						// DESCRIPTION is hidden and zero width, so the add-row check looks at
						// every cell of the row.
						Column1.Name = "DESCRIPTION";
						Column1.HeaderText = "DESCRIPTION";
						// Minimum width together with Visible = false keeps the column's values in
						// the row but off the screen.
						Column1.Width = Column1.MinimumWidth;
						Column1.Visible = false;
						Column1.MaxInputLength = 500;
					}
					Datagrid.Columns.Add(Column1);
					//rate
					System.Windows.Forms.DataGridViewTextBoxColumn Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
					{
						Column2.Name = "RATE";
						Column2.HeaderText = "Rate of Tax";
						Column2.Width = 150;
						// MaxInputLength caps typed entry at 15 characters. Values put in by code
						// are not cut by it.
						Column2.MaxInputLength = 15;
					}
					Datagrid.Columns.Add(Column2);
					//taxable
					System.Windows.Forms.DataGridViewTextBoxColumn Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
					{
						Column3.Name = "TAXABLE";
						Column3.HeaderText = "Taxable Value";
						Column3.Width = 150;
						Column3.MaxInputLength = 15;
					}
					Datagrid.Columns.Add(Column3);
					//TAX
					System.Windows.Forms.DataGridViewTextBoxColumn Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
					{
						Column4.Name = "TAX";
						Column4.HeaderText = "Tax Amount";
						Column4.Width = 150;
						Column4.MaxInputLength = 15;
					}
					Datagrid.Columns.Add(Column4);
					System.Windows.Forms.DataGridViewTextBoxColumn Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
					{
						Column5.Name = "SETOFF";
						Column5.HeaderText = "S/Off in Return";
						// SETOFF, QTY, SETOFF1 and GROSS are hidden in the same way as
						// DESCRIPTION. Only RATE, TAXABLE, TAX, TAXABLE1, TAX1 and DIFF are shown.
						Column5.Width = Column5.MinimumWidth;
						Column5.Visible = false;
						Column5.MaxInputLength = 15;
					}
					Datagrid.Columns.Add(Column5);
					System.Windows.Forms.DataGridViewTextBoxColumn Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
					{
						Column6.Name = "TAXABLE1";
						Column6.HeaderText = "Tax.Value As per Audit";
						Column6.Width = 250;
						Column6.MaxInputLength = 15;
					}
					Datagrid.Columns.Add(Column6);
					//quantity
					System.Windows.Forms.DataGridViewTextBoxColumn Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
					{
						Column7.Name = "QTY";
						Column7.HeaderText = "Quantity";
						Column7.Width = Column7.MinimumWidth;
						Column7.Visible = false;
						Column7.MaxInputLength = 15;
					}
					Datagrid.Columns.Add(Column7);
					//tax1
					System.Windows.Forms.DataGridViewTextBoxColumn Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
					{
						Column8.Name = "TAX1";
						Column8.HeaderText = "Tax As per Audit";
						Column8.Width = 200;
						Column8.MaxInputLength = 15;
					}
					Datagrid.Columns.Add(Column8);
					System.Windows.Forms.DataGridViewTextBoxColumn Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
					{
						Column9.Name = "SETOFF1";
						Column9.HeaderText = "S/Off in Audit";
						Column9.Width = Column9.MinimumWidth;
						Column9.Visible = false;
						Column9.MaxInputLength = 15;
					}
					Datagrid.Columns.Add(Column9);
					System.Windows.Forms.DataGridViewTextBoxColumn Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
					{
						Column10.Name = "DIFF";
						Column10.HeaderText = "Difference";
						Column10.Width = 100;
						Column10.MaxInputLength = 15;
					}
					Datagrid.Columns.Add(Column10);
                    System.Windows.Forms.DataGridViewTextBoxColumn Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    {
                        Column11.Name = "GROSS";
                        Column11.HeaderText = "GROSS";
                        Column11.Width = Column11.MinimumWidth;
                        Column11.Visible = false;
                        Column11.MaxInputLength = 15;
                    }
                    Datagrid.Columns.Add(Column11);
				}
                if (Flag_Btn1 == 1)
                {
                    // The purchase layout has the same names and order as the sales layout. Only
                    // the TAXABLE header text and the widths of TAXABLE and TAX1 differ, so
                    // index-based code works in either mode.
                    Datagrid.Columns.Clear();
                    System.Windows.Forms.DataGridViewTextBoxColumn Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    {
                        Column1.Name = "DESCRIPTION";
                        Column1.HeaderText = "DESCRIPTION";
                        Column1.Width = Column1.MinimumWidth;
                        Column1.Visible = false;
                        Column1.MaxInputLength = 500;
                    }
                    Datagrid.Columns.Add(Column1);
                    //rate
                    System.Windows.Forms.DataGridViewTextBoxColumn Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    {
                        Column2.Name = "RATE";
                        Column2.HeaderText = "Rate of Tax";
                        Column2.Width = 150;
                        Column2.MaxInputLength = 15;
                    }
                    Datagrid.Columns.Add(Column2);
                    //taxable
                    System.Windows.Forms.DataGridViewTextBoxColumn Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    {
                        Column3.Name = "TAXABLE";
                        Column3.HeaderText = "Taxable Purchase Price";
                        Column3.Width = 250;
                        Column3.MaxInputLength = 15;
                    }
                    Datagrid.Columns.Add(Column3);
                    //TAX
                    System.Windows.Forms.DataGridViewTextBoxColumn Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    {
                        Column4.Name = "TAX";
                        Column4.HeaderText = "Tax Amount";
                        Column4.Width = 150;
                        Column4.MaxInputLength = 15;
                    }
                    Datagrid.Columns.Add(Column4);
                    System.Windows.Forms.DataGridViewTextBoxColumn Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    {
                        Column5.Name = "SETOFF";
                        Column5.HeaderText = "S/Off in Return";
                        Column5.Width = Column5.MinimumWidth;
                        Column5.Visible = false;
                        Column5.MaxInputLength = 15;
                    }
                    Datagrid.Columns.Add(Column5);
                    System.Windows.Forms.DataGridViewTextBoxColumn Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    {
                        Column6.Name = "TAXABLE1";
                        Column6.HeaderText = "Tax.Value As per Audit";
                        Column6.Width = 250;
                        Column6.MaxInputLength = 15;
                    }
                    Datagrid.Columns.Add(Column6);
                    //quantity
                    System.Windows.Forms.DataGridViewTextBoxColumn Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    {
                        Column7.Name = "QTY";
                        Column7.HeaderText = "Quantity";
                        Column7.Width = Column7.MinimumWidth;
                        Column7.Visible = false;
                        Column7.MaxInputLength = 15;
                    }
                    Datagrid.Columns.Add(Column7);
                    //tax1
                    System.Windows.Forms.DataGridViewTextBoxColumn Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    {
                        Column8.Name = "TAX1";
                        Column8.HeaderText = "Tax As per Audit";
                        Column8.Width = 250;
                        Column8.MaxInputLength = 15;
                    }
                    Datagrid.Columns.Add(Column8);
                    System.Windows.Forms.DataGridViewTextBoxColumn Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    {
                        Column9.Name = "SETOFF1";
                        Column9.HeaderText = "S/Off in Audit";
                        Column9.Width = Column9.MinimumWidth;
                        Column9.Visible = false;
                        Column9.MaxInputLength = 15;
                    }
                    Datagrid.Columns.Add(Column9);
                    System.Windows.Forms.DataGridViewTextBoxColumn Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    {
                        Column10.Name = "DIFF";
                        Column10.HeaderText = "Difference";
                        Column10.Width = 100;
                        Column10.MaxInputLength = 15;
                    }
                    Datagrid.Columns.Add(Column10);
                    System.Windows.Forms.DataGridViewTextBoxColumn Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    {
                        Column11.Name = "GROSS";
                        Column11.HeaderText = "GROSS";
                        Column11.Width = Column11.MinimumWidth;
                        Column11.Visible = false;
                        Column11.MaxInputLength = 15;
                    }
                    Datagrid.Columns.Add(Column11);
                }
			}
			catch (System.Exception exep)
			{
				Fun.RaiseError(exep, "setdatagrid", "frmSch1New.cs");
			}
		}

		/// <summary>
		/// A new row is added only when some cell of the last row holds a value (column 0,
		/// DESCRIPTION, is hidden). Otherwise the user is told the current row is blank.
		/// </summary>
		private void addNewRowToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Tests the last row, not the selected one, so a blank row in the middle does not
			// block adding a row.
			int i = Datagrid.RowCount - 1;
			// The same check runs under each mode flag. With neither flag set the click does
			// nothing.
			if (Flag_Btn0 == 1)
			{
				if (Fun.RowIsBlank(Datagrid.Rows[i]))
				{
					System.Windows.Forms.MessageBox.Show("Current Row Blank..........", "M-VAT Computation", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
				}
				else
				{
					Datagrid.Rows.Add();
				}
			}
			if (Flag_Btn1 == 1)
			{
				if (Fun.RowIsBlank(Datagrid.Rows[i]))
				{
					System.Windows.Forms.MessageBox.Show("Current Row Blank..........", "M-VAT Computation", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
				}
				else
				{
					Datagrid.Rows.Add();
				}
			}
		}

		private void deleteRowToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Totals are recomputed after the removal, so the schedule fields stop counting the
			// deleted row.
			Fun.RemoveRow(Datagrid);
			MakeCaluletion();
		}

		/// <summary>
		/// After confirmation this hides the panel, puts back the schedule fields the running
		/// totals overwrote, clears both flags and all rows, and re-enables the controls that
		/// _cmd_0_Click disabled.
		/// </summary>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			if (System.Windows.Forms.MessageBox.Show("Are you sure you want to cancel the changes you have made", "RenbeVan's Mvat Computation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
			{
                Panel.Visible = false;
                // The values are restored before the flags are cleared, because the flags decide
                // which set of copies is written back.
                if (Flag_Btn0 == 1) { sch1_6b_a_r.Text = saved6bar; sch1_6b_a_a.Text = saved6baa; sch1_2Taxable.Text = saved2Taxable; sch1_2Tax.Text = saved2Tax; sch1_2Taxable1.Text = saved2Taxable1; sch1_2Tax1.Text = saved2Tax1; }
                if (Flag_Btn1 == 1) { sch1_5a_pr.Text = saved5apr; sch1_5a_tr.Text = saved5atr; sch1_5a_pa.Text = saved5apa; sch1_5a_ta.Text = saved5ata; }
                Flag_Btn1 = 0;
                Flag_Btn0 = 0;
                // Setting RowCount to 0 drops every row but keeps the columns. The next opening
                // rebuilds the columns anyway.
                Datagrid.RowCount = 0;
				fraMain.Enabled = true;
				MDIMain EBook1 = (MDIMain) MdiParent;
				EBook1.toolStrip.Enabled = true;
				EBook1.toolStrip1.Enabled = true;
				EBook1.menuStrip.Enabled = true;
			}
		}

		/// <summary>
		/// Runs each time a cell enters edit mode. It attaches the key filter for columns 1 to 10,
		/// that is every column except DESCRIPTION, and detaches it otherwise.
		/// </summary>
		private void Datagrid_EditingControlShowing(object sender, System.Windows.Forms.DataGridViewEditingControlShowingEventArgs e)
		{
			System.Windows.Forms.TextBox tx1 = e.Control as System.Windows.Forms.TextBox;

			if (Datagrid.CurrentCell.ColumnIndex == 1 || Datagrid.CurrentCell.ColumnIndex == 2 || Datagrid.CurrentCell.ColumnIndex == 3 || Datagrid.CurrentCell.ColumnIndex == 4 || Datagrid.CurrentCell.ColumnIndex == 5 || Datagrid.CurrentCell.ColumnIndex == 6 || Datagrid.CurrentCell.ColumnIndex == 7 || Datagrid.CurrentCell.ColumnIndex == 8 || Datagrid.CurrentCell.ColumnIndex == 9 || Datagrid.CurrentCell.ColumnIndex == 10)
			{
				tx1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tx1_KeyPress);
			} 
			else
			{
				tx1.KeyPress -= new System.Windows.Forms.KeyPressEventHandler(this.tx1_KeyPress);
			}
		}
		/// <summary>
		/// Lets '.', characters that char.IsNumber accepts and backspace (8) through, and swallows
		/// every other key, '-' included. Typing "12a" leaves "12". More than one '.' can be typed
		/// here.
		/// </summary>
		private void tx1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == ".".ToCharArray()[0])
			{
			}
			else if (!(char.IsNumber(e.KeyChar)) && e.KeyChar != 8)
			{
				e.Handled = true;
			}
		}

		/// <summary>
		/// Sums the four money columns over every grid row and copies the totals into the schedule.
		/// Sales totals go to the 2 and 6b fields, and purchase totals go to the 5a fields.
		/// Convert.ToDouble turns an empty (null) cell into 0 and keeps an amount with paise, such
		/// as "1000.50"; the schedule fields hold whole rupees, so the totals are rounded as they
		/// are copied. Text that is not a number throws, and RaiseError reports it.
		/// </summary>
		private void MakeCaluletion()
		{
            // Sales and purchase modes add up the same four columns and differ only in where the
            // totals are written.
            try
            {
                double Gross = 0;
                double Tax = 0;
                double Gross1 = 0;
                double Tax1 = 0;
                if (Flag_Btn0 == 1)
                {
                    for (int i = 0; i < Datagrid.RowCount; i++)
                    {
                        Gross = Gross + Convert.ToDouble(Datagrid.Rows[i].Cells["TAXABLE"].Value);
                        Tax = Tax + Convert.ToDouble(Datagrid.Rows[i].Cells["TAX"].Value);
                        Gross1 = Gross1 + Convert.ToDouble(Datagrid.Rows[i].Cells["TAXABLE1"].Value);
                        Tax1 = Tax1 + Convert.ToDouble(Datagrid.Rows[i].Cells["TAX1"].Value);
                    }
                    txtAmountTotal.Text = Convert.ToString(Gross);
                    txtInterestTotal.Text = Convert.ToString(Tax);
                    txtAmountTotal1.Text = Convert.ToString(Gross1);
                    txtInterestTotal1.Text = Convert.ToString(Tax1);
                    // The total difference is the TAX1 total minus the TAX total, read back from
                    // the total boxes. With totals 150 and 175 it shows "25".
                    txtTotalAmountTotal.Text = (Fun.setValue(txtInterestTotal1.Text) - Fun.setValue(txtInterestTotal.Text)).ToString();
                    // Math.Round rounds halves to the even neighbour, so a total of 150.5 is
                    // written as "150" and 151.5 as "152". The TAX total is written both to the
                    // 6b_a r field and to the 2 tax field.
                    sch1_6b_a_r.Text = Convert.ToString(Math.Round(Tax));
                    sch1_6b_a_a.Text = Convert.ToString(Math.Round(Tax1));
                    sch1_2Taxable.Text = Convert.ToString(Math.Round(Gross));
                    sch1_2Tax.Text = Convert.ToString(Math.Round(Tax));
                    sch1_2Taxable1.Text = Convert.ToString(Math.Round(Gross1));
                    sch1_2Tax1.Text = Convert.ToString(Math.Round(Tax1));
                }

                if (Flag_Btn1 == 1)
                {
                    // The totals are reset here, so when both flags are 1 the purchase fields do
                    // not include the sales sums.
                    Gross = 0;
                    Tax = 0;
                    Gross1 = 0;
                    Tax1 = 0;
                    for (int i = 0; i < Datagrid.RowCount; i++)
                    {
                        Gross = Gross + Convert.ToDouble(Datagrid.Rows[i].Cells["TAXABLE"].Value);
                        Tax = Tax + Convert.ToDouble(Datagrid.Rows[i].Cells["TAX"].Value);
                        Gross1 = Gross1 + Convert.ToDouble(Datagrid.Rows[i].Cells["TAXABLE1"].Value);
                        Tax1 = Tax1 + Convert.ToDouble(Datagrid.Rows[i].Cells["TAX1"].Value);
                    }
                    txtAmountTotal.Text = Convert.ToString(Gross);
                    txtInterestTotal.Text = Convert.ToString(Tax);
                    txtAmountTotal1.Text = Convert.ToString(Gross1);
                    txtInterestTotal1.Text = Convert.ToString(Tax1);
                    txtTotalAmountTotal.Text = (Fun.setValue(txtInterestTotal1.Text) - Fun.setValue(txtInterestTotal.Text)).ToString();

                    // In purchase mode the taxable totals go to the pr and pa fields and the tax
                    // totals to tr and ta.
                    sch1_5a_pr.Text = Convert.ToString(Math.Round(Gross));
                    sch1_5a_tr.Text = Convert.ToString(Math.Round(Tax));
                    sch1_5a_pa.Text = Convert.ToString(Math.Round(Gross1));
                    sch1_5a_ta.Text = Convert.ToString(Math.Round(Tax1));
                }
            }
            catch (System.Exception excep)
            {
                Fun.RaiseError(excep, "makecalcaluletion", "frmSch1New.cs");
            }
		}

		private void Datagrid_CellValueChanged(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			// Any cell change re-totals the whole grid. That includes the TAX, DIFF and GROSS
			// values that makeCAlculation writes.
			MakeCaluletion();
		}

		/// <summary>
		/// Works out one row and then re-totals. In sales mode TAX and TAX1 are computed from the
		/// rate only when both the value and the rate are above 0. Otherwise what was typed is
		/// kept. Purchase mode computes only DIFF. Cell text that is not a number throws and goes
		/// to RaiseError, and any cell already written keeps its new value.
		/// </summary>
		private void makeCAlculation(System.Windows.Forms.DataGridView grd, int irow)
		{
			try
			{
                if (Flag_Btn0 == 1)
                {
                    if (Convert.ToDouble(grd.Rows[irow].Cells["TAXABLE"].Value) > 0 && Convert.ToDouble(grd.Rows[irow].Cells["RATE"].Value) > 0)
                    {
                        // With TAXABLE 1010 and RATE 12.5, 1010 * 12.5 / 100 = 126.25, which
                        // rounds to a TAX of 126.
                        grd.Rows[irow].Cells["TAX"].Value = Math.Round(Convert.ToDouble(grd.Rows[irow].Cells["TAXABLE"].Value) * Convert.ToDouble(grd.Rows[irow].Cells["RATE"].Value) / 100);
                    }
                    if (Convert.ToDouble(grd.Rows[irow].Cells["TAXABLE1"].Value) > 0 && Convert.ToDouble(grd.Rows[irow].Cells["RATE"].Value) > 0)
                    {
                        grd.Rows[irow].Cells["TAX1"].Value = Math.Round(Convert.ToDouble(grd.Rows[irow].Cells["TAXABLE1"].Value) * Convert.ToDouble(grd.Rows[irow].Cells["RATE"].Value) / 100);
                    }
                    // DIFF is TAX1 minus TAX. It is computed after both have been refreshed, so it
                    // matches the new tax values.
                    grd.Rows[irow].Cells["DIFF"].Value = Convert.ToDouble(grd.Rows[irow].Cells["TAX1"].Value) - Convert.ToDouble(grd.Rows[irow].Cells["TAX"].Value);
                    // By the column order from SetDatagrid this writes GROSS (index 10) as SETOFF1
                    // (index 8) minus SETOFF (index 4), all of them hidden columns.
                    grd.Rows[irow].Cells[10].Value = Convert.ToDouble(grd.Rows[irow].Cells[8].Value) - Convert.ToDouble(grd.Rows[irow].Cells[4].Value);
                    MakeCaluletion();
                }
                if (Flag_Btn1 == 1)
                {
                    grd.Rows[irow].Cells["DIFF"].Value = Convert.ToDouble(grd.Rows[irow].Cells["TAX1"].Value) - Convert.ToDouble(grd.Rows[irow].Cells["TAX"].Value);
                    MakeCaluletion();
                }
			}
			catch (System.Exception exep)
			{
				Fun.RaiseError(exep, "makecalculation", "frmSch1New.cs");
			}
		}

		private void Datagrid_CellValidated(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			// Works on the row of the current cell rather than on the event's row index, then runs
			// the row calculation, which also re-totals the grid.
			makeCAlculation(Datagrid, Datagrid.CurrentRow.Index);
		}
	}
}
