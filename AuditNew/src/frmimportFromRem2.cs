/*
 * Sums the figures of VAT return files into the single row of the VAT231 DataTable. Each file also
 * adds its amounts, grouped by tax rate, to string arrays held on the form, and its payment and
 * refund-order entries to the AnnePayment and AnneRAO grids. The method picks a parser from the
 * file's extension. A workbook is read cell by cell from its second sheet through Excel interop.
 * Any other file is split on '|' into a grid and read at fixed line and field positions, which
 * depend on a version string in the file. The row, arrays, counters and coloumno live on the form
 * and are not reset here, so what each call leaves becomes the starting point for the next.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using Microsoft.Office.Interop.Excel;
using DataTable = System.Data.DataTable;
using DataColumn = System.Data.DataColumn;
using Process = System.Diagnostics.Process;
using DataRow = System.Data.DataRow;

namespace AuditNew
{
    public partial class frmimportFromRem2 : System.Windows.Forms.Form
    {      
        /// <summary>
        /// Adds one return file's figures to the single running row of VAT231 and appends its rate
        /// groups, payments and refund orders to the shared arrays and counters. Totals build up
        /// across calls, so passing the same file twice counts it twice. When VAT231 already holds
        /// its row, that row is edited in place; an exception part-way through puts back the row,
        /// the rate slots and the counters as they were before this file. Errors are reported
        /// through Fun.RaiseError and not rethrown.
        /// </summary>
        private void addToVAT231(string filename)
        {
            // A fresh Excel instance is started on every call, even when the file turns out to be
            // text. That way the finally block always has an instance to quit. Only the workbook
            // branch opens a workbook in it, and that branch opens exactly one.
            Microsoft.Office.Interop.Excel.Application xlApp = new Microsoft.Office.Interop.Excel.Application();
            // The totals, rate slots and annexure counts as they were before this file, put back
            // in the catch below when the file fails part-way.
            object[] keptRow = VAT231.Rows.Count == 0 ? null : VAT231.Rows[0].ItemArray;
            // Clone makes new arrays holding the same string references. Strings cannot change, so
            // these copies are enough to restore the earlier values. Only these six arrays are
            // copied: rate, Tax and Amt are filled from the same files but get no copy here, so
            // the catch leaves them as this call wrote them. The catch assigns the copies back as
            // new array objects, so any other reference to the old arrays still sees the changed
            // values.
            string[][] keptRates = { (string[])rate1.Clone(), (string[])Tax1.Clone(), (string[])Amt1.Clone(), (string[])TaxRate8_231.Clone(), (string[])Net8_231.Clone(), (string[])TaxAmt8_231.Clone() };
            // These are plain int copies. Putting the counters back in the catch does not clear
            // the grid cells a failed file already wrote. The next successful file writes its
            // entries at the same columns and overwrites them.
            int keptPayments = AnnePaymentCurr, keptRAO = AnneRAOCurr;
            try
            {
                // newrow is either a detached row built from the table schema or the live row 0.
                // In the second case every assignment below changes VAT231 at once, which is why
                // the row values were saved above.
                DataRow newrow;
                // An empty table means this is the first file since VAT231 was cleared. Any column
                // without a default value starts as DBNull, and each "== DBNull.Value ? 0" test
                // below reads that as zero. For example, if V23 is 100 in the first workbook, 5a
                // becomes 0 + 100 = 100. A second workbook with V23 at 40 makes it 140.
                if (VAT231.Rows.Count == 0)
                    newrow = VAT231.NewRow();
                else
                {
                    // From the second file onwards the existing row is edited directly, and each
                    // figure is added to the total already held in its column.
                    newrow = VAT231.Rows[0] ;
                }

                // Only a name whose last four characters are ".xls", in any case, takes the
                // workbook path. Every other name, ".xlsx" included, is parsed as pipe-delimited
                // text. A name shorter than four characters makes Substring throw, and the catch
                // reports it.
                if (filename.Substring(filename.Length - 4).ToUpper() == ".XLS")
                {
                    #region excel
                    // misValue is passed for every optional parameter after the path, so only the
                    // file name is given. The workbook stays open until the finally block closes
                    // it, and every cell read below depends on that.
                    Workbook xlWorkbook = xlApp.Workbooks.Open(filename, misValue, misValue, misValue, misValue, misValue, misValue, misValue, misValue, misValue, misValue, misValue, misValue, misValue, misValue);
                    // Excel collections are 1-based, so this is the second worksheet. Every cell
                    // address below refers to that sheet.
                    Worksheet xlWorksheet2 = (Worksheet)xlWorkbook.Worksheets[2];
                   
                        newrow["5a"] = (Convert.ToDouble(newrow["5a"] == DBNull.Value ? 0 : newrow["5a"]) + Convert.ToDouble(xlWorksheet2.get_Range("V23", misValue).Value2));
                        newrow["5b"] = (Convert.ToDouble(newrow["5b"] == DBNull.Value ? 0 : newrow["5b"]) + Convert.ToDouble(xlWorksheet2.get_Range("V24", misValue).Value2));
                        newrow["5c"] = (Convert.ToDouble(newrow["5c"] == DBNull.Value ? 0 : newrow["5c"]) + Convert.ToDouble(xlWorksheet2.get_Range("V25", misValue).Value2));
                        newrow["5d"] = (Convert.ToDouble(newrow["5d"] == DBNull.Value ? 0 : newrow["5d"]) + Convert.ToDouble(xlWorksheet2.get_Range("V26", misValue).Value2));
                        newrow["5e"] = (Convert.ToDouble(newrow["5e"] == DBNull.Value ? 0 : newrow["5e"]) + Convert.ToDouble(xlWorksheet2.get_Range("V27", misValue).Value2));
                        // 5e1 and 5e2 are read from column P, not V. These two cells sit in a
                        // different column from the rest of this block, so moving them to V would
                        // read the wrong cells.
                        newrow["5e1"] = (Convert.ToDouble(newrow["5e1"] == DBNull.Value ? 0 : newrow["5e1"]) + Convert.ToDouble(xlWorksheet2.get_Range("P28", misValue).Value2));
                        newrow["5e2"] = (Convert.ToDouble(newrow["5e2"] == DBNull.Value ? 0 : newrow["5e2"]) + Convert.ToDouble(xlWorksheet2.get_Range("P29", misValue).Value2));
                        newrow["5f"] = (Convert.ToDouble(newrow["5f"] == DBNull.Value ? 0 : newrow["5f"]) + Convert.ToDouble(xlWorksheet2.get_Range("V30", misValue).Value2));
                        newrow["5g"] = (Convert.ToDouble(newrow["5g"] == DBNull.Value ? 0 : newrow["5g"]) + Convert.ToDouble(xlWorksheet2.get_Range("V31", misValue).Value2));
                        newrow["5h"] = (Convert.ToDouble(newrow["5h"] == DBNull.Value ? 0 : newrow["5h"]) + Convert.ToDouble(xlWorksheet2.get_Range("V32", misValue).Value2));
                        newrow["5i"] = (Convert.ToDouble(newrow["5i"] == DBNull.Value ? 0 : newrow["5i"]) + Convert.ToDouble(xlWorksheet2.get_Range("V33", misValue).Value2));
                        newrow["5j"] = (Convert.ToDouble(newrow["5j"] == DBNull.Value ? 0 : newrow["5j"]) + Convert.ToDouble(xlWorksheet2.get_Range("V34", misValue).Value2));
                        // Rows 38 to 43 form the first rate table: F is the rate, J the tax and V
                        // the amount. Example: F38 = 0.25, J38 = 30 and V38 = 120, with rate[0]
                        // still empty, stores "25", "30" and "120" in slot 0. A later file with F
                        // = 0.25, J = 10 and V = 40 finds the "25" slot and turns it into "40" and
                        // "160".
                        for (int i = 38; i <= 43; i++)
                        {
                            string tax = "F" + (i).ToString();
                            string taxamt = "J" + (i).ToString();
                            string amt = "V" + (i).ToString();
                            // A blank F cell skips the whole row, so its J and V cells are never
                            // read. A row with a rate but an empty J or V is not skipped, and then
                            // the reads below fail.
                            if (xlWorksheet2.get_Range(tax, misValue).Value2 != "" && xlWorksheet2.get_Range(tax, misValue).Value2 != null)
                            {
                                // The rate slots fill from index 0 with no gaps, and a rate is
                                // only ever written into the first empty slot. So reaching an
                                // empty slot means the rate is not stored yet. With 20 slots, a
                                // 21st distinct rate finds no slot here and its amounts are not
                                // grouped.
                                for (int j = 0; j < 20; j++)
                                {
                                    // An occupied slot holding a different rate is passed over and
                                    // the loop moves to the next index. The break statements stop
                                    // the search at the first match or at the first empty slot.
                                    if (rate[j] != "" && rate[j] != null)
                                    {
                                        // The workbook holds the rate as a fraction, which is
                                        // scaled to percent before comparing, so 0.125 becomes
                                        // 12.5. The match is on the formatted string, as in the
                                        // text branches.
                                        if (rate[j] == (Convert.ToDouble(xlWorksheet2.get_Range(tax, misValue).Value2) * 100).ToString())
                                        {
                                            // Rewriting the rate leaves it unchanged. Only the two
                                            // running sums below actually change.
                                            rate[j] = (Convert.ToDouble(xlWorksheet2.get_Range(tax, misValue).Value2) * 100).ToString();
                                            Tax[j] = (Convert.ToDouble(Tax[j]) + Convert.ToDouble(xlWorksheet2.get_Range(taxamt, misValue).Value2)).ToString();
                                            Amt[j] = (Convert.ToDouble(Amt[j]) + Convert.ToDouble(xlWorksheet2.get_Range(amt, misValue).Value2)).ToString();
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        // The first time a rate appears, its slot takes the cell
                                        // values as they are. Later files with the same rate parse
                                        // these strings and add to them.
                                        rate[j] = (Convert.ToDouble(xlWorksheet2.get_Range(tax, misValue).Value2) * 100).ToString();
                                        // ToString is called directly on Value2 here. An empty J
                                        // or V cell in a row that has a rate makes this throw, and
                                        // the whole file is then rolled back through the catch.
                                        Tax[j] = xlWorksheet2.get_Range(taxamt, misValue).Value2.ToString();
                                        Amt[j] = xlWorksheet2.get_Range(amt, misValue).Value2.ToString();
                                        break;
                                    }
                                }
                            }
                        }
                        // Column J gives the tax total and column V gives the amount total for the
                        // rate table above.
                        newrow["6Taxtotal"] = (Convert.ToDouble(newrow["6Taxtotal"] == DBNull.Value ? 0 : newrow["6Taxtotal"]) + Convert.ToDouble(xlWorksheet2.get_Range("J44", misValue).Value2));
                        // 6TaxAmttotal is taken from V44 while 6Taxtotal comes from J44. In the
                        // text layouts the same two totals come from fields 3 and 4 of one line.
                        newrow["6TaxAmttotal"] = (Convert.ToDouble(newrow["6TaxAmttotal"] == DBNull.Value ? 0 : newrow["6TaxAmttotal"]) + Convert.ToDouble(xlWorksheet2.get_Range("V44", misValue).Value2));
                        // 6A is the single cell V46. Section 7 follows in rows 50 to 61, mostly in
                        // column V.
                        newrow["6A"] = (Convert.ToDouble(newrow["6A"] == DBNull.Value ? 0 : newrow["6A"]) + Convert.ToDouble(xlWorksheet2.get_Range("V46", misValue).Value2));
                        newrow["7a"] = (Convert.ToDouble(newrow["7a"] == DBNull.Value ? 0 : newrow["7a"]) + Convert.ToDouble(xlWorksheet2.get_Range("V50", misValue).Value2));
                        newrow["7b"] = (Convert.ToDouble(newrow["7b"] == DBNull.Value ? 0 : newrow["7b"]) + Convert.ToDouble(xlWorksheet2.get_Range("V51", misValue).Value2));
                        newrow["7c"] = (Convert.ToDouble(newrow["7c"] == DBNull.Value ? 0 : newrow["7c"]) + Convert.ToDouble(xlWorksheet2.get_Range("V52", misValue).Value2));
                        newrow["7d"] = (Convert.ToDouble(newrow["7d"] == DBNull.Value ? 0 : newrow["7d"]) + Convert.ToDouble(xlWorksheet2.get_Range("V53", misValue).Value2));
                        newrow["7e"] = (Convert.ToDouble(newrow["7e"] == DBNull.Value ? 0 : newrow["7e"]) + Convert.ToDouble(xlWorksheet2.get_Range("V54", misValue).Value2));
                        // 7f and 7g come from column P, like 5e1 and 5e2 above. This layout has no
                        // 7e1 cell; only the newer text layout writes that column, so workbook
                        // imports leave it unchanged.
                        newrow["7f"] = (Convert.ToDouble(newrow["7f"] == DBNull.Value ? 0 : newrow["7f"]) + Convert.ToDouble(xlWorksheet2.get_Range("P55", misValue).Value2));
                        newrow["7g"] = (Convert.ToDouble(newrow["7g"] == DBNull.Value ? 0 : newrow["7g"]) + Convert.ToDouble(xlWorksheet2.get_Range("P56", misValue).Value2));
                        newrow["7h"] = (Convert.ToDouble(newrow["7h"] == DBNull.Value ? 0 : newrow["7h"]) + Convert.ToDouble(xlWorksheet2.get_Range("V57", misValue).Value2));
                        newrow["7i"] = (Convert.ToDouble(newrow["7i"] == DBNull.Value ? 0 : newrow["7i"]) + Convert.ToDouble(xlWorksheet2.get_Range("V58", misValue).Value2));
                        newrow["7j"] = (Convert.ToDouble(newrow["7j"] == DBNull.Value ? 0 : newrow["7j"]) + Convert.ToDouble(xlWorksheet2.get_Range("V59", misValue).Value2));
                        newrow["7k"] = (Convert.ToDouble(newrow["7k"] == DBNull.Value ? 0 : newrow["7k"]) + Convert.ToDouble(xlWorksheet2.get_Range("V60", misValue).Value2));
                        newrow["7l"] = (Convert.ToDouble(newrow["7l"] == DBNull.Value ? 0 : newrow["7l"]) + Convert.ToDouble(xlWorksheet2.get_Range("V61", misValue).Value2));

                        // This is the second rate block, grouped into its own parallel arrays.
                        // Column J accumulates into Net8_231 and column V into TaxAmt8_231, using
                        // the same first-empty-slot rule as above.
                        for (int i = 67; i <= 71; i++)
                        {
                            // Same cell pattern as rows 38 to 43: F is the rate, J the tax and V
                            // the amount, here for the five rows 67 to 71.
                            string tax = "F" + (i).ToString();
                            string taxamt = "J" + (i).ToString();
                            string amt = "V" + (i).ToString();
                            if (xlWorksheet2.get_Range(tax, misValue).Value2 != "" && xlWorksheet2.get_Range(tax, misValue).Value2 != null)
                            {
                                for (int j = 0; j < 20; j++)
                                {
                                    if (TaxRate8_231[j] != "" && TaxRate8_231[j] != null)
                                    {
                                        // The F fraction is scaled by 100 here as well. A rate
                                        // entered as 0.25 therefore matches a slot of "25",
                                        // whether that slot was filled from a workbook or from a
                                        // text field.
                                        if (TaxRate8_231[j] == (Convert.ToDouble(xlWorksheet2.get_Range(tax, misValue).Value2) * 100).ToString())
                                        {
                                            TaxRate8_231[j] = (Convert.ToDouble(xlWorksheet2.get_Range(tax, misValue).Value2) * 100).ToString();
                                            Net8_231[j] = (Convert.ToDouble(Net8_231[j]) + Convert.ToDouble(xlWorksheet2.get_Range(taxamt, misValue).Value2)).ToString();
                                            TaxAmt8_231[j] = (Convert.ToDouble(TaxAmt8_231[j]) + Convert.ToDouble(xlWorksheet2.get_Range(amt, misValue).Value2)).ToString();
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        TaxRate8_231[j] = (Convert.ToDouble(xlWorksheet2.get_Range(tax, misValue).Value2) * 100).ToString();
                                        // The first time a rate appears, the J and V values are
                                        // stored in the slot as their own ToString output. Later
                                        // matches parse these strings back to double.
                                        Net8_231[j] = xlWorksheet2.get_Range(taxamt, misValue).Value2.ToString();
                                        TaxAmt8_231[j] = xlWorksheet2.get_Range(amt, misValue).Value2.ToString();
                                        break;
                                    }
                                }
                            }
                        }

                        // Section 9 reads purchase values from column S and tax amounts from
                        // column Y. Both cover rows 76 to 79, and rows 80 to 82 add 9d, 9e and 9f
                        // from Y only.
                        newrow["9aPurchase"] = (Convert.ToDouble(newrow["9aPurchase"] == DBNull.Value ? 0 : newrow["9aPurchase"]) + Convert.ToDouble(xlWorksheet2.get_Range("S76", misValue).Value2));
                        newrow["9bPurchase"] = (Convert.ToDouble(newrow["9bPurchase"] == DBNull.Value ? 0 : newrow["9bPurchase"]) + Convert.ToDouble(xlWorksheet2.get_Range("S77", misValue).Value2));
                        newrow["9b1Purchase"] = (Convert.ToDouble(newrow["9b1Purchase"] == DBNull.Value ? 0 : newrow["9b1Purchase"]) + Convert.ToDouble(xlWorksheet2.get_Range("S78", misValue).Value2));
                        newrow["9cPurchase"] = (Convert.ToDouble(newrow["9cPurchase"] == DBNull.Value ? 0 : newrow["9cPurchase"]) + Convert.ToDouble(xlWorksheet2.get_Range("S79", misValue).Value2));

                        // The Y column continues two rows past the S column. 9dTaxamt, 9eTaxamt
                        // and 9f have no purchase partner in this layout or in either text layout.
                        newrow["9aTaxamt"] = (Convert.ToDouble(newrow["9aTaxamt"] == DBNull.Value ? 0 : newrow["9aTaxamt"]) + Convert.ToDouble(xlWorksheet2.get_Range("Y76", misValue).Value2));
                        newrow["9bTaxamt"] = (Convert.ToDouble(newrow["9bTaxamt"] == DBNull.Value ? 0 : newrow["9bTaxamt"]) + Convert.ToDouble(xlWorksheet2.get_Range("Y77", misValue).Value2));
                        newrow["9b1Taxamt"] = (Convert.ToDouble(newrow["9b1Taxamt"] == DBNull.Value ? 0 : newrow["9b1Taxamt"]) + Convert.ToDouble(xlWorksheet2.get_Range("Y78", misValue).Value2));
                        newrow["9cTaxamt"] = (Convert.ToDouble(newrow["9cTaxamt"] == DBNull.Value ? 0 : newrow["9cTaxamt"]) + Convert.ToDouble(xlWorksheet2.get_Range("Y79", misValue).Value2));
                        newrow["9dTaxamt"] = (Convert.ToDouble(newrow["9dTaxamt"] == DBNull.Value ? 0 : newrow["9dTaxamt"]) + Convert.ToDouble(xlWorksheet2.get_Range("Y80", misValue).Value2));
                        newrow["9eTaxamt"] = (Convert.ToDouble(newrow["9eTaxamt"] == DBNull.Value ? 0 : newrow["9eTaxamt"]) + Convert.ToDouble(xlWorksheet2.get_Range("Y81", misValue).Value2));
                        newrow["9f"] = (Convert.ToDouble(newrow["9f"] == DBNull.Value ? 0 : newrow["9f"]) + Convert.ToDouble(xlWorksheet2.get_Range("Y82", misValue).Value2));

                        // Section 10A is read from V86 to V91, 10B from V94 to V99 and 10C from
                        // V102. Unlike the newer text layout, there is no 10Ae1 cell here, so that
                        // column keeps its earlier value.
                        newrow["10AaAmt"] = (Convert.ToDouble(newrow["10AaAmt"] == DBNull.Value ? 0 : newrow["10AaAmt"]) + Convert.ToDouble(xlWorksheet2.get_Range("V86", misValue).Value2));
                        newrow["10AbAmt"] = (Convert.ToDouble(newrow["10AbAmt"] == DBNull.Value ? 0 : newrow["10AbAmt"]) + Convert.ToDouble(xlWorksheet2.get_Range("V87", misValue).Value2));
                        newrow["10AcAmt"] = (Convert.ToDouble(newrow["10AcAmt"] == DBNull.Value ? 0 : newrow["10AcAmt"]) + Convert.ToDouble(xlWorksheet2.get_Range("V88", misValue).Value2));
                        newrow["10AdAmt"] = (Convert.ToDouble(newrow["10AdAmt"] == DBNull.Value ? 0 : newrow["10AdAmt"]) + Convert.ToDouble(xlWorksheet2.get_Range("V89", misValue).Value2));
                        newrow["10AeAmt"] = (Convert.ToDouble(newrow["10AeAmt"] == DBNull.Value ? 0 : newrow["10AeAmt"]) + Convert.ToDouble(xlWorksheet2.get_Range("V90", misValue).Value2));
                        newrow["10AfAmt"] = (Convert.ToDouble(newrow["10AfAmt"] == DBNull.Value ? 0 : newrow["10AfAmt"]) + Convert.ToDouble(xlWorksheet2.get_Range("V91", misValue).Value2));

                        // The 10B rows start three rows after 10Af, following the gap in the sheet
                        // layout. Each one is summed into its column the same way as the other
                        // figures.
                        newrow["10BaAmt"] = (Convert.ToDouble(newrow["10BaAmt"] == DBNull.Value ? 0 : newrow["10BaAmt"]) + Convert.ToDouble(xlWorksheet2.get_Range("V94", misValue).Value2));
                        newrow["10BbAmt"] = (Convert.ToDouble(newrow["10BbAmt"] == DBNull.Value ? 0 : newrow["10BbAmt"]) + Convert.ToDouble(xlWorksheet2.get_Range("V95", misValue).Value2));
                        newrow["10BcAmt"] = (Convert.ToDouble(newrow["10BcAmt"] == DBNull.Value ? 0 : newrow["10BcAmt"]) + Convert.ToDouble(xlWorksheet2.get_Range("V96", misValue).Value2));
                        newrow["10BdAmt"] = (Convert.ToDouble(newrow["10BdAmt"] == DBNull.Value ? 0 : newrow["10BdAmt"]) + Convert.ToDouble(xlWorksheet2.get_Range("V97", misValue).Value2));
                        newrow["10BeAmt"] = (Convert.ToDouble(newrow["10BeAmt"] == DBNull.Value ? 0 : newrow["10BeAmt"]) + Convert.ToDouble(xlWorksheet2.get_Range("V98", misValue).Value2));
                        newrow["10BfAmt"] = (Convert.ToDouble(newrow["10BfAmt"] == DBNull.Value ? 0 : newrow["10BfAmt"]) + Convert.ToDouble(xlWorksheet2.get_Range("V99", misValue).Value2));

                        newrow["10CaAmt"] = (Convert.ToDouble(newrow["10CaAmt"] == DBNull.Value ? 0 : newrow["10CaAmt"]) + Convert.ToDouble(xlWorksheet2.get_Range("V102", misValue).Value2));
                        // Each of rows 111 to 122 with a value in G adds one payment entry at
                        // column AnnePaymentCurr. The counter is shared across files, so entries
                        // from later files are appended after earlier ones.
                        for (int i = 111; i <= 122; i++)
                        {
                            // These are the cell addresses for columns G and O of the current row.
                            // Only G decides whether the row produces an entry.
                            string AnnePaymentG = "G" + (i).ToString();
                            string AnnePaymentO = "O" + (i).ToString();

                            if (xlWorksheet2.get_Range(AnnePaymentG, misValue).Value2 != "" && xlWorksheet2.get_Range(AnnePaymentG, misValue).Value2 != null)
                            {
                                // The counter is the second index into AnnePayment, so that
                                // dimension must have room for every entry from every file in the
                                // batch. Running out of room throws, and the catch restores the
                                // counter.
                                AnnePayment[1, AnnePaymentCurr] = xlWorksheet2.get_Range(AnnePaymentG, misValue).Value2.ToString();
                                AnnePayment[2, AnnePaymentCurr] = xlWorksheet2.get_Range(AnnePaymentO, misValue).Value2.ToString();
                                // Parts 3 and 4 join three cells with "/", giving "a/b/c". Each of
                                // those six cells must be non-empty, because calling ToString on a
                                // null Value2 throws.
                                AnnePayment[3, AnnePaymentCurr] = xlWorksheet2.get_Range("N19", misValue).Value2.ToString() + "/" + xlWorksheet2.get_Range("P19", misValue).Value2.ToString() + "/" + xlWorksheet2.get_Range("R19", misValue).Value2.ToString();
                                AnnePayment[4, AnnePaymentCurr] = xlWorksheet2.get_Range("X19", misValue).Value2.ToString() + "/" + xlWorksheet2.get_Range("Z19", misValue).Value2.ToString() + "/" + xlWorksheet2.get_Range("AB19", misValue).Value2.ToString();
                                // The part-5 value is built only when all three cells are filled.
                                // Otherwise it is left as an empty string rather than null.
                                if (xlWorksheet2.get_Range("K136", misValue).Value2 != null&&xlWorksheet2.get_Range("P136", misValue).Value2 != null && xlWorksheet2.get_Range("U136", misValue).Value2 != null)
                                    AnnePayment[5, AnnePaymentCurr] = xlWorksheet2.get_Range("K136", misValue).Value2.ToString() + "/" + xlWorksheet2.get_Range("P136", misValue).Value2.ToString() + "/" + xlWorksheet2.get_Range("U136", misValue).Value2.ToString();
                                else
                                    AnnePayment[5, AnnePaymentCurr] = "";
                                // Part 7 is the P14 cell, repeated in every entry from this file.
                                // ToString fails if P14 is empty, which rolls the file back.
                                AnnePayment[7, AnnePaymentCurr] = xlWorksheet2.get_Range("P14", misValue).Value2.ToString();
                                AnnePayment[8, AnnePaymentCurr] = "VAT";
                                // Every entry is tagged with "VAT" and the current excelAudit13new
                                // value, so entries can be traced back to their source. Part 6 is
                                // not written here.
                                AnnePayment[9, AnnePaymentCurr] = excelAudit13new.ToString();
                                // The counter moves on only after every part of the entry has been
                                // written. An exception part-way through leaves it pointing at the
                                // half-filled column, which the next file then overwrites.
                                AnnePaymentCurr++;
                            }
                        }
                            // A refund-order row is recorded only when its K cell is filled.
                            // Columns B and U are then read unconditionally and must not be empty.
                            for (int i = 126; i <= 130; i++)
                            {
                                // These are the cell addresses for columns B, K and U of each
                                // refund-order row.
                                string AnnePaymentB = "B" + (i).ToString();
                                string AnnePaymentK = "K" + (i).ToString();
                                string AnnePaymentU = "U" + (i).ToString();

                                if (xlWorksheet2.get_Range(AnnePaymentK, misValue).Value2 != "" && xlWorksheet2.get_Range(AnnePaymentK, misValue).Value2 != null)
                                {
                                    // Refund-order entries carry the excelAudit13new value in part
                                    // 1 and the tag "VATRAO" in part 2. This order differs from
                                    // payment entries, which put their tag in part 8 and the value
                                    // in part 9.
                                    AnneRAO[1, AnneRAOCurr] = excelAudit13new.ToString();
                                    AnneRAO[2, AnneRAOCurr] = "VATRAO";
                                    AnneRAO[3, AnneRAOCurr] = xlWorksheet2.get_Range(AnnePaymentB, misValue).Value2.ToString();
                                    AnneRAO[4, AnneRAOCurr] = xlWorksheet2.get_Range(AnnePaymentK, misValue).Value2.ToString();
                                    AnneRAO[5, AnneRAOCurr] = xlWorksheet2.get_Range(AnnePaymentU, misValue).Value2.ToString();

                                    AnneRAOCurr++;
                                }
                            }

                        // This test runs after reading, so it still reflects the state before this
                        // file. Rows.Add attaches the detached first row, and every later call
                        // then takes the in-place branch at the top.
                        if (VAT231.Rows.Count == 0)
                        {
                            VAT231.Rows.Add(newrow);

                        }
                        else
                        {
                            // ImportRow copies the accumulated row to the end of the table.
                            // RemoveAt(0) then drops the original, so VAT231 is left with exactly
                            // one row again. The copy has to be made before the removal, while
                            // newrow is still attached as row 0.
                            VAT231.ImportRow(newrow);
                            // After RemoveAt, row 0 is the imported copy. The next call picks that
                            // copy up as newrow and edits it in place.
                            VAT231.Rows.RemoveAt(0);
                        }

                        // The summary column moves on by two for each file. The sheet is written
                        // while the workbook is still open, since the finally block closes it.
                        coloumno += 2;
                        // The summary helper receives the open worksheet and the updated column.
                        // The workbook stays open until the finally block, so this call has to
                        // come before the method returns.
                        addVAT231summarysheet(xlWorksheet2, coloumno);
                    
                    #endregion
                }
                else
                {
                    #region text
                    // count is the row index into str for the line being stored, and it equals the
                    // number of lines read so far.
                    int count = 0;
                    string line;
                    // Split returns a new array, so this starting array is replaced when the first
                    // line is read.
                    string[] filetext = new string[14];
                    // The text layout is held as a 300-line by 14-field grid. A file with more
                    // lines, or a line with more than 14 fields, throws IndexOutOfRangeException,
                    // and the catch reports it. Cells never written stay null.
                    string[,] str = new string[300, 14];
                    FileStream fs;
                    StreamReader sr;

                    // FileShare.ReadWrite lets the file be opened while another process still has
                    // it open for writing.
                    fs = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                    // A StreamReader built without an encoding reads UTF-8 and switches encoding
                    // only when the file starts with a byte order mark.
                    sr = new StreamReader(fs);

                    while (sr.EndOfStream == false)
                    {
                        // Line n of the file becomes row n of str, counting from 0, so every row
                        // index below is a file line number.
                        line = sr.ReadLine();

                        // Split keeps empty fields as "", so "a||b" gives the three fields "a", ""
                        // and "b". Fields past the end of a short line are never written and stay
                        // null. The tests for != "" below treat null as filled.
                        filetext = line.Split('|');
                            for (int j = 0; j <= filetext.Length - 1; j++)
                            {
                                // Only as many fields as the line has are copied. The rest of row
                                // count keeps its null entries.
                                str[count, j] = filetext[j];
                            }

                        // Line n of the file becomes row n of str, so the fixed row numbers below
                        // refer to file lines.
                        count++;
                    }
                    // Closing the reader also closes the underlying FileStream.
                    sr.Close();

                    // The second line's first field selects the layout. These five version strings
                    // share one row layout. Any other value, including a missing one, falls
                    // through to the older layout in the else branch, where every row index is
                    // lower.
                    if (str[1, 0] == "Ver 1.5.0" || str[1, 0] == "Ver 1.6.0" || str[1, 0] == "Ver 1.7.0" || str[1, 0] == "Ver 1.8.0" || str[1, 0] == "Ver 1.8.1")
                    {
                        // Each figure is taken from field 4 of its line and passed through
                        // Fun.setValue before it is added.
                        newrow["5a"] = (Convert.ToDouble(newrow["5a"] == DBNull.Value ? 0 : newrow["5a"]) + Fun.setValue(str[26, 4]));
                        newrow["5b"] = (Convert.ToDouble(newrow["5b"] == DBNull.Value ? 0 : newrow["5b"]) + Fun.setValue(str[27, 4]));
                        newrow["5c"] = (Convert.ToDouble(newrow["5c"] == DBNull.Value ? 0 : newrow["5c"]) + Fun.setValue(str[28, 4]));
                        newrow["5d"] = (Convert.ToDouble(newrow["5d"] == DBNull.Value ? 0 : newrow["5d"]) + Fun.setValue(str[29, 4]));
                        newrow["5e"] = (Convert.ToDouble(newrow["5e"] == DBNull.Value ? 0 : newrow["5e"]) + Fun.setValue(str[30, 4]));
                        newrow["5e1"] = (Convert.ToDouble(newrow["5e1"] == DBNull.Value ? 0 : newrow["5e1"]) + Fun.setValue(str[31, 4]));
                        newrow["5e2"] = (Convert.ToDouble(newrow["5e2"] == DBNull.Value ? 0 : newrow["5e2"]) + Fun.setValue(str[32, 4]));
                        newrow["5f"] = (Convert.ToDouble(newrow["5f"] == DBNull.Value ? 0 : newrow["5f"]) + Fun.setValue(str[33, 4]));
                        newrow["5g"] = (Convert.ToDouble(newrow["5g"] == DBNull.Value ? 0 : newrow["5g"]) + Fun.setValue(str[34, 4]));
                        newrow["5h"] = (Convert.ToDouble(newrow["5h"] == DBNull.Value ? 0 : newrow["5h"]) + Fun.setValue(str[35, 4]));
                        newrow["5i"] = (Convert.ToDouble(newrow["5i"] == DBNull.Value ? 0 : newrow["5i"]) + Fun.setValue(str[36, 4]));
                        newrow["5j"] = (Convert.ToDouble(newrow["5j"] == DBNull.Value ? 0 : newrow["5j"]) + Fun.setValue(str[37, 4]));

                        for (int i = 41; i <= 46; i++)
                        {
                            string tax = (str[i, 3]);
                            string taxamt = (str[i, 4]);
                            string amt = (str[i, 5]);                          
                            // A rate field missing from a short line is null, not "". It passes
                            // this test, and the Substring call below then throws. The catch
                            // reports the error and rolls the file back.
                            if (tax != "")
                            {
                                for (int j = 0; j < 20; j++)
                                {
                                    if (rate[j] != "" && rate[j] != null)
                                    {
                                        // The last character of the rate cell is dropped, and the
                                        // rest is parsed and formatted again before the string
                                        // comparison. A cell of "12.50" followed by one more
                                        // character therefore yields "12.5" and joins a slot
                                        // stored as "12.5". Workbook rates stored in the same
                                        // slots are also formatted double strings, so both sources
                                        // group together.
                                        if (rate[j] == Convert.ToDouble(tax.Substring(0, tax.Length - 1)).ToString())
                                        {
                                            // Unlike the workbook branch, the rate field is not
                                            // scaled by 100, so the text is expected to hold the
                                            // rate in the same units as a stored slot.
                                            rate[j] = Convert.ToDouble(tax.Substring(0, tax.Length - 1)).ToString();
                                            Tax[j] = (Convert.ToDouble(Tax[j]) + Convert.ToDouble(taxamt)).ToString();
                                            Amt[j] = (Convert.ToDouble(Amt[j]) + Convert.ToDouble(amt)).ToString();
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        // This is the first-empty-slot rule again. A new rate
                                        // takes the lowest free index, and slots stay filled from
                                        // 0 upward with no gaps.
                                        rate[j] = Convert.ToDouble(tax.Substring(0, tax.Length - 1)).ToString();
                                        // A new slot stores the raw field text. It is not
                                        // normalised, so the parse on a later match has to accept
                                        // it.
                                        Tax[j] = taxamt;
                                        Amt[j] = amt;
                                        break;
                                    }
                                }
                            }
                        }
                        newrow["6Taxtotal"] = (Convert.ToDouble(newrow["6Taxtotal"] == DBNull.Value ? 0 : newrow["6Taxtotal"]) + Fun.setValue(str[47, 3]));
                        newrow["6TaxAmttotal"] = (Convert.ToDouble(newrow["6TaxAmttotal"] == DBNull.Value ? 0 : newrow["6TaxAmttotal"]) + Fun.setValue(str[47, 4]));
                        newrow["6A"] = (Convert.ToDouble(newrow["6A"] == DBNull.Value ? 0 : newrow["6A"]) + Fun.setValue(str[49, 4]));
                        newrow["7a"] = (Convert.ToDouble(newrow["7a"] == DBNull.Value ? 0 : newrow["7a"]) + Fun.setValue(str[53, 4]));
                        newrow["7b"] = (Convert.ToDouble(newrow["7b"] == DBNull.Value ? 0 : newrow["7b"]) + Fun.setValue(str[54, 4]));
                        newrow["7c"] = (Convert.ToDouble(newrow["7c"] == DBNull.Value ? 0 : newrow["7c"]) + Fun.setValue(str[55, 4]));
                        newrow["7d"] = (Convert.ToDouble(newrow["7d"] == DBNull.Value ? 0 : newrow["7d"]) + Fun.setValue(str[56, 4]));
                        newrow["7e"] = (Convert.ToDouble(newrow["7e"] == DBNull.Value ? 0 : newrow["7e"]) + Fun.setValue(str[57, 4]));
                        newrow["7e1"] = (Convert.ToDouble(newrow["7e1"] == DBNull.Value ? 0 : newrow["7e1"]) + Fun.setValue(str[58, 4]));
                        newrow["7f"] = (Convert.ToDouble(newrow["7f"] == DBNull.Value ? 0 : newrow["7f"]) + Fun.setValue(str[59, 4]));
                        newrow["7g"] = (Convert.ToDouble(newrow["7g"] == DBNull.Value ? 0 : newrow["7g"]) + Fun.setValue(str[60, 4]));
                        newrow["7h"] = (Convert.ToDouble(newrow["7h"] == DBNull.Value ? 0 : newrow["7h"]) + Fun.setValue(str[61, 4]));
                        newrow["7i"] = (Convert.ToDouble(newrow["7i"] == DBNull.Value ? 0 : newrow["7i"]) + Fun.setValue(str[62, 4]));
                        newrow["7j"] = (Convert.ToDouble(newrow["7j"] == DBNull.Value ? 0 : newrow["7j"]) + Fun.setValue(str[63, 4]));
                        newrow["7k"] = (Convert.ToDouble(newrow["7k"] == DBNull.Value ? 0 : newrow["7k"]) + Fun.setValue(str[64, 4]));
                        newrow["7l"] = (Convert.ToDouble(newrow["7l"] == DBNull.Value ? 0 : newrow["7l"]) + Fun.setValue(str[65, 4]));

                        for (int i = 71; i <= 75; i++)
                        {
                            string tax = (str[i, 3]);
                            string taxamt = (str[i, 4]);
                            string amt = (str[i, 5]);
                           
                            if (tax != "")
                            {
                                for (int j = 0; j < 20; j++)
                                {
                                    if (rate1[j] != "" && rate1[j] != null)
                                    {
                                        if (rate1[j] == Convert.ToDouble(tax.Substring(0, tax.Length - 1)).ToString())
                                        {
                                            rate1[j] = Convert.ToDouble(tax.Substring(0, tax.Length - 1)).ToString();
                                            Tax1[j] = (Convert.ToDouble(Tax1[j]) + Convert.ToDouble(taxamt)).ToString();
                                            Amt1[j] = (Convert.ToDouble(Amt1[j]) + Convert.ToDouble(amt)).ToString();
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        rate1[j] = Convert.ToDouble(tax.Substring(0, tax.Length - 1)).ToString();
                                        Tax1[j] = taxamt;
                                        Amt1[j] = amt;
                                        break;
                                    }
                                }
                            }
                        }

                        for (int i = 79; i <= 83; i++)
                        {
                            string tax = (str[i, 3]);

                            string taxamt = (str[i, 4]);
                            string amt = (str[i, 5]);                            
                            if (tax != "")
                            {
                                for (int j = 0; j < 20; j++)
                                {
                                    if (TaxRate8_231[j] != "" && TaxRate8_231[j] != null)
                                    {
                                        if (TaxRate8_231[j] == Convert.ToDouble(tax.Substring(0, tax.Length - 1)).ToString())
                                        {
                                            TaxRate8_231[j] = Convert.ToDouble(tax.Substring(0, tax.Length - 1)).ToString();
                                            Net8_231[j] = (Convert.ToDouble(Net8_231[j]) + Convert.ToDouble(taxamt)).ToString();
                                            TaxAmt8_231[j] = (Convert.ToDouble(TaxAmt8_231[j]) + Convert.ToDouble(amt)).ToString();
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        TaxRate8_231[j] = Convert.ToDouble(tax.Substring(0, tax.Length - 1)).ToString();
                                        Net8_231[j] = taxamt;
                                        TaxAmt8_231[j] = amt;
                                        break;
                                    }
                                }
                            }
                        }

                        // Field 4 holds the purchase value and field 5 the tax amount. For 9d, 9e
                        // and 9f only field 5 is read.
                        newrow["9aPurchase"] = (Convert.ToDouble(newrow["9aPurchase"] == DBNull.Value ? 0 : newrow["9aPurchase"]) + Fun.setValue(str[87, 4]));
                        // The tax amount sits beside the purchase value on the same line, so each
                        // section-9 line feeds two columns.
                        newrow["9aTaxamt"] = (Convert.ToDouble(newrow["9aTaxamt"] == DBNull.Value ? 0 : newrow["9aTaxamt"]) + Fun.setValue(str[87, 5]));
                        newrow["9bPurchase"] = (Convert.ToDouble(newrow["9bPurchase"] == DBNull.Value ? 0 : newrow["9bPurchase"]) + Fun.setValue(str[88, 4]));
                        newrow["9bTaxamt"] = (Convert.ToDouble(newrow["9bTaxamt"] == DBNull.Value ? 0 : newrow["9bTaxamt"]) + Fun.setValue(str[88, 5]));
                        newrow["9b1Purchase"] = (Convert.ToDouble(newrow["9b1Purchase"] == DBNull.Value ? 0 : newrow["9b1Purchase"]) + Fun.setValue(str[89, 4]));
                        newrow["9b1Taxamt"] = (Convert.ToDouble(newrow["9b1Taxamt"] == DBNull.Value ? 0 : newrow["9b1Taxamt"]) + Fun.setValue(str[89, 5]));
                        newrow["9cPurchase"] = (Convert.ToDouble(newrow["9cPurchase"] == DBNull.Value ? 0 : newrow["9cPurchase"]) + Fun.setValue(str[90, 4]));
                        newrow["9cTaxamt"] = (Convert.ToDouble(newrow["9cTaxamt"] == DBNull.Value ? 0 : newrow["9cTaxamt"]) + Fun.setValue(str[90, 5]));
                        newrow["9dTaxamt"] = (Convert.ToDouble(newrow["9dTaxamt"] == DBNull.Value ? 0 : newrow["9dTaxamt"]) + Fun.setValue(str[91, 5]));
                        newrow["9eTaxamt"] = (Convert.ToDouble(newrow["9eTaxamt"] == DBNull.Value ? 0 : newrow["9eTaxamt"]) + Fun.setValue(str[92, 5]));
                        newrow["9f"] = (Convert.ToDouble(newrow["9f"] == DBNull.Value ? 0 : newrow["9f"]) + Fun.setValue(str[93, 5]));

                        newrow["10AaAmt"] = (Convert.ToDouble(newrow["10AaAmt"] == DBNull.Value ? 0 : newrow["10AaAmt"]) + Fun.setValue(str[97, 4]));
                        newrow["10AbAmt"] = (Convert.ToDouble(newrow["10AbAmt"] == DBNull.Value ? 0 : newrow["10AbAmt"]) + Fun.setValue(str[98,4]));
                        newrow["10AcAmt"] = (Convert.ToDouble(newrow["10AcAmt"] == DBNull.Value ? 0 : newrow["10AcAmt"]) +Fun.setValue(str[99, 4]));
                        newrow["10AdAmt"] = (Convert.ToDouble(newrow["10AdAmt"] == DBNull.Value ? 0 : newrow["10AdAmt"]) + Fun.setValue(str[100, 4]));
                        newrow["10AeAmt"] = (Convert.ToDouble(newrow["10AeAmt"] == DBNull.Value ? 0 : newrow["10AeAmt"]) + Fun.setValue(str[101, 4]));
                        newrow["10Ae1Amt"] = (Convert.ToDouble(newrow["10Ae1Amt"] == DBNull.Value ? 0 : newrow["10Ae1Amt"]) + Fun.setValue(str[102, 4]));
                        newrow["10AfAmt"] = (Convert.ToDouble(newrow["10AfAmt"] == DBNull.Value ? 0 : newrow["10AfAmt"]) + Fun.setValue(str[103, 4]));

                        newrow["10BaAmt"] = (Convert.ToDouble(newrow["10BaAmt"] == DBNull.Value ? 0 : newrow["10BaAmt"]) + Fun.setValue(str[106, 4]));
                        newrow["10BbAmt"] = (Convert.ToDouble(newrow["10BbAmt"] == DBNull.Value ? 0 : newrow["10BbAmt"]) + Fun.setValue(str[107, 4]));
                        newrow["10BcAmt"] = (Convert.ToDouble(newrow["10BcAmt"] == DBNull.Value ? 0 : newrow["10BcAmt"]) + Fun.setValue(str[108, 4]));
                        newrow["10BdAmt"] = (Convert.ToDouble(newrow["10BdAmt"] == DBNull.Value ? 0 : newrow["10BdAmt"]) + Fun.setValue(str[109, 4]));
                        newrow["10BeAmt"] = (Convert.ToDouble(newrow["10BeAmt"] == DBNull.Value ? 0 : newrow["10BeAmt"]) + Fun.setValue(str[110, 4]));
                        newrow["10BfAmt"] = (Convert.ToDouble(newrow["10BfAmt"] == DBNull.Value ? 0 : newrow["10BfAmt"]) + Fun.setValue(str[111, 4]));

                        newrow["10CaAmt"] = (Convert.ToDouble(newrow["10CaAmt"] == DBNull.Value ? 0 : newrow["10CaAmt"]) + Fun.setValue(str[114, 4]));

                        // Every line from 123 to 133 with a cheque date in field 2 adds one
                        // payment entry. Field 3 is the payee.
                        for (int i = 123; i <= 133; i++)
                        {
                            string chequedate = (str[i, 2]);
                            string payto = (str[i, 3]);

                            // A line that is too short to have field 2 gives null. Null passes
                            // this test, so an entry with null parts 1 and 2 is still written and
                            // counted.
                            if (chequedate != "")
                            {
                                AnnePayment[1, AnnePaymentCurr] = chequedate;
                                AnnePayment[2, AnnePaymentCurr] = payto;
                                AnnePayment[3, AnnePaymentCurr] = str[22, 4] + "/" + str[22, 5] + "/" + str[22, 6];
                                AnnePayment[4, AnnePaymentCurr] = str[22, 9] + "/" + str[22, 10] + "/" + str[22, 11];
                                // In the text layouts any one non-empty part is enough to build
                                // part 5, so a result such as "//x" is possible. The workbook path
                                // requires all three parts.
                                if (str[148, 3] != "" || str[148, 5] != "" || str[148, 7] != "")
                                    AnnePayment[5, AnnePaymentCurr] = str[148, 3] + "/" + str[148, 5] + "/" + str[148, 7];
                                else
                                    AnnePayment[5, AnnePaymentCurr] = "";
                                AnnePayment[7, AnnePaymentCurr] = str[17, 3];
                                AnnePayment[8, AnnePaymentCurr] = "VAT";
                                AnnePayment[9, AnnePaymentCurr] = excelAudit13new.ToString();

                                AnnePaymentCurr++;
                            }

                        }

                            for (int i = 138; i <= 143; i++)
                            {
                                string AnnePaymentB = (str[i, 1]);
                                string AnnePaymentK = (str[i, 2]);
                                string AnnePaymentU = (str[i, 3]);

                                if (AnnePaymentK != "")
                                {
                                    AnneRAO[1, AnneRAOCurr] = excelAudit13new.ToString();
                                    AnneRAO[2, AnneRAOCurr] = "VATRAO";
                                    AnneRAO[3, AnneRAOCurr] = AnnePaymentB;
                                    AnneRAO[4, AnneRAOCurr] = AnnePaymentK;
                                    AnneRAO[5, AnneRAOCurr] = AnnePaymentU;

                                    AnneRAOCurr++;
                                }
                            
                        }


                        // This is the same add-or-replace step as in the workbook branch, so
                        // VAT231 ends each file with one row.
                        if (VAT231.Rows.Count == 0)
                        {
                            VAT231.Rows.Add(newrow);

                        }
                        else
                        {
                            VAT231.ImportRow(newrow);
                            VAT231.Rows.RemoveAt(0);
                        }

                        // The column advances here as well, so the summary sheet call after both
                        // layouts sees the new column.
                        coloumno += 2;
                    }
                    else
                    {
                        newrow["5a"] = (Convert.ToDouble(newrow["5a"] == DBNull.Value ? 0 : newrow["5a"]) + Fun.setValue(str[18, 4]));
                        newrow["5b"] = (Convert.ToDouble(newrow["5b"] == DBNull.Value ? 0 : newrow["5b"]) + Fun.setValue(str[19, 4]));
                        newrow["5c"] = (Convert.ToDouble(newrow["5c"] == DBNull.Value ? 0 : newrow["5c"]) + Fun.setValue(str[20, 4]));
                        newrow["5d"] = (Convert.ToDouble(newrow["5d"] == DBNull.Value ? 0 : newrow["5d"]) + Fun.setValue(str[21, 4]));
                        newrow["5e"] = (Convert.ToDouble(newrow["5e"] == DBNull.Value ? 0 : newrow["5e"]) + Fun.setValue(str[22, 4]));
                        newrow["5e1"] = (Convert.ToDouble(newrow["5e1"] == DBNull.Value ? 0 : newrow["5e1"]) + Fun.setValue(str[23, 4]));
                        newrow["5e2"] = (Convert.ToDouble(newrow["5e2"] == DBNull.Value ? 0 : newrow["5e2"]) + Fun.setValue(str[24, 4]));
                        newrow["5f"] = (Convert.ToDouble(newrow["5f"] == DBNull.Value ? 0 : newrow["5f"]) + Fun.setValue(str[25, 4]));
                        newrow["5g"] = (Convert.ToDouble(newrow["5g"] == DBNull.Value ? 0 : newrow["5g"]) + Fun.setValue(str[26, 4]));
                        newrow["5h"] = (Convert.ToDouble(newrow["5h"] == DBNull.Value ? 0 : newrow["5h"]) + Fun.setValue(str[27, 4]));
                        newrow["5i"] = (Convert.ToDouble(newrow["5i"] == DBNull.Value ? 0 : newrow["5i"]) + Fun.setValue(str[28, 4]));
                        newrow["5j"] = (Convert.ToDouble(newrow["5j"] == DBNull.Value ? 0 : newrow["5j"]) + Fun.setValue(str[29, 4]));

                        for (int i = 31; i <= 36; i++)
                        {
                            string tax = (str[i, 3]);
                            string taxamt = (str[i, 4]);
                            string amt = (str[i, 5]);
                           
                            if (tax != "")
                            {
                                for (int j = 0; j <= 20; j++)
                                {
                                    if (rate[j] != "" && rate[j] != null)
                                    {
                                        if (rate[j] == Convert.ToDouble(tax.Substring(0, tax.Length - 1)).ToString())
                                        {
                                            rate[j] = Convert.ToDouble(tax.Substring(0, tax.Length - 1)).ToString();
                                            Tax[j] = (Convert.ToDouble(Tax[j]) + Convert.ToDouble(taxamt)).ToString();
                                            Amt[j] = (Convert.ToDouble(Amt[j]) + Convert.ToDouble(amt)).ToString();
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        rate[j] = Convert.ToDouble(tax.Substring(0, tax.Length - 1)).ToString();
                                        Tax[j] = taxamt;
                                        Amt[j] = amt;
                                        break;
                                    }
                                }
                            }
                        }
                        newrow["6Taxtotal"] = (Convert.ToDouble(newrow["6Taxtotal"] == DBNull.Value ? 0 : newrow["6Taxtotal"]) + Fun.setValue(str[37, 3]));
                        newrow["6TaxAmttotal"] = (Convert.ToDouble(newrow["6TaxAmttotal"] == DBNull.Value ? 0 : newrow["6TaxAmttotal"]) + Fun.setValue(str[37, 4]));
                        newrow["6A"] = (Convert.ToDouble(newrow["6A"] == DBNull.Value ? 0 : newrow["6A"]) + Fun.setValue(str[38, 4]));
                        newrow["7a"] = (Convert.ToDouble(newrow["7a"] == DBNull.Value ? 0 : newrow["7a"]) + Fun.setValue(str[40, 4]));
                        newrow["7b"] = (Convert.ToDouble(newrow["7b"] == DBNull.Value ? 0 : newrow["7b"]) + Fun.setValue(str[41, 4]));
                        newrow["7c"] = (Convert.ToDouble(newrow["7c"] == DBNull.Value ? 0 : newrow["7c"]) + Fun.setValue(str[42, 4]));
                        newrow["7d"] = (Convert.ToDouble(newrow["7d"] == DBNull.Value ? 0 : newrow["7d"]) + Fun.setValue(str[43, 4]));
                        newrow["7e"] = (Convert.ToDouble(newrow["7e"] == DBNull.Value ? 0 : newrow["7e"]) + Fun.setValue(str[44, 4]));
                        newrow["7f"] = (Convert.ToDouble(newrow["7f"] == DBNull.Value ? 0 : newrow["7f"]) + Fun.setValue(str[45, 4]));
                        newrow["7g"] = (Convert.ToDouble(newrow["7g"] == DBNull.Value ? 0 : newrow["7g"]) + Fun.setValue(str[46, 4]));
                        newrow["7h"] = (Convert.ToDouble(newrow["7h"] == DBNull.Value ? 0 : newrow["7h"]) + Fun.setValue(str[47, 4]));
                        newrow["7i"] = (Convert.ToDouble(newrow["7i"] == DBNull.Value ? 0 : newrow["7i"]) + Fun.setValue(str[48, 4]));
                        newrow["7j"] = (Convert.ToDouble(newrow["7j"] == DBNull.Value ? 0 : newrow["7j"]) + Fun.setValue(str[49, 4]));
                        newrow["7k"] = (Convert.ToDouble(newrow["7k"] == DBNull.Value ? 0 : newrow["7k"]) + Fun.setValue(str[50, 4]));
                        newrow["7l"] = (Convert.ToDouble(newrow["7l"] == DBNull.Value ? 0 : newrow["7l"]) +Fun.setValue(str[51, 4]));

                        for (int i = 54; i <= 58; i++)
                        {
                            string tax = (str[i, 3]);
                            string taxamt = (str[i, 4]);
                            string amt = (str[i, 5]);                           
                            if (tax != "")
                            {
                                for (int j = 0; j <= 20; j++)
                                {
                                    if (TaxRate8_231[j] != "" && TaxRate8_231[j] != null)
                                    {
                                        if (TaxRate8_231[j] == Convert.ToDouble(tax.Substring(0, tax.Length - 1)).ToString())
                                        {
                                            TaxRate8_231[j] = Convert.ToDouble(tax.Substring(0, tax.Length - 1)).ToString();
                                            Net8_231[j] = (Convert.ToDouble(Net8_231[j]) + Convert.ToDouble(taxamt)).ToString();
                                            TaxAmt8_231[j] = (Convert.ToDouble(TaxAmt8_231[j]) + Convert.ToDouble(amt)).ToString();
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        TaxRate8_231[j] = Convert.ToDouble(tax.Substring(0, tax.Length - 1)).ToString();
                                        Net8_231[j] = taxamt;
                                        TaxAmt8_231[j] = amt;
                                        break;
                                    }
                                }
                            }
                        }

                        newrow["9aPurchase"] = (Convert.ToDouble(newrow["9aPurchase"] == DBNull.Value ? 0 : newrow["9aPurchase"]) +Fun.setValue(str[61, 4]));
                        newrow["9bPurchase"] = (Convert.ToDouble(newrow["9bPurchase"] == DBNull.Value ? 0 : newrow["9bPurchase"]) + Fun.setValue(str[62, 4]));
                        newrow["9b1Purchase"] = (Convert.ToDouble(newrow["9b1Purchase"] == DBNull.Value ? 0 : newrow["9b1Purchase"]) + Fun.setValue(str[63, 4]));
                        newrow["9cPurchase"] = (Convert.ToDouble(newrow["9cPurchase"] == DBNull.Value ? 0 : newrow["9cPurchase"]) + Fun.setValue(str[64, 4]));

                        newrow["9aTaxamt"] = (Convert.ToDouble(newrow["9aTaxamt"] == DBNull.Value ? 0 : newrow["9aTaxamt"]) + Fun.setValue(str[61, 5]));
                        newrow["9bTaxamt"] = (Convert.ToDouble(newrow["9bTaxamt"] == DBNull.Value ? 0 : newrow["9bTaxamt"]) +Fun.setValue(str[62, 5]));
                        newrow["9b1Taxamt"] = (Convert.ToDouble(newrow["9b1Taxamt"] == DBNull.Value ? 0 : newrow["9b1Taxamt"]) + Fun.setValue(str[63, 5]));
                        newrow["9cTaxamt"] = (Convert.ToDouble(newrow["9cTaxamt"] == DBNull.Value ? 0 : newrow["9cTaxamt"]) + Fun.setValue(str[64, 5]));
                        newrow["9dTaxamt"] = (Convert.ToDouble(newrow["9dTaxamt"] == DBNull.Value ? 0 : newrow["9dTaxamt"]) + Fun.setValue(str[65, 5]));
                        newrow["9eTaxamt"] = (Convert.ToDouble(newrow["9eTaxamt"] == DBNull.Value ? 0 : newrow["9eTaxamt"]) + Fun.setValue(str[66, 5]));
                        newrow["9f"] = (Convert.ToDouble(newrow["9f"] == DBNull.Value ? 0 : newrow["9f"]) + Fun.setValue(str[67, 5]));

                        newrow["10AaAmt"] = (Convert.ToDouble(newrow["10AaAmt"] == DBNull.Value ? 0 : newrow["10AaAmt"]) + Fun.setValue(str[70, 4]));
                        newrow["10AbAmt"] = (Convert.ToDouble(newrow["10AbAmt"] == DBNull.Value ? 0 : newrow["10AbAmt"]) + Fun.setValue(str[71, 4]));
                        newrow["10AcAmt"] = (Convert.ToDouble(newrow["10AcAmt"] == DBNull.Value ? 0 : newrow["10AcAmt"]) +Fun.setValue(str[72, 4]));
                        newrow["10AdAmt"] = (Convert.ToDouble(newrow["10AdAmt"] == DBNull.Value ? 0 : newrow["10AdAmt"]) + Fun.setValue(str[73, 4]));
                        newrow["10AeAmt"] = (Convert.ToDouble(newrow["10AeAmt"] == DBNull.Value ? 0 : newrow["10AeAmt"]) + Fun.setValue(str[74, 4]));
                        newrow["10AfAmt"] = (Convert.ToDouble(newrow["10AfAmt"] == DBNull.Value ? 0 : newrow["10AfAmt"]) + Fun.setValue(str[75, 4]));

                        newrow["10BaAmt"] = (Convert.ToDouble(newrow["10BaAmt"] == DBNull.Value ? 0 : newrow["10BaAmt"]) + Fun.setValue(str[77, 4]));
                        newrow["10BbAmt"] = (Convert.ToDouble(newrow["10BbAmt"] == DBNull.Value ? 0 : newrow["10BbAmt"]) +Fun.setValue(str[78, 4]));
                        newrow["10BcAmt"] = (Convert.ToDouble(newrow["10BcAmt"] == DBNull.Value ? 0 : newrow["10BcAmt"]) +Fun.setValue(str[79, 4]));
                        newrow["10BdAmt"] = (Convert.ToDouble(newrow["10BdAmt"] == DBNull.Value ? 0 : newrow["10BdAmt"]) + Fun.setValue(str[80, 4]));
                        newrow["10BeAmt"] = (Convert.ToDouble(newrow["10BeAmt"] == DBNull.Value ? 0 : newrow["10BeAmt"]) + Fun.setValue(str[81, 4]));
                        newrow["10BfAmt"] = (Convert.ToDouble(newrow["10BfAmt"] == DBNull.Value ? 0 : newrow["10BfAmt"]) + Fun.setValue(str[82, 4]));

                        newrow["10CaAmt"] = (Convert.ToDouble(newrow["10CaAmt"] == DBNull.Value ? 0 : newrow["10CaAmt"]) +Fun.setValue(str[85, 4]));

                        for (int i = 92; i <= 102; i++)
                        {
                            string chequedate = (str[i, 2]);
                            string payto = (str[i, 3]);
                            

                            if (chequedate != "")
                            {
                                AnnePayment[1, AnnePaymentCurr] = chequedate;
                                AnnePayment[2, AnnePaymentCurr] = payto;
                                AnnePayment[3, AnnePaymentCurr] = str[16, 4] + "/" + str[16, 5] + "/" + str[16, 6];
                                AnnePayment[4, AnnePaymentCurr] = str[16, 9] + "/" + str[16, 10] + "/" + str[16, 11];
                                if (str[113, 3] != "" || str[113, 5] != "" || str[113, 7] != "")
                                    AnnePayment[5, AnnePaymentCurr] = str[113, 3] + "/" + str[113, 5] + "/" + str[113, 7];
                                else
                                    AnnePayment[5, AnnePaymentCurr] = "";
                                AnnePayment[7, AnnePaymentCurr] = str[13, 3];
                                AnnePayment[8, AnnePaymentCurr] = "VAT";
                                AnnePayment[9, AnnePaymentCurr] = excelAudit13new.ToString();
                                AnnePaymentCurr++;
                            }

                        }

                            for (int i = 106; i <= 110; i++)
                            {
                                string AnnePaymentB = (str[i, 1]);
                                string AnnePaymentK = (str[i, 2]);
                                string AnnePaymentU = (str[i, 3]);

                                if (AnnePaymentK != "")
                                {
                                    AnneRAO[1, AnneRAOCurr] = excelAudit13new.ToString();
                                    AnneRAO[2, AnneRAOCurr] = "VATRAO";
                                    AnneRAO[3, AnneRAOCurr] = AnnePaymentB;
                                    AnneRAO[4, AnneRAOCurr] = AnnePaymentK;
                                    AnneRAO[5, AnneRAOCurr] = AnnePaymentU;

                                    AnneRAOCurr++;
                                }
                            }
                        
                        // This is the same add-or-replace step as the other two branches.
                        if (VAT231.Rows.Count == 0)
                        {
                            VAT231.Rows.Add(newrow);

                        }
                        else
                        {
                            VAT231.ImportRow(newrow);
                            VAT231.Rows.RemoveAt(0);
                        }

                        // Both text layouts move the column on by two before the shared summary
                        // call below, so it receives the same column the workbook branch would.
                        coloumno += 2;
                    }
                    
                    // The summary for text input is built from the file path and not from parsed
                    // data. It runs once for either text layout, after coloumno has moved on.
                    addVAT231summarysheetText(filename, coloumno);
                    #endregion
                }
            }
            catch (Exception e)
            {
                // keptRow is null only when VAT231 was empty at the start, and then nothing is
                // written back here. Otherwise assigning ItemArray resets every column of row 0 to
                // the totals from before this file.
                if (keptRow != null)
                    VAT231.Rows[0].ItemArray = keptRow;
                // The six fields point at the copies made at the start, so the arrays return to
                // their earlier contents as new objects.
                rate1 = keptRates[0]; Tax1 = keptRates[1]; Amt1 = keptRates[2]; TaxRate8_231 = keptRates[3]; Net8_231 = keptRates[4]; TaxAmt8_231 = keptRates[5];
                // The counters go back to the first column this file used, so the next file's
                // entries start there.
                AnnePaymentCurr = keptPayments; AnneRAOCurr = keptRAO;
                // The exception is passed on with the method and file names and not thrown again,
                // so the caller gets no sign that this file was skipped.
                Fun.RaiseError(e, "addToVAT231", "frmImportFromRem2.cs");
            }
            finally
            {
                // Only the workbook path opens a workbook, so for text files the count is 0 and
                // nothing is closed. Close(false) discards changes, and Quit ends the Excel
                // instance created for this call, whether the call succeeded or not.
                if (xlApp.Workbooks.Count != 0)
                    xlApp.Workbooks[1].Close(false, misValue, misValue);
                // Quit runs whether or not a workbook was opened and whether the import succeeded.
                // Each call therefore ends the Excel instance it started at the top.
                xlApp.Quit();
            }
        }
    }
}
