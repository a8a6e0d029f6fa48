/*
 * Handles edits in the Schedule 4 form for items 11 and 12 and opens a grid panel for two of its
 * buttons. Each item row has paired amount boxes (tr/ta in the d rows, r/a in the e rows). Editing
 * either box of a pair calls CheckValidation and dbtxt_Change, then rewrites that row's diff box
 * as the second box minus the first. Separate handlers copy certificate-number text into read-only
 * boxes. SetDatagrid builds an eleven-column grid chosen by the Flag_Btn fields; the 48 and 49
 * button handlers set their flag first, fill the grid from rsBtn48 or rsBtn49, and disable the
 * parent window's menus and the main frame while the panel is shown.
 */
namespace AuditNew
{
    partial class frmSch4
    {
        /// <summary>
        /// Fires on every keystroke in the 11d a row's tr box, so the diff box below is rewritten
        /// on each character typed, not only when the box loses focus.
        /// </summary>
        private void sch4_11d_a_tr_TextChanged(object sender, System.EventArgs e)
{
			CheckValidation(sch4_11d_a_tr);
			dbtxt_Change(sch4_11d_a_tr);
			// Diff is always ta minus tr, whichever box changed, and the number is turned into
			// text by concatenating an empty string; for example ta "5000" and tr "4200" give
			// "800", while ta "4200" and tr "5000" give "-800".
			sch4_11d_a_diff.Text=(Fun.setValue(sch4_11d_a_ta.Text)-Fun.setValue(sch4_11d_a_tr.Text))+"";
       }
        
        /// <summary>
        /// The pa box takes no part in the row's diff, so this handler only runs the same two
        /// shared calls and leaves sch4_11d_a_diff as it is.
        /// </summary>
        private void sch4_11d_a_pa_TextChanged(object sender, System.EventArgs e)
{
			CheckValidation(sch4_11d_a_pa);
			dbtxt_Change(sch4_11d_a_pa);
		}
        
        /// <summary>
        /// Both the ta and the tr handler recompute the same formula, so the diff follows whichever
        /// side of the pair is edited; removing either recomputation would leave a stale difference
        /// after edits to that box.
        /// </summary>
        private void sch4_11d_a_ta_TextChanged(object sender, System.EventArgs e)
{
			CheckValidation(sch4_11d_a_ta);
			dbtxt_Change(sch4_11d_a_ta);
			sch4_11d_a_diff.Text=(Fun.setValue(sch4_11d_a_ta.Text)-Fun.setValue(sch4_11d_a_tr.Text))+"";
       }
        
        /// <summary>
        /// The pr boxes, like the pa boxes, only pass through CheckValidation and dbtxt_Change; no
        /// value on the form is derived from them here.
        /// </summary>
        private void sch4_11d_b_pr_TextChanged(object sender, System.EventArgs e)
{
			CheckValidation(sch4_11d_b_pr);
			dbtxt_Change(sch4_11d_b_pr);
		}
        
        /// <summary>
        /// Row b repeats row a's pattern with its own controls: tr and ta drive sch4_11d_b_diff, pr
        /// and pa drive nothing.
        /// </summary>
        private void sch4_11d_b_tr_TextChanged(object sender, System.EventArgs e)
{
			CheckValidation(sch4_11d_b_tr);
			dbtxt_Change(sch4_11d_b_tr);
			// Reads both boxes again rather than using the sender, so the result is the same
			// whichever of the pair triggered it.
			sch4_11d_b_diff.Text=(Fun.setValue(sch4_11d_b_ta.Text)-Fun.setValue(sch4_11d_b_tr.Text))+"";
		}
        
        private void sch4_11d_b_pa_TextChanged(object sender, System.EventArgs e)
{
			CheckValidation(sch4_11d_b_pa);
			dbtxt_Change(sch4_11d_b_pa);
		}
        
        private void sch4_11d_b_ta_TextChanged(object sender, System.EventArgs e)
{
			CheckValidation(sch4_11d_b_ta);
			dbtxt_Change(sch4_11d_b_ta);
			sch4_11d_b_diff.Text=(Fun.setValue(sch4_11d_b_ta.Text)-Fun.setValue(sch4_11d_b_tr.Text))+"";
       }
        
        /// <summary>
        /// Row c follows the same four-box layout; only its tr and ta handlers write
        /// sch4_11d_c_diff.
        /// </summary>
        private void sch4_11d_c_pr_TextChanged(object sender, System.EventArgs e)
{
			CheckValidation(sch4_11d_c_pr);
			dbtxt_Change(sch4_11d_c_pr);
		}
        
        private void sch4_11d_c_tr_TextChanged(object sender, System.EventArgs e)
{
			CheckValidation(sch4_11d_c_tr);
			dbtxt_Change(sch4_11d_c_tr);
			// For example ta "0" and tr "1500" give "-1500", so a negative diff means the tr
			// amount is the larger.
			sch4_11d_c_diff.Text=(Fun.setValue(sch4_11d_c_ta.Text)-Fun.setValue(sch4_11d_c_tr.Text))+"";
       }
        
        private void sch4_11d_c_pa_TextChanged(object sender, System.EventArgs e)
{
			CheckValidation(sch4_11d_c_pa);
			dbtxt_Change(sch4_11d_c_pa);
       }
        
