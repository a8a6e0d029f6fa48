/*
 * Copies one source worksheet's figures into a single column pair of the summary workbook's fourth
 * and fifth sheets, so calling it once per source sheet with a different column builds a
 * side-by-side comparison. Fixed cells are copied one to one. Percentage-keyed rows are matched
 * against, or appended to, the labels in column A, so those labels are shared by every column
 * already written. Dated lists are packed into consecutive rows. The shared shSummay field is
 * reassigned along the way and is left pointing at the fifth sheet.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;

namespace AuditNew
{
    public partial class frmimportFromRem2
    {
        /// <summary>
        /// Writes into column col and, for paired values, col + 1 of the summary sheets, reading
        /// every value from shrim.
        /// </summary>
        private void addCSTsummarysheet(Worksheet shrim, long col)
        {
            try
            {
                // Excel's Worksheets collection is 1-based, so index 4 is the fourth sheet;
                // shSummay is a class field, so other methods see this reassignment.
                shSummay = (Microsoft.Office.Interop.Excel.Worksheet)wbSummary.Worksheets[4];
                shSummay.Cells[6, col] = shrim.get_Range("V21", mv).Value2;//existing dock
                shSummay.Cells[7, col] = shrim.get_Range("V22", mv).Value2;
                shSummay.Cells[8, col] = shrim.get_Range("V23", mv).Value2;
                shSummay.Cells[9, col] = shrim.get_Range("V24", mv).Value2;
                shSummay.Cells[10, col] = shrim.get_Range("V25", mv).Value2;
                shSummay.Cells[11, col] = shrim.get_Range("V26", mv).Value2;
                shSummay.Cells[12, col] = shrim.get_Range("V27", mv).Value2;
                shSummay.Cells[13, col] = shrim.get_Range("V28", mv).Value2;
                shSummay.Cells[14, col] = shrim.get_Range("V29", mv).Value2;
                shSummay.Cells[15, col] = shrim.get_Range("V30", mv).Value2;
                shSummay.Cells[16, col] = shrim.get_Range("V31", mv).Value2;
                shSummay.Cells[17, col] = shrim.get_Range("V32", mv).Value2;
                shSummay.Cells[18, col] = shrim.get_Range("V33", mv).Value2;
                // Source row V34 is skipped, so summary rows 19 to 21 take V35 to V37 while rows 6
                // to 18 take V21 to V33.
                shSummay.Cells[19, col] = shrim.get_Range("V35", mv).Value2;
                shSummay.Cells[20, col] = shrim.get_Range("V36", mv).Value2;
                shSummay.Cells[21, col] = shrim.get_Range("V37", mv).Value2;
                // First of three blocks with the same shape: source rows 42 to 46 feed summary
                // rows 24 to 44, rows 52 to 56 feed rows 48 to 68, and rows 60 to 64 feed rows 72
                // to 92.
                for (int i = 42; i <= 46; i++)
                {
                    string strRange1 = "G" + i.ToString();
                    string strRange2 = "O" + i.ToString();
                    string strRange3 = "Y" + i.ToString();
                    // A blank or null G cell means the row has no rate, so it is skipped;
                    // Convert.ToString turns a null object into an empty string, so the first test
                    // also rejects null.
                    if (Convert.ToString((object)shrim.get_Range(strRange1, mv).Value2) != "" && (object)shrim.get_Range(strRange1, mv).Value2 != null)
                    {
                        // Scans the block's label rows top-down; the first row whose label
                        // matches, or the first empty label row, receives the values, and break
                        // stops the scan.
                        for (int j = 24; j <= 44; j++)
                        {
                            if (Convert.ToString((object)shSummay.get_Range("A" + j, mv).Value2) != "" && (object)shSummay.get_Range("A" + j, mv).Value2 != null)
                            {
                                // The rate is turned into a label by multiplying by 100 and
                                // appending "%", so a G value of 0.05 gives "5"+"%" = "5%", which
                                // must equal column A's text exactly to count as the same row. A
                                // non-empty label that differs is passed over.
                                if ((Convert.ToString(shSummay.get_Range("A" + j, mv).Value2)) == ((Convert.ToString((Convert.ToDouble(shrim.get_Range(strRange1, mv).Value2) * 100)) + "%")))
                                {
                                    shSummay.Cells[j, col] = shrim.get_Range(strRange2, mv).Value2;
                                    shSummay.Cells[j, col + 1] = shrim.get_Range(strRange3, mv).Value2;
                                    break;
                                }
                            }

                            else
                            {
                                // No earlier column used this rate, so it is written as a new
                                // label in column A. Later calls with other columns then find and
                                // reuse this row. If all 21 rows hold other labels, the rate's
                                // values are not written at all.
                                shSummay.Cells[j, 1] = (Convert.ToDouble(shrim.get_Range(strRange1, mv).Value2) * 100).ToString() + "%";
                                shSummay.Cells[j, col] = shrim.get_Range(strRange2, mv).Value2;
                                shSummay.Cells[j, col + 1] = shrim.get_Range(strRange3, mv).Value2;
                                break;
                            }
                        }
                    }
                }
                // Same match-or-append logic as the first block, using source rows 52 to 56 and
                // summary rows 48 to 68.
                for (int i = 52; i <= 56; i++)
                {
                    string strRange1 = "G" + i.ToString();
                    string strRange2 = "O" + i.ToString();
                    string strRange3 = "Y" + i.ToString();
                    if (Convert.ToString((object)shrim.get_Range(strRange1, mv).Value2) != "" && (object)shrim.get_Range(strRange1, mv).Value2 != null)
                    {
                        for (int j = 48; j <= 68; j++)
                        {
                            if (Convert.ToString((object)shSummay.get_Range("A" + j, mv).Value2) != "" && (object)shSummay.get_Range("A" + j, mv).Value2 != null)
                            {
                                if ((Convert.ToString(shSummay.get_Range("A" + j, mv).Value2)) == ((Convert.ToString((Convert.ToDouble(shrim.get_Range(strRange1, mv).Value2) * 100)) + "%")))
                                {
                                    shSummay.Cells[j, col] = shrim.get_Range(strRange2, mv).Value2;
                                    shSummay.Cells[j, col + 1] = shrim.get_Range(strRange3, mv).Value2;
                                    break;
                                }
                            }
                            else
                            {
                                shSummay.Cells[j, 1] = (Convert.ToDouble(shrim.get_Range(strRange1, mv).Value2) * 100).ToString() + "%";
                                shSummay.Cells[j, col] = shrim.get_Range(strRange2, mv).Value2;
                                shSummay.Cells[j, col + 1] = shrim.get_Range(strRange3, mv).Value2;
                                break;
                            }
                        }
                    }
                }
                // Same logic again for source rows 60 to 64 and summary rows 72 to 92.
                for (int i = 60; i <= 64; i++)
                {
                    string strRange1 = "G" + i.ToString();
                    string strRange2 = "O" + i.ToString();
                    string strRange3 = "Y" + i.ToString();
                    if (Convert.ToString((object)shrim.get_Range(strRange1, mv).Value2) != "" && (object)shrim.get_Range(strRange1, mv).Value2 != null)
                    {
                        for (int j = 72; j <= 92; j++)
                        {
                            if (Convert.ToString((object)shSummay.get_Range("A" + j, mv).Value2) != "" && (object)shSummay.get_Range("A" + j, mv).Value2 != null)
                            {
                                if ((Convert.ToString(shSummay.get_Range("A" + j, mv).Value2)) == ((Convert.ToString((Convert.ToDouble(shrim.get_Range(strRange1, mv).Value2) * 100)) + "%")))
                                {
                                    shSummay.Cells[j, col] = shrim.get_Range(strRange2, mv).Value2;
                                    shSummay.Cells[j, col + 1] = shrim.get_Range(strRange3, mv).Value2;
                                    break;
                                }
                            }
                            else
                            {
                                shSummay.Cells[j, 1] = (Convert.ToDouble(shrim.get_Range(strRange1, mv).Value2) * 100).ToString() + "%";
                                shSummay.Cells[j, col] = shrim.get_Range(strRange2, mv).Value2;
                                shSummay.Cells[j, col + 1] = shrim.get_Range(strRange3, mv).Value2;
                                break;
                            }
                        }
                    }
                }
                // Switches to the fifth sheet; from here on shSummay refers to it.
                shSummay = (Microsoft.Office.Interop.Excel.Worksheet)wbSummary.Worksheets[5];
                shSummay.Cells[5, col] = shrim.get_Range("Y66", mv).Value2;
                shSummay.Cells[6, col] = shrim.get_Range("Y67", mv).Value2;
                shSummay.Cells[7, col] = shrim.get_Range("Y68", mv).Value2;
                shSummay.Cells[8, col] = shrim.get_Range("Y69", mv).Value2;
                shSummay.Cells[9, col] = shrim.get_Range("Y70", mv).Value2;
                shSummay.Cells[10, col] = shrim.get_Range("Y71", mv).Value2;
                // Summary row 11 is left untouched, so rows 12 to 22 read Y72 to Y82.
                shSummay.Cells[12, col] = shrim.get_Range("Y72", mv).Value2;
                shSummay.Cells[13, col] = shrim.get_Range("Y73", mv).Value2;
                shSummay.Cells[14, col] = shrim.get_Range("Y74", mv).Value2;
                shSummay.Cells[15, col] = shrim.get_Range("Y75", mv).Value2;
                shSummay.Cells[16, col] = shrim.get_Range("Y76", mv).Value2;
                shSummay.Cells[17, col] = shrim.get_Range("Y77", mv).Value2;
                shSummay.Cells[18, col] = shrim.get_Range("Y78", mv).Value2;
                shSummay.Cells[19, col] = shrim.get_Range("Y79", mv).Value2;
                shSummay.Cells[20, col] = shrim.get_Range("Y80", mv).Value2;
                shSummay.Cells[21, col] = shrim.get_Range("Y81", mv).Value2;
                shSummay.Cells[22, col] = shrim.get_Range("Y82", mv).Value2;
                // Y83 is skipped and row 23 takes Y84.
                shSummay.Cells[23, col] = shrim.get_Range("Y84", mv).Value2;
                // j1 is the next free summary row; it starts at 26 and advances only when a value
                // is written.
                int j1 = 26;
                // Non-empty entries from source rows 87 to 98 are packed into consecutive rows, so
                // blanks leave no gaps. For example, if only G87 and G90 hold values, they land in
                // rows 26 and 27. At most 12 rows are used, ending at row 37.
                for (int i = 87; i <= 98; i++)
                {
                    string strRange1 = "G" + i.ToString();
                    string strRange2 = "O" + i.ToString();
                    if (Convert.ToString((object)shrim.get_Range(strRange1, mv).Value2) != "" && (object)shrim.get_Range(strRange1, mv).Value2 != null)
                    {
                        shSummay.Cells[j1, col] = shrim.get_Range(strRange1, mv).Value2;
                        // get_Value is used instead of Value2 because Value2 returns dates as
                        // serial numbers, while get_Value can return a DateTime that the
                        // dd/MM/yyyy format pattern applies to.
                        shSummay.Cells[j1, col + 1] = String.Format("{0:dd/MM/yyyy}", (object)shrim.get_Range(strRange2, mv).get_Value(mv));
                        j1++;
                    }
                }
               // The second list always starts at row 41, whatever number of rows the first list
               // used.
               j1 = 41;

                // Here column O holds the value and column Y the date, unlike the G/O pair above;
                // up to five entries fill rows 41 to 45.
                for (int i = 102; i <= 106; i++)
                {
                    string strRange1 = "O" + i.ToString();
                    string strRange2 = "Y" + i.ToString();
                    if (Convert.ToString((object)shrim.get_Range(strRange1, mv).Value2) != "" && (object)shrim.get_Range(strRange1, mv).Value2 != null)
                    {
                        shSummay.Cells[j1, col] = shrim.get_Range(strRange1, mv).Value2;
                        shSummay.Cells[j1, col + 1] = String.Format("{0:dd/MM/yyyy}", (object)shrim.get_Range(strRange2, mv).get_Value(mv));
                        j1++;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure is handed to Fun.RaiseError with the method and file name. Cells
                // written before the failure stay in the summary workbook, and the remaining steps
                // are not run.
                Fun.RaiseError(ex, "addCSTsummarysheet", "frmImportFromRem2.cs");
            }
        }
    }
}
