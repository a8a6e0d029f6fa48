/*
 * Copies figures from one source worksheet into the summary workbook `wbSummary`, filling column
 * `col` (and `col + 1` in some sections) of its first three sheets. Each sheet gets a block of
 * fixed cell-to-row copies, then a variable section. On sheets 1 and 2 the variable section is a
 * rate table: each rate is matched to an existing row or appended to the first free row in column
 * A. On sheet 3 it is a list of amounts packed into consecutive rows with formatted dates. The
 * shared fields `shSummay` and `shRange` are reassigned per sheet, and any exception is handed to
 * `Fun.RaiseError`.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using Microsoft.VisualBasic.CompilerServices;

namespace AuditNew
{
	public partial class frmimportFromRem2 : Form
	{
		/// <summary>
		/// Target workbook whose sheets 1 to 3 receive the copied values; it must be set before
		/// `addVAT233summarysheet` runs, otherwise the first access throws and the error is
		/// reported through `Fun`.
		/// </summary>
		private Workbook wbSummary;

		/// <summary>
		/// Summary sheet currently being written; pointed at sheet 1, then 2, then 3 in turn, so
		/// its value after the method reflects the last section reached.
		/// </summary>
		private Worksheet shSummay;

		/// <summary>
		/// Cells of the current `shSummay`, reassigned together with it so that `Cells[row, col]`
		/// writes land on the right sheet.
		/// </summary>
		private Range shRange;

		/// <summary>
		/// Receives every exception caught in `addVAT233summarysheet` through `RaiseError`, along
		/// with the method and file labels.
		/// </summary>
		private Function Fun;

		/// <summary>
		/// Passed as the second argument of every `get_Range` call and to `get_Value`.
		/// </summary>
		private object mv;


		/// <summary>
		/// `col` is the summary column for this source sheet; the rate and list sections also write
		/// to `col + 1`, so each call uses two adjacent columns and callers must space columns
		/// accordingly.
		/// </summary>
		private void addVAT233summarysheet(Worksheet rimSh, long col)
		{
			try
			{
				// Excel sheet indexes start at 1, so this is the first sheet of the summary
				// workbook.
				this.shSummay = (Worksheet)this.wbSummary.Sheets[1];
				this.shRange = this.shSummay.Cells;
				// Source V27 to V45 map to rows 6 to 24 with a fixed offset of 21; later groups
				// skip summary rows, so the offset grows (V49 to row 27, V67 to row 44, V75 to row
				// 51).
				this.shRange.Cells[6, col] = rimSh.get_Range("V27", this.mv).Value2;
				this.shRange.Cells[7, col] = rimSh.get_Range("V28", this.mv).Value2;
				this.shRange.Cells[8, col] = rimSh.get_Range("V29", this.mv).Value2;
				this.shRange.Cells[9, col] = rimSh.get_Range("V30", this.mv).Value2;
				this.shRange.Cells[10, col] = rimSh.get_Range("V31", this.mv).Value2;
				this.shRange.Cells[11, col] = rimSh.get_Range("V32", this.mv).Value2;
				this.shRange.Cells[12, col] = rimSh.get_Range("V33", this.mv).Value2;
				this.shRange.Cells[13, col] = rimSh.get_Range("V34", this.mv).Value2;
				this.shRange.Cells[14, col] = rimSh.get_Range("V35", this.mv).Value2;
				this.shRange.Cells[15, col] = rimSh.get_Range("V36", this.mv).Value2;
				this.shRange.Cells[16, col] = rimSh.get_Range("V37", this.mv).Value2;
				this.shRange.Cells[17, col] = rimSh.get_Range("V38", this.mv).Value2;
				this.shRange.Cells[18, col] = rimSh.get_Range("V39", this.mv).Value2;
				this.shRange.Cells[19, col] = rimSh.get_Range("V40", this.mv).Value2;
				this.shRange.Cells[20, col] = rimSh.get_Range("V41", this.mv).Value2;
				this.shRange.Cells[21, col] = rimSh.get_Range("V42", this.mv).Value2;
				this.shRange.Cells[22, col] = rimSh.get_Range("V43", this.mv).Value2;
				this.shRange.Cells[23, col] = rimSh.get_Range("V44", this.mv).Value2;
				this.shRange.Cells[24, col] = rimSh.get_Range("V45", this.mv).Value2;
				this.shRange.Cells[27, col] = rimSh.get_Range("V49", this.mv).Value2;
				this.shRange.Cells[29, col] = rimSh.get_Range("V51", this.mv).Value2;
				this.shRange.Cells[30, col] = rimSh.get_Range("V52", this.mv).Value2;
				this.shRange.Cells[31, col] = rimSh.get_Range("V53", this.mv).Value2;
				this.shRange.Cells[32, col] = rimSh.get_Range("V54", this.mv).Value2;
				this.shRange.Cells[34, col] = rimSh.get_Range("V56", this.mv).Value2;
				this.shRange.Cells[36, col] = rimSh.get_Range("V58", this.mv).Value2;
				this.shRange.Cells[38, col] = rimSh.get_Range("V60", this.mv).Value2;
				this.shRange.Cells[39, col] = rimSh.get_Range("V61", this.mv).Value2;
				this.shRange.Cells[40, col] = rimSh.get_Range("V62", this.mv).Value2;
				this.shRange.Cells[41, col] = rimSh.get_Range("V63", this.mv).Value2;
				this.shRange.Cells[44, col] = rimSh.get_Range("V67", this.mv).Value2;
				this.shRange.Cells[45, col] = rimSh.get_Range("V68", this.mv).Value2;
				this.shRange.Cells[46, col] = rimSh.get_Range("V69", this.mv).Value2;
				this.shRange.Cells[47, col] = rimSh.get_Range("V70", this.mv).Value2;
				this.shRange.Cells[48, col] = rimSh.get_Range("V71", this.mv).Value2;
				this.shRange.Cells[51, col] = rimSh.get_Range("V75", this.mv).Value2;
				this.shRange.Cells[52, col] = rimSh.get_Range("V76", this.mv).Value2;
				this.shRange.Cells[53, col] = rimSh.get_Range("V77", this.mv).Value2;
				// Scans source rows 81 to 85: column F holds the rate, column J goes to `col` and
				// column V goes to `col + 1`.
				int num = 81;
				do
				{
					string text = "F" + Convert.ToString(num);
					string text2 = "J" + Convert.ToString(num);
					string text3 = "V" + Convert.ToString(num);
					// Rows with an empty or null rate cell are skipped entirely and leave the
					// summary untouched.
					if (Convert.ToString(rimSh.get_Range(text, this.mv).Value2) != "" && (object)rimSh.get_Range(text, this.mv).Value2 != null)
					{
						string text4;
						// Normalizes the rate to a bare number: the texts "4%" and "12.5%" are
						// taken as written, and anything else is read as a fraction and multiplied
						// by 100 (for example, 0.16 becomes "16"). A non-numeric value throws
						// here, which aborts the rest of the method through the catch.
						if (Conversions.ToString(rimSh.get_Range(text, this.mv).Value2) == "4%")
						{
							text4 = "4";
						}
						else
						{
							if (Conversions.ToString(rimSh.get_Range(text, this.mv).Value2) == "12.5%")
							{
								text4 = "12.5";
							}
							else
							{
								text4 = (Convert.ToDouble(rimSh.get_Range(text, this.mv).Value2) * 100.0).ToString();
							}
						}
						// Searches summary rows 57 to 78 in column A; the first row whose label
						// equals the rate plus "%" receives the values. The first empty row is
						// claimed by writing the label, so rates accumulate across calls in the
						// order they first appear. If all 22 rows hold other rates, the values are
						// dropped.
						int num2 = 57;
						do
						{
							if ((object)this.shSummay.get_Range("A" + num2, this.mv).Value2 != "" && (object)this.shSummay.get_Range("A" + num2, this.mv).Value2 != null)
							{
								// With the third argument false this is a binary, case-sensitive
								// comparison, so "16%" matches only the exact same text.
								if (Operators.CompareString(Convert.ToString(this.shSummay.get_Range("A" + num2, this.mv).Value2), text4 + "%", false) == 0)
								{
									this.shSummay.Cells[num2, col] = rimSh.get_Range(text2, this.mv).Value2;
									this.shSummay.Cells[num2, col + 1L] = rimSh.get_Range(text3, this.mv).Value2;
									break;
								}
							}
							else
							{
								// Writing the label here means a later call with the same rate
								// finds this row instead of appending another.
								this.shSummay.Cells[num2, 1L] = text4 + "%";
								this.shSummay.Cells[num2, col] = rimSh.get_Range(text2, this.mv).Value2;
								this.shSummay.Cells[num2, col + 1L] = rimSh.get_Range(text3, this.mv).Value2;
								break;
							}
							num2++;
						}
						while (num2 < 79);
					}
					num++;
				}
				while (num < 86);
				// Second sheet: fixed copies of V93 to V105 into rows 6 to 18, then the same rate
				// matching for source rows 110 to 114 against summary rows 22 to 43.
				this.shSummay = (Worksheet)this.wbSummary.Sheets[2];
				this.shRange = this.shSummay.Cells;
				this.shRange.Cells[6, col] = rimSh.get_Range("V93", this.mv).Value2;
				this.shRange.Cells[7, col] = rimSh.get_Range("V94", this.mv).Value2;
				this.shRange.Cells[8, col] = rimSh.get_Range("V95", this.mv).Value2;
				this.shRange.Cells[9, col] = rimSh.get_Range("V96", this.mv).Value2;
				this.shRange.Cells[10, col] = rimSh.get_Range("V97", this.mv).Value2;
				this.shRange.Cells[11, col] = rimSh.get_Range("V98", this.mv).Value2;
				this.shRange.Cells[12, col] = rimSh.get_Range("V99", this.mv).Value2;
				this.shRange.Cells[13, col] = rimSh.get_Range("V100", this.mv).Value2;
				this.shRange.Cells[14, col] = rimSh.get_Range("V101", this.mv).Value2;
				this.shRange.Cells[15, col] = rimSh.get_Range("V102", this.mv).Value2;
				this.shRange.Cells[16, col] = rimSh.get_Range("V103", this.mv).Value2;
				this.shRange.Cells[17, col] = rimSh.get_Range("V104", this.mv).Value2;
				this.shRange.Cells[18, col] = rimSh.get_Range("V105", this.mv).Value2;
				num = 110;
				do
				{
					string text = "F" + Convert.ToString(num);
					string text2 = "J" + Convert.ToString(num);
					string text3 = "V" + Convert.ToString(num);
					if (Convert.ToString(rimSh.get_Range(text, this.mv).Value2) != "" && (object)rimSh.get_Range(text, this.mv).Value2 != null)
					{
						string text4;
						if (Conversions.ToString(rimSh.get_Range(text, this.mv).Value2) == "4%")
						{
							text4 = "4";
						}
						else
						{
							if (Conversions.ToString(rimSh.get_Range(text, this.mv).Value2) == "12.5%")
							{
								text4 = "12.5";
							}
							else
							{
								text4 = (Convert.ToDouble(rimSh.get_Range(text, this.mv).Value2) * 100.0).ToString();
							}
						}
						// Same find-or-append rule as on the first sheet, limited to summary rows
						// 22 to 43.
						int num2 = 22;
						do
						{
							if ((object)this.shSummay.get_Range("A" + num2, this.mv).Value2 != "" && (object)this.shSummay.get_Range("A" + num2, this.mv).Value2 != null)
							{
								if (Operators.CompareString(Convert.ToString(this.shSummay.get_Range("A" + num2, this.mv).Value2), text4 + "%", false) == 0)
								{
									this.shSummay.Cells[num2, col] = rimSh.get_Range(text2, this.mv).Value2;
									this.shSummay.Cells[num2, col + 1L] = rimSh.get_Range(text3, this.mv).Value2;
									break;
								}
							}
							else
							{
								this.shSummay.Cells[num2, 1L] = text4 + "%";
								this.shSummay.Cells[num2, col] = rimSh.get_Range(text2, this.mv).Value2;
								this.shSummay.Cells[num2, col + 1L] = rimSh.get_Range(text3, this.mv).Value2;
								break;
							}
							num2++;
						}
						while (num2 < 44);
					}
					num++;
				}
				while (num < 115);
				// Third sheet: S120 to S123 go to `col` in rows 6 to 9, while Y120 to Y126 go to
				// `col + 1` in rows 6 to 12, so the two columns have different lengths.
				this.shSummay = (Worksheet)this.wbSummary.Sheets[3];
				this.shRange = this.shSummay.Cells;
				this.shRange.Cells[6, col] = rimSh.get_Range("S120", this.mv).Value2;
				this.shRange.Cells[7, col] = rimSh.get_Range("S121", this.mv).Value2;
				this.shRange.Cells[8, col] = rimSh.get_Range("S122", this.mv).Value2;
				this.shRange.Cells[9, col] = rimSh.get_Range("S123", this.mv).Value2;
				this.shRange.Cells[6, col + 1L] = rimSh.get_Range("Y120", this.mv).Value2;
				this.shRange.Cells[7, col + 1L] = rimSh.get_Range("Y121", this.mv).Value2;
				this.shRange.Cells[8, col + 1L] = rimSh.get_Range("Y122", this.mv).Value2;
				this.shRange.Cells[9, col + 1L] = rimSh.get_Range("Y123", this.mv).Value2;
				this.shRange.Cells[10, col + 1L] = rimSh.get_Range("Y124", this.mv).Value2;
				this.shRange.Cells[11, col + 1L] = rimSh.get_Range("Y125", this.mv).Value2;
				this.shRange.Cells[12, col + 1L] = rimSh.get_Range("Y126", this.mv).Value2;
				// Source rows 130 to 152 map to summary rows 15 to 38, with gaps left at rows 23,
				// 32 and 35.
				this.shRange.Cells[15, col] = rimSh.get_Range("V130", this.mv).Value2;
				this.shRange.Cells[16, col] = rimSh.get_Range("V131", this.mv).Value2;
				this.shRange.Cells[17, col] = rimSh.get_Range("V132", this.mv).Value2;
				this.shRange.Cells[18, col] = rimSh.get_Range("V133", this.mv).Value2;
				this.shRange.Cells[19, col] = rimSh.get_Range("V134", this.mv).Value2;
				this.shRange.Cells[20, col] = rimSh.get_Range("V135", this.mv).Value2;
				this.shRange.Cells[21, col] = rimSh.get_Range("V136", this.mv).Value2;
				this.shRange.Cells[22, col] = rimSh.get_Range("V137", this.mv).Value2;
				this.shRange.Cells[24, col] = rimSh.get_Range("V139", this.mv).Value2;
				this.shRange.Cells[25, col] = rimSh.get_Range("V140", this.mv).Value2;
				this.shRange.Cells[26, col] = rimSh.get_Range("V141", this.mv).Value2;
				this.shRange.Cells[27, col] = rimSh.get_Range("V142", this.mv).Value2;
				this.shRange.Cells[28, col] = rimSh.get_Range("V143", this.mv).Value2;
				this.shRange.Cells[29, col] = rimSh.get_Range("V144", this.mv).Value2;
				this.shRange.Cells[30, col] = rimSh.get_Range("V145", this.mv).Value2;
				this.shRange.Cells[31, col] = rimSh.get_Range("V146", this.mv).Value2;
				this.shRange.Cells[33, col] = rimSh.get_Range("V147", this.mv).Value2;
				this.shRange.Cells[34, col] = rimSh.get_Range("V148", this.mv).Value2;
				this.shRange.Cells[36, col] = rimSh.get_Range("V150", this.mv).Value2;
				this.shRange.Cells[37, col] = rimSh.get_Range("V151", this.mv).Value2;
				this.shRange.Cells[38, col] = rimSh.get_Range("V152", this.mv).Value2;
				// `num3` is the next output row and advances only when a value is written, so the
				// non-empty G cells from rows 156 to 166 are packed into consecutive rows starting
				// at 44. Three filled source rows, for example, land in rows 44 to 46.
				int num3 = 44;
				num = 156;
				do
				{
					string text5 = "G" + Convert.ToString(num);
					string text6 = "O" + Convert.ToString(num);
					if ((object)rimSh.get_Range(text5, this.mv).Value2 != "" && (object)rimSh.get_Range(text5, this.mv).Value2 != null)
					{
						this.shSummay.Cells[num3, col] = rimSh.get_Range(text5, this.mv).Value2;
						// When the O cell holds a date, it is written as dd/MM/yyyy text rather
						// than as a date value.
						this.shSummay.Cells[num3, col + 1L] = string.Format("{0:dd/MM/yyyy}", rimSh.get_Range(text6, this.mv).get_Value(this.mv));
						num3++;
					}
					num++;
				}
				while (num < 167);
				// Second packed list: non-empty K cells from rows 171 to 174 go to rows 59 onward,
				// with their U column dates formatted the same way.
				num3 = 59;
				num = 171;
				do
				{
					string text5 = "K" + Conversions.ToString(num);
					string text6 = "U" + Conversions.ToString(num);
					if ((object)rimSh.get_Range(text5, this.mv).Value2 != "" && (object)rimSh.get_Range(text5, this.mv).Value2 != null)
					{
						this.shSummay.Cells[num3, col] = rimSh.get_Range(text5, this.mv).Value2;
						this.shSummay.Cells[num3, col + 1L] = string.Format("{0:dd/MM/yyyy}", rimSh.get_Range(text6, this.mv).get_Value(this.mv));
						num3++;
					}
					num++;
				}
				while (num < 175);
			}
			catch (Exception ex)
			{
				// Values already written before the failure stay in the summary; only the
				// remaining copies are skipped.
				this.Fun.RaiseError(ex, "addVAT233summarysheet", "frmImportFromRem2.cs");
			}
		}
	}
}