        private void sch4_11d_c_ta_TextChanged(object sender, System.EventArgs e)
{
			CheckValidation(sch4_11d_c_ta);
			dbtxt_Change(sch4_11d_c_ta);
			sch4_11d_c_diff.Text=(Fun.setValue(sch4_11d_c_ta.Text)-Fun.setValue(sch4_11d_c_tr.Text))+"";
		}
        
        /// <summary>
        /// The 11e rows use a two-box pair named r and a instead of four boxes; both boxes feed the
        /// diff, so both handlers recompute it.
        /// </summary>
        private void sch4_11e_a_r_TextChanged(object sender, System.EventArgs e)
{
			CheckValidation(sch4_11e_a_r);
			dbtxt_Change(sch4_11e_a_r);
			// Here the diff is a minus r; with a "3000" and r "2750" the box shows "250".
			sch4_11e_a_diff.Text=(Fun.setValue(sch4_11e_a_a.Text)-Fun.setValue(sch4_11e_a_r.Text))+"";
      }
        
        private void sch4_11e_a_a_TextChanged(object sender, System.EventArgs e)
{
			CheckValidation(sch4_11e_a_a);
			dbtxt_Change(sch4_11e_a_a);
			sch4_11e_a_diff.Text=(Fun.setValue(sch4_11e_a_a.Text)-Fun.setValue(sch4_11e_a_r.Text))+"";
       }
        
        /// <summary>
        /// Row b of 11e keeps the same pair rule, writing only sch4_11e_b_diff.
        /// </summary>
        private void sch4_11e_b_r_TextChanged(object sender, System.EventArgs e)
{
			CheckValidation(sch4_11e_b_r);
			dbtxt_Change(sch4_11e_b_r);
			sch4_11e_b_diff.Text=(Fun.setValue(sch4_11e_b_a.Text)-Fun.setValue(sch4_11e_b_r.Text))+"";
		}
        
        private void sch4_11e_b_a_TextChanged(object sender, System.EventArgs e)
{
			CheckValidation(sch4_11e_b_a);
			dbtxt_Change(sch4_11e_b_a);
			sch4_11e_b_diff.Text=(Fun.setValue(sch4_11e_b_a.Text)-Fun.setValue(sch4_11e_b_r.Text))+"";
		}
        
        /// <summary>
        /// Rows c through f of 11e differ only in the controls they name; each row's two handlers
        /// share one diff formula, so a change to the formula has to be made in both.
        /// </summary>
        private void sch4_11e_c_r_TextChanged(object sender, System.EventArgs e)
{
			CheckValidation(sch4_11e_c_r);
			dbtxt_Change(sch4_11e_c_r);
			sch4_11e_c_diff.Text=(Fun.setValue(sch4_11e_c_a.Text)-Fun.setValue(sch4_11e_c_r.Text))+"";
		}
        
        private void sch4_11e_c_a_TextChanged(object sender, System.EventArgs e)
{
			CheckValidation(sch4_11e_c_a);
			dbtxt_Change(sch4_11e_c_a);
			sch4_11e_c_diff.Text=(Fun.setValue(sch4_11e_c_a.Text)-Fun.setValue(sch4_11e_c_r.Text))+"";
		}
        
        private void sch4_11e_d_r_TextChanged(object sender, System.EventArgs e)
{
			CheckValidation(sch4_11e_d_r);
			dbtxt_Change(sch4_11e_d_r);
			// Calls CheckValidation and dbtxt_Change on the edited box before the diff is written,
			// the same order used by every amount handler in this file.
			sch4_11e_d_diff.Text=(Fun.setValue(sch4_11e_d_a.Text)-Fun.setValue(sch4_11e_d_r.Text))+"";
		}
        
        private void sch4_11e_d_a_TextChanged(object sender, System.EventArgs e)
{
			CheckValidation(sch4_11e_d_a);
			dbtxt_Change(sch4_11e_d_a);
			sch4_11e_d_diff.Text=(Fun.setValue(sch4_11e_d_a.Text)-Fun.setValue(sch4_11e_d_r.Text))+"";
		}
        
        private void sch4_11e_e_r_TextChanged(object sender, System.EventArgs e)
{
			CheckValidation(sch4_11e_e_r);
			dbtxt_Change(sch4_11e_e_r);
			sch4_11e_e_diff.Text=(Fun.setValue(sch4_11e_e_a.Text)-Fun.setValue(sch4_11e_e_r.Text))+"";
		}
        
        private void sch4_11e_e_a_TextChanged(object sender, System.EventArgs e)
{
			CheckValidation(sch4_11e_e_a);
			dbtxt_Change(sch4_11e_e_a);
			sch4_11e_e_diff.Text=(Fun.setValue(sch4_11e_e_a.Text)-Fun.setValue(sch4_11e_e_r.Text))+"";
		}
        
        /// <summary>
        /// Row f is the last 11e pair; its diff box is sch4_11e_f_diff.
        /// </summary>
        private void sch4_11e_f_r_TextChanged(object sender, System.EventArgs e)
{
			CheckValidation(sch4_11e_f_r);
			dbtxt_Change(sch4_11e_f_r);
			sch4_11e_f_diff.Text=(Fun.setValue(sch4_11e_f_a.Text)-Fun.setValue(sch4_11e_f_r.Text))+"";
       }
        
        private void sch4_11e_f_a_TextChanged(object sender, System.EventArgs e)
{
			CheckValidation(sch4_11e_f_a);
			dbtxt_Change(sch4_11e_f_a);
			sch4_11e_f_diff.Text=(Fun.setValue(sch4_11e_f_a.Text)-Fun.setValue(sch4_11e_f_r.Text))+"";
       }
        
