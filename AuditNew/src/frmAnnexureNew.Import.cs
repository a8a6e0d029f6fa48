/*
 * Reads filled annexure workbooks through Excel automation into the form's grids and total boxes,
 * copies a blank annexure template into the audit folder, reloads the audit period from SQL
 * Server, and writes payment and RAO sums into the audit's schedule IV row. The import buttons
 * branch on i_ButtonSelection. Where the matching data table already holds rows, the user is asked
 * whether to overwrite: Yes clears the grid and runs an import, and No hands the selection to
 * SetDataIntoGrid. J annexures go through import into Dgv2 and then SetDate; the others go through
 * importexcel into Dgv1 and then makeDetailCalc. Every query here is keyed by
 * frmPart1New.Audit13newid, and both methods here that start Excel end by quitting it or by ending
 * the windowless Excel processes they left behind.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using ADODB;
using Microsoft.Office.Interop.Excel;
using AuditNew.Interfaces;
using System.Data.OleDb;

namespace AuditNew
{
    /// <summary>
    /// Import of a filled annexure workbook and the template copy, as in frmAnnexureNew13.ImportButton.cs/.ImportJButton.cs/.ImportJ.cs.
    /// </summary>
    public partial class frmAnnexureNew : System.Windows.Forms.Form, AuditNew.Interfaces.Itest
    {
        /// <summary>
        /// Copies WordForms\&lt;FileName&gt;.xls from the application folder into Dirpath. The
        /// source name comes from the FileName argument, but the destination name comes from the
        /// form's filename field, so both that field and Dirpath must be set before the call. If
        /// the destination already exists the user is asked first: Yes overwrites it and resaves
        /// the copy through Excel, and No returns with the existing file untouched. Errors are not
        /// thrown to the caller.
        /// </summary>
        public void Copy_BlankAnnexure(string FileName)
        {
            // Snapshot of the ids of every Excel process running before this call. The finally
            // block compares against it so that a workbook the user already has open in Excel is
            // never closed by the cleanup.
            System.Collections.ArrayList excelBefore = new System.Collections.ArrayList();
            foreach (System.Diagnostics.Process exProc in System.Diagnostics.Process.GetProcessesByName("EXCEL")) excelBefore.Add(exProc.Id);
            try
            {
                // The template path is built from the startup folder. For example, FileName
                // "AnnexA" gives <startup folder>\WordForms\AnnexA.xls.
                string sourcefile = System.Windows.Forms.Application.StartupPath + "\\WordForms\\" + FileName + ".xls";
                // Path.Combine with an empty second part returns the first part unchanged, so
                // sourcepath is the same text as sourcefile.
                string sourcepath = System.IO.Path.Combine(sourcefile, "");
                string destFile = System.IO.Path.Combine(Dirpath, filename);
                // File.Copy fails when the target folder is absent, so it is created first.
                // CreateDirectory also creates any missing parent folders and does nothing if the
                // folder exists.
                if (!System.IO.Directory.Exists(Dirpath)) System.IO.Directory.CreateDirectory(Dirpath);
                if (System.IO.File.Exists(destFile))
                {
                    DialogResult dr = MessageBox.Show("File already exist would you like to overwrite it.", "RenbeVan's MVAT Audit", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    // A No answer returns without copying. The finally block still runs, so the
                    // process cleanup happens on this path too.
                    if (dr == DialogResult.Yes) { System.IO.File.Copy(sourcepath, destFile, true); } else return;
                    // The overwritten copy is opened in a new Excel instance and saved back over
                    // itself. That instance is not quit here; its process is ended in the finally
                    // block when it has no main window title.
                    ApplicationClass oExcelApp = new Microsoft.Office.Interop.Excel.ApplicationClass();
                    Workbook oXlWorkBook = oExcelApp.Workbooks.Open(destFile, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv);
                    Worksheet oXlWorkSheet = (Worksheet)oXlWorkBook.Sheets[1];

                    Range eRange = oXlWorkSheet.Cells;

                    // Alerts are off only around SaveAs, so Excel does not stop to ask about
                    // replacing the file it already has open. They are switched back on straight
                    // after.
                    oExcelApp.DisplayAlerts = false;
                    oXlWorkBook.SaveAs(destFile, mv, mv, mv, mv, mv, XlSaveAsAccessMode.xlNoChange, mv, mv, mv, mv, mv);
                    oExcelApp.DisplayAlerts = true;
                }
                else
                {
                    // When no file exists yet, the template is copied as it is, without starting
                    // Excel.
                    System.IO.File.Copy(sourcepath, destFile, true);
                }
            }

            catch (Exception ex)
            {
                // Errors from copying or from Excel go to Fun.RaiseError with the method and form
                // names and are not rethrown here.
                Fun.RaiseError(ex, "Copy_BlankAnnexure", "frmAnnexureNew");
            }

            finally
            {
                System.Diagnostics.Process[] exProcesses;

                // The list is taken again after the work, so processes started during the call
                // appear here but not in the earlier snapshot.
                exProcesses = System.Diagnostics.Process.GetProcessesByName("EXCEL");
                if (exProcesses.Length > 0)
                {
                    System.Collections.Hashtable hashXLParentId_ParentProcess = new System.Collections.Hashtable();
                    System.Diagnostics.Process exProcess;
                    foreach (System.Diagnostics.Process exProc in exProcesses)
                    {
                        exProcess = exProc;
                        // This runs in the finally block, so it also runs after the early return
                        // when the user declines the overwrite, and after an error. It ends only
                        // the windowless EXCEL processes that started while this method ran.
                        if (!excelBefore.Contains(exProcess.Id) && exProcess.MainWindowTitle.ToString() == "")
                        {
                            // Kill ends the process at once, without letting Excel save or prompt.
                            exProcess.Kill();
                        }
                    }
                    exProcesses = null;
                }
            }
        }

        /// <summary>
        /// Fills txtFromDt and txtToDt from the Audit13new row whose auditid equals
        /// frmPart1New.Audit13newid, which is passed as a command parameter. Only the first row is
        /// read. If no row matches, both boxes keep their current text. button5_Click calls this
        /// after import, so the stored dates replace the cell text that import put into the boxes.
        /// </summary>
        private void SetDate()
        {
            try
            {
                string strQuery = "select fromdate,todate from Audit13new where Audit13new.auditid = @auditid";
                // The shared connection is opened only when it is closed, and it is left open
                // afterwards.
                if (Con.State == ConnectionState.Closed) Con.Open(); 
                Cmd = new SqlCommand(strQuery, Con);
                // AddWithValue infers the parameter's SQL type from the .NET type of the audit id.
                Cmd.Parameters.AddWithValue("@auditid", frmPart1New.Audit13newid);
                Dr = Cmd.ExecuteReader();
                if (Dr.Read())
                {
                    // ToString gives the value's default text form, so a date column shows as
                    // DateTime text. A database NULL comes back as DBNull, whose ToString is an
                    // empty string.
                    txtFromDt.Text = Dr.GetValue(0).ToString();
                    txtToDt.Text = Dr.GetValue(1).ToString();
                }
                // The reader is closed right after the single read, because SqlConnection allows
                // only one open reader at a time unless multiple active result sets are enabled.
                Dr.Close();
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "SetDate", "frmAnnexureNew");
            }
        }

        /// <summary>
        /// Copies two sums into the audit's scheduleIVnew row. Tax plus interest over the non-CST
        /// rows of AnnexurePaymentnew goes into sch4_9a_b_r and sch4_9a_b_a. Amount over the
        /// non-CSTRAO rows of AnnexureRAOnew goes into sch4_9a_e_r and sch4_9a_e_a. Only the
        /// schedule recordset is written back. For example, payments of 1000 tax with 50 interest
        /// and 200 tax with 0 interest put 1250 into both b columns.
        /// </summary>
        private void UpdatateSchedule4PaymentRAO()
        {
            string sqlString;
            // ADO needs an OLE DB provider, so SQLOLEDB is put in front of the SqlClient
            // connection string. The rest of that string has to be settings the OLE DB provider
            // also accepts.
            string m_connection = "Provider=SQLOLEDB.1;" + this.Con.ConnectionString;
            Recordset Rsupd = new Recordset();
            Recordset RsPay = new Recordset();
            Recordset RsRAO = new Recordset();

            try
            {
                // The audit id is converted to a 64-bit integer before it goes into the SQL text.
                // An id that is not numeric throws here and goes to the catch without reaching the
                // server.
                sqlString = "SELECT sch4_9a_b_r, sch4_9a_b_a, sch4_9a_e_r, sch4_9a_e_a FROM scheduleIVnew where Auditid =" + Convert.ToInt64(frmPart1New.Audit13newid);
                // State 1 is adStateOpen. The keyset cursor with optimistic locking gives an
                // editable row and a RecordCount that can be tested.
                if (Rsupd.State == 1)
                    Rsupd.Close();
                Rsupd.Open(sqlString, m_connection, CursorTypeEnum.adOpenKeyset, LockTypeEnum.adLockOptimistic, 0);

                // An aggregate without GROUP BY always returns exactly one row, so RsPay always
                // has a record. ISNULL turns the NULL sum of no rows into 0. A row whose
                // TaxPaidAmount or InterestPaid is NULL makes its addition NULL, and SUM leaves it
                // out.
                sqlString = " SELECT ISNULL(SUM(TaxPaidAmount + InterestPaid ), 0)  AS TaxPaidAmount FROM AnnexurePaymentnew WHERE PaymentType <> 'CST' AND Auditid = " + Convert.ToInt64(frmPart1New.Audit13newid);
                if (RsPay.State == 1)
                    RsPay.Close();
                RsPay.Open(sqlString, m_connection, CursorTypeEnum.adOpenKeyset, LockTypeEnum.adLockOptimistic, 0);
                // If the audit has no scheduleIVnew row, nothing is assigned and the sums are
                // dropped.
                if (Rsupd.RecordCount > 0)
                {
                    if (RsPay.RecordCount > 0)
                    {
                        // The _r and _a columns get the same sum.
                        Rsupd.Fields["sch4_9a_b_r"].Value = RsPay.Fields["TaxPaidAmount"].Value;
                        Rsupd.Fields["sch4_9a_b_a"].Value = RsPay.Fields["TaxPaidAmount"].Value;
                    }
                }

                // This has the same one-row ISNULL form as the payment query. Rows with a NULL
                // Amount are ignored by SUM.
                sqlString = " SELECT ISNULL(SUM(Amount),0) AS Amount FROM AnnexureRAOnew WHERE EntryType <> 'CSTRAO' AND Auditid =" + Convert.ToInt64(frmPart1New.Audit13newid);
                if (RsRAO.State == 1)
                    RsRAO.Close();
                RsRAO.Open(sqlString, m_connection, CursorTypeEnum.adOpenKeyset, LockTypeEnum.adLockOptimistic, 0);
                if (Rsupd.RecordCount > 0)
                {
                    if (RsRAO.RecordCount > 0)
                    {
                        Rsupd.Fields["sch4_9a_e_r"].Value = RsRAO.Fields["Amount"].Value;
                        Rsupd.Fields["sch4_9a_e_a"].Value = RsRAO.Fields["Amount"].Value;
                    }
                }
                // adAffectCurrent writes only the current record, which is the first scheduleIVnew
                // row returned for the audit. Any further rows for the same audit keep their old
                // values.
                Rsupd.UpdateBatch(AffectEnum.adAffectCurrent);


                Rsupd.Close();
                RsPay.Close();
                RsRAO.Close();
            }
            catch (Exception ex)
            {
                // Database or ADO errors go to Fun.RaiseError and are not rethrown.
                Fun.RaiseError(ex, "UpdatateSchedule4PaymentRAO", "frmAnnexureNew");
            }
        }


        /// <summary>
        /// Handles the import button for the annexures shown in Dgv1. Each selection is checked
        /// against its own table: K-K1 uses rsAnnK, I-I1 uses rsAnnI, H-H1 uses rsAnnH, D-D1 uses
        /// rsAnnD, C-C1 uses rsTDStmp, A-A1 and B-B1 use rsAPayment, and A-A2 and B-B2 use rsRAO.
        /// G-G1 imports without asking. The selection strings all differ, so at most one branch
        /// runs, and makeDetailCalc follows in every case.
        /// </summary>
        private void cmdImport_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                // The grid and the five amount boxes are reset before any prompt. A No answer
                // therefore reaches SetDataIntoGrid with an empty grid and zeroed totals.
                Dgv1.Rows.Clear();
                txtAmountTotal.Text = "0";
                txtInterestPaid.Text = "0";
                txtInterestTotal.Text = "0";
                txtAmt1.Text = "0";
                txtAmt2.Text = "0";




                if (i_ButtonSelection == "K-K1")
                {
                    if (rsAnnK.Rows.Count > 0)
                    {
                        // Only Yes imports. No passes the current selection to SetDataIntoGrid.
                        // The prompt appears only while the table has rows; an empty table imports
                        // straight away.
                        if (MessageBox.Show("Do you want to overwrite existing data?", "Overwrite....", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            Dgv1.Rows.Clear();
                            importexcel();
                        }
                        else
                            SetDataIntoGrid(i_ButtonSelection);
                    }
                    else
                    {
                        Dgv1.Rows.Clear();
                        importexcel();
                    }
                }

                if (i_ButtonSelection == "I-I1")
                {
                    if (rsAnnI.Rows.Count > 0)
                    {
                        if (MessageBox.Show("Do you want to overwrite existing data?", "Overwrite....", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            Dgv1.Rows.Clear();
                            importexcel();
                        }
                        else
                            SetDataIntoGrid(i_ButtonSelection);
                    }
                    else
                    {
                        Dgv1.Rows.Clear();
                        importexcel();
                    }
                }

                if (i_ButtonSelection == "H-H1")
                {
                    if (rsAnnH.Rows.Count > 0)
                    {
                        if (MessageBox.Show("Do you want to overwrite existing data?", "Overwrite....", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            Dgv1.Rows.Clear();
                            importexcel();
                        }
                        else
                            SetDataIntoGrid(i_ButtonSelection);
                    }
                    else
                    {
                        Dgv1.Rows.Clear();
                        importexcel();
                    }
                }


                // G-G1 is the one selection with no table check and no prompt, so it always
                // imports.
                if (i_ButtonSelection == "G-G1")
                {
                        Dgv1.Rows.Clear();
                        importexcel();
                }

                if (i_ButtonSelection == "D-D1")
                {
                    if (rsAnnD .Rows.Count > 0)
                    {
                        if (MessageBox.Show("Do you want to overwrite existing data?", "Overwrite....", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            Dgv1.Rows.Clear();
                            importexcel();
                        }
                        else
                            SetDataIntoGrid(i_ButtonSelection);
                    }
                    else
                    {
                        Dgv1.Rows.Clear();
                        importexcel();
                    }
                }
                if (i_ButtonSelection == "C-C1")
                {
                    if (rsTDStmp.Rows.Count > 0)
                    {
                        if (MessageBox.Show("Do you want to overwrite existing data?", "Overwrite....", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            Dgv1.Rows.Clear();
                            importexcel();
                        }
                        else
                            SetDataIntoGrid(i_ButtonSelection);
                    }
                    else
                    {
                        Dgv1.Rows.Clear();
                        importexcel();
                    }
                }

                if (i_ButtonSelection == "B-B2")
                {

                    if (rsRAO.Rows.Count > 0)
                    {
                        if (MessageBox.Show("Do you want to overwrite existing data?", "Overwrite....", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            Dgv1.Rows.Clear();
                            importexcel();
                        }
                        else
                            SetDataIntoGrid(i_ButtonSelection);
                    }
                    else
                    {
                        Dgv1.Rows.Clear();
                        importexcel();
                    }
                }


                // B-B1 tests the same rsAPayment table as A-A1, so held payment rows cause a
                // prompt for either selection.
                if (i_ButtonSelection == "B-B1")
                {
                    if (rsAPayment.Rows.Count > 0)
                    {
                        if (MessageBox.Show("Do you want to overwrite existing data?", "Overwrite....", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            Dgv1.Rows.Clear();
                            importexcel();
                        }
                        else
                            SetDataIntoGrid(i_ButtonSelection);
                    }
                    else
                    {
                        Dgv1.Rows.Clear();
                        importexcel();
                    }
                }


                if (i_ButtonSelection == "A-A1")
                {
                    if (rsAPayment.Rows.Count > 0)
                    {
                        if (MessageBox.Show("Do you want to overwrite existing data?", "Overwrite....", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            Dgv1.Rows.Clear();
                            importexcel();
                        }
                        else
                            SetDataIntoGrid(i_ButtonSelection);
                    }
                    else
                    {
                        Dgv1.Rows.Clear();
                        importexcel();
                    }
                }


                // A-A2 tests the same rsRAO table as B-B2.
                if (i_ButtonSelection == "A-A2")
                {
                    if (rsRAO.Rows.Count > 0)
                    {
                        if (MessageBox.Show("Do you want to overwrite existing data?", "Overwrite....", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            Dgv1.Rows.Clear();
                            importexcel();
                        }
                        else
                            SetDataIntoGrid(i_ButtonSelection);
                    }
                    else
                    {
                        Dgv1.Rows.Clear();
                        importexcel();
                    }
                }
                // Runs after whichever branch ran, and also when i_ButtonSelection matched none of
                // them, on the zeroed boxes and whatever the grid then holds.
                makeDetailCalc();

            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "cmdImport_Click", "frmAnnexureNew");
            }

            finally
            {
            }
        }

        /// <summary>
        /// Handles the import button for the J annexures shown in Dgv2. Each of J-J1 to J-J6 checks
        /// its own rsAnnexureJ table and prompts only when that table already holds rows. Every
        /// import is followed by SetDate. import reads a sheet only for J-J1, J-J2, J-J5 and J-J6;
        /// for J-J3 and J-J4 it still asks for a file but adds no rows to the cleared grid.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            try
            {
                if (i_ButtonSelection == "J-J1")
                {
                    if (rsAnnexureJ1.Rows.Count > 0)
                    {
                        // Yes clears Dgv2, imports and reloads the dates. No passes the selection
                        // to SetDataIntoGrid and leaves the grid as it was.
                        if (MessageBox.Show("Do you want to overwrite existing data?", "Overwrite....",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            Dgv2.Rows.Clear();
                            import();
                            // SetDate must come after import, because import writes cell C8 into
                            // both date boxes and SetDate then replaces that text with the stored
                            // period whenever Audit13new has a row.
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

                if (i_ButtonSelection == "J-J2")
                {
                    if (rsAnnexureJ2.Rows.Count > 0)
                    {
                        if (MessageBox.Show("Do you want to overwrite existing data?", "Overwrite....",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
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

                if (i_ButtonSelection == "J-J3")
                {
                    if (rsAnnexureJ3.Rows.Count > 0)
                    {
                        if (MessageBox.Show("Do you want to overwrite existing data?", "Overwrite....",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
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

                if (i_ButtonSelection == "J-J4")
                {
                    if (rsAnnexureJ4.Rows.Count > 0)
                    {
                        if (MessageBox.Show("Do you want to overwrite existing data?", "Overwrite....",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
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

                if (i_ButtonSelection == "J-J5")
                {
                    if (rsAnnexureJ5.Rows.Count > 0)
                    {
                        if (MessageBox.Show("Do you want to overwrite existing data?", "Overwrite",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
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

                if (i_ButtonSelection == "J-J6")
                {
                    if (rsAnnexureJ6.Rows.Count > 0)
                    {
                        if (MessageBox.Show("Do you want to overwrite existing data?", "Overwrite",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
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
            catch (Exception exc)
            {
                // Errors from import that escape its own catch, and errors from SetDate or
                // SetDataIntoGrid, end up here.
                Fun.RaiseError(exc, "button5_Click", "frmAnnexureNew");
            }
        }
        /// <summary>
        /// Asks for a workbook on a separate STA thread, opens it in a new Excel instance and reads
        /// its active sheet into Dgv2 according to i_ButtonSelection. Each branch calls
        /// getDelearName with its annexure name, then reads rows down from row 11 while column C is
        /// not blank. It skips rows whose column C text exactly equals one of that branch's labels.
        /// After that, fixed rows further down add one more grid row and fill some total boxes.
        /// </summary>
        public void import()
        {
            int n = 0;
            // Next free Dgv2 row index, which is also the number of rows kept from the loop. For
            // J-J1 and J-J2, k+1 is the serial number written into grid cell 0.
            int k = 0;
            // Stays empty when no file is chosen or the dialog thread fails, and the import is
            // then skipped.
            string FName = "";
            Microsoft.Office.Interop.Excel.ApplicationClass XcelApp = null;
            try
            {
                GetFileNameClass GFN = new GetFileNameClass();
                GFN.Filter = "Excel files (*.xls)|*.xls|All Files|*.*";
                // A file dialog is a COM component and needs a single-threaded apartment, so
                // GetFileName runs on its own STA thread while this thread waits.
                System.Threading.Thread UploadFile = new System.Threading.Thread(GFN.GetFileName);
                UploadFile.ApartmentState = System.Threading.ApartmentState.STA;
                try
                {
                    UploadFile.Start();
                    // Spins until the thread has started. Join then blocks until the dialog has
                    // closed, so FName is read only after GetFileName has finished.
                    while (UploadFile.IsAlive == false)
                    {
                    }
                    System.Threading.Thread.Sleep(1);
                    UploadFile.Join();
                    FName = GFN.FileName;
                }
                catch { }
                UploadFile = null;
                GFN = null;
                // Excel is started only for a path that exists. Otherwise XcelApp stays null and
                // the finally block has nothing to close.
                if (FName != "" && System.IO.File.Exists(FName) == true)
                {
                    XcelApp = new Microsoft.Office.Interop.Excel.ApplicationClass();
                    Microsoft.Office.Interop.Excel.Workbook excelWorkbook;
                    Microsoft.Office.Interop.Excel.Worksheet excelWorksheet;
                    
                    if (i_ButtonSelection == "J-J1")
                    {
                        getDelearName("Annexure-J1-New", frmPart1New.Audit13newid);
                        excelWorkbook = XcelApp.Workbooks.Open(FName, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv);
                        // ActiveSheet is the sheet that was active when the workbook was last
                        // saved, which need not be the first sheet.
                        excelWorksheet = (Microsoft.Office.Interop.Excel.Worksheet)excelWorkbook.ActiveSheet;
                        i = 11;
                        // Convert.ToString turns the null Value2 of an empty cell into "". The
                        // loop therefore stops at the first blank cell in column C. If C11 itself
                        // is blank, a message is shown and one empty grid row is added instead.
                        if (Convert.ToString(((Range)excelWorksheet.Cells[i, 3]).Value2).Length > 0)
                        {
                            // Example: with C11 to C14 filled and C15 blank, rows 11 to 14 are
                            // read. If C13 reads "Gross Total" it is skipped, and k ends at 3.
                            while (Convert.ToString(((Range)excelWorksheet.Cells[i, 3]).Value2).Length > 0)
                            {
                                if (Convert.ToString(((Range)excelWorksheet.Cells[i, 3]).Value2).Length > 0 || Fun.Val(Convert.ToString(((Range)excelWorksheet.Cells[i, 4]).Value2)) > 0 || Fun.Val(Convert.ToString(((Range)excelWorksheet.Cells[i, 5]).Value2)) > 0)
                                {
                                    // The summary labels must match exactly, including case and
                                    // spacing. A label typed differently in the workbook is
                                    // imported as a data row.
                                    if(Convert.ToString(((Range)excelWorksheet.Cells[i, 3]).Value2) != "Remaining local transaction total where tax is collected seperately not covered above" && Convert.ToString(((Range)excelWorksheet.Cells[i, 3]).Value2) != "Local Sales to non Tin holder" && Convert.ToString(((Range)excelWorksheet.Cells[i, 3]).Value2) != "Gross Local Sales where tax is not collected" && Convert.ToString(((Range)excelWorksheet.Cells[i, 3]).Value2) != "Gross Total")
                                    {
                                    Dgv2.Rows.Add();
                                    Dgv2.Rows[k].Cells[0].Value = Convert.ToString(k+1);
                                    Dgv2.Rows[k].Cells[1].Value = Convert.ToString(((Range)excelWorksheet.Cells[i, 3]).Value2);
                                    // Math.Round without a mode rounds halves to the even
                                    // neighbour: 1234.5 becomes 1234 and 1235.5 becomes 1236.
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
                                    k++;
                                    }
                                }
                                i++;
                            }

                            // Both date boxes get the same cell, C8. button5_Click replaces them
                            // through SetDate afterwards.
                            txtFromDt.Text = Convert.ToString(((Range)excelWorksheet.Cells[8, 3]).Value2);
                            txtToDt.Text = Convert.ToString(((Range)excelWorksheet.Cells[8, 3]).Value2);
                        }
                        else
                        {
                            MessageBox.Show("Records not available.", "Not Found...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            Dgv2.Rows.Add();
                        }

                        // Row 5010 is read whether or not the loop found rows. When its column D
                        // or E holds anything, it becomes one more grid row at index k, and its D
                        // to F values go in as text without rounding.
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

                        // These boxes take the fixed cells' text directly and replace what they
                        // held. An empty cell leaves a box empty.
                        txtAmount1.Text = Convert.ToString(((Range)excelWorksheet.Cells[5011, 4]).Value2);
                        txtAmount4.Text = Convert.ToString(((Range)excelWorksheet.Cells[5011, 5]).Value2);
                        txtAmount2.Text = Convert.ToString(((Range)excelWorksheet.Cells[5012, 4]).Value2);
                        // The totals are worked out afresh from the rows and boxes just read, also
                        // when the boxes' text is unchanged and raises no TextChanged.
                        columnTotal();
                    }

                    // Same steps as J-J1, with the purchase-side labels to skip.
                    if (i_ButtonSelection == "J-J2")
                    {
                        getDelearName("Annexure-J2-New", frmPart1New.Audit13newid);
                        excelWorkbook = XcelApp.Workbooks.Open(FName, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv);
                        excelWorksheet = (Microsoft.Office.Interop.Excel.Worksheet)excelWorkbook.ActiveSheet;
                        int lastRow;
                        lastRow = excelWorksheet.get_Range("C11", mv).get_End(Microsoft.Office.Interop.Excel.XlDirection.xlDown).Row;
                        i = 11;
                        if (Convert.ToString(((Range)excelWorksheet.Cells[i, 3]).Value2).Length > 0)
                        {
                            while (Convert.ToString(((Range)excelWorksheet.Cells[i, 3]).Value2).Length > 0)
                            {
                                // As in J-J1, the loop condition has already required column C, so
                                // only the label test below decides whether a row is kept.
                                if (Convert.ToString(((Range)excelWorksheet.Cells[i, 3]).Value2).Length > 0 || Fun.Val(Convert.ToString(((Range)excelWorksheet.Cells[i, 4]).Value2)) > 0 || Fun.Val(Convert.ToString(((Range)excelWorksheet.Cells[i, 5]).Value2)) > 0)
                                {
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

                       // Row 5010 handling and the total cells below it are the same as for J-J1.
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

                        txtAmount1.Text = Convert.ToString(((Range)excelWorksheet.Cells[5011, 4]).Value2);
                        txtAmount4.Text = Convert.ToString(((Range)excelWorksheet.Cells[5011, 5]).Value2);
                        txtAmount2.Text = Convert.ToString(((Range)excelWorksheet.Cells[5012, 4]).Value2);
                        // The totals are worked out afresh from the rows and boxes just read, also
                        // when the boxes' text is unchanged and raises no TextChanged.
                        columnTotal();
                    }

                    // J-J5 copies columns C to G into grid cells 0 to 4 as text, with no serial
                    // and no rounding. Only cell 3, column F, is summed into txtAmount8. For
                    // example, F values 100 and 250.5 give 350.5.
                    if (i_ButtonSelection == "J-J5")
                    {
                        // The caller cleared the grid, so its total starts again from 0, as in J6.
                        txtAmount8.Text = "0";
                        getDelearName("Annexure-J5-New", frmPart1New.Audit13newid);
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
                                    // Only the two labels shown are skipped here. J-J6 also skips
                                    // its unregistered-dealer line.
                                    if (Convert.ToString(((Range)excelWorksheet.Cells[i, 3]).Value2) != "Remaining transaction total which not Covered" && Convert.ToString(((Range)excelWorksheet.Cells[i, 3]).Value2) != "Total")
                                    {
                                    Dgv2.Rows.Add();
                                    Dgv2.Rows[k].Cells[0].Value = Convert.ToString(((Range)excelWorksheet.Cells[i, 3]).Value2);
                                    Dgv2.Rows[k].Cells[1].Value = Convert.ToString(((Range)excelWorksheet.Cells[i, 4]).Value2);
                                    Dgv2.Rows[k].Cells[2].Value = Convert.ToString(((Range)excelWorksheet.Cells[i, 5]).Value2);
                                    Dgv2.Rows[k].Cells[3].Value = Convert.ToString(((Range)excelWorksheet.Cells[i, 6]).Value2);
                                    Dgv2.Rows[k].Cells[4].Value = Convert.ToString(((Range)excelWorksheet.Cells[i, 7]).Value2);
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

                        // A value in F210 adds one row with a fixed label and only cell 3 filled,
                        // and that value is added to txtAmount8. No columnTotal call follows for
                        // J-J5.
                        if (Convert.ToString(((Range)excelWorksheet.Cells[210, 6]).Value2).Length > 0)
                        {
                            Dgv2.Rows.Add();
                            Dgv2.Rows[k].Cells[0].Value = "Remaining transaction total which not Covered";
                            Dgv2.Rows[k].Cells[3].Value = Convert.ToString(((Range)excelWorksheet.Cells[210, 6]).Value2);
                            txtAmount8.Text = Convert.ToString(Fun.Val(txtAmount8.Text) + Fun.Val(Convert.ToString(Dgv2.Rows[k].Cells[3].Value)));
                        }
                    }

                    // J-J6 has the same layout as J-J5, but it sums cell 4 (column G). Its extra
                    // row comes from G1010, and txtAmount7 is taken from G1011.
                    if (i_ButtonSelection == "J-J6")
                    {
                        // J6 zeroes its totals first, so a repeated J6 import starts from 0 for
                        // txtAmount8.
                        txtAmount2.Text = "0";
                        txtAmount8.Text = "0";
                        getDelearName("Annexure-J6-New", frmPart1New.Audit13newid);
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
                                    if (Convert.ToString(((Range)excelWorksheet.Cells[i, 3]).Value2) != "Remaining transaction total which not Covered" && Convert.ToString(((Range)excelWorksheet.Cells[i, 3]).Value2) != "Gross Total" && Convert.ToString(((Range)excelWorksheet.Cells[i, 3]).Value2) != "Purchases from Unregistered Dealer")
                                    {
                                    Dgv2.Rows.Add();
                                    Dgv2.Rows[k].Cells[0].Value = Convert.ToString(((Range)excelWorksheet.Cells[i, 3]).Value2);
                                    Dgv2.Rows[k].Cells[1].Value = Convert.ToString(((Range)excelWorksheet.Cells[i, 4]).Value2);
                                    Dgv2.Rows[k].Cells[2].Value = Convert.ToString(((Range)excelWorksheet.Cells[i, 5]).Value2);
                                    Dgv2.Rows[k].Cells[3].Value = Convert.ToString(((Range)excelWorksheet.Cells[i, 6]).Value2);
                                    Dgv2.Rows[k].Cells[4].Value = Convert.ToString(((Range)excelWorksheet.Cells[i, 7]).Value2);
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

                        // Only column G of row 1010 is checked. When it is not blank, its value
                        // fills grid cell 4 of the extra row and is added to txtAmount8.
                        if (Convert.ToString(((Range)excelWorksheet.Cells[1010, 7]).Value2).Length > 0)
                        {
                            Dgv2.Rows.Add();
                            Dgv2.Rows[k].Cells[0].Value = "Remaining transaction total which not Covered";
                            Dgv2.Rows[k].Cells[4].Value = Convert.ToString(((Range)excelWorksheet.Cells[1010, 7]).Value2);
                            txtAmount8.Text = Convert.ToString(Fun.Val(txtAmount8.Text) + Fun.Val(Convert.ToString(Dgv2.Rows[k].Cells[4].Value)));
                        }

                        // txtAmount7 takes the cell's text as it is, so an empty G1011 leaves the
                        // box empty.
                        txtAmount7.Text = Convert.ToString(((Range)excelWorksheet.Cells[1011, 7]).Value2);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from Excel or the grid go to Fun.RaiseError. The finally block below
                // still closes Excel.
                Fun.RaiseError(ex, "import", "frmAnnexureNew");
            }
            finally
            {
                // Runs after success and after an error, but only when Excel was started.
                // Workbooks are closed and Excel is told to quit. Collect followed by
                // WaitForPendingFinalizers then clears the remaining workbook, sheet and range
                // wrappers, so their COM references are released and the Excel process can end.
                if (XcelApp != null)
                {
                    XcelApp.Workbooks.Close();
                    XcelApp.Quit();
                    XcelApp = null;
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                }
            }
        }

        /// <summary>
        /// Starts an external program by the name Calc. The returned Process is not kept.
        /// </summary>
        private void btnCalce_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("Calc");
        }

        /// <summary>
        /// Does the same as btnCalce_Click.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("Calc");
        }

        /// <summary>
        /// Saves the left-button press point, in label48's own coordinates, as the anchor for
        /// dragging PanelJ.
        /// </summary>
        private void label48_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) PanelMouseDownLocation = e.Location;
        }

        private void label48_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // e.X and e.Y are relative to label48. When the label sits on PanelJ it moves with
                // the panel, so each step moves the panel by how far the cursor has left the
                // anchor. Example: with the press at (10, 5) and the cursor now at (14, 7), the
                // panel moves 4 pixels right and 2 down, which puts the cursor back at (10, 5) on
                // the label.
                PanelJ.Left += e.X - PanelMouseDownLocation.X;
                PanelJ.Top += e.Y - PanelMouseDownLocation.Y;
            }
        }

        /// <summary>
        /// Stores the press point in the same PanelMouseDownLocation field that label48 uses, so a
        /// new press on either control replaces the other's anchor.
        /// </summary>
        private void PanelE6_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) PanelMouseDownLocation = e.Location;
        }
    }
}
