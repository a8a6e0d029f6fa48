/*
 * Lets the user pick one return file per filing period for the VAT or CST tab. Each file is opened
 * through Excel interop or kept as a text path, and it is accepted only when its marker cell, TIN
 * and period match the form. ControlVisible lays out one label, text box and browse button per
 * period, numbered from 0 on the first tab and from 12 on the second, and fills each prompt from
 * showmsg. showmsg turns a period index into the shared fields fdate, Tdate and strMonth.
 * validation recomputes those fields, and btnBrowseClick then compares them with shvat, shFDate
 * and shTDate read from the file, so validation must run before those comparisons. An accepted
 * file is marked by setting its text box Tag to "OK".
 */
using System;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.VisualBasic;

namespace AuditNew
{
    public partial class frmimportFromRem3 : Form
    {
        /// <summary>
        /// n is the number of periods to show. Controls named lblRem, txtFile and cmdBrowse with
        /// suffixes 0 to n-1 on tabPage1 and 12 to 11+n on tabPage2 must exist, or the name indexer
        /// returns null and setting Visible throws. For example, n = 4 shows suffixes 0-3 and
        /// 12-15.
        /// </summary>
        public void ControlVisible(int n)
        {
            string msg = "";
            // txtyearid must hold integer text, since Convert.ToInt32 throws otherwise. Year ids
            // below 6 get the Rim wording in the prompt.
            if (Convert.ToInt32(txtyearid.Text) < 6)
            {
                msg = "Select Rim File For ";
            }
            else
            {
                msg = "Select File For ";
            }
            // Everything on both tabs is hidden first, so controls left from an earlier, larger n
            // do not stay visible.
            foreach (Control ctrl in this.tabPage1.Controls)
            {
                ctrl.Visible = false;
            }
            foreach (Control ctrl in this.tabPage2.Controls)
            {
                ctrl.Visible = false;
            }

            for (int i = 0; i < n; i++)
            {
                this.tabPage1.Controls["lblRem" + (i)].Visible = true;
                this.tabPage1.Controls["txtFile" + (i)].Visible = true;
                this.tabPage1.Controls["cmdBrowse" + (i)].Visible = true;
                // The prompt is the prefix plus the period text from showmsg, such as the month
                // name under Monthly filing.
                this.tabPage1.Controls["txtFile" + (i)].Text = msg + showmsg(i);
            }
            for (int i = 12; i <= 12 + n - 1; i++)
            {
                this.tabPage2.Controls["lblRem" + (i)].Visible = true;
                this.tabPage2.Controls["txtFile" + (i)].Visible = true;
                this.tabPage2.Controls["cmdBrowse" + (i)].Visible = true;
                // Index 12 maps to the same period as index 0, so both tabs list the same periods.
                // Each call also overwrites fdate, Tdate and strMonth, which afterwards describe
                // the last index shown.
                this.tabPage2.Controls["txtFile" + (i)].Text = msg + showmsg(i);
            }
        }

