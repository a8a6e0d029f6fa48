/*
 * Copies values from a pipe-delimited text export into the three worksheets of the workbook held
 * in wbSummary, writing into column col and, for paired values, col + 1. addVAT232summarysheetText
 * first loads every line into a fixed string grid. It then picks one of two row layouts by the
 * text of the second line's first field and copies fixed grid cells to fixed sheet cells. Rate
 * rows are placed by looking up a percent label in column 1 and claiming the first empty label
 * cell when none matches, so calls with different col values share one set of rate rows. The
 * shared shSummay and shRange fields are repointed at each sheet in turn, and cellText reads a
 * cell's displayed text for those lookups.
 */
using System;
using System.Windows.Forms;
using System.IO;


namespace AuditNew

{
    public partial class frmimportFromRem3 : Form

    {
        /// <summary>
        /// txtfile is the path of the export and col is the 1-based Excel column that receives this
        /// file's values. Any exception goes to Fun.RaiseError, including a missing file, an index
        /// past the grid, or rate or date text that cannot be parsed, and cells written before it
        /// stay written.
        /// </summary>
        public void addVAT232summarysheetText(string txtfile, long col)
        {
            try
            {

                int k, l;

                string k1, j, k2;
                string line;
                int i;
                // Grid row n holds line n of the file and grid column i holds its i-th field, and
                // entries that are never set stay null. A file with more than 300 lines, or a line
                // with more than 14 fields, throws IndexOutOfRangeException, which the catch below
                // handles.
                string[,] data = new string[300, 14];
                string[] values;
                StreamReader sr = new StreamReader(txtfile);
                int n = 0;
                string rate = "";

                while (!sr.EndOfStream)
                {
                    line = sr.ReadLine();
                    // Split keeps empty fields, so positions line up with grid columns; for
                    // example "a||b" fills columns 0, 1 and 2 with "a", "" and "b".
                    values = line.Split('|');
                    for (i = 0; i <= values.Length - 1; i++)
                    {
                        data[n, i] = values[i];

                    }
                    n = n + 1;
                }
                sr.Close();

                // The second line's first field selects the row layout. Any other text, or a file
                // with fewer than two lines (null here), takes the else branch, whose data sits on
                // earlier file lines.
                if (data[1, 0] == "Ver 1.5.0" || data[1, 0] == "Ver 1.6.0" || data[1, 0] == "Ver 1.7.0" || data[1, 0] == "Ver 1.8.0" || data[1, 0] == "Ver 1.8.1" || data[1, 0] == "Ver 1.8.2")
                { 
                // shSummay and shRange are shared fields, so every switch to another sheet
                // repoints both before any cell is written.
                shSummay = (Microsoft.Office.Interop.Excel.Worksheet)wbSummary.Sheets[1];
                shRange = shSummay.Cells;


                // In this layout a missing field is written as an empty string rather than null.
                // Row 19 takes field 3 of its line, not field 4.
                shRange.Cells[7, col] = data[29, 4] != null ? data[29, 4] : "";
                shRange.Cells[8, col] = data[30, 4] != null ? data[30, 4] : "";
                shRange.Cells[9, col] = data[31, 4] != null ? data[31, 4] : "";
                shRange.Cells[10, col] = data[32, 4] != null ? data[32, 4] : "";
                shRange.Cells[12, col] = data[34, 4] != null ? data[34, 4] : "";
                shRange.Cells[14, col] = data[36, 4] != null ? data[36, 4] : "";
                shRange.Cells[16, col] = data[38, 4] != null ? data[38, 4] : "";
                shRange.Cells[17, col] = data[39, 4] != null ? data[39, 4] : "";
                shRange.Cells[18, col] = data[40, 4] != null ? data[40, 4] : "";
                shRange.Cells[19, col] = data[41, 3] != null ? data[41, 3] : "";

                for (i = 44; i <= 50; i++)
                {
                    k1 = data[i, 3];
                    j = data[i, 4] != null ? data[i, 4] : "";
                    k2 = data[i, 5] != null ? data[i, 5] : "";


                    if (k1 != "" && k1 != null)
                    {

                        for (l = 22; l <= 39; l++)
                        {
                            if (k1 == "4.00%")
                            {
                                rate = "4";
                            }
                            else
                            {
                                // Drops the last character and reparses, so "12.50%" becomes 12.5
                                // and then "12.5". Parsing and formatting follow the current
                                // culture, and text that is not a number throws.
                                rate = Convert.ToDouble(k1.Substring(0, k1.Length - 1)).ToString();
                            }
                            // Scans the labels in column 1 from row 23 to row 40. A label equal to
                            // rate plus "%" receives the values; otherwise the first empty label
                            // cell is claimed. Labels for other rates are passed over, and if all
                            // 18 rows hold other rates nothing is written for this line.
                            for (k = 23; k <= 40; k++)
                            {
                                // Compares displayed text, so a label shown as "12.50%" does not
                                // match "12.5%".
                                if (cellText(shRange.Cells[k, 1]) == rate + "%")
                                {
                                    shRange.Cells[k, col] = j;
                                    shRange.Cells[k, col + 1] = k2;
                                    break;
                                }
                                else if (cellText(shRange.Cells[k, 1]) == "")
                                {
                                    shRange.Cells[k, 1] = rate + "%";
                                    shRange.Cells[k, col] = j;
                                    shRange.Cells[k, col + 1] = k2;
                                    break;
                                }
                            }

                        }



                    }
                }
                shSummay = (Microsoft.Office.Interop.Excel.Worksheet)wbSummary.Sheets[2];
                shRange = shSummay.Cells;

                shRange.Cells[6, col] = data[53, 4] != null ? data[53, 4] : "";
                shRange.Cells[7, col] = data[54, 4] != null ? data[54, 4] : "";
                shRange.Cells[8, col] = data[55, 4] != null ? data[55, 4] : "";
                shRange.Cells[9, col] = data[56, 4] != null ? data[56, 4] : "";
                shRange.Cells[10, col] = data[57, 4] != null ? data[57, 4] : "";
                shRange.Cells[11, col] = data[58, 4] != null ? data[58, 4] : "";
                shRange.Cells[12, col] = data[59, 4] != null ? data[59, 4] : "";
                shRange.Cells[13, col] = data[60, 4] != null ? data[60, 4] : "";
                shRange.Cells[14, col] = data[61, 4] != null ? data[61, 4] : "";
                shRange.Cells[15, col] = data[62, 4] != null ? data[62, 4] : "";
                shRange.Cells[16, col] = data[63, 4] != null ? data[63, 4] : "";
                shRange.Cells[17, col] = data[64, 4] != null ? data[64, 4] : "";
                shRange.Cells[18, col] = data[65, 4] != null ? data[65, 4] : "";

                // Unlike the sheet 1 loop, j and k2 stay null when a field is missing.
                for (i = 68; i <= 72; i++)
                {
                    k1 = data[i, 3];
                    j = data[i, 4];
                    k2 = data[i, 5];



                    if (k1 != "" && k1 != null)
                    {
                        if (k1 == "4%")
                        {
                            rate = "4";
                        }
                        else
                        {
                            // Here the rate text is used as read, less any trailing "%"; "4%" becomes "4".
                            rate = k1.TrimEnd('%');
                        }
                        // The scan here starts at row 22. The first empty label stops the search,
                        // so a matching label below an empty row is never reached.
                        for (k = 22; k <= 40; k++)
                        {
                            if (cellText(shRange.Cells[k, 1]) != "")
                            {
                                if (cellText(shRange.Cells[k, 1]) == rate + "%")
                                {
                                    shRange.Cells[k, col] = j;
                                    shRange.Cells[k, col + 1] = k2;
                                    break;
                                }
                            }
                            else
                            {
                                shRange.Cells[k, 1] = rate + "%";
                                shRange.Cells[k, col] = j;
                                shRange.Cells[k, col + 1] = k2;
                                break;
                            }
                        }



                    }
                }
                // Sheet 3 writes col for rows 6 to 8 and 15 to 35, and col + 1 for rows 6 to 12;
                // rows 9 to 12 get only a col + 1 value.
                shSummay = (Microsoft.Office.Interop.Excel.Worksheet)wbSummary.Sheets[3];
                shRange = shSummay.Cells;

                shRange.Cells[6, col] = data[76, 4] != null ? data[76, 4] : "";
                shRange.Cells[7, col] = data[77, 4] != null ? data[77, 4] : "";
                shRange.Cells[8, col] = data[78, 4] != null ? data[78, 4] : "";

                shRange.Cells[6, col + 1] = data[76, 5] != null ? data[76, 5] : "";
                shRange.Cells[7, col + 1] = data[77, 5] != null ? data[77, 5] : "";
                shRange.Cells[8, col + 1] = data[78, 5] != null ? data[78, 5] : "";
                shRange.Cells[9, col + 1] = data[79, 5];
                shRange.Cells[10, col + 1] = data[80, 5];
                shRange.Cells[11, col + 1] = data[81, 5];
                shRange.Cells[12, col + 1] = data[82, 5];



                shRange.Cells[15, col] = data[87, 4];
                shRange.Cells[16, col] = data[88, 4];
                shRange.Cells[17, col] = data[89, 4];
                shRange.Cells[18, col] = data[90, 4];
                shRange.Cells[19, col] = data[91, 4];
                shRange.Cells[20, col] = data[92, 4];

                shRange.Cells[22, col] = data[93, 4];
                shRange.Cells[23, col] = data[94, 4];
                shRange.Cells[24, col] = data[95, 4];
                shRange.Cells[25, col] = data[96, 4];
                shRange.Cells[26, col] = data[97, 4];
                shRange.Cells[27, col] = data[98, 4];
                shRange.Cells[28, col] = data[99, 4];

                shRange.Cells[30, col] = data[100, 4];
                shRange.Cells[31, col] = data[101, 4];


                shRange.Cells[33, col] = data[103, 4];
                shRange.Cells[34, col] = data[104, 4];

                shRange.Cells[35, col] = data[105, 4];

                // k is the next free output row, shared by both lists that follow. With three
                // filled lines in 109 to 120, rows 39 to 41 are used and the second list starts at
                // row 42. A line with an empty or missing field 2 is skipped without using a row.
                k = 39;
                for (i = 109; i <= 120; i++)
                {

                    k2 = data[i, 2];
                    k1 = data[i, 3];
                    if (k2 != "" && k2 != null)
                    {
                        shRange.Cells[k, col] = k2;
                        // Stores a DateTime value. Convert.ToDateTime returns DateTime.MinValue
                        // for a null field and throws on text it cannot parse.
                        shRange.Cells[k, col + 1] = Convert.ToDateTime(k1);
                        k = k + 1;
                    }
                }
                for (i = 124; i <= 128; i++)
                {

                    k2 = data[i, 2];
                    k1 = data[i, 3];
                    if (k2 != "" && k2 != null)
                    {
                        shRange.Cells[k, col] = k2;
                        // This list stores the date as text in day-month-two-digit-year form, so
                        // day 5 of month 3 reads "05-03-" followed by the last two digits of the
                        // year.
                        shRange.Cells[k, col + 1] = Convert.ToDateTime(k1).ToString("dd-MM-yy");
                        k = k + 1;
                    }
                }
            }
                else
                {

                    // Fallback layout. It targets the same sheet cells as the versioned layout,
                    // but reads earlier file lines and writes missing fields as null rather than
                    // as empty strings.
                    shSummay = (Microsoft.Office.Interop.Excel.Worksheet)wbSummary.Sheets[1];
                    shRange = shSummay.Cells;

                

                shRange.Cells[7, col] = data[20, 4];
                shRange.Cells[8, col] = data[21, 4];
                shRange.Cells[9, col] = data[22, 4];
                shRange.Cells[10, col] = data[23, 4];
              
                shRange.Cells[12, col] = data[25, 4];
              
                shRange.Cells[14, col] = data[27, 4];
             
                shRange.Cells[16, col] = data[29, 4];
                shRange.Cells[17, col] = data[30, 4];
                shRange.Cells[18, col] = data[31, 4];
                // As in the versioned layout, row 19 reads field 3 of its line.
                shRange.Cells[19, col] = data[32, 3];

                for (i = 34; i <= 40; i++)
                {
                    k1 = data[i, 3];
                    j = data[i, 4];
                    k2 = data[i, 5];


                    if (k1 != "" && k1 != null)
                    {
                        if (k1 == "4%")
                        {
                            rate = "4";
                        }
                        else
                        {
                            rate = Convert.ToDouble(k1.Substring(0, k1.Length - 1)).ToString();
                        }
                    // Same lookup as the versioned sheet 2 loop, with the empty-label check first,
                    // but over rows 23 to 40.
                    for (k = 23; k <= 40; k++)
                    {
                        if (cellText(shRange.Cells[k, 1]) != "")
                        {
                            if (cellText(shRange.Cells[k, 1]) == rate + "%")
                            {
                                shRange.Cells[k, col] = j;
                                shRange.Cells[k, col + 1] = k2;
                                break;
                            }
                        }
                        else
                        {
                            shRange.Cells[k, 1] = rate + "%";
                            shRange.Cells[k, col] = j;
                            shRange.Cells[k, col + 1] = k2;
                            break;
                        }
                    }
                    }
                }


                    shSummay = (Microsoft.Office.Interop.Excel.Worksheet)wbSummary.Sheets[2];
                    shRange = shSummay.Cells;

                    shRange.Cells[6, col] = data[42, 4];
                    shRange.Cells[7, col] = data[43, 4];
                    shRange.Cells[8, col] = data[44, 4];
                    shRange.Cells[9, col] = data[45, 4];
                    shRange.Cells[10, col] = data[46, 4];
                    shRange.Cells[11, col] = data[47, 4];
                    shRange.Cells[12, col] = data[48, 4];
                    shRange.Cells[13, col] = data[49, 4];
                    shRange.Cells[14, col] = data[50, 4];
                    shRange.Cells[15, col] = data[51, 4];
                    shRange.Cells[16, col] = data[52, 4];
                    shRange.Cells[17, col] = data[53, 4];
                    shRange.Cells[18, col] = data[54, 4];

                    for (i = 56; i <= 60; i++)
                    {
                        // Nulls become empty strings here, so a line without a rate field fails
                        // the check below and is skipped.
                        k1 = data[i, 3] != null ? data[i, 3] : "";
                        j = data[i, 4] != null ? data[i, 4] : "";
                        k2 = data[i, 5] != null ? data[i, 5] : "";


                        if (k1 != "" && k1 != null)
                        {
                            if (k1 == "4%")
                            {
                                rate = "4";
                            }
                            else
                            {
                                rate = k1.TrimEnd('%');
                            }
                        for (k = 22; k <= 40; k++)
                        {
                            if (cellText(shRange.Cells[k, 1]) != "")
                            {
                                if (cellText(shRange.Cells[k, 1]) == rate + "%")
                                {
                                    shRange.Cells[k, col] = j;
                                    shRange.Cells[k, col + 1] = k2;
                                    break;
                                }
                            }
                            else
                            {
                                shRange.Cells[k, 1] = rate + "%";
                                shRange.Cells[k, col] = j;
                                shRange.Cells[k, col + 1] = k2;
                                break;
                            }
                        }
                        }
                    }
                    shSummay = (Microsoft.Office.Interop.Excel.Worksheet)wbSummary.Sheets[3];
                    shRange = shSummay.Cells;

                    shRange.Cells[6, col] = data[63, 4];
                    shRange.Cells[7, col] = data[64, 4];
                    shRange.Cells[8, col] = data[65, 4];

                    shRange.Cells[6, col + 1] = data[63, 5];
                    shRange.Cells[7, col + 1] = data[64, 5];
                    shRange.Cells[8, col + 1] = data[65, 5];
                    shRange.Cells[9, col + 1] = data[66, 5];
                    shRange.Cells[10, col + 1] = data[67, 5];
                    shRange.Cells[11, col + 1] = data[68, 5];
                    shRange.Cells[12, col + 1] = data[69, 5];



                    shRange.Cells[15, col] = data[72, 4];
                    shRange.Cells[16, col] = data[73, 4];
                    shRange.Cells[17, col] = data[74, 4];
                    shRange.Cells[18, col] = data[75, 4];
                    shRange.Cells[19, col] = data[76, 4];
                    shRange.Cells[20, col] = data[77, 4];

                    shRange.Cells[22, col] = data[78, 4];
                    shRange.Cells[23, col] = data[79, 4];
                    shRange.Cells[24, col] = data[80, 4];
                    shRange.Cells[25, col] = data[81, 4];
                    shRange.Cells[26, col] = 0;
                    shRange.Cells[27, col] = data[82, 4];
                    shRange.Cells[28, col] = data[83, 4];

                    shRange.Cells[30, col] = data[84, 4];
                    shRange.Cells[31, col] = data[85, 4];


                    shRange.Cells[33, col] = data[86, 4];
                    shRange.Cells[34, col] = data[87, 4];

                    shRange.Cells[35, col] = data[88, 4];
                }


            }
            catch (Exception ex)
            {
                // Reports the exception along with the method and file names, then the method
                // returns normally. Cells written before the failure remain in the workbook.
                Fun.RaiseError(ex, "addVAT232summarysheetText", "frmimportFromRem3.cs");
            }
            }

        /// <summary>
        /// Casts the cell to an Excel Range and reads Text, which is the value as displayed under
        /// its number format. Convert.ToString turns a null Text into an empty string, and an
        /// object that is not a Range throws InvalidCastException.
        /// </summary>
        private static string cellText(object cell)
        {
            return Convert.ToString((object)((Microsoft.Office.Interop.Excel.Range)cell).Text);
        }

        }
    }