        /// <summary>
        /// Item 12d mirrors item 11d box for box: pr and pa only run the shared calls, while tr and
        /// ta recompute sch4_12d_a_diff as ta minus tr.
        /// </summary>
        private void sch4_12d_a_pr_TextChanged(object sender, System.EventArgs e)
{
			CheckValidation(sch4_12d_a_pr);
			dbtxt_Change(sch4_12d_a_pr);
		}
        
        private void sch4_12d_a_tr_TextChanged(object sender, System.EventArgs e)
{
			CheckValidation(sch4_12d_a_tr);
			dbtxt_Change(sch4_12d_a_tr);
			// With ta "12000" and tr "12000" the diff reads "0", which is the value the box holds
			// whenever the pair agrees.
			sch4_12d_a_diff.Text=(Fun.setValue(sch4_12d_a_ta.Text)-Fun.setValue(sch4_12d_a_tr.Text))+"";
		}
        
        private void sch4_12d_a_pa_TextChanged(object sender, System.EventArgs e)
{
			CheckValidation(sch4_12d_a_pa);
			dbtxt_Change(sch4_12d_a_pa);
		}
        
        private void sch4_12d_a_ta_TextChanged(object sender, System.EventArgs e)
{
			CheckValidation(sch4_12d_a_ta);
			dbtxt_Change(sch4_12d_a_ta);
			sch4_12d_a_diff.Text=(Fun.setValue(sch4_12d_a_ta.Text)-Fun.setValue(sch4_12d_a_tr.Text))+"";
      }
        
        /// <summary>
        /// Row b of 12d, same rules as row a, using the 12d_b controls.
        /// </summary>
        private void sch4_12d_b_pr_TextChanged(object sender, System.EventArgs e)
{
			CheckValidation(sch4_12d_b_pr);
			dbtxt_Change(sch4_12d_b_pr);
		}
        
        private void sch4_12d_b_tr_TextChanged(object sender, System.EventArgs e)
{
			CheckValidation(sch4_12d_b_tr);
			dbtxt_Change(sch4_12d_b_tr);
			sch4_12d_b_diff.Text=(Fun.setValue(sch4_12d_b_ta.Text)-Fun.setValue(sch4_12d_b_tr.Text))+"";
		}
        
        private void sch4_12d_b_pa_TextChanged(object sender, System.EventArgs e)
{
			CheckValidation(sch4_12d_b_pa);
			dbtxt_Change(sch4_12d_b_pa);
		}
        
        private void sch4_12d_b_ta_TextChanged(object sender, System.EventArgs e)
{
			CheckValidation(sch4_12d_b_ta);
			dbtxt_Change(sch4_12d_b_ta);
			sch4_12d_b_diff.Text=(Fun.setValue(sch4_12d_b_ta.Text)-Fun.setValue(sch4_12d_b_tr.Text))+"";
		}
        
        /// <summary>
        /// Row c of 12d, the last four-box row of item 12.
        /// </summary>
        private void sch4_12d_c_pr_TextChanged(object sender, System.EventArgs e)
{
			CheckValidation(sch4_12d_c_pr);
			dbtxt_Change(sch4_12d_c_pr);
		}
        
        private void sch4_12d_c_tr_TextChanged(object sender, System.EventArgs e)
{
			CheckValidation(sch4_12d_c_tr);
			dbtxt_Change(sch4_12d_c_tr);
			sch4_12d_c_diff.Text=(Fun.setValue(sch4_12d_c_ta.Text)-Fun.setValue(sch4_12d_c_tr.Text))+"";
       }
        
        private void sch4_12d_c_pa_TextChanged(object sender, System.EventArgs e)
{
			CheckValidation(sch4_12d_c_pa);
			dbtxt_Change(sch4_12d_c_pa);
       }
        
        private void sch4_12d_c_ta_TextChanged(object sender, System.EventArgs e)
{
			CheckValidation(sch4_12d_c_ta);
			dbtxt_Change(sch4_12d_c_ta);
			sch4_12d_c_diff.Text=(Fun.setValue(sch4_12d_c_ta.Text)-Fun.setValue(sch4_12d_c_tr.Text))+"";
       }
        
        /// <summary>
        /// Item 12e mirrors item 11e: six r/a pairs, each pair's diff being a minus r, recomputed
        /// from both handlers.
        /// </summary>
        private void sch4_12e_a_r_TextChanged(object sender, System.EventArgs e)
{
			CheckValidation(sch4_12e_a_r);
			dbtxt_Change(sch4_12e_a_r);
			sch4_12e_a_diff.Text=(Fun.setValue(sch4_12e_a_a.Text)-Fun.setValue(sch4_12e_a_r.Text))+"";
		}
        
        private void sch4_12e_a_a_TextChanged(object sender, System.EventArgs e)
{
			CheckValidation(sch4_12e_a_a);
			dbtxt_Change(sch4_12e_a_a);
			sch4_12e_a_diff.Text=(Fun.setValue(sch4_12e_a_a.Text)-Fun.setValue(sch4_12e_a_r.Text))+"";
		}
        
        private void sch4_12e_b_r_TextChanged(object sender, System.EventArgs e)
{
			CheckValidation(sch4_12e_b_r);
			dbtxt_Change(sch4_12e_b_r);
			// A blank box still goes through Fun.setValue here, so the subtraction runs even
			// before both boxes of the pair have been filled.
			sch4_12e_b_diff.Text=(Fun.setValue(sch4_12e_b_a.Text)-Fun.setValue(sch4_12e_b_r.Text))+"";
		}
        
