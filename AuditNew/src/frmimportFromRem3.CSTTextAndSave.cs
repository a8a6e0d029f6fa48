/*
 * Copies figures from a pipe-delimited text file into two worksheets of an open Excel workbook,
 * and saves CST figures held in memory to two SQL tables. addCSTsummarysheetText loads the file
 * into a fixed string grid, reads the version tag on the second line to pick a row layout, then
 * writes values into sheets 4 and 5 of wbSummary through the shared shSummay field. SaveToCST
 * opens Con if needed, inserts one detail row per filled rate slot into AuditDetails13new, then
 * inserts one summary row into scheduleVInew13 under the same excelAudit13new id. The filing-type
 * handler passes a period count to ControlVisible.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.IO;
using Microsoft.Office.Interop.Excel;
using System.Net.Mail;
using Microsoft.VisualBasic;
using System.Drawing.Printing;
namespace AuditNew
{
    public partial class frmimportFromRem3 : Form
    {
        /// <summary>
        /// Fills column col (and sometimes col + 1) of the summary workbook for one imported file.
        /// The file is read into the grid once, then every value comes from a fixed grid row at
        /// field index 4, or from fields 2 to 4 in the rate and date blocks. Any exception is
        /// passed to Fun.RaiseError, so the caller gets no error back. That includes a file longer
        /// than 300 lines or a line with more than 14 fields, which overflow the grid.
        /// </summary>
        private void addCSTsummarysheetText(string shrim,long col)
        {
            try
            {
                string b, e, i, k;
                int j, m, n;
                // p counts the lines read and so picks the grid row. Later it is reused as the
                // start row of each block.
                int p = 0;
                int rowCount = 300;
                const int cols = 14;
                int i1;
                String[] split;
                String s1;
                // Grid of 300 rows by 14 fields. Cells a short line does not reach stay null.
                String[,] Line = new String[rowCount, cols];
                String Path1 = @shrim;
                // FileShare.ReadWrite lets the file open even while another process still has it
                // open for writing.
                FileStream fs = new FileStream(Path1, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                StreamReader file = new StreamReader(fs);
                while (!file.EndOfStream)
                {
                    s1 = file.ReadLine();
                    // Field k of file line p goes to Line[p, k]. For example, "a|b|c" on the third
                    // line fills Line[2,0..2].
                    split = s1.Split('|');
                    for (i1 = 0; i1 <= split.Length - 1; i1++)
                        Line[p, i1] = split[i1];
                    p++;
                }
                file.Close();
                // The second line's first field is a version tag. These six tags use the longer
                // layout, in which each section starts a few rows later; any other tag, or a
                // missing one, falls to the else branch.
                if (Line[1, 0] == "Ver 1.5.0" || Line[1, 0] == "Ver 1.6.0" || Line[1, 0] == "Ver 1.7.0" || Line[1, 0] == "Ver 1.8.0" || Line[1, 0] == "Ver 1.8.1" || Line[1, 0] == "Ver 1.8.2")
                {
                    // Worksheet indexes in Excel interop start at 1, so this is the fourth sheet.
                    // Cells[row, col] is also 1-based.
                    shSummay = ((Worksheet)wbSummary.Worksheets[4]);
                    // Grid rows 24 to 36 go to sheet rows 6 to 18. Grid row 37 is skipped, so rows
                    // 38 to 40 land on sheet rows 19 to 21.
                    shSummay.Cells[6, col] = Line[24, 4];
                    shSummay.Cells[7, col] = Line[25, 4];
                    shSummay.Cells[8, col] = Line[26, 4];
                    shSummay.Cells[9, col] = Line[27, 4];
                    shSummay.Cells[10, col] = Line[28, 4];
                    shSummay.Cells[11, col] = Line[29, 4];
                    shSummay.Cells[12, col] = Line[30, 4];
                    shSummay.Cells[13, col] = Line[31, 4];
                    shSummay.Cells[14, col] = Line[32, 4];
                    shSummay.Cells[15, col] = Line[33, 4];
                    shSummay.Cells[16, col] = Line[34, 4];
                    shSummay.Cells[17, col] = Line[35, 4];
                    shSummay.Cells[18, col] = Line[36, 4];
                    shSummay.Cells[19, col] = Line[38, 4];
                    shSummay.Cells[20, col] = Line[39, 4];
                    shSummay.Cells[21, col] = Line[40, 4];
                    // First rate block: grid rows 45 to 49 hold a rate label (field 2) and two
                    // amounts (fields 3 and 4). Rows whose label is an empty string are skipped.
                    p = 45;
                    for (j = p; j <= 49; j++)
                    {
                        b = Line[j, 2];
                        e = Line[j, 3];
                        i = Line[j, 4];
                        if ((b != ""))
                        {
                            // Scans sheet rows 24 to 44 in column A for a row already labelled
                            // with this rate. It stops at the first match or at the first empty
                            // label. If all 21 rows hold other labels, the values are not written.
                            for (n = 24; n <= 44; n++)
                            {
                                // A column A cell counts as filled only if its value is neither
                                // null nor an empty string. An empty cell ends the scan and takes
                                // the new label.
                                if (shSummay.get_Range("A" + n, mv).Value2 != "" && shSummay.get_Range("A" + n, mv).Value2 != null)
                                {
                                    if ((Convert.ToDouble(shSummay.get_Range("A" + n, mv).Value2) * 100).ToString() + "%" == b)
                                    {
                                        shSummay.Cells[n, col] = e;
                                        shSummay.Cells[n, col + 1] = i;
                                        break;

                                    }
                                }
                                else
                                {
                                    // The first empty row found gets the label written to column
                                    // A, so later files with the same rate match it. Rows are
                                    // filled from the top without gaps.
                                    shSummay.Cells[n, 1] = b;
                                    shSummay.Cells[n, col] = e;
                                    shSummay.Cells[n, col + 1] = i;
                                    break;

                                }
                            }
                        }
                    }
                    // Second rate block: grid rows 55 to 59 go to sheet rows 48 to 68. Here the
                    // labels are compared as plain text.
                    p = 55;
                    for (j = p; j <= 59; j++)
                    {
                        b = Line[j, 2];
                        e = Line[j, 3];
                        i = Line[j, 4];
                        if ((b != ""))
                        {
                            for (n = 48; n <= 68; n++)
                            {
                                if (shSummay.get_Range("A" + n, mv).Value2 != "" && shSummay.get_Range("A" + n, mv).Value2 != null)
                                {
                                    if (Convert.ToString(shSummay.get_Range("A" + n, mv).Value2) == b)
                                    {
                                        shSummay.Cells[n, col] = e;
                                        shSummay.Cells[n, col + 1] = i;
                                        break;

                                    }
                                }
                                else
                                {
                                    shSummay.Cells[n, 1] = b;
                                    shSummay.Cells[n, col] = e;
                                    shSummay.Cells[n, col + 1] = i;
                                    break;

                                }
                            }
                        }
                    }

                    // Third rate block: grid rows 63 to 67 go to sheet rows 72 to 92, using the
                    // same match-or-append scan.
                    p = 63;
                    for (j = p; j <= 67; j++)
                    {
                        b = Line[j, 2];
                        e = Line[j, 3];
                        i = Line[j, 4];
                        if ((b != ""))
                        {
                            for (n = 72; n <= 92; n++)
                            {
                                if (shSummay.get_Range("A" + n, mv).Value2 != "" && shSummay.get_Range("A" + n, mv).Value2 != null)
                                {
                                    if (Convert.ToString(shSummay.get_Range("A" + n, mv).Value2) == b)
                                    {
                                        shSummay.Cells[n, col] = e;
                                        shSummay.Cells[n, col + 1] = i;
                                        break;

                                    }
                                }
                                else
                                {
                                    shSummay.Cells[n, 1] = b;
                                    shSummay.Cells[n, col] = e;
                                    shSummay.Cells[n, col + 1] = i;
                                    break;

                                }
                            }
                        }
                    }

                    // Fifth sheet: grid rows 69 to 87 map in order to sheet rows 5 to 23.
                    shSummay = ((Worksheet)wbSummary.Worksheets[5]);
                    shSummay.Cells[5, col] = Line[69, 4];
                    shSummay.Cells[6, col] = Line[70, 4];
                    shSummay.Cells[7, col] = Line[71, 4];
                    shSummay.Cells[8, col] = Line[72, 4];
                    shSummay.Cells[9, col] = Line[73, 4];
                    shSummay.Cells[10, col] = Line[74, 4];
                    shSummay.Cells[11, col] = Line[75, 4];
                    shSummay.Cells[12, col] = Line[76, 4];
                    shSummay.Cells[13, col] = Line[77, 4];
                    shSummay.Cells[14, col] = Line[78, 4];
                    shSummay.Cells[15, col] = Line[79, 4];
                    shSummay.Cells[16, col] = Line[80, 4];
                    shSummay.Cells[17, col] = Line[81, 4];
                    shSummay.Cells[18, col] = Line[82, 4];
                    shSummay.Cells[19, col] = Line[83, 4];
                    shSummay.Cells[20, col] = Line[84, 4];
                    shSummay.Cells[21, col] = Line[85, 4];
                    shSummay.Cells[22, col] = Line[86, 4];
                    shSummay.Cells[23, col] = Line[87, 4];
                    // m is the next free sheet row. It advances only when a grid row has a
                    // non-empty field 2, so blank grid rows leave no gaps. For example, if only
                    // grid rows 90 and 93 are filled, they go to sheet rows 26 and 27.
                    m = 26;
                    p = 90;
                    for (j = p; j <= 101; j++)
                    {
                        i = Line[j, 2];
                        k = Line[j, 3];
                        if ((i != ""))
                        {
                            shSummay.Cells[m, col] = i;
                            // k is a string, so the format pattern writes it as read from the
                            // file. Field 2 goes to col and field 3 to col + 1.
                            shSummay.Cells[m, col + 1] = string.Format("{0:dd/MM/yyyy}", k);
                            m = m + 1;
                        }
                    }
                    // Second list: grid rows 105 to 109 are packed from sheet row 41 down.
                    m = 41;
                    p = 105;
                    for (j = p; j <= 109; j++)
                    {
                        i = Line[j, 2];
                        k = Line[j, 3];
                        if ((i != ""))
                        {
                            shSummay.Cells[m, col] = i;
                            shSummay.Cells[m, col + 1] = string.Format("{0:dd/MM/yyyy}", k);
                            m = m + 1;
                        }
                    }

                }
                else
                {
                    // Layout for every other version tag. It has the same targets as above, but
                    // the source rows start earlier: summary at grid rows 20 to 35 with no skipped
                    // row, and rate blocks at 38, 46 and 54.
                    shSummay = ((Worksheet)wbSummary.Worksheets[4]);
                    shSummay.Cells[6, col] = Line[20, 4];
                    shSummay.Cells[7, col] = Line[21, 4];
                    shSummay.Cells[8, col] = Line[22, 4];
                    shSummay.Cells[9, col] = Line[23, 4];
                    shSummay.Cells[10, col] = Line[24, 4];
                    shSummay.Cells[11, col] = Line[25, 4];
                    shSummay.Cells[12, col] = Line[26, 4];
                    shSummay.Cells[13, col] = Line[27, 4];
                    shSummay.Cells[14, col] = Line[28, 4];
                    shSummay.Cells[15, col] = Line[29, 4];
                    shSummay.Cells[16, col] = Line[30, 4];
                    shSummay.Cells[17, col] = Line[31, 4];
                    shSummay.Cells[18, col] = Line[32, 4];
                    shSummay.Cells[19, col] = Line[33, 4];
                    shSummay.Cells[20, col] = Line[34, 4];
                    shSummay.Cells[21, col] = Line[35, 4];
                    // In this layout, the first rate block compares labels as plain text, not as
                    // percents.
                    p = 38;
                    for (j = p; j <= 42; j++)
                    {
                        b = Line[j, 2];
                        e = Line[j, 3];
                        i = Line[j, 4];
                        if ((b != ""))
                        {
                            // Same scan as in the versioned layout: match on column A text, or
                            // claim the first empty row, within sheet rows 24 to 44.
                            for (n = 24; n <= 44; n++)
                            {
                                if (shSummay.get_Range("A" + n, mv).Value2 != "" && shSummay.get_Range("A" + n, mv).Value2 != null)
                                {
                                    if (Convert.ToString(shSummay.get_Range("A" + n, mv).Value2) == b)
                                    {
                                        shSummay.Cells[n, col] = e;
                                        shSummay.Cells[n, col + 1] = i;
                                        break;

                                    }
                                }
                                else
                                {
                                    shSummay.Cells[n, 1] = b;
                                    shSummay.Cells[n, col] = e;
                                    shSummay.Cells[n, col + 1] = i;
                                    break;

                                }
                            }
                        }
                    }
                    // Grid rows 46 to 50 go to sheet rows 48 to 68.
                    p = 46;
                    for (j = p; j <= 50; j++)
                    {
                        b = Line[j, 2];
                        e = Line[j, 3];
                        i = Line[j, 4];
                        if ((b != ""))
                        {
                            for (n = 48; n <= 68; n++)
                            {
                                if (shSummay.get_Range("A" + n, mv).Value2 != "" && shSummay.get_Range("A" + n, mv).Value2 != null)
                                {
                                    if (Convert.ToString(shSummay.get_Range("A" + n, mv).Value2) == b)
                                    {
                                        shSummay.Cells[n, col] = e;
                                        shSummay.Cells[n, col + 1] = i;
                                        break;

                                    }
                                }
                                else
                                {
                                    shSummay.Cells[n, 1] = b;
                                    shSummay.Cells[n, col] = e;
                                    shSummay.Cells[n, col + 1] = i;
                                    break;

                                }
                            }
                        }
                    }

                    // Grid rows 54 to 58 go to sheet rows 72 to 92.
                    p = 54;
                    for (j = p; j <= 58; j++)
                    {
                        b = Line[j, 2];
                        e = Line[j, 3];
                        i = Line[j, 4];
                        if ((b != ""))
                        {
                            for (n = 72; n <= 92; n++)
                            {
                                if (shSummay.get_Range("A" + n, mv).Value2 != "" && shSummay.get_Range("A" + n, mv).Value2 != null)
                                {
                                    if (Convert.ToString(shSummay.get_Range("A" + n, mv).Value2) == b)
                                    {
                                        shSummay.Cells[n, col] = e;
                                        shSummay.Cells[n, col + 1] = i;
                                        break;

                                    }
                                }
                                else
                                {
                                    shSummay.Cells[n, 1] = b;
                                    shSummay.Cells[n, col] = e;
                                    shSummay.Cells[n, col + 1] = i;
                                    break;

                                }
                            }
                        }
                    }

                    // Fifth sheet for this layout. The file has one row fewer here, so sheet row
                    // 11 gets no grid value.
                    shSummay = ((Worksheet)wbSummary.Worksheets[5]);
                    shSummay.Cells[5, col] = Line[60, 4];
                    shSummay.Cells[6, col] = Line[61, 4];
                    shSummay.Cells[7, col] = Line[62, 4];
                    shSummay.Cells[8, col] = Line[63, 4];
                    shSummay.Cells[9, col] = Line[64, 4];
                    shSummay.Cells[10, col] = Line[65, 4];
                    // Sheet row 11 is set to zero because this layout has no matching grid row.
                    // Grid row 66 therefore goes to sheet row 12, one row later than the shift
                    // would suggest.
                    shSummay.Cells[11, col] = 0;
                    shSummay.Cells[12, col] = Line[66, 4];
                    shSummay.Cells[13, col] = Line[67, 4];
                    shSummay.Cells[14, col] = Line[68, 4];
                    shSummay.Cells[15, col] = Line[69, 4];
                    shSummay.Cells[16, col] = Line[70, 4];
                    shSummay.Cells[17, col] = Line[71, 4];
                    shSummay.Cells[18, col] = Line[72, 4];
                    shSummay.Cells[19, col] = Line[73, 4];
                    shSummay.Cells[20, col] = Line[74, 4];
                    shSummay.Cells[21, col] = Line[75, 4];
                    shSummay.Cells[22, col] = Line[76, 4];
                    shSummay.Cells[23, col] = Line[77, 4];
                    // Grid rows 80 to 91 are packed from sheet row 26, and rows 95 to 99 from row
                    // 41, skipping those with an empty field 2.
                    m = 26;
                    p = 80;
                    for (j = p; j <= 91; j++)
                    {
                        i = Line[j, 2];
                        k = Line[j, 3];
                        if ((i != ""))
                        {
                            shSummay.Cells[m, col] = i;
                            shSummay.Cells[m, col + 1] = string.Format("{0:dd/MM/yyyy}", k);
                            m = m + 1;
                        }
                    }
                    m = 41;
                    p = 95;
                    for (j = p; j <= 99; j++)
                    {
                        i = Line[j, 2];
                        k = Line[j, 3];
                        if ((i != ""))
                        {
                            shSummay.Cells[m, col] = i;
                            shSummay.Cells[m, col + 1] = string.Format("{0:dd/MM/yyyy}", k);
                            m = m + 1;
                        }
                    }
                }

                
            }
            catch (Exception ex)
            {
                // The method name and file name tag the error report. Cells already written before
                // the failure stay in the workbook.
                Fun.RaiseError(ex, "addCSTsummarysheetText", "frmimportFromRem3.cs");
            }
        }
        /// <summary>
        /// Builds one scheduleVInew13 row for excelAudit13new from the first row of the CST table.
        /// Each source value is stored twice, in its _r and its _a column. It also inserts the
        /// per-rate detail rows for sections 4A, 4B and 4C. Errors go to Fun.RaiseError. If cstflag
        /// is false, a row carrying only auditid is inserted.
        /// </summary>
        private void SaveToCST()
        {
            try
            {
                SqlCommandBuilder cmd;
                System.Data.DataTable dt = new System.Data.DataTable();
                // Both adapters use the shared Con. It is opened only when closed and is not
                // closed here, so it stays open for later use.
                if (Con.State == ConnectionState.Closed)
                    Con.Open();
                // The "1=2" filter matches no rows, so Fill loads only the table's columns. The
                // new row can then be built and sent as an insert.
                SqlDataAdapter adap = new SqlDataAdapter("select * from scheduleVInew13 where 1=2", Con);
                adap.Fill(dt);
                DataRow dr = dt.NewRow();
                dr["auditid"] = excelAudit13new;
                if (cstflag)
                {
                    // CST.Rows[0] must exist whenever cstflag is true; an empty table throws here
                    // and nothing is saved.
                    dr["sch6_1a_r"] = CST.Rows[0]["1"];
                    dr["sch6_1a_a"] = CST.Rows[0]["1"];
                    dr["sch6_1b_r"] = CST.Rows[0]["1a"];
                    dr["sch6_1b_a"] = CST.Rows[0]["1a"];
                    dr["sch6_1c_r"] = CST.Rows[0]["1b"];
                    dr["sch6_1c_a"] = CST.Rows[0]["1b"];
                    dr["sch6_1d_r"] = CST.Rows[0]["1c"];
                    dr["sch6_1d_a"] = CST.Rows[0]["1c"];
                    dr["sch6_1e_r"] = CST.Rows[0]["1d"];
                    dr["sch6_1e_a"] = CST.Rows[0]["1d"];
                    dr["sch6_1f_r"] = CST.Rows[0]["1e"];
                    dr["sch6_1f_a"] = CST.Rows[0]["1e"];
                    dr["sch6_1g_r"] = CST.Rows[0]["1f"];
                    dr["sch6_1g_a"] = CST.Rows[0]["1f"];
                    dr["sch6_1h_r"] = CST.Rows[0]["1g"];
                    dr["sch6_1h_a"] = CST.Rows[0]["1g"];
                    // sch6_1i is filled only for challan type 234 or 224 with an Exep flag of "1".
                    // Otherwise those two columns keep the table's default.
                    if (lblchallantype.Text == "234" || lblchallantype.Text == "224")
                    {
                        if (CST.Rows[0]["Exep"].ToString() =="1")
                        {
                            dr["sch6_1i_r"] = CST.Rows[0]["1h"];
                            dr["sch6_1i_a"] = CST.Rows[0]["1h"];
                        }
                    }
                    dr["sch6_2a_r"] = CST.Rows[0]["2a"];
                    dr["sch6_2a_a"] = CST.Rows[0]["2a"];
                    dr["sch6_2b_r"] = CST.Rows[0]["2b"];
                    dr["sch6_2b_a"] = CST.Rows[0]["2b"];
                    dr["sch6_2c_r"] = CST.Rows[0]["2c"];
                    dr["sch6_2c_a"] = CST.Rows[0]["2c"];
                    dr["sch6_4_r"] = CST.Rows[0]["3a"];
                    dr["sch6_4_a"] = CST.Rows[0]["3a"];
                    DataRow dr1;
                    System.Data.DataTable dt1 = new System.Data.DataTable();
                    if (Con.State == ConnectionState.Closed)
                        Con.Open();
                    // Detail table, also loaded empty, to collect rows for insertion.
                    SqlDataAdapter adap1 = new SqlDataAdapter("select * from AuditDetails13new where 1=2", Con);
                    adap1.Fill(dt1);
                    // Each of the three rate arrays is read for slots 0 to 19. A slot is saved
                    // only when its rate text is neither null nor empty, and the sales and tax
                    // arrays are read at the same index.
                    for (int i = 0; i < 20; i++)
                    {
                        if (CST4ARate[i] != "" && CST4ARate[i] != null)
                        {
                            dr1 = dt1.NewRow();
                            dr1["auditid"] = excelAudit13new;
                            // id is the slot position, not a running count. If slots 0 and 2 are
                            // filled, the ids are 1 and 3.
                            dr1["id"] = (i + 1);
                            dr1["Rate"] = Fun.setValue(CST4ARate[i]);
                            dr1["Taxable"] = Fun.setValue(CST4ASales[i]);
                            dr1["Tax"] =Fun.setValue( CST4ATax[i]);
                            dr1["Taxable1"] = Fun.setValue(CST4ASales[i]);
                            dr1["Tax1"] = Fun.setValue(CST4ATax[i]);
                            // The Section tag keeps the three lists apart within one auditid,
                            // since their id values can repeat.
                            dr1["Section"] = "CST81";
                            dt1.Rows.Add(dr1);
                        }
                    }
                    for (int i = 0; i < 20; i++)
                    {
                        if (CST4BRate[i] != "" && CST4BRate[i] != null)
                        {
                            dr1 = dt1.NewRow();
                            dr1["auditid"] = excelAudit13new;
                            dr1["id"] = (i + 1);
                            dr1["Rate"] = Fun.setValue(CST4BRate[i]);
                            dr1["Taxable"] = Fun.setValue(CST4BSales[i]);
                            dr1["Tax"] = Fun.setValue( CST4BTax[i]);
                            dr1["Taxable1"] = Fun.setValue(CST4BSales[i]);
                            dr1["Tax1"] = Fun.setValue(CST4BTax[i]);
                            dr1["Section"] = "CST82";
                            dt1.Rows.Add(dr1);
                        }
                    }
                    for (int i = 0; i < 20; i++)
                    {
                        if (CST4CRate[i] != "" && CST4CRate[i] != null)
                        {
                            dr1 = dt1.NewRow();
                            dr1["auditid"] = excelAudit13new;
                            dr1["id"] = (i + 1);
                            dr1["Rate"] = Fun.setValue(CST4CRate[i]);
                            dr1["Taxable"] = Fun.setValue(CST4CSales[i]);
                            dr1["Tax"] = Fun.setValue( CST4CTax[i]);
                            dr1["Taxable1"] = Fun.setValue(CST4CSales[i]);
                            dr1["Tax1"] = Fun.setValue(CST4CTax[i]);
                            dr1["Section"] = "CST85";
                            dt1.Rows.Add(dr1);
                        }
                    }
                    // SqlCommandBuilder creates the INSERT from the select's columns. Update then
                    // sends every added row in dt1, before the summary row is saved.
                    cmd = new SqlCommandBuilder(adap1);
                    adap1.Update(dt1);
                    dr["sch6_6d_r"] = CST.Rows[0]["5"];
                    dr["sch6_6d_a"] = CST.Rows[0]["5"];
                    dr["sch6_cst81r"] = CST.Rows[0]["4aTotalTax"];
                    dr["sch6_cst82r"] = CST.Rows[0]["4bTotalTax"];
                    dr["sch6_cst85r"] = CST.Rows[0]["4cTotalTax"];
                    dr["sch6_cst81a"] = CST.Rows[0]["4aTotalTax"];
                    dr["sch6_cst82a"] = CST.Rows[0]["4bTotalTax"];
                    dr["sch6_cst85a"] = CST.Rows[0]["4cTotalTax"];
                    dr["sch6_7a_r"] = CST.Rows[0]["6"];
                    dr["sch6_7a_a"] = CST.Rows[0]["6"];
                    // An exempt flag of "1" sets both 7b columns to zero in place of field 7.
                    if (CST.Rows[0]["exep"].ToString() == "1")
                    {
                        dr["sch6_7b_r"] = 0;
                        dr["sch6_7b_a"] = 0;
                    }
                    else
                    {
                        dr["sch6_7b_r"] = CST.Rows[0]["7"];
                        dr["sch6_7b_a"] = CST.Rows[0]["7"];
                    }
                    dr["sch6_7d_r"] = CST.Rows[0]["9a"];
                    dr["sch6_7d_a"] = CST.Rows[0]["9a"];
                    dr["sch6_8a_r"] = CST.Rows[0]["10b"];
                    dr["sch6_8a_a"] = CST.Rows[0]["10b"];
                    dr["sch6_8d_1_r"] = CST.Rows[0]["10a"];
                    dr["sch6_8d_1_a"] = CST.Rows[0]["10a"];
                    dr["sch6_8b_r"] = CST.Rows[0]["10c"];
                    dr["sch6_8b_a"] = CST.Rows[0]["10c"];
                    dr["sch6_8c_r"] = CST.Rows[0]["10d"];
                    dr["sch6_8c_a"] = CST.Rows[0]["10d"];

                }              
             
                // The summary row joins dt only now, so the single Update below inserts it as one
                // new row.
                dt.Rows.Add(dr);
                cmd = new SqlCommandBuilder(adap);
                adap.Update(dt);

            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "SaveToCST", "frmimportFromRem3.cs");
            }
        }
        /// <summary>
        /// Maps the filing type to a period count: Monthly to 12, Quarterly to 4, Six-monthly to 2.
        /// Any other text leaves the controls as they are.
        /// </summary>
        private void cmbFillingtype_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbFillingtype.Text == "Monthly")
            {
                ControlVisible( 12);
            }
            else if (cmbFillingtype.Text == "Quarterly")
            {
                ControlVisible( 4);
            }
            else if (cmbFillingtype.Text == "Six-monthly")
            {
                ControlVisible( 2);
            }


        }         

    }
}
