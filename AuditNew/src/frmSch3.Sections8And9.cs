/*
 * Keeps each section 9 difference box in step with its pair of inputs, validates the section 8
 * boxes as they change, and runs a detail grid panel for two of the schedule's lines. Every
 * section 9 pair of _r and _a text boxes has two handlers, and each writes the _a value minus the
 * _r value into one diff box. cmd_33_Click and cmd_32_Click take a one-time snapshot of a few
 * schedule boxes and set their flag. SetDatagrid then uses that flag to build the grid's columns,
 * the click handler loads rows from rsBtn33 or rsBtn32, and the rest of the form and the parent
 * window's strips are locked. btnCancel_Click unlocks them on Yes, restores the snapshot and
 * clears both flags.
 */
using System;

namespace AuditNew
{
	public partial class frmSch3 : System.Windows.Forms.Form, AuditNew.Interfaces.Itest
	{
		/// <summary>
		/// Snapshots written back by btnCancel_Click. saved9bar and saved9baa hold sch3_9ba_r and
		/// sch3_9ba_a for cmd_33_Click, and the four saved8 fields hold sch3_8ap_r, sch3_8at_r,
		/// sch3_8ap_a and sch3_8at_a for cmd_32_Click. Each stays null until its button is first
		/// clicked.
		/// </summary>
		private string saved9bar, saved9baa, saved8apr, saved8atr, saved8apa, saved8ata;

