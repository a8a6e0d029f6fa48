/*
 * Merges one VAT return at a time into running totals held on the form: a one-row DataTable of
 * summed boxes, three sets of parallel per-rate string arrays, and two annex grids filled column
 * by column at moving counters. The return is read either from fixed cells of a workbook opened
 * through Excel interop, or from a pipe-delimited text file loaded into a 300-by-14 grid and read
 * at fixed line and field positions that depend on a layout label. Before anything changes, the
 * row values, rate arrays and annex counters are saved, and the catch puts them back when the file
 * fails. After the totals are written back, coloumno moves on by 2 and the file goes to a summary
 * writer, the worksheet version or the text version. An Excel instance is started and quit within
 * every call, whichever branch runs.
 */
using Microsoft.Office.Interop.Excel;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.FileIO;
using System;
using System.CodeDom;
using System.Data;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
namespace AuditNew
{
    public partial class frmimportFromRem2 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Adds one VAT return file's figures to the running row of VAT233, the per-rate arrays and
        /// the payment and refund annexes, then passes the file to a summary sheet writer. A name
        /// ending in ".xls" is read from its second worksheet through Excel. Any other name is read
        /// as pipe-delimited text, in one of two line layouts chosen by the label on the file's
        /// second line.
        /// </summary>
        private void addToVAT233(string fileName)
        {
            // In the Excel branch conRef, F4ref and exRef hold cell addresses built from a column
            // letter and a row number, such as "J81". In both text branches the same variables
            // hold the field text itself, taken from the grid. What they contain therefore depends
            // on the branch that is running, not on their names.
            string conRef;
            string F4ref;
            string exRef;
            // lform holds the fields of the text line being split. It is replaced on each line,
            // and only its values survive, copied into vals.
            string[] lform;
            // vals is the text file as a grid indexed [line, field]. Cells that no line reached
            // stay null, which the figure reads treat as zero and the annex reads handle as noted
            // where they occur.
            string[,] vals;
            string tmp;
            // cx counts the lines read so far and becomes the row index of the next line. cy walks
            // the fields of one line.
            int cy, cx;

            // The Excel instance is created before the try so that the finally block can close and
            // quit it on every path. This includes the text path, where no workbook is opened.
            var excelAppa = new Microsoft.Office.Interop.Excel.ApplicationClass();
            // The totals, rate lines and annexure counts as they were before this file, put back
            // in the catch below when the file fails part-way.
            object[] keptRow = VAT233.Rows.Count == 0 ? null : VAT233.Rows[0].ItemArray;
            // Each array is cloned so that the saved copy has its own slots. The rate loops write
            // into slots in place, and Array.Resize swaps a longer array into the field, so
            // restoring the clone also brings back the old length. For example, if TaxRate1 had 4
            // slots and this file grows it to 5 before failing, the catch puts the 4-slot copy
            // back. The strings inside are shared, which is enough because a string is never
            // changed in place.
            string[][] keptRates = { (string[])TaxRate1.Clone(), (string[])Net1.Clone(), (string[])TaxAmt1.Clone(), (string[])TaxRate2.Clone(), (string[])Net2.Clone(), (string[])TaxAmt2.Clone(), (string[])rate1.Clone(), (string[])Tax1.Clone(), (string[])Amt1.Clone() };
            // Only the two annex counters are saved, not the AnnePayment and AnneRAO grids.
            // Entries written by a failed file stay in the grids beyond the restored counters,
            // where the next file that adds entries writes over them.
            int keptPayments = AnnePaymentCurr, keptRAO = AnneRAOCurr;

            try
            {
                Microsoft.Office.Interop.Excel.Workbook bka;
                Microsoft.Office.Interop.Excel.Worksheet form1;
                Microsoft.Office.Interop.Excel.Range excelCella;
                // r is the one row that every add in both branches reads and writes. Which row
                // object it is depends on whether VAT233 is still empty.
                DataRow r;
                int j;
                string rate;
                int i;

                // VAT233 holds a single running row shared by all files. The first file builds a
                // detached row with NewRow. Every later file edits row 0 in place, so each column
                // ends up as the sum over all files added so far.
                if (VAT233.Rows.Count == 0)
                {
                    // A row from NewRow follows the table's schema but is not yet in Rows, and
                    // columns without a default hold DBNull. The DBNull test in each add then
                    // starts the total at 0, so a first file with 6A = 100 stores 0 + 100 = 100.
                    r = VAT233.NewRow();
                }
                else
                {
                    // Because r is the live row, each add below changes the table at once, before
                    // the write-back further down. That is why the catch restores row 0 from
                    // keptRow instead of just dropping r.
                    r = VAT233.Rows[0];
                }

                FileStream fs;
                StreamReader sr;
                // In the second text layout, line is used two ways. First it is a line index into
                // vals for payments. Then it counts the cells passed in row-major scans of the
                // whole grid, and that count is divided by the field count to get a line.
                int line;
                // found is a 0/1 flag set by the refund scan in the second text layout.
                int found;

                // EndsWith is case-sensitive, so only names ending in lower-case ".xls" are opened
                // in Excel. ".XLS", ".xlsx" and every other name are read as pipe-delimited text.
                if (fileName.EndsWith(".xls"))
                {
                    // The workbook opened here is the only one this Excel instance holds, which
                    // lets the finally block close it as Workbooks[1]. A missing or unreadable
                    // file throws from Open and reaches the catch before any total has changed.
                    bka = excelAppa.Workbooks.Open(fileName, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv);
                    // Figures are read from the second worksheet (Sheets is 1-based). Every value
                    // is taken from a fixed cell address, so the workbook must follow this cell
                    // layout exactly.
                    form1 = (Microsoft.Office.Interop.Excel.Worksheet)bka.Sheets[2];
                    excelCella = form1.Cells;

                    r["6A"] = (r["6A"] != System.DBNull.Value ? System.Convert.ToDouble(r["6A"]) : (Int32)0) + Convert.ToDouble((form1.Range["V27"]).Value2);
                    r["6B"] = (r["6B"] != System.DBNull.Value ? System.Convert.ToDouble(r["6B"]) : (Int32)0) + Convert.ToDouble((form1.Range["V28"]).Value2);
                    r["6C"] = (r["6C"] != System.DBNull.Value ? System.Convert.ToDouble(r["6C"]) : (Int32)0) + Convert.ToDouble((form1.Range["V29"]).Value2);
                    r["6D"] = (r["6D"] != System.DBNull.Value ? System.Convert.ToDouble(r["6D"]) : (Int32)0) + Convert.ToDouble((form1.Range["V30"]).Value2);
                    r["6E"] = (r["6E"] != System.DBNull.Value ? System.Convert.ToDouble(r["6E"]) : (Int32)0) + Convert.ToDouble((form1.Range["V31"]).Value2);
                    r["6F"] = (r["6F"] != System.DBNull.Value ? System.Convert.ToDouble(r["6F"]) : (Int32)0) + Convert.ToDouble((form1.Range["V32"]).Value2);
                    r["6G"] = (r["6G"] != System.DBNull.Value ? System.Convert.ToDouble(r["6G"]) : (Int32)0) + Convert.ToDouble((form1.Range["V33"]).Value2);
                    r["6H"] = (r["6H"] != System.DBNull.Value ? System.Convert.ToDouble(r["6H"]) : (Int32)0) + Convert.ToDouble((form1.Range["V34"]).Value2);
                    r["6I"] = (r["6I"] != System.DBNull.Value ? System.Convert.ToDouble(r["6I"]) : (Int32)0) + Convert.ToDouble((form1.Range["V35"]).Value2);
                    r["6J"] = (r["6J"] != System.DBNull.Value ? System.Convert.ToDouble(r["6J"]) : (Int32)0) + Convert.ToDouble((form1.Range["V36"]).Value2);
                    // 6K skips V37 and V38 and continues at V39. The 6 block covers V27–V36 and
                    // then V39–V45.
                    r["6K"] = (r["6K"] != System.DBNull.Value ? System.Convert.ToDouble(r["6K"]) : (Int32)0) + Convert.ToDouble((form1.Range["V39"]).Value2);
                    r["6L"] = (r["6L"] != System.DBNull.Value ? System.Convert.ToDouble(r["6L"]) : (Int32)0) + Convert.ToDouble((form1.Range["V40"]).Value2);
                    r["6M"] = (r["6M"] != System.DBNull.Value ? System.Convert.ToDouble(r["6M"]) : (Int32)0) + Convert.ToDouble((form1.Range["V41"]).Value2);
                    r["6N"] = (r["6N"] != System.DBNull.Value ? System.Convert.ToDouble(r["6N"]) : (Int32)0) + Convert.ToDouble((form1.Range["V42"]).Value2);
                    r["6O"] = (r["6O"] != System.DBNull.Value ? System.Convert.ToDouble(r["6O"]) : (Int32)0) + Convert.ToDouble((form1.Range["V43"]).Value2);
                    r["6P"] = (r["6P"] != System.DBNull.Value ? System.Convert.ToDouble(r["6P"]) : (Int32)0) + Convert.ToDouble((form1.Range["V44"]).Value2);
                    // Column names are spelled in mixed case here ("6A", "6q"), and the text
                    // branch uses "6a" and so on. DataRow lookup by name falls back to a
                    // case-insensitive match when there is no exact one, so both spellings reach
                    // the same column as long as the table holds only one of them.
                    r["6q"] = (r["6q"] != System.DBNull.Value ? System.Convert.ToDouble(r["6q"]) : (Int32)0) + Convert.ToDouble((form1.Range["V45"]).Value2);

                    // Section 7 reads V49, V51–V54, V56, V58 and V60–V63, with one empty row
                    // between the groups.
                    r["7A"] = (r["7A"] != System.DBNull.Value ? System.Convert.ToDouble(r["7A"]) : (Int32)0) + Convert.ToDouble((form1.Range["V49"]).Value2);

                    r["7BA"] = (r["7BA"] != System.DBNull.Value ? System.Convert.ToDouble(r["7BA"]) : (Int32)0) + Convert.ToDouble((form1.Range["V51"]).Value2);
                    r["7BB"] = (r["7BB"] != System.DBNull.Value ? System.Convert.ToDouble(r["7BB"]) : (Int32)0) + Convert.ToDouble((form1.Range["V52"]).Value2);
                    r["7BC"] = (r["7BC"] != System.DBNull.Value ? System.Convert.ToDouble(r["7BC"]) : (Int32)0) + Convert.ToDouble((form1.Range["V53"]).Value2);
                    r["7BD"] = (r["7BD"] != System.DBNull.Value ? System.Convert.ToDouble(r["7BD"]) : (Int32)0) + Convert.ToDouble((form1.Range["V54"]).Value2);

                    // 7CA and 7DA each come from a single cell, V56 and V58.
                    r["7CA"] = (r["7CA"] != System.DBNull.Value ? System.Convert.ToDouble(r["7CA"]) : (Int32)0) + Convert.ToDouble((form1.Range["V56"]).Value2);

                    r["7DA"] = (r["7DA"] != System.DBNull.Value ? System.Convert.ToDouble(r["7DA"]) : (Int32)0) + Convert.ToDouble((form1.Range["V58"]).Value2);

                    r["7EA"] = (r["7EA"] != System.DBNull.Value ? System.Convert.ToDouble(r["7EA"]) : (Int32)0) + Convert.ToDouble((form1.Range["V60"]).Value2);
                    r["7EB"] = (r["7EB"] != System.DBNull.Value ? System.Convert.ToDouble(r["7EB"]) : (Int32)0) + Convert.ToDouble((form1.Range["V61"]).Value2);
                    r["7EC"] = (r["7EC"] != System.DBNull.Value ? System.Convert.ToDouble(r["7EC"]) : (Int32)0) + Convert.ToDouble((form1.Range["V62"]).Value2);
                    r["7F"] = (r["7F"] != System.DBNull.Value ? System.Convert.ToDouble(r["7F"]) : (Int32)0) + Convert.ToDouble((form1.Range["V63"]).Value2);

                    // Section 8 reads V67–V71 into five boxes, A to E.
                    r["8A"] = (r["8A"] != System.DBNull.Value ? System.Convert.ToDouble(r["8A"]) : (Int32)0) + Convert.ToDouble((form1.Range["V67"]).Value2);
                    r["8B"] = (r["8B"] != System.DBNull.Value ? System.Convert.ToDouble(r["8B"]) : (Int32)0) + Convert.ToDouble((form1.Range["V68"]).Value2);
                    r["8C"] = (r["8C"] != System.DBNull.Value ? System.Convert.ToDouble(r["8C"]) : (Int32)0) + Convert.ToDouble((form1.Range["V69"]).Value2);
                    r["8D"] = (r["8D"] != System.DBNull.Value ? System.Convert.ToDouble(r["8D"]) : (Int32)0) + Convert.ToDouble((form1.Range["V70"]).Value2);
                    r["8E"] = (r["8E"] != System.DBNull.Value ? System.Convert.ToDouble(r["8E"]) : (Int32)0) + Convert.ToDouble((form1.Range["V71"]).Value2);

                    // Section 9 reads V75–V77, three rows below the end of section 8.
                    r["9A"] = (r["9A"] != System.DBNull.Value ? System.Convert.ToDouble(r["9A"]) : (Int32)0) + Convert.ToDouble((form1.Range["V75"]).Value2);
                    r["9B"] = (r["9B"] != System.DBNull.Value ? System.Convert.ToDouble(r["9B"]) : (Int32)0) + Convert.ToDouble((form1.Range["V76"]).Value2);
                    r["9C"] = (r["9C"] != System.DBNull.Value ? System.Convert.ToDouble(r["9C"]) : (Int32)0) + Convert.ToDouble((form1.Range["V77"]).Value2);

                    // Sales rate rows 81–86: column F holds the rate, J the net amount and V the
                    // tax.
                    for (i = 81; i <= 86; i++)
                    {
                        // For i = 81 the three addresses are "F81", "J81" and "V81": the rate, net
                        // amount and tax of the same row.
                        F4ref = "F" + i;
                        conRef = "J" + i;
                        exRef = "V" + i;
                        if ((form1.Range[F4ref]).Value2 != "")
                        {
                            // A cell holding the text "20.00%" or "23.00%" maps to "20" or "23".
                            // Any other value is read as a fraction and multiplied by 100, so 0.05
                            // gives "5". Rate keys are compared as strings, so the same rate must
                            // produce the same text to share a slot.
                            if ((form1.Range[F4ref]).Value2 == "20.00%")
                                rate = "20";
                            else
                            if ((form1.Range[F4ref]).Value2 == "23.00%")
                                rate = "23";
                            else
                                rate = (Convert.ToString(Convert.ToDouble((form1.Range[F4ref]).Value2 != "" ? (form1.Range[F4ref]).Value2 : "0") * 100));
                            // TaxRate1, Net1 and TaxAmt1 are parallel arrays kept at the same
                            // length. Used slots run without gaps from index 0. The scan either
                            // finds the slot already holding this rate and adds to its amounts, or
                            // reaches the first empty slot, claims it for the rate and grows all
                            // three arrays by one. Each rate therefore sits in one slot only, and
                            // the growth leaves a trailing empty slot for the next new rate.
                            for (j = 0; j <= TaxRate1.Length; j++)
                                if (TaxRate1[j] != "" && TaxRate1[j] != null)
                                {
                                    // Keys match only as identical text. A slot holding "20" and a
                                    // new rate "20.5" stay separate, and the "5" this branch makes
                                    // from 0.05 differs from the "5.00" the text branches keep for
                                    // the same rate.
                                    if (TaxRate1[j] == rate)
                                    {
                                        // Writing the rate back into a slot that already holds it
                                        // leaves the key unchanged. The work of this branch is the
                                        // two additions below.
                                        TaxRate1[j] = rate;
                                        Net1[j] = Convert.ToString(Convert.ToDouble(Net1[j]) + Convert.ToDouble((form1.Range[conRef]).Value2 != "" ? (form1.Range[conRef]).Value2 : "0"));
                                        TaxAmt1[j] = Convert.ToString(Convert.ToDouble(TaxAmt1[j]) + Convert.ToDouble((form1.Range[exRef]).Value2 != "" ? (form1.Range[exRef]).Value2 : "0"));
                                        // break ends the scan at the matching slot, so a row's
                                        // amounts are added once and the later slots are not
                                        // looked at.
                                        break;
                                    }
                                }
                                else
                                {
                                    // Used slots run without gaps from 0, so the first free slot
                                    // met is the one just after the last used rate. A rate not yet
                                    // seen is stored there.
                                    TaxRate1[j] = rate;
                                    Net1[j] = Convert.ToString(Convert.ToDouble(Net1[j]) + Convert.ToDouble((form1.Range[conRef]).Value2 != "" ? (form1.Range[conRef]).Value2 : "0"));
                                    TaxAmt1[j] = Convert.ToString(Convert.ToDouble(TaxAmt1[j]) + Convert.ToDouble((form1.Range[exRef]).Value2 != "" ? (form1.Range[exRef]).Value2 : "0"));
                                    // Array.Resize keeps the existing entries and adds one null
                                    // slot at the end, which the empty-slot test treats as free.
                                    Array.Resize(ref TaxRate1, TaxRate1.Length + 1);
                                    // All three arrays grow together so that an index names the
                                    // same rate in each. Resizing only TaxRate1 would let a later
                                    // new rate land on an index that Net1 or TaxAmt1 does not
                                    // have.
                                    Array.Resize(ref Net1, Net1.Length + 1);
                                    Array.Resize(ref TaxAmt1, TaxAmt1.Length + 1);
                                    // break is needed after claiming the slot. Without it the scan
                                    // would move on to the new trailing slot, find it empty and
                                    // store the same rate a second time.
                                    break;
                                }
                        }
                    }

                    // The section totals come from row 87, with J holding the total sale and V the
                    // total tax. They are added as read, not rebuilt from the rate rows above.
                    r["10TotalSale"] = (r["10TotalSale"] != System.DBNull.Value ? System.Convert.ToDouble(r["10TotalSale"]) : (Int32)0) + Convert.ToDouble((form1.Range["J87"]).Value2);
                    r["10TotalTax"] = (r["10TotalTax"] != System.DBNull.Value ? System.Convert.ToDouble(r["10TotalTax"]) : (Int32)0) + Convert.ToDouble((form1.Range["V87"]).Value2);
                    // 10A comes from V89, two rows below the totals row.
                    r["10A"] = (r["10A"] != System.DBNull.Value ? System.Convert.ToDouble(r["10A"]) : (Int32)0) + Convert.ToDouble((form1.Range["V89"]).Value2);

                    // Section 11 reads thirteen boxes, a to m, from V93 to V105 with no gap. This
                    // layout has no 11e1 box, which only the first text layout fills.
                    r["11a"] = (r["11a"] != System.DBNull.Value ? System.Convert.ToDouble(r["11a"]) : (Int32)0) + Convert.ToDouble((form1.Range["V93"]).Value2);
                    r["11b"] = (r["11b"] != System.DBNull.Value ? System.Convert.ToDouble(r["11b"]) : (Int32)0) + Convert.ToDouble((form1.Range["V94"]).Value2);
                    r["11c"] = (r["11c"] != System.DBNull.Value ? System.Convert.ToDouble(r["11c"]) : (Int32)0) + Convert.ToDouble((form1.Range["V95"]).Value2);
                    r["11d"] = (r["11d"] != System.DBNull.Value ? System.Convert.ToDouble(r["11d"]) : (Int32)0) + Convert.ToDouble((form1.Range["V96"]).Value2);
                    r["11e"] = (r["11e"] != System.DBNull.Value ? System.Convert.ToDouble(r["11e"]) : (Int32)0) + Convert.ToDouble((form1.Range["V97"]).Value2);
                    r["11f"] = (r["11f"] != System.DBNull.Value ? System.Convert.ToDouble(r["11f"]) : (Int32)0) + Convert.ToDouble((form1.Range["V98"]).Value2);
                    r["11g"] = (r["11g"] != System.DBNull.Value ? System.Convert.ToDouble(r["11g"]) : (Int32)0) + Convert.ToDouble((form1.Range["V99"]).Value2);
                    r["11h"] = (r["11h"] != System.DBNull.Value ? System.Convert.ToDouble(r["11h"]) : (Int32)0) + Convert.ToDouble((form1.Range["V100"]).Value2);
                    r["11i"] = (r["11i"] != System.DBNull.Value ? System.Convert.ToDouble(r["11i"]) : (Int32)0) + Convert.ToDouble((form1.Range["V101"]).Value2);
                    r["11j"] = (r["11j"] != System.DBNull.Value ? System.Convert.ToDouble(r["11j"]) : (Int32)0) + Convert.ToDouble((form1.Range["V102"]).Value2);
                    r["11k"] = (r["11k"] != System.DBNull.Value ? System.Convert.ToDouble(r["11k"]) : (Int32)0) + Convert.ToDouble((form1.Range["V103"]).Value2);
                    r["11l"] = (r["11l"] != System.DBNull.Value ? System.Convert.ToDouble(r["11l"]) : (Int32)0) + Convert.ToDouble((form1.Range["V104"]).Value2);
                    r["11m"] = (r["11m"] != System.DBNull.Value ? System.Convert.ToDouble(r["11m"]) : (Int32)0) + Convert.ToDouble((form1.Range["V105"]).Value2);

                    // Purchase rate rows 110–115 feed TaxRate2, Net2 and TaxAmt2 under the same
                    // slot rules as the sales loop. Here column F is always read as a fraction
                    // times 100 (0.2 gives "20"), with no text-percentage case.
                    for (i = 110; i <= 115; i++)
                    {
                        // This uses the same address pattern as the sales loop: i = 110 gives
                        // "F110", "J110" and "V110".
                        F4ref = "F" + i;
                        conRef = "J" + i;
                        exRef = "V" + i;
                        // A blank cell comes back as null, so both null and "" skip the row.
                        if ((form1.Range[F4ref]).Value2 != "" && (form1.Range[F4ref]).Value2 != null)
                            for (j = 0; j <= TaxRate2.Length; j++)
                                if (TaxRate2[j] != "" && TaxRate2[j] != null)
                                {
                                    // The key is rebuilt from the cell on every comparison rather
                                    // than kept in a local, so each test converts column F again.
                                    // A cell of 0.125 gives the key "12.5".
                                    if (TaxRate2[j] == (Convert.ToString(Convert.ToDouble((form1.Range[F4ref]).Value2 != "" ? (form1.Range[F4ref]).Value2 : "0") * 100)))
                                    {
                                        TaxRate2[j] = (Convert.ToString(Convert.ToDouble((form1.Range[F4ref]).Value2 != "" ? (form1.Range[F4ref]).Value2 : "0") * 100));
                                        // Net2 takes column J and TaxAmt2 column V of the same
                                        // row. A value that is not a number throws and rolls the
                                        // file back.
                                        Net2[j] = Convert.ToString(Convert.ToDouble(Net2[j]) + Convert.ToDouble((form1.Range[conRef]).Value2 != "" ? (form1.Range[conRef]).Value2 : "0"));
                                        TaxAmt2[j] = Convert.ToString(Convert.ToDouble(TaxAmt2[j]) + Convert.ToDouble((form1.Range[exRef]).Value2 != "" ? (form1.Range[exRef]).Value2 : "0"));
                                        break;
                                    }
                                }
                                else
                                {
                                    // A new purchase rate goes into the first free slot. Its
                                    // totals start from this row's J and V values, because the
                                    // null entries of a fresh slot convert to 0.
                                    TaxRate2[j] = (Convert.ToString(Convert.ToDouble((form1.Range[F4ref]).Value2 != "" ? (form1.Range[F4ref]).Value2 : "0") * 100));
                                    Net2[j] = Convert.ToString(Convert.ToDouble(Net2[j]) + Convert.ToDouble((form1.Range[conRef]).Value2 != "" ? (form1.Range[conRef]).Value2 : "0"));
                                    TaxAmt2[j] = Convert.ToString(Convert.ToDouble(TaxAmt2[j]) + Convert.ToDouble((form1.Range[exRef]).Value2 != "" ? (form1.Range[exRef]).Value2 : "0"));
                                    // As with the sales arrays, TaxRate2, Net2 and TaxAmt2 grow
                                    // together, and the break stops the scan from storing the rate
                                    // again in the new slot.
                                    Array.Resize(ref TaxRate2, TaxRate2.Length + 1);
                                    Array.Resize(ref Net2, Net2.Length + 1);
                                    Array.Resize(ref TaxAmt2, TaxAmt2.Length + 1);
                                    break;
                                }
                    }

                    // Purchase totals are read from row 116, with J as the amount and V as the
                    // tax, separately from the rate rows above.
                    r["12TotalPurchase"] = (r["12TotalPurchase"] != System.DBNull.Value ? System.Convert.ToDouble(r["12TotalPurchase"]) : (Int32)0) + Convert.ToDouble((form1.Range["J116"]).Value2);
                    r["12TotalTax"] = (r["12TotalTax"] != System.DBNull.Value ? System.Convert.ToDouble(r["12TotalTax"]) : (Int32)0) + Convert.ToDouble((form1.Range["V116"]).Value2);

                    // Section 13 takes purchase amounts from column S and tax from column Y of
                    // rows 120–126. Rows for d, e and f carry tax only.
                    r["13apurchase"] = (r["13apurchase"] != System.DBNull.Value ? System.Convert.ToDouble(r["13apurchase"]) : (Int32)0) + Convert.ToDouble((form1.Range["S120"]).Value2);
                    // 13b1 and 13b2 sit on rows 121 and 122, each with its own S and Y pair.
                    r["13b1purchase"] = (r["13b1purchase"] != System.DBNull.Value ? System.Convert.ToDouble(r["13b1purchase"]) : (Int32)0) + Convert.ToDouble((form1.Range["S121"]).Value2);
                    r["13b2purchase"] = (r["13b2purchase"] != System.DBNull.Value ? System.Convert.ToDouble(r["13b2purchase"]) : (Int32)0) + Convert.ToDouble((form1.Range["S122"]).Value2);
                    r["13cpurchase"] = (r["13cpurchase"] != System.DBNull.Value ? System.Convert.ToDouble(r["13cpurchase"]) : (Int32)0) + Convert.ToDouble((form1.Range["S123"]).Value2);

                    // Tax for 13a–13c sits in column Y of the same rows whose column S holds their
                    // purchase amounts.
                    r["13atax"] = (r["13atax"] != System.DBNull.Value ? System.Convert.ToDouble(r["13atax"]) : (Int32)0) + Convert.ToDouble((form1.Range["Y120"]).Value2);
                    r["13b1tax"] = (r["13b1tax"] != System.DBNull.Value ? System.Convert.ToDouble(r["13b1tax"]) : (Int32)0) + Convert.ToDouble((form1.Range["Y121"]).Value2);
                    r["13b2tax"] = (r["13b2tax"] != System.DBNull.Value ? System.Convert.ToDouble(r["13b2tax"]) : (Int32)0) + Convert.ToDouble((form1.Range["Y122"]).Value2);
                    r["13ctax"] = (r["13ctax"] != System.DBNull.Value ? System.Convert.ToDouble(r["13ctax"]) : (Int32)0) + Convert.ToDouble((form1.Range["Y123"]).Value2);
                    r["13dtax"] = (r["13dtax"] != System.DBNull.Value ? System.Convert.ToDouble(r["13dtax"]) : (Int32)0) + Convert.ToDouble((form1.Range["Y124"]).Value2);
                    r["13etax"] = (r["13etax"] != System.DBNull.Value ? System.Convert.ToDouble(r["13etax"]) : (Int32)0) + Convert.ToDouble((form1.Range["Y125"]).Value2);
                    r["13ftax"] = (r["13ftax"] != System.DBNull.Value ? System.Convert.ToDouble(r["13ftax"]) : (Int32)0) + Convert.ToDouble((form1.Range["Y126"]).Value2);

                    // Section 14 maps aa–ah to V130–V137, skips V138, then maps ba–bh to
                    // V139–V146, ca–cb to V147–V148 and da to V149.
                    r["14aa"] = (r["14aa"] != System.DBNull.Value ? System.Convert.ToDouble(r["14aa"]) : (Int32)0) + Convert.ToDouble((form1.Range["V130"]).Value2);
                    r["14ab"] = (r["14ab"] != System.DBNull.Value ? System.Convert.ToDouble(r["14ab"]) : (Int32)0) + Convert.ToDouble((form1.Range["V131"]).Value2);
                    r["14ac"] = (r["14ac"] != System.DBNull.Value ? System.Convert.ToDouble(r["14ac"]) : (Int32)0) + Convert.ToDouble((form1.Range["V132"]).Value2);
                    r["14ad"] = (r["14ad"] != System.DBNull.Value ? System.Convert.ToDouble(r["14ad"]) : (Int32)0) + Convert.ToDouble((form1.Range["V133"]).Value2);
                    r["14ae"] = (r["14ae"] != System.DBNull.Value ? System.Convert.ToDouble(r["14ae"]) : (Int32)0) + Convert.ToDouble((form1.Range["V134"]).Value2);
                    r["14af"] = (r["14af"] != System.DBNull.Value ? System.Convert.ToDouble(r["14af"]) : (Int32)0) + Convert.ToDouble((form1.Range["V135"]).Value2);
                    r["14ag"] = (r["14ag"] != System.DBNull.Value ? System.Convert.ToDouble(r["14ag"]) : (Int32)0) + Convert.ToDouble((form1.Range["V136"]).Value2);
                    r["14ah"] = (r["14ah"] != System.DBNull.Value ? System.Convert.ToDouble(r["14ah"]) : (Int32)0) + Convert.ToDouble((form1.Range["V137"]).Value2);
                    r["14ba"] = (r["14ba"] != System.DBNull.Value ? System.Convert.ToDouble(r["14ba"]) : (Int32)0) + Convert.ToDouble((form1.Range["V139"]).Value2);
                    r["14bb"] = (r["14bb"] != System.DBNull.Value ? System.Convert.ToDouble(r["14bb"]) : (Int32)0) + Convert.ToDouble((form1.Range["V140"]).Value2);
                    r["14bc"] = (r["14bc"] != System.DBNull.Value ? System.Convert.ToDouble(r["14bc"]) : (Int32)0) + Convert.ToDouble((form1.Range["V141"]).Value2);
                    r["14bd"] = (r["14bd"] != System.DBNull.Value ? System.Convert.ToDouble(r["14bd"]) : (Int32)0) + Convert.ToDouble((form1.Range["V142"]).Value2);
                    r["14be"] = (r["14be"] != System.DBNull.Value ? System.Convert.ToDouble(r["14be"]) : (Int32)0) + Convert.ToDouble((form1.Range["V143"]).Value2);
                    r["14bf"] = (r["14bf"] != System.DBNull.Value ? System.Convert.ToDouble(r["14bf"]) : (Int32)0) + Convert.ToDouble((form1.Range["V144"]).Value2);
                    r["14bg"] = (r["14bg"] != System.DBNull.Value ? System.Convert.ToDouble(r["14bg"]) : (Int32)0) + Convert.ToDouble((form1.Range["V145"]).Value2);
                    r["14bh"] = (r["14bh"] != System.DBNull.Value ? System.Convert.ToDouble(r["14bh"]) : (Int32)0) + Convert.ToDouble((form1.Range["V146"]).Value2);
                    r["14ca"] = (r["14ca"] != System.DBNull.Value ? System.Convert.ToDouble(r["14ca"]) : (Int32)0) + Convert.ToDouble((form1.Range["V147"]).Value2);
                    r["14cb"] = (r["14cb"] != System.DBNull.Value ? System.Convert.ToDouble(r["14cb"]) : (Int32)0) + Convert.ToDouble((form1.Range["V148"]).Value2);
                    r["14da"] = (r["14da"] != System.DBNull.Value ? System.Convert.ToDouble(r["14da"]) : (Int32)0) + Convert.ToDouble((form1.Range["V149"]).Value2);

                    // Payment rows 156–167 read the amount pair from columns G and O. Each filled
                    // row fills one column of AnnePayment at AnnePaymentCurr, using entries 1–5
                    // and 7–9, and advances the counter. The counter carries on across files, so
                    // payments from every file stack up in one list.
                    for (i = 156; i <= 167; i++)
                    {
                        // For i = 156 the pair is "G156" and "O156". Column G decides whether the
                        // row is a payment.
                        conRef = "G" + i;
                        exRef = "O" + i;
                        if ((form1.Range[conRef]).Value2 != "" && (form1.Range[conRef]).Value2 != null)
                        {
                            // Entries 1 and 2 are the G and O values as text. ToString is called
                            // on both, so a row whose G is filled needs O filled too, or the call
                            // throws and the file is rolled back.
                            AnnePayment[1, AnnePaymentCurr] = (form1.Range[conRef]).Value2.ToString();
                            AnnePayment[2, AnnePaymentCurr] = (form1.Range[exRef]).Value2.ToString();
                            // Date parts default to "00" when a cell is empty. N19 "15", P19 ""
                            // and R19 "2018" give "15/00/2018".
                            AnnePayment[3, AnnePaymentCurr] = (((form1.Range["N19"]).Value2 != "") ? (form1.Range["N19"]).Value2 : "00") + "/" + (((form1.Range["P19"]).Value2 != "") ? (form1.Range["P19"]).Value2 : "00") + "/" + (((form1.Range["R19"]).Value2 != "") ? (form1.Range["R19"]).Value2 : "00");
                            // Entry 4 is built the same way from X19, Z19 and AB19.
                            AnnePayment[4, AnnePaymentCurr] = (((form1.Range["X19"]).Value2 != "") ? (form1.Range["X19"]).Value2 : "00") + "/" + (((form1.Range["Z19"]).Value2 != "") ? (form1.Range["Z19"]).Value2 : "00") + "/" + (((form1.Range["AB19"]).Value2 != "") ? (form1.Range["AB19"]).Value2 : "00");
                            // The fifth entry is filled only when K181, P181 and U181 all hold
                            // something.
                            if (Convert.ToString((form1.Range["K181"]).Value2) != "" && Convert.ToString((form1.Range["P181"]).Value2) != "" && Convert.ToString((form1.Range["U181"]).Value2) != "")
                            {
                                AnnePayment[5, AnnePaymentCurr] = (((form1.Range["K181"]).Value2 != "") ? (form1.Range["K181"]).Value2 : "00") + "/" + (((form1.Range["P181"]).Value2 != "") ? (form1.Range["P181"]).Value2 : "00") + "/" + (((form1.Range["U181"]).Value2 != "") ? (form1.Range["U181"]).Value2 : "00");
                            }
                            else
                            {
                                AnnePayment[5, AnnePaymentCurr] = "";
                            }
                            // Entry 7 is P14 as text and is the same for every payment in this
                            // file. P14 must hold a value for ToString to succeed.
                            AnnePayment[7, AnnePaymentCurr] = (form1.Range["P14"]).Value2.ToString();
                            // Entry 8 is the fixed text "VAT", the same as in the payment entries
                            // of both text layouts.
                            AnnePayment[8, AnnePaymentCurr] = "VAT";
                            // Entry 9 repeats excelAudit13new, as it stands during this call, on
                            // every payment entry of the file.
                            AnnePayment[9, AnnePaymentCurr] = excelAudit13new.ToString();
                            // The counter moves only for rows that were filled, so the payment
                            // list has no blank columns between entries.
                            AnnePaymentCurr = AnnePaymentCurr + 1;
                        }
                    }
                    // 14eAmount adds G168, the row just below the last payment row.
                    r["14eAmount"] = (r["14eAmount"] != System.DBNull.Value ? System.Convert.ToDouble(r["14eAmount"]) : (Int32)0) + Convert.ToDouble((form1.Range["G168"]).Value2);
                    // Refund rows 171–175 copy B, K and U into AnneRAO entries 3–5 when K is
                    // filled. Each entry is tagged "VATRAO" and carries the same excelAudit13new
                    // value as the payments. AnneRAOCurr carries on across files like the payment
                    // counter.
                    for (i = 171; i <= 175; i++)
                    {
                        // i = 171 gives "B171", "K171" and "U171". Column K decides whether the
                        // row becomes a refund entry.
                        F4ref = "B" + i;
                        conRef = "K" + i;
                        exRef = "U" + i;
                        if ((form1.Range[conRef]).Value2 != "" && (form1.Range[conRef]).Value2 != null)
                        {
                            // Entries 1 and 2 are the same for every refund row of the file.
                            // Entries 3 to 5 are the B, K and U values, and ToString on B and U
                            // requires them to be filled whenever K is.
                            AnneRAO[1, AnneRAOCurr] = excelAudit13new.ToString();
                            AnneRAO[2, AnneRAOCurr] = "VATRAO";
                            AnneRAO[3, AnneRAOCurr] = (form1.Range[F4ref]).Value2.ToString();
                            AnneRAO[4, AnneRAOCurr] = (form1.Range[conRef]).Value2.ToString();
                            AnneRAO[5, AnneRAOCurr] = (form1.Range[exRef]).Value2.ToString();
                            AnneRAOCurr = AnneRAOCurr + 1;
                        }
                    }
                    // 14fAmount adds K176, the row just below the refund rows.
                    r["14fAmount"] = (r["14fAmount"] != System.DBNull.Value ? System.Convert.ToDouble(r["14fAmount"]) : (Int32)0) + Convert.ToDouble((form1.Range["K176"]).Value2);
                    // The write-back keeps the table at one row. For the first file the new row is
                    // added. After that, r is row 0 itself: ImportRow appends a copy of it and
                    // RemoveAt(0) drops the original, so the copy becomes row 0 for the next file.
                    if (VAT233.Rows.Count == 0)
                        VAT233.Rows.Add(r);
                    else
                    {
                        VAT233.ImportRow(r);
                        VAT233.Rows.RemoveAt(0);
                    }
                    // coloumno moves on by 2 before the summary sheet is written, so each file
                    // gets its own column position. If it was 3, this file is passed 5 and the
                    // next file 7.
                    coloumno = coloumno + 2;
                    // The worksheet itself is handed on, so the summary writer runs while the
                    // workbook is still open. The finally block closes it only after this call
                    // returns. coloumno has already moved, so the writer sees the new value.
                    addVAT233summarysheet(form1, coloumno);
                }
                else
                {
                    // The grid holds 300 lines of up to 14 fields. A file with more lines, or a
                    // line with more than 14 fields, throws IndexOutOfRangeException while loading
                    // and goes to the catch.
                    vals = new string[300, 14];
                    // FileMode.Open requires the file to exist. The stream is closed once every
                    // line is in the grid, before any figure is parsed.
                    fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                    sr = new StreamReader(fs);
                    cx = 0;
                    cy = 0;
                    while (!sr.EndOfStream)
                    {
                        // ReadLine returns the line without its line break, so the last field of a
                        // line carries no trailing newline characters.
                        tmp = sr.ReadLine();
                        // Consecutive pipes give an empty field: "a|b||d" yields four fields, with
                        // "" third. An empty field is read as "0" by the figure lines below.
                        lform = tmp.Split('|');
                        // Fields are copied from position 0, so field n of line cx is vals[cx, n].
                        // Positions past the end of a short line stay null.
                        for (cy = 0; cy < lform.Length; cy++)
                            vals[cx, cy] = lform[cy];
                        // cx moves on once per line. The first line of the file is therefore
                        // vals[0, *], and the second, which carries the layout label, is vals[1,
                        // *].
                        cx = cx + 1;
                    }
                    // Closing the FileStream ends the file access. Every read from here on comes
                    // from vals.
                    fs.Close();

                    // The label in field 0 of the second line picks the layout. These five exact
                    // values select the first layout. Any other text, or a file with fewer than
                    // two lines (which leaves the label null), falls to the else branch. The two
                    // layouts keep the same boxes at different line numbers.
                    if (vals[1, 0] == "Ver 1.5.0" || vals[1, 0] == "Ver 1.6.0" || vals[1, 0] == "Ver 1.7.0" || vals[1, 0] == "Ver 1.8.0" || vals[1, 0] == "Ver 1.8.1")
                    {
                        r["6a"] = (r["6a"] != System.DBNull.Value ? System.Convert.ToDouble(r["6a"]) : (Int32)0) + Convert.ToDouble(vals[30, 4] != "" ? vals[30, 4] : "0");
                        r["6b"] = (r["6b"] != System.DBNull.Value ? System.Convert.ToDouble(r["6b"]) : (Int32)0) + Convert.ToDouble(vals[31, 4] != "" ? vals[31, 4] : "0");
                        r["6c"] = (r["6c"] != System.DBNull.Value ? System.Convert.ToDouble(r["6c"]) : (Int32)0) + Convert.ToDouble(vals[32, 4] != "" ? vals[32, 4] : "0");
                        r["6d"] = (r["6d"] != System.DBNull.Value ? System.Convert.ToDouble(r["6d"]) : (Int32)0) + Convert.ToDouble(vals[33, 4] != "" ? vals[33, 4] : "0");
                        r["6e"] = (r["6e"] != System.DBNull.Value ? System.Convert.ToDouble(r["6e"]) : (Int32)0) + Convert.ToDouble(vals[34, 4] != "" ? vals[34, 4] : "0");
                        r["6f"] = (r["6f"] != System.DBNull.Value ? System.Convert.ToDouble(r["6f"]) : (Int32)0) + Convert.ToDouble(vals[35, 4] != "" ? vals[35, 4] : "0");
                        r["6g"] = (r["6g"] != System.DBNull.Value ? System.Convert.ToDouble(r["6g"]) : (Int32)0) + Convert.ToDouble(vals[36, 4] != "" ? vals[36, 4] : "0");
                        r["6h"] = (r["6h"] != System.DBNull.Value ? System.Convert.ToDouble(r["6h"]) : (Int32)0) + Convert.ToDouble(vals[37, 4] != "" ? vals[37, 4] : "0");
                        r["6i"] = (r["6i"] != System.DBNull.Value ? System.Convert.ToDouble(r["6i"]) : (Int32)0) + Convert.ToDouble(vals[38, 4] != "" ? vals[38, 4] : "0");
                        r["6j"] = (r["6j"] != System.DBNull.Value ? System.Convert.ToDouble(r["6j"]) : (Int32)0) + Convert.ToDouble(vals[39, 4] != "" ? vals[39, 4] : "0");
                        r["6k"] = (r["6k"] != System.DBNull.Value ? System.Convert.ToDouble(r["6k"]) : (Int32)0) + Convert.ToDouble(vals[42, 4] != "" ? vals[42, 4] : "0");
                        r["6l"] = (r["6l"] != System.DBNull.Value ? System.Convert.ToDouble(r["6l"]) : (Int32)0) + Convert.ToDouble(vals[43, 4] != "" ? vals[43, 4] : "0");
                        r["6m"] = (r["6m"] != System.DBNull.Value ? System.Convert.ToDouble(r["6m"]) : (Int32)0) + Convert.ToDouble(vals[44, 4] != "" ? vals[44, 4] : "0");
                        r["6n"] = (r["6n"] != System.DBNull.Value ? System.Convert.ToDouble(r["6n"]) : (Int32)0) + Convert.ToDouble(vals[45, 4] != "" ? vals[45, 4] : "0");
                        r["6o"] = (r["6o"] != System.DBNull.Value ? System.Convert.ToDouble(r["6o"]) : (Int32)0) + Convert.ToDouble(vals[46, 4] != "" ? vals[46, 4] : "0");
                        r["6p"] = (r["6p"] != System.DBNull.Value ? System.Convert.ToDouble(r["6p"]) : (Int32)0) + Convert.ToDouble(vals[47, 4] != "" ? vals[47, 4] : "0");
                        r["6q"] = (r["6q"] != System.DBNull.Value ? System.Convert.ToDouble(r["6q"]) : (Int32)0) + Convert.ToDouble(vals[48, 4] != "" ? vals[48, 4] : "0");

                        r["7A"] = (r["7A"] != System.DBNull.Value ? System.Convert.ToDouble(r["7A"]) : (Int32)0) + Convert.ToDouble(vals[52, 4] != "" ? vals[52, 4] : "0");

                        r["7Ba"] = (r["7Ba"] != System.DBNull.Value ? System.Convert.ToDouble(r["7Ba"]) : (Int32)0) + Convert.ToDouble(vals[54, 4] != "" ? vals[54, 4] : "0");
                        r["7Bb"] = (r["7Bb"] != System.DBNull.Value ? System.Convert.ToDouble(r["7Bb"]) : (Int32)0) + Convert.ToDouble(vals[55, 4] != "" ? vals[55, 4] : "0");
                        r["7Bc"] = (r["7Bc"] != System.DBNull.Value ? System.Convert.ToDouble(r["7Bc"]) : (Int32)0) + Convert.ToDouble(vals[56, 4] != "" ? vals[56, 4] : "0");
                        r["7Bd"] = (r["7Bd"] != System.DBNull.Value ? System.Convert.ToDouble(r["7Bd"]) : (Int32)0) + Convert.ToDouble(vals[57, 4] != "" ? vals[57, 4] : "0");

                        r["7Ca"] = (r["7Ca"] != System.DBNull.Value ? System.Convert.ToDouble(r["7Ca"]) : (Int32)0) + Convert.ToDouble(vals[59, 4] != "" ? vals[59, 4] : "0");

                        r["7Da"] = (r["7Da"] != System.DBNull.Value ? System.Convert.ToDouble(r["7Da"]) : (Int32)0) + Convert.ToDouble(vals[61, 4] != "" ? vals[61, 4] : "0");

                        r["7Ea"] = (r["7Ea"] != System.DBNull.Value ? System.Convert.ToDouble(r["7Ea"]) : (Int32)0) + Convert.ToDouble(vals[63, 4] != "" ? vals[63, 4] : "0");
                        r["7Eb"] = (r["7Eb"] != System.DBNull.Value ? System.Convert.ToDouble(r["7Eb"]) : (Int32)0) + Convert.ToDouble(vals[64, 4] != "" ? vals[64, 4] : "0");
                        r["7Ec"] = (r["7Ec"] != System.DBNull.Value ? System.Convert.ToDouble(r["7Ec"]) : (Int32)0) + Convert.ToDouble(vals[65, 4] != "" ? vals[65, 4] : "0");
                        r["7F"] = (r["7F"] != System.DBNull.Value ? System.Convert.ToDouble(r["7F"]) : (Int32)0) + Convert.ToDouble(vals[67, 4] != "" ? vals[67, 4] : "0");

                        r["8a"] = (r["8a"] != System.DBNull.Value ? System.Convert.ToDouble(r["8a"]) : (Int32)0) + Convert.ToDouble(vals[70, 4] != "" ? vals[70, 4] : "0");
                        r["8b"] = (r["8b"] != System.DBNull.Value ? System.Convert.ToDouble(r["8b"]) : (Int32)0) + Convert.ToDouble(vals[71, 4] != "" ? vals[71, 4] : "0");
                        r["8c"] = (r["8c"] != System.DBNull.Value ? System.Convert.ToDouble(r["8c"]) : (Int32)0) + Convert.ToDouble(vals[72, 4] != "" ? vals[72, 4] : "0");
                        r["8d"] = (r["8d"] != System.DBNull.Value ? System.Convert.ToDouble(r["8d"]) : (Int32)0) + Convert.ToDouble(vals[73, 4] != "" ? vals[73, 4] : "0");
                        r["8e"] = (r["8e"] != System.DBNull.Value ? System.Convert.ToDouble(r["8e"]) : (Int32)0) + Convert.ToDouble(vals[74, 4] != "" ? vals[74, 4] : "0");

                        r["9a"] = (r["9a"] != System.DBNull.Value ? System.Convert.ToDouble(r["9a"]) : (Int32)0) + Convert.ToDouble(vals[78, 4] != "" ? vals[78, 4] : "0");
                        r["9b"] = (r["9b"] != System.DBNull.Value ? System.Convert.ToDouble(r["9b"]) : (Int32)0) + Convert.ToDouble(vals[79, 4] != "" ? vals[79, 4] : "0");
                        r["9c"] = (r["9c"] != System.DBNull.Value ? System.Convert.ToDouble(r["9c"]) : (Int32)0) + Convert.ToDouble(vals[80, 4] != "" ? vals[80, 4] : "0");

                        // There are six rate lines, 84 to 89, matching the six cell rows 81–86 of
                        // the workbook.
                        for (i = 84; i <= 89; i++)
                        {
                            // In both text layouts, fields 3, 4 and 5 of a rate line hold the
                            // rate, the net amount and the tax. Apart from the two fixed cases,
                            // the rate keeps its text minus the last character, so "5.00%" becomes
                            // "5.00". Keys are matched as that exact text.
                            F4ref = vals[i, 3];
                            conRef = vals[i, 4];
                            exRef = vals[i, 5];
                            // A rate line with nothing in field 3 is skipped, so its amount fields
                            // are never read.
                            if (F4ref != "" && F4ref != null)
                            {
                                if (F4ref == "20.00%")
                                    rate = "20";
                                else
                                if (F4ref == "23.00%")
                                    rate = "23";
                                else
                                    rate = F4ref.Substring(0, F4ref.Length - 1);
                                // This scan stops before Length, so it relies on the trailing
                                // empty slot that each growth leaves. A new rate is stored there,
                                // and the arrays grow again.
                                for (j = 0; j < TaxRate1.Length; j++)
                                    if (TaxRate1[j] != "" && TaxRate1[j] != null)
                                    {
                                        if (TaxRate1[j] == rate)
                                        {
                                            TaxRate1[j] = rate;
                                            // Sales amounts in the text layouts go through
                                            // Convert.ToDouble, so "1200" adds 1200 and "1200.50"
                                            // adds 1200.50. A missing field (null) converts to 0.
                                            Net1[j] = Convert.ToString(Convert.ToDouble(Net1[j]) + Convert.ToDouble(conRef));
                                            TaxAmt1[j] = Convert.ToString(Convert.ToDouble(TaxAmt1[j]) + Convert.ToDouble(exRef));
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        TaxRate1[j] = rate;
                                        // A new slot's null entries convert to 0, so the rate
                                        // starts with this line's fields 4 and 5.
                                        Net1[j] = Convert.ToString(Convert.ToDouble(Net1[j]) + Convert.ToDouble(conRef));
                                        TaxAmt1[j] = Convert.ToString(Convert.ToDouble(TaxAmt1[j]) + Convert.ToDouble(exRef));
                                        // Growing after storing keeps one empty slot at the end
                                        // for the next new rate, whether it comes from this file
                                        // or a later one.
                                        Array.Resize(ref TaxRate1, TaxRate1.Length + 1);
                                        Array.Resize(ref Net1, Net1.Length + 1);
                                        Array.Resize(ref TaxAmt1, TaxAmt1.Length + 1);
                                        break;
                                    }
                            }
                        }

                        r["10TotalSale"] = (r["10TotalSale"] != System.DBNull.Value ? System.Convert.ToDouble(r["10TotalSale"]) : (Int32)0) + Convert.ToDouble(vals[90, 3] != "" ? vals[90, 3] : "0");
                        r["10TotalTax"] = (r["10TotalTax"] != System.DBNull.Value ? System.Convert.ToDouble(r["10TotalTax"]) : (Int32)0) + Convert.ToDouble(vals[90, 4] != "" ? vals[90, 4] : "0");
                        r["10A"] = (r["10A"] != System.DBNull.Value ? System.Convert.ToDouble(r["10A"]) : (Int32)0) + Convert.ToDouble(vals[92, 4] != "" ? vals[92, 4] : "0");

                        r["11a"] = (r["11a"] != System.DBNull.Value ? System.Convert.ToDouble(r["11a"]) : (Int32)0) + Convert.ToDouble(vals[96, 4] != "" ? vals[96, 4] : "0");
                        r["11b"] = (r["11b"] != System.DBNull.Value ? System.Convert.ToDouble(r["11b"]) : (Int32)0) + Convert.ToDouble(vals[97, 4] != "" ? vals[97, 4] : "0");
                        r["11c"] = (r["11c"] != System.DBNull.Value ? System.Convert.ToDouble(r["11c"]) : (Int32)0) + Convert.ToDouble(vals[98, 4] != "" ? vals[98, 4] : "0");
                        r["11d"] = (r["11d"] != System.DBNull.Value ? System.Convert.ToDouble(r["11d"]) : (Int32)0) + Convert.ToDouble(vals[99, 4] != "" ? vals[99, 4] : "0");
                        r["11e"] = (r["11e"] != System.DBNull.Value ? System.Convert.ToDouble(r["11e"]) : (Int32)0) + Convert.ToDouble(vals[100, 4] != "" ? vals[100, 4] : "0");
                        r["11e1"] = (r["11e1"] != System.DBNull.Value ? System.Convert.ToDouble(r["11e1"]) : (Int32)0) + Convert.ToDouble(vals[101, 4] != "" ? vals[101, 4] : "0");
                        r["11f"] = (r["11f"] != System.DBNull.Value ? System.Convert.ToDouble(r["11f"]) : (Int32)0) + Convert.ToDouble(vals[102, 4] != "" ? vals[102, 4] : "0");
                        r["11g"] = (r["11g"] != System.DBNull.Value ? System.Convert.ToDouble(r["11g"]) : (Int32)0) + Convert.ToDouble(vals[103, 4] != "" ? vals[103, 4] : "0");
                        r["11h"] = (r["11h"] != System.DBNull.Value ? System.Convert.ToDouble(r["11h"]) : (Int32)0) + Convert.ToDouble(vals[104, 4] != "" ? vals[104, 4] : "0");
                        r["11i"] = (r["11i"] != System.DBNull.Value ? System.Convert.ToDouble(r["11i"]) : (Int32)0) + Convert.ToDouble(vals[105, 4] != "" ? vals[105, 4] : "0");
                        r["11j"] = (r["11j"] != System.DBNull.Value ? System.Convert.ToDouble(r["11j"]) : (Int32)0) + Convert.ToDouble(vals[106, 4] != "" ? vals[106, 4] : "0");
                        r["11k"] = (r["11k"] != System.DBNull.Value ? System.Convert.ToDouble(r["11k"]) : (Int32)0) + Convert.ToDouble(vals[107, 4] != "" ? vals[107, 4] : "0");
                        r["11l"] = (r["11l"] != System.DBNull.Value ? System.Convert.ToDouble(r["11l"]) : (Int32)0) + Convert.ToDouble(vals[108, 4] != "" ? vals[108, 4] : "0");
                        r["11m"] = (r["11m"] != System.DBNull.Value ? System.Convert.ToDouble(r["11m"]) : (Int32)0) + Convert.ToDouble(vals[109, 4] != "" ? vals[109, 4] : "0");

                        for (i = 114; i <= 118; i++)
                        {
                            F4ref = vals[i, 3];
                            conRef = vals[i, 4];
                            exRef = vals[i, 5];
                            if (F4ref != "" && F4ref != null)
                                for (j = 0; j <= 19; j++)
                                    if (rate1[j] != "" && rate1[j] != null)
                                    {
                                        // The key is field 3 minus its last character, with no
                                        // special case for "20.00%" or "23.00%", so those keep the
                                        // text "20.00" and "23.00" in this set.
                                        if (rate1[j] == F4ref.Substring(0, F4ref.Length - 1))
                                        {
                                            rate1[j] = F4ref.Substring(0, F4ref.Length - 1);
                                            // Tax1 takes field 4 and Amt1 takes field 5. The sums
                                            // are parsed and written back as text, like the other
                                            // rate arrays.
                                            Tax1[j] = Convert.ToString(Convert.ToDouble(Tax1[j]) + Convert.ToDouble(conRef));
                                            Amt1[j] = Convert.ToString(Convert.ToDouble(Amt1[j]) + Convert.ToDouble(exRef));
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        rate1[j] = F4ref.Substring(0, F4ref.Length - 1);
                                        // A new slot takes fields 4 and 5 as they stand, so a null
                                        // or "" field is stored as is. A later match on the same
                                        // rate converts it: null gives 0, and "" throws
                                        // FormatException.
                                        Tax1[j] = conRef;
                                        Amt1[j] = exRef;
                                        break;
                                    }
                        }

                        r["11ATotalPurchase"] = (r["11ATotalPurchase"] != System.DBNull.Value ? System.Convert.ToDouble(r["11ATotalPurchase"]) : (Int32)0) + Convert.ToDouble(vals[119, 3] != "" ? vals[119, 3] : "0");
                        r["11ATotalTax"] = (r["11ATotalTax"] != System.DBNull.Value ? System.Convert.ToDouble(r["11ATotalTax"]) : (Int32)0) + Convert.ToDouble(vals[119, 4] != "" ? vals[119, 4] : "0");

                        for (i = 122; i <= 127; i++)
                        {
                            F4ref = vals[i, 3];
                            conRef = vals[i, 4];
                            exRef = vals[i, 5];
                            if (F4ref != "" && F4ref != null)
                                for (j = 0; j < TaxRate2.Length; j++)
                                    if (TaxRate2[j] != "" && TaxRate2[j] != null)
                                    {
                                        if (TaxRate2[j] == F4ref.Substring(0, F4ref.Length - 1))
                                        {
                                            TaxRate2[j] = F4ref.Substring(0, F4ref.Length - 1);
                                            Net2[j] = Convert.ToString(Convert.ToDouble(Net2[j]) + Convert.ToDouble(conRef));
                                            TaxAmt2[j] = Convert.ToString(Convert.ToDouble(TaxAmt2[j]) + Convert.ToDouble(exRef));
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        TaxRate2[j] = F4ref.Substring(0, F4ref.Length - 1);
                                        // A new purchase slot takes the field text as it stands
                                        // instead of adding it to zero. "1000" stays "1000", and
                                        // later lines with the same rate add to it.
                                        Net2[j] = conRef;
                                        TaxAmt2[j] = exRef;
                                        Array.Resize(ref TaxRate2, TaxRate2.Length + 1);
                                        Array.Resize(ref Net2, Net2.Length + 1);
                                        Array.Resize(ref TaxAmt2, TaxAmt2.Length + 1);
                                        break;
                                    }
                        }

                        r["12TotalPurchase"] = (r["12TotalPurchase"] != System.DBNull.Value ? System.Convert.ToDouble(r["12TotalPurchase"]) : (Int32)0) + Convert.ToDouble(vals[128, 3] != "" ? vals[128, 3] : "0");
                        r["12TotalTax"] = (r["12TotalTax"] != System.DBNull.Value ? System.Convert.ToDouble(r["12TotalTax"]) : (Int32)0) + Convert.ToDouble(vals[128, 4] != "" ? vals[128, 4] : "0");

                        r["13apurchase"] = (r["13apurchase"] != System.DBNull.Value ? System.Convert.ToDouble(r["13apurchase"]) : (Int32)0) + Convert.ToDouble(vals[132, 4] != "" ? vals[132, 4] : "0");
                        r["13b1purchase"] = (r["13b1purchase"] != System.DBNull.Value ? System.Convert.ToDouble(r["13b1purchase"]) : (Int32)0) + Convert.ToDouble(vals[133, 4] != "" ? vals[133, 4] : "0");
                        r["13b2purchase"] = (r["13b2purchase"] != System.DBNull.Value ? System.Convert.ToDouble(r["13b2purchase"]) : (Int32)0) + Convert.ToDouble(vals[134, 4] != "" ? vals[134, 4] : "0");
                        r["13cpurchase"] = (r["13cpurchase"] != System.DBNull.Value ? System.Convert.ToDouble(r["13cpurchase"]) : (Int32)0) + Convert.ToDouble(vals[135, 4] != "" ? vals[135, 4] : "0");

                        r["13atax"] = (r["13atax"] != System.DBNull.Value ? System.Convert.ToDouble(r["13atax"]) : (Int32)0) + Convert.ToDouble(vals[132, 5] != "" ? vals[132, 5] : "0");
                        r["13b1tax"] = (r["13b1tax"] != System.DBNull.Value ? System.Convert.ToDouble(r["13b1tax"]) : (Int32)0) + Convert.ToDouble(vals[133, 5] != "" ? vals[133, 5] : "0");
                        r["13b2tax"] = (r["13b2tax"] != System.DBNull.Value ? System.Convert.ToDouble(r["13b2tax"]) : (Int32)0) + Convert.ToDouble(vals[134, 5] != "" ? vals[134, 5] : "0");
                        r["13ctax"] = (r["13ctax"] != System.DBNull.Value ? System.Convert.ToDouble(r["13ctax"]) : (Int32)0) + Convert.ToDouble(vals[135, 5] != "" ? vals[135, 5] : "0");
                        r["13dtax"] = (r["13dtax"] != System.DBNull.Value ? System.Convert.ToDouble(r["13dtax"]) : (Int32)0) + Convert.ToDouble(vals[136, 5] != "" ? vals[136, 5] : "0");
                        r["13etax"] = (r["13etax"] != System.DBNull.Value ? System.Convert.ToDouble(r["13etax"]) : (Int32)0) + Convert.ToDouble(vals[137, 5] != "" ? vals[137, 5] : "0");
                        r["13ftax"] = (r["13ftax"] != System.DBNull.Value ? System.Convert.ToDouble(r["13ftax"]) : (Int32)0) + Convert.ToDouble(vals[138, 5] != "" ? vals[138, 5] : "0");

                        r["14aa"] = (r["14aa"] != System.DBNull.Value ? System.Convert.ToDouble(r["14aa"]) : (Int32)0) + Convert.ToDouble(vals[142, 4] != "" ? vals[142, 4] : "0");
                        r["14ab"] = (r["14ab"] != System.DBNull.Value ? System.Convert.ToDouble(r["14ab"]) : (Int32)0) + Convert.ToDouble(vals[143, 4] != "" ? vals[143, 4] : "0");
                        r["14ac"] = (r["14ac"] != System.DBNull.Value ? System.Convert.ToDouble(r["14ac"]) : (Int32)0) + Convert.ToDouble(vals[144, 4] != "" ? vals[144, 4] : "0");
                        r["14ad"] = (r["14ad"] != System.DBNull.Value ? System.Convert.ToDouble(r["14ad"]) : (Int32)0) + Convert.ToDouble(vals[145, 4] != "" ? vals[145, 4] : "0");
                        r["14ae"] = (r["14ae"] != System.DBNull.Value ? System.Convert.ToDouble(r["14ae"]) : (Int32)0) + Convert.ToDouble(vals[146, 4] != "" ? vals[146, 4] : "0");
                        r["14ae1"] = (r["14ae1"] != System.DBNull.Value ? System.Convert.ToDouble(r["14ae1"]) : (Int32)0) + Convert.ToDouble(vals[147, 4] != "" ? vals[147, 4] : "0");
                        r["14af"] = (r["14af"] != System.DBNull.Value ? System.Convert.ToDouble(r["14af"]) : (Int32)0) + Convert.ToDouble(vals[148, 4] != "" ? vals[148, 4] : "0");
                        r["14ag"] = (r["14ag"] != System.DBNull.Value ? System.Convert.ToDouble(r["14ag"]) : (Int32)0) + Convert.ToDouble(vals[149, 4] != "" ? vals[149, 4] : "0");
                        r["14ah"] = (r["14ah"] != System.DBNull.Value ? System.Convert.ToDouble(r["14ah"]) : (Int32)0) + Convert.ToDouble(vals[150, 4] != "" ? vals[150, 4] : "0");
                        r["14ba"] = (r["14ba"] != System.DBNull.Value ? System.Convert.ToDouble(r["14ba"]) : (Int32)0) + Convert.ToDouble(vals[152, 4] != "" ? vals[152, 4] : "0");
                        r["14bb"] = (r["14bb"] != System.DBNull.Value ? System.Convert.ToDouble(r["14bb"]) : (Int32)0) + Convert.ToDouble(vals[153, 4] != "" ? vals[153, 4] : "0");
                        r["14bc"] = (r["14bc"] != System.DBNull.Value ? System.Convert.ToDouble(r["14bc"]) : (Int32)0) + Convert.ToDouble(vals[154, 4] != "" ? vals[154, 4] : "0");
                        r["14bd"] = (r["14bd"] != System.DBNull.Value ? System.Convert.ToDouble(r["14bd"]) : (Int32)0) + Convert.ToDouble(vals[155, 4] != "" ? vals[155, 4] : "0");
                        r["14be"] = (r["14be"] != System.DBNull.Value ? System.Convert.ToDouble(r["14be"]) : (Int32)0) + Convert.ToDouble(vals[156, 4] != "" ? vals[156, 4] : "0");
                        r["14bf"] = (r["14bf"] != System.DBNull.Value ? System.Convert.ToDouble(r["14bf"]) : (Int32)0) + Convert.ToDouble(vals[157, 4] != "" ? vals[157, 4] : "0");
                        r["14bf1"] = (r["14bf1"] != System.DBNull.Value ? System.Convert.ToDouble(r["14bf1"]) : (Int32)0) + Convert.ToDouble(vals[158, 4] != "" ? vals[158, 4] : "0");
                        r["14bg"] = (r["14bg"] != System.DBNull.Value ? System.Convert.ToDouble(r["14bg"]) : (Int32)0) + Convert.ToDouble(vals[159, 4] != "" ? vals[159, 4] : "0");
                        r["14bh"] = (r["14bh"] != System.DBNull.Value ? System.Convert.ToDouble(r["14bh"]) : (Int32)0) + Convert.ToDouble(vals[160, 4] != "" ? vals[160, 4] : "0");
                        r["14ca"] = (r["14ca"] != System.DBNull.Value ? System.Convert.ToDouble(r["14ca"]) : (Int32)0) + Convert.ToDouble(vals[161, 4] != "" ? vals[161, 4] : "0");
                        r["14cb"] = (r["14cb"] != System.DBNull.Value ? System.Convert.ToDouble(r["14cb"]) : (Int32)0) + Convert.ToDouble(vals[162, 4] != "" ? vals[162, 4] : "0");
                        r["14da"] = (r["14da"] != System.DBNull.Value ? System.Convert.ToDouble(r["14da"]) : (Int32)0) + Convert.ToDouble(vals[164, 4] != "" ? vals[164, 4] : "0");

                        for (i = 170; i <= 181; i++)
                        {
                            conRef = vals[i, 2];
                            exRef = vals[i, 3];
                            if (conRef != "" && conRef != null)
                            {
                                AnnePayment[1, AnnePaymentCurr] = conRef.ToString();
                                AnnePayment[2, AnnePaymentCurr] = exRef.ToString();
                                AnnePayment[3, AnnePaymentCurr] = vals[22, 4].ToString() + "/" + vals[22, 5].ToString() + "/" + vals[22, 6].ToString();
                                AnnePayment[4, AnnePaymentCurr] = vals[22, 9].ToString() + "/" + vals[22, 10].ToString() + "/" + vals[22, 11].ToString();
                                // Only null is tested here, so three empty fields still pass and
                                // give "//".
                                if (vals[195, 3] != null && vals[195, 5] != null && vals[195, 7] != null)
                                {
                                    AnnePayment[5, AnnePaymentCurr] = vals[195, 3].ToString() + "/" + vals[195, 5].ToString() + "/" + vals[195, 7].ToString();
                                }
                                else
                                {
                                    AnnePayment[5, AnnePaymentCurr] = "";
                                }
                                AnnePayment[7, AnnePaymentCurr] = vals[17, 3].ToString();
                                AnnePayment[8, AnnePaymentCurr] = "VAT";
                                AnnePayment[9, AnnePaymentCurr] = excelAudit13new.ToString();
                                AnnePaymentCurr = AnnePaymentCurr + 1;
                            }
                        }
                        r["14eAmount"] = (r["14eAmount"] != System.DBNull.Value ? System.Convert.ToDouble(r["14eAmount"]) : (Int32)0) + Convert.ToDouble(vals[182, 2] != "" ? vals[182, 2] : "0");
                        for (i = 185; i <= 189; i++)
                        {
                            F4ref = vals[i, 1];
                            conRef = vals[i, 2];
                            exRef = vals[i, 3];
                            if (conRef != "" && conRef != null)
                            {
                                AnneRAO[1, AnneRAOCurr] = excelAudit13new.ToString();
                                AnneRAO[2, AnneRAOCurr] = "VATRAO";
                                AnneRAO[3, AnneRAOCurr] = F4ref.ToString();
                                AnneRAO[4, AnneRAOCurr] = conRef.ToString();
                                AnneRAO[5, AnneRAOCurr] = exRef.ToString();
                                AnneRAOCurr = AnneRAOCurr + 1;
                            }
                        }
                        r["14fAmount"] = (r["14fAmount"] != System.DBNull.Value ? System.Convert.ToDouble(r["14fAmount"]) : (Int32)0) + Convert.ToDouble(vals[190, 2] != "" ? vals[190, 2] : "0");
                        // In this layout coloumno advances before the table write-back. In either
                        // text layout it has moved on by 2 before the summary call at the end.
                        coloumno = coloumno + 2;
                        // In this layout the write-back comes after coloumno has moved. Nothing in
                        // between reads coloumno, so the order does not affect the stored totals.
                        if (VAT233.Rows.Count == 0)
                            VAT233.Rows.Add(r);
                        else
                        {
                            VAT233.ImportRow(r);
                            VAT233.Rows.RemoveAt(0);
                        }
                    }
                    else
                    {
                        r["6a"] = (r["6a"] != System.DBNull.Value ? System.Convert.ToDouble(r["6a"]) : (Int32)0) + Convert.ToDouble(vals[21, 4] != "" ? vals[21, 4] : "0");
                        r["6b"] = (r["6b"] != System.DBNull.Value ? System.Convert.ToDouble(r["6b"]) : (Int32)0) + Convert.ToDouble(vals[22, 4] != "" ? vals[22, 4] : "0");
                        r["6c"] = (r["6c"] != System.DBNull.Value ? System.Convert.ToDouble(r["6c"]) : (Int32)0) + Convert.ToDouble(vals[23, 4] != "" ? vals[23, 4] : "0");
                        r["6d"] = (r["6d"] != System.DBNull.Value ? System.Convert.ToDouble(r["6d"]) : (Int32)0) + Convert.ToDouble(vals[24, 4] != "" ? vals[24, 4] : "0");
                        r["6e"] = (r["6e"] != System.DBNull.Value ? System.Convert.ToDouble(r["6e"]) : (Int32)0) + Convert.ToDouble(vals[25, 4] != "" ? vals[25, 4] : "0");
                        r["6f"] = (r["6f"] != System.DBNull.Value ? System.Convert.ToDouble(r["6f"]) : (Int32)0) + Convert.ToDouble(vals[26, 4] != "" ? vals[26, 4] : "0");
                        r["6g"] = (r["6g"] != System.DBNull.Value ? System.Convert.ToDouble(r["6g"]) : (Int32)0) + Convert.ToDouble(vals[27, 4] != "" ? vals[27, 4] : "0");
                        r["6h"] = (r["6h"] != System.DBNull.Value ? System.Convert.ToDouble(r["6h"]) : (Int32)0) + Convert.ToDouble(vals[28, 4] != "" ? vals[28, 4] : "0");
                        r["6i"] = (r["6i"] != System.DBNull.Value ? System.Convert.ToDouble(r["6i"]) : (Int32)0) + Convert.ToDouble(vals[29, 4] != "" ? vals[29, 4] : "0");
                        r["6j"] = (r["6j"] != System.DBNull.Value ? System.Convert.ToDouble(r["6j"]) : (Int32)0) + Convert.ToDouble(vals[30, 4] != "" ? vals[30, 4] : "0");
                        r["6k"] = (r["6k"] != System.DBNull.Value ? System.Convert.ToDouble(r["6k"]) : (Int32)0) + Convert.ToDouble(vals[33, 4] != "" ? vals[33, 4] : "0");
                        r["6l"] = (r["6l"] != System.DBNull.Value ? System.Convert.ToDouble(r["6l"]) : (Int32)0) + Convert.ToDouble(vals[34, 4] != "" ? vals[34, 4] : "0");
                        r["6m"] = (r["6m"] != System.DBNull.Value ? System.Convert.ToDouble(r["6m"]) : (Int32)0) + Convert.ToDouble(vals[35, 4] != "" ? vals[35, 4] : "0");
                        r["6n"] = (r["6n"] != System.DBNull.Value ? System.Convert.ToDouble(r["6n"]) : (Int32)0) + Convert.ToDouble(vals[36, 4] != "" ? vals[36, 4] : "0");
                        r["6o"] = (r["6o"] != System.DBNull.Value ? System.Convert.ToDouble(r["6o"]) : (Int32)0) + Convert.ToDouble(vals[37, 4] != "" ? vals[37, 4] : "0");
                        r["6p"] = (r["6p"] != System.DBNull.Value ? System.Convert.ToDouble(r["6p"]) : (Int32)0) + Convert.ToDouble(vals[38, 4] != "" ? vals[38, 4] : "0");
                        r["6q"] = (r["6q"] != System.DBNull.Value ? System.Convert.ToDouble(r["6q"]) : (Int32)0) + Convert.ToDouble(vals[39, 4] != "" ? vals[39, 4] : "0");

                        r["7A"] = (r["7A"] != System.DBNull.Value ? System.Convert.ToDouble(r["7A"]) : (Int32)0) + Convert.ToDouble(vals[41, 4] != "" ? vals[41, 4] : "0");

                        r["7Ba"] = (r["7Ba"] != System.DBNull.Value ? System.Convert.ToDouble(r["7Ba"]) : (Int32)0) + Convert.ToDouble(vals[43, 4] != "" ? vals[43, 4] : "0");
                        r["7Bb"] = (r["7Bb"] != System.DBNull.Value ? System.Convert.ToDouble(r["7Bb"]) : (Int32)0) + Convert.ToDouble(vals[44, 4] != "" ? vals[44, 4] : "0");
                        r["7Bc"] = (r["7Bc"] != System.DBNull.Value ? System.Convert.ToDouble(r["7Bc"]) : (Int32)0) + Convert.ToDouble(vals[45, 4] != "" ? vals[45, 4] : "0");
                        r["7Bd"] = (r["7Bd"] != System.DBNull.Value ? System.Convert.ToDouble(r["7Bd"]) : (Int32)0) + Convert.ToDouble(vals[46, 4] != "" ? vals[46, 4] : "0");

                        r["7Ca"] = (r["7Ca"] != System.DBNull.Value ? System.Convert.ToDouble(r["7Ca"]) : (Int32)0) + Convert.ToDouble(vals[48, 4] != "" ? vals[48, 4] : "0");

                        r["7Da"] = (r["7Da"] != System.DBNull.Value ? System.Convert.ToDouble(r["7Da"]) : (Int32)0) + Convert.ToDouble(vals[50, 4] != "" ? vals[50, 4] : "0");

                        r["7Ea"] = (r["7Ea"] != System.DBNull.Value ? System.Convert.ToDouble(r["7Ea"]) : (Int32)0) + Convert.ToDouble(vals[52, 4] != "" ? vals[52, 4] : "0");
                        r["7Eb"] = (r["7Eb"] != System.DBNull.Value ? System.Convert.ToDouble(r["7Eb"]) : (Int32)0) + Convert.ToDouble(vals[53, 4] != "" ? vals[53, 4] : "0");
                        r["7Ec"] = (r["7Ec"] != System.DBNull.Value ? System.Convert.ToDouble(r["7Ec"]) : (Int32)0) + Convert.ToDouble(vals[54, 4] != "" ? vals[54, 4] : "0");
                        r["7F"] = (r["7F"] != System.DBNull.Value ? System.Convert.ToDouble(r["7F"]) : (Int32)0) + Convert.ToDouble(vals[55, 4] != "" ? vals[55, 4] : "0");

                        r["8a"] = (r["8a"] != System.DBNull.Value ? System.Convert.ToDouble(r["8a"]) : (Int32)0) + Convert.ToDouble(vals[57, 4] != "" ? vals[57, 4] : "0");
                        r["8b"] = (r["8b"] != System.DBNull.Value ? System.Convert.ToDouble(r["8b"]) : (Int32)0) + Convert.ToDouble(vals[58, 4] != "" ? vals[58, 4] : "0");
                        r["8c"] = (r["8c"] != System.DBNull.Value ? System.Convert.ToDouble(r["8c"]) : (Int32)0) + Convert.ToDouble(vals[59, 4] != "" ? vals[59, 4] : "0");
                        r["8d"] = (r["8d"] != System.DBNull.Value ? System.Convert.ToDouble(r["8d"]) : (Int32)0) + Convert.ToDouble(vals[60, 4] != "" ? vals[60, 4] : "0");
                        r["8e"] = (r["8e"] != System.DBNull.Value ? System.Convert.ToDouble(r["8e"]) : (Int32)0) + Convert.ToDouble(vals[61, 4] != "" ? vals[61, 4] : "0");

                        r["9a"] = (r["9a"] != System.DBNull.Value ? System.Convert.ToDouble(r["9a"]) : (Int32)0) + Convert.ToDouble(vals[62, 4] != "" ? vals[62, 4] : "0");
                        r["9b"] = (r["9b"] != System.DBNull.Value ? System.Convert.ToDouble(r["9b"]) : (Int32)0) + Convert.ToDouble(vals[64, 4] != "" ? vals[64, 4] : "0");
                        r["9c"] = (r["9c"] != System.DBNull.Value ? System.Convert.ToDouble(r["9c"]) : (Int32)0) + Convert.ToDouble(vals[65, 4] != "" ? vals[65, 4] : "0");

                        // Sales rate lines are 67–72 in this layout, with the same rate text rules
                        // as the first layout.
                        for (i = 67; i <= 72; i++)
                        {
                            F4ref = vals[i, 3];
                            conRef = vals[i, 4];
                            exRef = vals[i, 5];
                            if (F4ref != "" && F4ref != null)
                            {
                                if (F4ref == "20.00%")
                                    rate = "20";
                                else
                                if (F4ref == "23.00%")
                                    rate = "23";
                                else
                                    rate = F4ref.Substring(0, F4ref.Length - 1);
                                for (j = 0; j <= TaxRate1.Length; j++)
                                    if (TaxRate1[j] != "" && TaxRate1[j] != null)
                                    {
                                        if (TaxRate1[j] == rate)
                                        {
                                            TaxRate1[j] = rate;
                                            Net1[j] = Convert.ToString(Convert.ToDouble(Net1[j]) + Convert.ToDouble(conRef));
                                            TaxAmt1[j] = Convert.ToString(Convert.ToDouble(TaxAmt1[j]) + Convert.ToDouble(exRef));
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        TaxRate1[j] = rate;
                                        Net1[j] = Convert.ToString(Convert.ToDouble(Net1[j]) + Convert.ToDouble(conRef));
                                        TaxAmt1[j] = Convert.ToString(Convert.ToDouble(TaxAmt1[j]) + Convert.ToDouble(exRef));
                                        Array.Resize(ref TaxRate1, TaxRate1.Length + 1);
                                        Array.Resize(ref Net1, Net1.Length + 1);
                                        Array.Resize(ref TaxAmt1, TaxAmt1.Length + 1);
                                        break;
                                    }
                            }
                        }

                        r["10TotalSale"] = (r["10TotalSale"] != System.DBNull.Value ? System.Convert.ToDouble(r["10TotalSale"]) : (Int32)0) + Convert.ToDouble(vals[73, 3] != "" ? vals[73, 3] : "0");
                        r["10TotalTax"] = (r["10TotalTax"] != System.DBNull.Value ? System.Convert.ToDouble(r["10TotalTax"]) : (Int32)0) + Convert.ToDouble(vals[73, 4] != "" ? vals[73, 4] : "0");
                        r["10A"] = (r["10A"] != System.DBNull.Value ? System.Convert.ToDouble(r["10A"]) : (Int32)0) + Convert.ToDouble(vals[74, 4] != "" ? vals[74, 4] : "0");

                        r["11a"] = (r["11a"] != System.DBNull.Value ? System.Convert.ToDouble(r["11a"]) : (Int32)0) + Convert.ToDouble(vals[76, 4] != "" ? vals[76, 4] : "0");
                        r["11b"] = (r["11b"] != System.DBNull.Value ? System.Convert.ToDouble(r["11b"]) : (Int32)0) + Convert.ToDouble(vals[77, 4] != "" ? vals[77, 4] : "0");
                        r["11c"] = (r["11c"] != System.DBNull.Value ? System.Convert.ToDouble(r["11c"]) : (Int32)0) + Convert.ToDouble(vals[78, 4] != "" ? vals[78, 4] : "0");
                        r["11d"] = (r["11d"] != System.DBNull.Value ? System.Convert.ToDouble(r["11d"]) : (Int32)0) + Convert.ToDouble(vals[79, 4] != "" ? vals[79, 4] : "0");
                        r["11e"] = (r["11e"] != System.DBNull.Value ? System.Convert.ToDouble(r["11e"]) : (Int32)0) + Convert.ToDouble(vals[80, 4] != "" ? vals[80, 4] : "0");
                        r["11f"] = (r["11f"] != System.DBNull.Value ? System.Convert.ToDouble(r["11f"]) : (Int32)0) + Convert.ToDouble(vals[81, 4] != "" ? vals[81, 4] : "0");
                        r["11g"] = (r["11g"] != System.DBNull.Value ? System.Convert.ToDouble(r["11g"]) : (Int32)0) + Convert.ToDouble(vals[82, 4] != "" ? vals[82, 4] : "0");
                        r["11h"] = (r["11h"] != System.DBNull.Value ? System.Convert.ToDouble(r["11h"]) : (Int32)0) + Convert.ToDouble(vals[83, 4] != "" ? vals[83, 4] : "0");
                        r["11i"] = (r["11i"] != System.DBNull.Value ? System.Convert.ToDouble(r["11i"]) : (Int32)0) + Convert.ToDouble(vals[84, 4] != "" ? vals[84, 4] : "0");
                        r["11j"] = (r["11j"] != System.DBNull.Value ? System.Convert.ToDouble(r["11j"]) : (Int32)0) + Convert.ToDouble(vals[85, 4] != "" ? vals[85, 4] : "0");
                        r["11k"] = (r["11k"] != System.DBNull.Value ? System.Convert.ToDouble(r["11k"]) : (Int32)0) + Convert.ToDouble(vals[87, 4] != "" ? vals[87, 4] : "0");
                        r["11l"] = (r["11l"] != System.DBNull.Value ? System.Convert.ToDouble(r["11l"]) : (Int32)0) + Convert.ToDouble(vals[88, 4] != "" ? vals[88, 4] : "0");
                        r["11m"] = (r["11m"] != System.DBNull.Value ? System.Convert.ToDouble(r["11m"]) : (Int32)0) + Convert.ToDouble(vals[89, 4] != "" ? vals[89, 4] : "0");

                        for (i = 90; i <= 95; i++)
                        {
                            F4ref = vals[i, 3];
                            conRef = vals[i, 4];
                            exRef = vals[i, 5];
                            if (F4ref != "" && F4ref != null)
                                for (j = 0; j <= TaxRate2.Length; j++)
                                    if (TaxRate2[j] != "" && TaxRate2[j] != null)
                                    {
                                        if (TaxRate2[j] == F4ref.Substring(0, F4ref.Length - 1))
                                        {
                                            TaxRate2[j] = F4ref.Substring(0, F4ref.Length - 1);
                                            Net2[j] = Convert.ToString(Convert.ToDouble(Net2[j]) + Convert.ToDouble(conRef));
                                            TaxAmt2[j] = Convert.ToString(Convert.ToDouble(TaxAmt2[j]) + Convert.ToDouble(exRef));
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        TaxRate2[j] = F4ref.Substring(0, F4ref.Length - 1);
                                        Net2[j] = conRef;
                                        TaxAmt2[j] = exRef;
                                        Array.Resize(ref TaxRate2, TaxRate2.Length + 1);
                                        Array.Resize(ref Net2, Net2.Length + 1);
                                        Array.Resize(ref TaxAmt2, TaxAmt2.Length + 1);
                                        break;
                                    }
                        }

                        r["12TotalPurchase"] = (r["12TotalPurchase"] != System.DBNull.Value ? System.Convert.ToDouble(r["12TotalPurchase"]) : (Int32)0) + Convert.ToDouble(vals[96, 3] != "" ? vals[96, 3] : "0");
                        r["12TotalTax"] = (r["12TotalTax"] != System.DBNull.Value ? System.Convert.ToDouble(r["12TotalTax"]) : (Int32)0) + Convert.ToDouble(vals[96, 4] != "" ? vals[96, 4] : "0");

                        r["13apurchase"] = (r["13apurchase"] != System.DBNull.Value ? System.Convert.ToDouble(r["13apurchase"]) : (Int32)0) + Convert.ToDouble(vals[98, 4] != "" ? vals[98, 4] : "0");
                        r["13b1purchase"] = (r["13b1purchase"] != System.DBNull.Value ? System.Convert.ToDouble(r["13b1purchase"]) : (Int32)0) + Convert.ToDouble(vals[99, 4] != "" ? vals[99, 4] : "0");
                        r["13b2purchase"] = (r["13b2purchase"] != System.DBNull.Value ? System.Convert.ToDouble(r["13b2purchase"]) : (Int32)0) + Convert.ToDouble(vals[100, 4] != "" ? vals[100, 4] : "0");
                        r["13cpurchase"] = (r["13cpurchase"] != System.DBNull.Value ? System.Convert.ToDouble(r["13cpurchase"]) : (Int32)0) + Convert.ToDouble(vals[101, 4] != "" ? vals[101, 4] : "0");

                        r["13atax"] = (r["13atax"] != System.DBNull.Value ? System.Convert.ToDouble(r["13atax"]) : (Int32)0) + Convert.ToDouble(vals[98, 5] != "" ? vals[98, 5] : "0");
                        r["13b1tax"] = (r["13b1tax"] != System.DBNull.Value ? System.Convert.ToDouble(r["13b1tax"]) : (Int32)0) + Convert.ToDouble(vals[99, 5] != "" ? vals[99, 5] : "0");
                        r["13b2tax"] = (r["13b2tax"] != System.DBNull.Value ? System.Convert.ToDouble(r["13b2tax"]) : (Int32)0) + Convert.ToDouble(vals[100, 5] != "" ? vals[100, 5] : "0");
                        r["13ctax"] = (r["13ctax"] != System.DBNull.Value ? System.Convert.ToDouble(r["13ctax"]) : (Int32)0) + Convert.ToDouble(vals[101, 5] != "" ? vals[101, 5] : "0");
                        r["13dtax"] = (r["13dtax"] != System.DBNull.Value ? System.Convert.ToDouble(r["13dtax"]) : (Int32)0) + Convert.ToDouble(vals[102, 5] != "" ? vals[102, 5] : "0");
                        r["13etax"] = (r["13etax"] != System.DBNull.Value ? System.Convert.ToDouble(r["13etax"]) : (Int32)0) + Convert.ToDouble(vals[103, 5] != "" ? vals[103, 5] : "0");
                        r["13ftax"] = (r["13ftax"] != System.DBNull.Value ? System.Convert.ToDouble(r["13ftax"]) : (Int32)0) + Convert.ToDouble(vals[104, 5] != "" ? vals[104, 5] : "0");

                        r["14aa"] = (r["14aa"] != System.DBNull.Value ? System.Convert.ToDouble(r["14aa"]) : (Int32)0) + Convert.ToDouble(vals[107, 4] != "" ? vals[107, 4] : "0");
                        r["14ab"] = (r["14ab"] != System.DBNull.Value ? System.Convert.ToDouble(r["14ab"]) : (Int32)0) + Convert.ToDouble(vals[108, 4] != "" ? vals[108, 4] : "0");
                        r["14ac"] = (r["14ac"] != System.DBNull.Value ? System.Convert.ToDouble(r["14ac"]) : (Int32)0) + Convert.ToDouble(vals[109, 4] != "" ? vals[109, 4] : "0");
                        r["14ad"] = (r["14ad"] != System.DBNull.Value ? System.Convert.ToDouble(r["14ad"]) : (Int32)0) + Convert.ToDouble(vals[110, 4] != "" ? vals[110, 4] : "0");
                        r["14ae"] = (r["14ae"] != System.DBNull.Value ? System.Convert.ToDouble(r["14ae"]) : (Int32)0) + Convert.ToDouble(vals[111, 4] != "" ? vals[111, 4] : "0");
                        r["14af"] = (r["14af"] != System.DBNull.Value ? System.Convert.ToDouble(r["14af"]) : (Int32)0) + Convert.ToDouble(vals[112, 4] != "" ? vals[112, 4] : "0");
                        r["14ag"] = (r["14ag"] != System.DBNull.Value ? System.Convert.ToDouble(r["14ag"]) : (Int32)0) + Convert.ToDouble(vals[113, 4] != "" ? vals[113, 4] : "0");
                        r["14ah"] = (r["14ah"] != System.DBNull.Value ? System.Convert.ToDouble(r["14ah"]) : (Int32)0) + Convert.ToDouble(vals[114, 4] != "" ? vals[114, 4] : "0");
                        r["14ba"] = (r["14ba"] != System.DBNull.Value ? System.Convert.ToDouble(r["14ba"]) : (Int32)0) + Convert.ToDouble(vals[115, 4] != "" ? vals[115, 4] : "0");
                        r["14bb"] = (r["14bb"] != System.DBNull.Value ? System.Convert.ToDouble(r["14bb"]) : (Int32)0) + Convert.ToDouble(vals[116, 4] != "" ? vals[116, 4] : "0");
                        r["14bc"] = (r["14bc"] != System.DBNull.Value ? System.Convert.ToDouble(r["14bc"]) : (Int32)0) + Convert.ToDouble(vals[117, 4] != "" ? vals[117, 4] : "0");
                        r["14bd"] = (r["14bd"] != System.DBNull.Value ? System.Convert.ToDouble(r["14bd"]) : (Int32)0) + Convert.ToDouble(vals[118, 4] != "" ? vals[118, 4] : "0");
                        r["14be"] = (r["14be"] != System.DBNull.Value ? System.Convert.ToDouble(r["14be"]) : (Int32)0) + Convert.ToDouble(vals[119, 4] != "" ? vals[119, 4] : "0");
                        r["14bf"] = (r["14bf"] != System.DBNull.Value ? System.Convert.ToDouble(r["14bf"]) : (Int32)0) + Convert.ToDouble(vals[120, 4] != "" ? vals[120, 4] : "0");
                        r["14bg"] = (r["14bg"] != System.DBNull.Value ? System.Convert.ToDouble(r["14bg"]) : (Int32)0) + Convert.ToDouble(vals[121, 4] != "" ? vals[121, 4] : "0");
                        r["14bh"] = (r["14bh"] != System.DBNull.Value ? System.Convert.ToDouble(r["14bh"]) : (Int32)0) + Convert.ToDouble(vals[122, 4] != "" ? vals[122, 4] : "0");
                        r["14ca"] = (r["14ca"] != System.DBNull.Value ? System.Convert.ToDouble(r["14ca"]) : (Int32)0) + Convert.ToDouble(vals[123, 4] != "" ? vals[123, 4] : "0");
                        r["14cb"] = (r["14cb"] != System.DBNull.Value ? System.Convert.ToDouble(r["14cb"]) : (Int32)0) + Convert.ToDouble(vals[124, 4] != "" ? vals[124, 4] : "0");
                        r["14da"] = (r["14da"] != System.DBNull.Value ? System.Convert.ToDouble(r["14da"]) : (Int32)0) + Convert.ToDouble(vals[125, 4] != "" ? vals[125, 4] : "0");

                        // In this layout, payment lines start at 131 and field 0 holds the form
                        // row number. A line is read only when that number equals the row being
                        // sought, so a row number absent from the file is skipped without moving
                        // on a line. A field 0 that is null converts to 0 and never matches. Text
                        // that is not a whole number throws FormatException.
                        line = 131;
                        for (i = 156; i <= 167; i++)
                        {
                            if (Convert.ToInt32(vals[line, 0]) == i)
                            {
                                // Fields 2 and 3 of the matched line give the amount pair, as in
                                // the first layout.
                                conRef = vals[line, 2];
                                exRef = vals[line, 3];
                                if (conRef != "" && conRef != null)
                                {
                                    AnnePayment[1, AnnePaymentCurr] = conRef;
                                    AnnePayment[2, AnnePaymentCurr] = exRef;
                                    AnnePayment[3, AnnePaymentCurr] = vals[16, 4] + "/" + vals[16, 5] + "/" + vals[16, 6];
                                    AnnePayment[4, AnnePaymentCurr] = vals[16, 9] + "/" + vals[16, 10] + "/" + vals[16, 11];
                                    j = 0;
                                    foreach (string cell in vals)
                                    {
                                        if (cell == "181")
                                        {
                                            // The date comes from fields 3, 5 and 7 of that line.
                                            // A null field is not "", so it passes the test.
                                            if (vals[j / vals.GetLength(1), 3] != "" && vals[j / vals.GetLength(1), 5] != "" && vals[j / vals.GetLength(1), 7] != "")
                                            {
                                                AnnePayment[5, AnnePaymentCurr] = vals[j / vals.GetLength(1), 3] + "/" + vals[j / vals.GetLength(1), 5] + "/" + vals[j / vals.GetLength(1), 7];
                                            }
                                            else
                                            {
                                                AnnePayment[5, AnnePaymentCurr] = "";
                                            }
                                            break;
                                        }
                                        j = j + 1;
                                    }
                                    AnnePayment[7, AnnePaymentCurr] = vals[13, 3];
                                    AnnePayment[8, AnnePaymentCurr] = "VAT";
                                    AnnePayment[9, AnnePaymentCurr] = excelAudit13new.ToString();
                                    AnnePaymentCurr = AnnePaymentCurr + 1;
                                }
                                line = line + 1;
                            }
                        }

                        // The scan finds the first cell holding "168" and adds field 2 of its line
                        // to 14eAmount. When no cell holds it, nothing is added.
                        line = 0;
                        foreach (string cell in vals)
                        {
                            if (cell == "168")
                            {
                                r["14eAmount"] = (r["14eAmount"] != System.DBNull.Value ? System.Convert.ToDouble(r["14eAmount"]) : (Int32)0) + Convert.ToDouble(vals[line / vals.GetLength(1), 2] != "" ? vals[line / vals.GetLength(1), 2] : "0");
                                break;
                            }
                            line = line + 1;
                        }

                        // found stays 0 when no cell in the grid holds exactly "121". In that case
                        // no refund entries are added for this file.
                        found = 0;
                        line = 0;
                        foreach (string cell in vals)
                        {
                            if (cell == "121")
                            {
                                found = 1;
                                break;
                            }
                            line = line + 1;
                        }
                        if (found == 1)
                        {
                            line = line / vals.GetLength(1);
                            for (i = 171; i <= 175; i++)
                            {
                                F4ref = vals[line, 1];
                                conRef = vals[line, 2];
                                exRef = vals[line, 3];
                                // Only "" skips a line here. A line with fewer than three fields
                                // has null in field 2, which passes and is stored as is.
                                if (conRef != "")
                                {
                                    AnneRAO[1, AnneRAOCurr] = excelAudit13new.ToString();
                                    AnneRAO[2, AnneRAOCurr] = "VATRAO";
                                    AnneRAO[3, AnneRAOCurr] = F4ref;
                                    AnneRAO[4, AnneRAOCurr] = conRef;
                                    AnneRAO[5, AnneRAOCurr] = exRef;
                                    AnneRAOCurr = AnneRAOCurr + 1;
                                }
                                line = line + 1;
                            }
                        }

                        // The scan counts cells up to the first "176". When there is none, the
                        // count ends at vals.Length, 4200, and the guard in the next statement
                        // adds "0" instead of reading past the grid.
                        line = 0;
                        foreach (string cell in vals)
                        {
                            if (cell == "176")
                                break;
                            line = line + 1;
                        }
                        r["14fAmount"] = (r["14fAmount"] != System.DBNull.Value ? System.Convert.ToDouble(r["14fAmount"]) : (Int32)0) + Convert.ToDouble(line < vals.Length && vals[line / vals.GetLength(1), 2] != "" ? vals[line / vals.GetLength(1), 2] : "0");
                        if (VAT233.Rows.Count == 0)
                            VAT233.Rows.Add(r);
                        else
                        {
                            VAT233.ImportRow(r);
                            VAT233.Rows.RemoveAt(0);
                        }
                        // In this layout coloumno moves after the write-back. Either order leaves
                        // it 2 higher before the summary call.
                        coloumno = coloumno + 2;
                    }
                    // Both text layouts end by passing the file name, not a worksheet, to the text
                    // version of the summary writer.
                    addVAT233summarysheetText(fileName, coloumno);
                }
            }

            catch (Exception ex)
            {
                // Errors go to Fun.RaiseError with the method and file names. Nothing of the
                // failed file stays: row 0, the rate arrays and the annex counts are put back as
                // they were. A detached r from NewRow is simply dropped.
                if (keptRow != null)
                    VAT233.Rows[0].ItemArray = keptRow;
                // The saved arrays are assigned back as they are, so each rate array regains the
                // length and content it had before this file, including slots this file had added
                // to.
                TaxRate1 = keptRates[0]; Net1 = keptRates[1]; TaxAmt1 = keptRates[2]; TaxRate2 = keptRates[3]; Net2 = keptRates[4]; TaxAmt2 = keptRates[5]; rate1 = keptRates[6]; Tax1 = keptRates[7]; Amt1 = keptRates[8];
                // Restoring the counters makes the next file write its payment and refund entries
                // into the same columns that the failed file used.
                AnnePaymentCurr = keptPayments; AnneRAOCurr = keptRAO;
                Fun.RaiseError(ex, "addToVAT233", "frmImportFromRem2.cs");
            }
            finally
            {
                // Close(false) closes the workbook without saving it. The text path never opens
                // one, so Count is 0 and only Quit runs.
                if (excelAppa.Workbooks.Count != 0)
                {
                    // Close(false) closes the workbook without saving it and without a prompt. It
                    // is the workbook opened at the start of the Excel branch.
                    excelAppa.Workbooks[1].Close(false, mv, mv);
                }
                // Quit is called on every path, after success or after an error.
                excelAppa.Quit();
            }
        }
    }
}
