/*
 * Copies the figures of one filled-in return worksheet into one column of the first three summary
 * worksheets in the workbook held in wbSummary, so calls with different col values build columns
 * side by side. Single cells are copied from fixed addresses, rate table rows are matched by their
 * percentage label in column A, and reference lists are packed into consecutive rows. The shared
 * field shSummay is pointed at each summary sheet in turn, so after a call it refers to the third
 * sheet. wbSummary must already be open and hold at least three worksheets before this runs.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;


namespace AuditNew
{
    public partial class frmimportFromRem2 : System.Windows.Forms.Form
    {
        #region Functions
        /// <summary>
        /// A call with col also writes col + 1 in the rate tables, the third sheet's pairs and the
        /// reference lists, so a later call for col + 1 would overwrite those cells.
        /// </summary>
        private void addVAT231summarysheet(Microsoft.Office.Interop.Excel.Worksheet shrim, long col)
        {
            try
            {

                // Worksheets is 1-based in Excel interop, so index 1 is the first sheet.
                shSummay = (Microsoft.Office.Interop.Excel.Worksheet)wbSummary.Worksheets[1];
                shSummay.Cells[6, col] = shrim.get_Range("V23", this.mv).Value2;
                shSummay.Cells[7, col] = shrim.get_Range("V24", this.mv).Value2;
                shSummay.Cells[8, col] = shrim.get_Range("V25", this.mv).Value2;
                shSummay.Cells[9, col] = shrim.get_Range("V26", this.mv).Value2;
                shSummay.Cells[10, col] = shrim.get_Range("V27", this.mv).Value2;
                // Rows 11 and 12 read from column P, while the other cells of this block come from
                // column V, rows 23 to 35 in order.
                shSummay.Cells[11, col] = shrim.get_Range("P28", this.mv).Value2;
                shSummay.Cells[12, col] = shrim.get_Range("P29", this.mv).Value2;
                shSummay.Cells[13, col] = shrim.get_Range("V30", this.mv).Value2;
                shSummay.Cells[14, col] = shrim.get_Range("V31", this.mv).Value2;
                shSummay.Cells[15, col] = shrim.get_Range("V32", this.mv).Value2;
                shSummay.Cells[16, col] = shrim.get_Range("V33", this.mv).Value2;
                shSummay.Cells[17, col] = shrim.get_Range("V34", this.mv).Value2;
                shSummay.Cells[18, col] = shrim.get_Range("V35", this.mv).Value2;
                //Table One
                for (int i = 38; i <= 43; i++)
                {
                    String Rate, Sales, VAT;
                    Rate = "F" + i;
                    Sales = "J" + i;
                    VAT = "V" + i;

                    // Only rates present in the source are placed, and a rate cell that is null or
                    // an empty string leaves its sales and VAT cells unread.
                    if (shrim.get_Range(Rate, mv).Value2 != "" && shrim.get_Range(Rate, mv).Value2 != null)
                    {


                        // Column A, rows 22 to 40, holds the rate labels. The scan either updates
                        // the row with the same label or claims the first blank row, so each rate
                        // keeps one row across all imported columns.
                        for (int rowCount = 22; rowCount <= 40; rowCount++)
                        {

                            if (shSummay.get_Range("A" + rowCount, mv).Value2 != "" && shSummay.get_Range("A" + rowCount, mv).Value2 != null)
                            {

                                // The label is rebuilt from the source fraction: a rate cell of
                                // 0.16 gives 0.16 * 100 = 16 and the text "16%", which must equal
                                // the text of the existing label exactly.
                                if (Convert.ToString(shSummay.get_Range("A" + rowCount, mv).Value2) == Convert.ToString(Convert.ToDouble(shrim.get_Range(Rate, mv).Value2) * 100) + "%")
                                {

                                    shSummay.Cells[rowCount, col] = shrim.get_Range(Sales, mv).Value2;
                                    shSummay.Cells[rowCount, col + 1] = shrim.get_Range(VAT, mv).Value2;
                                    break;
                                }
                                // A filled row with a different rate is skipped, and if all 19
                                // rows hold other rates, nothing is written for this rate.
                                continue;
                            }
                            // Reached only at the first blank label row, so a new rate is appended
                            // after the labels written by earlier calls or earlier passes of the
                            // loop.
                            shSummay.Cells[rowCount, 1] = (Convert.ToDouble(shrim.get_Range(Rate, mv).Value2) * 100).ToString() + "%";
                            shSummay.Cells[rowCount, col] = shrim.get_Range(Sales, mv).Value2;
                            shSummay.Cells[rowCount, col + 1] = shrim.get_Range(VAT, mv).Value2;
                            break;

                        }


                    }

                }
                // Row 41 lies outside the scan range of 22 to 40, so a rate row never lands on it.
                shSummay.Cells[41, col] = shrim.get_Range("V46", this.mv).Value2;
                // The second sheet follows the same pattern as the first, with its single cells
                // read from V50 to V62.
                shSummay = (Microsoft.Office.Interop.Excel.Worksheet)wbSummary.Worksheets[2];
                shSummay.Cells[6, col] = shrim.get_Range("V50", this.mv).Value2;
                shSummay.Cells[7, col] = shrim.get_Range("V51", this.mv).Value2;
                shSummay.Cells[8, col] = shrim.get_Range("V52", this.mv).Value2;
                shSummay.Cells[9, col] = shrim.get_Range("V53", this.mv).Value2;
                shSummay.Cells[10, col] = shrim.get_Range("V54", this.mv).Value2;
                shSummay.Cells[11, col] = shrim.get_Range("V55", this.mv).Value2;
                shSummay.Cells[12, col] = shrim.get_Range("V56", this.mv).Value2;
                shSummay.Cells[13, col] = shrim.get_Range("V57", this.mv).Value2;
                shSummay.Cells[14, col] = shrim.get_Range("V58", this.mv).Value2;
                shSummay.Cells[15, col] = shrim.get_Range("V59", this.mv).Value2;
                shSummay.Cells[16, col] = shrim.get_Range("V60", this.mv).Value2;
                shSummay.Cells[17, col] = shrim.get_Range("V61", this.mv).Value2;
                shSummay.Cells[18, col] = shrim.get_Range("V62", this.mv).Value2;
                //Table Two
                for (int i = 67; i <= 71; i++)
                {
                    String Rate, Sales, VAT;
                    Rate = "F" + i;
                    Sales = "J" + i;
                    VAT = "V" + i;

                    if (shrim.get_Range(Rate, mv).Value2 != "" && shrim.get_Range(Rate, mv).Value2 != null)
                    {



                        // On this sheet the label scan runs one row lower than on the first sheet,
                        // rows 23 to 41.
                        for (int rowCount = 23; rowCount <= 41; rowCount++)
                        {
                            if (shSummay.get_Range("A" + rowCount, mv).Value2 != "" && shSummay.get_Range("A" + rowCount, mv).Value2 != null)
                            {
                                if (Convert.ToString(shSummay.get_Range("A" + rowCount, mv).Value2) == Convert.ToString(Convert.ToDouble(shrim.get_Range(Rate, mv).Value2) * 100) + "%")
                                {
                                    shSummay.Cells[rowCount, col] = shrim.get_Range(Sales, mv).Value2;
                                    shSummay.Cells[rowCount, col + 1] = shrim.get_Range(VAT, mv).Value2;
                                    break;
                                }
                                continue;

                            }
                            shSummay.Cells[rowCount, 1] = (Convert.ToDouble(shrim.get_Range(Rate, mv).Value2) * 100 ).ToString()+"%";
                            shSummay.Cells[rowCount, col] = shrim.get_Range(Sales, mv).Value2;
                            shSummay.Cells[rowCount, col + 1] = shrim.get_Range(VAT, mv).Value2;
                            break;

                        }


                    }

                }


                // The third sheet mixes single-column values with paired ones, and some of its
                // target rows are left unwritten.
                shSummay = (Microsoft.Office.Interop.Excel.Worksheet)wbSummary.Worksheets[3];
                shSummay.Cells[6, col] = shrim.get_Range("S76", this.mv).Value2;
                shSummay.Cells[7, col] = shrim.get_Range("S77", this.mv).Value2;
                shSummay.Cells[8, col] = shrim.get_Range("S78", this.mv).Value2;
                shSummay.Cells[9, col] = shrim.get_Range("S79", this.mv).Value2;
                // Y76 to Y82 fill col + 1 for rows 6 to 12, three rows more than the S column
                // values in col above.
                shSummay.Cells[6, col + 1] = shrim.get_Range("Y76", this.mv).Value2;
                shSummay.Cells[7, col + 1] = shrim.get_Range("Y77", this.mv).Value2;
                shSummay.Cells[8, col + 1] = shrim.get_Range("Y78", this.mv).Value2;
                shSummay.Cells[9, col + 1] = shrim.get_Range("Y79", this.mv).Value2;
                shSummay.Cells[10, col + 1] = shrim.get_Range("Y80", this.mv).Value2;
                shSummay.Cells[11, col + 1] = shrim.get_Range("Y81", this.mv).Value2;
                shSummay.Cells[12, col + 1] = shrim.get_Range("Y82", this.mv).Value2;
                // From here the source rows map with gaps: target rows 22, 31 and 34 are not
                // written, and source cells V93 and V104 are not read.
                shSummay.Cells[15, col] = shrim.get_Range("V86", this.mv).Value2;
                shSummay.Cells[16, col] = shrim.get_Range("V87", this.mv).Value2;
                shSummay.Cells[17, col] = shrim.get_Range("V88", this.mv).Value2;
                shSummay.Cells[18, col] = shrim.get_Range("V89", this.mv).Value2;
                shSummay.Cells[19, col] = shrim.get_Range("V90", this.mv).Value2;
                shSummay.Cells[20, col] = shrim.get_Range("V91", this.mv).Value2;
                shSummay.Cells[21, col] = shrim.get_Range("V92", this.mv).Value2;
                shSummay.Cells[23, col] = shrim.get_Range("V94", this.mv).Value2;
                shSummay.Cells[24, col] = shrim.get_Range("V95", this.mv).Value2;
                shSummay.Cells[25, col] = shrim.get_Range("V96", this.mv).Value2;
                shSummay.Cells[26, col] = shrim.get_Range("V97", this.mv).Value2;
                shSummay.Cells[27, col] = shrim.get_Range("V98", this.mv).Value2;
                shSummay.Cells[28, col] = shrim.get_Range("V99", this.mv).Value2;
                shSummay.Cells[29, col] = shrim.get_Range("V100", this.mv).Value2;
                shSummay.Cells[30, col] = shrim.get_Range("V101", this.mv).Value2;
                shSummay.Cells[32, col] = shrim.get_Range("V102", this.mv).Value2;
                shSummay.Cells[33, col] = shrim.get_Range("V103", this.mv).Value2;
                shSummay.Cells[35, col] = shrim.get_Range("V105", this.mv).Value2;
                shSummay.Cells[36, col] = shrim.get_Range("V106", this.mv).Value2;
                shSummay.Cells[37, col] = shrim.get_Range("V107", this.mv).Value2;

                // rowsum advances only when a reference is copied, so blank source rows leave no
                // gaps. If only G111 and G114 are filled, they land in rows 43 and 44, and twelve
                // entries at most reach rows 43 to 54.
                int rowsum = 43;
                //Working paper table
                for (int i = 111; i <= 122; i++)
                {
                    string number, date;
                    number = "G" + i;
                    date = "O" + i;
                    if (shrim.get_Range(number, mv).Value2 != "" && shrim.get_Range(number, mv).Value2 != null)
                    {
                        shSummay.Cells[rowsum, col] = shrim.get_Range(number, mv).Value2;
                        // The date beside each number goes through Fun.FormatSheetDate before it
                        // is written into col + 1.
                        shSummay.Cells[rowsum, col + 1] = Fun.FormatSheetDate(shrim.get_Range(date, mv).Value2);
                        rowsum++;
                    }

                }

                // The second list restarts at row 58 whatever the first list used, and its five
                // source rows, K126 to K130, reach row 62 at most.
                rowsum = 58;
                for (int i = 126; i <= 130; i++)
                {
                    string number, date;
                    number = "K" + i;
                    date = "U" + i;

                    if (shrim.get_Range(number, mv).Value2 != "" && shrim.get_Range(number, mv).Value2 != null)
                    {
                        shSummay.Cells[rowsum, col] = shrim.get_Range(number, mv).Value2;
                        shSummay.Cells[rowsum, col + 1] = Fun.FormatSheetDate(shrim.get_Range(date, mv).Value2);
                        rowsum++;
                    }

                }

            }
            catch (Exception excption)
            {
                // An exception from any cell stops the copy at that point, and cells already
                // written keep their values. The error is passed to Fun.RaiseError together with
                // this method's name and a file name.
                Fun.RaiseError(excption, "addVAT231summarysheet", "frmImportFromRem2.cs");
            }
        }

        #endregion
    }
}
