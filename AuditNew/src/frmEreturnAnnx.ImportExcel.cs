/*
 * Fills the grid Dgv1 from an Excel annexure sheet chosen by the user, checks the form's required
 * fields and duplicate records before saving, and updates the MDI toolbar when the form is
 * activated. importexcel picks one of five sheet layouts from i_ButtonSelection, reads the sheet
 * through Excel interop, and writes each row into the grid's current row before adding a new one.
 * Some layouts also add column values into the SIPLtxtAmountTotal text boxes. check_validate
 * returns 1 or 0 and shares the form fields Ds and Da with the rest of the class. The mouse
 * handlers let two panels be dragged by their caption controls.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using AuditNew.Interfaces;
using System.Data.OleDb;
using System.Data.SqlClient;
namespace AuditNew
{
    public partial class frmEreturnAnnx : System.Windows.Forms.Form, Itest
    {
        /// <summary>
        /// Starts one Excel instance, lets the user pick a file, and reads that file only if its
        /// bare name matches the field filename after getDelearName has run for the chosen
        /// annexure. Each branch reads a row range twice: once to count non-empty key cells and
        /// once to copy them into Dgv1. Grid row i starts at 0 and moves forward one row per copied
        /// sheet row. Any exception is shown in a message box, and the finally block always closes
        /// the workbook and quits Excel.
        /// </summary>
        public void importexcel()
        {
            // ap is created before the try block so that the finally block can close its workbook
            // and quit it even when the dialog is cancelled or an error is thrown.
            Microsoft.Office.Interop.Excel.ApplicationClass ap = null;
            ap = new Microsoft.Office.Interop.Excel.ApplicationClass();
            int kount = 0; int i = 0;
            try
            {
                OpenFileDialog fi = new OpenFileDialog();
                // The first filter entry limits the list to .xls files, and the second lets the
                // user see every file.
                fi.Filter = "Excel File (*.xls)|*.xls|All Files (*.*)|*.*";
                if (fi.ShowDialog() == DialogResult.OK)
                {
                    if (fi.FileName != "")
                    {
                        // I-I1 and H-H1 form an if/else-if chain, while G-G1, D-D1 and C-C1 are
                        // separate ifs. Because i_ButtonSelection can equal at most one of these
                        // strings, only one branch runs per call.
                        if (i_ButtonSelection == "I-I1")
                        {
                            // getDelearName is called before the name check, and the file is then
                            // compared with whatever filename holds at that point.
                            getDelearName("EReturnI");
                            // SafeFileName has no directory part, and == on strings is an exact,
                            // case-sensitive match, so a renamed or differently cased file is
                            // rejected with the warning below.
                            if (Convert.ToString(fi.SafeFileName) == filename)
                            {
                                // Only this one workbook is opened, which is why the finally block
                                // closes Workbooks[1] without saving.
                                Microsoft.Office.Interop.Excel.Workbook wr = ap.Workbooks.Open(fi.FileName, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv);
                                Microsoft.Office.Interop.Excel.Worksheet sh = (Microsoft.Office.Interop.Excel.Worksheet)wr.ActiveSheet;
                                // Rows is the last row of the unbroken block of filled cells in
                                // column A that starts at A6. Both loops stop one row before it.
                                int Rows = sh.get_Range("A6", mv).get_End(Microsoft.Office.Interop.Excel.XlDirection.xlDown).Row;
                                kount = 0;
                                string T = ""; int j;
                                // This pass only decides whether the sheet has any data. It covers
                                // the same rows as the import loop below. For example, with
                                // Rows = 10 both look at rows 6 to 9.
                                for (j = 6; j < Rows; j++)
                                {
                                    // Convert.ToString on a null Value2, which is an empty cell,
                                    // gives an empty string. An empty cell therefore adds nothing
                                    // to kount and does not throw.
                                    T = Convert.ToString((object)((Microsoft.Office.Interop.Excel.Range)sh.Cells[j, 2]).Value2);
                                    if (T.Length > 0)
                                        kount++;
                                }
                                // When every key cell is empty, no row is copied and the user sees
                                // the "not available" message instead.
                                if (kount > 0)
                                {
                                    for (j = 6; j < Rows; j++)
                                    {
                                        if (Convert.ToString((object)((Microsoft.Office.Interop.Excel.Range)sh.Cells[j, 2]).Value2).Length > 0)
                                        {
                                            string GSTNNo = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)sh.Cells[j, 2]).Value2);
                                            string DealerName = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)sh.Cells[j, 3]).Value2);
                                            // GetSupplierID is called with the GSTIN and dealer
                                            // name from columns 2 and 3 for each copied row,
                                            // before the grid is written.
                                            int SupplierID = GetSupplierID(GSTNNo, DealerName);

                                        
                                            Dgv1.Update();  
                                            // Dgv1.Rows[i] must already exist. Row 0 has to be
                                            // present before the first copy, and each later row
                                            // comes from the Rows.Add call at the end of this
                                            // block.
                                            Dgv1.Rows[i].Cells[0].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)sh.Cells[j, 2]).Value2);
                                            Dgv1.Rows[i].Cells[1].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)sh.Cells[j, 3]).Value2);
                                            Dgv1.Rows[i].Cells[2].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)sh.Cells[j, 4]).Value2);
                                            Dgv1.Rows[i].Cells[3].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)sh.Cells[j, 5]).Value2);
                                            // Column 6 is read through Text rather than Value2, so
                                            // the grid gets the cell's displayed, formatted text
                                            // (for example a date as shown) instead of its raw
                                            // stored value.
                                            Dgv1.Rows[i].Cells[4].Value = ((((Microsoft.Office.Interop.Excel.Range)sh.Cells[j, 6]).Text)).ToString();
                                            Dgv1.Rows[i].Cells[5].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)sh.Cells[j, 7]).Value2);
                                            Dgv1.Rows[i].Cells[6].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)sh.Cells[j, 8]).Value2);
                                            Dgv1.Rows[i].Cells[7].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)sh.Cells[j, 9]).Value2);
                                            Dgv1.Rows[i].Cells[8].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)sh.Cells[j, 10]).Value2);
                                            Dgv1.Rows[i].Cells[9].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)sh.Cells[j, 11]).Value2);
                                            // The four totals here are not reset in this branch,
                                            // so each new value is added to whatever the text
                                            // boxes already hold. The totals use grid cells 5, 6,
                                            // 8 and 9, which come from sheet columns 7, 8, 10 and
                                            // 11.
                                            SIPLtxtAmountTotal1.Text = Convert.ToString(Fun.Val(SIPLtxtAmountTotal1.Text) + Fun.Val(Convert.ToString(Dgv1.Rows[i].Cells[5].Value)));
                                            SIPLtxtAmountTotal2.Text = Convert.ToString(Fun.Val(SIPLtxtAmountTotal2.Text) + Fun.Val(Convert.ToString(Dgv1.Rows[i].Cells[6].Value)));
                                            SIPLtxtAmountTotal3.Text = Convert.ToString(Fun.Val(SIPLtxtAmountTotal3.Text) + Fun.Val(Convert.ToString(Dgv1.Rows[i].Cells[8].Value)));
                                            SIPLtxtAmountTotal4.Text = Convert.ToString(Fun.Val(SIPLtxtAmountTotal4.Text) + Fun.Val(Convert.ToString(Dgv1.Rows[i].Cells[9].Value)));
                                            // This appends the empty row that the next copy will
                                            // write into, so after the import the grid always ends
                                            // with one blank row.
                                            Dgv1.Rows.Add();
                                            i++;
                                        }
                                    }
                                }
                                else
                                {
                                    // A row is still added so that the grid keeps a row for later
                                    // writes, just as when rows were copied.
                                    MessageBox.Show("Records not available.", "Not Found...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    Dgv1.Rows.Add();
                                }
                            }
                            else
                            {
                                // The warning names the file that filename expects, so the user
                                // knows which workbook to pick.
                                MessageBox.Show("Invalid File, Select " + filename + " Excel File", "Annexure-I", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        else if (i_ButtonSelection == "H-H1")
                        {
                            // The H layout uses the same row range as I (from A6 down), but it
                            // maps different columns and keeps only two totals.
                            getDelearName("EReturnH");
                            if (Convert.ToString(fi.SafeFileName) == filename)
                            {
                                SIPLtxtAmountTotal1.Text = "0";
                                SIPLtxtAmountTotal2.Text = "0";
                                Microsoft.Office.Interop.Excel.Workbook wr = ap.Workbooks.Open(fi.FileName, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv);
                                Microsoft.Office.Interop.Excel.Worksheet sh = (Microsoft.Office.Interop.Excel.Worksheet)wr.ActiveSheet;
                                int Rows = sh.get_Range("A6", mv).get_End(Microsoft.Office.Interop.Excel.XlDirection.xlDown).Row;
                                kount = 0;
                                string T = ""; int j;
                                for (j = 6; j < Rows; j++)
                                {
                                    T = Convert.ToString((object)((Microsoft.Office.Interop.Excel.Range)sh.Cells[j, 2]).Value2);
                                    if (T.Length > 0)
                                        kount++;
                                }
                                if (kount > 0)
                                {
                                    for (j = 6; j < Rows; j++)
                                    {
                                        if (Convert.ToString((object)((Microsoft.Office.Interop.Excel.Range)sh.Cells[j, 2]).Value2).Length > 0)
                                        {
                                            string GSTNNo = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)sh.Cells[j, 2]).Value2);
                                            string DealerName = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)sh.Cells[j, 3]).Value2);
                                            int SupplierID = GetSupplierID(GSTNNo, DealerName);

                                            Dgv1.Update();  
                                            Dgv1.Rows[i].Cells[0].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)sh.Cells[j, 2]).Value2); 
                                            Dgv1.Rows[i].Cells[1].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)sh.Cells[j, 3]).Value2);
                                            // Sheet columns 4 and 8 are skipped. Grid cells 2 to 5
                                            // take columns 5, 6 (as displayed text), 7 and 9.
                                            Dgv1.Rows[i].Cells[2].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)sh.Cells[j, 5]).Value2);
                                            Dgv1.Rows[i].Cells[3].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)sh.Cells[j, 6]).Text);
                                            Dgv1.Rows[i].Cells[4].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)sh.Cells[j, 7]).Value2);
                                            Dgv1.Rows[i].Cells[5].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)sh.Cells[j, 9]).Value2);
                                            // Grid cell 6 is column 7 times column 9 divided by
                                            // 100. If Fun.Val reads "1000" and "5" as 1000 and 5,
                                            // the cell gets 50. Total1 adds up column 7 and Total2
                                            // adds up this computed value.
                                            Dgv1.Rows[i].Cells[6].Value = Convert.ToString(Fun.Val(Convert.ToString(((Microsoft.Office.Interop.Excel.Range)sh.Cells[j, 7]).Value2)) * Fun.Val(Convert.ToString(((Microsoft.Office.Interop.Excel.Range)sh.Cells[j, 9]).Value2)) / 100);
                                            SIPLtxtAmountTotal1.Text = Convert.ToString(Fun.Val(SIPLtxtAmountTotal1.Text) + Fun.Val(Convert.ToString(Dgv1.Rows[i].Cells[4].Value)));
                                            SIPLtxtAmountTotal2.Text = Convert.ToString(Fun.Val(SIPLtxtAmountTotal2.Text) + Fun.Val(Convert.ToString(Dgv1.Rows[i].Cells[6].Value)));
                                            Dgv1.Rows.Add();
                                            i++;
                                        }
                                    }
                                }
                                else
                                {
                                    MessageBox.Show("Records not available.", "Not Found...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    Dgv1.Rows.Add();
                                }
                            }
                            else
                            {
                                MessageBox.Show("Invalid File, Select " + filename + " Excel File", "Annexure-H", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                    
                        // The G sheet starts one row lower and is keyed on column C, not B. Its
                        // range comes from column B starting at B7.
                        if (i_ButtonSelection == "G-G1")
                        {
                            getDelearName("EReturnG");
                            if (Convert.ToString(fi.SafeFileName) == filename)
                            {
                                Microsoft.Office.Interop.Excel.Workbook wr = ap.Workbooks.Open(fi.FileName, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv);
                                Microsoft.Office.Interop.Excel.Worksheet sh = (Microsoft.Office.Interop.Excel.Worksheet)wr.ActiveSheet;
                                // Rows is the last filled row of the block that runs down from B7.
                                // The loops cover rows 7 to Rows - 1.
                                int Rows = sh.get_Range("B7", mv).get_End(Microsoft.Office.Interop.Excel.XlDirection.xlDown).Row;
                                kount = 0;
                                string T = ""; int j;
                                for (j = 7; j < Rows; j++)
                                {
                                    T = Convert.ToString((object)((Microsoft.Office.Interop.Excel.Range)sh.Cells[j, 3]).Value2);
                                    // A column-3 cell holding exactly "Remaining transaction
                                    // total" is not counted. A sheet whose only text in that
                                    // column is this label is therefore reported as having no
                                    // records.
                                    if (T.Length > 0 && T != "Remaining transaction total")
                                        kount++;
                                }
                                if (kount > 0)
                                {
                                    for (j = 7; j < Rows; j++)
                                    {
                                        // This loop copies every non-empty column-3 cell without
                                        // checking the label text, because only the counting pass
                                        // above tests for it.
                                        if (Convert.ToString((object)((Microsoft.Office.Interop.Excel.Range)sh.Cells[j, 3]).Value2).Length > 0)
                                        {
                                            Dgv1.Rows[i].Cells[0].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)sh.Cells[j, 3]).Value2);
                                            Dgv1.Rows[i].Cells[1].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)sh.Cells[j, 4]).Value2);
                                            Dgv1.Rows[i].Cells[2].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)sh.Cells[j, 5]).Value2);
                                            // Column 6 is trimmed, so leading or trailing spaces
                                            // in that cell do not reach grid cell 3.
                                            Dgv1.Rows[i].Cells[3].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)sh.Cells[j, 6]).Value2).Trim();
                                            Dgv1.Rows[i].Cells[4].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)sh.Cells[j, 7]).Value2);
                                            Dgv1.Rows[i].Cells[5].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)sh.Cells[j, 8]).Value2);
                                            Dgv1.Rows[i].Cells[6].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)sh.Cells[j, 9]).Value2);
                                            SIPLtxtAmountTotal1.Text = Convert.ToString(Fun.Val(SIPLtxtAmountTotal1.Text) + Fun.Val(Convert.ToString(Dgv1.Rows[i].Cells[5].Value)));
                                            SIPLtxtAmountTotal2.Text = Convert.ToString(Fun.Val(SIPLtxtAmountTotal2.Text) + Fun.Val(Convert.ToString(Dgv1.Rows[i].Cells[6].Value)));
                                            Dgv1.Rows.Add();
                                            i++;
                                        }
                                        // Dgv1.Update runs on every row of the range, including
                                        // empty rows that are skipped.
                                        Dgv1.Update();
                                    }
                                }
                                else
                                {
                                    MessageBox.Show("Records not available.", "Not Found...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    Dgv1.Rows.Add();
                                }
                            }
                            else
                            {
                                MessageBox.Show("Invalid File, Select " + filename + " Excel File", "Annexure-G", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        // D copies columns 2 to 8 straight into grid cells 0 to 6 and keeps no
                        // totals.
                        if (i_ButtonSelection == "D-D1")
                        {
                            getDelearName("EReturnD");
                            if (Convert.ToString(fi.SafeFileName) == filename)
                            {
                                Microsoft.Office.Interop.Excel.Workbook wr = ap.Workbooks.Open(fi.FileName, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv);
                                Microsoft.Office.Interop.Excel.Worksheet sh = (Microsoft.Office.Interop.Excel.Worksheet)wr.ActiveSheet;
                                int Rows = sh.get_Range("A6", mv).get_End(Microsoft.Office.Interop.Excel.XlDirection.xlDown).Row;
                                kount = 0;
                                string T = ""; int j;
                                for (j = 6; j < Rows; j++)
                                {
                                    T = Convert.ToString((object)((Microsoft.Office.Interop.Excel.Range)sh.Cells[j, 2]).Value2);
                                    if (T.Length > 0)
                                        kount++;
                                }
                                if (kount > 0)
                                {
                                    for (j = 6; j < Rows; j++)
                                    {
                                        if (Convert.ToString((object)((Microsoft.Office.Interop.Excel.Range)sh.Cells[j, 2]).Value2).Length > 0)
                                        {
                                            Dgv1.Rows[i].Cells[0].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)sh.Cells[j, 2]).Value2);
                                            Dgv1.Rows[i].Cells[1].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)sh.Cells[j, 3]).Value2);
                                            Dgv1.Rows[i].Cells[2].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)sh.Cells[j, 4]).Value2);
                                            Dgv1.Rows[i].Cells[3].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)sh.Cells[j, 5]).Value2);
                                            Dgv1.Rows[i].Cells[4].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)sh.Cells[j, 6]).Value2);
                                            Dgv1.Rows[i].Cells[5].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)sh.Cells[j, 7]).Value2);
                                            Dgv1.Rows[i].Cells[6].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)sh.Cells[j, 8]).Value2);
                                            Dgv1.Rows.Add();
                                            i++;
                                        }
                                    }
                                }
                                else
                                {
                                    MessageBox.Show("Records not available.", "Not Found...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    Dgv1.Rows.Add();
                                }
                            }
                            else
                            {
                                MessageBox.Show("Invalid File, Select " + filename + " Excel File", "Annexure-D", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        // C is keyed on column 2 and reads columns 2 to 6. Only column 6 feeds a
                        // total.
                        if (i_ButtonSelection == "C-C1")
                        {
                            getDelearName("EReturnC");
                            if (Convert.ToString(fi.SafeFileName) == filename)
                            {
                                Microsoft.Office.Interop.Excel.Workbook wr = ap.Workbooks.Open(fi.FileName, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv);
                                Microsoft.Office.Interop.Excel.Worksheet sh = (Microsoft.Office.Interop.Excel.Worksheet)wr.ActiveSheet;
                                int Rows = sh.get_Range("A6", mv).get_End(Microsoft.Office.Interop.Excel.XlDirection.xlDown).Row;
                                kount = 0;
                                string T = ""; int j;
                                for (j = 6; j < Rows; j++)
                                {
                                    T = Convert.ToString((object)((Microsoft.Office.Interop.Excel.Range)sh.Cells[j, 2]).Value2);
                                    if (T.Length > 0)
                                        kount++;
                                }
                                if (kount > 0)
                                {
                                    for (j = 6; j < Rows; j++)
                                    {
                                        if (Convert.ToString((object)((Microsoft.Office.Interop.Excel.Range)sh.Cells[j, 2]).Value2).Length > 0)
                                        {

                                            string PAN = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)sh.Cells[j, 2]).Value2);
                                            string TAN = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)sh.Cells[j, 3]).Value2);
                                            string Name = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)sh.Cells[j, 4]).Value2);
                                            // GetEmployerID receives PAN, name and TAN in that
                                            // order, which differs from the sheet order of PAN,
                                            // TAN and name.
                                            int EmployerID = GetEmployerID(PAN, Name, TAN);


                                            Dgv1.Update();
                                            Dgv1.Rows[i].Cells[0].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)sh.Cells[j, 2]).Value2);
                                            Dgv1.Rows[i].Cells[1].Value = TAN;
                                            Dgv1.Rows[i].Cells[2].Value = Name;
                                            Dgv1.Rows[i].Cells[3].Value = ((((Microsoft.Office.Interop.Excel.Range)sh.Cells[j, 5]).Text)).ToString();
                                            Dgv1.Rows[i].Cells[4].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)sh.Cells[j, 6]).Value2);
                                            SIPLtxtAmountTotal1.Text = Convert.ToString(Fun.Val(SIPLtxtAmountTotal1.Text) + Fun.Val(Convert.ToString(Dgv1.Rows[i].Cells[4].Value)));
                                            Dgv1.Rows.Add();
                                            i++;
                                        }
                                    }
                                }
                                else
                                {
                                    MessageBox.Show("Records not available.", "Not Found...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    Dgv1.Rows.Add();
                                }
                            }
                            else
                            {
                                MessageBox.Show("Invalid File, Select " + filename + " Excel File", "Annexure-C", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                    }
                }
                else
                {
                    // When the dialog is cancelled, one empty row is still added to the grid.
                    Dgv1.Rows.Add();
                }
            }
            catch (Exception ex)
            {
                // Errors from Excel, the grid or the lookup calls end the import at the failing
                // row. Rows copied before that point stay in the grid.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // The finally block runs on every path. When a workbook was opened, it closes the
                // first one with SaveChanges false, so edits made by Excel are discarded. ap.Quit
                // then ends the Excel instance.
                if (ap.Workbooks.Count != 0)
                    ap.Workbooks[1].Close(false, mv, mv);
                ap.Quit();
            }
        }
        //Function for testing validations
        public int check_validate()
        {
            // Returns 1 when the form may be saved and 0 after showing the reason it may not.
            // Checks run in order: missing fields, e-filing number, date order, first/last return,
            // and then a duplicate check in the database when adding. Any exception, such as an
            // unparsable date, is shown and also gives 0.
            try
            {
                // This exact header is compared again below. Any field name appended to it means
                // at least one required value is missing.
                string message = "Following fields are required:- \n";
                if (YearID.Text == null || YearID.Text == "")
                    message = message + "    " + YearID.Tag.ToString() + "\n";
                if (CustomerCode.Text == null || CustomerCode.Text == "")
                    message = message + "    " + CustomerCode.Tag.ToString() + "\n";
                if (sheetno.Text == null || sheetno.Text == "")
                    message = message + "    " + sheetno.Tag.ToString() + "\n";
                if (ReturnType.Text == null || ReturnType.Text == "")
                    message = message + "    " + ReturnType.Tag.ToString() + "\n";
                // A date box whose text is "  /  /" is treated as blank. First Return, Last Return
                // and To Date are required only when a From Date is entered.
                if (FromDate.Text != "  /  /")
                {
                    if (FirstReturn.Text == "")
                        message = message + "    " + "First Return" + "\n";
                    if (LastReturn.Text == "")
                        message = message + "    " + "Last Return" + "\n";
                    if ((ToDate.Text =="  /  /"))
                        message = message + "    " + "To Date" + "\n";
                }
                else
                {
                    // With no From Date, both flags are overwritten with "No". This is a side
                    // effect on the form, not just a check.
                    FirstReturn.Text = "No";
                    LastReturn.Text = "No";
                }
                // All missing fields are reported together in one message, one field per indented
                // line.
                if (message != "Following fields are required:- \n")
                {
                    MessageBox.Show(message, "Invalid Data", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return 0;
                }

                // When Filed is "Yes", an acknowledgement number is required. Focus moves to that
                // box so the user can fill it in.
                if (Filed.Text.Trim() == "Yes" && EFilingNo.Text == "")
                {
                    MessageBox.Show("Please enter E-Acknowledgement Number and Date.", "RenbeVan's Computation Audit", MessageBoxButtons.OK);
                    EFilingNo.Focus();
                    return 0;
                }
                if (FromDate.Text != "  /  /")
                {
                    // Convert.ToDateTime throws on a partly typed date. The catch below then shows
                    // the error and returns 0. A From Date later than the To Date is rejected.
                    if (Convert.ToDateTime(FromDate.Text) > Convert.ToDateTime(ToDate.Text))
                    {
                        MessageBox.Show("FromDate and ToDate should be within F.Y.", "RenbeVan's Computation Audit", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return 0;
                    }
                    // Exactly one of the two flags must differ from the other. For example, "Yes"
                    // and "Yes", or "No" and "No", is rejected.
                    if (FirstReturn.Text.Trim() == LastReturn.Text.Trim() )
                    {
                        MessageBox.Show("Either it should First Return or Last Return.", "RenbeVan's Computation Audit", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return 0;
                    }
                   
                }

                string sql;


                //*****************checking for Check Double entry***********************

                sql = "select * from EReturnAnn where customercode=@customercode and yearid=@yearid and sheetno=@sheetno and returntype=@returntype";
                // Values are passed as parameters, not spliced into the SQL text. The key is
                // customer, year, sheet number and return type.
                SqlCommand cmd = new SqlCommand(sql, Con);
                // Selected_values may be null, so it is cast to object and replaced with
                // DBNull.Value, which SqlParameter needs for a null value.
                cmd.Parameters.AddWithValue("@customercode", (object)CustomerCode.Selected_values ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@yearid", (object)YearID.Selected_values ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@sheetno", sheetno.Text);
                cmd.Parameters.AddWithValue("@returntype", ReturnType.Text);
               
                // Ds and Da are form-level fields and are replaced on each call. After this, Ds
                // holds the matching rows as its only table, "Dt_Save".
                Ds = new DataSet();
                Da = new SqlDataAdapter(cmd);
                Da.Fill(Ds, "Dt_Save");

                //****************************************Check Double Entry Complite*************************

                if (iSave == "Add")
                {
                    // Matching rows block saving only in Add mode. In other modes the query still
                    // runs and its result stays in Ds.
                    if (Ds.Tables[0].Rows.Count > 0)
                    {
                        MessageBox.Show("Record already added. Browse it for editing.", "RenbeVan's Computation Audit", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return 0;
                    }
                }

                // Reached only when every check above has passed.
                return 1;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return 0;
            }
        }

        /// <summary>
        /// Sets the parent MDI window's toolbar to match the form's state. groupBox2 being enabled
        /// means Add-toolbar mode. Otherwise the choice depends on Fun.BrowseFlag, Fun.FindFlag and
        /// frmBrowse.iClose. A parent that is missing or is not an MDIMain causes an exception,
        /// which is shown in the catch.
        /// </summary>
        private void frmEreturnAnnx_Activated(object sender, EventArgs e)
        {
            try
            {
                MDIMain mdMain;
                // The else branch below covers every case where groupBox2 is disabled, so this
                // test fully splits the two modes.
                if (groupBox2.Enabled)
                {
                    mdMain = (MDIMain)this.MdiParent;
                    mdMain.ToolBarAdd();


                }
                else if (!groupBox2.Enabled)
                {
                    // BrowseFlag values other than 0 or 1 leave the toolbar unchanged.
                    if (Fun.BrowseFlag == 1 || Fun.BrowseFlag == 0)
                    {
                        // This path is taken when the browse form was closed or browsing is off.
                        // FindFlag 1 keeps the browse toolbar, and otherwise the load toolbar is
                        // shown.
                        if (frmBrowse.iClose == true || Fun.BrowseFlag == 0)
                        {
                            if (Fun.FindFlag == 1)
                            {
                                mdMain = (MDIMain)this.MdiParent;
                                mdMain.ToolBarBrowse();
                            }
                            else
                            {
                                mdMain = (MDIMain)this.MdiParent;
                                mdMain.ToolBarFrmLoad();
                                // iClose is cleared after switching to the load toolbar, so a
                                // later activation goes to the browse-toolbar branch if BrowseFlag
                                // is 1.
                                frmBrowse.iClose = false;
                            }
                        }
                        else if (frmBrowse.iClose == false && Fun.BrowseFlag == 1)
                        {
                            // The browse form is still open while browsing is on, so the browse
                            // toolbar stays.
                            mdMain = (MDIMain)this.MdiParent;
                            mdMain.ToolBarBrowse();
                        }
                    }
                }
            }
            catch (Exception eq)
            {
                // Errors from the cast or the toolbar calls are shown, and the form stays as it
                // is.
                MessageBox.Show(eq.Message);
            }
        }

        //Mouse Event Handler for Panel Moving

        private void label48_MouseDown(object sender, MouseEventArgs e)
        {
            // Stores where the left button went down, in the coordinates of the control under the
            // pointer. MouseMove measures its drag offset from this point.
            if (e.Button == MouseButtons.Left)
                PanelMouseDownLocation = e.Location;

        }

        private void label48_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // The panel is moved by how far the pointer has moved from the stored point. For
                // example, pressing at (10,5) and moving to (14,8) moves PanelJ 4 pixels right and
                // 3 pixels down.
                PanelJ.Left += e.X - PanelMouseDownLocation.X;
                PanelJ.Top += e.Y - PanelMouseDownLocation.Y;
            }
        }
        //Mouse Event Handler for Panel Moving

        private void CaptionBar1_MouseDown(object sender, MouseEventArgs e)
        {
            // Shares PanelMouseDownLocation with the label48 handlers. This works because only one
            // drag can be in progress at a time.
            if (e.Button == MouseButtons.Left)
                PanelMouseDownLocation = e.Location;

        }

        private void CaptionBar1_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Same offset rule as for PanelJ, applied to PanelGrid. Moves are applied only
                // while the left button is held.
                PanelGrid.Left += e.X - PanelMouseDownLocation.X;
                PanelGrid.Top += e.Y - PanelMouseDownLocation.Y;
            }
        }


    }
}
