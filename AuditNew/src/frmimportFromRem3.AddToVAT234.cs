/*
 * Reads one filled-in VAT return workbook through Excel automation and folds its figures into
 * state the form keeps across several imports. That state is a one-row VAT234 table of totals,
 * five sets of parallel rate, net and tax string arrays, and two annexure arrays with their fill
 * counters. Numeric boxes are added to what earlier files left, while text boxes are replaced, so
 * importing files one after another sums the returns. Every value comes from a fixed cell address
 * on the workbook's second sheet. The table row, rate arrays and annexure counters are kept before
 * reading and put back if any step throws, and Excel is closed and quit on every path.
 */
#pragma warning disable 1591

namespace AuditNew
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Reflection;
    using System.Windows.Forms;
    using Microsoft.Office.Interop.Excel;
    using Rectangle = System.Drawing.Rectangle;
    using Text = System.Text;
    
    public partial class frmimportFromRem3 : Form
    {
        /// <summary>
        /// Only a name whose last four characters are exactly ".xls" is read. A name ending in
        /// ".XLS" or ".xlsx" leaves all state unchanged, though Excel is still started and quit. A
        /// name shorter than four characters makes Substring throw, which lands in the catch. Call
        /// it once per file; the form's fields carry the totals from one call to the next.
        /// </summary>
        private void addToVat234(string filename)
        {
            //ExcelApi
            ApplicationClass Excel = new ApplicationClass();
            // The totals, rate lines and annexure counts as they were before this file, put back
            // in the catch below when the file fails part-way.
            object[] keptRow = VAT234.Rows.Count == 0 ? null : VAT234.Rows[0].ItemArray;
            // Clone gives each kept array its own storage. The loops below write slots in place
            // (for example Net1[i] = ...) as well as swap in larger arrays through Array.Resize,
            // so keeping only the field references would not keep the old values.
            string[][] keptRates = { (string[])TaxRate1.Clone(), (string[])Net1.Clone(), (string[])TaxAmt1.Clone(), (string[])TaxRate2.Clone(), (string[])Net2.Clone(), (string[])TaxAmt2.Clone(), (string[])TaxRate3.Clone(), (string[])Net3.Clone(), (string[])TaxAmt3.Clone(),
                (string[])TaxRate4.Clone(), (string[])Net4.Clone(), (string[])TaxAmt4.Clone(), (string[])TaxRate5.Clone(), (string[])Net5.Clone(), (string[])TaxAmt5.Clone() };
            // Only the counters are kept, not the annexure arrays. On rollback, entries already
            // written past the kept counter stay in AnnePayment and AnneRAO until a later file
            // overwrites those slots, and no counter covers them.
            int keptPayments = AnnePaymentCurr, keptRAO = AnneRAOCurr;
            // Every read of the workbook sits inside this try so that any failing read reaches the
            // rollback in the catch.
            try
            {
                // Per-row cell addresses. In the rate loops cell4 holds the rate, cell the net
                // amount and celll the tax amount. The payment and refund loops reuse the same
                // variables for their own columns.
                string celll, cell, cell4,Taxvalue;   
                DataRow VATRow;
                // VAT234 is kept at one row. The first file starts a new, unattached row. Later
                // files update the existing row in place; if a later read in this file throws, the
                // catch puts back the values kept above.
                if (VAT234.Rows.Count == 0)
                {
                    // The new row is not in the table yet. It is added only after every read has
                    // succeeded, so a failure in a first file leaves VAT234 empty and keptRow
                    // null.
                    VATRow = VAT234.NewRow();
                }
                else
                {
                    // This row is attached, so every assignment below changes the table at once;
                    // that is why keptRow is needed.
                    VATRow = VAT234.Rows[0];
                }

                //add XLS
                if (filename.Substring(filename.Length - 4) == ".xls")
                {

                    // Missing.Value fills each optional argument of Workbooks.Open with its
                    // default. The workbook stays open until the finally block closes it.
                    Workbook Wrkbk = Excel.Workbooks.Open(filename, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value); 
                    
                    // Interop collections count from 1, so index 2 is the second sheet. All cell
                    // addresses below refer to it.
                    Worksheet Wrkst = (Worksheet)Wrkbk.Worksheets[2];
                    // The period parts sit in separate cells and are joined with slashes.
                    // Convert.ToString turns an empty cell (null Value2) into "", so an empty
                    // period becomes "//" and nothing throws.
                    VATRow["ReturnPeriodFrom"] = Convert.ToString(Wrkst.get_Range("O21").Value2) + "/" + Convert.ToString(Wrkst.get_Range("Q21").Value2) + "/" + Convert.ToString(Wrkst.get_Range("S21").Value2);
                    VATRow["ReturnPeriodTo"] = Convert.ToString(Wrkst.get_Range("X21").Value2) + "/" + Convert.ToString(Wrkst.get_Range("Z21").Value2) + "/" + Convert.ToString(Wrkst.get_Range("AB21").Value2);
                    VATRow["ECNoa"] = Convert.ToString(Wrkst.get_Range("F25").Value2);
                    VATRow["ECNob"] = Convert.ToString(Wrkst.get_Range("F26").Value2);
                    VATRow["ECNoc"] = Convert.ToString(Wrkst.get_Range("F27").Value2);
                    VATRow["COENoa"] = Convert.ToString(Wrkst.get_Range("S25").Value2);
                    VATRow["COENob"] = Convert.ToString(Wrkst.get_Range("S26").Value2);
                    VATRow["COENoac"] = Convert.ToString(Wrkst.get_Range("S27").Value2);
                    // These four flags come from columns U and AA on rows 28 and 29 and are stored
                    // as text, with no summing.
                    VATRow["Exemp"] = Convert.ToString(Wrkst.get_Range("U28").Value2);
                    VATRow["Deff"] = Convert.ToString(Wrkst.get_Range("AA28").Value2);
                    VATRow["NewUnit"] = Convert.ToString(Wrkst.get_Range("U29").Value2);
                    VATRow["ExpansionUnit"] = Convert.ToString(Wrkst.get_Range("AA29").Value2);
                    VATRow["8a"] = (VATRow["8a"] != DBNull.Value ? Convert.ToDouble(VATRow["8a"]) : 0) + Convert.ToDouble(Wrkst.get_Range("V32").Value2);
                    VATRow["8b"] = (VATRow["8b"] != DBNull.Value ? Convert.ToDouble(VATRow["8b"]) : 0) + Convert.ToDouble(Wrkst.get_Range("V33").Value2);
                    VATRow["8c"] = (VATRow["8c"] != DBNull.Value ? Convert.ToDouble(VATRow["8c"]) : 0) + Convert.ToDouble(Wrkst.get_Range("V34").Value2);
                    VATRow["8d"] = (VATRow["8d"] != DBNull.Value ? Convert.ToDouble(VATRow["8d"]) : 0) + Convert.ToDouble(Wrkst.get_Range("V35").Value2);
                    VATRow["8e"] = (VATRow["8e"] != DBNull.Value ? Convert.ToDouble(VATRow["8e"]) : 0) + Convert.ToDouble(Wrkst.get_Range("V36").Value2);
                    VATRow["8f"] = (VATRow["8f"] != DBNull.Value ? Convert.ToDouble(VATRow["8f"]) : 0) + Convert.ToDouble(Wrkst.get_Range("V37").Value2);
                    VATRow["8g"] = (VATRow["8g"] != DBNull.Value ? Convert.ToDouble(VATRow["8g"]) : 0) + Convert.ToDouble(Wrkst.get_Range("V38").Value2);
                    // 8g1 and 8g2 read column Q, not column V like their neighbours.
                    VATRow["8g1"] = (VATRow["8g1"] != DBNull.Value ? Convert.ToDouble(VATRow["8g1"]) : 0) + Convert.ToDouble(Wrkst.get_Range("Q39").Value2);
                    VATRow["8g2"] = (VATRow["8g2"] != DBNull.Value ? Convert.ToDouble(VATRow["8g2"]) : 0) + Convert.ToDouble(Wrkst.get_Range("Q40").Value2);
                    VATRow["8h"] = (VATRow["8h"] != DBNull.Value ? Convert.ToDouble(VATRow["8h"]) : 0) + Convert.ToDouble(Wrkst.get_Range("V41").Value2);
                    VATRow["8i"] = (VATRow["8i"] != DBNull.Value ? Convert.ToDouble(VATRow["8i"]) : 0) + Convert.ToDouble(Wrkst.get_Range("V42").Value2);
                    VATRow["8j"] = (VATRow["8j"] != DBNull.Value ? Convert.ToDouble(VATRow["8j"]) : 0) + Convert.ToDouble(Wrkst.get_Range("V43").Value2);
                    VATRow["8k"] = (VATRow["8k"] != DBNull.Value ? Convert.ToDouble(VATRow["8k"]) : 0) + Convert.ToDouble(Wrkst.get_Range("V44").Value2);
                    VATRow["8l"] = (VATRow["8l"] != DBNull.Value ? Convert.ToDouble(VATRow["8l"]) : 0) + Convert.ToDouble(Wrkst.get_Range("V45").Value2);
                    VATRow["8m"] = (VATRow["8m"] != DBNull.Value ? Convert.ToDouble(VATRow["8m"]) : 0) + Convert.ToDouble(Wrkst.get_Range("V46").Value2);
                    // Section totals take the sale from column J and the tax from column V of the
                    // same row. 9III stores tax before sales but reads the same pair of columns on
                    // row 61.
                    VATRow["9IeTotalSale"] = (VATRow["9IeTotalSale"] != DBNull.Value ? Convert.ToDouble(VATRow["9IeTotalSale"]) : 0) + Convert.ToDouble(Wrkst.get_Range("J54").Value2);
                    VATRow["9IeTotalTax"] = (VATRow["9IeTotalTax"] != DBNull.Value ? Convert.ToDouble(VATRow["9IeTotalTax"]) : 0) + Convert.ToDouble(Wrkst.get_Range("V54").Value2);
                    VATRow["9IIdTotalSale"] = (VATRow["9IIdTotalSale"] != DBNull.Value ? Convert.ToDouble(VATRow["9IIdTotalSale"]) : 0) + Convert.ToDouble(Wrkst.get_Range("J60").Value2);
                    VATRow["9IIdTotalTax"] = (VATRow["9IIdTotalTax"] != DBNull.Value ? Convert.ToDouble(VATRow["9IIdTotalTax"]) : 0) + Convert.ToDouble(Wrkst.get_Range("V60").Value2);
                    VATRow["9IIITotalTax"] = (VATRow["9IIITotalTax"] != DBNull.Value ? Convert.ToDouble(VATRow["9IIITotalTax"]) : 0) + Convert.ToDouble(Wrkst.get_Range("V61").Value2);
                    VATRow["9IIISales"] = (VATRow["9IIISales"] != DBNull.Value ? Convert.ToDouble(VATRow["9IIISales"]) : 0) + Convert.ToDouble(Wrkst.get_Range("J61").Value2);
                    VATRow["9A"] = (VATRow["9A"] != DBNull.Value ? Convert.ToDouble(VATRow["9A"]) : 0) + Convert.ToDouble(Wrkst.get_Range("V62").Value2);
                    VATRow["10a"] = (VATRow["10a"] != DBNull.Value ? Convert.ToDouble(VATRow["10a"]) : 0) + Convert.ToDouble(Wrkst.get_Range("V65").Value2);
                    VATRow["10b"] = (VATRow["10b"] != DBNull.Value ? Convert.ToDouble(VATRow["10b"]) : 0) + Convert.ToDouble(Wrkst.get_Range("V66").Value2);
                    VATRow["10c"] = (VATRow["10c"] != DBNull.Value ? Convert.ToDouble(VATRow["10c"]) : 0) + Convert.ToDouble(Wrkst.get_Range("V67").Value2);
                    VATRow["10d"] = (VATRow["10d"] != DBNull.Value ? Convert.ToDouble(VATRow["10d"]) : 0) + Convert.ToDouble(Wrkst.get_Range("V68").Value2);
                    VATRow["10e"] = (VATRow["10e"] != DBNull.Value ? Convert.ToDouble(VATRow["10e"]) : 0) + Convert.ToDouble(Wrkst.get_Range("V69").Value2);
                    VATRow["10f"] = (VATRow["10f"] != DBNull.Value ? Convert.ToDouble(VATRow["10f"]) : 0) + Convert.ToDouble(Wrkst.get_Range("V70").Value2);
                    VATRow["10g"] = (VATRow["10g"] != DBNull.Value ? Convert.ToDouble(VATRow["10g"]) : 0) + Convert.ToDouble(Wrkst.get_Range("V71").Value2);
                    VATRow["10h"] = (VATRow["10h"] != DBNull.Value ? Convert.ToDouble(VATRow["10h"]) : 0) + Convert.ToDouble(Wrkst.get_Range("V72").Value2);
                    VATRow["10i"] = (VATRow["10i"] != DBNull.Value ? Convert.ToDouble(VATRow["10i"]) : 0) + Convert.ToDouble(Wrkst.get_Range("V73").Value2);
                    VATRow["10j"] = (VATRow["10j"] != DBNull.Value ? Convert.ToDouble(VATRow["10j"]) : 0) + Convert.ToDouble(Wrkst.get_Range("V74").Value2);
                    VATRow["10k"] = (VATRow["10k"] != DBNull.Value ? Convert.ToDouble(VATRow["10k"]) : 0) + Convert.ToDouble(Wrkst.get_Range("V75").Value2);
                    VATRow["10l"] = (VATRow["10l"] != DBNull.Value ? Convert.ToDouble(VATRow["10l"]) : 0) + Convert.ToDouble(Wrkst.get_Range("V76").Value2);
                    VATRow["10m"] = (VATRow["10m"] != DBNull.Value ? Convert.ToDouble(VATRow["10m"]) : 0) + Convert.ToDouble(Wrkst.get_Range("V77").Value2);
                    VATRow["10n"] = (VATRow["10n"] != DBNull.Value ? Convert.ToDouble(VATRow["10n"]) : 0) + Convert.ToDouble(Wrkst.get_Range("V78").Value2);
                    VATRow["10o"] = (VATRow["10o"] != DBNull.Value ? Convert.ToDouble(VATRow["10o"]) : 0) + Convert.ToDouble(Wrkst.get_Range("V79").Value2);
                    // The section 11 totals on row 87 sit just below rows 82 to 86, which the
                    // third rate loop reads line by line.
                    VATRow["11TotalSale"] = (VATRow["11TotalSale"] != DBNull.Value ? Convert.ToDouble(VATRow["11TotalSale"]) : 0) + Convert.ToDouble(Wrkst.get_Range("J87").Value2);
                    VATRow["11TotalTax"] = (VATRow["11TotalTax"] != DBNull.Value ? Convert.ToDouble(VATRow["11TotalTax"]) : 0) + Convert.ToDouble(Wrkst.get_Range("V87").Value2);
                    // Purchases come from column S and their tax from column V of the same row.
                    // 12gTax and 12hTax skip row 97.
                    VATRow["12aPurchase"] = (VATRow["12aPurchase"] != DBNull.Value ? Convert.ToDouble(VATRow["12aPurchase"]) : 0) + Convert.ToDouble(Wrkst.get_Range("S90").Value2);
                    VATRow["12b1Purchase"] = (VATRow["12b1Purchase"] != DBNull.Value ? Convert.ToDouble(VATRow["12b1Purchase"]) : 0) + Convert.ToDouble(Wrkst.get_Range("S91").Value2);
                    VATRow["12b2Purchase"] = (VATRow["12b2Purchase"] != DBNull.Value ? Convert.ToDouble(VATRow["12b2Purchase"]) : 0) + Convert.ToDouble(Wrkst.get_Range("S92").Value2);
                    VATRow["12aTax"] = (VATRow["12aTax"] != DBNull.Value ? Convert.ToDouble(VATRow["12aTax"]) : 0) + Convert.ToDouble(Wrkst.get_Range("V90").Value2);
                    VATRow["12b1Tax"] = (VATRow["12b1Tax"] != DBNull.Value ? Convert.ToDouble(VATRow["12b1Tax"]) : 0) + Convert.ToDouble(Wrkst.get_Range("V91").Value2);
                    VATRow["12b2Tax"] = (VATRow["12b2Tax"] != DBNull.Value ? Convert.ToDouble(VATRow["12b2Tax"]) : 0) + Convert.ToDouble(Wrkst.get_Range("V92").Value2);
                    VATRow["12cTax"] = (VATRow["12cTax"] != DBNull.Value ? Convert.ToDouble(VATRow["12cTax"]) : 0) + Convert.ToDouble(Wrkst.get_Range("V93").Value2);
                    VATRow["12dTax"] = (VATRow["12dTax"] != DBNull.Value ? Convert.ToDouble(VATRow["12dTax"]) : 0) + Convert.ToDouble(Wrkst.get_Range("V94").Value2);
                    VATRow["12eTax"] = (VATRow["12eTax"] != DBNull.Value ? Convert.ToDouble(VATRow["12eTax"]) : 0) + Convert.ToDouble(Wrkst.get_Range("V95").Value2);
                    VATRow["12fTax"] = (VATRow["12fTax"] != DBNull.Value ? Convert.ToDouble(VATRow["12fTax"]) : 0) + Convert.ToDouble(Wrkst.get_Range("V96").Value2);
                    VATRow["12gTax"] = (VATRow["12gTax"] != DBNull.Value ? Convert.ToDouble(VATRow["12gTax"]) : 0) + Convert.ToDouble(Wrkst.get_Range("V98").Value2);
                    VATRow["12hTax"] = (VATRow["12hTax"] != DBNull.Value ? Convert.ToDouble(VATRow["12hTax"]) : 0) + Convert.ToDouble(Wrkst.get_Range("V99").Value2);
                    // The 13A to 13D boxes run down column V, with rows 120 and 123 left out
                    // between the groups.
                    VATRow["13Aa"] = (VATRow["13Aa"] != DBNull.Value ? Convert.ToDouble(VATRow["13Aa"]) : 0) + Convert.ToDouble(Wrkst.get_Range("V103").Value2);
                    VATRow["13Ab"] = (VATRow["13Ab"] != DBNull.Value ? Convert.ToDouble(VATRow["13Ab"]) : 0) + Convert.ToDouble(Wrkst.get_Range("V104").Value2);
                    VATRow["13Ac"] = (VATRow["13Ac"] != DBNull.Value ? Convert.ToDouble(VATRow["13Ac"]) : 0) + Convert.ToDouble(Wrkst.get_Range("V105").Value2);
                    VATRow["13Ad"] = (VATRow["13Ad"] != DBNull.Value ? Convert.ToDouble(VATRow["13Ad"]) : 0) + Convert.ToDouble(Wrkst.get_Range("V106").Value2);
                    VATRow["13Ae"] = (VATRow["13Ae"] != DBNull.Value ? Convert.ToDouble(VATRow["13Ae"]) : 0) + Convert.ToDouble(Wrkst.get_Range("V107").Value2);
                    VATRow["13Af"] = (VATRow["13Af"] != DBNull.Value ? Convert.ToDouble(VATRow["13Af"]) : 0) + Convert.ToDouble(Wrkst.get_Range("V108").Value2);
                    VATRow["13Ag"] = (VATRow["13Ag"] != DBNull.Value ? Convert.ToDouble(VATRow["13Ag"]) : 0) + Convert.ToDouble(Wrkst.get_Range("V109").Value2);
                    VATRow["13Ba"] = (VATRow["13Ba"] != DBNull.Value ? Convert.ToDouble(VATRow["13Ba"]) : 0) + Convert.ToDouble(Wrkst.get_Range("V110").Value2);
                    VATRow["13Bb"] = (VATRow["13Bb"] != DBNull.Value ? Convert.ToDouble(VATRow["13Bb"]) : 0) + Convert.ToDouble(Wrkst.get_Range("V111").Value2);
                    VATRow["13Bc"] = (VATRow["13Bc"] != DBNull.Value ? Convert.ToDouble(VATRow["13Bc"]) : 0) + Convert.ToDouble(Wrkst.get_Range("V112").Value2);
                    VATRow["13Bd"] = (VATRow["13Bd"] != DBNull.Value ? Convert.ToDouble(VATRow["13Bd"]) : 0) + Convert.ToDouble(Wrkst.get_Range("V113").Value2);
                    VATRow["13Be"] = (VATRow["13Be"] != DBNull.Value ? Convert.ToDouble(VATRow["13Be"]) : 0) + Convert.ToDouble(Wrkst.get_Range("V114").Value2);
                    VATRow["13Bf"] = (VATRow["13Bf"] != DBNull.Value ? Convert.ToDouble(VATRow["13Bf"]) : 0) + Convert.ToDouble(Wrkst.get_Range("V115").Value2);
                    VATRow["13Bg"] = (VATRow["13Bg"] != DBNull.Value ? Convert.ToDouble(VATRow["13Bg"]) : 0) + Convert.ToDouble(Wrkst.get_Range("V116").Value2);
                    VATRow["13Bh"] = (VATRow["13Bh"] != DBNull.Value ? Convert.ToDouble(VATRow["13Bh"]) : 0) + Convert.ToDouble(Wrkst.get_Range("V117").Value2);
                    VATRow["13Bi"] = (VATRow["13Bi"] != DBNull.Value ? Convert.ToDouble(VATRow["13Bi"]) : 0) + Convert.ToDouble(Wrkst.get_Range("V118").Value2);
                    VATRow["13Bj"] = (VATRow["13Bj"] != DBNull.Value ? Convert.ToDouble(VATRow["13Bj"]) : 0) + Convert.ToDouble(Wrkst.get_Range("V119").Value2);
                    VATRow["13Ca"] = (VATRow["13Ca"] != DBNull.Value ? Convert.ToDouble(VATRow["13Ca"]) : 0) + Convert.ToDouble(Wrkst.get_Range("V121").Value2);
                    VATRow["13Cb"] = (VATRow["13Cb"] != DBNull.Value ? Convert.ToDouble(VATRow["13Cb"]) : 0) + Convert.ToDouble(Wrkst.get_Range("V122").Value2);
                    VATRow["13Da"] = (VATRow["13Da"] != DBNull.Value ? Convert.ToDouble(VATRow["13Da"]) : 0) + Convert.ToDouble(Wrkst.get_Range("V124").Value2);
                    VATRow["13Db"] = (VATRow["13Db"] != DBNull.Value ? Convert.ToDouble(VATRow["13Db"]) : 0) + Convert.ToDouble(Wrkst.get_Range("V125").Value2);
                    VATRow["13Dc"] = (VATRow["13Dc"] != DBNull.Value ? Convert.ToDouble(VATRow["13Dc"]) : 0) + Convert.ToDouble(Wrkst.get_Range("V126").Value2);
                    // The three fields after these two totals replace the stored value
                    // instead of adding to it, so only the last file's figures remain.
                    VATRow["13ETotalAmt"] = (VATRow["13ETotalAmt"] != DBNull.Value ? Convert.ToDouble(VATRow["13ETotalAmt"]) : 0) + Convert.ToDouble(Wrkst.get_Range("G142").Value2);
                    VATRow["13FTotalAmt"] = (VATRow["13FTotalAmt"] != DBNull.Value ? Convert.ToDouble(VATRow["13FTotalAmt"]) : 0) + Convert.ToDouble(Wrkst.get_Range("K150").Value2);
                    VATRow["14CEONo"] = Convert.ToString(Wrkst.get_Range("H154").Value2);
                    VATRow["14EperiodFrom"] = Convert.ToString(Wrkst.get_Range("U154").Value2);
                    VATRow["14EperiodTo"] = Convert.ToString(Wrkst.get_Range("AA154").Value2);
                    // 14A to 14D again pair sales in column J with amounts in column V on one row.
                    // 14Ea to 14Ef are single amounts at V176 to V181.
                    VATRow["14AeSales"] = (VATRow["14AeSales"] != DBNull.Value ? Convert.ToDouble(VATRow["14AeSales"]) : 0) + Convert.ToDouble(Wrkst.get_Range("J162").Value2);
                    VATRow["14AeAmt"] = (VATRow["14AeAmt"] != DBNull.Value ? Convert.ToDouble(VATRow["14AeAmt"]) : 0) + Convert.ToDouble(Wrkst.get_Range("V162").Value2);
                    VATRow["14BdSales"] = (VATRow["14BdSales"] != DBNull.Value ? Convert.ToDouble(VATRow["14BdSales"]) : 0) + Convert.ToDouble(Wrkst.get_Range("J168").Value2);
                    VATRow["14BdAmt"] = (VATRow["14BdAmt"] != DBNull.Value ? Convert.ToDouble(VATRow["14BdAmt"]) : 0) + Convert.ToDouble(Wrkst.get_Range("V168").Value2);
                    VATRow["14CSales"] = (VATRow["14CSales"] != DBNull.Value ? Convert.ToDouble(VATRow["14CSales"]) : 0) + Convert.ToDouble(Wrkst.get_Range("J169").Value2);
                    VATRow["14CAmt"] = (VATRow["14CAmt"] != DBNull.Value ? Convert.ToDouble(VATRow["14CAmt"]) : 0) + Convert.ToDouble(Wrkst.get_Range("V169").Value2);
                    VATRow["14DaSales"] = (VATRow["14DaSales"] != DBNull.Value ? Convert.ToDouble(VATRow["14DaSales"]) : 0) + Convert.ToDouble(Wrkst.get_Range("J172").Value2);
                    VATRow["14DaAmt"] = (VATRow["14DaAmt"] != DBNull.Value ? Convert.ToDouble(VATRow["14DaAmt"]) : 0) + Convert.ToDouble(Wrkst.get_Range("V172").Value2);
                    VATRow["14DbSales"] = (VATRow["14DbSales"] != DBNull.Value ? Convert.ToDouble(VATRow["14DbSales"]) : 0) + Convert.ToDouble(Wrkst.get_Range("J173").Value2);
                    VATRow["14DbAmt"] = (VATRow["14DbAmt"] != DBNull.Value ? Convert.ToDouble(VATRow["14DbAmt"]) : 0) + Convert.ToDouble(Wrkst.get_Range("V173").Value2);
                    VATRow["14DcSales"] = (VATRow["14DcSales"] != DBNull.Value ? Convert.ToDouble(VATRow["14DcSales"]) : 0) + Convert.ToDouble(Wrkst.get_Range("J174").Value2);
                    VATRow["14DcAmt"] = (VATRow["14DcAmt"] != DBNull.Value ? Convert.ToDouble(VATRow["14DcAmt"]) : 0) + Convert.ToDouble(Wrkst.get_Range("V174").Value2);
                    VATRow["14Ea"] = (VATRow["14Ea"] != DBNull.Value ? Convert.ToDouble(VATRow["14Ea"]) : 0) + Convert.ToDouble(Wrkst.get_Range("V176").Value2);
                    VATRow["14Eb"] = (VATRow["14Eb"] != DBNull.Value ? Convert.ToDouble(VATRow["14Eb"]) : 0) + Convert.ToDouble(Wrkst.get_Range("V177").Value2);
                    VATRow["14Ec"] = (VATRow["14Ec"] != DBNull.Value ? Convert.ToDouble(VATRow["14Ec"]) : 0) + Convert.ToDouble(Wrkst.get_Range("V178").Value2);
                    VATRow["14Ed"] = (VATRow["14Ed"] != DBNull.Value ? Convert.ToDouble(VATRow["14Ed"]) : 0) + Convert.ToDouble(Wrkst.get_Range("V179").Value2);
                    VATRow["14Ee"] = (VATRow["14Ee"] != DBNull.Value ? Convert.ToDouble(VATRow["14Ee"]) : 0) + Convert.ToDouble(Wrkst.get_Range("V180").Value2);
                    VATRow["14Ef"] = (VATRow["14Ef"] != DBNull.Value ? Convert.ToDouble(VATRow["14Ef"]) : 0) + Convert.ToDouble(Wrkst.get_Range("V181").Value2);

                    // count is shared by all seven row loops below, and each loop sets its own
                    // start.
                    int count;
                    // Rows 50 to 53 feed the first rate set (TaxRate1, Net1, TaxAmt1). The later
                    // loops feed sets 2 to 5 from rows 57–59, 82–86, 158–161 and 165–167, with the
                    // same column layout.
                    for (count = 50; count < 54; count++)
                    {
                        // Column F holds the rate, J the net amount and V the tax for each row.
                        cell4 = "F" + Convert.ToString(count);
                        cell = "J" + Convert.ToString(count);
                        celll = "V" + Convert.ToString(count);
                        // Rows with no rate in column F are skipped whatever their amounts.
                        // Convert.ToString gives "" for an empty cell, so the first test already
                        // rules out null.
                        if (Convert.ToString(Wrkst.get_Range(cell4).Value2) != "" && (object)Wrkst.get_Range(cell4).Value2 != null)
                        {
                            // Searches the parallel arrays for a slot. The first slot holding the
                            // same rate string gets the amounts added; otherwise the first empty
                            // slot takes the rate as a new entry. Slots holding other rates are
                            // passed over. If no slot matches and none is empty, the row's amounts
                            // are not recorded.
                            for (int i = 0; i < TaxRate1.Length; i++)
                            {
                                if (Wrkst.get_Range(cell4).Value2.ToString() == "4%")
                                {
                                    Taxvalue = "4";
                                }
                                else if (Wrkst.get_Range(cell4).Value2.ToString() == "12.5%")
                                {
                                    Taxvalue = "12.5";
                                }
                                else
                                {
                                    Taxvalue = (Convert.ToDouble(Wrkst.get_Range(cell4).Value2) * 100).ToString();
                                }

                                // A slot counts as empty when it is null or "". Slots added by
                                // Array.Resize start as null.
                                if (TaxRate1[i] != "" && TaxRate1[i] != null)
                                {
                                    if (TaxRate1[i] == Taxvalue)
                                    {
                                        TaxRate1[i] = Taxvalue;
                                        // Stored amounts are parsed back from their strings,
                                        // summed with the cell and stored as strings again.
                                        // Example: Net1[i] holding "1000" plus J50 holding 250
                                        // becomes "1250". An empty cell adds 0 here.
                                        Net1[i] = (Convert.ToDouble(Net1[i]) + Convert.ToDouble(Wrkst.get_Range(cell).Value2)).ToString();
                                        TaxAmt1[i] = (Convert.ToDouble(TaxAmt1[i]) + Convert.ToDouble(Wrkst.get_Range(celll).Value2)).ToString();

                                        // Without this break the search would go on to the empty
                                        // slot and record the same row a second time under the
                                        // same rate.
                                        break;
                                    }
                                }
                                else
                                {
                                    // For a new rate the raw cell values are stored as text.
                                    // Unlike the adding branch, an empty J or V cell gives a null
                                    // Value2 here, and ToString on it throws, which rolls back the
                                    // whole file.
                                    TaxRate1[i] = Taxvalue;
                                    Net1[i] = Wrkst.get_Range(cell).Value2.ToString();
                                    TaxAmt1[i] = Wrkst.get_Range(celll).Value2.ToString();

                                    // Each new entry grows all three arrays by one. This keeps
                                    // them the same length and leaves a null slot at the end for
                                    // the next new rate. Example: at length 1 with index 0 empty,
                                    // the first rate fills index 0 and the arrays become length 2
                                    // with index 1 free.
                                    Array.Resize(ref TaxRate1, TaxRate1.Length + 1);
                                    Array.Resize(ref Net1, Net1.Length + 1);
                                    Array.Resize(ref TaxAmt1, TaxAmt1.Length + 1);

                                    // Ends the search so that the empty slot just added is not
                                    // filled again by the same row.
                                    break;
                                }
                            }
                        }
                    
                    }

                    //------------------------for ix ---------------
                    for (count = 57; count < 60; count++)
                    {
                        // The same slot search as the first loop, for rows 57 to 59, into
                        // TaxRate2, Net2 and TaxAmt2.
                        cell4 = "F" + Convert.ToString(count);
                        cell = "J" + Convert.ToString(count);
                        celll = "V" + Convert.ToString(count);
                        if (Convert.ToString(Wrkst.get_Range(cell4).Value2) != "" && (object)Wrkst.get_Range(cell4).Value2 != null)
                        {
                            // Rates are compared per set, so the same rate in two sets gives
                            // separate entries in each.
                            for (int i = 0; i < TaxRate2.Length; i++)
                            {
                                if (Wrkst.get_Range(cell4).Value2.ToString() == "4%")
                                {
                                    Taxvalue = "4";
                                }
                                else if (Wrkst.get_Range(cell4).Value2.ToString() == "12.5%")
                                {
                                    Taxvalue = "12.5";
                                }
                                else
                                {
                                    Taxvalue = (Convert.ToDouble(Wrkst.get_Range(cell4).Value2) * 100).ToString();
                                }

                                if (TaxRate2[i] != "" && TaxRate2[i] != null)
                                {
                                    if (TaxRate2[i] == Taxvalue)
                                    {
                                        TaxRate2[i] = Taxvalue;
                                        Net2[i] = (Convert.ToDouble(Net2[i]) + Convert.ToDouble(Wrkst.get_Range(cell).Value2)).ToString();
                                        TaxAmt2[i] = (Convert.ToDouble(TaxAmt2[i]) + Convert.ToDouble(Wrkst.get_Range(celll).Value2)).ToString();

                                        break;
                                    }
                                }
                                else
                                {
                                    TaxRate2[i] = Taxvalue;
                                    Net2[i] = Wrkst.get_Range(cell).Value2.ToString();
                                    TaxAmt2[i] = Wrkst.get_Range(celll).Value2.ToString();

                                    Array.Resize(ref TaxRate2, TaxRate2.Length + 1);
                                    Array.Resize(ref Net2, Net2.Length + 1);
                                    Array.Resize(ref TaxAmt2, TaxAmt2.Length + 1);

                                    break;
                                }
                            }
                        }

                    }

                    //-------------------------for ex----------------
                    for (count = 82; count < 87; count++)
                    {
                        // The same slot search, for rows 82 to 86, into the third set.
                        cell4 = "F" + Convert.ToString(count);
                        cell = "J" + Convert.ToString(count);
                        celll = "V" + Convert.ToString(count);
                        if (Convert.ToString(Wrkst.get_Range(cell4).Value2) != "" && (object)Wrkst.get_Range(cell4).Value2 != null)
                        {
                            for (int i = 0; i < TaxRate3.Length; i++)
                            {
                                if (Wrkst.get_Range(cell4).Value2.ToString() == "4%")
                                {
                                    Taxvalue = "4";
                                }
                                else if (Wrkst.get_Range(cell4).Value2.ToString() == "12.5%")
                                {
                                    Taxvalue = "12.5";
                                }
                                else
                                {
                                    Taxvalue = (Convert.ToDouble(Wrkst.get_Range(cell4).Value2) * 100).ToString();
                                }

                                if (TaxRate3[i] != "" && TaxRate3[i] != null)
                                {
                                    if (TaxRate3[i] == Taxvalue)
                                    {
                                        TaxRate3[i] = Taxvalue;
                                        Net3[i] = (Convert.ToDouble(Net3[i]) + Convert.ToDouble(Wrkst.get_Range(cell).Value2)).ToString();
                                        TaxAmt3[i] = (Convert.ToDouble(TaxAmt3[i]) + Convert.ToDouble(Wrkst.get_Range(celll).Value2)).ToString();

                                        break;
                                    }
                                }
                                else
                                {
                                    TaxRate3[i] = Taxvalue;
                                    Net3[i] = Wrkst.get_Range(cell).Value2.ToString();
                                    TaxAmt3[i] = Wrkst.get_Range(celll).Value2.ToString();

                                    Array.Resize(ref TaxRate3, TaxRate3.Length + 1);
                                    Array.Resize(ref Net3, Net3.Length + 1);
                                    Array.Resize(ref TaxAmt3, TaxAmt3.Length + 1);

                                    break;
                                }
                            }
                        }

                    }

                    //-------------------------for xix----------------
                    for (count = 158; count < 162; count++)
                    {
                        // The same slot search, for rows 158 to 161, into the fourth set.
                        cell4 = "F" + Convert.ToString(count);
                        cell = "J" + Convert.ToString(count);
                        celll = "V" + Convert.ToString(count);
                        if (Convert.ToString(Wrkst.get_Range(cell4).Value2) != "" && (object)Wrkst.get_Range(cell4).Value2 != null)
                        {
                            for (int i = 0; i < TaxRate4.Length; i++)
                            {
                                if (Wrkst.get_Range(cell4).Value2.ToString() == "4%")
                                {
                                    Taxvalue = "4";
                                }
                                else if (Wrkst.get_Range(cell4).Value2.ToString() == "12.5%")
                                {
                                    Taxvalue = "12.5";
                                }
                                else
                                {
                                    Taxvalue = (Convert.ToDouble(Wrkst.get_Range(cell4).Value2) * 100).ToString();
                                }

                                if (TaxRate4[i] != "" && TaxRate4[i] != null)
                                {
                                    if (TaxRate4[i] == Taxvalue)
                                    {
                                        TaxRate4[i] = Taxvalue;
                                        Net4[i] = (Convert.ToDouble(Net4[i]) + Convert.ToDouble(Wrkst.get_Range(cell).Value2)).ToString();
                                        TaxAmt4[i] = (Convert.ToDouble(TaxAmt4[i]) + Convert.ToDouble(Wrkst.get_Range(celll).Value2)).ToString();

                                        break;
                                    }
                                }
                                else
                                {
                                    TaxRate4[i] = Taxvalue;
                                    Net4[i] = Wrkst.get_Range(cell).Value2.ToString();
                                    TaxAmt4[i] = Wrkst.get_Range(celll).Value2.ToString();

                                    Array.Resize(ref TaxRate4, TaxRate4.Length + 1);
                                    Array.Resize(ref Net4, Net4.Length + 1);
                                    Array.Resize(ref TaxAmt4, TaxAmt4.Length + 1);

                                    break;
                                }
                            }
                        }

                    }

                    //-------------------------for xx----------------
                    for (count = 165; count < 168; count++)
                    {
                        // The same slot search, for rows 165 to 167, into the fifth set.
                        cell4 = "F" + Convert.ToString(count);
                        cell = "J" + Convert.ToString(count);
                        celll = "V" + Convert.ToString(count);
                        if (Convert.ToString(Wrkst.get_Range(cell4).Value2) != "" && (object)Wrkst.get_Range(cell4).Value2 != null)
                        {
                            for (int i = 0; i < TaxRate5.Length; i++)
                            {
                                if (Wrkst.get_Range(cell4).Value2.ToString() == "4%")
                                {
                                    Taxvalue = "4";
                                }
                                else if (Wrkst.get_Range(cell4).Value2.ToString() == "12.5%")
                                {
                                    Taxvalue = "12.5";
                                }
                                else
                                {
                                    Taxvalue = (Convert.ToDouble(Wrkst.get_Range(cell4).Value2) * 100).ToString();
                                }

                                if (TaxRate5[i] != "" && TaxRate5[i] != null)
                                {
                                    if (TaxRate5[i] == Taxvalue)
                                    {
                                        TaxRate5[i] = Taxvalue;
                                        Net5[i] = (Convert.ToDouble(Net5[i]) + Convert.ToDouble(Wrkst.get_Range(cell).Value2)).ToString();
                                        TaxAmt5[i] = (Convert.ToDouble(TaxAmt5[i]) + Convert.ToDouble(Wrkst.get_Range(celll).Value2)).ToString();

                                        break;
                                    }
                                }
                                else
                                {
                                    TaxRate5[i] = Taxvalue;
                                    Net5[i] = Wrkst.get_Range(cell).Value2.ToString();
                                    TaxAmt5[i] = Wrkst.get_Range(celll).Value2.ToString();

                                    Array.Resize(ref TaxRate5, TaxRate5.Length + 1);
                                    Array.Resize(ref Net5, Net5.Length + 1);
                                    Array.Resize(ref TaxAmt5, TaxAmt5.Length + 1);
                                    break;
                                }
                            }
                        }

                    }

                    // Each of rows 130 to 141 with a value in column G becomes one payment entry
                    // in column AnnePaymentCurr of AnnePayment, and the counter then moves on by
                    // one. The first index picks the field: 1 and 2 are columns G and O, 3 and 4
                    // are period parts from row 19, 5 is a joined value from row 181 or "", 7 is
                    // P14, 8 is the fixed tag "VAT" and 9 is excelAudit13new. Index 6 is not
                    // written here.
                    for (count = 130; count < 142; count++)
                    {
                        celll = "G" + Convert.ToString(count);
                        cell = "O" + Convert.ToString(count);
                        // Because both sides are object, != "" compares references rather than
                        // text; the null test is what keeps empty cells out.
                        if ((object)Wrkst.get_Range(celll).Value2 != "" && (object)Wrkst.get_Range(celll).Value2 != null)
                        {
                            AnnePayment[1, AnnePaymentCurr] = Wrkst.get_Range(celll).Value2.ToString();
                            AnnePayment[2, AnnePaymentCurr] = Wrkst.get_Range(cell).Value2.ToString();
                            // These parts use ToString directly, so an empty N19, P19, R19, X19,
                            // Z19 or AB19 throws as soon as any payment row is present, and the
                            // file is rolled back.
                            AnnePayment[3, AnnePaymentCurr] = Wrkst.get_Range("N19").Value2.ToString() + "/" + Wrkst.get_Range("P19").Value2.ToString() + "/" + Wrkst.get_Range("R19").Value2.ToString();
                            AnnePayment[4, AnnePaymentCurr] = Wrkst.get_Range("X19").Value2.ToString() + "/" + Wrkst.get_Range("Z19").Value2.ToString() + "/" + Wrkst.get_Range("AB19").Value2.ToString();

                            // The row 181 parts are joined only when all three are non-empty;
                            // otherwise the field is "" instead of a partial value with gaps.
                            if (Convert.ToString(Wrkst.get_Range("K181").Value2) != "" && Convert.ToString(Wrkst.get_Range("P181").Value2) != "" && Convert.ToString(Wrkst.get_Range("U181").Value2) != "")
                            {
                                AnnePayment[5, AnnePaymentCurr] = Wrkst.get_Range("K181").Value2.ToString() + "/" + Wrkst.get_Range("P181").Value2.ToString() + "/" + Wrkst.get_Range("U181").Value2.ToString();
                            }
                            else
                            {
                                AnnePayment[5, AnnePaymentCurr] = "";
                            }

                            // P14 is read with ToString directly as well, so it must not be empty
                            // when a payment row exists.
                            AnnePayment[7, AnnePaymentCurr] = Wrkst.get_Range("P14").Value2.ToString();
                            AnnePayment[8, AnnePaymentCurr] = "VAT";
                            AnnePayment[9, AnnePaymentCurr] = excelAudit13new.ToString();
                            // If the counter passes the array's second dimension, the indexing
                            // throws and the catch puts the counter back.
                            AnnePaymentCurr++;
                        }

                    }
                    //------------------anne RAO------------------
                    for (count = 145; count < 150; count++)
                    {
                        // Refund rows 145 to 149 are kept when column K has a value. Each entry
                        // stores excelAudit13new, the tag "VATRAO" and columns B, K and U at
                        // indexes 1 to 5 of column AnneRAOCurr. An empty B or U cell on a kept row
                        // throws.
                        cell4 = "B" + Convert.ToString(count);
                        celll = "K" + Convert.ToString(count);
                        cell = "U" + Convert.ToString(count);
                     
                        if ((object)Wrkst.get_Range(celll).Value2 != "" && (object)Wrkst.get_Range(celll).Value2 != null)
                        {
                            AnneRAO[1, AnneRAOCurr] = excelAudit13new.ToString();
                            AnneRAO[2, AnneRAOCurr] = "VATRAO";
                            AnneRAO[3, AnneRAOCurr] = Wrkst.get_Range(cell4).Value2.ToString();
                            AnneRAO[4, AnneRAOCurr] = Wrkst.get_Range(celll).Value2.ToString();
                            AnneRAO[5, AnneRAOCurr] = Wrkst.get_Range(cell).Value2.ToString();

                            AnneRAOCurr++;
                        }

                    }
                    //-------------------------------------------------------
                    if (VAT234.Rows.Count == 0)
                    {
                        // First file: the new row joins the table only now, after all reads have
                        // succeeded.
                        VAT234.Rows.Add(VATRow);
                    }
                    else
                    {
                        // VATRow is Rows[0] itself. ImportRow appends a copy of it and RemoveAt(0)
                        // then drops the original, so the table keeps one row holding the updated
                        // values, and VATRow is no longer in the table.
                        VAT234.ImportRow(VATRow);
                        VAT234.Rows.RemoveAt(0);
                    }

                    // coloumno moves on by two for each file that reaches this point. The new
                    // value is passed, with the still-open sheet, to addVAT234summarysheet. If
                    // that call throws, the catch puts back the row, arrays and counters, but not
                    // coloumno.
                    coloumno = coloumno + 2;
                    addVAT234summarysheet(Wrkst, coloumno);
                }
            }
            catch (Exception ex1)
            {
                // Nothing of the failed file stays: the row, the rate arrays and the payment and
                // refund counts are put back as they were.
                if (keptRow != null)
                    VAT234.Rows[0].ItemArray = keptRow;
                // The kept clones become the live arrays again, which undoes both the in-place
                // writes and the resizes. They are not cloned again, so later calls write into
                // these same arrays.
                TaxRate1 = keptRates[0]; Net1 = keptRates[1]; TaxAmt1 = keptRates[2]; TaxRate2 = keptRates[3]; Net2 = keptRates[4]; TaxAmt2 = keptRates[5]; TaxRate3 = keptRates[6]; Net3 = keptRates[7]; TaxAmt3 = keptRates[8];
                TaxRate4 = keptRates[9]; Net4 = keptRates[10]; TaxAmt4 = keptRates[11]; TaxRate5 = keptRates[12]; Net5 = keptRates[13]; TaxAmt5 = keptRates[14];
                // Only the counters go back; see the kept values at the top for what stays in the
                // annexure arrays.
                AnnePaymentCurr = keptPayments; AnneRAOCurr = keptRAO;
                // This catch does not rethrow. The exception goes to Fun.RaiseError with a method
                // label and a file label.
                Fun.RaiseError(ex1, "addToVAT234", "frmimportFromRem3.cs");
            }
            finally
            {
                // Runs on success, on failure and for names that are not .xls. Only workbook 1 is
                // closed, without saving, since this method opens at most one in this Excel
                // instance.
                if (Excel.Workbooks.Count != 0)
                {
                    ((Workbook)Excel.Workbooks[1]).Close(false, Missing.Value, Missing.Value);
                }
                // Quit ends the Excel instance created at the top of the method, whether or not a
                // workbook was opened.
                Excel.Quit();
            }
        }


    }
}
