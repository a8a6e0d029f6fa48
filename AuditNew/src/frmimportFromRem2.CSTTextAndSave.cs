/*
 * Reads a pipe-separated text file into a grid and copies chosen cells into the fourth and fifth
 * worksheets of the summary workbook held in wbSummary. Which file rows are read depends on the
 * version text on the file's second line. SaveToCST writes the CST figures, from the CST table and
 * the CST4A/4B/4C rate arrays, as new rows in scheduleVInew and AuditDetails09new through data
 * adapters on the shared connection Con. The combo handler maps a filing type to a period count.
 * addCSTsummarysheetText needs wbSummary open, and SaveToCST needs CST to hold a row whenever
 * cstflag is set.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;

namespace AuditNew
{
    public partial class frmimportFromRem2 : Form
    {
        /// <summary>
        /// Parses the file at path shrim and writes its values into column col (and col+1 for
        /// paired values) of the summary sheets; shSummay is reassigned as the method moves from
        /// sheet to sheet, so it points at the fifth sheet afterwards.
        /// </summary>
        void addCSTsummarysheetText(String shrim, long col)
        {
            try
            {
                String Form1, Page1, Page2;
                int j;
                int y = 0;
                int i;
                String[] tmp;
                String str;
                // The grid is 300 rows by 14 fields; a file with more lines or a line with more
                // fields raises an exception that the catch block reports, leaving the sheets
                // untouched because reading finishes before any write.
                String[,] arr = new String[300, 14];
                // FileShare.ReadWrite lets the file be read even while another process has it open
                // for writing.
                FileStream fs = new FileStream(shrim, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite);
                StreamReader str_rd = new StreamReader(fs);
                while (!str_rd.EndOfStream)
                {
                    str = str_rd.ReadLine();
                    // Cells a line does not reach stay null, and null passes the "not empty
                    // string" tests further down.
                    tmp = str.Split('|');
                    for (i = 0; i <= tmp.Length - 1; i++)
                        arr[y, i] = tmp[i];
                    y++;
                }
                // Closing the reader also closes the underlying FileStream.
                str_rd.Close();
                // arr[1,0] is the first field of the second line; these five version strings use
                // the later row layout, and any other value, including null for a one-line file,
                // falls to the else branch.
                if (arr[1, 0] == "Ver 1.5.0" ||
                    arr[1, 0] == "Ver 1.6.0" ||
                    arr[1, 0] == "Ver 1.7.0" ||
                    arr[1, 0] == "Ver 1.8.0" ||
                    arr[1, 0] == "Ver 1.8.1")
                {
                    // Excel interop collections are 1-based, so index 4 is the fourth worksheet.
                    shSummay = (Microsoft.Office.Interop.Excel.Worksheet)wbSummary.Worksheets[4];
                    // Sheet rows 6 to 18 take field 4 of file rows 24 to 36; rows 19 to 21 take
                    // file rows 38 to 40, so file row 37 is not copied.
                    shSummay.Cells[6, col] = arr[24, 4];
                    shSummay.Cells[7, col] = arr[25, 4];
                    shSummay.Cells[8, col] = arr[26, 4];
                    shSummay.Cells[9, col] = arr[27, 4];
                    shSummay.Cells[10, col] = arr[28, 4];
                    shSummay.Cells[11, col] = arr[29, 4];
                    shSummay.Cells[12, col] = arr[30, 4];
                    shSummay.Cells[13, col] = arr[31, 4];
                    shSummay.Cells[14, col] = arr[32, 4];
                    shSummay.Cells[15, col] = arr[33, 4];
                    shSummay.Cells[16, col] = arr[34, 4];
                    shSummay.Cells[17, col] = arr[35, 4];
                    shSummay.Cells[18, col] = arr[36, 4];
                    shSummay.Cells[19, col] = arr[38, 4];
                    shSummay.Cells[20, col] = arr[39, 4];
                    shSummay.Cells[21, col] = arr[40, 4];

                    // File rows 45 to 49 each hold a label in field 2 and two values in fields 3
                    // and 4. For a non-empty label, sheet rows 24 to 44 are scanned in column A: a
                    // matching row gets the values, and the first empty row instead gets the label
                    // too, adding a new entry. If all 21 rows are filled and none match, nothing
                    // is written.
                    y = 45;
                    while (y <= 49)
                    {
                        Form1 = arr[y, 2];
                        Page1 = arr[y, 3];
                        Page2 = arr[y, 4];
                        if (Form1 != "")
                        {
                            for (j = 24; j <= 44; j++)
                            {
                                // An empty column A cell ends the scan at that row, so entries are
                                // expected to be packed from row 24 with no gaps.
                                if (shSummay.get_Range("A" + j, mv).Value2 != "" && shSummay.get_Range("A" + j, mv).Value2 != null)
                                {
                                    // Only this block reads column A as a fraction shown as a
                                    // percentage: a cell holding 0.5 becomes 0.5 * 100 = 50, then
                                    // "50%", which is compared with the label text.
                                    if (Convert.ToString(Convert.ToDouble(shSummay.get_Range("A" + j, mv).Value2) * 100) + "%" == Form1)
                                    {
                                        shSummay.Cells[j, col] = Page1;
                                        shSummay.Cells[j, (col + 1)] = Page2;
                                        break;
                                    }
                                }
                                else
                                {
                                    // Column 1 is column A, so the label written here is found by
                                    // the match test for later labels in the same call or later
                                    // calls.
                                    shSummay.Cells[j, 1] = Form1;
                                    shSummay.Cells[j, col] = Page1;
                                    shSummay.Cells[j, (col + 1)] = Page2;
                                    break;
                                }
                            }
                        }
                        y++;
                    }

                    // Same match-or-append scan for file rows 55 to 59 against sheet rows 48 to
                    // 68, comparing column A as plain text.
                    y = 55;
                    while (y <= 59)
                    {
                        Form1 = arr[y, 2];
                        Page1 = arr[y, 3];
                        Page2 = arr[y, 4];
                        if (Form1 != "")
                        {
                            for (j = 48; j <= 68; j++)
                            {
                                if (shSummay.get_Range("A" + j, mv).Value2 != "" && shSummay.get_Range("A" + j, mv).Value2 != null)
                                {
                                    if (Convert.ToString(shSummay.get_Range("A" + j, mv).Value2) == Form1)
                                    {
                                        shSummay.Cells[j, col] = Page1;
                                        shSummay.Cells[j, (col + 1)] = Page2;
                                        break;
                                    }
                                }
                                else
                                {
                                    shSummay.Cells[j, 1] = Form1;
                                    shSummay.Cells[j, col] = Page1;
                                    shSummay.Cells[j, (col + 1)] = Page2;
                                    break;
                                }
                            }
                        }
                        y++;
                    }

                    // Same scan for file rows 63 to 67 against sheet rows 72 to 92.
                    y = 63;
                    while (y <= 67)
                    {
                        Form1 = arr[y, 2];
                        Page1 = arr[y, 3];
                        Page2 = arr[y, 4];
                        if (Form1 != "")
                        {
                            for (j = 72; j <= 92; j++)
                            {
                                if (shSummay.get_Range("A" + j, mv).Value2 != "" && shSummay.get_Range("A" + j, mv).Value2 != null)
                                {
                                    if (Convert.ToString(shSummay.get_Range("A" + j, mv).Value2) == Form1)
                                    {
                                        shSummay.Cells[j, col] = Page1;
                                        shSummay.Cells[j, (col + 1)] = Page2;
                                        break;
                                    }
                                }
                                else
                                {
                                    shSummay.Cells[j, 1] = Form1;
                                    shSummay.Cells[j, col] = Page1;
                                    shSummay.Cells[j, (col + 1)] = Page2;
                                    break;
                                }
                            }
                        }
                        y++;
                    }

                    // The fifth worksheet; rows 5 to 23 take field 4 of file rows 69 to 87 in
                    // order.
                    shSummay = (Microsoft.Office.Interop.Excel.Worksheet)wbSummary.Worksheets[5];
                    shSummay.Cells[5, col] = arr[69, 4];
                    shSummay.Cells[6, col] = arr[70, 4];
                    shSummay.Cells[7, col] = arr[71, 4];
                    shSummay.Cells[8, col] = arr[72, 4];
                    shSummay.Cells[9, col] = arr[73, 4];
                    shSummay.Cells[10, col] = arr[74, 4];
                    shSummay.Cells[11, col] = arr[75, 4];
                    shSummay.Cells[12, col] = arr[76, 4];
                    shSummay.Cells[13, col] = arr[77, 4];
                    shSummay.Cells[14, col] = arr[78, 4];
                    shSummay.Cells[15, col] = arr[79, 4];
                    shSummay.Cells[16, col] = arr[80, 4];
                    shSummay.Cells[17, col] = arr[81, 4];
                    shSummay.Cells[18, col] = arr[82, 4];
                    shSummay.Cells[19, col] = arr[83, 4];
                    shSummay.Cells[20, col] = arr[84, 4];
                    shSummay.Cells[21, col] = arr[85, 4];
                    shSummay.Cells[22, col] = arr[86, 4];
                    shSummay.Cells[23, col] = arr[87, 4];
                    // i is reused as the output row. Non-empty entries from file rows 90 to 101
                    // are packed from sheet row 26 without gaps: if only file rows 90 and 92 have
                    // entries, they land in rows 26 and 27.
                    i = 26;
                    for (j = 90; j <= 101; j++)
                    {
                        Page1 = arr[j, 2];
                        Page2 = arr[j, 3];
                        if (Page1 != "")
                        {
                            shSummay.Cells[i, col] = Page1;
                            // Field 3 of the file row goes to the next column beside the field 2
                            // value.
                            shSummay.Cells[i, col + 1] = String.Format("{0:dd/MM/yyyy}", Page2);
                            i++;
                        }

                    }
                    // Same packing for file rows 105 to 109, starting at sheet row 41.
                    i = 41;
                    for (j = 105; j <= 109; j++)
                    {
                        Page1 = arr[j, 2];
                        Page2 = arr[j, 3];
                        if (Page1 != "")
                        {
                            shSummay.Cells[i, col] = Page1;
                            shSummay.Cells[i, col + 1] = String.Format("{0:dd/MM/yyyy}", Page2);
                            i++;
                        }

                    }
                }
                else
                {
                    // Layout for any other version: the same sheet rows 6 to 21 take field 4 of
                    // file rows 20 to 35 with no skipped row.
                    shSummay = (Microsoft.Office.Interop.Excel.Worksheet)wbSummary.Worksheets[4];
                    shSummay.Cells[6, col] = arr[20, 4];
                    shSummay.Cells[7, col] = arr[21, 4];
                    shSummay.Cells[8, col] = arr[22, 4];
                    shSummay.Cells[9, col] = arr[23, 4];
                    shSummay.Cells[10, col] = arr[24, 4];
                    shSummay.Cells[11, col] = arr[25, 4];
                    shSummay.Cells[12, col] = arr[26, 4];
                    shSummay.Cells[13, col] = arr[27, 4];
                    shSummay.Cells[14, col] = arr[28, 4];
                    shSummay.Cells[15, col] = arr[29, 4];
                    shSummay.Cells[16, col] = arr[30, 4];
                    shSummay.Cells[17, col] = arr[31, 4];
                    shSummay.Cells[18, col] = arr[32, 4];
                    shSummay.Cells[19, col] = arr[33, 4];
                    shSummay.Cells[20, col] = arr[34, 4];
                    shSummay.Cells[21, col] = arr[35, 4];
                    // File rows 38 to 42 against sheet rows 24 to 44; unlike the other branch,
                    // column A is compared as plain text here, not as a percentage.
                    y = 38;
                    while (y <= 42)
                    {
                        Form1 = arr[y, 2];
                        Page1 = arr[y, 3];
                        Page2 = arr[y, 4];
                        if (Form1 != "")
                        {
                            for (j = 24; j <= 44; j++)
                            {
                                if (shSummay.get_Range("A" + j, mv).Value2 != "" && shSummay.get_Range("A" + j, mv).Value2 != null)
                                {
                                    if (Convert.ToString(shSummay.get_Range("A" + j, mv).Value2) == Form1)
                                    {
                                        shSummay.Cells[j, col] = Page1;
                                        shSummay.Cells[j, (col + 1)] = Page2;
                                        break;
                                    }
                                }
                                else
                                {
                                    shSummay.Cells[j, 1] = Form1;
                                    shSummay.Cells[j, col] = Page1;
                                    shSummay.Cells[j, (col + 1)] = Page2;
                                    break;
                                }
                            }
                        }
                        y++;
                    }

                    // File rows 46 to 50 against sheet rows 48 to 68.
                    y = 46;
                    while (y <= 50)
                    {
                        Form1 = arr[y, 2];
                        Page1 = arr[y, 3];
                        Page2 = arr[y, 4];
                        if (Form1 != "")
                        {
                            for (j = 48; j <= 68; j++)
                            {
                                if (shSummay.get_Range("A" + j, mv).Value2 != "" && shSummay.get_Range("A" + j, mv).Value2 != null)
                                {
                                    if (Convert.ToString(shSummay.get_Range("A" + j, mv).Value2) == Form1)
                                    {
                                        shSummay.Cells[j, col] = Page1;
                                        shSummay.Cells[j, (col + 1)] = Page2;
                                        break;
                                    }
                                }
                                else
                                {
                                    shSummay.Cells[j, 1] = Form1;
                                    shSummay.Cells[j, col] = Page1;
                                    shSummay.Cells[j, (col + 1)] = Page2;
                                    break;
                                }
                            }
                        }
                        y++;
                    }

                    // File rows 54 to 58 against sheet rows 72 to 92.
                    y = 54;
                    while (y <= 58)
                    {
                        Form1 = arr[y, 2];
                        Page1 = arr[y, 3];
                        Page2 = arr[y, 4];
                        if (Form1 != "")
                        {
                            for (j = 72; j <= 92; j++)
                            {
                                if (shSummay.get_Range("A" + j, mv).Value2 != "" && shSummay.get_Range("A" + j, mv).Value2 != null)
                                {
                                    if (Convert.ToString(shSummay.get_Range("A" + j, mv).Value2) == Form1)
                                    {
                                        shSummay.Cells[j, col] = Page1;
                                        shSummay.Cells[j, (col + 1)] = Page2;
                                        break;
                                    }
                                }
                                else
                                {
                                    shSummay.Cells[j, 1] = Form1;
                                    shSummay.Cells[j, col] = Page1;
                                    shSummay.Cells[j, (col + 1)] = Page2;
                                    break;
                                }
                            }
                        }
                        y++;
                    }

                    // In this layout the fifth sheet's rows 5 to 10 take file rows 60 to 65, and
                    // rows 12 to 23 take file rows 66 to 77.
                    shSummay = (Microsoft.Office.Interop.Excel.Worksheet)wbSummary.Worksheets[5];
                    shSummay.Cells[5, col] = arr[60, 4];
                    shSummay.Cells[6, col] = arr[61, 4];
                    shSummay.Cells[7, col] = arr[62, 4];
                    shSummay.Cells[8, col] = arr[63, 4];
                    shSummay.Cells[9, col] = arr[64, 4];
                    shSummay.Cells[10, col] = arr[65, 4];
                    // Row 11 has no source row in this layout and is set to 0, which is why the
                    // file rows after it are shifted down by one sheet row.
                    shSummay.Cells[11, col] = 0;
                    shSummay.Cells[12, col] = arr[66, 4];
                    shSummay.Cells[13, col] = arr[67, 4];
                    shSummay.Cells[14, col] = arr[68, 4];
                    shSummay.Cells[15, col] = arr[69, 4];
                    shSummay.Cells[16, col] = arr[70, 4];
                    shSummay.Cells[17, col] = arr[71, 4];
                    shSummay.Cells[18, col] = arr[72, 4];
                    shSummay.Cells[19, col] = arr[73, 4];
                    shSummay.Cells[20, col] = arr[74, 4];
                    shSummay.Cells[21, col] = arr[75, 4];
                    shSummay.Cells[22, col] = arr[76, 4];
                    shSummay.Cells[23, col] = arr[77, 4];

                    // Entries from file rows 80 to 91 are packed from sheet row 26, as in the
                    // other layout.
                    i = 26;
                    for (j = 80; j <= 91; j++)
                    {
                        Page1 = arr[j, 2];
                        Page2 = arr[j, 3];
                        if (Page1 != "")
                        {
                            shSummay.Cells[i, col] = Page1;
                            shSummay.Cells[i, col + 1] = String.Format("{0:dd/MM/yyyy}", Page2);
                            i++;
                        }
                    }
                    // Entries from file rows 95 to 99 are packed from sheet row 41.
                    i = 41;
                    for (j = 95; j <= 99; j++)
                    {
                        Page1 = arr[j, 2];
                        Page2 = arr[j, 3];
                        if (Page1 != "")
                        {
                            shSummay.Cells[i, col] = Page1;
                            shSummay.Cells[i, col + 1] = String.Format("{0:dd/MM/yyyy}", Page2);
                            i++;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a missing file or an Excel error, is passed to
                // Fun.RaiseError and not rethrown, so cells written before the failure stay
                // written.
                Fun.RaiseError(ex, "addCSTsummarysheetText", "frmImportFromRem2.cs");
            }
        }

        /// <summary>
        /// Builds one scheduleVInew row for audit excelAudit13new and, when cstflag is set, also
        /// adds AuditDetails09new rows for each filled rate slot. Each figure is written to both
        /// its _r and its _a column with the same value.
        /// </summary>
        void SaveToCST()
        {
            try
            {
                SqlCommandBuilder builder;
                int i;
                DataTable dtsch6 = new DataTable();
                // The connection is opened only when closed and is left open afterwards.
                if (Con.State == System.Data.ConnectionState.Closed) Con.Open();
                // The "1=2" filter returns no rows but loads the table's columns, so NewRow has
                // the right schema and the adapter has a select command from which
                // SqlCommandBuilder can derive an INSERT.
                SqlDataAdapter daasch6 = new SqlDataAdapter("select * from scheduleVInew where 1=2", Con);
                daasch6.Fill(dtsch6);
                DataRow rowsch6 = dtsch6.NewRow();
                rowsch6["auditid"] = excelAudit13new;
                // When cstflag is false, only auditid is set, yet the row is still inserted below.
                if (cstflag)
                {
                    // Field letters are shifted by one: CST column "1" feeds 1a, "1a" feeds 1b,
                    // and so on up to "1g" feeding 1h.
                    rowsch6["sch6_1a_r"] = CST.Rows[0]["1"];
                    rowsch6["sch6_1a_a"] = CST.Rows[0]["1"];

                    rowsch6["sch6_1b_r"] = CST.Rows[0]["1a"];
                    rowsch6["sch6_1b_a"] = CST.Rows[0]["1a"];

                    rowsch6["sch6_1c_r"] = CST.Rows[0]["1b"];
                    rowsch6["sch6_1c_a"] = CST.Rows[0]["1b"];

                    rowsch6["sch6_1d_r"] = CST.Rows[0]["1c"];
                    rowsch6["sch6_1d_a"] = CST.Rows[0]["1c"];

                    rowsch6["sch6_1e_r"] = CST.Rows[0]["1d"];
                    rowsch6["sch6_1e_a"] = CST.Rows[0]["1d"];

                    rowsch6["sch6_1f_r"] = CST.Rows[0]["1e"];
                    rowsch6["sch6_1f_a"] = CST.Rows[0]["1e"];

                    rowsch6["sch6_1g_r"] = CST.Rows[0]["1f"];
                    rowsch6["sch6_1g_a"] = CST.Rows[0]["1f"];

                    rowsch6["sch6_1h_r"] = CST.Rows[0]["1g"];
                    rowsch6["sch6_1h_a"] = CST.Rows[0]["1g"];

                    // 1i is filled only for challan type 234 or 224 with the Exep flag equal to
                    // "1"; otherwise those two columns are left unset on the new row.
                    if ((lblchallantype.Text == "234") || (lblchallantype.Text == "224"))
                    {
                        if (Convert.ToString(CST.Rows[0]["Exep"]) == "1")
                        {
                            rowsch6["sch6_1i_r"] = CST.Rows[0]["1h"];
                            rowsch6["sch6_1i_a"] = CST.Rows[0]["1h"];
                        }
                    }

                    rowsch6["sch6_2a_r"] = CST.Rows[0]["2a"];
                    rowsch6["sch6_2a_a"] = CST.Rows[0]["2a"];

                    rowsch6["sch6_2b_r"] = CST.Rows[0]["2b"];
                    rowsch6["sch6_2b_a"] = CST.Rows[0]["2b"];

                    rowsch6["sch6_2c_r"] = CST.Rows[0]["2c"];
                    rowsch6["sch6_2c_a"] = CST.Rows[0]["2c"];

                    // Schedule item 4 takes CST column "3a".
                    rowsch6["sch6_4_r"] = CST.Rows[0]["3a"];
                    rowsch6["sch6_4_a"] = CST.Rows[0]["3a"];

                    DataRow rowAD09;
                    DataTable dtAD09 = new DataTable();
                    if (Con.State == System.Data.ConnectionState.Closed) Con.Open();
                    SqlDataAdapter daaAD09 = new SqlDataAdapter("select * from AuditDetails09new where 1=2", Con);
                    daaAD09.Fill(dtAD09);

                    // Each of the three sections has 20 slots, and a slot with a null or empty
                    // rate is skipped. id keeps the slot number plus one, so ids can have gaps
                    // (slots 0 and 2 give ids 1 and 3), and the three sections reuse the same ids,
                    // told apart by Section.
                    for (i = 0; i < 20; i++)
                    {
                        // Only the rate is checked; the Sales and Tax arrays are read at the same
                        // index, so they need at least as many slots as the rate array has filled.
                        if (CST4ARate[i] != "" && CST4ARate[i] != null)
                        {
                            rowAD09 = dtAD09.NewRow();
                            rowAD09["auditid"] = excelAudit13new;
                            rowAD09["id"] = i + 1;
                            rowAD09["Rate"] = Fun.setValue(CST4ARate[i]);
                            rowAD09["Taxable"] = Fun.setValue(CST4ASales[i]);
                            rowAD09["Tax"] = Fun.setValue(CST4ATax[i]);
                            // Taxable1 and Tax1 get the same values as Taxable and Tax.
                            rowAD09["Taxable1"] = Fun.setValue(CST4ASales[i]);
                            rowAD09["Tax1"] = Fun.setValue(CST4ATax[i]);
                            rowAD09["Section"] = "CST81";
                            dtAD09.Rows.Add(rowAD09);
                        }
                    }
                    for (i = 0; i < 20; i++)
                    {
                        if (CST4BRate[i] != "" && CST4BRate[i] != null)
                        {
                            rowAD09 = dtAD09.NewRow();
                            rowAD09["auditid"] = excelAudit13new;
                            rowAD09["id"] = i + 1;
                            rowAD09["Rate"] = Fun.setValue(CST4BRate[i]);
                            rowAD09["Taxable"] = Fun.setValue(CST4BSales[i]);
                            rowAD09["Tax"] = Fun.setValue(CST4BTax[i]);
                            rowAD09["Taxable1"] = Fun.setValue(CST4BSales[i]);
                            rowAD09["Tax1"] = Fun.setValue(CST4BTax[i]);
                            rowAD09["Section"] = "CST82";
                            dtAD09.Rows.Add(rowAD09);
                        }
                    }
                    for (i = 0; i < 20; i++)
                    {
                        if (CST4CRate[i] != "" && CST4CRate[i] != null)
                        {
                            rowAD09 = dtAD09.NewRow();
                            rowAD09["auditid"] = excelAudit13new;
                            rowAD09["id"] = i + 1;
                            rowAD09["Rate"] = Fun.setValue(CST4CRate[i]);
                            rowAD09["Taxable"] = Fun.setValue(CST4CSales[i]);
                            rowAD09["Tax"] = Fun.setValue(CST4CTax[i]);
                            rowAD09["Taxable1"] = Fun.setValue(CST4CSales[i]);
                            rowAD09["Tax1"] = Fun.setValue(CST4CTax[i]);
                            rowAD09["Section"] = "CST85";
                            dtAD09.Rows.Add(rowAD09);
                        }
                    }
                    // Creating the builder attaches generated INSERT/UPDATE/DELETE commands to the
                    // adapter, which Update needs; the variable is not used otherwise.
                    builder = new SqlCommandBuilder(daaAD09);
                    // These detail rows are committed before the scheduleVInew row, so a failure
                    // on the later insert leaves them saved.
                    daaAD09.Update(dtAD09);

                    // Schedule 6d takes CST column "5".
                    rowsch6["sch6_6d_r"] = CST.Rows[0]["5"];
                    rowsch6["sch6_6d_a"] = CST.Rows[0]["5"];

                    // The totals of the three rate sections go to the cst81, cst82 and cst85
                    // columns, matching the Section codes used for the detail rows.
                    rowsch6["sch6_cst81r"] = CST.Rows[0]["4aTotalTax"];
                    rowsch6["sch6_cst82r"] = CST.Rows[0]["4bTotalTax"];
                    rowsch6["sch6_cst85r"] = CST.Rows[0]["4cTotalTax"];
                    rowsch6["sch6_cst81a"] = CST.Rows[0]["4aTotalTax"];
                    rowsch6["sch6_cst82a"] = CST.Rows[0]["4bTotalTax"];
                    rowsch6["sch6_cst85a"] = CST.Rows[0]["4cTotalTax"];

                    rowsch6["sch6_7a_r"] = CST.Rows[0]["6"];
                    rowsch6["sch6_7a_a"] = CST.Rows[0]["6"];
                    // When the exemption flag is "1", 7b is stored as zero instead of CST column
                    // "7".
                    if (Convert.ToString(CST.Rows[0]["exep"]) == "1")
                    {
                        rowsch6["sch6_7b_r"] = 0;
                        rowsch6["sch6_7b_a"] = 0;
                    }
                    else
                    {
                        rowsch6["sch6_7b_r"] = CST.Rows[0]["7"];
                        rowsch6["sch6_7b_a"] = CST.Rows[0]["7"];
                    }

                    rowsch6["sch6_7d_r"] = CST.Rows[0]["9a"];
                    rowsch6["sch6_7d_a"] = CST.Rows[0]["9a"];

                    // The mapping is not in letter order: 8a takes "10b", 8d_1 takes "10a", 8b
                    // takes "10c", and 8c takes "10d".
                    rowsch6["sch6_8a_r"] = CST.Rows[0]["10b"];
                    rowsch6["sch6_8a_a"] = CST.Rows[0]["10b"];

                    rowsch6["sch6_8d_1_r"] = CST.Rows[0]["10a"];
                    rowsch6["sch6_8d_1_a"] = CST.Rows[0]["10a"];

                    rowsch6["sch6_8b_r"] = CST.Rows[0]["10c"];
                    rowsch6["sch6_8b_a"] = CST.Rows[0]["10c"];

                    rowsch6["sch6_8c_r"] = CST.Rows[0]["10d"];
                    rowsch6["sch6_8c_a"] = CST.Rows[0]["10d"];
                }
                // The row is added only after all fields are set, so Update issues a single INSERT
                // for it.
                dtsch6.Rows.Add(rowsch6);
                builder = new SqlCommandBuilder(daasch6);
                daasch6.Update(dtsch6);
            }
            catch (Exception ex)
            {
                // Errors from either insert are reported by Fun.RaiseError and not rethrown.
                Fun.RaiseError(ex, "SaveToCST", "frmImportFromRem2.cs");
            }
        }

        /// <summary>
        /// Passes 12, 4 or 2 to ControlVisible for Monthly, Quarterly or Six-monthly; any other
        /// text calls nothing and leaves the controls as they were.
        /// </summary>
        private void cmbFillingtype_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbFillingtype.Text == "Monthly")
            {
                ControlVisible(12);
            }
            else if (cmbFillingtype.Text == "Quarterly")
            {
                ControlVisible(4);
            }
            else if (cmbFillingtype.Text == "Six-monthly")
            {
                ControlVisible(2);
            }
        }
    }
}