        private void sch4_12e_b_a_TextChanged(object sender, System.EventArgs e)
{
			CheckValidation(sch4_12e_b_a);
			dbtxt_Change(sch4_12e_b_a);
			sch4_12e_b_diff.Text=(Fun.setValue(sch4_12e_b_a.Text)-Fun.setValue(sch4_12e_b_r.Text))+"";
       }
        
        private void sch4_12e_c_r_TextChanged(object sender, System.EventArgs e)
{
			CheckValidation(sch4_12e_c_r);
			dbtxt_Change(sch4_12e_c_r);
			sch4_12e_c_diff.Text=(Fun.setValue(sch4_12e_c_a.Text)-Fun.setValue(sch4_12e_c_r.Text))+"";
		}
        
        private void sch4_12e_c_a_TextChanged(object sender, System.EventArgs e)
{
			CheckValidation(sch4_12e_c_a);
			dbtxt_Change(sch4_12e_c_a);
			sch4_12e_c_diff.Text=(Fun.setValue(sch4_12e_c_a.Text)-Fun.setValue(sch4_12e_c_r.Text))+"";
		}
        
        /// <summary>
        /// Rows d through f of 12e only change the control names; the pattern and formula are the
        /// same as row a.
        /// </summary>
        private void sch4_12e_d_r_TextChanged(object sender, System.EventArgs e)
{
			CheckValidation(sch4_12e_d_r);
			dbtxt_Change(sch4_12e_d_r);
			sch4_12e_d_diff.Text=(Fun.setValue(sch4_12e_d_a.Text)-Fun.setValue(sch4_12e_d_r.Text))+"";
		}
        
        private void sch4_12e_d_a_TextChanged(object sender, System.EventArgs e)
{
			CheckValidation(sch4_12e_d_a);
			dbtxt_Change(sch4_12e_d_a);
			sch4_12e_d_diff.Text=(Fun.setValue(sch4_12e_d_a.Text)-Fun.setValue(sch4_12e_d_r.Text))+"";
		}
        
        private void sch4_12e_e_r_TextChanged(object sender, System.EventArgs e)
{
			CheckValidation(sch4_12e_e_r);
			dbtxt_Change(sch4_12e_e_r);
			sch4_12e_e_diff.Text=(Fun.setValue(sch4_12e_e_a.Text)-Fun.setValue(sch4_12e_e_r.Text))+"";
		}
        
        private void sch4_12e_e_a_TextChanged(object sender, System.EventArgs e)
{
			CheckValidation(sch4_12e_e_a);
			dbtxt_Change(sch4_12e_e_a);
			sch4_12e_e_diff.Text=(Fun.setValue(sch4_12e_e_a.Text)-Fun.setValue(sch4_12e_e_r.Text))+"";
		}
        
        private void sch4_12e_f_r_TextChanged(object sender, System.EventArgs e)
{
			CheckValidation(sch4_12e_f_r);
			dbtxt_Change(sch4_12e_f_r);
			sch4_12e_f_diff.Text=(Fun.setValue(sch4_12e_f_a.Text)-Fun.setValue(sch4_12e_f_r.Text))+"";
		}
        
        /// <summary>
        /// Last handler of the amount pairs; the certificate-number handlers below follow a
        /// different pattern.
        /// </summary>
        private void sch4_12e_f_a_TextChanged(object sender, System.EventArgs e)
{
			CheckValidation(sch4_12e_f_a);
			dbtxt_Change(sch4_12e_f_a);
			sch4_12e_f_diff.Text=(Fun.setValue(sch4_12e_f_a.Text)-Fun.setValue(sch4_12e_f_r.Text))+"";
       }
        
        /// <summary>
        /// Copies sch4_COENo into sch4_COENo1 on every change, so COENo1 always shows the latest
        /// text of COENo.
        /// </summary>
        private void sch4_COENo_TextChanged(object sender, System.EventArgs e)
{
			sch4_COENo1.Text=sch4_COENo.Text;
			// Disabling the copy keeps it from being edited by hand; its text then changes only
			// through this handler.
			sch4_COENo1.Enabled=false;
		}
        
        /// <summary>
        /// Same mirroring for a second pair: sch4_COENo2 is copied into the disabled sch4_COENo4.
        /// </summary>
        private void sch4_COENo2_TextChanged(object sender, System.EventArgs e)
{
			sch4_COENo4.Text=sch4_COENo2.Text;
			sch4_COENo4.Enabled=false;
		}
        
        /// <summary>
        /// Third pair: sch4_COENo3 is copied into the disabled sch4_COENo5.
        /// </summary>
        private void sch4_COENo3_TextChanged(object sender, System.EventArgs e)
{
			sch4_COENo5.Text=sch4_COENo3.Text;
			sch4_COENo5.Enabled=false;
       }
        

