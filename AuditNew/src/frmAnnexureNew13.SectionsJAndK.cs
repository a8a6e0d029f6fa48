/*
 * Event handlers that switch the annexure form between its J and K sections. Each handler that
 * changes sections first resets the grid and totals. It then shows or hides the amount boxes,
 * labels and buttons that section uses, and stores the section key in i_ButtonSelection. It passes
 * that same key to GenerateGrid1 and then SetDataIntoGrid, and finally brings a panel to the front
 * at a fixed position. The J3 and J4 handlers only show a notice, and every handler reports
 * exceptions through Fun.RaiseError.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AuditNew.Interfaces;
namespace AuditNew
{
	public partial class frmAnnexureNew13 : Form, Itest
	{
		private void _cmd_16_Click(object sender, EventArgs e)
		{
			try
			{
				// Only a notice is shown; no grid, panel or selection state changes, so whichever
				// section was displayed before stays active.
				MessageBox.Show("The Annexure-J4 is deleted from 704 Excel form, hence you can not enter data in this Annexure.", "Annexure J4", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			catch (Exception ex)
			{
				Fun.RaiseError(ex, "_cmd_16_Click", "frmAnnexureNew13");
			}
		}

		private void _cmd_18_Click(object sender, EventArgs e)
		{
			try
			{
				// Runs first so Dgv2 and all eight amount boxes are reset before the J2 layout is
				// applied.
				ClearGrid1();
				txtAmount1.Visible = true;
				txtAmount2.Visible = true;
				txtAmount3.Visible = true;
				txtAmount4.Visible = true;
				txtAmount5.Visible = true;
				txtAmount6.Visible = true;
				txtAmount7.Visible = true;
				txtAmount8.Visible = true;
				button4.Visible = true;
				button5.Visible = true;
				lblTotal.Visible = true;
				groupBox5.Visible = true;
				txtAmount7.Read_only = true;
				lblTotal2.Width = 498;
				lblTotal1.Text = "Local Purchases from Non Tin holders";
				lblTotal2.Text = "Gross Local Purchase where Tax is not paid separately";
				label48.Text = "Section 2 : Supplier-wise VAT purchases.";
				button2.Visible = true;
				button2.Text = "Prepare J2\nFrom Purchase Annexure filed for the year";
				btnLoadAnnexure.Visible = true;
				btnLoadAnnexure.Text = "Import Annexure J2";
				// J2 also sets frmType; the J5 and J6 handlers below set only m_EntryType and
				// i_ButtonSelection.
				m_EntryType = "J2";
				frmType = "J2";
				i_ButtonSelection = "J-J2";
				// The same key goes to GenerateGrid1 and SetDataIntoGrid, called in this order in
				// every section handler here, because ClearGrid1 has removed all columns from
				// Dgv2.
				GenerateGrid1("J-J2");
				SetDataIntoGrid("J-J2");
				PanelJ.BringToFront();
				PanelJ.Visible = true;
				PanelJ.Location = new Point(308, 120);
			}
			catch (Exception ex)
			{
				Fun.RaiseError(ex, "_cmd_18_Click", "frmAnnexureNew13");
			}
		}

		private void _cmd_17_Click(object sender, EventArgs e)
		{
			try
			{
				MessageBox.Show("The Annexure-J3 is deleted from 704 Excel form, hence you can not enter data in this Annexure.", "Annexure J3", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			catch (Exception ex)
			{
				Fun.RaiseError(ex, "_cmd_17_Click", "frmAnnexureNew13");
			}
		}

		private void _cmd_23_Click(object sender, EventArgs e)
		{
			try
			{
				ClearGrid1();
				txtAmount1.Visible = false;
				txtAmount2.Visible = false;
				txtAmount3.Visible = false;
				txtAmount4.Visible = false;
				txtAmount5.Visible = false;
				txtAmount6.Visible = false;
				txtAmount7.Visible = false;
				// In J5 only txtAmount8 stays visible, and lblTotal2 is moved and narrowed to 50
				// to hold the "Total : " caption.
				txtAmount8.Visible = true;
				txtAmount7.Read_only = true;
				groupBox5.Visible = false;
				button4.Visible = true;
				button5.Visible = true;
				lblTotal.Visible = false;
				lblTotal2.Location = new Point(660, 71);
				lblTotal2.Width = 50;
				lblTotal1.Text = "";
				lblTotal2.Text = "Total : ";
				label48.Text = "Section 5 : Customer-wise Transactions of Direct and Highseas Sales.";
				button2.Visible = false;
				btnLoadAnnexure.Visible = false;
				m_EntryType = "J5";
				i_ButtonSelection = "J-J5";
				GenerateGrid1("J-J5");
				SetDataIntoGrid("J-J5");
				// J5 shows PanelGrid, while J2 and J6 show PanelJ.
				PanelGrid.BringToFront();
				PanelGrid.Location = new Point(308, 120);
			}
			catch (Exception ex)
			{
				Fun.RaiseError(ex, "_cmd_23_Click", "frmAnnexureNew13");
			}
		}

		private void _cmd_24_Click(object sender, EventArgs e)
		{
			try
			{
				ClearGrid1();
				txtAmount1.Visible = false;
				txtAmount2.Visible = false;
				txtAmount3.Visible = false;
				txtAmount4.Visible = false;
				txtAmount5.Visible = false;
				txtAmount6.Visible = false;
				txtAmount7.Visible = true;
				txtAmount8.Visible = true;
				button4.Visible = true;
				button5.Visible = true;
				groupBox5.Visible = false;
				// Among these handlers, J6 is the only one that leaves txtAmount7 editable.
				txtAmount7.Read_only = false;
				lblTotal.Visible = false;
				lblTotal1.Location = new Point(210, 42);
				lblTotal2.Width = 50;
				lblTotal2.Location = new Point(660, 72);
				lblTotal1.Text = "Purchases from Unregistered Dealer : ";
				lblTotal2.Text = "Total : ";
				label48.Text = "Section 6 : Supplier-wise Transactions.";
				button2.Visible = false;
				btnLoadAnnexure.Visible = false;
				m_EntryType = "J6";
				i_ButtonSelection = "J-J6";
				GenerateGrid1("J-J6");
				SetDataIntoGrid("J-J6");
				PanelJ.BringToFront();
				PanelJ.Location = new Point(308, 120);
			}
			catch (Exception ex)
			{
				Fun.RaiseError(ex, "_cmd_24_Click", "frmAnnexureNew13");
			}
		}

		private void _cmd_30_Click(object sender, EventArgs e)
		{
			try
			{
				// K1 resets with ClearGrid rather than ClearGrid1, and it sets no m_EntryType.
				ClearGrid();
				txtAmountTotal.Visible = false;
				txtInterestTotal.Visible = false;
				txtInterestPaid.Visible = false;
				txtAmt1.Visible = false;
				txtAmt2.Visible = false;
				label47.Visible = false;
				cmdImport.Visible = true;
				CmdExcel.Visible = true;
				CaptionBar1.Text = "Gross Turnover of Sales And Purchases Along with Reoconcilation";
				CmdExcel.Text = "Blank Annexure-K";
				i_ButtonSelection = "K-K1";
				GenerateGrid1("K-K1");
				SetDataIntoGrid("K-K1");
				PanelGrid.BringToFront();
				PanelGrid.Location = new Point(308, 120);
			}
			catch (Exception ex)
			{
				Fun.RaiseError(ex, "_cmd_30_Click", "frmAnnexureNew13");
			}
		}

		/// <summary>
		/// Resets the J-section state by disabling both tool strips on the MDI parent, emptying
		/// Dgv2 of rows and columns, and setting all eight amount boxes to "0". The tool strips are
		/// not re-enabled here. The cast needs the parent to be an MDIMain; any other parent, or
		/// none, throws. That exception is caught and reported, and the remaining resets are
		/// skipped.
		/// </summary>
		private void ClearGrid1()
		{
			try
			{
				((MDIMain)base.MdiParent).toolStrip.Enabled = false;
				((MDIMain)base.MdiParent).toolStrip1.Enabled = false;
				Dgv2.Rows.Clear();
				Dgv2.Columns.Clear();
				txtAmount1.Text = "0";
				txtAmount2.Text = "0";
				txtAmount3.Text = "0";
				txtAmount4.Text = "0";
				txtAmount5.Text = "0";
				txtAmount6.Text = "0";
				txtAmount7.Text = "0";
				txtAmount8.Text = "0";
			}
			catch (Exception ex)
			{
				Fun.RaiseError(ex, "ClearGrid1", "frmAnnexureNew13");
			}
		}
	}
}
