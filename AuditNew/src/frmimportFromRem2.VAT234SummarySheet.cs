/*
 * Copies one return worksheet's figures into the three summary worksheets of wbSummary, in the
 * column given by col and, for paired amount and tax values, also in col + 1. Fixed cells are
 * copied one to one into fixed summary rows. Rate-table rows are instead matched by their rate
 * label against column A of the summary sheet, so the same rate from several returns lands in the
 * same row. The shared shSummay field is pointed at each summary sheet in turn, so the order of
 * the blocks decides which sheet each write lands on.
 */
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using Microsoft.VisualBasic;


namespace AuditNew
{
    public partial class frmimportFromRem2 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Called once per source sheet with the summary column that sheet owns; col must leave
        /// room for col + 1, which the rate tables and the sheet 3 reference blocks also write.
        /// </summary>
        private void addVAT234summarysheet(Microsoft.Office.Interop.Excel.Worksheet shrim, long col)
        {

            try
            {
                // Every write until shSummay is reassigned lands on the first summary worksheet.
                shSummay = (Microsoft.Office.Interop.Excel.Worksheet)wbSummary.Worksheets[1];

                // Summary rows 6 to 20 take V32 to V46 in order, except rows 13 and 14, which read
                // Q39 and Q40 from column Q.
                shSummay.Cells[6, col] = shrim.get_Range("V32", mv).Value2;
                shSummay.Cells[7, col] = shrim.get_Range("V33", mv).Value2;
                shSummay.Cells[8, col] = shrim.get_Range("V34", mv).Value2;
                shSummay.Cells[9, col] = shrim.get_Range("V35", mv).Value2;
                shSummay.Cells[10, col] = shrim.get_Range("V36", mv).Value2;
                shSummay.Cells[11, col] = shrim.get_Range("V37", mv).Value2;
                shSummay.Cells[12, col] = shrim.get_Range("V38", mv).Value2;
                shSummay.Cells[13, col] = shrim.get_Range("Q39", mv).Value2;
                shSummay.Cells[14, col] = shrim.get_Range("Q40", mv).Value2;
                shSummay.Cells[15, col] = shrim.get_Range("V41", mv).Value2;
                shSummay.Cells[16, col] = shrim.get_Range("V42", mv).Value2;
                shSummay.Cells[17, col] = shrim.get_Range("V43", mv).Value2;
                shSummay.Cells[18, col] = shrim.get_Range("V44", mv).Value2;
                shSummay.Cells[19, col] = shrim.get_Range("V45", mv).Value2;
                shSummay.Cells[20, col] = shrim.get_Range("V46", mv).Value2;

                string rateCell;
                string amtCell;
                string vatCell;
                string rateValue;

                // First rate table: source rows 50 to 53, with the rate in F, the amount in J and
                // the tax in V.
                for (int i = 50; i < 54; i++)
                {
                    rateCell = "F" + Convert.ToString(i);
                    amtCell = "J" + Convert.ToString(i);
                    vatCell = "V" + Convert.ToString(i);

                    // A row with no rate is skipped entirely, even if its amount or tax cells hold
                    // values.
                    if (shrim.get_Range(rateCell, mv).Value2 != "" && shrim.get_Range(rateCell, mv).Value2 != null)
                    {
                        if (shrim.get_Range(rateCell, mv).Value2.ToString() == "4%")
                            rateValue = "4";
                        else if (shrim.get_Range(rateCell, mv).Value2.ToString() == "12.5%")
                            rateValue = "12.5";
                        else
                            rateValue = (Convert.ToDouble(shrim.get_Range(rateCell, mv).Value2) * 100).ToString();

                        // Searches summary rows 25 to 31 top down, so a rate keeps the row it was
                        // first given. If all seven rows hold other rates, this source row is not
                        // written.
                        for (int j = 25; j < 32; j++)
                        {
                            if (shSummay.get_Range("A" + j, mv).Value2 != "" && shSummay.get_Range("A" + j, mv).Value2 != null)
                            {
                                // The label is compared as text, so "16%" and "16.0%" count as
                                // different rates.
                                if (Convert.ToString(shSummay.get_Range("A" + j, mv).Value2) == rateValue + "%")
                                {
                                    shSummay.Cells[j, col] = shrim.get_Range(amtCell, mv).Value2;
                                    shSummay.Cells[j, col + 1] = shrim.get_Range(vatCell, mv).Value2;
                                    break;
                                }
                            }
                            else
                            {
                                // The first empty label row is claimed for the new rate, so later
                                // source sheets with the same rate reuse it instead of adding
                                // another row.
                                shSummay.Cells[j, 1] = rateValue + "%";
                                shSummay.Cells[j, col] = shrim.get_Range(amtCell, mv).Value2;
                                shSummay.Cells[j, col + 1] = shrim.get_Range(vatCell, mv).Value2;
                                break;
                            }
                        }
                    }
                }

                // Second rate table: source rows 57 to 59, matched against summary rows 35 to 50
                // with the same label rules as above.
                for (int i = 57; i < 60; i++)
                {
                    rateCell = "F" + Convert.ToString(i);
                    amtCell = "J" + Convert.ToString(i);
                    vatCell = "V" + Convert.ToString(i);

                    if (shrim.get_Range(rateCell, mv).Value2 != "" && shrim.get_Range(rateCell, mv).Value2 != null)
                    {
                        if (shrim.get_Range(rateCell, mv).Value2.ToString() == "4%")
                            rateValue = "4";
                        else if (shrim.get_Range(rateCell, mv).Value2.ToString() == "12.5%")
                            rateValue = "12.5";
                        else
                            rateValue = (Convert.ToDouble(shrim.get_Range(rateCell, mv).Value2) * 100).ToString();

                        for (int j = 35; j < 51; j++)
                        {
                            if (shSummay.get_Range("A" + j, mv).Value2 != "" && shSummay.get_Range("A" + j, mv).Value2 != null)
                            {
                                if (Convert.ToString(shSummay.get_Range("A" + j, mv).Value2) == rateValue + "%")
                                {
                                    shSummay.Cells[j, col] = shrim.get_Range(amtCell, mv).Value2;
                                    shSummay.Cells[j, col + 1] = shrim.get_Range(vatCell, mv).Value2;
                                    break;
                                }
                            }
                            else
                            {
                                shSummay.Cells[j, 1] = rateValue + "%";
                                shSummay.Cells[j, col] = shrim.get_Range(amtCell, mv).Value2;
                                shSummay.Cells[j, col + 1] = shrim.get_Range(vatCell, mv).Value2;
                                break;
                            }
                        }
                    }
                }

                // Fixed totals below the second table: J61 and V61 form an amount and tax pair in
                // row 52, while row 53 takes only V62.
                shSummay.Cells[52, col] = shrim.get_Range("J61", mv).Value2;
                shSummay.Cells[52, col + 1] = shrim.get_Range("V61", mv).Value2;
                shSummay.Cells[53, col] = shrim.get_Range("V62", mv).Value2;

                // From here on every write lands on the second summary worksheet.
                shSummay = (Microsoft.Office.Interop.Excel.Worksheet)wbSummary.Worksheets[2];

                // Summary rows 6 to 20 take V65 to V79 in order.
                shSummay.Cells[6, col] = shrim.get_Range("V65", mv).Value2;
                shSummay.Cells[7, col] = shrim.get_Range("V66", mv).Value2;
                shSummay.Cells[8, col] = shrim.get_Range("V67", mv).Value2;
                shSummay.Cells[9, col] = shrim.get_Range("V68", mv).Value2;
                shSummay.Cells[10, col] = shrim.get_Range("V69", mv).Value2;
                shSummay.Cells[11, col] = shrim.get_Range("V70", mv).Value2;
                shSummay.Cells[12, col] = shrim.get_Range("V71", mv).Value2;
                shSummay.Cells[13, col] = shrim.get_Range("V72", mv).Value2;
                shSummay.Cells[14, col] = shrim.get_Range("V73", mv).Value2;
                shSummay.Cells[15, col] = shrim.get_Range("V74", mv).Value2;
                shSummay.Cells[16, col] = shrim.get_Range("V75", mv).Value2;
                shSummay.Cells[17, col] = shrim.get_Range("V76", mv).Value2;
                shSummay.Cells[18, col] = shrim.get_Range("V77", mv).Value2;
                shSummay.Cells[19, col] = shrim.get_Range("V78", mv).Value2;
                shSummay.Cells[20, col] = shrim.get_Range("V79", mv).Value2;

                // Third rate table: source rows 82 to 86. Its labels are kept in column A of the
                // second sheet, separately from the first sheet's labels.
                for (int i = 82; i < 87; i++)
                {
                    rateCell = "F" + Convert.ToString(i);
                    amtCell = "J" + Convert.ToString(i);
                    vatCell = "V" + Convert.ToString(i);

                    if (shrim.get_Range(rateCell, mv).Value2 != "" && shrim.get_Range(rateCell, mv).Value2 != null)
                    {
                        if (shrim.get_Range(rateCell, mv).Value2.ToString() == "4%")
                            rateValue = "4";
                        else if (shrim.get_Range(rateCell, mv).Value2.ToString() == "12.5%")
                            rateValue = "12.5";
                        else
                            rateValue = (Convert.ToDouble(shrim.get_Range(rateCell, mv).Value2) * 100).ToString();

                        // Summary rows 24 to 41 are searched; the claim-first-empty-row rule is
                        // the same as in the tables above.
                        for (int j = 24; j < 42; j++)
                        {
                            if (shSummay.get_Range("A" + j, mv).Value2 != "" && shSummay.get_Range("A" + j, mv).Value2 != null)
                            {
                                if (Convert.ToString(shSummay.get_Range("A" + j, mv).Value2) == rateValue + "%")
                                {
                                    shSummay.Cells[j, col] = shrim.get_Range(amtCell, mv).Value2;
                                    shSummay.Cells[j, col + 1] = shrim.get_Range(vatCell, mv).Value2;
                                    break;
                                }
                            }
                            else
                            {
                                shSummay.Cells[j, 1] = rateValue + "%";
                                shSummay.Cells[j, col] = shrim.get_Range(amtCell, mv).Value2;
                                shSummay.Cells[j, col + 1] = shrim.get_Range(vatCell, mv).Value2;
                                break;
                            }
                        }
                    }
                }


                // From here on every write lands on the third summary worksheet.
                shSummay = (Microsoft.Office.Interop.Excel.Worksheet)wbSummary.Worksheets[3];

                // Only rows 6 to 8 receive a value in col; rows 6 to 14 receive one in col + 1.
                shSummay.Cells[6, col] = shrim.get_Range("S90", mv).Value2;
                shSummay.Cells[7, col] = shrim.get_Range("S91", mv).Value2;
                shSummay.Cells[8, col] = shrim.get_Range("S92", mv).Value2;


                shSummay.Cells[6, col + 1] = shrim.get_Range("Y90", mv).Value2;
                shSummay.Cells[7, col + 1] = shrim.get_Range("Y91", mv).Value2;
                shSummay.Cells[8, col + 1] = shrim.get_Range("Y92", mv).Value2;
                shSummay.Cells[9, col + 1] = shrim.get_Range("Y93", mv).Value2;
                shSummay.Cells[10, col + 1] = shrim.get_Range("Y94", mv).Value2;
                shSummay.Cells[11, col + 1] = shrim.get_Range("Y95", mv).Value2;
                shSummay.Cells[12, col + 1] = shrim.get_Range("Y96", mv).Value2;
                // Y97 is not copied, so summary rows 13 and 14 take Y98 and Y99.
                shSummay.Cells[13, col + 1] = shrim.get_Range("Y98", mv).Value2;
                shSummay.Cells[14, col + 1] = shrim.get_Range("Y99", mv).Value2;


                // Summary rows 18 to 24 take V103 to V109; rows 25, 36 and 39 are left untouched,
                // so V110 onward shifts down by one row per gap.
                shSummay.Cells[18, col] = shrim.get_Range("V103", mv).Value2;
                shSummay.Cells[19, col] = shrim.get_Range("V104", mv).Value2;
                shSummay.Cells[20, col] = shrim.get_Range("V105", mv).Value2;
                shSummay.Cells[21, col] = shrim.get_Range("V106", mv).Value2;
                shSummay.Cells[22, col] = shrim.get_Range("V107", mv).Value2;
                shSummay.Cells[23, col] = shrim.get_Range("V108", mv).Value2;
                shSummay.Cells[24, col] = shrim.get_Range("V109", mv).Value2;

                shSummay.Cells[26, col] = shrim.get_Range("V110", mv).Value2;
                shSummay.Cells[27, col] = shrim.get_Range("V111", mv).Value2;
                shSummay.Cells[28, col] = shrim.get_Range("V112", mv).Value2;
                shSummay.Cells[29, col] = shrim.get_Range("V113", mv).Value2;
                shSummay.Cells[30, col] = shrim.get_Range("V114", mv).Value2;
                shSummay.Cells[31, col] = shrim.get_Range("V115", mv).Value2;
                shSummay.Cells[32, col] = shrim.get_Range("V116", mv).Value2;
                shSummay.Cells[33, col] = shrim.get_Range("V117", mv).Value2;
                shSummay.Cells[34, col] = shrim.get_Range("V118", mv).Value2;
                shSummay.Cells[35, col] = shrim.get_Range("V119", mv).Value2;

                shSummay.Cells[37, col] = shrim.get_Range("V121", mv).Value2;
                shSummay.Cells[38, col] = shrim.get_Range("V122", mv).Value2;

                shSummay.Cells[40, col] = shrim.get_Range("V124", mv).Value2;

                string refrnNo;
                string refrnDate;
                // Next free summary row for the first reference list; it grows only when a
                // reference is written.
                int rowcount = 46;

                // First reference list: numbers in G130 to G141 with dates in O. Blank numbers are
                // skipped, so if only G130 and G133 are filled they land in rows 46 and 47.
                for (int i = 130; i < 142; i++)
                {
                    refrnNo = "G" + Convert.ToString(i);
                    refrnDate = "O" + Convert.ToString(i);

                    if (shrim.get_Range(refrnNo, mv).Value2 != "" && shrim.get_Range(refrnNo, mv).Value2 != null)
                    {
                        shSummay.Cells[rowcount, col] = shrim.get_Range(refrnNo, mv).Value2;
                        // The date is passed through Fun.FormatSheetDate before it is stored
                        // beside its reference number in col + 1.
                        shSummay.Cells[rowcount, col + 1] = Fun.FormatSheetDate((object)shrim.get_Range(refrnDate, mv).Value2);
                        ++rowcount;
                    }
                }


                // The second reference list starts its own packing at row 61. It reads numbers
                // from K145 to K149 and dates from U, and fills at most five rows.
                rowcount = 61;

                for (int i = 145; i < 150; i++)
                {
                    refrnNo = "K" + Convert.ToString(i);
                    refrnDate = "U" + Convert.ToString(i);

                    if (shrim.get_Range(refrnNo, mv).Value2 != "" && shrim.get_Range(refrnNo, mv).Value2 != null)
                    {
                        shSummay.Cells[rowcount, col] = shrim.get_Range(refrnNo, mv).Value2;
                        shSummay.Cells[rowcount, col + 1] = Fun.FormatSheetDate((object)shrim.get_Range(refrnDate, mv).Value2);
                        ++rowcount;
                    }
                }


            }
            catch (Exception ex)
            {
                // Any failure ends the copy at that point and is handed to Fun.RaiseError with the
                // method and file name. Cells already written to the summary workbook keep their
                // values.
                Fun.RaiseError(ex, "addVAT234summarysheet", "frmimportFromRem2.cs");
            }

        }
    }
}