        /// <summary>
        /// Rebuilds the grid's columns from the Flag_Btn fields, so callers must set their flag
        /// before calling it. Each matching block clears the columns and adds eleven text columns,
        /// five of them hidden. If no flag is 1, the existing columns are left untouched.
        /// </summary>
        public void SetDatagrid() {
// Buttons 48, 51 and 53 share one layout. The blocks are separate ifs rather than else-ifs, so
// when more than one flag is 1 every matching block runs and the last one's columns remain.
if (Flag_Btn48 == 1 || Flag_Btn51 == 1 || Flag_Btn53 == 1) {
				// Clearing first keeps repeated calls from adding a second set of columns with the
				// same names.
				Datagrid.Columns.Clear();
				System.Windows.Forms.DataGridViewTextBoxColumn Datagrid_Col1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
				Datagrid_Col1.Name = "DESCRIPTION";
				Datagrid_Col1.HeaderText = "DESCRIPTION";
				// Hidden columns are narrowed to their minimum width; they still hold values that
				// the click handlers write into them by name.
				Datagrid_Col1.Width = Datagrid_Col1.MinimumWidth;
				Datagrid_Col1.Visible = false;
				// The description column accepts up to 500 characters, while every numeric column
				// is capped at 15.
				Datagrid_Col1.MaxInputLength = 500;
				Datagrid.Columns.Add((System.Windows.Forms.DataGridViewColumn)Datagrid_Col1);
				System.Windows.Forms.DataGridViewTextBoxColumn Datagrid_Col2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
				Datagrid_Col2.Name = "RATE";
				Datagrid_Col2.HeaderText = "Rate of Tax";
				Datagrid_Col2.Width = 100;
				Datagrid_Col2.MaxInputLength = 15;
				Datagrid.Columns.Add((System.Windows.Forms.DataGridViewColumn)Datagrid_Col2);
				System.Windows.Forms.DataGridViewTextBoxColumn Datagrid_Col3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
				Datagrid_Col3.Name = "TAXABLE";
				Datagrid_Col3.HeaderText = "Taxable Value";
				Datagrid_Col3.Width = 100;
				Datagrid_Col3.MaxInputLength = 15;
				Datagrid.Columns.Add((System.Windows.Forms.DataGridViewColumn)Datagrid_Col3);
				System.Windows.Forms.DataGridViewTextBoxColumn Datagrid_Col4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
				Datagrid_Col4.Name = "TAX";
				Datagrid_Col4.HeaderText = "Tax Amount";
				Datagrid_Col4.Width = 100;
				Datagrid_Col4.MaxInputLength = 15;
				Datagrid.Columns.Add((System.Windows.Forms.DataGridViewColumn)Datagrid_Col4);
				System.Windows.Forms.DataGridViewTextBoxColumn Datagrid_Col5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
				// SETOFF, QTY, SETOFF1 and GROSS are hidden like DESCRIPTION, leaving six visible
				// columns: rate, taxable value, tax, audited taxable value, audited tax and
				// difference.
				Datagrid_Col5.Name = "SETOFF";
				Datagrid_Col5.HeaderText = "S/Off in Return";
				Datagrid_Col5.Width = Datagrid_Col5.MinimumWidth;
				Datagrid_Col5.Visible = false;
				Datagrid_Col5.MaxInputLength = 15;
				Datagrid.Columns.Add((System.Windows.Forms.DataGridViewColumn)Datagrid_Col5);
				System.Windows.Forms.DataGridViewTextBoxColumn Datagrid_Col6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
				Datagrid_Col6.Name = "TAXABLE1";
				Datagrid_Col6.HeaderText = "Tax.Value As per Audit";
				Datagrid_Col6.Width = 100;
				Datagrid_Col6.MaxInputLength = 15;
				Datagrid.Columns.Add((System.Windows.Forms.DataGridViewColumn)Datagrid_Col6);
				System.Windows.Forms.DataGridViewTextBoxColumn Datagrid_Col7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
				Datagrid_Col7.Name = "QTY";
				Datagrid_Col7.HeaderText = "Quantity";
				Datagrid_Col7.Width = Datagrid_Col7.MinimumWidth;
				Datagrid_Col7.Visible = false;
				Datagrid_Col7.MaxInputLength = 15;
				Datagrid.Columns.Add((System.Windows.Forms.DataGridViewColumn)Datagrid_Col7);
				System.Windows.Forms.DataGridViewTextBoxColumn Datagrid_Col8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
				Datagrid_Col8.Name = "TAX1";
				Datagrid_Col8.HeaderText = "Tax As per Audit";
				Datagrid_Col8.Width = 100;
				Datagrid_Col8.MaxInputLength = 15;
				Datagrid.Columns.Add((System.Windows.Forms.DataGridViewColumn)Datagrid_Col8);
				System.Windows.Forms.DataGridViewTextBoxColumn Datagrid_Col9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
				Datagrid_Col9.Name = "SETOFF1";
				Datagrid_Col9.HeaderText = "S/Off in Audit";
				Datagrid_Col9.Width = Datagrid_Col9.MinimumWidth;
				Datagrid_Col9.Visible = false;
				Datagrid_Col9.MaxInputLength = 15;
				Datagrid.Columns.Add((System.Windows.Forms.DataGridViewColumn)Datagrid_Col9);
				System.Windows.Forms.DataGridViewTextBoxColumn Datagrid_Col10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
				// DIFF is a plain editable column here; nothing in this method computes it from
				// the other cells.
				Datagrid_Col10.Name = "DIFF";
				Datagrid_Col10.HeaderText = "Difference";
				Datagrid_Col10.Width = 100;
				Datagrid_Col10.MaxInputLength = 15;
				Datagrid.Columns.Add((System.Windows.Forms.DataGridViewColumn)Datagrid_Col10);
				System.Windows.Forms.DataGridViewTextBoxColumn Datagrid_Col11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
				Datagrid_Col11.Name = "GROSS";
				Datagrid_Col11.HeaderText = "GROSS";
				Datagrid_Col11.Width = Datagrid_Col11.MinimumWidth;
				Datagrid_Col11.Visible = false;
				Datagrid_Col11.MaxInputLength = 15;
				Datagrid.Columns.Add((System.Windows.Forms.DataGridViewColumn)Datagrid_Col11);
			}
			// The button 49 layout matches the 48/51/53 layout column for column, including names,
			// headers, widths and visibility.
			if (Flag_Btn49 == 1) {
				Datagrid.Columns.Clear();
				System.Windows.Forms.DataGridViewTextBoxColumn Datagrid_Col1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
				Datagrid_Col1.Name = "DESCRIPTION";
				Datagrid_Col1.HeaderText = "DESCRIPTION";
				Datagrid_Col1.Width = Datagrid_Col1.MinimumWidth;
				Datagrid_Col1.Visible = false;
				Datagrid_Col1.MaxInputLength = 500;
				Datagrid.Columns.Add((System.Windows.Forms.DataGridViewColumn)Datagrid_Col1);
				System.Windows.Forms.DataGridViewTextBoxColumn Datagrid_Col2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
				Datagrid_Col2.Name = "RATE";
				Datagrid_Col2.HeaderText = "Rate of Tax";
				Datagrid_Col2.Width = 100;
				Datagrid_Col2.MaxInputLength = 15;
				Datagrid.Columns.Add((System.Windows.Forms.DataGridViewColumn)Datagrid_Col2);
				System.Windows.Forms.DataGridViewTextBoxColumn Datagrid_Col3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
				Datagrid_Col3.Name = "TAXABLE";
				Datagrid_Col3.HeaderText = "Taxable Value";
				Datagrid_Col3.Width = 100;
				Datagrid_Col3.MaxInputLength = 15;
				Datagrid.Columns.Add((System.Windows.Forms.DataGridViewColumn)Datagrid_Col3);
				System.Windows.Forms.DataGridViewTextBoxColumn Datagrid_Col4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
				Datagrid_Col4.Name = "TAX";
				Datagrid_Col4.HeaderText = "Tax Amount";
				Datagrid_Col4.Width = 100;
				Datagrid_Col4.MaxInputLength = 15;
				Datagrid.Columns.Add((System.Windows.Forms.DataGridViewColumn)Datagrid_Col4);
				System.Windows.Forms.DataGridViewTextBoxColumn Datagrid_Col5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
				Datagrid_Col5.Name = "SETOFF";
				Datagrid_Col5.HeaderText = "S/Off in Return";
				Datagrid_Col5.Width = Datagrid_Col5.MinimumWidth;
				Datagrid_Col5.Visible = false;
				Datagrid_Col5.MaxInputLength = 15;
				Datagrid.Columns.Add((System.Windows.Forms.DataGridViewColumn)Datagrid_Col5);
				System.Windows.Forms.DataGridViewTextBoxColumn Datagrid_Col6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
				Datagrid_Col6.Name = "TAXABLE1";
				Datagrid_Col6.HeaderText = "Tax.Value As per Audit";
				Datagrid_Col6.Width = 100;
				Datagrid_Col6.MaxInputLength = 15;
				Datagrid.Columns.Add((System.Windows.Forms.DataGridViewColumn)Datagrid_Col6);
				System.Windows.Forms.DataGridViewTextBoxColumn Datagrid_Col7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
				Datagrid_Col7.Name = "QTY";
				Datagrid_Col7.HeaderText = "Quantity";
				Datagrid_Col7.Width = Datagrid_Col7.MinimumWidth;
				Datagrid_Col7.Visible = false;
				Datagrid_Col7.MaxInputLength = 15;
				Datagrid.Columns.Add((System.Windows.Forms.DataGridViewColumn)Datagrid_Col7);
				System.Windows.Forms.DataGridViewTextBoxColumn Datagrid_Col8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
				Datagrid_Col8.Name = "TAX1";
				Datagrid_Col8.HeaderText = "Tax As per Audit";
				Datagrid_Col8.Width = 100;
				Datagrid_Col8.MaxInputLength = 15;
				Datagrid.Columns.Add((System.Windows.Forms.DataGridViewColumn)Datagrid_Col8);
				System.Windows.Forms.DataGridViewTextBoxColumn Datagrid_Col9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
				Datagrid_Col9.Name = "SETOFF1";
				Datagrid_Col9.HeaderText = "S/Off in Audit";
				Datagrid_Col9.Width = Datagrid_Col9.MinimumWidth;
				Datagrid_Col9.Visible = false;
				Datagrid_Col9.MaxInputLength = 15;
				Datagrid.Columns.Add((System.Windows.Forms.DataGridViewColumn)Datagrid_Col9);
				System.Windows.Forms.DataGridViewTextBoxColumn Datagrid_Col10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
				Datagrid_Col10.Name = "DIFF";
				Datagrid_Col10.HeaderText = "Difference";
				Datagrid_Col10.Width = 100;
				Datagrid_Col10.MaxInputLength = 15;
				Datagrid.Columns.Add((System.Windows.Forms.DataGridViewColumn)Datagrid_Col10);
				System.Windows.Forms.DataGridViewTextBoxColumn Datagrid_Col11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
				Datagrid_Col11.Name = "GROSS";
				Datagrid_Col11.HeaderText = "GROSS";
				Datagrid_Col11.Width = Datagrid_Col11.MinimumWidth;
				Datagrid_Col11.Visible = false;
				Datagrid_Col11.MaxInputLength = 15;
				Datagrid.Columns.Add((System.Windows.Forms.DataGridViewColumn)Datagrid_Col11);
			}
			// The button 50 block runs last, so a set Flag_Btn50 decides the final layout even if
			// another flag is also 1.
			if (Flag_Btn50 == 1) {
				Datagrid.Columns.Clear();
				System.Windows.Forms.DataGridViewTextBoxColumn Datagrid_Col1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
				Datagrid_Col1.Name = "DESCRIPTION";
				Datagrid_Col1.HeaderText = "DESCRIPTION";
				Datagrid_Col1.Width = Datagrid_Col1.MinimumWidth;
				Datagrid_Col1.Visible = false;
				Datagrid_Col1.MaxInputLength = 500;
				Datagrid.Columns.Add((System.Windows.Forms.DataGridViewColumn)Datagrid_Col1);
				System.Windows.Forms.DataGridViewTextBoxColumn Datagrid_Col2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
				Datagrid_Col2.Name = "RATE";
				Datagrid_Col2.HeaderText = "Rate of Tax";
				Datagrid_Col2.Width = 100;
				Datagrid_Col2.MaxInputLength = 15;
				Datagrid.Columns.Add((System.Windows.Forms.DataGridViewColumn)Datagrid_Col2);
				System.Windows.Forms.DataGridViewTextBoxColumn Datagrid_Col3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
				Datagrid_Col3.Name = "TAXABLE";
				// The only difference from the other layouts: the TAXABLE column's header is
				// "Taxable Purchase Price" instead of "Taxable Value".
				Datagrid_Col3.HeaderText = "Taxable Purchase Price";
				Datagrid_Col3.Width = 100;
				Datagrid_Col3.MaxInputLength = 15;
				Datagrid.Columns.Add((System.Windows.Forms.DataGridViewColumn)Datagrid_Col3);
				System.Windows.Forms.DataGridViewTextBoxColumn Datagrid_Col4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
				Datagrid_Col4.Name = "TAX";
				Datagrid_Col4.HeaderText = "Tax Amount";
				Datagrid_Col4.Width = 100;
				Datagrid_Col4.MaxInputLength = 15;
				Datagrid.Columns.Add((System.Windows.Forms.DataGridViewColumn)Datagrid_Col4);
				System.Windows.Forms.DataGridViewTextBoxColumn Datagrid_Col5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
				Datagrid_Col5.Name = "SETOFF";
				Datagrid_Col5.HeaderText = "S/Off in Return";
				Datagrid_Col5.Width = Datagrid_Col5.MinimumWidth;
				Datagrid_Col5.Visible = false;
				Datagrid_Col5.MaxInputLength = 15;
				Datagrid.Columns.Add((System.Windows.Forms.DataGridViewColumn)Datagrid_Col5);
				System.Windows.Forms.DataGridViewTextBoxColumn Datagrid_Col6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
				Datagrid_Col6.Name = "TAXABLE1";
				Datagrid_Col6.HeaderText = "Tax.Value As per Audit";
				Datagrid_Col6.Width = 100;
				Datagrid_Col6.MaxInputLength = 15;
				Datagrid.Columns.Add((System.Windows.Forms.DataGridViewColumn)Datagrid_Col6);
				System.Windows.Forms.DataGridViewTextBoxColumn Datagrid_Col7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
				Datagrid_Col7.Name = "QTY";
				Datagrid_Col7.HeaderText = "Quantity";
				Datagrid_Col7.Width = Datagrid_Col7.MinimumWidth;
				Datagrid_Col7.Visible = false;
				Datagrid_Col7.MaxInputLength = 15;
				Datagrid.Columns.Add((System.Windows.Forms.DataGridViewColumn)Datagrid_Col7);
				System.Windows.Forms.DataGridViewTextBoxColumn Datagrid_Col8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
				Datagrid_Col8.Name = "TAX1";
				Datagrid_Col8.HeaderText = "Tax As per Audit";
				Datagrid_Col8.Width = 100;
				Datagrid_Col8.MaxInputLength = 15;
				Datagrid.Columns.Add((System.Windows.Forms.DataGridViewColumn)Datagrid_Col8);
				System.Windows.Forms.DataGridViewTextBoxColumn Datagrid_Col9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
				Datagrid_Col9.Name = "SETOFF1";
				Datagrid_Col9.HeaderText = "S/Off in Audit";
				Datagrid_Col9.Width = Datagrid_Col9.MinimumWidth;
				Datagrid_Col9.Visible = false;
				Datagrid_Col9.MaxInputLength = 15;
				Datagrid.Columns.Add((System.Windows.Forms.DataGridViewColumn)Datagrid_Col9);
				System.Windows.Forms.DataGridViewTextBoxColumn Datagrid_Col10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
				Datagrid_Col10.Name = "DIFF";
				Datagrid_Col10.HeaderText = "Difference";
				Datagrid_Col10.Width = 100;
				Datagrid_Col10.MaxInputLength = 15;
				Datagrid.Columns.Add((System.Windows.Forms.DataGridViewColumn)Datagrid_Col10);
				System.Windows.Forms.DataGridViewTextBoxColumn Datagrid_Col11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
				Datagrid_Col11.Name = "GROSS";
				Datagrid_Col11.HeaderText = "GROSS";
				Datagrid_Col11.Width = Datagrid_Col11.MinimumWidth;
				Datagrid_Col11.Visible = false;
				Datagrid_Col11.MaxInputLength = 15;
				Datagrid.Columns.Add((System.Windows.Forms.DataGridViewColumn)Datagrid_Col11);
			}
		}


