/*
 * Loads a dealer's return annexure from an Excel workbook into one of two grids, checks the TIN
 * numbers in them, and copies the grid rows and the local amounts into the data tables that hold
 * the return. The field jsection ("Sales" or "Purchases") picks the grid (Dgv or Dgv1), the
 * template key (RegReturnJ1 or RegReturnJ2) and the target tables (DT_rsAnnJ1/J3 or
 * DT_rsAnnJ2/J4). getDelearName must run before an import or a template copy, because it sets the
 * shared fields filename, DelearName, stryear and Dirpath that both depend on. check_tin sets
 * cflag and dflag, and btnOk_Click reads them before it saves anything.
 */
using System;
using System.Windows.Forms;
using System.IO;
using AuditNew.Interfaces;
using System.Data.SqlClient;
using Excel = Microsoft.Office.Interop.Excel;

namespace AuditNew
{
    public partial class frmRegReturnAnn : Form, Itest
    {
        #region Import excel data in grid
        /// <summary>
        /// Shows a file dialog and accepts a workbook only if its bare file name equals the name
        /// that getDelearName builds for the current section, dealer and period. Rows are read from
        /// row 7 of the active sheet. Sheet columns 3, 4, 5 and 6 map to grid columns 0 (TIN), 1, 2
        /// and 3. k tracks the next grid row, which matches the grid index because the grid is
        /// cleared first. Only one branch runs, since jsection holds a single value.
        /// </summary>
        public void importexcel()
        {
            int j = 0;
            int k = 0;
            OpenFileDialog obj = new OpenFileDialog();
            obj.Filter = "Excel File (*.xls)|*.xls|All Files (*.*)|*.*";
            if (obj.ShowDialog() == DialogResult.OK)
            {
                if (obj.FileName != "")
                {
                    // Sales imports fill Dgv from the file whose name ends in RegReturnJ1.xls.
                    if (jsection == "Sales")
                    {

                        // Rebuilds filename from the dealer code, the period boxes and the section
                        // key, so the check below compares against the current values.
                        getDelearName("RegReturnJ1",CustomerCode.Text);
                        if (Convert.ToString(obj.SafeFileName) == filename)
                        {
                            object oMissing = System.Reflection.Missing.Value;
                            Excel.ApplicationClass XLapp = new Excel.ApplicationClass();
                            Excel.Workbook xWrkbk = XLapp.Workbooks.Open(obj.FileName, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing);
                            Excel.Worksheet xWrkst = (Excel.Worksheet)xWrkbk.ActiveSheet;
                            // Finds the last filled cell going down from A7. The loop reads up to
                            // and including that row.
                            int numRow = xWrkst.get_Range("A7", oMissing).get_End(Excel.XlDirection.xlDown).Row; 

                            Dgv.Rows.Clear();
                            for (int R = 7; R <= numRow; R++)
                            {
                                // A row is taken only when columns 3, 4 and 5 are all non-empty;
                                // Convert.ToString turns a blank cell into "", so the Length test
                                // does not throw on a null Value2.
                                if (Convert.ToString((xWrkst.Cells[R, 3] as Excel.Range).Value2).Length > 0 && Convert.ToString((xWrkst.Cells[R, 4] as Excel.Range).Value2).Length > 0 && Convert.ToString((xWrkst.Cells[R, 5] as Excel.Range).Value2).Length > 0)
						{
						    // Skips the sheet's own "Gross Total" line so the totals row is not
						    // imported as a dealer row.
						    if (Convert .ToString ((xWrkst.Cells[R, 3] as Excel.Range).Value2) != "Gross Total")
						    {
							    Dgv.Rows.Add();
							    Dgv.Rows[k].Cells[0].Value = Convert.ToString((xWrkst.Cells[R, 3] as Excel.Range).Value2);
							    string GrossTotal = "";
							    string NetAmount = "";
							    // Math.Round on a decimal rounds halves to even, so 2.5 becomes 2
							    // and 3.5 becomes 4; every amount written to the grid is rounded
							    // this way.
							    GrossTotal = Math.Round(Convert.ToDecimal((xWrkst.Cells[R, 6] as Excel.Range).Value2)).ToString();
							    NetAmount = Math.Round(Convert.ToDecimal((xWrkst.Cells[R, 5] as Excel.Range).Value2)).ToString();
							    txtNetAmount.Text = "0";
							    txtTaxAmount.Text = "0";
							    txtGrossAmount.Text = "0";                          
							    Dgv.Rows[k].Cells[1].Value = Convert.ToString(Math.Round(Convert.ToDecimal((xWrkst.Cells[R, 4] as Excel.Range).Value2)));
							    Dgv.Rows[k].Cells[2].Value = Convert.ToString(Math.Round(Convert.ToDecimal((xWrkst.Cells[R, 5] as Excel.Range).Value2)));
							    // Column 6 is not part of the non-empty test; a blank cell there
							    // converts to 0.
							    Dgv.Rows[k].Cells[3].Value = Convert.ToString(Math.Round(Convert.ToDecimal((xWrkst.Cells[R, 6] as Excel.Range).Value2)));
							    txtNetAmount.Text = Convert.ToString(Fun.Val(txtNetAmount.Text) + Fun.Val(Convert.ToString(Dgv.Rows[k].Cells[1].Value)));
							    txtTaxAmount.Text = Convert.ToString(Fun.Val(txtTaxAmount.Text) + Fun.Val(Convert.ToString(Dgv.Rows[k].Cells[2].Value)));
							    txtGrossAmount.Text = Convert.ToString(Fun.Val(txtGrossAmount.Text) + Fun.Val(Convert.ToString(Dgv.Rows[k].Cells[3].Value)));
                            k++;
						    }
                        }

                            }
                            // Quits the Excel instance started above; the forced collection lets
                            // the COM wrappers held in these locals be released so the Excel
                            // process can close.
                            XLapp.Quit();
                            GC.Collect();
                        }
                        else
                        {
                            // The file was not the expected one; the message names the exact file
                            // the user must pick.
                            MessageBox.Show("Invalid File, Select " + filename + " Excel File");
                        }
                    }
                    // Purchases imports fill Dgv1 from the RegReturnJ2 file, using the same row
                    // rules as the Sales branch.
                    if (jsection == "Purchases")
                    {
                        getDelearName("RegReturnJ2", CustomerCode.Text);
                        if (Convert.ToString(obj.SafeFileName) == filename)
                        {
                            object oMissing = System.Reflection.Missing.Value;
                            Excel.ApplicationClass XLapp = new Excel.ApplicationClass();
                            Excel.Workbook xWrkbk = XLapp.Workbooks.Open(obj.FileName, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing);
                            Excel.Worksheet xWrkst = (Excel.Worksheet)xWrkbk.ActiveSheet;
                            // Same last-row lookup as the Sales branch: the end of the filled
                            // block in column A, going down from A7.
                            int numRow = xWrkst.get_Range("A7", oMissing).get_End(Excel.XlDirection.xlDown).Row; 

                            Dgv1.Rows.Clear();
                            for (int R = 7; R <= numRow; R++)
                            {
						if (Convert.ToString((xWrkst.Cells[R, 3] as Excel.Range).Value2).Length > 0 && Convert.ToString((xWrkst.Cells[R, 4] as Excel.Range).Value2).Length > 0 && Convert.ToString((xWrkst.Cells[R, 5] as Excel.Range).Value2).Length > 0)
						{
						    if (Convert.ToString((xWrkst.Cells[R, 3] as Excel.Range).Value2) != "Gross Total")
						    {
							    Dgv1.Rows.Add();
							    txtNetAmount.Text = "0";
							    txtTaxAmount.Text = "0";
							    txtGrossAmount.Text = "0";
							    Dgv1.Rows[k].Cells[0].Value = Convert.ToString((xWrkst.Cells[R, 3] as Excel.Range).Value2);
							    Dgv1.Rows[k].Cells[1].Value = Convert.ToString(Math.Round(Convert.ToDecimal((xWrkst.Cells[R, 4] as Excel.Range).Value2)));
							    Dgv1.Rows[k].Cells[2].Value = Convert.ToString(Math.Round(Convert.ToDecimal((xWrkst.Cells[R, 5] as Excel.Range).Value2)));
							    Dgv1.Rows[k].Cells[3].Value = Convert.ToString(Math.Round(Convert.ToDecimal((xWrkst.Cells[R, 6] as Excel.Range).Value2)));
							    txtNetAmount.Text = Convert.ToString(Fun.Val(txtNetAmount.Text) + Fun.Val(Convert.ToString(Dgv1.Rows[k].Cells[1].Value)));
							    txtTaxAmount.Text = Convert.ToString(Fun.Val(txtTaxAmount.Text) + Fun.Val(Convert.ToString(Dgv1.Rows[k].Cells[2].Value)));
							    txtGrossAmount.Text = Convert.ToString(Fun.Val(txtGrossAmount.Text) + Fun.Val(Convert.ToString(Dgv1.Rows[k].Cells[3].Value)));
                            k++;
						    }
						}

                            }
                            XLapp.Quit();
                            GC.Collect();
                        }
                        else
                        {
                            MessageBox.Show("Invalid File, Select " + filename + " Excel File");
                        }
                    }
                  
                }
            }

            // Recomputes totals after the import, even when the dialog was cancelled: first
            // maketotal1, then Maketotal for the current row, then maketotal1 again. This is the
            // same order that Dgv_CellValidated uses.
            if (jsection == "Sales") maketotal1(Dgv);
            else
            maketotal1(Dgv1);
            
            if (jsection == "Sales")  Maketotal(Convert.ToInt32(Dgv.CurrentRow.Index));
            else Maketotal(Convert.ToInt32(Dgv1.CurrentRow.Index));
            if (jsection == "Sales") maketotal1(Dgv);
            else maketotal1(Dgv1);
            
        }
        #endregion

