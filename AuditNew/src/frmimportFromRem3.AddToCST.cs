/*
 * Adds the CST figures from one return file to running totals kept on the form. Those totals live
 * in the single row of the CST table, in nine parallel 20-slot string arrays that group section
 * 4A, 4B and 4C lines by rate, and in two annexure arrays with their column cursors. A name ending
 * in .xls is read cell by cell from its second worksheet through Excel interop. Any other name is
 * read as a pipe-separated text file, and its second line picks one of two row layouts. Each
 * figure is added to what earlier calls left behind, so calling this once per file builds a sum
 * across files. If a file fails, the row, the rate slots and the cursors go back to their values
 * on entry, and the Excel instance is closed and quit either way.
 */
using System;
using System.IO;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;

namespace AuditNew 
{
	/// <summary>
	/// Summary description for frmimportFromRem3.
	/// </summary>
	public partial class frmimportFromRem3 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Takes the full path of one file and adds its figures to CST, the CST4* slot arrays and
		/// the annexure arrays. The method returns nothing and reports failure only through the
		/// catch, so after a bad file the caller sees a normal return with the totals unchanged.
		/// Callers run it once per file; the results add up, so passing the same file twice counts
		/// its figures twice.
		/// </summary>
		private void addToCST(string filename)
		{
			// Excel is started on every call, even for text files, because the finally block
			// always asks it to close workbooks and quit.
			ApplicationClass opXL = new ApplicationClass();
			// The totals, rate slots and annexure counts as they were before this file, put back
			// in the catch below when the file fails part-way.
			object[] keptRow = CST.Rows.Count == 0 ? null : CST.Rows[0].ItemArray;
			// Each array is cloned so that writes inside the try leave these copies untouched. The
			// catch assigns the copies back to the fields by position 0 to 8, so this order must
			// match the assignments there.
			string[][] keptRates = { (string[])CST4ARate.Clone(), (string[])CST4ASales.Clone(), (string[])CST4ATax.Clone(), (string[])CST4BRate.Clone(), (string[])CST4BSales.Clone(), (string[])CST4BTax.Clone(), (string[])CST4CRate.Clone(), (string[])CST4CSales.Clone(), (string[])CST4CTax.Clone() };
			// The two annexure cursors are plain ints, so these are snapshots of where the next
			// payment and RAO entries would be written.
			int keptPayments = AnnePaymentCurrCST, keptRAO = AnneRAOCurrCST;
			try
			{
				int j;
				string x;
				int i;

				DataRow drNew;

				// With an empty table the figures go into a detached row that is added only at the
				// end. If the file fails first, nothing reaches the table, and keptRow is null, so
				// the catch has nothing to restore.
				if(CST.Rows.Count==0)
				{
					drNew = CST.NewRow();
				}
				else
				{
					// This row already belongs to CST, so every assignment below changes the live
					// table row at once; an exception part way through is undone in the catch.
					drNew = CST.Rows[0];
				}
				// The test is on the last four characters and is case-sensitive, so a name ending
				// in ".XLS" goes down the text path. A name shorter than four characters makes
				// Substring throw, and the catch handles it.
				if(filename.Substring(filename.Length-4)==".xls" )
				{
					// Only the file name is given; every other optional argument of Workbooks.Open
					// is left as Missing.Value.
					Workbook xlWorkBookCST = opXL.Workbooks.Open(filename,Missing.Value,Missing.Value,Missing.Value,Missing.Value,Missing.Value,
						Missing.Value,Missing.Value,Missing.Value,Missing.Value,Missing.Value,Missing.Value,Missing.Value,Missing.Value,Missing.Value);
					// Interop collections start at 1, so get_Item(2) is the second worksheet, the
					// one all the cell addresses below refer to.
					Microsoft.Office.Interop.Excel.Worksheet xlWorkSheetCST= 
						(Microsoft.Office.Interop.Excel.Worksheet) xlWorkBookCST.Worksheets.get_Item(2);

					// X20 is checked before AA20, so a file sets at most one of the two flags.
					// Neither flag is ever reset to 0, so once any file sets one, the summed row
					// keeps it.
					if(Convert.ToString(xlWorkSheetCST.get_Range("X20", System.Reflection.Missing.Value).Value2)=="Yes")
					{
						drNew["Def"]=1;
					}
					else if(Convert.ToString(xlWorkSheetCST.get_Range("AA20", System.Reflection.Missing.Value).Value2)=="Yes")
					{
						drNew["Exep"]=1;
					}
					drNew["1"] = (drNew["1"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["1"]) : 0) 
						+ System.Convert.ToDouble(xlWorkSheetCST.get_Range("V21", System.Reflection.Missing.Value).Value2);
					drNew["1a"] = (drNew["1a"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["1a"]) : 0) 
						+ System.Convert.ToDouble(xlWorkSheetCST.get_Range("V22", System.Reflection.Missing.Value).Value2);
					drNew["1b"] = (drNew["1b"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["1b"]) : 0) 
						+ System.Convert.ToDouble(xlWorkSheetCST.get_Range("V23", System.Reflection.Missing.Value).Value2);
					drNew["1c"] = (drNew["1c"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["1c"]) : 0) 
						+ System.Convert.ToDouble(xlWorkSheetCST.get_Range("V24", System.Reflection.Missing.Value).Value2);
					drNew["1d"] = (drNew["1d"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["1d"]) : 0) 
						+ System.Convert.ToDouble(xlWorkSheetCST.get_Range("V25", System.Reflection.Missing.Value).Value2);
					drNew["1e"] = (drNew["1e"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["1e"]) : 0) 
						+ System.Convert.ToDouble(xlWorkSheetCST.get_Range("V26", System.Reflection.Missing.Value).Value2);
					drNew["1f"] = (drNew["1f"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["1f"]) : 0) 
						+ System.Convert.ToDouble(xlWorkSheetCST.get_Range("V27", System.Reflection.Missing.Value).Value2);
					drNew["1g"] = (drNew["1g"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["1g"]) : 0) 
						+ System.Convert.ToDouble(xlWorkSheetCST.get_Range("V28", System.Reflection.Missing.Value).Value2);
					drNew["1h"] = (drNew["1h"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["1h"]) : 0) 
						+ System.Convert.ToDouble(xlWorkSheetCST.get_Range("V29", System.Reflection.Missing.Value).Value2);
					drNew["2"] = (drNew["2"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["2"]) : 0) 
						+ System.Convert.ToDouble(xlWorkSheetCST.get_Range("V30", System.Reflection.Missing.Value).Value2);
					drNew["2a"] = (drNew["2a"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["2a"]) : 0) 
						+ System.Convert.ToDouble(xlWorkSheetCST.get_Range("V31", System.Reflection.Missing.Value).Value2);
					drNew["2b"] = (drNew["2b"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["2b"]) : 0) 
						+ System.Convert.ToDouble(xlWorkSheetCST.get_Range("V32", System.Reflection.Missing.Value).Value2);
					drNew["2c"] = (drNew["2c"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["2c"]) : 0) 
						+ System.Convert.ToDouble(xlWorkSheetCST.get_Range("V33", System.Reflection.Missing.Value).Value2);
					// V34 is not read; item 3 comes from V35, and the remaining items follow on
					// from V36.
					drNew["3"] = (drNew["3"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["3"]) : 0) 
						+ System.Convert.ToDouble(xlWorkSheetCST.get_Range("V35", System.Reflection.Missing.Value).Value2);
					drNew["3a"] = (drNew["3a"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["3a"]) : 0) 
						+ System.Convert.ToDouble(xlWorkSheetCST.get_Range("V36", System.Reflection.Missing.Value).Value2);
					drNew["4"] = (drNew["4"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["4"]) : 0) 
						+ System.Convert.ToDouble(xlWorkSheetCST.get_Range("V37", System.Reflection.Missing.Value).Value2);

					// Rows 42 to 46 hold the 4A rate lines, with the rate in column G, the sales
					// in O and the tax in Y.
					for(i=42;i<=46;i++)
					{
						string yyy="G" + Convert.ToString(i);
						string zzz="O" + Convert.ToString(i);
						string xxx="Y" + Convert.ToString(i);
						// Convert.ToString of an empty cell's null value is "", so blank rate rows
						// are skipped by the first test alone.
						if(Convert.ToString(xlWorkSheetCST.get_Range(yyy, System.Reflection.Missing.Value).Value2)!="" && xlWorkSheetCST.get_Range(yyy, System.Reflection.Missing.Value).Value2!=null )
						{
							// The 20 slots are searched in order. The first filled slot whose rate
							// text matches takes the amounts, and the first empty slot starts a
							// new rate. Filled slots with other rates are passed over. If all 20
							// hold other rates, the line is dropped and no error is raised.
							for(j=0;j<20;j++)
							{
								if(CST4ARate[j]!=""&&CST4ARate[j]!=null)
								{
									// The sheet holds the rate as a fraction and the slots hold it
									// times 100 as text. For example, a G cell of 0.5 becomes
									// "50". Rates match only when these texts are equal character
									// for character.
									if(CST4ARate[j]==Convert.ToString(Convert.ToDouble(xlWorkSheetCST.get_Range(yyy, System.Reflection.Missing.Value).Value2)*100))
									{
										// The slot already holds this exact text, so this
										// assignment leaves the rate unchanged. The sales and tax
										// lines that follow add the new amounts to the parsed slot
										// values.
										CST4ARate[j]=Convert.ToString(Convert.ToDouble(xlWorkSheetCST.get_Range(yyy, System.Reflection.Missing.Value).Value2)*100);
										// Slot amounts are kept as strings, so each addition
										// parses the stored text, adds the cell value and writes
										// the sum back as text.
										CST4ASales[j]=Convert.ToString(Convert.ToDouble(CST4ASales[j])+Convert.ToDouble(xlWorkSheetCST.get_Range(zzz, System.Reflection.Missing.Value).Value2));
										CST4ATax[j]=Convert.ToString(Convert.ToDouble(CST4ATax[j])+Convert.ToDouble(xlWorkSheetCST.get_Range(xxx, System.Reflection.Missing.Value).Value2));
										break;
									}
								}
								else
								{
									// A slot is filled only when every earlier slot is already in
									// use, so filled slots always run without gaps from index 0.
									CST4ARate[j]=Convert.ToString(Convert.ToDouble(xlWorkSheetCST.get_Range(yyy, System.Reflection.Missing.Value).Value2)*100);
									// Here the cell values are stored with ToString rather than
									// converted, so a rate row needs non-empty O and Y cells. An
									// empty one throws, and the whole file is rolled back.
									CST4ASales[j]=xlWorkSheetCST.get_Range(zzz, System.Reflection.Missing.Value).Value2.ToString();
									CST4ATax[j]=xlWorkSheetCST.get_Range(xxx, System.Reflection.Missing.Value).Value2.ToString();
									break;
								}
							}
						}
					}
					// Row 47 supplies the 4A totals straight from the sheet. They are added on
					// their own and are not worked out from the slot sums.
					drNew["4ATotalSales"] = (drNew["4ATotalSales"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["4ATotalSales"]) : 0) 
						+ System.Convert.ToDouble(xlWorkSheetCST.get_Range("O47", System.Reflection.Missing.Value).Value2);
					drNew["4ATotalTax"] = (drNew["4ATotalTax"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["4ATotalTax"]) : 0) 
						+ System.Convert.ToDouble(xlWorkSheetCST.get_Range("Y47", System.Reflection.Missing.Value).Value2);
					// Rows 52 to 56 hold the 4B rate lines and are handled the same way, into the
					// CST4B arrays.
					for(i=52;i<=56;i++)
					{
						string yyy="G" + Convert.ToString(i);
						string zzz="O" + Convert.ToString(i);
						string xxx="Y" + Convert.ToString(i);
						if(Convert.ToString(xlWorkSheetCST.get_Range(yyy, System.Reflection.Missing.Value).Value2)!="" && xlWorkSheetCST.get_Range(yyy, System.Reflection.Missing.Value).Value2!=null )
						{
							for(j=0;j<20;j++)
							{
								if(CST4BRate[j]!=""&&CST4BRate[j]!=null)
								{
									if(CST4BRate[j]==Convert.ToString(Convert.ToDouble(xlWorkSheetCST.get_Range(yyy, System.Reflection.Missing.Value).Value2)*100))
									{
										CST4BRate[j]=Convert.ToString(Convert.ToDouble(xlWorkSheetCST.get_Range(yyy, System.Reflection.Missing.Value).Value2)*100);
										CST4BSales[j]=Convert.ToString(Convert.ToDouble(CST4BSales[j])+Convert.ToDouble(xlWorkSheetCST.get_Range(zzz, System.Reflection.Missing.Value).Value2));
										CST4BTax[j]=Convert.ToString(Convert.ToDouble(CST4BTax[j])+Convert.ToDouble(xlWorkSheetCST.get_Range(xxx, System.Reflection.Missing.Value).Value2));
										break;
									}
								}
								else
								{
									CST4BRate[j]=Convert.ToString(Convert.ToDouble(xlWorkSheetCST.get_Range(yyy, System.Reflection.Missing.Value).Value2)*100);
									CST4BSales[j]=xlWorkSheetCST.get_Range(zzz, System.Reflection.Missing.Value).Value2.ToString();
									CST4BTax[j]=xlWorkSheetCST.get_Range(xxx, System.Reflection.Missing.Value).Value2.ToString();
									break;
								}
							}
						}
					}
					// Row 57 supplies the 4B sales and tax totals.
					drNew["4BTotalSales"] = (drNew["4BTotalSales"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["4BTotalSales"]) : 0) 
						+ System.Convert.ToDouble(xlWorkSheetCST.get_Range("O57", System.Reflection.Missing.Value).Value2);
					drNew["4BTotalTax"] = (drNew["4BTotalTax"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["4BTotalTax"]) : 0) 
						+ System.Convert.ToDouble(xlWorkSheetCST.get_Range("Y57", System.Reflection.Missing.Value).Value2);
					// Rows 60 to 64 hold the 4C rate lines, handled the same way into the CST4C
					// arrays.
					for(i=60;i<=64;i++)
					{
						string yyy="G" + Convert.ToString(i);
						string zzz="O" + Convert.ToString(i);
						string xxx="Y" + Convert.ToString(i);
						if(Convert.ToString(xlWorkSheetCST.get_Range(yyy, System.Reflection.Missing.Value).Value2)!="" && xlWorkSheetCST.get_Range(yyy, System.Reflection.Missing.Value).Value2!=null )
						{
							for(j=0;j<20;j++)
							{
								if(CST4CRate[j]!=""&&CST4CRate[j]!=null)
								{
									if(CST4CRate[j]==Convert.ToString(Convert.ToDouble(xlWorkSheetCST.get_Range(yyy, System.Reflection.Missing.Value).Value2)*100))
									{
										CST4CRate[j]=Convert.ToString(Convert.ToDouble(xlWorkSheetCST.get_Range(yyy, System.Reflection.Missing.Value).Value2)*100);
										CST4CSales[j]=Convert.ToString(Convert.ToDouble(CST4CSales[j])+Convert.ToDouble(xlWorkSheetCST.get_Range(zzz, System.Reflection.Missing.Value).Value2));
										CST4CTax[j]=Convert.ToString(Convert.ToDouble(CST4CTax[j])+Convert.ToDouble(xlWorkSheetCST.get_Range(xxx, System.Reflection.Missing.Value).Value2));
										break;
									}
								}
								else
								{
									CST4CRate[j]=Convert.ToString(Convert.ToDouble(xlWorkSheetCST.get_Range(yyy, System.Reflection.Missing.Value).Value2)*100);
									CST4CSales[j]=xlWorkSheetCST.get_Range(zzz, System.Reflection.Missing.Value).Value2.ToString();
									CST4CTax[j]=xlWorkSheetCST.get_Range(xxx, System.Reflection.Missing.Value).Value2.ToString();
									break;
								}
							}
						}
					}
					// Row 65 supplies the 4C totals.
					drNew["4CTotalSales"] = (drNew["4CTotalSales"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["4CTotalSales"]) : 0) 
						+ System.Convert.ToDouble(xlWorkSheetCST.get_Range("O65", System.Reflection.Missing.Value).Value2);
					drNew["4CTotalTax"] = (drNew["4CTotalTax"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["4CTotalTax"]) : 0) 
						+ System.Convert.ToDouble(xlWorkSheetCST.get_Range("Y65", System.Reflection.Missing.Value).Value2);
					// Items 5 to 10 come from Y66 to Y72, one row each. Y73 is not read, so 10A
					// starts at Y74. Y83 is also passed over before 12B.
					drNew["5"] = (drNew["5"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["5"]) : 0) 
						+ System.Convert.ToDouble(xlWorkSheetCST.get_Range("Y66", System.Reflection.Missing.Value).Value2);
					drNew["6"] = (drNew["6"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["6"]) : 0) 
						+ System.Convert.ToDouble(xlWorkSheetCST.get_Range("Y67", System.Reflection.Missing.Value).Value2);
					drNew["7"] = (drNew["7"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["7"]) : 0) 
						+ System.Convert.ToDouble(xlWorkSheetCST.get_Range("Y68", System.Reflection.Missing.Value).Value2);
					drNew["8"] = (drNew["8"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["8"]) : 0) 
						+ System.Convert.ToDouble(xlWorkSheetCST.get_Range("Y69", System.Reflection.Missing.Value).Value2);
					drNew["9A"] = (drNew["9A"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["9A"]) : 0) 
						+ System.Convert.ToDouble(xlWorkSheetCST.get_Range("Y70", System.Reflection.Missing.Value).Value2);
					drNew["9B"] = (drNew["9B"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["9B"]) : 0) 
						+ System.Convert.ToDouble(xlWorkSheetCST.get_Range("Y71", System.Reflection.Missing.Value).Value2);
					drNew["10"] = (drNew["10"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["10"]) : 0) 
						+ System.Convert.ToDouble(xlWorkSheetCST.get_Range("Y72", System.Reflection.Missing.Value).Value2);
					drNew["10A"] = (drNew["10A"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["10A"]) : 0) 
						+ System.Convert.ToDouble(xlWorkSheetCST.get_Range("Y74", System.Reflection.Missing.Value).Value2);
					drNew["10B"] = (drNew["10B"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["10B"]) : 0) 
						+ System.Convert.ToDouble(xlWorkSheetCST.get_Range("Y75", System.Reflection.Missing.Value).Value2);
					drNew["10C"] = (drNew["10C"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["10C"]) : 0) 
						+ System.Convert.ToDouble(xlWorkSheetCST.get_Range("Y76", System.Reflection.Missing.Value).Value2);
					drNew["10D"] = (drNew["10D"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["10D"]) : 0) 
						+ System.Convert.ToDouble(xlWorkSheetCST.get_Range("Y77", System.Reflection.Missing.Value).Value2);
					drNew["11"] = (drNew["11"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["11"]) : 0) 
						+ System.Convert.ToDouble(xlWorkSheetCST.get_Range("Y78", System.Reflection.Missing.Value).Value2);
					drNew["11A"] = (drNew["11A"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["11A"]) : 0) 
						+ System.Convert.ToDouble(xlWorkSheetCST.get_Range("Y79", System.Reflection.Missing.Value).Value2);
					drNew["11B"] = (drNew["11B"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["11B"]) : 0) 
						+ System.Convert.ToDouble(xlWorkSheetCST.get_Range("Y80", System.Reflection.Missing.Value).Value2);
					drNew["12"] = (drNew["12"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["12"]) : 0) 
						+ System.Convert.ToDouble(xlWorkSheetCST.get_Range("Y81", System.Reflection.Missing.Value).Value2);
					drNew["12A"] = (drNew["12A"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["12A"]) : 0) 
						+ System.Convert.ToDouble(xlWorkSheetCST.get_Range("Y82", System.Reflection.Missing.Value).Value2);
					drNew["12B"] = (drNew["12B"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["12B"]) : 0) 
						+ System.Convert.ToDouble(xlWorkSheetCST.get_Range("Y84", System.Reflection.Missing.Value).Value2);
					// The two annexure grand totals come from G99 and O108 rather than column Y.
					drNew["12CTotalAmount"] = (drNew["12CTotalAmount"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["12CTotalAmount"]) : 0) 
						+ System.Convert.ToDouble(xlWorkSheetCST.get_Range("G99", System.Reflection.Missing.Value).Value2);
					drNew["12DTotalAmtAdj"] = (drNew["12DTotalAmtAdj"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["12DTotalAmtAdj"]) : 0) 
						+ System.Convert.ToDouble(xlWorkSheetCST.get_Range("O108", System.Reflection.Missing.Value).Value2);
					// Rows 87 to 98 are payment lines. A line counts only when its G cell has
					// text, and its O cell must then be non-empty because ToString is called on
					// it.
					for(i=87;i<=98;i++)
					{
						string xxx="G" + Convert.ToString(i);
						string yyy="O" + Convert.ToString(i);
						if(xlWorkSheetCST.get_Range(xxx, System.Reflection.Missing.Value).Value2!=null && xlWorkSheetCST.get_Range(xxx, System.Reflection.Missing.Value).Value2.ToString()!="")
						{
							// Each entry fills rows 1 to 9 of one column, at index
							// AnnePaymentCurrCST; row 6 is never written here. The cursor is not
							// checked against the array's size, so writing past the end throws and
							// the catch puts the cursor back.
							AnnePaymentCST[1,AnnePaymentCurrCST]=xlWorkSheetCST.get_Range(xxx, System.Reflection.Missing.Value).Value2.ToString();
							AnnePaymentCST[2,AnnePaymentCurrCST]=xlWorkSheetCST.get_Range(yyy, System.Reflection.Missing.Value).Value2.ToString();
							// Both period dates are built by joining three separate cells with
							// "/", and every payment entry from this file gets the same pair.
							AnnePaymentCST[3,AnnePaymentCurrCST]=xlWorkSheetCST.get_Range("N17", System.Reflection.Missing.Value).Value2.ToString()+"/"+
								xlWorkSheetCST.get_Range("P17", System.Reflection.Missing.Value).Value2.ToString()+"/"+
								xlWorkSheetCST.get_Range("R17", System.Reflection.Missing.Value).Value2.ToString();
							AnnePaymentCST[4,AnnePaymentCurrCST]=xlWorkSheetCST.get_Range("X17", System.Reflection.Missing.Value).Value2.ToString()+"/"+
								xlWorkSheetCST.get_Range("Z17", System.Reflection.Missing.Value).Value2.ToString()+"/"+
								xlWorkSheetCST.get_Range("AB17", System.Reflection.Missing.Value).Value2.ToString();
							
							// The date from row 111 is used only when all three of its cells hold
							// a value; otherwise the entry gets an empty string.
							if(xlWorkSheetCST.get_Range("K111", System.Reflection.Missing.Value).Value2!=null &&
								xlWorkSheetCST.get_Range("P111", System.Reflection.Missing.Value).Value2!=null &&
								xlWorkSheetCST.get_Range("U111", System.Reflection.Missing.Value).Value2!=null)
							{
								AnnePaymentCST[5,AnnePaymentCurrCST]=xlWorkSheetCST.get_Range("K111", System.Reflection.Missing.Value).Value2.ToString()+"/"+
									xlWorkSheetCST.get_Range("P111", System.Reflection.Missing.Value).Value2.ToString()+"/"+
									xlWorkSheetCST.get_Range("U111", System.Reflection.Missing.Value).Value2.ToString();
							}
							else
								AnnePaymentCST[5,AnnePaymentCurrCST]="";
							// Every entry gets the P10 value, the tag "CST" and the text of
							// excelAudit13new in rows 7, 8 and 9.
							AnnePaymentCST[7,AnnePaymentCurrCST]=xlWorkSheetCST.get_Range("P10", System.Reflection.Missing.Value).Value2.ToString();
							AnnePaymentCST[8,AnnePaymentCurrCST]="CST";
							AnnePaymentCST[9,AnnePaymentCurrCST]=excelAudit13new.ToString();
							// The cursor moves on only after an entry is complete, so it always
							// points at the next free column.
							AnnePaymentCurrCST++;
						}
					}
					// Rows 102 to 107 are RAO lines, and a line counts only when its O cell has
					// text. Its B and Y cells must then also hold values.
					for(i=102;i<=107;i++)
					{
						string xxx="B" + Convert.ToString(i);
						string yyy="O" + Convert.ToString(i);
						string zzz="Y" + Convert.ToString(i);
						if(xlWorkSheetCST.get_Range(yyy, System.Reflection.Missing.Value).Value2!=null && xlWorkSheetCST.get_Range(yyy, System.Reflection.Missing.Value).Value2.ToString()!="")
						{
							AnneRAOCST[1,AnneRAOCurrCST]=excelAudit13new.ToString();
							AnneRAOCST[2,AnneRAOCurrCST]="CSTRAO";
							AnneRAOCST[3,AnneRAOCurrCST]=xlWorkSheetCST.get_Range(xxx, System.Reflection.Missing.Value).Value2.ToString();
							AnneRAOCST[4,AnneRAOCurrCST]=xlWorkSheetCST.get_Range(yyy, System.Reflection.Missing.Value).Value2.ToString();
							AnneRAOCST[5,AnneRAOCurrCST]=xlWorkSheetCST.get_Range(zzz, System.Reflection.Missing.Value).Value2.ToString();
							AnneRAOCurrCST++;
						}
					}
					// A new row is added here only after every figure has been read. When the row
					// came from the table, ImportRow appends a copy of it, values and row state
					// included, and RemoveAt(0) drops the original, so the table again holds
					// exactly one row.
					if(CST.Rows.Count==0)
						CST.Rows.Add(drNew);
					else
					{   
						CST.ImportRow(drNew);
						CST.Rows.RemoveAt(0);
					}
					// coloumno moves on before the call, so the summary routine sees the new
					// column. The catch does not restore it.
					coloumno+=2;
					// The open worksheet is passed in, so this call must run before the finally
					// block closes the workbook.
					addCSTsummarysheet(xlWorkSheetCST, coloumno);
				}
				else
				{
					// Holds up to 300 lines of up to 14 fields each. A longer file or a line with
					// more fields throws IndexOutOfRangeException, and the catch rolls the file
					// back.
					string[,] cst = new string[300,14];
					// FileShare.ReadWrite allows the file to be read even while another process
					// has it open for writing.
					FileStream fstreamCST = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
					StreamReader streamCSTfile = new StreamReader(fstreamCST);
					i=0;
					while( !streamCSTfile.EndOfStream )
					{
						x= streamCSTfile.ReadLine();
						// Fields a line does not reach stay null. For example, the line "a|b"
						// fills only columns 0 and 1 of its row.
						string [] ddd = x.Split('|');
						for(j=0;j<=ddd.Length-1;j++)
						{
							cst[i,j] = ddd[j];
						}
						i=i+1;
					}
					streamCSTfile.Close();
					// The first field of the second line picks the layout. These six version
					// strings use one set of line numbers; anything else, including a file too
					// short to have a second line, uses the offsets in the else branch.
					if(cst[1,0]=="Ver 1.5.0" || cst[1,0]=="Ver 1.6.0" || cst[1,0]=="Ver 1.7.0"
					   || cst[1,0]=="Ver 1.8.0" || cst[1,0]=="Ver 1.8.1" || cst[1,0]=="Ver 1.8.2")
					{
						if(cst[23,4]=="Yes")
						{
							drNew["Def"]=1;
						}
						else if(cst[23,3]=="Yes")
						{
							drNew["Exep"]=1;
						}
						drNew["1"] = (drNew["1"] != System.DBNull.Value ? Convert.ToDouble(drNew["1"]) : 0) + Fun.setValue(cst[24,4]);
						drNew["1a"] = (drNew["1a"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["1a"]) : 0) + Fun.setValue(cst[25,4]);
						drNew["1b"] = (drNew["1b"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["1b"]) : 0) + Fun.setValue(cst[26,4]);
						drNew["1c"] = (drNew["1c"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["1c"]) : 0) + Fun.setValue(cst[27,4]);
						drNew["1d"] = (drNew["1d"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["1d"]) : 0) + Fun.setValue(cst[28,4]);
						drNew["1e"] = (drNew["1e"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["1e"]) : 0) + Fun.setValue(cst[29,4]);
						drNew["1f"] = (drNew["1f"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["1f"]) : 0) + Fun.setValue(cst[30,4]);
						drNew["1g"] = (drNew["1g"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["1g"]) : 0) + Fun.setValue(cst[31,4]);
						drNew["1h"] = (drNew["1h"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["1h"]) : 0) + Fun.setValue(cst[32,4]);
						drNew["2"] = (drNew["2"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["2"]) : 0) + Fun.setValue(cst[33,4]);
						drNew["2a"] = (drNew["2a"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["2a"]) : 0) + Fun.setValue(cst[34,4]);
						drNew["2b"] = (drNew["2b"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["2b"]) : 0) + Fun.setValue(cst[35,4]);
						drNew["2c"] = (drNew["2c"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["2c"]) : 0) + Fun.setValue(cst[36,4]);
						drNew["3"] = (drNew["3"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["3"]) : 0) + Fun.setValue(cst[38,4]);
						drNew["3a"] = (drNew["3a"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["3a"]) : 0) + Fun.setValue(cst[39,4]);
						drNew["4"] = (drNew["4"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["4"]) : 0) + Fun.setValue(cst[40,4]);
						for(i=45;i<=49;i++)
						{
							string xxx=cst[i,2];
							string yyy=cst[i,3];
							string zzz=cst[i,4];
							// Only an empty string is skipped. A field the line did not reach is
							// null, passes this test and then throws in Substring.
							if(xxx != "")
							{
								for(j=0;j<20;j++)
								{
									if(CST4ARate[j]!="" && CST4ARate[j]!=null)
									{
										// The stripped rate is parsed and turned back into text
										// before the comparison, so "5.0%" becomes "5" and joins a
										// slot already holding "5".
										if(CST4ARate[j]==(Convert.ToDouble(xxx.Substring(0,xxx.Length-1))).ToString())
										{
											CST4ARate[j]=Convert.ToString(Convert.ToDouble(xxx.Substring(0,xxx.Length-1)));
											CST4ASales[j]=Convert.ToString(Convert.ToDouble(CST4ASales[j])+Convert.ToDouble(yyy));
											CST4ATax[j]=Convert.ToString(Convert.ToDouble(CST4ATax[j])+Convert.ToDouble(zzz));
											break;
										}
									}
									else
									{
										CST4ARate[j]=Convert.ToString(Convert.ToDouble(xxx.Substring(0,xxx.Length-1)));
										// A new slot keeps the raw sales and tax text. These
										// strings are parsed only when a later line with the same
										// rate adds to them.
										CST4ASales[j]=yyy;
										CST4ATax[j]=zzz;
										break;
									}
								}
							}
						}
						drNew["4ATotalSales"] = (drNew["4ATotalSales"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["4ATotalSales"]) : 0) + Fun.setValue(cst[50,2]);
						drNew["4ATotalTax"] = (drNew["4ATotalTax"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["4ATotalTax"]) : 0) + Fun.setValue(cst[50,3]);
						for(i=55;i<=59;i++)
						{
							string xxx=cst[i,2];
							string yyy=cst[i,3];
							string zzz=cst[i,4];
							if(xxx != "")
							{
								for(j=0;j<20;j++)
								{
									if(CST4BRate[j]!="" && CST4BRate[j]!=null)
									{
										if(CST4BRate[j]==(Convert.ToDouble(xxx.Substring(0,xxx.Length-1))).ToString())
										{
											CST4BRate[j]=Convert.ToString(Convert.ToDouble(xxx.Substring(0,xxx.Length-1)));
											CST4BSales[j]=Convert.ToString(Convert.ToDouble(CST4BSales[j])+Convert.ToDouble(yyy));
											CST4BTax[j]=Convert.ToString(Convert.ToDouble(CST4BTax[j])+Convert.ToDouble(zzz));
											break;
										}
									}
									else
									{
										CST4BRate[j]=Convert.ToString(Convert.ToDouble(xxx.Substring(0,xxx.Length-1)));
										CST4BSales[j]=yyy;
										CST4BTax[j]=zzz;
										break;
									}
								}
							}
						}
						drNew["4BTotalSales"] = (drNew["4BTotalSales"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["4BTotalSales"]) : 0) + Fun.setValue(cst[60,2]);
						drNew["4BTotalTax"] = (drNew["4BTotalTax"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["4BTotalTax"]) : 0) + Fun.setValue(cst[60,3]);
						for(i=63;i<=67;i++)
						{
							string xxx=cst[i,2];
							string yyy=cst[i,3];
							string zzz=cst[i,4];
							if(xxx != "") 
							{
								for(j=0;j<20;j++)
								{
									if(CST4CRate[j]!="" && CST4CRate[j]!=null)
									{
										if(CST4CRate[j]==(Convert.ToDouble(xxx.Substring(0,xxx.Length-1))).ToString())
										{
											CST4CRate[j]=Convert.ToString(Convert.ToDouble(xxx.Substring(0,xxx.Length-1)));
											CST4CSales[j]=Convert.ToString(Convert.ToDouble(CST4CSales[j])+Convert.ToDouble(yyy));
											CST4CTax[j]=Convert.ToString(Convert.ToDouble(CST4CTax[j])+Convert.ToDouble(zzz));
											break;
										}
									}
									else
									{
										CST4CRate[j]=Convert.ToString(Convert.ToDouble(xxx.Substring(0,xxx.Length-1)));
										CST4CSales[j]=yyy;
										CST4CTax[j]=zzz;
										break;
									}
								}
							}
						}
						drNew["4CTotalSales"] = (drNew["4CTotalSales"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["4CTotalSales"]) : 0) + Fun.setValue(cst[68,2]);
						drNew["4CTotalTax"] = (drNew["4CTotalTax"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["4CTotalTax"]) : 0) + Fun.setValue(cst[68,3]);
						drNew["5"] = (drNew["5"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["5"]) : 0) + Fun.setValue(cst[69,4]);
						drNew["6"] = (drNew["6"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["6"]) : 0) + Fun.setValue(cst[70,4]);
						drNew["7"] = (drNew["7"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["7"]) : 0) + Fun.setValue(cst[71,4]);
						drNew["8"] = (drNew["8"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["8"]) : 0) + Fun.setValue(cst[72,4]);
						drNew["9a"] = (drNew["9a"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["9a"]) : 0) + Fun.setValue(cst[73,4]);
						drNew["9b"] = (drNew["9b"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["9b"]) : 0) + Fun.setValue(cst[74,4]);
						drNew["9c"] = (drNew["9c"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["9c"]) : 0) + Fun.setValue(cst[75,4]);
						drNew["10"] = (drNew["10"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["10"]) : 0) + Fun.setValue(cst[76,4]);
						drNew["10a"] = (drNew["10a"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["10a"]) : 0) + Fun.setValue(cst[78,4]);
						drNew["10b"] = (drNew["10b"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["10b"]) : 0) + Fun.setValue(cst[79,4]);
						drNew["10c"] = (drNew["10c"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["10c"]) : 0) + Fun.setValue(cst[80,4]);
						drNew["10d"] = (drNew["10d"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["10d"]) : 0) + Fun.setValue(cst[81,4]);
						drNew["11"] = (drNew["11"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["11"]) : 0) + Fun.setValue(cst[82,4]);
						drNew["11a"] = (drNew["11a"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["11a"]) : 0) + Fun.setValue(cst[83,4]);
						drNew["11b"] = (drNew["11b"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["11b"]) : 0) + Fun.setValue(cst[84,4]);
						drNew["12"] = (drNew["12"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["12"]) : 0) + Fun.setValue(cst[85,4]);
						// For 12a and 12b an empty field adds 0 directly, without calling
						// Fun.setValue.
						drNew["12a"] = (drNew["12a"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["12a"]) : 0) + (cst[86,4]==""?0:Fun.setValue(cst[86,4]));
						drNew["12b"] = (drNew["12b"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["12b"]) : 0) + (cst[87,4]==""?0:Fun.setValue(cst[87,4]));
						drNew["12cTotalAmount"] = (drNew["12cTotalAmount"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["12cTotalAmount"]) : 0) + Fun.setValue(cst[102,2]);
						drNew["12dTotalAmtAdj"] = (drNew["12dTotalAmtAdj"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["12dTotalAmtAdj"]) : 0) + Fun.setValue(cst[111,2]);
						for(i=90;i<=101;i++)
						{
							string xxx=cst[i,2];
							string yyy=cst[i,3];
							if(xxx != "")
							{
								AnnePaymentCST[1,AnnePaymentCurrCST]=xxx;
								AnnePaymentCST[2,AnnePaymentCurrCST]=yyy;
								AnnePaymentCST[3,AnnePaymentCurrCST]=cst[20,4]+"/"+cst[20,5]+"/"+cst[20,6];
								AnnePaymentCST[4,AnnePaymentCurrCST]=cst[20,9]+"/"+cst[20,10]+"/"+cst[20,11];
								if(cst[114,3]!="" && cst[114,5]!="" && cst[114,7]!="")
								{
									AnnePaymentCST[5,AnnePaymentCurrCST]=cst[114,3]+"/"+cst[114,5]+"/"+cst[114,7];
								}
								else
									AnnePaymentCST[5,AnnePaymentCurrCST]="";
								AnnePaymentCST[7,AnnePaymentCurrCST]=cst[13,3];
								AnnePaymentCST[8,AnnePaymentCurrCST]="CST";
								AnnePaymentCST[9,AnnePaymentCurrCST]=excelAudit13new.ToString();
								AnnePaymentCurrCST++;
							}
						}
						for(i=105;i<=109;i++)
						{
							string xxx=cst[i,1];
							string yyy=cst[i,2];
							string zzz=cst[i,3];
							if(yyy != "")
							{
								AnneRAOCST[1,AnneRAOCurrCST]=excelAudit13new.ToString();
								AnneRAOCST[2,AnneRAOCurrCST]="CSTRAO";
								AnneRAOCST[3,AnneRAOCurrCST]=xxx;
								AnneRAOCST[4,AnneRAOCurrCST]=yyy;
								AnneRAOCST[5,AnneRAOCurrCST]=zzz;
								AnneRAOCurrCST++;
							}
						}
						// The row is committed the same way as in the worksheet path: added if
						// new, otherwise copied to the end with the original removed.
						if(CST.Rows.Count==0)
							CST.Rows.Add(drNew);
						else
						{
							CST.ImportRow(drNew);
							CST.Rows.RemoveAt(0);
						}
					}
					else
					{
						if(cst[19,4]=="Yes")
						{
							drNew["Def"]=1;
						}
						else if(cst[19,3]=="Yes")
						{
							drNew["Exep"]=1;
						}
						drNew["1"] = (drNew["1"] != System.DBNull.Value ? Convert.ToDouble(drNew["1"]) : 0) + Fun.setValue(cst[20,4]);
						drNew["1a"] = (drNew["1a"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["1a"]) : 0) + Fun.setValue(cst[21,4]);
						drNew["1b"] = (drNew["1b"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["1b"]) : 0) + Fun.setValue(cst[22,4]);
						drNew["1c"] = (drNew["1c"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["1c"]) : 0) + Fun.setValue(cst[23,4]);
						drNew["1d"] = (drNew["1d"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["1d"]) : 0) + Fun.setValue(cst[24,4]);
						drNew["1e"] = (drNew["1e"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["1e"]) : 0) + Fun.setValue(cst[25,4]);
						drNew["1f"] = (drNew["1f"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["1f"]) : 0) + Fun.setValue(cst[26,4]);
						drNew["1g"] = (drNew["1g"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["1g"]) : 0) + Fun.setValue(cst[27,4]);
						drNew["1h"] = (drNew["1h"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["1h"]) : 0) + Fun.setValue(cst[28,4]);
						drNew["2"] = (drNew["2"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["2"]) : 0) + Fun.setValue(cst[29,4]);
						drNew["2a"] = (drNew["2a"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["2a"]) : 0) + Fun.setValue(cst[30,4]);
						drNew["2b"] = (drNew["2b"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["2b"]) : 0) + Fun.setValue(cst[31,4]);
						drNew["2c"] = (drNew["2c"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["2c"]) : 0) + Fun.setValue(cst[32,4]);
						drNew["3"] = (drNew["3"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["3"]) : 0) + Fun.setValue(cst[33,4]);
						drNew["3a"] = (drNew["3a"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["3a"]) : 0) + Fun.setValue(cst[34,4]);
						drNew["4"] = (drNew["4"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["4"]) : 0) + Fun.setValue(cst[35,4]);
						for(i=38;i<=42;i++)
						{
							string xxx=cst[i,2];
							string yyy=cst[i,3];
							string zzz=cst[i,4];
							if(xxx != "")
							{
								for(j=0;j<20;j++)
								{
									if(CST4ARate[j]!="" && CST4ARate[j]!=null)
									{
										if(CST4ARate[j]==(Convert.ToDouble(xxx.Substring(0,xxx.Length-1))).ToString())
										{
											CST4ARate[j]=Convert.ToString(Convert.ToDouble(xxx.Substring(0,xxx.Length-1)));
											CST4ASales[j]=Convert.ToString(Convert.ToDouble(CST4ASales[j])+Convert.ToDouble(yyy));
											CST4ATax[j]=Convert.ToString(Convert.ToDouble(CST4ATax[j])+Convert.ToDouble(zzz));
											break;
										}
									}
									else
									{
										CST4ARate[j]=Convert.ToString(Convert.ToDouble(xxx.Substring(0,xxx.Length-1)));
										CST4ASales[j]=yyy;
										CST4ATax[j]=zzz;
										break;
									}
								}
							}
						}
						drNew["4ATotalSales"] = (drNew["4ATotalSales"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["4ATotalSales"]) : 0) + Fun.setValue(cst[43,2]);
						drNew["4ATotalTax"] = (drNew["4ATotalTax"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["4ATotalTax"]) : 0) + Fun.setValue(cst[43,3]);
						for(i=46;i<=50;i++)
						{
							string xxx=cst[i,2];
							string yyy=cst[i,3];
							string zzz=cst[i,4];
							if(xxx != "")
							{
								for(j=0;j<20;j++)
								{
									if(CST4BRate[j]!="" && CST4BRate[j]!=null)
									{
										if(CST4BRate[j]==(Convert.ToDouble(xxx.Substring(0,xxx.Length-1))).ToString())
										{
											CST4BRate[j]=Convert.ToString(Convert.ToDouble(xxx.Substring(0,xxx.Length-1)));
											CST4BSales[j]=Convert.ToString(Convert.ToDouble(CST4BSales[j])+Convert.ToDouble(yyy));
											CST4BTax[j]=Convert.ToString(Convert.ToDouble(CST4BTax[j])+Convert.ToDouble(zzz));
											break;
										}
									}
									else
									{
										CST4BRate[j]=Convert.ToString(Convert.ToDouble(xxx.Substring(0,xxx.Length-1)));
										CST4BSales[j]=yyy;
										CST4BTax[j]=zzz;
										break;
									}
								}
							}
						}
						drNew["4BTotalSales"] = (drNew["4BTotalSales"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["4BTotalSales"]) : 0) + Fun.setValue(cst[51,2]);
						drNew["4BTotalTax"] = (drNew["4BTotalTax"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["4BTotalTax"]) : 0) + Fun.setValue(cst[51,3]);
						for(i=54;i<=58;i++)
						{
							string xxx=cst[i,2];
							string yyy=cst[i,3];
							string zzz=cst[i,4];
							if(xxx != "") 
							{
								for(j=0;j<20;j++)
								{
									if(CST4CRate[j]!="" && CST4CRate[j]!=null)
									{
										if(CST4CRate[j]==(Convert.ToDouble(xxx.Substring(0,xxx.Length-1))).ToString())
										{
											CST4CRate[j]=Convert.ToString(Convert.ToDouble(xxx.Substring(0,xxx.Length-1)));
											CST4CSales[j]=Convert.ToString(Convert.ToDouble(CST4CSales[j])+Convert.ToDouble(yyy));
											CST4CTax[j]=Convert.ToString(Convert.ToDouble(CST4CTax[j])+Convert.ToDouble(zzz));
											break;
										}
									}
									else
									{
										CST4CRate[j]=Convert.ToString(Convert.ToDouble(xxx.Substring(0,xxx.Length-1)));
										CST4CSales[j]=yyy;
										CST4CTax[j]=zzz;
										break;
									}
								}
							}
						}
						drNew["4CTotalSales"] = (drNew["4CTotalSales"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["4CTotalSales"]) : 0) + Fun.setValue(cst[59,2]);
						drNew["4CTotalTax"] = (drNew["4CTotalTax"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["4CTotalTax"]) : 0) + Fun.setValue(cst[59,3]);
						drNew["5"] = (drNew["5"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["5"]) : 0) + Fun.setValue(cst[60,4]);
						drNew["6"] = (drNew["6"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["6"]) : 0) + Fun.setValue(cst[61,4]);
						drNew["7"] = (drNew["7"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["7"]) : 0) + Fun.setValue(cst[62,4]);
						drNew["8"] = (drNew["8"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["8"]) : 0) + Fun.setValue(cst[63,4]);
						drNew["9a"] = (drNew["9a"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["9a"]) : 0) + Fun.setValue(cst[64,4]);
						drNew["9b"] = (drNew["9b"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["9b"]) : 0) + Fun.setValue(cst[65,4]);
						// This layout has no 9c figure, so the column keeps any 9c amount that
						// earlier imports added up, or zero when there is none.
						drNew["9c"] = (drNew["9c"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["9c"]) : 0);
						drNew["10"] = (drNew["10"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["10"]) : 0) + Fun.setValue(cst[66,4]);
						drNew["10a"] = (drNew["10a"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["10a"]) : 0) + Fun.setValue(cst[68,4]);
						drNew["10b"] = (drNew["10b"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["10b"]) : 0) + Fun.setValue(cst[69,4]);
						drNew["10c"] = (drNew["10c"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["10c"]) : 0) + Fun.setValue(cst[70,4]);
						drNew["10d"] = (drNew["10d"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["10d"]) : 0) + Fun.setValue(cst[71,4]);
						drNew["11"] = (drNew["11"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["11"]) : 0) + Fun.setValue(cst[72,4]);
						drNew["11a"] = (drNew["11a"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["11a"]) : 0) + Fun.setValue(cst[73,4]);
						drNew["11b"] = (drNew["11b"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["11b"]) : 0) + Fun.setValue(cst[74,4]);
						drNew["12"] = (drNew["12"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["12"]) : 0) + Fun.setValue(cst[75,4]);
						drNew["12a"] = (drNew["12a"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["12a"]) : 0) + (cst[76,4]==""?0:Fun.setValue(cst[76,4]));
						drNew["12b"] = (drNew["12b"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["12b"]) : 0) + (cst[77,4]==""?0:Fun.setValue(cst[77,4]));
						drNew["12cTotalAmount"] = (drNew["12cTotalAmount"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["12cTotalAmount"]) : 0) + Fun.setValue(cst[92,2]);
						drNew["12dTotalAmtAdj"] = (drNew["12dTotalAmtAdj"] != System.DBNull.Value ? System.Convert.ToDouble(drNew["12dTotalAmtAdj"]) : 0) + Fun.setValue(cst[100,2]);
						for(i=80;i<=91;i++)
						{
							string xxx=cst[i,2];
							string yyy=cst[i,3];
							if(xxx != "")
							{
								AnnePaymentCST[1,AnnePaymentCurrCST]=xxx;
								AnnePaymentCST[2,AnnePaymentCurrCST]=yyy;
								AnnePaymentCST[3,AnnePaymentCurrCST]=cst[17,4]+"/"+cst[17,5]+"/"+cst[17,6];
								AnnePaymentCST[4,AnnePaymentCurrCST]=cst[17,9]+"/"+cst[17,10]+"/"+cst[17,11];
								if(cst[102,3]!="" && cst[102,5]!="" && cst[102,7]!="")
								{
									AnnePaymentCST[5,AnnePaymentCurrCST]=cst[102,3]+"/"+cst[102,5]+"/"+cst[102,7];
								}
								else
									AnnePaymentCST[5,AnnePaymentCurrCST]="";
								AnnePaymentCST[7,AnnePaymentCurrCST]=cst[12,3];
								AnnePaymentCST[8,AnnePaymentCurrCST]="CST";
								AnnePaymentCST[9,AnnePaymentCurrCST]=excelAudit13new.ToString();
								AnnePaymentCurrCST++;
							}
						}
						for(i=95;i<=99;i++)
						{
							string xxx=cst[i,1];
							string yyy=cst[i,2];
							string zzz=cst[i,3];
							if(yyy != "")
							{
								AnneRAOCST[1,AnneRAOCurrCST]=excelAudit13new.ToString();
								AnneRAOCST[2,AnneRAOCurrCST]="CSTRAO";
								AnneRAOCST[3,AnneRAOCurrCST]=xxx;
								AnneRAOCST[4,AnneRAOCurrCST]=yyy;
								AnneRAOCST[5,AnneRAOCurrCST]=zzz;
								AnneRAOCurrCST++;
							}
						}
						if(CST.Rows.Count==0)
							CST.Rows.Add(drNew);
						else
						{
							CST.ImportRow(drNew);
							CST.Rows.RemoveAt(0);
						}
					}
					// The text path passes the file name rather than a worksheet, so the summary
					// routine reads the file again on its own.
					coloumno+=2;
					addCSTsummarysheetText(filename, coloumno);
				}
			}
			catch(Exception ex)
			{
				// The exception goes to Fun.RaiseError and is not rethrown. Totals, slots and
				// cursors changed before the failure are put back as they were.
				if(keptRow!=null)
					CST.Rows[0].ItemArray=keptRow;
				// The fields now refer to the cloned arrays taken on entry, which drops any slots
				// this file had filled or changed.
				CST4ARate=keptRates[0]; CST4ASales=keptRates[1]; CST4ATax=keptRates[2]; CST4BRate=keptRates[3]; CST4BSales=keptRates[4]; CST4BTax=keptRates[5]; CST4CRate=keptRates[6]; CST4CSales=keptRates[7]; CST4CTax=keptRates[8];
				// With the cursors put back, any partly written annexure columns from the failed
				// file are overwritten by the next entries.
				AnnePaymentCurrCST=keptPayments; AnneRAOCurrCST=keptRAO;
				Fun.RaiseError(ex, "addToCST", "frmimportFromRem3.cs");
			}
			finally
			{
				// The count is 0 for text files and when Open failed. Otherwise the first workbook
				// is closed without saving, so the source file is left untouched.
				if(opXL.Workbooks.Count!=0)
					((Workbook)opXL.Workbooks[1]).Close(false,Missing.Value,Missing.Value);
				// Quit runs on every path, including after a failure, and ends the Excel instance
				// started at the top of the method.
				opXL.Quit();
			}
		}
	}
}
