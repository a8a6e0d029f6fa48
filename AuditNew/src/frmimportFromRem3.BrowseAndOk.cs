/*
 * Checks and imports a set of pipe-delimited return files chosen on this form, then builds and
 * saves an Excel summary from them. validation1 reads one file into a fixed grid of fields, picks
 * its header rows by the version text in the file, fills shvat, shFDate and shTDate, and checks
 * that the file's type flag matches the selected VAT or CST tab. The browse handlers forward a
 * slot number to btnBrowseClick. btnok_Click works in a fixed order: it sets cstflag, runs
 * okvalidation, which reads that flag, deletes the previous audit's rows, and clears the shared
 * arrays and counters. It then calls MakeSummary, feeds each selected file to the addTo method for
 * the challan type and to addToCST, calls saveDealerInfo and the matching SaveTo methods, and
 * finally saves the workbook and closes the form.
 */
using System;
using System.Windows.Forms;
using System.Windows;
using Excel = Microsoft.Office.Interop.Excel;

namespace AuditNew
{
    public partial class frmimportFromRem3 : Form
    {
        #region Validation

        /// <summary>
        /// Reads file sh line by line into a string grid and returns false, after showing a
        /// warning, when the file's type flag does not match the selected tab, otherwise true. As
        /// side effects it sets shvat, shFDate and shTDate from fixed grid cells and stores
        /// showmsg(Index) in strMonth.
        /// </summary>
        public bool validation1(string sh, int Index)
        {
            String[] arr;
            String line;
            int w = 0;
            int x;
            // The grid holds at most 300 lines of 14 fields each. A longer file, or a line with
            // more than 14 fields, throws IndexOutOfRangeException, which this method does not
            // catch. Cells never filled stay null.
            string[,] data = new string [300, 14];

            // FileMode.Open throws FileNotFoundException when sh does not exist.
            System.IO.FileStream fileRead = new System.IO.FileStream(sh, System.IO.FileMode.Open);
            System.IO.StreamReader sReader = new System.IO.StreamReader(fileRead);
            while (!sReader.EndOfStream)
            {
                
                line = sReader.ReadLine();
                // Each field goes into the same column of row w. For example, "a|b|c" fills
                // columns 0 to 2 and leaves the rest of that row null.
                arr = line.Split('|');
                for ( x=0 ;x<= arr.Length-1; x++)
                {data[w,x] = arr[x];}
                w = w + 1;
            }
            sReader.Close();
            // The version text in row 1, column 0 picks the layout. The listed versions keep the
            // header in row 7 and the period dates in rows 20 to 24, and any other value uses row
            // 6 and rows 16 to 17.
            if (data[1,0] == "Ver 1.5.0" || data[1, 0] == "Ver 1.6.0" || data[1, 0] == "Ver 1.7.0" || data[1, 0] == "Ver 1.8.0" || data[1, 0] == "Ver 1.8.1" || data[1, 0] == "Ver 1.8.2")
            {
                if (tabControl1.SelectedTab.Text == "VAT")
                {
                    // Challan types 231/221, 232/222 and 233/223 share one date row, with the
                    // from-date in columns 4 to 6 and the to-date in columns 9 to 11. Types
                    // 234/224 read the next date row, with the to-date in columns 8 to 10. Any
                    // other type leaves the three fields unchanged.
                    if (lblchallantype.Text == "231" || lblchallantype.Text == "221" || lblchallantype.Text == "232" || lblchallantype.Text == "222" || lblchallantype.Text == "233" || lblchallantype.Text == "223")
                    {
                        // The number in column 3 gets a suffix for the tab. For example, "12345"
                        // becomes "12345V" on the VAT tab and "12345C" on the CST tab.
                        shvat = data[7, 3] + "V";
                        // Three fields are joined with slashes. For example, "01", "04" and "2013"
                        // give "01/04/2013". Null cells concatenate as empty text, so a missing
                        // row yields "//".
                        shFDate = data[22,4] + "/" + data[22, 5] + "/" + data[22, 6];
                        shTDate = data[22,9] + "/" + data[22, 10] + "/" + data[22, 11];                                               

                    }
                    else if (lblchallantype.Text == "234" || lblchallantype.Text == "224")
                    {
                        shvat = data[7, 3] + "V";
                        shFDate = data[24, 4] + "/" + data[24, 5] + "/" + data[24, 6];
                        shTDate = data[24, 8] + "/" + data[24, 9] + "/" + data[24, 10];                        
                    }
                }
                else if (tabControl1.SelectedTab.Text == "CST")
                {
                    shvat = data[7, 3] + "C";
                    shFDate = data[20, 4] + "/" + data[20, 5] + "/" + data[20, 6];
                    shTDate = data[20, 9] + "/" + data[20, 10] + "/" + data[20, 11];                  
                }
                // showmsg runs before the type check, so strMonth is updated even when the method
                // goes on to return false.
                strMonth = showmsg(Index);
                if (tabControl1.SelectedTab.Text == "VAT")
                {
                    // Column 4 of the header row must be "V" on the VAT tab and "C" on the CST
                    // tab. This rejects a file of the other return type.
                    if (data[7, 4] != "V")
                    {
                        MessageBox.Show("Please select correct VAT return file.", "Invalid Rem File", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
                else if (tabControl1.SelectedTab.Text == "CST")
                {
                    if (data[7, 4] != "C")
                    {
                        MessageBox.Show("Please select correct CST return file.", "Invalid Rem File", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
            }
            else
            {
                // Same steps as above, but with the header one row up (row 6) and the date rows at
                // 16 or 17.
                if (tabControl1.SelectedTab.Text == "VAT")
                {
                    if (lblchallantype.Text == "231" || lblchallantype.Text == "221" || lblchallantype.Text == "232" || lblchallantype.Text == "222" || lblchallantype.Text == "233" || lblchallantype.Text == "223")
                    {
                        shvat = data[6, 3] + "V";
                        shFDate = data[16,4] + "/" + data[16, 5] + "/" + data[16, 6];
                        shTDate = data[16,9] + "/" + data[16, 10] + "/" + data[16, 11];
                    }
                    else if (lblchallantype.Text == "234" || lblchallantype.Text == "224")
                    {
                        shvat = data[6, 3] + "V";
                        shFDate = data[17, 4] + "/" + data[17, 5] + "/" + data[17, 6];
                        shTDate = data[17, 8] + "/" + data[17, 9] + "/" + data[17, 10];
                    }
                }
                else if (tabControl1.SelectedTab.Text == "CST")
                {
                    shvat = data[6, 3] + "C";
                    shFDate = data[17, 4] + "/" + data[17, 5] + "/" + data[17, 6];
                    shTDate = data[17, 9] + "/" + data[17, 10] + "/" + data[17, 11];                    
                }
                strMonth = showmsg(Index);
                if (tabControl1.SelectedTab.Text == "VAT")
                {
                    if (data[6, 4] != "V")
                    {
                        MessageBox.Show("Please select correct VAT return file.", "Invalid Rem File", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
                else if (tabControl1.SelectedTab.Text == "CST")
                {
                    if (data[6, 4] != "C")
                    {
                        MessageBox.Show("Please select correct CST return file.", "Invalid Rem File", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
            }
            // Also reached when the selected tab is neither "VAT" nor "CST". In that case shvat
            // and the dates keep whatever values they held before this call.
            return true;
            
        }
        #endregion
        #region "Button"
        /// <summary>
        /// Each browse button passes its own 1-based slot number, 1 to 23, to btnBrowseClick, which
        /// does the shared work.
        /// </summary>
        private void cmdBrowse1_Click(object sender, EventArgs e)
        {
            btnBrowseClick(1);
        }
        private void cmdBrowse2_Click(object sender, EventArgs e)
        {
            btnBrowseClick(2);
        }
        private void cmdBrowse3_Click(object sender, EventArgs e)
        {
            btnBrowseClick(3);
        }
        private void cmdBrowse4_Click(object sender, EventArgs e)
        {
            btnBrowseClick(4);
        }
        private void cmdBrowse5_Click(object sender, EventArgs e)
        {
            btnBrowseClick(5);
        }
        private void cmdBrowse6_Click(object sender, EventArgs e)
        {
            btnBrowseClick(6);
        }
        private void cmdBrowse7_Click(object sender, EventArgs e)
        {
            btnBrowseClick(7);
        }
        private void cmdBrowse8_Click(object sender, EventArgs e)
        {
            btnBrowseClick(8);
        }
        private void cmdBrowse9_Click(object sender, EventArgs e)
        {
            btnBrowseClick(9);
        }
        private void cmdBrowse10_Click(object sender, EventArgs e)
        {
            btnBrowseClick(10);
        }
        private void cmdBrowse11_Click(object sender, EventArgs e)
        {
            btnBrowseClick(11);
        }
        private void cmdBrowse12_Click(object sender, EventArgs e)
        {
            btnBrowseClick(12);
        }
        private void cmdBrowse13_Click(object sender, EventArgs e)
        {
            btnBrowseClick(13);
        }
        private void cmdBrowse14_Click(object sender, EventArgs e)
        {
            btnBrowseClick(14);
        }
        private void cmdBrowse15_Click(object sender, EventArgs e)
        {
            btnBrowseClick(15);
        }
        private void cmdBrowse16_Click(object sender, EventArgs e)
        {
            btnBrowseClick(16);
        }
        private void cmdBrowse17_Click(object sender, EventArgs e)
        {
            btnBrowseClick(17);
        }
        private void cmdBrowse18_Click(object sender, EventArgs e)
        {
            btnBrowseClick(18);
        }
        private void cmdBrowse19_Click(object sender, EventArgs e)
        {
            btnBrowseClick(19);
        }
        private void cmdBrowse20_Click(object sender, EventArgs e)
        {
            btnBrowseClick(20);
        }
        private void cmdBrowse21_Click(object sender, EventArgs e)
        {
            btnBrowseClick(21);
        }

        private void cmdBrowse22_Click(object sender, EventArgs e)
        {
            btnBrowseClick(22);
        }

        private void cmdBrowse23_Click(object sender, EventArgs e)
        {
            btnBrowseClick(23);
        }
        /// <summary>
        /// Returns true only when every file slot needed for the chosen filing type has Tag "OK".
        /// Monthly needs 12 slots, Quarterly 4 and Six-monthly 2. VAT slots are txtFile0 onward on
        /// tabPage1, and CST slots are txtFile12 onward on tabPage2, checked only when cstflag is
        /// set. An empty filing type returns false. Any other unrecognised text passes with true.
        /// </summary>
        private Boolean okvalidation()
        {
            try
            {
                if (cmbFillingtype.Text == "Monthly")
                {
                    for (int i = 0; i < 12; i++)
                    {
                        // Convert.ToString turns a null Tag into an empty string, so a slot whose
                        // Tag was never set fails this test. A missing control makes Controls[...]
                        // return null, and the Tag access then throws into the catch below.
                        if (Convert.ToString(tabPage1.Controls["txtFile" + i].Tag) != "OK")
                        {
                            MessageBox.Show("Select File No." + (i + 1) + " For VAT.", "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return false;
                        }
                    }
                    if (cstflag == true)
                    {
                        for (int i = 12; i < 24; i++)
                        {
                            if (Convert.ToString(tabPage2.Controls["txtFile" + i].Tag) != "OK")
                            {
                                // Slot numbers are shown 1-based within the CST tab. For example,
                                // txtFile14 is reported as File No.3.
                                MessageBox.Show("Select File No." + (i - 11) + " For CST.", "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return false;
                            }
                        }
                    }
                }
                else if (cmbFillingtype.Text == "Quarterly")
                {
                    for (int i = 0; i < 4; i++)
                    {
                        if (Convert.ToString(tabPage1.Controls["txtFile" + i].Tag) != "OK")
                        {
                            MessageBox.Show("Select File No." + (i + 1) + " For VAT.", "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return false;
                        }
                    }
                    if (cstflag == true)
                    {
                        for (int i = 12; i < 16; i++)
                        {
                            if (Convert.ToString(tabPage2.Controls["txtFile" + i].Tag) != "OK")
                            {
                                MessageBox.Show("Select File No." + (i - 11) + " For CST.", "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return false;
                            }
                        }
                    }
                }

                else if (cmbFillingtype.Text == "Six-monthly")
                {

                    for (int i = 0; i < 2; i++)
                    {
                        if (Convert.ToString(tabPage1.Controls["txtFile" + i].Tag) != "OK")
                        {
                            MessageBox.Show("Select File No." + (i + 1) + " For VAT.", "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return false;
                        }
                    }
                    if (cstflag == true)
                    {
                        for (int i = 12; i < 14; i++)
                        {
                            if (Convert.ToString(tabPage2.Controls["txtFile" + i].Tag) != "OK")
                            {
                                MessageBox.Show("Select File No." + (i - 11) + " For CST.", "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return false;
                            }
                        }
                    }
                }

                else if (cmbFillingtype.Text == "")
                {
                    MessageBox.Show("Please select Filling Type.", "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                // Any exception is reported through Fun.RaiseError, and the method then falls
                // through to return false, so the import stops.
                Fun.RaiseError(ex, "btnBrowseClick", "frmimportFromRem3.cs");
            }
            return false;
        }

        /// <summary>
        /// Deletes, for one audit id, the rows in each listed table whose AuditID column matches.
        /// audit13new is removed last, after all of its detail tables.
        /// </summary>
        private void deleteAuditDetailsNew(long auditid)
        {

            Fun.Delete("part1new13", "AuditID", auditid);
            Fun.Delete("part2new13", "AuditID", auditid);
            Fun.Delete("scheduleInew13", "AuditID", auditid);
            Fun.Delete("scheduleIInew13", "AuditID", auditid);
            Fun.Delete("scheduleIIInew13", "AuditID", auditid);
            Fun.Delete("scheduleIVnew13", "AuditID", auditid);
            Fun.Delete("scheduleVInew13", "AuditID", auditid);
            Fun.Delete("AuditDetails13new", "AuditID", auditid);
            Fun.Delete("AdditionalPlaces13new", "AuditID", auditid);
            Fun.Delete("AuditBank13new", "AuditID", auditid);
            Fun.Delete("OtherPlaces13new", "AuditID", auditid);
            Fun.Delete("AnnexurePaymentnew13", "AuditID", auditid);
            Fun.Delete("AnnexureRAOnew13", "AuditID", auditid);
            Fun.Delete("AnnexureTDSnew13", "AuditID", auditid);
            Fun.Delete("AnnexureDnew13", "AuditID", auditid);
            Fun.Delete("AnnESection1new13", "AuditID", auditid);
            Fun.Delete("AnnESection2new13", "AuditID", auditid);
            Fun.Delete("AnnESection3new13", "AuditID", auditid);
            Fun.Delete("AnnESection4new13", "AuditID", auditid);
            Fun.Delete("AnnESection5new13", "AuditID", auditid);
            Fun.Delete("AnnESection6new13", "AuditID", auditid);
            Fun.Delete("AnnESection7new13", "AuditID", auditid);
            Fun.Delete("AnnexureFnew13", "AuditID", auditid);
            Fun.Delete("AnnexureGnew13", "AuditID", auditid);
            Fun.Delete("AnnexureHnew13", "AuditID", auditid);
            Fun.Delete("AnnexureInew13", "AuditID", auditid);
            Fun.Delete("annJDetailsnew13", "AuditID", auditid);
            Fun.Delete("annjsection1new13", "AuditID", auditid);
            Fun.Delete("annjsection2new13", "AuditID", auditid);

            Fun.Delete("annjsection5new13", "AuditID", auditid);
            Fun.Delete("annjsection6new13", "AuditID", auditid);
            Fun.Delete("AnnexureKnew13", "AuditID", auditid);
            Fun.Delete("AnnexureSubmNew13", "AuditID", auditid);
            Fun.Delete("audit13new", "AuditID", auditid);


        }

        /// <summary>
        /// Runs the whole import when OK is pressed. It validates, clears state left by a previous
        /// run, adds every selected file, saves, then saves and shows the Excel summary. Errors at
        /// any step are reported through Fun.RaiseError and leave the form open.
        /// </summary>
        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                coloumno = 0;
                cstflag = false;
                // cstflag becomes true only if at least one CST slot, txtFile12 to txtFile23, has
                // Tag "OK" and lblCST is not empty. This must run before okvalidation, which
                // checks CST slots only when the flag is set.
                for (int i = 12; i < 24; i++)
                {
                    if (Convert.ToString(tabPage2.Controls["txtFile" + i].Tag) == "OK")
                    {
                        if (lblCST.Text != "")
                            cstflag = true;
                    }
                }

                if (okvalidation() == false) return;
               
                // The payment and RAO arrays and their running counters are reset so that entries
                // from an earlier import on this form are not added to this one.
                Array.Clear(AnnePayment, 0, AnnePayment.Length);
                Array.Clear(AnnePaymentCST, 0, AnnePayment.Length);
                Array.Clear(AnneRAO, 0, AnnePayment.Length);
                Array.Clear(AnneRAOCST, 0, AnnePayment.Length);
                
                AnnePaymentCurr = 0;
                AnneRAOCurr = 0;
                AnnePaymentCurrCST = 0;
                AnneRAOCurrCST = 0;
                // The literal text "auditid" means there is no previous audit. Any other text is
                // parsed as Int64 and that audit's rows are deleted, and non-numeric text throws
                // FormatException into the catch below.
                if (txtprevAuditId.Text != "auditid")
                    deleteAuditDetailsNew(Convert.ToInt64(txtprevAuditId.Text));

                // The rate, tax and amount accumulators are zeroed before any file is added,
                // because the addTo methods fill them during this run.
                Array.Clear(rate, 0, rate.Length);
                Array.Clear(Tax, 0, Tax.Length);
                Array.Clear(Amt, 0, Amt.Length);
                Array.Clear(TaxRate8_231, 0, TaxRate8_231.Length);
                Array.Clear(Net8_231, 0, Net8_231.Length);
                Array.Clear(TaxAmt8_231, 0, TaxAmt8_231.Length);
                // The numbered TaxRate, Net and TaxAmt arrays are cleared only when they have been
                // allocated. The arrays cleared above are used without a null check.
                if (TaxRate1 != null)
                    Array.Clear(TaxRate1, 0, TaxRate1.Length);
                if (Net1 != null)
                    Array.Clear(Net1, 0, Net1.Length);
                if (TaxAmt1 != null)
                    Array.Clear(TaxAmt1, 0, TaxAmt1.Length);

                if (TaxRate2 != null)
                    Array.Clear(TaxRate2, 0, TaxRate2.Length);
                if (Net2 != null)
                    Array.Clear(Net2, 0, Net2.Length);
                if (TaxAmt2 != null)
                    Array.Clear(TaxAmt2, 0, TaxAmt2.Length);

                if (TaxRate3 != null)
                    Array.Clear(TaxRate3, 0, TaxRate3.Length);
                if (Net3 != null)
                    Array.Clear(Net3, 0, Net3.Length);
                if (TaxAmt3 != null)
                    Array.Clear(TaxAmt3, 0, TaxAmt3.Length);

                if (TaxRate4 != null)
                    Array.Clear(TaxRate4, 0, TaxRate4.Length);
                if (Net4 != null)
                    Array.Clear(Net4, 0, Net4.Length);
                if (TaxAmt4 != null)
                    Array.Clear(TaxAmt4, 0, TaxAmt4.Length);

                if (TaxRate5 != null)
                    Array.Clear(TaxRate5, 0, TaxRate5.Length);
                if (Net5 != null)
                    Array.Clear(Net5, 0, Net5.Length);
                if (TaxAmt5 != null)
                    Array.Clear(TaxAmt5, 0, TaxAmt5.Length);
                Array.Clear(CST4ARate, 0, CST4ARate.Length);
                Array.Clear(CST4ASales, 0, CST4ASales.Length);
                Array.Clear(CST4ATax, 0, CST4ATax.Length);
                Array.Clear(CST4BRate, 0, CST4BRate.Length);
                Array.Clear(CST4BSales, 0, CST4BSales.Length);
                Array.Clear(CST4BTax, 0, CST4BTax.Length);
                Array.Clear(CST4CRate, 0, CST4CRate.Length);
                Array.Clear(CST4CSales, 0, CST4CSales.Length);
                Array.Clear(CST4CTax, 0, CST4CTax.Length);

                // The progress bar starts at 5 and grows after each stage, then is set to 100 once
                // all saves finish.
                progressBar1.Visible = true;
                progressBar1.Value = 5;
                // MakeSummary is called before any file is added, and the workbook is later saved
                // through wbSummary.
                MakeSummary();
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                // The filing type sets how many files are added: 2 for Six-monthly, 4 for
                // Quarterly and 12 for Monthly. An unrecognised type adds no files, but the saving
                // steps below still run.
                switch (cmbFillingtype.Text)
                {
                    case "Six-monthly":
                        // Each pair of challan codes selects one addTo method, and every VAT file
                        // is passed in slot order. A challan type outside these pairs adds no VAT
                        // files.
                        if (lblchallantype.Text == "231" || lblchallantype.Text == "221")
                        {
                            addToVAT231(txtFile0.Text);
                            addToVAT231(txtFile1.Text);
                        }
                        else if (lblchallantype.Text == "232" || lblchallantype.Text == "222")
                        {
                            addToVAT232(txtFile0.Text);
                            addToVAT232(txtFile1.Text);
                        }
                        else if (lblchallantype.Text == "233" || lblchallantype.Text == "223")
                        {
                            addToVAT233(txtFile0.Text);
                            addToVAT233(txtFile1.Text);
                        }
                        else if (lblchallantype.Text == "234" || lblchallantype.Text == "224")
                        {
                            addToVat234(txtFile0.Text);
                            addToVat234(txtFile1.Text);
                        }
                        // coloumno is reset to 0 before the CST files are added, so the CST pass
                        // starts from the first column again rather than where the VAT pass
                        // stopped.
                        coloumno = 0;
                        if (cstflag == true)
                        {
                            addToCST(txtFile12.Text);
                            addToCST(txtFile13.Text);
                        }
                        // The progress step here is 10, while the Monthly branch adds 5.
                        progressBar1.Value = progressBar1.Value + 10;
                        break;
                    case "Quarterly":
                        if (lblchallantype.Text == "231" || lblchallantype.Text == "221")
                        {
                            addToVAT231(txtFile0.Text);
                            addToVAT231(txtFile1.Text);
                            addToVAT231(txtFile2.Text);
                            addToVAT231(txtFile3.Text);
                        }
                        else if (lblchallantype.Text == "232" || lblchallantype.Text == "222")
                        {
                            addToVAT232(txtFile0.Text);
                            addToVAT232(txtFile1.Text);
                            addToVAT232(txtFile2.Text);
                            addToVAT232(txtFile3.Text);
                        }
                        else if (lblchallantype.Text == "233" || lblchallantype.Text == "223")
                        {
                            addToVAT233(txtFile0.Text);
                            addToVAT233(txtFile1.Text);
                            addToVAT233(txtFile2.Text);
                            addToVAT233(txtFile3.Text);
                        }
                        else if (lblchallantype.Text == "234" || lblchallantype.Text == "224")
                        {
                            addToVat234(txtFile0.Text);
                            addToVat234(txtFile1.Text);
                            addToVat234(txtFile2.Text);
                            addToVat234(txtFile3.Text);
                        }
                        coloumno = 0;
                        if (cstflag == true)
                        {
                            addToCST(txtFile12.Text);
                            addToCST(txtFile13.Text);
                            addToCST(txtFile14.Text);
                            addToCST(txtFile15.Text);
                        }
                        progressBar1.Value = progressBar1.Value + 10;
                        break;
                    case "Monthly":
                        if (lblchallantype.Text == "231" || lblchallantype.Text == "221")
                        {
                            // Monthly looks up the text boxes by name on tabPage1 (txtFile0 to
                            // txtFile11), while the shorter schedules use the form fields
                            // directly.
                            for (int i = 0; i < 12; i++)
                            {
                                addToVAT231(tabPage1.Controls["txtFile" + i].Text);
                            }
                        }
                        else if (lblchallantype.Text == "232" || lblchallantype.Text == "222")
                        {
                            for (int i = 0; i < 12; i++)
                            {
                                addToVAT232(tabPage1.Controls["txtFile" + i].Text);
                            }
                        }
                        else if (lblchallantype.Text == "233" || lblchallantype.Text == "223")
                        {
                            for (int i = 0; i < 12; i++)
                            {
                                addToVAT233(tabPage1.Controls["txtFile" + i].Text);
                            }
                        }
                        else if (lblchallantype.Text == "234" || lblchallantype.Text == "224")
                        {
                            for (int i = 0; i < 12; i++)
                            {
                                addToVat234(tabPage1.Controls["txtFile" + i].Text);
                            }
                        }
                        coloumno = 0;
                        if (cstflag == true)
                        {
                            // CST files are read from tabPage2 slots txtFile12 to txtFile23, in
                            // order.
                            for (int i = 12; i < 24; i++)
                            {
                                addToCST(tabPage2.Controls["txtFile" + i].Text);
                            }
                        }
                        progressBar1.Value = progressBar1.Value + 5;
                        break;

                }

                // Dealer information is saved first, then the VAT data through the SaveTo method
                // for the challan type. SaveToCST is called whether or not any CST file was added.
                saveDealerInfo();
                progressBar1.Value = progressBar1.Value + 20;

                if (lblchallantype.Text == "231" || lblchallantype.Text == "221")
                    SaveToVAT231();
                else if (lblchallantype.Text == "232" || lblchallantype.Text == "222")
                    SaveToVAT232();
                else if (lblchallantype.Text == "233" || lblchallantype.Text == "223")
                    SaveToVAT233();
                else if (lblchallantype.Text == "234" || lblchallantype.Text == "224")
                    SaveToVAT234();
                SaveToCST();
                // The cursor is restored only on this success path. If an exception is thrown
                // after the wait cursor is set, the wait cursor and the progress bar remain.
                this.Cursor = System.Windows.Forms.Cursors.Default;
                progressBar1.Value = 100;
                // The completion message appears before the workbook is shown, protected and
                // saved.
                MessageBox.Show("Files Imported Successfully. Browse and save the returns.", "Completed...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                wbSummary.Application.Visible = true;
                wbSummary.Windows[1].Visible = true;
                ProtectSheet();
                // The target path is Dirpath and filename joined with no separator, so Dirpath
                // needs a trailing separator for the file to land inside that folder. mv fills the
                // optional SaveAs arguments, and the file is saved with xlExclusive access.
                wbSummary.SaveAs(Dirpath + filename, mv, mv, mv, mv, mv, Excel.XlSaveAsAccessMode.xlExclusive, mv, mv, mv, mv, mv);
                // Drops the form's references to the summary sheet and workbook and forces a
                // collection, so their COM wrappers can be released before the form closes.
                shSummay = null;
                wbSummary = null;
                GC.Collect();
                this.Close();
            }
            catch (Exception ex)
            {
                // Exceptions from validation, deletion, adding or saving are all reported here,
                // and the form stays open.
                Fun.RaiseError(ex, "btnok_Click", "frmimportFromRem3.cs");
            }
        }
        #endregion

    }
}
