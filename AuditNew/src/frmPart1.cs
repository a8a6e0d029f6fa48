/*
 * Drives the data-entry behaviour of one part of an audit form and validates it before the form is
 * accepted. Sixteen question rows (a to p) pair a Yes/No/N.A. combo box with a reason text box:
 * cmbYesNo keeps each reason box in step with its answer, and the KeyDown handlers let F2 or F3
 * open a picker dialog whose chosen name is appended to that box. CheckBlankData reads the same
 * sixteen pairs in parallel arrays, along with the header fields and table figures, and reports
 * every problem in one message box. It then focuses the first failing control and reports the
 * result in the status bar of the MDIMain parent window.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using AuditNew.Interfaces;

namespace AuditNew
{
	public partial class frmPart1 : Form, Itest
	{
		/// <summary>
		/// Reacts only when the option becomes checked; unchecking it restores nothing, so controls
		/// disabled here stay disabled until other code enables them.
		/// </summary>
		private void part1_1c_CheckedChanged(object sender, EventArgs e)
		{
			bool @checked = part1_1c.Checked;
			if (@checked)
			{
				part1_3.Enabled = false;
				part1_4.Enabled = false;
				part1_5.Enabled = false;
				cafirmname1.Enabled = false;
				part1_1a_todatefy.Enabled = false;
				part1_1a_todatefy1.Enabled = false;
				part1_1a_todatefy2.Enabled = false;
				part_1b.Enabled = false;
				// Setting SelectedIndex to -1 clears any earlier choice, so a disabled combo box
				// does not keep a stale answer.
				part_1b.SelectedIndex = -1;
				part1_1b_todatefy3.Enabled = false;
				part1_1b_todatefy4.Enabled = false;
				part1_8.Enabled = false;
				part1_8.SelectedIndex = -1;
				part1_9.Enabled = true;
				part1_9.SelectedIndex = -1;
				part1_1c_todatefy5.Enabled = true;
				part1_1c_todatefy6.Enabled = true;
			}
		}

		/// <summary>
		/// Syncs a reason text box with its answer combo box. For "No" the box is enabled, and its
		/// text is cleared only if it still holds the "N.A." placeholder, so a reason already typed
		/// is kept. For "Yes" or "N.A." the box is forced to "N.A." and locked. Any other combo
		/// text, such as an empty one, leaves the box unchanged.
		/// </summary>
		private void cmbYesNo(TextBox iTB, ComboBox iCombo)
		{
			bool flag = iCombo.Text == "No";
			if (flag)
			{
				bool flag2 = iTB.Text == "N.A.";
				if (flag2)
				{
					iTB.Text = "";
				}
				iTB.Enabled = true;
			}
			else
			{
				bool flag3 = iCombo.Text == "Yes";
				if (flag3)
				{
					iTB.Text = "N.A.";
					iTB.Enabled = false;
				}
				else
				{
					bool flag4 = iCombo.Text == "N.A.";
					if (flag4)
					{
						iTB.Text = "N.A.";
						iTB.Enabled = false;
					}
				}
			}
		}

		/// <summary>
		/// Each SelectedIndexChanged handler below pairs a combo box with its own "_r" reason box;
		/// a new question row needs a handler like these and entries in the arrays in
		/// CheckBlankData.
		/// </summary>
		private void part1_2b_a_SelectedIndexChanged(object sender, EventArgs e)
		{
			cmbYesNo(part1_2b_a_r, part1_2b_a);
		}

		private void part1_2b_b_SelectedIndexChanged(object sender, EventArgs e)
		{
			cmbYesNo(part1_2b_b_r, part1_2b_b);
		}

		private void part1_2b_c_SelectedIndexChanged(object sender, EventArgs e)
		{
			cmbYesNo(part1_2b_c_r, part1_2b_c);
		}

		private void part1_2b_d_SelectedIndexChanged(object sender, EventArgs e)
		{
			cmbYesNo(part1_2b_d_r, part1_2b_d);
		}

		private void part1_2b_e_SelectedIndexChanged(object sender, EventArgs e)
		{
			cmbYesNo(part1_2b_e_r, part1_2b_e);
		}

		private void part1_2b_f_SelectedIndexChanged(object sender, EventArgs e)
		{
			cmbYesNo(part1_2b_f_r, part1_2b_f);
		}

		private void part1_2b_g_SelectedIndexChanged(object sender, EventArgs e)
		{
			cmbYesNo(part1_2b_g_r, part1_2b_g);
		}

		private void part1_2b_h_SelectedIndexChanged(object sender, EventArgs e)
		{
			cmbYesNo(part1_2b_h_r, part1_2b_h);
		}

		private void part1_2b_i_SelectedIndexChanged(object sender, EventArgs e)
		{
			cmbYesNo(part1_2b_i_r, part1_2b_i);
		}

		private void part1_2b_j_SelectedIndexChanged(object sender, EventArgs e)
		{
			cmbYesNo(part1_2b_j_r, part1_2b_j);
		}

		private void part1_2b_k_SelectedIndexChanged(object sender, EventArgs e)
		{
			cmbYesNo(part1_2b_k_r, part1_2b_k);
		}

		private void part1_2b_l_SelectedIndexChanged(object sender, EventArgs e)
		{
			cmbYesNo(part1_2b_l_r, part1_2b_l);
		}

		private void part1_2b_m_SelectedIndexChanged(object sender, EventArgs e)
		{
			cmbYesNo(part1_2b_m_r, part1_2b_m);
		}

		private void part1_2b_n_SelectedIndexChanged(object sender, EventArgs e)
		{
			cmbYesNo(part1_2b_n_r, part1_2b_n);
		}

		private void part1_2b_oi_SelectedIndexChanged(object sender, EventArgs e)
		{
			cmbYesNo(part1_2b_oi_r, part1_2b_oi);
		}

		private void part1_2b_p_SelectedIndexChanged(object sender, EventArgs e)
		{
			cmbYesNo(part1_2b_p_r, part1_2b_p);
		}

		/// <summary>
		/// Runs a modal picker for F2 or F3; any other key does nothing. After the dialog closes,
		/// the returned name is appended to the box after a single space, whether or not a name
		/// came back. The name is then reset to "", so the next time the picker opens it starts
		/// with no earlier value.
		/// </summary>
		private void ShowList(TextBox iTextBox, KeyEventArgs e)
		{
			bool flag = e.KeyCode == Keys.F2;
			if (flag)
			{
				frmCommodity frmCommodity = new frmCommodity();
				// The picker receives the static CustomerId before ShowDialog, because it can only
				// use values set before it is shown.
				frmCommodity.m_CustomerID = frmPart1.CustomerId;
				frmCommodity.ShowDialog();
				iTextBox.Text = iTextBox.Text + " " + frmCommodity.str_name;
				frmCommodity.str_name = "";
			}
			bool flag2 = e.KeyCode == Keys.F3;
			if (flag2)
			{
				Mvat_Computation.frmAlpha frmAlpha = new Mvat_Computation.frmAlpha();
				// YearID and str_name are static on frmAlpha, so they are shared by every
				// instance; resetting str_name below keeps one lookup from leaking into the next.
				Mvat_Computation.frmAlpha.YearID = yearid.Text;
				frmAlpha.ShowDialog();
				iTextBox.Text = iTextBox.Text + " " + Mvat_Computation.frmAlpha.str_name;
				Mvat_Computation.frmAlpha.str_name = "";
			}
		}

		/// <summary>
		/// ShowList checks the key again itself. Since KeyCode holds only one value, at most one of
		/// these branches runs for each key press. The same pattern repeats for every reason box
		/// below.
		/// </summary>
		private void part1_2b_a_r_KeyDown(object sender, KeyEventArgs e)
		{
			bool flag = e.KeyCode == Keys.F2;
			if (flag)
			{
				ShowList(part1_2b_a_r, e);
			}
			bool flag2 = e.KeyCode == Keys.F3;
			if (flag2)
			{
				ShowList(part1_2b_a_r, e);
			}
		}

		private void part1_2b_b_r_KeyDown(object sender, KeyEventArgs e)
		{
			bool flag = e.KeyCode == Keys.F2;
			if (flag)
			{
				ShowList(part1_2b_b_r, e);
			}
			bool flag2 = e.KeyCode == Keys.F3;
			if (flag2)
			{
				ShowList(part1_2b_b_r, e);
			}
		}

		private void part1_2b_c_r_KeyDown(object sender, KeyEventArgs e)
		{
			bool flag = e.KeyCode == Keys.F2;
			if (flag)
			{
				ShowList(part1_2b_c_r, e);
			}
			bool flag2 = e.KeyCode == Keys.F3;
			if (flag2)
			{
				ShowList(part1_2b_c_r, e);
			}
		}

		private void part1_2b_d_r_KeyDown(object sender, KeyEventArgs e)
		{
			bool flag = e.KeyCode == Keys.F2;
			if (flag)
			{
				ShowList(part1_2b_d_r, e);
			}
			bool flag2 = e.KeyCode == Keys.F3;
			if (flag2)
			{
				ShowList(part1_2b_d_r, e);
			}
		}

		private void part1_2b_e_r_KeyDown(object sender, KeyEventArgs e)
		{
			bool flag = e.KeyCode == Keys.F2;
			if (flag)
			{
				ShowList(part1_2b_e_r, e);
			}
			bool flag2 = e.KeyCode == Keys.F3;
			if (flag2)
			{
				ShowList(part1_2b_e_r, e);
			}
		}

		private void part1_2b_f_r_KeyDown(object sender, KeyEventArgs e)
		{
			bool flag = e.KeyCode == Keys.F2;
			if (flag)
			{
				ShowList(part1_2b_f_r, e);
			}
			bool flag2 = e.KeyCode == Keys.F3;
			if (flag2)
			{
				ShowList(part1_2b_f_r, e);
			}
		}

		private void part1_2b_g_r_KeyDown(object sender, KeyEventArgs e)
		{
			bool flag = e.KeyCode == Keys.F2;
			if (flag)
			{
				ShowList(part1_2b_g_r, e);
			}
			bool flag2 = e.KeyCode == Keys.F3;
			if (flag2)
			{
				ShowList(part1_2b_g_r, e);
			}
		}

		private void part1_2b_h_r_KeyDown(object sender, KeyEventArgs e)
		{
			bool flag = e.KeyCode == Keys.F2;
			if (flag)
			{
				ShowList(part1_2b_h_r, e);
			}
			bool flag2 = e.KeyCode == Keys.F3;
			if (flag2)
			{
				ShowList(part1_2b_h_r, e);
			}
		}

		private void part1_2b_i_r_KeyDown(object sender, KeyEventArgs e)
		{
			bool flag = e.KeyCode == Keys.F2;
			if (flag)
			{
				ShowList(part1_2b_i_r, e);
			}
			bool flag2 = e.KeyCode == Keys.F3;
			if (flag2)
			{
				ShowList(part1_2b_i_r, e);
			}
		}

		private void part1_2b_j_r_KeyDown(object sender, KeyEventArgs e)
		{
			bool flag = e.KeyCode == Keys.F2;
			if (flag)
			{
				ShowList(part1_2b_j_r, e);
			}
			bool flag2 = e.KeyCode == Keys.F3;
			if (flag2)
			{
				ShowList(part1_2b_j_r, e);
			}
		}

		private void part1_2b_k_r_KeyDown(object sender, KeyEventArgs e)
		{
			bool flag = e.KeyCode == Keys.F2;
			if (flag)
			{
				ShowList(part1_2b_k_r, e);
			}
			bool flag2 = e.KeyCode == Keys.F3;
			if (flag2)
			{
				ShowList(part1_2b_k_r, e);
			}
		}

		private void part1_2b_l_r_KeyDown(object sender, KeyEventArgs e)
		{
			bool flag = e.KeyCode == Keys.F2;
			if (flag)
			{
				ShowList(part1_2b_l_r, e);
			}
			bool flag2 = e.KeyCode == Keys.F3;
			if (flag2)
			{
				ShowList(part1_2b_l_r, e);
			}
		}

		private void part1_2b_m_r_KeyDown(object sender, KeyEventArgs e)
		{
			bool flag = e.KeyCode == Keys.F2;
			if (flag)
			{
				ShowList(part1_2b_m_r, e);
			}
			bool flag2 = e.KeyCode == Keys.F3;
			if (flag2)
			{
				ShowList(part1_2b_m_r, e);
			}
		}

		private void part1_2b_n_r_KeyDown(object sender, KeyEventArgs e)
		{
			bool flag = e.KeyCode == Keys.F2;
			if (flag)
			{
				ShowList(part1_2b_n_r, e);
			}
			bool flag2 = e.KeyCode == Keys.F3;
			if (flag2)
			{
				ShowList(part1_2b_n_r, e);
			}
		}

		private void part1_2b_oi_r_KeyDown(object sender, KeyEventArgs e)
		{
			bool flag = e.KeyCode == Keys.F2;
			if (flag)
			{
				ShowList(part1_2b_oi_r, e);
			}
			bool flag2 = e.KeyCode == Keys.F3;
			if (flag2)
			{
				ShowList(part1_2b_oi_r, e);
			}
		}

		private void part1_2b_p_r_KeyDown(object sender, KeyEventArgs e)
		{
			bool flag = e.KeyCode == Keys.F2;
			if (flag)
			{
				ShowList(part1_2b_p_r, e);
			}
			bool flag2 = e.KeyCode == Keys.F3;
			if (flag2)
			{
				ShowList(part1_2b_p_r, e);
			}
		}

		/// <summary>
		/// Shows or hides both label/field pairs together, so the ID and date inputs are visible
		/// only while trans_yes is checked.
		/// </summary>
		private void trans_yes_CheckedChanged(object sender, EventArgs e)
		{
			bool @checked = trans_yes.Checked;
			if (@checked)
			{
				Label76.Visible = true;
				transID.Visible = true;
				Label77.Visible = true;
				transDate.Visible = true;
			}
			else
			{
				Label76.Visible = false;
				transID.Visible = false;
				Label77.Visible = false;
				transDate.Visible = false;
			}
		}

		/// <summary>
		/// Counts any non-empty text except exactly "0" as a figure, so "0.00" or " " counts as
		/// entered.
		/// </summary>
		private static bool HasFigure(TextBox iTB)
		{
			return iTB.Text.Length > 0 && iTB.Text != "0";
		}

		/// <summary>
		/// Is true for any non-empty text that is either not a number or is greater than zero. For
		/// example "abc" gives true, "12" gives true, and "0", "-5" and "" give false.
		/// </summary>
		private static bool IsPositive(TextBox iTB)
		{
			double value;
			return iTB.Text.Length > 0 && (!double.TryParse(iTB.Text, out value) || value > 0.0);
		}

		/// <summary>
		/// Returns true when nothing is missing. Each problem adds its own line to the message, so
		/// the user sees all problems at once, but only the first failing control gets focus.
		/// </summary>
		public bool CheckBlankData()
		{
			const string header = "Following fields are required:- \n";
			const string otherDetails = "if ( any figure is Entered in Any Other details, then Text is Mandatory ";
			const string reasonMissing = "Reason for certifcation Not Entered for section 2B(";
			const string excessCredit = "Less: Excess Credit carried forward to subsequent tax period should be negative.";

			bool nameBlank = this.name.Text.Trim() == "";
			bool locationBlank = this.juridiction.Text.Trim() == "";
			bool memberNoBlank = this.part1_memberno.Text.Trim() == "";
			bool firmBlank = this.cafirmname.Text.Trim() == "";
			bool emailBlank = this.CAEmail.Text.Trim().Length == 0;
			// The second firm name is required only while part1_1a is checked.
			bool firm1Blank = this.part1_1a.Checked && this.cafirmname1.Text.Trim() == "";
			bool tinBlank = this.tinvat.Text.Trim() == "";
			bool noSchedule = !this.part1_sch1.Checked && !this.part1_sch2.Checked && !this.part1_sch3.Checked && !this.part1_sch4.Checked && !this.part1_sch5.Checked && !this.part1_sch6.Checked;
			bool noSignDate = !this.signdate.Checked;

			// answers, reasons and sections are parallel arrays: index i in each refers to the
			// same question. Adding, removing or reordering a row in one without the others would
			// make the check read the wrong reason box and report the wrong letter.
			ComboBox[] answers = new ComboBox[]
			{
				this.part1_2b_a, this.part1_2b_b, this.part1_2b_c, this.part1_2b_d, this.part1_2b_e,
				this.part1_2b_f, this.part1_2b_g, this.part1_2b_h, this.part1_2b_i, this.part1_2b_j,
				this.part1_2b_k, this.part1_2b_l, this.part1_2b_m, this.part1_2b_n, this.part1_2b_oi, this.part1_2b_p
			};
			TextBox[] reasons = new TextBox[]
			{
				this.part1_2b_a_r, this.part1_2b_b_r, this.part1_2b_c_r, this.part1_2b_d_r, this.part1_2b_e_r,
				this.part1_2b_f_r, this.part1_2b_g_r, this.part1_2b_h_r, this.part1_2b_i_r, this.part1_2b_j_r,
				this.part1_2b_k_r, this.part1_2b_l_r, this.part1_2b_m_r, this.part1_2b_n_r, this.part1_2b_oi_r, this.part1_2b_p_r
			};
			// Row oi is reported as "o" in the message.
			string[] sections = new string[] { "a", "b", "c", "d", "e", "f", "g", "h", "i", "j", "k", "l", "m", "n", "o", "p" };

			// A description is needed only when a figure was entered in either amount column. For
			// example, if part1_tb2_vi_d4_r holds "500" and part1_tb2_vi_d_4 is empty, this is
			// true; if both amounts are "0" or empty, no text is needed.
			bool vidMissing = (HasFigure(this.part1_tb2_vi_d4_r) || HasFigure(this.part1_tb2_vi_d4_a)) && this.part1_tb2_vi_d_4.Text.Length == 0;
			bool viiiMissing = (HasFigure(this.part1_tb2_viii_4_r) || HasFigure(this.part1_tb2_viii_4_a)) && this.part1_tb2_viii_4.Text.Length == 0;
			bool tb3Missing = (HasFigure(this.part1_tb3_vi_4_r) || HasFigure(this.part1_tb3_vi_4_a)) && this.part1_tb3_vi_4.Text.Length == 0;
			bool tb5aMissing = (HasFigure(this.part1_tb5_8_a_v) || HasFigure(this.part1_tb5_8_a_c)) && this.part1_tb5_8a.Text.Length == 0;
			bool tb5bMissing = (HasFigure(this.part1_tb5_8_b_v) || HasFigure(this.part1_tb5_8_b_c)) && this.part1_tb5_8b.Text.Length == 0;
			// IsPositive flags a value that is greater than zero or not a number at all, so only
			// zero, negative or blank entries pass this check.
			bool xvRPositive = IsPositive(this.part1_tb2_xv_r);
			bool xvAPositive = IsPositive(this.part1_tb2_xv_a);

			string text = header;
			if (nameBlank)
			{
				text += "Name is Compulsory.\n";
			}
			if (locationBlank)
			{
				text += "Location is Compulsory.\n";
			}
			if (memberNoBlank)
			{
				text += "Membership No is Compulsory.\n";
			}
			if (firmBlank)
			{
				text += "CAFirmName is Compulsory in section 1.\n";
			}
			if (emailBlank)
			{
				text += "Email ID of Chartered Accountants is Compulsory\n";
			}
			if (firm1Blank)
			{
				text += "CAFirm Name is Compulsory in section 1(A).\n";
			}
			if (tinBlank)
			{
				text += "Tinvat is Compulsory.\n";
			}
			if (noSchedule)
			{
				text += "Select at least one from schedule.[2(B) - b]\n";
			}
			if (noSignDate)
			{
				text += "Date of Signing Audit Report in Form 704 is compulsory \n";
			}
			for (int i = 0; i < answers.Length; i++)
			{
				if (answers[i].Text == "No" && reasons[i].Text.Trim() == "")
				{
					text += reasonMissing + sections[i] + ")\n";
				}
			}
			if (vidMissing)
			{
				text += otherDetails + "in Table-2 (vi-d)  \n";
			}
			if (viiiMissing)
			{
				text += otherDetails + "Table-2 (viii-4)\n";
			}
			if (tb3Missing)
			{
				text += otherDetails + "Table-3 (vi-4) \n";
			}
			if (tb5aMissing)
			{
				text += otherDetails + "Table-5(8-a)\n";
			}
			if (tb5bMissing)
			{
				text += otherDetails + "Table-5(8-b) \n";
			}
			// These two excess-credit messages are appended without a line break, so if both apply
			// the text runs together.
			if (xvRPositive)
			{
				text += excessCredit;
			}
			if (xvAPositive)
			{
				text += excessCredit;
			}

			// The cast assumes the form is an MDI child of MDIMain. With no parent the cast gives
			// null, and the status-label lines below would throw a NullReferenceException.
			MDIMain mDIMain = (MDIMain)base.MdiParent;
			// Errors are found by comparing lengths: every error line is appended after the
			// header, so any extra length means at least one check failed.
			bool flag = text.Length > header.Length;
			if (flag)
			{
				mDIMain.toolStripStatusLabel1.Text = "Invalid data...";
				MessageBox.Show(text);

				// Focus follows the same priority order as the messages, so the control that gets
				// focus matches the first problem listed.
				Control focusTarget = null;
				if (nameBlank)
				{
					focusTarget = this.name;
				}
				else if (locationBlank)
				{
					focusTarget = this.juridiction;
				}
				else if (memberNoBlank)
				{
					focusTarget = this.part1_memberno;
				}
				else if (firmBlank)
				{
					// Focus goes to SIPLcafirmname rather than the cafirmname that was checked,
					// because SIPLcafirmname_TextChanged copies its text into cafirmname and is
					// where the user types.
					focusTarget = this.SIPLcafirmname;
				}
				else if (emailBlank)
				{
					focusTarget = this.CAEmail;
				}
				else if (firm1Blank)
				{
					focusTarget = this.cafirmname1;
				}
				else if (tinBlank)
				{
					focusTarget = this.tinvat;
				}
				else if (noSchedule)
				{
					focusTarget = this.part1_sch1;
				}
				else if (noSignDate)
				{
					focusTarget = this.signdate;
				}
				else
				{
					// Uses the same condition as the message loop, so focus lands on the first
					// question answered "No" that has a blank reason.
					for (int j = 0; j < answers.Length; j++)
					{
						if (answers[j].Text == "No" && reasons[j].Text.Trim() == "")
						{
							focusTarget = reasons[j];
							break;
						}
					}
					if (focusTarget == null)
					{
						if (vidMissing)
						{
							focusTarget = this.part1_tb2_vi_d_4;
						}
						else if (viiiMissing)
						{
							focusTarget = this.part1_tb2_viii_4;
						}
						else if (tb3Missing)
						{
							focusTarget = this.part1_tb3_vi_4;
						}
						else if (tb5aMissing)
						{
							focusTarget = this.part1_tb5_8a;
						}
						else if (tb5bMissing)
						{
							focusTarget = this.part1_tb5_8b;
						}
						else if (xvRPositive)
						{
							focusTarget = this.part1_tb2_xv_r;
						}
						else if (xvAPositive)
						{
							focusTarget = this.part1_tb2_xv_a;
						}
					}
				}
				if (focusTarget != null)
				{
					focusTarget.Focus();
					return false;
				}
			}
			// Reached when no checks failed, and also if a message was built but no focus target
			// was found.
			mDIMain.toolStripStatusLabel1.Text = "Data validated";
			return true;
		}

		/// <summary>
		/// Keeps cafirmname equal to SIPLcafirmname on every edit; CheckBlankData checks
		/// cafirmname, so the two must not be edited separately.
		/// </summary>
		private void SIPLcafirmname_TextChanged(object sender, EventArgs e)
		{
			this.cafirmname.Text = this.SIPLcafirmname.Text;
		}

		/// <summary>
		/// Clears the static loaded flag on close, so the shared flag no longer reports an open
		/// instance of this form.
		/// </summary>
		private void frmPart1_FormClosed(object sender, FormClosedEventArgs e)
		{
			frmPart1.m_IsLoaded = false;
		}

		/// <summary>
		/// The designer's components container is disposed only during explicit disposal (disposing
		/// is true), not during finalization; the base Form then releases its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
