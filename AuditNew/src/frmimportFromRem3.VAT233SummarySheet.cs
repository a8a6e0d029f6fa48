/*
 * Copies figures from one source worksheet into one column of a three-sheet summary workbook, so
 * that each call fills column col (and sometimes col+1) for one source. Most values go by a fixed
 * cell-to-row mapping. Rate-based RCM rows are matched against percentage labels in column A and
 * added as new labels when no match is found. Two lists on the third sheet are packed into
 * consecutive rows. The method reuses the shared fields wbSummary, shSummay and shRange, and
 * reassigns the last two for each sheet in turn.
 */
using System;
using System.Windows.Forms;

namespace AuditNew
{
	public partial class frmimportFromRem3 : System.Windows.Forms.Form
	{

		/// <summary>
		/// rimSh is the source sheet and col is the target column. Some blocks also write col+1, so
		/// the caller must leave that column free. wbSummary must be open with at least three
		/// sheets. When the method ends, shSummay and shRange still point at the third sheet.
		/// </summary>
		private void addVAT233summarysheet(Microsoft.Office.Interop.Excel.Worksheet rimSh, long col)
		{
			// Any exception stops the rest of the copy, and cells written before it keep their new
			// values.
			try {

				//Summary1
				//Supply
				shSummay = (Microsoft.Office.Interop.Excel.Worksheet) wbSummary.Sheets[1];
				// On sheet 1, summary rows 6 to 24 take V27 to V45, so summary row r reads
				// V(r+21).
				shRange = shSummay.Cells;
				shRange.Cells[6, col] = rimSh.get_Range("V27").Value2;
				shRange.Cells[7, col] = rimSh.get_Range("V28").Value2;
				shRange.Cells[8, col] = rimSh.get_Range("V29").Value2;
				shRange.Cells[9, col] = rimSh.get_Range("V30").Value2;
				shRange.Cells[10, col] = rimSh.get_Range("V31").Value2;
				shRange.Cells[11, col] = rimSh.get_Range("V32").Value2;
				shRange.Cells[12, col] = rimSh.get_Range("V33").Value2;

				shRange.Cells[13, col] = rimSh.get_Range("V34").Value2;
				shRange.Cells[14, col] = rimSh.get_Range("V35").Value2;
				shRange.Cells[15, col] = rimSh.get_Range("V36").Value2;
				shRange.Cells[16, col] = rimSh.get_Range("V37").Value2;
				shRange.Cells[17, col] = rimSh.get_Range("V38").Value2;
				shRange.Cells[18, col] = rimSh.get_Range("V39").Value2;
				shRange.Cells[19, col] = rimSh.get_Range("V40").Value2;
				shRange.Cells[20, col] = rimSh.get_Range("V41").Value2;
				shRange.Cells[21, col] = rimSh.get_Range("V42").Value2;
				shRange.Cells[22, col] = rimSh.get_Range("V43").Value2;
				shRange.Cells[23, col] = rimSh.get_Range("V44").Value2;
				shRange.Cells[24, col] = rimSh.get_Range("V45").Value2;

				// The offset grows as the two layouts drift apart: row 27 reads V49, and rows 29
				// to 32 read V51 to V54. Summary rows 25, 26, 28, 33 and so on are not touched.
				shRange.Cells[27, col] = rimSh.get_Range("V49").Value2;
				//total Es
				shRange.Cells[29, col] = rimSh.get_Range("V51").Value2;
				shRange.Cells[30, col] = rimSh.get_Range("V52").Value2;
				shRange.Cells[31, col] = rimSh.get_Range("V53").Value2;
				shRange.Cells[32, col] = rimSh.get_Range("V54").Value2;
				//Nil
				shRange.Cells[34, col] = rimSh.get_Range("V56").Value2;
				//Exempted
				shRange.Cells[36, col] = rimSh.get_Range("V58").Value2;

				//Total
				shRange.Cells[38, col] = rimSh.get_Range("V60").Value2;
				shRange.Cells[39, col] = rimSh.get_Range("V61").Value2;
				shRange.Cells[40, col] = rimSh.get_Range("V62").Value2;
				shRange.Cells[41, col] = rimSh.get_Range("V63").Value2;

				//Supply for BS2
				shRange.Cells[44, col] = rimSh.get_Range("V67").Value2;
				//Supply for CCT
				shRange.Cells[45, col] = rimSh.get_Range("V68").Value2;
				//Zero rated supply
				shRange.Cells[46, col] = rimSh.get_Range("V69").Value2;
				//Rep
				shRange.Cells[47, col] = rimSh.get_Range("V70").Value2;
				//Tariff
				shRange.Cells[48, col] = rimSh.get_Range("V71").Value2;

				//RCM Supply
				shRange.Cells[51, col] = rimSh.get_Range("V75").Value2;
				shRange.Cells[52, col] = rimSh.get_Range("V76").Value2;
				shRange.Cells[53, col] = rimSh.get_Range("V77").Value2;

				// x holds the normalised rate text, without its percent sign, that is used to find
				// a label in column A.
				string x;
				string cell3;
				string cell4;
				string cell5;

				//Loop RCM supply
				for (int row = 81; row <= 85; row++) {
					// Each source row from 81 to 85 holds one RCM rate line: the rate in F and two
					// amounts in J and V.
					cell3 = "F" + Convert.ToString(row);
					cell4 = "J" + Convert.ToString(row);
					cell5 = "V" + Convert.ToString(row);
					// A row with no rate in F is skipped completely.
					if (!string.ReferenceEquals(rimSh.get_Range(cell3).Value2, "") && !ReferenceEquals(rimSh.get_Range(cell3).Value2, null)) {
						if ((rimSh.get_Range(cell3).Value2).ToString() == "4%") {
							x = "4";
						} else if ((rimSh.get_Range(cell3).Value2).ToString() == "12.5%") {
							x = "12.5";
						} else {
							x = (System.Convert.ToDouble(rimSh.get_Range(cell3).Value2) * 100).ToString();
						}

						// Rows 57 to 78 are scanned top down. The first column A label equal to
						// x+"%" gets J in col and V in col+1. The first empty label cell claims
						// the rate for itself. Labels stay on the sheet, so later calls for other
						// columns reuse the same row. Two source rows with the same rate end with
						// the second amounts overwriting the first. If all 22 rows carry other
						// labels, nothing is written.
						for (int row2 = 57; row2 <= 78; row2++) {
							if (!string.ReferenceEquals(shSummay.get_Range("A" + row2).Value2, "") && !ReferenceEquals(shSummay.get_Range("A" + row2).Value2, null)) {
								if (System.Convert.ToString(shSummay.get_Range("A" + row2).Value2) == (x + "%")) {
									shSummay.Cells[row2, col] = rimSh.get_Range(cell4).Value2;
									shSummay.Cells[row2, col + 1] = rimSh.get_Range(cell5).Value2;
									break;
								}
							} else {
								// The rate becomes a new label in column A, so the next call with
								// the same rate matches this row.
								shSummay.Cells[row2, 1] = x + "%";
								shSummay.Cells[row2, col] = rimSh.get_Range(cell4).Value2;
								shSummay.Cells[row2, col + 1] = rimSh.get_Range(cell5).Value2;
								break;
							}
						}
					}
				}

				// Summary2
				// Supply
				shSummay = (Microsoft.Office.Interop.Excel.Worksheet) wbSummary.Sheets[2];
				// On sheet 2, rows 6 to 18 take V93 to V105, an offset of 87.
				shRange = shSummay.Cells;
				shRange.Cells[6, col] = rimSh.get_Range("V93").Value2;
				shRange.Cells[7, col] = rimSh.get_Range("V94").Value2;
				shRange.Cells[8, col] = rimSh.get_Range("V95").Value2;
				shRange.Cells[9, col] = rimSh.get_Range("V96").Value2;
				shRange.Cells[10, col] = rimSh.get_Range("V97").Value2;
				shRange.Cells[11, col] = rimSh.get_Range("V98").Value2;
				shRange.Cells[12, col] = rimSh.get_Range("V99").Value2;

				shRange.Cells[13, col] = rimSh.get_Range("V100").Value2;
				shRange.Cells[14, col] = rimSh.get_Range("V101").Value2;
				shRange.Cells[15, col] = rimSh.get_Range("V102").Value2;
				shRange.Cells[16, col] = rimSh.get_Range("V103").Value2;
				shRange.Cells[17, col] = rimSh.get_Range("V104").Value2;
				shRange.Cells[18, col] = rimSh.get_Range("V105").Value2;

				//Loop RCM supply
				for (int row = 110; row <= 114; row++) {
					cell3 = "F" + Convert.ToString(row);
					cell4 = "J" + Convert.ToString(row);
					cell5 = "V" + Convert.ToString(row);
					if (!string.ReferenceEquals(rimSh.get_Range(cell3).Value2, "") && !ReferenceEquals(rimSh.get_Range(cell3).Value2, null)) {
						if ((rimSh.get_Range(cell3).Value2).ToString() == "4%") {
							x = "4";
						} else if ((rimSh.get_Range(cell3).Value2).ToString() == "12.5%") {
							x = "12.5";
						} else {
							x = (System.Convert.ToDouble(rimSh.get_Range(cell3).Value2) * 100).ToString();
						}

						// This is the same label matching as on sheet 1, but source rows 110 to
						// 114 are matched against summary rows 22 to 43.
						for (int row2 = 22; row2 <= 43; row2++) {
							if (!string.ReferenceEquals(shSummay.get_Range("A" + row2).Value2, "") && !ReferenceEquals(shSummay.get_Range("A" + row2).Value2, null)) {
								if (System.Convert.ToString(shSummay.get_Range("A" + row2).Value2) == (x + "%")) {
									shSummay.Cells[row2, col] = rimSh.get_Range(cell4).Value2;
									shSummay.Cells[row2, col + 1] = rimSh.get_Range(cell5).Value2;
									break;
								}
							} else {
								shSummay.Cells[row2, 1] = x + "%";
								shSummay.Cells[row2, col] = rimSh.get_Range(cell4).Value2;
								shSummay.Cells[row2, col + 1] = rimSh.get_Range(cell5).Value2;
								break;
							}
						}
					}
				}

				// Summary3
				// Supply
				shSummay = (Microsoft.Office.Interop.Excel.Worksheet) wbSummary.Sheets[3];
				// The first block on sheet 3 reads two source columns. Col gets S120 to S123 in
				// rows 6 to 9, and col+1 gets Y120 to Y126 in rows 6 to 12. Rows 10 to 12 of col
				// are left as they were.
				shRange = shSummay.Cells;

				//Decent Sale from PROPERTY
				shRange.Cells[6, col] = rimSh.get_Range("S120").Value2;
				shRange.Cells[7, col] = rimSh.get_Range("S121").Value2;
				shRange.Cells[8, col] = rimSh.get_Range("S122").Value2;
				shRange.Cells[9, col] = rimSh.get_Range("S123").Value2;
				//col +1
				shRange.Cells[6, col + 1] = rimSh.get_Range("Y120").Value2;
				shRange.Cells[7, col + 1] = rimSh.get_Range("Y121").Value2;
				shRange.Cells[8, col + 1] = rimSh.get_Range("Y122").Value2;
				shRange.Cells[9, col + 1] = rimSh.get_Range("Y123").Value2;
				shRange.Cells[10, col + 1] = rimSh.get_Range("Y124").Value2;
				shRange.Cells[11, col + 1] = rimSh.get_Range("Y125").Value2;
				shRange.Cells[12, col + 1] = rimSh.get_Range("Y126").Value2;

				//E&O Supply from PROPERTY
				shRange.Cells[15, col] = rimSh.get_Range("V130").Value2;
				shRange.Cells[16, col] = rimSh.get_Range("V131").Value2;
				shRange.Cells[17, col] = rimSh.get_Range("V132").Value2;
				shRange.Cells[18, col] = rimSh.get_Range("V133").Value2;
				shRange.Cells[19, col] = rimSh.get_Range("V134").Value2;
				shRange.Cells[20, col] = rimSh.get_Range("V135").Value2;
				shRange.Cells[21, col] = rimSh.get_Range("V136").Value2;
				shRange.Cells[22, col] = rimSh.get_Range("V137").Value2;

				//Diposal of SHel Asset
				shRange.Cells[24, col] = rimSh.get_Range("V139").Value2;
				shRange.Cells[25, col] = rimSh.get_Range("V140").Value2;
				shRange.Cells[26, col] = rimSh.get_Range("V141").Value2;
				shRange.Cells[27, col] = rimSh.get_Range("V142").Value2;
				shRange.Cells[28, col] = rimSh.get_Range("V143").Value2;
				shRange.Cells[29, col] = rimSh.get_Range("V144").Value2;
				shRange.Cells[30, col] = rimSh.get_Range("V145").Value2;
				shRange.Cells[31, col] = rimSh.get_Range("V146").Value2;

				// Row 32 is skipped, so V147 and V148 land in rows 33 and 34 right after the V139
				// to V146 block.
				shRange.Cells[33, col] = rimSh.get_Range("V147").Value2;
				shRange.Cells[34, col] = rimSh.get_Range("V148").Value2;
				//Rental
				shRange.Cells[36, col] = rimSh.get_Range("V150").Value2;

				//RCM supply of PROPERTY
				shRange.Cells[37, col] = rimSh.get_Range("V151").Value2;

				//Tariff
				shRange.Cells[38, col] = rimSh.get_Range("V152").Value2;

				int start_i;
				int start_j;
				// start_i is the next summary row to write and start_j is the first source row to
				// read.
				start_i = 44;
				start_j = 156;
				//Loop Decent Sale
				for (int row = start_j; row <= 166; row++) {
					// Each non-blank G value goes to col, and its O value goes through
					// Fun.FormatSheetDate into col+1. The cursor moves only after a write, so
					// blanks are packed out: if only G156 and G160 hold values, they land in rows
					// 44 and 45. The eleven source rows can reach row 54 at most.
					cell3 = "G" + Convert.ToString(row);
					cell5 = "O" + Convert.ToString(row);
					if (!string.ReferenceEquals(rimSh.get_Range(cell3).Value2, "") && !ReferenceEquals(rimSh.get_Range(cell3).Value2, null)) {
						shSummay.Cells[start_i, col] = rimSh.get_Range(cell3).Value2;
						shSummay.Cells[start_i, col + 1] = Fun.FormatSheetDate(rimSh.get_Range(cell5).Value2);
						start_i = start_i + 1;
					}
				}

				//Loop Rep rcm property
				start_i = 59;
				// This uses the same packing, with K and U from rows 171 to 174 going into rows 59
				// to 62.
				start_j = 171;
				for (int row = start_j; row <= 174; row++) {
					cell3 = "K" + row;
					cell5 = "U" + row;
					if (!string.ReferenceEquals(rimSh.get_Range(cell3).Value2, "") && !ReferenceEquals(rimSh.get_Range(cell3).Value2, null)) {
						shSummay.Cells[start_i, col] = rimSh.get_Range(cell3).Value2;
						shSummay.Cells[start_i, col + 1] = Fun.FormatSheetDate(rimSh.get_Range(cell5).Value2);
						start_i = start_i + 1;
					}
				}


			} catch (Exception ex) {
				// The error is passed to Fun.RaiseError with the method and file names and is not
				// rethrown, so the caller goes on as if the copy had finished.
				Fun.RaiseError(ex, "addVAT233summarysheet", "frmimportFromRem3.cs");
			}
		}
	}
}
