/*
 * Three CheckedChanged handlers each check the grid's first-column values against a list read from
 * an Excel workbook in the WordForms folder under the startup path. Each handler loads one sheet
 * column, from row 4 down to the last used row, into the shared st array, then closes Excel. It
 * then compares every non-blank column-0 cell of Dgv with that list, writes a label into column 5
 * of matching rows, and shows VALIDTIN. The st array is reset to null before each load, so one
 * check's list never mixes with another's. The remaining handlers copy the from/to date text into
 * static fields and fill those dates from the chosen year, filing type and period.
 */
namespace AuditNew
{
    using System;
    using System.Data.SqlClient;
    using System.Windows.Forms;
    using AuditNew.Interfaces;
    using Excel = Microsoft.Office.Interop.Excel;

    public partial class frmRegReturnAnn : Form, Itest
    {
        /// <summary>
        /// These fields are static, so one value is shared by every instance of this form and by
        /// any code that reads them through the class name rather than an instance.
        /// </summary>
        public static string iSave = string.Empty;
        public static string Number = "";
        public static string tinno = "";
        public static string custcode = "";
        public static string yrid = "";
        public static string fdate = "";
        public static string tdate = "";
        public static string returntype = "";

        /// <summary>
        /// Reads the list from column 5 of the workbook's active sheet and marks matching grid rows
        /// "Suspicious"; any failure is passed to Fun.RaiseError rather than thrown to the caller.
        /// </summary>
        private void rdbNonFiler_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // CheckedChanged fires on both checking and unchecking; only the checked state
                // does any work, and unchecking leaves column 5 and VALIDTIN as they are.
                if (chkNonFiler.Checked == true)
                {
                    // The whole check is skipped when the grid has no rows or its first row's
                    // column 0 is blank, so Excel is never started for an empty grid.
                    if (Dgv.Rows.Count > 0 && Convert.ToString(this.Dgv.Rows[0].Cells[0].Value) != "")
                    {
                        // Missing.Value fills each optional argument of the COM Open call so that
                        // Excel applies its own default.
                        object missing = System.Reflection.Missing.Value;

                        string strPath = Application.StartupPath + "\\WordForms\\Non_Filer_List_14-15.xlsx";
                        int countt;
                        Excel.ApplicationClass ExcelApp = new Excel.ApplicationClass();

                        Excel.Workbook Exwb = ExcelApp.Workbooks.Open(strPath, missing, missing, missing, missing, missing, missing,
                           missing, missing, missing, missing, missing, missing, missing, missing);
                        Excel.Worksheet Excelst = (Excel.Worksheet)Exwb.ActiveSheet;
                        // Gives the last used row number rather than a count: a used range
                        // starting at row 2 with 10 rows yields 2 + 10 - 1 = 11.
                        int rowcount = Excelst.UsedRange.Row + Excelst.UsedRange.Rows.Count - 1;
                        // Clearing st discards the list from any earlier check before this
                        // workbook's values are appended.
                        st = null;

                        // The box is modal, so reading the sheet starts only after the user
                        // dismisses it.
                        MessageBox.Show("Please wait for sometime.", Function.GetMsg("MSGAUDIT007"), MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        // Rows 1 to 3 are skipped; with rowcount 11 the loop reads rows 4 to 11,
                        // eight values. If the last used row is above 4, nothing is read, st stays
                        // null, and the st.Length test below throws into the catch block.
                        for (int i = 4; rowcount + 1 > i; i++)
                        {
                            if (st != null)
                            {
                                // The array grows by one element per row, and the new value goes
                                // into the last slot.
                                Array.Resize(ref st, st.Length + 1);
                                this.st[this.st.Length - 1] = Convert.ToString(((Excel.Range)Excelst.Cells[i, 5]).Value2);
                            }
                            else
                            {
                                countt = 0;
                                // The first value creates a one-element array; countt is always 0
                                // here.
                                Array.Resize(ref st, 1);
                                this.st[countt] = Convert.ToString(((Excel.Range)Excelst.Cells[i, 5]).Value2);
                            }
                        }

                        // Close is called with SaveChanges set to true, and only while Excel still
                        // reports an open workbook.
                        if (ExcelApp.Workbooks.Count != 0) Exwb.Close(true, missing, missing);

                        ExcelApp.Quit();

                        // This flag becomes true on the first match in any row and is never reset
                        // within this call.
                        bool found = false;
                        // Every grid row is compared with every list entry, so the work grows with
                        // grid rows times list length.
                        for (int j = 0; Dgv.RowCount > j; j++)
                        {
                            for (int n = 0; st.Length > n; n++)
                            {
                                // Convert.ToString turns a null cell into an empty string, so
                                // blank grid cells never match, even against blank sheet cells.
                                // The match is an exact, case-sensitive string comparison.
                                if (Convert.ToString(this.Dgv.Rows[j].Cells[0].Value) != "" &&
                                    Convert.ToString(this.Dgv.Rows[j].Cells[0].Value) == this.st[n].ToString())
                                {
                                    VALIDTIN.Visible = true;
                                    found = true;
                                    // Writing the same label again for a duplicate list entry has
                                    // no further effect.
                                    Dgv.Rows[j].Cells[5].Value = "Suspicious";                                   
                                 
                                }
                            }
                        }

                        // The "not found" message is shown, and VALIDTIN hidden, only when no row
                        // matched this list, whatever column 5 holds from an earlier check.
                        if (!found)
                        {
                            VALIDTIN.Visible = false;
                            MessageBox.Show("Non Filer dealer not found.", "RenbeVan's MVat Audit");                          
                        }
                    }
                    else
                    { }
                }
            }
            catch (Exception ex)
            {
                // The method name and file name are passed along so the reported error identifies
                // this handler.
                Fun.RaiseError(ex, "rdbNonFiler_CheckedChanged", "frmRegReturnAnn.cs");
            }
            finally
            {
                // Runs after success or failure, once per handler call, including calls made on
                // uncheck.
                GC.Collect();
            }
        }

