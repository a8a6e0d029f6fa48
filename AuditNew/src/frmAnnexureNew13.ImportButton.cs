/*
 * Copies a blank Excel annexure template into the audit folder, loads the audit period into the
 * date boxes, writes payment and RAO totals into the audit's schedule IV row, and refills the grid
 * when the import button is pressed. Copy_BlankAnnexure drives Excel through Office interop and,
 * in its finally block, ends Excel processes that appeared while it ran. SetDate uses the form's
 * shared Con, Cmd and Dr fields. UpdatateSchedule4PaymentRAO uses ADODB recordsets over an OLE DB
 * string built from the same connection. cmdImport_Click picks a source table by
 * i_ButtonSelection, asks before replacing saved rows, then runs makeDetailCalc. Each method
 * catches its own exceptions and passes them to Fun.RaiseError.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

using System.Data;
using ADODB;
using Microsoft.Office.Interop.Excel;

namespace AuditNew
{   
 public partial class frmAnnexureNew13 : Form, AuditNew.Interfaces.Itest
 {
        /// <summary>
        /// Puts a fresh copy of the WordForms template named by FileName at Dirpath combined with
        /// the form's filename field, creating Dirpath if needed. When the target already exists,
        /// the user chooses whether to overwrite it; declining leaves the file untouched and
        /// returns.
        /// </summary>
        public void Copy_BlankAnnexure(string FileName)
        {
            // Ids of the Excel processes running before this call, so the cleanup below can tell
            // them apart from any Excel instance started here.
            System.Collections.ArrayList excelBefore = new System.Collections.ArrayList();
            foreach (System.Diagnostics.Process exProc in System.Diagnostics.Process.GetProcessesByName("EXCEL")) excelBefore.Add(exProc.Id);
            try
            {
                string sourcefile = System.Windows.Forms.Application.StartupPath + "\\WordForms\\" + FileName + ".xls";
                string sourcepath = System.IO.Path.Combine(sourcefile, "");
                string destFile = System.IO.Path.Combine(Dirpath, filename);
                if (!System.IO.Directory.Exists(Dirpath)) System.IO.Directory.CreateDirectory(Dirpath);
                if (System.IO.File.Exists(destFile))
                {
                    DialogResult dr = MessageBox.Show("File already exist would you like to overwrite it.", "RenbeVan's MVAT Audit", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    // Only after the copy succeeds is the overwritten file opened in Excel and
                    // saved back under the same name.
                    if (dr == DialogResult.Yes) { System.IO.File.Copy(sourcepath, destFile, true); } else return;
                    ApplicationClass oExcelApp = new Microsoft.Office.Interop.Excel.ApplicationClass();
                    Workbook oXlWorkBook = oExcelApp.Workbooks.Open(destFile, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv);
                    Worksheet oXlWorkSheet = (Worksheet)oXlWorkBook.Sheets[1];

                    Range eRange = oXlWorkSheet.Cells;

                    // Alerts are off only around SaveAs, so Excel does not stop to ask about
                    // replacing the existing file at destFile; they are switched back on straight
                    // after.
                    oExcelApp.DisplayAlerts = false;
                    oXlWorkBook.SaveAs(destFile, mv, mv, mv, mv, mv, XlSaveAsAccessMode.xlNoChange, mv, mv, mv, mv, mv);
                    oExcelApp.DisplayAlerts = true;
                }
                else
                {
                    // Target is absent, so a plain file copy is enough and Excel is never started.
                    System.IO.File.Copy(sourcepath, destFile, true);
                }
            }

            catch (Exception ex)
            {
                Fun.RaiseError(ex, "Copy_BlankAnnexure", "frmAnnexureNew13");
            }

            finally
            {
                System.Diagnostics.Process[] exProcesses;

                exProcesses = System.Diagnostics.Process.GetProcessesByName("EXCEL");
                // With no EXCEL process running there is nothing to check.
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
                            exProcess.Kill();
                        }
                    }
                    exProcesses = null;
                }
            }
        }

        /// <summary>
        /// Fills txtFromDt and txtToDt from the fromdate and todate columns of the Audit13new row
        /// whose auditid is frmPart1New13.Audit13newid. If no row matches, both boxes keep their
        /// current text.
        /// </summary>
        private void SetDate()
        {
            try
            {
                string strQuery = "select fromdate,todate from Audit13new where Audit13new.auditid = @auditid";
                // Con is shared by the form, so it is opened only when closed and is left open for
                // later calls.
                if (Con.State == ConnectionState.Closed) Con.Open(); 
                Cmd = new SqlCommand(strQuery, Con);
                Cmd.Parameters.AddWithValue("@auditid", frmPart1New13.Audit13newid);
                Dr = Cmd.ExecuteReader();
                // Only the first matching row is read; the values go into the boxes as their
                // ToString text.
                if (Dr.Read())
                {
                    txtFromDt.Text = Dr.GetValue(0).ToString();
                    txtToDt.Text = Dr.GetValue(1).ToString();
                }
                Dr.Close();
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "SetDate", "frmAnnexureNew13");
            }
        }

        /// <summary>
        /// Copies two totals for the current audit into its scheduleIVnew13 row. The non-CST tax
        /// plus interest paid goes to both sch4_9a_b_r and sch4_9a_b_a. The non-CSTRAO RAO amount
        /// goes to both sch4_9a_e_r and sch4_9a_e_a.
        /// </summary>
        private void UpdatateSchedule4PaymentRAO()
        {
            string sqlString;
            // ADODB needs an OLE DB provider, so the SQL Server provider name is put in front of
            // the existing SqlClient connection string.
            string m_connection = "Provider=SQLOLEDB.1;" + this.Con.ConnectionString;
            Recordset Rsupd = new Recordset();
            Recordset RsPay = new Recordset();
            Recordset RsRAO = new Recordset();

            try
            {
                // The audit id goes through Convert.ToInt64 before it is joined into the query
                // text, so the text holds a number.
                sqlString = "SELECT sch4_9a_b_r, sch4_9a_b_a, sch4_9a_e_r, sch4_9a_e_a FROM scheduleIVnew13 where Auditid =" + Convert.ToInt64(frmPart1New13.Audit13newid);
                if (Rsupd.State == 1)
                    Rsupd.Close();
                // Keyset cursor with optimistic locking makes this recordset updatable; the other
                // two are only read.
                Rsupd.Open(sqlString, m_connection, CursorTypeEnum.adOpenKeyset, LockTypeEnum.adLockOptimistic, 0);

                // ISNULL turns an empty sum into 0. For example, two non-CST payments of 1000 tax
                // with 50 interest and 200 tax with 0 interest give 1250.
                sqlString = " SELECT ISNULL(SUM(TaxPaidAmount + InterestPaid ), 0)  AS TaxPaidAmount FROM AnnexurePaymentnew13 WHERE PaymentType <> 'CST' AND Auditid = " + Convert.ToInt64(frmPart1New13.Audit13newid);
                if (RsPay.State == 1)
                    RsPay.Close();
                RsPay.Open(sqlString, m_connection, CursorTypeEnum.adOpenKeyset, LockTypeEnum.adLockOptimistic, 0);
                // Both checks must pass before writing. The aggregate query returns one row, so
                // RsPay.RecordCount is 1. Rsupd needs the audit's schedule row to exist.
                if (Rsupd.RecordCount > 0)
                {
                    if (RsPay.RecordCount > 0)
                    {
                        Rsupd.Fields["sch4_9a_b_r"].Value = RsPay.Fields["TaxPaidAmount"].Value;
                        Rsupd.Fields["sch4_9a_b_a"].Value = RsPay.Fields["TaxPaidAmount"].Value;
                    }
                }

                // Entries typed CSTRAO are left out of the sum, as CST payments are above; with no
                // rows the result is 0.
                sqlString = " SELECT ISNULL(SUM(Amount),0) AS Amount FROM AnnexureRAOnew13 WHERE EntryType <> 'CSTRAO' AND Auditid =" + Convert.ToInt64(frmPart1New13.Audit13newid);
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
                // adAffectCurrent sends back only the current record, which is the first schedule
                // row the query returned.
                Rsupd.UpdateBatch(AffectEnum.adAffectCurrent);


                Rsupd.Close();
                RsPay.Close();
                RsRAO.Close();
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "UpdatateSchedule4PaymentRAO", "frmAnnexureNew13");
            }
        }


        /// <summary>
        /// Handles the import button for the annexure chosen in i_ButtonSelection. It clears the
        /// grid and resets the five total boxes to "0". If the annexure's source table already
        /// holds rows, the user is asked first: Yes re-imports through importexcel, No reloads the
        /// saved rows through SetDataIntoGrid. With no saved rows it imports without asking.
        /// </summary>
        private void cmdImport_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                Dgv1.Rows.Clear();
                txtAmountTotal.Text = "0";
                txtInterestPaid.Text = "0";
                txtInterestTotal.Text = "0";
                txtAmt1.Text = "0";
                txtAmt2.Text = "0";




                // The selection checks are separate ifs, not an else-if chain; the literals
                // differ, so at most one branch runs.
                if (i_ButtonSelection == "K-K1")
                {
                    if (rsAnnK.Rows.Count > 0)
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


                // G-G1 has no saved-data check, so it re-imports straight away without asking.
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
                    // C-C1 checks rsTDStmp for saved rows.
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


                // B-B1 and A-A1 both check rsAPayment for saved rows.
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


                // A-A2 checks rsRAO, the same table B-B2 checks.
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
                // Runs after whichever branch ran, and also when i_ButtonSelection matches none of
                // them. The totals reset above are then recomputed from whatever the grid holds.
                makeDetailCalc();

            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "cmdImport_Click", "frmAnnexureNew13");
            }

            finally
            {
            }
        }


    }
}
