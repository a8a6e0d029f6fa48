/*
 * Reads one VAT return workbook through Excel interop and folds it into state shared on the form:
 * a single-row VAT234 table of running totals, five parallel sets of rate, net and tax string
 * arrays, and two annexure grids with their fill counters. Numeric return lines are added to what
 * earlier files left, while identity, period and certificate fields are replaced by each file, so
 * the last file's text wins. Before any change the method snapshots the row, the arrays and the
 * counters, and the catch puts them back so a file that fails part-way leaves no partial totals.
 * After a successful read it advances coloumno and hands the sheet to addVAT234summarysheet, and
 * the finally block closes the workbook and quits the Excel instance it started.
 */
using System;
using System.Data;
using System.Windows.Forms;
using excel = Microsoft.Office.Interop.Excel;
using System.Data.SqlClient;
using System.Security.Cryptography;
using Microsoft.VisualBasic;
using System.Reflection;

namespace AuditNew
{
    public partial class frmimportFromRem2 : Form
    {
        #region 8.1.1 VAT234

        /// <summary>
        /// Adds one file to the running VAT234 state. Work is done only when the name's last four
        /// characters are exactly ".xls"; the test is case-sensitive, so ".XLS" or ".xlsx" files
        /// fall through without reading anything and without adding a row. A name shorter than four
        /// characters makes Substring throw, which the catch reports after restoring the snapshot.
        /// </summary>
        private void addToVat234(String filename)
        {
            // A separate Excel instance is started for each call; the finally block closes its
            // workbook and quits it, whether or not the file was read.
            excel.Application xlApp = new excel.Application();
            // The totals, rate lines and annexure counts as they were before this file, put back
            // in the catch below when the file fails part-way.
            object[] keptRow = VAT234.Rows.Count == 0 ? null : VAT234.Rows[0].ItemArray;
            // Clone is needed because the rate loops below both overwrite elements in place and,
            // through Array.Resize, swap in new arrays; a copy taken here holds the old contents
            // in either case. Strings are immutable, so a shallow copy is enough to keep them
            // apart.
            string[][] keptRates = { (string[])TaxRate1.Clone(), (string[])Net1.Clone(), (string[])TaxAmt1.Clone(), (string[])TaxRate2.Clone(), (string[])Net2.Clone(), (string[])TaxAmt2.Clone(), (string[])TaxRate3.Clone(), (string[])Net3.Clone(), (string[])TaxAmt3.Clone(),
                (string[])TaxRate4.Clone(), (string[])Net4.Clone(), (string[])TaxAmt4.Clone(), (string[])TaxRate5.Clone(), (string[])Net5.Clone(), (string[])TaxAmt5.Clone() };
            // Only the counters are kept, not the grid cells. Cells already written into
            // AnnePayment or AnneRAO stay after a failure, but with the counters rewound the next
            // file writes over those same columns.
            int keptPayments = AnnePaymentCurr, keptRAO = AnneRAOCurr;

            try
            {
                // Missing.Value is passed for every optional COM parameter of Workbooks.Open so
                // Excel uses its own defaults for them.
                object misValue = System.Reflection.Missing.Value;
                DataRow CurRow;
                // When a row already exists, every addition below writes straight into the table.
                // If a cell fails later in this file, the catch puts the row back as it was. On
                // the first file, the new row is dropped instead.
                if (VAT234.Rows.Count == 0)
                    CurRow = VAT234.NewRow();
                else
                    CurRow = VAT234.Rows[0];

                // Exact, case-sensitive match on the last four characters; see the method comment
                // for what other names do.
                if (filename.Substring(filename.Length - 4) == ".xls")
                {
                    excel.Workbook excelBook = xlApp.Workbooks.Open(filename, misValue, misValue, misValue, misValue, misValue, misValue, misValue, misValue, misValue, misValue, misValue, misValue, misValue, misValue);
                    // Interop collections are 1-based, so index 2 is the second worksheet in the
                    // workbook; the first sheet is never read.
                    excel.Worksheet excelSheet = (excel.Worksheet)excelBook.Worksheets[2];

                    // Built from three cells joined with "/". Convert.ToString turns an empty cell
                    // into an empty string, so a blank period comes out as "//". These fields are
                    // replaced, not summed, so the last file read sets them.
                    CurRow["ReturnPeriodFrom"] = Convert.ToString(excelSheet.get_Range("O21", misValue).Value2) + "/" + Convert.ToString(excelSheet.get_Range("Q21", misValue).Value2) + "/" + Convert.ToString(excelSheet.get_Range("S21", misValue).Value2);
                    CurRow["ReturnPeriodTo"] = Convert.ToString(excelSheet.get_Range("X21", misValue).Value2) + "/" + Convert.ToString(excelSheet.get_Range("Z21", misValue).Value2) + "/" + Convert.ToString(excelSheet.get_Range("AB21", misValue).Value2);

                    // The EC and CoE numbers, the exemption and deferment flags and the unit
                    // fields are all plain replacements from this file.
                    CurRow["ECNoa"] =Convert.ToString( excelSheet.get_Range("F25", misValue).Value2);
                    CurRow["ECNob"] = Convert.ToString(excelSheet.get_Range("F26", misValue).Value2);
                    CurRow["ECNoc"] = Convert.ToString(excelSheet.get_Range("F27", misValue).Value2);

                    CurRow["COENoa"] = Convert.ToString(excelSheet.get_Range("S25", misValue).Value2);
                    CurRow["COENob"] = Convert.ToString(excelSheet.get_Range("S26", misValue).Value2);
                    CurRow["COENoac"] = Convert.ToString(excelSheet.get_Range("S27", misValue).Value2);
                    
                    CurRow["Exemp"] = Convert.ToString(excelSheet.get_Range("U28", misValue).Value2);
                    CurRow["Deff"] = Convert.ToString(excelSheet.get_Range("AA28", misValue).Value2);
                    CurRow["NewUnit"] = Convert.ToString(excelSheet.get_Range("U29", misValue).Value2);
                    CurRow["ExpansionUnit"] = Convert.ToString(excelSheet.get_Range("AA29", misValue).Value2);

                    CurRow["8a"] = (CurRow["8a"] != DBNull.Value ? Convert.ToDouble(CurRow["8a"]) : 0) + Convert.ToDouble(excelSheet.get_Range("V32", misValue).Value2);
                    CurRow["8b"] = (CurRow["8b"] != DBNull.Value ? Convert.ToDouble(CurRow["8b"]) : 0) + Convert.ToDouble(excelSheet.get_Range("V33", misValue).Value2);
                    CurRow["8c"] = (CurRow["8c"] != DBNull.Value ? Convert.ToDouble(CurRow["8c"]) : 0) + Convert.ToDouble(excelSheet.get_Range("V34", misValue).Value2);
                    CurRow["8d"] = (CurRow["8d"] != DBNull.Value ? Convert.ToDouble(CurRow["8d"]) : 0) + Convert.ToDouble(excelSheet.get_Range("V35", misValue).Value2);
                    CurRow["8e"] = (CurRow["8e"] != DBNull.Value ? Convert.ToDouble(CurRow["8e"]) : 0) + Convert.ToDouble(excelSheet.get_Range("V36", misValue).Value2);
                    CurRow["8f"] = (CurRow["8f"] != DBNull.Value ? Convert.ToDouble(CurRow["8f"]) : 0) + Convert.ToDouble(excelSheet.get_Range("V37", misValue).Value2);
                    CurRow["8g"] = (CurRow["8g"] != DBNull.Value ? Convert.ToDouble(CurRow["8g"]) : 0) + Convert.ToDouble(excelSheet.get_Range("V38", misValue).Value2);
                    // 8g1 and 8g2 are read from column Q, not column V like the other section 8
                    // lines.
                    CurRow["8g1"] = (CurRow["8g1"] != DBNull.Value ? Convert.ToDouble(CurRow["8g1"]) : 0) + Convert.ToDouble(excelSheet.get_Range("Q39", misValue).Value2);
                    CurRow["8g2"] = (CurRow["8g2"] != DBNull.Value ? Convert.ToDouble(CurRow["8g2"]) : 0) + Convert.ToDouble(excelSheet.get_Range("Q40", misValue).Value2);
                    CurRow["8h"] = (CurRow["8h"] != DBNull.Value ? Convert.ToDouble(CurRow["8h"]) : 0) + Convert.ToDouble(excelSheet.get_Range("V41", misValue).Value2);
                    CurRow["8i"] = (CurRow["8i"] != DBNull.Value ? Convert.ToDouble(CurRow["8i"]) : 0) + Convert.ToDouble(excelSheet.get_Range("V42", misValue).Value2);
                    CurRow["8j"] = (CurRow["8j"] != DBNull.Value ? Convert.ToDouble(CurRow["8j"]) : 0) + Convert.ToDouble(excelSheet.get_Range("V43", misValue).Value2);
                    CurRow["8k"] = (CurRow["8k"] != DBNull.Value ? Convert.ToDouble(CurRow["8k"]) : 0) + Convert.ToDouble(excelSheet.get_Range("V44", misValue).Value2);
                    CurRow["8l"] = (CurRow["8l"] != DBNull.Value ? Convert.ToDouble(CurRow["8l"]) : 0) + Convert.ToDouble(excelSheet.get_Range("V45", misValue).Value2);
                    CurRow["8m"] = (CurRow["8m"] != DBNull.Value ? Convert.ToDouble(CurRow["8m"]) : 0) + Convert.ToDouble(excelSheet.get_Range("V46", misValue).Value2);

                    // Row 54 sits directly below rows 50 to 53, which feed rate set 1 further
                    // down, and row 60 below rows 57 to 59, which feed set 2.
                    CurRow["9IeTotalSale"] = (CurRow["9IeTotalSale"] != DBNull.Value ? Convert.ToDouble(CurRow["9IeTotalSale"]) : 0) + Convert.ToDouble(excelSheet.get_Range("J54", misValue).Value2);
                    CurRow["9IeTotalTax"] = (CurRow["9IeTotalTax"] != DBNull.Value ? Convert.ToDouble(CurRow["9IeTotalTax"]) : 0) + Convert.ToDouble(excelSheet.get_Range("V54", misValue).Value2);

                    CurRow["9IIdTotalSale"] = (CurRow["9IIdTotalSale"] != DBNull.Value ? Convert.ToDouble(CurRow["9IIdTotalSale"]) : 0) + Convert.ToDouble(excelSheet.get_Range("J60", misValue).Value2);
                    CurRow["9IIdTotalTax"] = (CurRow["9IIdTotalTax"] != DBNull.Value ? Convert.ToDouble(CurRow["9IIdTotalTax"]) : 0) + Convert.ToDouble(excelSheet.get_Range("V60", misValue).Value2);
                    // Row 61 is used twice: V61 goes to 9IIITotalTax and J61 to 9IIISales.
                    CurRow["9IIITotalTax"] = (CurRow["9IIITotalTax"] != DBNull.Value ? Convert.ToDouble(CurRow["9IIITotalTax"]) : 0) + Convert.ToDouble(excelSheet.get_Range("V61", misValue).Value2);

                    CurRow["9IIISales"] = (CurRow["9IIISales"] != DBNull.Value ? Convert.ToDouble(CurRow["9IIISales"]) : 0) + Convert.ToDouble(excelSheet.get_Range("J61", misValue).Value2);
                    CurRow["9A"] = (CurRow["9A"] != DBNull.Value ? Convert.ToDouble(CurRow["9A"]) : 0) + Convert.ToDouble(excelSheet.get_Range("V62", misValue).Value2);

                    // 10a to 10o map one to one onto V65 to V79.
                    CurRow["10a"] = (CurRow["10a"] != DBNull.Value ? Convert.ToDouble(CurRow["10a"]) : 0) + Convert.ToDouble(excelSheet.get_Range("V65", misValue).Value2);
                    CurRow["10b"] = (CurRow["10b"] != DBNull.Value ? Convert.ToDouble(CurRow["10b"]) : 0) + Convert.ToDouble(excelSheet.get_Range("V66", misValue).Value2);
                    CurRow["10c"] = (CurRow["10c"] != DBNull.Value ? Convert.ToDouble(CurRow["10c"]) : 0) + Convert.ToDouble(excelSheet.get_Range("V67", misValue).Value2);
                    CurRow["10d"] = (CurRow["10d"] != DBNull.Value ? Convert.ToDouble(CurRow["10d"]) : 0) + Convert.ToDouble(excelSheet.get_Range("V68", misValue).Value2);
                    CurRow["10e"] = (CurRow["10e"] != DBNull.Value ? Convert.ToDouble(CurRow["10e"]) : 0) + Convert.ToDouble(excelSheet.get_Range("V69", misValue).Value2);
                    CurRow["10f"] = (CurRow["10f"] != DBNull.Value ? Convert.ToDouble(CurRow["10f"]) : 0) + Convert.ToDouble(excelSheet.get_Range("V70", misValue).Value2);
                    CurRow["10g"] = (CurRow["10g"] != DBNull.Value ? Convert.ToDouble(CurRow["10g"]) : 0) + Convert.ToDouble(excelSheet.get_Range("V71", misValue).Value2);
                    CurRow["10h"] = (CurRow["10h"] != DBNull.Value ? Convert.ToDouble(CurRow["10h"]) : 0) + Convert.ToDouble(excelSheet.get_Range("V72", misValue).Value2);
                    CurRow["10i"] = (CurRow["10i"] != DBNull.Value ? Convert.ToDouble(CurRow["10i"]) : 0) + Convert.ToDouble(excelSheet.get_Range("V73", misValue).Value2);
                    CurRow["10j"] = (CurRow["10j"] != DBNull.Value ? Convert.ToDouble(CurRow["10j"]) : 0) + Convert.ToDouble(excelSheet.get_Range("V74", misValue).Value2);
                    CurRow["10k"] = (CurRow["10k"] != DBNull.Value ? Convert.ToDouble(CurRow["10k"]) : 0) + Convert.ToDouble(excelSheet.get_Range("V75", misValue).Value2);
                    CurRow["10l"] = (CurRow["10l"] != DBNull.Value ? Convert.ToDouble(CurRow["10l"]) : 0) + Convert.ToDouble(excelSheet.get_Range("V76", misValue).Value2);
                    CurRow["10m"] = (CurRow["10m"] != DBNull.Value ? Convert.ToDouble(CurRow["10m"]) : 0) + Convert.ToDouble(excelSheet.get_Range("V77", misValue).Value2);
                    CurRow["10n"] = (CurRow["10n"] != DBNull.Value ? Convert.ToDouble(CurRow["10n"]) : 0) + Convert.ToDouble(excelSheet.get_Range("V78", misValue).Value2);
                    CurRow["10o"] = (CurRow["10o"] != DBNull.Value ? Convert.ToDouble(CurRow["10o"]) : 0) + Convert.ToDouble(excelSheet.get_Range("V79", misValue).Value2);

                    // Row 87 sits directly below rows 82 to 86, which feed rate set 3.
                    CurRow["11TotalSale"] = (CurRow["11TotalSale"] != DBNull.Value ? Convert.ToDouble(CurRow["11TotalSale"]) : 0) + Convert.ToDouble(excelSheet.get_Range("J87", misValue).Value2);
                    CurRow["11TotalTax"] = (CurRow["11TotalTax"] != DBNull.Value ? Convert.ToDouble(CurRow["11TotalTax"]) : 0) + Convert.ToDouble(excelSheet.get_Range("V87", misValue).Value2);


                    // Purchases come from column S rows 90 to 92 and taxes from column V. The tax
                    // lines run V90 to V96 and then V98 to V99, so V97 is not read by any field.
                    CurRow["12aPurchase"] = (CurRow["12aPurchase"] != DBNull.Value ? Convert.ToDouble(CurRow["12aPurchase"]) : 0) + Convert.ToDouble(excelSheet.get_Range("S90", misValue).Value2);
                    CurRow["12b1Purchase"] = (CurRow["12b1Purchase"] != DBNull.Value ? Convert.ToDouble(CurRow["12b1Purchase"]) : 0) + Convert.ToDouble(excelSheet.get_Range("S91", misValue).Value2);
                    CurRow["12b2Purchase"] = (CurRow["12b2Purchase"] != DBNull.Value ? Convert.ToDouble(CurRow["12b2Purchase"]) : 0) + Convert.ToDouble(excelSheet.get_Range("S92", misValue).Value2);

                    CurRow["12aTax"] = (CurRow["12aTax"] != DBNull.Value ? Convert.ToDouble(CurRow["12aTax"]) : 0) + Convert.ToDouble(excelSheet.get_Range("V90", misValue).Value2);
                    CurRow["12b1Tax"] = (CurRow["12b1Tax"] != DBNull.Value ? Convert.ToDouble(CurRow["12b1Tax"]) : 0) + Convert.ToDouble(excelSheet.get_Range("V91", misValue).Value2);
                    CurRow["12b2Tax"] = (CurRow["12b2Tax"] != DBNull.Value ? Convert.ToDouble(CurRow["12b2Tax"]) : 0) + Convert.ToDouble(excelSheet.get_Range("V92", misValue).Value2);
                    CurRow["12cTax"] = (CurRow["12cTax"] != DBNull.Value ? Convert.ToDouble(CurRow["12cTax"]) : 0) + Convert.ToDouble(excelSheet.get_Range("V93", misValue).Value2);
                    CurRow["12dTax"] = (CurRow["12dTax"] != DBNull.Value ? Convert.ToDouble(CurRow["12dTax"]) : 0) + Convert.ToDouble(excelSheet.get_Range("V94", misValue).Value2);
                    CurRow["12eTax"] = (CurRow["12eTax"] != DBNull.Value ? Convert.ToDouble(CurRow["12eTax"]) : 0) + Convert.ToDouble(excelSheet.get_Range("V95", misValue).Value2);
                    CurRow["12fTax"] = (CurRow["12fTax"] != DBNull.Value ? Convert.ToDouble(CurRow["12fTax"]) : 0) + Convert.ToDouble(excelSheet.get_Range("V96", misValue).Value2);
                    CurRow["12gTax"] = (CurRow["12gTax"] != DBNull.Value ? Convert.ToDouble(CurRow["12gTax"]) : 0) + Convert.ToDouble(excelSheet.get_Range("V98", misValue).Value2);
                    CurRow["12hTax"] = (CurRow["12hTax"] != DBNull.Value ? Convert.ToDouble(CurRow["12hTax"]) : 0) + Convert.ToDouble(excelSheet.get_Range("V99", misValue).Value2);

                    // 13A reads V103 to V109, 13B reads V110 to V119, 13C reads V121 to V122 and
                    // 13D reads V124 to V126, so rows 120 and 123 are not read.
                    CurRow["13Aa"] = (CurRow["13Aa"] != DBNull.Value ? Convert.ToDouble(CurRow["13Aa"]) : 0) + Convert.ToDouble(excelSheet.get_Range("V103", misValue).Value2);
                    CurRow["13Ab"] = (CurRow["13Ab"] != DBNull.Value ? Convert.ToDouble(CurRow["13Ab"]) : 0) + Convert.ToDouble(excelSheet.get_Range("V104", misValue).Value2);
                    CurRow["13Ac"] = (CurRow["13Ac"] != DBNull.Value ? Convert.ToDouble(CurRow["13Ac"]) : 0) + Convert.ToDouble(excelSheet.get_Range("V105", misValue).Value2);
                    CurRow["13Ad"] = (CurRow["13Ad"] != DBNull.Value ? Convert.ToDouble(CurRow["13Ad"]) : 0) + Convert.ToDouble(excelSheet.get_Range("V106", misValue).Value2);
                    CurRow["13Ae"] = (CurRow["13Ae"] != DBNull.Value ? Convert.ToDouble(CurRow["13Ae"]) : 0) + Convert.ToDouble(excelSheet.get_Range("V107", misValue).Value2);
                    CurRow["13Af"] = (CurRow["13Af"] != DBNull.Value ? Convert.ToDouble(CurRow["13Af"]) : 0) + Convert.ToDouble(excelSheet.get_Range("V108", misValue).Value2);
                    CurRow["13Ag"] = (CurRow["13Ag"] != DBNull.Value ? Convert.ToDouble(CurRow["13Ag"]) : 0) + Convert.ToDouble(excelSheet.get_Range("V109", misValue).Value2);

                    CurRow["13Ba"] = (CurRow["13Ba"] != DBNull.Value ? Convert.ToDouble(CurRow["13Ba"]) : 0) + Convert.ToDouble(excelSheet.get_Range("V110", misValue).Value2);
                    CurRow["13Bb"] = (CurRow["13Bb"] != DBNull.Value ? Convert.ToDouble(CurRow["13Bb"]) : 0) + Convert.ToDouble(excelSheet.get_Range("V111", misValue).Value2);
                    CurRow["13Bc"] = (CurRow["13Bc"] != DBNull.Value ? Convert.ToDouble(CurRow["13Bc"]) : 0) + Convert.ToDouble(excelSheet.get_Range("V112", misValue).Value2);
                    CurRow["13Bd"] = (CurRow["13Bd"] != DBNull.Value ? Convert.ToDouble(CurRow["13Bd"]) : 0) + Convert.ToDouble(excelSheet.get_Range("V113", misValue).Value2);
                    CurRow["13Be"] = (CurRow["13Be"] != DBNull.Value ? Convert.ToDouble(CurRow["13Be"]) : 0) + Convert.ToDouble(excelSheet.get_Range("V114", misValue).Value2);
                    CurRow["13Bf"] = (CurRow["13Bf"] != DBNull.Value ? Convert.ToDouble(CurRow["13Bf"]) : 0) + Convert.ToDouble(excelSheet.get_Range("V115", misValue).Value2);
                    CurRow["13Bg"] = (CurRow["13Bg"] != DBNull.Value ? Convert.ToDouble(CurRow["13Bg"]) : 0) + Convert.ToDouble(excelSheet.get_Range("V116", misValue).Value2);

                    CurRow["13Bh"] = (CurRow["13Bh"] != DBNull.Value ? Convert.ToDouble(CurRow["13Bh"]) : 0) + Convert.ToDouble(excelSheet.get_Range("V117", misValue).Value2);
                    CurRow["13Bi"] = (CurRow["13Bi"] != DBNull.Value ? Convert.ToDouble(CurRow["13Bi"]) : 0) + Convert.ToDouble(excelSheet.get_Range("V118", misValue).Value2);
                    CurRow["13Bj"] = (CurRow["13Bj"] != DBNull.Value ? Convert.ToDouble(CurRow["13Bj"]) : 0) + Convert.ToDouble(excelSheet.get_Range("V119", misValue).Value2);

                    CurRow["13Ca"] = (CurRow["13Ca"] != DBNull.Value ? Convert.ToDouble(CurRow["13Ca"]) : 0) + Convert.ToDouble(excelSheet.get_Range("V121", misValue).Value2);
                    CurRow["13Cb"] = (CurRow["13Cb"] != DBNull.Value ? Convert.ToDouble(CurRow["13Cb"]) : 0) + Convert.ToDouble(excelSheet.get_Range("V122", misValue).Value2);
                    CurRow["13Da"] = (CurRow["13Da"] != DBNull.Value ? Convert.ToDouble(CurRow["13Da"]) : 0) + Convert.ToDouble(excelSheet.get_Range("V124", misValue).Value2);
                    CurRow["13Db"] = (CurRow["13Db"] != DBNull.Value ? Convert.ToDouble(CurRow["13Db"]) : 0) + Convert.ToDouble(excelSheet.get_Range("V125", misValue).Value2);
                    CurRow["13Dc"] = (CurRow["13Dc"] != DBNull.Value ? Convert.ToDouble(CurRow["13Dc"]) : 0) + Convert.ToDouble(excelSheet.get_Range("V126", misValue).Value2);
                    // G142 sits directly below the G130 to G141 rows read into AnnePayment later,
                    // and K150 directly below the K145 to K149 rows read into AnneRAO.
                    CurRow["13ETotalAmt"] = (CurRow["13ETotalAmt"] != DBNull.Value ? Convert.ToDouble(CurRow["13ETotalAmt"]) : 0) + Convert.ToDouble(excelSheet.get_Range("G142", misValue).Value2);
                    CurRow["13FTotalAmt"] = (CurRow["13FTotalAmt"] != DBNull.Value ? Convert.ToDouble(CurRow["13FTotalAmt"]) : 0) + Convert.ToDouble(excelSheet.get_Range("K150", misValue).Value2);

                    // Certificate number and its period are replacements from this file, like the
                    // other text fields.
                    CurRow["14CEONo"] = Convert.ToString(excelSheet.get_Range("H154", misValue).Value2);
                    CurRow["14EperiodFrom"] = Convert.ToString(excelSheet.get_Range("U154", misValue).Value2);
                    CurRow["14EperiodTo"] = Convert.ToString(excelSheet.get_Range("AA154", misValue).Value2);

                    // Row 162 sits below rows 158 to 161, which feed rate set 4, and row 168 below
                    // rows 165 to 167, which feed set 5.
                    CurRow["14AeSales"] = (CurRow["14AeSales"] != DBNull.Value ? Convert.ToDouble(CurRow["14AeSales"]) : 0) + Convert.ToDouble(excelSheet.get_Range("J162", misValue).Value2);
                    CurRow["14AeAmt"] = (CurRow["14AeAmt"] != DBNull.Value ? Convert.ToDouble(CurRow["14AeAmt"]) : 0) + Convert.ToDouble(excelSheet.get_Range("V162", misValue).Value2);

                    CurRow["14BdSales"] = (CurRow["14BdSales"] != DBNull.Value ? Convert.ToDouble(CurRow["14BdSales"]) : 0) + Convert.ToDouble(excelSheet.get_Range("J168", misValue).Value2);
                    CurRow["14BdAmt"] = (CurRow["14BdAmt"] != DBNull.Value ? Convert.ToDouble(CurRow["14BdAmt"]) : 0) + Convert.ToDouble(excelSheet.get_Range("V168", misValue).Value2);

                    CurRow["14CSales"] = (CurRow["14CSales"] != DBNull.Value ? Convert.ToDouble(CurRow["14CSales"]) : 0) + Convert.ToDouble(excelSheet.get_Range("J169", misValue).Value2);
                    CurRow["14CAmt"] = (CurRow["14CAmt"] != DBNull.Value ? Convert.ToDouble(CurRow["14CAmt"]) : 0) + Convert.ToDouble(excelSheet.get_Range("V169", misValue).Value2);

                    CurRow["14DaSales"] = (CurRow["14DaSales"] != DBNull.Value ? Convert.ToDouble(CurRow["14DaSales"]) : 0) + Convert.ToDouble(excelSheet.get_Range("J172", misValue).Value2);
                    CurRow["14DaAmt"] = (CurRow["14DaAmt"] != DBNull.Value ? Convert.ToDouble(CurRow["14DaAmt"]) : 0) + Convert.ToDouble(excelSheet.get_Range("V172", misValue).Value2);

                    CurRow["14DbSales"] = (CurRow["14DbSales"] != DBNull.Value ? Convert.ToDouble(CurRow["14DbSales"]) : 0) + Convert.ToDouble(excelSheet.get_Range("J173", misValue).Value2);
                    CurRow["14DbAmt"] = (CurRow["14DbAmt"] != DBNull.Value ? Convert.ToDouble(CurRow["14DbAmt"]) : 0) + Convert.ToDouble(excelSheet.get_Range("V173", misValue).Value2);

                    CurRow["14DcSales"] = (CurRow["14DcSales"] != DBNull.Value ? Convert.ToDouble(CurRow["14DcSales"]) : 0) + Convert.ToDouble(excelSheet.get_Range("J174", misValue).Value2);
                    CurRow["14DcAmt"] = (CurRow["14DcAmt"] != DBNull.Value ? Convert.ToDouble(CurRow["14DcAmt"]) : 0) + Convert.ToDouble(excelSheet.get_Range("V174", misValue).Value2);

                    // 14Ea to 14Ef map one to one onto V176 to V181.
                    CurRow["14Ea"] = (CurRow["14Ea"] != DBNull.Value ? Convert.ToDouble(CurRow["14Ea"]) : 0) + Convert.ToDouble(excelSheet.get_Range("V176", misValue).Value2);
                    CurRow["14Eb"] = (CurRow["14Eb"] != DBNull.Value ? Convert.ToDouble(CurRow["14Eb"]) : 0) + Convert.ToDouble(excelSheet.get_Range("V177", misValue).Value2);
                    CurRow["14Ec"] = (CurRow["14Ec"] != DBNull.Value ? Convert.ToDouble(CurRow["14Ec"]) : 0) + Convert.ToDouble(excelSheet.get_Range("V178", misValue).Value2);
                    CurRow["14Ed"] = (CurRow["14Ed"] != DBNull.Value ? Convert.ToDouble(CurRow["14Ed"]) : 0) + Convert.ToDouble(excelSheet.get_Range("V179", misValue).Value2);
                    CurRow["14Ee"] = (CurRow["14Ee"] != DBNull.Value ? Convert.ToDouble(CurRow["14Ee"]) : 0) + Convert.ToDouble(excelSheet.get_Range("V180", misValue).Value2);
                    CurRow["14Ef"] = (CurRow["14Ef"] != DBNull.Value ? Convert.ToDouble(CurRow["14Ef"]) : 0) + Convert.ToDouble(excelSheet.get_Range("V181", misValue).Value2);

                    // Rate set 1 takes rows 50 to 53; the upper bound is exclusive. Column F holds
                    // the rate, J the net amount and V the tax amount. Each used row is merged
                    // into TaxRate1, Net1 and TaxAmt1, which stay parallel, one index per distinct
                    // rate.
                    for (int cnt = 50; cnt < 54; cnt++)
                    {

                        string t = "F" + Convert.ToString(cnt);
                        string p;
                         string u = "J" + Convert.ToString(cnt);
                        string v = "V" + Convert.ToString(cnt);

                        // A row with an empty rate cell is skipped, so its J and V values are
                        // never read.
                        if (excelSheet.get_Range(t, misValue).Value2 != "" && excelSheet.get_Range(t, misValue).Value2 != null)
                        {

                            // Searches the slots from the front. A filled slot with the same rate
                            // takes the amounts and ends the search, a filled slot with a
                            // different rate lets the search go on, and the first empty slot
                            // claims the rate. If every slot is filled and none match, the loop
                            // ends with the row not recorded.
                            for (int i = 0; i < TaxRate1.Length; i++)
                            {

                                // Normalises the rate to a key string: the texts "4%" and "12.5%"
                                // become "4" and "12.5", and any other value is read as a fraction
                                // and multiplied by 100. Example: a numeric cell holding 0.125
                                // gives 12.5, whose string "12.5" matches the key from the text
                                // "12.5%", so both add into one slot. The same value is recomputed
                                // on every pass of the search.
                                if (Convert.ToString(excelSheet.get_Range(t, misValue).Value2) == "4%")
                                    p = "4";
                                else if (Convert.ToString(excelSheet.get_Range(t, misValue).Value2) == "12.5%")
                                    p = "12.5";
                                else
                                    p = (Convert.ToDouble((excelSheet.get_Range(t, misValue).Value2)) * 100).ToString();

                                // Null and empty both mark a free slot.
                                if (TaxRate1[i] != "" && TaxRate1[i] != null)
                                {
                                    // Totals are kept as strings, so each match parses the stored
                                    // amounts, adds the cell values and writes the sums back as
                                    // strings.
                                    if (TaxRate1[i] == p)
                                    {
                                        TaxRate1[i] = p;
                                        Net1[i] = (Convert.ToDouble(Net1[i]) + Convert.ToDouble((excelSheet.get_Range(u, misValue).Value2))).ToString();
                                        TaxAmt1[i] = (Convert.ToDouble(TaxAmt1[i]) + Convert.ToDouble((excelSheet.get_Range(v, misValue).Value2))).ToString();
                                        break;
                                    }
                                }
                                else
                                {
                                    // Claims the free slot. The amounts are stored as the cells'
                                    // own text via ToString, not parsed, so an empty J or V cell
                                    // on a new rate throws NullReferenceException, which sends the
                                    // file to the catch. Example: with TaxRate1 = {"4", null}, a
                                    // rate of 0.125 misses slot 0 and lands in slot 1 as "12.5".
                                    TaxRate1[i] = p;
                                    Net1[i] = excelSheet.get_Range(u, misValue).Value2.ToString();
                                    TaxAmt1[i] = excelSheet.get_Range(v, misValue).Value2.ToString();
                                    // All three arrays grow together so their indexes stay
                                    // aligned, and the new last element is null, which gives the
                                    // next unseen rate a free slot.
                                    Array.Resize<string>(ref TaxRate1, TaxRate1.Length + 1);
                                    Array.Resize<string>(ref Net1, Net1.Length + 1);
                                    Array.Resize<string>(ref TaxAmt1, TaxAmt1.Length + 1);
                                    break;
                                }
                            }
                        }
                    }

                    // Rate set 2 takes rows 57 to 59 into TaxRate2, Net2 and TaxAmt2, with the
                    // same columns, key normalisation and slot rules as set 1.
                    for (int cnt = 57; cnt < 60; cnt++)
                    {

                        string t = "F" + Convert.ToString(cnt);
                        string p;
                        string u = "J" + Convert.ToString(cnt);
                        string v = "V" + Convert.ToString(cnt);

                        if (excelSheet.get_Range(t, misValue).Value2 != "" && excelSheet.get_Range(t, misValue).Value2 != null)
                        {

                            for (int i = 0; i < TaxRate2.Length; i++)
                            {

                                if (Convert.ToString(excelSheet.get_Range(t, misValue).Value2) == "4%")
                                    p = "4";
                                else if (Convert.ToString(excelSheet.get_Range(t, misValue).Value2) == "12.5%")
                                    p = "12.5";
                                else
                                    p = (Convert.ToDouble((excelSheet.get_Range(t, misValue).Value2)) * 100).ToString();

                                if (TaxRate2[i] != "" && TaxRate2[i] != null)
                                {
                                    if (TaxRate2[i] == p)
                                    {
                                        TaxRate2[i] = p;
                                        Net2[i] = (Convert.ToDouble(Net2[i]) + Convert.ToDouble((excelSheet.get_Range(u, misValue).Value2))).ToString();
                                        TaxAmt2[i] = (Convert.ToDouble(TaxAmt2[i]) + Convert.ToDouble((excelSheet.get_Range(v, misValue).Value2))).ToString();
                                        break;
                                    }
                                }
                                else
                                {
                                    TaxRate2[i] = p;
                                    Net2[i] = excelSheet.get_Range(u, misValue).Value2.ToString();
                                    TaxAmt2[i] = excelSheet.get_Range(v, misValue).Value2.ToString();
                                    Array.Resize<string>(ref TaxRate2, TaxRate2.Length + 1);
                                    Array.Resize<string>(ref Net2, Net2.Length + 1);
                                    Array.Resize<string>(ref TaxAmt2, TaxAmt2.Length + 1);
                                    break;
                                }
                            }
                        }
                    }

                    // Rate set 3 takes rows 82 to 86 into TaxRate3, Net3 and TaxAmt3, following
                    // the rules of set 1.
                    for (int cnt = 82; cnt < 87; cnt++)
                    {

                        string t = "F" + Convert.ToString(cnt);
                        string p;
                        string u = "J" + Convert.ToString(cnt);
                        string v = "V" + Convert.ToString(cnt);

                        if (excelSheet.get_Range(t, misValue).Value2 != "" && excelSheet.get_Range(t, misValue).Value2 != null)
                        {

                            for (int i = 0; i < TaxRate3.Length; i++)
                            {

                                if (Convert.ToString(excelSheet.get_Range(t, misValue).Value2) == "4%")
                                    p = "4";
                                else if (Convert.ToString(excelSheet.get_Range(t, misValue).Value2) == "12.5%")
                                    p = "12.5";
                                else
                                    p = (Convert.ToDouble((excelSheet.get_Range(t, misValue).Value2)) * 100).ToString();

                                if (TaxRate3[i] != "" && TaxRate3[i] != null)
                                {
                                    if (TaxRate3[i] == p)
                                    {
                                        TaxRate3[i] = p;
                                        Net3[i] = (Convert.ToDouble(Net3[i]) + Convert.ToDouble((excelSheet.get_Range(u, misValue).Value2))).ToString();
                                        TaxAmt3[i] = (Convert.ToDouble(TaxAmt3[i]) + Convert.ToDouble((excelSheet.get_Range(v, misValue).Value2))).ToString();
                                        break;
                                    }
                                }
                                else
                                {
                                    TaxRate3[i] = p;
                                    Net3[i] = excelSheet.get_Range(u, misValue).Value2.ToString();
                                    TaxAmt3[i] = excelSheet.get_Range(v, misValue).Value2.ToString();
                                    Array.Resize<string>(ref TaxRate3, TaxRate3.Length + 1);
                                    Array.Resize<string>(ref Net3, Net3.Length + 1);
                                    Array.Resize<string>(ref TaxAmt3, TaxAmt3.Length + 1);
                                    break;
                                }
                            }
                        }
                    }

                    // Rate set 4 takes rows 158 to 161 into TaxRate4, Net4 and TaxAmt4, following
                    // the rules of set 1.
                    for (int cnt = 158; cnt < 162; cnt++)
                    {

                        string t = "F" + Convert.ToString(cnt);
                        string p;
                        string u = "J" + Convert.ToString(cnt);
                        string v = "V" + Convert.ToString(cnt);

                        if (excelSheet.get_Range(t, misValue).Value2 != "" && excelSheet.get_Range(t, misValue).Value2 != null)
                        {

                            for (int i = 0; i < TaxRate4.Length; i++)
                            {

                                if (Convert.ToString(excelSheet.get_Range(t, misValue).Value2) == "4%")
                                    p = "4";
                                else if (Convert.ToString(excelSheet.get_Range(t, misValue).Value2) == "12.5%")
                                    p = "12.5";
                                else
                                    p = (Convert.ToDouble((excelSheet.get_Range(t, misValue).Value2)) * 100).ToString();

                                if (TaxRate4[i] != "" && TaxRate4[i] != null)
                                {
                                    if (TaxRate4[i] == p)
                                    {
                                        TaxRate4[i] = p;
                                        Net4[i] = (Convert.ToDouble(Net4[i]) + Convert.ToDouble((excelSheet.get_Range(u, misValue).Value2))).ToString();
                                        TaxAmt4[i] = (Convert.ToDouble(TaxAmt4[i]) + Convert.ToDouble((excelSheet.get_Range(v, misValue).Value2))).ToString();
                                        break;
                                    }
                                }
                                else
                                {
                                    TaxRate4[i] = p;
                                    Net4[i] = excelSheet.get_Range(u, misValue).Value2.ToString();
                                    TaxAmt4[i] = excelSheet.get_Range(v, misValue).Value2.ToString();
                                    Array.Resize<string>(ref TaxRate4, TaxRate4.Length + 1);
                                    Array.Resize<string>(ref Net4, Net4.Length + 1);
                                    Array.Resize<string>(ref TaxAmt4, TaxAmt4.Length + 1);
                                    break;
                                }
                            }
                        }
                    }

                    // Rate set 5 takes rows 165 to 167 into TaxRate5, Net5 and TaxAmt5, following
                    // the rules of set 1.
                    for (int cnt = 165; cnt < 168; cnt++)
                    {

                        string t = "F" + Convert.ToString(cnt);
                        string p;
                        string u = "J" + Convert.ToString(cnt);
                        string v = "V" + Convert.ToString(cnt);

                        if (excelSheet.get_Range(t, misValue).Value2 != "" && excelSheet.get_Range(t, misValue).Value2 != null)
                        {

                            for (int i = 0; i < TaxRate5.Length; i++)
                            {

                                if (Convert.ToString(excelSheet.get_Range(t, misValue).Value2) == "4%")
                                    p = "4";
                                else if (Convert.ToString(excelSheet.get_Range(t, misValue).Value2) == "12.5%")
                                    p = "12.5";
                                else
                                    p = (Convert.ToDouble((excelSheet.get_Range(t, misValue).Value2)) * 100).ToString();

                                if (TaxRate5[i] != "" && TaxRate5[i] != null)
                                {
                                    if (TaxRate5[i] == p)
                                    {
                                        TaxRate5[i] = p;
                                        Net5[i] = (Convert.ToDouble(Net5[i]) + Convert.ToDouble((excelSheet.get_Range(u, misValue).Value2))).ToString();
                                        TaxAmt5[i] = (Convert.ToDouble(TaxAmt5[i]) + Convert.ToDouble((excelSheet.get_Range(v, misValue).Value2))).ToString();
                                        break;
                                    }
                                }
                                else
                                {
                                    TaxRate5[i] = p;
                                    Net5[i] = excelSheet.get_Range(u, misValue).Value2.ToString();
                                    TaxAmt5[i] = excelSheet.get_Range(v, misValue).Value2.ToString();
                                    Array.Resize<string>(ref TaxRate5, TaxRate5.Length + 1);
                                    Array.Resize<string>(ref Net5, Net5.Length + 1);
                                    Array.Resize<string>(ref TaxAmt5, TaxAmt5.Length + 1);
                                    break;
                                }
                            }
                        }
                    }

					// Payment annexure: each of rows 130 to 141 with a non-empty G cell fills one
					// column of AnnePayment at index AnnePaymentCurr. Field indexes 1 to 5 and 7
					// to 9 are written, and 0 and 6 are not set here. The grid's width is not
					// checked in this method, so a counter past it throws
					// IndexOutOfRangeException, which sends the file to the catch.
					for (int cnt = 130; cnt < 142; cnt++)
                    {

                        string t = "G" + Convert.ToString(cnt);
                        string u = "O" + Convert.ToString(cnt);

                        if (excelSheet.get_Range(t, misValue).Value2 != "" && excelSheet.get_Range(t, misValue).Value2 != null)
                        {
                            AnnePayment[1, AnnePaymentCurr] = Convert.ToString(excelSheet.get_Range(t, misValue).Value2);
                            // The O cell goes through ToString directly, so an empty amount on a
                            // row with a G value throws.
                            AnnePayment[2, AnnePaymentCurr] = excelSheet.get_Range(u, misValue).Value2.ToString();
                            // Both periods come from row 19 (N, P, R and X, Z, AB), not from row
                            // 21 used for ReturnPeriodFrom and ReturnPeriodTo. ToString is used
                            // directly, so any empty cell here throws.
                            AnnePayment[3, AnnePaymentCurr] = excelSheet.get_Range("N19", misValue).Value2.ToString() + "/" + excelSheet.get_Range("P19", misValue).Value2.ToString() + "/" + excelSheet.get_Range("R19", misValue).Value2.ToString();
                            AnnePayment[4, AnnePaymentCurr] = excelSheet.get_Range("X19", misValue).Value2.ToString() + "/" + excelSheet.get_Range("Z19", misValue).Value2.ToString() + "/" + excelSheet.get_Range("AB19", misValue).Value2.ToString();

                            // Field 5 is filled only when all three row-181 cells have text, and
                            // is otherwise set to "" rather than a partial value such as "//".
                            if (Convert.ToString(excelSheet.get_Range("K181", misValue).Value2) != "" && Convert.ToString(excelSheet.get_Range("P181", misValue).Value2) != "" && Convert.ToString(excelSheet.get_Range("U181", misValue).Value2) != "")
                                AnnePayment[5, AnnePaymentCurr] = Convert.ToString(excelSheet.get_Range("K181", misValue).Value2) + "/" + Convert.ToString(excelSheet.get_Range("P181", misValue).Value2) + "/" + Convert.ToString(excelSheet.get_Range("U181", misValue).Value2);
                            else
                                AnnePayment[5, AnnePaymentCurr] = "";
                            // Field 7 is taken from P14, field 8 carries the fixed tag "VAT", and
                            // field 9 carries excelAudit13new, so every entry from this file
                            // shares those three values.
                            AnnePayment[7, AnnePaymentCurr] = excelSheet.get_Range("P14", misValue).Value2.ToString();
                            AnnePayment[8, AnnePaymentCurr] = "VAT";
                            AnnePayment[9, AnnePaymentCurr] = excelAudit13new.ToString();
                            // The counter moves only for rows that were kept, so blank rows leave
                            // no gaps in the grid.
                            AnnePaymentCurr++;
                        }
                    }

                    // Annexure of rows 145 to 149, one AnneRAO column per row. A row is kept when
                    // its K cell is non-empty, whatever its B or U cells hold.
                    for (int cnt = 145; cnt < 150; cnt++)
                    {

                        string t = "B" + Convert.ToString(cnt);
                        string u = "K" + Convert.ToString(cnt);
                        string v = "U" + Convert.ToString(cnt);

                        if (excelSheet.get_Range(u, misValue).Value2 != "" && excelSheet.get_Range(u, misValue).Value2 != null)
                        {
                            // Fields 1 and 2 are excelAudit13new and the fixed tag "VATRAO".
                            // Fields 3 and 5 come from B and U through ToString directly, so an
                            // empty B or U on a kept row throws, while K goes through
                            // Convert.ToString.
                            AnneRAO[1, AnneRAOCurr] =excelAudit13new.ToString();
                            AnneRAO[2, AnneRAOCurr] = "VATRAO";
                            AnneRAO[3, AnneRAOCurr] = excelSheet.get_Range(t, misValue).Value2.ToString();
                            AnneRAO[4, AnneRAOCurr] = Convert.ToString(excelSheet.get_Range(u, misValue).Value2);
                            AnneRAO[5, AnneRAOCurr] = excelSheet.get_Range(v, misValue).Value2.ToString();
                            AnneRAOCurr++;
                        }
                    }

                    // Commits the row. An empty table gets the new row. Otherwise ImportRow
                    // appends a copy of the already-updated row and RemoveAt(0) drops the
                    // original, so the row count does not change. With the usual single row, the
                    // copy becomes Rows[0], the row the catch would restore.
                    if (VAT234.Rows.Count == 0)
                    {
                        VAT234.Rows.Add(CurRow);
                    }
                    else
                    {
                        VAT234.ImportRow(CurRow);
                        VAT234.Rows.RemoveAt(0);
                    }
                    //-------------increasing column by two for next file
                    coloumno += 2;

					// Runs after the commit with coloumno already advanced by two. coloumno is not
					// among the snapshot values. If this call throws, the catch applies keptRow to
					// the committed Rows[0]; on the first file keptRow is null, so the row added
					// above stays.
					addVAT234summarysheet(excelSheet, coloumno);
                }
            }
            catch (Exception ex)
            {
                // The error is reported and not rethrown, so the caller sees no exception. Any
                // arrays, counters and existing row fields already updated for this file are put
                // back as they were.
                if (keptRow != null)
                    VAT234.Rows[0].ItemArray = keptRow;
                // The clones taken at the start are assigned back, which undoes both in-place
                // edits and any Array.Resize growth made while reading this file.
                TaxRate1 = keptRates[0]; Net1 = keptRates[1]; TaxAmt1 = keptRates[2]; TaxRate2 = keptRates[3]; Net2 = keptRates[4]; TaxAmt2 = keptRates[5]; TaxRate3 = keptRates[6]; Net3 = keptRates[7]; TaxAmt3 = keptRates[8];
                TaxRate4 = keptRates[9]; Net4 = keptRates[10]; TaxAmt4 = keptRates[11]; TaxRate5 = keptRates[12]; Net5 = keptRates[13]; TaxAmt5 = keptRates[14];
                // Rewinding the counters means the next file writes its annexure entries over any
                // columns this file had started to fill.
                AnnePaymentCurr = keptPayments; AnneRAOCurr = keptRAO;
                // The restore steps above run before RaiseError, so whatever that call does, the
                // shared state already matches the values from before this file.
                Fun.RaiseError(ex, "addToVAT234", "frmimportFromRem2.cs");
            }

            finally
            {
                // Closes the first open workbook with SaveChanges set to false, so nothing is
                // written back to the source file. When the name was not ".xls", no workbook is
                // open and only Quit runs.
                if (xlApp.Workbooks.Count != 0)
                    xlApp.Workbooks[1].Close(false, Type.Missing, Type.Missing);
                xlApp.Quit();
            }
        }
        #endregion
    }
}
