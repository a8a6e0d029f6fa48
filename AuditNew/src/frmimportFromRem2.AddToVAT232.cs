/*
 * Adds one VAT return onto totals that the form keeps across imports. The return comes either from
 * an Excel workbook or from a pipe-delimited text export. Box values are summed into the single
 * row of the VAT232 table. Per-rate sales and purchase amounts are merged into the parallel string
 * arrays TaxRate1/Net1/TaxAmt1 and TaxRate2/Net2/TaxAmt2. Payment and annex lines are appended to
 * AnnePayment and AnneRAO at the cursors AnnePaymentCurr and AnneRAOCurr. After a successful read,
 * coloumno moves on and a summary writer is called for the same file. On any exception the first
 * row's values (where one existed), the rate arrays and both cursors are put back as they stood
 * before the call, and the Excel instance is quit in every case.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Data.OleDb;
using System.Data.SqlClient;
using Microsoft.VisualBasic;
using Excel = Microsoft.Office.Interop.Excel;

namespace AuditNew
{
    public partial class frmimportFromRem2: Form
    {
        

        /// <summary>
        /// Adds one return form to the running VAT232 totals. A name ending in lower-case ".xls" is
        /// read cell by cell through Excel. Any other file, including ".xlsx", is read as
        /// pipe-delimited text. Every box is added to what the single VAT232 row already holds, so
        /// importing the same file twice counts it twice.
        /// </summary>
        public void addToVAT232(string filename)
        {
            // Holds either a detached row from NewRow or the live first row of VAT232. Every box
            // line below reads and writes through it, so in the second case the table itself
            // changes as each line runs.
            DataRow newRow;
            // TaxRateText, strRow, strRow2 and strRow3 are reused scratch strings. They hold cell
            // addresses in the workbook branch and field values in the text branch, and
            // TaxRateText also holds each raw line while the text file is read.
            string TaxRateText = null;
            string st = null;
            string strRow = null;
            string strRow2 = null;
            string strRow3 = null;

            // A new Excel instance is started for every call, whichever branch runs; the finally
            // block quits it again.
            Excel.Application excelApp = new Excel.ApplicationClass();
            // These stay null in the text branch. The finally block tests the open workbook count
            // rather than these variables before it closes anything.
            Excel.Workbook xlWorkBook = default(Excel.Workbook);
            Excel.Worksheet xlWorkSheet = default(Excel.Worksheet);
            Excel.Range Excelrange = default(Excel.Range);
            // The totals, rate lines and annexure counts as they were before this file, put back
            // in the catch below when the file fails part-way.
            object[] keptRow = VAT232.Rows.Count == 0 ? null : VAT232.Rows[0].ItemArray;
            // Clone copies each array into a new one of the same length. Later slot writes and
            // Array.Resize calls on the fields therefore leave these copies as they were. The
            // strings inside need no deeper copy because strings are not changed in place.
            string[][] keptRates = { (string[])TaxRate1.Clone(), (string[])Net1.Clone(), (string[])TaxAmt1.Clone(), (string[])TaxRate2.Clone(), (string[])Net2.Clone(), (string[])TaxAmt2.Clone() };
            // Only the two cursors are kept, not the AnnePayment and AnneRAO contents. After a
            // rollback, entries written past the restored cursor remain but sit beyond it, so the
            // next successful import writes over them.
            int keptPayments = AnnePaymentCurr, keptRAO = AnneRAOCurr;

            // Everything that changes shared state is inside this try, including the summary
            // writer call. An exception from parsing, from Excel or from the writer therefore
            // leads to the rollback in the catch.
            try {
                // The first imported file builds a detached new row. Later files add onto the
                // existing first row in place.
                if (VAT232.Rows.Count == 0)
                    newRow = VAT232.NewRow();
                else
                    newRow = VAT232.Rows[0];
                // The test is on the last four characters and is case-sensitive, so "FORM.XLS" and
                // "form.xlsx" both take the text branch.
                if (filename.Substring(filename.Length - 4) == ".xls") {
                    // Opens the workbook by the given path through the Excel instance created
                    // above. This is the only call here that adds a workbook, which is what the
                    // finally block relies on when it decides whether to close one.
                    xlWorkBook = excelApp.Workbooks.Open(filename, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv);
                    // Excel sheet indexes start at 1, so this is the second sheet of the workbook.
                    xlWorkSheet = ((Excel.Worksheet)(xlWorkBook.Sheets[2]));
                    Excelrange = xlWorkSheet.Cells;
                    newRow["6A"] = (newRow["6A"] != System.DBNull.Value ? Convert.ToDouble(newRow["6A"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("V26").Value2);
                    newRow["6B"] = (newRow["6B"] != System.DBNull.Value ? Convert.ToDouble(newRow["6B"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("V27").Value2);
                    newRow["6C"] = (newRow["6C"] != System.DBNull.Value ? Convert.ToDouble(newRow["6C"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("V28").Value2);
                    newRow["6D"] = (newRow["6D"] != System.DBNull.Value ? Convert.ToDouble(newRow["6D"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("V29").Value2);
                    // Rows 30, 32 and 34 lie between the box groups and are not read. 7A comes
                    // from V31 and 8A from V33.
                    newRow["7A"] = (newRow["7A"] != System.DBNull.Value ? Convert.ToDouble(newRow["7A"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("V31").Value2);
                    newRow["8A"] = (newRow["8A"] != System.DBNull.Value ? Convert.ToDouble(newRow["8A"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("V33").Value2);
                    newRow["9A"] = (newRow["9A"] != System.DBNull.Value ? Convert.ToDouble(newRow["9A"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("V35").Value2);
                    newRow["9B"] = (newRow["9B"] != System.DBNull.Value ? Convert.ToDouble(newRow["9B"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("V36").Value2);
                    newRow["9C"] = (newRow["9C"] != System.DBNull.Value ? Convert.ToDouble(newRow["9C"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("V37").Value2);
                    // Box 10 uses column V like the other boxes in this branch, whereas both text
                    // layouts read it from field 3.
                    newRow["10"] = (newRow["10"] != System.DBNull.Value ? Convert.ToDouble(newRow["10"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("V38").Value2);

                    // Sales rate rows 41 to 47 are merged into the parallel arrays TaxRate1, Net1
                    // and TaxAmt1. Column F holds the rate, J the net amount and V the tax.
                    for (int i = 41; i <= 47; i++) {
                        // Addresses are built as a column letter plus the row number, so i = 41
                        // gives F41, J41 and V41.
                        TaxRateText = "F" + i;
                        strRow = "J" + i;
                        strRow2 = "V" + i;
                        // A rate row counts only when its F cell holds something, so blank rows in
                        // the range add nothing.
                        if (xlWorkSheet.get_Range(TaxRateText).Value2 != "" & xlWorkSheet.get_Range(TaxRateText).Value2 != null) {
                            // The bound reaches Length, one past the last index, so the scan
                            // depends on meeting a matching or empty slot first. If no slot is
                            // empty and none matches, index Length throws IndexOutOfRangeException
                            // and the file is rolled back. The Array.Resize after each new rate
                            // keeps an empty slot at the end.
                            for (int u = 0; u <= TaxRate1.Length; u++) {
                                // A cell holding the text "4%" is matched directly. Any other rate
                                // is read as a fraction and scaled by 100, so a cell formatted 5%
                                // (Value2 0.05) becomes the key "5".
                                if (xlWorkSheet.get_Range(TaxRateText).Value2.ToString() == "4%") {
                                    st = "4";
                                }
                                else {
                                    st = (Convert.ToDouble(xlWorkSheet.get_Range(TaxRateText).Value2) * 100).ToString();
                                }

                                // The scan stops at the first slot whose key equals this rate, or
                                // at the first empty slot, whichever comes first. A rate already
                                // stored before an empty slot is summed into that slot and never
                                // duplicated.
                                if (!string.IsNullOrEmpty(TaxRate1[u])) {
                                    if (TaxRate1[u] == st) {
                                        TaxRate1[u] = st;
                                        // Sales totals are kept as strings but summed as doubles,
                                        // so fractions survive. For example, "100.5" plus 20 gives
                                        // "120.5".
                                        Net1[u] = (Convert.ToDouble(Net1[u]) + Convert.ToDouble(xlWorkSheet.get_Range(strRow).Value2)).ToString();
                                        // The tax column is merged with the same index u as the
                                        // net column, so a row's net and tax land in the same slot
                                        // as its rate.
                                        TaxAmt1[u] = (Convert.ToDouble(TaxAmt1[u]) + Convert.ToDouble(xlWorkSheet.get_Range(strRow2).Value2)).ToString();
                                        // Without this break the loop would go on to the empty
                                        // slot after the match and store the same rate a second
                                        // time.
                                        break;
                                    }
                                }
                                else {
                                    // A rate not seen before takes the empty slot it reached.
                                    TaxRate1[u] = st;
                                    // Value2.ToString() on a numeric cell gives the double's
                                    // default text, so 1200 is stored as "1200". An empty J or V
                                    // cell gives a null Value2, and ToString on it throws, rolling
                                    // the file back.
                                    Net1[u] = xlWorkSheet.get_Range(strRow).Value2.ToString();
                                    TaxAmt1[u] = xlWorkSheet.get_Range(strRow2).Value2.ToString();
                                    // All three arrays grow by one together, so they stay the same
                                    // length and leave a fresh empty slot after the one just
                                    // filled.
                                    Array.Resize(ref TaxRate1, TaxRate1.Length + 1);
                                    Array.Resize(ref Net1, Net1.Length + 1);
                                    Array.Resize(ref TaxAmt1, TaxAmt1.Length + 1);
                                    // Breaking right after the resize matters. The loop bound
                                    // reads the new Length, and continuing would reach the fresh
                                    // empty slot and store the same rate there again.
                                    break;
                                }
                            }
                        }

                    }

                    // Row 48 holds the sales totals: J is the net total and V the tax total.
                    newRow["11TotalSale"] = (newRow["11TotalSale"] != System.DBNull.Value ? Convert.ToDouble(newRow["11TotalSale"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("J48").Value2);
                    newRow["11TotalTax"] = (newRow["11TotalTax"] != System.DBNull.Value ? Convert.ToDouble(newRow["11TotalTax"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("V48").Value2);

                    // Box 12 letters A to M come from consecutive rows V50 to V62, one row per
                    // letter.
                    newRow["12A"] = (newRow["12A"] != System.DBNull.Value ? Convert.ToDouble(newRow["12A"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("V50").Value2);
                    newRow["12B"] = (newRow["12B"] != System.DBNull.Value ? Convert.ToDouble(newRow["12B"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("V51").Value2);
                    // The row is read under the name "12c" and written under "12C". DataRow lookup
                    // by name ignores case when no two columns differ only by case, so both refer
                    // to one column, as the lower-case names in the text branch do.
                    newRow["12C"] = (newRow["12c"] != System.DBNull.Value ? Convert.ToDouble(newRow["12c"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("V52").Value2);
                    newRow["12D"] = (newRow["12D"] != System.DBNull.Value ? Convert.ToDouble(newRow["12D"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("V53").Value2);
                    newRow["12E"] = (newRow["12E"] != System.DBNull.Value ? Convert.ToDouble(newRow["12E"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("V54").Value2);
                    newRow["12F"] = (newRow["12F"] != System.DBNull.Value ? Convert.ToDouble(newRow["12F"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("V55").Value2);
                    newRow["12G"] = (newRow["12G"] != System.DBNull.Value ? Convert.ToDouble(newRow["12G"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("V56").Value2);
                    newRow["12H"] = (newRow["12H"] != System.DBNull.Value ? Convert.ToDouble(newRow["12H"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("V57").Value2);
                    newRow["12I"] = (newRow["12I"] != System.DBNull.Value ? Convert.ToDouble(newRow["12I"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("V58").Value2);
                    newRow["12J"] = (newRow["12J"] != System.DBNull.Value ? Convert.ToDouble(newRow["12J"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("V59").Value2);
                    newRow["12K"] = (newRow["12K"] != System.DBNull.Value ? Convert.ToDouble(newRow["12K"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("V60").Value2);
                    newRow["12L"] = (newRow["12L"] != System.DBNull.Value ? Convert.ToDouble(newRow["12L"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("V61").Value2);
                    newRow["12M"] = (newRow["12M"] != System.DBNull.Value ? Convert.ToDouble(newRow["12M"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("V62").Value2);

                    // Row 70 holds the purchase totals: J is the amount and V the tax. They are
                    // read the same way as the sales totals on row 48.
                    newRow["13TOTALPURCHASE"] = (newRow["13TOTALPURCHASE"] != System.DBNull.Value ? Convert.ToDouble(newRow["13TOTALPURCHASE"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("J70").Value2);
                    newRow["13TOTALTAX"] = (newRow["13TOTALTAX"] != System.DBNull.Value ? Convert.ToDouble(newRow["13TOTALTAX"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("V70").Value2);

                    // Box 14 takes purchase amounts from column S and taxes from column Y. Only
                    // 14A, 14B1 and 14B2 have an amount, while 14C to 14F read only a tax, from
                    // Y76 to Y79.
                    newRow["14APURCHASE"] = (newRow["14APURCHASE"] != System.DBNull.Value ? Convert.ToDouble(newRow["14APURCHASE"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("S73").Value2);
                    newRow["14B1PURCHASE"] = (newRow["14B1PURCHASE"] != System.DBNull.Value ? Convert.ToDouble(newRow["14B1PURCHASE"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("S74").Value2);
                    newRow["14B2PURCHASE"] = (newRow["14B2PURCHASE"] != System.DBNull.Value ? Convert.ToDouble(newRow["14B2PURCHASE"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("S75").Value2);
                    newRow["14ATAX"] = (newRow["14ATAX"] != System.DBNull.Value ? Convert.ToDouble(newRow["14ATAX"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("Y73").Value2);
                    newRow["14B1TAX"] = (newRow["14B1TAX"] != System.DBNull.Value ? Convert.ToDouble(newRow["14B1TAX"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("Y74").Value2);
                    newRow["14B2TAX"] = (newRow["14B2TAX"] != System.DBNull.Value ? Convert.ToDouble(newRow["14B2TAX"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("Y75").Value2);
                    newRow["14CTAX"] = (newRow["14CTAX"] != System.DBNull.Value ? Convert.ToDouble(newRow["14CTAX"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("Y76").Value2);
                    newRow["14DTAX"] = (newRow["14DTAX"] != System.DBNull.Value ? Convert.ToDouble(newRow["14DTAX"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("Y77").Value2);
                    newRow["14ETAX"] = (newRow["14ETAX"] != System.DBNull.Value ? Convert.ToDouble(newRow["14ETAX"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("Y78").Value2);
                    newRow["14FTAX"] = (newRow["14FTAX"] != System.DBNull.Value ? Convert.ToDouble(newRow["14FTAX"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("Y79").Value2);

                    // Box 15 reads column V in three runs: rows 84 to 95 for 15A and 15B, rows 97
                    // and 98 for 15C, and rows 100 to 102 for 15D. Rows 96 and 99 are not read.
                    newRow["15AA"] = (newRow["15AA"] != System.DBNull.Value ? Convert.ToDouble(newRow["15AA"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("V84").Value2);
                    newRow["15AB"] = (newRow["15AB"] != System.DBNull.Value ? Convert.ToDouble(newRow["15AB"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("V85").Value2);
                    newRow["15AC"] = (newRow["15AC"] != System.DBNull.Value ? Convert.ToDouble(newRow["15AC"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("V86").Value2);
                    newRow["15AD"] = (newRow["15AD"] != System.DBNull.Value ? Convert.ToDouble(newRow["15AD"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("V87").Value2);
                    newRow["15AE"] = (newRow["15AE"] != System.DBNull.Value ? Convert.ToDouble(newRow["15AE"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("V88").Value2);
                    newRow["15AF"] = (newRow["15AF"] != System.DBNull.Value ? Convert.ToDouble(newRow["15AF"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("V89").Value2);
                    newRow["15BA"] = (newRow["15BA"] != System.DBNull.Value ? Convert.ToDouble(newRow["15BA"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("V90").Value2);
                    newRow["15BB"] = (newRow["15BB"] != System.DBNull.Value ? Convert.ToDouble(newRow["15BB"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("V91").Value2);
                    newRow["15BC"] = (newRow["15BC"] != System.DBNull.Value ? Convert.ToDouble(newRow["15BC"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("V92").Value2);
                    newRow["15BD"] = (newRow["15BD"] != System.DBNull.Value ? Convert.ToDouble(newRow["15BD"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("V93").Value2);
                    newRow["15BE"] = (newRow["15BE"] != System.DBNull.Value ? Convert.ToDouble(newRow["15BE"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("V94").Value2);
                    newRow["15BF"] = (newRow["15BF"] != System.DBNull.Value ? Convert.ToDouble(newRow["15BF"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("V95").Value2);
                    newRow["15CA"] = (newRow["15CA"] != System.DBNull.Value ? Convert.ToDouble(newRow["15CA"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("V97").Value2);
                    newRow["15CB"] = (newRow["15CB"] != System.DBNull.Value ? Convert.ToDouble(newRow["15CB"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("V98").Value2);
                    newRow["15DA"] = (newRow["15DA"] != System.DBNull.Value ? Convert.ToDouble(newRow["15DA"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("V100").Value2);
                    newRow["15DB"] = (newRow["15DB"] != System.DBNull.Value ? Convert.ToDouble(newRow["15DB"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("V101").Value2);
                    newRow["15DC"] = (newRow["15DC"] != System.DBNull.Value ? Convert.ToDouble(newRow["15DC"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("V102").Value2);

                    // Purchase rate rows 65 to 69 go into TaxRate2, Net2 and TaxAmt2, using the
                    // same slot rules as the sales rates.
                    for (int i = 65; i <= 69; i++) {
                        // Addresses are built as in the sales loop; Convert.ToString(i) gives the
                        // same text that concatenating i would.
                        TaxRateText = "F" + Convert.ToString(i);
                        strRow = "J" + Convert.ToString(i);
                        strRow2 = "V" + Convert.ToString(i);
                        if (xlWorkSheet.get_Range(TaxRateText).Value2 != "" & xlWorkSheet.get_Range(TaxRateText).Value2 != null) {
                            // The same bound and stop rules as the sales scan apply here, so
                            // TaxRate2 also needs an empty slot at its end.
                            for (int u = 0; u <= TaxRate2.Length; u++) {
                                if (xlWorkSheet.get_Range(TaxRateText).Value2.ToString() == "4%") {
                                    st = "4";
                                }
                                else {
                                    st = (Convert.ToDouble(xlWorkSheet.get_Range(TaxRateText).Value2) * 100).ToString();
                                }
                                if (!string.IsNullOrEmpty(TaxRate2[u])) {
                                    if (TaxRate2[u] == st) {
                                        TaxRate2[u] = st;
                                        // Purchase totals are whole numbers. A cell value of 12.5
                                        // converts to 12, because Convert.ToInt32 rounds half to
                                        // even.
                                        Net2[u] = Convert.ToString(Convert.ToInt32(Net2[u]) + Convert.ToInt32(xlWorkSheet.get_Range(strRow).Value2 != "" ? xlWorkSheet.get_Range(strRow).Value2 : "0")); // in case the avalue is Null
                                        TaxAmt2[u] = Convert.ToString(Convert.ToInt32(TaxAmt2[u]) + Convert.ToInt32(xlWorkSheet.get_Range(strRow2).Value2 != "" ? xlWorkSheet.get_Range(strRow2).Value2 : "0")); // in case the avalue is Null
                                        break;
                                    }
                                }
                                else {
                                    TaxRate2[u] = st;
                                    // A new purchase slot is stored already rounded by
                                    // Convert.ToInt32, so Net2 and TaxAmt2 hold whole-number text
                                    // from the start. Later merges depend on this, because
                                    // Convert.ToInt32 on a stored "12.5" would throw
                                    // FormatException.
                                    Net2[u] = Convert.ToInt32(xlWorkSheet.get_Range(strRow).Value2 != "" ? xlWorkSheet.get_Range(strRow).Value2 : "0").ToString(); // in case the avalue is Null
                                    TaxAmt2[u] = Convert.ToInt32(xlWorkSheet.get_Range(strRow2).Value2 != "" ? xlWorkSheet.get_Range(strRow2).Value2 : "0").ToString(); // in case the avalue is Null
                                    Array.Resize(ref TaxRate2, TaxRate2.Length + 1);
                                    Array.Resize(ref Net2, Net2.Length + 1);
                                    Array.Resize(ref TaxAmt2, TaxAmt2.Length + 1);
                                    break;
                                }
                            }
                        }
                    }

                    // Payment annex rows 106 to 117 each add one AnnePayment column.
                    // AnnePaymentCurr advances only for rows whose G cell is non-empty. Slots 1 to
                    // 5 and 7 to 9 are filled; slot 6 is left as it was.
                    for (int i = 106; i <= 117; i++) {
                        // For the same row, column G holds the value that is tested and stored in
                        // slot 1, and column O the value stored in slot 2.
                        strRow2 = "G" + Convert.ToString(i);
                        strRow3 = "O" + Convert.ToString(i);
                        if (Convert.ToString(xlWorkSheet.get_Range(strRow2).Value2) != "" & xlWorkSheet.get_Range(strRow2).Value2 != null) {
                            AnnePayment[1, AnnePaymentCurr] = xlWorkSheet.get_Range(strRow2).Value2.ToString();
                            AnnePayment[2, AnnePaymentCurr] = xlWorkSheet.get_Range(strRow3).Value2.ToString();
                            // The three cells are joined with slashes. For example, cells 1, 2 and
                            // 3 give "1/2/3".
                            AnnePayment[3, AnnePaymentCurr] = ((Convert.ToString(xlWorkSheet.get_Range("O19").Value2) != null ? xlWorkSheet.get_Range("O19").Value2.ToString() : "") + "/" +
                                                               (Convert.ToString(xlWorkSheet.get_Range("Q19").Value2) != null ? xlWorkSheet.get_Range("Q19").Value2.ToString() : "") + "/" +
                                                               (Convert.ToString(xlWorkSheet.get_Range("S19").Value2) != null ? xlWorkSheet.get_Range("S19").Value2.ToString() : ""));

                            // Slot 4 joins X19, Z19 and AB19 with slashes in the same way as slot
                            // 3. Both slots come from row 19, so they are identical for every
                            // payment row taken from this form.
                            AnnePayment[4, AnnePaymentCurr] = ((Convert.ToString(xlWorkSheet.get_Range("X19").Value2) != null ? xlWorkSheet.get_Range("X19").Value2.ToString() : "") + "/" +
                                                               (Convert.ToString(xlWorkSheet.get_Range("Z19").Value2) != null ? xlWorkSheet.get_Range("Z19").Value2.ToString() : "") + "/" +
                                                               (Convert.ToString(xlWorkSheet.get_Range("AB19").Value2) != null ? xlWorkSheet.get_Range("AB19").Value2.ToString() : ""));
                            // Slot 5 is filled only when all three of K131, P131 and U131 are
                            // non-empty; otherwise it is set to an empty string.
                            if (Convert.ToString(xlWorkSheet.get_Range("K131").Value2) != "" & Convert.ToString(xlWorkSheet.get_Range("P131").Value2) != "" & Convert.ToString(xlWorkSheet.get_Range("U131").Value2) != "") {
                                AnnePayment[5, AnnePaymentCurr] = ((Convert.ToString(xlWorkSheet.get_Range("K131").Value2) != null ? xlWorkSheet.get_Range("K131").Value2.ToString() : null) + "/" +
                                                                   (Convert.ToString(xlWorkSheet.get_Range("P131").Value2) != "" ? xlWorkSheet.get_Range("P131").Value2.ToString() : null) + "/" +
                                                                   (Convert.ToString(xlWorkSheet.get_Range("U131").Value2) != null ? xlWorkSheet.get_Range("U131").Value2.ToString() : ""));
                            }
                            else {
                                AnnePayment[5, AnnePaymentCurr] = "";
                            }

                            // These header values are copied into every payment row taken from
                            // this form.
                            AnnePayment[7, AnnePaymentCurr] = xlWorkSheet.get_Range("P14").Value2.ToString();
                            // Slots 8 and 9 stay the same for the whole import: the literal "VAT"
                            // and the current text of excelAudit13new.
                            AnnePayment[8, AnnePaymentCurr] = "VAT";
                            AnnePayment[9, AnnePaymentCurr] = excelAudit13new.ToString();
                            // The cursor moves only after all slots of the row are written. If a
                            // ToString throws part-way, the slots already written stay in the
                            // array, but the catch rolls the cursor back, so those slots are
                            // written over later.
                            AnnePaymentCurr += 1;
                        }
                    }

                    // Annex rows 121 to 125 go into AnneRAO whenever column O is non-empty. B goes
                    // into slot 3, O into slot 4 and K into slot 5.
                    for (int i = 121; i <= 125; i++) {
                        // B, O and K are read from the same row i, so i = 121 reads B121, O121 and
                        // K121.
                        TaxRateText = "B" + Convert.ToString(i);
                        strRow2 = "O" + Convert.ToString(i);
                        strRow3 = "K" + Convert.ToString(i);
                        if (Convert.ToString(xlWorkSheet.get_Range(strRow2).Value2) != "" & xlWorkSheet.get_Range(strRow2).Value2 != null) {
                            // In this annex, slot 1 and slot 2 hold excelAudit13new and the
                            // literal "VATRAO". Payment rows keep those kinds of values in slots 9
                            // and 8 instead.
                            AnneRAO[1, AnneRAOCurr] = excelAudit13new.ToString();
                            AnneRAO[2, AnneRAOCurr] = "VATRAO";
                            AnneRAO[3, AnneRAOCurr] = xlWorkSheet.get_Range(TaxRateText).Value2.ToString();
                            AnneRAO[4, AnneRAOCurr] = xlWorkSheet.get_Range(strRow2).Value2.ToString();
                            AnneRAO[5, AnneRAOCurr] = xlWorkSheet.get_Range(strRow3).Value2.ToString();
                            AnneRAOCurr += 1;
                        }
                    }

                    // A row created by this call is attached only at this point. If an exception
                    // is thrown earlier, the new row is dropped, and the catch puts back the box
                    // additions already made to an existing row.
                    if (VAT232.Rows.Count == 0) {
                        // Rows.Add attaches the detached row built from NewRow. From the next call
                        // on, VAT232.Rows[0] is this row, and later files add onto it.
                        VAT232.Rows.Add(newRow);
                    }
                    else {
                        // ImportRow appends a copy of the updated row and RemoveAt(0) drops the
                        // original, so the row count is unchanged and the updated values end up in
                        // the last position.
                        VAT232.ImportRow(newRow);
                        VAT232.Rows.RemoveAt(0);
                    }
                    // The column passed to the summary writer moves on by two for each imported
                    // file.
                    coloumno = coloumno + 2;
                    // The worksheet is passed while its workbook is still open; the finally block
                    // closes it only after this call returns. Because the call sits inside the
                    // try, an exception from the writer also rolls back the totals added above.
                    addVAT232summarysheet(xlWorkSheet, coloumno);
                }
                else {
                    // Fixed buffer of 200 lines by 14 fields. A longer file or line throws
                    // IndexOutOfRange, which the catch below reports. Fields a line does not reach
                    // stay null.
                    string[,] strData = new string[200, 14];

                    // i1 counts the lines read and is the next strData row to fill. Later it is
                    // reused as a row cursor and as a cell counter.
                    string[] str = null;
                    // The whole file is read into strData before any total is touched, so a
                    // failure while reading leaves the totals and arrays unchanged.
                    StreamReader srReader = new StreamReader(filename);
                    int i1 = 0;

                    while (!srReader.EndOfStream) {
                        TaxRateText = srReader.ReadLine();
                        // Split keeps empty fields, so "a||b" gives three fields with an empty
                        // middle one. That is why later tests treat "" (a field present but empty)
                        // and null (a field or line the file never reached) alike.
                        str = TaxRateText.Split('|');
                        // Fields are stored in order; line N of the file becomes row N-1 of
                        // strData, and field K becomes column K.
                        for (int q = 0; q <= str.Length - 1; q++) {
                            strData[i1, q] = str[q];
                        }
                        i1 = i1 + 1;
                    }
                    //Close the file
                    srReader.Close();

                    // The second line's first field selects the layout. The listed versions place
                    // every box nine rows lower than the layout used for all other values; for
                    // example, box 6a is at row 29 here and at row 20 below.
                    if (strData[1, 0] == "Ver 1.5.0" | strData[1, 0] == "Ver 1.6.0" | strData[1, 0] == "Ver 1.7.0" | strData[1, 0] == "Ver 1.8.0" | strData[1, 0] == "Ver 1.8.1") {
                        newRow["6a"] = (newRow["6a"] != System.DBNull.Value ? Convert.ToDouble(newRow["6a"]) : 0) + Convert.ToDouble(strData[29, 4] != "" ? strData[29, 4] : "0");
                        newRow["6b"] = (newRow["6b"] != System.DBNull.Value ? Convert.ToDouble(newRow["6b"]) : 0) + Convert.ToDouble(strData[30, 4] != "" ? strData[30, 4] : "0");
                        newRow["6c"] = (newRow["6c"] != System.DBNull.Value ? Convert.ToDouble(newRow["6c"]) : 0) + Convert.ToDouble(strData[31, 4] != "" ? strData[31, 4] : "0");
                        newRow["6d"] = (newRow["6d"] != System.DBNull.Value ? Convert.ToDouble(newRow["6d"]) : 0) + Convert.ToDouble(strData[32, 4] != "" ? strData[32, 4] : "0");

                        // Rows 33, 35 and 37 lie between the box groups and are not read, like the
                        // gaps in the workbook layout.
                        newRow["7a"] = (newRow["7a"] != System.DBNull.Value ? Convert.ToDouble(newRow["7a"]) : 0) + Convert.ToDouble(strData[34, 4] != "" ? strData[34, 4] : "0");

                        newRow["8a"] = (newRow["8a"] != System.DBNull.Value ? Convert.ToDouble(newRow["8a"]) : 0) + Convert.ToDouble(strData[36, 4] != "" ? strData[36, 4] : "0");

                        newRow["9a"] = (newRow["9a"] != System.DBNull.Value ? Convert.ToDouble(newRow["9a"]) : 0) + Convert.ToDouble(strData[38, 4] != "" ? strData[38, 4] : "0");
                        newRow["9b"] = (newRow["9b"] != System.DBNull.Value ? Convert.ToDouble(newRow["9b"]) : 0) + Convert.ToDouble(strData[39, 4] != "" ? strData[39, 4] : "0");
                        newRow["9c"] = (newRow["9c"] != System.DBNull.Value ? Convert.ToDouble(newRow["9c"]) : 0) + Convert.ToDouble(strData[40, 4] != "" ? strData[40, 4] : "0");
                        // Box 10 is read from field 3 rather than field 4.
                        newRow["10"] = (newRow["10"] != System.DBNull.Value ? Convert.ToDouble(newRow["10"]) : 0) + Convert.ToDouble(strData[41, 3] != "" ? strData[41, 3] : "0");

                        // Rate rows carry the rate text in field 3, the net amount in 4 and the
                        // tax in 5.
                        for (int i = 44; i <= 50; i++) {
                            // A line too short to reach field 3 leaves TaxRateText null and is
                            // skipped by the test below, so it adds nothing.
                            TaxRateText = strData[i, 3];
                            strRow = strData[i, 4];
                            strRow2 = strData[i, 5];
                            if (TaxRateText != "" & TaxRateText != null) {
                                for (int u = 0; u <= TaxRate1.Length; u++) {
                                    if (TaxRateText == "4.00%") {
                                        st = "4";
                                    }
                                    else {
                                        // Only the trailing character is dropped. For example,
                                        // "15.00%" becomes the key "15.00"; only "4.00%" is mapped
                                        // to the short form "4", which is also what the workbook
                                        // branch produces.
                                        st = TaxRateText.Substring(0, TaxRateText.Length - 1);
                                    }
                                    if (!string.IsNullOrEmpty(TaxRate1[u])) {
                                        if (TaxRate1[u] == st) {
                                            TaxRate1[u] = st;
                                            // Merging parses both the stored text and the field,
                                            // so a stored "1000" plus "250.5" gives "1250.5". A
                                            // null amount field adds 0.
                                            Net1[u] = Convert.ToString(Convert.ToDouble(Net1[u]) + Convert.ToDouble(strRow));
                                            TaxAmt1[u] = Convert.ToString(Convert.ToDouble(TaxAmt1[u]) + Convert.ToDouble(strRow2));
                                            break;
                                        }
                                    }
                                    else {
                                        TaxRate1[u] = st;
                                        Net1[u] = Convert.ToString(Convert.ToDouble(Net1[u]) + Convert.ToDouble(strRow));
                                        TaxAmt1[u] = Convert.ToString(Convert.ToDouble(TaxAmt1[u]) + Convert.ToDouble(strRow2));
                                        Array.Resize(ref TaxRate1, TaxRate1.Length + 1);
                                        Array.Resize(ref Net1, Net1.Length + 1);
                                        Array.Resize(ref TaxAmt1, TaxAmt1.Length + 1);
                                        break;
                                    }
                                }
                            }
                        }
                        // Row 51 holds the sales totals: field 3 is the net total and field 4 the
                        // tax total.
                        newRow["11TotalSale"] = (newRow["11TotalSale"] != System.DBNull.Value ? Convert.ToDouble(newRow["11TotalSale"]) : 0) + Convert.ToDouble(strData[51, 3] != "" ? strData[51, 3] : "0");
                        newRow["11TotalTax"] = (newRow["11TotalTax"] != System.DBNull.Value ? Convert.ToDouble(newRow["11TotalTax"]) : 0) + Convert.ToDouble(strData[51, 4] != "" ? strData[51, 4] : "0");
                        // Box 12 letters a to m come from field 4 of rows 53 to 65, one row per
                        // letter.
                        newRow["12a"] = (newRow["12a"] != System.DBNull.Value ? Convert.ToDouble(newRow["12a"]) : 0) + Convert.ToDouble(strData[53, 4] != "" ? strData[53, 4] : "0");
                        newRow["12b"] = (newRow["12b"] != System.DBNull.Value ? Convert.ToDouble(newRow["12b"]) : 0) + Convert.ToDouble(strData[54, 4] != "" ? strData[54, 4] : "0");
                        newRow["12c"] = (newRow["12c"] != System.DBNull.Value ? Convert.ToDouble(newRow["12c"]) : 0) + Convert.ToDouble(strData[55, 4] != "" ? strData[55, 4] : "0");
                        newRow["12d"] = (newRow["12d"] != System.DBNull.Value ? Convert.ToDouble(newRow["12d"]) : 0) + Convert.ToDouble(strData[56, 4] != "" ? strData[56, 4] : "0");
                        newRow["12e"] = (newRow["12e"] != System.DBNull.Value ? Convert.ToDouble(newRow["12e"]) : 0) + Convert.ToDouble(strData[57, 4] != "" ? strData[57, 4] : "0");
                        newRow["12f"] = (newRow["12f"] != System.DBNull.Value ? Convert.ToDouble(newRow["12f"]) : 0) + Convert.ToDouble(strData[58, 4] != "" ? strData[58, 4] : "0");
                        newRow["12g"] = (newRow["12g"] != System.DBNull.Value ? Convert.ToDouble(newRow["12g"]) : 0) + Convert.ToDouble(strData[59, 4] != "" ? strData[59, 4] : "0");
                        newRow["12h"] = (newRow["12h"] != System.DBNull.Value ? Convert.ToDouble(newRow["12h"]) : 0) + Convert.ToDouble(strData[60, 4] != "" ? strData[60, 4] : "0");
                        newRow["12i"] = (newRow["12i"] != System.DBNull.Value ? Convert.ToDouble(newRow["12i"]) : 0) + Convert.ToDouble(strData[61, 4] != "" ? strData[61, 4] : "0");
                        newRow["12j"] = (newRow["12j"] != System.DBNull.Value ? Convert.ToDouble(newRow["12j"]) : 0) + Convert.ToDouble(strData[62, 4] != "" ? strData[62, 4] : "0");
                        newRow["12k"] = (newRow["12k"] != System.DBNull.Value ? Convert.ToDouble(newRow["12k"]) : 0) + Convert.ToDouble(strData[63, 4] != "" ? strData[63, 4] : "0");
                        newRow["12l"] = (newRow["12l"] != System.DBNull.Value ? Convert.ToDouble(newRow["12l"]) : 0) + Convert.ToDouble(strData[64, 4] != "" ? strData[64, 4] : "0");
                        newRow["12m"] = (newRow["12m"] != System.DBNull.Value ? Convert.ToDouble(newRow["12m"]) : 0) + Convert.ToDouble(strData[65, 4] != "" ? strData[65, 4] : "0");

                        // Purchase rate rows 68 to 72 use the same field positions and slot rules
                        // as the sales rates.
                        for (int i = 68; i <= 72; i++) {
                            TaxRateText = strData[i, 3];
                            strRow = strData[i, 4];
                            strRow2 = strData[i, 5];
                            if (TaxRateText != "" & TaxRateText != null) {
                                for (int u = 0; u <= TaxRate2.Length; u++) {
                                    if (TaxRateText == "4.00%") {
                                        st = "4";
                                    }
                                    else {
                                        st = TaxRateText.Substring(0, TaxRateText.Length - 1);
                                    }
                                    if (!string.IsNullOrEmpty(TaxRate2[u])) {
                                        if (TaxRate2[u] == st) {
                                            TaxRate2[u] = st;
                                            // Purchase amounts are merged with Convert.ToInt32 on
                                            // text, which accepts only whole numbers. "12.50"
                                            // throws FormatException and rolls the file back,
                                            // while a null field adds 0.
                                            Net2[u] = Convert.ToString(Convert.ToInt32(Net2[u]) + Convert.ToInt32(strRow));
                                            TaxAmt2[u] = Convert.ToString(Convert.ToInt32(TaxAmt2[u]) + Convert.ToInt32(strRow2));
                                            break;
                                        }
                                    }
                                    else {
                                        TaxRate2[u] = st;
                                        // A new purchase slot keeps the net field's raw text,
                                        // while the tax is parsed and added onto the empty slot,
                                        // with null counted as 0. The stored net text is parsed
                                        // only when a later row merges into this slot.
                                        Net2[u] = Convert.ToString(strRow);
                                        TaxAmt2[u] = Convert.ToString(Convert.ToInt32(TaxAmt2[u]) + Convert.ToInt32(strRow2));
                                        Array.Resize(ref TaxRate2, TaxRate2.Length + 1);
                                        Array.Resize(ref Net2, Net2.Length + 1);
                                        Array.Resize(ref TaxAmt2, TaxAmt2.Length + 1);
                                        break;
                                    }
                                }
                            }
                        }


                        // Row 73 holds the purchase totals. Box 14 rows 76 to 82 put the purchase
                        // amount in field 4 and the tax in field 5.
                        newRow["13TotalPurchase"] = (newRow["13TotalPurchase"] != System.DBNull.Value ? Convert.ToDouble(newRow["13TotalPurchase"]) : 0) + Convert.ToDouble(strData[73, 3] != "" ? strData[73, 3] : "0");
                        newRow["13TotalTax"] = (newRow["13TotalTax"] != System.DBNull.Value ? Convert.ToDouble(newRow["13TotalTax"]) : 0) + Convert.ToDouble(strData[73, 4] != "" ? strData[73, 4] : "0");
                        newRow["14apurchase"] = (newRow["14apurchase"] != System.DBNull.Value ? Convert.ToDouble(newRow["14apurchase"]) : 0) + Convert.ToDouble(strData[76, 4] != "" ? strData[76, 4] : "0");
                        newRow["14b1purchase"] = (newRow["14b1purchase"] != System.DBNull.Value ? Convert.ToDouble(newRow["14b1purchase"]) : 0) + Convert.ToDouble(strData[77, 4] != "" ? strData[77, 4] : "0");
                        newRow["14b2purchase"] = (newRow["14b2purchase"] != System.DBNull.Value ? Convert.ToDouble(newRow["14b2purchase"]) : 0) + Convert.ToDouble(strData[78, 4] != "" ? strData[78, 4] : "0");
                        newRow["14atax"] = (newRow["14atax"] != System.DBNull.Value ? Convert.ToDouble(newRow["14atax"]) : 0) + Convert.ToDouble(strData[76, 5] != "" ? strData[76, 5] : "0");
                        newRow["14b1tax"] = (newRow["14b1tax"] != System.DBNull.Value ? Convert.ToDouble(newRow["14b1tax"]) : 0) + Convert.ToDouble(strData[77, 5] != "" ? strData[77, 5] : "0");
                        newRow["14b2tax"] = (newRow["14b2tax"] != System.DBNull.Value ? Convert.ToDouble(newRow["14b2tax"]) : 0) + Convert.ToDouble(strData[78, 5] != "" ? strData[78, 5] : "0");
                        newRow["14ctax"] = (newRow["14ctax"] != System.DBNull.Value ? Convert.ToDouble(newRow["14ctax"]) : 0) + Convert.ToDouble(strData[79, 5] != "" ? strData[79, 5] : "0");
                        newRow["14dtax"] = (newRow["14dtax"] != System.DBNull.Value ? Convert.ToDouble(newRow["14dtax"]) : 0) + Convert.ToDouble(strData[80, 5] != "" ? strData[80, 5] : "0");
                        newRow["14etax"] = (newRow["14etax"] != System.DBNull.Value ? Convert.ToDouble(newRow["14etax"]) : 0) + Convert.ToDouble(strData[81, 5] != "" ? strData[81, 5] : "0");
                        newRow["14ftax"] = (newRow["14ftax"] != System.DBNull.Value ? Convert.ToDouble(newRow["14ftax"]) : 0) + Convert.ToDouble(strData[82, 5] != "" ? strData[82, 5] : "0");

                        // Box 15 rows run from 87 to 105 in order. Row 97 holds 15bd1, between
                        // 15bd and 15be, and row 102, between 15cb and 15da, is not read.
                        newRow["15aa"] = (newRow["15aa"] != System.DBNull.Value ? Convert.ToDouble(newRow["15aa"]) : 0) + Convert.ToDouble(strData[87, 4] != "" ? strData[87, 4] : "0");
                        newRow["15ab"] = (newRow["15ab"] != System.DBNull.Value ? Convert.ToDouble(newRow["15ab"]) : 0) + Convert.ToDouble(strData[88, 4] != "" ? strData[88, 4] : "0");
                        newRow["15ac"] = (newRow["15ac"] != System.DBNull.Value ? Convert.ToDouble(newRow["15ac"]) : 0) + Convert.ToDouble(strData[89, 4] != "" ? strData[89, 4] : "0");
                        newRow["15ad"] = (newRow["15ad"] != System.DBNull.Value ? Convert.ToDouble(newRow["15ad"]) : 0) + Convert.ToDouble(strData[90, 4] != "" ? strData[90, 4] : "0");
                        newRow["15ae"] = (newRow["15ae"] != System.DBNull.Value ? Convert.ToDouble(newRow["15ae"]) : 0) + Convert.ToDouble(strData[91, 4] != "" ? strData[91, 4] : "0");
                        newRow["15af"] = (newRow["15af"] != System.DBNull.Value ? Convert.ToDouble(newRow["15af"]) : 0) + Convert.ToDouble(strData[92, 4] != "" ? strData[92, 4] : "0");
                        newRow["15ba"] = (newRow["15ba"] != System.DBNull.Value ? Convert.ToDouble(newRow["15ba"]) : 0) + Convert.ToDouble(strData[93, 4] != "" ? strData[93, 4] : "0");
                        newRow["15bb"] = (newRow["15bb"] != System.DBNull.Value ? Convert.ToDouble(newRow["15bb"]) : 0) + Convert.ToDouble(strData[94, 4] != "" ? strData[94, 4] : "0");
                        newRow["15bc"] = (newRow["15bc"] != System.DBNull.Value ? Convert.ToDouble(newRow["15bc"]) : 0) + Convert.ToDouble(strData[95, 4] != "" ? strData[95, 4] : "0");
                        newRow["15bd"] = (newRow["15bd"] != System.DBNull.Value ? Convert.ToDouble(newRow["15bd"]) : 0) + Convert.ToDouble(strData[96, 4] != "" ? strData[96, 4] : "0");
                        // Box 15bd1 is read only by this layout; the other text layout and the
                        // workbook branch never touch it.
                        newRow["15bd1"] = (newRow["15bd1"] != System.DBNull.Value ? Convert.ToDouble(newRow["15bd1"]) : 0) + Convert.ToDouble(strData[97, 4] != "" ? strData[97, 4] : "0");
                        newRow["15be"] = (newRow["15be"] != System.DBNull.Value ? Convert.ToDouble(newRow["15be"]) : 0) + Convert.ToDouble(strData[98, 4] != "" ? strData[98, 4] : "0");
                        newRow["15bf"] = (newRow["15bf"] != System.DBNull.Value ? Convert.ToDouble(newRow["15bf"]) : 0) + Convert.ToDouble(strData[99, 4] != "" ? strData[99, 4] : "0");
                        newRow["15ca"] = (newRow["15ca"] != System.DBNull.Value ? Convert.ToDouble(newRow["15ca"]) : 0) + Convert.ToDouble(strData[100, 4] != "" ? strData[100, 4] : "0");
                        newRow["15cb"] = (newRow["15cb"] != System.DBNull.Value ? Convert.ToDouble(newRow["15cb"]) : 0) + Convert.ToDouble(strData[101, 4] != "" ? strData[101, 4] : "0");
                        newRow["15da"] = (newRow["15da"] != System.DBNull.Value ? Convert.ToDouble(newRow["15da"]) : 0) + Convert.ToDouble(strData[103, 4] != "" ? strData[103, 4] : "0");
                        newRow["15db"] = (newRow["15db"] != System.DBNull.Value ? Convert.ToDouble(newRow["15db"]) : 0) + Convert.ToDouble(strData[104, 4] != "" ? strData[104, 4] : "0");
                        newRow["15dc"] = (newRow["15dc"] != System.DBNull.Value ? Convert.ToDouble(newRow["15dc"]) : 0) + Convert.ToDouble(strData[105, 4] != "" ? strData[105, 4] : "0");

                        for (int i = 109; i <= 120; i++) {
                            // In this layout payment rows sit at fixed positions 109 to 120. The
                            // other text layout instead finds them by their first field.
                            strRow2 = strData[i, 2];
                            strRow3 = strData[i, 3];
                            if (strRow2 != "" & strRow2 != null) {
                                AnnePayment[1, AnnePaymentCurr] = strRow2;
                                AnnePayment[2, AnnePaymentCurr] = strRow3;
                                // The header values on row 22 are copied into every payment row.
                                AnnePayment[3, AnnePaymentCurr] = strData[22, 4].ToString() + "/" + strData[22, 5].ToString() + "/" + strData[22, 6].ToString();
                                AnnePayment[4, AnnePaymentCurr] = strData[22, 9].ToString() + "/" + strData[22, 10].ToString() + "/" + strData[22, 11].ToString();
                                // Row 134 must be present in this layout; a file too short to
                                // reach it leaves nulls there, and ToString on them throws.
                                if (strData[134, 3].ToString() != "" && strData[134, 5].ToString() != "" && strData[134, 7].ToString() != "") {
                                    AnnePayment[5, AnnePaymentCurr] = strData[134, 3].ToString() + "/" + strData[134, 5].ToString() + "/" + strData[134, 7].ToString();
                                }
                                else {
                                    AnnePayment[5, AnnePaymentCurr] = "";
                                }

                                // Slot 7 takes field 3 of row 17 in this layout. The other text
                                // layout uses field 3 of row 13, and the workbook branch uses cell
                                // P14.
                                AnnePayment[7, AnnePaymentCurr] = strData[17, 3].ToString();
                                AnnePayment[8, AnnePaymentCurr] = "VAT";
                                AnnePayment[9, AnnePaymentCurr] = excelAudit13new.ToString();
                                AnnePaymentCurr += 1;
                            }
                        }

                        // Annex rows 124 to 128 put field 1 into slot 3, field 2 into slot 4 and
                        // field 3 into slot 5.
                        for (int i = 124; i <= 128; i++) {
                            // Annex rows also sit at fixed positions here, 124 to 128. A row is
                            // stored only when its field 2 is non-empty.
                            TaxRateText = strData[i, 1];
                            strRow2 = strData[i, 2];
                            strRow3 = strData[i, 3];
                            if (strRow2 != "" & strRow2 != null) {
                                AnneRAO[1, AnneRAOCurr] = excelAudit13new.ToString();
                                AnneRAO[2, AnneRAOCurr] = "VATRAO";
                                AnneRAO[3, AnneRAOCurr] = TaxRateText;
                                AnneRAO[4, AnneRAOCurr] = strRow2;
                                AnneRAO[5, AnneRAOCurr] = strRow3;
                                AnneRAOCurr += 1;
                            }
                        }

                        // The same attach-or-replace step as in the workbook branch runs here
                        // before control reaches the shared column step after the if.
                        if (VAT232.Rows.Count == 0) {
                            VAT232.Rows.Add(newRow);
                        }
                        else {
                            VAT232.ImportRow(newRow);
                            VAT232.Rows.RemoveAt(0);
                        }
                    }
                    else {
                        // Layout used for every version string not listed above, with boxes
                        // starting at row 20.
                        newRow["6a"] = (newRow["6a"] != System.DBNull.Value ? Convert.ToDouble(newRow["6a"]) : 0) + Convert.ToDouble(strData[20, 4] != "" ? strData[20, 4] : "0");
                        newRow["6b"] = (newRow["6b"] != System.DBNull.Value ? Convert.ToDouble(newRow["6b"]) : 0) + Convert.ToDouble(strData[21, 4] != "" ? strData[21, 4] : "0");
                        newRow["6c"] = (newRow["6c"] != System.DBNull.Value ? Convert.ToDouble(newRow["6c"]) : 0) + Convert.ToDouble(strData[22, 4] != "" ? strData[22, 4] : "0");
                        newRow["6d"] = (newRow["6d"] != System.DBNull.Value ? Convert.ToDouble(newRow["6d"]) : 0) + Convert.ToDouble(strData[23, 4] != "" ? strData[23, 4] : "0");

                        // Rows 24, 26 and 28 are not read. Box 10 again comes from field 3, here
                        // on row 32.
                        newRow["7a"] = (newRow["7a"] != System.DBNull.Value ? Convert.ToDouble(newRow["7a"]) : 0) + Convert.ToDouble(strData[25, 4] != "" ? strData[25, 4] : "0");

                        newRow["8a"] = (newRow["8a"] != System.DBNull.Value ? Convert.ToDouble(newRow["8a"]) : 0) + Convert.ToDouble(strData[27, 4] != "" ? strData[27, 4] : "0");

                        newRow["9a"] = (newRow["9a"] != System.DBNull.Value ? Convert.ToDouble(newRow["9a"]) : 0) + Convert.ToDouble(strData[29, 4] != "" ? strData[29, 4] : "0");
                        newRow["9b"] = (newRow["9b"] != System.DBNull.Value ? Convert.ToDouble(newRow["9b"]) : 0) + Convert.ToDouble(strData[30, 4] != "" ? strData[30, 4] : "0");
                        newRow["9c"] = (newRow["9c"] != System.DBNull.Value ? Convert.ToDouble(newRow["9c"]) : 0) + Convert.ToDouble(strData[31, 4] != "" ? strData[31, 4] : "0");
                        newRow["10"] = (newRow["10"] != System.DBNull.Value ? Convert.ToDouble(newRow["10"]) : 0) + Convert.ToDouble(strData[32, 3] != "" ? strData[32, 3] : "0");


                        // Sales rate rows 34 to 40 are laid out like the rows in the other text
                        // layout.
                        for (int i = 34; i <= 40; i++) {
                            TaxRateText = strData[i, 3];
                            strRow = strData[i, 4];
                            strRow2 = strData[i, 5];
                            if (TaxRateText != "" & TaxRateText != null) {
                                for (int u = 0; u <= TaxRate1.Length; u++) {
                                    if (TaxRateText == "4.00%") {
                                        st = "4";
                                    }
                                    else {
                                        st = TaxRateText.Substring(0, TaxRateText.Length - 1);
                                    }
                                    if (!string.IsNullOrEmpty(TaxRate1[u])) {
                                        if (TaxRate1[u] == st) {
                                            TaxRate1[u] = st;
                                            Net1[u] = Convert.ToString(Convert.ToDouble(Net1[u]) + Convert.ToDouble(strRow));
                                            TaxAmt1[u] = Convert.ToString(Convert.ToDouble(TaxAmt1[u]) + Convert.ToDouble(strRow2));
                                            break;
                                        }
                                    }
                                    else {
                                        TaxRate1[u] = st;
                                        // A new slot takes the raw field text, so whatever format
                                        // the file uses for that amount is stored unchanged until
                                        // a later merge parses it.
                                        Net1[u] = Convert.ToString(strRow);
                                        // strRow2.ToString() throws when the line has no field 5.
                                        // Convert.ToString(strRow) on the line above just passes a
                                        // null through, leaving a null net that a later merge
                                        // reads as 0.
                                        TaxAmt1[u] = strRow2.ToString();
                                        Array.Resize(ref TaxRate1, TaxRate1.Length + 1);
                                        Array.Resize(ref Net1, Net1.Length + 1);
                                        Array.Resize(ref TaxAmt1, TaxAmt1.Length + 1);
                                        break;
                                    }
                                }
                            }
                        }
                        // In this layout the sales totals sit on row 41, directly after the rate
                        // rows: field 3 is the net total and field 4 the tax total.
                        newRow["11TotalSale"] = (newRow["11TotalSale"] != System.DBNull.Value ? Convert.ToDouble(newRow["11TotalSale"]) : 0) + Convert.ToDouble(strData[41, 3] != "" ? strData[41, 3] : "0");
                        newRow["11TotalTax"] = (newRow["11TotalTax"] != System.DBNull.Value ? Convert.ToDouble(newRow["11TotalTax"]) : 0) + Convert.ToDouble(strData[41, 4] != "" ? strData[41, 4] : "0");

                        // Box 12 letters a to m run on consecutive rows 42 to 54, all from field
                        // 4.
                        newRow["12a"] = (newRow["12a"] != System.DBNull.Value ? Convert.ToDouble(newRow["12a"]) : 0) + Convert.ToDouble(strData[42, 4] != "" ? strData[42, 4] : "0");
                        newRow["12b"] = (newRow["12b"] != System.DBNull.Value ? Convert.ToDouble(newRow["12b"]) : 0) + Convert.ToDouble(strData[43, 4] != "" ? strData[43, 4] : "0");
                        newRow["12c"] = (newRow["12c"] != System.DBNull.Value ? Convert.ToDouble(newRow["12c"]) : 0) + Convert.ToDouble(strData[44, 4] != "" ? strData[44, 4] : "0");
                        newRow["12d"] = (newRow["12d"] != System.DBNull.Value ? Convert.ToDouble(newRow["12d"]) : 0) + Convert.ToDouble(strData[45, 4] != "" ? strData[45, 4] : "0");
                        newRow["12e"] = (newRow["12e"] != System.DBNull.Value ? Convert.ToDouble(newRow["12e"]) : 0) + Convert.ToDouble(strData[46, 4] != "" ? strData[46, 4] : "0");
                        newRow["12f"] = (newRow["12f"] != System.DBNull.Value ? Convert.ToDouble(newRow["12f"]) : 0) + Convert.ToDouble(strData[47, 4] != "" ? strData[47, 4] : "0");
                        newRow["12g"] = (newRow["12g"] != System.DBNull.Value ? Convert.ToDouble(newRow["12g"]) : 0) + Convert.ToDouble(strData[48, 4] != "" ? strData[48, 4] : "0");
                        newRow["12h"] = (newRow["12h"] != System.DBNull.Value ? Convert.ToDouble(newRow["12h"]) : 0) + Convert.ToDouble(strData[49, 4] != "" ? strData[49, 4] : "0");
                        newRow["12i"] = (newRow["12i"] != System.DBNull.Value ? Convert.ToDouble(newRow["12i"]) : 0) + Convert.ToDouble(strData[50, 4] != "" ? strData[50, 4] : "0");
                        newRow["12j"] = (newRow["12j"] != System.DBNull.Value ? Convert.ToDouble(newRow["12j"]) : 0) + Convert.ToDouble(strData[51, 4] != "" ? strData[51, 4] : "0");
                        newRow["12k"] = (newRow["12k"] != System.DBNull.Value ? Convert.ToDouble(newRow["12k"]) : 0) + Convert.ToDouble(strData[52, 4] != "" ? strData[52, 4] : "0");
                        newRow["12l"] = (newRow["12l"] != System.DBNull.Value ? Convert.ToDouble(newRow["12l"]) : 0) + Convert.ToDouble(strData[53, 4] != "" ? strData[53, 4] : "0");
                        newRow["12m"] = (newRow["12m"] != System.DBNull.Value ? Convert.ToDouble(newRow["12m"]) : 0) + Convert.ToDouble(strData[54, 4] != "" ? strData[54, 4] : "0");

                        // Purchase rate rows 56 to 60.
                        for (int i = 56; i <= 60; i++) {
                            TaxRateText = strData[i, 3];
                            strRow = strData[i, 4];
                            strRow2 = strData[i, 5];
                            if (TaxRateText != "" & TaxRateText != null) {
                                for (int u = 0; u <= TaxRate2.Length; u++) {
                                    if (TaxRateText == "4.00%") {
                                        st = "4";
                                    }
                                    else {
                                        st = TaxRateText.Substring(0, TaxRateText.Length - 1);
                                    }
                                    if (!string.IsNullOrEmpty(TaxRate2[u])) {
                                        if (TaxRate2[u] == st) {
                                            TaxRate2[u] = st;
                                            Net2[u] = Convert.ToString(Convert.ToInt32(Net2[u]) + Convert.ToInt32(strRow));
                                            TaxAmt2[u] = Convert.ToString(Convert.ToInt32(TaxAmt2[u]) + Convert.ToInt32(strRow2));
                                            break;
                                        }
                                    }
                                    else {
                                        TaxRate2[u] = st;
                                        // Unlike the other text layout, a new purchase slot here
                                        // keeps both the net and the tax as raw text rather than
                                        // parsing the tax.
                                        Net2[u] = Convert.ToString(strRow);
                                        TaxAmt2[u] = strRow2.ToString();
                                        Array.Resize(ref TaxRate2, TaxRate2.Length + 1);
                                        Array.Resize(ref Net2, Net2.Length + 1);
                                        Array.Resize(ref TaxAmt2, TaxAmt2.Length + 1);
                                        break;
                                    }
                                }
                            }
                        }

                        // Purchase totals are on row 61. Box 14 amounts come from field 4 of rows
                        // 63 to 65, and taxes from field 5 of rows 63 to 69.
                        newRow["13TotalPurchase"] = (newRow["13TotalPurchase"] != System.DBNull.Value ? Convert.ToDouble(newRow["13TotalPurchase"]) : 0) + Convert.ToDouble(strData[61, 3] != "" ? strData[61, 3] : "0");
                        newRow["13TotalTax"] = (newRow["13TotalTax"] != System.DBNull.Value ? Convert.ToDouble(newRow["13TotalTax"]) : 0) + Convert.ToDouble(strData[61, 4] != "" ? strData[61, 4] : "0");
                        newRow["14apurchase"] = (newRow["14apurchase"] != System.DBNull.Value ? Convert.ToDouble(newRow["14apurchase"]) : 0) + Convert.ToDouble(strData[63, 4] != "" ? strData[63, 4] : "0");
                        newRow["14b1purchase"] = (newRow["14b1purchase"] != System.DBNull.Value ? Convert.ToDouble(newRow["14b1purchase"]) : 0) + Convert.ToDouble(strData[64, 4] != "" ? strData[64, 4] : "0");
                        newRow["14b2purchase"] = (newRow["14b2purchase"] != System.DBNull.Value ? Convert.ToDouble(newRow["14b2purchase"]) : 0) + Convert.ToDouble(strData[65, 4] != "" ? strData[65, 4] : "0");
                        newRow["14atax"] = (newRow["14atax"] != System.DBNull.Value ? Convert.ToDouble(newRow["14atax"]) : 0) + Convert.ToDouble(strData[63, 5] != "" ? strData[63, 5] : "0");
                        newRow["14b1tax"] = (newRow["14b1tax"] != System.DBNull.Value ? Convert.ToDouble(newRow["14b1tax"]) : 0) + Convert.ToDouble(strData[64, 5] != "" ? strData[64, 5] : "0");
                        newRow["14b2tax"] = (newRow["14b2tax"] != System.DBNull.Value ? Convert.ToDouble(newRow["14b2tax"]) : 0) + Convert.ToDouble(strData[65, 5] != "" ? strData[65, 5] : "0");
                        newRow["14ctax"] = (newRow["14ctax"] != System.DBNull.Value ? Convert.ToDouble(newRow["14ctax"]) : 0) + Convert.ToDouble(strData[66, 5] != "" ? strData[66, 5] : "0");
                        newRow["14dtax"] = (newRow["14dtax"] != System.DBNull.Value ? Convert.ToDouble(newRow["14dtax"]) : 0) + Convert.ToDouble(strData[67, 5] != "" ? strData[67, 5] : "0");
                        newRow["14etax"] = (newRow["14etax"] != System.DBNull.Value ? Convert.ToDouble(newRow["14etax"]) : 0) + Convert.ToDouble(strData[68, 5] != "" ? strData[68, 5] : "0");
                        newRow["14ftax"] = (newRow["14ftax"] != System.DBNull.Value ? Convert.ToDouble(newRow["14ftax"]) : 0) + Convert.ToDouble(strData[69, 5] != "" ? strData[69, 5] : "0");

                        // Box 15 runs on rows 72 to 88 without gaps, and this layout has no 15bd1
                        // line.
                        newRow["15aa"] = (newRow["15aa"] != System.DBNull.Value ? Convert.ToDouble(newRow["15aa"]) : 0) + Convert.ToDouble(strData[72, 4] != "" ? strData[72, 4] : "0");
                        newRow["15ab"] = (newRow["15ab"] != System.DBNull.Value ? Convert.ToDouble(newRow["15ab"]) : 0) + Convert.ToDouble(strData[73, 4] != "" ? strData[73, 4] : "0");
                        newRow["15ac"] = (newRow["15ac"] != System.DBNull.Value ? Convert.ToDouble(newRow["15ac"]) : 0) + Convert.ToDouble(strData[74, 4] != "" ? strData[74, 4] : "0");
                        newRow["15ad"] = (newRow["15ad"] != System.DBNull.Value ? Convert.ToDouble(newRow["15ad"]) : 0) + Convert.ToDouble(strData[75, 4] != "" ? strData[75, 4] : "0");
                        newRow["15ae"] = (newRow["15ae"] != System.DBNull.Value ? Convert.ToDouble(newRow["15ae"]) : 0) + Convert.ToDouble(strData[76, 4] != "" ? strData[76, 4] : "0");
                        newRow["15af"] = (newRow["15af"] != System.DBNull.Value ? Convert.ToDouble(newRow["15af"]) : 0) + Convert.ToDouble(strData[77, 4] != "" ? strData[77, 4] : "0");
                        newRow["15ba"] = (newRow["15ba"] != System.DBNull.Value ? Convert.ToDouble(newRow["15ba"]) : 0) + Convert.ToDouble(strData[78, 4] != "" ? strData[78, 4] : "0");
                        newRow["15bb"] = (newRow["15bb"] != System.DBNull.Value ? Convert.ToDouble(newRow["15bb"]) : 0) + Convert.ToDouble(strData[79, 4] != "" ? strData[79, 4] : "0");
                        newRow["15bc"] = (newRow["15bc"] != System.DBNull.Value ? Convert.ToDouble(newRow["15bc"]) : 0) + Convert.ToDouble(strData[80, 4] != "" ? strData[80, 4] : "0");
                        newRow["15bd"] = (newRow["15bd"] != System.DBNull.Value ? Convert.ToDouble(newRow["15bd"]) : 0) + Convert.ToDouble(strData[81, 4] != "" ? strData[81, 4] : "0");
                        newRow["15be"] = (newRow["15be"] != System.DBNull.Value ? Convert.ToDouble(newRow["15be"]) : 0) + Convert.ToDouble(strData[82, 4] != "" ? strData[82, 4] : "0");
                        newRow["15bf"] = (newRow["15bf"] != System.DBNull.Value ? Convert.ToDouble(newRow["15bf"]) : 0) + Convert.ToDouble(strData[83, 4] != "" ? strData[83, 4] : "0");
                        newRow["15ca"] = (newRow["15ca"] != System.DBNull.Value ? Convert.ToDouble(newRow["15ca"]) : 0) + Convert.ToDouble(strData[84, 4] != "" ? strData[84, 4] : "0");
                        newRow["15cb"] = (newRow["15cb"] != System.DBNull.Value ? Convert.ToDouble(newRow["15cb"]) : 0) + Convert.ToDouble(strData[85, 4] != "" ? strData[85, 4] : "0");
                        newRow["15da"] = (newRow["15da"] != System.DBNull.Value ? Convert.ToDouble(newRow["15da"]) : 0) + Convert.ToDouble(strData[86, 4] != "" ? strData[86, 4] : "0");
                        newRow["15db"] = (newRow["15db"] != System.DBNull.Value ? Convert.ToDouble(newRow["15db"]) : 0) + Convert.ToDouble(strData[87, 4] != "" ? strData[87, 4] : "0");
                        newRow["15dc"] = (newRow["15dc"] != System.DBNull.Value ? Convert.ToDouble(newRow["15dc"]) : 0) + Convert.ToDouble(strData[88, 4] != "" ? strData[88, 4] : "0");

                        // Payment rows are located by their first field rather than a fixed line.
                        // The cursor starts at row 91 and moves down one row only when that row's
                        // first field equals the current number. For example, rows 91 and 92
                        // holding "106" and "108" match 106, skip 107, then match 108.
                        i1 = 91;

                        for (int i = 106; i <= 117; i++) {
                            // A cursor row whose first field is missing holds null, which never
                            // equals a number's text. The cursor then stays on that row for the
                            // rest of the loop, and no later payment row is taken.
                            if (strData[i1, 0] == i.ToString()) {
                                strRow2 = strData[i1, 2];
                                strRow3 = strData[i1, 3];
                                // A matched row with an empty field 2 adds nothing, but it still
                                // moves the cursor, so the next number is looked for on the next
                                // row.
                                if (strRow2 != "" & strRow2 != null) {
                                    AnnePayment[1, AnnePaymentCurr] = strRow2.ToString();
                                    AnnePayment[2, AnnePaymentCurr] = strRow3;
                                    // Header values for this layout are on row 16.
                                    AnnePayment[3, AnnePaymentCurr] = strData[16, 4].ToString() + "/" + strData[16, 5].ToString() + "/" + strData[16, 6].ToString();
                                    AnnePayment[4, AnnePaymentCurr] = strData[16, 9].ToString() + "/" + strData[16, 10].ToString() + "/" + strData[16, 11].ToString();
                                    int cellIndex = 0;
                                    // foreach walks the 2D array row by row, so a running cell
                                    // count divided by the width 14 gives the row. For example,
                                    // count 1834 gives row 131. The first field equal to "131" in
                                    // any column wins, and the search is repeated for every
                                    // payment row.
                                    foreach (string strval in strData) {
                                        if (strval == "131") {
                                            int row131 = cellIndex / strData.GetLength(1);
                                            if (strData[row131, 3].ToString() != "" && strData[row131, 5].ToString() != "" && strData[row131, 7].ToString() != "") {
                                                AnnePayment[5, AnnePaymentCurr] = strData[row131, 3].ToString() + "/" + strData[row131, 5].ToString() + "/" + strData[row131, 7].ToString();
                                            }
                                            else {
                                                AnnePayment[5, AnnePaymentCurr] = "";
                                            }

                                            // Only the first "131" is used. If none exists, slot 5
                                            // is not written for this payment row and keeps
                                            // whatever it held before.
                                            break;
                                        }
                                        cellIndex = cellIndex + 1;
                                    }

                                    // In this layout slot 7 comes from field 3 of row 13.
                                    AnnePayment[7, AnnePaymentCurr] = strData[13, 3].ToString();
                                    AnnePayment[8, AnnePaymentCurr] = "VAT";
                                    AnnePayment[9, AnnePaymentCurr] = excelAudit13new.ToString();
                                    AnnePaymentCurr += 1;
                                }
                                i1 = i1 + 1;
                            }
                        }

                        // Box 15e comes from field 2 of the first row holding "118" in any field.
                        // If no such row exists, 15e is left unchanged.
                        i1 = 0;
                        foreach (string strval in strData) {
                            if (strval == "118") {
                                // i1 is a running cell count, so dividing it by the width 14 gives
                                // the row; a count of 1652 means row 118. The amount is converted
                                // with Convert.ToInt32: "2500" adds 2500, a missing field adds 0,
                                // and "2500.75" throws FormatException.
                                newRow["15eAmount"] = (newRow["15eAmount"] != System.DBNull.Value ? Convert.ToDouble(newRow["15eAmount"]) : 0) + Convert.ToInt32(strData[i1 / strData.GetLength(1), 2]);
                                break;
                            }
                            i1 = i1 + 1;
                        }


                        // The annex block exists only if some field equals "121". If one does, i1
                        // is turned from a cell count into the row index of that field.
                        int IRaoExist = 0;
                        // i1 is reset here because the search for "118" left it as a cell count
                        // that has nothing to do with this search.
                        i1 = 0;
                        foreach (string strval in strData) {
                            if (strval == "121") {
                                IRaoExist = 1;
                                // For example, a cell count of 1697 gives row 121, since 1697 / 14
                                // is 121 with remainder 3.
                                i1 = i1 / strData.GetLength(1);
                                break;
                            }
                            i1 = i1 + 1;
                        }

                        if (IRaoExist == 1) {
                            // The loop starts at the row found above and walks forward, expecting
                            // the numbers 121 to 125 in order. With no "121" anywhere, no annex
                            // row is read.
                            for (int i = 121; i <= 125; i++) {
                                // As with the payment rows, the cursor advances only when the
                                // first field matches the expected number. A null first field
                                // converts to 0 and never matches; non-numeric text throws
                                // FormatException.
                                if (Convert.ToInt32(strData[i1, 0]) == i) {
                                    TaxRateText = strData[i1, 1];
                                    strRow2 = strData[i1, 2];
                                    strRow3 = strData[i1, 3];
                                    // Field 2 must be non-empty for a row to be stored, but once
                                    // the number has matched, the cursor moves on either way.
                                    if (strRow2 != "" & strRow2 != null) {
                                        AnneRAO[1, AnneRAOCurr] = excelAudit13new.ToString();
                                        AnneRAO[2, AnneRAOCurr] = "VATRAO";
                                        AnneRAO[3, AnneRAOCurr] = TaxRateText;
                                        AnneRAO[4, AnneRAOCurr] = strRow2;
                                        AnneRAO[5, AnneRAOCurr] = strRow3;
                                        AnneRAOCurr += 1;
                                    }
                                    i1 = i1 + 1;
                                }
                            }
                        }

                        if (VAT232.Rows.Count == 0) {
                            VAT232.Rows.Add(newRow);
                        }
                        else {
                            VAT232.ImportRow(newRow);
                            VAT232.Rows.RemoveAt(0);
                        }
                    }
                    // Both text layouts share the same column step and hand the file name to the
                    // summary writer rather than a worksheet.
                    coloumno = coloumno + 2;
                    addVAT232summarysheetText(filename, coloumno);
                }
            }
            catch (Exception __exception__) {
                // The error is reported and not rethrown. Totals, rate slots and annex counts
                // written before the failure are put back as they were.
                if (keptRow != null)
                    VAT232.Rows[0].ItemArray = keptRow;
                // The fields are pointed back at the clones made before the import. This also
                // undoes any Array.Resize, since those calls replaced the field arrays with new
                // ones.
                TaxRate1 = keptRates[0]; Net1 = keptRates[1]; TaxAmt1 = keptRates[2]; TaxRate2 = keptRates[3]; Net2 = keptRates[4]; TaxAmt2 = keptRates[5];
                AnnePaymentCurr = keptPayments; AnneRAOCurr = keptRAO;
                // Reporting goes to Fun.RaiseError with the method name and file name. The
                // exception does not propagate, so the caller sees a normal return.
                Fun.RaiseError(__exception__, "addToVAT232", "frmImportFromRem2.cs");
            }
            finally {
                // The workbook is closed without saving. In the text branch no workbook is opened,
                // so the count is zero and only Quit runs.
                if (excelApp.Workbooks.Count != 0) {
                    // Close(false, ...) discards any changes made to the workbook. xlWorkBook is
                    // set at this point because the count is above zero only after the Open call
                    // in the workbook branch has succeeded.
                    xlWorkBook.Close(false, mv, mv);
                }
                // Quit ends the Excel instance started at the top of this call, in both branches
                // and after both success and failure.
                excelApp.Quit();
            }
        }
    }
}
