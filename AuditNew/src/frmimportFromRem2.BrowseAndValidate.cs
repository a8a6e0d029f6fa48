/*
 * Builds the per-period rows of file-pick controls on the VAT and CST tabs, then checks each file
 * the user picks before accepting it for that row. ControlVisible shows n rows on each tab and
 * labels them with the period text from showmsg. A browse click opens the chosen spreadsheet in
 * Excel, reads its TIN and period cells through validation, and compares them with the form's
 * expected TIN and dates; a text file is passed by path to validation1 instead. The methods share
 * form fields (fdate, Tdate, strMonth, VAT, shvat, shFDate, shTDate): showmsg must set the
 * expected dates before they are compared, and validation calls it for that reason.
 */
using System;
using System.IO;
using System.Net.Mail;
using System.Net.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using System.Globalization;
using Microsoft.VisualBasic;
using Microsoft.Office.Interop.Excel;

namespace AuditNew
{
    public partial class frmimportFromRem2 : System.Windows.Forms.Form
    {
        public void ControlVisible(int n)
        {
            int i;

            // Remname is the prompt prefix put in each row's text box; name is not used below.
            string Remname = ""; string name = "";
            // txtyearid must hold an integer, or Convert.ToInt32 throws; ids below 6 get the "Rim"
            // wording and all others the plain one.
            if (Convert.ToInt32(txtyearid.Text) < 6)
            {
                Remname="Select Rim File For ";
            }
            else
            {
                Remname = "Select File For ";
            }


            // Every control on both tabs is hidden first, so rows left over from a larger earlier
            // n do not stay visible.
            foreach (Control oControls in tabPage1.Controls)
            {
                oControls.Visible = false;
            }
            foreach (Control oControls in tabPage2.Controls)
            {
                oControls.Visible = false;
            }

            // Rows on the first tab use suffixes 0 to n-1; each control is looked up by name, so a
            // row with that suffix must exist for every i, or the indexer yields nothing to set.
            for (i = 0; i <= (n - 1); i++)
            {
                
                    tabPage1.Controls["lblRem" + i].Visible = true;
                    tabPage1.Controls["txtFile" + i].Visible = true;
                    tabPage1.Controls["cmdBrowse" + i].Visible = true;

                    // The text box starts out holding a prompt such as "Select File For April";
                    // after a file is accepted it is replaced by the file path.
                    tabPage1.Controls["txtFile" + i].Text = Remname + showmsg(i);
                   
            }

            // The second tab's rows are numbered from 12, so n = 4 shows rows 12 to 15; showmsg
            // treats index 12 + k like index k, so both tabs get the same periods.
            for (i = 12; i <= (12 + n - 1); i++)
            {
                
                    tabPage2.Controls["lblRem" + i].Visible = true;
                    tabPage2.Controls["txtFile" + i].Visible = true;
                    tabPage2.Controls["cmdBrowse" + i].Visible = true;

                    tabPage2.Controls["txtFile" + i].Text = Remname + showmsg(i);
                
            }
        }

