/*
 * Loads a pipe-delimited return text file into a fixed grid of strings, then copies chosen fields
 * into the first three worksheets of wbSummary as one return. The first field of the file's second
 * line picks one of two line layouts. Both layouts write the same sheet rows but read different
 * file lines. Fixed fields go to column col. Code tables and TIN lists put one field in col and
 * the next in col + 1, and the code tables keep their codes in column A, so returns imported into
 * other columns line up on the same row for the same code.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace AuditNew
{
    public partial class frmimportFromRem3 : System.Windows.Forms.Form
    {

        #region "VAT 231 New Version Code"

        /// <summary>
        /// Reads the whole return file at shrim, then writes one return into column col (values)
        /// and col + 1 (amounts) on the three sheets of wbSummary. Column A of each code table is
        /// shared by every return imported and grows as new codes appear.
        /// </summary>
        private void addVAT231summarysheetText(string shrim, long col)
        {
            // The try covers both the file read and every sheet write. A missing file makes
            // FileMode.Open throw, which ends the method before any cell is touched.
            try
            {
                // strCode, strValue and strAmount take fields 3, 4 and 5 of one code line and are
                // overwritten on each pass of a code-table loop.
                string strCode;
                string strValue;
                string strAmount;
                // strTinNo and strIssueDate take fields 2 and 3 of one line in the TIN lists on
                // sheet 3.
                string strTinNo;
                string strIssueDate;
                // n is the sheet row being scanned or filled in the loops below.
                int n;
                int p = 0; //Row
                // Holds one row per file line and one column per pipe-separated field, both
                // zero-based. A file longer than 300 lines, or a line with more than 14 fields,
                // throws IndexOutOfRangeException, which goes to the catch. Slots past the end of
                // a short line or file stay null, not "".
                string[,] arrFields = new string[300, 14];
                string strLine;
                String[] SplitText;
                int split_count;
                // The two-argument FileStream constructor opens for reading and writing and lets
                // other processes only read. A read-only file, or one another program holds open
                // for writing, throws here and goes to the catch.
                System.IO.FileStream fs = new System.IO.FileStream(shrim, FileMode.Open);
                System.IO.StreamReader reader = new System.IO.StreamReader(fs);
                // Every line is stored in order, blank lines included, so grid row k always holds
                // file line k + 1 counted from one, and the fixed row numbers below rely on that.
                while (!reader.EndOfStream)
                {
                    strLine = reader.ReadLine();
                    // Split keeps empty fields in place, so "a||c" gives three fields with "" in
                    // the middle. An empty field therefore reads as "", while a field past the end
                    // of the line reads as null.
                    SplitText = strLine.Split('|');
                    split_count = 0;
                    // A line with no '|' still yields one field, which lands in column 0.
                    while (split_count <= SplitText.Length - 1)  //divide the entire line with '|'
                    {
                        // For example, "a|b|c|101|5000|650" puts code 101 in column 3, value 5000
                        // in column 4 and amount 650 in column 5, the three fields every code
                        // block below reads.
                        arrFields[p, split_count] = SplitText[split_count];
                        split_count++;
                    }
                    // p counts the lines read; below it is reused as the file line index.
                    p++;
                }
                // Closing the reader also closes fs.
                reader.Close();
                // Field 0 of the file's second line holds the version tag. Only these six tags use
                // the newer line positions. Any other tag falls to the older layout below, as does
                // a file with fewer than two lines, where the slot is null.
                if (arrFields[1, 0] == "Ver 1.5.0" || arrFields[1, 0] == "Ver 1.6.0" || arrFields[1, 0] == "Ver 1.7.0" || arrFields[1, 0] == "Ver 1.8.0" || arrFields[1, 0] == "Ver 1.8.1" || arrFields[1, 0] == "Ver 1.8.2")
                {
                    // Excel interop numbers worksheets from 1.
                    shSummay = (Microsoft.Office.Interop.Excel.Worksheet)wbSummary.Worksheets[1];

                    #region TinTaxDetails1
                    shSummay.Cells[6, col] = arrFields[26, 4];
                    shSummay.Cells[7, col] = arrFields[27, 4];
                    shSummay.Cells[8, col] = arrFields[28, 4];
                    shSummay.Cells[9, col] = arrFields[29, 4];
                    shSummay.Cells[10, col] = arrFields[30, 4];
                    shSummay.Cells[11, col] = arrFields[31, 4];
                    shSummay.Cells[12, col] = arrFields[32, 4];
                    shSummay.Cells[13, col] = arrFields[33, 4];
                    shSummay.Cells[14, col] = arrFields[34, 4];
                    shSummay.Cells[15, col] = arrFields[35, 4];
                    shSummay.Cells[16, col] = arrFields[36, 4];
                    shSummay.Cells[17, col] = arrFields[37, 4];
                    shSummay.Cells[18, col] = arrFields[38, 4];
                    shSummay.Cells[19, col] = arrFields[39, 4];

                    // Up to six rate lines, 41 to 46. A line whose code field is empty is skipped.
                    p = 41;
                    // Six passes, p from 41 to 46. p is increased at the bottom whether or not the
                    // line held a code.
                    while (p <= 46)
                    {
                        strCode = arrFields[p, 3];
                        strValue = arrFields[p, 4];
                        strAmount = arrFields[p, 5];

                        if (strCode != "")
                        {
                            // n restarts at the table's first row for every code line, so each
                            // code rescans column A from row 22.
                            n = 22;
                            // Worked case: A22 holds 101 and A23 is empty. A line with code 205
                            // passes row 22, stops at row 23, writes 205 into A23 and its value
                            // and amount beside it. A later return with code 205 then matches at
                            // row 23 and writes into its own columns.
                            while (n <= 39)
                            {
                                // Scans column A from the start row. A matching code gets its
                                // value in col and its amount in col + 1. The first empty cell
                                // ends the scan, and the code is added there as a new row. Codes
                                // must therefore sit in unbroken rows from row 22. If rows 22 to
                                // 39 all hold other codes, the entry is not written.
                                if (shSummay.get_Range("A" + n, mv).Value2 != "" && shSummay.get_Range("A" + n, mv).Value2 != null)
                                {
                                    // Convert.ToString turns a numeric cell such as 101.0 into
                                    // "101", so a code typed as a number still matches the text
                                    // code read from the file.
                                    if (Convert.ToString(shSummay.get_Range("A" + n, mv).Value2) == strCode)
                                    {
                                        // The break ends the scan, so a code is written only at
                                        // its first matching row.
                                        shSummay.Cells[n, col] = strValue;
                                        shSummay.Cells[n, col + 1] = strAmount;
                                        break;
                                    }
                                }
                                else
                                {
                                    // Column 1 is column A. Writing the code here claims the row
                                    // for every later return that carries the same code.
                                    shSummay.Cells[n, 1] = strCode;
                                    shSummay.Cells[n, col] = strValue;
                                    shSummay.Cells[n, col + 1] = strAmount;
                                    break;
                                }
                                // Reached only when row n already holds a different code.
                                n++;
                            }
                        }
                        p++;
                    }
                    shSummay.Cells[41, col] = arrFields[49, 4];
                    #endregion TinTaxDetails1

                    #region TinTaxDetails2
                    shSummay = (Microsoft.Office.Interop.Excel.Worksheet)wbSummary.Worksheets[2];
                    shSummay.Cells[6, col] = arrFields[53, 4];
                    shSummay.Cells[7, col] = arrFields[54, 4];
                    shSummay.Cells[8, col] = arrFields[55, 4];
                    shSummay.Cells[9, col] = arrFields[56, 4];
                    shSummay.Cells[10, col] = arrFields[57, 4];
                    shSummay.Cells[11, col] = arrFields[58, 4];
                    shSummay.Cells[12, col] = arrFields[59, 4];
                    shSummay.Cells[13, col] = arrFields[60, 4];
                    shSummay.Cells[14, col] = arrFields[61, 4];
                    shSummay.Cells[15, col] = arrFields[62, 4];
                    shSummay.Cells[16, col] = arrFields[63, 4];
                    shSummay.Cells[17, col] = arrFields[64, 4];
                    shSummay.Cells[18, col] = arrFields[65, 4];
                    shSummay.Cells[19, col] = arrFields[66, 4];

                    p = 71;
                    while (p <= 75)
                    {
                        strCode = arrFields[p, 3];
                        strValue = arrFields[p, 4];
                        strAmount = arrFields[p, 5];

                        if (strCode != "")
                        {
                            n = 23;
                            while (n <= 41)
                            {
                                if (shSummay.get_Range("A" + n, mv).Value2 != "" && shSummay.get_Range("A" + n, mv).Value2 != null)
                                {
                                    if (Convert.ToString(shSummay.get_Range("A" + n, mv).Value2) == strCode)
                                    {
                                        shSummay.Cells[n, col] = strValue;
                                        shSummay.Cells[n, col + 1] = strAmount;
                                        break;
                                    }
                                }
                                else
                                {
                                    shSummay.Cells[n, 1] = strCode;
                                    shSummay.Cells[n, col] = strValue;
                                    shSummay.Cells[n, col + 1] = strAmount;
                                    break;
                                }
                                n++;
                            }
                        }
                        p++;
                    }

                    p = 79;
                    while (p <= 83)
                    {
                        strCode = arrFields[p, 3];
                        strValue = arrFields[p, 4];
                        strAmount = arrFields[p, 5];

                        if (strCode != "")
                        {
                            n = 46;
                            while (n <= 64)
                            {
                                if (shSummay.get_Range("A" + n, mv).Value2 != "" && shSummay.get_Range("A" + n, mv).Value2 != null)
                                {
                                    if (Convert.ToString(shSummay.get_Range("A" + n, mv).Value2) == strCode)
                                    {
                                        shSummay.Cells[n, col] = strValue;
                                        shSummay.Cells[n, col + 1] = strAmount;
                                        break;
                                    }
                                }
                                else
                                {
                                    shSummay.Cells[n, 1] = strCode;
                                    shSummay.Cells[n, col] = strValue;
                                    shSummay.Cells[n, col + 1] = strAmount;
                                    break;
                                }
                                n++;
                            }
                        }
                        p++;
                    }

                    #endregion TinTaxDetails2

                    #region TinTaxDetails3
                    shSummay = (Microsoft.Office.Interop.Excel.Worksheet)wbSummary.Worksheets[3];

                    shSummay.Cells[6, col] = arrFields[87, 4];
                    shSummay.Cells[7, col] = arrFields[88, 4];
                    shSummay.Cells[8, col] = arrFields[89, 4];
                    shSummay.Cells[9, col] = arrFields[90, 4];
                    // Rows 6 to 9 take both value and amount; rows 10 to 12 take only the amount
                    // in col + 1.
                    shSummay.Cells[6, col + 1] = arrFields[87, 5];
                    shSummay.Cells[7, col + 1] = arrFields[88, 5];
                    shSummay.Cells[8, col + 1] = arrFields[89, 5];
                    shSummay.Cells[9, col + 1] = arrFields[90, 5];
                    shSummay.Cells[10, col + 1] = arrFields[91, 5];
                    shSummay.Cells[11, col + 1] = arrFields[92, 5];
                    shSummay.Cells[12, col + 1] = arrFields[93, 5];

                    shSummay.Cells[15, col] = arrFields[97, 4];
                    shSummay.Cells[16, col] = arrFields[98, 4];
                    shSummay.Cells[17, col] = arrFields[99, 4];
                    shSummay.Cells[18, col] = arrFields[100, 4];
                    shSummay.Cells[19, col] = arrFields[101, 4];
                    shSummay.Cells[20, col] = arrFields[102, 4];
                    shSummay.Cells[21, col] = arrFields[103, 4];
                    shSummay.Cells[22, col] = arrFields[104, 4];
                    // Rows 23, 33 and 36 are never written. The file lines run on without a gap
                    // across them.
                    shSummay.Cells[24, col] = arrFields[105, 4];
                    shSummay.Cells[25, col] = arrFields[106, 4];
                    shSummay.Cells[26, col] = arrFields[107, 4];

                    shSummay.Cells[27, col] = arrFields[108, 4];

                    shSummay.Cells[28, col] = arrFields[109, 4];
                    shSummay.Cells[29, col] = arrFields[110, 4];
                    shSummay.Cells[30, col] = arrFields[111, 4];
                    shSummay.Cells[31, col] = arrFields[112, 4];
                    shSummay.Cells[32, col] = arrFields[113, 4];
                    shSummay.Cells[34, col] = arrFields[114, 4];
                    shSummay.Cells[35, col] = arrFields[115, 4];
                    shSummay.Cells[37, col] = arrFields[116, 4];
                    shSummay.Cells[38, col] = arrFields[117, 4];
                    shSummay.Cells[39, col] = arrFields[118, 4];

                    n = 43;
                    p = 123;
                    while (p <= 133)
                    {
                        strTinNo = arrFields[p, 2];
                        strIssueDate = arrFields[p, 3];

                        if (strTinNo != "")
                        {
                            shSummay.Cells[n, col] = strTinNo;
                            // strIssueDate is already a string, so the dd/MM/yyyy pattern is not
                            // applied and the date is written as the file spells it.
                            shSummay.Cells[n, col + 1] = String.Format("{0:dd/MM/yyyy}", strIssueDate);
                            n++;
                        }
                        p++;
                    }

                    n = 58;
                    p = 138;
                    while (p <= 142)
                    {
                        strTinNo = arrFields[p, 2];
                        strIssueDate = arrFields[p, 3];

                        if (strTinNo != "")
                        {
                            shSummay.Cells[n, col] = strTinNo;
                            shSummay.Cells[n, col + 1] = String.Format("{0:dd/MM/yyyy}", strIssueDate);
                            n++;
                        }
                        p++;
                    }
                    #endregion TinTaxDetails3
                }
                else
                {

                    // Older layout: the same sheets and mostly the same target rows as above, read
                    // from lower file lines.
                    shSummay = (Microsoft.Office.Interop.Excel.Worksheet)wbSummary.Worksheets[1];
                    #region TinTaxDetails1
                    // The older layout fills rows 6 to 17 only; rows 18 and 19 keep whatever they
                    // held.
                    shSummay.Cells[6, col] = arrFields[18, 4];
                    // Row r reads line r + 12 here. For example, row 10 reads arrFields[22, 4].
                    shSummay.Cells[7, col] = arrFields[19, 4];
                    shSummay.Cells[8, col] = arrFields[20, 4];
                    shSummay.Cells[9, col] = arrFields[21, 4];
                    shSummay.Cells[10, col] = arrFields[22, 4];
                    shSummay.Cells[11, col] = arrFields[23, 4];
                    shSummay.Cells[12, col] = arrFields[24, 4];
                    shSummay.Cells[13, col] = arrFields[25, 4];
                    shSummay.Cells[14, col] = arrFields[26, 4];
                    shSummay.Cells[15, col] = arrFields[27, 4];
                    shSummay.Cells[16, col] = arrFields[28, 4];
                    shSummay.Cells[17, col] = arrFields[29, 4];

                    p = 31;

                    while (p <= 36)
                    {
                        strCode = arrFields[p, 3];
                        strValue = arrFields[p, 4];
                        strAmount = arrFields[p, 5];
                        if (strCode != "")
                        {
                            n = 22;
                            while (n <= 39)
                            {
                                if (shSummay.get_Range("A" + n, mv).Value2 != "" && shSummay.get_Range("A" + n, mv).Value2 != null)
                                {
                                    if (Convert.ToString(shSummay.get_Range("A" + n, mv).Value2) == strCode)
                                    {
                                        shSummay.Cells[n, col] = strValue;
                                        shSummay.Cells[n, col + 1] = strAmount;
                                        break;
                                    }
                                }
                                else
                                {
                                    shSummay.Cells[n, 1] = strCode;
                                    shSummay.Cells[n, col] = strValue;
                                    shSummay.Cells[n, col + 1] = strAmount;
                                    break;
                                }
                                n++;
                            }
                        }
                        p++;
                    }
                    shSummay.Cells[41, col] = arrFields[38, 4];
                    #endregion TinTaxDetails1

                    #region TinTaxDetails2
                    shSummay = (Microsoft.Office.Interop.Excel.Worksheet)wbSummary.Worksheets[2];
                    shSummay.Cells[6, col] = arrFields[40, 4];
                    shSummay.Cells[7, col] = arrFields[41, 4];
                    shSummay.Cells[8, col] = arrFields[42, 4];
                    shSummay.Cells[9, col] = arrFields[43, 4];
                    shSummay.Cells[10, col] = arrFields[44, 4];
                    shSummay.Cells[11, col] = 0;
                    shSummay.Cells[12, col] = arrFields[45, 4];
                    shSummay.Cells[13, col] = arrFields[46, 4];
                    shSummay.Cells[14, col] = arrFields[47, 4];
                    shSummay.Cells[15, col] = arrFields[48, 4];
                    shSummay.Cells[16, col] = arrFields[49, 4];
                    shSummay.Cells[17, col] = arrFields[50, 4];
                    shSummay.Cells[18, col] = arrFields[51, 4];
                    shSummay.Cells[19, col] = arrFields[52, 4];
                    // The older layout fills only the second sheet-2 table; rows 23 to 41 are left
                    // as they were.
                    p = 54;

                    while (p <= 58)
                    {
                        strCode = arrFields[p, 3];
                        strValue = arrFields[p, 4];
                        strAmount = arrFields[p, 5];
                        if (strCode != "")
                        {
                            // The same rows 46 to 64 as the second sheet-2 table in the newer
                            // layout, so codes match across layouts.
                            n = 46;
                            while (n <= 64)
                            {
                                if (shSummay.get_Range("A" + n, mv).Value2 != "" && shSummay.get_Range("A" + n, mv).Value2 != null)
                                {
                                    if (Convert.ToString(shSummay.get_Range("A" + n, mv).Value2) == strCode)
                                    {
                                        shSummay.Cells[n, col] = strValue;
                                        shSummay.Cells[n, col + 1] = strAmount;
                                        break;
                                    }
                                }
                                else
                                {
                                    shSummay.Cells[n, 1] = strCode;
                                    shSummay.Cells[n, col] = strValue;
                                    shSummay.Cells[n, col + 1] = strAmount;
                                    break;
                                }
                                n++;
                            }
                        }
                        p++;
                    }
                    #endregion TinTaxDetails2

                    #region TinTaxDetails3
                    shSummay = (Microsoft.Office.Interop.Excel.Worksheet)wbSummary.Worksheets[3];

                    shSummay.Cells[6, col] = arrFields[61, 4];
                    shSummay.Cells[7, col] = arrFields[62, 4];
                    shSummay.Cells[8, col] = arrFields[63, 4];
                    shSummay.Cells[9, col] = arrFields[64, 4];
                    shSummay.Cells[6, col + 1] = arrFields[61, 5];
                    shSummay.Cells[7, col + 1] = arrFields[62, 5];
                    shSummay.Cells[8, col + 1] = arrFields[63, 5];
                    shSummay.Cells[9, col + 1] = arrFields[64, 5];
                    shSummay.Cells[10, col + 1] = arrFields[65, 5];
                    shSummay.Cells[11, col + 1] = arrFields[66, 5];
                    shSummay.Cells[12, col + 1] = arrFields[67, 5];

                    shSummay.Cells[15, col] = arrFields[70, 4];
                    shSummay.Cells[16, col] = arrFields[71, 4];
                    shSummay.Cells[17, col] = arrFields[72, 4];
                    shSummay.Cells[18, col] = arrFields[73, 4];
                    shSummay.Cells[19, col] = arrFields[74, 4];
                    shSummay.Cells[20, col] = 0;
                    shSummay.Cells[21, col] = arrFields[75, 4];
                    shSummay.Cells[22, col] = arrFields[76, 4];
                    shSummay.Cells[24, col] = arrFields[77, 4];
                    shSummay.Cells[25, col] = arrFields[78, 4];
                    shSummay.Cells[26, col] = arrFields[79, 4];

                    shSummay.Cells[27, col] = arrFields[80, 4];

                    shSummay.Cells[28, col] = arrFields[81, 4];
                    shSummay.Cells[29, col] = arrFields[82, 4];
                    shSummay.Cells[30, col] = 0;
                    shSummay.Cells[31, col] = arrFields[83, 4];
                    shSummay.Cells[32, col] = arrFields[84, 4];
                    shSummay.Cells[34, col] = arrFields[85, 4];
                    shSummay.Cells[35, col] = arrFields[86, 4];
                    shSummay.Cells[37, col] = arrFields[87, 4];
                    shSummay.Cells[38, col] = arrFields[88, 4];
                    shSummay.Cells[39, col] = arrFields[89, 4];

                    n = 43;
                    p = 92;
                    while (p <= 102)
                    {
                        strTinNo = arrFields[p, 2];
                        strIssueDate = arrFields[p, 3];

                        if (strTinNo != "")
                        {
                            shSummay.Cells[n, col] = strTinNo;
                            shSummay.Cells[n, col + 1] = String.Format("{0:dd/MM/yyyy}", strIssueDate);
                            n++;
                        }
                        p++;
                    }

                    n = 58;
                    p = 106;
                    while (p <= 110)
                    {
                        strTinNo = arrFields[p, 2];
                        strIssueDate = arrFields[p, 3];

                        if (strTinNo != "")
                        {
                            shSummay.Cells[n, col] = strTinNo;
                            shSummay.Cells[n, col + 1] = String.Format("{0:dd/MM/yyyy}", strIssueDate);
                            n++;
                        }
                        p++;
                    }
                    #endregion TinTaxDetails3
                }
            }
            catch (Exception exc)
            {
                // Any failure is handed to Fun.RaiseError. Cells written before it stay in the
                // workbook, so a sheet can be left partly filled.
                Fun.RaiseError(exc, "addVAT231summarysheetText", "frmimportFromRem3.cs");
            }
        }

        #endregion "VAT 231 New Version Code"
    }
}
