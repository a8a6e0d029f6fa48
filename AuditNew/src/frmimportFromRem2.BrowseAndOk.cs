/*
 * Handles the import step of this form: it checks pipe-delimited return files, confirms that each
 * file slot needed for the chosen filing type is marked, and then rebuilds the imported data from
 * those files. validation1 reads one file and takes a registration value and a period from fixed
 * row and field positions, choosing the layout by the version text on the second line.
 * okvalidation checks the Tag of every required txtFile box on the VAT and CST tabs. btnok_Click
 * sets cstflag first, because okvalidation reads it. It then clears the shared accumulator arrays
 * and deletes the earlier audit rows through deleteAuditDetailsNew, runs the addTo* importer for
 * the challan type over each selected file, saves the results and writes the Excel summary
 * workbook before closing the form.
 */
using System;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using System.IO;

namespace AuditNew
{
    public partial class frmimportFromRem2 : Form
    {
        /// <summary>
        /// Returns false only when the file's type marker does not match the selected tab (V for
        /// the VAT tab, C for the CST tab). Every other path returns true. Along the way it sets
        /// shvat, shFDate, shTDate and strMonth as a side effect, and strMonth is set even when the
        /// method then returns false.
        /// </summary>
        public bool validation1(String sh, int Index)
        {
            int h, S = 0;
            string[] s;
            string line;
            // The whole file is loaded into this fixed grid before any field is read. It holds at
            // most 300 lines of at most 14 fields each, and larger input makes the indexing below
            // throw. Cells that no line filled stay null.
            string[,] str = new string[300, 14];
            var fs = new System.IO.FileStream(sh, FileMode.Open);
            var r = new System.IO.StreamReader(fs);
            while (!r.EndOfStream)
            {
                line = r.ReadLine();
                // Each line is split on '|' into row S. For example, the line "A|B|C" gives
                // str[S,0]="A", str[S,1]="B" and str[S,2]="C", and the rest of that row stays
                // null.
                s = line.Split('|');
                for (h = 0; h <= s.Length - 1; h++)
                    str[S, h] = s[h].ToString();
                S += 1;
            }
            r.Close();

            // The first field of the second line selects the layout. The listed version strings
            // use the later row positions (7, 20, 22 and 24). Any other value, including null for
            // a one-line file, falls through to the older positions (6, 16 and 17).
            if (str[1, 0] == "Ver 1.5.0" || str[1, 0] == "Ver 1.6.0" || str[1, 0] == "Ver 1.7.0" || str[1, 0] == "Ver 1.8.0" || str[1, 0] == "Ver 1.8.1")
            {
                if (tabControl1.SelectedTab.Text == "VAT")
                {
                    // Challan types 231/221, 232/222 and 233/223 share one period row. Types
                    // 234/224 use a different row, and their end-date fields start one column
                    // earlier (8 rather than 9). For any other challan type, shvat and the dates
                    // keep whatever values they had before.
                    if (lblchallantype.Text == "231" || lblchallantype.Text == "221" || lblchallantype.Text == "232" || lblchallantype.Text == "222" || lblchallantype.Text == "233" || lblchallantype.Text == "223")
                    {
                        // The registration value gets a V or C suffix to match the tab. The dates
                        // are built by joining three consecutive fields with '/', so fields "x",
                        // "y", "z" give "x/y/z".
                        shvat = str[7, 3] + "V";
                        shFDate = str[22, 4] + "/" + str[22, 5] + "/" + str[22, 6];
                        shTDate = str[22, 9] + "/" + str[22, 10] + "/" + str[22, 11];
                    }
                    else if (lblchallantype.Text == "234" || lblchallantype.Text == "224")
                    {
                        shvat = str[7, 3] + "V";
                        shFDate = str[24, 4] + "/" + str[24, 5] + "/" + str[24, 6];
                        shTDate = str[24, 8] + "/" + str[24, 9] + "/" + str[24, 10];
                    }
                }
                else if (tabControl1.SelectedTab.Text == "CST")
                {
                    shvat = str[7, 3] + "C";
                    shFDate = str[20, 4] + "/" + str[20, 5] + "/" + str[20, 6];
                    shTDate = str[20, 9] + "/" + str[20, 10] + "/" + str[20, 11];
                }

                // showmsg runs before the type check, so strMonth is updated even for a file that
                // is then rejected.
                strMonth = showmsg(Index);
                if (tabControl1.SelectedTab.Text == "VAT")
                {
                    // Field 3 of this row supplied the registration value above, and field 4 holds
                    // the return type marker. On the CST tab the period comes from row 20 in this
                    // layout, but from row 17 in the older one.
                    if (str[7, 4] != "V")
                    {
                        MessageBox.Show("Please select correct VAT return file.", "Invalid Rem File", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return (false);
                    }
                }
                else if (tabControl1.SelectedTab.Text == "CST")
                {
                    if (str[7, 4] != "C")
                    {
                        MessageBox.Show("Please select correct CST return file.", "Invalid Rem File", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return (false);
                    }
                }
            }
            else
            {
                // This is the older layout: the registration and type marker are on row 6 instead
                // of row 7. The CST period and the 234/224 VAT period both come from row 17, but
                // from different columns.
                if (tabControl1.SelectedTab.Text == "VAT")
                {
                    if (lblchallantype.Text == "231" || lblchallantype.Text == "221" || lblchallantype.Text == "232" || lblchallantype.Text == "222" || lblchallantype.Text == "233" || lblchallantype.Text == "223")
                    {
                        shvat = str[6, 3] + "V";
                        shFDate = str[16, 4] + "/" + str[16, 5] + "/" + str[16, 6];
                        shTDate = str[16, 9] + "/" + str[16, 10] + "/" + str[16, 11];
                    }
                    else if (lblchallantype.Text == "234" || lblchallantype.Text == "224")
                    {
                        shvat = str[6, 3] + "V";
                        shFDate = str[17, 4] + "/" + str[17, 5] + "/" + str[17, 6];
                        shTDate = str[17, 8] + "/" + str[17, 9] + "/" + str[17, 10];
                    }
                }
                else if (tabControl1.SelectedTab.Text == "CST")
                {
                    shvat = str[6, 3] + "C";
                    shFDate = str[17, 4] + "/" + str[17, 5] + "/" + str[17, 6];
                    shTDate = str[17, 9] + "/" + str[17, 10] + "/" + str[17, 11];
                }

                // This is the same ordering as the newer layout: strMonth is set before the marker
                // check can reject the file.
                strMonth = showmsg(Index);
                if (tabControl1.SelectedTab.Text == "VAT")
                {
                    if (str[6, 4] != "V")
                    {
                        MessageBox.Show("Please select correct VAT return file.", "Invalid Rem File", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return (false);
                    }
                }
                else if (tabControl1.SelectedTab.Text == "CST")
                {
                    if (str[6, 4] != "C")
                    {
                        MessageBox.Show("Please select correct CST return file.", "Invalid Rem File", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return (false);
                    }
                }
            }
            // A tab named neither VAT nor CST also reaches this point, with no fields set.
            return (true);
        }

        /// <summary>
        /// Each of the 23 browse buttons passes its own number, 1 to 23, to btnBrowseClick, so file
        /// selection is handled in one shared method.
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
        /// Requires every slot for the chosen filing type to carry the Tag "OK". Monthly needs 12
        /// VAT slots (txtFile0–11), Quarterly needs 4 and Six-monthly needs 2. CST slots start at
        /// txtFile12 and are checked only when cstflag is set. An empty filing type is rejected,
        /// and any other text passes without checks.
        /// </summary>
        private bool okvalidation()
        {
            int i;
            try
            {
                if (cmbFillingtype.Text == "Monthly")
                {
                    for (i = 0; i < 12; i++)
                    {
                        // Convert.ToString turns a null Tag into an empty string, so an untouched
                        // box fails the comparison rather than throwing. A missing control would
                        // throw instead, and the catch below would then return false.
                        if (Convert.ToString(tabPage1.Controls["txtFile" + i].Tag) != "OK")
                        {
                            MessageBox.Show("Select File No." + (i + 1) + " For VAT.", "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return (false);
                        }
                    }
                    if (cstflag == true)
                    {
                        for (i = 12; i < 24; i++)
                        {
                            if (Convert.ToString(tabPage2.Controls["txtFile" + i].Tag) != "OK")
                            {
                                // CST slots are numbered from 12, so i - 11 gives the number the
                                // user sees. For example, i = 12 shows "File No.1".
                                MessageBox.Show("Select File No." + (i - 11) + " For CST.", "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return (false);
                            }
                        }
                    }
                }
                else if (cmbFillingtype.Text == "Quarterly")
                {
                    for (i = 0; i < 4; i++)
                    {
                        if (Convert.ToString(tabPage1.Controls["txtFile" + i].Tag) != "OK")
                        {
                            MessageBox.Show("Select File No." + (i + 1) + " For VAT.", "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return (false);
                        }
                    }
                    if (cstflag == true)
                    {
                        for (i = 12; i < 16; i++)
                        {
                            if (Convert.ToString(tabPage2.Controls["txtFile" + i].Tag) != "OK")
                            {
                                MessageBox.Show("Select File No." + (i - 11) + " For CST.", "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return (false);
                            }
                        }
                    }
                }
                else if (cmbFillingtype.Text == "Six-monthly")
                {
                    for (i = 0; i < 2; i++)
                    {
                        if (Convert.ToString(tabPage1.Controls["txtFile" + i].Tag) != "OK")
                        {
                            MessageBox.Show("Select File No." + (i + 1) + " For VAT.", "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return (false);
                        }
                    }
                    if (cstflag == true)
                    {
                        for (i = 12; i < 14; i++)
                        {
                            if (Convert.ToString(tabPage2.Controls["txtFile" + i].Tag) != "OK")
                            {
                                MessageBox.Show("Select File No." + (i - 11) + " For CST.", "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return (false);
                            }
                        }
                    }
                }
                else if (cmbFillingtype.Text == "")
                {
                    MessageBox.Show("Please select Filling Type.", "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return (false);
                }
                return (true);
            }
            catch (Exception ex)
            {
                // After the error is reported, control falls out to return false, so a failure
                // here stops the import.
                Fun.RaiseError(ex, "btnBrowseClick", "frmimportFromRem2.cs");
            }
            return (false);
        }

        /// <summary>
        /// Removes every row with this AuditID from each listed table, one Fun.Delete call per
        /// table, with Audit13new last. This lets the import build fresh rows instead of adding to
        /// the earlier ones.
        /// </summary>
        private void deleteAuditDetailsNew(long auditid)
        {
            Fun.Delete("part1new13", "AuditID", auditid);
            Fun.Delete("part2new", "AuditID", auditid);
            Fun.Delete("scheduleInew13", "AuditID", auditid);
            Fun.Delete("scheduleIInew", "AuditID", auditid);
            Fun.Delete("scheduleIIInew", "AuditID", auditid);
            Fun.Delete("scheduleIVnew", "AuditID", auditid);
            Fun.Delete("scheduleVInew", "AuditID", auditid);
            Fun.Delete("AuditDetails09new", "AuditID", auditid);
            Fun.Delete("additionalplaces13new", "AuditID", auditid);
            Fun.Delete("AuditBank13new", "AuditID", auditid);
            Fun.Delete("OtherPlaces13new", "AuditID", auditid);
            Fun.Delete("AnnexurePaymentnew", "AuditID", auditid);
            Fun.Delete("AnnexureRAOnew", "AuditID", auditid);
            Fun.Delete("AnnexureTDSnew", "AuditID", auditid);
            Fun.Delete("AnnexureDnew", "AuditID", auditid);
            Fun.Delete("AnnESection1new", "AuditID", auditid);
            Fun.Delete("AnnESection2new", "AuditID", auditid);
            Fun.Delete("AnnESection3new", "AuditID", auditid);
            Fun.Delete("AnnESection4new", "AuditID", auditid);
            Fun.Delete("AnnESection5new", "AuditID", auditid);
            Fun.Delete("AnnESection6new", "AuditID", auditid);
            Fun.Delete("AnnESection7new", "AuditID", auditid);
            Fun.Delete("AnnexureFnew", "AuditID", auditid);
            Fun.Delete("AnnexureGnew", "AuditID", auditid);
            Fun.Delete("AnnexureHnew", "AuditID", auditid);
            Fun.Delete("AnnexureInew", "AuditID", auditid);
            Fun.Delete("annJDetailsnew", "AuditID", auditid);
            Fun.Delete("annjsection1new", "AuditID", auditid);
            Fun.Delete("annjsection2new", "AuditID", auditid);
            Fun.Delete("annjsection3new", "AuditID", auditid);
            Fun.Delete("annjsection4new", "AuditID", auditid);
            Fun.Delete("annjsection5new", "AuditID", auditid);
            Fun.Delete("annjsection6new", "AuditID", auditid);
            Fun.Delete("AnnexureKnew", "AuditID", auditid);
            Fun.Delete("AnnexureSubmnew", "AuditID", auditid);
            Fun.Delete("Audit13new", "AuditID", auditid);
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                // coloumno and cstflag are reset on every click, so a second attempt starts from a
                // clean state.
                coloumno = 0;
                cstflag = false;
                int i;
                // cstflag becomes true if any CST slot (txtFile12–23) is marked OK and lblCST is
                // not empty. This must happen before okvalidation, which uses cstflag to decide
                // whether to require the CST slots.
                for (i = 12; i <= 23; ++i)
                {
                    if (Convert.ToString(tabPage2.Controls["txtFile" + i].Tag) == "OK")
                    {
                        if (lblCST.Text != "")
                            cstflag = true;
                    }
                }
                if (okvalidation() == false) return;

                // The payment and RAO arrays and their counters are cleared so that totals from an
                // earlier run are not carried into this import.
                Array.Clear(AnnePayment, 0, AnnePayment.Length);
                Array.Clear(AnnePaymentCST, 0, AnnePayment.Length);
                Array.Clear(AnneRAO, 0, AnnePayment.Length);
                Array.Clear(AnneRAOCST, 0, AnnePayment.Length);
                AnnePaymentCurr = 0;
                AnneRAOCurr = 0;
                AnnePaymentCurrCST = 0;
                AnneRAOCurrCST = 0;
                // The text "auditid" means there is no earlier audit to remove. Any other text
                // must convert to a 64-bit integer, or the catch below reports the error and the
                // import stops.
                if(txtprevAuditId.Text != "auditid")
                    deleteAuditDetailsNew(Convert.ToInt64(txtprevAuditId.Text));
                Array.Clear(rate, 0, rate.Length);
                Array.Clear(Tax, 0, Tax.Length);
                Array.Clear(Amt, 0, Amt.Length);
                Array.Clear(TaxRate8_231, 0, TaxRate8_231.Length);
                Array.Clear(Net8_231, 0, Net8_231.Length);
                Array.Clear(TaxAmt8_231, 0, TaxAmt8_231.Length);
                // These rate, net and tax arrays are cleared only when they exist. The arrays
                // above them are cleared without a null check.
                if (TaxRate1 != null) Array.Clear(TaxRate1, 0, TaxRate1.Length);
                if(Net1 !=null) Array.Clear(Net1, 0, Net1.Length);
                if(TaxAmt1 != null) Array.Clear(TaxAmt1, 0, TaxAmt1.Length);
                if(TaxRate2 != null) Array.Clear(TaxRate2, 0, TaxRate2.Length);
                if (Net2 != null) Array.Clear(Net2, 0, Net2.Length);
                if (TaxAmt2 != null) Array.Clear(TaxAmt2, 0, TaxAmt2.Length);
                if (TaxRate3 != null) Array.Clear(TaxRate3, 0, TaxRate3.Length);
                if (Net3 != null) Array.Clear(Net3, 0, Net3.Length);
                if (TaxAmt3 != null) Array.Clear(TaxAmt3, 0, TaxAmt3.Length);
                if (TaxRate4 != null) Array.Clear(TaxRate4, 0, TaxRate4.Length);
                if (Net4 != null) Array.Clear(Net4, 0, Net4.Length);
                if (TaxAmt4 != null) Array.Clear(TaxAmt4, 0, TaxAmt4.Length);
                if (TaxRate5 != null) Array.Clear(TaxRate5, 0, TaxRate5.Length);
                if (Net5 != null) Array.Clear(Net5, 0, Net5.Length);
                if (TaxAmt5 != null) Array.Clear(TaxAmt5, 0, TaxAmt5.Length);
                Array.Clear(CST4ARate, 0, CST4ARate.Length);
                Array.Clear(CST4ASales, 0, CST4ASales.Length);
                Array.Clear(CST4ATax, 0, CST4ATax.Length);
                Array.Clear(CST4BRate, 0, CST4BRate.Length);
                Array.Clear(CST4BSales, 0, CST4BSales.Length);
                Array.Clear(CST4BTax, 0, CST4BTax.Length);
                Array.Clear(CST4CRate, 0, CST4CRate.Length);
                Array.Clear(CST4CSales, 0, CST4CSales.Length);
                Array.Clear(CST4CTax, 0, CST4CTax.Length);
                // The progress bar starts at 5 here. It rises by 10 (Six-monthly or Quarterly) or
                // 5 (Monthly) after the files are added, then by 20 after the dealer information
                // is saved, and is set to 100 once saving finishes.
                progressBar1.Visible = true;
                progressBar1.Value = 5;
                // MakeSummary runs before any file is imported, so the summary exists before the
                // addTo* calls.
                MakeSummary();
                Cursor = Cursors.WaitCursor;
                // Only the filing-type strings that okvalidation also accepts have a case here.
                // With any other text, nothing is imported, but the save steps below still run.
                switch (cmbFillingtype.Text)
                {
                    case "Six-monthly" :
                        // The challan type selects one importer, which is applied to every VAT
                        // file in slot order. A challan type outside the listed pairs imports no
                        // VAT file.
                        if(lblchallantype.Text=="231" || lblchallantype.Text=="221")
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
                        // coloumno is reset to 0 between the VAT and CST files, so whatever the
                        // VAT calls left in it does not carry over to the CST ones.
                        coloumno = 0;
                        if (cstflag == true)
                        {
                            // Six-monthly uses CST slots 12–13, and Quarterly below uses slots
                            // 12–15, matching the slot counts in okvalidation.
                            addToCST(txtFile12.Text);
                            addToCST(txtFile13.Text);
                        }
                        progressBar1.Value = progressBar1.Value + 10;
                        break;
                    case "Quarterly" :
                        if(lblchallantype.Text=="231" || lblchallantype.Text=="221")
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
                        if(lblchallantype.Text=="231" || lblchallantype.Text=="221")
                        {
                            // The Monthly case looks up its 12 VAT boxes by name on tabPage1
                            // rather than listing each field, and does the same for the CST boxes
                            // on tabPage2.
                            for (i = 0; i < 12; i++)
                            {
                                addToVAT231(tabPage1.Controls["txtFile" + i].Text);
                            }
                        }
                        else if (lblchallantype.Text == "232" || lblchallantype.Text == "222")
                        {
                            for (i = 0; i < 12; i++)
                            {
                                addToVAT232(tabPage1.Controls["txtFile" + i].Text);
                            }
                        }
                        else if (lblchallantype.Text == "233" || lblchallantype.Text == "223")
                        {
                            for (i = 0; i < 12; i++)
                            {
                                addToVAT233(tabPage1.Controls["txtFile" + i].Text);
                            }
                        }
                        else if (lblchallantype.Text == "234" || lblchallantype.Text == "224")
                        {
                            for (i = 0; i < 12; i++)
                            {
                                addToVat234(tabPage1.Controls["txtFile" + i].Text);
                            }
                        }
                        coloumno = 0;
                        if (cstflag == true)
                        {
                            for (i = 12; i < 24; i++)
                            {
                                addToCST(tabPage2.Controls["txtFile" + i].Text);
                            }
                        }
                        progressBar1.Value = progressBar1.Value + 5;
                        break;
                }
                saveDealerInfo();
                progressBar1.Value = progressBar1.Value + 20;
                // The save routine is chosen from the same challan-type pairs as the import, so
                // each importer's results are written by the matching SaveToVAT method.
                if(lblchallantype.Text=="231" || lblchallantype.Text=="221")
                    SaveToVAT231();
                else if (lblchallantype.Text == "232" || lblchallantype.Text == "222")
                    SaveToVAT232();
                else if (lblchallantype.Text == "233" || lblchallantype.Text == "223")
                    SaveToVAT233();
                else if (lblchallantype.Text == "234" || lblchallantype.Text == "224")
                    SaveToVAT234();

                // SaveToCST is called whether or not cstflag is set.
                SaveToCST();
                Cursor = Cursors.Default;
                progressBar1.Value = 100;
                MessageBox.Show("Files Imported Successfully. Browse and save the returns.", "Completed...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The workbook is made visible and protected before it is saved with exclusive
                // access under Dirpath + filename.
                wbSummary.Application.Visible = true;
                wbSummary.Windows[1].Visible = true;
                ProtectSheet();
                wbSummary.SaveAs(Dirpath + filename, mv, mv, mv, mv, mv, Excel.XlSaveAsAccessMode.xlExclusive, mv, mv, mv, mv,mv);
                // Clearing both workbook references and forcing a collection lets the runtime
                // release the Excel COM wrappers before the form closes.
                shSummay = null;
                wbSummary = null;
                GC.Collect();
                Close();
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "btnok_Click", "frmimportFromRem2.cs");
            }
        }
    }
}
