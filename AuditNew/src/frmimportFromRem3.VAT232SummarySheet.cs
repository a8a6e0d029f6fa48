#pragma warning disable 168
#pragma warning disable 219
#pragma warning disable 612

using System;
using System.Data.SqlClient;
using System.Data.OleDb;
using Microsoft.Office.Interop.Excel;
using System.Windows.Forms;
using System.IO.Ports;
using System.Runtime.CompilerServices;
using System.Data.Odbc;

namespace AuditNew
{
	public partial class frmimportFromRem3 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Copies one return from shrim into column col of the first three sheets of wbSummary.
		/// Rate, annex and payment rows also use col + 1, so each return takes two columns there.
		/// Any exception goes to Fun.RaiseError, leaving the cells already written in place and the
		/// rest unfilled.
		/// </summary>
		public void addVAT232summarysheet(Microsoft.Office.Interop.Excel.Worksheet shrim, long col)
		{
			try {
				string VAT;
				string amount;
				string r;
				VAT = "";
				amount = "";
				r = "0";
				// first page sum
				shSummay = (Microsoft.Office.Interop.Excel.Worksheet)wbSummary.Sheets[1];
				shRange = shSummay.Cells;

				shRange.Cells[7, col] = shrim.get_Range("V26", mv).Value2;
				shRange.Cells[8, col] = shrim.get_Range("V27", mv).Value2;
				shRange.Cells[9, col] = shrim.get_Range("V28", mv).Value2;
				shRange.Cells[10, col] = shrim.get_Range("V29", mv).Value2;
				//**Vatable Purchases Stand Rated = V31
				shRange.Cells[12, col] = shrim.get_Range("V31", mv).Value2;
				//**Vatable Purchases Zero Rated = P33
				shRange.Cells[14, col] = shrim.get_Range("P33", mv).Value2;
				//***Taxable Supplies Stand Rated = V35
				shRange.Cells[16, col] = shrim.get_Range("V35", mv).Value2;
				//***Taxable Supplies Zero Rated = V36
				shRange.Cells[17, col] = shrim.get_Range("V36", mv).Value2;
				//***Exempt Supplies = V37
				shRange.Cells[18, col] = shrim.get_Range("V37", mv).Value2;
				//***Outside of Ecuador Sales = V38
				shRange.Cells[19, col] = shrim.get_Range("V38", mv).Value2;
				int i;
				// loop for stand-rate exempt and zero rated exempt VAT rate i=41 to 47
				for (i = 41; i <= 47; i++) {
					// The rate, amount and tax of one return row are read from columns F, J and V
					// of that row.
					VAT = "F" + Convert.ToString(i);
					amount = "J" + Convert.ToString(i);
					r = "V" + Convert.ToString(i);

					// Rows with no rate in column F are skipped, so their amount and tax are not
					// copied.
					if (shrim.get_Range(VAT, mv).Value2 != "" & shrim.get_Range(VAT, mv).Value2 != null) {
						string rate;
						// A rate stored as the text "4%" is kept as 4. Any other value is read as
						// a fraction and multiplied by 100, so 0.25 becomes "25" and is matched
						// against the label "25%" in column A.
						if (shrim.get_Range(VAT, mv).Value2 .ToString() == "4%") {
							rate = "4";
						} else {
							rate = System.Convert.ToString(System.Convert.ToDouble(shrim.get_Range(VAT, mv).Value2) * 100);
						}

						int k;
						// loop for the VAT Rate on summary sheet
						// start from 23 row
						for (k = 23; k <= 40; k++) {

							// if that VAT rate already exist in the sumary first sheet, then rewrite the amount and VAT
							if (shSummay.get_Range("A" + k, mv).Value2 != "" & shSummay.get_Range("A" + k, mv).Value2 != null) {
								if (Convert.ToString(shSummay.get_Range("A" + k, mv).Value2) == rate + "%") {
									// write amount value
									shSummay.Cells[k, col] = shrim.get_Range(amount, mv).Value2;
									// write VAT value
									shSummay.Cells[k, col + 1] = shrim.get_Range(r, mv).Value2;
									break;
								}
							} else {
								// if the sumarry sheet does not have VAT rate value, then write the VAT rate first,
								// after an apostrophe so that Excel keeps it as the text matched above instead of
								// storing it as a percentage number
								shSummay.Cells[k, 1] = "'" + rate + "%";
								// write amount value
								shSummay.Cells[k, col] = shrim.get_Range(amount, mv).Value2;
								// write VAT value
								shSummay.Cells[k, col + 1] = shrim.get_Range(r, mv).Value2;
								break;
							}
						}
					}
				}

				// second page local sum
				shSummay = (Microsoft.Office.Interop.Excel.Worksheet)wbSummary.Sheets[2];
				shRange = shSummay.Cells;
				shRange.Cells[6, col] = shrim.get_Range("V50", mv).Value2;
				shRange.Cells[7, col] = shrim.get_Range("V51", mv).Value2;
				shRange.Cells[8, col] = shrim.get_Range("V52", mv).Value2;
				shRange.Cells[9, col] = shrim.get_Range("V53", mv).Value2;
				shRange.Cells[10, col] = shrim.get_Range("V54", mv).Value2;
				shRange.Cells[11, col] = shrim.get_Range("V55", mv).Value2;
				shRange.Cells[12, col] = shrim.get_Range("V56", mv).Value2;
				shRange.Cells[13, col] = shrim.get_Range("V57", mv).Value2;
				shRange.Cells[14, col] = shrim.get_Range("V58", mv).Value2;
				shRange.Cells[15, col] = shrim.get_Range("V59", mv).Value2;
				shRange.Cells[16, col] = shrim.get_Range("V60", mv).Value2;
				shRange.Cells[17, col] = shrim.get_Range("V61", mv).Value2;
				shRange.Cells[18, col] = shrim.get_Range("V62", mv).Value2;

				for (i = 65; i <= 69; i++) {
					VAT = "F" + Convert.ToString(i);
					amount = "J" + Convert.ToString(i);
					r = "V" + Convert.ToString(i);
					if (shrim.get_Range(VAT, mv).Value2 != "" & shrim.get_Range(VAT, mv).Value2 != null) {
						string rate;
						if (shrim.get_Range(VAT, mv).Value2 .ToString() == "4%") {
							rate = "4";
						} else {
							rate = Convert.ToString(Convert.ToDouble(shrim.get_Range(VAT, mv).Value2) * 100);
						}

						// second page local sum
						int k;
						// This sheet's rate labels start one row higher, at 22, than on the first
						// sheet.
						for (k = 22; k <= 40; k++) {

							// if that VAT rate already exist in the sumary second sheet, then rewrite the amount and VAT
							if (shSummay.get_Range("A" + k, mv).Value2 != "" & shSummay.get_Range("A" + k, mv).Value2 != null) {
								if (Convert.ToString(shSummay.get_Range("A" + k, mv).Value2) == rate + "%") {
									// write amount value
									shSummay.Cells[k, col] = shrim.get_Range(amount, mv).Value2;
									// write VAT value
									shSummay.Cells[k, col + 1] = shrim.get_Range(r, mv).Value2;
									break;
								}
							} else {
								// if the sumarry sheet does not have VAT rate value, then write the VAT rate first
								shSummay.Cells[k, 1] = "'" + rate + "%";
								// write amount value
								shSummay.Cells[k, col] = shrim.get_Range(amount, mv).Value2;
								// write VAT value
								shSummay.Cells[k, col + 1] = shrim.get_Range(r, mv).Value2;
								break;
							}
						}
					}
				}

				// for third page anex sum
				shSummay = (Microsoft.Office.Interop.Excel.Worksheet)wbSummary.Sheets[3];
				shRange = shSummay.Cells;

				// value on left side the first row = 6
				shRange.Cells[6, col] = shrim.get_Range("S73", mv).Value2;
				shRange.Cells[7, col] = shrim.get_Range("S74", mv).Value2;
				shRange.Cells[8, col] = shrim.get_Range("S75", mv).Value2;

				// value on the second side begin - first row = 6
				shRange.Cells[6, col + 1] = shrim.get_Range("Y73", mv).Value2;
				shRange.Cells[7, col + 1] = shrim.get_Range("Y74", mv).Value2;
				shRange.Cells[8, col + 1] = shrim.get_Range("Y75", mv).Value2;
				shRange.Cells[9, col + 1] = shrim.get_Range("Y76", mv).Value2;
				shRange.Cells[10, col + 1] = shrim.get_Range("Y77", mv).Value2;
				shRange.Cells[11, col + 1] = shrim.get_Range("Y78", mv).Value2;
				shRange.Cells[12, col + 1] = shrim.get_Range("Y79", mv).Value2;

				shRange.Cells[15, col] = shrim.get_Range("V84", mv).Value2;
				shRange.Cells[16, col] = shrim.get_Range("V85", mv).Value2;
				shRange.Cells[17, col] = shrim.get_Range("V86", mv).Value2;
				shRange.Cells[18, col] = shrim.get_Range("V87", mv).Value2;
				shRange.Cells[19, col] = shrim.get_Range("V88", mv).Value2;
				shRange.Cells[20, col] = shrim.get_Range("V89", mv).Value2;
				shRange.Cells[22, col] = shrim.get_Range("V90", mv).Value2;
				shRange.Cells[23, col] = shrim.get_Range("V91", mv).Value2;
				shRange.Cells[24, col] = shrim.get_Range("V92", mv).Value2;
				shRange.Cells[25, col] = shrim.get_Range("V93", mv).Value2;
				shRange.Cells[26, col] = shrim.get_Range("V94", mv).Value2;
				// value, SUS, TER
				shRange.Cells[27, col] = shrim.get_Range("V95", mv).Value2;

				shRange.Cells[29, col] = shrim.get_Range("V97", mv).Value2;
				shRange.Cells[30, col] = shrim.get_Range("V98", mv).Value2;

				shRange.Cells[32, col] = shrim.get_Range("V100", mv).Value2;
				shRange.Cells[33, col] = shrim.get_Range("V101", mv).Value2;

				shRange.Cells[35, col] = shrim.get_Range("V102", mv).Value2;

				// fill out form 104

				// do loop the first section of form 104
				//    i = 106
				//    1st row = 39

				int m;
				m = 39;

				string date_104;
				// Payments are packed: m advances only when an amount is present, so blank source
				// rows leave no gaps. The 12 source rows fill at most rows 39 to 50.
				for (i = 106; i <= 117; i++) {
					amount = "G" + Convert.ToString(i);
					date_104 = "O" + Convert.ToString(i);

					if (shrim.get_Range(amount, mv).Value2 != "" & shrim.get_Range(amount, mv).Value2 != null) {
						shSummay.Cells[m, col] = shrim.get_Range(amount, mv).Value2;
						shSummay.Cells[m, col + 1] = Fun.FormatSheetDate(shrim.get_Range(date_104, mv).Value2);
						m += 1;
					}
				}

				// do loop the second section of form 104
				//    i = 121
				//    1st row = 53

				m = 53;
				// The same packing applies here: the 5 source rows fill at most rows 53 to 57,
				// with dates in col + 1.
				for (i = 121; i <= 125; i += 1) {
					amount = "K" + i.ToString();
					date_104 = "U" + i.ToString();
					if (shrim.get_Range(amount, mv).Value2 != "" & shrim.get_Range(amount, mv).Value2 != null) {
						shSummay.Cells[m, col] = shrim.get_Range(amount, mv).Value2;
						shSummay.Cells[m, col + 1] = Fun.FormatSheetDate(shrim.get_Range(date_104, mv).Value2);
						m += 1;
					}
				}
				// The end of the second section of form 104

			} catch (System.Exception excep) {
				Fun.RaiseError(excep, "addVAT232summarysheet", "frmimportFromRem3.cs");
			}
		}
	}
}
