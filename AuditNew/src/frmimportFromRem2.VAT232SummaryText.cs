/*
 * Copies the figures of one pipe-delimited VAT 232 text return into the first three worksheets of
 * the shared wbSummary workbook. Each value goes into column col, and paired values go into col +
 * 1. The file is first read whole into a fixed grid of lines and fields. The second line's first
 * field then picks one of two row layouts, and each layout maps fixed grid positions to fixed
 * worksheet cells. Rate rows are placed by scanning column 1 of the current sheet through
 * RateLabel, and a rate with no matching label claims the first blank row. Because RateLabel reads
 * the shared shRange field, shRange must point at a sheet before any rate lookup on it.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;


namespace AuditNew
{
    public partial class frmimportFromRem2 : Form
    {
        /// <summary>
        /// txtfile is the path of the text return, and col is the worksheet column that receives
        /// this return's main values, with col + 1 taking the second value of each pair. Every grid
        /// position used below is zero-based. For example, sttr[29, 4] is the fifth field of the
        /// thirtieth line.
        /// </summary>
        public void addVAT232summarysheetText(string txtfile, long col)
        {          
             string readText;
             string[] strF;
            string curppower,txtinv, txtcre, txttotinv, txttotcre,xdate;
       
            int i, j;
            string[,] sttr;
            string[] spkt;
            string rmn, rctno, rina, rdaina, rinv, rdainv,rbill;
            try {
                strF = new string[1];
                strF[0] = "[|]";
                curppower = "";
                // The grid holds at most 300 lines of at most 14 fields each. A longer file or a
                // line with more fields throws IndexOutOfRangeException, which the catch at the
                // end handles, so nothing after the failing line is written. Any field that a line
                // does not have stays null.
                sttr = new string[300, 14];
                StreamReader file = new StreamReader(txtfile); //open the file and read the content
                i = 0;
                while (!file.EndOfStream)   //to check the end of the file
                {
                    readText = file.ReadLine();
                    // Splitting "a|b|c" gives three fields, and a leading pipe gives an empty
                    // first field. The fixed field indexes used later depend on each line keeping
                    // its full count of pipes.
                    spkt = readText.Split('|');
                    int n;
                    for (n = 0; n <= spkt.Length - 1; n++)
                        sttr[i, n] = spkt[n];
                    i++;
                }
                // The whole file is in memory from here on. The version text in the first field of
                // the second line (index 1) decides which layout the rest of the method expects.
                // Only the listed versions take the first branch, and every other value, including
                // a missing line, takes the older layout in the else branch.
                file.Close();
                /************new1.5***************/
                if (sttr[1, 0] == "Ver 1.5.0" || sttr[1, 0] == "Ver 1.6.0" || sttr[1, 0] == "Ver 1.7.0" || sttr[1, 0] == "Ver 1.8.0" || sttr[1, 0] == "Ver 1.8.1")
                {
                    // cuppower page 1
                    shSummay = (Worksheet)wbSummary.Sheets[1];
                    // shRange is the shared field that RateLabel reads. It is reset each time the
                    // target sheet changes, so that label lookups scan the sheet now being
                    // written.
                    shRange = shSummay.Cells;

                    shRange.Cells[7, col] = (sttr[29, 4] != null ? sttr[29, 4] : "");
                    shRange.Cells[8, col] = (sttr[30, 4] != null ? sttr[30, 4] : "");
                    shRange.Cells[9, col] = (sttr[31, 4] != null ? sttr[31, 4] : "");
                    shRange.Cells[10, col] = (sttr[32, 4] != null ? sttr[32, 4] : "");
                    shRange.Cells[12, col] = (sttr[34, 4] != null ? sttr[34, 4] : "");
                    shRange.Cells[14, col] = (sttr[36, 4] != null ? sttr[36, 4] : "");
                    shRange.Cells[16, col] = (sttr[38, 4] != null ? sttr[38, 4] : "");
                    shRange.Cells[17, col] = (sttr[39, 4] != null ? sttr[39, 4] : "");
                    shRange.Cells[18, col] = (sttr[40, 4] != null ? sttr[40, 4] : "");
                    // Unlike the rows above it, this total is taken from field 3 and not field 4.
                    shRange.Cells[19, col] = (sttr[41, 3] != null ? sttr[41, 3] : "");

                                
                    // cuppower page 2
                    for (i = 44; i <= 50; i++)
                    {
                        rinv = sttr[i, 3];
                        rctno = (sttr[i, 4] != null ? sttr[i, 4] : "");
                        rina = (sttr[i, 5] != null ? sttr[i, 5] : "");
                        if (rinv != "" && rinv != null)
                        {
                            for (j = 22; j <= 39; j++)
                            {
                                if (rinv == "4.00%") curppower = "4" ;
                                else curppower = Convert.ToDouble(rinv.Substring(0, rinv.Length - 1)).ToString();
                                // Rows 23 to 40 of column 1 act as a rate table. The scan stops at
                                // the first row whose label equals the rate and fills that row. If
                                // it reaches a blank label first, it writes the rate there as a
                                // new label. When all 18 rows carry other rates, the values are
                                // not written.
                                for (int ii = 23; ii <= 40; ii++)
                                {
                                    if (RateLabel(ii) == (curppower + "%")) 
                                    {
                                        shRange.Cells[ii, col] = rctno;
                                        shRange.Cells[ii, col + 1] = rina;
                                        break;
                                    }
                                    else if (RateLabel(ii) == "") { shRange.Cells[ii, 1] = curppower + "%"; shRange.Cells[ii, col] = rctno; shRange.Cells[ii, col + 1] = rina;
                                    break;
                                }
                                }

                            }
                                
                        }
                    }
                    // Sheet 2 is the target from here on, so later RateLabel calls read its labels
                    // and not those of sheet 1.
                    shSummay = (Worksheet)wbSummary.Sheets[2];
                    // cuppower page 3
                    shRange = shSummay.Cells;
                    shRange.Cells[6, col] = (sttr[53, 4] != null ? sttr[53, 4] : "");
                    shRange.Cells[7, col] = (sttr[54, 4] != null ? sttr[54, 4] : "");
                    shRange.Cells[8, col] = (sttr[55, 4] != null ? sttr[55, 4] : "");
                    shRange.Cells[9, col] = (sttr[56, 4] != null ? sttr[56, 4] : "");
                    shRange.Cells[10, col] = (sttr[57, 4] != null ? sttr[57, 4] : "");
                    shRange.Cells[11, col] = (sttr[58, 4] != null ? sttr[58, 4] : "");
                    shRange.Cells[12, col] = (sttr[59, 4] != null ? sttr[59, 4] : "");
                    shRange.Cells[13, col] = (sttr[60, 4] != null ? sttr[60, 4] : "");
                    shRange.Cells[14, col] = (sttr[61, 4] != null ? sttr[61, 4] : "");
                    shRange.Cells[15, col] = (sttr[62, 4] != null ? sttr[62, 4] : "");
                    shRange.Cells[16, col] = (sttr[63, 4] != null ? sttr[63, 4] : "");
                    shRange.Cells[17, col] = (sttr[64, 4] != null ? sttr[64, 4] : "");
                    shRange.Cells[18, col] = (sttr[65, 4] != null ? sttr[65, 4] : "");
                    for (i = 68; i <= 72; i++)
                    {
                        rinv = sttr[i, 3];
                        rctno = sttr[i, 4];
                        rina = sttr[i, 5];
                        if (rinv != "" && rinv != null)
                        {
                            // Only "4%" is shortened to "4" here. Every other rate is used as it
                            // appears in the file, less its "%".
                            if (rinv == "4%") curppower = "4" ;
                            else curppower = rinv.TrimEnd('%') ;
                            // The same rate-table search as on sheet 1, but it starts at row 22
                            // and matches the rate text as written in the file without numeric
                            // normalisation. For example, "5.00%" must meet a label "5.00%", and
                            // "5%" will not match it.
                            for (j = 22; j <= 40; j++)
                            {
                                if (RateLabel(j) != "")
                                {
                                    if (RateLabel(j) == (curppower + "%"))
                                    {
                                        shRange.Cells[j, col] = rctno;
                                        shRange.Cells[j, col + 1] = rina;
                                        break;
                                    }
                                }
                                else {
                                    // A blank label row becomes the new home of this rate, so a
                                    // later line with the same rate finds it here and is written
                                    // to the same row.
                                    shRange.Cells[j, 1] = (curppower + "%");
                                    shRange.Cells[j, col] = rctno;
                                    shRange.Cells[j, col + 1] = rina;
                                    break;
                                }
                            }

                        }
                    }
                    // cuppower page 4 
                    shSummay = (Worksheet)wbSummary.Sheets[3];
                    // Sheet 3 receives paired values for rows 6 to 8, only the col + 1 values for
                    // rows 9 to 12, and single values further down. Sheet rows 21, 29 and 32 are
                    // not written.
                    shRange = shSummay.Cells;
                    shRange.Cells[6, col] = (sttr[76, 4] != null ? sttr[76, 4] : "");
                    shRange.Cells[7, col] = (sttr[77, 4] != null ? sttr[77, 4] : "");
                    shRange.Cells[8, col] = (sttr[78, 4] != null ? sttr[78, 4] : "");
                    shRange.Cells[6, col + 1] = (sttr[76, 5] != null ? sttr[76, 5] : "");
                    shRange.Cells[7, col + 1] = (sttr[77, 5] != null ? sttr[77, 5] : "");
                    shRange.Cells[8, col + 1] = (sttr[78, 5] != null ? sttr[78, 5] : "");
                    // These fields are written without an empty-string default, so a missing field
                    // is passed on to the cell as null.
                    shRange.Cells[9, col + 1] = sttr[79, 5];
                    shRange.Cells[10, col + 1] = sttr[80, 5];
                    shRange.Cells[11, col + 1] = sttr[81, 5];
                    shRange.Cells[12, col + 1] = sttr[82, 5];

                    shRange.Cells[15, col] = sttr[87, 4];
                    shRange.Cells[16, col] = sttr[88, 4];
                    shRange.Cells[17, col] = sttr[89, 4];
                    shRange.Cells[18, col] = sttr[90, 4];
                    shRange.Cells[19, col] = sttr[91, 4];
                    shRange.Cells[20, col] = sttr[92, 4];
                    shRange.Cells[22, col] = sttr[93, 4];
                    shRange.Cells[23, col] = sttr[94, 4];
                    shRange.Cells[24, col] = sttr[95, 4];
                    shRange.Cells[25, col] = sttr[96, 4];
                    shRange.Cells[26, col] = sttr[97, 4];
                    shRange.Cells[27, col] = sttr[98, 4];
                    shRange.Cells[28, col] =sttr[99, 4] ;
                    shRange.Cells[30, col] = sttr[100, 4];
                    shRange.Cells[31, col] = sttr[101, 4];
                    shRange.Cells[33, col] = sttr[103, 4];
                    shRange.Cells[34, col] = sttr[104, 4];
                    shRange.Cells[35, col] = sttr[105, 4];

                    // j is the next free sheet row for the list of number and date pairs that
                    // starts at row 39. It is shared by both loops below, so the second list
                    // continues directly under the first.
                    j = 39;
                    int jj = 39;                    
                    for (i = 109; i <= 120; i++)
                    {
                        rctno = sttr[i, 2];
                        rbill = sttr[i, 3];
                        if (rctno != "" && rctno != null)
                        {
                            shRange.Cells[j, col] = rctno;
                            // This list stores real DateTime values. A date that cannot be parsed
                            // throws FormatException, which the catch handles, and the rows after
                            // it are not written.
                            shRange.Cells[j, col + 1] = Convert.ToDateTime(rbill);
                            j++; 
                        }
                    }
                    jj = 54;                                      
                    for (i = 124; i <= 128; i++)
                    {
                        rctno = sttr[i, 2];
                        rbill = sttr[i, 3];
                        if (rctno != "" && rctno != null)
                        {
                            shRange.Cells[j, col] = rctno;
                            // This list stores the date as "dd-MM-yy" text and not as a DateTime
                            // value, so these cells hold strings and not date serials.
                            shRange.Cells[j, col + 1] = Convert.ToDateTime(rbill).ToString("dd-MM-yy");
                            j++;jj++;
                        }
                    }                    
                }
                else
                {
                    // This is the older layout, which is used for any version text not listed
                    // above. It reads the same kinds of values from earlier lines, and it writes
                    // fields directly, so a missing field goes to the cell as null.
                    shSummay = (Worksheet)wbSummary.Sheets[1];
                    shRange = shSummay.Cells;
                    shRange.Cells[7, col] = sttr[20, 4];
                    shRange.Cells[8, col] = sttr[21, 4];
                    shRange.Cells[9, col] = sttr[22, 4];
                    shRange.Cells[10, col] = sttr[23, 4];
                    shRange.Cells[12, col] = sttr[25, 4];
                    shRange.Cells[14, col] = sttr[27, 4];
                    shRange.Cells[16, col] = sttr[29, 4];
                    shRange.Cells[17, col] = sttr[30, 4];
                    shRange.Cells[18, col] = sttr[31, 4];
                    shRange.Cells[19, col] = sttr[32, 3];
                    for (i = 34; i <= 40; i++)
                    {
                        rinv = sttr[i, 3];
                        rctno = sttr[i, 4];
                        rina = sttr[i, 5];
                        if (rinv != "" && rinv != null)
                        {
                            // This compares against "4%", while the newer branch on sheet 1
                            // compares against "4.00%". Other rates go through the numeric
                            // normalisation described for sheet 1.
                            if (rinv == "4%") curppower = "4";
                            else curppower = Convert.ToDouble(rinv.Substring(0, rinv.Length - 1)).ToString();
                        }
                        for (j = 23; j <= 40 && rinv != "" && rinv != null; j++)
                        {
                            // A row qualifies if its label matches the rate or is blank. The inner
                            // test then tells the two cases apart, so the first qualifying row in
                            // 23 to 40 is either filled or labelled.
                            if (RateLabel(j) == "" || RateLabel(j) == (curppower + "%"))
                            {
                                if (RateLabel(j) == (curppower + "%"))
                                {
                                    shRange.Cells[j, col] = rctno;
                                    shRange.Cells[j, col + 1] = rina;
                                    break;
                                }
                                else
                                {
                                    shRange.Cells[j, 1] = curppower + "%";
                                    shRange.Cells[j, col] = rctno;
                                    shRange.Cells[j, col + 1] = rina;
                                    break;
                                }
                            }
                        }

                    }
                    shSummay = (Worksheet)wbSummary.Sheets[2];
                    shRange = shSummay.Cells;
                    shRange.Cells[6, col] = sttr[42, 4];
                    shRange.Cells[7, col] = sttr[43, 4];
                    shRange.Cells[8, col] = sttr[44, 4];
                    shRange.Cells[9, col] = sttr[45, 4];
                    shRange.Cells[10, col] = sttr[46, 4];
                    shRange.Cells[11, col] = sttr[47, 4];
                    shRange.Cells[12, col] = sttr[48, 4];
                    shRange.Cells[13, col] = sttr[49, 4];
                    shRange.Cells[14, col] = sttr[50, 4];
                    shRange.Cells[15, col] = sttr[51, 4];
                    shRange.Cells[16, col] = sttr[52, 4];
                    shRange.Cells[17, col] = sttr[53, 4];
                    shRange.Cells[18, col] = sttr[54, 4];
                    for (i = 56; i <= 60; i++)
                    {
                        // Missing fields are turned into empty strings here, so the loop condition
                        // below only needs to test for "".
                        rinv = (sttr[i, 3] != null ? sttr[i, 3] : "");
                        rctno = (sttr[i, 4] != null ? sttr[i, 4] : "");
                        rina = (sttr[i, 5] != null ? sttr[i, 5] : "");
                        if (rinv != "" && rinv != null)
                        {
                            if (rinv == "4%") curppower = "4" ;
                            else curppower = rinv.TrimEnd('%');
                        }
                        // Rates are matched as trimmed text, as in the newer sheet 2 branch, and
                        // the scan starts at row 22.
                        for (j = 22; j <= 40 && rinv != ""; j++)
                        {
                            if (RateLabel(j) == "" || RateLabel(j) == (curppower + "%"))
                            {
                                if (RateLabel(j) == (curppower + "%"))
                                {
                                    shRange.Cells[j, col] = rctno;
                                    shRange.Cells[j, col + 1] = rina;
                                    break;
                                }
                                else
                                {
                                    shRange.Cells[j, 1] = curppower + "%";
                                    shRange.Cells[j, col] = rctno;
                                    shRange.Cells[j, col + 1] = rina;
                                    break;
                                }
                            }
                        }

                    }
                    // for page 3
                    shSummay = (Worksheet)wbSummary.Sheets[3];
                    shRange = shSummay.Cells;
                    shRange.Cells[6, col] = sttr[63, 4];
                    shRange.Cells[7, col] = sttr[64, 4];
                    shRange.Cells[8, col] = sttr[65, 4];
                    shRange.Cells[6, col + 1] =sttr[63, 5];
                    shRange.Cells[7, col + 1] =sttr[64, 5];
                    shRange.Cells[8, col + 1] =sttr[65, 5];
                    shRange.Cells[9, col + 1] = sttr[66, 5];
                    shRange.Cells[10, col + 1] =sttr[67, 5] ;
                    shRange.Cells[11, col + 1] = sttr[68, 5];
                    shRange.Cells[12, col + 1] = sttr[69, 5];
                    shRange.Cells[15, col] = sttr[72, 4];
                    shRange.Cells[16, col] = sttr[73, 4];
                    shRange.Cells[17, col] = sttr[74, 4];
                    shRange.Cells[18, col] = sttr[75, 4];
                    shRange.Cells[19, col] = sttr[76, 4];
                    shRange.Cells[20, col] = sttr[77, 4];
                    shRange.Cells[22, col] = sttr[78, 4];
                    shRange.Cells[23, col] = sttr[79, 4];
                    shRange.Cells[24, col] = sttr[80, 4];
                    shRange.Cells[25, col] = sttr[81, 4];
                    shRange.Cells[26, col] = 0;
                    shRange.Cells[27, col] = sttr[82, 4];
                    shRange.Cells[28, col] = sttr[83, 4];
                    shRange.Cells[30, col] = sttr[84, 4];
                    shRange.Cells[31, col] = sttr[85, 4];
                    shRange.Cells[33, col] = sttr[86, 4];
                    shRange.Cells[34, col] = sttr[87, 4];                     
                    shRange.Cells[35, col] = sttr[88, 4];                         
                }
            }
            catch (Exception ex)
            {
                // Any exception from reading, parsing or Excel access ends the import at that
                // point and is passed to Fun.RaiseError with the method and file name. Cells that
                // were already written keep their values.
                Fun.RaiseError(ex, "addVAT232summarysheetText", "frmImportFromRem2.cs");
            }
        }

        /// <summary>
        /// Returns the displayed text of column 1 in the given row of the sheet that shRange
        /// currently points at, which is the rate label that the rate loops compare against. The
        /// result depends on which sheet was last assigned to shRange.
        /// </summary>
        private string RateLabel(int row)
        {
            // Text is the formatted value as Excel shows it, so a label cell that holds the number
            // 0.05 formatted as a percentage reads as "5%" and not as "0.05".
            return Convert.ToString(((Microsoft.Office.Interop.Excel.Range)shRange.Cells[row, 1]).Text);
        }

    }
}
