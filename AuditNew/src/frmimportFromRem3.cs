/*
 * Adds one VAT return to totals that build up over repeated calls. A name ending in .xls is read
 * through an Excel instance started for this call; any other file is read as pipe-separated text,
 * and its line-1 label picks one of two line layouts. Box values go into the single VAT231 row,
 * rate lines merge into 20-slot rate tables keyed by rate text, and payment and adjustment lines
 * are appended to AnnePayment and AnneRAO at their counters. After the row is committed, coloumno
 * moves on by two and the summary column is written. The catch puts back the row, two rate tables
 * and both counters saved on entry.
 */
using System;
using System.Text;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Resources;
using System.Reflection;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using Encoding = System.Text.Encoding;
using Excel = Microsoft.Office.Interop.Excel;

namespace AuditNew
{
    public partial class frmimportFromRem3 : Form
    {

        
        /// <summary>
        /// Adds one return to the single running VAT231 row, the rate tables, and the AnnePayment
        /// and AnneRAO lists, then writes its column to the summary sheet. Calling it twice for the
        /// same file counts that file twice.
        /// </summary>
        private void addToVAT231(string filename)
        {
            // Excel is started on every call, text files included, and the finally block shuts it
            // down.
            Excel.ApplicationClass excel = new Excel.ApplicationClass();
            // The totals, rate slots and annexure counts as they were before this file, put back
            // in the catch below when the file fails part-way.
            object[] keptRow = VAT231.Rows.Count == 0 ? null : VAT231.Rows[0].ItemArray;
            // Clone makes fresh arrays, so writes into rate1 or TaxRate8_231 during this call
            // leave the copies untouched. Copying only the string references is enough because a
            // slot is always changed by assigning a new string, never by altering one in place.
            string[][] keptRates = { (string[])rate1.Clone(), (string[])Tax1.Clone(), (string[])Amt1.Clone(), (string[])TaxRate8_231.Clone(), (string[])Net8_231.Clone(), (string[])TaxAmt8_231.Clone() };
            // Both counters point at the next free column of their list; their starting values are
            // kept so the catch can hand back the columns this file took.
            int keptPayments = AnnePaymentCurr, keptRAO = AnneRAOCurr;

            // All reading and adding happens inside this try. Any exception, whether from Excel,
            // the file system or a number conversion, skips the rest of the file and goes to the
            // catch, and the finally then closes Excel.
            try
            {
                // i walks sheet rows or text lines and j walks rate slots or text fields; every
                // loop below reuses both.
                int i, j;
                // In the workbook branch these hold cell addresses, and in the text branch they
                // hold field text; the column each one stands for changes from loop to loop.
                string cell13, cell21, cell23;
                string tstr;

                // Both are assigned only in the workbook branch; the text branch never touches
                // them.
                Excel.Workbook xlWorkBook;
                Excel.Worksheet xlWorkSheet;
                DataRow datarow;
                // The summary keeps one running row. The first file creates it and later files add
                // onto Rows[0] in place.
                if (VAT231.Rows.Count == 0)
                {
                    // NewRow builds a row with the table's columns that is not yet in Rows, so
                    // columns with no default start as DBNull. Each addition below treats that as
                    // 0: for the first file, 5a becomes 0 plus V23.
                    datarow = VAT231.NewRow();
                }
                else
                {
                    // Later files edit the committed row directly, so every addition below changes
                    // the table as soon as it runs, which is why the catch needs keptRow.
                    datarow = VAT231.Rows[0];
                }

                // K receives the pieces of one text line after the split.
                string[] K;
                string tline;
                // exceltable is indexed as [line, field], both counted from 0.
                string[,] exceltable;
                FileStream fs;

                StreamReader sr;


                // Only names ending in .xls, in any case, are opened through Excel; every other
                // name, .xlsx included, is read as pipe-separated text. A name shorter than four
                // characters throws here and goes to the catch.
                if (filename.Substring(filename.Length - 4).ToUpper() == ".XLS")
                {
                    // The first argument is the path, and every optional parameter of Open is
                    // passed as Type.Missing so Excel uses its own default for it.
                    xlWorkBook = excel.Workbooks.Open(filename, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                    // Worksheets is one-based in interop, so this is the second sheet.
                    xlWorkSheet = (Excel.Worksheet)xlWorkBook.Worksheets[2];

                    datarow["5a"] = (datarow["5a"] != DBNull.Value ? Convert.ToDouble(datarow["5a"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("V23").Value2);
                    datarow["5b"] = (datarow["5b"] != DBNull.Value ? Convert.ToDouble(datarow["5b"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("V24").Value2);
                    datarow["5c"] = (datarow["5c"] != DBNull.Value ? Convert.ToDouble(datarow["5c"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("V25").Value2);
                    datarow["5d"] = (datarow["5d"] != DBNull.Value ? Convert.ToDouble(datarow["5d"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("V26").Value2);
                    datarow["5e"] = (datarow["5e"] != DBNull.Value ? Convert.ToDouble(datarow["5e"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("V27").Value2);
                    // Boxes 5e1 and 5e2 are read from column P, not V like the boxes around them.
                    datarow["5e1"] = (datarow["5e1"] != DBNull.Value ? Convert.ToDouble(datarow["5e1"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("P28").Value2);
                    datarow["5e2"] = (datarow["5e2"] != DBNull.Value ? Convert.ToDouble(datarow["5e2"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("P29").Value2);
                    // From 5f the boxes go back to column V at rows 30 to 34, so column V of rows
                    // 28 and 29 is not read.
                    datarow["5f"] = (datarow["5f"] != DBNull.Value ? Convert.ToDouble(datarow["5f"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("V30").Value2);
                    datarow["5g"] = (datarow["5g"] != DBNull.Value ? Convert.ToDouble(datarow["5g"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("V31").Value2);
                    datarow["5h"] = (datarow["5h"] != DBNull.Value ? Convert.ToDouble(datarow["5h"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("V32").Value2);
                    datarow["5i"] = (datarow["5i"] != DBNull.Value ? Convert.ToDouble(datarow["5i"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("V33").Value2);
                    datarow["5j"] = (datarow["5j"] != DBNull.Value ? Convert.ToDouble(datarow["5j"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("V34").Value2);

                    // Rows 38 to 43 hold up to six rate lines: rate in F, tax in J, amount in V.
                    // The J value goes into Tax and the V value into Amt of the slot for that
                    // rate.
                    for (i = 38; i <= 43; i++)
                    {
                        // These are F, J and V of row i. The text branch uses the same variable
                        // names for fields 3, 4 and 5 of a line.
                        cell13 = "F" + i.ToString();
                        cell21 = "J" + i.ToString();
                        cell23 = "V" + i.ToString();



                        // Rows with an empty rate cell are skipped, whatever their amounts.
                        if (xlWorkSheet.get_Range(cell13).Value2 != "" && xlWorkSheet.get_Range(cell13).Value2 != null)
                        {
                            // Slots fill from index 0 upward and a new rate always takes the first
                            // empty slot. Filled slots therefore stay contiguous, and reaching an
                            // empty slot means no later slot holds this rate. If all 20 slots
                            // already hold other rates, the row adds nothing.
                            for (j = 0; j < 20; j++)
                            {
                                // A slot holding a different rate is passed over without a break,
                                // so the search moves on to the next slot.
                                if (rate[j] != "" && rate[j] != null)
                                {
                                    // A percent cell holds a fraction in Value2: a cell showing
                                    // 50% holds 0.5. Multiplying by 100 puts it on the same scale
                                    // as the text export, where "50%" becomes 50 once its last
                                    // character is dropped. Both branches store the rate as the
                                    // double's ToString, so a rate read from either source lands
                                    // in the same slot.
                                    if (rate[j] == (Convert.ToDouble(xlWorkSheet.get_Range(cell13).Value2) * 100).ToString())
                                    {
                                        // Assigning the same text leaves the slot's rate as it
                                        // was; only Tax and Amt change.
                                        rate[j] = (Convert.ToDouble(xlWorkSheet.get_Range(cell13).Value2) * 100).ToString();
                                        // Sums are kept as strings and parsed again on every
                                        // merge: Tax "100" plus a J cell of 40 stores "140", and
                                        // Amt "2000" plus a V cell of 800 stores "2800".
                                        Tax[j] = (Convert.ToDouble(Tax[j]) + Convert.ToDouble(xlWorkSheet.get_Range(cell21).Value2)).ToString();
                                        Amt[j] = (Convert.ToDouble(Amt[j]) + Convert.ToDouble(xlWorkSheet.get_Range(cell23).Value2)).ToString();
                                        // The break ends the search once the rate is merged, so
                                        // one sheet row never lands in two slots.
                                        break;
                                    }
                                }
                                else
                                {
                                    // The first time a rate is seen, its slot takes the cell
                                    // values as they are. Later rows with the same rate are added
                                    // on top.
                                    rate[j] = (Convert.ToDouble(xlWorkSheet.get_Range(cell13).Value2) * 100).ToString();
                                    // Value2.ToString needs a value, so a blank J or V cell on a
                                    // row whose rate cell is filled throws here and the file goes
                                    // to the catch.
                                    Tax[j] = xlWorkSheet.get_Range(cell21).Value2.ToString();
                                    Amt[j] = xlWorkSheet.get_Range(cell23).Value2.ToString();
                                    break;
                                }
                            }
                        }
                    }

                    // The J44 and V44 totals are added as read from the sheet, apart from the slot
                    // sums built above.
                    datarow["6Taxtotal"] = (datarow["6Taxtotal"] != DBNull.Value ? Convert.ToDouble(datarow["6Taxtotal"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("J44").Value2);
                    datarow["6TaxAmttotal"] = (datarow["6TaxAmttotal"] != DBNull.Value ? Convert.ToDouble(datarow["6TaxAmttotal"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("V44").Value2);

                    // 6A is the single value in V46.
                    datarow["6A"] = (datarow["6A"] != DBNull.Value ? Convert.ToDouble(datarow["6A"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("V46").Value2);

                    // 7a to 7e come from V50 to V54, one row each.
                    datarow["7a"] = (datarow["7a"] != DBNull.Value ? Convert.ToDouble(datarow["7a"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("V50").Value2);
                    datarow["7b"] = (datarow["7b"] != DBNull.Value ? Convert.ToDouble(datarow["7b"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("V51").Value2);
                    datarow["7c"] = (datarow["7c"] != DBNull.Value ? Convert.ToDouble(datarow["7c"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("V52").Value2);
                    datarow["7d"] = (datarow["7d"] != DBNull.Value ? Convert.ToDouble(datarow["7d"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("V53").Value2);
                    datarow["7e"] = (datarow["7e"] != DBNull.Value ? Convert.ToDouble(datarow["7e"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("V54").Value2);
                    // 7f and 7g are also read from column P.
                    datarow["7f"] = (datarow["7f"] != DBNull.Value ? Convert.ToDouble(datarow["7f"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("P55").Value2);
                    datarow["7g"] = (datarow["7g"] != DBNull.Value ? Convert.ToDouble(datarow["7g"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("P56").Value2);
                    // 7h to 7l come from V57 to V61, one row each.
                    datarow["7h"] = (datarow["7h"] != DBNull.Value ? Convert.ToDouble(datarow["7h"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("V57").Value2);
                    datarow["7i"] = (datarow["7i"] != DBNull.Value ? Convert.ToDouble(datarow["7i"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("V58").Value2);
                    datarow["7j"] = (datarow["7j"] != DBNull.Value ? Convert.ToDouble(datarow["7j"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("V59").Value2);
                    datarow["7k"] = (datarow["7k"] != DBNull.Value ? Convert.ToDouble(datarow["7k"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("V60").Value2);
                    datarow["7l"] = (datarow["7l"] != DBNull.Value ? Convert.ToDouble(datarow["7l"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("V61").Value2);

                    // Rows 67 to 71 form a second rate table, kept apart in TaxRate8_231, Net8_231
                    // and TaxAmt8_231 with the same slot rules.
                    for (i = 67; i <= 71; i++)
                    {
                        // These are the same F, J and V columns as in the first table; here J goes
                        // to Net8_231 and V to TaxAmt8_231.
                        cell13 = "F" + i.ToString();
                        cell21 = "J" + i.ToString();
                        cell23 = "V" + i.ToString();


                        // As in the first table, a row with no rate in F adds nothing, even if J
                        // or V hold values.
                        if (xlWorkSheet.get_Range(cell13).Value2 != "" && xlWorkSheet.get_Range(cell13).Value2 != null)
                        {
                            for (j = 0; j < 20; j++)
                            {
                                if (TaxRate8_231[j] != "" && TaxRate8_231[j] != null)
                                {
                                    if (TaxRate8_231[j] == (Convert.ToDouble(xlWorkSheet.get_Range(cell13).Value2) * 100).ToString())
                                    {
                                        TaxRate8_231[j] = (Convert.ToDouble(xlWorkSheet.get_Range(cell13).Value2) * 100).ToString();
                                        Net8_231[j] = (Convert.ToDouble(Net8_231[j]) + Convert.ToDouble(xlWorkSheet.get_Range(cell21).Value2)).ToString();
                                        TaxAmt8_231[j] = (Convert.ToDouble(TaxAmt8_231[j]) + Convert.ToDouble(xlWorkSheet.get_Range(cell23).Value2)).ToString();
                                        break;
                                    }

                                }
                                else
                                {

                                    // A new rate in this table fills the first empty slot of
                                    // TaxRate8_231, scaled by 100 as in the first table, so 0.05
                                    // becomes "5".
                                    TaxRate8_231[j] = (Convert.ToDouble(xlWorkSheet.get_Range(cell13).Value2) * 100).ToString();
                                    Net8_231[j] = xlWorkSheet.get_Range(cell21).Value2.ToString();
                                    TaxAmt8_231[j] = xlWorkSheet.get_Range(cell23).Value2.ToString();
                                    break;

                                }
                            }
                        }
                    }
                    // Section 9 reads purchases from column S and tax from column Y on rows 76 to
                    // 79, one row for each of 9a, 9b, 9b1 and 9c.
                    datarow["9aPurchase"] = (datarow["9aPurchase"] != DBNull.Value ? Convert.ToDouble(datarow["9aPurchase"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("S76").Value2);
                    datarow["9bPurchase"] = (datarow["9bPurchase"] != DBNull.Value ? Convert.ToDouble(datarow["9bPurchase"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("S77").Value2);
                    datarow["9b1Purchase"] = (datarow["9b1Purchase"] != DBNull.Value ? Convert.ToDouble(datarow["9b1Purchase"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("S78").Value2);
                    datarow["9cPurchase"] = (datarow["9cPurchase"] != DBNull.Value ? Convert.ToDouble(datarow["9cPurchase"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("S79").Value2);

                    datarow["9aTaxamt"] = (datarow["9aTaxamt"] != DBNull.Value ? Convert.ToDouble(datarow["9aTaxamt"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("Y76").Value2);
                    datarow["9bTaxamt"] = (datarow["9bTaxamt"] != DBNull.Value ? Convert.ToDouble(datarow["9bTaxamt"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("Y77").Value2);
                    datarow["9b1Taxamt"] = (datarow["9b1Taxamt"] != DBNull.Value ? Convert.ToDouble(datarow["9b1Taxamt"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("Y78").Value2);
                    datarow["9cTaxamt"] = (datarow["9cTaxamt"] != DBNull.Value ? Convert.ToDouble(datarow["9cTaxamt"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("Y79").Value2);


                    datarow["9dTaxamt"] = (datarow["9dTaxamt"] != DBNull.Value ? Convert.ToDouble(datarow["9dTaxamt"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("Y80").Value2);
                    datarow["9eTaxamt"] = (datarow["9eTaxamt"] != DBNull.Value ? Convert.ToDouble(datarow["9eTaxamt"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("Y81").Value2);


                    // 9f is the single value in Y82.
                    datarow["9f"] = (datarow["9f"] != DBNull.Value ? Convert.ToDouble(datarow["9f"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("Y82").Value2);

                    // 10A lines a to f come from V86 to V91.
                    datarow["10AaAmt"] = (datarow["10AaAmt"] != DBNull.Value ? Convert.ToDouble(datarow["10AaAmt"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("V86").Value2);
                    datarow["10AbAmt"] = (datarow["10AbAmt"] != DBNull.Value ? Convert.ToDouble(datarow["10AbAmt"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("V87").Value2);
                    datarow["10AcAmt"] = (datarow["10AcAmt"] != DBNull.Value ? Convert.ToDouble(datarow["10AcAmt"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("V88").Value2);
                    datarow["10AdAmt"] = (datarow["10AdAmt"] != DBNull.Value ? Convert.ToDouble(datarow["10AdAmt"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("V89").Value2);
                    datarow["10AeAmt"] = (datarow["10AeAmt"] != DBNull.Value ? Convert.ToDouble(datarow["10AeAmt"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("V90").Value2);
                    datarow["10AfAmt"] = (datarow["10AfAmt"] != DBNull.Value ? Convert.ToDouble(datarow["10AfAmt"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("V91").Value2);

                    // 10B lines a to f come from V94 to V99, three rows below the end of 10A.
                    datarow["10BaAmt"] = (datarow["10BaAmt"] != DBNull.Value ? Convert.ToDouble(datarow["10BaAmt"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("V94").Value2);
                    datarow["10BbAmt"] = (datarow["10BbAmt"] != DBNull.Value ? Convert.ToDouble(datarow["10BbAmt"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("V95").Value2);
                    datarow["10BcAmt"] = (datarow["10BcAmt"] != DBNull.Value ? Convert.ToDouble(datarow["10BcAmt"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("V96").Value2);
                    datarow["10BdAmt"] = (datarow["10BdAmt"] != DBNull.Value ? Convert.ToDouble(datarow["10BdAmt"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("V97").Value2);
                    datarow["10BeAmt"] = (datarow["10BeAmt"] != DBNull.Value ? Convert.ToDouble(datarow["10BeAmt"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("V98").Value2);
                    datarow["10BfAmt"] = (datarow["10BfAmt"] != DBNull.Value ? Convert.ToDouble(datarow["10BfAmt"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("V99").Value2);

                    // 10C has only line a, in V102.
                    datarow["10CaAmt"] = (datarow["10CaAmt"] != DBNull.Value ? Convert.ToDouble(datarow["10CaAmt"]) : 0) + Convert.ToDouble(xlWorkSheet.get_Range("V102").Value2);

                    // Each payment line with a non-empty G cell takes the next AnnePayment column.
                    // AnnePaymentCurr is not reset here, so lines from successive files follow one
                    // another. Field 1 is G, field 2 is O, fields 3 and 4 are slash-joined parts
                    // from three cells each on row 19, field 5 is the row-136 value, field 7 is
                    // P14, field 8 is the "VAT" tag and field 9 is excelAudit13new.
                    for (i = 111; i <= 122; i++)
                    {
                        // The G cell decides whether the row counts, and the O cell supplies the
                        // entry's second field.
                        tstr = "G" + i.ToString();
                        cell21 = "O" + i.ToString();
                        if (xlWorkSheet.get_Range(tstr).Value2 != "" && xlWorkSheet.get_Range(tstr).Value2 != null)
                        {
                            {
                                // All fields of one entry share column AnnePaymentCurr of the
                                // two-dimensional AnnePayment array.
                                AnnePayment[1, AnnePaymentCurr] = xlWorkSheet.get_Range(tstr).Value2.ToString();
                                AnnePayment[2, AnnePaymentCurr] = xlWorkSheet.get_Range(cell21).Value2.ToString();
                                // Numeric cells come back from Value2 as doubles, so whole numbers
                                // print without decimals: N19 = 4, P19 = 15 and R19 = 9 give
                                // "4/15/9".
                                AnnePayment[3, AnnePaymentCurr] = xlWorkSheet.get_Range("N19").Value2.ToString() + "/" + xlWorkSheet.get_Range("P19").Value2.ToString() + "/" + xlWorkSheet.get_Range("R19").Value2.ToString();
                                AnnePayment[4, AnnePaymentCurr] = xlWorkSheet.get_Range("X19").Value2.ToString() + "/" + xlWorkSheet.get_Range("Z19").Value2.ToString() + "/" + xlWorkSheet.get_Range("AB19").Value2.ToString();
                                // The row-136 value is used only when all three of its cells are
                                // filled. Otherwise the field is set to "".
                                if (xlWorkSheet.get_Range("K136").Value2 != null && xlWorkSheet.get_Range("P136").Value2 != null && xlWorkSheet.get_Range("U136").Value2 != null)
                                {
                                    AnnePayment[5, AnnePaymentCurr] = xlWorkSheet.get_Range("K136").Value2.ToString() + "/" + xlWorkSheet.get_Range("P136").Value2.ToString() + "/" + xlWorkSheet.get_Range("U136").Value2.ToString();
                                }
                                else
                                {
                                    AnnePayment[5, AnnePaymentCurr] = "";
                                }
                                // P14 is read again for each payment row, so every entry from one
                                // file carries the same value. A blank P14 throws at ToString.
                                AnnePayment[7, AnnePaymentCurr] = xlWorkSheet.get_Range("P14").Value2.ToString();
                                AnnePayment[8, AnnePaymentCurr] = "VAT";
                                // excelAudit13new is copied as text into every entry from this
                                // file, payments and adjustments alike.
                                AnnePayment[9, AnnePaymentCurr] = excelAudit13new.ToString();
                                // The counter moves only after all fields are set. If an exception
                                // comes part-way through, the partly written column stays at the
                                // counter, and the next entry written there replaces it.
                                AnnePaymentCurr++;
                            }
                        }
                    }

                    // Adjustment lines on rows 126 to 130 are kept only when the K cell is filled.
                    // B goes to field 3, K to field 4 and U to field 5, and each entry is tagged
                    // with excelAudit13new and "VATRAO".
                    for (i = 126; i <= 130; i++)
                    {
                        // These are B, K and U of row i. Only K is tested, so a filled K with a
                        // blank B or U throws at ToString below.
                        cell13 = "B" + i.ToString();
                        tstr = "K" + i.ToString();
                        cell21 = "U" + i.ToString();
                        if (xlWorkSheet.get_Range(tstr).Value2 != "" && xlWorkSheet.get_Range(tstr).Value2 != null)
                        {
                            {
                                // The field order differs from AnnePayment: the excelAudit13new
                                // tag comes first here and the type tag second.
                                AnneRAO[1, AnneRAOCurr] = excelAudit13new.ToString();
                                AnneRAO[2, AnneRAOCurr] = "VATRAO";
                                AnneRAO[3, AnneRAOCurr] = xlWorkSheet.get_Range(cell13).Value2.ToString();
                                AnneRAO[4, AnneRAOCurr] = xlWorkSheet.get_Range(tstr).Value2.ToString();
                                AnneRAO[5, AnneRAOCurr] = xlWorkSheet.get_Range(cell21).Value2.ToString();
                                // AnneRAOCurr, like AnnePaymentCurr, carries on from file to file
                                // and is set back only by the catch.
                                AnneRAOCurr++;
                            }
                        }
                    }




                    // A row from NewRow stays detached until it is added here, so if a read throws
                    // earlier, a first file leaves nothing in the table. On later files the sums
                    // are written straight into Rows[0]; when a later read fails, the catch puts
                    // them back, with the rate slots and the payment and adjustment counts.
                    if (VAT231.Rows.Count == 0)
                    {
                        // Once added, the row is Rows[0], so the next call takes the else branch
                        // at the top and adds onto it.
                        VAT231.Rows.Add(datarow);
                    }
                    else
                    {
                        // DataTable.ImportRow copies the row's values into a new row at the end.
                        // Removing index 0 then drops the original, so the row count stays the
                        // same and the running totals end up in the last row; a table holding one
                        // row keeps one row.
                        VAT231.ImportRow(datarow);
                        // After ImportRow the table briefly holds the old row and the copy;
                        // removing index 0 leaves only the copy.
                        VAT231.Rows.RemoveAt(0);
                    }
                    // Each imported return moves coloumno on by two before the summary is written,
                    // so the first file is written at the starting value plus two.
                    coloumno += 2;

                    // This runs while the workbook is still open; the workbook is only closed in
                    // finally.
                    addVAT231summarysheet(xlWorkSheet, coloumno);
                }
                else
                {
                    // i now counts text lines, starting at grid row 0 for the file's first line.
                    i = 0;
                    // The grid is fixed at 300 lines by 14 fields. A longer file, or a line with
                    // more fields, throws IndexOutOfRange before any total is touched, so the
                    // summary is left as it was. A field that is present but empty reads as "" and
                    // is skipped by the tests below. A field missing from a short line stays null.
                    exceltable = new string[300, 14];
                    // FileShare.ReadWrite lets the file be read even while another program holds
                    // it open for writing.
                    fs = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                    sr = new StreamReader(fs);
                    // Every line is read before any value is used, so the whole file is in the
                    // grid before the layout is chosen.
                    while (!sr.EndOfStream)
                    {
                        tline = sr.ReadLine();
                        // Split keeps empty pieces: "a||b" gives "a", "" and "b", so the middle
                        // field is "" and b stays in field 2.
                        K = tline.Split('|');
                        // Field j of line i goes to exceltable[i, j]. Splitting on '|' keeps empty
                        // fields, so positions stay aligned with the layout.
                        for (j = 0; j <= K.Length - 1; j++) exceltable[i, j] = K[j];
                        // Lines are stored in file order, so grid row n is the file's line n,
                        // counting from 0.
                        i++;
                    }
                    // Closing the reader also closes the FileStream it wraps.
                    sr.Close();




                    // The first field of the second line chooses the layout. Only the six labels
                    // listed lead here; any other text, including null from a one-line file, goes
                    // to the other layout.
                    if (exceltable[1, 0] == "Ver 1.5.0" || exceltable[1, 0] == "Ver 1.6.0" || exceltable[1, 0] == "Ver 1.7.0" || exceltable[1, 0] == "Ver 1.8.0" || exceltable[1, 0] == "Ver 1.8.1" || exceltable[1, 0] == "Ver 1.8.2")
                    {
                        datarow["5a"] = (datarow["5a"] != DBNull.Value ? Convert.ToDouble(datarow["5a"]) : 0) + Fun.setValue(exceltable[26, 4]);
                        datarow["5b"] = (datarow["5b"] != DBNull.Value ? Convert.ToDouble(datarow["5b"]) : 0) + Fun.setValue(exceltable[27, 4]);
                        datarow["5c"] = (datarow["5c"] != DBNull.Value ? Convert.ToDouble(datarow["5c"]) : 0) + Fun.setValue(exceltable[28, 4]);
                        datarow["5d"] = (datarow["5d"] != DBNull.Value ? Convert.ToDouble(datarow["5d"]) : 0) + Fun.setValue(exceltable[29, 4]);
                        datarow["5e"] = (datarow["5e"] != DBNull.Value ? Convert.ToDouble(datarow["5e"]) : 0) + Fun.setValue(exceltable[30, 4]);
                        datarow["5e1"] = (datarow["5e1"] != DBNull.Value ? Convert.ToDouble(datarow["5e1"]) : 0) + Fun.setValue(exceltable[31, 4]);
                        datarow["5e2"] = (datarow["5e2"] != DBNull.Value ? Convert.ToDouble(datarow["5e2"]) : 0) + Fun.setValue(exceltable[32, 4]);
                        datarow["5f"] = (datarow["5f"] != DBNull.Value ? Convert.ToDouble(datarow["5f"]) : 0) + Fun.setValue(exceltable[33, 4]);
                        datarow["5g"] = (datarow["5g"] != DBNull.Value ? Convert.ToDouble(datarow["5g"]) : 0) + Fun.setValue(exceltable[34, 4]);
                        datarow["5h"] = (datarow["5h"] != DBNull.Value ? Convert.ToDouble(datarow["5h"]) : 0) + Fun.setValue(exceltable[35, 4]);
                        datarow["5i"] = (datarow["5i"] != DBNull.Value ? Convert.ToDouble(datarow["5i"]) : 0) + Fun.setValue(exceltable[36, 4]);
                        datarow["5j"] = (datarow["5j"] != DBNull.Value ? Convert.ToDouble(datarow["5j"]) : 0) + Fun.setValue(exceltable[37, 4]);

                        for (i = 41; i <= 46; i++)
                        {
                            cell13 = exceltable[i, 3];
                            cell21 = exceltable[i, 4];
                            cell23 = exceltable[i, 5];

                            // Only an empty rate field skips the line. The rate text loses its
                            // last character, such as a percent sign, before it is parsed.
                            if (cell13 != "")
                            {
                                for (j = 0; j < 20; j++)
                                {
                                    if (rate[j] != "" && rate[j] != null)
                                    {
                                        // Rates compare as strings after a round trip through
                                        // double, so "15%" and "15.0%" both become "15" and fall
                                        // in the same slot. Parsing uses the current culture's
                                        // decimal separator.
                                        if (rate[j] == Convert.ToDouble(cell13.Substring(0, cell13.Length - 1)).ToString())
                                        {
                                            // A merge adds field 4 to Tax and field 5 to Amt: Tax
                                            // "300" with a field of "150" becomes "450".
                                            rate[j] = Convert.ToDouble(cell13.Substring(0, cell13.Length - 1)).ToString();
                                            Tax[j] = (Convert.ToDouble(Tax[j]) + Convert.ToDouble(cell21)).ToString();
                                            Amt[j] = (Convert.ToDouble(Amt[j]) + Convert.ToDouble(cell23)).ToString();
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        // A new slot stores the tax and amount fields as raw text,
                                        // so they are first parsed when a later line merges into
                                        // the slot.
                                        rate[j] = Convert.ToDouble(cell13.Substring(0, cell13.Length - 1)).ToString();
                                        Tax[j] = cell21;
                                        Amt[j] = cell23;
                                        break;
                                    }

                                }
                            }
                        }

                        datarow["6Taxtotal"] = (datarow["6Taxtotal"] != DBNull.Value ? Convert.ToDouble(datarow["6Taxtotal"]) : 0) + Fun.setValue(exceltable[47, 3]);
                        datarow["6TaxAmttotal"] = (datarow["6TaxAmttotal"] != DBNull.Value ? Convert.ToDouble(datarow["6TaxAmttotal"]) : 0) + Fun.setValue(exceltable[47, 4]);

                        datarow["6A"] = (datarow["6A"] != DBNull.Value ? Convert.ToDouble(datarow["6A"]) : 0) + Fun.setValue(exceltable[49, 4]);

                        datarow["7a"] = (datarow["7a"] != DBNull.Value ? Convert.ToDouble(datarow["7a"]) : 0) + Fun.setValue(exceltable[53, 4]);
                        datarow["7b"] = (datarow["7b"] != DBNull.Value ? Convert.ToDouble(datarow["7b"]) : 0) + Fun.setValue(exceltable[54, 4]);
                        datarow["7c"] = (datarow["7c"] != DBNull.Value ? Convert.ToDouble(datarow["7c"]) : 0) + Fun.setValue(exceltable[55, 4]);
                        datarow["7d"] = (datarow["7d"] != DBNull.Value ? Convert.ToDouble(datarow["7d"]) : 0) + Fun.setValue(exceltable[56, 4]);
                        datarow["7e"] = (datarow["7e"] != DBNull.Value ? Convert.ToDouble(datarow["7e"]) : 0) + Fun.setValue(exceltable[57, 4]) + Fun.setValue(exceltable[58, 4]);
                        // Only this layout fills 7e1; the workbook branch and the other text
                        // layout leave it untouched.
                        datarow["7e1"] = (datarow["7e1"] != DBNull.Value ? Convert.ToDouble(datarow["7e1"]) : 0) + Fun.setValue(exceltable[58, 4]);
                        datarow["7f"] = (datarow["7f"] != DBNull.Value ? Convert.ToDouble(datarow["7f"]) : 0) + Fun.setValue(exceltable[59, 4]);
                        datarow["7g"] = (datarow["7g"] != DBNull.Value ? Convert.ToDouble(datarow["7g"]) : 0) + Fun.setValue(exceltable[60, 4]);
                        datarow["7h"] = (datarow["7h"] != DBNull.Value ? Convert.ToDouble(datarow["7h"]) : 0) + Fun.setValue(exceltable[61, 4]);
                        datarow["7i"] = (datarow["7i"] != DBNull.Value ? Convert.ToDouble(datarow["7i"]) : 0) + Fun.setValue(exceltable[62, 4]);
                        datarow["7j"] = (datarow["7j"] != DBNull.Value ? Convert.ToDouble(datarow["7j"]) : 0) + Fun.setValue(exceltable[63, 4]);
                        datarow["7k"] = (datarow["7k"] != DBNull.Value ? Convert.ToDouble(datarow["7k"]) : 0) + Fun.setValue(exceltable[64, 4]);
                        datarow["7l"] = (datarow["7l"] != DBNull.Value ? Convert.ToDouble(datarow["7l"]) : 0) + Fun.setValue(exceltable[65, 4]);

                        for (i = 71; i <= 75; i++)
                        {
                            cell13 = exceltable[i, 3];
                            cell21 = exceltable[i, 4];
                            cell23 = exceltable[i, 5];

                            if (cell13 != "")
                            {
                                for (j = 0; j < 20; j++)
                                {
                                    // This is the same slot search as in the first table, run on
                                    // rate1 instead of rate.
                                    if (rate1[j] != "" && rate1[j] != null)
                                    {
                                        if (rate1[j] == Convert.ToDouble(cell13.Substring(0, cell13.Length - 1)).ToString())
                                        {
                                            rate1[j] = Convert.ToDouble(cell13.Substring(0, cell13.Length - 1)).ToString();
                                            Tax1[j] = (Convert.ToDouble(Tax1[j]) + Convert.ToDouble(cell21)).ToString();
                                            Amt1[j] = (Convert.ToDouble(Amt1[j]) + Convert.ToDouble(cell23)).ToString();
                                            break;

                                        }

                                    }
                                    else
                                    {
                                        rate1[j] = Convert.ToDouble(cell13.Substring(0, cell13.Length - 1)).ToString();
                                        Tax1[j] = cell21;
                                        Amt1[j] = cell23;
                                        break;
                                    }
                                }
                            }

                        }

                        for (i = 79; i <= 83; i++)
                        {
                            cell13 = exceltable[i, 3];
                            cell21 = exceltable[i, 4];
                            cell23 = exceltable[i, 5];

                            if (cell13 != "")
                            {
                                for (j = 0; j < 20; j++)
                                {

                                    if (TaxRate8_231[j] != "" && TaxRate8_231[j] != null)
                                    {
                                        if (TaxRate8_231[j] == Convert.ToDouble(cell13.Substring(0, cell13.Length - 1)).ToString())
                                        {
                                            TaxRate8_231[j] = Convert.ToDouble(cell13.Substring(0, cell13.Length - 1)).ToString();
                                            // Field 4 goes to Net8_231 and field 5 to TaxAmt8_231,
                                            // the same pairing as J and V in the workbook branch.
                                            Net8_231[j] = (Convert.ToDouble(Net8_231[j]) + Convert.ToDouble(cell21)).ToString();
                                            TaxAmt8_231[j] = (Convert.ToDouble(TaxAmt8_231[j]) + Convert.ToDouble(cell23)).ToString();
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        TaxRate8_231[j] = Convert.ToDouble(cell13.Substring(0, cell13.Length - 1)).ToString();
                                        Net8_231[j] = cell21;
                                        TaxAmt8_231[j] = cell23;
                                        break;
                                    }
                                }
                            }
                        }

                        datarow["9aPurchase"] = (datarow["9aPurchase"] != DBNull.Value ? Convert.ToDouble(datarow["9aPurchase"]) : 0) + Fun.setValue(exceltable[87, 4]);
                        datarow["9aTaxamt"] = (datarow["9aTaxamt"] != DBNull.Value ? Convert.ToDouble(datarow["9aTaxamt"]) : 0) + Fun.setValue(exceltable[87, 5]);
                        datarow["9bPurchase"] = (datarow["9bPurchase"] != DBNull.Value ? Convert.ToDouble(datarow["9bPurchase"]) : 0) + Fun.setValue(exceltable[88, 4]);
                        datarow["9bTaxamt"] = (datarow["9bTaxamt"] != DBNull.Value ? Convert.ToDouble(datarow["9bTaxamt"]) : 0) + Fun.setValue(exceltable[88, 5]);
                        datarow["9b1Purchase"] = (datarow["9b1Purchase"] != DBNull.Value ? Convert.ToDouble(datarow["9b1Purchase"]) : 0) + Fun.setValue(exceltable[89, 4]);
                        datarow["9b1Taxamt"] = (datarow["9b1Taxamt"] != DBNull.Value ? Convert.ToDouble(datarow["9b1Taxamt"]) : 0) + Fun.setValue(exceltable[89, 5]);
                        datarow["9cPurchase"] = (datarow["9cPurchase"] != DBNull.Value ? Convert.ToDouble(datarow["9cPurchase"]) : 0) + Fun.setValue(exceltable[90, 4]);
                        datarow["9cTaxamt"] = (datarow["9cTaxamt"] != DBNull.Value ? Convert.ToDouble(datarow["9cTaxamt"]) : 0) + Fun.setValue(exceltable[90, 5]);

                        datarow["9dTaxamt"] = (datarow["9dTaxamt"] != DBNull.Value ? Convert.ToDouble(datarow["9dTaxamt"]) : 0) + Fun.setValue(exceltable[91, 5]);
                        datarow["9eTaxamt"] = (datarow["9eTaxamt"] != DBNull.Value ? Convert.ToDouble(datarow["9eTaxamt"]) : 0) + Fun.setValue(exceltable[92, 5]);
                        datarow["9f"] = (datarow["9f"] != DBNull.Value ? Convert.ToDouble(datarow["9f"]) : 0) + Fun.setValue(exceltable[93, 5]);

                        datarow["10AaAmt"] = (datarow["10AaAmt"] != DBNull.Value ? Convert.ToDouble(datarow["10AaAmt"]) : 0) + Fun.setValue(exceltable[97, 4]);
                        datarow["10AbAmt"] = (datarow["10AbAmt"] != DBNull.Value ? Convert.ToDouble(datarow["10AbAmt"]) : 0) + Fun.setValue(exceltable[98, 4]);
                        datarow["10AcAmt"] = (datarow["10AcAmt"] != DBNull.Value ? Convert.ToDouble(datarow["10AcAmt"]) : 0) + Fun.setValue(exceltable[99, 4]);
                        datarow["10AdAmt"] = (datarow["10AdAmt"] != DBNull.Value ? Convert.ToDouble(datarow["10AdAmt"]) : 0) + Fun.setValue(exceltable[100, 4]);
                        datarow["10AeAmt"] = (datarow["10AeAmt"] != DBNull.Value ? Convert.ToDouble(datarow["10AeAmt"]) : 0) + Fun.setValue(exceltable[101, 4]);
                        // 10Ae1Amt is filled only in this layout.
                        datarow["10Ae1Amt"] = (datarow["10Ae1Amt"] != DBNull.Value ? Convert.ToDouble(datarow["10Ae1Amt"]) : 0) + Fun.setValue(exceltable[102, 4]);
                        datarow["10AfAmt"] = (datarow["10AfAmt"] != DBNull.Value ? Convert.ToDouble(datarow["10AfAmt"]) : 0) + Fun.setValue(exceltable[103, 4]);

                        datarow["10BaAmt"] = (datarow["10BaAmt"] != DBNull.Value ? Convert.ToDouble(datarow["10BaAmt"]) : 0) + Fun.setValue(exceltable[106, 4]);
                        datarow["10BbAmt"] = (datarow["10BbAmt"] != DBNull.Value ? Convert.ToDouble(datarow["10BbAmt"]) : 0) + Fun.setValue(exceltable[107, 4]);
                        datarow["10BcAmt"] = (datarow["10BcAmt"] != DBNull.Value ? Convert.ToDouble(datarow["10BcAmt"]) : 0) + Fun.setValue(exceltable[108, 4]);
                        datarow["10BdAmt"] = (datarow["10BdAmt"] != DBNull.Value ? Convert.ToDouble(datarow["10BdAmt"]) : 0) + Fun.setValue(exceltable[109, 4]);
                        datarow["10BeAmt"] = (datarow["10BeAmt"] != DBNull.Value ? Convert.ToDouble(datarow["10BeAmt"]) : 0) + Fun.setValue(exceltable[110, 4]);
                        datarow["10BfAmt"] = (datarow["10BfAmt"] != DBNull.Value ? Convert.ToDouble(datarow["10BfAmt"]) : 0) + Fun.setValue(exceltable[111, 4]);

                        datarow["10CaAmt"] = (datarow["10CaAmt"] != DBNull.Value ? Convert.ToDouble(datarow["10CaAmt"]) : 0) + Fun.setValue(exceltable[114, 4]);


                        for (i = 123; i <= 133; i++)
                        {
                            cell21 = exceltable[i, 2];
                            tstr = exceltable[i, 3];
                            if (cell21 != "")
                            {
                                AnnePayment[1, AnnePaymentCurr] = cell21;
                                AnnePayment[2, AnnePaymentCurr] = tstr;
                                AnnePayment[3, AnnePaymentCurr] = exceltable[22, 4] + "/" + exceltable[22, 5] + "/" + exceltable[22, 6];
                                AnnePayment[4, AnnePaymentCurr] = exceltable[22, 9] + "/" + exceltable[22, 10] + "/" + exceltable[22, 11];
                                // Here the line-148 value is kept when any one of its three parts
                                // is filled. Empty parts stay as gaps between the slashes, so "1",
                                // "" and "3" give "1//3".
                                if (exceltable[148, 3] != "" || exceltable[148, 5] != "" || exceltable[148, 7] != "")
                                {
                                    AnnePayment[5, AnnePaymentCurr] = exceltable[148, 3] + "/" + exceltable[148, 5] + "/" + exceltable[148, 7];
                                }
                                else
                                {
                                    AnnePayment[5, AnnePaymentCurr] = "";
                                }
                                AnnePayment[7, AnnePaymentCurr] = exceltable[17, 3];
                                AnnePayment[8, AnnePaymentCurr] = "VAT";
                                AnnePayment[9, AnnePaymentCurr] = excelAudit13new.ToString();
                                AnnePaymentCurr++;
                            }
                        }

                        for (i = 138; i <= 143; i++)
                        {
                            tstr = exceltable[i, 1];
                            cell21 = exceltable[i, 2];
                            cell23 = exceltable[i, 3];
                            if (cell21 != "")
                            {
                                AnneRAO[1, AnneRAOCurr] = excelAudit13new.ToString();
                                AnneRAO[2, AnneRAOCurr] = "VATRAO";
                                AnneRAO[3, AnneRAOCurr] = tstr;
                                AnneRAO[4, AnneRAOCurr] = cell21;
                                AnneRAO[5, AnneRAOCurr] = cell23;
                                AnneRAOCurr++;
                            }
                        }


                        // The row is committed as in the workbook branch: added for the first file
                        // and copied over the old row for later files.
                        if (VAT231.Rows.Count == 0)
                        {
                            VAT231.Rows.Add(datarow);
                        }
                        else
                        {
                            VAT231.ImportRow(datarow);
                            VAT231.Rows.RemoveAt(0);
                        }
                        // coloumno is advanced inside each layout branch, so
                        // addVAT231summarysheetText below always gets the new value.
                        coloumno += 2;
                    }

                    else
                    {
                        datarow["5a"] = (datarow["5a"] != DBNull.Value ? Convert.ToDouble(datarow["5a"]) : 0) + Fun.setValue(exceltable[18, 4]);
                        datarow["5b"] = (datarow["5b"] != DBNull.Value ? Convert.ToDouble(datarow["5b"]) : 0) + Fun.setValue(exceltable[19, 4]);
                        datarow["5c"] = (datarow["5c"] != DBNull.Value ? Convert.ToDouble(datarow["5c"]) : 0) + Fun.setValue(exceltable[20, 4]);
                        datarow["5d"] = (datarow["5d"] != DBNull.Value ? Convert.ToDouble(datarow["5d"]) : 0) + Fun.setValue(exceltable[21, 4]);
                        datarow["5e"] = (datarow["5e"] != DBNull.Value ? Convert.ToDouble(datarow["5e"]) : 0) + Fun.setValue(exceltable[22, 4]);
                        datarow["5e1"] = (datarow["5e1"] != DBNull.Value ? Convert.ToDouble(datarow["5e1"]) : 0) + Fun.setValue(exceltable[23, 4]);
                        datarow["5e2"] = (datarow["5e2"] != DBNull.Value ? Convert.ToDouble(datarow["5e2"]) : 0) + Fun.setValue(exceltable[24, 4]);
                        datarow["5f"] = (datarow["5f"] != DBNull.Value ? Convert.ToDouble(datarow["5f"]) : 0) + Fun.setValue(exceltable[25, 4]);
                        datarow["5g"] = (datarow["5g"] != DBNull.Value ? Convert.ToDouble(datarow["5g"]) : 0) + Fun.setValue(exceltable[26, 4]);
                        datarow["5h"] = (datarow["5h"] != DBNull.Value ? Convert.ToDouble(datarow["5h"]) : 0) + Fun.setValue(exceltable[27, 4]);
                        datarow["5i"] = (datarow["5i"] != DBNull.Value ? Convert.ToDouble(datarow["5i"]) : 0) + Fun.setValue(exceltable[28, 4]);
                        datarow["5j"] = (datarow["5j"] != DBNull.Value ? Convert.ToDouble(datarow["5j"]) : 0) + Fun.setValue(exceltable[29, 4]);

                        for (i = 31; i <= 36; i++)
                        {
                            cell13 = exceltable[i, 3];
                            cell21 = exceltable[i, 4];
                            cell23 = exceltable[i, 5];
                            if (cell13 != "")
                            {
                                for (j = 0; j <= 20; j++)
                                {
                                    if (rate[j] != "" && rate[j] != null)
                                    {
                                        if (rate[j] == Convert.ToDouble(cell13.Substring(0, cell13.Length - 1)).ToString())
                                        {
                                            rate[j] = Convert.ToDouble(cell13.Substring(0, cell13.Length - 1)).ToString();
                                            Tax[j] = (Convert.ToDouble(Tax[j]) + Convert.ToDouble(cell21)).ToString();
                                            Amt[j] = (Convert.ToDouble(Amt[j]) + Convert.ToDouble(cell23)).ToString();
                                            break;

                                        }

                                    }
                                    else
                                    {
                                        // Rate text "12.5%" loses its last character and parses to
                                        // 12.5, stored as "12.5". A later line reading "12.50%"
                                        // matches it because both print as "12.5".
                                        rate[j] = Convert.ToDouble(cell13.Substring(0, cell13.Length - 1)).ToString();
                                        Tax[j] = cell21;
                                        Amt[j] = cell23;
                                        break;
                                    }
                                }

                            }
                        }

                        datarow["6Taxtotal"] = (datarow["6Taxtotal"] != DBNull.Value ? Convert.ToDouble(datarow["6Taxtotal"]) : 0) + Fun.setValue(exceltable[37, 3]);
                        datarow["6TaxAmttotal"] = (datarow["6TaxAmttotal"] != DBNull.Value ? Convert.ToDouble(datarow["6TaxAmttotal"]) : 0) + Fun.setValue(exceltable[37, 4]);

                        datarow["6A"] = (datarow["6A"] != DBNull.Value ? Convert.ToDouble(datarow["6A"]) : 0) + Fun.setValue(exceltable[38, 4]);

                        datarow["7a"] = (datarow["7a"] != DBNull.Value ? Convert.ToDouble(datarow["7a"]) : 0) + Fun.setValue(exceltable[40, 4]);
                        datarow["7b"] = (datarow["7b"] != DBNull.Value ? Convert.ToDouble(datarow["7b"]) : 0) + Fun.setValue(exceltable[41, 4]);
                        datarow["7c"] = (datarow["7c"] != DBNull.Value ? Convert.ToDouble(datarow["7c"]) : 0) + Fun.setValue(exceltable[42, 4]);
                        datarow["7d"] = (datarow["7d"] != DBNull.Value ? Convert.ToDouble(datarow["7d"]) : 0) + Fun.setValue(exceltable[43, 4]);
                        datarow["7e"] = (datarow["7e"] != DBNull.Value ? Convert.ToDouble(datarow["7e"]) : 0) + Fun.setValue(exceltable[44, 4]);
                        datarow["7f"] = (datarow["7f"] != DBNull.Value ? Convert.ToDouble(datarow["7f"]) : 0) + Fun.setValue(exceltable[45, 4]);
                        datarow["7g"] = (datarow["7g"] != DBNull.Value ? Convert.ToDouble(datarow["7g"]) : 0) + Fun.setValue(exceltable[46, 4]);
                        datarow["7h"] = (datarow["7h"] != DBNull.Value ? Convert.ToDouble(datarow["7h"]) : 0) + Fun.setValue(exceltable[47, 4]);
                        datarow["7i"] = (datarow["7i"] != DBNull.Value ? Convert.ToDouble(datarow["7i"]) : 0) + Fun.setValue(exceltable[48, 4]);
                        datarow["7j"] = (datarow["7j"] != DBNull.Value ? Convert.ToDouble(datarow["7j"]) : 0) + Fun.setValue(exceltable[49, 4]);
                        datarow["7k"] = (datarow["7k"] != DBNull.Value ? Convert.ToDouble(datarow["7k"]) : 0) + Fun.setValue(exceltable[50, 4]);
                        datarow["7l"] = (datarow["7l"] != DBNull.Value ? Convert.ToDouble(datarow["7l"]) : 0) + Fun.setValue(exceltable[51, 4]);

                        for (i = 54; i <= 58; i++)
                        {
                            cell13 = exceltable[i, 3];
                            cell21 = exceltable[i, 4];
                            cell23 = exceltable[i, 5];

                            if (cell13 != "")
                            {
                                for (j = 0; j <= 20; j++)
                                {
                                    if (TaxRate8_231[j] != "" && TaxRate8_231[j] != null)
                                    {
                                        if (TaxRate8_231[j] == Convert.ToDouble(cell13.Substring(0, cell13.Length - 1)).ToString())
                                        {
                                            TaxRate8_231[j] = Convert.ToDouble(cell13.Substring(0, cell13.Length - 1)).ToString();
                                            Net8_231[j] = (Convert.ToDouble(Net8_231[j]) + Convert.ToDouble(cell21)).ToString();
                                            TaxAmt8_231[j] = (Convert.ToDouble(TaxAmt8_231[j]) + Convert.ToDouble(cell23)).ToString();
                                            break;
                                        }

                                    }
                                    else
                                    {
                                        TaxRate8_231[j] = Convert.ToDouble(cell13.Substring(0, cell13.Length - 1)).ToString();
                                        Net8_231[j] = cell21;
                                        TaxAmt8_231[j] = cell23;
                                        break;
                                    }

                                }
                            }


                        }

                        datarow["9aPurchase"] = (datarow["9aPurchase"] != DBNull.Value ? Convert.ToDouble(datarow["9aPurchase"]) : 0) + Fun.setValue(exceltable[61, 4]);
                        datarow["9aTaxamt"] = (datarow["9aTaxamt"] != DBNull.Value ? Convert.ToDouble(datarow["9aTaxamt"]) : 0) + Fun.setValue(exceltable[61, 5]);
                        datarow["9bPurchase"] = (datarow["9bPurchase"] != DBNull.Value ? Convert.ToDouble(datarow["9bPurchase"]) : 0) + Fun.setValue(exceltable[62, 4]);
                        datarow["9bTaxamt"] = (datarow["9bTaxamt"] != DBNull.Value ? Convert.ToDouble(datarow["9bTaxamt"]) : 0) + Fun.setValue(exceltable[62, 5]);
                        datarow["9b1Purchase"] = (datarow["9b1Purchase"] != DBNull.Value ? Convert.ToDouble(datarow["9b1Purchase"]) : 0) + Fun.setValue(exceltable[63, 4]);
                        datarow["9b1Taxamt"] = (datarow["9b1Taxamt"] != DBNull.Value ? Convert.ToDouble(datarow["9b1Taxamt"]) : 0) + Fun.setValue(exceltable[63, 5]);
                        datarow["9cPurchase"] = (datarow["9cPurchase"] != DBNull.Value ? Convert.ToDouble(datarow["9cPurchase"]) : 0) + Fun.setValue(exceltable[64, 4]);
                        datarow["9cTaxamt"] = (datarow["9cTaxamt"] != DBNull.Value ? Convert.ToDouble(datarow["9cTaxamt"]) : 0) + Fun.setValue(exceltable[64, 5]);

                        datarow["9dTaxamt"] = (datarow["9dTaxamt"] != DBNull.Value ? Convert.ToDouble(datarow["9dTaxamt"]) : 0) + Fun.setValue(exceltable[65, 5]);
                        datarow["9eTaxamt"] = (datarow["9eTaxamt"] != DBNull.Value ? Convert.ToDouble(datarow["9eTaxamt"]) : 0) + Fun.setValue(exceltable[66, 5]);
                        datarow["9f"] = (datarow["9f"] != DBNull.Value ? Convert.ToDouble(datarow["9f"]) : 0) + Fun.setValue(exceltable[67, 5]);

                        datarow["10AaAmt"] = (datarow["10AaAmt"] != DBNull.Value ? Convert.ToDouble(datarow["10AaAmt"]) : 0) + Fun.setValue(exceltable[70, 4]);
                        datarow["10AbAmt"] = (datarow["10AbAmt"] != DBNull.Value ? Convert.ToDouble(datarow["10AbAmt"]) : 0) + Fun.setValue(exceltable[71, 4]);
                        datarow["10AcAmt"] = (datarow["10AcAmt"] != DBNull.Value ? Convert.ToDouble(datarow["10AcAmt"]) : 0) + Fun.setValue(exceltable[72, 4]);
                        datarow["10AdAmt"] = (datarow["10AdAmt"] != DBNull.Value ? Convert.ToDouble(datarow["10AdAmt"]) : 0) + Fun.setValue(exceltable[73, 4]);
                        datarow["10AeAmt"] = (datarow["10AeAmt"] != DBNull.Value ? Convert.ToDouble(datarow["10AeAmt"]) : 0) + Fun.setValue(exceltable[74, 4]);
                        datarow["10AfAmt"] = (datarow["10AfAmt"] != DBNull.Value ? Convert.ToDouble(datarow["10AfAmt"]) : 0) + Fun.setValue(exceltable[75, 4]);

                        datarow["10BaAmt"] = (datarow["10BaAmt"] != DBNull.Value ? Convert.ToDouble(datarow["10BaAmt"]) : 0) + Fun.setValue(exceltable[77, 4]);
                        datarow["10BbAmt"] = (datarow["10BbAmt"] != DBNull.Value ? Convert.ToDouble(datarow["10BbAmt"]) : 0) + Fun.setValue(exceltable[78, 4]);
                        datarow["10BcAmt"] = (datarow["10BcAmt"] != DBNull.Value ? Convert.ToDouble(datarow["10BcAmt"]) : 0) + Fun.setValue(exceltable[79, 4]);
                        datarow["10BdAmt"] = (datarow["10BdAmt"] != DBNull.Value ? Convert.ToDouble(datarow["10BdAmt"]) : 0) + Fun.setValue(exceltable[80, 4]);
                        datarow["10BeAmt"] = (datarow["10BeAmt"] != DBNull.Value ? Convert.ToDouble(datarow["10BeAmt"]) : 0) + Fun.setValue(exceltable[81, 4]);
                        datarow["10BfAmt"] = (datarow["10BfAmt"] != DBNull.Value ? Convert.ToDouble(datarow["10BfAmt"]) : 0) + Fun.setValue(exceltable[82, 4]);

                        datarow["10CaAmt"] = (datarow["10CaAmt"] != DBNull.Value ? Convert.ToDouble(datarow["10CaAmt"]) : 0) + Fun.setValue(exceltable[85, 4]);



                        for (i = 92; i <= 102; i++)
                        {
                            cell21 = exceltable[i, 2];
                            tstr = exceltable[i, 3];
                            if (cell21 != "")
                            {
                                AnnePayment[1, AnnePaymentCurr] = cell21;
                                AnnePayment[2, AnnePaymentCurr] = tstr;
                                AnnePayment[3, AnnePaymentCurr] = exceltable[16, 4] + "/" + exceltable[16, 5] + "/" + exceltable[16, 6];
                                AnnePayment[4, AnnePaymentCurr] = exceltable[16, 9] + "/" + exceltable[16, 10] + "/" + exceltable[16, 11];
                                if (exceltable[113, 3] != "" || exceltable[113, 5] != "" || exceltable[113, 7] != "")
                                {
                                    AnnePayment[5, AnnePaymentCurr] = exceltable[113, 3] + "/" + exceltable[113, 5] + "/" + exceltable[113, 7];
                                }
                                else
                                {
                                    AnnePayment[5, AnnePaymentCurr] = "";
                                }
                                AnnePayment[7, AnnePaymentCurr] = exceltable[13, 3];
                                AnnePayment[8, AnnePaymentCurr] = "VAT";
                                AnnePayment[9, AnnePaymentCurr] = excelAudit13new.ToString();
                                AnnePaymentCurr++;

                            }

                        }

                        for (i = 106; i <= 110; i++)
                        {
                            tstr = exceltable[i, 1];
                            cell21 = exceltable[i, 2];
                            cell23 = exceltable[i, 3];
                            if (cell21 != "")
                            {
                                AnneRAO[1, AnneRAOCurr] = excelAudit13new.ToString();
                                AnneRAO[2, AnneRAOCurr] = "VATRAO";
                                AnneRAO[3, AnneRAOCurr] = tstr;
                                AnneRAO[4, AnneRAOCurr] = cell21;
                                AnneRAO[5, AnneRAOCurr] = cell23;
                                AnneRAOCurr++;
                            }
                        }


                        // The row is committed as in the other branches.
                        if (VAT231.Rows.Count == 0)
                        {
                            VAT231.Rows.Add(datarow);
                        }
                        else
                        {
                            VAT231.ImportRow(datarow);
                            VAT231.Rows.RemoveAt(0);
                        }
                        // Each branch moves coloumno on by two once per file that reaches its
                        // commit. A file that throws earlier leaves coloumno as it was, since the
                        // catch does not touch it.
                        coloumno += 2;
                    }

                    // This takes the file name rather than a sheet, since no workbook is opened
                    // for text input.
                    addVAT231summarysheetText(filename, coloumno);
                }





            }
            catch (Exception ex)
            {
                // Errors from any step end up here, including a missing file, an unparsable number
                // and a grid overflow. The method does not rethrow. Nothing of the failed file
                // stays: the row, the rate slots and the payment and refund counts are put back.
                if (keptRow != null)
                    VAT231.Rows[0].ItemArray = keptRow;
                // The arrays saved at the start of the call replace the ones this file changed, so
                // these two rate tables read as they did before it.
                rate1 = keptRates[0]; Tax1 = keptRates[1]; Amt1 = keptRates[2]; TaxRate8_231 = keptRates[3]; Net8_231 = keptRates[4]; TaxAmt8_231 = keptRates[5];
                // Columns this file wrote stay in the arrays, but they now lie at or past the
                // counters, so the next file's entries write over them.
                AnnePaymentCurr = keptPayments; AnneRAOCurr = keptRAO;
                // The exception goes to Fun.RaiseError with this method's name and the file name.
                // It is not rethrown here, so the caller sees a normal return.
                Fun.RaiseError(ex, "addToVAT231", "frmimportFromRem3.cs");
            }

            finally
            {
                // Close(false) discards changes to the opened workbook. For text input no workbook
                // is open, so only Quit runs. This block runs after errors too.
                if (excel.Workbooks.Count != 0) excel.Workbooks[1].Close(false, Type.Missing, Type.Missing);
                // Quit ends the instance started at the top of the call, on success and failure
                // alike, so the next file starts its own.
                excel.Quit();
            }
        }


    }
}