        /// <summary>
        /// Works like the handler above but reads a different workbook and shows its own not-found
        /// message. It also runs only while chkNonFiler is checked.
        /// </summary>
        private void rdbShortFiler_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkNonFiler.Checked == true)
                {
                    if (Dgv.Rows.Count > 0 && Convert.ToString(this.Dgv.Rows[0].Cells[0].Value) != "")
                    {
                        object missing = System.Reflection.Missing.Value;

                        // The file is resolved relative to the executable's folder, so it must sit
                        // in WordForms beside the application.
                        string strPath = Application.StartupPath + "\\WordForms\\Short_Filer_List_14-15.xlsx";
                        int countt;
                        Excel.ApplicationClass ExcelApp = new Excel.ApplicationClass();

                        Excel.Workbook Exwb = ExcelApp.Workbooks.Open(strPath, missing, missing, missing, missing, missing, missing,
                           missing, missing, missing, missing, missing, missing, missing, missing);
                        Excel.Worksheet Excelst = (Excel.Worksheet)Exwb.ActiveSheet;
                        int rowcount = Excelst.UsedRange.Row + Excelst.UsedRange.Rows.Count - 1;
                        st = null;

                        MessageBox.Show("Please wait for sometime.",  Function.GetMsg("MSGAUDIT007"), MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        // As above, reading starts at sheet row 4 and takes column 5 of each row
                        // through rowcount.
                        for (int i = 4; rowcount + 1 > i; i++)
                        {
                            if (st != null)
                            {
                                Array.Resize(ref st, st.Length + 1);
                                this.st[this.st.Length - 1] = Convert.ToString(((Excel.Range)Excelst.Cells[i, 5]).Value2);
                            }
                            else
                            {
                                countt = 0;
                                Array.Resize(ref st, 1);
                                this.st[countt] = Convert.ToString(((Excel.Range)Excelst.Cells[i, 5]).Value2);
                            }
                        }

                        if (ExcelApp.Workbooks.Count != 0) Exwb.Close(true, missing, missing);

                        ExcelApp.Quit();

                        // The list is fully loaded and Excel has quit before any grid row is
                        // compared.
                        bool found = false;
                        for (int j = 0; Dgv.RowCount > j; j++)
                        {
                            for (int n = 0; st.Length > n; n++)
                            {
                                if (Convert.ToString(this.Dgv.Rows[j].Cells[0].Value) != "" &&
                                    Convert.ToString(this.Dgv.Rows[j].Cells[0].Value) == this.st[n].ToString())
                                {                                   
                                    VALIDTIN.Visible = true;
                                    found = true;
                                    // Matched rows receive the same label as the earlier check, so
                                    // column 5 cannot show which list a match came from.
                                    Dgv.Rows[j].Cells[5].Value = "Suspicious"; 
                                  
                                }
                            }
                        }

                        // Matches here are not kept apart from those of the earlier check; only
                        // this call's result controls VALIDTIN.
                        if (!found)
                        {                            
                            VALIDTIN.Visible = false;
                            MessageBox.Show("Short Filer Dealer Not Found.", "RenbeVan's MVat Audit");                         
                        }
                    }
                    else
                    { }
                }
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "rdbShortFiler_CheckedChanged", "frmRegReturnAnn.cs");
            }
            finally
            {
                GC.Collect();
            }
        }

        /// <summary>
        /// Checks cancelled dealers while chkRCCancel is checked, writing "RC Cancelled" into
        /// column 5 of matching rows.
        /// </summary>
        private void rdbRCCancel_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkRCCancel.Checked == true)
                {
                    if (Dgv.Rows.Count > 0 && Convert.ToString(this.Dgv.Rows[0].Cells[0].Value) != "")
                    {
                        object missing = System.Reflection.Missing.Value;

                        // This workbook is read from the same WordForms folder as the two lists
                        // above.
                        string strPath = Application.StartupPath + "\\WordForms\\vat_Cancelled_dealers_details.xlsx";
                        int countt;
                        Excel.ApplicationClass ExcelApp = new Excel.ApplicationClass();

                        Excel.Workbook Exwb = ExcelApp.Workbooks.Open(strPath, missing, missing, missing, missing, missing, missing,
                           missing, missing, missing, missing, missing, missing, missing, missing);
                        Excel.Worksheet Excelst = (Excel.Worksheet)Exwb.ActiveSheet;
                        int rowcount = Excelst.UsedRange.Row + Excelst.UsedRange.Rows.Count - 1;
                        st = null;

                        MessageBox.Show("Please wait for sometime.", Function.GetMsg("MSGAUDIT007"), MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        for (int i = 4; rowcount + 1 > i; i++)
                        {
                            if (st != null)
                            {
                                Array.Resize(ref st, st.Length + 1);
                                // This list is read from sheet column 2, not column 5, still
                                // starting at row 4.
                                this.st[this.st.Length - 1] = Convert.ToString(((Excel.Range)Excelst.Cells[i, 2]).Value2);
                            }
                            else
                            {
                                countt = 0;
                                Array.Resize(ref st, 1);
                                this.st[countt] = Convert.ToString(((Excel.Range)Excelst.Cells[i, 2]).Value2);
                            }
                        }

                        if (ExcelApp.Workbooks.Count != 0) Exwb.Close(true, missing, missing);

                        ExcelApp.Quit();

                        bool found = false;
                        for (int j = 0; Dgv.RowCount > j; j++)
                        {
                            for (int n = 0; st.Length > n; n++)
                            {
                                if (Convert.ToString(this.Dgv.Rows[j].Cells[0].Value) != "" &&
                                    Convert.ToString(this.Dgv.Rows[j].Cells[0].Value) == this.st[n].ToString())
                                {                                   
                                    VALIDTIN.Visible = true;
                                    found = true;
                                    // A row matched by an earlier check has its "Suspicious" label
                                    // replaced here.
                                    Dgv.Rows[j].Cells[5].Value = "RC Cancelled";                                    
                                }
                            }
                        }

                        if (!found)
                        {                            
                            // VALIDTIN is hidden when this list has no match, even if an earlier
                            // check left it visible.
                            VALIDTIN.Visible = false;
                            MessageBox.Show("No RC Cancelled Dealer Found.", "RenbeVan's Computation Audit");                          
                        }
                    }
                    else
                    { }
                }
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "rdbRCCancel_CheckedChanged", "frmRegReturnAnn.cs");
            }
            finally
            {
                GC.Collect();
            }
        }    
                           
        /// <summary>
        /// Empty handler; mask changes have no effect on the stored dates.
        /// </summary>
        private void fromdate_MaskChanged(object sender, EventArgs e)
        {
        }

        private void todate_MaskChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Every edit to the from-date box, typed or set by cmbpcity_SelectedIndexChanged, is
        /// copied into the shared fdate field.
        /// </summary>
        private void fromdate_TextChanged(object sender, EventArgs e)
        {
            fdate = fromdate.Text; 
        }

        /// <summary>
        /// Keeps the shared tdate field equal to the to-date box's current text.
        /// </summary>
        private void todate_TextChanged(object sender, EventArgs e)
        {
            tdate = todate.Text;
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Fills the from and to date boxes as dd/MM/yyyy text from the year text, the filing type
        /// and the chosen period. Any other filing type or period text leaves both boxes unchanged.
        /// </summary>
        private void cmbpcity_SelectedIndexChanged(object sender, EventArgs e)
        {
            String yrname2;
            // The year text must be at least 9 characters long, with the first year at positions 0
            // to 3 and the second at positions 5 to 8. Otherwise Substring or Convert throws, and
            // this handler has no catch.
            yrname2 = this.YearID.Text;
            if (FillingType.Text == "Monthly")
            {
                if (cmbpcity.Text == "April")
                {
                    // With year text "2014-2015", April gives 01/04/2014 to 30/04/2014; April
                    // through December use the first year.
                    fromdate.Text = "01/04/" + yrname2.Substring(0, 4);
                    todate.Text = "30/04/" + yrname2.Substring(0, 4);
                }

                else if (cmbpcity.Text == "May")
                {
                    fromdate.Text = "01/05/" + yrname2.Substring(0, 4);
                    todate.Text = "31/05/" + yrname2.Substring(0, 4);
                }

                else if (cmbpcity.Text == "June")
                {
                    fromdate.Text = "01/06/" + yrname2.Substring(0, 4);
                    todate.Text = "30/06/" + yrname2.Substring(0, 4);
                }

                else if (cmbpcity.Text == "July")
                {
                    fromdate.Text = "01/07/" + yrname2.Substring(0, 4);
                    todate.Text = "31/07/" + yrname2.Substring(0, 4);
                }

                else if (cmbpcity.Text == "August")
                {
                    fromdate.Text = "01/08/" + yrname2.Substring(0, 4);
                    todate.Text = "31/08/" + yrname2.Substring(0, 4);
                }

                else if (cmbpcity.Text == "September")
                {
                    fromdate.Text = "01/09/" + yrname2.Substring(0, 4);
                    todate.Text = "30/09/" + yrname2.Substring(0, 4);
                }

                else if (cmbpcity.Text == "October")
                {
                    fromdate.Text = "01/10/" + yrname2.Substring(0, 4);
                    todate.Text = "31/10/" + yrname2.Substring(0, 4);
                }

                else if (cmbpcity.Text == "November")
                {
                    fromdate.Text = "01/11/" + yrname2.Substring(0, 4);
                    todate.Text = "30/11/" + yrname2.Substring(0, 4);
                }

                else if (cmbpcity.Text == "December")
                {
                    fromdate.Text = "01/12/" + yrname2.Substring(0, 4);
                    todate.Text = "31/12/" + yrname2.Substring(0, 4);
                }

                else if (cmbpcity.Text == "January")
                {
                    // January to March use the second year, so "2014-2015" gives 01/01/2015 to
                    // 31/01/2015.
                    fromdate.Text = "01/01/" + yrname2.Substring(5, 4);
                    todate.Text = "31/01/" + yrname2.Substring(5, 4);
                }

                else if (cmbpcity.Text == "February")
                {
                    fromdate.Text = "01/02/" + yrname2.Substring(5, 4);

                    // The February end depends on the second year: for "2015-2016", 2016 is a leap
                    // year and todate becomes 29/02/2016; for "2014-2015" it becomes 28/02/2015.
                    int y65 = Convert.ToInt32(yrname2.Substring(5, 4));
                    if ((DateTime.IsLeapYear(y65)))
                    { todate.Text = "29/02/" + yrname2.Substring(5, 4); }
                    else { todate.Text = "28/02/" + yrname2.Substring(5, 4); }
                }

                else if (cmbpcity.Text == "March")
                {
                    fromdate.Text = "01/03/" + yrname2.Substring(5, 4);
                    todate.Text = "31/03/" + yrname2.Substring(5, 4);
                }
            }
            else if (FillingType.Text == "Quarterly")
            {
                // Quarters 1 to 3 fall in the first year; Quarter-4 runs from January to March of
                // the second year.
                if (cmbpcity.Text == "Quarter-1")
                {
                    fromdate.Text = "01/04/" + yrname2.Substring(0, 4);
                    todate.Text = "30/06/" + yrname2.Substring(0, 4);
                }

                else if (cmbpcity.Text == "Quarter-2")
                {
                    fromdate.Text = "01/07/" + yrname2.Substring(0, 4);
                    todate.Text = "30/09/" + yrname2.Substring(0, 4);
                }

                else if (cmbpcity.Text == "Quarter-3")
                {
                    fromdate.Text = "01/10/" + yrname2.Substring(0, 4);
                    todate.Text = "31/12/" + yrname2.Substring(0, 4);
                }

                else if (cmbpcity.Text == "Quarter-4")
                {
                    fromdate.Text = "01/01/" + yrname2.Substring(5, 4);
                    todate.Text = "31/03/" + yrname2.Substring(5, 4);
                }
            }
            else if (FillingType.Text == "Six-Monthly")
            {
                // Half-1 runs from April to September of the first year.
                if (cmbpcity.Text == "Half-1")
                {
                    fromdate.Text = "01/04/" + yrname2.Substring(0, 4);
                    todate.Text = "30/09/" + yrname2.Substring(0, 4);
                }

                else if (cmbpcity.Text == "Half-2")
                {
                    fromdate.Text = "01/10/" + yrname2.Substring(0, 4);
                    // Half-2 is the only period whose two dates fall in different years:
                    // "2014-2015" gives 01/10/2014 to 31/03/2015.
                    todate.Text = "31/03/" + yrname2.Substring(5, 4);
                }
            }           
        }
    }
}