		/// <summary>
		/// Each section 9 pair has one handler per side, and both recompute the same diff box, so
		/// the difference stays current whichever side was edited last.
		/// </summary>
		private void sch3_9aa_r_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch3_9aa_r);
            dbtxt_Change(sch3_9aa_r);
            // Worked example: if Fun.setValue gives 1500 for sch3_9aa_a and 1000 for sch3_9aa_r,
            // the diff box shows "500". With the values swapped it shows "-500", so the sign shows
            // which side is larger.
            sch3_9aa_diff.Text = Convert.ToString(Fun.setValue(sch3_9aa_a.Text) - Fun.setValue(sch3_9aa_r.Text));
		}

		/// <summary>
		/// Mirror of the handler above: it validates the _a box instead, but writes the same
		/// difference, so the two handlers must keep identical formulas.
		/// </summary>
		private void sch3_9aa_a_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch3_9aa_a);
            dbtxt_Change(sch3_9aa_a);
            sch3_9aa_diff.Text = Convert.ToString(Fun.setValue(sch3_9aa_a.Text) - Fun.setValue(sch3_9aa_r.Text));
		}

		/// <summary>
		/// Same rule for the 9ab pair. The _a box is always the minuend and the _r box the
		/// subtrahend in every pair, so a new pair added by copying must keep that order.
		/// </summary>
		private void sch3_9ab_r_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch3_9ab_r);
            dbtxt_Change(sch3_9ab_r);
            sch3_9ab_diff.Text = Convert.ToString(Fun.setValue(sch3_9ab_a.Text) - Fun.setValue(sch3_9ab_r.Text));
		}

		private void sch3_9ab_a_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch3_9ab_a);
            dbtxt_Change(sch3_9ab_a);
            sch3_9ab_diff.Text = Convert.ToString(Fun.setValue(sch3_9ab_a.Text) - Fun.setValue(sch3_9ab_r.Text));
		}

		private void sch3_9ac_r_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch3_9ac_r);
            dbtxt_Change(sch3_9ac_r);
            sch3_9ac_diff.Text = Convert.ToString(Fun.setValue(sch3_9ac_a.Text) - Fun.setValue(sch3_9ac_r.Text));
		}

		private void sch3_9ac_a_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch3_9ac_a);
            dbtxt_Change(sch3_9ac_a);
            sch3_9ac_diff.Text = Convert.ToString(Fun.setValue(sch3_9ac_a.Text) - Fun.setValue(sch3_9ac_r.Text));
		}

		private void sch3_9ad_r_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch3_9ad_r);
            dbtxt_Change(sch3_9ad_r);
            sch3_9ad_diff.Text = Convert.ToString(Fun.setValue(sch3_9ad_a.Text) - Fun.setValue(sch3_9ad_r.Text));
		}

		private void sch3_9ad_a_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch3_9ad_a);
            dbtxt_Change(sch3_9ad_a);
            sch3_9ad_diff.Text = Convert.ToString(Fun.setValue(sch3_9ad_a.Text) - Fun.setValue(sch3_9ad_r.Text));
		}

		private void sch3_9ae_r_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch3_9ae_r);
            dbtxt_Change(sch3_9ae_r);
            sch3_9ae_diff.Text = Convert.ToString(Fun.setValue(sch3_9ae_a.Text) - Fun.setValue(sch3_9ae_r.Text));
		}

		private void sch3_9ae_a_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch3_9ae_a);
            dbtxt_Change(sch3_9ae_a);
            sch3_9ae_diff.Text = Convert.ToString(Fun.setValue(sch3_9ae_a.Text) - Fun.setValue(sch3_9ae_r.Text));
		}

		/// <summary>
		/// Handlers are bound to controls through event wiring, not by position, so their order
		/// here has no effect. The 9ag row is split into 9ag, 9ag1 and 9ag2, each with its own diff
		/// box.
		/// </summary>
		private void sch3_9ag_r_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch3_9ag_r);
            dbtxt_Change(sch3_9ag_r);
            sch3_9ag_diff.Text = Convert.ToString(Fun.setValue(sch3_9ag_a.Text) - Fun.setValue(sch3_9ag_r.Text));
		}

		private void sch3_9ag_a_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch3_9ag_a);
            dbtxt_Change(sch3_9ag_a);
            sch3_9ag_diff.Text = Convert.ToString(Fun.setValue(sch3_9ag_a.Text) - Fun.setValue(sch3_9ag_r.Text));
		}

		private void sch3_9ag1_r_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch3_9ag1_r);
            dbtxt_Change(sch3_9ag1_r);
            sch3_9ag1_diff.Text = Convert.ToString(Fun.setValue(sch3_9ag1_a.Text) - Fun.setValue(sch3_9ag1_r.Text));
		}

		private void sch3_9ag1_a_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch3_9ag1_a);
            dbtxt_Change(sch3_9ag1_a);
            sch3_9ag1_diff.Text = Convert.ToString(Fun.setValue(sch3_9ag1_a.Text) - Fun.setValue(sch3_9ag1_r.Text));
		}

		private void sch3_9af_r_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch3_9af_r);
            dbtxt_Change(sch3_9af_r);
            sch3_9af_diff.Text = Convert.ToString(Fun.setValue(sch3_9af_a.Text) - Fun.setValue(sch3_9af_r.Text));
		}

		private void sch3_9af_a_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch3_9af_a);
            dbtxt_Change(sch3_9af_a);
            sch3_9af_diff.Text = Convert.ToString(Fun.setValue(sch3_9af_a.Text) - Fun.setValue(sch3_9af_r.Text));
		}

		private void sch3_9ag2_r_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch3_9ag2_r);
            dbtxt_Change(sch3_9ag2_r);
            sch3_9ag2_diff.Text = Convert.ToString(Fun.setValue(sch3_9ag2_a.Text) - Fun.setValue(sch3_9ag2_r.Text));
		}

		private void sch3_9ag2_a_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch3_9ag2_a);
            dbtxt_Change(sch3_9ag2_a);
            sch3_9ag2_diff.Text = Convert.ToString(Fun.setValue(sch3_9ag2_a.Text) - Fun.setValue(sch3_9ag2_r.Text));
		}

		private void sch3_9ah_r_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch3_9ah_r);
            dbtxt_Change(sch3_9ah_r);
            sch3_9ba_diff.Text = Convert.ToString(Fun.setValue(sch3_9ah_a.Text) - Fun.setValue(sch3_9ah_r.Text));
		}

		private void sch3_9ah_a_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch3_9ah_a);
            dbtxt_Change(sch3_9ah_a);
            sch3_9ba_diff.Text = Convert.ToString(Fun.setValue(sch3_9ah_a.Text) - Fun.setValue(sch3_9ah_r.Text));
		}

		/// <summary>
		/// If this handler is wired to sch3_9ba_r's TextChanged, it also runs when btnCancel_Click
		/// writes saved9bar back. sch3_9ba_diff1 is then recomputed from the restored text.
		/// </summary>
		private void sch3_9ba_r_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch3_9ba_r);
            dbtxt_Change(sch3_9ba_r);
            sch3_9ba_diff1.Text = Convert.ToString(Fun.setValue(sch3_9ba_a.Text) - Fun.setValue(sch3_9ba_r.Text));
		}

		private void sch3_9ba_a_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch3_9ba_a);
            dbtxt_Change(sch3_9ba_a);
            sch3_9ba_diff1.Text = Convert.ToString(Fun.setValue(sch3_9ba_a.Text) - Fun.setValue(sch3_9ba_r.Text));
		}

		private void sch3_9bb_r_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch3_9bb_r);
            dbtxt_Change(sch3_9bb_r);
            sch3_9bb_diff.Text = Convert.ToString(Fun.setValue(sch3_9bb_a.Text) - Fun.setValue(sch3_9bb_r.Text));
		}

		private void sch3_9bb_a_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch3_9bb_a);
            dbtxt_Change(sch3_9bb_a);
            sch3_9bb_diff.Text = Convert.ToString(Fun.setValue(sch3_9bb_a.Text) - Fun.setValue(sch3_9bb_r.Text));
		}

		private void sch3_9bc_r_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch3_9bc_r);
            dbtxt_Change(sch3_9bc_r);
            sch3_9bc_diff.Text = Convert.ToString(Fun.setValue(sch3_9bc_a.Text) - Fun.setValue(sch3_9bc_r.Text));
		}

		private void sch3_9bc_a_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch3_9bc_a);
            dbtxt_Change(sch3_9bc_a);
            sch3_9bc_diff.Text = Convert.ToString(Fun.setValue(sch3_9bc_a.Text) - Fun.setValue(sch3_9bc_r.Text));
		}

		private void sch3_9bd_r_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch3_9bd_r);
            dbtxt_Change(sch3_9bd_r);
            sch3_9bd_diff.Text = Convert.ToString(Fun.setValue(sch3_9bd_a.Text) - Fun.setValue(sch3_9bd_r.Text));
		}

		private void sch3_9bd_a_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch3_9bd_a);
            dbtxt_Change(sch3_9bd_a);
            sch3_9bd_diff.Text = Convert.ToString(Fun.setValue(sch3_9bd_a.Text) - Fun.setValue(sch3_9bd_r.Text));
		}

		private void sch3_9be_r_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch3_9be_r);
            dbtxt_Change(sch3_9be_r);
            sch3_9be_diff.Text = Convert.ToString(Fun.setValue(sch3_9be_a.Text) - Fun.setValue(sch3_9be_r.Text));
		}

		private void sch3_9be_a_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch3_9be_a);
            dbtxt_Change(sch3_9be_a);
            sch3_9be_diff.Text = Convert.ToString(Fun.setValue(sch3_9be_a.Text) - Fun.setValue(sch3_9be_r.Text));
		}

		private void sch3_9bf_r_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch3_9bf_r);
            dbtxt_Change(sch3_9bf_r);
            sch3_9bf_diff.Text = Convert.ToString(Fun.setValue(sch3_9bf_a.Text) - Fun.setValue(sch3_9bf_r.Text));
		}

		private void sch3_9bf_a_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch3_9bf_a);
            dbtxt_Change(sch3_9bf_a);
            sch3_9bf_diff.Text = Convert.ToString(Fun.setValue(sch3_9bf_a.Text) - Fun.setValue(sch3_9bf_r.Text));
		}

		private void sch3_9bg_r_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch3_9bg_r);
            dbtxt_Change(sch3_9bg_r);
            sch3_9bg_diff.Text = Convert.ToString(Fun.setValue(sch3_9bg_a.Text) - Fun.setValue(sch3_9bg_r.Text));
		}

		private void sch3_9bg_a_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch3_9bg_a);
            dbtxt_Change(sch3_9bg_a);
            sch3_9bg_diff.Text = Convert.ToString(Fun.setValue(sch3_9bg_a.Text) - Fun.setValue(sch3_9bg_r.Text));
		}

		/// <summary>
		/// The section 9c pairs follow the same a-minus-r rule. Each 9c diff box is written only by
		/// its own two handlers, so editing one pair never changes another pair's diff.
		/// </summary>
		private void sch3_9ca_r_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch3_9ca_r);
            dbtxt_Change(sch3_9ca_r);
            sch3_9ca_diff.Text = Convert.ToString(Fun.setValue(sch3_9ca_a.Text) - Fun.setValue(sch3_9ca_r.Text));
		}

		private void sch3_9ca_a_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch3_9ca_a);
            dbtxt_Change(sch3_9ca_a);
            sch3_9ca_diff.Text = Convert.ToString(Fun.setValue(sch3_9ca_a.Text) - Fun.setValue(sch3_9ca_r.Text));
		}

		private void sch3_9cb_r_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch3_9cb_r);
            dbtxt_Change(sch3_9cb_r);
            sch3_9cb_diff.Text = Convert.ToString(Fun.setValue(sch3_9cb_a.Text) - Fun.setValue(sch3_9cb_r.Text));
		}

		private void sch3_9cb_a_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch3_9cb_a);
            dbtxt_Change(sch3_9cb_a);
            sch3_9cb_diff.Text = Convert.ToString(Fun.setValue(sch3_9cb_a.Text) - Fun.setValue(sch3_9cb_r.Text));
		}

		private void sch3_9cc_r_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch3_9cc_r);
            dbtxt_Change(sch3_9cc_r);
            sch3_9cc_diff.Text = Convert.ToString(Fun.setValue(sch3_9cc_a.Text) - Fun.setValue(sch3_9cc_r.Text));
		}

		private void sch3_9cc_a_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch3_9cc_a);
            dbtxt_Change(sch3_9cc_a);
            sch3_9cc_diff.Text = Convert.ToString(Fun.setValue(sch3_9cc_a.Text) - Fun.setValue(sch3_9cc_r.Text));
		}

		private void sch3_9cd_r_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch3_9cd_r);
            dbtxt_Change(sch3_9cd_r);
            sch3_9cd_diff.Text = Convert.ToString(Fun.setValue(sch3_9cd_a.Text) - Fun.setValue(sch3_9cd_r.Text));
		}

		private void sch3_9cd_a_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch3_9cd_a);
            dbtxt_Change(sch3_9cd_a);
            sch3_9cd_diff.Text = Convert.ToString(Fun.setValue(sch3_9cd_a.Text) - Fun.setValue(sch3_9cd_r.Text));
		}

		/// <summary>
		/// Most section 8 handlers only validate the box that changed. Unlike section 9, they call
		/// neither dbtxt_Change nor any difference formula. sch3_8ap_r is one of the four boxes
		/// that cmd_32_Click snapshots.
		/// </summary>
		private void sch3_8ap_r_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch3_8ap_r);
		}

		private void sch3_8at_r_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch3_8at_r);
		}

		private void sch3_8ap_a_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch3_8ap_a);
		}

		private void sch3_8at_a_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch3_8at_a);
		}

		/// <summary>
		/// The section 8 diff boxes are not computed by any handler here. They are validated like
		/// any other input box.
		/// </summary>
		private void sch3_8at_diff_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch3_8at_diff);
		}

		/// <summary>
		/// The 8b row is split into 8b1 and 8b2. Each has the same five boxes as 8a: p and t values
		/// for _r and _a, plus a t diff.
		/// </summary>
		private void sch3_8b1p_r_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch3_8b1p_r);
		}

		private void sch3_8b1t_r_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch3_8b1t_r);
		}

		private void sch3_8b1p_a_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch3_8b1p_a);
		}

		private void sch3_8b1t_a_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch3_8b1t_a);
		}

		private void sch3_8b1t_diff_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch3_8b1t_diff);
		}

		private void sch3_8b2p_r_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch3_8b2p_r);
		}

		private void sch3_8b2t_r_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch3_8b2t_r);
		}

		private void sch3_8b2p_a_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch3_8b2p_a);
		}

		private void sch3_8b2t_a_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch3_8b2t_a);
		}

		private void sch3_8b2t_diff_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch3_8b2t_diff);
		}

		private void sch3_8cp_r_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch3_8cp_r);
		}

		private void sch3_8ct_r_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch3_8ct_r);
		}

		private void sch3_8cp_a_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch3_8cp_a);
		}

		private void sch3_8ct_a_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch3_8ct_a);
		}

		private void sch3_8ct_diff_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch3_8ct_diff);
		}

		private void sch3_8dp_r_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch3_8dp_r);
		}

		private void sch3_8dt_r_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch3_8dt_r);
		}

		private void sch3_8dp_a_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch3_8dp_a);
		}

		private void sch3_8dt_a_TextChanged(object sender, System.EventArgs e)
		{
			CheckValidation(sch3_8dt_a);
		}

		/// <summary>
		/// Only this section 8 handler also calls dbtxt_Change, and it calls it before
		/// CheckValidation, the opposite of the order in the section 9 handlers.
		/// </summary>
		private void sch3_8dt_diff_TextChanged(object sender, System.EventArgs e)
		{
            dbtxt_Change(sch3_8dt_diff);
            CheckValidation(sch3_8dt_diff);
		}

		/// <summary>
		/// Rebuilds Datagrid's columns for whichever panel flag equals 1. Both branches create the
		/// same eleven columns in the same order under the same names, and only the TAXABLE header
		/// text differs. cmd_33_Click and cmd_32_Click fill cells by these names, so renaming a
		/// column here breaks their lookups. If neither flag is 1, the columns are left untouched.
		/// </summary>
		public void SetDatagrid()
		{
			if (Flag_Btn33 == 1)
			{
				// Clearing first keeps repeated calls from adding a second set of eleven columns
				// after the first.
				Datagrid.Columns.Clear();
				
				// DESCRIPTION, SETOFF, QTY, SETOFF1 and GROSS are hidden but still receive the
				// loaded values, so each row carries them. Only RATE, TAXABLE, TAX, TAXABLE1, TAX1
				// and DIFF are shown, at 100 pixels each.
				System.Windows.Forms.DataGridViewTextBoxColumn col1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
				col1.Name = "DESCRIPTION";
				col1.HeaderText = "DESCRIPTION";
				// A hidden column is sized to its minimum width, so it takes little room if it is
				// later made visible without a new width.
				col1.Width = col1.MinimumWidth;
				col1.Visible = false;
				// DESCRIPTION accepts up to 500 typed characters and each numeric column accepts
				// 15. MaxInputLength limits only what the user types in the cell editor, not
				// values set from code.
				col1.MaxInputLength = 500;

				Datagrid.Columns.Add(col1);
					
				System.Windows.Forms.DataGridViewTextBoxColumn col2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
				col2.Name = "RATE";
				col2.HeaderText = "Rate of Tax";
				col2.Width = 100;
				col2.MaxInputLength = 15;

				Datagrid.Columns.Add(col2);

				System.Windows.Forms.DataGridViewTextBoxColumn col3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
				col3.Name = "TAXABLE";
				col3.HeaderText = "Taxable Value";
				col3.Width = 100;
				col3.MaxInputLength = 15;

				Datagrid.Columns.Add(col3);

				System.Windows.Forms.DataGridViewTextBoxColumn col4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
				col4.Name = "TAX";
				col4.HeaderText = "Tax Amount";
				col4.Width = 100;
				col4.MaxInputLength = 15;

				Datagrid.Columns.Add(col4);

				System.Windows.Forms.DataGridViewTextBoxColumn col5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
				col5.Name = "SETOFF";
				col5.HeaderText = "S/Off in Return";
				col5.Width = col5.MinimumWidth;
				col5.Visible = false;
				col5.MaxInputLength = 15;

				Datagrid.Columns.Add(col5);

				System.Windows.Forms.DataGridViewTextBoxColumn col6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
				col6.Name = "TAXABLE1";
				col6.HeaderText = "Tax.Value As per Audit";
				col6.Width = 100;
				col6.MaxInputLength = 15;

				Datagrid.Columns.Add(col6);

				System.Windows.Forms.DataGridViewTextBoxColumn col7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
				col7.Name = "QTY";
				col7.HeaderText = "Quantity";
				col7.Width = col7.MinimumWidth;
				col7.Visible = false;
				col7.MaxInputLength = 15;

				Datagrid.Columns.Add(col7);

				System.Windows.Forms.DataGridViewTextBoxColumn col8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
				col8.Name = "TAX1";
				col8.HeaderText = "Tax As per Audit";
				col8.Width = 100;
				col8.MaxInputLength = 15;

				Datagrid.Columns.Add(col8);

				System.Windows.Forms.DataGridViewTextBoxColumn col9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
				col9.Name = "SETOFF1";
				col9.HeaderText = "S/Off in Audit";
				col9.Width = col9.MinimumWidth;
				col9.Visible = false;
				col9.MaxInputLength = 15;

				Datagrid.Columns.Add(col9);

				System.Windows.Forms.DataGridViewTextBoxColumn col10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
				col10.Name = "DIFF";
				col10.HeaderText = "Difference";
				col10.Width = 100;
				col10.MaxInputLength = 15;

				Datagrid.Columns.Add(col10);

				System.Windows.Forms.DataGridViewTextBoxColumn col11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
				col11.Name = "GROSS";
				col11.HeaderText = "GROSS";
				col11.Width = col11.MinimumWidth;
				col11.Visible = false;
				col11.MaxInputLength = 15;

				Datagrid.Columns.Add(col11);
			}

			// Same layout as the branch above, apart from the TAXABLE header. This branch runs
			// second and clears the columns first, so when both flags are 1 this layout is the one
			// left.
			if (Flag_Btn32 == 1) 
			{
				Datagrid.Columns.Clear();
				
				System.Windows.Forms.DataGridViewTextBoxColumn col1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
				col1.Name = "DESCRIPTION";
				col1.HeaderText = "DESCRIPTION";
				col1.Width = col1.MinimumWidth;
				col1.Visible = false;
				col1.MaxInputLength = 500;
				
				Datagrid.Columns.Add(col1);
					
				System.Windows.Forms.DataGridViewTextBoxColumn col2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
				col2.Name = "RATE";
				col2.HeaderText = "Rate of Tax";
				col2.Width = 100;
				col2.MaxInputLength = 15;

				Datagrid.Columns.Add(col2);

				System.Windows.Forms.DataGridViewTextBoxColumn col3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
				col3.Name = "TAXABLE";
				// This header is the only difference a user can see between the two layouts.
				col3.HeaderText = "Taxable Purchase Price";
				col3.Width = 100;
				col3.MaxInputLength = 15;

				Datagrid.Columns.Add(col3);

				System.Windows.Forms.DataGridViewTextBoxColumn col4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
				col4.Name = "TAX";
				col4.HeaderText = "Tax Amount";
				col4.Width = 100;
				col4.MaxInputLength = 15;

				Datagrid.Columns.Add(col4);

				System.Windows.Forms.DataGridViewTextBoxColumn col5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
				col5.Name = "SETOFF";
				col5.HeaderText = "S/Off in Return";
				col5.Width = col5.MinimumWidth;
				col5.Visible = false;
				col5.MaxInputLength = 15;

				Datagrid.Columns.Add(col5);

				System.Windows.Forms.DataGridViewTextBoxColumn col6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
				col6.Name = "TAXABLE1";
				col6.HeaderText = "Tax.Value As per Audit";
				col6.Width = 100;
				col6.MaxInputLength = 15;

				Datagrid.Columns.Add(col6);

				System.Windows.Forms.DataGridViewTextBoxColumn col7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
				col7.Name = "QTY";
				col7.HeaderText = "Quantity";
				col7.Width = col7.MinimumWidth;
				col7.Visible = false;
				col7.MaxInputLength = 15;

				Datagrid.Columns.Add(col7);

				System.Windows.Forms.DataGridViewTextBoxColumn col8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
				col8.Name = "TAX1";
				col8.HeaderText = "Tax As per Audit";
				col8.Width = 100;
				col8.MaxInputLength = 15;

				Datagrid.Columns.Add(col8);

				System.Windows.Forms.DataGridViewTextBoxColumn col9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
				col9.Name = "SETOFF1";
				col9.HeaderText = "S/Off in Audit";
				col9.Width = col9.MinimumWidth;
				col9.Visible = false;
				col9.MaxInputLength = 15;

				Datagrid.Columns.Add(col9);

				System.Windows.Forms.DataGridViewTextBoxColumn col10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
				col10.Name = "DIFF";
				col10.HeaderText = "Difference";
				col10.Width = 100;
				col10.MaxInputLength = 15;

				Datagrid.Columns.Add(col10);

				System.Windows.Forms.DataGridViewTextBoxColumn col11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
				col11.Name = "GROSS";
				col11.HeaderText = "GROSS";
				col11.Width = col11.MinimumWidth;
				col11.Visible = false;
				col11.MaxInputLength = 15;

				Datagrid.Columns.Add(col11);
			}
		}

		/// <summary>
		/// Opens the panel for the sales grid. Order matters here. The snapshot check reads
		/// Flag_Btn33 before it is set to 1. SetDatagrid reads the flag to choose its layout. Rows
		/// are added only after the columns exist, because cells are found by column name.
		/// </summary>
		private void cmd_33_Click(object sender, System.EventArgs e)
		{
			Panel.BringToFront();
			// Places the grid 4 pixels below the heading label. For example, a 20-pixel heading
			// puts the grid's top at 24.
			Datagrid.Top = lblHeding.Height+4;
			lblHeding.Text = "Sales Liable to Tax";
			// The snapshot is taken only while Flag_Btn33 is 0. Reopening the panel before a
			// cancel therefore keeps the values from before the first opening instead of later
			// ones.
			if (Flag_Btn33 == 0) { saved9bar = sch3_9ba_r.Text; saved9baa = sch3_9ba_a.Text; }
			Flag_Btn33 = 1;
			SetDatagrid();
			// Clearing removes the previous opening's rows before loading, so a row is never shown
			// twice.
			Datagrid.Rows.Clear();

			// With no stored rows, the else branch gives the grid one empty row instead of none.
			if (rsBtn33.Rows.Count > 0)
			{
				// Each DataRow is copied field by field into a new grid row. The grid was just
				// cleared, so the row added on pass i has index i. ToString turns a DBNull field
				// into an empty string. A field name missing from rsBtn33 makes the DataRow
				// indexer throw.
				for (int i = 0; i < rsBtn33.Rows.Count; i++)
				{
                    Datagrid.Rows.Add();
					Datagrid.Rows[i].Cells["DESCRIPTION"].Value = rsBtn33.Rows[i]["description"].ToString();
					Datagrid.Rows[i].Cells["RATE"].Value = rsBtn33.Rows[i]["Rate"].ToString();
					Datagrid.Rows[i].Cells["TAXABLE"].Value = rsBtn33.Rows[i]["Taxable"].ToString();
					Datagrid.Rows[i].Cells["TAX"].Value = rsBtn33.Rows[i]["Tax"].ToString();
					Datagrid.Rows[i].Cells["SETOFF"].Value = rsBtn33.Rows[i]["SetOff"].ToString();
					Datagrid.Rows[i].Cells["TAXABLE1"].Value = rsBtn33.Rows[i]["Taxable1"].ToString();
					Datagrid.Rows[i].Cells["QTY"].Value = rsBtn33.Rows[i]["qty"].ToString();
					Datagrid.Rows[i].Cells["TAX1"].Value = rsBtn33.Rows[i]["Tax1"].ToString();
					Datagrid.Rows[i].Cells["SETOFF1"].Value = rsBtn33.Rows[i]["SetOff1"].ToString();
					Datagrid.Rows[i].Cells["DIFF"].Value = rsBtn33.Rows[i]["Diff"].ToString();
					Datagrid.Rows[i].Cells["GROSS"].Value = rsBtn33.Rows[i]["Gross"].ToString();
				}
			}
            else
                Datagrid.Rows.Add();
			// The panel is shown only after it is filled, so it never appears with a half-loaded
			// grid.
			Panel.Visible = true;
			
				// The cast requires this form's MdiParent to be an MDIMain, and a parent of
				// another type throws InvalidCastException. The two tool strips, the menu strip
				// and fraMain stay disabled until btnCancel_Click's Yes branch enables them again.
				MDIMain f=((MDIMain)MdiParent);
				f.toolStrip.Enabled = false;
				f.toolStrip1.Enabled = false;
				f.menuStrip.Enabled = false;
				fraMain.Enabled = false;
		}

		/// <summary>
		/// Same sequence as cmd_33_Click, for the purchase grid. It uses Flag_Btn32 and rsBtn32,
		/// and it snapshots four section 8 boxes instead of two section 9 ones.
		/// </summary>
		private void cmd_32_Click(object sender, System.EventArgs e)
		{
			Panel.BringToFront();
			Datagrid.Top = lblHeding.Height+4;
            lblHeding.Text = "Tax Paid on Purchase from registered dealer";
			// All four 8a boxes, p and t on both the _r and _a sides, are saved together only on
			// the first opening. btnCancel_Click restores them together.
			if (Flag_Btn32 == 0) { saved8apr = sch3_8ap_r.Text; saved8atr = sch3_8at_r.Text; saved8apa = sch3_8ap_a.Text; saved8ata = sch3_8at_a.Text; }
			Flag_Btn32 = 1;
			SetDatagrid();
			Datagrid.Rows.Clear();

			// The field names read below match those in cmd_33_Click, so rsBtn32 needs the same
			// column set as rsBtn33.
			if (rsBtn32.Rows.Count > 0)
			{
				for (int i = 0; i < rsBtn32.Rows.Count; i++)
				{
                    Datagrid.Rows.Add();
					Datagrid.Rows[i].Cells["DESCRIPTION"].Value = rsBtn32.Rows[i]["description"].ToString();
					Datagrid.Rows[i].Cells["RATE"].Value = rsBtn32.Rows[i]["Rate"].ToString();
					Datagrid.Rows[i].Cells["TAXABLE"].Value = rsBtn32.Rows[i]["Taxable"].ToString();
					Datagrid.Rows[i].Cells["TAX"].Value = rsBtn32.Rows[i]["Tax"].ToString();
					Datagrid.Rows[i].Cells["SETOFF"].Value = rsBtn32.Rows[i]["SetOff"].ToString();
					Datagrid.Rows[i].Cells["TAXABLE1"].Value = rsBtn32.Rows[i]["Taxable1"].ToString();
					Datagrid.Rows[i].Cells["QTY"].Value = rsBtn32.Rows[i]["qty"].ToString();
					Datagrid.Rows[i].Cells["TAX1"].Value = rsBtn32.Rows[i]["Tax1"].ToString();
					Datagrid.Rows[i].Cells["SETOFF1"].Value = rsBtn32.Rows[i]["SetOff1"].ToString();
					Datagrid.Rows[i].Cells["DIFF"].Value = rsBtn32.Rows[i]["Diff"].ToString();
					Datagrid.Rows[i].Cells["GROSS"].Value = rsBtn32.Rows[i]["Gross"].ToString();
				}
			}
            else
                Datagrid.Rows.Add();
			// As in cmd_33_Click, the panel is made visible before the form and the parent's
			// strips are locked.
			Panel.Visible = true;
			
				// The lock below matches cmd_33_Click line for line. btnCancel_Click undoes it, so
				// any control added here must also be re-enabled there.
				MDIMain f=((MDIMain)MdiParent);
				f.toolStrip.Enabled = false;
				f.toolStrip1.Enabled = false;
				f.menuStrip.Enabled = false;
				fraMain.Enabled = false;
		}

		/// <summary>
		/// Nothing changes unless the auditor answers Yes. On No, the panel stays open and the
		/// menus stay disabled. On Yes, the schedule fields the grid's running totals overwrote
		/// are put back.
		/// </summary>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
            // MessageBox.Show blocks until the user answers. A No answer skips the whole block, so
            // the flags, the snapshots and the grid rows are all kept.
            if (System.Windows.Forms.MessageBox.Show("Are you sure you want to cancel the changes you have made", "RenbeVan's Mvat Computation", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
			{
				Panel.Visible = false;
				// Each restore is gated by its flag, so only the panel that was opened has its
				// snapshot written back. Assigning Text raises TextChanged on a box whose text
				// actually changes, so the handlers above run again for the restored boxes.
				if (Flag_Btn33 == 1) { sch3_9ba_r.Text = saved9bar; sch3_9ba_a.Text = saved9baa; }
				if (Flag_Btn32 == 1) { sch3_8ap_r.Text = saved8apr; sch3_8at_r.Text = saved8atr; sch3_8ap_a.Text = saved8apa; sch3_8at_a.Text = saved8ata; }
				// Both flags go back to 0 so that the next click takes a fresh snapshot and
				// SetDatagrid picks its layout again.
				Flag_Btn33 = 0;
				Flag_Btn32 = 0;
				// Drops the grid's rows. The columns stay until the next SetDatagrid call clears
				// them.
				Datagrid.RowCount = 0;
				// Counterpart of the locking at the end of cmd_33_Click and cmd_32_Click. Leaving
				// out any of these four enabling lines would leave that control disabled after a
				// cancel.
				fraMain.Enabled = true;
					MDIMain f=((MDIMain)MdiParent);
					f.toolStrip.Enabled = true;
					f.toolStrip1.Enabled = true;
					f.menuStrip.Enabled = true;
			}
		}
	}
}