        /// <summary>
        /// Returns the period label for a row index and, as a side effect, sets fdate and Tdate to
        /// the expected start and end dates in dd/mm/yy form. If the filing type text or the index
        /// matches no case, nothing is assigned and the earlier strMonth is returned unchanged.
        /// </summary>
        public string showmsg(int Index)
        {
            int yr;
            switch (cmbFillingtype.Text)
            {
                case "Monthly":

                    // Monthly indices 0 to 11 (or 12 to 23) run April through March, so index 4 or
                    // 16 gives August.
                    switch (Index)
                    {
                        case 0:
                        case 12:
                            // The first two-digit year is taken from characters 2 and 3 of
                            // lblYear; for a label such as "2012-2013" this gives "12", so April
                            // yields fdate "01/04/12" and Tdate "30/04/12".
                            fdate = "01/04/" + lblYear.Text.Substring(2, 2);
                            Tdate = "30/04/" + lblYear.Text.Substring(2, 2);
                            strMonth = "April";
                            break;
                        //Second month
                        case 1:
                        case 13:
                            fdate = "01/05/" + lblYear.Text.Substring(2, 2);
                            Tdate = "31/05/" + lblYear.Text.Substring(2, 2);
                            strMonth = "May";
                            break;
                        //Third Month
                        case 2:
                        case 14:
                            fdate = "01/06/" + lblYear.Text.Substring(2, 2);
                            Tdate = "30/06/" + lblYear.Text.Substring(2, 2);
                            strMonth = "June";
                            break;
                        case 3:
                        case 15:
                            fdate = "01/07/" + lblYear.Text.Substring(2, 2);
                            Tdate = "31/07/" + lblYear.Text.Substring(2, 2);
                            strMonth = "July";
                            break;
                        case 4:
                        case 16:
                            fdate = "01/08/" + lblYear.Text.Substring(2, 2);
                            Tdate = "31/08/" + lblYear.Text.Substring(2, 2);
                            strMonth = "August";
                            break;
                        case 5:
                        case 17:
                            fdate = "01/09/" + lblYear.Text.Substring(2, 2);
                            Tdate = "30/09/" + lblYear.Text.Substring(2, 2);
                            strMonth = "September";
                            break;
                        case 6:
                        case 18:
                            fdate = "01/10/" + lblYear.Text.Substring(2, 2);
                            Tdate = "31/10/" + lblYear.Text.Substring(2, 2);
                            strMonth = "October";
                            break;
                        case 7:
                        case 19:
                            fdate = "01/11/" + lblYear.Text.Substring(2, 2);
                            Tdate = "30/11/" + lblYear.Text.Substring(2, 2);
                            strMonth = "November";
                            break;
                        case 8:
                        case 20:
                            fdate = "01/12/" + lblYear.Text.Substring(2, 2);
                            Tdate = "31/12/" + lblYear.Text.Substring(2, 2);
                            strMonth = "December";
                            break;
                        case 9:
                        case 21:
                            // January to March use characters 7 and 8 of lblYear, the later year;
                            // with "2012-2013" that is "13", giving "01/01/13".
                            fdate = "01/01/" + lblYear.Text.Substring(7, 2);
                            Tdate = "31/01/" + lblYear.Text.Substring(7, 2);
                            strMonth = "January";
                            break;
                        case 10:
                        case 22:
                            // The February end day is chosen from the two-digit year: "13" gives
                            // 13 % 4 = 1, so Tdate is "28/02/13", while "12" would give
                            // "29/02/12".
                            yr = Convert.ToInt32(lblYear.Text.Substring(7, 2));
                            fdate = "01/02/" + lblYear.Text.Substring(7, 2);
                            if (yr % 4 == 0)
                                Tdate = "29/02/" + lblYear.Text.Substring(7, 2);
                            else
                                Tdate = "28/02/" + lblYear.Text.Substring(7, 2);
                            strMonth = "February";
                            break;
                        case 11:
                        case 23:
                            fdate = "01/03/" + lblYear.Text.Substring(7, 2);
                            Tdate = "31/03/" + lblYear.Text.Substring(7, 2);
                            strMonth = "March";
                            break;
                    }
                    break;
                case "Quarterly":

                    // Quarterly indices 0 to 3 (or 12 to 15) cover April–June, July–September,
                    // October–December and January–March.
                    switch (Index)
                    {
                        case 0:
                        case 12:
                            //First Quarter
                            fdate = "01/04/" + lblYear.Text.Substring(2, 2);
                            Tdate = "30/06/" + lblYear.Text.Substring(2, 2);
                            // For quarters the label is the date range itself, for example
                            // "01/04/12-30/06/12".
                            strMonth = fdate + "-" + Tdate;
                            break;
                        case 1:
                        case 13:
                            fdate = "01/07/" + lblYear.Text.Substring(2, 2);
                            Tdate = "30/09/" + lblYear.Text.Substring(2, 2);
                            strMonth = fdate + "-" + Tdate;
                            break;
                        case 2:
                        case 14:
                            fdate = "01/10/" + lblYear.Text.Substring(2, 2);
                            Tdate = "31/12/" + lblYear.Text.Substring(2, 2);
                            strMonth = fdate + "-" + Tdate;
                            break;
                        case 3:
                        case 15:
                            fdate ="01/01/" + lblYear.Text.Substring(7, 2);
                            Tdate = "31/03/" + lblYear.Text.Substring(7, 2);
                            strMonth = fdate + "-" + Tdate;
                            break;
                    }
                    break;
                // Six-monthly has two slots; the second runs from October of the first year to
                // March of the second, so its dates use different parts of lblYear.
                case "Six-monthly":
                    if (Index == 0 || Index == 12)
                    {
                        fdate = "01/04/" + lblYear.Text.Substring(2, 2);
                        Tdate = "30/09/" + lblYear.Text.Substring(2, 2);
                        strMonth = fdate + "-" + Tdate;
                    }
                    else if (Index == 1 || Index == 13)
                    {
                        fdate = "01/10/" + lblYear.Text.Substring(2, 2);
                        Tdate = "31/03/" + lblYear.Text.Substring(7, 2);
                        strMonth = fdate + "-" + Tdate;
                    }
                    break;

            }
            // The value is also kept in the strMonth field, which the date-mismatch message reads.
            return strMonth;
        }

