/*
 * Accumulates VAT returns into state the form keeps between calls. That state is a one-row VAT232
 * table of box totals, two groups of parallel string arrays holding per-rate sale and purchase
 * totals, and the AnnePayment and AnneRAO tables with their AnnePaymentCurr and AnneRAOCurr
 * counters. Each call reads one file and adds its values to those totals. The file is either a
 * workbook, read from fixed cells of its second sheet, or a pipe-separated text file whose second
 * line picks one of two line layouts. After the row is written back, coloumno advances by two and
 * a summary method is called for this file, so each call passes the summary a value two higher
 * than the previous call. On failure the catch restores the state saved at entry before reporting,
 * and the finally block quits the Excel instance.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Reflection;

namespace AuditNew
{
    public partial class frmimportFromRem3 : Form
    {
		/// <summary>
		/// Adds one return file to the running totals: the single VAT232 row, the per-rate sale and
		/// purchase arrays, and the AnnePayment and AnneRAO detail tables. Nothing here records
		/// which files were already added, so importing the same file twice counts it twice.
		/// </summary>
		public void addToVAT232(string filename)
		{
			// Both the workbook branch and the text branch fill this same row and then write it
			// back with the same add-or-replace step, so it is declared once here.
			DataRow newRow;

			// Excel is started before the try, for text files too, so the finally block can always
			// close a workbook and quit.
			Microsoft.Office.Interop.Excel.ApplicationClass oXL = new Microsoft.Office.Interop.Excel.ApplicationClass();
			// The totals, rate lines and annexure counts as they were before this file, put back
			// in the catch below when the file fails part-way.
			object[] keptRow = VAT232.Rows.Count == 0 ? null : VAT232.Rows[0].ItemArray;
			// Each Clone is a new array holding the same string references. Strings are never
			// changed in place here: the code only stores new strings into slots, or swaps in
			// whole new arrays through Array.Resize, so these copies keep the exact contents from
			// before this file. The catch restores them by position in this order. All six arrays
			// must already exist when this method is called, because this line runs outside the
			// try.
			string[][] keptRates = { (string[])TaxRate1.Clone(), (string[])Net1.Clone(), (string[])TaxAmt1.Clone(), (string[])TaxRate2.Clone(), (string[])Net2.Clone(), (string[])TaxAmt2.Clone() };
			// Only the counters are saved, not the AnnePayment and AnneRAO cells. Entries that a
			// failed file wrote past these indices stay in the tables, but once the counters are
			// put back, the next file writes over those same columns.
			int keptPayments = AnnePaymentCurr, keptRAO = AnneRAOCurr;

			// Everything from picking the row to the summary call runs inside the try. Any
			// conversion, index or Excel error in one file therefore ends that file at once and
			// goes to the restore in the catch.
			try {
				// VAT232 holds at most one row. The first file builds a new row, and later files
				// edit row 0 in place. Every field below is therefore "stored value + this file's
				// value", with DBNull counting as 0. For example, 1200 already stored plus 300 in
				// V26 gives 1500.
				if (VAT232.Rows.Count == 0) {
					// NewRow returns a detached row shaped by the table's columns. Columns without
					// a default value start as DBNull, which is why each sum below tests for
					// DBNull before adding.
					newRow = VAT232.NewRow();
				} else {
					// Because the live row is edited, a failure after some boxes are summed leaves
					// those boxes changed in the table until the catch puts keptRow back.
					newRow = VAT232.Rows[0];
				}

				// Only a name ending exactly in lower-case ".xls" takes the workbook path; ".XLS"
				// and ".xlsx" names are read as pipe-separated text. A name shorter than four
				// characters makes Substring throw, and the catch below reports it.
				if (filename.Substring(filename.Length - 4) == ".xls") {
					// These three interop handles are local to this branch. The finally block
					// reaches the opened workbook again through oXL.Workbooks, not through oWB.
					Microsoft.Office.Interop.Excel.Workbook oWB;
					Microsoft.Office.Interop.Excel.Worksheet oSheet;
					Microsoft.Office.Interop.Excel.Range oRng;

					// Every optional argument of Workbooks.Open is passed as Type.Missing, so
					// Excel's defaults apply. The instance was started just above, so the file
					// opened here is Workbooks[1], the one the finally block closes.
					oWB = (Microsoft.Office.Interop.Excel.Workbook)(oXL.Workbooks.Open(filename, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
						Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing));
					// Interop sheet indexes start at 1, so this is the second sheet. All cell
					// addresses below refer to it.
					oSheet = (Microsoft.Office.Interop.Excel.Worksheet)oWB.Sheets[2];
					oRng = oSheet.Cells;

					//VAT3
					newRow["6A"] = (newRow["6A"] != DBNull.Value ? Convert.ToDouble(newRow["6A"]) : 0) + Convert.ToDouble(oSheet.get_Range("V26").Value2);
					// Together with 6A above, boxes 6B to 10 all come from column V, rows 26 to
					// 38; rows 30, 32 and 34 are not read. Moving a box to another cell means
					// changing only its address here.
					newRow["6B"] = (newRow["6B"] != DBNull.Value ? Convert.ToDouble(newRow["6B"]) : 0) + Convert.ToDouble(oSheet.get_Range("V27").Value2);
					newRow["6C"] = (newRow["6C"] != DBNull.Value ? Convert.ToDouble(newRow["6C"]) : 0) + Convert.ToDouble(oSheet.get_Range("V28").Value2);
					newRow["6D"] = (newRow["6D"] != DBNull.Value ? Convert.ToDouble(newRow["6D"]) : 0) + Convert.ToDouble(oSheet.get_Range("V29").Value2);
					newRow["7A"] = (newRow["7A"] != DBNull.Value ? Convert.ToDouble(newRow["7A"]) : 0) + Convert.ToDouble(oSheet.get_Range("V31").Value2);
					newRow["8A"] = (newRow["8A"] != DBNull.Value ? Convert.ToDouble(newRow["8A"]) : 0) + Convert.ToDouble(oSheet.get_Range("V33").Value2);
					newRow["9A"] = (newRow["9A"] != DBNull.Value ? Convert.ToDouble(newRow["9A"]) : 0) + Convert.ToDouble(oSheet.get_Range("V35").Value2);
					newRow["9B"] = (newRow["9B"] != DBNull.Value ? Convert.ToDouble(newRow["9B"]) : 0) + Convert.ToDouble(oSheet.get_Range("V36").Value2);
					newRow["9C"] = (newRow["9C"] != DBNull.Value ? Convert.ToDouble(newRow["9C"]) : 0) + Convert.ToDouble(oSheet.get_Range("V37").Value2);
					newRow["10"] = (newRow["10"] != DBNull.Value ? Convert.ToDouble(newRow["10"]) : 0) + Convert.ToDouble(oSheet.get_Range("V38").Value2);
					// Sale lines sit in rows 41 to 47, with the rate in F, the amount in J and the
					// tax in V. A row with an empty rate cell is skipped.
					for (int i = 41; i <= 47; i++) {
						// The three addresses are built per row, so for i = 41 they are F41, J41
						// and V41.
						string tsFormTax = "F" + i.ToString();
						string tsAmount = "J" + i.ToString();
						string tsTax = "V" + i.ToString();
						if (
							oSheet.get_Range(tsFormTax).Value2 != "" &&
							oSheet.get_Range(tsFormTax).Value2 != null) {
							// TaxRate1, Net1 and TaxAmt1 are parallel arrays kept the same length,
							// with one empty slot at the end. A rate is added to its matching
							// slot, or else written into the first empty slot, after which all
							// three arrays grow by one to restore the empty tail. The scan ends by
							// break at one of those two slots and depends on the tail slot being
							// present.
							for (int j = 0; j <= TaxRate1.Length; j++) {
								// The key is worked out inside the j loop, but it depends only on
								// row i, so every pass of the scan yields the same value.
								string taxType;
								// A cell showing the text "4%" is keyed as "4". Other rates are
								// numeric fractions scaled by 100, so 0.13 becomes "13" and 0.05
								// becomes "5".
								if (oSheet.get_Range(tsFormTax).Value2.ToString() == "4%") {
									taxType = "4";
								} else {
									// The product becomes text under the current culture, so any
									// decimal separator in the key follows the machine's settings.
									// Keys in TaxRate1 are compared as exact strings, never as
									// numbers.
									taxType = (Convert.ToDouble(oSheet.get_Range(tsFormTax).Value2) * 100).ToString();
								}
								// A filled slot with a different key falls through without a
								// break, so the scan moves on to the next slot. An empty or null
								// slot ends the scan by taking the new key.
								if (TaxRate1[j] != "" && TaxRate1[j] != null) {
									if (TaxRate1[j] == taxType) {
										TaxRate1[j] = taxType;
										// Per-rate totals are kept as strings and parsed again on
										// each addition. For example, "1000" plus a J cell of 250
										// is stored as "1250".
										Net1[j] = (Convert.ToDouble(Net1[j]) + Convert.ToDouble(oSheet.get_Range(tsAmount).Value2)).ToString();
										TaxAmt1[j] = (Convert.ToDouble(TaxAmt1[j]) + Convert.ToDouble(oSheet.get_Range(tsTax).Value2)).ToString();
										break;
									}
								} else {
									TaxRate1[j] = taxType;
									Net1[j] = oSheet.get_Range(tsAmount).Value2.ToString();
									TaxAmt1[j] = oSheet.get_Range(tsTax).Value2.ToString();
									// Array.Resize allocates a new array one longer, copies the
									// old items and assigns the new array to the field, so the new
									// last slot is null. All three fields are resized together, so
									// index j names the same rate in each.
									Array.Resize<string>(ref TaxRate1, TaxRate1.Length + 1);
									Array.Resize<string>(ref Net1, Net1.Length + 1);
									Array.Resize<string>(ref TaxAmt1, TaxAmt1.Length + 1);
									break;
								}
							}
						}
					}
					// Box 11 totals come from row 48: the sale amount from column J and its tax
					// from column V.
					newRow["11TotalSale"] = (newRow["11TotalSale"] != DBNull.Value ? Convert.ToDouble(newRow["11TotalSale"]) : 0) + Convert.ToDouble(oSheet.get_Range("J48").Value2);
					newRow["11TotalTax"] = (newRow["11TotalTax"] != DBNull.Value ? Convert.ToDouble(newRow["11TotalTax"]) : 0) + Convert.ToDouble(oSheet.get_Range("V48").Value2);
					newRow["12A"] = (newRow["12A"] != DBNull.Value ? Convert.ToDouble(newRow["12A"]) : 0) + Convert.ToDouble(oSheet.get_Range("V50").Value2);
					newRow["12B"] = (newRow["12B"] != DBNull.Value ? Convert.ToDouble(newRow["12B"]) : 0) + Convert.ToDouble(oSheet.get_Range("V51").Value2);
					// This reads "12c" and writes "12C". Name lookup falls back to a
					// case-insensitive match, so both refer to the same column.
					newRow["12C"] = (newRow["12c"] != DBNull.Value ? Convert.ToDouble(newRow["12c"]) : 0) + Convert.ToDouble(oSheet.get_Range("V52").Value2);
					// Boxes 12D to 12M continue down column V, rows 53 to 62, one row per box.
					newRow["12D"] = (newRow["12D"] != DBNull.Value ? Convert.ToDouble(newRow["12D"]) : 0) + Convert.ToDouble(oSheet.get_Range("V53").Value2);
					newRow["12E"] = (newRow["12E"] != DBNull.Value ? Convert.ToDouble(newRow["12E"]) : 0) + Convert.ToDouble(oSheet.get_Range("V54").Value2);
					newRow["12F"] = (newRow["12F"] != DBNull.Value ? Convert.ToDouble(newRow["12F"]) : 0) + Convert.ToDouble(oSheet.get_Range("V55").Value2);
					newRow["12G"] = (newRow["12G"] != DBNull.Value ? Convert.ToDouble(newRow["12G"]) : 0) + Convert.ToDouble(oSheet.get_Range("V56").Value2);
					newRow["12H"] = (newRow["12H"] != DBNull.Value ? Convert.ToDouble(newRow["12H"]) : 0) + Convert.ToDouble(oSheet.get_Range("V57").Value2);
					newRow["12I"] = (newRow["12I"] != DBNull.Value ? Convert.ToDouble(newRow["12I"]) : 0) + Convert.ToDouble(oSheet.get_Range("V58").Value2);
					newRow["12J"] = (newRow["12J"] != DBNull.Value ? Convert.ToDouble(newRow["12J"]) : 0) + Convert.ToDouble(oSheet.get_Range("V59").Value2);
					newRow["12K"] = (newRow["12K"] != DBNull.Value ? Convert.ToDouble(newRow["12K"]) : 0) + Convert.ToDouble(oSheet.get_Range("V60").Value2);
					newRow["12L"] = (newRow["12L"] != DBNull.Value ? Convert.ToDouble(newRow["12L"]) : 0) + Convert.ToDouble(oSheet.get_Range("V61").Value2);
					newRow["12M"] = (newRow["12M"] != DBNull.Value ? Convert.ToDouble(newRow["12M"]) : 0) + Convert.ToDouble(oSheet.get_Range("V62").Value2);
					// Box 13 takes row 70, column J for purchases and column V for tax. Box 14
					// purchases then come from column S, rows 73 to 75, and its taxes from column
					// Y, rows 73 to 79.
					newRow["13TOTALPURCHASE"] = (newRow["13TOTALPURCHASE"] != DBNull.Value ? Convert.ToDouble(newRow["13TOTALPURCHASE"]) : 0) + Convert.ToDouble(oSheet.get_Range("J70").Value2);
					newRow["13TOTALTAX"] = (newRow["13TOTALTAX"] != DBNull.Value ? Convert.ToDouble(newRow["13TOTALTAX"]) : 0) + Convert.ToDouble(oSheet.get_Range("V70").Value2);
					newRow["14APURCHASE"] = (newRow["14APURCHASE"] != DBNull.Value ? Convert.ToDouble(newRow["14APURCHASE"]) : 0) + Convert.ToDouble(oSheet.get_Range("S73").Value2);
					newRow["14B1PURCHASE"] = (newRow["14B1PURCHASE"] != DBNull.Value ? Convert.ToDouble(newRow["14B1PURCHASE"]) : 0) + Convert.ToDouble(oSheet.get_Range("S74").Value2);
					newRow["14B2PURCHASE"] = (newRow["14B2PURCHASE"] != DBNull.Value ? Convert.ToDouble(newRow["14B2PURCHASE"]) : 0) + Convert.ToDouble(oSheet.get_Range("S75").Value2);
					newRow["14ATAX"] = (newRow["14ATAX"] != DBNull.Value ? Convert.ToDouble(newRow["14ATAX"]) : 0) + Convert.ToDouble(oSheet.get_Range("Y73").Value2);
					newRow["14B1TAX"] = (newRow["14B1TAX"] != DBNull.Value ? Convert.ToDouble(newRow["14B1TAX"]) : 0) + Convert.ToDouble(oSheet.get_Range("Y74").Value2);
					newRow["14B2TAX"] = (newRow["14B2TAX"] != DBNull.Value ? Convert.ToDouble(newRow["14B2TAX"]) : 0) + Convert.ToDouble(oSheet.get_Range("Y75").Value2);
					newRow["14CTAX"] = (newRow["14CTAX"] != DBNull.Value ? Convert.ToDouble(newRow["14CTAX"]) : 0) + Convert.ToDouble(oSheet.get_Range("Y76").Value2);
					newRow["14DTAX"] = (newRow["14DTAX"] != DBNull.Value ? Convert.ToDouble(newRow["14DTAX"]) : 0) + Convert.ToDouble(oSheet.get_Range("Y77").Value2);
					newRow["14ETAX"] = (newRow["14ETAX"] != DBNull.Value ? Convert.ToDouble(newRow["14ETAX"]) : 0) + Convert.ToDouble(oSheet.get_Range("Y78").Value2);
					newRow["14FTAX"] = (newRow["14FTAX"] != DBNull.Value ? Convert.ToDouble(newRow["14FTAX"]) : 0) + Convert.ToDouble(oSheet.get_Range("Y79").Value2);
					// The box 15 A and B lines read column V, rows 84 to 95. The C lines read rows
					// 97 and 98, and the D lines rows 100 to 102. Rows 96 and 99 are not read.
					newRow["15AA"] = (newRow["15AA"] != DBNull.Value ? Convert.ToDouble(newRow["15AA"]) : 0) + Convert.ToDouble(oSheet.get_Range("V84").Value2);
					newRow["15AB"] = (newRow["15AB"] != DBNull.Value ? Convert.ToDouble(newRow["15AB"]) : 0) + Convert.ToDouble(oSheet.get_Range("V85").Value2);
					newRow["15AC"] = (newRow["15AC"] != DBNull.Value ? Convert.ToDouble(newRow["15AC"]) : 0) + Convert.ToDouble(oSheet.get_Range("V86").Value2);
					newRow["15AD"] = (newRow["15AD"] != DBNull.Value ? Convert.ToDouble(newRow["15AD"]) : 0) + Convert.ToDouble(oSheet.get_Range("V87").Value2);
					newRow["15AE"] = (newRow["15AE"] != DBNull.Value ? Convert.ToDouble(newRow["15AE"]) : 0) + Convert.ToDouble(oSheet.get_Range("V88").Value2);
					newRow["15AF"] = (newRow["15AF"] != DBNull.Value ? Convert.ToDouble(newRow["15AF"]) : 0) + Convert.ToDouble(oSheet.get_Range("V89").Value2);
					newRow["15BA"] = (newRow["15BA"] != DBNull.Value ? Convert.ToDouble(newRow["15BA"]) : 0) + Convert.ToDouble(oSheet.get_Range("V90").Value2);
					newRow["15BB"] = (newRow["15BB"] != DBNull.Value ? Convert.ToDouble(newRow["15BB"]) : 0) + Convert.ToDouble(oSheet.get_Range("V91").Value2);
					newRow["15BC"] = (newRow["15BC"] != DBNull.Value ? Convert.ToDouble(newRow["15BC"]) : 0) + Convert.ToDouble(oSheet.get_Range("V92").Value2);
					newRow["15BD"] = (newRow["15BD"] != DBNull.Value ? Convert.ToDouble(newRow["15BD"]) : 0) + Convert.ToDouble(oSheet.get_Range("V93").Value2);
					newRow["15BE"] = (newRow["15BE"] != DBNull.Value ? Convert.ToDouble(newRow["15BE"]) : 0) + Convert.ToDouble(oSheet.get_Range("V94").Value2);
					newRow["15BF"] = (newRow["15BF"] != DBNull.Value ? Convert.ToDouble(newRow["15BF"]) : 0) + Convert.ToDouble(oSheet.get_Range("V95").Value2);
					newRow["15CA"] = (newRow["15CA"] != DBNull.Value ? Convert.ToDouble(newRow["15CA"]) : 0) + Convert.ToDouble(oSheet.get_Range("V97").Value2);
					newRow["15CB"] = (newRow["15CB"] != DBNull.Value ? Convert.ToDouble(newRow["15CB"]) : 0) + Convert.ToDouble(oSheet.get_Range("V98").Value2);
					newRow["15DA"] = (newRow["15DA"] != DBNull.Value ? Convert.ToDouble(newRow["15DA"]) : 0) + Convert.ToDouble(oSheet.get_Range("V100").Value2);
					newRow["15DB"] = (newRow["15DB"] != DBNull.Value ? Convert.ToDouble(newRow["15DB"]) : 0) + Convert.ToDouble(oSheet.get_Range("V101").Value2);
					newRow["15DC"] = (newRow["15DC"] != DBNull.Value ? Convert.ToDouble(newRow["15DC"]) : 0) + Convert.ToDouble(oSheet.get_Range("V102").Value2);
					// Purchase lines sit in rows 65 to 69 and go into TaxRate2, Net2 and TaxAmt2,
					// which follow the same empty-tail rule as the sale arrays. Unlike the sale
					// lines, amounts here go through Convert.ToInt32, so a numeric cell is rounded
					// to a whole number: 12.5 becomes 12 and 13.5 becomes 14. A cell holding empty
					// text counts as "0".
					for (int i = 65; i <= 69; i++) {
						// The purchase scan reads the same columns as the sale scan, F for rate, J
						// for amount and V for tax, on rows 65 to 69.
						string tsFormTax = "F" + Convert.ToString(i);
						string tsAmount = "J" + Convert.ToString(i);
						string tsTax = "V" + Convert.ToString(i);
						if (
							oSheet.get_Range(tsFormTax).Value2 != "" &&
							oSheet.get_Range(tsFormTax).Value2 != null) {
							for (int j = 0; j <= TaxRate2.Length; j++) {
								string taxType;
								if (oSheet.get_Range(tsFormTax).Value2.ToString() == "4%") {
									taxType = "4";
								} else {
									taxType = (Convert.ToDouble(oSheet.get_Range(tsFormTax).Value2) * 100).ToString();
								}
								if (TaxRate2[j] != "" && TaxRate2[j] != null) {
									if (TaxRate2[j] == taxType) {
										TaxRate2[j] = taxType;
										// Both the stored total and the cell go through
										// Convert.ToInt32, so stored text must be a whole number.
										// "1200" parses, while "1200.5" throws FormatException,
										// and the catch then undoes the whole file.
										Net2[j] = Convert.ToString(Convert.ToInt32(Net2[j]) + Convert.ToInt32((oSheet.get_Range(tsAmount).Value2 != "" ? oSheet.get_Range(tsAmount).Value2 : "0")));
										TaxAmt2[j] = Convert.ToString(Convert.ToInt32(TaxAmt2[j]) + Convert.ToInt32((oSheet.get_Range(tsTax).Value2 != "" ? oSheet.get_Range(tsTax).Value2 : "0")));
										break;
									}
								} else {
									TaxRate2[j] = taxType;
									// A new purchase slot stores the rounded cell value as text,
									// so Convert.ToInt32 can parse it on the next addition for
									// this rate.
									Net2[j] = Convert.ToInt32((oSheet.get_Range(tsAmount).Value2 != "" ? oSheet.get_Range(tsAmount).Value2 : "0")).ToString();
									TaxAmt2[j] = Convert.ToInt32((oSheet.get_Range(tsTax).Value2 != "" ? oSheet.get_Range(tsTax).Value2 : "0")).ToString();
									Array.Resize<string>(ref TaxRate2, TaxRate2.Length + 1);
									Array.Resize<string>(ref Net2, Net2.Length + 1);
									Array.Resize<string>(ref TaxAmt2, TaxAmt2.Length + 1);
									break;
								}
							}
						}
					}

					//VAT6
					for (int i = 106; i <= 117; i++) {
						string ts_Annex = "G" + Convert.ToString(i);
						string ts_Tax = "O" + Convert.ToString(i);
						if (oSheet.get_Range(ts_Annex).Value2 != "" &&
							oSheet.get_Range(ts_Annex).Value2 != null) {
							// Row 1 takes the G cell and row 2 takes the O cell of the same row,
							// each through ToString, so a filled G cell beside an O cell with no
							// value makes this throw.
							AnnePayment[1, AnnePaymentCurr] = oSheet.get_Range(ts_Annex).Value2.ToString();
							AnnePayment[2, AnnePaymentCurr] = oSheet.get_Range(ts_Tax).Value2.ToString();
							// Rows 3 and 4 of an entry each join three header cells with "/", so
							// 5, 6 and 7 give "5/6/7". The same header cells serve every entry
							// from this file.
							AnnePayment[3, AnnePaymentCurr] = oSheet.get_Range("O19").Value2.ToString() + "/" + oSheet.get_Range("Q19").Value2.ToString() + "/" + oSheet.get_Range("S19").Value2.ToString();
							AnnePayment[4, AnnePaymentCurr] = oSheet.get_Range("X19").Value2.ToString() + "/" + oSheet.get_Range("Z19").Value2.ToString() + "/" + oSheet.get_Range("AB19").Value2.ToString();
							// Row 5 gets the K131, P131 and U131 values joined with "/" only when
							// all three are non-empty; otherwise it is set to "".
							if (Convert.ToString((object)oSheet.get_Range("K131").Value2) != "" &&
								Convert.ToString((object)oSheet.get_Range("P131").Value2) != "" &&
								Convert.ToString((object)oSheet.get_Range("U131").Value2) != "") {
								// K131, P131 and U131 are fixed cells, so this row-5 value is the
								// same for every entry from one workbook.
								AnnePayment[5, AnnePaymentCurr] = oSheet.get_Range("K131").Value2.ToString() + "/" + (oSheet.get_Range("P131").Value2.ToString() != "" ? oSheet.get_Range("P131").Value2.ToString() : null) + "/" + oSheet.get_Range("U131").Value2.ToString();
							} else {
								AnnePayment[5, AnnePaymentCurr] = "";
							}
							// P14 is read for each entry, so all entries from one workbook carry
							// the same row-7 value.
							AnnePayment[7, AnnePaymentCurr] = oSheet.get_Range("P14").Value2.ToString();
							AnnePayment[8, AnnePaymentCurr] = "VAT";
							// Each entry is tagged with the current excelAudit13new value.
							AnnePayment[9, AnnePaymentCurr] = excelAudit13new.ToString();
							// The counter moves only when an entry is written, so entries from
							// successive rows and files fill consecutive columns with no gaps.
							AnnePaymentCurr += 1;
						}
					}
					// Box 15e comes from G118, the cell just below the payment rows.
					newRow["15eAmount"] = (newRow["15eAmount"] != DBNull.Value ? Convert.ToDouble(newRow["15eAmount"]) : 0) + Convert.ToDouble(oSheet.get_Range("G118").Value2);
					//vat8
for (int i = 121; i <= 125; i++) {
						// Rows 121 to 125 give the AnneRAO entries, with the B, O and K cells
						// going to rows 3, 4 and 5. Unlike the payment rows, a row is kept when
						// its O cell is filled, not its first cell.
						string ts_Annex = "B" + Convert.ToString(i);
						string ts_Tax = "O" + Convert.ToString(i);
						string ts_Amt = "K" + Convert.ToString(i);
						if (oSheet.get_Range(ts_Tax).Value2 != "" &&
							oSheet.get_Range(ts_Tax).Value2 != null) {
							// AnneRAO puts the excelAudit13new tag in row 1 and the fixed text
							// "VATRAO" in row 2, whereas AnnePayment carries its tag in row 9.
							AnneRAO[1, AnneRAOCurr] = excelAudit13new.ToString();
							AnneRAO[2, AnneRAOCurr] = "VATRAO";
							AnneRAO[3, AnneRAOCurr] = oSheet.get_Range(ts_Annex).Value2.ToString();
							AnneRAO[4, AnneRAOCurr] = oSheet.get_Range(ts_Tax).Value2.ToString();
							AnneRAO[5, AnneRAOCurr] = oSheet.get_Range(ts_Amt).Value2.ToString();
							AnneRAOCurr += 1;
						}
					}
					// Box 15f comes from K126, the cell just below rows 121 to 125.
					newRow["15fAmount"] = (newRow["15fAmount"] != DBNull.Value ? Convert.ToDouble(newRow["15fAmount"]) : 0) + Convert.ToDouble(oSheet.get_Range("K126").Value2);

					if (VAT232.Rows.Count == 0) {
						// A first file's row joins the table here, so the next call finds
						// Rows.Count equal to 1 and edits that row.
						VAT232.Rows.Add(newRow);
					} else {
						// At this point newRow is row 0 itself, so its fields already hold the new
						// totals. ImportRow appends a copy, and RemoveAt(0) then drops the
						// original, leaving exactly one row. The copy is made before the removal
						// because the row being removed is the row being copied.
						VAT232.ImportRow(newRow);
						VAT232.Rows.RemoveAt(0);
					}
					// coloumno moves on by two for each imported file and is advanced before the
					// summary is written. The first file is therefore written at the starting
					// value plus 2.
					coloumno += 2;
					// The summary is handed the live sheet, so it runs while the workbook is still
					// open. The finally block closes the workbook only after this call returns.
					addVAT232summarysheet(oSheet, coloumno);
				} else {
					// The text file is loaded into a grid of 200 lines by 14 fields. A file longer
					// than 200 lines, or a line with more than 14 fields, makes the copy throw
					// IndexOutOfRangeException, which the catch reports. Fields that a line does
					// not have stay null.
					string[,] saArray = new string[200, 14];
					// lineArray and line are reused for every line read. The sale and purchase
					// scans later reuse line again to hold a rate field.
					string[] lineArray;
					string line;
					System.IO.StreamReader file = new System.IO.StreamReader(filename);
					int counter = 0;
					// counter is the zero-based line index, so saArray[1, 0] below is the first
					// field of the file's second line.
					while ((line = file.ReadLine()) != null) {
						// Split keeps empty fields, so "a||b|" gives "a", "", "b" and "". Empty
						// fields stay "", which the readers below turn into 0, while fields past
						// the end of a line stay null.
						lineArray = line.Split('|');
						for (int j = 0; j <= lineArray.Length - 1; j++) {
							saArray[counter, j] = lineArray[j];
						}
						counter++;
					}
					file.Close();
					//VAT3
					if (saArray[1, 0] == "Ver 1.5.0" || saArray[1, 0] == "Ver 1.6.0" || saArray[1, 0] == "Ver 1.7.0" || saArray[1, 0] == "Ver 1.8.0" || saArray[1, 0] == "Ver 1.8.1" || saArray[1, 0] == "Ver 1.8.2") {
						newRow["6a"] = (newRow["6a"] != DBNull.Value ? Convert.ToDouble(newRow["6a"]) : 0) + Convert.ToDouble((saArray[29, 4] != "" ? saArray[29, 4] : "0"));
						newRow["6b"] = (newRow["6b"] != DBNull.Value ? Convert.ToDouble(newRow["6b"]) : 0) + Convert.ToDouble((saArray[30, 4] != "" ? saArray[30, 4] : "0"));
						newRow["6c"] = (newRow["6c"] != DBNull.Value ? Convert.ToDouble(newRow["6c"]) : 0) + Convert.ToDouble((saArray[31, 4] != "" ? saArray[31, 4] : "0"));
						newRow["6d"] = (newRow["6d"] != DBNull.Value ? Convert.ToDouble(newRow["6d"]) : 0) + Convert.ToDouble((saArray[32, 4] != "" ? saArray[32, 4] : "0"));
						newRow["7a"] = (newRow["7a"] != DBNull.Value ? Convert.ToDouble(newRow["7a"]) : 0) + Convert.ToDouble((saArray[34, 4] != "" ? saArray[34, 4] : "0"));
						newRow["8a"] = (newRow["8a"] != DBNull.Value ? Convert.ToDouble(newRow["8a"]) : 0) + Convert.ToDouble((saArray[36, 4] != "" ? saArray[36, 4] : "0"));
						newRow["9a"] = (newRow["9a"] != DBNull.Value ? Convert.ToDouble(newRow["9a"]) : 0) + Convert.ToDouble((saArray[38, 4] != "" ? saArray[38, 4] : "0"));
						newRow["9b"] = (newRow["9b"] != DBNull.Value ? Convert.ToDouble(newRow["9b"]) : 0) + Convert.ToDouble((saArray[39, 4] != "" ? saArray[39, 4] : "0"));
						newRow["9c"] = (newRow["9c"] != DBNull.Value ? Convert.ToDouble(newRow["9c"]) : 0) + Convert.ToDouble((saArray[40, 4] != "" ? saArray[40, 4] : "0"));
						// Box 10 is read from field 3, not field 4 like the boxes above it.
						newRow["10"] = (newRow["10"] != DBNull.Value ? Convert.ToDouble(newRow["10"]) : 0) + Convert.ToDouble((saArray[41, 3] != "" ? saArray[41, 3] : "0"));
						// In this layout, sale lines are 44 to 50, with the rate in field 3, the
						// amount in field 4 and the tax in field 5.
						for (int i = 44; i <= 50; i++) {
							// line now holds the rate text from field 3; the reading loop has
							// finished, so its earlier value is no longer needed.
							line = saArray[i, 3];
							string amt = saArray[i, 4];
							string tax = saArray[i, 5];
							if (line != "" && line != null) {
								for (int j = 0; j <= TaxRate1.Length; j++) {
									string taxType;
									// Only "4.00%" is mapped to "4", the same key the workbook
									// path gives a "4%" cell. Other rates keep all the text before
									// the trailing "%", so "13.00%" is keyed as "13.00".
									if (line == "4.00%") {
										taxType = "4";
									} else {
										// The key is the field minus its last character. A
										// workbook key "13" and a text key "13.00" are therefore
										// different strings and take separate slots.
										taxType = line.Substring(0, line.Length - 1);
									}
									if (TaxRate1[j] != "" && TaxRate1[j] != null) {
										if (TaxRate1[j] == taxType) {
											TaxRate1[j] = taxType;
											// Decimal text such as "12.5" is summed as it is; an
											// empty field makes Convert.ToDouble throw. A null
											// field counts as 0.
											Net1[j] = Convert.ToString(Convert.ToDouble(Net1[j]) + Convert.ToDouble(amt));
											TaxAmt1[j] = Convert.ToString(Convert.ToDouble(TaxAmt1[j]) + Convert.ToDouble(tax));
											break;
										}
									} else {
										TaxRate1[j] = taxType;
										// In a fresh slot, Net1[j] and TaxAmt1[j] are still null,
										// which Convert.ToDouble treats as 0. The sum is then just
										// this line's value: null plus "500" stores "500".
										Net1[j] = Convert.ToString(Convert.ToDouble(Net1[j]) + Convert.ToDouble(amt));
										TaxAmt1[j] = Convert.ToString(Convert.ToDouble(TaxAmt1[j]) + Convert.ToDouble(tax));
										Array.Resize<string>(ref TaxRate1, TaxRate1.Length + 1);
										Array.Resize<string>(ref Net1, Net1.Length + 1);
										Array.Resize<string>(ref TaxAmt1, TaxAmt1.Length + 1);
										break;
									}
								}
							}
						}
						newRow["11TotalSale"] = (newRow["11TotalSale"] != DBNull.Value ? Convert.ToDouble(newRow["11TotalSale"]) : 0) + Convert.ToDouble((saArray[51, 3] != "" ? saArray[51, 3] : "0"));
						// The tax total goes through Convert.ToInt32(string), which accepts only
						// whole-number text. "1250" adds 1250, while "1250.50" throws
						// FormatException.
						newRow["11TotalTax"] = (newRow["11TotalTax"] != DBNull.Value ? Convert.ToDouble(newRow["11TotalTax"]) : 0) + Convert.ToInt32((saArray[51, 4] != "" ? saArray[51, 4] : "0"));
						newRow["12a"] = (newRow["12a"] != DBNull.Value ? Convert.ToDouble(newRow["12a"]) : 0) + Convert.ToDouble((saArray[53, 4] != "" ? saArray[53, 4] : "0"));
						newRow["12b"] = (newRow["12b"] != DBNull.Value ? Convert.ToDouble(newRow["12b"]) : 0) + Convert.ToDouble((saArray[54, 4] != "" ? saArray[54, 4] : "0"));
						newRow["12c"] = (newRow["12c"] != DBNull.Value ? Convert.ToDouble(newRow["12c"]) : 0) + Convert.ToDouble((saArray[55, 4] != "" ? saArray[55, 4] : "0"));
						newRow["12d"] = (newRow["12d"] != DBNull.Value ? Convert.ToDouble(newRow["12d"]) : 0) + Convert.ToDouble((saArray[56, 4] != "" ? saArray[56, 4] : "0"));
						newRow["12e"] = (newRow["12e"] != DBNull.Value ? Convert.ToDouble(newRow["12e"]) : 0) + Convert.ToDouble((saArray[57, 4] != "" ? saArray[57, 4] : "0"));
						newRow["12f"] = (newRow["12f"] != DBNull.Value ? Convert.ToDouble(newRow["12f"]) : 0) + Convert.ToDouble((saArray[58, 4] != "" ? saArray[58, 4] : "0"));
						newRow["12g"] = (newRow["12g"] != DBNull.Value ? Convert.ToDouble(newRow["12g"]) : 0) + Convert.ToDouble((saArray[59, 4] != "" ? saArray[59, 4] : "0"));
						newRow["12h"] = (newRow["12h"] != DBNull.Value ? Convert.ToDouble(newRow["12h"]) : 0) + Convert.ToDouble((saArray[60, 4] != "" ? saArray[60, 4] : "0"));
						newRow["12i"] = (newRow["12i"] != DBNull.Value ? Convert.ToDouble(newRow["12i"]) : 0) + Convert.ToDouble((saArray[61, 4] != "" ? saArray[61, 4] : "0"));
						newRow["12j"] = (newRow["12j"] != DBNull.Value ? Convert.ToDouble(newRow["12j"]) : 0) + Convert.ToDouble((saArray[62, 4] != "" ? saArray[62, 4] : "0"));
						newRow["12k"] = (newRow["12k"] != DBNull.Value ? Convert.ToDouble(newRow["12k"]) : 0) + Convert.ToDouble((saArray[63, 4] != "" ? saArray[63, 4] : "0"));
						newRow["12l"] = (newRow["12l"] != DBNull.Value ? Convert.ToDouble(newRow["12l"]) : 0) + Convert.ToDouble((saArray[64, 4] != "" ? saArray[64, 4] : "0"));
						newRow["12m"] = (newRow["12m"] != DBNull.Value ? Convert.ToDouble(newRow["12m"]) : 0) + Convert.ToDouble((saArray[65, 4] != "" ? saArray[65, 4] : "0"));
						// In this layout, purchase lines are 68 to 72 and fill the TaxRate2 arrays
						// the same way.
						for (int i = 68; i <= 72; i++) {
							line = saArray[i, 3];
							string amt = saArray[i, 4];
							string tax = saArray[i, 5];
							if (line != "" && line != null) {
								for (int j = 0; j <= TaxRate2.Length; j++) {
									string taxType;
									if (line == "4.00%") {
										taxType = "4";
									} else {
										taxType = line.Substring(0, line.Length - 1);
									}
									if (TaxRate2[j] != "" && TaxRate2[j] != null) {
										if (TaxRate2[j] == taxType) {
											TaxRate2[j] = taxType;
											// Purchase sums use Convert.ToInt32, so both the
											// stored total and the new field must be whole-number
											// text.
											Net2[j] = Convert.ToString(Convert.ToInt32(Net2[j]) + Convert.ToInt32(amt));
											TaxAmt2[j] = Convert.ToString(Convert.ToInt32(TaxAmt2[j]) + Convert.ToInt32(tax));
											break;
										}
									} else {
										TaxRate2[j] = taxType;
										// A new purchase slot stores the amount text as read. The
										// tax is the fresh null slot plus the field, and
										// Convert.ToInt32 turns null into 0, so a field of "300"
										// stores "300".
										Net2[j] = Convert.ToString(amt);
										TaxAmt2[j] = Convert.ToString(Convert.ToInt32(TaxAmt2[j]) + Convert.ToInt32(tax));
										Array.Resize<string>(ref TaxRate2, TaxRate2.Length + 1);
										Array.Resize<string>(ref Net2, Net2.Length + 1);
										Array.Resize<string>(ref TaxAmt2, TaxAmt2.Length + 1);
										break;
									}
								}
							}
						}
						newRow["13TotalPurchase"] = (newRow["13TotalPurchase"] != DBNull.Value ? Convert.ToDouble(newRow["13TotalPurchase"]) : 0) + Convert.ToDouble((saArray[73, 3] != "" ? saArray[73, 3] : "0"));
						newRow["13TotalTax"] = (newRow["13TotalTax"] != DBNull.Value ? Convert.ToDouble(newRow["13TotalTax"]) : 0) + Convert.ToDouble((saArray[73, 4] != "" ? saArray[73, 4] : "0"));
						newRow["14apurchase"] = (newRow["14apurchase"] != DBNull.Value ? Convert.ToDouble(newRow["14apurchase"]) : 0) + Convert.ToDouble((saArray[76, 4] != "" ? saArray[76, 4] : "0"));
						newRow["14b1purchase"] = (newRow["14b1purchase"] != DBNull.Value ? Convert.ToDouble(newRow["14b1purchase"]) : 0) + Convert.ToDouble((saArray[77, 4] != "" ? saArray[77, 4] : "0"));
						newRow["14b2purchase"] = (newRow["14b2purchase"] != DBNull.Value ? Convert.ToDouble(newRow["14b2purchase"]) : 0) + Convert.ToDouble((saArray[78, 4] != "" ? saArray[78, 4] : "0"));
						newRow["14atax"] = (newRow["14atax"] != DBNull.Value ? Convert.ToDouble(newRow["14atax"]) : 0) + Convert.ToDouble((saArray[76, 5] != "" ? saArray[76, 5] : "0"));
						newRow["14b1tax"] = (newRow["14b1tax"] != DBNull.Value ? Convert.ToDouble(newRow["14b1tax"]) : 0) + Convert.ToDouble((saArray[77, 5] != "" ? saArray[77, 5] : "0"));
						newRow["14b2tax"] = (newRow["14b2tax"] != DBNull.Value ? Convert.ToDouble(newRow["14b2tax"]) : 0) + Convert.ToDouble((saArray[78, 5] != "" ? saArray[78, 5] : "0"));
						newRow["14ctax"] = (newRow["14ctax"] != DBNull.Value ? Convert.ToDouble(newRow["14ctax"]) : 0) + Convert.ToDouble((saArray[79, 5] != "" ? saArray[79, 5] : "0"));
						newRow["14dtax"] = (newRow["14dtax"] != DBNull.Value ? Convert.ToDouble(newRow["14dtax"]) : 0) + Convert.ToDouble((saArray[80, 5] != "" ? saArray[80, 5] : "0"));
						newRow["14etax"] = (newRow["14etax"] != DBNull.Value ? Convert.ToDouble(newRow["14etax"]) : 0) + Convert.ToDouble((saArray[81, 5] != "" ? saArray[81, 5] : "0"));
						newRow["14ftax"] = (newRow["14ftax"] != DBNull.Value ? Convert.ToDouble(newRow["14ftax"]) : 0) + Convert.ToDouble((saArray[82, 5] != "" ? saArray[82, 5] : "0"));
						newRow["15aa"] = (newRow["15aa"] != DBNull.Value ? Convert.ToDouble(newRow["15aa"]) : 0) + Convert.ToDouble((saArray[87, 4] != "" ? saArray[87, 4] : "0"));
						newRow["15ab"] = (newRow["15ab"] != DBNull.Value ? Convert.ToDouble(newRow["15ab"]) : 0) + Convert.ToDouble((saArray[88, 4] != "" ? saArray[88, 4] : "0"));
						newRow["15ac"] = (newRow["15ac"] != DBNull.Value ? Convert.ToDouble(newRow["15ac"]) : 0) + Convert.ToDouble((saArray[89, 4] != "" ? saArray[89, 4] : "0"));
						newRow["15ad"] = (newRow["15ad"] != DBNull.Value ? Convert.ToDouble(newRow["15ad"]) : 0) + Convert.ToDouble((saArray[90, 4] != "" ? saArray[90, 4] : "0"));
						newRow["15ae"] = (newRow["15ae"] != DBNull.Value ? Convert.ToDouble(newRow["15ae"]) : 0) + Convert.ToDouble((saArray[91, 4] != "" ? saArray[91, 4] : "0"));
						newRow["15af"] = (newRow["15af"] != DBNull.Value ? Convert.ToDouble(newRow["15af"]) : 0) + Convert.ToDouble((saArray[92, 4] != "" ? saArray[92, 4] : "0"));
						newRow["15ba"] = (newRow["15ba"] != DBNull.Value ? Convert.ToDouble(newRow["15ba"]) : 0) + Convert.ToDouble((saArray[93, 4] != "" ? saArray[93, 4] : "0"));
						newRow["15bb"] = (newRow["15bb"] != DBNull.Value ? Convert.ToDouble(newRow["15bb"]) : 0) + Convert.ToDouble((saArray[94, 4] != "" ? saArray[94, 4] : "0"));
						newRow["15bc"] = (newRow["15bc"] != DBNull.Value ? Convert.ToDouble(newRow["15bc"]) : 0) + Convert.ToDouble((saArray[95, 4] != "" ? saArray[95, 4] : "0"));
						newRow["15bd"] = (newRow["15bd"] != DBNull.Value ? Convert.ToDouble(newRow["15bd"]) : 0) + Convert.ToDouble((saArray[96, 4] != "" ? saArray[96, 4] : "0"));
						// Box 15bd1 exists only in this layout; the other text layout and the
						// workbook path never add to it.
						newRow["15bd1"] = (newRow["15bd1"] != DBNull.Value ? Convert.ToDouble(newRow["15bd1"]) : 0) + Convert.ToDouble((saArray[97, 4] != "" ? saArray[97, 4] : "0"));
						newRow["15be"] = (newRow["15be"] != DBNull.Value ? Convert.ToDouble(newRow["15be"]) : 0) + Convert.ToDouble((saArray[98, 4] != "" ? saArray[98, 4] : "0"));
						newRow["15bf"] = (newRow["15bf"] != DBNull.Value ? Convert.ToDouble(newRow["15bf"]) : 0) + Convert.ToDouble((saArray[99, 4] != "" ? saArray[99, 4] : "0"));
						newRow["15ca"] = (newRow["15ca"] != DBNull.Value ? Convert.ToDouble(newRow["15ca"]) : 0) + Convert.ToDouble((saArray[100, 4] != "" ? saArray[100, 4] : "0"));
						newRow["15cb"] = (newRow["15cb"] != DBNull.Value ? Convert.ToDouble(newRow["15cb"]) : 0) + Convert.ToDouble((saArray[101, 4] != "" ? saArray[101, 4] : "0"));
						newRow["15da"] = (newRow["15da"] != DBNull.Value ? Convert.ToDouble(newRow["15da"]) : 0) + Convert.ToDouble((saArray[103, 4] != "" ? saArray[103, 4] : "0"));
						newRow["15db"] = (newRow["15db"] != DBNull.Value ? Convert.ToDouble(newRow["15db"]) : 0) + Convert.ToDouble((saArray[104, 4] != "" ? saArray[104, 4] : "0"));
						newRow["15dc"] = (newRow["15dc"] != DBNull.Value ? Convert.ToDouble(newRow["15dc"]) : 0) + Convert.ToDouble((saArray[105, 4] != "" ? saArray[105, 4] : "0"));

						//VAT6
						for (int i = 109; i <= 120; i++) {
							string ts_Annex = saArray[i, 2];
							string ts_Tax = saArray[i, 3];
							if (ts_Annex != "" &&
								ts_Annex != null) {
								AnnePayment[1, AnnePaymentCurr] = ts_Annex;
								AnnePayment[2, AnnePaymentCurr] = ts_Tax;
								AnnePayment[3, AnnePaymentCurr] = saArray[22, 4].ToString() + "/" + saArray[22, 5].ToString() + "/" + saArray[22, 6].ToString();
								AnnePayment[4, AnnePaymentCurr] = saArray[22, 9].ToString() + "/" + saArray[22, 10].ToString() + "/" + saArray[22, 11].ToString();
								if (saArray[134, 3].ToString() != "" &&
									saArray[134, 5].ToString() != "" &&
									saArray[134, 7].ToString() != "") {
									AnnePayment[5, AnnePaymentCurr] = saArray[134, 3].ToString() + "/" + saArray[134, 5].ToString() + "/" + saArray[134, 7].ToString();
								} else {
									AnnePayment[5, AnnePaymentCurr] = "";
								}
								AnnePayment[7, AnnePaymentCurr] = saArray[17, 3].ToString();
								AnnePayment[8, AnnePaymentCurr] = "VAT";
								AnnePayment[9, AnnePaymentCurr] = excelAudit13new.ToString();
								AnnePaymentCurr += 1;
							}
						}
						//vat8
						for (int i = 124; i <= 128; i++) {
							string ts_Annex = saArray[i, 1];
							string ts_Tax = saArray[i, 2];
							string ts_Amt = saArray[i, 3];
							if (ts_Tax != "" &&
								ts_Tax != null) {
								AnneRAO[1, AnneRAOCurr] = excelAudit13new.ToString();
								AnneRAO[2, AnneRAOCurr] = "VATRAO";
								AnneRAO[3, AnneRAOCurr] = ts_Annex;
								AnneRAO[4, AnneRAOCurr] = ts_Tax;
								AnneRAO[5, AnneRAOCurr] = ts_Amt;
								AnneRAOCurr += 1;
							}
						}
						// This is the same single-row write-back as the workbook path. Afterwards,
						// coloumno advances and the summary receives the file name, not the parsed
						// grid.
						if (VAT232.Rows.Count == 0) {
							VAT232.Rows.Add(newRow);
						} else {
							VAT232.ImportRow(newRow);
							VAT232.Rows.RemoveAt(0);
						}
					} else {
						//VAT3
						newRow["6a"] = (newRow["6a"] != DBNull.Value ? Convert.ToDouble(newRow["6a"]) : 0) + Convert.ToDouble((saArray[20, 4] != "" ? saArray[20, 4] : "0"));
						newRow["6b"] = (newRow["6b"] != DBNull.Value ? Convert.ToDouble(newRow["6b"]) : 0) + Convert.ToDouble((saArray[21, 4] != "" ? saArray[21, 4] : "0"));
						newRow["6c"] = (newRow["6c"] != DBNull.Value ? Convert.ToDouble(newRow["6c"]) : 0) + Convert.ToDouble((saArray[22, 4] != "" ? saArray[22, 4] : "0"));
						newRow["6d"] = (newRow["6d"] != DBNull.Value ? Convert.ToDouble(newRow["6d"]) : 0) + Convert.ToDouble((saArray[23, 4] != "" ? saArray[23, 4] : "0"));
						newRow["7a"] = (newRow["7a"] != DBNull.Value ? Convert.ToDouble(newRow["7a"]) : 0) + Convert.ToDouble((saArray[25, 4] != "" ? saArray[25, 4] : "0"));
						newRow["8a"] = (newRow["8a"] != DBNull.Value ? Convert.ToDouble(newRow["8a"]) : 0) + Convert.ToDouble((saArray[27, 4] != "" ? saArray[27, 4] : "0"));
						newRow["9a"] = (newRow["9a"] != DBNull.Value ? Convert.ToDouble(newRow["9a"]) : 0) + Convert.ToDouble((saArray[29, 4] != "" ? saArray[29, 4] : "0"));
						newRow["9b"] = (newRow["9b"] != DBNull.Value ? Convert.ToDouble(newRow["9b"]) : 0) + Convert.ToDouble((saArray[30, 4] != "" ? saArray[30, 4] : "0"));
						newRow["9c"] = (newRow["9c"] != DBNull.Value ? Convert.ToDouble(newRow["9c"]) : 0) + Convert.ToDouble((saArray[31, 4] != "" ? saArray[31, 4] : "0"));
						newRow["10"] = (newRow["10"] != DBNull.Value ? Convert.ToDouble(newRow["10"]) : 0) + Convert.ToDouble((saArray[32, 3] != "" ? saArray[32, 3] : "0"));
						// In this layout, sale lines are 34 to 40 and purchase lines are 56 to 60.
						// A new slot stores the amount and tax text as read, so later additions to
						// that slot need that text to parse as a number.
						for (int i = 34; i <= 40; i++) {
							line = saArray[i, 3];
							string amt = saArray[i, 4];
							string tax = saArray[i, 5];
							if (line != "" && line != null) {
								for (int j = 0; j <= TaxRate1.Length; j++) {
									string taxType;
									if (line == "4.00%") {
										taxType = "4";
									} else {
										taxType = line.Substring(0, line.Length - 1);
									}
									if (TaxRate1[j] != "" && TaxRate1[j] != null) {
										if (TaxRate1[j] == taxType) {
											TaxRate1[j] = taxType;
											Net1[j] = Convert.ToString(Convert.ToDouble(Net1[j]) + Convert.ToDouble(amt));
											TaxAmt1[j] = Convert.ToString(Convert.ToDouble(TaxAmt1[j]) + Convert.ToDouble(tax));
											break;
										}
									} else {
										TaxRate1[j] = taxType;
										// Net1 takes the amount text unchanged. TaxAmt1 calls
										// tax.ToString(), which throws when field 5 is missing, so
										// a line that has a rate must reach field 5.
										Net1[j] = Convert.ToString(amt);
										TaxAmt1[j] = tax.ToString();
										Array.Resize<string>(ref TaxRate1, TaxRate1.Length + 1);
										Array.Resize<string>(ref Net1, Net1.Length + 1);
										Array.Resize<string>(ref TaxAmt1, TaxAmt1.Length + 1);
										break;
									}
								}
							}
						}
						newRow["11TotalSale"] = (newRow["11TotalSale"] != DBNull.Value ? Convert.ToDouble(newRow["11TotalSale"]) : 0) + Convert.ToDouble((saArray[41, 3] != "" ? saArray[41, 3] : "0"));
						newRow["11TotalTax"] = (newRow["11TotalTax"] != DBNull.Value ? Convert.ToDouble(newRow["11TotalTax"]) : 0) + Convert.ToDouble((saArray[41, 4] != "" ? saArray[41, 4] : "0"));
						newRow["12a"] = (newRow["12a"] != DBNull.Value ? Convert.ToDouble(newRow["12a"]) : 0) + Convert.ToDouble((saArray[42, 4] != "" ? saArray[42, 4] : "0"));
						newRow["12b"] = (newRow["12b"] != DBNull.Value ? Convert.ToDouble(newRow["12b"]) : 0) + Convert.ToDouble((saArray[43, 4] != "" ? saArray[43, 4] : "0"));
						newRow["12c"] = (newRow["12c"] != DBNull.Value ? Convert.ToDouble(newRow["12c"]) : 0) + Convert.ToDouble((saArray[44, 4] != "" ? saArray[44, 4] : "0"));
						newRow["12d"] = (newRow["12d"] != DBNull.Value ? Convert.ToDouble(newRow["12d"]) : 0) + Convert.ToDouble((saArray[45, 4] != "" ? saArray[45, 4] : "0"));
						newRow["12e"] = (newRow["12e"] != DBNull.Value ? Convert.ToDouble(newRow["12e"]) : 0) + Convert.ToDouble((saArray[46, 4] != "" ? saArray[46, 4] : "0"));
						newRow["12f"] = (newRow["12f"] != DBNull.Value ? Convert.ToDouble(newRow["12f"]) : 0) + Convert.ToDouble((saArray[47, 4] != "" ? saArray[47, 4] : "0"));
						newRow["12g"] = (newRow["12g"] != DBNull.Value ? Convert.ToDouble(newRow["12g"]) : 0) + Convert.ToDouble((saArray[48, 4] != "" ? saArray[48, 4] : "0"));
						newRow["12h"] = (newRow["12h"] != DBNull.Value ? Convert.ToDouble(newRow["12h"]) : 0) + Convert.ToDouble((saArray[49, 4] != "" ? saArray[49, 4] : "0"));
						newRow["12i"] = (newRow["12i"] != DBNull.Value ? Convert.ToDouble(newRow["12i"]) : 0) + Convert.ToDouble((saArray[50, 4] != "" ? saArray[50, 4] : "0"));
						newRow["12j"] = (newRow["12j"] != DBNull.Value ? Convert.ToDouble(newRow["12j"]) : 0) + Convert.ToDouble((saArray[51, 4] != "" ? saArray[51, 4] : "0"));
						newRow["12k"] = (newRow["12k"] != DBNull.Value ? Convert.ToDouble(newRow["12k"]) : 0) + Convert.ToDouble((saArray[52, 4] != "" ? saArray[52, 4] : "0"));
						newRow["12l"] = (newRow["12l"] != DBNull.Value ? Convert.ToDouble(newRow["12l"]) : 0) + Convert.ToDouble((saArray[53, 4] != "" ? saArray[53, 4] : "0"));
						newRow["12m"] = (newRow["12m"] != DBNull.Value ? Convert.ToDouble(newRow["12m"]) : 0) + Convert.ToDouble((saArray[54, 4] != "" ? saArray[54, 4] : "0"));
						for (int i = 56; i <= 60; i++) {
							line = saArray[i, 3];
							string amt = saArray[i, 4];
							string tax = saArray[i, 5];

							if (line != "" && line != null) {
								for (int j = 0; j <= TaxRate2.Length; j++) {
									string taxType;
									if (line == "4.00%") {
										taxType = "4";
									} else {
										taxType = line.Substring(0, line.Length - 1);
									}
									if (TaxRate2[j] != "" && TaxRate2[j] != null) {
										if (TaxRate2[j] == taxType) {
											TaxRate2[j] = taxType;
											Net2[j] = Convert.ToString(Convert.ToInt32(Net2[j]) + Convert.ToInt32(amt));
											TaxAmt2[j] = Convert.ToString(Convert.ToInt32(TaxAmt2[j]) + Convert.ToInt32(tax));
											break;
										}
									} else {
										TaxRate2[j] = taxType;
										Net2[j] = Convert.ToString(amt);
										TaxAmt2[j] = tax.ToString();
										Array.Resize<string>(ref TaxRate2, TaxRate2.Length + 1);
										Array.Resize<string>(ref Net2, Net2.Length + 1);
										Array.Resize<string>(ref TaxAmt2, TaxAmt2.Length + 1);
										break;
									}
								}
							}
						}
						newRow["13TotalPurchase"] = (newRow["13TotalPurchase"] != DBNull.Value ? Convert.ToDouble(newRow["13TotalPurchase"]) : 0) + Convert.ToDouble((saArray[61, 3] != "" ? saArray[61, 3] : "0"));
						newRow["13TotalTax"] = (newRow["13TotalTax"] != DBNull.Value ? Convert.ToDouble(newRow["13TotalTax"]) : 0) + Convert.ToDouble((saArray[61, 4] != "" ? saArray[61, 4] : "0"));
						newRow["14apurchase"] = (newRow["14apurchase"] != DBNull.Value ? Convert.ToDouble(newRow["14apurchase"]) : 0) + Convert.ToDouble((saArray[63, 4] != "" ? saArray[63, 4] : "0"));
						newRow["14b1purchase"] = (newRow["14b1purchase"] != DBNull.Value ? Convert.ToDouble(newRow["14b1purchase"]) : 0) + Convert.ToDouble((saArray[64, 4] != "" ? saArray[64, 4] : "0"));
						newRow["14b2purchase"] = (newRow["14b2purchase"] != DBNull.Value ? Convert.ToDouble(newRow["14b2purchase"]) : 0) + Convert.ToDouble((saArray[65, 4] != "" ? saArray[65, 4] : "0"));
						newRow["14atax"] = (newRow["14atax"] != DBNull.Value ? Convert.ToDouble(newRow["14atax"]) : 0) + Convert.ToDouble((saArray[63, 5] != "" ? saArray[63, 5] : "0"));
						newRow["14b1tax"] = (newRow["14b1tax"] != DBNull.Value ? Convert.ToDouble(newRow["14b1tax"]) : 0) + Convert.ToDouble((saArray[64, 5] != "" ? saArray[64, 5] : "0"));
						newRow["14b2tax"] = (newRow["14b2tax"] != DBNull.Value ? Convert.ToDouble(newRow["14b2tax"]) : 0) + Convert.ToDouble((saArray[65, 5] != "" ? saArray[65, 5] : "0"));
						newRow["14ctax"] = (newRow["14ctax"] != DBNull.Value ? Convert.ToDouble(newRow["14ctax"]) : 0) + Convert.ToDouble((saArray[66, 5] != "" ? saArray[66, 5] : "0"));
						newRow["14dtax"] = (newRow["14dtax"] != DBNull.Value ? Convert.ToDouble(newRow["14dtax"]) : 0) + Convert.ToDouble((saArray[67, 5] != "" ? saArray[67, 5] : "0"));
						newRow["14etax"] = (newRow["14etax"] != DBNull.Value ? Convert.ToDouble(newRow["14etax"]) : 0) + Convert.ToDouble((saArray[68, 5] != "" ? saArray[68, 5] : "0"));
						newRow["14ftax"] = (newRow["14ftax"] != DBNull.Value ? Convert.ToDouble(newRow["14ftax"]) : 0) + Convert.ToDouble((saArray[69, 5] != "" ? saArray[69, 5] : "0"));
						newRow["15aa"] = (newRow["15aa"] != DBNull.Value ? Convert.ToDouble(newRow["15aa"]) : 0) + Convert.ToDouble((saArray[72, 4] != "" ? saArray[72, 4] : "0"));
						newRow["15ab"] = (newRow["15ab"] != DBNull.Value ? Convert.ToDouble(newRow["15ab"]) : 0) + Convert.ToDouble((saArray[73, 4] != "" ? saArray[73, 4] : "0"));
						newRow["15ac"] = (newRow["15ac"] != DBNull.Value ? Convert.ToDouble(newRow["15ac"]) : 0) + Convert.ToDouble((saArray[74, 4] != "" ? saArray[74, 4] : "0"));
						newRow["15ad"] = (newRow["15ad"] != DBNull.Value ? Convert.ToDouble(newRow["15ad"]) : 0) + Convert.ToDouble((saArray[75, 4] != "" ? saArray[75, 4] : "0"));
						newRow["15ae"] = (newRow["15ae"] != DBNull.Value ? Convert.ToDouble(newRow["15ae"]) : 0) + Convert.ToDouble((saArray[76, 4] != "" ? saArray[76, 4] : "0"));
						newRow["15af"] = (newRow["15af"] != DBNull.Value ? Convert.ToDouble(newRow["15af"]) : 0) + Convert.ToDouble((saArray[77, 4] != "" ? saArray[77, 4] : "0"));
						newRow["15ba"] = (newRow["15ba"] != DBNull.Value ? Convert.ToDouble(newRow["15ba"]) : 0) + Convert.ToDouble((saArray[78, 4] != "" ? saArray[78, 4] : "0"));
						newRow["15bb"] = (newRow["15bb"] != DBNull.Value ? Convert.ToDouble(newRow["15bb"]) : 0) + Convert.ToDouble((saArray[79, 4] != "" ? saArray[79, 4] : "0"));
						newRow["15bc"] = (newRow["15bc"] != DBNull.Value ? Convert.ToDouble(newRow["15bc"]) : 0) + Convert.ToDouble((saArray[80, 4] != "" ? saArray[80, 4] : "0"));
						newRow["15bd"] = (newRow["15bd"] != DBNull.Value ? Convert.ToDouble(newRow["15bd"]) : 0) + Convert.ToDouble((saArray[81, 4] != "" ? saArray[81, 4] : "0"));
						newRow["15be"] = (newRow["15be"] != DBNull.Value ? Convert.ToDouble(newRow["15be"]) : 0) + Convert.ToDouble((saArray[82, 4] != "" ? saArray[82, 4] : "0"));
						newRow["15bf"] = (newRow["15bf"] != DBNull.Value ? Convert.ToDouble(newRow["15bf"]) : 0) + Convert.ToDouble((saArray[83, 4] != "" ? saArray[83, 4] : "0"));
						newRow["15ca"] = (newRow["15ca"] != DBNull.Value ? Convert.ToDouble(newRow["15ca"]) : 0) + Convert.ToDouble((saArray[84, 4] != "" ? saArray[84, 4] : "0"));
						newRow["15cb"] = (newRow["15cb"] != DBNull.Value ? Convert.ToDouble(newRow["15cb"]) : 0) + Convert.ToDouble((saArray[85, 4] != "" ? saArray[85, 4] : "0"));
						newRow["15da"] = (newRow["15da"] != DBNull.Value ? Convert.ToDouble(newRow["15da"]) : 0) + Convert.ToDouble((saArray[86, 4] != "" ? saArray[86, 4] : "0"));
						newRow["15db"] = (newRow["15db"] != DBNull.Value ? Convert.ToDouble(newRow["15db"]) : 0) + Convert.ToDouble((saArray[87, 4] != "" ? saArray[87, 4] : "0"));
						newRow["15dc"] = (newRow["15dc"] != DBNull.Value ? Convert.ToDouble(newRow["15dc"]) : 0) + Convert.ToDouble((saArray[88, 4] != "" ? saArray[88, 4] : "0"));

						//VAT-6
						int Row = 91;
						for (int i = 106; i <= 117; i++) {
							// A line is used only when its field 0 equals i. A number from 106 to
							// 117 with no such line is passed over without moving on.
							if (saArray[Row, 0] == i.ToString()) {
								string ts_Annex = saArray[Row, 2];
								string ts_Tax = saArray[Row, 3];
								if (ts_Annex != "" &&
									ts_Annex != null) {
									AnnePayment[1, AnnePaymentCurr] = ts_Annex.ToString();
									AnnePayment[2, AnnePaymentCurr] = ts_Tax;
									AnnePayment[3, AnnePaymentCurr] = saArray[16, 4].ToString() + "/" + saArray[16, 5].ToString() + "/" + saArray[16, 6].ToString();
									AnnePayment[4, AnnePaymentCurr] = saArray[16, 9].ToString() + "/" + saArray[16, 10].ToString() + "/" + saArray[16, 11].ToString();
									int cell = 0;
									foreach (string sa in saArray) {
										if (sa == "131") {
											int annexRow = cell / saArray.GetLength(1);
											if (saArray[annexRow, 3].ToString() != "" && saArray[annexRow, 5].ToString() != "" && saArray[annexRow, 7].ToString() != "") {
												AnnePayment[5, AnnePaymentCurr] = saArray[annexRow, 3].ToString() + "/" + saArray[annexRow, 5].ToString() + "/" + saArray[annexRow, 7].ToString();
											} else {
												AnnePayment[5, AnnePaymentCurr] = "";
												break;
											}
										}
										cell += 1;
									}
									AnnePayment[7, AnnePaymentCurr] = saArray[13, 3].ToString();
									AnnePayment[8, AnnePaymentCurr] = "VAT";
									AnnePayment[9, AnnePaymentCurr] = excelAudit13new.ToString();
									AnnePaymentCurr += 1;
								}
								Row += 1;
							}
						}
						Row = 0;
						// The first field anywhere in the grid equal to "118" marks the box 15e
						// line: Row counts cells, and Row divided by 14 is that line. Field 2 of
						// that line is added through Convert.ToInt32, so it must be whole-number
						// text or null, which adds 0. With no "118" present, box 15e is left
						// unchanged.
						foreach (string sa in saArray) {
							if (sa == "118") {
								newRow["15eAmount"] = (newRow["15eAmount"] != DBNull.Value ? Convert.ToDouble(newRow["15eAmount"]) : 0) + Convert.ToInt32(saArray[Row / saArray.GetLength(1), 2]);
								break;
							}
							Row += 1;
						}

						//VAT-8
						int isFound = 0;
						// This search stops at the first field equal to "121" and turns the cell
						// count into its line index. isFound records whether any such field was
						// found.
						Row = 0;
						foreach (string sa in saArray) {
							if (sa == "121") {
								isFound = 1;
								Row = Row / saArray.GetLength(1);
								break;
							}
							Row += 1;
						}
						// VAT-8 rows are read only when some field holds "121". A file without
						// that marker adds no AnneRAO entries.
						if (isFound == 1) {
							for (int i = 121; i <= 125; i++) {
								// Field 0 of the current line must parse as an integer. Null gives
								// 0, which never matches, but other non-numeric text throws. As in
								// the payment scan, Row moves on only when field 0 equals i, and a
								// matched line with an empty field 2 is skipped but still
								// consumed.
								if (Convert.ToInt32(saArray[Row, 0]) == i) {
									string ts_Annex = saArray[Row, 1];
									string ts_Tax = saArray[Row, 2];
									string ts_Amt = saArray[Row, 3];
									if (ts_Tax != "" &&
										ts_Tax != null) {
										AnneRAO[1, AnneRAOCurr] = excelAudit13new.ToString();
										AnneRAO[2, AnneRAOCurr] = "VATRAO";
										AnneRAO[3, AnneRAOCurr] = ts_Annex;
										AnneRAO[4, AnneRAOCurr] = ts_Tax;
										AnneRAO[5, AnneRAOCurr] = ts_Amt;
										AnneRAOCurr += 1;
									}
									Row += 1;
								}
							}
						}
						Row = 0;
						// If no field equals "126", the walk runs off the end and Row equals
						// saArray.Length, 200 × 14 = 2800, which the test below uses to skip box
						// 15f.
						foreach (string sa in saArray) {
							if (sa == "126") {
								break;
							}
							Row += 1;
						}
						if (Row < saArray.Length) {
							// Field 2 of the line holding "126" is added to box 15f through
							// Convert.ToInt32, so it must be whole-number text or null.
							newRow["15fAmount"] = (newRow["15fAmount"] != DBNull.Value ? Convert.ToDouble(newRow["15fAmount"]) : 0) + Convert.ToInt32(saArray[Row / saArray.GetLength(1), 2]);
						}

						if (VAT232.Rows.Count == 0) {
							VAT232.Rows.Add(newRow);
						} else {
							VAT232.ImportRow(newRow);
							VAT232.Rows.RemoveAt(0);
						}
					}
					// Both text layouts reach this step after their write-back, so coloumno
					// advances once per text file, just as it does for a workbook.
					coloumno += 2;
					addVAT232summarysheetText(filename, coloumno);
				}
			} catch (Exception ex) {
				// Errors are reported and not rethrown. Nothing of the failed file stays: the sums
				// written straight into row 0, the rate arrays and the payment and refund counts
				// are put back as they were. For a first file, the half-filled row is never added.
				if (keptRow != null)
					VAT232.Rows[0].ItemArray = keptRow;
				// Assigning the saved copies back also undoes any Array.Resize done for this file,
				// because Resize had pointed the fields at new arrays.
				TaxRate1 = keptRates[0]; Net1 = keptRates[1]; TaxAmt1 = keptRates[2]; TaxRate2 = keptRates[3]; Net2 = keptRates[4]; TaxAmt2 = keptRates[5];
				AnnePaymentCurr = keptPayments; AnneRAOCurr = keptRAO;
				// Fun.RaiseError receives the exception together with this method's name and the
				// file name as text. After it returns, the finally block still runs.
				Fun.RaiseError(ex, "addToVAT232", "frmimportFromRem3.cs");
			} finally {
				// Only the first open workbook is closed, and it is not saved. Quit then ends the
				// Excel instance started above, on success and on failure alike.
				if (oXL.Workbooks.Count != 0) {
					((Microsoft.Office.Interop.Excel._Workbook)oXL.Workbooks[1]).Close(false, Type.Missing, Type.Missing);
				}
				// Quit runs for both paths. For a text file no workbook was opened, so the Close
				// branch above is skipped and only Quit takes effect.
				oXL.Quit();
			}

		}

	}
}
