/*
 * Handles the toolbar actions and section buttons of an annexure entry form shown as an MDI child.
 * The toolbar methods hand browsing over to Part1, delete every row tied to the current audit id
 * across the audit's tables, or unlock the panels for editing. Each section button resets a grid
 * and its total boxes, disables both parent toolbars, and chooses which totals and import/export
 * buttons are visible. It then stores a section code in i_ButtonSelection and calls GenerateGrid1
 * and then SetDataIntoGrid with that same code. The audit id they all share is the static
 * frmPart1.Audit13newid, which DeleteRecord resets to 0.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Data.SqlClient;

namespace AuditNew
{
	public partial class frmAnnexure : Form, Interfaces.Itest
	{
		/// <summary>
		/// Sets the shared browse flag to 1, then shows Part1 inside the same MDI parent and asks
		/// it to browse before this form closes, so browsing continues in Part1 rather than here.
		/// </summary>
		public void BrowseRecord()
		{

			Cursor.Current = Cursors.WaitCursor;
			Fun.BrowseFlag = 1;
			MDIMain mdi = (MDIMain)this.MdiParent;
			// Part1 takes its MDI parent before Show so it opens inside the main window; the
			// parent is read from this form before Close runs.
			this.Part1.MdiParent = this.MdiParent;
			Part1.Show();
			Part1.BrowseRecord();
			this.Close();
			m_Cancel = false;
			Cursor.Current = Cursors.Default;
		}

		public void DeleteRecord()
		{
			// A status of "Block" stops the delete before any confirmation or database call; the
			// comparison is case-sensitive, so "block" would not match.
			string status = AutoProp.Status;
			if (status == "Block")
			{
				System.Windows.Forms.MessageBox.Show(AutoProp.messageforblock, "RenbeVan MVat Computation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			Cursor.Current = Cursors.WaitCursor;

			try
			{
				string message = "Are you sure you want to delete this record. ";
				DialogResult response = MessageBox.Show(message, "RenbeVan's MVAT Computation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if (response == System.Windows.Forms.DialogResult.Yes)
				{
					// Each call removes the rows of one table whose audit id column equals the
					// current id. The calls run one after another and nothing in this method
					// undoes earlier ones, so an exception skips the remaining tables and the
					// catch reports a partial delete.
					Fun.Delete("part1", "auditid", Convert.ToInt64(frmPart1.Audit13newid));
					Fun.Delete("part2", "auditid", Convert.ToInt64(frmPart1.Audit13newid));
					

					Fun.Delete("scheduleI", "auditid", Convert.ToInt64(frmPart1.Audit13newid));
					Fun.Delete("scheduleII", "auditid", Convert.ToInt64(frmPart1.Audit13newid));
					Fun.Delete("scheduleIII", "auditid", Convert.ToInt64(frmPart1.Audit13newid));
					Fun.Delete("scheduleIV", "auditid", Convert.ToInt64(frmPart1.Audit13newid));
					Fun.Delete("scheduleVI", "auditid", Convert.ToInt64(frmPart1.Audit13newid));
					Fun.Delete("AuditDetails09", "auditid", Convert.ToInt64(frmPart1.Audit13newid));
					Fun.Delete("AdditionalPlaces09", "auditid", Convert.ToInt64(frmPart1.Audit13newid));
					Fun.Delete("AuditBank09", "auditid", Convert.ToInt64(frmPart1.Audit13newid));
					Fun.Delete("OtherPlaces09", "auditid", Convert.ToInt64(frmPart1.Audit13newid));
					Fun.Delete("AnnexurePayment", "Auditid", Convert.ToInt64(frmPart1.Audit13newid));
					Fun.Delete("AnnexureRAO", "Auditid", Convert.ToInt64(frmPart1.Audit13newid));
					Fun.Delete("AnnexureTDS", "Auditid", Convert.ToInt64(frmPart1.Audit13newid));
					Fun.Delete("AnnexureD", "Auditid", Convert.ToInt64(frmPart1.Audit13newid));
					Fun.Delete("AnnexureGnew13", "Auditid", Convert.ToInt64(frmPart1.Audit13newid));
					Fun.Delete("AnnexureH", "Auditid", Convert.ToInt64(frmPart1.Audit13newid));
					Fun.Delete("AnnexureI", "Auditid", Convert.ToInt64(frmPart1.Audit13newid));
					Fun.Delete("AnnESection1", "Auditid", Convert.ToInt64(frmPart1.Audit13newid));
					Fun.Delete("AnnESection2", "Auditid", Convert.ToInt64(frmPart1.Audit13newid));
					Fun.Delete("AnnESection3", "Auditid", Convert.ToInt64(frmPart1.Audit13newid));
					Fun.Delete("AnnESection4", "Auditid", Convert.ToInt64(frmPart1.Audit13newid));
					Fun.Delete("AnnESection5", "Auditid", Convert.ToInt64(frmPart1.Audit13newid));
					Fun.Delete("AnnESection6", "Auditid", Convert.ToInt64(frmPart1.Audit13newid));
					Fun.Delete("AnnESection7", "Auditid", Convert.ToInt64(frmPart1.Audit13newid));
					Fun.Delete("AnnexureFnew13", "Auditid", Convert.ToInt64(frmPart1.Audit13newid));
					Fun.Delete("annJDetails", "Auditid", Convert.ToInt64(frmPart1.Audit13newid));
					Fun.Delete("annjsection1", "Auditid", Convert.ToInt64(frmPart1.Audit13newid));
					Fun.Delete("annjsection2", "Auditid", Convert.ToInt64(frmPart1.Audit13newid));
					Fun.Delete("annjsection3", "Auditid", Convert.ToInt64(frmPart1.Audit13newid));
					Fun.Delete("annjsection4", "Auditid", Convert.ToInt64(frmPart1.Audit13newid));
					Fun.Delete("annjsection5", "Auditid", Convert.ToInt64(frmPart1.Audit13newid));
					Fun.Delete("annjsection6", "Auditid", Convert.ToInt64(frmPart1.Audit13newid));
					Fun.Delete("AnnexureK", "Auditid", Convert.ToInt64(frmPart1.Audit13newid));
					Fun.Delete("AnnexureSubm", "Auditid", Convert.ToInt64(frmPart1.Audit13newid));
					// The Audit13new row, which the CST section buttons query by the same id, is
					// removed only after all the tables keyed on that id.
					Fun.Delete("Audit13new", "auditid", Convert.ToInt64(frmPart1.Audit13newid));

					// With the shared id back at 0, later section lookups and deletes in this
					// session no longer target the removed audit.
					frmPart1.Audit13newid = 0;

					Fun.Clear(this);
					// DeleteFlag ends at 0 after a confirmed delete and at 1 when the user answers
					// No or a delete throws, so callers can tell whether the record went away.
					Fun.DeleteFlag = 0;
					MDIMain p = (MDIMain)this.MdiParent;
					p.TBText = "Record deleted successfully.";


				}
				else
					Fun.DeleteFlag = 1;
			}
			catch (Exception ex)
			{
				// The cursor is restored before the error box so the dialog is not shown under the
				// wait cursor.
				Cursor.Current = Cursors.Default;
				Fun.DeleteFlag = 1;
				MessageBox.Show("Record could not be deleted completely. " + ex.Message, "RenbeVan's MVAT Computation", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			Cursor.Current = Cursors.Default;
		}

		/// <summary>
		/// Clears the five annexure flags, enables panel1 and fraMain, and switches mbAddFlag off
		/// and mbSaveFlag on.
		/// </summary>
		public void EditRecord()
		{
			blnAnnexureA = false;
			blnAnnexureB = false;
			blnAnnexureC = false;
			blnAnnexureARAO = false;
			blnAnnexureBRAO = false;
			this.panel1.Enabled = true;
			System.Data.DataTable tb3 = new System.Data.DataTable();
			this.mbAddFlag = false;
			this.mbSaveFlag = true;
			this.fraMain.Enabled = true;
		}

		/// <summary>
		/// Required by Interfaces.Itest; the body is empty, so calling it has no effect on this
		/// form.
		/// </summary>
		public void DisplayRecord()
		{
		}

		public void FindRecord()
		{
		}

		public void PrintRecord()
		{
		}

		public void RefreshRecord()
		{
		}

		/// <summary>
		/// Both shared flags go back to 0 before the form closes, so they do not stay set after
		/// this form is gone.
		/// </summary>
		public void CloseForm()
		{
			Fun.BrowseFlag = 0;
			Fun.FindFlag = 0;
			Close();
			return;
		}

		/// <summary>
		/// Disables both toolbars on the MDI parent and removes Dgv1's columns as well as its rows,
		/// so the next section starts from an empty layout; the five total boxes are reset to "0".
		/// </summary>
		private void ClearGrid()
		{
			MDIMain mdi = (MDIMain)this.MdiParent;
			mdi.toolStrip.Enabled = false;
			mdi.toolStrip1.Enabled = false;

			Dgv1.Rows.Clear();
			Dgv1.Columns.Clear();
			txtAmountTotal.Text = "0";
			txtInterestPaid.Text = "0";
			txtInterestTotal.Text = "0";
			txtAmt1.Text = "0";
			txtAmt2.Text = "0";
		}

		/// <summary>
		/// Sets m_EntryType to "VAT" just before testing it, so only the first check can match and
		/// the export button reads Blank Annexure-A.
		/// </summary>
		private void _cmd_0_Click(System.Object sender, System.EventArgs e)
		{
			ClearGrid();
			txtInterestPaid.Visible = true;
			txtInterestTotal.Visible = true;
			cmdImport.Visible = true;
			CmdExcel.Visible = true;
			txtAmt1.Visible = false;
			txtAmt2.Visible = false;
			m_EntryType = "VAT";
			CaptionBar1.Text = "Details of Returns filed and tax paid under MVAT Act.";

			if (m_EntryType == "VAT")
				CmdExcel.Text = "Blank Annexure-A";

			if (m_EntryType == "CST")
				CmdExcel.Text = "Blank Annexure-B";

			// The code given to GenerateGrid1 and SetDataIntoGrid matches i_ButtonSelection; the
			// grid layout is built first and data is loaded into it second.
			i_ButtonSelection = "A-A1";
			GenerateGrid1("A-A1");
			SetDataIntoGrid("A-A1");
		}

		/// <summary>
		/// Same flow as the A1 button, but for the RAO part: interest boxes are hidden, the entry
		/// type is "VATRAO" and the section code is A-A2.
		/// </summary>
		private void _cmd_1_Click(object sender, System.EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			ClearGrid();
			txtInterestPaid.Visible = false;
			txtInterestTotal.Visible = false;
			cmdImport.Visible = true;
			CmdExcel.Visible = true;
			txtAmt1.Visible = false;
			txtAmt2.Visible = false;
			CmdExcel.Visible = true;
			cmdImport.Visible = true;
			m_EntryType = "VATRAO";
			CaptionBar1.Text = "Details of RAO.";
			if (m_EntryType == "VATRAO")
				CmdExcel.Text = "Blank Annexure-A";

			if (m_EntryType == "CSTRAO")
				CmdExcel.Text = "Blank Annexure-B";

			i_ButtonSelection = "A-A2";
			GenerateGrid1("A-A2");
			SetDataIntoGrid("A-A2");
			Cursor.Current = Cursors.Default;
		}

		private void _cmd_2_Click(object sender, System.EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			ClearGrid();
			txtInterestPaid.Visible = true;
			txtInterestTotal.Visible = true;
			txtAmt1.Visible = false;
			txtAmt2.Visible = false;
			CmdExcel.Visible = true;
			cmdImport.Visible = true;
			string sqlTin;
			System.Data.DataTable tb3 = new System.Data.DataTable();
			// Looks up the dealer row for the current audit; any matching row opens section B-B1,
			// and tincst is not tested here as it is for B-B2.
			sqlTin = "select name, tincst from Audit13new where auditid = @auditid";
			Da = new System.Data.SqlClient.SqlDataAdapter(sqlTin, Con);
			Da.SelectCommand.Parameters.AddWithValue("@auditid", frmPart1.Audit13newid);
			Ds = new System.Data.DataSet();
			Da.Fill(Ds, "rsTin");
			tb3 = Ds.Tables["rsTin"];
			if (tb3.Rows.Count > 0)
			{
				m_EntryType = "CST";

				CaptionBar1.Text = "Details of Returns filed and tax paid under CST Act.";

				if (m_EntryType == "VAT")
				{
					CmdExcel.Text = "Blank Annexure-A";
				}
				if (m_EntryType == "CST")
				{
					CmdExcel.Text = "Blank Annexure-B";
				}
				i_ButtonSelection = "B-B1";
				GenerateGrid1("B-B1");
				SetDataIntoGrid("B-B1");
			}
			else
			{
				// Reached only when no Audit13new row matched the id, for example after a delete
				// has reset it; the name part of the message is then empty.
				System.Windows.Forms.MessageBox.Show("CST no. not available for dealer -" + (tb3.Rows.Count > 0 ? tb3.Rows[0]["name"] : "") + "Annexure-B");
			}
			Cursor.Current = Cursors.Default;
		}

		private void _cmd_3_Click(object sender, System.EventArgs e)
		{
			ClearGrid();
			txtInterestPaid.Visible = true;
			txtInterestTotal.Visible = true;
			txtAmt1.Visible = false;
			txtAmt2.Visible = false;
			CmdExcel.Visible = true;
			cmdImport.Visible = true;
			string sqlTin;
			System.Data.DataTable tb3 = new System.Data.DataTable();
			// Same lookup as the B1 button, but here the dealer's CST number decides whether the
			// RAO section may open.
			sqlTin = "select name, tincst from Audit13new where auditid = @auditid";
			Da = new System.Data.SqlClient.SqlDataAdapter(sqlTin, Con);
			Da.SelectCommand.Parameters.AddWithValue("@auditid", frmPart1.Audit13newid);
			Ds = new System.Data.DataSet();
			Da.Fill(Ds, "rsTin");
			tb3 = Ds.Tables["rsTin"];
			if (tb3.Rows.Count > 0)
			{
				// DBNull.ToString returns an empty string, so a null tincst is rejected just like
				// an empty one, and the dealer's name is shown in the message.
				if (tb3.Rows[0]["tincst"].ToString() != "")
				{
					m_EntryType = "CSTRAO";

					CaptionBar1.Text = "Details of RAO.";
					i_ButtonSelection = "B-B2";
					GenerateGrid1("B-B2");
					SetDataIntoGrid("B-B2");
				}
				else
				{
					System.Windows.Forms.MessageBox.Show("CST no. not available for dealer -" + tb3.Rows[0]["name"]);
				}
			}
		}

		/// <summary>
		/// TDS received section C-C1: interest boxes hidden, import and Excel buttons shown.
		/// </summary>
		private void _cmd_4_Click(object sender, System.EventArgs e)
		{
			ClearGrid();
			txtInterestPaid.Visible = false;
			txtInterestTotal.Visible = false;
			txtAmt1.Visible = false;
			txtAmt2.Visible = false;
			CmdExcel.Visible = true;
			cmdImport.Visible = true;
			CaptionBar1.Text = "Details of TDS Certificate received.";
			i_ButtonSelection = "C-C1";
			GenerateGrid1("C-C1");
			SetDataIntoGrid("C-C1");
		}

		/// <summary>
		/// TDS issued section D-D1 is one of the sections that show all four total boxes, including
		/// txtAmt1 and txtAmt2.
		/// </summary>
		private void _cmd_5_Click(object sender, System.EventArgs e)
		{
			ClearGrid();
			txtInterestPaid.Visible = true;
			txtInterestTotal.Visible = true;
			txtAmt1.Visible = true;
			txtAmt2.Visible = true;
			CmdExcel.Visible = true;
			cmdImport.Visible = true;
			CaptionBar1.Text = "Details of Tax at Source (TDS) certificate issued.";
			i_ButtonSelection = "D-D1";
			GenerateGrid1("D-D1");
			SetDataIntoGrid("D-D1");
		}

		/// <summary>
		/// The Annexure G button only shows a message; no grid is cleared or loaded, so whatever
		/// section was on screen stays there.
		/// </summary>
		private void _cmd_6_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.MessageBox.Show("The Annexure G is deleted from 704 Excel form, hence you can not enter data in this Annexure.", "Audit");
		}

		private void _cmd_7_Click(object sender, System.EventArgs e)
		{
			ClearGrid();
			txtInterestPaid.Visible = true;
			txtInterestTotal.Visible = true;
			// The later assignment wins, so interest paid ends hidden while the interest total
			// stays visible for section H-H1.
			txtInterestPaid.Visible = false;
			txtAmt1.Visible = false;
			txtAmt2.Visible = false;
			cmdImport.Visible = true;
			CmdExcel.Visible = true;
			CaptionBar1.Text = "Details of Declarations or Certificates (in Form-H) not received for local M.S. sale.";
			i_ButtonSelection = "H-H1";
			GenerateGrid1("H-H1");
			SetDataIntoGrid("H-H1");
		}

		private void _cmd_8_Click(object sender, System.EventArgs e)
		{
			ClearGrid();
			txtInterestPaid.Visible = true;
			txtInterestTotal.Visible = true;
			// Interest paid is set visible twice; the net effect is visible along with txtAmt1,
			// while txtAmt2 stays hidden for section I-I1.
			txtInterestPaid.Visible = true;
			txtAmt1.Visible = true;
			txtAmt2.Visible = false;
			cmdImport.Visible = true;
			CmdExcel.Visible = true;
			CaptionBar1.Text = "Declarations or Certificates not received under CST Act 1956.(Other than Form-H)";
			i_ButtonSelection = "I-I1";
			GenerateGrid1("I-I1");
			SetDataIntoGrid("I-I1");
		}

		/// <summary>
		/// Sections E-E1 to E-E6 hide both import and Excel export, so their data is typed in by
		/// hand.
		/// </summary>
		private void _cmd_10_Click(object sender, System.EventArgs e)
		{
			ClearGrid();
			txtInterestPaid.Visible = true;
			txtInterestTotal.Visible = true;
			txtAmt1.Visible = false;
			txtAmt2.Visible = false;
			CmdExcel.Visible = false;
			cmdImport.Visible = false;
			CaptionBar1.Text = "Section-1 Total tax paid purchases effected from the Local Supplier.";
			i_ButtonSelection = "E-E1";
			GenerateGrid1("E-E1");
			SetDataIntoGrid("E-E1");
		}

		private void _cmd_11_Click(object sender, System.EventArgs e)
		{
			ClearGrid();
			txtInterestPaid.Visible = true;
			txtInterestTotal.Visible = true;
			txtAmt1.Visible = false;
			txtAmt2.Visible = false;
			CmdExcel.Visible = false;
			cmdImport.Visible = false;
			CaptionBar1.Text = "Section-2 Total tax paid purchases effected from the Local Supplier.";
			i_ButtonSelection = "E-E2";
			GenerateGrid1("E-E2");
			SetDataIntoGrid("E-E2");
		}

		private void _cmd_12_Click(object sender, System.EventArgs e)
		{
			ClearGrid();
			txtInterestPaid.Visible = true;
			txtInterestTotal.Visible = true;
			txtAmt1.Visible = false;
			txtAmt2.Visible = false;
			CmdExcel.Visible = false;
			cmdImport.Visible = false;
			CaptionBar1.Text = "Section-3 Total tax paid purchases effected from the Local Supplier.";
			i_ButtonSelection = "E-E3";
			GenerateGrid1("E-E3");
			SetDataIntoGrid("E-E3");
		}

		private void _cmd_13_Click(object sender, System.EventArgs e)
		{
			ClearGrid();
			txtInterestPaid.Visible = true;
			txtInterestTotal.Visible = true;
			// E-E4 differs from the other E sections only in also showing txtAmt1 and txtAmt2.
			txtAmt1.Visible = true;
			txtAmt2.Visible = true;
			CmdExcel.Visible = false;
			cmdImport.Visible = false;
			CaptionBar1.Text = "Section-4 Total tax paid purchases effected from the Local Supplier.";
			i_ButtonSelection = "E-E4";
			GenerateGrid1("E-E4");
			SetDataIntoGrid("E-E4");
		}

		private void _cmd_14_Click(object sender, System.EventArgs e)
		{
			ClearGrid();
			txtInterestPaid.Visible = true;
			txtInterestTotal.Visible = true;
			txtAmt1.Visible = false;
			txtAmt2.Visible = false;
			CmdExcel.Visible = false;
			cmdImport.Visible = false;
			CaptionBar1.Text = "Section-5 Total tax paid purchases effected from the Local Supplier.";
			i_ButtonSelection = "E-E5";
			GenerateGrid1("E-E5");
			SetDataIntoGrid("E-E5");
		}

		private void _cmd_15_Click(object sender, System.EventArgs e)
		{
			ClearGrid();
			// E-E6 shows txtAmountTotal again, since the K-K1 button hides it.
			txtAmountTotal.Visible = true;
			txtInterestPaid.Visible = true;
			txtInterestTotal.Visible = true;
			txtAmt1.Visible = false;
			txtAmt2.Visible = false;
			CmdExcel.Visible = false;
			cmdImport.Visible = false;
			CaptionBar1.Text = "Section-6 Amount of S/off available to dealer.";
			i_ButtonSelection = "E-E6";
			GenerateGrid1("E-E6");
			SetDataIntoGrid("E-E6");
		}

		/// <summary>
		/// Section 7 uses a text panel in place of the grid: PanelGrid is hidden and the Reason of
		/// the first row of rsAnnSection7 fills the box, which stays empty when that table has no
		/// rows; rsAnnSection7 must already be loaded.
		/// </summary>
		private void _cmd_21_Click(object sender, System.EventArgs e)
		{
			PanelGrid.Visible = false;
			txtRichBox.Text = "";
			if (rsAnnSection7.Rows.Count > 0)
			{
				txtRichBox.Text = rsAnnSection7.Rows[0]["Reason"].ToString();
			}
			PanelE6.Visible = true;
		}

		/// <summary>
		/// The J sections work on Dgv2 through ClearGrid1. J1 to J4 share the same box visibility,
		/// with amounts 1, 2, 4 and 6 shown and 3, 5, 7 and 8 hidden, and differ only in captions,
		/// button4 text, entry type and section code.
		/// </summary>
		private void _cmd_19_Click(object sender, System.EventArgs e)
		{
			ClearGrid1();
			txtAmount1.Visible = true;
			txtAmount4.Visible = true;
			txtAmount6.Visible = true;
			txtAmount2.Visible = true;
			txtAmount3.Visible = false;
			txtAmount5.Visible = false;
			txtAmount7.Visible = false;
			txtAmount8.Visible = false;
			button4.Text = "Blank Annexure - J1";
			button4.Visible = true;
			button5.Visible = true;
			// txtAmount7 is made read-only even though it is hidden, so it stays locked if another
			// section shows it.
			txtAmount7.Read_only = true;
			lblTotal1.Text = "Total";
			lblTotal2.Text = "";
			groupBox6.Text = "Other Local Taxable SALES Rs. ";
			label48.Text = "Section 1 : Customer-wise VAT Sales.";
			m_EntryType = "J1";
			i_ButtonSelection = "J-J1";
			GenerateGrid1("J-J1");
			SetDataIntoGrid("J-J1");
		}

		private void _cmd_18_Click(object sender, System.EventArgs e)
		{
			ClearGrid1();
			txtAmount1.Visible = true;
			txtAmount4.Visible = true;
			txtAmount6.Visible = true;
			txtAmount2.Visible = true;
			txtAmount3.Visible = false;
			txtAmount5.Visible = false;
			txtAmount7.Visible = false;
			txtAmount8.Visible = false;
			button4.Text = "Blank Annexure - J2";
			button4.Visible = true;
			button5.Visible = true;
			txtAmount7.Read_only = true;
			lblTotal1.Text = "Total";
			lblTotal2.Text = "";
			// J2 is the supplier-wise purchase counterpart of J1, with entry type "J2".
			groupBox6.Text = "Other Local Taxable PURCHASE Rs. ";
			label48.Text = "Section 2 : Supplier-wise VAT purchases.";
			m_EntryType = "J2";
			i_ButtonSelection = "J-J2";
			GenerateGrid1("J-J2");
			SetDataIntoGrid("J-J2");
		}

		private void _cmd_17_Click(object sender, System.EventArgs e)
		{
			ClearGrid1();
			txtAmount1.Visible = true;
			txtAmount4.Visible = true;
			txtAmount6.Visible = true;
			txtAmount2.Visible = true;
			txtAmount3.Visible = false;
			txtAmount5.Visible = false;
			txtAmount7.Visible = false;
			txtAmount8.Visible = false;
			button4.Text = "Blank Annexure - J3";
			button4.Visible = true;
			button5.Visible = true;
			txtAmount7.Read_only = true;
			lblTotal1.Text = "Total";
			lblTotal2.Text = "";
			// J3 and J4 cover debit and credit notes, J3 for sales by customer.
			groupBox6.Text = " Dr/Cr Notes For Other Taxable SALES Rs.";
			label48.Text = "Section 3 : Customer wise Debit Note or Credit Note.";
			m_EntryType = "J3";
			i_ButtonSelection = "J-J3";
			GenerateGrid1("J-J3");
			SetDataIntoGrid("J-J3");
		}

		private void _cmd_16_Click(object sender, System.EventArgs e)
		{
			ClearGrid1();
			txtAmount1.Visible = true;
			txtAmount4.Visible = true;
			txtAmount6.Visible = true;
			txtAmount2.Visible = true;
			txtAmount3.Visible = false;
			txtAmount5.Visible = false;
			txtAmount7.Visible = false;
			txtAmount8.Visible = false;
			button4.Text = "Blank Annexure - J4";
			button4.Visible = true;
			button5.Visible = true;
			txtAmount7.Read_only = true;
			lblTotal1.Text = "Total";
			lblTotal2.Text = "";
			// J4 covers debit and credit notes for purchases by supplier, with entry type "J4".
			groupBox6.Text = " Dr/Cr Notes For Other Taxable PURCHASE Rs.";
			label48.Text = "Section 4 : Supplier wise Debit Note or Credit Note.";
			m_EntryType = "J4";
			i_ButtonSelection = "J-J4";
			GenerateGrid1("J-J4");
			SetDataIntoGrid("J-J4");
		}

		/// <summary>
		/// Section K-K1 hides every total box and label47 but keeps import and Excel export
		/// available.
		/// </summary>
		private void _cmd_30_Click(object sender, EventArgs e)
		{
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
			i_ButtonSelection = "K-K1";
			GenerateGrid1("K-K1");
			SetDataIntoGrid("K-K1");
		}

		/// <summary>
		/// Does the same for Dgv2 and its eight amount boxes that ClearGrid does for Dgv1: both
		/// parent toolbars are disabled, columns and rows removed, and every amount reset to "0".
		/// </summary>
		private void ClearGrid1()
		{
			MDIMain mdi = (MDIMain)this.MdiParent;
			mdi.toolStrip.Enabled = false;
			mdi.toolStrip1.Enabled = false;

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

	}

	
}
