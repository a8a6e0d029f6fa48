/*
 * Copies one return's figures from a source worksheet into column col, and sometimes col + 1, of
 * the first three sheets of the summary workbook held in wbSummary. Fixed cells go to fixed
 * summary rows. Rate-keyed rows are matched against the rate labels in column A, and the first
 * empty label cell is claimed when no label matches. Dated lists are packed into consecutive
 * summary rows. The fields shSummay and shRange are reassigned before each sheet, so each block
 * writes to whichever sheet was selected just before it.
 */
using System;
using System.IO.Compression;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;

namespace AuditNew
{
    public partial class frmimportFromRem2 : System.Windows.Forms.Form
    {
        /// <summary>
        /// col is the summary column for this return. The rate rows and the dated lists also write
        /// col + 1, so the column to its right is overwritten too.
        /// </summary>
        public void addVAT232summarysheet(Microsoft.Office.Interop.Excel.Worksheet shrim, long col)
        {
            try
            {
                //Summary
                String SaleADD, Saletax, SaleBILL;
                string VS = "";
                SaleBILL = ""; Saletax = ""; SaleADD = ""; 
                // shRange is taken from this sheet's Cells and must be refreshed whenever shSummay
                // changes, or the fixed cells would land on the previous sheet.
                shSummay = (Worksheet)wbSummary.Sheets[1];
                shRange = shSummay.Cells;

                // Source rows 26 to 38 map to summary rows 7 to 19, leaving summary rows 11, 13
                // and 15 untouched; P33 is the only cell here not taken from column V.
                shRange.Cells[7, col] = shrim.get_Range("V26", mv).Value2;
                shRange.Cells[8, col] = shrim.get_Range("V27", mv).Value2;
                shRange.Cells[9, col] = shrim.get_Range("V28", mv).Value2;
                shRange.Cells[10, col] = shrim.get_Range("V29", mv).Value2;
                shRange.Cells[12, col] = shrim.get_Range("V31", mv).Value2;
                shRange.Cells[14, col] = shrim.get_Range("P33", mv).Value2;
                shRange.Cells[16, col] = shrim.get_Range("V35", mv).Value2;
                shRange.Cells[17, col] = shrim.get_Range("V36", mv).Value2;
                shRange.Cells[18, col] = shrim.get_Range("V37", mv).Value2;
                shRange.Cells[19, col] = shrim.get_Range("V38", mv).Value2;

                // Each of rows 41 to 47 holds a rate in F and two values in J and V, and rows with
                // an empty rate cell are skipped. A numeric rate is scaled into a label, for
                // example 0.25 becomes "25" and is matched as "25%", while the text "4%" is taken
                // as "4" directly.
                for (int i = 41; i <= 47; i++)
                {
                    SaleADD = "F" + Convert.ToString(i);
                    Saletax = "J" + Convert.ToString(i);
                    SaleBILL = "V" + Convert.ToString(i);

                    if (Convert.ToString(shrim.get_Range(SaleADD,mv).Value2) != "" && (object)shrim.get_Range(SaleADD,mv).Value2 != null)
                    {
                        if (shrim.get_Range(SaleADD).Value2.ToString() == "4%") 
                            VS = "4";
                        else VS = (Convert.ToDouble(shrim.get_Range(SaleADD).Value2) * 100).ToString();

                        // Scans label rows 23 to 40. A matching label receives the J and V values
                        // in col and col + 1. Otherwise the first empty label cell is given the
                        // new label and receives the values, which ends the scan. Labels written
                        // here stay, so later calls for other columns reuse the same rows. If the
                        // scan passes row 40 without a match or a free row, the values are not
                        // written.
                        for (int t = 23; t <= 40; t++)
                        {
                            if ((object)shSummay.get_Range("A" + t,mv).Value2 != (object)"" && (object)shSummay.get_Range("A" + t,mv).Value2 != null)
                            {
                                if (Convert.ToString(shSummay.get_Range("A" + t,mv).Value2) == VS + "%")
                                {
                                    shSummay.Cells[t, col] = shrim.get_Range(Saletax,mv).Value2;
                                    shSummay.Cells[t, col + 1] = shrim.get_Range(SaleBILL,mv).Value2;
                                    break;
                                }
                                
                            }
                            else
                            {
                                shSummay.Cells[t, 1] = VS + "%";
                                shSummay.Cells[t, col] = shrim.get_Range(Saletax,mv).Value2;
                                shSummay.Cells[t, col + 1] = shrim.get_Range(SaleBILL,mv).Value2;
                                break;
                            }
                        }
                    }
                }

                // Sheet 2 repeats the pattern: V50 to V62 go to rows 6 to 18, and rates from
                // source rows 65 to 69 are matched against labels in rows 22 to 40, starting one
                // row higher than on sheet 1.
                shSummay = (Worksheet)wbSummary.Sheets[2];
                shRange = shSummay.Cells;

                shRange.Cells[6, col] = shrim.get_Range("V50", mv).Value2;
                shRange.Cells[7, col] = shrim.get_Range("V51", mv).Value2; 
                shRange.Cells[8, col] = shrim.get_Range("V52", mv).Value2; 
                shRange.Cells[9, col] = shrim.get_Range("V53", mv).Value2; 
                shRange.Cells[10, col] = shrim.get_Range("V54", mv).Value2; 
                shRange.Cells[11, col] = shrim.get_Range("V55", mv).Value2; 
                shRange.Cells[12, col] = shrim.get_Range("V56", mv).Value2; 
                shRange.Cells[13, col] = shrim.get_Range("V57", mv).Value2; 
                shRange.Cells[14, col] = shrim.get_Range("V58", mv).Value2; 
                shRange.Cells[15, col] = shrim.get_Range("V59", mv).Value2; 
                shRange.Cells[16, col] = shrim.get_Range("V60", mv).Value2; 
                shRange.Cells[17, col] = shrim.get_Range("V61", mv).Value2; 
                shRange.Cells[18, col] = shrim.get_Range("V62", mv).Value2; 

                for (int i = 65; i <= 69; i++)
                {
                    SaleADD = "F" + Convert.ToString(i);
                    Saletax = "J" + Convert.ToString(i);
                    SaleBILL = "V" + Convert.ToString(i);

                    if (Convert.ToString(shrim.get_Range(SaleADD,mv).Value2) != "" && (object)shrim.get_Range(SaleADD,mv).Value2 != null)
                    {
                        if (shrim.get_Range(SaleADD).Value2.ToString() == "4%") 
                            VS = "4";
                        else VS = (Convert.ToDouble(shrim.get_Range(SaleADD).Value2) * 100).ToString();

                        for (int t = 22; t <= 40; t++)
                        {
                            if ((object)shSummay.get_Range("A" + t,mv).Value2 != (object)"" && (object)shSummay.get_Range("A" + t,mv).Value2 != null)
                            {
                                if (Convert.ToString(shSummay.get_Range("A" + t,mv).Value2) == VS + "%")
                                {
                                    shSummay.Cells[t, col] = shrim.get_Range(Saletax,mv).Value2;
                                    shSummay.Cells[t, col + 1] = shrim.get_Range(SaleBILL,mv).Value2;
                                    break;
                                }
                            }
                            else
                            {
                                shSummay.Cells[t, 1] = VS + "%";
                                shSummay.Cells[t, col] = shrim.get_Range(Saletax,mv).Value2;
                                shSummay.Cells[t, col + 1] = shrim.get_Range(SaleBILL,mv).Value2;
                                break;
                            }
                        }
                    }
                }

                // Sheet 3 takes fixed cells first, with S and Y cells from the same source row
                // placed side by side in col and col + 1, then two dated lists.
                shSummay = (Worksheet)wbSummary.Sheets[3];
                shRange = shSummay.Cells;

                shRange.Cells[6, col] = shrim.get_Range("S73",mv).Value2;
                shRange.Cells[7, col] = shrim.get_Range("S74",mv).Value2;
                shRange.Cells[8, col] = shrim.get_Range("S75",mv).Value2;
                shRange.Cells[6, col + 1] = shrim.get_Range("Y73",mv).Value2;
                shRange.Cells[7, col + 1] = shrim.get_Range("Y74",mv).Value2;
                shRange.Cells[8, col + 1] = shrim.get_Range("Y75",mv).Value2;
                shRange.Cells[9, col + 1] = shrim.get_Range("Y76",mv).Value2;
                shRange.Cells[10, col + 1] = shrim.get_Range("Y77",mv).Value2;
                shRange.Cells[11, col + 1] = shrim.get_Range("Y78",mv).Value2;
                shRange.Cells[12, col + 1] = shrim.get_Range("Y79",mv).Value2;
                shRange.Cells[15, col] = shrim.get_Range("V84",mv).Value2;
                shRange.Cells[16, col] = shrim.get_Range("V85",mv).Value2;
                shRange.Cells[17, col] = shrim.get_Range("V86",mv).Value2;
                shRange.Cells[18, col] = shrim.get_Range("V87",mv).Value2;
                shRange.Cells[19, col] = shrim.get_Range("V88",mv).Value2;
                shRange.Cells[20, col] = shrim.get_Range("V89",mv).Value2;
                shRange.Cells[22, col] = shrim.get_Range("V90",mv).Value2;
                shRange.Cells[23, col] = shrim.get_Range("V91",mv).Value2;
                shRange.Cells[24, col] = shrim.get_Range("V92",mv).Value2;
                shRange.Cells[25, col] = shrim.get_Range("V93",mv).Value2;
                shRange.Cells[26, col] = shrim.get_Range("V94",mv).Value2;
                shRange.Cells[27, col] = shrim.get_Range("V95",mv).Value2;
                shRange.Cells[29, col] = shrim.get_Range("V97",mv).Value2;
                shRange.Cells[30, col] = shrim.get_Range("V98",mv).Value2;
                shRange.Cells[32, col] = shrim.get_Range("V100",mv).Value2;
                shRange.Cells[33, col] = shrim.get_Range("V101",mv).Value2;
                shRange.Cells[35, col] = shrim.get_Range("V102",mv).Value2;

                // j is the next free summary row. Only source rows with a non-empty G cell are
                // written, so gaps in rows 106 to 117 are closed up; with all 12 filled, the list
                // occupies rows 39 to 50. The O cell passes through Fun.FormatSheetDate before
                // landing in col + 1.
                int j = 39;

                for (int i = 106; i <= 117; i++)
                {
                    Saletax = "G" + Convert.ToString(i);
                    SaleADD = "O" + Convert.ToString(i);

                    if ((object)shrim.get_Range(Saletax,mv).Value2 != (object)"" && (object)shrim.get_Range(Saletax,mv).Value2 != null)
                    {
                        shSummay.Cells[j, col] = shrim.get_Range(Saletax,mv).Value2;
                        shSummay.Cells[j, col + 1] = Fun.FormatSheetDate(shrim.get_Range(SaleADD,mv).Value2);
                        j++;
                    }
                }

                // The second list restarts at row 53 and packs K and U from rows 121 to 125, so it
                // uses at most rows 53 to 57.
                j = 53;
                for (int i = 121; i <= 125; i++)
                {
                    Saletax = "K" + i.ToString();
                    SaleADD = "U" + i.ToString();

                    if ((object)shrim.get_Range(Saletax,mv).Value2 != (object)"" && (object)shrim.get_Range(Saletax,mv).Value2 != null)
                    {
                        shSummay.Cells[j, col] = shrim.get_Range(Saletax,mv).Value2;
                        shSummay.Cells[j, col + 1] = Fun.FormatSheetDate(shrim.get_Range(SaleADD,mv).Value2);
                        j++;
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is handled here and not rethrown, so cells written before the
                // failure stay and the caller carries on.
                Fun.RaiseError(ex, "addVAT232summarysheet", "frmImportFromRem2.cs");
            }
        }
    }
}
