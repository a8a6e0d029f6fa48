/*
 * Fills the Dgv1 grid from a workbook the user picks, using a different layout for each annexure
 * button code in i_ButtonSelection and, for the A and B buttons, for each m_EntryType. A hidden
 * Excel instance is started through COM interop first. The file dialog then runs on its own STA
 * thread while this thread waits for it. Each layout calls getDelearName, opens the file and walks
 * down the sheet from a fixed start row until a key column is blank, adding one grid row per sheet
 * row and, in some layouts, adding to total text boxes. If no usable file is chosen,
 * SetDataIntoGrid fills the grid instead, and at the end Excel is told to quit and any new
 * windowless Excel process is ended.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Threading;
using System.Data.SqlClient;
using Microsoft.VisualBasic;
using AuditNew.Interfaces;

namespace AuditNew
{
	public partial class frmAnnexureNew13 : System.Windows.Forms.Form, Itest
	{
		/// <summary>
		/// Takes no arguments. It reads the form fields i_ButtonSelection and m_EntryType, and
		/// writes the form field i, Dgv1 and several total text boxes. Values are written to
		/// Rows[i_ImportDGVCnt] counting from 0 while Rows.Add appends, so the import relies on
		/// Dgv1 holding no data rows when it starts.
		/// </summary>
		public void importexcel()
		{
			// Index of the next grid row to write. It advances only when a grid row is actually
			// added, so sheet rows skipped by the H-H1 and G-G1 filters leave no gaps in the grid.
			int i_ImportDGVCnt = 0;
			string filename = "";
			// Ids of the Excel processes already running before this method starts its own
			// instance. The finally block checks this list so it never ends an instance that
			// existed beforehand.
			System.Collections.ArrayList excelBefore = new System.Collections.ArrayList();
			foreach (Process worker in Process.GetProcessesByName("EXCEL")) excelBefore.Add(worker.Id);
			// Excel starts here, before the dialog, so the process exists even when the user
			// cancels. It is shut down later by Quit, with the process sweep in finally as a
			// fallback.
			Microsoft.Office.Interop.Excel.ApplicationClass oXL = new Microsoft.Office.Interop.Excel.ApplicationClass();
			try {
				// GetFileNameClass shows the open-file dialog on a separate thread. Its Filter
				// uses description|pattern pairs, offering .xls files first and all files second.
				GetFileNameClass p = new GetFileNameClass();
				p.Filter = "Excel files (*.xls)|*.xls|All Files|*.*";
				Thread thrd = new Thread(p.GetFileName);
				// The common file dialog needs a single-threaded apartment, and the apartment
				// state has to be set before Start, so it is set here on the new thread.
				thrd.ApartmentState = ApartmentState.STA;
				try {
					thrd.Start();
					// Spins until the thread reports that it has started. Join then blocks this
					// thread until the dialog closes, so the form does not respond while the user
					// picks a file.
					while (!(thrd.IsAlive))
					{
					}
					Thread.Sleep(1);
					thrd.Join();
					// FileName is read only after Join, once the dialog thread has finished. Any
					// exception from starting or joining the thread is swallowed, which leaves
					// filename empty so control falls through to SetDataIntoGrid.
					filename = p.FileName;
				} catch {
				}
				thrd = null;
				p = null;

				// A cancelled dialog or a path that no longer exists skips the import and loads
				// the grid through SetDataIntoGrid. The layouts below are separate ifs, but each
				// compares i_ButtonSelection with a different literal, so at most one runs. A code
				// that matches none opens no workbook, and Excel is still told to quit.
				if (filename != "" && File.Exists(filename)) {
					Microsoft.Office.Interop.Excel.Workbook workbook;
					Microsoft.Office.Interop.Excel.Worksheet worksheet;
					int lastRow;

					// K-K1 data starts at row 5. A row counts as present when any of columns 1, 5,
					// 7, 8, 9 or 10 holds something, so a row with only a later column filled
					// still continues the import. Convert.ToString turns an empty cell's null
					// Value2 into an empty string, which is how a Length of 0 marks a blank cell
					// throughout this method.
					if (i_ButtonSelection == "K-K1") {
						// In every layout, getDelearName receives the annexure name and the audit
						// id from frmPart1New13 before the workbook is opened.
						getDelearName("Annexure-K-New13", frmPart1New13.Audit13newid);
						workbook = oXL.Workbooks.Open(filename, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv);
						// ActiveSheet is the sheet that was selected when the workbook was last
						// saved, so layouts that read it depend on the file being saved with the
						// data sheet selected.
						worksheet = (Microsoft.Office.Interop.Excel.Worksheet)workbook.ActiveSheet;
						lastRow = worksheet.get_Range("A5", mv).get_End(Microsoft.Office.Interop.Excel.XlDirection.xlDown).Row;
						// i is a form-level field, not a local. After the loop it points at the
						// first blank row below the data, and that value stays on the form for
						// other code to see.
						i = 5;
						if (System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 1]).Value2).Length > 0 || System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 5]).Value2).Length > 0 || System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 7]).Value2).Length > 0 || System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 8]).Value2).Length > 0 || System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 9]).Value2).Length > 0 || System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 10]).Value2).Length > 0) {
							
							while (System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 1]).Value2).Length > 0 || System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 5]).Value2).Length > 0 || System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 7]).Value2).Length > 0 || System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 8]).Value2).Length > 0 || System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 9]).Value2).Length > 0 || System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 10]).Value2).Length > 0) {
								// Sheet columns 1, 5, 7, 8, 9 and 10 map in order to grid columns
								// 0 through 5. For example, sheet row 5 fills grid row 0 and sheet
								// row 6 fills grid row 1.
								Dgv1.Rows.Add();
								Dgv1.Rows[i_ImportDGVCnt].Cells[0].Value = System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 1]).Value2);
								Dgv1.Rows[i_ImportDGVCnt].Cells[1].Value = System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 5]).Value2);
								Dgv1.Rows[i_ImportDGVCnt].Cells[2].Value = System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 7]).Value2);
								Dgv1.Rows[i_ImportDGVCnt].Cells[3].Value = System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 8]).Value2);
								Dgv1.Rows[i_ImportDGVCnt].Cells[4].Value = System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 9]).Value2);
								Dgv1.Rows[i_ImportDGVCnt].Cells[5].Value = System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 10]).Value2);
								i_ImportDGVCnt += 1;
								i += 1;
							}
						} else {
							// When the first data row is blank, the user sees a message and one
							// empty grid row is added. The same handling repeats in every layout.
							MessageBox.Show("Records not available.", "Not Found...", MessageBoxButtons.OK, MessageBoxIcon.Information);
							Dgv1.Rows.Add();
						}
					}

					// I-I1 data starts at row 6 and is keyed on column 2 alone. Sheet columns 2 to
					// 11 go to grid columns 0 to 9, and four of them also feed running totals.
					if (i_ButtonSelection == "I-I1") {
						getDelearName("Annexure-I-New13", frmPart1New13.Audit13newid);
						workbook = oXL.Workbooks.Open(filename, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv);
						worksheet = (Microsoft.Office.Interop.Excel.Worksheet)workbook.ActiveSheet;
						lastRow = worksheet.get_Range("A6", mv).get_End(Microsoft.Office.Interop.Excel.XlDirection.xlDown).Row;
						i = 6;
						if (System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 2]).Value2).Length > 0) {
							while (System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 2]).Value2).Length > 0) {
								if (System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 2]).Value2).Length > 0) {
									Dgv1.Rows.Add();
									Dgv1.Rows[i_ImportDGVCnt].Cells[0].Value = System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 2]).Value2);
									// A blank column 3 is stored as the number 0. Every other
									// column stores an empty string for a blank cell.
									if (((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 3]).Value2 == null) {
										Dgv1.Rows[i_ImportDGVCnt].Cells[1].Value = 0;
									} else {
										Dgv1.Rows[i_ImportDGVCnt].Cells[1].Value = System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 3]).Value2);
									}
									Dgv1.Rows[i_ImportDGVCnt].Cells[2].Value = System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 4]).Value2);
									Dgv1.Rows[i_ImportDGVCnt].Cells[3].Value = System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 5]).Value2);
									// Column 6 is copied with Text, the string as Excel displays
									// it, rather than Value2, which for a date is a serial number.
									// When the cell is blank, grid cell 4 is left unset.
									if (System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 6]).Value2).Length != 0) {
										Dgv1.Rows[i_ImportDGVCnt].Cells[4].Value = System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 6]).Text);
									}
									Dgv1.Rows[i_ImportDGVCnt].Cells[5].Value = System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 7]).Value2);
									Dgv1.Rows[i_ImportDGVCnt].Cells[6].Value = System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 8]).Value2);
									Dgv1.Rows[i_ImportDGVCnt].Cells[7].Value = System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 9]).Value2);
									Dgv1.Rows[i_ImportDGVCnt].Cells[8].Value = System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 10]).Value2);
									Dgv1.Rows[i_ImportDGVCnt].Cells[9].Value = System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 11]).Value2);
									// Each total box is rewritten as Fun.Val of its own text plus
									// Fun.Val of the new grid value, so the sums build up row by
									// row on top of whatever the boxes held before the import. For
									// example, if a box reads 100 and this row's value reads 25,
									// and Fun.Val reads them as those numbers, the box becomes
									// 125. Grid cells 8, 9, 5 and 6 feed txtInterestPaid, txtAmt1,
									// txtAmountTotal and txtInterestTotal in that order.
									txtInterestPaid.Text = System.Convert.ToString(Fun.Val(txtInterestPaid.Text) + Fun.Val(System.Convert.ToString(Dgv1.Rows[i_ImportDGVCnt].Cells[8].Value)));
									txtAmt1.Text = System.Convert.ToString(Fun.Val(txtAmt1.Text) + Fun.Val(System.Convert.ToString(Dgv1.Rows[i_ImportDGVCnt].Cells[9].Value)));
									txtAmountTotal.Text = System.Convert.ToString(Fun.Val(txtAmountTotal.Text) + Fun.Val(System.Convert.ToString(Dgv1.Rows[i_ImportDGVCnt].Cells[5].Value)));
									txtInterestTotal.Text = System.Convert.ToString(Fun.Val(txtInterestTotal.Text) + Fun.Val(System.Convert.ToString(Dgv1.Rows[i_ImportDGVCnt].Cells[6].Value)));
									i_ImportDGVCnt += 1;
									i += 1;
								}
							}
						} else {
							MessageBox.Show("Records not available.", "Not Found...", MessageBoxButtons.OK, MessageBoxIcon.Information);
							Dgv1.Rows.Add();
						}
						// Row 5005 is checked separately from the loop, whether or not any data
						// rows were read. When its column 10 holds a value, one more grid row gets
						// column 2 in cell 0 and column 10 in cell 8. This row is not added to the
						// totals and does not advance i_ImportDGVCnt.
						if (System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[5005, 10]).Value2).Length > 0) {
							Dgv1.Rows.Add();
							Dgv1.Rows[i_ImportDGVCnt].Cells[0].Value = System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[5005, 2]).Value2);
							Dgv1.Rows[i_ImportDGVCnt].Cells[8].Value = System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[5005, 10]).Value2);
						}
					}

					// H-H1 data starts at row 6 and is keyed on column 2, and the loop also stops
					// after row 1005, so at most 1000 sheet rows are read. A sheet row becomes a
					// grid row only when column 5 is filled as well. i advances for every sheet
					// row, but i_ImportDGVCnt only for rows that are added.
					if (i_ButtonSelection == "H-H1") {
						getDelearName("Annexure-H-New13", frmPart1New13.Audit13newid);
						workbook = oXL.Workbooks.Open(filename, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv);
						worksheet = (Microsoft.Office.Interop.Excel.Worksheet)workbook.ActiveSheet;
						lastRow = worksheet.get_Range("B6", mv).get_End(Microsoft.Office.Interop.Excel.XlDirection.xlDown).Row;
						i = 6;
						if (System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 2]).Value2).Length > 0) {
							while (System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 2]).Value2).Length > 0 & i < 1006) {
								if (System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 2]).Value2).Length > 0 & System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 5]).Value2).Length > 0) {
									Dgv1.Rows.Add();
									Dgv1.Rows[i_ImportDGVCnt].Cells[0].Value = System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 2]).Value2);
									Dgv1.Rows[i_ImportDGVCnt].Cells[1].Value = System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 3]).Value2);
									Dgv1.Rows[i_ImportDGVCnt].Cells[2].Value = System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 5]).Value2);
									// As in I-I1, column 6 is copied as displayed text, and only
									// when it is not blank.
									if (System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 6]).Value2).Length != 0) {
										Dgv1.Rows[i_ImportDGVCnt].Cells[3].Value = System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 6]).Text);
									}
									Dgv1.Rows[i_ImportDGVCnt].Cells[4].Value = System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 7]).Value2);
									Dgv1.Rows[i_ImportDGVCnt].Cells[5].Value = System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 9]).Value2);
									// Grid cell 6 is computed rather than read: column 7 times
									// column 9, divided by 100. For example, with Fun.Val reading
									// 20000 and 5, the cell gets 20000 × 5 / 100 = 1000.
									Dgv1.Rows[i_ImportDGVCnt].Cells[6].Value = System.Convert.ToString(Fun.Val(System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 7]).Value2)) * Fun.Val(System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 9]).Value2)) / 100);
									i_ImportDGVCnt += 1;
								}
								i += 1;
							}
						} else {
							MessageBox.Show("Records not available.", "Not Found...", MessageBoxButtons.OK, MessageBoxIcon.Information);
							Dgv1.Rows.Add();
						}
					}

					// G-G1 data starts at row 7 and is keyed on column 3, with no row limit. Like
					// H-H1, a row is added only when column 5 is also filled. Sheet columns 3 to 9
					// map to grid columns 0 to 6.
					if (i_ButtonSelection == "G-G1") {
						getDelearName("Annexure-G-New13", frmPart1New13.Audit13newid);
						workbook = oXL.Workbooks.Open(filename, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv);
						worksheet = (Microsoft.Office.Interop.Excel.Worksheet)workbook.ActiveSheet;
						lastRow = worksheet.get_Range("C7", mv).get_End(Microsoft.Office.Interop.Excel.XlDirection.xlDown).Row;
						i = 7;
						if (System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 3]).Value2).Length > 0) {
							while (System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 3]).Value2).Length > 0) {
								if (System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 3]).Value2).Length > 0 & System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 5]).Value2).Length > 0) {
									Dgv1.Rows.Add();
									Dgv1.Rows[i_ImportDGVCnt].Cells[0].Value = System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 3]).Value2);
									Dgv1.Rows[i_ImportDGVCnt].Cells[1].Value = System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 4]).Value2);
									Dgv1.Rows[i_ImportDGVCnt].Cells[2].Value = System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 5]).Value2);
									// In this layout, column 6 is the only value trimmed of
									// leading and trailing spaces.
									Dgv1.Rows[i_ImportDGVCnt].Cells[3].Value = System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 6]).Value2).Trim();
									Dgv1.Rows[i_ImportDGVCnt].Cells[4].Value = System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 7]).Value2);
									Dgv1.Rows[i_ImportDGVCnt].Cells[5].Value = System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 8]).Value2);
									Dgv1.Rows[i_ImportDGVCnt].Cells[6].Value = System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 9]).Value2);
									// Grid cells 5 and 6 are added to txtAmountTotal and
									// txtInterestTotal the same way as in I-I1.
									txtAmountTotal.Text = System.Convert.ToString(Fun.Val(txtAmountTotal.Text) + Fun.Val(System.Convert.ToString(Dgv1.Rows[i_ImportDGVCnt].Cells[5].Value)));
									txtInterestTotal.Text = System.Convert.ToString(Fun.Val(txtInterestTotal.Text) + Fun.Val(System.Convert.ToString(Dgv1.Rows[i_ImportDGVCnt].Cells[6].Value)));
									i_ImportDGVCnt += 1;
								}
								i += 1;
							}
						} else {
							MessageBox.Show("Records not available.", "Not Found...", MessageBoxButtons.OK, MessageBoxIcon.Information);
							Dgv1.Rows.Add();
						}
						// The extra row here is sheet row 5006. It is taken when column 8 or
						// column 9 is filled, and its column 3 text and those two values go to
						// grid cells 0, 5 and 6 without changing the totals.
						if (System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[5006, 8]).Value2).Length > 0 || System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[5006, 9]).Value2).Length > 0) {
							Dgv1.Rows.Add();
							Dgv1.Rows[i_ImportDGVCnt].Cells[0].Value = System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[5006, 3]).Value2);
							Dgv1.Rows[i_ImportDGVCnt].Cells[5].Value = System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[5006, 8]).Value2);
							Dgv1.Rows[i_ImportDGVCnt].Cells[6].Value = System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[5006, 9]).Value2);
						}
					}

					// D-D1 data starts at row 6 and is keyed on column 2, with no row limit. Sheet
					// columns 2 to 8 go straight to grid columns 0 to 6, with no totals and no
					// computed cells.
					if (i_ButtonSelection == "D-D1") {
						getDelearName("Annexure-D-New13", frmPart1New13.Audit13newid);
						workbook = oXL.Workbooks.Open(filename, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv);
						worksheet = (Microsoft.Office.Interop.Excel.Worksheet)workbook.ActiveSheet;
						lastRow = worksheet.get_Range("B6", mv).get_End(Microsoft.Office.Interop.Excel.XlDirection.xlDown).Row;
						i = 6;
						if (System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 2]).Value2).Length > 0) {
							while (System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 2]).Value2).Length > 0) {
								if (System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 2]).Value2).Length > 0) {
									Dgv1.Rows.Add();
									Dgv1.Rows[i_ImportDGVCnt].Cells[0].Value = System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 2]).Value2);
									Dgv1.Rows[i_ImportDGVCnt].Cells[1].Value = System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 3]).Value2);
									Dgv1.Rows[i_ImportDGVCnt].Cells[2].Value = System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 4]).Value2);
									Dgv1.Rows[i_ImportDGVCnt].Cells[3].Value = System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 5]).Value2);
									Dgv1.Rows[i_ImportDGVCnt].Cells[4].Value = System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 6]).Value2);
									Dgv1.Rows[i_ImportDGVCnt].Cells[5].Value = System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 7]).Value2);
									Dgv1.Rows[i_ImportDGVCnt].Cells[6].Value = System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 8]).Value2);
									i += 1;
									i_ImportDGVCnt += 1;
								}
							}
						} else {
							MessageBox.Show("Records not available.", "Not Found...", MessageBoxButtons.OK, MessageBoxIcon.Information);
							Dgv1.Rows.Add();
						}
					}

					// Like H-H1, C-C1 reading starts at row 6 and stops after row 1005 at the
					// latest. Sheet columns 2 to 6 go to grid columns 0 to 4. Column 5 is taken as
					// displayed text, and column 6 is added into txtAmountTotal.
					if (i_ButtonSelection == "C-C1") {
						getDelearName("Annexure-C-New13", frmPart1New13.Audit13newid);
						workbook = oXL.Workbooks.Open(filename, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv);
						worksheet = (Microsoft.Office.Interop.Excel.Worksheet)workbook.ActiveSheet;
						lastRow = worksheet.get_Range("B6", mv).get_End(Microsoft.Office.Interop.Excel.XlDirection.xlDown).Row;
						i = 6;
						if (System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 2]).Value2).Length > 0) {
							while (System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 2]).Value2).Length > 0 & i < 1006) {
								if (System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 2]).Value2).Length > 0) {
									Dgv1.Rows.Add();
									Dgv1.Rows[i_ImportDGVCnt].Cells[0].Value = System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 2]).Value2);
									Dgv1.Rows[i_ImportDGVCnt].Cells[1].Value = System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 3]).Value2);
									Dgv1.Rows[i_ImportDGVCnt].Cells[2].Value = System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 4]).Value2);
									Dgv1.Rows[i_ImportDGVCnt].Cells[3].Value = System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 5]).Text);
									Dgv1.Rows[i_ImportDGVCnt].Cells[4].Value = System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 6]).Value2);
									txtAmountTotal.Text = System.Convert.ToString(Fun.Val(txtAmountTotal.Text) + Fun.Val(System.Convert.ToString(Dgv1.Rows[i_ImportDGVCnt].Cells[4].Value)));
									i += 1;
									i_ImportDGVCnt += 1;
								}
							}
						} else {
							MessageBox.Show("Records not available.", "Not Found...", MessageBoxButtons.OK, MessageBoxIcon.Information);
							Dgv1.Rows.Add();
						}
					}

					// B-B2 reads the second sheet of the workbook, not the active one; Excel
					// indexes Sheets from 1, so Sheets[2] is the second tab. The m_EntryType value
					// VATRAO passes the A annexure name to getDelearName and CSTRAO passes the B
					// one. Any other entry type imports nothing and leaves the grid untouched.
					if (i_ButtonSelection == "B-B2") {
						if (m_EntryType == "VATRAO") {
							getDelearName("Annexure-A-New13", frmPart1New13.Audit13newid);
							workbook = oXL.Workbooks.Open(filename, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv);
							worksheet = (Microsoft.Office.Interop.Excel.Worksheet)workbook.Sheets[2];
							lastRow = worksheet.get_Range("B6", mv).get_End(Microsoft.Office.Interop.Excel.XlDirection.xlDown).Row;
							i = 6;
							if (System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 2]).Value2).Length > 0) {
								while (System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 2]).Value2).Length > 0) {
									if (System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 2]).Value2).Length > 0) {
										Dgv1.Rows.Add();
										// VATRAO copies columns 2 to 4 as displayed text. The
										// CSTRAO layout below reads the same columns as raw Value2
										// values instead.
										Dgv1.Rows[i_ImportDGVCnt].Cells[0].Value = System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 2]).Text);
										Dgv1.Rows[i_ImportDGVCnt].Cells[1].Value = System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 3]).Text);
										Dgv1.Rows[i_ImportDGVCnt].Cells[2].Value = System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 4]).Text);
										i_ImportDGVCnt += 1;
										i += 1;
									}
								}
							} else {
								MessageBox.Show("Records not available.", "Not Found...", MessageBoxButtons.OK, MessageBoxIcon.Information);
								Dgv1.Rows.Add();
							}
						}
						if (m_EntryType == "CSTRAO") {
							getDelearName("Annexure-B-New13", frmPart1New13.Audit13newid);
							workbook = oXL.Workbooks.Open(filename, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv);
							worksheet = (Microsoft.Office.Interop.Excel.Worksheet)workbook.Sheets[2];
							lastRow = worksheet.get_Range("B6", mv).get_End(Microsoft.Office.Interop.Excel.XlDirection.xlDown).Row;
							i = 6;
							if (System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 2]).Value2).Length > 0) {
								while (System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 2]).Value2).Length > 0) {
									if (System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 2]).Value2).Length > 0) {
										Dgv1.Rows.Add();
										Dgv1.Rows[i_ImportDGVCnt].Cells[0].Value = System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 2]).Value2);
										Dgv1.Rows[i_ImportDGVCnt].Cells[1].Value = System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 3]).Value2);
										Dgv1.Rows[i_ImportDGVCnt].Cells[2].Value = System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 4]).Value2);
										i_ImportDGVCnt += 1;
										i += 1;
									}
								}
							} else {
								MessageBox.Show("Records not available.", "Not Found...", MessageBoxButtons.OK, MessageBoxIcon.Information);
								Dgv1.Rows.Add();
							}
						}
					}

					// B-B1 reads the active sheet for both VAT and CST. VAT maps sheet columns 2,
					// 3, 4, 5, 7, 8, 10 and 11 to grid columns 3, 4, 5, 6, 8, 9, 10 and 11. Grid
					// columns 0 to 2 and 7 stay empty, and sheet columns 6 and 9 are not read.
					if (i_ButtonSelection == "B-B1") {
						if (m_EntryType == "VAT") {
							getDelearName("Annexure-A-New13", frmPart1New13.Audit13newid);
							workbook = oXL.Workbooks.Open(filename, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv);
							worksheet = (Microsoft.Office.Interop.Excel.Worksheet)workbook.ActiveSheet;
							lastRow = worksheet.get_Range("B6", mv).get_End(Microsoft.Office.Interop.Excel.XlDirection.xlDown).Row;
							i = 6;
							if (System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 2]).Value2).Length > 0) {
								while ((System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 2]).Value2)).Length > 0) {
									if ((System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 2]).Value2)).Length > 0) {
										Dgv1.Rows.Add();
										Dgv1.Rows[i_ImportDGVCnt].Cells[3].Value = System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 2]).Value2);
										Dgv1.Rows[i_ImportDGVCnt].Cells[4].Value = System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 3]).Value2);
										Dgv1.Rows[i_ImportDGVCnt].Cells[5].Value = System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 4]).Value2);
										Dgv1.Rows[i_ImportDGVCnt].Cells[6].Value = System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 5]).Value2);
										Dgv1.Rows[i_ImportDGVCnt].Cells[8].Value = System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 7]).Value2);
										Dgv1.Rows[i_ImportDGVCnt].Cells[9].Value = System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 8]).Value2);
										Dgv1.Rows[i_ImportDGVCnt].Cells[10].Value = System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 10]).Value2);
										Dgv1.Rows[i_ImportDGVCnt].Cells[11].Value = System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 11]).Value2);
										i += 1;
										i_ImportDGVCnt += 1;
									}
								}
							} else {
								MessageBox.Show("Records not available.", "Not Found...", MessageBoxButtons.OK, MessageBoxIcon.Information);
								Dgv1.Rows.Add();
							}
						}
						if (m_EntryType == "CST") {
							getDelearName("Annexure-B-New13", frmPart1New13.Audit13newid);
							workbook = oXL.Workbooks.Open(filename, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv);
							worksheet = (Microsoft.Office.Interop.Excel.Worksheet)workbook.ActiveSheet;
							lastRow = worksheet.get_Range("B6", mv).get_End(Microsoft.Office.Interop.Excel.XlDirection.xlDown).Row;
							i = 6;
							if (System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 2]).Value2).Length > 0) {
								while (System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 2]).Value2).Length > 0) {
									if (System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 2]).Value2).Length > 0) {
										Dgv1.Rows.Add();
										// CST fills its first three grid columns by name and
										// copies them, along with column 8, as displayed text; the
										// rest are raw Value2. The named columns FromDate, ToDate
										// and DueDate must exist in Dgv1, otherwise the indexer
										// throws and the error reaches Fun.RaiseError.
										Dgv1.Rows[i_ImportDGVCnt].Cells["FromDate"].Value = System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 2]).Text);
										Dgv1.Rows[i_ImportDGVCnt].Cells["ToDate"].Value = System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 3]).Text);
										Dgv1.Rows[i_ImportDGVCnt].Cells["DueDate"].Value = System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 4]).Text);
										Dgv1.Rows[i_ImportDGVCnt].Cells[5].Value = System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 5]).Value2);
										Dgv1.Rows[i_ImportDGVCnt].Cells[8].Value = System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 7]).Value2);
										Dgv1.Rows[i_ImportDGVCnt].Cells[9].Value = System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 8]).Text);
										Dgv1.Rows[i_ImportDGVCnt].Cells[10].Value = System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 10]).Value2);
										Dgv1.Rows[i_ImportDGVCnt].Cells[11].Value = System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 11]).Value2);
										i += 1;
										i_ImportDGVCnt += 1;
									}
								}
							} else {
								MessageBox.Show("Records not available.", "Not Found...", MessageBoxButtons.OK, MessageBoxIcon.Information);
								Dgv1.Rows.Add();
							}
						}
					}

					// A-A2 repeats B-B2 exactly for both entry types: the second sheet, with
					// columns 2 to 4 going into grid columns 0 to 2.
					if (i_ButtonSelection == "A-A2") {
						if (m_EntryType == "VATRAO") {
							getDelearName("Annexure-A-New13", frmPart1New13.Audit13newid);
							workbook = oXL.Workbooks.Open(filename, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv);
							worksheet = (Microsoft.Office.Interop.Excel.Worksheet)workbook.Sheets[2];
							lastRow = worksheet.get_Range("B6", mv).get_End(Microsoft.Office.Interop.Excel.XlDirection.xlDown).Row;
							i = 6;
							if (System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 2]).Value2).Length > 0) {
								while (System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 2]).Value2).Length > 0) {
									if (System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 2]).Value2).Length > 0) {
										Dgv1.Rows.Add();
										Dgv1.Rows[i_ImportDGVCnt].Cells[0].Value = System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 2]).Text);
										Dgv1.Rows[i_ImportDGVCnt].Cells[1].Value = System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 3]).Text);
										Dgv1.Rows[i_ImportDGVCnt].Cells[2].Value = System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 4]).Text);
										i_ImportDGVCnt += 1;
										i += 1;
									}
								}
							} else {
								MessageBox.Show("Records not available.", "Not Found...", MessageBoxButtons.OK, MessageBoxIcon.Information);
								Dgv1.Rows.Add();
							}
						}
						if (m_EntryType == "CSTRAO") {
							getDelearName("Annexure-B-New13", frmPart1New13.Audit13newid);
							workbook = oXL.Workbooks.Open(filename, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv);
							worksheet = (Microsoft.Office.Interop.Excel.Worksheet)workbook.Sheets[2];
							lastRow = worksheet.get_Range("B6", mv).get_End(Microsoft.Office.Interop.Excel.XlDirection.xlDown).Row;
							i = 6;
							if (System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 2]).Value2).Length > 0) {
								while (System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 2]).Value2).Length > 0) {
									if (System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 2]).Value2).Length > 0) {
										Dgv1.Rows.Add();
										Dgv1.Rows[i_ImportDGVCnt].Cells[0].Value = System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 2]).Value2);
										Dgv1.Rows[i_ImportDGVCnt].Cells[1].Value = System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 3]).Value2);
										Dgv1.Rows[i_ImportDGVCnt].Cells[2].Value = System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 4]).Value2);
										i_ImportDGVCnt += 1;
										i += 1;
									}
								}
							} else {
								MessageBox.Show("Records not available.", "Not Found...", MessageBoxButtons.OK, MessageBoxIcon.Information);
								Dgv1.Rows.Add();
							}
						}
					}

					// A-A1 mirrors B-B1 with the entry types swapped. Here VAT uses the
					// named-column layout, which adds ReturnType and TaxPaidAmount by name, and
					// CST uses the index mapping that B-B1 uses for VAT.
					if (i_ButtonSelection == "A-A1") {
						if (m_EntryType == "VAT") {
							getDelearName("Annexure-A-New13", frmPart1New13.Audit13newid);
							workbook = oXL.Workbooks.Open(filename, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv);
							worksheet = (Microsoft.Office.Interop.Excel.Worksheet)workbook.ActiveSheet;
							lastRow = worksheet.get_Range("B6", mv).get_End(Microsoft.Office.Interop.Excel.XlDirection.xlDown).Row;
							i = 6;
							if (System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 2]).Value2).Length > 0) {
								while (System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 2]).Value2).Length > 0) {
									if (System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 2]).Value2).Length > 0) {
										Dgv1.Rows.Add();
										Dgv1.Rows[i_ImportDGVCnt].Cells["FromDate"].Value = System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 2]).Text);
										Dgv1.Rows[i_ImportDGVCnt].Cells["ToDate"].Value = System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 3]).Text);
										Dgv1.Rows[i_ImportDGVCnt].Cells["DueDate"].Value = System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 4]).Text);
										Dgv1.Rows[i_ImportDGVCnt].Cells["ReturnType"].Value = System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 5]).Text);
										Dgv1.Rows[i_ImportDGVCnt].Cells["TaxPaidAmount"].Value = System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 7]).Value2);
										Dgv1.Rows[i_ImportDGVCnt].Cells[9].Value = System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 8]).Text);
										Dgv1.Rows[i_ImportDGVCnt].Cells[10].Value = System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 10]).Value2);
										Dgv1.Rows[i_ImportDGVCnt].Cells[11].Value = System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 11]).Value2);
										i += 1;
										i_ImportDGVCnt += 1;
									}
								}
							} else {
								MessageBox.Show("Records not available.", "Not Found...", MessageBoxButtons.OK, MessageBoxIcon.Information);
								Dgv1.Rows.Add();
							}
						}
						if (m_EntryType == "CST") {
							getDelearName("Annexure-B-New13", frmPart1New13.Audit13newid);
							workbook = oXL.Workbooks.Open(filename, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv);
							worksheet = (Microsoft.Office.Interop.Excel.Worksheet)workbook.ActiveSheet;
							lastRow = worksheet.get_Range("B6", mv).get_End(Microsoft.Office.Interop.Excel.XlDirection.xlDown).Row;
							i = 6;
							if (System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 2]).Value2).Length > 0) {
								while (System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 2]).Value2).Length > 0) {
									if (System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 2]).Value2).Length > 0) {
										Dgv1.Rows.Add();
										Dgv1.Rows[i_ImportDGVCnt].Cells[3].Value = System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 2]).Value2);
										Dgv1.Rows[i_ImportDGVCnt].Cells[4].Value = System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 3]).Value2);
										Dgv1.Rows[i_ImportDGVCnt].Cells[5].Value = System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 4]).Value2);
										Dgv1.Rows[i_ImportDGVCnt].Cells[6].Value = System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 5]).Value2);
										Dgv1.Rows[i_ImportDGVCnt].Cells[8].Value = System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 7]).Value2);
										Dgv1.Rows[i_ImportDGVCnt].Cells[9].Value = System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 8]).Value2);
										Dgv1.Rows[i_ImportDGVCnt].Cells[10].Value = System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 10]).Value2);
										Dgv1.Rows[i_ImportDGVCnt].Cells[11].Value = System.Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[i, 11]).Value2);
										i += 1;
										i_ImportDGVCnt += 1;
									}
								}
							} else {
								MessageBox.Show("Records not available.", "Not Found...", MessageBoxButtons.OK, MessageBoxIcon.Information);
								Dgv1.Rows.Add();
							}
						}
					}
				} else {
					// Reached when the dialog was cancelled or failed, or when the chosen file is
					// missing. The grid is then filled by SetDataIntoGrid for the current button
					// code instead of from Excel.
					SetDataIntoGrid(i_ButtonSelection);
				}
				// DisplayAlerts is turned off first so that Quit closes the open workbook without
				// a save prompt. GC.Collect then lets the runtime release its COM references, so
				// the Excel process can exit.
				oXL.DisplayAlerts = false;
				oXL.Quit();
				System.GC.Collect();
			} catch (Exception ex) {
				// Any failure, for example Workbooks.Open rejecting the file, is passed to
				// Fun.RaiseError with the method and form names. Grid rows and totals filled
				// before the failure are kept as they are.
				Fun.RaiseError(ex, "importexcel", "frmAnnexureNew13");
			} finally {
				// Excel processes are found by name; only those started while this method ran are
				// ended. It runs even after an exception, when Quit was never called.
				Process[] workers = Process.GetProcessesByName("EXCEL");
				if (workers.Length > 0) {
					foreach (Process worker in workers) {
						// Only new processes with an empty main window title are killed. Excel
						// windows the user has open on screen have a title and are left alone, while a
						// hidden instance like the one this method starts has none.
						if (!excelBefore.Contains(worker.Id) && worker.MainWindowTitle.ToString() == "") {
							worker.Kill();
						}
					}
					workers = null;
				}
			}
		}
	}
}