        /// <summary>
        /// Passes this row's index to the shared browse logic.
        /// </summary>
        private void cmdBrowse0_Click(object sender, EventArgs e)
        {
            btnBrowseClick(0);
        }

        /// <summary>
        /// Asks for a file for the given row, checks it, and on success stores the path in that
        /// row's text box with Tag "OK". A failed check shows a message and leaves the row as it
        /// was.
        /// </summary>
        public void btnBrowseClick(int Index)
        {
            // Kept outside the try so the finally block can quit Excel on every path where it is
            // still set.
            Microsoft.Office.Interop.Excel.Application oxl = null;
            try
            {
                oxl = new Microsoft.Office.Interop.Excel.Application();
               
                // The expected TIN comes from the label for the active tab plus a "V" or "C"
                // suffix, the same suffix validation adds to the value read from the sheet, so the
                // two compare on equal terms.
                if (tabControl1.SelectedTab.Text == "VAT")
                    VAT = lblVAT.Text + "V";
                else if (tabControl1.SelectedTab.Text == "CST")
                    VAT = lblCST.Text + "C";

                // Clearing the file name first keeps an earlier selection from showing up in the
                // dialog.
                cdopen.FileName = "";
                if (cdopen.ShowDialog() == DialogResult.OK)
                {
                    if (cdopen.FileName != "")
                    {
                        Workbook owb;
                        Microsoft.Office.Interop.Excel.Worksheet osheet = new Microsoft.Office.Interop.Excel.Worksheet();

                        // A text file is not opened in Excel; only its path is kept in sh1 for
                        // validation1.
                        if (cdopen.FileName.EndsWith(".txt"))
                        {
                            sh1 = cdopen.FileName;
                        }
                        else
                        {
                            // Any other file is opened read-only, and its second sheet (Sheets is
                            // 1-based) is the one validation reads.
                            owb = oxl.Workbooks.Open(cdopen.FileName, 0, true, 5, "", "", true, XlPlatform.xlWindows, "\t", false, false, 0, true, 1, 0);
                            osheet = (Microsoft.Office.Interop.Excel.Worksheet)owb.Sheets[2];
                        }
                        
                        // Only names ending in ".xls" (ignoring case) are validated here; a file
                        // with another extension is opened but not checked, and Excel is shut down
                        // in finally.
                        if (cdopen.FileName.EndsWith(".xls", true, System.Globalization.CultureInfo.CurrentCulture))
                        {
                            // The name must also end in "-Rem.xls"; otherwise the dialog closes
                            // with no message and the row is untouched.
                            bool b = cdopen.FileName.EndsWith("-Rem.xls", true, System.Globalization.CultureInfo.CurrentCulture);
                            if (b == true)
                            {
                                if (validation(osheet, Index))
                                {
                                    // Checks run in order: sheet markers, year id at most 8, TIN,
                                    // then both dates; the first failure shows its message and
                                    // stops.
                                    if (Convert.ToInt32(txtyearid.Text) <= 8)
                                    {
                                        // A VAT value over 12 characters loses its last character;
                                        // a 12-character label plus "V" (13) becomes the bare
                                        // label.
                                        if (VAT.Length > 12)
                                        {
                                            VAT = VAT.Substring(0, VAT.Length - 1);
                                        }
                                        // Comparison ignores case, so "ab12v" and "AB12V" match.
                                        if (String.Compare(VAT, shvat, true) == 0)
                                        {
                                            // fdate and Tdate were set by showmsg inside
                                            // validation for this index, and must equal the dates
                                            // read from the sheet exactly as strings.
                                            if (String.Compare(fdate, shFDate, true) == 0 && String.Compare(Tdate, shTDate, true) == 0)
                                            {
                                                if (tabControl1.SelectedTab.Text == "VAT")
                                                {
                                                    // Tag "OK" records that this row passed every check.
                                                    tabPage1.Controls["txtFile" + Index].Text = cdopen.FileName;
                                                    tabPage1.Controls["txtFile" + Index].Tag = "OK";
                                                }
                                                else
                                                {
                                                    tabPage2.Controls["txtFile" + Index].Text = cdopen.FileName;
                                                    tabPage2.Controls["txtFile" + Index].Tag = "OK";
                                                }
                                            }
                                            else
                                            {
                                                // The message numbers rows from 1, so index 0 is
                                                // shown as file 1.
                                                MessageBox.Show("Dates do not match for Rem File No. " + Convert.ToString(Index + 1) + " Months: " + strMonth, "Dates dont match", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                            }
                                        }
                                        else
                                        {
                                            MessageBox.Show("The TINNO on Rem file does not match with the dealer you want to prepare 704.", "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        }
                                    }
                                    else
                                    {
                                        MessageBox.Show("This financial year is not currently available.", "Invalid Financial Year", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }
                                }
                            }
                            // The workbook is closed without saving, then Excel quits; oxl is set
                            // to null so the finally block does not quit it a second time.
                            oxl.Workbooks[1].Close(false, mv, mv);
                            oxl.Quit();
                            oxl = null;
                            GC.Collect();
                        }
                        else if (cdopen.FileName.EndsWith(".txt", true, System.Globalization.CultureInfo.CurrentCulture))
                        {
                            // The text-file branch applies the same name rule and the same checks,
                            // with validation1 reading the file at sh1.
                            bool b = cdopen.FileName.EndsWith("-Rem.txt", true, System.Globalization.CultureInfo.CurrentCulture);
                            if (b == true)
                            {
                                if (validation1(sh1, Index))
                                {
                                    if (Convert.ToInt32(txtyearid.Text) <= 8)
                                    {
                                        if (VAT.Length > 12)
                                        {
                                            VAT = VAT.Substring(0, VAT.Length - 1);
                                        }
                                        if (String.Compare(VAT, shvat, true) == 0)
                                        {
                                            if (String.Compare(fdate, shFDate, true) == 0 && String.Compare(Tdate, shTDate, true) == 0)
                                            {
                                                if (tabControl1.SelectedTab.Text == "VAT")
                                                {
                                                    tabPage1.Controls["txtFile" + Index].Text = cdopen.FileName;
                                                    tabPage1.Controls["txtFile" + Index].Tag = "OK";
                                                }
                                                else
                                                {
                                                    tabPage2.Controls["txtFile" + Index].Text = cdopen.FileName;
                                                    tabPage2.Controls["txtFile" + Index].Tag = "OK";
                                                }
                                            }
                                            else
                                            {
                                                MessageBox.Show("Dates do not match for Rem File No. " + Convert.ToString(Index + 1) + " Months: " + strMonth, "Dates dont match", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                            }
                                        }
                                        else
                                        {
                                            MessageBox.Show("The TINNO on Rem file does not match with the dealer you want to prepare 704.", "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        }
                                    }
                                    else
                                    {
                                        MessageBox.Show("This financial year is not currently available.", "Invalid Financial Year", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from Excel, the dialog or the conversions is handed to
                // Fun.RaiseError with this method's name, and the row stays unchanged.
                Fun.RaiseError(ex, "btnBrowseClick", "frmimportFromRem2.cs");
            }
            finally
            {
                // Reached on the text-file path, on non-matching extensions and after errors,
                // where Excel was started but not shut down above.
                if (oxl != null)
                    oxl.Quit();
                GC.Collect();
            }

        }

        /// <summary>
        /// Reads the TIN and the period dates from the sheet into shvat, shFDate and shTDate, sets
        /// the expected dates through showmsg, and then checks a one-letter marker cell that shows
        /// the sheet is of the right kind for the active tab. It returns false, after a warning,
        /// only when that marker is wrong; TIN and date matching is left to the caller.
        /// </summary>
        public Boolean validation(Microsoft.Office.Interop.Excel.Worksheet sh, int Index)
        {
            if (tabControl1.SelectedTab.Text == "VAT")
            {
                // On the VAT tab the cell layout depends on the challan type in lblchallantype;
                // for a type outside these groups none of the three fields is assigned here, so
                // they keep their earlier values.
                if (lblchallantype.Text == "231" || lblchallantype.Text == "221" || lblchallantype.Text == "233" || lblchallantype.Text == "223")
                {
                    // The TIN is read from H4 and given the "V" suffix so it can be compared with
                    // the VAT field built by the caller.
                    shvat=Convert.ToString(sh.Cells[4,"H"].Value2) +"V";
                    // Each date is built as day/month/year from three cells, so cells holding
                    // "01", "04" and "12" give "01/04/12" to compare with fdate.
                    shFDate = Convert.ToString(sh.Cells[19, "N"].Value2) +"/"+ Convert.ToString(sh.Cells[19, "P"].Value2) +"/"+ Convert.ToString(sh.Cells[19, "R"].Value2);
                    shTDate = Convert.ToString(sh.Cells[19, "X"].Value2) + "/" + Convert.ToString(sh.Cells[19, "Z"].Value2) + "/" + Convert.ToString(sh.Cells[19, "AB"].Value2);
                }
                else if (lblchallantype.Text == "232" || lblchallantype.Text == "222")
                {
                    // This group reads the start date one column to the right (O, Q, S) and the
                    // end date from the same cells as the first group.
                    shvat = Convert.ToString(sh.Cells[4, "H"].Value2) + "V";
                    shFDate = Convert.ToString(sh.Cells[19, "O"].Value2) + "/" + Convert.ToString(sh.Cells[19, "Q"].Value2) + "/" + Convert.ToString(sh.Cells[19, "S"].Value2);
                    shTDate = Convert.ToString(sh.Cells[19, "X"].Value2) + "/" + Convert.ToString(sh.Cells[19, "Z"].Value2) + "/" + Convert.ToString(sh.Cells[19, "AB"].Value2);
                }
                else if (lblchallantype.Text == "234" || lblchallantype.Text == "224")
                {
                    // This group takes both dates from row 21 instead of row 19.
                    shvat = Convert.ToString(sh.Cells[4, "H"].Value2) + "V";
                    shFDate = Convert.ToString(sh.Cells[21, "O"].Value2) + "/" + Convert.ToString(sh.Cells[21, "Q"].Value2) + "/" + Convert.ToString(sh.Cells[21, "S"].Value2);
                    shTDate = Convert.ToString(sh.Cells[21, "X"].Value2) + "/" + Convert.ToString(sh.Cells[21, "Z"].Value2) + "/" + Convert.ToString(sh.Cells[21, "AB"].Value2);
                }
            }
            else if (tabControl1.SelectedTab.Text == "CST")
            {
                // On the CST tab the TIN is read from I4 with a "C" suffix, and the dates come
                // from row 17.
                shvat = Convert.ToString(sh.Cells[4, "I"].Value2) + "C";
                shFDate = Convert.ToString(sh.Cells[17, "N"].Value2) + "/" + Convert.ToString(sh.Cells[17, "P"].Value2) + "/" + Convert.ToString(sh.Cells[17, "R"].Value2);
                shTDate = Convert.ToString(sh.Cells[17, "X"].Value2) + "/" + Convert.ToString(sh.Cells[17, "Z"].Value2) + "/" + Convert.ToString(sh.Cells[17, "AB"].Value2);
            }
            // This runs before the marker checks below, so fdate, Tdate and strMonth are set for
            // this slot even when false is returned.
            strMonth = showmsg(Index);


            if (tabControl1.SelectedTab.Text == "VAT")
            {
                if (lblchallantype.Text == "223" || lblchallantype.Text == "233")
                {
                    // For types 223 and 233 the VAT marker is read from S4, and for every other
                    // VAT type from R4; the text must be exactly "V".
                    if (Convert.ToString(sh.Cells[4, "S"].Value2) != "V")
                    {
                        MessageBox.Show("Please select correct VAT return file.", "Invalid Rem File", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
                else
                {
                    if (Convert.ToString(sh.Cells[4, "R"].Value2) != "V")
                    {
                        MessageBox.Show("Please select correct VAT return file.", "Invalid Rem File", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
            }
            else if (tabControl1.SelectedTab.Text == "CST")
            {
                // On the CST tab the marker in T4 must be exactly "C".
                if (Convert.ToString(sh.Cells[4, "T"].Value2) != "C")
                {
                    MessageBox.Show("Please select correct CST return file.", "Invalid Rem File", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            // Also reached when the tab is neither "VAT" nor "CST", since no marker is checked in
            // that case.
            return true;
        }
    }
}
