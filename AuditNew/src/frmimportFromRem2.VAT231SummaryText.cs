/*
 * Reads a pipe-delimited text export into a fixed grid of strings, then copies chosen fields into
 * worksheets 1 to 3 of the workbook in wbSummary, in columns col and col + 1. One of two fixed row
 * layouts is used, chosen by the text in the first field of the file's second line. Fixed cells
 * are copied by row offset. Named entries are matched against column A of the sheet, or appended
 * at its first blank row. The shared field shSummay is reassigned to each target sheet in turn, so
 * every write goes to the sheet most recently selected.
 */
using System;
using System.IO;
using System.Security.Principal;
using System.Windows.Forms;

namespace AuditNew
{
	public partial class frmimportFromRem2 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Fills one column pair of the summary workbook from the file at shrim; col is the first
		/// target column and col + 1 receives VAT amounts or second values.
		/// </summary>
		private void addVAT231summarysheetText(string shrim, long col)
		{

			try {

				string Comm_RowSum;
				string Comm_VatSum;
				string Comm_NameCom;
				int rws;
				// p first counts lines read; it is reused later as the source row index in each
				// loop.
				int p = 0;
				int k;
				string[] VAT231Rw;
				string vat2311row = string.Empty;

				// Holds up to 300 lines of up to 14 fields each; a longer file or line overruns
				// the array, and the catch below receives the exception.
				string[,] VAT231Row = new string[300, 14];

				// FileShare.ReadWrite lets the file be opened even while another process still has
				// it open for writing.
				FileStream fs = new FileStream(shrim, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
				StreamReader viewrd = new StreamReader(fs);

				while (!viewrd.EndOfStream) {
					vat2311row = viewrd.ReadLine();
					VAT231Rw = vat2311row.Split('|');
					// Fields are stored from column 0 upward; cells past the last field of a line
					// stay null rather than empty.
					for (k = 0; k <= VAT231Rw.Length - 1; k++) {
						VAT231Row[p, k] = VAT231Rw[k];
					}
					p += 1;
				}
				// Closing the reader also closes the underlying FileStream.
				viewrd.Close();
				// Any of the five listed version strings selects the longer layout below; anything
				// else, including a missing second line, falls to the else branch.
				if (((VAT231Row[1, 0] == "Ver 1.5.0")) | ((VAT231Row[1, 0] == "Ver 1.6.0")) | ((VAT231Row[1, 0] == "Ver 1.7.0")) | ((VAT231Row[1, 0] == "Ver 1.8.0")) | ((VAT231Row[1, 0] == "Ver 1.8.1"))) {
					//for SHEET summarized
					shSummay = wbSummary.Worksheets[1];
					// In this layout sheet 1 rows 6 to 19 take field 4 of source rows 26 to 39, an
					// offset of 20: cell row 6 takes row 26 and cell row 19 takes row 39.
					shSummay.Cells[6, col] = VAT231Row[26, 4];
					shSummay.Cells[7, col] = VAT231Row[27, 4];
					shSummay.Cells[8, col] = VAT231Row[28, 4];
					shSummay.Cells[9, col] = VAT231Row[29, 4];
					shSummay.Cells[10, col] = VAT231Row[30, 4];
					shSummay.Cells[11, col] = VAT231Row[31, 4];
					shSummay.Cells[12, col] = VAT231Row[32, 4];
					shSummay.Cells[13, col] = VAT231Row[33, 4];
					shSummay.Cells[14, col] = VAT231Row[34, 4];
					shSummay.Cells[15, col] = VAT231Row[35, 4];
					shSummay.Cells[16, col] = VAT231Row[36, 4];
					shSummay.Cells[17, col] = VAT231Row[37, 4];
					shSummay.Cells[18, col] = VAT231Row[38, 4];
					shSummay.Cells[19, col] = VAT231Row[39, 4];
					// adding of changes_________
					for (p = 40; p <= 45; p++) {
						Comm_NameCom = VAT231Row[p, 3];
						Comm_RowSum = VAT231Row[p, 4];
						Comm_VatSum = VAT231Row[p, 5];
						// Only a name equal to the empty string is skipped here.
						if (!string.Equals(Comm_NameCom, "")) {
							for (rws = 22; rws <= 39; rws++) {
								// Scans column A rows 22 to 39 of sheet 1. A non-blank cell is
								// checked for a name match; the first blank cell stops the scan
								// and receives the new entry. Example: A22 holds another name and
								// A23 is blank, so name X is written to A23 with its values. If
								// all 18 cells hold other names, the entry is not written.
								if ((wbSummary.Worksheets[1].Range["A" + rws, mv].Value2 != "") & (wbSummary.Worksheets[1].Range["A" + rws, mv].Value2 != null)) {
									if (Convert.ToString(wbSummary.Worksheets[1].Range["A" + rws, mv].Value2) == Comm_NameCom) {
										shSummay.Cells[rws, col] = Comm_RowSum;
										shSummay.Cells[rws, col + 1] = Comm_VatSum;
										break;
									}
								} else {
									// The name goes to column 1, which is column A, so a later
									// entry with the same name within this call matches it instead
									// of taking another row.
									shSummay.Cells[rws, 1] = Comm_NameCom;
									shSummay.Cells[rws, col] = Comm_RowSum;
									shSummay.Cells[rws, col + 1] = Comm_VatSum;
									break;
								}
							}
						}
					}
					// Row 40 takes field 4 of source row 47; rows 46 is not copied.
					shSummay.Cells[40, col] = VAT231Row[47, 4];
					// for SHEET '5'
					shSummay = wbSummary.Worksheets[2];
					// Sheet 2 rows 6 to 19 take source rows 52 to 65, an offset of 46.
					shSummay.Cells[6, col] = VAT231Row[52, 4];
					shSummay.Cells[7, col] = VAT231Row[53, 4];
					shSummay.Cells[8, col] = VAT231Row[54, 4];
					shSummay.Cells[9, col] = VAT231Row[55, 4];
					shSummay.Cells[10, col] = VAT231Row[56, 4];
					shSummay.Cells[11, col] = VAT231Row[57, 4];
					shSummay.Cells[12, col] = VAT231Row[58, 4];
					shSummay.Cells[13, col] = VAT231Row[59, 4];
					shSummay.Cells[14, col] = VAT231Row[60, 4];
					shSummay.Cells[15, col] = VAT231Row[61, 4];
					shSummay.Cells[16, col] = VAT231Row[62, 4];
					shSummay.Cells[17, col] = VAT231Row[63, 4];
					shSummay.Cells[18, col] = VAT231Row[64, 4];
					shSummay.Cells[19, col] = VAT231Row[65, 4];

					// adding of changes_________
					for (p = 69; p <= 73; p++) {
						Comm_NameCom = VAT231Row[p, 3];
						Comm_RowSum = VAT231Row[p, 4];
						Comm_VatSum = VAT231Row[p, 5];
						if (!string.Equals(Comm_NameCom, "")) {
							for (rws = 23; rws <= 41; rws++) {
								if ((wbSummary.Worksheets[2].Range["A" + rws, mv].Value2 != "") & (wbSummary.Worksheets[2].Range["A" + rws, mv].Value2 != null)) {
									if (Convert.ToString(wbSummary.Worksheets[2].Range["A" + rws, mv].Value2) == Comm_NameCom) {
										shSummay.Cells[rws, col] = Comm_RowSum;
										shSummay.Cells[rws, col + 1] = Comm_VatSum;
										break;
									}
								} else {
									shSummay.Cells[rws, 1] = Comm_NameCom;
									shSummay.Cells[rws, col] = Comm_RowSum;
									shSummay.Cells[rws, col + 1] = Comm_VatSum;
									break;
								}
							}
						}
					}

					//zagl_____________
					for (p = 77; p <= 81; p++) {
						Comm_NameCom = VAT231Row[p, 3];
						Comm_RowSum = VAT231Row[p, 4];
						Comm_VatSum = VAT231Row[p, 5];
						if (!string.Equals(Comm_NameCom, "")) {
							for (rws = 46; rws <= 64; rws++) {
								if ((wbSummary.Worksheets[2].Range["A" + rws, mv].Value2 != "") & (wbSummary.Worksheets[2].Range["A" + rws, mv].Value2 != null)) {
									if (Convert.ToString(wbSummary.Worksheets[2].Range["A" + rws, mv].Value2) == Comm_NameCom) {
										shSummay.Cells[rws, col] = Comm_RowSum;
										shSummay.Cells[rws, col + 1] = Comm_VatSum;
										break;
									}
								} else {
									shSummay.Cells[rws, 1] = Comm_NameCom;
									shSummay.Cells[rws, col] = Comm_RowSum;
									shSummay.Cells[rws, col + 1] = Comm_VatSum;
									break;
								}
							}
						}
					}

					// for SHEET '4'
					shSummay = wbSummary.Worksheets[3];
					// Sheet 3 rows 6 to 9 take field 4 of source rows 85 to 88, and rows 6 to 12
					// of the next column take field 5 of rows 85 to 91.
					shSummay.Cells[6, col] = VAT231Row[85, 4];
					shSummay.Cells[7, col] = VAT231Row[86, 4];
					shSummay.Cells[8, col] = VAT231Row[87, 4];
					shSummay.Cells[9, col] = VAT231Row[88, 4];

					shSummay.Cells[6, (col + 1L)] = VAT231Row[85, 5];
					shSummay.Cells[7, (col + 1L)] = VAT231Row[86, 5];
					shSummay.Cells[8, (col + 1L)] = VAT231Row[87, 5];
					shSummay.Cells[9, (col + 1L)] = VAT231Row[88, 5];
					shSummay.Cells[10, (col + 1L)] = VAT231Row[89, 5];
					shSummay.Cells[11, (col + 1L)] = VAT231Row[90, 5];
					shSummay.Cells[12, (col + 1L)] = VAT231Row[91, 5];

					// The target rows skip 23, 33 and 36, while source rows run on without a gap
					// from 95 to 116.
					shSummay.Cells[15, col] = VAT231Row[95, 4];
					shSummay.Cells[16, col] = VAT231Row[96, 4];
					shSummay.Cells[17, col] = VAT231Row[97, 4];
					shSummay.Cells[18, col] = VAT231Row[98, 4];
					shSummay.Cells[19, col] = VAT231Row[99, 4];
					shSummay.Cells[20, col] = VAT231Row[100, 4];
					shSummay.Cells[21, col] = VAT231Row[101, 4];
					shSummay.Cells[22, col] = VAT231Row[102, 4];

					shSummay.Cells[24, col] = VAT231Row[103, 4];
					shSummay.Cells[25, col] = VAT231Row[104, 4];
					shSummay.Cells[26, col] = VAT231Row[105, 4];
					shSummay.Cells[27, col] = VAT231Row[106, 4];
					shSummay.Cells[28, col] = VAT231Row[107, 4];
					shSummay.Cells[29, col] = VAT231Row[108, 4];
					shSummay.Cells[30, col] = VAT231Row[109, 4];
					shSummay.Cells[31, col] = VAT231Row[110, 4];
					shSummay.Cells[32, col] = VAT231Row[111, 4];

					shSummay.Cells[34, col] = VAT231Row[112, 4];
					shSummay.Cells[35, col] = VAT231Row[113, 4];

					shSummay.Cells[37, col] = VAT231Row[114, 4];
					shSummay.Cells[38, col] = VAT231Row[115, 4];
					shSummay.Cells[39, col] = VAT231Row[116, 4];
					// Components Sheet 4
					k = 43;
					// Names and values are read from fields 2 and 3 here, one field lower than in
					// the lists above.
					for (p = 121; p <= 131; p++) {
						Comm_NameCom = VAT231Row[p, 2];
						Comm_RowSum = VAT231Row[p, 3];
						if (!string.Equals(Comm_NameCom, "")) {
							shSummay.Cells[k, col] = Comm_NameCom;
							shSummay.Cells[k, (col + 1L)] = (Comm_RowSum);
							k += 1;
						}
					}
					// The second list on sheet 3 starts at output row 58.
					k = 58;
					for (p = 136; p <= 140; p++) {
						Comm_NameCom = VAT231Row[p, 2];
						Comm_RowSum = VAT231Row[p, 3];
						if (!string.Equals(Comm_NameCom, "")) {
							shSummay.Cells[k, col] = string.Format("{0:dd/MM/yyyy}", Comm_NameCom);
							shSummay.Cells[k, (col + 1L)] = (Comm_RowSum);
							k += 1;
						}
					}
				}
				else {
					// Layout for any other version: the same targets are fed from earlier source
					// rows, sheet 1 rows 6 to 17 taking rows 18 to 29, an offset of 12.
					shSummay = wbSummary.Worksheets[1];
					shSummay.Cells[6, col] = VAT231Row[18, 4];
					shSummay.Cells[7, col] = VAT231Row[19, 4];
					shSummay.Cells[8, col] = VAT231Row[20, 4];
					shSummay.Cells[9, col] = VAT231Row[21, 4];
					shSummay.Cells[10, col] = VAT231Row[22, 4];
					shSummay.Cells[11, col] = VAT231Row[23, 4];
					shSummay.Cells[12, col] = VAT231Row[24, 4];
					shSummay.Cells[13, col] = VAT231Row[25, 4];
					shSummay.Cells[14, col] = VAT231Row[26, 4];
					shSummay.Cells[15, col] = VAT231Row[27, 4];
					shSummay.Cells[16, col] = VAT231Row[28, 4];
					shSummay.Cells[17, col] = VAT231Row[29, 4];
					//для моделей подгот_________
					for (p = 31; p <= 36; p++) {
						Comm_NameCom = VAT231Row[p, 3];
						Comm_RowSum = VAT231Row[p, 4];
						Comm_VatSum = VAT231Row[p, 5];
						if (!string.Equals(Comm_NameCom, "")) {
							for (rws = 22; rws <= 39; rws++) {
								if ((wbSummary.Worksheets[1].Range["A" + rws, mv].Value2 != "") & (wbSummary.Worksheets[1].Range["A" + rws, mv].Value2 != null)) {
									if (Convert.ToString(wbSummary.Worksheets[1].Range["A" + rws, mv].Value2) == Comm_NameCom) {
										shSummay.Cells[rws, col] = Comm_RowSum;
										shSummay.Cells[rws, col + 1] = Comm_VatSum;
										break;
									}
								} else {
									shSummay.Cells[rws, 1] = Comm_NameCom;
									shSummay.Cells[rws, col] = Comm_RowSum;
									shSummay.Cells[rws, col + 1] = Comm_VatSum;
									break;
								}
							}
						}
					}
					// The closing value goes to row 41 in this layout, where the other branch uses
					// row 40.
					shSummay.Cells[41, col] = VAT231Row[38, 4];
					//Заявки_____________________
					shSummay = wbSummary.Worksheets[2];
					shSummay.Cells[6, col] = VAT231Row[40, 4];
					shSummay.Cells[7, col] = VAT231Row[41, 4];
					shSummay.Cells[8, col] = VAT231Row[42, 4];
					shSummay.Cells[9, col] = VAT231Row[43, 4];
					shSummay.Cells[10, col] = VAT231Row[44, 4];
					// This layout has no source row for cell row 11, so it is set to "0" and the
					// source index continues with row 45 for cell row 12.
					shSummay.Cells[11, col] = "0";
					shSummay.Cells[12, col] = VAT231Row[45, 4];
					shSummay.Cells[13, col] = VAT231Row[46, 4];

					shSummay.Cells[14, col] = VAT231Row[47, 4];
					shSummay.Cells[15, col] = VAT231Row[48, 4];
					shSummay.Cells[16, col] = VAT231Row[49, 4];
					shSummay.Cells[17, col] = VAT231Row[50, 4];
					shSummay.Cells[18, col] = VAT231Row[51, 4];
					shSummay.Cells[19, col] = VAT231Row[52, 4];

					//Models Подгот_________
					for (p = 54; p <= 58; p++) {
						Comm_NameCom = VAT231Row[p, 3];
						Comm_RowSum = VAT231Row[p, 4];
						Comm_VatSum = VAT231Row[p, 5];
						if (!string.Equals(Comm_NameCom, "")) {
							for (rws = 46; rws <= 64; rws++) {
								if ((wbSummary.Worksheets[2].Range["A" + rws, mv].Value2 != "") &
									(wbSummary.Worksheets[2].Range["A" + rws, mv].Value2 != null)) {
									if (Convert.ToString(wbSummary.Worksheets[2].Range["A" + rws, mv].Value2) == Comm_NameCom) {
										shSummay.Cells[rws, col] = Comm_RowSum;
										shSummay.Cells[rws, col + 1] = Comm_VatSum;
										break;
									}
								} else {
									shSummay.Cells[rws, 1] = Comm_NameCom;
									shSummay.Cells[rws, col] = Comm_RowSum;
									shSummay.Cells[rws, col + 1] = Comm_VatSum;
									break;
								}
							}
						}
					}
					//Coun-tpart__________________
					shSummay = wbSummary.Worksheets[3];
					// Sheet 3 receives the same cell pattern as the other branch, fed from source
					// rows 61 onward.
					shSummay.Cells[6, col] = VAT231Row[61, 4];
					shSummay.Cells[7, col] = VAT231Row[62, 4];
					shSummay.Cells[8, col] = VAT231Row[63, 4];
					shSummay.Cells[9, col] = VAT231Row[64, 4];
					shSummay.Cells[6, (col + 1L)] = VAT231Row[61, 5];
					shSummay.Cells[7, (col + 1L)] = VAT231Row[62, 5];
					shSummay.Cells[8, (col + 1L)] = VAT231Row[63, 5];
					shSummay.Cells[9, (col + 1L)] = VAT231Row[64, 5];
					shSummay.Cells[10, (col + 1L)] = VAT231Row[65, 5];
					shSummay.Cells[11, (col + 1L)] = VAT231Row[66, 5];
					shSummay.Cells[12, (col + 1L)] = VAT231Row[67, 5];
					shSummay.Cells[15, col] = VAT231Row[70, 4];
					shSummay.Cells[16, col] = VAT231Row[71, 4];
					shSummay.Cells[17, col] = VAT231Row[72, 4];
					shSummay.Cells[18, col] = VAT231Row[73, 4];
					shSummay.Cells[19, col] = VAT231Row[74, 4];
					// Cells 20 and 30 are set to "0" because this layout has no source row for
					// them, and the source indices skip no row at these points.
					shSummay.Cells[20, col] = "0";
					shSummay.Cells[21, col] = VAT231Row[75, 4];
					shSummay.Cells[22, col] = VAT231Row[76, 4];
					shSummay.Cells[24, col] = VAT231Row[77, 4];
					shSummay.Cells[25, col] = VAT231Row[78, 4];
					shSummay.Cells[26, col] = VAT231Row[79, 4];
					shSummay.Cells[27, col] = VAT231Row[80, 4];
					shSummay.Cells[28, col] = VAT231Row[81, 4];
					shSummay.Cells[29, col] = VAT231Row[82, 4];
					shSummay.Cells[30, col] = "0";
					shSummay.Cells[31, col] = VAT231Row[83, 4];
					shSummay.Cells[32, col] = VAT231Row[84, 4];
					shSummay.Cells[34, col] = VAT231Row[85, 4];
					shSummay.Cells[35, col] = VAT231Row[86, 4];
					shSummay.Cells[37, col] = VAT231Row[87, 4];
					shSummay.Cells[38, col] = VAT231Row[88, 4];
					shSummay.Cells[39, col] = VAT231Row[89, 4];
					// Components Sheet 4_________________________
					k = 43;
					for (p = 92; p <= 102; p++) {
						Comm_NameCom = VAT231Row[p, 2];
						Comm_RowSum = VAT231Row[p, 3];
						if (!string.Equals(Comm_NameCom, "")) {
							shSummay.Cells[k, col] = Comm_NameCom;
							shSummay.Cells[k, (col + 1L)] = (Comm_RowSum);
							k += 1;
						}
					}
					//Zagalna_________________________
					k = 58;
					// These names are written unchanged, without the string.Format call used in
					// the other branch.
					for (p = 106; p <= 110; p++) {
						Comm_NameCom = VAT231Row[p, 2];
						Comm_RowSum = VAT231Row[p, 3];
						if (!string.Equals(Comm_NameCom, "")) {
							shSummay.Cells[k, col] = Comm_NameCom;
							shSummay.Cells[k, (col + 1L)] = (Comm_RowSum);
							k += 1;
						}
					}
				}
			} catch (Exception er) {
				// Any exception from reading, indexing or writing to the workbook ends the method
				// here, so cells written before the failure keep their new values.
				Fun.RaiseError(er, "addVAT231summarysheetText", "frmImportFromRem2.cs");
			}
		}
	}
}
