/*
 * Imports an Annexure J1 or J2 Excel sheet into the Dgv2 grid and a set of total text boxes
 * through Office Interop, and sends import clicks for sections I, H, G, D and C to importexcel.
 * import() starts Excel, asks for a .xls file and checks its bare name against the filename field
 * read after getDelearName. It then copies qualifying rows from row 7 downward into Dgv2 and reads
 * fixed total cells. If the dialog is cancelled, SetDataIntoGrid reloads the grid instead, and the
 * finally block closes the opened workbook and quits Excel. Both methods branch on the shared
 * i_ButtonSelection value.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using System.Data.SqlClient;
using System.IO;
using AuditNew.Interfaces;

namespace AuditNew
{
    public partial class frmEreturnAnnx : System.Windows.Forms.Form, Itest
    {
        #region Import Excel
        /// <summary>
        /// The caller must set i_ButtonSelection first, since it decides which annexure is read; a
        /// value other than J-J1 or J-J2 with a confirmed file imports nothing.
        /// </summary>
        public void import()
        {
            // Excel is created before the try so that the finally block can always reach it and
            // quit it, including when the dialog is cancelled or reading fails.
            Microsoft.Office.Interop.Excel.Application excel = new Microsoft.Office.Interop.Excel.ApplicationClass();
            try
            {
                Int32 rowcnt;
                // rowcnt holds the last row found from A7 downward, and valid counts rows whose
                // column B is not empty.
                Int32 valid = 0;

                System.Windows.Forms.OpenFileDialog OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
                OpenFileDialog1.Filter = "Excel File (*.xls)|*.xls|All Files (*.*)|*.*";

                if (OpenFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    if (OpenFileDialog1.FileName != "")
                    {
                        // i is the Dgv2 row index each copied line is written to; it only advances
                        // when a line is copied, so skipped spreadsheet rows leave no gaps in the
                        // grid.
                        Int32 i = 0;

                        // The J-J1 and J-J2 blocks are separate ifs on one field, so at most one
                        // of them runs per call.
                        if (i_ButtonSelection == "J-J1")
                        {
                            // The name comparison below uses the filename field as it stands after
                            // this call with the J1 key.
                            getDelearName("EReturnJ1");
                            // SafeFileName is the chosen name without its folder, and the match is
                            // exact and case-sensitive, so a renamed copy of the right file is
                            // rejected.
                            if (Convert.ToString(OpenFileDialog1.SafeFileName) == filename)
                            {
                                //**** OPEN THE EXCEL WORKBOOK ***
                                Workbook workbook = excel.Workbooks.Open(OpenFileDialog1.FileName, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv);

                                //*** OPEN THE WORKSHEET ***
                                Worksheet worksheet = (Worksheet)workbook.ActiveSheet;

                                // get_End(xlDown) from A7 stops at the last filled cell of the
                                // unbroken run in column A. For example, with A7 through A20
                                // filled and A21 blank, rowcnt is 20.
                                rowcnt = worksheet.get_Range("A7", mv).get_End(XlDirection.xlDown).Row;

                                valid = 0;
                                String FirstColumn = "";
                                // Only rows 7 to rowcnt-2 are checked, so with rowcnt 20 this
                                // looks at rows 7 to 18. Convert.ToString turns an empty cell's
                                // null Value2 into an empty string, so Length does not fail.
                                for (int b = 7; b < rowcnt - 1; b++)
                                {
                                    FirstColumn = Convert.ToString((object)((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[b, 2]).Value2);
                                    if (FirstColumn.Length > 0)
                                        valid++;
                                }

                                // If no checked row has anything in column B, nothing is copied,
                                // the total boxes keep their old text and no message is shown.
                                if (valid > 0)
                                {
                                    // The copy loop runs to rowcnt-1, one row further than the
                                    // check above, so with rowcnt 20 it reads rows 7 to 19, and
                                    // row 20 itself is never copied.
                                    for (int row = 7; row < rowcnt; row++)
                                    {
                                        // A row is taken if column C has text, or if column D or
                                        // column E is above zero as parsed by Fun.Val. A row with
                                        // only column F filled is skipped.
                                        if (Convert.ToString((object)((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[row, 3]).Value2).Length > 0 || Fun.Val(Convert.ToString((object)((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[row, 4]).Value2)) > 0 || Fun.Val(Convert.ToString((object)((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[row, 5]).Value2)) > 0)
                                        {
                                            // The three summary labels are excluded by exact text
                                            // match, so any difference in spelling, spacing or
                                            // case lets such a row through as data.
                                            if (Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[row, 3]).Value2) != "Local sale to Non Tin holders" && Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[row, 3]).Value2) != "Gross Local Sales Where tax is not collected seperately" && Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[row, 3]).Value2) != "Gross Total")
                                            {
                                                // Spreadsheet columns C to F go to grid cells 1 to
                                                // 4, and cell 0 of each new row is left unset here.
                                                Dgv2.Rows.Add();
                                                Dgv2.Rows[i].Cells[1].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[row, 3]).Value2);//Description
                                                Dgv2.Rows[i].Cells[2].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[row, 4]).Value2);//CST
                                                Dgv2.Rows[i].Cells[3].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[row, 5]).Value2);//VAT
                                                Dgv2.Rows[i].Cells[4].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[row, 6]).Value2);//Total
                                                i++;
                                            }
                                        }
                                    }
                                    //Add Total
                                    SIPLtxtAmount1.Text = Convert.ToString(worksheet.get_Range("D1006", mv).Text);
                                    // These lines and the one above read Range.Text, the cell's
                                    // displayed formatted text, rather than Value2. The cells are
                                    // fixed in rows 1006 to 1008 whatever rowcnt is, and E1007 is
                                    // not read.
                                    SIPLtxtAmount2.Text = Convert.ToString(worksheet.get_Range("D1007", mv).Text);
                                    SIPLtxtAmount3.Text = Convert.ToString(worksheet.get_Range("D1008", mv).Text);
                                    SIPLtxtAmount4.Text = Convert.ToString(worksheet.get_Range("E1006", mv).Text);
                                    SIPLtxtAmount5.Text = Convert.ToString(worksheet.get_Range("E1008", mv).Text);
                                    SIPLtxtAmount6.Text = Convert.ToString(worksheet.get_Range("F1006", mv).Text);
                                    SIPLtxtAmount7.Text = Convert.ToString(worksheet.get_Range("F1007", mv).Text);
                                    SIPLtxtAmount8.Text = Convert.ToString(worksheet.get_Range("F1008", mv).Text);
                                }

                            }
                            else
                            {
                                // After the warning, one empty row is still appended to Dgv2.
                                System.Windows.Forms.MessageBox.Show("Invalid File, Select " + filename + " Excel File", "Annexure-J1", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                Dgv2.Rows.Add();
                            }
                        }
                        
                        // This block mirrors the J1 path. Only the name key passed to
                        // getDelearName and the purchase-side labels that are excluded differ.
                        if (i_ButtonSelection == "J-J2")
                        {
                            getDelearName("EReturnJ2");
                            if (Convert.ToString(OpenFileDialog1.SafeFileName) == filename)
                            {
                                //**** OPEN THE EXCEL WORKBOOK ***
                                Workbook workbook = excel.Workbooks.Open(OpenFileDialog1.FileName, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv);

                                //*** OPEN THE WORKSHEET ***
                                Worksheet worksheet = (Worksheet)workbook.ActiveSheet;

                                // As in J1, the end row comes from the unbroken run of filled
                                // cells in column A starting at A7.
                                rowcnt = worksheet.get_Range("A7", mv).get_End(XlDirection.xlDown).Row;

                                valid = 0;
                                String FirstColumn = "";
                                // This check covers rows 7 to rowcnt-2, the same range as in J1.
                                for (int b = 7; b < rowcnt - 1; b++)
                                {
                                    FirstColumn = Convert.ToString((object)((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[b, 2]).Value2);
                                    if (FirstColumn.Length > 0)
                                        valid++;
                                }

                                if (valid > 0)
                                {
                                    // The copy loop again reads rows 7 to rowcnt-1.
                                    for (int row = 7; row < rowcnt; row++)
                                    {
                                        if (Convert.ToString((object)((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[row, 3]).Value2).Length > 0 || Fun.Val(Convert.ToString((object)((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[row, 4]).Value2)) > 0 || Fun.Val(Convert.ToString((object)((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[row, 5]).Value2)) > 0)
                                        {
                                            // The purchase-side summary labels and "Gross Total"
                                            // are excluded by exact match.
                                            if (Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[row, 3]).Value2) != "Local Purchases to Non Tin holders" && Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[row, 3]).Value2) != "Gross Local Purchases Where tax is not collected seperately" && Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[row, 3]).Value2) != "Gross Total")
                                            {
                                                Dgv2.Rows.Add();
                                                Dgv2.Rows[i].Cells[1].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[row, 3]).Value2);//Description
                                                Dgv2.Rows[i].Cells[2].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[row, 4]).Value2);//CST
                                                Dgv2.Rows[i].Cells[3].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[row, 5]).Value2);//VAT
                                                Dgv2.Rows[i].Cells[4].Value = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[row, 6]).Value2);//Total
                                                i++;
                                            }
                                        }
                                    }
                                    //Add Total
                                    SIPLtxtAmount1.Text = Convert.ToString(worksheet.get_Range("D1006", mv).Text);
                                    // The same fixed total cells as in J1 are read here, again as
                                    // displayed text.
                                    SIPLtxtAmount2.Text = Convert.ToString(worksheet.get_Range("D1007", mv).Text);
                                    SIPLtxtAmount3.Text = Convert.ToString(worksheet.get_Range("D1008", mv).Text);
                                    SIPLtxtAmount4.Text = Convert.ToString(worksheet.get_Range("E1006", mv).Text);
                                    SIPLtxtAmount5.Text = Convert.ToString(worksheet.get_Range("E1008", mv).Text);
                                    SIPLtxtAmount6.Text = Convert.ToString(worksheet.get_Range("F1006", mv).Text);
                                    SIPLtxtAmount7.Text = Convert.ToString(worksheet.get_Range("F1007", mv).Text);
                                    SIPLtxtAmount8.Text = Convert.ToString(worksheet.get_Range("F1008", mv).Text);
                                }
                            }
                            else
                            {
                                // A name mismatch warns under the J2 caption and appends one empty
                                // row.
                                System.Windows.Forms.MessageBox.Show("Invalid File, Select " + filename + " Excel File", "Annexure-J2", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                Dgv2.Rows.Add();
                            }
                        }
                    }
                }
                else
                {
                    // Cancelling the dialog reloads the grid for the current selection instead of
                    // importing.
                    SetDataIntoGrid(i_ButtonSelection);
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a missing worksheet or a bad cast, is shown in a message
                // box, and the finally block below still runs.
                System.Windows.Forms.MessageBox.Show(ex.Message, "Import", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                //clean up stuffs...
                if (excel.Workbooks.Count > 0)
                    excel.Workbooks[1].Close(false, mv, mv);

                // Only Workbooks[1] is closed, without saving. That is the one workbook a call can
                // open, and Quit then ends the Excel instance started above.
                excel.Quit();
            }
        }

        #endregion

        /// <summary>
        /// Each branch uses the same rule. If the stored table for the selected section has rows
        /// and Dgv1 row 0 holds data, the user is asked before Dgv1 is cleared; otherwise
        /// importexcel runs at once.
        /// </summary>
        private void cmdImport_Click(object sender, EventArgs e)
        {

            if (i_ButtonSelection == "I-I1")
            {
                // When the stored table is empty, the import runs without checking the grid.
                if (Data.Tables["rsAnnI"].Rows.Count > 0)
                {
                    // Answering No to the prompt below leaves Dgv1 unchanged and runs no import.
                    if (Fun.rowHasData(Dgv1, 0))
                    {
                        if (System.Windows.Forms.MessageBox.Show("Do you want to overwrite existing data?", "Overwrite....", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        {
                            // The grid is cleared and one empty row added, so importexcel starts
                            // from a grid holding exactly one blank row.
                            Dgv1.Rows.Clear();
                            Dgv1.Rows.Add();
                            importexcel();
                        }
                    }
                    else
                    {
                        // Row 0 has no data here, so the import runs without a prompt and without
                        // clearing existing rows.
                        importexcel();
                    }
                }
                else
                {
                    importexcel();
                }
            }
            // The H section follows the same flow against the rsAnnH table.
            if (i_ButtonSelection == "H-H1")
            {
                if (Data.Tables["rsAnnH"].Rows.Count > 0)
                {
                    if (Fun.rowHasData(Dgv1, 0))
                    {
                        if (System.Windows.Forms.MessageBox.Show("Do you want to overwrite existing data?", "Overwrite....", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        {
                            Dgv1.Rows.Clear();
                            Dgv1.Rows.Add();
                            importexcel();
                        }
                    }
                    else
                    {
                        importexcel();
                    }
                }
                else
                {
                    importexcel();
                }
            }
            // The G section checks the rsAnnGtmp table rather than an rsAnnG table.
            if (i_ButtonSelection == "G-G1")
            {
                if (Data.Tables["rsAnnGtmp"].Rows.Count > 0)
                {
                    if (Fun.rowHasData(Dgv1, 0))
                    {
                        if (System.Windows.Forms.MessageBox.Show("Do you want to overwrite existing data?", "Overwrite....", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        {
                            Dgv1.Rows.Clear();
                            Dgv1.Rows.Add();
                            importexcel();
                        }
                    }
                    else
                    {
                        importexcel();
                    }
                }
                else
                {
                    importexcel();
                }
            }
            // The D section follows the same flow against the rsAnnD table.
            if (i_ButtonSelection == "D-D1")
            {
                if (Data.Tables["rsAnnD"].Rows.Count > 0)
                {
                    if (Fun.rowHasData(Dgv1, 0))
                    {
                        if (System.Windows.Forms.MessageBox.Show("Do you want to overwrite existing data?", "Overwrite....", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        {
                            Dgv1.Rows.Clear();
                            Dgv1.Rows.Add();
                            importexcel();
                        }
                    }
                    else
                    {
                        importexcel();
                    }
                }
                else
                {
                    importexcel();
                }
            }
            // The C section follows the same flow against the rsAnnC table, and any other
            // selection value does nothing in this handler.
            if (i_ButtonSelection == "C-C1")
            {
                if (Data.Tables["rsAnnC"].Rows.Count > 0)
                {
                    if (Fun.rowHasData(Dgv1, 0))
                    {
                        if (System.Windows.Forms.MessageBox.Show("Do you want to overwrite existing data?", "Overwrite....", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        {
                            Dgv1.Rows.Clear();
                            Dgv1.Rows.Add();
                            importexcel();
                        }
                    }
                    else
                    {
                        importexcel();
                    }
                }
                else
                {
                    importexcel();
                }
            }

            
        }
    }
}
