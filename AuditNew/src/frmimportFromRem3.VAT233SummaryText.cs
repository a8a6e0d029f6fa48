/*
 * Loads a pipe-delimited return export into a 300 by 14 grid of strings, then copies fields into
 * sheets 1 to 3 of wbSummary for one return. The first field of the second line chooses between
 * two line layouts that aim at largely the same sheet rows but read different file lines. Plain
 * fields go to column col with a missing field turned into "". Rate and code tables match a label
 * in column A, add it at the first blank row, and write col and col + 1. Date lists compact
 * non-empty lines downward. shRange is reset to the current sheet's Cells each time shSummay
 * changes, so the two must move together.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Data.OleDb;
using VB = Microsoft.VisualBasic;
using Excel = Microsoft.Office.Interop.Excel;

namespace AuditNew
{
    public partial class frmimportFromRem3 : Form
    {
        /// <summary>
        /// Copies one return export into summary sheets 1 to 3 of wbSummary, in Excel column col.
        /// The rate and date blocks also write col + 1, so that column is overwritten as well.
        /// Field numbers in these comments are zero-based positions after splitting each line on
        /// '|'.
        /// </summary>
        private void addVAT233summarysheetText(string txtfile, long col)
        {
            // i walks file lines and j walks sheet rows in the table scans. s1 and s2 carry fields
            // 4 and 5 in the tables, and fields 3 and 2 in the date lists.
            int i, j;
            string s1, s2;
            // s3 holds the fields of the line just read.
            string[] s3;
            // A fixed grid of 300 lines by 14 fields. A longer file, or a line with more than 14
            // fields, throws IndexOutOfRangeException, which is caught below and ends the import.
            // Cells that were never filled stay null, which is why most reads below fall back to
            // an empty string.
            string[,] data = new string[300, 14];

            try
            {
                // FileMode.Open requires the file to exist. A missing file throws, and the catch
                // below reports it.
                FileStream fs = new FileStream(txtfile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                // FileShare.ReadWrite in the open call lets other processes keep the file open for
                // reading or writing while it is read here.
                StreamReader z = new StreamReader(fs);
                string sline;
                // x is the grid row, that is the zero-based file line, and y the field index
                // within that line.
                int x=0, y=0;
                string s, s21;
                // p is the next target sheet row in the date lists.
                int p;

                while (!z.EndOfStream)
                {
                    sline = z.ReadLine();
                    // Split keeps empty fields in place, so "a||c" stores "" in field 1. Only
                    // fields beyond a line's end stay null.
                    s3 = sline.Split('|');
                    // y restarts at 0 so each line fills its grid row from field 0. A shorter line
                    // leaves the later fields of that row null.
                    y = 0;
                    while (y <= s3.Length-1)
                    {
                        data[x, y] = s3[y];
                        y = y + 1;
                    }
                    // x advances for every line, blank ones too, so grid row k is always file line
                    // k + 1 counted from one. The fixed row numbers below depend on this.
                    x = x + 1;
                }
                // The whole file is in data before any sheet is touched, so the file is released
                // before the sheet writes begin.
                fs.Close();
                // The layout is chosen only by the first field of the second line. Any other text,
                // or null for a file of a single line, falls to the second branch, whose source
                // rows are numbered lower.
                if (data[1, 0] == "Ver 1.5.0" || data[1, 0] == "Ver 1.6.0" || data[1, 0] == "Ver 1.7.0" || data[1, 0] == "Ver 1.8.0" || data[1,0] == "Ver 1.8.1" || data[1, 0] == "Ver 1.8.2")
                {
                    shSummay = (Excel.Worksheet)wbSummary.Sheets[1];
                    shRange = shSummay.Cells;
                    shRange.Cells[6, col] = data[30, 4] != null ? data[30, 4] : "";
                    shRange.Cells[7, col] = data[31, 4] != null ? data[31, 4] : "";
                    shRange.Cells[8, col] = data[32, 4] != null ? data[32, 4] : "";
                    shRange.Cells[9, col] = data[33, 4] != null ? data[33, 4] : "";
                    shRange.Cells[10, col] = data[34, 4] != null ? data[34, 4] : "";
                    shRange.Cells[11, col] = data[35, 4] != null ? data[35, 4] : "";
                    shRange.Cells[12, col] = data[36, 4] != null ? data[36, 4] : "";
                    shRange.Cells[13, col] = data[37, 4] != null ? data[37, 4] : "";
                    shRange.Cells[14, col] = data[38, 4] != null ? data[38, 4] : "";
                    shRange.Cells[15, col] = data[39, 4] != null ? data[39, 4] : "";
                    shRange.Cells[16, col] = data[40, 4] != null ? data[40, 4] : "";
                    shRange.Cells[17, col] = data[41, 4] != null ? data[41, 4] : "";
                    shRange.Cells[18, col] = data[42, 4] != null ? data[42, 4] : "";
                    shRange.Cells[19, col] = data[43, 4] != null ? data[43, 4] : "";
                    shRange.Cells[20, col] = data[44, 4] != null ? data[44, 4] : "";
                    shRange.Cells[21, col] = data[45, 4] != null ? data[45, 4] : "";
                    shRange.Cells[22, col] = data[46, 4] != null ? data[46, 4] : "";
                    shRange.Cells[23, col] = data[47, 4] != null ? data[47, 4] : "";
                    shRange.Cells[24, col] = data[48, 4] != null ? data[48, 4] : "";
                    shRange.Cells[27, col] = data[52, 4] != null ? data[52, 4] : "";
                    shRange.Cells[29, col] = data[53, 4] != null ? data[53, 4] : "";
                    shRange.Cells[30, col] = data[54, 4] != null ? data[54, 4] : "";
                    shRange.Cells[31, col] = data[55, 4] != null ? data[55, 4] : "";
                    shRange.Cells[32, col] = data[56, 4] != null ? data[56, 4] : "";
                    shRange.Cells[34, col] = data[59, 4] != null ? data[59, 4] : "";
                    shRange.Cells[36, col] = data[61, 4] != null ? data[61, 4] : "";
                    shRange.Cells[38, col] = data[63, 4] != null ? data[63, 4] : "";
                    shRange.Cells[39, col] = data[64, 4] != null ? data[64, 4] : "";
                    shRange.Cells[40, col] = data[65, 4] != null ? data[65, 4] : "";
                    shRange.Cells[41, col] = data[66, 4] != null ? data[66, 4] : "";
                    shRange.Cells[44, col] = data[70, 4] != null ? data[70, 4] : "";
                    shRange.Cells[45, col] = data[71, 4] != null ? data[71, 4] : "";
                    shRange.Cells[46, col] = data[72, 4] != null ? data[72, 4] : "";
                    shRange.Cells[47, col] = data[73, 4] != null ? data[73, 4] : "";
                    shRange.Cells[48, col] = data[74, 4] != null ? data[74, 4] : "";
                    shRange.Cells[51, col] = data[78, 4] != null ? data[78, 4] : "";
                    shRange.Cells[52, col] = data[79, 4] != null ? data[79, 4] : "";
                    // Unlike the lines above, row 53 takes data[80, 4] as it stands, with no ""
                    // fallback.
                    shRange.Cells[53, col] = data[80, 4];
                    // Up to six rate lines, 84 to 89. Lines with an empty or missing field 3 are
                    // skipped.
                    for (i = 84; i <= 89; i++)
                    {
                        s = data[i, 3];
                        s1 = data[i, 4];
                        s2 = data[i, 5];
                        s21 = "";
                        if (s != "" && s != null)
                        {
                            // The rate label comes from field 6 when it reads "20.00%" or
                            // "23.00%". Otherwise field 3 is used with its last character dropped,
                            // e.g. "5%" gives "5" and "12.5%" gives "12.5". The result is then
                            // matched against column A with "%" appended.
                            if (data[i, 6] == "20.00%")
                            {
                                s21 = "20";
                            }
                            else if (data[i, 6] == "23.00%")
                            {
                                s21 = "23";
                            }
                            else
                            {
                                // Convert.ToString returns a string argument unchanged, so s21 is
                                // exactly field 3 without its last character.
                                s21 = Convert.ToString(s.Substring(0, s.Length - 1));
                            }
                            // Rows 57 to 79 of column A act as a rate table shared by every
                            // imported column. The first row whose label equals s21 + "%" takes
                            // the two amounts in col and col + 1. The first blank label row is
                            // claimed for a new rate by writing the label into column A, so a
                            // given rate lands on the same row for every column. Labels must stay
                            // contiguous from row 57, because the scan stops at the first blank.
                            // Once all 23 rows hold other rates, the line is not written at all.
                            for (j = 57; j <= 79; j++)
                            {                                
                                if (shSummay.Range["A" + j, mv].Value2 != "" && shSummay.Range["A" + j, mv].Value2 != null)
                                {
                                    if (Convert.ToString(shSummay.Range["A" + j, mv].Value2) == s21 + "%")
                                    {
                                        // A matching label takes field 4 in col and field 5 in col
                                        // + 1, and the break stops the scan so a rate is written
                                        // only once.
                                        shRange.Cells[j, col] = s1;
                                        shRange.Cells[j, col + 1] = s2;
                                        break;
                                    }
                                }
                                else
                                {
                                    // The label is written with "%" added, so a later return with
                                    // the same rate matches it on the next scan.
                                    shRange.Cells[j, 1] = s21 + "%";
                                    shRange.Cells[j, col] = s1;
                                    shRange.Cells[j, col + 1] = s2;
                                    break;
                                }
                            }
                        }
                    }
                    // The value after the rate table goes into row 81, below the 57 to 79 range
                    // the table may grow into.
                    shRange.Cells[81, col] = data[92, 4];

                    shSummay = (Excel.Worksheet)wbSummary.Sheets[2];
                    shRange = shSummay.Cells;
                    shRange.Cells[6, col] = data[96, 4] != null ? data[96, 4] : "";
                    shRange.Cells[7, col] = data[97, 4] != null ? data[97, 4] : "";
                    shRange.Cells[8, col] = data[98, 4] != null ? data[98, 4] : "";
                    shRange.Cells[9, col] = data[99, 4] != null ? data[99, 4] : "";
                    shRange.Cells[10, col] = data[100, 4] != null ? data[100, 4] : "";
                    shRange.Cells[11, col] = data[101, 4] != null ? data[101, 4] : "";
                    shRange.Cells[12, col] = data[102, 4] != null ? data[102, 4] : "";
                    shRange.Cells[13, col] = data[103, 4] != null ? data[103, 4] : "";
                    shRange.Cells[14, col] = data[104, 4] != null ? data[104, 4] : "";
                    shRange.Cells[15, col] = data[105, 4] != null ? data[105, 4] : "";
                    shRange.Cells[16, col] = data[106, 4] != null ? data[106, 4] : "";
                    shRange.Cells[17, col] = data[107, 4] != null ? data[107, 4] : "";
                    shRange.Cells[18, col] = data[108, 4] != null ? data[108, 4] : "";
                    shRange.Cells[19, col] = data[109, 4] != null ? data[109, 4] : "";
                    for (i = 114; i <= 118; i++)
                    {
                        s = data[i, 3];
                        s1 = data[i, 4];
                        s2 = data[i, 5];
                        if (s != "" && s != null)
                        {
                            for (j = 23; j <= 41; j++)
                            {
                                if (shSummay.Range["A" + j, mv].Value2 != "" && shSummay.Range["A" + j, mv].Value2 != null)
                                {
                                    if (Convert.ToString(shSummay.Range["A" + j, mv].Value2) == s)
                                    {
                                        shRange.Cells[j, col] = s1;
                                        shRange.Cells[j, col + 1] = s2;
                                        break;
                                    }
                                }
                                else
                                {
                                    shRange.Cells[j, 1] = s;
                                    shRange.Cells[j, col] = s1;
                                    shRange.Cells[j, col + 1] = s2;
                                    break;
                                }
                            }
                        }
                    }
                    for (i = 122; i <= 127; i++)
                    {
                        s = data[i, 3];
                        s1 = data[i, 4];
                        s2 = data[i, 5];
                        if (s != "")
                        {
                            for (j = 46; j <= 68; j++)
                            {
                                if (shSummay.Range["A" + j, mv].Value2 != "" && shSummay.Range["A" + j, mv].Value2 != null)
                                {
                                    if (Convert.ToString(shSummay.Range["A" + j, mv].Value2) == s)
                                    {
                                        shRange.Cells[j, col] = s1;
                                        shRange.Cells[j, col + 1] = s2;
                                        break;
                                    }
                                }
                                else
                                {
                                    shRange.Cells[j, 1] = s;
                                    shRange.Cells[j, col] = s1;
                                    shRange.Cells[j, col + 1] = s2;
                                    break;
                                }
                            }
                        }
                    }
                    // Sheet 3 rows 6 to 9 take both field 4 and field 5. Rows 10 to 12 take only
                    // field 5, into col + 1.
                    shSummay = (Excel.Worksheet)wbSummary.Sheets[3];
                    shRange = shSummay.Cells;
                    shRange.Cells[6, col] = data[132, 4] != null ? data[132, 4] : "";
                    shRange.Cells[7, col] = data[133, 4] != null ? data[133, 4] : "";
                    shRange.Cells[8, col] = data[134, 4] != null ? data[134, 4] : "";
                    shRange.Cells[9, col] = data[135, 4] != null ? data[135, 4] : "";
                    shRange.Cells[6, col + 1] = data[132, 5] != null ? data[132, 5] : "";
                    shRange.Cells[7, col + 1] = data[133, 5] != null ? data[133, 5] : "";
                    shRange.Cells[8, col + 1] = data[134, 5] != null ? data[134, 5] : "";
                    shRange.Cells[9, col + 1] = data[135, 5] != null ? data[135, 5] : "";
                    shRange.Cells[10, col + 1] = data[136, 5] != null ? data[136, 5] : "";
                    shRange.Cells[11, col + 1] = data[137, 5] != null ? data[137, 5] : "";
                    shRange.Cells[12, col + 1] = data[138, 5] != null ? data[138, 5] : "";
                    shRange.Cells[15, col] = data[142, 4] != null ? data[142, 4] : "";
                    shRange.Cells[16, col] = data[143, 4] != null ? data[143, 4] : "";
                    shRange.Cells[17, col] = data[144, 4] != null ? data[144, 4] : "";
                    shRange.Cells[18, col] = data[145, 4] != null ? data[145, 4] : "";
                    shRange.Cells[19, col] = data[146, 4] != null ? data[146, 4] : "";
                    shRange.Cells[20, col] = data[147, 4] != null ? data[147, 4] : "";
                    shRange.Cells[21, col] = data[148, 4] != null ? data[148, 4] : "";
                    shRange.Cells[22, col] = data[149, 4] != null ? data[149, 4] : "";
                    shRange.Cells[23, col] = data[150, 4] != null ? data[150, 4] : "";
                    shRange.Cells[25, col] = data[152, 4] != null ? data[152, 4] : "";
                    shRange.Cells[26, col] = data[153, 4] != null ? data[153, 4] : "";
                    shRange.Cells[27, col] = data[154, 4] != null ? data[154, 4] : "";
                    shRange.Cells[28, col] = data[155, 4] != null ? data[155, 4] : "";
                    shRange.Cells[29, col] = data[156, 4] != null ? data[156, 4] : "";
                    shRange.Cells[30, col] = data[157, 4] != null ? data[157, 4] : "";
                    shRange.Cells[31, col] = data[158, 4] != null ? data[158, 4] : "";
                    shRange.Cells[32, col] = data[159, 4] != null ? data[159, 4] : "";
                    shRange.Cells[33, col] = data[160, 4] != null ? data[160, 4] : "";
                    shRange.Cells[35, col] = data[161, 4] != null ? data[161, 4] : "";
                    shRange.Cells[36, col] = data[162, 4] != null ? data[162, 4] : "";
                    shRange.Cells[37, col] = data[164, 4] != null ? data[164, 4] : "";
                    shRange.Cells[38, col] = data[165, 4] != null ? data[165, 4] : "";
                    shRange.Cells[39, col] = data[166, 4] != null ? data[166, 4] : "";
                    // p moves down from row 44 only for lines with a non-empty field 2, so blank
                    // lines leave no gaps: up to 12 rows, 44 to 55. Field 3 is parsed as a date in
                    // the current culture and written as a short date string. Text that will not
                    // parse throws FormatException and ends the import.
                    p = 44;
                    for (i = 170; i <= 181; i++)
                    {
                        s2 = data[i, 2];
                        s1 = data[i, 3];
                        if (s2 != "" && s2 != null)
                        {
                            // Field 2 goes to col and the converted date to col + 1 of the same
                            // row.
                            shRange.Cells[p, col] = s2;
                            shRange.Cells[p, col + 1] = Convert.ToDateTime(s1).ToShortDateString();
                            p = p + 1;
                        }
                    }
                    // Same compaction as above, starting at row 59, for at most three lines, 186
                    // to 188.
                    p = 59;
                    for (i = 186; i <= 188; i++)
                    {
                        s2 = data[i, 2];
                        s1 = data[i, 3];
                        if (s2 != "" && s2 != null)
                        {
                            shRange.Cells[p, col] = s2;
                            shRange.Cells[p, col + 1] = Convert.ToDateTime(s1).ToShortDateString();
                            p = p + 1;
                        }
                    }
                }
                else
                {
                    // Same target cells on sheet 1 as the other layout, read from lower source
                    // lines (21 onward).
                    shSummay = (Excel.Worksheet)wbSummary.Sheets[1];
                    shRange = shSummay.Cells;
                    shRange.Cells[6, col] = data[21, 4] != null ? data[21, 4] : "";
                    shRange.Cells[7, col] = data[22, 4] != null ? data[22, 4] : "";
                    shRange.Cells[8, col] = data[23, 4] != null ? data[23, 4] : "";
                    shRange.Cells[9, col] = data[24, 4] != null ? data[24, 4] : "";
                    shRange.Cells[10, col] = data[25, 4] != null ? data[25, 4] : "";
                    shRange.Cells[11, col] = data[26, 4] != null ? data[26, 4] : "";
                    shRange.Cells[12, col] = data[27, 4] != null ? data[27, 4] : "";
                    shRange.Cells[13, col] = data[28, 4] != null ? data[28, 4] : "";
                    shRange.Cells[14, col] = data[29, 4] != null ? data[29, 4] : "";
                    shRange.Cells[15, col] = data[30, 4] != null ? data[30, 4] : "";
                    shRange.Cells[16, col] = data[31, 4] != null ? data[31, 4] : "";
                    shRange.Cells[17, col] = data[32, 4] != null ? data[32, 4] : "";
                    shRange.Cells[18, col] = data[33, 4] != null ? data[33, 4] : "";
                    shRange.Cells[19, col] = data[34, 4] != null ? data[34, 4] : "";
                    shRange.Cells[20, col] = data[35, 4] != null ? data[35, 4] : "";
                    shRange.Cells[21, col] = data[36, 4] != null ? data[36, 4] : "";
                    shRange.Cells[22, col] = data[37, 4] != null ? data[37, 4] : "";
                    shRange.Cells[23, col] = data[38, 4] != null ? data[38, 4] : "";
                    shRange.Cells[24, col] = data[39, 4] != null ? data[39, 4] : "";
                    shRange.Cells[27, col] = data[41, 4] != null ? data[41, 4] : "";
                    shRange.Cells[29, col] = data[43, 4] != null ? data[43, 4] : "";
                    shRange.Cells[30, col] = data[44, 4] != null ? data[44, 4] : "";
                    shRange.Cells[31, col] = data[45, 4] != null ? data[45, 4] : "";
                    shRange.Cells[32, col] = data[47, 4] != null ? data[47, 4] : "";
                    shRange.Cells[34, col] = data[48, 4] != null ? data[48, 4] : "";
                    shRange.Cells[36, col] = data[50, 4] != null ? data[50, 4] : "";
                    shRange.Cells[38, col] = data[52, 4] != null ? data[52, 4] : "";
                    shRange.Cells[39, col] = data[53, 4] != null ? data[53, 4] : "";
                    shRange.Cells[40, col] = data[54, 4] != null ? data[54, 4] : "";
                    shRange.Cells[41, col] = data[55, 4] != null ? data[55, 4] : "";
                    shRange.Cells[44, col] = data[57, 4] != null ? data[57, 4] : "";
                    shRange.Cells[45, col] = data[58, 4] != null ? data[58, 4] : "";
                    shRange.Cells[46, col] = data[59, 4] != null ? data[59, 4] : "";
                    shRange.Cells[47, col] = data[60, 4] != null ? data[60, 4] : "";
                    shRange.Cells[48, col] = data[61, 4] != null ? data[61, 4] : "";
                    shRange.Cells[51, col] = data[63, 4] != null ? data[63, 4] : "";
                    shRange.Cells[52, col] = data[64, 4] != null ? data[64, 4] : "";
                    shRange.Cells[53, col] = data[65, 4] != null ? data[65, 4] : "";
                    for (i = 67; i <= 72; i++)
                    {
                        s = data[i, 3];
                        s1 = data[i, 4];
                        s2 = data[i, 5];
                        if (s != "" && s != null)
                        {
                            if (s == "20.00%")
                            {
                                s21 = "20";
                            }
                            else if (s == "23.00%")
                            {
                                s21 = "23";
                            }
                            else
                            {
                                s21 = Convert.ToString(s.Substring(0, s.Length - 1));
                            }
                            for (j = 57; j <= 79; j++)
                            {
                                if (shSummay.Range["A" + j, mv].Value2 != "" && shSummay.Range["A" + j, mv].Value2 != null)
                                {
                                    if (Convert.ToString(shSummay.Range["A" + j, mv].Value2) == s21 + "%")
                                    {
                                        shRange.Cells[j, col] = s1;
                                        shRange.Cells[j, col + 1] = s2;
                                        break;
                                    }
                                }
                                else
                                {
                                    shRange.Cells[j, 1] = s21 + "%";
                                    shRange.Cells[j, col] = s1;
                                    shRange.Cells[j, col + 1] = s2;
                                    break;
                                }
                            }
                        }
                    }
                    shRange.Cells[81, col] = data[74, 4];

                    shSummay = (Excel.Worksheet)wbSummary.Sheets[2];
                    shRange = shSummay.Cells;
                    shRange.Cells[6, col] = data[76, 4] != null ? data[76, 4] : "";
                    shRange.Cells[7, col] = data[77, 4] != null ? data[77, 4] : "";
                    shRange.Cells[8, col] = data[78, 4] != null ? data[78, 4] : "";
                    shRange.Cells[9, col] = data[79, 4] != null ? data[79, 4] : "";
                    shRange.Cells[10, col] = data[80, 4] != null ? data[80, 4] : "";
                    shRange.Cells[11, col] = 0;
                    shRange.Cells[12, col] = data[81, 4] != null ? data[81, 4] : "";
                    shRange.Cells[13, col] = data[82, 4] != null ? data[82, 4] : "";
                    shRange.Cells[14, col] = data[83, 4] != null ? data[83, 4] : "";
                    shRange.Cells[15, col] = data[84, 4] != null ? data[84, 4] : "";
                    shRange.Cells[16, col] = data[85, 4] != null ? data[85, 4] : "";
                    shRange.Cells[17, col] = data[86, 4] != null ? data[86, 4] : "";
                    shRange.Cells[18, col] = data[87, 4] != null ? data[87, 4] : "";
                    shRange.Cells[19, col] = data[88, 4] != null ? data[88, 4] : "";
                    for (i = 90; i <= 95; i++)
                    {
                        s = data[i, 3];
                        s1 = data[i, 4];
                        s2 = data[i, 5];
                        if (s != "")
                        {
                            for (j = 46; j <= 68; j++)
                            {
                                if (shSummay.Range["A" + j, mv].Value2 != "" && shSummay.Range["A" + j, mv].Value2 != null)
                                {
                                    if (Convert.ToString(shSummay.Range["A" + j, mv].Value2) == s)
                                    {
                                        shRange.Cells[j, col] = s1;
                                        shRange.Cells[j, col + 1] = s2;
                                        break;
                                    }
                                }
                                else
                                {
                                    shRange.Cells[j, 1] = s;
                                    shRange.Cells[j, col] = s1;
                                    shRange.Cells[j, col + 1] = s2;
                                    break;
                                }
                            }
                        }
                    }

                    shSummay = (Excel.Worksheet)wbSummary.Sheets[3];
                    shRange = shSummay.Cells;
                    shRange.Cells[6, col] = data[98, 4] != null ? data[98, 4] : "";
                    shRange.Cells[7, col] = data[99, 4] != null ? data[99, 4] : "";
                    shRange.Cells[8, col] = data[100, 4] != null ? data[100, 4] : "";
                    shRange.Cells[9, col] = data[101, 4] != null ? data[101, 4] : "";
                    shRange.Cells[6, col + 1] = data[98, 5] != null ? data[98, 5] : "";
                    shRange.Cells[7, col + 1] = data[99, 5] != null ? data[99, 5] : "";
                    shRange.Cells[8, col + 1] = data[100, 5] != null ? data[100, 5] : "";
                    shRange.Cells[9, col + 1] = data[101, 5] != null ? data[101, 5] : "";
                    shRange.Cells[10, col + 1] = data[102, 5] != null ? data[102, 5] : "";
                    shRange.Cells[11, col + 1] = data[103, 5] != null ? data[103, 5] : "";
                    shRange.Cells[12, col + 1] = data[104, 5] != null ? data[104, 5] : "";
                    // From row 15 on, sheet 3 reads the same source lines, 142 to 166, as the
                    // other layout.
                    shRange.Cells[15, col] = data[142, 4] != null ? data[142, 4] : "";
                    shRange.Cells[16, col] = data[143, 4] != null ? data[143, 4] : "";
                    shRange.Cells[17, col] = data[144, 4] != null ? data[144, 4] : "";
                    shRange.Cells[18, col] = data[145, 4] != null ? data[145, 4] : "";
                    shRange.Cells[19, col] = data[146, 4] != null ? data[146, 4] : "";
                    shRange.Cells[20, col] = data[147, 4] != null ? data[147, 4] : "";
                    shRange.Cells[21, col] = data[148, 4] != null ? data[148, 4] : "";
                    shRange.Cells[22, col] = data[149, 4] != null ? data[149, 4] : "";
                    shRange.Cells[23, col] = data[150, 4] != null ? data[150, 4] : "";
                    shRange.Cells[25, col] = data[152, 4] != null ? data[152, 4] : "";
                    shRange.Cells[26, col] = data[153, 4] != null ? data[153, 4] : "";
                    shRange.Cells[27, col] = data[154, 4] != null ? data[154, 4] : "";
                    shRange.Cells[28, col] = data[155, 4] != null ? data[155, 4] : "";
                    shRange.Cells[29, col] = data[156, 4] != null ? data[156, 4] : "";
                    shRange.Cells[30, col] = data[157, 4] != null ? data[157, 4] : "";
                    shRange.Cells[31, col] = data[158, 4] != null ? data[158, 4] : "";
                    shRange.Cells[32, col] = data[159, 4] != null ? data[159, 4] : "";
                    shRange.Cells[33, col] = data[160, 4] != null ? data[160, 4] : "";
                    shRange.Cells[35, col] = data[161, 4] != null ? data[161, 4] : "";
                    shRange.Cells[36, col] = data[162, 4] != null ? data[162, 4] : "";
                    shRange.Cells[37, col] = data[163, 4] != null ? data[163, 4] : "";
                    shRange.Cells[38, col] = data[164, 4] != null ? data[164, 4] : "";
                    shRange.Cells[39, col] = data[166, 4] != null ? data[166, 4] : "";
                    p = 44;
                    for (i = 170; i <= 181; i++)
                    {
                        s2 = data[i, 2];
                        s1 = data[i, 3];
                        if (s2 != "")
                        {
                            shRange.Cells[p, col] = s2;
                            shRange.Cells[p, col + 1] = Convert.ToDateTime(s1).ToShortDateString();
                            p = p + 1;
                        }
                    }
                    p = 59;
                    for (i = 186; i <= 189; i++)
                    {
                        s2 = data[i, 2];
                        s1 = data[i, 3];
                        // Field 2 must be whole-number text here: a zero amount is skipped, and
                        // text such as a decimal throws FormatException through Convert.ToInt32.
                        // Up to four lines, 186 to 189, fill rows from 59 down.
                        if (s2 != "" && Convert.ToInt32(s2) != 0)
                        {
                            shRange.Cells[p, col] = s2;
                            shRange.Cells[p, col + 1] = Convert.ToDateTime(s1).ToShortDateString();
                            p = p + 1;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception is passed to Fun.RaiseError with the method and file name. Cells
                // written before the failure stay in the workbook, so the column can be left
                // partly filled.
                Fun.RaiseError(ex, "addVAT233summarysheetText", "frmimportFromRem3.cs");
            }
        }
    }
}
