/*
 * Imports rows from an Excel workbook that the user picks into the form's Dgv1 grid. The value of
 * i_ButtonSelection chooses the sheet layout, start row, required columns and grid mapping; for
 * the A and B annexures, m_EntryType chooses among them as well. Each branch first calls
 * getDelearName and then accepts the file only when its bare name equals the form's filename
 * field, which is read after that call. A branch finds the end of the data block with Excel's
 * End(xlDown), counts filled key cells as a gate, and then copies each row whose required cells
 * are filled, in some branches adding to running totals held in text boxes. One Excel instance
 * serves the whole call and is closed and quit in the finally block, after a cancelled dialog or a
 * caught error as well.
 */
using System;
using System.Windows.Forms;

namespace AuditNew
{
	public partial class frmAnnexureNew : Form, Interfaces.Itest
	{
		/// <summary>
		/// Shows the file dialog, then runs each branch whose selection literal matches. When the
		/// dialog is not confirmed, it calls SetDataIntoGrid instead of reading a workbook. Rows
		/// are only appended to Dgv1 and never cleared here. A selection matching none of the
		/// literals, or an A or B selection with an m_EntryType other than the ones tested, imports
		/// nothing and shows no message.
		/// </summary>
		public void importexcel()
		{
			// The Excel instance is created before the outer try. If creating it fails, the
			// exception goes straight to the caller, and neither Fun.RaiseError nor the cleanup in
			// the finally block runs for it.
			Microsoft.Office.Interop.Excel.ApplicationClass objExcel = new Microsoft.Office.Interop.Excel.ApplicationClass();
			// The outer try exists for its finally block. That block must run on every path once
			// Excel has started, including a cancelled dialog and errors already reported by the
			// inner catch.
			try
			{
				// Errors raised while importing are caught by the inner catch and reported, so
				// they do not leave the method. The outer finally then shuts Excel down.
				try
				{
					// Count only serves as a gate: each branch resets it and tests Count > 0, and
					// its exact value is not used afterwards.
					int Count = 0;
					// j is the next Dgv1 row index to fill. It starts at 0 and grows only when a
					// sheet row is copied, so sheet rows rejected by the filter leave no gap in
					// the grid.
					int j = 0;
					// saveFileDialog1 is an OpenFileDialog. Only FileName and SafeFileName are
					// read from it afterwards.
					OpenFileDialog saveFileDialog1 = new OpenFileDialog();

					// The filter lists .xls first but also offers all files. Acceptance further
					// down depends on the file name alone, not on its extension.
					saveFileDialog1.Filter = "Excel File (*.xls)|*.xls|All Files (*.*)|*.*";
					// Any result other than OK, such as Cancel, goes to the else branch that calls
					// SetDataIntoGrid. The finally block still closes Excel.
					if (saveFileDialog1.ShowDialog() == DialogResult.OK)
					{
						// An empty FileName has no else branch, so nothing is imported and no
						// message appears.
						if (saveFileDialog1.FileName != "")
						{
							// The selection tests are separate ifs rather than an else-if chain,
							// each comparing i_ButtonSelection with a different literal.
							if (i_ButtonSelection == "K-K1")
							{
								// getDelearName receives the annexure name and
								// frmPart1New.Audit13newid. It is called before the file check
								// because the comparison on the next line reads the filename field
								// as it stands after this call.
								getDelearName("Annexure-K-New", frmPart1New.Audit13newid);
								// SafeFileName is the chosen name without its folder, and string
								// == compares exactly and case-sensitively. A renamed file, or one
								// differing only in letter case, therefore goes to the else branch
								// with the message.
								if (Convert.ToString(saveFileDialog1.SafeFileName) == filename)
								{
									Microsoft.Office.Interop.Excel.Workbook MyBook1 = default(Microsoft.Office.Interop.Excel.Workbook);
									Microsoft.Office.Interop.Excel.Workbook MyBook = default(Microsoft.Office.Interop.Excel.Workbook);
									Microsoft.Office.Interop.Excel.Worksheet MySheet = default(Microsoft.Office.Interop.Excel.Worksheet);
									// MyBook1 opens the chosen path with explicit arguments, the
									// third of which, true, makes it read-only. Like MyBook, it
									// stays open until Workbooks.Close runs in the finally block.
									MyBook1 = objExcel.Workbooks.Open(saveFileDialog1.FileName, 0, true, 5, "", "", true, Microsoft.Office.Interop.Excel.XlPlatform.xlWindows, "\t", false, false, 0, true, 1, 0);
									// The sheet below is taken from MyBook, a second open of the
									// same path with mv passed for every optional argument.
									MyBook = objExcel.Workbooks.Open(saveFileDialog1.FileName, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv);
									// ActiveSheet is the sheet that was active when the workbook
									// was saved, so the K data must be on that sheet. The RAO
									// branches further down read Sheets[2] instead.
									MySheet = (Microsoft.Office.Interop.Excel.Worksheet)MyBook.ActiveSheet;
									// End(xlDown) from A5 acts like Ctrl+Down: with A5 to A12
									// filled and A13 empty, lastRow is 12. If A6 is empty, it
									// jumps to the next filled cell below, or to the sheet's last
									// row when there is none, so the loops can then run over many
									// rows.
									int lastRow = MySheet.get_Range("A5", mv).get_End(Microsoft.Office.Interop.Excel.XlDirection.xlDown).Row;
									Count = 0;
									string str = "";

									// The count stops before lastRow - 1; with lastRow 12 it
									// checks rows 5 to 10. Data that ends at row 6 gives lastRow
									// 6, the body never runs, and Count stays 0, so the branch
									// reports no records.
									for (int row = 5; row < lastRow - 1; row++)
									{
										// Convert.ToString turns the null Value2 of an empty cell
										// into an empty string. That is why Length can be read
										// without a null check here and in every later cell test.
										str = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[row, 1]).Value2);
										// Only this K branch stops at the first empty key cell.
										// The other branches keep counting filled key cells up to
										// the bound.
										if (str.Length > 0)
										{
											Count++;
										}
										else break;
									}

									// A file that passes the name check but yields no counted rows
									// gets the message from the else branch and one blank grid
									// row.
									if (Count > 0)
									{
										// Like the count above, the copy starts at row 5. The last
										// row of the block is excluded because the bound is
										// lastRow.
										for (i = 5; i < lastRow; i++)
										{
											if (Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 1]).Value2).Length > 0 && Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 5]).Value2).Length > 0 && Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 7]).Value2).Length > 0 && Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 8]).Value2).Length > 0 && Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 9]).Value2).Length > 0 && Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 10]).Value2).Length > 0)
											{
												// The code writes through Rows[j] rather than the
												// index returned by Add. This reaches the new row
												// only while the grid held no data rows before this
												// call, because j starts at 0. For example, if sheet
												// rows 5, 6, 8 and 9 pass the filter, they fill grid
												// rows 0 to 3.
												Dgv1.Rows.Add();
												Dgv1.Rows[j].Cells[0].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 1]).Value2);
												Dgv1.Rows[j].Cells[1].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 5]).Value2);
												Dgv1.Rows[j].Cells[2].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 7]).Value2);
												Dgv1.Rows[j].Cells[3].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 8]).Value2);
												Dgv1.Rows[j].Cells[4].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 9]).Value2);
												Dgv1.Rows[j].Cells[5].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 10]).Value2);
												j++;
											}
										}
									}
									else
									{
										// Shown when Count is 0, which includes a block whose end
										// search lands within two rows of the start row.
										MessageBox.Show("Records not available.", "Not Found...", MessageBoxButtons.OK, MessageBoxIcon.Information);
										// The blank row is added after the message box is closed,
										// and none of its cells are filled here.
										Dgv1.Rows.Add();
									}
								}
								else
								{
									// The message names the expected file through the filename
									// field. No workbook is opened on this path.
									MessageBox.Show("Invalid File, Select " + filename + " Excel File");
								}
							}
							if (i_ButtonSelection == "I-I1")
							{
								getDelearName("Annexure-I-New", frmPart1New.Audit13newid);
								if (Convert.ToString(saveFileDialog1.SafeFileName) == filename)
								{
									Microsoft.Office.Interop.Excel.Workbook MyBook1 = default(Microsoft.Office.Interop.Excel.Workbook);
									Microsoft.Office.Interop.Excel.Workbook MyBook = default(Microsoft.Office.Interop.Excel.Workbook);
									Microsoft.Office.Interop.Excel.Worksheet MySheet = default(Microsoft.Office.Interop.Excel.Worksheet);
									MyBook1 = objExcel.Workbooks.Open(saveFileDialog1.FileName, 0, true, 5, "", "", true, Microsoft.Office.Interop.Excel.XlPlatform.xlWindows, "\t", false, false, 0, true, 1, 0);
									MyBook = objExcel.Workbooks.Open(saveFileDialog1.FileName, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv);
									MySheet = (Microsoft.Office.Interop.Excel.Worksheet)MyBook.ActiveSheet;
									// The same End(xlDown) search as in the K branch, here
									// starting from B6, so a gap right after B6 can move lastRow
									// far down the sheet.
									int lastRow = MySheet.get_Range("B6", mv).get_End(Microsoft.Office.Interop.Excel.XlDirection.xlDown).Row;
									Count = 0;
									string str = "";

									// Unlike the K branch, this count does not stop at an empty
									// cell. A gap between filled key cells still lets it run to
									// lastRow - 2, and every filled cell in that range adds to
									// Count.
									for (int row = 6; row < lastRow - 1; row++)
									{
										str = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[row, 2]).Value2);
										if (str.Length > 0) Count++;
									}

									if (Count > 0)
									{
										// i is not declared in this method, so each copy loop
										// drives the class-level i and leaves it equal to lastRow
										// when it ends. Any other code reading i afterwards sees
										// that value.
										for (i = 6; i < lastRow; i++)
										{
											// Columns B, D, E and F must be filled. Column C and
											// columns G to K are copied even when empty, arriving
											// as empty strings.
											if (Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 2]).Value2).Length > 0 && Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 4]).Value2).Length > 0 && Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 5]).Value2).Length > 0 && Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 6]).Value2).Length > 0)
											{
												Dgv1.Rows.Add();
												// Sheet columns B to K map in order onto grid
												// columns 0 to 9.
												Dgv1.Rows[j].Cells[0].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 2]).Value2);
												Dgv1.Rows[j].Cells[1].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 3]).Value2);
												Dgv1.Rows[j].Cells[2].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 4]).Value2);
												Dgv1.Rows[j].Cells[3].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 5]).Value2);
												if (Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 6]).Value2).Length > 0)
												{
													Dgv1.Rows[j].Cells[4].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 6]).Value2);
												}
												Dgv1.Rows[j].Cells[5].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 7]).Value2);
												Dgv1.Rows[j].Cells[6].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 8]).Value2);
												Dgv1.Rows[j].Cells[7].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 9]).Value2);
												Dgv1.Rows[j].Cells[8].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 10]).Value2);
												Dgv1.Rows[j].Cells[9].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 11]).Value2);
												// Each copied row adds to four running totals:
												// txtInterestPaid takes grid column 8 (sheet J),
												// txtAmt1 column 9 (K), txtAmountTotal column 5 (G)
												// and txtInterestTotal column 6 (H). Each sum starts
												// from the box's current text through Fun.Val. The
												// boxes are not reset here, so importing the same
												// file twice adds the amounts again.
												txtInterestPaid.Text = Convert.ToString(Fun.Val(txtInterestPaid.Text) + Fun.Val(Convert.ToString(Dgv1.Rows[j].Cells[8].Value)));
												txtAmt1.Text = Convert.ToString(Fun.Val(txtAmt1.Text) + Fun.Val(Convert.ToString(Dgv1.Rows[j].Cells[9].Value)));
												txtAmountTotal.Text = Convert.ToString(Fun.Val(txtAmountTotal.Text) + Fun.Val(Convert.ToString(Dgv1.Rows[j].Cells[5].Value)));
												txtInterestTotal.Text = Convert.ToString(Fun.Val(txtInterestTotal.Text) + Fun.Val(Convert.ToString(Dgv1.Rows[j].Cells[6].Value)));
												j++;
											}
										}
									}
									else
									{
										MessageBox.Show("Records not available.", "Not Found...", MessageBoxButtons.OK, MessageBoxIcon.Information);
										Dgv1.Rows.Add();
									}
								}
								else
								{
									MessageBox.Show("Invalid File, Select " + filename + " Excel File");
								}
							}
							if (i_ButtonSelection == "H-H1")
							{
								getDelearName("Annexure-H-New", frmPart1New.Audit13newid);
								if (Convert.ToString(saveFileDialog1.SafeFileName) == filename)
								{
									Microsoft.Office.Interop.Excel.Workbook MyBook1 = default(Microsoft.Office.Interop.Excel.Workbook);
									Microsoft.Office.Interop.Excel.Workbook MyBook = default(Microsoft.Office.Interop.Excel.Workbook);
									Microsoft.Office.Interop.Excel.Worksheet MySheet = default(Microsoft.Office.Interop.Excel.Worksheet);
									MyBook1 = objExcel.Workbooks.Open(saveFileDialog1.FileName, 0, true, 5, "", "", true, Microsoft.Office.Interop.Excel.XlPlatform.xlWindows, "\t", false, false, 0, true, 1, 0);
									MyBook = objExcel.Workbooks.Open(saveFileDialog1.FileName, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv);
									MySheet = (Microsoft.Office.Interop.Excel.Worksheet)MyBook.ActiveSheet;
									int lastRow = MySheet.get_Range("B6", mv).get_End(Microsoft.Office.Interop.Excel.XlDirection.xlDown).Row;
									Count = 0;
									string str = "";

									for (int row = 6; row < lastRow - 1; row++)
									{
										str = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[row, 2]).Value2);
										if (str.Length > 0) Count++;
									}

									if (Count > 0)
									{
										for (i = 6; i < lastRow; i++)
										{
											if (Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 2]).Value2).Length > 0 && Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 5]).Value2).Length > 0)
											{
												Dgv1.Rows.Add();
												// Grid columns 0 to 5 take sheet columns B, C, E, F,
												// G and I. Columns D and H are not read.
												Dgv1.Rows[j].Cells[0].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 2]).Value2);
												Dgv1.Rows[j].Cells[1].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 3]).Value2);
												Dgv1.Rows[j].Cells[2].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 5]).Value2);
												Dgv1.Rows[j].Cells[3].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 6]).Value2);
												Dgv1.Rows[j].Cells[4].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 7]).Value2);
												Dgv1.Rows[j].Cells[5].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 9]).Value2);
												Dgv1.Rows[j].Cells[6].Value = Convert.ToString(Fun.Val(Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 7]).Value2)) * Fun.Val(Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 9]).Value2)) / 100);
												j++;
											}
										}
									}
									else
									{
										MessageBox.Show("Records not available.", "Not Found...", MessageBoxButtons.OK, MessageBoxIcon.Information);
										Dgv1.Rows.Add();
									}
								}
								else
								{
									MessageBox.Show("Invalid File, Select " + filename + " Excel File");
								}
							}

							// The G layout starts one row lower, at row 7, and keys on column C
							// instead of B.
							if (i_ButtonSelection == "G-G1")
							{
								getDelearName("Annexure-G-New", frmPart1New.Audit13newid);
								if (Convert.ToString(saveFileDialog1.SafeFileName) == filename)
								{
									Microsoft.Office.Interop.Excel.Workbook MyBook1 = default(Microsoft.Office.Interop.Excel.Workbook);
									Microsoft.Office.Interop.Excel.Workbook MyBook = default(Microsoft.Office.Interop.Excel.Workbook);
									Microsoft.Office.Interop.Excel.Worksheet MySheet = default(Microsoft.Office.Interop.Excel.Worksheet);
									MyBook1 = objExcel.Workbooks.Open(saveFileDialog1.FileName, 0, true, 5, "", "", true, Microsoft.Office.Interop.Excel.XlPlatform.xlWindows, "\t", false, false, 0, true, 1, 0);
									MyBook = objExcel.Workbooks.Open(saveFileDialog1.FileName, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv);
									MySheet = (Microsoft.Office.Interop.Excel.Worksheet)MyBook.ActiveSheet;
									// The end search runs down from C7, so column C must hold a
									// contiguous block for lastRow to mark its end.
									int lastRow = MySheet.get_Range("C7", mv).get_End(Microsoft.Office.Interop.Excel.XlDirection.xlDown).Row;
									Count = 0;
									string str = "";

									// Counting starts at row 7 in column C, matching the end
									// search, and stops before lastRow - 1 as in the other
									// branches.
									for (int row = 7; row < lastRow - 1; row++)
									{
										str = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[row, 3]).Value2);
										if (str.Length > 0) Count++;
									}

									if (Count > 0)
									{
										for (i = 7; i < lastRow; i++)
										{
											if (Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 3]).Value2).Length > 0 && Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 5]).Value2).Length > 0)
											{
												Dgv1.Rows.Add();
												Dgv1.Rows[j].Cells[0].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 3]).Value2);
												Dgv1.Rows[j].Cells[1].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 4]).Value2);
												Dgv1.Rows[j].Cells[2].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 5]).Value2);
												Dgv1.Rows[j].Cells[3].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 6]).Value2);
												Dgv1.Rows[j].Cells[4].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 7]).Value2);
												Dgv1.Rows[j].Cells[5].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 8]).Value2);
												Dgv1.Rows[j].Cells[6].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 9]).Value2);
												// txtAmountTotal adds grid column 5 (sheet H) and
												// txtInterestTotal adds grid column 6 (sheet I).
												// Both start from whatever text the boxes already
												// hold.
												txtAmountTotal.Text = Convert.ToString(Fun.Val(txtAmountTotal.Text) + Fun.Val(Convert.ToString(Dgv1.Rows[j].Cells[5].Value)));
												txtInterestTotal.Text = Convert.ToString(Fun.Val(txtInterestTotal.Text) + Fun.Val(Convert.ToString(Dgv1.Rows[j].Cells[6].Value)));
												j++;
											}
										}
									}
									else
									{
										MessageBox.Show("Records not available.", "Not Found...", MessageBoxButtons.OK, MessageBoxIcon.Information);
										Dgv1.Rows.Add();
									}
								}
								else
								{
									MessageBox.Show("Invalid File, Select " + filename + " Excel File");
								}
							}

							// The D layout keys on column B from row 6. It copies without keeping
							// any totals.
							if (i_ButtonSelection == "D-D1")
							{
								getDelearName("Annexure-D-New", frmPart1New.Audit13newid);
								if (Convert.ToString(saveFileDialog1.SafeFileName) == filename)
								{
									Microsoft.Office.Interop.Excel.Workbook MyBook1 = default(Microsoft.Office.Interop.Excel.Workbook);
									Microsoft.Office.Interop.Excel.Workbook MyBook = default(Microsoft.Office.Interop.Excel.Workbook);
									Microsoft.Office.Interop.Excel.Worksheet MySheet = default(Microsoft.Office.Interop.Excel.Worksheet);
									MyBook1 = objExcel.Workbooks.Open(saveFileDialog1.FileName, 0, true, 5, "", "", true, Microsoft.Office.Interop.Excel.XlPlatform.xlWindows, "\t", false, false, 0, true, 1, 0);
									MyBook = objExcel.Workbooks.Open(saveFileDialog1.FileName, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv);
									MySheet = (Microsoft.Office.Interop.Excel.Worksheet)MyBook.ActiveSheet;
									int lastRow = MySheet.get_Range("B6", mv).get_End(Microsoft.Office.Interop.Excel.XlDirection.xlDown).Row;
									Count = 0;
									string str = "";

									for (int row = 6; row < lastRow - 1; row++)
									{
										str = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[row, 2]).Value2);
										if (str.Length > 0) Count++;
									}

									if (Count > 0)
									{
										for (i = 6; i < lastRow; i++)
										{
											// Columns B and C must be filled. Columns D to H are
											// copied even when empty.
											if (Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 2]).Value2).Length > 0 && Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 3]).Value2).Length > 0)
											{
												Dgv1.Rows.Add();
												// Sheet columns B to H map in order onto grid
												// columns 0 to 6.
												Dgv1.Rows[j].Cells[0].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 2]).Value2);
												Dgv1.Rows[j].Cells[1].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 3]).Value2);
												Dgv1.Rows[j].Cells[2].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 4]).Value2);
												Dgv1.Rows[j].Cells[3].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 5]).Value2);
												Dgv1.Rows[j].Cells[4].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 6]).Value2);
												Dgv1.Rows[j].Cells[5].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 7]).Value2);
												Dgv1.Rows[j].Cells[6].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 8]).Value2);
												j++;
											}
										}
									}
									else
									{
										MessageBox.Show("Records not available.", "Not Found...", MessageBoxButtons.OK, MessageBoxIcon.Information);
										Dgv1.Rows.Add();
									}
								}
								else
								{
									MessageBox.Show("Invalid File, Select " + filename + " Excel File");
								}
							}

							// The C layout keys on column B from row 6 and requires columns B and
							// E.
							if (i_ButtonSelection == "C-C1")
							{
								getDelearName("Annexure-C-New", frmPart1New.Audit13newid);
								if (Convert.ToString(saveFileDialog1.SafeFileName) == filename)
								{
									Microsoft.Office.Interop.Excel.Workbook MyBook1 = default(Microsoft.Office.Interop.Excel.Workbook);
									Microsoft.Office.Interop.Excel.Workbook MyBook = default(Microsoft.Office.Interop.Excel.Workbook);
									Microsoft.Office.Interop.Excel.Worksheet MySheet = default(Microsoft.Office.Interop.Excel.Worksheet);
									MyBook1 = objExcel.Workbooks.Open(saveFileDialog1.FileName, 0, true, 5, "", "", true, Microsoft.Office.Interop.Excel.XlPlatform.xlWindows, "\t", false, false, 0, true, 1, 0);
									MyBook = objExcel.Workbooks.Open(saveFileDialog1.FileName, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv);
									MySheet = (Microsoft.Office.Interop.Excel.Worksheet)MyBook.ActiveSheet;
									int lastRow = MySheet.get_Range("B6", mv).get_End(Microsoft.Office.Interop.Excel.XlDirection.xlDown).Row;
									Count = 0;
									string str = "";

									for (int row = 6; row < lastRow - 1; row++)
									{
										str = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[row, 2]).Value2);
										if (str.Length > 0) Count++;
									}

									if (Count > 0)
									{
										for (i = 6; i < lastRow; i++)
										{
											if (Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 2]).Value2).Length > 0 && Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 5]).Value2).Length > 0)
											{
												Dgv1.Rows.Add();
												// Sheet columns B to F map in order onto grid
												// columns 0 to 4.
												Dgv1.Rows[j].Cells[0].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 2]).Value2);
												Dgv1.Rows[j].Cells[1].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 3]).Value2);
												Dgv1.Rows[j].Cells[2].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 4]).Value2);
												// Column E is read through Text, the string Excel
												// displays under the cell's number format, while the
												// other columns use Value2, the raw value. For a
												// date cell, Value2 gives a serial number and Text
												// gives the formatted date.
												Dgv1.Rows[j].Cells[3].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 5]).Text);
												Dgv1.Rows[j].Cells[4].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 6]).Value2);
												// txtAmountTotal adds grid column 4 (sheet F),
												// starting from its current text.
												txtAmountTotal.Text = Convert.ToString(Fun.Val(txtAmountTotal.Text) + Fun.Val(Convert.ToString(Dgv1.Rows[j].Cells[4].Value)));
												j++;
											}
										}
									}
									else
									{
										MessageBox.Show("Records not available.", "Not Found...", MessageBoxButtons.OK, MessageBoxIcon.Information);
										Dgv1.Rows.Add();
									}
								}
								else
								{
									MessageBox.Show("Invalid File, Select " + filename + " Excel File");
								}
							}
							// Inside B-B2, only the VATRAO and CSTRAO entry types are handled. The
							// two use different annexure names in getDelearName, so each expects
							// its own file name.
							if (i_ButtonSelection == "B-B2")
							{
								if (m_EntryType == "VATRAO")
								{
									getDelearName("Annexure-A-New", frmPart1New.Audit13newid);
									if (Convert.ToString(saveFileDialog1.SafeFileName) == filename)
									{
										Microsoft.Office.Interop.Excel.Workbook MyBook1 = default(Microsoft.Office.Interop.Excel.Workbook);
										Microsoft.Office.Interop.Excel.Workbook MyBook = default(Microsoft.Office.Interop.Excel.Workbook);
										Microsoft.Office.Interop.Excel.Worksheet MySheet = default(Microsoft.Office.Interop.Excel.Worksheet);
										MyBook1 = objExcel.Workbooks.Open(saveFileDialog1.FileName, 0, true, 5, "", "", true, Microsoft.Office.Interop.Excel.XlPlatform.xlWindows, "\t", false, false, 0, true, 1, 0);
										MyBook = objExcel.Workbooks.Open(saveFileDialog1.FileName, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv);
										// Sheets[2] is the second sheet, because Excel's Sheets
										// collection counts from 1. Both RAO layouts are read from
										// there regardless of which sheet is active.
										MySheet = (Microsoft.Office.Interop.Excel.Worksheet)MyBook.Sheets[2];
										int lastRow = MySheet.get_Range("B6", mv).get_End(Microsoft.Office.Interop.Excel.XlDirection.xlDown).Row;
										Count = 0;
										string str = "";

										for (int row = 6; row < lastRow - 1; row++)
										{
											str = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[row, 2]).Value2);
											if (str.Length > 0) Count++;
										}

										if (Count > 0)
										{
											for (i = 6; i < lastRow; i++)
											{
												// Only column B is required. Columns C and D are
												// copied even when empty.
												if (Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 2]).Value2).Length > 0)
												{
													Dgv1.Rows.Add();
													// The VATRAO case copies columns B, C and D as raw
													// Value2 into grid columns 0 to 2.
													Dgv1.Rows[j].Cells[0].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 2]).Value2);
													Dgv1.Rows[j].Cells[1].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 3]).Value2);
													Dgv1.Rows[j].Cells[2].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 4]).Value2);
													j++;
												}
											}
										}
										else
										{
											MessageBox.Show("Records not available.", "Not Found...", MessageBoxButtons.OK, MessageBoxIcon.Information);
											Dgv1.Rows.Add();
										}
									}
									else
									{
										MessageBox.Show("Invalid File, Select " + filename + " Excel File");
									}
								}

								// Same sheet, start row and key as the VATRAO case. Only the
								// annexure name and the way the cells are read differ.
								if (m_EntryType == "CSTRAO")
								{
									getDelearName("Annexure-B-New", frmPart1New.Audit13newid);
									if (Convert.ToString(saveFileDialog1.SafeFileName) == filename)
									{
										Microsoft.Office.Interop.Excel.Workbook MyBook1 = default(Microsoft.Office.Interop.Excel.Workbook);
										Microsoft.Office.Interop.Excel.Workbook MyBook = default(Microsoft.Office.Interop.Excel.Workbook);
										Microsoft.Office.Interop.Excel.Worksheet MySheet = default(Microsoft.Office.Interop.Excel.Worksheet);
										MyBook1 = objExcel.Workbooks.Open(saveFileDialog1.FileName, 0, true, 5, "", "", true, Microsoft.Office.Interop.Excel.XlPlatform.xlWindows, "\t", false, false, 0, true, 1, 0);
										MyBook = objExcel.Workbooks.Open(saveFileDialog1.FileName, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv);
										MySheet = (Microsoft.Office.Interop.Excel.Worksheet)MyBook.Sheets[2];
										int lastRow = MySheet.get_Range("B6", mv).get_End(Microsoft.Office.Interop.Excel.XlDirection.xlDown).Row;
										Count = 0;
										string str = "";

										for (int row = 6; row < lastRow - 1; row++)
										{
											str = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[row, 2]).Value2);
											if (str.Length > 0) Count++;
										}

										if (Count > 0)
										{
											for (i = 6; i < lastRow; i++)
											{
												if (Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 2]).Value2).Length > 0)
												{
													Dgv1.Rows.Add();
													// The CSTRAO case copies the same three columns
													// through Text, so they arrive as Excel displays
													// them. The A-A2 branch further down uses the
													// opposite pairing.
													Dgv1.Rows[j].Cells[0].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 2]).Text);
													Dgv1.Rows[j].Cells[1].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 3]).Text);
													Dgv1.Rows[j].Cells[2].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 4]).Text);
													j++;
												}
											}
										}
										else
										{
											MessageBox.Show("Records not available.", "Not Found...", MessageBoxButtons.OK, MessageBoxIcon.Information);
											Dgv1.Rows.Add();
										}
									}
									else
									{
										MessageBox.Show("Invalid File, Select " + filename + " Excel File");
									}
								}
							}
							// B-B1 handles the VAT and CST entry types, both reading the active
							// sheet rather than Sheets[2].
							if (i_ButtonSelection == "B-B1")
							{
								if (m_EntryType == "VAT")
								{
									getDelearName("Annexure-A-New", frmPart1New.Audit13newid);
									if (Convert.ToString(saveFileDialog1.SafeFileName) == filename)
									{
										Microsoft.Office.Interop.Excel.Workbook MyBook1 = default(Microsoft.Office.Interop.Excel.Workbook);
										Microsoft.Office.Interop.Excel.Workbook MyBook = default(Microsoft.Office.Interop.Excel.Workbook);
										Microsoft.Office.Interop.Excel.Worksheet MySheet = default(Microsoft.Office.Interop.Excel.Worksheet);
										MyBook1 = objExcel.Workbooks.Open(saveFileDialog1.FileName, 0, true, 5, "", "", true, Microsoft.Office.Interop.Excel.XlPlatform.xlWindows, "\t", false, false, 0, true, 1, 0);
										MyBook = objExcel.Workbooks.Open(saveFileDialog1.FileName, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv);
										MySheet = (Microsoft.Office.Interop.Excel.Worksheet)MyBook.ActiveSheet;
										int lastRow = MySheet.get_Range("B6", mv).get_End(Microsoft.Office.Interop.Excel.XlDirection.xlDown).Row;
										Count = 0;
										string str = "";

										for (int row = 6; row < lastRow - 1; row++)
										{
											str = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[row, 2]).Value2);
											if (str.Length > 0) Count++;
										}

										if (Count > 0)
										{
											for (i = 6; i < lastRow; i++)
											{
												if (Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 2]).Value2).Length > 0)
												{
													Dgv1.Rows.Add();
													Dgv1.Rows[j].Cells[3].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 2]).Text.ToString());
													Dgv1.Rows[j].Cells[4].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 3]).Value2);
													Dgv1.Rows[j].Cells[5].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 4]).Value2);
													Dgv1.Rows[j].Cells[6].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 5]).Value2);
													Dgv1.Rows[j].Cells[8].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 7]).Value2);
													Dgv1.Rows[j].Cells[9].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 8]).Value2);
													Dgv1.Rows[j].Cells[10].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 10]).Value2);
													Dgv1.Rows[j].Cells[11].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 11]).Value2);
													j++;
												}
											}
										}
										else
										{
											MessageBox.Show("Records not available.", "Not Found...", MessageBoxButtons.OK, MessageBoxIcon.Information);
											Dgv1.Rows.Add();
										}
									}
									else
									{
										MessageBox.Show("Invalid File, Select " + filename + " Excel File");
									}
								}
								// The CST case uses the B annexure name and the same sheet, start
								// row and key as the VAT case.
								if (m_EntryType == "CST")
								{
									getDelearName("Annexure-B-New", frmPart1New.Audit13newid);
									if (Convert.ToString(saveFileDialog1.SafeFileName) == filename)
									{
										Microsoft.Office.Interop.Excel.Workbook MyBook1 = default(Microsoft.Office.Interop.Excel.Workbook);
										Microsoft.Office.Interop.Excel.Workbook MyBook = default(Microsoft.Office.Interop.Excel.Workbook);
										Microsoft.Office.Interop.Excel.Worksheet MySheet = default(Microsoft.Office.Interop.Excel.Worksheet);
										MyBook1 = objExcel.Workbooks.Open(saveFileDialog1.FileName, 0, true, 5, "", "", true, Microsoft.Office.Interop.Excel.XlPlatform.xlWindows, "\t", false, false, 0, true, 1, 0);
										MyBook = objExcel.Workbooks.Open(saveFileDialog1.FileName, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv);
										MySheet = (Microsoft.Office.Interop.Excel.Worksheet)MyBook.ActiveSheet;
										int lastRow = MySheet.get_Range("B6", mv).get_End(Microsoft.Office.Interop.Excel.XlDirection.xlDown).Row;
										Count = 0;
										string str = "";

										for (int row = 6; row < lastRow - 1; row++)
										{
											str = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[row, 2]).Value2);
											if (str.Length > 0) Count++;
										}

										if (Count > 0)
										{
											for (i = 6; i < lastRow; i++)
											{
												if (Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 2]).Value2).Length > 0)
												{
													Dgv1.Rows.Add();
													// These cells are addressed by column name, so a
													// named write follows its grid column wherever that
													// column sits. The numbered writes below depend on
													// the grid's column order. FromDate, ToDate and
													// DueDate take columns B, C and D through Text.
													Dgv1.Rows[j].Cells["FromDate"].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 2]).Text.ToString());
													Dgv1.Rows[j].Cells["ToDate"].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 3]).Text.ToString());
													Dgv1.Rows[j].Cells["DueDate"].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 4]).Text.ToString());
													Dgv1.Rows[j].Cells[6].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 5]).Value2);
													Dgv1.Rows[j].Cells[8].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 7]).Value2);
													// Column H is read through Text here, while the VAT
													// case of this branch reads it through Value2 into
													// the same grid column 9.
													Dgv1.Rows[j].Cells[9].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 8]).Text);
													Dgv1.Rows[j].Cells[10].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 10]).Value2);
													Dgv1.Rows[j].Cells[11].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 11]).Value2);
													j++;
												}
											}
										}
										else
										{
											MessageBox.Show("Records not available.", "Not Found...", MessageBoxButtons.OK, MessageBoxIcon.Information);
											Dgv1.Rows.Add();
										}
									}
									else
									{
										MessageBox.Show("Invalid File, Select " + filename + " Excel File");
									}
								}
							}

							// A-A2 uses the same file names, Sheets[2], start row and key as B-B2.
							// The Text and Value2 choice is swapped between its VATRAO and CSTRAO
							// cases.
							if (i_ButtonSelection == "A-A2")
							{
								if (m_EntryType == "VATRAO")
								{
									getDelearName("Annexure-A-New", frmPart1New.Audit13newid);
									if (Convert.ToString(saveFileDialog1.SafeFileName) == filename)
									{
										Microsoft.Office.Interop.Excel.Workbook MyBook1 = default(Microsoft.Office.Interop.Excel.Workbook);
										Microsoft.Office.Interop.Excel.Workbook MyBook = default(Microsoft.Office.Interop.Excel.Workbook);
										Microsoft.Office.Interop.Excel.Worksheet MySheet = default(Microsoft.Office.Interop.Excel.Worksheet);
										MyBook1 = objExcel.Workbooks.Open(saveFileDialog1.FileName, 0, true, 5, "", "", true, Microsoft.Office.Interop.Excel.XlPlatform.xlWindows, "\t", false, false, 0, true, 1, 0);
										MyBook = objExcel.Workbooks.Open(saveFileDialog1.FileName, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv);
										// As in B-B2, the RAO data is read from the second sheet
										// of the workbook, not from the active one.
										MySheet = (Microsoft.Office.Interop.Excel.Worksheet)MyBook.Sheets[2];
										int lastRow = MySheet.get_Range("B6", mv).get_End(Microsoft.Office.Interop.Excel.XlDirection.xlDown).Row;
										Count = 0;
										string str = "";

										for (int row = 6; row < lastRow - 1; row++)
										{
											str = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[row, 2]).Value2);
											if (str.Length > 0) Count++;
										}

										if (Count > 0)
										{
											// This loop uses the same bound as the other copy
											// loops, so it stops at lastRow - 1.
											for (i = 6; i < lastRow; i++)
											{
												if (Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 2]).Value2).Length > 0)
												{
													Dgv1.Rows.Add();
													// The VATRAO case copies columns B to D through Text
													// into grid columns 0 to 2.
													Dgv1.Rows[j].Cells[0].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 2]).Text.ToString());
													Dgv1.Rows[j].Cells[1].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 3]).Text);
													Dgv1.Rows[j].Cells[2].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 4]).Text.ToString());
													j++;
												}
											}
										}
										else
										{
											MessageBox.Show("Records not available.", "Not Found...", MessageBoxButtons.OK, MessageBoxIcon.Information);
											Dgv1.Rows.Add();
										}
									}
									else
									{
										MessageBox.Show("Invalid File, Select " + filename + " Excel File");
									}
								}

								// The CSTRAO case uses the B annexure name and copies the same
								// three columns.
								if (m_EntryType == "CSTRAO")
								{
									getDelearName("Annexure-B-New", frmPart1New.Audit13newid);
									if (Convert.ToString(saveFileDialog1.SafeFileName) == filename)
									{
										Microsoft.Office.Interop.Excel.Workbook MyBook1 = default(Microsoft.Office.Interop.Excel.Workbook);
										Microsoft.Office.Interop.Excel.Workbook MyBook = default(Microsoft.Office.Interop.Excel.Workbook);
										Microsoft.Office.Interop.Excel.Worksheet MySheet = default(Microsoft.Office.Interop.Excel.Worksheet);
										MyBook1 = objExcel.Workbooks.Open(saveFileDialog1.FileName, 0, true, 5, "", "", true, Microsoft.Office.Interop.Excel.XlPlatform.xlWindows, "\t", false, false, 0, true, 1, 0);
										MyBook = objExcel.Workbooks.Open(saveFileDialog1.FileName, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv);
										MySheet = (Microsoft.Office.Interop.Excel.Worksheet)MyBook.Sheets[2];
										int lastRow = MySheet.get_Range("B6", mv).get_End(Microsoft.Office.Interop.Excel.XlDirection.xlDown).Row;
										Count = 0;
										string str = "";

										for (int row = 6; row < lastRow - 1; row++)
										{
											str = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[row, 2]).Value2);
											if (str.Length > 0) Count++;
										}

										if (Count > 0)
										{
											for (i = 6; i < lastRow; i++)
											{
												if (Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 2]).Value2).Length > 0)
												{
													Dgv1.Rows.Add();
													// Here columns B to D go through Value2, so a date
													// cell arrives as its serial number rather than as
													// displayed text.
													Dgv1.Rows[j].Cells[0].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 2]).Value2);
													Dgv1.Rows[j].Cells[1].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 3]).Value2);
													Dgv1.Rows[j].Cells[2].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 4]).Value2);
													j++;
												}
											}
										}
										else
										{
											MessageBox.Show("Records not available.", "Not Found...", MessageBoxButtons.OK, MessageBoxIcon.Information);
											Dgv1.Rows.Add();
										}
									}
									else
									{
										MessageBox.Show("Invalid File, Select " + filename + " Excel File");
									}
								}
							}

							// A-A1 handles the VAT and CST entry types on the active sheet, like
							// B-B1.
							if (i_ButtonSelection == "A-A1")
							{
								if (m_EntryType == "VAT")
								{
									getDelearName("Annexure-A-New", frmPart1New.Audit13newid);
									if (Convert.ToString(saveFileDialog1.SafeFileName) == filename)
									{
										Microsoft.Office.Interop.Excel.Workbook MyBook1 = default(Microsoft.Office.Interop.Excel.Workbook);
										Microsoft.Office.Interop.Excel.Workbook MyBook = default(Microsoft.Office.Interop.Excel.Workbook);
										Microsoft.Office.Interop.Excel.Worksheet MySheet = default(Microsoft.Office.Interop.Excel.Worksheet);
										MyBook1 = objExcel.Workbooks.Open(saveFileDialog1.FileName, 0, true, 5, "", "", true, Microsoft.Office.Interop.Excel.XlPlatform.xlWindows, "\t", false, false, 0, true, 1, 0);
										MyBook = objExcel.Workbooks.Open(saveFileDialog1.FileName, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv);
										MySheet = (Microsoft.Office.Interop.Excel.Worksheet)MyBook.ActiveSheet;
										int lastRow = MySheet.get_Range("B6", mv).get_End(Microsoft.Office.Interop.Excel.XlDirection.xlDown).Row;
										Count = 0;
										string str = "";

										for (int row = 6; row < lastRow - 1; row++)
										{
											str = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[row, 2]).Value2);
											if (str.Length > 0) Count++;
										}

										if (Count > 0)
										{
											for (i = 6; i < lastRow; i++)
											{
												if (Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 2]).Value2).Length > 0)
												{
													Dgv1.Rows.Add();
													// FromDate, ToDate, DueDate and ReturnType take
													// columns B to E through Text and are written by
													// name. The remaining writes mix names and
													// positions.
													Dgv1.Rows[j].Cells["FromDate"].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 2]).Text.ToString());
													Dgv1.Rows[j].Cells["ToDate"].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 3]).Text.ToString());
													Dgv1.Rows[j].Cells["DueDate"].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 4]).Text.ToString());
													Dgv1.Rows[j].Cells["ReturnType"].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 5]).Text.ToString());
													Dgv1.Rows[j].Cells[4].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 6]).Value2);
													Dgv1.Rows[j].Cells["TaxPaidAmount"].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 7]).Value2);
													Dgv1.Rows[j].Cells[9].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 8]).Text);
													Dgv1.Rows[j].Cells[10].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 10]).Value2);
													Dgv1.Rows[j].Cells[11].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 11]).Value2);
													j++;
												}
											}
										}
										else
										{
											MessageBox.Show("Records not available.", "Not Found...", MessageBoxButtons.OK, MessageBoxIcon.Information);
											Dgv1.Rows.Add();
										}
									}
									else
									{
										MessageBox.Show("Invalid File, Select " + filename + " Excel File");
									}
								}
								// The CST case uses the B annexure name and copies into grid
								// positions only.
								if (m_EntryType == "CST")
								{
									getDelearName("Annexure-B-New", frmPart1New.Audit13newid);
									if (Convert.ToString(saveFileDialog1.SafeFileName) == filename)
									{
										Microsoft.Office.Interop.Excel.Workbook MyBook1 = default(Microsoft.Office.Interop.Excel.Workbook);
										Microsoft.Office.Interop.Excel.Workbook MyBook = default(Microsoft.Office.Interop.Excel.Workbook);
										Microsoft.Office.Interop.Excel.Worksheet MySheet = default(Microsoft.Office.Interop.Excel.Worksheet);
										MyBook1 = objExcel.Workbooks.Open(saveFileDialog1.FileName, 0, true, 5, "", "", true, Microsoft.Office.Interop.Excel.XlPlatform.xlWindows, "\t", false, false, 0, true, 1, 0);
										MyBook = objExcel.Workbooks.Open(saveFileDialog1.FileName, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv);
										MySheet = (Microsoft.Office.Interop.Excel.Worksheet)MyBook.ActiveSheet;
										int lastRow = MySheet.get_Range("B6", mv).get_End(Microsoft.Office.Interop.Excel.XlDirection.xlDown).Row;
										Count = 0;
										string str = "";

										for (int row = 6; row < lastRow - 1; row++)
										{
											str = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[row, 2]).Value2);
											if (str.Length > 0) Count++;
										}

										if (Count > 0)
										{
											for (i = 6; i < lastRow; i++)
											{
												if (Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 2]).Value2).Length > 0)
												{
													Dgv1.Rows.Add();
													// The positions match the VAT case of B-B1, from
													// sheet B to E, G, H, J and K, but every cell here,
													// column B included, is read through Value2.
													Dgv1.Rows[j].Cells[3].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 2]).Value2);
													Dgv1.Rows[j].Cells[4].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 3]).Value2);
													Dgv1.Rows[j].Cells[5].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 4]).Value2);
													Dgv1.Rows[j].Cells[6].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 5]).Value2);
													Dgv1.Rows[j].Cells[8].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 7]).Value2);
													Dgv1.Rows[j].Cells[9].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 8]).Value2);
													Dgv1.Rows[j].Cells[10].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 10]).Value2);
													Dgv1.Rows[j].Cells[11].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)MySheet.Cells[i, 11]).Value2);
													j++;
												}
											}
										}
										else
										{
											MessageBox.Show("Records not available.", "Not Found...", MessageBoxButtons.OK, MessageBoxIcon.Information);
											Dgv1.Rows.Add();
										}
									}
									else
									{
										MessageBox.Show("Invalid File, Select " + filename + " Excel File");
									}
								}
							}
						}
					}
					else
					{
						// Reached when the dialog is not confirmed. No workbook is opened,
						// SetDataIntoGrid receives the current selection, and the finally block
						// still closes Excel.
						SetDataIntoGrid(i_ButtonSelection);
					}
				}
				catch (Exception ex)
				{
					// Any exception from the dialog, the Excel calls or the grid writes is passed
					// to Fun.RaiseError with the method and form names. Rows and totals already
					// written before the failure remain, since nothing is rolled back here.
					Fun.RaiseError(ex, "importexcel", "frmAnnexureNew");
				}
			}
			finally
			{
				// DisplayAlerts is switched off first so that closing the workbooks raises no
				// Excel prompts that would hold up the close.
				objExcel.DisplayAlerts = false;
				// Workbooks.Close closes every workbook open in this instance, covering both
				// MyBook1 and MyBook of whichever branch ran.
				objExcel.Workbooks.Close();
				// Quit ends the Excel instance created at the top. It runs after a successful
				// import, a cancelled dialog and a caught error alike.
				objExcel.Quit();
			}
		}
	}
}
