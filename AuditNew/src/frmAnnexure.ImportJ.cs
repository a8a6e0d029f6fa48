/*
 * Loads one of four J annexure tables (J1 to J4) from an .xls workbook into the grid Dgv2, picked
 * by the form field i_ButtonSelection. button5_Click decides whether an import may replace rows
 * already saved for that table. If it may, it clears the grid and calls import, then SetDate; if
 * not, it reloads the saved rows through SetDataIntoGrid. import asks for a file, checks its name
 * against the field filename, and reads data rows from row 13 on through Excel automation. As it
 * adds rows it keeps three running totals in txtAmount3, txtAmount5 and txtAmount8. The rest of
 * the file opens other forms, starts the calculator, lets the caption bar drag the form, and
 * disposes designer components.
 */
using System;
using Excel = Microsoft.Office.Interop.Excel;
using System.Windows.Forms;
using AuditNew.Interfaces;
namespace AuditNew
{
    public partial class frmAnnexure : Form,Itest
    {

        /// <summary>
        /// At most one branch runs, because i_ButtonSelection holds only one of the four values;
        /// any other value does nothing. Each branch looks at the saved table for its annexure. If
        /// it has rows, the user must confirm an overwrite, and answering No reloads the saved rows
        /// instead of importing. The grid is cleared before import because import fills rows by its
        /// own counter starting at 0, and that counter must match the grid's row indexes or rows
        /// land at the wrong index.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            
                // J1 checks rsAnnexureJ1 for existing rows; the other branches below do the same
                // with their own table.
                if (i_ButtonSelection == "J-J1")
                {
                    if (rsAnnexureJ1.Rows.Count > 0)
                    {
                        // Yes discards the grid contents and imports afresh. SetDate is called
                        // after import returns whatever happened inside it, including a cancelled
                        // dialog or a rejected file name.
                        if (MessageBox.Show("Do you want to overwrite existing data?", "Overwrite....", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            Dgv2.Rows.Clear();

                            import();
                            SetDate();

                        }
                        else
                        {
                            // No keeps the saved data: the grid is refilled from the stored rows
                            // for this annexure and no file is read.
                            SetDataIntoGrid(i_ButtonSelection);
                        }
                    }
                    else
                    {
                        // With nothing saved yet there is nothing to overwrite, so the import
                        // starts without a prompt.
                        Dgv2.Rows.Clear();

                        import();
                        SetDate();

                    }

                }
                // Same flow as J1, checked against rsAnnexureJ2.
                if (i_ButtonSelection == "J-J2")
                {
                    if (rsAnnexureJ2.Rows.Count > 0)
                    {
                        if (MessageBox.Show("Do you want to overwrite existing data?", "Overwrite....", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            Dgv2.Rows.Clear();

                            import();
                            SetDate();
                        }
                        else
                        {
                            SetDataIntoGrid(i_ButtonSelection);
                        }
                    }
                    else
                    {
                        Dgv2.Rows.Clear();

                        import();
                        SetDate();

                    }

                }

                // Same flow as J1, checked against rsAnnexureJ3.
                if (i_ButtonSelection == "J-J3")
                {
                    if (rsAnnexureJ3.Rows.Count > 0)
                    {
                        if (MessageBox.Show("Do you want to overwrite existing data?", "Overwrite....", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            Dgv2.Rows.Clear();

                            import();
                            SetDate();
                        }
                        else
                        {
                            SetDataIntoGrid(i_ButtonSelection);
                        }
                    }
                    else
                    {
                        Dgv2.Rows.Clear();

                        import();
                        SetDate();
                    }

                }
                // Same flow as J1, checked against rsAnnexureJ4.
                if (i_ButtonSelection == "J-J4")
                {
                    if (rsAnnexureJ4.Rows.Count > 0)
                    {
                        if (MessageBox.Show("Do you want to overwrite existing data?", "Overwrite....", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            Dgv2.Rows.Clear();

                            import();
                            SetDate();
                        }
                        else
                        {
                            SetDataIntoGrid(i_ButtonSelection);
                        }
                    }
                    else
                    {
                        Dgv2.Rows.Clear();

                        import();
                        SetDate();
                    }

                }

            
        }
        /// <summary>
        /// Reads the chosen workbook into Dgv2 and the header boxes, and expects the caller to have
        /// cleared Dgv2 first. y is the grid index each kept row is written at, and it grows only
        /// when a row is actually added. If the user cancels the dialog, the saved rows are
        /// restored. If the name check fails, only a message is shown.
        /// </summary>
        public void import()
        {
            int n = 0,y = 0;
            OpenFileDialog open = new OpenFileDialog();
            // The filter offers .xls first but also allows any file; the exact name check below
            // still decides whether anything is read.
            open.Filter = "Excel File (*.xls)|*.xls|All Files (*.*)|*.*";
            // Any result other than OK, such as Cancel, goes to the else branch at the end, which
            // restores the saved rows.
            if (open.ShowDialog() == DialogResult.OK)
            {
                if (open.FileName != "")
                {
                    // The caller cleared the grid, so the totals of its rows start again from 0.
                    txtAmount3.Text = "0";
                    txtAmount5.Text = "0";
                    txtAmount8.Text = "0";
                    if (i_ButtonSelection == "J-J1")
                    {
                        
                        // getDelearName is called with the sheet name and the current audit id
                        // before the name check, and the check then compares against the field
                        // filename.
                        getDelearName("Annexure-J1", frmPart1.Audit13newid);

                        // SafeFileName is the name without its folder. The == comparison is exact
                        // and case-sensitive, so a renamed file, or one whose name differs only in
                        // case, goes to the message below.
                        if (Convert.ToString(open.SafeFileName) == filename)
                        {
                            Excel.ApplicationClass excelapp = new Excel.ApplicationClass();
                            // Opens the file read-only (third argument true) in a new Excel
                            // instance; the same file is opened again just below.
                            Excel.Workbook workbook = excelapp.Workbooks.Open(open.FileName, 0, true, 5, "", "", true, Excel.XlPlatform.xlWindows,
                                                "\t", false, false, 0, true, 1, 0);
                            // Only this second copy, wb, is read from.
                            Excel.Workbook wb = excelapp.Workbooks.Open(open.FileName, 0, true, 5, "", "", true, Excel.XlPlatform.xlWindows,
                                                "\t", false, false, 0, true, 1, 0);
                            // ActiveSheet is the sheet that was active when the workbook was last
                            // saved, so the data must be on that sheet.
                            Excel.Worksheet ws = (Excel.Worksheet)wb.ActiveSheet;

                            // UsedRange.Row is the first used row, so adding the row count gives
                            // one past the last used row. For a used range that starts at row 1
                            // and has 40 rows, lastRow is 41 and the loop reads rows 13 to 40. A
                            // sheet used only up to row 12 or less yields no rows.
                            int lastRow = ws.UsedRange.Row + ws.UsedRange.Rows.Count;
                            i = 13;
                             
                            // Rows 1 to 12 are treated as header. i is a form field, not a local,
                            // so when the loop ends it is left equal to lastRow.
                            for (i = 13; lastRow > i; i++)
                            {
                                // A row is taken if column 3 has text or column 4 or 5 holds a
                                // positive value. An empty cell's Value2 is null, which
                                // Convert.ToString turns into an empty string. A row whose only
                                // value is in column 6 is skipped, even though that column feeds
                                // txtAmount8.
                                if (Convert.ToString(((Excel.Range)ws.Cells[i, 3]).Value2).Length > 0 || Fun.Val(Convert.ToString(((Excel.Range)ws.Cells[i, 4]).Value2)) > 0 || Fun.Val(Convert.ToString(((Excel.Range)ws.Cells[i, 5]).Value2)) > 0)
                                {
                                    // Lines labelled exactly Remaining Trans. or Total are left
                                    // out of both the grid and the totals. Any other spelling or
                                    // extra spaces in these labels lets the line through.
                                    if (Convert.ToString(((Excel.Range)ws.Cells[i, 3]).Value2) != "Remaining Trans." && Convert.ToString(((Excel.Range)ws.Cells[i, 3]).Value2) != "Total")
                                    {
                                        Dgv2.Rows.Add();

                                        // Sheet columns 3 to 6 map to grid cells 0 to 3, stored as
                                        // text.
                                        Dgv2.Rows[y].Cells[0].Value = Convert.ToString(((Excel.Range)ws.Cells[i, 3]).Value2);
                                        Dgv2.Rows[y].Cells[1].Value = Convert.ToString(((Excel.Range)ws.Cells[i, 4]).Value2);
                                        Dgv2.Rows[y].Cells[2].Value = Convert.ToString(((Excel.Range)ws.Cells[i, 5]).Value2);
                                        Dgv2.Rows[y].Cells[3].Value = Convert.ToString(((Excel.Range)ws.Cells[i, 6]).Value2);

                                        // The totals, set to 0 above, add up the rows taken.
                                        // Amounts are read back from the grid cell just written,
                                        // so the grid text and the totals agree. Example: if
                                        // txtAmount3 shows 100 and the row has 250 in cell 1,
                                        // txtAmount3 becomes 350.
                                        txtAmount3.Text = Convert.ToString(Fun.Val(txtAmount3.Text) + Fun.Val(Convert.ToString(Dgv2.Rows[y].Cells[1].Value)));
                                        txtAmount5.Text = Convert.ToString(Fun.Val(txtAmount5.Text) + Fun.Val(Convert.ToString(Dgv2.Rows[y].Cells[2].Value)));
                                        txtAmount8.Text = Convert.ToString(Fun.Val(txtAmount8.Text) + Fun.Val(Convert.ToString(Dgv2.Rows[y].Cells[3].Value)));
                                        y++;
                                    }
                                }
                            }
                            // The header values are read after the loop from fixed cells: row 9
                            // column 3 and row 10 column 3 for the period dates, and row 9 column
                            // 5 for txtAmount2. They are copied as text, so a date stored as an
                            // Excel date value arrives as its serial number.
                            txtFromDt.Text = Convert.ToString(((Excel.Range)ws.Cells[9, 3]).Value2);
                            txtToDt.Text = Convert.ToString(((Excel.Range)ws.Cells[10, 3]).Value2);
                            txtAmount2.Text = Convert.ToString(((Excel.Range)ws.Cells[9, 5]).Value2);
                            // Both opened copies are closed without saving changes, and then the
                            // Excel instance is told to quit.
                            workbook.Close(false, Type.Missing, Type.Missing);
                            wb.Close(false, Type.Missing, Type.Missing);
                            excelapp.Quit();
                        }
                        else
                        {
                            // The message names the expected file. The grid stays empty and the
                            // totals already show 0, because they were reset before the check.
                            MessageBox.Show("Invalid File, Select " + filename + " Excel File");
                        }
                    }
                    if (i_ButtonSelection == "J-J2")
                    {
                        
                        // Looked up for Annexure-J2 with the same audit id before the name check.
                        getDelearName("Annexure-J2", frmPart1.Audit13newid);

                        // Same rules as the J1 branch: name match, data from row 13, summary lines
                        // skipped, and totals added up from 0.
                        if (Convert.ToString(open.SafeFileName) == filename)
                        {
                            Excel.ApplicationClass excelapp = new Excel.ApplicationClass();
                            Excel.Workbook workbook = excelapp.Workbooks.Open(open.FileName, 0, true, 5, "", "", true, Excel.XlPlatform.xlWindows,
                                                "\t", false, false, 0, true, 1, 0);
                            Excel.Workbook wb = excelapp.Workbooks.Open(open.FileName, 0, true, 5, "", "", true, Excel.XlPlatform.xlWindows,
                                                "\t", false, false, 0, true, 1, 0);
                            Excel.Worksheet ws = (Excel.Worksheet)wb.ActiveSheet;

                            int lastRow = ws.UsedRange.Row + ws.UsedRange.Rows.Count;
                            i = 13;
                             
                            for (i = 13; lastRow > i; i++)
                            {
                                if (Convert.ToString(((Excel.Range)ws.Cells[i, 3]).Value2).Length > 0 || Fun.Val(Convert.ToString(((Excel.Range)ws.Cells[i, 4]).Value2)) > 0 || Fun.Val(Convert.ToString(((Excel.Range)ws.Cells[i, 5]).Value2)) > 0)
                                {
                                    if (Convert.ToString(((Excel.Range)ws.Cells[i, 3]).Value2) != "Remaining Trans." && Convert.ToString(((Excel.Range)ws.Cells[i, 3]).Value2) != "Total")
                                    {
                                        Dgv2.Rows.Add();

                                        Dgv2.Rows[y].Cells[0].Value = Convert.ToString(((Excel.Range)ws.Cells[i, 3]).Value2);
                                        Dgv2.Rows[y].Cells[1].Value = Convert.ToString(((Excel.Range)ws.Cells[i, 4]).Value2);
                                        Dgv2.Rows[y].Cells[2].Value = Convert.ToString(((Excel.Range)ws.Cells[i, 5]).Value2);
                                        Dgv2.Rows[y].Cells[3].Value = Convert.ToString(((Excel.Range)ws.Cells[i, 6]).Value2);

                                        txtAmount3.Text = Convert.ToString(Fun.Val(txtAmount3.Text) + Fun.Val(Convert.ToString(Dgv2.Rows[y].Cells[1].Value)));
                                        txtAmount5.Text = Convert.ToString(Fun.Val(txtAmount5.Text) + Fun.Val(Convert.ToString(Dgv2.Rows[y].Cells[2].Value)));
                                        txtAmount8.Text = Convert.ToString(Fun.Val(txtAmount8.Text) + Fun.Val(Convert.ToString(Dgv2.Rows[y].Cells[3].Value)));
                                        y++;
                                    }
                                }
                            }
                            txtFromDt.Text = Convert.ToString(((Excel.Range)ws.Cells[9, 3]).Value2);
                            txtToDt.Text = Convert.ToString(((Excel.Range)ws.Cells[10, 3]).Value2);
                            txtAmount2.Text = Convert.ToString(((Excel.Range)ws.Cells[9, 5]).Value2);
                            workbook.Close(false, Type.Missing, Type.Missing);
                            wb.Close(false, Type.Missing, Type.Missing);
                            excelapp.Quit();
                        }
                        else
                        {
                            MessageBox.Show("Invalid File, Select " + filename + " Excel File");
                        }
                    }
                    if (i_ButtonSelection == "J-J3")
                    {

                        // Looked up for Annexure-J3 with the same audit id before the name check.
                        getDelearName("Annexure-J3", frmPart1.Audit13newid);

                        // Same rules as the J1 branch: name match, data from row 13, summary lines
                        // skipped, and totals added up from 0.
                        if (Convert.ToString(open.SafeFileName) == filename)
                        {
                            Excel.ApplicationClass excelapp = new Excel.ApplicationClass();
                            Excel.Workbook workbook = excelapp.Workbooks.Open(open.FileName, 0, true, 5, "", "", true, Excel.XlPlatform.xlWindows,
                                                "\t", false, false, 0, true, 1, 0);
                            Excel.Workbook wb = excelapp.Workbooks.Open(open.FileName, 0, true, 5, "", "", true, Excel.XlPlatform.xlWindows,
                                                "\t", false, false, 0, true, 1, 0);
                            Excel.Worksheet ws = (Excel.Worksheet)wb.ActiveSheet;

                            int lastRow = ws.UsedRange.Row + ws.UsedRange.Rows.Count;
                            i = 13;
                             
                            for (i = 13; lastRow > i; i++)
                            {
                                if (Convert.ToString(((Excel.Range)ws.Cells[i, 3]).Value2).Length > 0 || Fun.Val(Convert.ToString(((Excel.Range)ws.Cells[i, 4]).Value2)) > 0 || Fun.Val(Convert.ToString(((Excel.Range)ws.Cells[i, 5]).Value2)) > 0)
                                {
                                    if (Convert.ToString(((Excel.Range)ws.Cells[i, 3]).Value2) != "Remaining Trans." && Convert.ToString(((Excel.Range)ws.Cells[i, 3]).Value2) != "Total")
                                    {
                                        Dgv2.Rows.Add();

                                        Dgv2.Rows[y].Cells[0].Value = Convert.ToString(((Excel.Range)ws.Cells[i, 3]).Value2);
                                        Dgv2.Rows[y].Cells[1].Value = Convert.ToString(((Excel.Range)ws.Cells[i, 4]).Value2);
                                        Dgv2.Rows[y].Cells[2].Value = Convert.ToString(((Excel.Range)ws.Cells[i, 5]).Value2);
                                        Dgv2.Rows[y].Cells[3].Value = Convert.ToString(((Excel.Range)ws.Cells[i, 6]).Value2);

                                        txtAmount3.Text = Convert.ToString(Fun.Val(txtAmount3.Text) + Fun.Val(Convert.ToString(Dgv2.Rows[y].Cells[1].Value)));
                                        txtAmount5.Text = Convert.ToString(Fun.Val(txtAmount5.Text) + Fun.Val(Convert.ToString(Dgv2.Rows[y].Cells[2].Value)));
                                        txtAmount8.Text = Convert.ToString(Fun.Val(txtAmount8.Text) + Fun.Val(Convert.ToString(Dgv2.Rows[y].Cells[3].Value)));
                                        y++;
                                    }
                                }
                            }
                            txtFromDt.Text = Convert.ToString(((Excel.Range)ws.Cells[9, 3]).Value2);
                            txtToDt.Text = Convert.ToString(((Excel.Range)ws.Cells[10, 3]).Value2);
                            txtAmount2.Text = Convert.ToString(((Excel.Range)ws.Cells[9, 5]).Value2);
                            workbook.Close(false, Type.Missing, Type.Missing);
                            wb.Close(false, Type.Missing, Type.Missing);
                            excelapp.Quit();
                        }
                        else
                        {
                            MessageBox.Show("Invalid File, Select " + filename + " Excel File");
                        }
                    }
                    if (i_ButtonSelection == "J-J4")
                    {

                        // Looked up for Annexure-J4 with the same audit id before the name check.
                        getDelearName("Annexure-J4", frmPart1.Audit13newid);

                        // Same rules as the J1 branch: name match, data from row 13, summary lines
                        // skipped, and totals added up from 0.
                        if (Convert.ToString(open.SafeFileName) == filename)
                        {
                            Excel.ApplicationClass excelapp = new Excel.ApplicationClass();
                            Excel.Workbook workbook = excelapp.Workbooks.Open(open.FileName, 0, true, 5, "", "", true, Excel.XlPlatform.xlWindows,
                                                "\t", false, false, 0, true, 1, 0);
                            Excel.Workbook wb = excelapp.Workbooks.Open(open.FileName, 0, true, 5, "", "", true, Excel.XlPlatform.xlWindows,
                                                "\t", false, false, 0, true, 1, 0);
                            Excel.Worksheet ws = (Excel.Worksheet)wb.ActiveSheet;

                            int lastRow = ws.UsedRange.Row + ws.UsedRange.Rows.Count;
                            i = 13;
                             
                            for (i = 13; lastRow > i; i++)
                            {
                                if (Convert.ToString(((Excel.Range)ws.Cells[i, 3]).Value2).Length > 0 || Fun.Val(Convert.ToString(((Excel.Range)ws.Cells[i, 4]).Value2)) > 0 || Fun.Val(Convert.ToString(((Excel.Range)ws.Cells[i, 5]).Value2)) > 0)
                                {
                                    if (Convert.ToString(((Excel.Range)ws.Cells[i, 3]).Value2) != "Remaining Trans." && Convert.ToString(((Excel.Range)ws.Cells[i, 3]).Value2) != "Total")
                                    {
                                        Dgv2.Rows.Add();

                                        Dgv2.Rows[y].Cells[0].Value = Convert.ToString(((Excel.Range)ws.Cells[i, 3]).Value2);
                                        Dgv2.Rows[y].Cells[1].Value = Convert.ToString(((Excel.Range)ws.Cells[i, 4]).Value2);
                                        Dgv2.Rows[y].Cells[2].Value = Convert.ToString(((Excel.Range)ws.Cells[i, 5]).Value2);
                                        Dgv2.Rows[y].Cells[3].Value = Convert.ToString(((Excel.Range)ws.Cells[i, 6]).Value2);

                                        txtAmount3.Text = Convert.ToString(Fun.Val(txtAmount3.Text) + Fun.Val(Convert.ToString(Dgv2.Rows[y].Cells[1].Value)));
                                        txtAmount5.Text = Convert.ToString(Fun.Val(txtAmount5.Text) + Fun.Val(Convert.ToString(Dgv2.Rows[y].Cells[2].Value)));
                                        txtAmount8.Text = Convert.ToString(Fun.Val(txtAmount8.Text) + Fun.Val(Convert.ToString(Dgv2.Rows[y].Cells[3].Value)));
                                        y++;
                                    }
                                }
                            }
                            txtFromDt.Text = Convert.ToString(((Excel.Range)ws.Cells[9, 3]).Value2);
                            txtToDt.Text = Convert.ToString(((Excel.Range)ws.Cells[10, 3]).Value2);
                            txtAmount2.Text = Convert.ToString(((Excel.Range)ws.Cells[9, 5]).Value2);
                            workbook.Close(false, Type.Missing, Type.Missing);
                            wb.Close(false, Type.Missing, Type.Missing);
                            excelapp.Quit();
                        }
                        else
                        {
                            MessageBox.Show("Invalid File, Select " + filename + " Excel File");
                        }
                    }
                }
            }
            else
            {

                // Cancelling leaves the caller's cleared grid empty, so the saved rows of the
                // selected annexure are put back. The totals are not reset on this path, because
                // that reset only runs after a file is chosen.
                if (i_ButtonSelection == "J-J1")
                {
                    
                    SetDataIntoGrid(i_ButtonSelection);

                }
                if (i_ButtonSelection == "J-J2")
                {
                    
                    SetDataIntoGrid(i_ButtonSelection);

                }

                if (i_ButtonSelection == "J-J3")
                {
                    
                    SetDataIntoGrid(i_ButtonSelection);

                }

                if (i_ButtonSelection == "J-J4")
                {
                    
                    SetDataIntoGrid(i_ButtonSelection);

                }
            }
        }

        

        /// <summary>
        /// Shows frmAnnexureFOld as a modal dialog; this handler does not return until that form is
        /// closed.
        /// </summary>
        private void _cmd_20_Click(object sender, EventArgs e)
        {
            frmAnnexureFOld f = new frmAnnexureFOld();
            f.ShowDialog();
        }

        /// <summary>
        /// Shows frmAnnexureSubmOld as a modal dialog and waits until it is closed.
        /// </summary>
        private void _cmd_9_Click(object sender, EventArgs e)
        {
            frmAnnexureSubmOld f = new frmAnnexureSubmOld();
            f.ShowDialog();
        }

        /// <summary>
        /// Starts the program named Calc through the shell, which on Windows is the calculator;
        /// btnCalce below does the same.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("Calc");
        }

        /// <summary>
        /// Same launch as button1, so both buttons open a separate calculator process each time
        /// they are clicked.
        /// </summary>
        private void btnCalce_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("Calc");
        }

        #region "BodyMovements"

        /// <summary>
        /// Stores the point, relative to the caption bar, where the left button went down; the move
        /// handler measures drag distance from it.
        /// </summary>
        private void CaptionBar1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                PanelMouseDownLocation = e.Location;
        }

        /// <summary>
        /// Moves the form by how far the pointer has moved from the stored point. The caption bar
        /// moves with the form, so after each shift the pointer is back at that point and the grab
        /// spot stays under the cursor. For example, pressing at (10, 5) and moving to (16, 5) adds
        /// 6 to Left.
        /// </summary>
        private void CaptionBar1_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Left += e.X - PanelMouseDownLocation.X;
                Top += e.Y - PanelMouseDownLocation.Y;
            }
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created items. They are released only on an explicit
            // Dispose call, where disposing is true, and not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
