/*
 * Merges one return file into running CST totals kept on the form: the first row of the CST table,
 * nine parallel 20-slot rate, sales and tax arrays for sections 4A, 4B and 4C, and the payment and
 * RAO annexure arrays with their write counters. A name ending in ".xls" is read cell by cell from
 * the second worksheet through Excel interop. Any other file is split into a grid of
 * pipe-separated fields and read from one of two row layouts, chosen by the version text on its
 * second line. Each figure is added to its row field, each rate row is folded into the slot
 * holding the same rate, and annexure entries are appended at the counters. The row is then
 * written back into CST, the summary column moves on by two and the matching summary routine is
 * called. State is snapshotted first so a failure rolls back the row, slots and counters, and
 * Excel is quit in the finally block.
 */
using System;
using Microsoft.Office.Interop.Excel;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using System.IO;

namespace AuditNew
{
    public partial class frmimportFromRem2 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Adds this file's figures to whatever the form already holds rather than replacing them,
        /// so calling it for several files in turn sums them all. The name must be at least four
        /// characters long, because its last four are taken as the extension test.
        /// </summary>
        private void addToCST(string filename)
        {
            // Created before the try so the finally block can always reach it and quit it. An
            // Excel instance is started even when the file turns out to be text.
            Microsoft.Office.Interop.Excel.Application excelApp2 = new Microsoft.Office.Interop.Excel.ApplicationClass();
            // The totals, rate slots and annexure counts as they were before this file, put back
            // in the catch below when the file fails part-way.
            object[] keptRow = CST.Rows.Count == 0 ? null : CST.Rows[0].ItemArray;
            // Clone gives separate copies, so the writes below change only the form's arrays and
            // leave these untouched. The catch swaps these copies back in as the form's arrays.
            string[][] keptRates = { (string[])CST4ARate.Clone(), (string[])CST4ASales.Clone(), (string[])CST4ATax.Clone(), (string[])CST4BRate.Clone(), (string[])CST4BSales.Clone(), (string[])CST4BTax.Clone(), (string[])CST4CRate.Clone(), (string[])CST4CSales.Clone(), (string[])CST4CTax.Clone() };
            // Only the two write positions are saved, not the annexure arrays. Putting a counter
            // back makes the next file write over the entries this file added.
            int keptPayments = AnnePaymentCurrCST, keptRAO = AnneRAOCurrCST;
            try
            {
                // g and h serve as loop indexes, and the text branch also uses g as its line
                // counter. The d5x strings carry cell addresses or field texts for the current
                // row.
                int g;
                int h;
                string d50;
                string d51;
                string d52;
                string d53;

                // Reusing the existing first row is what makes totals accumulate across files. A
                // new row starts at its column defaults, which are DBNull unless a default is set,
                // and every addition below counts DBNull as 0.
                DataRow rw;
                if (CST.Rows.Count == 0)
                    rw = CST.NewRow();
                else
                    rw = CST.Rows[0];
                // Only a name ending exactly in lower-case ".xls" is read through Excel. Every
                // other name, including one ending in ".xlsx", is parsed as pipe-separated text.
                if (filename.Substring(filename.Length - 4) == ".xls")
                {
                    // Every optional argument is passed as missing, so Excel's defaults apply. The
                    // finally block closes this workbook without saving.
                    Workbook excelwb2 = excelApp2.Workbooks.Open(filename, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);
                    // Excel collections are 1-based, so index 2 is the second sheet.
                    Worksheet excelws2 = (Microsoft.Office.Interop.Excel.Worksheet)excelwb2.Worksheets[2];
                    // Def is tested first, and Exep is looked at only when X20 is not "Yes".
                    // Neither flag is ever reset to 0 here, so a flag set by an earlier file stays
                    // set.
                    if (Convert.ToString(excelws2.get_Range("X20", missing).Value2) == "Yes")
                        rw["Def"] = 1;
                    else if (Convert.ToString(excelws2.get_Range("AA20", missing).Value2) == "Yes")
                        rw["Exep"] = 1;
                    rw["1"] = (rw["1"] != DBNull.Value ? Convert.ToDouble(rw["1"]) : 0) + Convert.ToDouble(excelws2.get_Range("V21", missing).Value2);
                    rw["1a"] = (rw["1a"] != DBNull.Value ? Convert.ToDouble(rw["1a"]) : 0) + Convert.ToDouble(excelws2.get_Range("V22", missing).Value2);
                    rw["1b"] = (rw["1b"] != DBNull.Value ? Convert.ToDouble(rw["1b"]) : 0) + Convert.ToDouble(excelws2.get_Range("V23", missing).Value2);
                    rw["1c"] = (rw["1c"] != DBNull.Value ? Convert.ToDouble(rw["1c"]) : 0) + Convert.ToDouble(excelws2.get_Range("V24", missing).Value2);
                    rw["1d"] = (rw["1d"] != DBNull.Value ? Convert.ToDouble(rw["1d"]) : 0) + Convert.ToDouble(excelws2.get_Range("V25", missing).Value2);
                    rw["1e"] = (rw["1e"] != DBNull.Value ? Convert.ToDouble(rw["1e"]) : 0) + Convert.ToDouble(excelws2.get_Range("V26", missing).Value2);
                    rw["1f"] = (rw["1f"] != DBNull.Value ? Convert.ToDouble(rw["1f"]) : 0) + Convert.ToDouble(excelws2.get_Range("V27", missing).Value2);
                    rw["1g"] = (rw["1g"] != DBNull.Value ? Convert.ToDouble(rw["1g"]) : 0) + Convert.ToDouble(excelws2.get_Range("V28", missing).Value2);
                    rw["1h"] = (rw["1h"] != DBNull.Value ? Convert.ToDouble(rw["1h"]) : 0) + Convert.ToDouble(excelws2.get_Range("V29", missing).Value2);
                    rw["2"] = (rw["2"] != DBNull.Value ? Convert.ToDouble(rw["2"]) : 0) + Convert.ToDouble(excelws2.get_Range("V30", missing).Value2);
                    rw["2a"] = (rw["2a"] != DBNull.Value ? Convert.ToDouble(rw["2a"]) : 0) + Convert.ToDouble(excelws2.get_Range("V31", missing).Value2);
                    rw["2b"] = (rw["2b"] != DBNull.Value ? Convert.ToDouble(rw["2b"]) : 0) + Convert.ToDouble(excelws2.get_Range("V32", missing).Value2);
                    rw["2c"] = (rw["2c"] != DBNull.Value ? Convert.ToDouble(rw["2c"]) : 0) + Convert.ToDouble(excelws2.get_Range("V33", missing).Value2);
                    rw["3"] = (rw["3"] != DBNull.Value ? Convert.ToDouble(rw["3"]) : 0) + Convert.ToDouble(excelws2.get_Range("V35", missing).Value2);
                    rw["3a"] = (rw["3a"] != DBNull.Value ? Convert.ToDouble(rw["3a"]) : 0) + Convert.ToDouble(excelws2.get_Range("V36", missing).Value2);
                    rw["4"] = (rw["4"] != DBNull.Value ? Convert.ToDouble(rw["4"]) : 0) + Convert.ToDouble(excelws2.get_Range("V37", missing).Value2);
                    // Section 4A rate rows are sheet rows 42 to 46, with column G holding the
                    // rate, O the sales and Y the tax. A row with an empty G cell adds nothing.
                    for (h = 42; h <= 46; h++)
                    {
                        d50 = "G" + h;
                        d51 = "O" + h;
                        d52 = "Y" + h;
                        if (excelws2.get_Range(d50, missing).Value2 != "" && excelws2.get_Range(d50, missing).Value2 != null)
                        {
                            // The scan stops at the first slot whose rate text matches or at the
                            // first empty slot. For example, with slots "5" and "12.5" filled and
                            // slot 2 empty, a 0.125 row adds its sales and tax into slot 1, while
                            // a 0.25 row claims slot 2 as "25".
                            for (g = 0; g < 20; g++)
                            {
                                if (CST4ARate[g] != "" && CST4ARate[g] != null)
                                {
                                    // The sheet holds the rate as a fraction while the slots hold
                                    // it as a percentage. The cell is therefore scaled by 100 and
                                    // compared in the text form the slot is written in, so a cell
                                    // of 0.125 matches a slot holding "12.5".
                                    if (CST4ARate[g] == (Convert.ToDouble(excelws2.get_Range(d50, missing).Value2) * 100).ToString())
                                    {
                                        CST4ARate[g] = (Convert.ToDouble(excelws2.get_Range(d50, missing).Value2) * 100).ToString();
                                        CST4ASales[g] = (Convert.ToDouble(CST4ASales[g]) + Convert.ToDouble(excelws2.get_Range(d51, missing).Value2)).ToString();
                                        CST4ATax[g] = (Convert.ToDouble(CST4ATax[g]) + Convert.ToDouble(excelws2.get_Range(d52, missing).Value2)).ToString();
                                        break;
                                    }
                                }
                                else
                                {
                                    // No slot before this one held the rate, so this empty slot is
                                    // claimed. The rate is stored as percentage text, and sales
                                    // and tax as the cells' own text. If all twenty slots hold
                                    // other rates, the loop ends without storing the row.
                                    CST4ARate[g] = (Convert.ToDouble(excelws2.get_Range(d50, missing).Value2) * 100).ToString();
                                    CST4ASales[g] = excelws2.get_Range(d51, missing).Value2.ToString();
                                    CST4ATax[g] = excelws2.get_Range(d52, missing).Value2.ToString();
                                    break;
                                }
                            }
                        }
                    }
                    // The section total is read from the sheet's own total row 47, not summed from
                    // the slots, so the two are kept separately.
                    rw["4ATotalSales"] = (rw["4ATotalSales"] != DBNull.Value ? Convert.ToDouble(rw["4ATotalSales"]) : 0) + Convert.ToDouble(excelws2.get_Range("O47", missing).Value2);
                    rw["4ATotalTax"] = (rw["4ATotalTax"] != DBNull.Value ? Convert.ToDouble(rw["4ATotalTax"]) : 0) + Convert.ToDouble(excelws2.get_Range("Y47", missing).Value2);
                    // Section 4B uses rows 52 to 56 and total row 57, with the same column roles
                    // and slot logic applied to the B arrays.
                    for (h = 52; h <= 56; h++)
                    {
                        d50 = "G" + h;
                        d51 = "O" + h;
                        d52 = "Y" + h;
                        if (excelws2.get_Range(d50, missing).Value2 != "" && excelws2.get_Range(d50, missing).Value2 != null)
                        {
                            for (g = 0; g < 20; g++)
                            {
                                if (CST4BRate[g] != "" && CST4BRate[g] != null)
                                {
                                    if (CST4BRate[g] == (Convert.ToDouble(excelws2.get_Range(d50, missing).Value2) * 100).ToString())
                                    {
                                        CST4BRate[g] = (Convert.ToDouble(excelws2.get_Range(d50, missing).Value2) * 100).ToString();
                                        CST4BSales[g] = (Convert.ToDouble(CST4BSales[g]) + Convert.ToDouble(excelws2.get_Range(d51, missing).Value2)).ToString();
                                        CST4BTax[g] = (Convert.ToDouble(CST4BTax[g]) + Convert.ToDouble(excelws2.get_Range(d52, missing).Value2)).ToString();
                                        break;
                                    }
                                }
                                else
                                {
                                    CST4BRate[g] = (Convert.ToDouble(excelws2.get_Range(d50, missing).Value2) * 100).ToString();
                                    CST4BSales[g] = excelws2.get_Range(d51, missing).Value2.ToString();
                                    CST4BTax[g] = excelws2.get_Range(d52, missing).Value2.ToString();
                                    break;
                                }
                            }
                        }
                    }
                    rw["4BTotalSales"] = (rw["4BTotalSales"] != DBNull.Value ? Convert.ToDouble(rw["4BTotalSales"]) : 0) + Convert.ToDouble(excelws2.get_Range("O57", missing).Value2);
                    rw["4BTotalTax"] = (rw["4BTotalTax"] != DBNull.Value ? Convert.ToDouble(rw["4BTotalTax"]) : 0) + Convert.ToDouble(excelws2.get_Range("Y57", missing).Value2);
                    // Section 4C uses rows 60 to 64 and total row 65 in the C arrays.
                    for (h = 60; h <= 64; h++)
                    {
                        d50 = "G" + h;
                        d51 = "O" + h;
                        d52 = "Y" + h;
                        if (excelws2.get_Range(d50, missing).Value2 != "" && excelws2.get_Range(d50, missing).Value2 != null)
                        {
                            for (g = 0; g < 20; g++)
                            {
                                if (CST4CRate[g] != "" && CST4CRate[g] != null)
                                {
                                    if (CST4CRate[g] == (Convert.ToDouble(excelws2.get_Range(d50, missing).Value2) * 100).ToString())
                                    {
                                        CST4CRate[g] = (Convert.ToDouble(excelws2.get_Range(d50, missing).Value2) * 100).ToString();
                                        CST4CSales[g] = (Convert.ToDouble(CST4CSales[g]) + Convert.ToDouble(excelws2.get_Range(d51, missing).Value2)).ToString();
                                        CST4CTax[g] = (Convert.ToDouble(CST4CTax[g]) + Convert.ToDouble(excelws2.get_Range(d52, missing).Value2)).ToString();
                                        break;
                                    }
                                }
                                else
                                {
                                    CST4CRate[g] = (Convert.ToDouble(excelws2.get_Range(d50, missing).Value2) * 100).ToString();
                                    CST4CSales[g] = excelws2.get_Range(d51, missing).Value2.ToString();
                                    CST4CTax[g] = excelws2.get_Range(d52, missing).Value2.ToString();
                                    break;
                                }
                            }
                        }
                    }
                    rw["4CTotalSales"] = (rw["4CTotalSales"] != DBNull.Value ? Convert.ToDouble(rw["4CTotalSales"]) : 0) + Convert.ToDouble(excelws2.get_Range("O65", missing).Value2);
                    rw["4CTotalTax"] = (rw["4CTotalTax"] != DBNull.Value ? Convert.ToDouble(rw["4CTotalTax"]) : 0) + Convert.ToDouble(excelws2.get_Range("Y65", missing).Value2);
                    // Fields 5 to 12B come from column Y, rows 66 to 84, with rows 73 and 83
                    // passed over. This layout has no 9C cell, so that total is not touched by
                    // Excel files.
                    rw["5"] = (rw["5"] != DBNull.Value ? Convert.ToDouble(rw["5"]) : 0) + Convert.ToDouble(excelws2.get_Range("Y66", missing).Value2);
                    rw["6"] = (rw["6"] != DBNull.Value ? Convert.ToDouble(rw["6"]) : 0) + Convert.ToDouble(excelws2.get_Range("Y67", missing).Value2);
                    rw["7"] = (rw["7"] != DBNull.Value ? Convert.ToDouble(rw["7"]) : 0) + Convert.ToDouble(excelws2.get_Range("Y68", missing).Value2);
                    rw["8"] = (rw["8"] != DBNull.Value ? Convert.ToDouble(rw["8"]) : 0) + Convert.ToDouble(excelws2.get_Range("Y69", missing).Value2);
                    rw["9A"] = (rw["9A"] != DBNull.Value ? Convert.ToDouble(rw["9A"]) : 0) + Convert.ToDouble(excelws2.get_Range("Y70", missing).Value2);
                    rw["9B"] = (rw["9B"] != DBNull.Value ? Convert.ToDouble(rw["9B"]) : 0) + Convert.ToDouble(excelws2.get_Range("Y71", missing).Value2);
                    rw["10"] = (rw["10"] != DBNull.Value ? Convert.ToDouble(rw["10"]) : 0) + Convert.ToDouble(excelws2.get_Range("Y72", missing).Value2);
                    rw["10A"] = (rw["10A"] != DBNull.Value ? Convert.ToDouble(rw["10A"]) : 0) + Convert.ToDouble(excelws2.get_Range("Y74", missing).Value2);
                    rw["10B"] = (rw["10B"] != DBNull.Value ? Convert.ToDouble(rw["10B"]) : 0) + Convert.ToDouble(excelws2.get_Range("Y75", missing).Value2);
                    rw["10C"] = (rw["10C"] != DBNull.Value ? Convert.ToDouble(rw["10C"]) : 0) + Convert.ToDouble(excelws2.get_Range("Y76", missing).Value2);
                    rw["10D"] = (rw["10D"] != DBNull.Value ? Convert.ToDouble(rw["10D"]) : 0) + Convert.ToDouble(excelws2.get_Range("Y77", missing).Value2);
                    rw["11"] = (rw["11"] != DBNull.Value ? Convert.ToDouble(rw["11"]) : 0) + Convert.ToDouble(excelws2.get_Range("Y78", missing).Value2);
                    rw["11A"] = (rw["11A"] != DBNull.Value ? Convert.ToDouble(rw["11A"]) : 0) + Convert.ToDouble(excelws2.get_Range("Y79", missing).Value2);
                    rw["11B"] = (rw["11B"] != DBNull.Value ? Convert.ToDouble(rw["11B"]) : 0) + Convert.ToDouble(excelws2.get_Range("Y80", missing).Value2);
                    rw["12"] = (rw["12"] != DBNull.Value ? Convert.ToDouble(rw["12"]) : 0) + Convert.ToDouble(excelws2.get_Range("Y81", missing).Value2);
                    rw["12A"] = (rw["12A"] != DBNull.Value ? Convert.ToDouble(rw["12A"]) : 0) + Convert.ToDouble(excelws2.get_Range("Y82", missing).Value2);
                    rw["12B"] = (rw["12B"] != DBNull.Value ? Convert.ToDouble(rw["12B"]) : 0) + Convert.ToDouble(excelws2.get_Range("Y84", missing).Value2);
                    // The 12C and 12D totals sit outside column Y, in G99 and O108.
                    rw["12CTotalAmount"] = (rw["12CTotalAmount"] != DBNull.Value ? Convert.ToDouble(rw["12CTotalAmount"]) : 0) + Convert.ToDouble(excelws2.get_Range("G99", missing).Value2);
                    rw["12DTotalAmtAdj"] = (rw["12DTotalAmtAdj"] != DBNull.Value ? Convert.ToDouble(rw["12DTotalAmtAdj"]) : 0) + Convert.ToDouble(excelws2.get_Range("O108", missing).Value2);
                    // Payment rows are sheet rows 87 to 98. Each row whose G cell is filled adds
                    // one entry at position AnnePaymentCurrCST and then moves the counter on, so
                    // entries from successive files follow each other. For example, a counter at 3
                    // with two filled rows writes positions 3 and 4 and leaves 5.
                    for (h = 87; h <= 98; h++)
                    {
                        d51 = "G" + h;
                        d52 = "O" + h;
                        // The null test comes first, so an empty cell is rejected before any other
                        // test.
                        if (excelws2.get_Range(d51, missing).Value2 != null && excelws2.get_Range(d51, missing).Value2 != "")
                        {
                            AnnePaymentCST[1, AnnePaymentCurrCST] = excelws2.get_Range(d51, missing).Value2.ToString();
                            AnnePaymentCST[2, AnnePaymentCurrCST] = excelws2.get_Range(d52, missing).Value2.ToString();
                            // Slots 3 and 4 each join three header cells with "/", so cells a, b
                            // and c give "a/b/c". Every entry from this file repeats the same
                            // values. An empty header cell makes ToString fail, and the whole file
                            // is then rolled back.
                            AnnePaymentCST[3, AnnePaymentCurrCST] = excelws2.get_Range("N17", missing).Value2.ToString() + "/" + excelws2.get_Range("P17", missing).Value2.ToString() + "/" + excelws2.get_Range("R17", missing).Value2.ToString();
                            AnnePaymentCST[4, AnnePaymentCurrCST] = excelws2.get_Range("X17", missing).Value2.ToString() + "/" + excelws2.get_Range("Z17", missing).Value2.ToString() + "/" + excelws2.get_Range("AB17", missing).Value2.ToString();
                            // Slot 5 is filled only when all three row-111 cells hold values.
                            // Otherwise it is an empty string, so a partly filled group is never
                            // joined.
                            if (excelws2.get_Range("K111", missing).Value2 != null && excelws2.get_Range("P111", missing).Value2 != null && excelws2.get_Range("U111", missing).Value2 != null)
                                AnnePaymentCST[5, AnnePaymentCurrCST] = excelws2.get_Range("K111", missing).Value2.ToString() + "/" + excelws2.get_Range("P111", missing).Value2.ToString() + "/" + excelws2.get_Range("U111", missing).Value2.ToString();
                            else
                                AnnePaymentCST[5, AnnePaymentCurrCST] = "";
                            // Slot 7 takes cell P10, and slot 8 tags the entry with "CST".
                            AnnePaymentCST[7, AnnePaymentCurrCST] = excelws2.get_Range("P10", missing).Value2.ToString();
                            AnnePaymentCST[8, AnnePaymentCurrCST] = "CST";
                            // Slot 9 records the form's excelAudit13new value as text. RAO entries
                            // store the same value in slot 1.
                            AnnePaymentCST[9, AnnePaymentCurrCST] = excelAudit13new.ToString();
                            AnnePaymentCurrCST++;
                        }
                    }
                    // RAO rows are sheet rows 102 to 107. An entry is made only when column O is
                    // filled, and then B, O and Y go into slots 3 to 5 under the tag "CSTRAO".
                    for (h = 102; h <= 107; h++)
                    {
                        d50 = "B" + h;
                        d52 = "O" + h;
                        d53 = "Y" + h;
                        if (excelws2.get_Range(d52, missing).Value2 != null && excelws2.get_Range(d52, missing).Value2 != "")
                        {
                            AnneRAOCST[1, AnneRAOCurrCST] = excelAudit13new.ToString();
                            AnneRAOCST[2, AnneRAOCurrCST] = "CSTRAO";
                            AnneRAOCST[3, AnneRAOCurrCST] = excelws2.get_Range(d50, missing).Value2.ToString();
                            AnneRAOCST[4, AnneRAOCurrCST] = excelws2.get_Range(d52, missing).Value2.ToString();
                            AnneRAOCST[5, AnneRAOCurrCST] = excelws2.get_Range(d53, missing).Value2.ToString();
                            AnneRAOCurrCST++;
                        }
                    }
                    // A new row is attached here for the first time. An existing row has already
                    // been changed in place through rw.
                    if (CST.Rows.Count == 0)
                        CST.Rows.Add(rw);
                    else
                    {
                        // ImportRow appends a copy of the updated row, and removing index 0 then
                        // drops the original. With one row present, the copy becomes the only row,
                        // and that is the row the catch restores through Rows[0].
                        CST.ImportRow(rw);
                        CST.Rows.RemoveAt(0);
                    }
                    // Each imported file moves the summary column on by two, and the call below
                    // receives the new value.
                    coloumno = coloumno + 2;
                    // This runs while the workbook is still open, since the finally block closes
                    // it afterwards.
                    addCSTsummarysheet(excelws2, coloumno);
                }
                else
                {
                    // g now counts lines read, so it gives the grid row of the next line.
                    g = 0;
                    // The grid holds at most 300 lines of 14 fields each. A longer file or a wider
                    // line throws an index error, which the catch rolls back. Positions no line
                    // reaches stay null.
                    string[,] strArray = new string[300, 14];
                    // The file is opened for reading only, and other open handles to it are
                    // allowed.
                    FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                    StreamReader sr = new StreamReader(fs);
                    while (!sr.EndOfStream)
                    {
                        // Split keeps empty fields, so field positions stay fixed. For example,
                        // "a||b" gives three fields, with "" in the middle.
                        string[] strSplit = sr.ReadLine().Split('|');
                        for (h = 0; h <= (strSplit.Length - 1); h++)
                            strArray[g, h] = strSplit[h];
                        g++;
                    }
                    // Closing the reader also closes the underlying FileStream.
                    sr.Close();
                    // Field 0 of the second line picks the layout. These five version texts use
                    // the layout below, where most rows sit a few lines lower. Any other text,
                    // including null when the file has fewer than two lines, falls to the older
                    // layout.
                    if (strArray[1, 0] == "Ver 1.5.0" || strArray[1, 0] == "Ver 1.6.0" || strArray[1, 0] == "Ver 1.7.0" || strArray[1, 0] == "Ver 1.8.0" || strArray[1, 0] == "Ver 1.8.1")
                    {
                        // In this layout the flags are fields 4 and 3 of row 23, and Def is tested
                        // first, as in the Excel branch.
                        if (strArray[23, 4] == "Yes")
                            rw["Def"] = 1;
                        else if (strArray[23, 3] == "Yes")
                            rw["Exep"] = 1;
                        // Totals come from field 4 of rows 24 to 40, with row 37 passed over. Each
                        // value goes through Fun.setValue before it is added.
                        rw["1"] = (rw["1"] != DBNull.Value ? Convert.ToDouble(rw["1"]) : 0) + Fun.setValue(strArray[24, 4]);
                        rw["1a"] = (rw["1a"] != DBNull.Value ? Convert.ToDouble(rw["1a"]) : 0) + Fun.setValue(strArray[25, 4]);
                        rw["1b"] = (rw["1b"] != DBNull.Value ? Convert.ToDouble(rw["1b"]) : 0) + Fun.setValue(strArray[26, 4]);
                        rw["1c"] = (rw["1c"] != DBNull.Value ? Convert.ToDouble(rw["1c"]) : 0) + Fun.setValue(strArray[27, 4]);
                        rw["1d"] = (rw["1d"] != DBNull.Value ? Convert.ToDouble(rw["1d"]) : 0) + Fun.setValue(strArray[28, 4]);
                        rw["1e"] = (rw["1e"] != DBNull.Value ? Convert.ToDouble(rw["1e"]) : 0) + Fun.setValue(strArray[29, 4]);
                        rw["1f"] = (rw["1f"] != DBNull.Value ? Convert.ToDouble(rw["1f"]) : 0) + Fun.setValue(strArray[30, 4]);
                        rw["1g"] = (rw["1g"] != DBNull.Value ? Convert.ToDouble(rw["1g"]) : 0) + Fun.setValue(strArray[31, 4]);
                        rw["1h"] = (rw["1h"] != DBNull.Value ? Convert.ToDouble(rw["1h"]) : 0) + Fun.setValue(strArray[32, 4]);
                        rw["2"] = (rw["2"] != DBNull.Value ? Convert.ToDouble(rw["2"]) : 0) + Fun.setValue(strArray[33, 4]);
                        rw["2a"] = (rw["2a"] != DBNull.Value ? Convert.ToDouble(rw["2a"]) : 0) + Fun.setValue(strArray[34, 4]);
                        rw["2b"] = (rw["2b"] != DBNull.Value ? Convert.ToDouble(rw["2b"]) : 0) + Fun.setValue(strArray[35, 4]);
                        rw["2c"] = (rw["2c"] != DBNull.Value ? Convert.ToDouble(rw["2c"]) : 0) + Fun.setValue(strArray[36, 4]);
                        rw["3"] = (rw["3"] != DBNull.Value ? Convert.ToDouble(rw["3"]) : 0) + Fun.setValue(strArray[38, 4]);
                        rw["3a"] = (rw["3a"] != DBNull.Value ? Convert.ToDouble(rw["3a"]) : 0) + Fun.setValue(strArray[39, 4]);
                        rw["4"] = (rw["4"] != DBNull.Value ? Convert.ToDouble(rw["4"]) : 0) + Fun.setValue(strArray[40, 4]);
                        for (h = 45; h <= 49; h++)
                        {
                            d50 = strArray[h, 2];
                            d51 = strArray[h, 3];
                            d52 = strArray[h, 4];
                            if (d50 != "")
                            {
                                for (g = 0; g < 20; g++)
                                {
                                    if (CST4ARate[g] != "" && CST4ARate[g] != null)
                                    {
                                        // Here the rate text is already a percentage with one
                                        // trailing character. That character is cut off and the
                                        // rest is reformatted through double, so, for example,
                                        // "18.0%" becomes "18" and matches a slot written as "18"
                                        // by either branch.
                                        if (CST4ARate[g] == (Convert.ToDouble(d50.Substring(0, d50.Length - 1))).ToString())
                                        {
                                            CST4ARate[g] = (Convert.ToDouble(d50.Substring(0, d50.Length - 1))).ToString();
                                            CST4ASales[g] = (Convert.ToDouble(CST4ASales[g]) + Convert.ToDouble(d51)).ToString();
                                            CST4ATax[g] = (Convert.ToDouble(CST4ATax[g]) + Convert.ToDouble(d52)).ToString();
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        // A new slot stores sales and tax as the raw field text.
                                        // Once a later row matches this rate, the additions store
                                        // them reformatted through double.
                                        CST4ARate[g] = (Convert.ToDouble(d50.Substring(0, d50.Length - 1))).ToString();
                                        CST4ASales[g] = d51;
                                        CST4ATax[g] = d52;
                                        break;
                                    }
                                }
                            }

                        }
                        // The 4A totals come from fields 2 and 3 of row 50, one column to the left
                        // of the sales and tax fields of the rate rows.
                        rw["4ATotalSales"] = (rw["4ATotalSales"] != DBNull.Value ? Convert.ToDouble(rw["4ATotalSales"]) : 0) + Fun.setValue(strArray[50, 2]);
                        rw["4ATotalTax"] = (rw["4ATotalTax"] != DBNull.Value ? Convert.ToDouble(rw["4ATotalTax"]) : 0) + Fun.setValue(strArray[50, 3]);
                        for (h = 55; h <= 59; h++)
                        {
                            d50 = strArray[h, 2];
                            d51 = strArray[h, 3];
                            d52 = strArray[h, 4];
                            if (d50 != "")
                            {
                                for (g = 0; g < 20; g++)
                                {
                                    if (CST4BRate[g] != "" && CST4BRate[g] != null)
                                    {
                                        if (CST4BRate[g] == (Convert.ToDouble(d50.Substring(0, d50.Length - 1))).ToString())
                                        {
                                            CST4BRate[g] = (Convert.ToDouble(d50.Substring(0, d50.Length - 1))).ToString();
                                            CST4BSales[g] = (Convert.ToDouble(CST4BSales[g]) + Convert.ToDouble(d51)).ToString();
                                            CST4BTax[g] = (Convert.ToDouble(CST4BTax[g]) + Convert.ToDouble(d52)).ToString();
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        CST4BRate[g] = (Convert.ToDouble(d50.Substring(0, d50.Length - 1))).ToString();
                                        CST4BSales[g] = d51;
                                        CST4BTax[g] = d52;
                                        break;
                                    }
                                }
                            }
                        }
                        rw["4BTotalSales"] = (rw["4BTotalSales"] != DBNull.Value ? Convert.ToDouble(rw["4BTotalSales"]) : 0) + Fun.setValue(strArray[60, 2]);
                        rw["4BTotalTax"] = (rw["4BTotalTax"] != DBNull.Value ? Convert.ToDouble(rw["4BTotalTax"]) : 0) + Fun.setValue(strArray[60, 3]);
                        for (h = 63; h <= 67; h++)
                        {
                            d50 = strArray[h, 2];
                            d51 = strArray[h, 3];
                            d52 = strArray[h, 4];
                            if (d50 != "")
                            {
                                for (g = 0; g < 20; g++)
                                {
                                    if (CST4CRate[g] != "" && CST4CRate[g] != null)
                                    {
                                        if (CST4CRate[g] == (Convert.ToDouble(d50.Substring(0, d50.Length - 1))).ToString())
                                        {
                                            CST4CRate[g] = (Convert.ToDouble(d50.Substring(0, d50.Length - 1))).ToString();
                                            CST4CSales[g] = (Convert.ToDouble(CST4CSales[g]) + Convert.ToDouble(d51)).ToString();
                                            CST4CTax[g] = (Convert.ToDouble(CST4CTax[g]) + Convert.ToDouble(d52)).ToString();
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        CST4CRate[g] = (Convert.ToDouble(d50.Substring(0, d50.Length - 1))).ToString();
                                        CST4CSales[g] = d51;
                                        CST4CTax[g] = d52;
                                        break;
                                    }
                                }
                            }
                        }
                        rw["4CTotalSales"] = (rw["4CTotalSales"] != DBNull.Value ? Convert.ToDouble(rw["4CTotalSales"]) : 0) + Fun.setValue(strArray[68, 2]);
                        rw["4CTotalTax"] = (rw["4CTotalTax"] != DBNull.Value ? Convert.ToDouble(rw["4CTotalTax"]) : 0) + Fun.setValue(strArray[68, 3]);
                        // Fields 5 to 12 come from field 4 of rows 69 to 85, with row 77 passed
                        // over. This layout carries a 9c figure at row 75.
                        rw["5"] = (rw["5"] != DBNull.Value ? Convert.ToDouble(rw["5"]) : 0) + Fun.setValue(strArray[69, 4]);
                        rw["6"] = (rw["6"] != DBNull.Value ? Convert.ToDouble(rw["6"]) : 0) + Fun.setValue(strArray[70, 4]);
                        rw["7"] = (rw["7"] != DBNull.Value ? Convert.ToDouble(rw["7"]) : 0) + Fun.setValue(strArray[71, 4]);
                        rw["8"] = (rw["8"] != DBNull.Value ? Convert.ToDouble(rw["8"]) : 0) + Fun.setValue(strArray[72, 4]);
                        // These names are lower-case, while the Excel branch uses upper-case.
                        // DataColumnCollection falls back to a case-insensitive match when no
                        // exact name exists, so both spellings reach one column if only one is
                        // defined.
                        rw["9a"] = (rw["9a"] != DBNull.Value ? Convert.ToDouble(rw["9a"]) : 0) + Fun.setValue(strArray[73, 4]);
                        rw["9b"] = (rw["9b"] != DBNull.Value ? Convert.ToDouble(rw["9b"]) : 0) + Fun.setValue(strArray[74, 4]);
                        rw["9c"] = (rw["9c"] != DBNull.Value ? Convert.ToDouble(rw["9c"]) : 0) + Fun.setValue(strArray[75, 4]);
                        rw["10"] = (rw["10"] != DBNull.Value ? Convert.ToDouble(rw["10"]) : 0) + Fun.setValue(strArray[76, 4]);
                        rw["10a"] = (rw["10a"] != DBNull.Value ? Convert.ToDouble(rw["10a"]) : 0) + Fun.setValue(strArray[78, 4]);
                        rw["10b"] = (rw["10b"] != DBNull.Value ? Convert.ToDouble(rw["10b"]) : 0) + Fun.setValue(strArray[79, 4]);
                        rw["10c"] = (rw["10c"] != DBNull.Value ? Convert.ToDouble(rw["10c"]) : 0) + Fun.setValue(strArray[80, 4]);
                        rw["10d"] = (rw["10d"] != DBNull.Value ? Convert.ToDouble(rw["10d"]) : 0) + Fun.setValue(strArray[81, 4]);
                        rw["11"] = (rw["11"] != DBNull.Value ? Convert.ToDouble(rw["11"]) : 0) + Fun.setValue(strArray[82, 4]);
                        rw["11a"] = (rw["11a"] != DBNull.Value ? Convert.ToDouble(rw["11a"]) : 0) + Fun.setValue(strArray[83, 4]);
                        rw["11b"] = (rw["11b"] != DBNull.Value ? Convert.ToDouble(rw["11b"]) : 0) + Fun.setValue(strArray[84, 4]);
                        rw["12"] = (rw["12"] != DBNull.Value ? Convert.ToDouble(rw["12"]) : 0) + Fun.setValue(strArray[85, 4]);
                        // An empty field adds 0 without calling Fun.setValue. A null field, from a
                        // line too short to reach it, is not "" and still goes to Fun.setValue.
                        rw["12a"] = (rw["12a"] != DBNull.Value ? Convert.ToDouble(rw["12a"]) : 0) + (strArray[86, 4] == "" ? 0 : Fun.setValue(strArray[86, 4]));
                        rw["12b"] = (rw["12b"] != DBNull.Value ? Convert.ToDouble(rw["12b"]) : 0) + (strArray[87, 4] == "" ? 0 : Fun.setValue(strArray[87, 4]));
                        // The 12c and 12d totals come from field 2 of rows 102 and 111.
                        rw["12cTotalAmount"] = (rw["12cTotalAmount"] != DBNull.Value ? Convert.ToDouble(rw["12cTotalAmount"]) : 0) + Fun.setValue(strArray[102, 2]);
                        rw["12dTotalAmtAdj"] = (rw["12dTotalAmtAdj"] != DBNull.Value ? Convert.ToDouble(rw["12dTotalAmtAdj"]) : 0) + Fun.setValue(strArray[111, 2]);
                        // Payment lines are rows 90 to 101, with field 2 going into slot 1 and
                        // field 3 into slot 2. An entry is written only when field 2 is non-empty,
                        // and the counter then advances as in the Excel branch.
                        for (h = 90; h <= 101; h++)
                        {
                            d51 = strArray[h, 2];
                            d52 = strArray[h, 3];
                            if (d51 != "")
                            {
                                AnnePaymentCST[1, AnnePaymentCurrCST] = d51;
                                AnnePaymentCST[2, AnnePaymentCurrCST] = d52;
                                // The header parts come from row 20, fields 4 to 6 for slot 3 and
                                // fields 9 to 11 for slot 4, each joined with "/".
                                AnnePaymentCST[3, AnnePaymentCurrCST] = strArray[20, 4] + "/" + strArray[20, 5] + "/" + strArray[20, 6];
                                AnnePaymentCST[4, AnnePaymentCurrCST] = strArray[20, 9] + "/" + strArray[20, 10] + "/" + strArray[20, 11];
                                // Slot 5 is joined from fields 3, 5 and 7 of row 114 only when all
                                // three are non-empty.
                                if (strArray[114, 3] != "" && strArray[114, 5] != "" && strArray[114, 7] != "")
                                    AnnePaymentCST[5, AnnePaymentCurrCST] = strArray[114, 3] + "/" + strArray[114, 5] + "/" + strArray[114, 7];
                                else
                                    AnnePaymentCST[5, AnnePaymentCurrCST] = "";
                                // Slot 7 takes field 3 of row 13.
                                AnnePaymentCST[7, AnnePaymentCurrCST] = strArray[13, 3];
                                AnnePaymentCST[8, AnnePaymentCurrCST] = "CST";
                                AnnePaymentCST[9, AnnePaymentCurrCST] = excelAudit13new.ToString();
                                AnnePaymentCurrCST++;
                            }
                        }
                        // RAO lines are rows 105 to 109, five rows against six in the Excel
                        // layout. Fields 1, 2 and 3 go into slots 3 to 5, and field 2 must be
                        // non-empty.
                        for (h = 105; h <= 109; h++)
                        {
                            d50 = strArray[h, 1];
                            d51 = strArray[h, 2];
                            d52 = strArray[h, 3];
                            if (d51 != "")
                            {
                                AnneRAOCST[1, AnneRAOCurrCST] = excelAudit13new.ToString();
                                AnneRAOCST[2, AnneRAOCurrCST] = "CSTRAO";
                                AnneRAOCST[3, AnneRAOCurrCST] = d50;
                                AnneRAOCST[4, AnneRAOCurrCST] = d51;
                                AnneRAOCST[5, AnneRAOCurrCST] = d52;
                                AnneRAOCurrCST++;
                            }
                        }
                        // This is the same write-back as the Excel branch: attach on first use,
                        // otherwise append a copy and remove the original.
                        if (CST.Rows.Count == 0)
                            CST.Rows.Add(rw);
                        else
                        {
                            CST.ImportRow(rw);
                            CST.Rows.RemoveAt(0);
                        }
                    }
                    else
                    {
                        // In the older layout the flags sit in row 19, and every section starts
                        // higher than in the versioned layout.
                        if (strArray[19, 4] == "Yes")
                            rw["Def"] = 1;
                        else if (strArray[19, 3] == "Yes")
                            rw["Exep"] = 1;
                        // Totals come from field 4 of rows 20 to 35 in an unbroken run, with no
                        // row passed over before field 3.
                        rw["1"] = (rw["1"] != DBNull.Value ? Convert.ToDouble(rw["1"]) : 0) + Fun.setValue(strArray[20, 4]);
                        rw["1a"] = (rw["1a"] != DBNull.Value ? Convert.ToDouble(rw["1a"]) : 0) + Fun.setValue(strArray[21, 4]);
                        rw["1b"] = (rw["1b"] != DBNull.Value ? Convert.ToDouble(rw["1b"]) : 0) + Fun.setValue(strArray[22, 4]);
                        rw["1c"] = (rw["1c"] != DBNull.Value ? Convert.ToDouble(rw["1c"]) : 0) + Fun.setValue(strArray[23, 4]);
                        rw["1d"] = (rw["1d"] != DBNull.Value ? Convert.ToDouble(rw["1d"]) : 0) + Fun.setValue(strArray[24, 4]);
                        rw["1e"] = (rw["1e"] != DBNull.Value ? Convert.ToDouble(rw["1e"]) : 0) + Fun.setValue(strArray[25, 4]);
                        rw["1f"] = (rw["1f"] != DBNull.Value ? Convert.ToDouble(rw["1f"]) : 0) + Fun.setValue(strArray[26, 4]);
                        rw["1g"] = (rw["1g"] != DBNull.Value ? Convert.ToDouble(rw["1g"]) : 0) + Fun.setValue(strArray[27, 4]);
                        rw["1h"] = (rw["1h"] != DBNull.Value ? Convert.ToDouble(rw["1h"]) : 0) + Fun.setValue(strArray[28, 4]);
                        rw["2"] = (rw["2"] != DBNull.Value ? Convert.ToDouble(rw["2"]) : 0) + Fun.setValue(strArray[29, 4]);
                        rw["2a"] = (rw["2a"] != DBNull.Value ? Convert.ToDouble(rw["2a"]) : 0) + Fun.setValue(strArray[30, 4]);
                        rw["2b"] = (rw["2b"] != DBNull.Value ? Convert.ToDouble(rw["2b"]) : 0) + Fun.setValue(strArray[31, 4]);
                        rw["2c"] = (rw["2c"] != DBNull.Value ? Convert.ToDouble(rw["2c"]) : 0) + Fun.setValue(strArray[32, 4]);
                        rw["3"] = (rw["3"] != DBNull.Value ? Convert.ToDouble(rw["3"]) : 0) + Fun.setValue(strArray[33, 4]);
                        rw["3a"] = (rw["3a"] != DBNull.Value ? Convert.ToDouble(rw["3a"]) : 0) + Fun.setValue(strArray[34, 4]);
                        rw["4"] = (rw["4"] != DBNull.Value ? Convert.ToDouble(rw["4"]) : 0) + Fun.setValue(strArray[35, 4]);
                        for (h = 38; h <= 42; h++)
                        {
                            d50 = strArray[h, 2];
                            d51 = strArray[h, 3];
                            d52 = strArray[h, 4];
                            if (d50 != "")
                            {
                                for (g = 0; g < 20; g++)
                                {
                                    if (CST4ARate[g] != "" && CST4ARate[g] != null)
                                    {
                                        if (CST4ARate[g] == (Convert.ToDouble(d50.Substring(0, d50.Length - 1))).ToString())
                                        {
                                            CST4ARate[g] = (Convert.ToDouble(d50.Substring(0, d50.Length - 1))).ToString();
                                            CST4ASales[g] = (Convert.ToDouble(CST4ASales[g]) + Convert.ToDouble(d51)).ToString();
                                            CST4ATax[g] = (Convert.ToDouble(CST4ATax[g]) + Convert.ToDouble(d52)).ToString();
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        CST4ARate[g] = (Convert.ToDouble(d50.Substring(0, d50.Length - 1))).ToString();
                                        CST4ASales[g] = d51;
                                        CST4ATax[g] = d52;
                                        break;
                                    }
                                }
                            }
                        }
                        rw["4ATotalSales"] = (rw["4ATotalSales"] != DBNull.Value ? Convert.ToDouble(rw["4ATotalSales"]) : 0) + Fun.setValue(strArray[43, 2]);
                        rw["4ATotalTax"] = (rw["4ATotalTax"] != DBNull.Value ? Convert.ToDouble(rw["4ATotalTax"]) : 0) + Fun.setValue(strArray[43, 3]);
                        for (h = 46; h <= 50; h++)
                        {
                            d50 = strArray[h, 2];
                            d51 = strArray[h, 3];
                            d52 = strArray[h, 4];
                            if (d50 != "")
                            {
                                for (g = 0; g < 20; g++)
                                {
                                    if (CST4BRate[g] != "" && CST4BRate[g] != null)
                                    {
                                        if (CST4BRate[g] == (Convert.ToDouble(d50.Substring(0, d50.Length - 1))).ToString())
                                        {
                                            CST4BRate[g] = (Convert.ToDouble(d50.Substring(0, d50.Length - 1))).ToString();
                                            CST4BSales[g] = (Convert.ToDouble(CST4BSales[g]) + Convert.ToDouble(d51)).ToString();
                                            CST4BTax[g] = (Convert.ToDouble(CST4BTax[g]) + Convert.ToDouble(d52)).ToString();
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        CST4BRate[g] = (Convert.ToDouble(d50.Substring(0, d50.Length - 1))).ToString();
                                        CST4BSales[g] = d51;
                                        CST4BTax[g] = d52;
                                        break;
                                    }
                                }
                            }
                        }
                        rw["4BTotalSales"] = (rw["4BTotalSales"] != DBNull.Value ? Convert.ToDouble(rw["4BTotalSales"]) : 0) + Fun.setValue(strArray[51, 2]);
                        rw["4BTotalTax"] = (rw["4BTotalTax"] != DBNull.Value ? Convert.ToDouble(rw["4BTotalTax"]) : 0) + Fun.setValue(strArray[51, 3]);
                        for (h = 54; h <= 58; h++)
                        {
                            d50 = strArray[h, 2];
                            d51 = strArray[h, 3];
                            d52 = strArray[h, 4];
                            if (d50 != "")
                            {
                                for (g = 0; g < 20; g++)
                                {
                                    if (CST4CRate[g] != "" && CST4CRate[g] != null)
                                    {
                                        if (CST4CRate[g] == (Convert.ToDouble(d50.Substring(0, d50.Length - 1))).ToString())
                                        {
                                            CST4CRate[g] = (Convert.ToDouble(d50.Substring(0, d50.Length - 1))).ToString();
                                            CST4CSales[g] = (Convert.ToDouble(CST4CSales[g]) + Convert.ToDouble(d51)).ToString();
                                            CST4CTax[g] = (Convert.ToDouble(CST4CTax[g]) + Convert.ToDouble(d52)).ToString();
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        CST4CRate[g] = (Convert.ToDouble(d50.Substring(0, d50.Length - 1))).ToString();
                                        CST4CSales[g] = d51;
                                        CST4CTax[g] = d52;
                                        break;
                                    }
                                }
                            }
                        }
                        rw["4CTotalSales"] = (rw["4CTotalSales"] != DBNull.Value ? Convert.ToDouble(rw["4CTotalSales"]) : 0) + Fun.setValue(strArray[59, 2]);
                        rw["4CTotalTax"] = (rw["4CTotalTax"] != DBNull.Value ? Convert.ToDouble(rw["4CTotalTax"]) : 0) + Fun.setValue(strArray[59, 3]);
                        // Fields 5 to 9b come from rows 60 to 65, and fields 10 to 12 continue at
                        // rows 66 to 75 with row 67 passed over.
                        rw["5"] = (rw["5"] != DBNull.Value ? Convert.ToDouble(rw["5"]) : 0) + Fun.setValue(strArray[60, 4]);
                        rw["6"] = (rw["6"] != DBNull.Value ? Convert.ToDouble(rw["6"]) : 0) + Fun.setValue(strArray[61, 4]);
                        rw["7"] = (rw["7"] != DBNull.Value ? Convert.ToDouble(rw["7"]) : 0) + Fun.setValue(strArray[62, 4]);
                        rw["8"] = (rw["8"] != DBNull.Value ? Convert.ToDouble(rw["8"]) : 0) + Fun.setValue(strArray[63, 4]);
                        rw["9a"] = (rw["9a"] != DBNull.Value ? Convert.ToDouble(rw["9a"]) : 0) + Fun.setValue(strArray[64, 4]);
                        rw["9b"] = (rw["9b"] != DBNull.Value ? Convert.ToDouble(rw["9b"]) : 0) + Fun.setValue(strArray[65, 4]);
                        // This layout has no 9c figure, so the running 9c total is kept as it is,
                        // or set to 0 when it is still empty.
                        rw["9c"] = (rw["9c"] != DBNull.Value ? Convert.ToDouble(rw["9c"]) : 0);
                        rw["10"] = (rw["10"] != DBNull.Value ? Convert.ToDouble(rw["10"]) : 0) + Fun.setValue(strArray[66, 4]);
                        rw["10a"] = (rw["10a"] != DBNull.Value ? Convert.ToDouble(rw["10a"]) : 0) + Fun.setValue(strArray[68, 4]);
                        rw["10b"] = (rw["10b"] != DBNull.Value ? Convert.ToDouble(rw["10b"]) : 0) + Fun.setValue(strArray[69, 4]);
                        rw["10c"] = (rw["10c"] != DBNull.Value ? Convert.ToDouble(rw["10c"]) : 0) + Fun.setValue(strArray[70, 4]);
                        rw["10d"] = (rw["10d"] != DBNull.Value ? Convert.ToDouble(rw["10d"]) : 0) + Fun.setValue(strArray[71, 4]);
                        rw["11"] = (rw["11"] != DBNull.Value ? Convert.ToDouble(rw["11"]) : 0) + Fun.setValue(strArray[72, 4]);
                        rw["11a"] = (rw["11a"] != DBNull.Value ? Convert.ToDouble(rw["11a"]) : 0) + Fun.setValue(strArray[73, 4]);
                        rw["11b"] = (rw["11b"] != DBNull.Value ? Convert.ToDouble(rw["11b"]) : 0) + Fun.setValue(strArray[74, 4]);
                        rw["12"] = (rw["12"] != DBNull.Value ? Convert.ToDouble(rw["12"]) : 0) + Fun.setValue(strArray[75, 4]);
                        // As in the versioned layout, an empty 12a or 12b field adds 0 without
                        // calling Fun.setValue.
                        rw["12a"] = (rw["12a"] != DBNull.Value ? Convert.ToDouble(rw["12a"]) : 0) + (strArray[76, 4] == "" ? 0 : Fun.setValue(strArray[76, 4]));
                        rw["12b"] = (rw["12b"] != DBNull.Value ? Convert.ToDouble(rw["12b"]) : 0) + (strArray[77, 4] == "" ? 0 : Fun.setValue(strArray[77, 4]));
                        // The 12c and 12d totals come from field 2 of rows 92 and 100.
                        rw["12cTotalAmount"] = (rw["12cTotalAmount"] != DBNull.Value ? Convert.ToDouble(rw["12cTotalAmount"]) : 0) + Fun.setValue(strArray[92, 2]);
                        rw["12dTotalAmtAdj"] = (rw["12dTotalAmtAdj"] != DBNull.Value ? Convert.ToDouble(rw["12dTotalAmtAdj"]) : 0) + Fun.setValue(strArray[100, 2]);
                        // Payment lines are rows 80 to 91. The header parts come from row 17, slot
                        // 5 from row 102 and slot 7 from field 3 of row 12.
                        for (h = 80; h <= 91; h++)
                        {
                            d51 = strArray[h, 2];
                            d52 = strArray[h, 3];
                            if (d51 != "")
                            {
                                AnnePaymentCST[1, AnnePaymentCurrCST] = d51;
                                AnnePaymentCST[2, AnnePaymentCurrCST] = d52;
                                AnnePaymentCST[3, AnnePaymentCurrCST] = strArray[17, 4] + "/" + strArray[17, 5] + "/" + strArray[17, 6];
                                AnnePaymentCST[4, AnnePaymentCurrCST] = strArray[17, 9] + "/" + strArray[17, 10] + "/" + strArray[17, 11];
                                if (strArray[102, 3] != "" && strArray[102, 5] != "" && strArray[102, 7] != "")
                                    AnnePaymentCST[5, AnnePaymentCurrCST] = strArray[102, 3] + "/" + strArray[102, 5] + "/" + strArray[102, 7];
                                else
                                    AnnePaymentCST[5, AnnePaymentCurrCST] = "";
                                AnnePaymentCST[7, AnnePaymentCurrCST] = strArray[12, 3];
                                AnnePaymentCST[8, AnnePaymentCurrCST] = "CST";
                                AnnePaymentCST[9, AnnePaymentCurrCST] = excelAudit13new.ToString();
                                AnnePaymentCurrCST++;
                            }
                        }
                        // RAO lines are rows 95 to 99, with fields 1 to 3 going into slots 3 to 5.
                        for (h = 95; h <= 99; h++)
                        {
                            d50 = strArray[h, 1];
                            d51 = strArray[h, 2];
                            d52 = strArray[h, 3];
                            if (d51 != "")
                            {
                                AnneRAOCST[1, AnneRAOCurrCST] = excelAudit13new.ToString();
                                AnneRAOCST[2, AnneRAOCurrCST] = "CSTRAO";
                                AnneRAOCST[3, AnneRAOCurrCST] = d50;
                                AnneRAOCST[4, AnneRAOCurrCST] = d51;
                                AnneRAOCST[5, AnneRAOCurrCST] = d52;
                                AnneRAOCurrCST++;
                            }
                        }
                        if (CST.Rows.Count == 0)
                            CST.Rows.Add(rw);
                        else
                        {
                            CST.ImportRow(rw);
                            CST.Rows.RemoveAt(0);
                        }
                    }
                    // Both text layouts share this column step and summary call. The summary
                    // routine receives the file name rather than the parsed grid.
                    coloumno = coloumno + 2;
                    addCSTsummarysheetText(filename, coloumno);
                }
            }
            catch (Exception ex)
            {
                // Nothing of the failed file stays: row fields, rate slots and the payment and
                // adjustment counters are put back as they were. When CST was empty, the new row
                // is never attached.
                if (keptRow != null)
                    CST.Rows[0].ItemArray = keptRow;
                // The fields are pointed back at the cloned arrays rather than having their
                // contents copied. Any other reference still held to the replaced arrays therefore
                // keeps the partly updated values.
                CST4ARate = keptRates[0]; CST4ASales = keptRates[1]; CST4ATax = keptRates[2]; CST4BRate = keptRates[3]; CST4BSales = keptRates[4]; CST4BTax = keptRates[5]; CST4CRate = keptRates[6]; CST4CSales = keptRates[7]; CST4CTax = keptRates[8];
                // Putting the counters back makes the next file write over whatever annexure
                // entries this file had added.
                AnnePaymentCurrCST = keptPayments; AnneRAOCurrCST = keptRAO;
                // This is called only after the rollback, with the method name and a file name as
                // labels.
                Fun.RaiseError(ex, "addToCST", "frmImportFromRem2.cs");
            }
            finally
            {
                // Text files never open a workbook, and a failed Open leaves none, so Close is
                // skipped in those cases. Passing false closes the workbook without saving any
                // changes.
                if (excelApp2.Workbooks.Count != 0)
                    excelApp2.Workbooks[1].Close(false, missing, missing);
                // This runs for both branches, so each call ends the Excel instance it started.
                excelApp2.Quit();
            }
        }
    }
}
