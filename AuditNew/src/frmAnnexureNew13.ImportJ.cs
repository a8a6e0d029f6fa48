/*
 * Lets the user pick an .xls file and copies one of four annexure sheets (J1, J2, J5 or J6, chosen
 * by i_ButtonSelection) into the grid Dgv2 through Excel interop. The file dialog runs on its own
 * thread. Once that thread has been joined, the active sheet is read from row 11 down column C
 * until the first blank cell, skipping fixed summary labels. Each kept row adds onto running
 * totals in text boxes, and a few fixed far-down cells are then read into more rows and boxes. A
 * finally block always shuts Excel down. Two buttons open the calculator, and mouse handlers drag
 * PanelJ using the shared PanelMouseDownLocation field.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using Microsoft.Office.Interop.Excel;
namespace AuditNew
{
    public partial class frmAnnexureNew13 : Form, Interfaces.Itest
    {
        /// <summary>
        /// Writes new rows at index k counting from 0, so Rows[k] is the row just added only while
        /// Dgv2 held exactly k rows beforehand; the method therefore expects an empty grid. It also
        /// relies on the form's fields i (current sheet row), mv (passed for every optional Open
        /// argument) and i_ButtonSelection.
        /// </summary>
        public void import()
        {
            int n = 0;
            // k is both the count of rows written to the grid and the index of the next one; in J1
            // and J2 it also yields the serial number, so the third kept row has k = 2 and shows
            // "3".
            int k = 0;
            // Stays "" when the picker thread fails to start or join, and the existence check
            // below then skips the whole import.
            string FName = "";
            // Declared outside the try so the finally block can reach it; null there means Excel
            // was never started and nothing is closed.
            Microsoft.Office.Interop.Excel.ApplicationClass XcelApp = null;
            try
            {
                GetFileNameClass GFN = new GetFileNameClass();
                GFN.Filter = "Excel files (*.xls)|*.xls|All Files|*.*";
                // The dialog runs on a separate thread because Windows Forms common dialogs need a
                // single-threaded apartment, which this thread is given.
                System.Threading.Thread UploadFile = new System.Threading.Thread(GFN.GetFileName);
                // The apartment state must be set before Start; setting it afterwards has no
                // effect on the running thread.
                UploadFile.ApartmentState = System.Threading.ApartmentState.STA;
                try
                {
                    UploadFile.Start();
                    // Waits until the thread reports it has started; Join below then blocks until
                    // GetFileName returns, so FileName is read only after the dialog has closed.
                    while (UploadFile.IsAlive == false)
                    {
                    }
                    System.Threading.Thread.Sleep(1);
                    UploadFile.Join();
                    FName = GFN.FileName;
                }
                catch { }
                // The picker objects are dropped here because only the chosen path is needed from
                // now on.
                UploadFile = null;
                GFN = null;
                // Excel is started only for a chosen path that exists on disk, so a cancelled or
                // bad choice costs no Excel process.
                if (FName != "" && System.IO.File.Exists(FName) == true)
                {
                    // The one place an Excel instance is created; from here on, the finally block
                    // is responsible for quitting it.
                    XcelApp = new Microsoft.Office.Interop.Excel.ApplicationClass();
                    Microsoft.Office.Interop.Excel.Workbook excelWorkbook;
                    Microsoft.Office.Interop.Excel.Worksheet excelWorksheet;
                    
                    // The four branches compare exact strings. Any other value opens no workbook,
                    // though Excel has already started and is still quit in finally.
                    if (i_ButtonSelection == "J-J1")
                    {
                        getDelearName("Annexure-J1-New13", frmPart1New13.Audit13newid);
                        // Every optional parameter of Workbooks.Open is filled with mv, so only
                        // the file name is set explicitly.
                        excelWorkbook = XcelApp.Workbooks.Open(FName, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv);
                        // Reads whichever sheet was active when the file was saved, not a sheet
                        // picked by name.
                        excelWorksheet = (Microsoft.Office.Interop.Excel.Worksheet)excelWorkbook.ActiveSheet;
                        // Data rows start at row 11; column index 3 is sheet column C, which holds
                        // the row label.
                        i = 11;
                        // Convert.ToString of an empty cell's null Value2 gives "", so a blank C11
                        // has length 0 and leads to the "Records not available." branch instead of
                        // throwing.
                        if (Convert.ToString(((Range)excelWorksheet.Cells[i, 3]).Value2).Length > 0)
                        {
                            // Reading stops at the first blank C cell, so rows below a gap in
                            // column C are never copied.
                            while (Convert.ToString(((Range)excelWorksheet.Cells[i, 3]).Value2).Length > 0)
                            {
                                if (Convert.ToString(((Range)excelWorksheet.Cells[i, 3]).Value2).Length > 0 || Fun.Val(Convert.ToString(((Range)excelWorksheet.Cells[i, 4]).Value2)) > 0 || Fun.Val(Convert.ToString(((Range)excelWorksheet.Cells[i, 5]).Value2)) > 0)
                                {
                                    // These are exact, case-sensitive comparisons: the sheet's
                                    // summary rows are dropped only when their text matches
                                    // character for character, and any other spelling is copied as
                                    // an ordinary row.
                                    if(Convert.ToString(((Range)excelWorksheet.Cells[i, 3]).Value2) != "Remaining local transaction total where tax is collected seperately not covered above" && Convert.ToString(((Range)excelWorksheet.Cells[i, 3]).Value2) != "Local Sales to non Tin holder" && Convert.ToString(((Range)excelWorksheet.Cells[i, 3]).Value2) != "Gross Local Sales where tax is not collected" && Convert.ToString(((Range)excelWorksheet.Cells[i, 3]).Value2) != "Gross Total")
                                    {
                                    Dgv2.Rows.Add();
                                    Dgv2.Rows[k].Cells[0].Value = Convert.ToString(k+1);
                                    Dgv2.Rows[k].Cells[1].Value = Convert.ToString(((Range)excelWorksheet.Cells[i, 3]).Value2);
                                    // Math.Round with no mode rounds halves to even, so 2.5
                                    // becomes 2 and 3.5 becomes 4; the grid and totals hold these
                                    // rounded figures.
                                    Dgv2.Rows[k].Cells[2].Value = Math.Round(Convert.ToDouble(Fun.Val(Convert.ToString(((Range)excelWorksheet.Cells[i, 4]).Value2))));
                                    Dgv2.Rows[k].Cells[3].Value = Math.Round(Convert.ToDouble(Fun.Val(Convert.ToString(((Range)excelWorksheet.Cells[i, 5]).Value2))));
                                    Dgv2.Rows[k].Cells[4].Value = Math.Round(Convert.ToDouble(Fun.Val(Convert.ToString(((Range)excelWorksheet.Cells[i, 6]).Value2))));
                                    // The running totals add onto what the text boxes hold;
                                    // columnTotal below works them out afresh once the rows are
                                    // read. They are built from the rounded grid values, not from
                                    // the raw cells.
                                    txtAmount3.Text = Convert.ToString(Fun.Val(txtAmount3.Text) + Fun.Val(Convert.ToString(Dgv2.Rows[k].Cells[2].Value)));
                                    txtAmount5.Text = Convert.ToString(Fun.Val(txtAmount5.Text) + Fun.Val(Convert.ToString(Dgv2.Rows[k].Cells[3].Value)));
                                    txtAmount8.Text = Convert.ToString(Fun.Val(txtAmount8.Text) + Fun.Val(Convert.ToString(Dgv2.Rows[k].Cells[4].Value)));
                                    // k advances only for kept rows, so serial numbers stay
                                    // consecutive when label rows are skipped.
                                    k++;
                                    }
                                }
                                // i advances for every sheet row, whether or not it was kept.
                                i++;
                            }

                            // The period boxes are filled only when at least one data row exists;
                            // on an empty sheet they keep their previous text.
                            txtFromDt.Text = Convert.ToString(((Range)excelWorksheet.Cells[8, 3]).Value2);
                            txtToDt.Text = Convert.ToString(((Range)excelWorksheet.Cells[8, 3]).Value2);
                        }
                        else
                        {
                            // After the message, the grid still gets one empty row and k stays 0.
                            MessageBox.Show("Records not available.", "Not Found...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            Dgv2.Rows.Add();
                        }

                        // Fixed row 5010 supplies one further grid row when column D or E holds
                        // anything. Unlike loop rows, its values are copied as text without
                        // rounding.
                        if (Convert.ToString(((Range)excelWorksheet.Cells[5010, 4]).Value2).Length > 0 || Convert.ToString(((Range)excelWorksheet.Cells[5010, 5]).Value2).Length > 0)
                        {
                            Dgv2.Rows.Add();
                            Dgv2.Rows[k].Cells[0].Value = Convert.ToString(k + 1);
                            Dgv2.Rows[k].Cells[1].Value = Convert.ToString(((Range)excelWorksheet.Cells[5010, 3]).Value2);
                            Dgv2.Rows[k].Cells[2].Value = Convert.ToString(((Range)excelWorksheet.Cells[5010, 4]).Value2);
                            Dgv2.Rows[k].Cells[3].Value = Convert.ToString(((Range)excelWorksheet.Cells[5010, 5]).Value2);
                            Dgv2.Rows[k].Cells[4].Value = Convert.ToString(((Range)excelWorksheet.Cells[5010, 6]).Value2);
                            // Adds the row-5010 amounts onto the same running totals, read back
                            // through Fun.Val from the text just stored in the grid.
                            txtAmount3.Text = Convert.ToString(Fun.Val(txtAmount3.Text) + Fun.Val(Convert.ToString(Dgv2.Rows[k].Cells[2].Value)));
                            txtAmount5.Text = Convert.ToString(Fun.Val(txtAmount5.Text) + Fun.Val(Convert.ToString(Dgv2.Rows[k].Cells[3].Value)));
                            txtAmount8.Text = Convert.ToString(Fun.Val(txtAmount8.Text) + Fun.Val(Convert.ToString(Dgv2.Rows[k].Cells[4].Value)));
                        }

                        // Fixed cells D5011, E5011 and D5012 are copied as raw text into their
                        // boxes; an empty cell gives "".
                        txtAmount1.Text = Convert.ToString(((Range)excelWorksheet.Cells[5011, 4]).Value2);
                        txtAmount4.Text = Convert.ToString(((Range)excelWorksheet.Cells[5011, 5]).Value2);
                        txtAmount2.Text = Convert.ToString(((Range)excelWorksheet.Cells[5012, 4]).Value2);
                        // The totals are worked out afresh from the rows and boxes just read, also
                        // when the boxes' text is unchanged and raises no TextChanged.
                        columnTotal();
                    }

                    // J2 follows the J1 steps exactly, with the sheet name and the excluded
                    // purchase-side labels as the only differences.
                    if (i_ButtonSelection == "J-J2")
                    {
                        getDelearName("Annexure-J2-New13", frmPart1New13.Audit13newid);
                        excelWorkbook = XcelApp.Workbooks.Open(FName, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv);
                        excelWorksheet = (Microsoft.Office.Interop.Excel.Worksheet)excelWorkbook.ActiveSheet;
                        int lastRow;
                        lastRow = excelWorksheet.get_Range("C11", mv).get_End(Microsoft.Office.Interop.Excel.XlDirection.xlDown).Row;
                        i = 11;
                        if (Convert.ToString(((Range)excelWorksheet.Cells[i, 3]).Value2).Length > 0)
                        {
                            while (Convert.ToString(((Range)excelWorksheet.Cells[i, 3]).Value2).Length > 0)
                            {
                                if (Convert.ToString(((Range)excelWorksheet.Cells[i, 3]).Value2).Length > 0 || Fun.Val(Convert.ToString(((Range)excelWorksheet.Cells[i, 4]).Value2)) > 0 || Fun.Val(Convert.ToString(((Range)excelWorksheet.Cells[i, 5]).Value2)) > 0)
                                {
                                    // The purchase-side counterparts of the J1 labels; the same
                                    // exact-match rule applies.
                                    if (Convert.ToString(((Range)excelWorksheet.Cells[i, 3]).Value2) != "Remaining local transaction total where tax is paid Seperately not covered above" && Convert.ToString(((Range)excelWorksheet.Cells[i, 3]).Value2) != "Local Purchase from Non Tin holder" && Convert.ToString(((Range)excelWorksheet.Cells[i, 3]).Value2) != "Gross Local Purchase where Tax is not paid seperately" && Convert.ToString(((Range)excelWorksheet.Cells[i, 3]).Value2) != "Gross Total")
                                    {
                                    Dgv2.Rows.Add();
                                    Dgv2.Rows[k].Cells[0].Value = Convert.ToString(k+1);
                                    Dgv2.Rows[k].Cells[1].Value = Convert.ToString(((Range)excelWorksheet.Cells[i, 3]).Value2);
                                    Dgv2.Rows[k].Cells[2].Value = Math.Round(Convert.ToDouble(Fun.Val(Convert.ToString(((Range)excelWorksheet.Cells[i, 4]).Value2))));
                                    Dgv2.Rows[k].Cells[3].Value = Math.Round(Convert.ToDouble(Fun.Val(Convert.ToString(((Range)excelWorksheet.Cells[i, 5]).Value2))));
                                    Dgv2.Rows[k].Cells[4].Value = Math.Round(Convert.ToDouble(Fun.Val(Convert.ToString(((Range)excelWorksheet.Cells[i, 6]).Value2))));
                                    txtAmount3.Text = Convert.ToString(Fun.Val(txtAmount3.Text) + Fun.Val(Convert.ToString(Dgv2.Rows[k].Cells[2].Value)));
                                    txtAmount5.Text = Convert.ToString(Fun.Val(txtAmount5.Text) + Fun.Val(Convert.ToString(Dgv2.Rows[k].Cells[3].Value)));
                                    txtAmount8.Text = Convert.ToString(Fun.Val(txtAmount8.Text) + Fun.Val(Convert.ToString(Dgv2.Rows[k].Cells[4].Value)));
                                    k++;
                                    }
                                }
                                i++;
                            }

                            txtFromDt.Text = Convert.ToString(((Range)excelWorksheet.Cells[8, 3]).Value2);
                            txtToDt.Text = Convert.ToString(((Range)excelWorksheet.Cells[8, 3]).Value2);
                        }
                        else
                        {
                            MessageBox.Show("Records not available.", "Not Found...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            Dgv2.Rows.Add();
                        }

                       // As in J1, row 5010 adds one unrounded row and feeds the three running
                       // totals.
                       if (Convert.ToString(((Range)excelWorksheet.Cells[5010, 4]).Value2).Length > 0 || Convert.ToString(((Range)excelWorksheet.Cells[5010, 5]).Value2).Length > 0)
                        {
                            Dgv2.Rows.Add();
                            Dgv2.Rows[k].Cells[0].Value = Convert.ToString(k + 1);
                            Dgv2.Rows[k].Cells[1].Value = Convert.ToString(((Range)excelWorksheet.Cells[5010, 3]).Value2);
                            Dgv2.Rows[k].Cells[2].Value = Convert.ToString(((Range)excelWorksheet.Cells[5010, 4]).Value2);
                            Dgv2.Rows[k].Cells[3].Value = Convert.ToString(((Range)excelWorksheet.Cells[5010, 5]).Value2);
                            Dgv2.Rows[k].Cells[4].Value = Convert.ToString(((Range)excelWorksheet.Cells[5010, 6]).Value2);
                            txtAmount3.Text = Convert.ToString(Fun.Val(txtAmount3.Text) + Fun.Val(Convert.ToString(Dgv2.Rows[k].Cells[2].Value)));
                            txtAmount5.Text = Convert.ToString(Fun.Val(txtAmount5.Text) + Fun.Val(Convert.ToString(Dgv2.Rows[k].Cells[3].Value)));
                            txtAmount8.Text = Convert.ToString(Fun.Val(txtAmount8.Text) + Fun.Val(Convert.ToString(Dgv2.Rows[k].Cells[4].Value)));
                        }

                        // Same fixed cells as in J1; columnTotal below then works from these
                        // values.
                        txtAmount1.Text = Convert.ToString(((Range)excelWorksheet.Cells[5011, 4]).Value2);
                        txtAmount4.Text = Convert.ToString(((Range)excelWorksheet.Cells[5011, 5]).Value2);
                        txtAmount2.Text = Convert.ToString(((Range)excelWorksheet.Cells[5012, 4]).Value2);
                        // The totals are worked out afresh from the rows and boxes just read, also
                        // when the boxes' text is unchanged and raises no TextChanged.
                        columnTotal();
                    }

                    // J5 has no serial column: the column C label goes to grid cell 0 and columns
                    // D to G fill cells 1 to 4, all as text.
                    if (i_ButtonSelection == "J-J5")
                    {
                        // The caller cleared the grid, so its total starts again from 0, as in J6.
                        txtAmount8.Text = "0";
                        getDelearName("Annexure-J5-New13", frmPart1New13.Audit13newid);
                        excelWorkbook = XcelApp.Workbooks.Open(FName, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv);
                        excelWorksheet = (Microsoft.Office.Interop.Excel.Worksheet)excelWorkbook.ActiveSheet;
                        int lastRow;
                        lastRow = excelWorksheet.get_Range("C11", mv).get_End(Microsoft.Office.Interop.Excel.XlDirection.xlDown).Row;
                        i = 11;
                        if (Convert.ToString(((Range)excelWorksheet.Cells[i, 3]).Value2).Length > 0)
                        {
                            while (Convert.ToString(((Range)excelWorksheet.Cells[i, 3]).Value2).Length > 0)
                            {
                                // The J5 and J6 loops keep the same stop rule as J1: the first
                                // blank column C cell ends reading.
                                if (Convert.ToString(((Range)excelWorksheet.Cells[i, 3]).Value2).Length > 0 || Fun.Val(Convert.ToString(((Range)excelWorksheet.Cells[i, 4]).Value2)) > 0 || Fun.Val(Convert.ToString(((Range)excelWorksheet.Cells[i, 5]).Value2)) > 0)
                                {
                                    // Only two labels are excluded here; every other non-blank
                                    // column C row becomes a grid row.
                                    if (Convert.ToString(((Range)excelWorksheet.Cells[i, 3]).Value2) != "Remaining transaction total which not Covered" && Convert.ToString(((Range)excelWorksheet.Cells[i, 3]).Value2) != "Total")
                                    {
                                    Dgv2.Rows.Add();
                                    Dgv2.Rows[k].Cells[0].Value = Convert.ToString(((Range)excelWorksheet.Cells[i, 3]).Value2);
                                    Dgv2.Rows[k].Cells[1].Value = Convert.ToString(((Range)excelWorksheet.Cells[i, 4]).Value2);
                                    Dgv2.Rows[k].Cells[2].Value = Convert.ToString(((Range)excelWorksheet.Cells[i, 5]).Value2);
                                    Dgv2.Rows[k].Cells[3].Value = Convert.ToString(((Range)excelWorksheet.Cells[i, 6]).Value2);
                                    Dgv2.Rows[k].Cells[4].Value = Convert.ToString(((Range)excelWorksheet.Cells[i, 7]).Value2);
                                    // The J5 total sums grid cell 3, which is sheet column F.
                                    // Example: kept rows with 100 and 250 in F, plus a 50 in F210,
                                    // give 400 when the total starts from 0.
                                    txtAmount8.Text = Convert.ToString(Fun.Val(txtAmount8.Text) + Fun.Val(Convert.ToString(Dgv2.Rows[k].Cells[3].Value)));
                                    k++;
                                    }
                                }
                                i++;
                            }

                            txtFromDt.Text = Convert.ToString(((Range)excelWorksheet.Cells[8, 3]).Value2);
                            txtToDt.Text = Convert.ToString(((Range)excelWorksheet.Cells[8, 3]).Value2);
                        }
                        else
                        {
                            MessageBox.Show("Records not available.", "Not Found...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            Dgv2.Rows.Add();
                        }

                        // Fixed cell F210 adds one row with a literal label and only cell 3
                        // filled, and its amount joins the total.
                        if (Convert.ToString(((Range)excelWorksheet.Cells[210, 6]).Value2).Length > 0)
                        {
                            Dgv2.Rows.Add();
                            Dgv2.Rows[k].Cells[0].Value = "Remaining transaction total which not Covered";
                            Dgv2.Rows[k].Cells[3].Value = Convert.ToString(((Range)excelWorksheet.Cells[210, 6]).Value2);
                            txtAmount8.Text = Convert.ToString(Fun.Val(txtAmount8.Text) + Fun.Val(Convert.ToString(Dgv2.Rows[k].Cells[3].Value)));
                        }
                    }

                    // J6 uses the J5 column layout but totals grid cell 4 (sheet column G),
                    // excludes three labels, and reads its fixed cells at rows 1010 and 1011.
                    if (i_ButtonSelection == "J-J6")
                    {
                        // J6 zeroes its totals first, so a repeated J6 import starts from 0 for
                        // txtAmount8.
                        txtAmount2.Text = "0";
                        txtAmount8.Text = "0";
                        getDelearName("Annexure-J6-New13", frmPart1New13.Audit13newid);
                        excelWorkbook = XcelApp.Workbooks.Open(FName, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv);
                        excelWorksheet = (Microsoft.Office.Interop.Excel.Worksheet)excelWorkbook.ActiveSheet;
                        int lastRow;
                        lastRow = excelWorksheet.get_Range("C11", mv).get_End(Microsoft.Office.Interop.Excel.XlDirection.xlDown).Row;
                        i = 11;
                        if (Convert.ToString(((Range)excelWorksheet.Cells[i, 3]).Value2).Length > 0)
                        {
                            while (Convert.ToString(((Range)excelWorksheet.Cells[i, 3]).Value2).Length > 0)
                            {
                                if (Convert.ToString(((Range)excelWorksheet.Cells[i, 3]).Value2).Length > 0 || Fun.Val(Convert.ToString(((Range)excelWorksheet.Cells[i, 4]).Value2)) > 0 || Fun.Val(Convert.ToString(((Range)excelWorksheet.Cells[i, 5]).Value2)) > 0)
                                {
                                    // "Purchases from Unregistered Dealer" is dropped here in
                                    // addition to the two labels J5 skips; the match is exact, as
                                    // elsewhere.
                                    if (Convert.ToString(((Range)excelWorksheet.Cells[i, 3]).Value2) != "Remaining transaction total which not Covered" && Convert.ToString(((Range)excelWorksheet.Cells[i, 3]).Value2) != "Gross Total" && Convert.ToString(((Range)excelWorksheet.Cells[i, 3]).Value2) != "Purchases from Unregistered Dealer")
                                    {
                                    Dgv2.Rows.Add();
                                    Dgv2.Rows[k].Cells[0].Value = Convert.ToString(((Range)excelWorksheet.Cells[i, 3]).Value2);
                                    Dgv2.Rows[k].Cells[1].Value = Convert.ToString(((Range)excelWorksheet.Cells[i, 4]).Value2);
                                    Dgv2.Rows[k].Cells[2].Value = Convert.ToString(((Range)excelWorksheet.Cells[i, 5]).Value2);
                                    Dgv2.Rows[k].Cells[3].Value = Convert.ToString(((Range)excelWorksheet.Cells[i, 6]).Value2);
                                    Dgv2.Rows[k].Cells[4].Value = Convert.ToString(((Range)excelWorksheet.Cells[i, 7]).Value2);
                                    // Sums column G values as Fun.Val reads them from the stored
                                    // text; unlike J1 and J2, nothing is rounded.
                                    txtAmount8.Text = Convert.ToString(Fun.Val(txtAmount8.Text) + Fun.Val(Convert.ToString(Dgv2.Rows[k].Cells[4].Value)));
                                    k++;
                                    }
                                }
                                i++;
                            }

                            txtFromDt.Text = Convert.ToString(((Range)excelWorksheet.Cells[8, 3]).Value2);
                            txtToDt.Text = Convert.ToString(((Range)excelWorksheet.Cells[8, 3]).Value2);
                        }
                        else
                        {
                            MessageBox.Show("Records not available.", "Not Found...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            Dgv2.Rows.Add();
                        }

                        // G1010 becomes a labelled row with only cell 4 set, and its amount is
                        // added onto txtAmount8.
                        if (Convert.ToString(((Range)excelWorksheet.Cells[1010, 7]).Value2).Length > 0)
                        {
                            Dgv2.Rows.Add();
                            Dgv2.Rows[k].Cells[0].Value = "Remaining transaction total which not Covered";
                            Dgv2.Rows[k].Cells[4].Value = Convert.ToString(((Range)excelWorksheet.Cells[1010, 7]).Value2);
                            txtAmount8.Text = Convert.ToString(Fun.Val(txtAmount8.Text) + Fun.Val(Convert.ToString(Dgv2.Rows[k].Cells[4].Value)));
                        }

                        // G1011 is copied as raw text into txtAmount7, whether or not row 1010 was
                        // used.
                        txtAmount7.Text = Convert.ToString(((Range)excelWorksheet.Cells[1011, 7]).Value2);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including COM errors from Excel, is passed to Fun.RaiseError with
                // the method and form names. Rows and totals written before the failure stay on
                // the form.
                Fun.RaiseError(ex, "import", "frmAnnexureNew13");
            }
            finally
            {
                // Runs after success and failure alike, but only when Excel was actually started.
                if (XcelApp != null)
                {
                    // Closing all workbooks before Quit releases the opened file.
                    XcelApp.Workbooks.Close();
                    XcelApp.Quit();
                    XcelApp = null;
                    // Forcing a collection and waiting for finalizers lets the runtime release its
                    // COM wrappers, so the Excel process can end instead of lingering after Quit.
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                }
            }
        }

        private void btnCalce_Click(object sender, EventArgs e)
        {
            // Starts the calculator by name through the shell; the form does not wait for it or
            // track it.
            System.Diagnostics.Process.Start("Calc");
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Does the same as btnCalce_Click, so either button opens the calculator.
            System.Diagnostics.Process.Start("Calc");
        }

        private void label48_MouseDown(object sender, MouseEventArgs e)
        {
            // Stores the press point in the label's own coordinates; MouseMove measures its
            // offsets from this point.
            if (e.Button == MouseButtons.Left) PanelMouseDownLocation = e.Location;
        }

        private void label48_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Moving the panel by the cursor's offset from the press point keeps the grabbed
                // spot under the cursor. Example: pressed at (10,5), a move event at (14,7) shifts
                // PanelJ 4 right and 2 down.
                PanelJ.Left += e.X - PanelMouseDownLocation.X;
                PanelJ.Top += e.Y - PanelMouseDownLocation.Y;
            }
        }

        private void PanelE6_MouseDown(object sender, MouseEventArgs e)
        {
            // Writes the same PanelMouseDownLocation field that the label48 handlers use, so the
            // most recent left press on either control sets the drag origin.
            if (e.Button == MouseButtons.Left) PanelMouseDownLocation = e.Location;
        }
    }
}