        /// <summary>
        /// Sets the shared naming state. It removes the characters * / \ : | ? &lt; &gt; from the
        /// dealer code so the result can be used in a file name. It then builds filename as
        /// dealer-from-to-key.xls, with the slashes stripped from the period text, and resets
        /// Dirpath to Desktop\AnnexureFiles. For example, code "A/B*Co" with key RegReturnJ1 gives
        /// "ABCo-&lt;from&gt;-&lt;to&gt;-RegReturnJ1.xls".
        /// </summary>
        void getDelearName(string FileName,string DName)
        {
          DelearName=DName;
	  stryear = YearID.Text;
          string fl = "";
          int numberofchars= DelearName.Length;
          string s;
          for(int i=0;i<numberofchars;i++)
          {
           s=DelearName.Substring(i,1);
        if (s != "*" && s != "/" && s != "\\" && s != ":" && s != "|" && s != "?" && s != "<" && s != ">")
            {
             fl += s;
            }
          }

          DelearName = fl.ToString();
            filename = DelearName + "-" + fromdate.Text.Replace("/","")+"-"+todate.Text.Replace("/","")+"-"+FileName + ".xls";
            Dirpath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop) +"\\AnnexureFiles";
        }

        #region  btn tin check click
        /// <summary>
        /// Checks each Sales row that has data with valid.ValidateTINNo and writes "Valid Tin" or
        /// "Invalid Tin" into column 5. Rows whose first cell starts with "REMAIN", in any case,
        /// are skipped. The "No records" message appears only when the grid has rows but the first
        /// row is empty; an empty grid does nothing. Any exception goes to Fun.RaiseError.
        /// </summary>
        private void btnCheckTIN_Click(object sender, EventArgs e)
        {
            try
            {

                bool tflag = false;
                if (Dgv.Rows.Count > 0)
                {
                    if (Fun.rowHasData(Dgv, 0) && Dgv.RowCount >= 1)
                    {

                        for (int i = 0; i < Dgv.Rows.Count; i++)
                        {
                            if (Fun.rowHasData(Dgv, i))
                            {
                                if (Dgv.Rows[i].Cells[0].Value != null)
                                {
                                    if (!Dgv[0, i].Value.ToString().StartsWith("REMAIN", true, System.Globalization.CultureInfo.CurrentCulture))
                                    {
                                        VALIDTIN.Visible = true;
                                        tflag = valid.ValidateTINNo(Dgv.Rows[i].Cells["TINCUSTOMER"].Value.ToString());
                                        if (!tflag)
                                            Dgv.Rows[i].Cells[5].Value = "Invalid Tin";
                                        else
                                            Dgv.Rows[i].Cells[5].Value = "Valid Tin";

                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        VALIDTIN.Visible = false;
                        MessageBox.Show("No records to check.", "RenbeVan's MVAT Audit", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "btnCheckTIN_Click", "frmRegReturnAnn.cs");                
            }
        }
        #endregion

        #region  btn cancel click
        /// <summary>
        /// After the user confirms, clears a lone row whose TIN equals the dealer's own TIN
        /// (Tinvat), then re-enables the main group box and hides the annexure panel. No data
        /// tables are touched, so what btnOk_Click saved earlier stays in place.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {

            if (MessageBox.Show("Are you sure you want to cancel the changes you have made", "RenbeVan's MVAT Audit", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {

                if (jsection == "Sales")
                {
                    if (Dgv.Rows.Count == 1)
                    {
                        if (Convert.ToString(Dgv.Rows[0].Cells[0].Value) == Tinvat.Text)
                        {
                            Dgv.Rows[0].Cells[0].Value = "";
                        }
                    }
                }
                else
                {
                    if (Dgv1.Rows.Count == 1)
                    {
                        if (Convert.ToString(Dgv1.Rows[0].Cells[0].Value) == Tinvat.Text)
                        {
                            Dgv1.Rows[0].Cells[0].Value = "";
                        }
                    }
                }
                groupBox1.Enabled = true;
                panal1.Visible = false;

            }
        }
        #endregion

        #region  Dsal cell value validation
        /// <summary>
        /// After each edit of a Sales cell, re-runs the duplicate and own-TIN checks, then the same
        /// recompute sequence that importexcel uses.
        /// </summary>
        private void Dgv_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            check_tin(Dgv);
            maketotal1(Dgv);
            Maketotal(Convert.ToInt32(Dgv.CurrentRow.Index));
            maketotal1(Dgv);
        }
        #endregion


        #region check_tin
        //function defined to validate the distributor tin number
        private void check_tin(DataGridView Dgv)
        {
            // Reset on every call so a corrected grid clears the flags that btnOk_Click checks.
            dflag = false;
            int didx = 0;
            cflag = false;
            int cidx = 0;
            // Compares every row's TIN with each later row that has data. cidx ends up as the last
            // duplicate found. For TINs A, B, A the pair (0, 2) matches, so cidx is 2 and the
            // message reports row 3.
            for (int i = 0; i < Dgv.Rows.Count; i++)
            {

                for (int j = i + 1; j < Dgv.Rows.Count; j++)
                {
                    if (Fun.rowHasData(Dgv, j))
                    {
                        // Blank TINs are ignored, so several empty rows never count as duplicates.
                        if (Convert.ToString(Dgv.Rows[i].Cells[0].Value) != "" && Convert.ToString(Dgv.Rows[i].Cells[0].Value) == Convert.ToString(Dgv.Rows[j].Cells[0].Value))
                        {
                            cflag = true;
                            cidx = j;
                        }
                    }

                }
         
                // Flags a row that has data and uses the dealer's own TIN; didx keeps the last
                // such row.
                if (Fun.rowHasData(Dgv, i))
                {
                    if (Convert.ToString(Dgv.Rows[i].Cells[0].Value) == Tinvat.Text)
                    {
                        dflag = true;
                        didx = i;
                    }
                }
            }

            // Only one message is shown per call; duplicates take priority over a row that uses
            // the dealer's TIN.
            if (cflag)
            {
                MessageBox.Show("Duplicate Tin No. found in row number: " + (cidx + 1).ToString() + "\n Which should not be same.", "RenbeVan's MVAT Computation", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
            else if (dflag)
            {
                MessageBox.Show("Dealer Tin No. and Supplier Tin No. found same in row number:  " + (didx + 1).ToString() + "\n Which should not be same. Please check supplier Tin No.", "RenbeVan's MVAT Computation", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
            
        }
        #endregion
        #region Editing control showing event defining to write numbers only in net amount & vat amount
        /// <summary>
        /// The handler is removed before it might be added again, because the grid reuses its
        /// editing TextBox; without this, handlers would pile up on each edit. Only columns 1 and 2
        /// (net and VAT amounts) are limited to digits.
        /// </summary>
        private void Dgv_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            
            TextBox txtBox = e.Control as TextBox;
            txtBox.KeyPress -= new KeyPressEventHandler(tx1_KeyPress);

            if (Dgv.CurrentCell.ColumnIndex == 1 || Dgv.CurrentCell.ColumnIndex == 2 )   txtBox.KeyPress += new KeyPressEventHandler(tx1_KeyPress);
        }
        private void tx1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows numeric characters and backspace (8) only, so a decimal point or minus sign
            // cannot be typed into those cells.
            if (!(Char.IsNumber(e.KeyChar)) && e.KeyChar !=8)
            {
                e.Handled = true;
            }
        }
        #endregion

        #region Defining key down event to make key return as tab & delete as null button
        /// <summary>
        /// Enter moves one column right until it reaches column ColumnCount-3, then wraps to column
        /// 0 of the same row. With 6 columns it stops at column 3 and then wraps. Delete blanks the
        /// current cell instead of removing the row.
        /// </summary>
        private void Dgv_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;

                if (Dgv.CurrentCell.ColumnIndex != Dgv.ColumnCount - 3)
                    Dgv.CurrentCell = Dgv[Dgv.CurrentCell.ColumnIndex + 1, Dgv.CurrentCell.RowIndex];
                else
                {
                    Dgv.CurrentCell = Dgv[0, Dgv.CurrentCell.RowIndex];
                }
            }
            else if (e.KeyCode == Keys.Delete) Dgv.Rows[Dgv.CurrentCell.RowIndex].Cells[Dgv.CurrentCell.ColumnIndex].Value = "";
        }
        #endregion
        
        #region  Dsal Mouse Click
        /// <summary>
        /// A right click opens contextMenuStrip1 at the screen position of the cursor, not at the
        /// grid-relative point in e.
        /// </summary>
        private void Dgv_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                contextMenuStrip1.Show(Control.MousePosition);
            }
           
        }
        #endregion
        #region  btn Blank
        /// <summary>
        /// Confirms where the blank template will go, then copies it for the active section.
        /// getDelearName runs first because Copy_BlankAnnexure builds its paths from filename,
        /// DelearName, stryear and Dirpath.
        /// </summary>
        private void btnBlank_Click(object sender, EventArgs e)
        {
            if (jsection == "Sales")
            {
                getDelearName("RegReturnJ1", CustomerCode.Text);
                if (MessageBox.Show("Blank Excel '" + filename + "' will be saved on deskop in \n ' AnnexureFiles\\ " + DelearName+"-"+stryear+"\\RegReturn704\\' directory, for filling details open file from desktop.", "RenbeVan's MVAT Audit", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    Copy_BlankAnnexure("RegReturnJ1");
            }
            
           if (jsection == "Purchases")
           {
               getDelearName("RegReturnJ2", CustomerCode.Text);
               if (MessageBox.Show("Blank Excel '" + filename + "' will be saved on deskop in \n ' AnnexureFiles\\ " + DelearName + "-" + stryear + "\\RegReturn704\\' directory, for filling details open file from desktop.", "RenbeVan's MVAT Audit", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                   Copy_BlankAnnexure("RegReturnJ2");
           }
        }
        /// <summary>
        /// Copies StartupPath\WordForms\&lt;key&gt;.xls to
        /// Desktop\AnnexureFiles\&lt;dealer&gt;-&lt;year&gt;\RegReturn704\&lt;filename&gt; and
        /// creates the folder when it is missing. An existing file is overwritten only if the user
        /// says yes. Any exception is shown as a plain message.
        /// </summary>
        private void Copy_BlankAnnexure(string FileName)
        {
            try
            {
                String appStartPath = Application.StartupPath + "\\WordForms\\" + FileName + ".xls";
                String source = System.IO.Path.Combine(appStartPath, "");
                String dr = System.IO.Path.Combine(Dirpath, filename);
                // Appends to the shared Dirpath, so a second call without a new getDelearName
                // would nest the folders again; getDelearName resets it before each copy.
                Dirpath = Dirpath + "\\" + DelearName + "-" + stryear + "\\RegReturn704";
                if (!System.IO.Directory.Exists(Dirpath))
                    System.IO.Directory.CreateDirectory(Dirpath);
                dr = Dirpath + "\\" + filename;

                if (System.IO.File.Exists(dr))
                {
                    if (MessageBox.Show("File already exist would you like to overwrite it.", "RenbeVan's MVAT Audit", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        System.IO.File.Copy(source, dr, true);

                }
                else
                    System.IO.File.Copy(source, dr, true);
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #endregion
        #region  btn ok  click
        /// <summary>
        /// If the last check found a duplicate or the dealer's own TIN, it re-runs the check, which
        /// shows the message again and updates the flags, and saves nothing. The user must press OK
        /// again once the rows are fixed.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (cflag || dflag)
            {
                check_tin(jsection == "Sales" ? Dgv : Dgv1);

            }
            else
            {
	    // Blank local amount boxes are stored as "0" so the summary row never gets an empty
	    // amount.
	    if (txtLocalNetAmount.Text == "") txtLocalNetAmount.Text = "0";
	    if (txtLocalTotalAmount.Text == "") txtLocalTotalAmount.Text = "0";
	    if (txtLocalVatAmount.Text == "") txtLocalVatAmount.Text = "0";
	    if (txtGrossNetAmount.Text == "") txtGrossNetAmount.Text = "0";
                if (jsection == "Sales")
                {
                    // The detail table is cleared and rebuilt from every grid row that has data,
                    // so the table always matches the grid. Net and VAT pass through Fun.Val,
                    // while the gross total is copied as typed.
                    DT_rsAnnJ1.Clear();
                    for (int i = 0; i < Dgv.Rows.Count; i++)
                    {
                        if (Fun.rowHasData(Dgv, i))
                        {
                            dr_row = DT_rsAnnJ1.NewRow();
                            dr_row["tinvat"] = Convert.ToString(Dgv.Rows[i].Cells[0].Value);
                            dr_row["netamount"] = Convert.ToString(Fun.Val(Convert.ToString(Dgv.Rows[i].Cells[1].Value)));
                            dr_row["vatamount"] = Convert.ToString(Fun.Val(Convert.ToString(Dgv.Rows[i].Cells[2].Value)));
                            dr_row["grosstotal"] = Convert.ToString(Dgv.Rows[i].Cells[3].Value);
                            DT_rsAnnJ1.Rows.Add(dr_row);
                        }
                    }
                    // The summary table keeps a single row with the local amounts, tagged J1 here
                    // and J2 for purchases.
                    DT_rsAnnJ3.Clear();
                    dr_row = DT_rsAnnJ3.NewRow();
                    dr_row["LocalNetAmount"] = txtLocalNetAmount.Text;
                    dr_row["LocalVATAmount"] = txtLocalVatAmount.Text;
                    dr_row["GrossNetAmount"] = txtGrossNetAmount.Text;
                    dr_row["RegReturnJFlag"] ="J1";
                    DT_rsAnnJ3.Rows.Add(dr_row);
                    panal1.Visible = false;
                    groupBox1.Enabled = true;
                    // Only the Sales branch records the dealer TIN in Number.
                    Number = Tinvat.Text;
                }
                else if (jsection == "Purchases")
                {
                    DT_rsAnnJ2.Clear();
                    for (int i = 0; i < Dgv1.Rows.Count; i++)
                    {
                        if (Fun.rowHasData(Dgv1, i))
                        {
                            dr_row = DT_rsAnnJ2.NewRow();
                            dr_row["tinvat"] = Convert.ToString(Dgv1.Rows[i].Cells[0].Value);
                            dr_row["netamount"] = Convert.ToString(Fun.Val(Convert.ToString(Dgv1.Rows[i].Cells[1].Value)));
                            dr_row["vatamount"] = Convert.ToString(Fun.Val(Convert.ToString(Dgv1.Rows[i].Cells[2].Value)));
                            dr_row["grosstotal"] = Convert.ToString(Dgv1.Rows[i].Cells[3].Value);
                            DT_rsAnnJ2.Rows.Add(dr_row);
                        }
                    }
                    DT_rsAnnJ4.Clear();
                    dr_row = DT_rsAnnJ4.NewRow();
                    dr_row["LocalNetAmount"] = txtLocalNetAmount.Text;
                    dr_row["LocalVATAmount"] = txtLocalVatAmount.Text;
                    dr_row["GrossNetAmount"] = txtGrossNetAmount.Text;
                    dr_row["RegReturnJFlag"] = "J2";
                    DT_rsAnnJ4.Rows.Add(dr_row);
                    panal1.Visible = false;
                    groupBox1.Enabled = true;
                }   
            }
        
        }
        #endregion
        #region panel Move events
        /// <summary>
        /// Stores where the button was pressed on the heading label; MouseMove measures its offsets
        /// from this point.
        /// </summary>
        private void lblHeding_MouseDown(object sender, MouseEventArgs e)
        {
            //Check first if the left mouse button was the one that was actually used
            if (e.Button == MouseButtons.Left)
            {
                //Simply set the variable to the current location of the mouse
                PanelMouseDownLocation = e.Location;
            }
        }

        private void lblHeding_MouseMove(object sender, MouseEventArgs e)
        {
            //Check to ensure that the user is holding down the left button 
            //while moving the mouse
            if (e.Button == MouseButtons.Left)
            {
                //Move the panel to the new X & Y cordinate depending 
                //on which way the user was holding the mouse & moved it 
                //(e.x would be -ve & e.y would be -ve if he was moving to the upper left)
                panal1.Left += e.X - PanelMouseDownLocation.X;
                // e is relative to the label, which moves with the panel, so each move shifts the
                // panel by the drag distance since the press and keeps the grab point under the
                // cursor.
                panal1.Top += e.Y - PanelMouseDownLocation.Y;
            }
        }
        #endregion

        /// <summary>
        /// "Yes" shows the e-filing number and date and clears the number; "No" hides them. Any
        /// other text leaves them as they are.
        /// </summary>
        private void Filed_SelectedIndexChanged(object sender, EventArgs e)
        {
        if (Filed.Text.Trim()=="No")
            {
                label15.Visible = false;
                label29.Visible = false;
                EFilingNo.Visible = false;
                EFilingDate.Visible = false;
            }
        else if (Filed.Text.Trim()=="Yes")
            {
                label15.Visible = true;
                label29.Visible = true;
                EFilingNo.Visible = true;
                EFilingNo.Text  = "";
                EFilingDate.Visible=true;
            }

        }

        /// <summary>
        /// Sets the local total to net plus VAT, with non-numeric text counted as 0. It then zeroes
        /// the three grid total boxes and lets columnTotal refill them from the active grid. For
        /// example, net "1000" with VAT "abc" gives a total of 1000.
        /// </summary>
        private void txtLocalNetAmount_TextChanged(object sender, EventArgs e)
        {
            txtLocalTotalAmount.Text = Convert.ToString(ToAmount(txtLocalNetAmount.Text) + ToAmount(txtLocalVatAmount.Text));
	    this.txtNetAmount.Text = "0";
	    this.txtTaxAmount.Text = "0";
	    this.txtGrossAmount.Text = "0";
            if (jsection == "Sales") columnTotal(Dgv);
            else columnTotal(Dgv1);
        }

        /// <summary>
        /// Same recompute as txtLocalNetAmount_TextChanged, so either amount box keeps the local
        /// total current.
        /// </summary>
        private void txtLocalVatAmount_TextChanged(object sender, EventArgs e)
        {
	    txtLocalTotalAmount.Text = Convert.ToString(ToAmount(txtLocalNetAmount.Text) + ToAmount(txtLocalVatAmount.Text));
	    this.txtNetAmount.Text = "0";
	    this.txtTaxAmount.Text = "0";
	    this.txtGrossAmount.Text = "0";
            if (jsection == "Sales") columnTotal(Dgv);
            else columnTotal(Dgv1);
        }

        /// <summary>
        /// Parses with the current culture; empty or invalid text returns 0 instead of throwing.
        /// </summary>
        private static double ToAmount(string text)
        {
            double value;
            return double.TryParse(text, out value) ? value : 0;
        }

        /// <summary>
        /// Mirrors the gross net amount into txtGrossTotal, then recomputes the grid totals like
        /// the local amount handlers.
        /// </summary>
        private void txtGrossNetAmount_TextChanged(object sender, EventArgs e)
        {
            txtGrossTotal.Text = txtGrossNetAmount.Text;
	    this.txtNetAmount.Text = "0";
	    this.txtTaxAmount.Text = "0";
	    this.txtGrossAmount.Text = "0";
            if (jsection == "Sales") columnTotal(Dgv);
            else
                columnTotal(Dgv1);
        }

        private void txtGrossTotal_TextChanged(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// The Sales annexure group is editable only when "Yes" is chosen; other text leaves it
        /// unchanged.
        /// </summary>
        private void AnnSales_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.AnnSales.Text == "Yes")
            {
                groupBox2.Enabled = true;

            }
            else if (this.AnnSales.Text == "No")
            {
                groupBox2.Enabled = false;
            }
        }

        /// <summary>
        /// Same rule for the Purchases annexure group, groupBox3.
        /// </summary>
        private void AnnPurchase_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.AnnPurchase.Text == "Yes")
            {
                groupBox3.Enabled =  true; 
            }
            else if (this.AnnPurchase.Text == "No")
            {
                groupBox3.Enabled = false; 
            }
        }
    }
}