        /// <summary>
        /// Stores the period's from and to dates in fdate and Tdate as dd/mm/yy text and returns
        /// the label it also stores in strMonth. Index i and i + 12 give the same period. If the
        /// filing type or the index matches no case, all three fields keep their earlier values and
        /// the old strMonth is returned.
        /// </summary>
        public string showmsg(int Index)
        {
            int year;
            switch (cmbFillingtype.Text)
            {
                // Monthly indexes 0-8 run April to December on the first year part, and 9-11 run
                // January to March on the second, giving an April to March cycle.
                case "Monthly":
                    switch (Index)
                    {
                        case 0:
                        case 12:
                            // Substring(2, 2) takes the two characters after the first two of
                            // lblYear, and Substring(7, 2), used from January on, takes characters
                            // 7 and 8. lblYear must therefore be at least nine characters long or
                            // Substring throws.
                            fdate = "01/04/" + lblYear.Text.Substring(2, 2);
                            Tdate = "30/04/" + lblYear.Text.Substring(2, 2);
                            strMonth = "April";
                            break;
                        case 1:
                        case 13:
                            fdate = "01/05/" + lblYear.Text.Substring(2, 2);
                            Tdate = "31/05/" + lblYear.Text.Substring(2, 2);
                            strMonth = "May";
                            break;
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
                            fdate = "01/01/" + lblYear.Text.Substring(7, 2);
                            Tdate = "31/01/" + lblYear.Text.Substring(7, 2);
                            strMonth = "January";
                            break;
                        case 10:
                        case 22:
                            year = Convert.ToInt32(lblYear.Text.Substring(7, 2));
                            fdate = "01/02/" + lblYear.Text.Substring(7, 2);
                            // The leap test uses the two-digit year part. 12 gives 12 % 4 = 0 and
                            // a to date starting 29/02, while 13 gives a remainder of 1 and a to
                            // date starting 28/02.
                            if (year % 4 == 0)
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
                // Quarterly uses indexes 0-3 or 12-15, and strMonth becomes the range text itself:
                // fdate, a hyphen, then Tdate.
                case "Quarterly":
                    switch (Index)
                    {
                        case 0:
                        case 12:
                            fdate = "01/04/" + lblYear.Text.Substring(2, 2);
                            Tdate = "30/06/" + lblYear.Text.Substring(2, 2);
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
                            fdate = "01/01/" + lblYear.Text.Substring(7, 2);
                            Tdate = "31/03/" + lblYear.Text.Substring(7, 2);
                            strMonth = fdate + "-" + Tdate;
                            break;
                    }
                    break;
                // Six-monthly has two halves. The second runs from October on the first year part
                // to March on the second, so it uses both substrings.
                case "Six-monthly":
                    if (Index == 0 || Index == 12)
                    {
                        fdate = "01/04/" + lblYear.Text.Substring(2, 2);
                        Tdate = "30/09/" + lblYear.Text.Substring(2, 2);
                        strMonth = fdate + "-" + Tdate;
                    }
                    else if (Index==1 || Index==13)
                    {
                        fdate = "01/10/" + lblYear.Text.Substring(2, 2);
                        Tdate = "31/03/" + lblYear.Text.Substring(7, 2);
                        strMonth = fdate + "-" + Tdate;
                    }
                    break;
            }
            return strMonth;
        }

        /// <summary>
        /// Handler for the first browse button. It passes 0, which btnBrowseClick uses both as the
        /// period index and as the txtFile suffix on the selected tab.
        /// </summary>
        private void cmdBrowse0_Click(object sender, EventArgs e)
        {
            btnBrowseClick(0);
        }
        /// <summary>
        /// Runs the pick-and-check flow for one period. It sets the expected TIN from the selected
        /// tab, shows the open dialog and reads the file. Then it validates the file and compares
        /// TIN and dates before writing the path and Tag "OK" into txtFile plus Index. Any check
        /// that fails shows a message box and leaves the text box unchanged, and exceptions go to
        /// Fun.RaiseError.
        /// </summary>
        public void btnBrowseClick(int Index)
        {
            Excel.Application excelApp = null;
            try
            {
                // An Excel instance is started on every click, even for text files or a cancelled
                // dialog, and the finally block quits it.
                excelApp = new Excel.Application();
                bool MapOpen;

                // VAT is the expected TIN plus a suffix letter, V or C, matching the suffix
                // validation appends to shvat. On any other tab title VAT keeps its previous
                // value.
                if (tabControl1.SelectedTab.Text == "VAT")
                    VAT = lblVAT.Text + "V";
                else if (tabControl1.SelectedTab.Text == "CST")
                    VAT = lblCST.Text + "C";
                // Clearing FileName keeps the dialog from starting with the previous path, and an
                // empty result is caught by the check below.
                cdopen.FileName = "";
                if (cdopen.ShowDialog() == DialogResult.OK)
                {
                    if (cdopen.FileName != "")
                    {
                        Excel.Workbook excelBook = null;
                        Excel.Worksheet xlSheet = null;
                        // This test is case-sensitive, unlike the ones below. A name ending in
                        // lower-case .txt is kept as a path in sh1 for validation1, and any other
                        // name is opened as a workbook.
                        if (cdopen.FileName.EndsWith(".txt"))
                        {
                            sh1 = cdopen.FileName;
                        }
                        else
                        {
                            // The third argument opens the workbook read-only. Sheets[2] is the
                            // second sheet because Excel collections start at 1, so a one-sheet
                            // workbook throws and lands in the catch block.
                            excelBook = excelApp.Workbooks.Open(cdopen.FileName, 0, true, 5, "", "", true, Excel.XlPlatform.xlWindows, "\t", false, false, 0, true, 1, 0);
                            xlSheet = (Excel.Worksheet)excelBook.Sheets[2];
                        }
                        if (cdopen.FileName.EndsWith(".xls", true, System.Globalization.CultureInfo.CurrentCulture))
                        {
                            // Only names ending in -Rem.xls, in any case, are validated, and other
                            // .xls files are closed without a message.
                            MapOpen = cdopen.FileName.EndsWith("-Rem.xls", true, System.Globalization.CultureInfo.CurrentCulture);
                            if (MapOpen)
                            {
                                // validation must run first. It fills shvat, shFDate and shTDate
                                // from the sheet and recomputes fdate, Tdate and strMonth for this
                                // Index, and the comparisons below read all of these.
                                if (validation(xlSheet, Index))
                                {
                                    // Year ids below 8 are refused here even when the file passes
                                    // validation.
                                    if (Convert.ToInt32(txtyearid.Text) >= 8)
                                    {
                                        // A VAT string longer than 12 characters loses its last
                                        // character, the suffix letter added above. For example, a
                                        // 12-character label plus V gives 13 characters and is cut
                                        // back to the bare label, while an 11-character label
                                        // keeps its V.
                                        if (VAT.Length > 12)
                                            VAT = VAT.Substring(0, VAT.Length - 1);
                                        // Both tests are case-insensitive text comparisons, so the
                                        // sheet cells must produce exactly the dd/mm/yy text that
                                        // showmsg built.
                                        if (String.Compare(VAT, shvat, true) == 0)
                                        {
                                            if (String.Compare(fdate, shFDate, true) == 0 && String.Compare(Tdate, shTDate, true) == 0)
                                            {
                                                // On acceptance the path and Tag OK go to the text
                                                // box on whichever tab is selected.
                                                if (tabControl1.SelectedTab.Text == "VAT")
                                                {
                                                    tabPage1.Controls["txtFile" + (Index)].Text = cdopen.FileName;
                                                    tabPage1.Controls["txtFile" + (Index)].Tag = "OK";
                                                }
                                                else
                                                {
                                                    tabPage2.Controls["txtFile" + (Index)].Text = cdopen.FileName;
                                                    tabPage2.Controls["txtFile" + (Index)].Tag = "OK";
                                                }
                                            }
                                            else
                                                MessageBox.Show("Dates do not match for Rem File No. " + Convert.ToString(Index + 1) + " Months: " + strMonth, "Dates dont match", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        }
                                        else
                                            MessageBox.Show("The TINNO on Rem file does not match with the dealer you want to prepare 704.", "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }
                                    else
                                        MessageBox.Show("This financial year is not currently available.", "Invalid Financial Year", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                            }
                            ((Excel._Workbook)excelApp.Workbooks[1]).Close(false, mv, mv);
                            // Closing workbook 1 without saving and quitting here releases Excel
                            // early. Setting excelApp to null keeps the finally block from calling
                            // Quit a second time.
                            excelApp.Quit();
                            excelApp = null;
                            GC.Collect();
                        }
                        else if (cdopen.FileName.EndsWith(".txt", true, System.Globalization.CultureInfo.CurrentCulture))
                        {
                            // Mirrors the Excel branch for names ending in -Rem.txt, checking the
                            // path held in sh1. No workbook was opened, so nothing is closed here.
                            MapOpen = cdopen.FileName.EndsWith("-Rem.txt", true, System.Globalization.CultureInfo.CurrentCulture);
                            if (MapOpen)
                            {
                                // The checks that follow read shvat, shFDate, shTDate, fdate and
                                // Tdate, so they compare whatever validation1 and earlier calls
                                // left in those fields.
                                if (validation1(sh1, Index))
                                {
                                    if (Convert.ToInt32(txtyearid.Text) >= 8)
                                    {
                                        if (VAT.Length > 12)
                                            VAT = VAT.Substring(0, VAT.Length - 1);
                                        if (String.Compare(VAT, shvat, true) == 0)
                                        {
                                            if (String.Compare(fdate, shFDate, true) == 0 && String.Compare(Tdate, shTDate, true) == 0)
                                            {
                                                if (tabControl1.SelectedTab.Text == "VAT")
                                                {
                                                    tabPage1.Controls["txtFile" + (Index)].Text = cdopen.FileName;
                                                    tabPage1.Controls["txtFile" + (Index)].Tag = "OK";
                                                }
                                                else
                                                {
                                                    tabPage2.Controls["txtFile" + (Index)].Text = cdopen.FileName;
                                                    tabPage2.Controls["txtFile" + (Index)].Tag = "OK";
                                                }
                                            }
                                            else
                                                MessageBox.Show("Dates do not match for Rem File No. " + Convert.ToString(Index + 1) + " Months: " + strMonth, "Dates dont match", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        }
                                        else
                                            MessageBox.Show("The TINNO on Rem file does not match with the dealer you want to prepare 704.", "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }
                                    else
                                        MessageBox.Show("This financial year is not currently available.", "Invalid Financial Year", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                            }
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                // Failures, including COM errors from opening or reading the workbook, are passed
                // to Fun.RaiseError with the method and file names.
                Fun.RaiseError(ex, "btnBrowseClick", "frmimportFromRem3.cs");
            }
            finally
            {
                // Quits Excel when the early cleanup did not run, such as after a cancelled
                // dialog, a text file or an exception.
                if (excelApp != null)
                    excelApp.Quit();
                GC.Collect();
            }
        }
        /// <summary>
        /// Reads the TIN and the from and to dates from fixed cells into shvat, shFDate and
        /// shTDate, and recomputes the expected period for Index. It then checks a marker cell,
        /// which must say V or C. The cell layout depends on the tab and on lblchallantype. Returns
        /// false after a warning when the marker is wrong.
        /// </summary>
        public bool validation(Excel.Worksheet sh, int Index)
        {
            if (tabControl1.SelectedTab.Text == "VAT")
            {
                // Types 231, 221, 233 and 223 read the from date from row 19, columns N, P and R,
                // and the to date from X, Z and AB of the same row. Each date is its three cells
                // joined with slashes.
                if (lblchallantype.Text == "231" || lblchallantype.Text == "221" || lblchallantype.Text == "233" || lblchallantype.Text == "223")
                {
                    shvat = Convert.ToString(sh.Cells[4, "H"].Value2) + "V";
                    shFDate = Convert.ToString(sh.Cells[19, "N"].Value2) + "/" + Convert.ToString(sh.Cells[19, "P"].Value2) + "/" + Convert.ToString(sh.Cells[19, "R"].Value2);
                    shTDate = Convert.ToString(sh.Cells[19, "X"].Value2) + "/" + Convert.ToString(sh.Cells[19, "Z"].Value2) + "/" + Convert.ToString(sh.Cells[19, "AB"].Value2);
                }
                else if (lblchallantype.Text == "232" || lblchallantype.Text == "222")
                {
                    shvat = Convert.ToString(sh.Cells[4, "H"].Value2) + "V";
                    shFDate = Convert.ToString(sh.Cells[19, "O"].Value2) + "/" + Convert.ToString(sh.Cells[19, "Q"].Value2) + "/" + Convert.ToString(sh.Cells[19, "S"].Value2);
                    shTDate = Convert.ToString(sh.Cells[19, "X"].Value2) + "/" + Convert.ToString(sh.Cells[19, "Z"].Value2) + "/" + Convert.ToString(sh.Cells[19, "AB"].Value2);
                }
                else if (lblchallantype.Text == "234" || lblchallantype.Text == "224")
                {
                    // Types 234 and 224 move both dates to row 21. Any other challan type reads
                    // nothing, leaving shvat and the dates from the previous call.
                    shvat = Convert.ToString(sh.Cells[4, "H"].Value2) + "V";
                    shFDate = Convert.ToString(sh.Cells[21, "O"].Value2) + "/" + Convert.ToString(sh.Cells[21, "Q"].Value2) + "/" + Convert.ToString(sh.Cells[21, "S"].Value2);
                    shTDate = Convert.ToString(sh.Cells[21, "X"].Value2) + "/" + Convert.ToString(sh.Cells[21, "Z"].Value2) + "/" + Convert.ToString(sh.Cells[21, "AB"].Value2);
                }

            }
            else if (tabControl1.SelectedTab.Text == "CST")
            {
                // CST reads its TIN from I4 with suffix C and its dates from row 17.
                shvat = Convert.ToString(sh.Cells[4, "I"].Value2) + "C";
                shFDate = Convert.ToString(sh.Cells[17, "N"].Value2) + "/" + Convert.ToString(sh.Cells[17, "P"].Value2) + "/" + Convert.ToString(sh.Cells[17, "R"].Value2);
                shTDate = Convert.ToString(sh.Cells[17, "X"].Value2) + "/" + Convert.ToString(sh.Cells[17, "Z"].Value2) + "/" + Convert.ToString(sh.Cells[17, "AB"].Value2);
            }
            // This resets fdate and Tdate to this Index, which btnBrowseClick compares after the
            // method returns.
            strMonth = showmsg(Index);
            if (tabControl1.SelectedTab.Text == "VAT")
            {
                // The VAT marker must read exactly V: S4 for types 223 and 233, and R4 for every
                // other VAT type.
                if (lblchallantype.Text == "223" || lblchallantype.Text == "233")
                {
                    if (Convert.ToString(sh.Cells[4, "S"].Value2) != "V")
                    {
                        MessageBox.Show("Please select correct VAT return file.", "Invalid Rem File", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
                else {
                    if (Convert.ToString(sh.Cells[4, "R"].Value2) != "V")
                    {
                        MessageBox.Show("Please select correct VAT return file.", "Invalid Rem File", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
            }// check cst return  Remfile
            else if (tabControl1.SelectedTab.Text == "CST")
            {
                // For CST the marker in T4 must read C.
                if (Convert.ToString(sh.Cells[4, "T"].Value2) != "C")
                {
                    MessageBox.Show("Please select correct CST return file.", "Invalid Rem File", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            // True means only that the marker matched. The caller still checks TIN and dates.
            return true;
        }
    }
}
