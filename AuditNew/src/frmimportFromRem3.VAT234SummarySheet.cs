/*
 * Copies one source worksheet's figures into the first three sheets of the summary workbook,
 * filling column col, and col + 1 for paired amounts and dates, so each call adds one column. The
 * shared field shSummay is pointed at sheet 1, then sheet 2, then sheet 3, in that order, and
 * every read uses get_Range with the shared field mv as its second argument. Fixed cells are
 * copied one to one. Rate rows are matched to, or appended under, their percentage label in column
 * A. Dated rows are packed upward so that blank source rows leave no gaps.
 */
using System;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.VisualBasic;
namespace AuditNew
{
    public partial class frmimportFromRem3 : Form
    {
    
    /// <summary>
    /// shrim is read and the summary workbook is written. col is the Excel column (counted from 1)
    /// for this source, and col + 1 is also written, because rate amounts and dates land there.
    /// Calling again with the same col overwrites that column.
    /// </summary>
    private void addVAT234summarysheet(Excel.Worksheet shrim, long col)
        {
            // Every write is inside the try, so a failure part way leaves the cells already
            // written in place; nothing is rolled back.
            try
            {
                // On sheet 1, rows 6 to 20 take V32 to V46 one row apart, so each summary row is
                // the source row minus 26.
                shSummay = (Excel.Worksheet)wbSummary.Worksheets[1];
                shSummay.Cells[6, col] = shrim.get_Range("V32", mv).Value2;
                shSummay.Cells[7, col] = shrim.get_Range("V33", mv).Value2;
                shSummay.Cells[8, col] = shrim.get_Range("V34", mv).Value2;
                shSummay.Cells[9, col] = shrim.get_Range("V35", mv).Value2;
                shSummay.Cells[10, col] = shrim.get_Range("V36", mv).Value2;
                shSummay.Cells[11, col] = shrim.get_Range("V37", mv).Value2;
                shSummay.Cells[12, col] = shrim.get_Range("V38", mv).Value2;
                // Rows 13 and 14 read Q39 and Q40 from column Q, breaking the column V pattern of
                // the rows around them.
                shSummay.Cells[13, col] = shrim.get_Range("Q39", mv).Value2;
                shSummay.Cells[14, col] = shrim.get_Range("Q40", mv).Value2;
                shSummay.Cells[15, col] = shrim.get_Range("V41", mv).Value2;
                shSummay.Cells[16, col] = shrim.get_Range("V42", mv).Value2;
                shSummay.Cells[17, col] = shrim.get_Range("V43", mv).Value2;
                shSummay.Cells[18, col] = shrim.get_Range("V44", mv).Value2;
                shSummay.Cells[19, col] = shrim.get_Range("V45", mv).Value2;
                shSummay.Cells[20, col] = shrim.get_Range("V46", mv).Value2;

                // r is used only later, as the next free output row of the dated lists on sheet 3.
                int r = 0;
                string cellf, cellg, cellv, s = "";
                // Source rows 50 to 53 hold a rate in F and its two amounts in J and V; rows with
                // a blank rate are skipped.
                for (int row = 50; row < 54; row++)
                {
                    cellf = "F" + Convert.ToString(row);
                    cellg = "J" + Convert.ToString(row);
                    cellv = "V" + Convert.ToString(row);
                    // An empty string and a null Value2 both count as blank, and only rows with a
                    // rate go on.
                    if (shrim.get_Range(cellf, mv).Value2 != "" && shrim.get_Range(cellf, mv).Value2 != null)
                    {
                        // The rate becomes a bare number string s. The texts "4%" and "12.5%" are
                        // taken as written. Anything else must convert to a double fraction, for
                        // example 0.25 gives 0.25 * 100 = 25 and s = "25". A value that cannot
                        // convert throws, which ends the whole copy through the catch.
                        if ((shrim.get_Range(cellf, mv).Value2).ToString() == "4%")
                        {
                            s = "4";
                        }
                        else if ((shrim.get_Range(cellf, mv).Value2).ToString() == "12.5%")
                        {
                            s = "12.5";
                        }
                        else
                        {
                            s = (Convert.ToDouble(shrim.get_Range(cellf, mv).Value2) * 100).ToString();
                        }
                        // Column A of summary rows 25 to 31 works as a label table. The first row
                        // whose label equals s + "%" receives the amounts. If an empty label cell
                        // is reached first, the label is written there and that row is claimed. If
                        // all seven rows hold other labels, this rate is dropped without notice.
                        for (int i = 25; i < 32; i++)
                        {
                            if ((shSummay.get_Range("A" + i, mv).Value2) != "" && (shSummay.get_Range("A" + i, mv).Value2) != null)
                            {
                                // The match compares text, so an A cell holding "25%" matches s =
                                // "25".
                                if (Convert.ToString(shSummay.get_Range("A" + i, mv).Value2) == s + "%")
                                {
                                    shSummay.Cells[i, col] = shrim.get_Range(cellg, mv).Value2;
                                    shSummay.Cells[i, col + 1] = shrim.get_Range(cellv, mv).Value2;
                                    break;
                                }
                            }
                            else
                            {
                                // Writing the label means later source rows, and later calls for
                                // other columns, find this rate on the same row.
                                shSummay.Cells[i, 1] = s + "%";
                                shSummay.Cells[i, col] = shrim.get_Range(cellg, mv).Value2;
                                shSummay.Cells[i, col + 1] = shrim.get_Range(cellv, mv).Value2;
                                break;
                            }
                        }
                    }

                }
                // The same matching runs for source rows 57 to 59, against the label table in
                // summary rows 35 to 50.
                for (int row = 57; row < 60; row++)
                {
                    cellf = "F" + Convert.ToString(row);
                    cellg = "J" + Convert.ToString(row);
                    cellv = "V" + Convert.ToString(row);
                    if (shrim.get_Range(cellf, mv).Value2 != "" && shrim.get_Range(cellf, mv).Value2 != null)
                    {
                        if ((shrim.get_Range(cellf, mv).Value2).ToString() == "4%")
                        {
                            s = "4";
                        }
                        else if ((shrim.get_Range(cellf, mv).Value2).ToString() == "12.5%")
                        {
                            s = "12.5";
                        }
                        else
                        {
                            s = (Convert.ToDouble(shrim.get_Range(cellf, mv).Value2) * 100).ToString();
                        }
                        for (int i = 35; i < 51; i++)
                        {
                            if ((shSummay.get_Range("A" + i, mv).Value2) != "" && (shSummay.get_Range("A" + i, mv).Value2) != null)
                            {
                                if (Convert.ToString(shSummay.get_Range("A" + i, mv).Value2) == s + "%")
                                {
                                    shSummay.Cells[i, col] = shrim.get_Range(cellg, mv).Value2;
                                    shSummay.Cells[i, col + 1] = shrim.get_Range(cellv, mv).Value2;
                                    break;
                                }
                            }
                            else
                            {
                                shSummay.Cells[i, 1] = s + "%";
                                shSummay.Cells[i, col] = shrim.get_Range(cellg, mv).Value2;
                                shSummay.Cells[i, col + 1] = shrim.get_Range(cellv, mv).Value2;
                                break;
                            }
                        }
                    }

                }
                // Row 52 takes the J61 and V61 pair, while row 53 takes only V62, into column col.
                shSummay.Cells[52, col] = shrim.get_Range("J61", mv).Value2;
                shSummay.Cells[52, col + 1] = shrim.get_Range("V61", mv).Value2;
                shSummay.Cells[53, col] = shrim.get_Range("V62", mv).Value2;
                // On sheet 2, rows 6 to 20 take V65 to V79, so each summary row is the source row
                // minus 59.
                shSummay = (Excel.Worksheet)wbSummary.Worksheets[2];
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
                // Rates in F82 to F86 go into a label table at sheet 2 rows 24 to 41, with the
                // same match-or-claim rules as the sheet 1 tables.
                for (int row = 82; row < 87; row++)
                {
                    cellf = "F" + Convert.ToString(row);
                    cellg = "J" + Convert.ToString(row);
                    cellv = "V" + Convert.ToString(row);
                    if (shrim.get_Range(cellf, mv).Value2 != "" && shrim.get_Range(cellf, mv).Value2 != null)
                    {
                        if ((shrim.get_Range(cellf, mv).Value2).ToString() == "4%")
                        {
                            s = "4";
                        }
                        else if ((shrim.get_Range(cellf, mv).Value2).ToString() == "12.5%")
                        {
                            s = "12.5";
                        }
                        else
                        {
                            s = (Convert.ToDouble(shrim.get_Range(cellf, mv).Value2) * 100).ToString();
                        }
                        for (int i = 24; i < 42; i++)
                        {
                            if ((shSummay.get_Range("A" + i, mv).Value2) != "" && (shSummay.get_Range("A" + i, mv).Value2) != null)
                            {
                                if (Convert.ToString(shSummay.get_Range("A" + i, mv).Value2) == s + "%")
                                {
                                    shSummay.Cells[i, col] = shrim.get_Range(cellg, mv).Value2;
                                    shSummay.Cells[i, col + 1] = shrim.get_Range(cellv, mv).Value2;
                                    break;
                                }
                            }
                            else
                            {
                                shSummay.Cells[i, 1] = s + "%";
                                shSummay.Cells[i, col] = shrim.get_Range(cellg, mv).Value2;
                                shSummay.Cells[i, col + 1] = shrim.get_Range(cellv, mv).Value2;
                                break;
                            }
                        }
                    }
                }
                // On sheet 3, S90 to S92 fill rows 6 to 8 in col, and Y90 to Y96 fill rows 6 to 12
                // in col + 1, so rows 6 to 8 carry values in both columns.
                shSummay = (Excel.Worksheet)wbSummary.Worksheets[3];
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
                // Y97 is not read; rows 13 and 14 take Y98 and Y99.
                shSummay.Cells[13, col + 1] = shrim.get_Range("Y98", mv).Value2;
                shSummay.Cells[14, col + 1] = shrim.get_Range("Y99", mv).Value2;
                // V103 to V124 map into rows 18 to 40 with gaps. Summary rows 25, 36 and 39 are
                // left unwritten, and V120 and V123 are never read.
                shSummay.Cells[18, col] = shrim.get_Range("V103", mv).Value2;
                shSummay.Cells[19, col] = shrim.get_Range("V104", mv).Value2;
                shSummay.Cells[20, col] = shrim.get_Range("V105", mv).Value2;
                shSummay.Cells[21, col] = shrim.get_Range("V106", mv).Value2;
                shSummay.Cells[22, col] = shrim.get_Range("V107", mv).Value2;
                shSummay.Cells[23, col] = shrim.get_Range("V108", mv).Value2;
                shSummay.Cells[24, col] = shrim.get_Range("V109", mv).Value2;
                // From this row on, the summary row is the source row minus 84 instead of minus
                // 85, which skips summary row 25.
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
                // The first dated list starts at row 46 and grows by one row for each non-blank
                // source row.
                r = 46;
                // Source rows 130 to 141 hold a value in G and its date in O. Non-blank G rows are
                // packed into consecutive summary rows, so if only G130 and G133 are filled, they
                // go to rows 46 and 47. With at most 12 rows, this list ends by row 57, below the
                // next list at row 61.
                for (int row = 130; row < 142; row++)
                {
                    cellg = "G" + Convert.ToString(row);
                    cellv = "O" + Convert.ToString(row);
                    if (shrim.get_Range(cellg, mv).Value2 != "" && shrim.get_Range(cellg, mv).Value2 != null)
                    {
                        shSummay.Cells[r, col] = shrim.get_Range(cellg, mv).Value2;
                        // The O cell is passed through Fun.FormatSheetDate before it is written to
                        // col + 1.
                        shSummay.Cells[r, col + 1] = Fun.FormatSheetDate(shrim.get_Range(cellv, mv).Value2);
                        r = r + 1;


                    }
                }
                // The second list always restarts at row 61, however many rows the first list
                // used.
                r = 61;
                // Rows 145 to 149 use K for the value and U for the date, giving at most five
                // rows, 61 to 65.
                for (int row = 145; row < 150; row++)
                {
                    cellg = "K" + row;
                    cellv = "U" + row;
                    if (shrim.get_Range(cellg, mv).Value2 != "" && shrim.get_Range(cellg, mv).Value2 != null)
                    {
                        shSummay.Cells[r, col] = shrim.get_Range(cellg, mv).Value2;
                        shSummay.Cells[r, col + 1] = Fun.FormatSheetDate(shrim.get_Range(cellv, mv).Value2);
                        r = r + 1;
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception from any step is handed to Fun.RaiseError together with this
                // method's name and the file name.
                Fun.RaiseError(ex, "addVAT234summarysheet", "frmimportFromRem3.cs");
            }
        }
}
}
