/*
 * Copies figures from one source worksheet, shrim, into the first three sheets of the summary
 * workbook wbSummary, in column col and sometimes col + 1. Sheets 1 and 2 get fixed cells plus
 * rate lines, which are matched to rows by the percentage label in column A. Sheet 3 gets fixed
 * cells plus two lists of value and date pairs, packed into consecutive rows. The shared field
 * shSummay is pointed at each sheet in turn, so every write goes to whichever sheet was assigned
 * last.
 */
using System;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using Microsoft.VisualBasic;
namespace AuditNew
{
    public partial class frmimportFromRem3 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Rate lines and sheet 3 also write to col + 1, so this call fills two adjacent summary
        /// columns, not one.
        /// </summary>
        private void addVAT231summarysheet(Microsoft.Office.Interop.Excel.Worksheet shrim, long col)
        {
            try
            {
                // Excel interop collections are 1-based, so index 1 is the workbook's first sheet.
                shSummay = (Microsoft.Office.Interop.Excel.Worksheet)wbSummary.Worksheets[1];
                shSummay.Cells[6, col] = shrim.get_Range("V23").Value2;
                shSummay.Cells[7, col] = shrim.get_Range("V24").Value2;
                shSummay.Cells[8, col] = shrim.get_Range("V25").Value2;
                shSummay.Cells[9, col] = shrim.get_Range("V26").Value2;
                shSummay.Cells[10, col] = shrim.get_Range("V27").Value2;
                shSummay.Cells[11, col] = shrim.get_Range("P28").Value2;
                shSummay.Cells[12, col] = shrim.get_Range("P29").Value2;
                shSummay.Cells[13, col] = shrim.get_Range("V30").Value2;
                shSummay.Cells[14, col] = shrim.get_Range("V31").Value2;
                shSummay.Cells[15, col] = shrim.get_Range("V32").Value2;
                shSummay.Cells[16, col] = shrim.get_Range("V33").Value2;
                shSummay.Cells[17, col] = shrim.get_Range("V34").Value2;
                shSummay.Cells[18, col] = shrim.get_Range("V35").Value2;
                // Source rows 38 to 43 are rate lines: F holds the rate as a fraction, and J and V
                // hold the two amounts written to col and col + 1. Rows with a blank rate are
                // skipped.
                for (int i = 38; i <= 43; i++)
                {
                    string F = "F" + i.ToString();
                    string J = "J" + i;
                    string V = "V" + i;
                    if (!(shrim.get_Range(F).Value2 == "" || shrim.get_Range(F).Value2 == null))
                    {
                        // Summary rows 22 to 40 act as a table keyed by the label in column A. A
                        // matching label receives the amounts. The first blank label is claimed
                        // for a new rate, so labels build up across calls. For example, F38 = 0.16
                        // gives "16%". If A22 already reads "5%" and A23 is blank, A23 becomes
                        // "16%". If all 19 rows hold other labels, the rate line is not written.
                        for (int p = 22; p <= 40; p++)
                        {
                            if (!(shSummay.get_Range("A" + p).Value2 == "" || shSummay.get_Range("A" + p).Value2 == null))
                            {
                                // The match is on text: the label must equal the rate times 100,
                                // converted to a string, followed by "%".
                                if (System.Convert.ToString(shSummay.get_Range("A" + p).Value2) == System.Convert.ToString(System.Convert.ToDouble(shrim.get_Range(F).Value2) * 100) + "%")
                                {
                                    shSummay.Cells[p, col] = shrim.get_Range(J).Value2;
                                    shSummay.Cells[p, col + 1] = shrim.get_Range(V).Value2;
                                    // The break stops the scan so that each rate line fills only
                                    // one summary row.
                                    break;
                                }
                            }
                            else
                            {
                                // Writing the label into column A lets later rate lines, and later
                                // calls for other columns, find this row again.
                                shSummay.Cells[p, 1] = (System.Convert.ToDouble(shrim.get_Range(F).Value2) * 100).ToString() + "%";
                                shSummay.Cells[p, col] = shrim.get_Range(J).Value2;
                                shSummay.Cells[p, col + 1] = shrim.get_Range(V).Value2;
                                break;
                            }
                        }

                    }
                }
                // The rate block total from V46 goes to row 41, just below the rate rows.
                shSummay.Cells[41, col] = shrim.get_Range("V46").Value2;
                // From here on, shSummay refers to the second sheet.
                shSummay = (Microsoft.Office.Interop.Excel.Worksheet)wbSummary.Worksheets[2];
                shSummay.Cells[6, col] = shrim.get_Range("V50").Value2;
                shSummay.Cells[7, col] = shrim.get_Range("V51").Value2;
                shSummay.Cells[8, col] = shrim.get_Range("V52").Value2;
                shSummay.Cells[9, col] = shrim.get_Range("V53").Value2;
                shSummay.Cells[10, col] = shrim.get_Range("V54").Value2;
                shSummay.Cells[11, col] = shrim.get_Range("V55").Value2;
                shSummay.Cells[12, col] = shrim.get_Range("V56").Value2;
                shSummay.Cells[13, col] = shrim.get_Range("V57").Value2;
                shSummay.Cells[14, col] = shrim.get_Range("V58").Value2;
                shSummay.Cells[15, col] = shrim.get_Range("V59").Value2;
                shSummay.Cells[16, col] = shrim.get_Range("V60").Value2;
                shSummay.Cells[17, col] = shrim.get_Range("V61").Value2;
                shSummay.Cells[18, col] = shrim.get_Range("V62").Value2;
                // Source rows 67 to 71 use the same label matching. Here it runs against summary
                // rows 23 to 41, one row lower than on the first sheet.
                for (int i = 67; i <= 71; i++)
                {
                    string F = "F" + i;
                    string J = "J" + i;
                    string V = "V" + i;
                    if (!(shrim.get_Range(F).Value2 == "" || shrim.get_Range(F).Value2 == null))
                    {
                        for (int p = 23; p <= 41; p++)
                        {
                            if (!(shSummay.get_Range("A" + p).Value2 == "" || shSummay.get_Range("A" + p).Value2 == null))
                            {

                                if (System.Convert.ToString(shSummay.get_Range("A" + p).Value2) == System.Convert.ToString(System.Convert.ToDouble(shrim.get_Range(F).Value2) * 100) + "%")
                                {
                                    shSummay.Cells[p, col] = shrim.get_Range(J).Value2;
                                    shSummay.Cells[p, col + 1] = shrim.get_Range(V).Value2;
                                    break;
                                }
                            }
                            else
                            {
                                shSummay.Cells[p, 1] = (System.Convert.ToDouble(shrim.get_Range(F).Value2) * 100).ToString() + "%";
                                shSummay.Cells[p, col] = shrim.get_Range(J).Value2;
                                shSummay.Cells[p, col + 1] = shrim.get_Range(V).Value2;
                                break;
                            }
                        }
                    }
                }
                // On the third sheet, source columns S and Y become col and col + 1. Rows 10 to 12
                // take only the Y value.
                shSummay = (Microsoft.Office.Interop.Excel.Worksheet)wbSummary.Worksheets[3];
                shSummay.Cells[6, col] = shrim.get_Range("S76").Value2;
                shSummay.Cells[7, col] = shrim.get_Range("S77").Value2;
                shSummay.Cells[8, col] = shrim.get_Range("S78").Value2;
                shSummay.Cells[9, col] = shrim.get_Range("S79").Value2;
                shSummay.Cells[6, col + 1] = shrim.get_Range("Y76").Value2;
                shSummay.Cells[7, col + 1] = shrim.get_Range("Y77").Value2;
                shSummay.Cells[8, col + 1] = shrim.get_Range("Y78").Value2;
                shSummay.Cells[9, col + 1] = shrim.get_Range("Y79").Value2;
                shSummay.Cells[10, col + 1] = shrim.get_Range("Y80").Value2;
                shSummay.Cells[11, col + 1] = shrim.get_Range("Y81").Value2;
                shSummay.Cells[12, col + 1] = shrim.get_Range("Y82").Value2;
                // Summary rows 22, 31 and 34 are left unwritten, and source rows V93 and V104 are
                // not read. The offset is 71 for source rows 86 to 101 and 70 from V102 onward.
                shSummay.Cells[15, col] = shrim.get_Range("V86").Value2;
                shSummay.Cells[16, col] = shrim.get_Range("V87").Value2;
                shSummay.Cells[17, col] = shrim.get_Range("V88").Value2;
                shSummay.Cells[18, col] = shrim.get_Range("V89").Value2;
                shSummay.Cells[19, col] = shrim.get_Range("V90").Value2;
                shSummay.Cells[20, col] = shrim.get_Range("V91").Value2;
                shSummay.Cells[21, col] = shrim.get_Range("V92").Value2;
                shSummay.Cells[23, col] = shrim.get_Range("V94").Value2;
                shSummay.Cells[24, col] = shrim.get_Range("V95").Value2;
                shSummay.Cells[25, col] = shrim.get_Range("V96").Value2;
                shSummay.Cells[26, col] = shrim.get_Range("V97").Value2;
                shSummay.Cells[27, col] = shrim.get_Range("V98").Value2;
                shSummay.Cells[28, col] = shrim.get_Range("V99").Value2;
                shSummay.Cells[29, col] = shrim.get_Range("V100").Value2;
                shSummay.Cells[30, col] = shrim.get_Range("V101").Value2;
                shSummay.Cells[32, col] = shrim.get_Range("V102").Value2;
                shSummay.Cells[33, col] = shrim.get_Range("V103").Value2;
                shSummay.Cells[35, col] = shrim.get_Range("V105").Value2;
                shSummay.Cells[36, col] = shrim.get_Range("V106").Value2;
                shSummay.Cells[37, col] = shrim.get_Range("V107").Value2;
                // n is the next free summary row. Non-blank G values from source rows 111 to 122
                // are packed from row 43 with no gaps, using at most rows 43 to 54. For example,
                // if only G111 and G114 are filled, they land on rows 43 and 44.
                int n = 43;
                for (int i = 111; i <= 122; i++)
                {
                    string G = "G" + i;
                    string O = "O" + i;
                    if (!(shrim.get_Range(G).Value2 == "" || shrim.get_Range(G).Value2 == null))
                    {
                        shSummay.Cells[n, col] = shrim.get_Range(G).Value2;
                        // The matching O cell is passed through Fun.FormatSheetDate before it is
                        // written beside the value.
                        shSummay.Cells[n, col + 1] = Fun.FormatSheetDate(shrim.get_Range(O).Value2);
                        n = n + 1;
                    }
                }
                // The second list restarts at row 58. Non-blank K values from source rows 126 to
                // 130 take up to rows 58 to 62, each with its U date run through
                // Fun.FormatSheetDate.
                n = 58;
                for (int i = 126; i <= 130; i++)
                {
                    string K = "K" + i;
                    string U = "U" + i;
                    if (!(shrim.get_Range(K).Value2 == "" || shrim.get_Range(K).Value2 == null))
                    {
                        shSummay.Cells[n, col] = shrim.get_Range(K).Value2;
                        shSummay.Cells[n, col + 1] = Fun.FormatSheetDate(shrim.get_Range(U).Value2);
                        n = n + 1;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception ends the copy at that point. Cells already written stay in place,
                // and the exception is handed to Fun.RaiseError along with the method and file
                // names.
                Fun.RaiseError(ex, "addVAT231summarysheet", "frmimportFromRem3.cs");
            }
        }
    }
}