        /// <summary>
        /// Opens the grid panel for button 49 and loads it from rsBtn49. The flag must be set
        /// before SetDatagrid runs so the right columns exist before any cell is written by name.
        /// </summary>
        private void _cmd_49_Click(object sender, System.EventArgs e)
        {
			Panel.BringToFront();
			// Places the grid just below the heading label, 4 pixels under its height, so the
			// heading is not covered.
			Datagrid.Top = lblHeding.Height + 4;
			lblHeding.Text = "Turnover of Sales eligible for incentive (Deferment of Tax)";
			// The two 9b values are saved only while the flag is still 0. Because the flag is set
			// to 1 on the next line, opening the panel again keeps the values from the first
			// opening.
			if (Flag_Btn49 == 0) { saved9bar = sch4_9b_a_r.Text; saved9baa = sch4_9b_a_a.Text; }
			Flag_Btn49 = 1;
			// Must run after the flag is set; otherwise the column names used below might not
			// exist and the cell lookups would fail.
			SetDatagrid();
			// Clears rows from an earlier opening so the loop can rely on the new row's index
			// matching the source row index i.
			Datagrid.Rows.Clear();
			// With stored rows, the grid gets one row per rsBtn49 row in the same order. With
			// none, it gets a single empty row to type into.
			if (rsBtn49.Rows.Count > 0) {
				for (int i = 0; i < rsBtn49.Rows.Count; i++) {
					Datagrid.Rows.Add();
					// Each value is copied as text; a database null becomes an empty string
					// through ToString.
					Datagrid.Rows[i].Cells["DESCRIPTION"].Value = rsBtn49.Rows[i]["description"].ToString();
					Datagrid.Rows[i].Cells["RATE"].Value = rsBtn49.Rows[i]["Rate"].ToString();
					Datagrid.Rows[i].Cells["TAXABLE"].Value = rsBtn49.Rows[i]["Taxable"].ToString();
					Datagrid.Rows[i].Cells["TAX"].Value = rsBtn49.Rows[i]["Tax"].ToString();
					Datagrid.Rows[i].Cells["SETOFF"].Value = rsBtn49.Rows[i]["SetOff"].ToString();
					Datagrid.Rows[i].Cells["TAXABLE1"].Value = rsBtn49.Rows[i]["Taxable1"].ToString();
					Datagrid.Rows[i].Cells["QTY"].Value = rsBtn49.Rows[i]["qty"].ToString();
					Datagrid.Rows[i].Cells["TAX1"].Value = rsBtn49.Rows[i]["Tax1"].ToString();
					Datagrid.Rows[i].Cells["SETOFF1"].Value = rsBtn49.Rows[i]["SetOff1"].ToString();
					Datagrid.Rows[i].Cells["DIFF"].Value = rsBtn49.Rows[i]["Diff"].ToString();
					Datagrid.Rows[i].Cells["GROSS"].Value = rsBtn49.Rows[i]["Gross"].ToString();
				}
			} else {
				// An empty source table still leaves one row in the grid rather than none.
				Datagrid.Rows.Add();
			}
			Panel.Visible = true;
			// The form must be an MDI child of MDIMain for this cast and the property accesses
			// after it to succeed.
			MDIMain MDIForm = (MDIMain)this.MdiParent;
			MDIForm.toolStrip.Enabled = false;
			MDIForm.toolStrip1.Enabled = false;
			MDIForm.menuStrip.Enabled = false;
			// With the toolbars, menu and main frame disabled, the panel is the only part of the
			// screen that takes input; they stay disabled until something sets Enabled back to
			// true.
			fraMain.Enabled = false;
		}


        /// <summary>
        /// Opens the same panel for button 48 with the heading "Other Sales" and the rows of
        /// rsBtn48. Unlike the button 49 handler, it saves no other box values before setting its
        /// flag.
        /// </summary>
        private void _cmd_48_Click(object sender, System.EventArgs e)
        {
			Panel.BringToFront();
			Datagrid.Top = lblHeding.Height + 4;
			lblHeding.Text = "Other Sales";
			// Only Flag_Btn48 is set; the other flags keep their values, so if Flag_Btn50 is still
			// 1 the TAXABLE header shown will be "Taxable Purchase Price".
			Flag_Btn48 = 1;
			SetDatagrid();
			Datagrid.Rows.Clear();
			// Fills the grid column by column from rsBtn48, one grid row per source row, as the
			// button 49 handler does with rsBtn49.
			if (rsBtn48.Rows.Count > 0) {
				for (int i = 0; i < rsBtn48.Rows.Count; i++) {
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
			} else {
				// No stored rows: one blank row is added so the user can start typing.
				Datagrid.Rows.Add();
			}
			Panel.Visible = true;
			// Disables the same parent toolbars, menu strip and fraMain as the button 49 handler,
			// with the same requirement that the parent be an MDIMain.
			MDIMain MDIForm = (MDIMain)this.MdiParent;
			MDIForm.toolStrip.Enabled = false;
			MDIForm.toolStrip1.Enabled = false;
			MDIForm.menuStrip.Enabled = false;
			fraMain.Enabled = false;
		}
    }
}
