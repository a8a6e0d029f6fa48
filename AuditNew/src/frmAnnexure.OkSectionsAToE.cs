/*
 * Commits the rows a user edits in a shared data grid panel back into in-memory DataTables, one
 * annexure section at a time, with the section chosen by the string in i_ButtonSelection. The
 * context-menu handlers add rows only when the current row's required cells are filled, and delete
 * rows from Dgv1 or Dgv2 before recalculating totals. Cell events refill derived amounts and rerun
 * the totals as the user moves through the grid. btnOk_Click sends the OK press to one Ok_ method
 * per section. Each Ok_ method validates the rows that hold data, replaces that section's rows in
 * its DataTable, and then hides PanelGrid and re-enables fraMain.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using AuditNew.Interfaces;

namespace AuditNew
{
    public partial class frmAnnexure : Form, Itest
    {
        /// <summary>
        /// Lets a new row be added only when the row under the grid's current cell has its
        /// section's required cells set. The checks are separate ifs rather than else-ifs, but each
        /// compares against a different selection string, so at most one block runs.
        /// </summary>
        private void addNewRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The required cells here (2, 3, 4, 5 and 9) are the same ones Ok_AA_1 lists as From
            // Date, To Date, Due Date, Return Type and Payment Date.
            if (i_ButtonSelection == "A-A1" | i_ButtonSelection == "B-B1")
            {
                // The non-short-circuit | evaluates every operand, and the test is for null only.
                // A cell that holds an empty string therefore counts as filled, and only a cell
                // never given a value blocks the add.
                if (Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[2].Value == null | Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[3].Value == null | Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[4].Value == null | Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[5].Value == null | Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[9].Value == null)
                {
                    MessageBox.Show("You cannot add new record since Required fields are empty", "RenbeVan's MVAT Computation", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                // Rows.Add appends at the end of the grid, not after the current row.
                Dgv1.Rows.Add();
            }

            // Cells 0 to 2 match the RAO number, amount and date that Ok_AA_2 requires.
            if (i_ButtonSelection == "A-A2" | i_ButtonSelection == "B-B2")
            {
                if (Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[0].Value == null | Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[1].Value == null | Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[2].Value == null)
                {
                    MessageBox.Show("You cannot add new record since Required fields are empty", "RenbeVan's MVAT Computation", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                Dgv1.Rows.Add();
            }

            // Only cell 3 is checked before adding, although Ok_CC_1 also requires cell 2 and a
            // non-negative cell 4.
            if (i_ButtonSelection == "C-C1")
            {
                if (Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[3].Value == null)
                {
                    MessageBox.Show("You cannot add new record since Required fields are empty", "RenbeVan's MVAT Computation", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                Dgv1.Rows.Add();
            }

            if (i_ButtonSelection == "D-D1")
            {
                if (Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[0].Value == null)
                {
                    MessageBox.Show("You cannot add new record since Required fields are empty", "RenbeVan's MVAT Computation", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                Dgv1.Rows.Add();
            }

            if (i_ButtonSelection == "E-E1")
            {
                // Cells 0 and 3 are checked here. Ok_EE_1 validates cells 0 and 1 when OK is
                // pressed.
                if (Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[0].Value == null | Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[3].Value == null)
                {
                    MessageBox.Show("You cannot add new record since Required fields are empty", "RenbeVan's MVAT Computation", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                Dgv1.Rows.Add();
            }
            if (i_ButtonSelection == "E-E2")
            {
                if (Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[0].Value == null | Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[2].Value == null)
                {
                    MessageBox.Show("You cannot add new record since Required fields are empty", "RenbeVan's MVAT Computation", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                Dgv1.Rows.Add();
            }
            // E-E3 and E-E5 share this check on cells 0 and 1, the two inputs that Dgv1_CellLeave
            // multiplies to fill cell 2.
            if (i_ButtonSelection == "E-E3" | i_ButtonSelection == "E-E5")
            {
                if (Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[0].Value == null | Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[1].Value == null)
                {
                    MessageBox.Show("You cannot add new record since Required fields are empty", "RenbeVan's MVAT Computation", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                Dgv1.Rows.Add();
            }

            if (i_ButtonSelection == "E-E4")
            {
                // Cells 0, 2 and 3 are the same three cells that Ok_EE_4 validates.
                if (Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[0].Value == null | Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[2].Value == null | Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[3].Value == null)
                {
                    MessageBox.Show("You cannot add new record since Required fields are empty", "RenbeVan's MVAT Computation", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                Dgv1.Rows.Add();
            }

            if (i_ButtonSelection == "H-H1")
            {
                if (Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[0].Value == null | Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[2].Value == null | Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[3].Value == null)
                {
                    MessageBox.Show("You cannot add new record since Required fields are empty", "RenbeVan's MVAT Computation", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                Dgv1.Rows.Add();
            }
            
            if (i_ButtonSelection == "I-I1")
            {
                // I-I1 needs four cells (0, 2, 3 and 4) before a new row can be added.
                if (Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[0].Value == null | Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[2].Value == null | Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[3].Value == null | Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[4].Value == null )
                {
                    MessageBox.Show("You cannot add new record since Required fields are empty", "RenbeVan's MVAT Computation", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                Dgv1.Rows.Add();
            }

            // The J sections edit the second grid, Dgv2. Its check uses else instead of an early
            // return, which has the same effect because this is the last block.
            if (i_ButtonSelection == "J-J1" | i_ButtonSelection == "J-J2" | i_ButtonSelection == "J-J3" | i_ButtonSelection == "J-J4" )
            {
                if (Dgv2.Rows[Dgv2.CurrentCell.RowIndex].Cells[0].Value == null | Dgv2.Rows[Dgv2.CurrentCell.RowIndex].Cells[1].Value == null | Dgv2.Rows[Dgv2.CurrentCell.RowIndex].Cells[2].Value == null)
                {
                    MessageBox.Show("You cannot add new record since Required fields are empty", "RenbeVan's MVAT Computation", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    Dgv2.Rows.Add();
                }
            }
        }

        /// <summary>
        /// Removes a row through Fun.RemoveRow and then reruns the totals for the grid that lost
        /// it: MakeDataGridCalculation for Dgv1, makeDetailCalc for Dgv2.
        /// </summary>
        private void deleteRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // E-E6 matches neither branch, so in that section this menu item removes nothing.
            if (i_ButtonSelection != "E-E6" && i_ButtonSelection != "J-J3" && i_ButtonSelection != "J-J1" && i_ButtonSelection != "J-J2" && i_ButtonSelection != "J-J4" && i_ButtonSelection != "J-J5" && i_ButtonSelection != "J-J6")
            {
                Fun.RemoveRow(Dgv1);
                MakeDataGridCalculation();
            }
            else if (i_ButtonSelection == "J-J1" || i_ButtonSelection == "J-J4" || i_ButtonSelection == "J-J2" || i_ButtonSelection == "J-J3" || i_ButtonSelection == "J-J5" || i_ButtonSelection == "J-J6")
            {
                Fun.RemoveRow(Dgv2);
                makeDetailCalc();
            }
        }

        /// <summary>
        /// After any cell of Dgv1 is validated, the detail totals are recomputed, as long as the
        /// grid has at least one row.
        /// </summary>
        private void Dgv1_CellValidated(System.Object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (Dgv1.Rows.Count > 0)
                makeDetailCalc();
        }

        /// <summary>
        /// Refills derived cells and reruns the totals as the user leaves a cell, but only for the
        /// sections tested below. Any other selection does nothing here.
        /// </summary>
        private void Dgv1_CellLeave(System.Object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (i_ButtonSelection == "E-E3")
            {
                // The test compares the cell text with exactly "0", so "0.00" or an empty cell
                // does not trigger the refill. When cell 1 is "0", the product makes cell 2 zero.
                if (Convert.ToString(Dgv1.Rows[e.RowIndex].Cells[2].Value) == "0" | Convert.ToString(Dgv1.Rows[e.RowIndex].Cells[1].Value) == "0")
                {
                    // Cell 2 becomes cell 0 times cell 1, divided by 100, rounded to a whole
                    // number. For example, 1000 and 12.5 give 125. Math.Round without digits
                    // rounds halves to even, so 250 and 5 give 12.5, which rounds to 12.
                    Dgv1.Rows[e.RowIndex].Cells[2].Value = Math.Round(((Fun.setValue(Convert.ToString(Dgv1.Rows[e.RowIndex].Cells[0].Value)) * Fun.setValue(Convert.ToString(Dgv1.Rows[e.RowIndex].Cells[1].Value))) / 100));
                }
                MakeDataGridCalculation();
            }

            if (i_ButtonSelection == "E-E5")
            {
                // E-E5 uses the same refill rule as E-E3 on the same three cells.
                if (Convert.ToString(Dgv1.Rows[e.RowIndex].Cells[2].Value) == "0" | Convert.ToString(Dgv1.Rows[e.RowIndex].Cells[1].Value) == "0")
                {
                    Dgv1.Rows[e.RowIndex].Cells[2].Value = Math.Round(((Fun.setValue(Convert.ToString(Dgv1.Rows[e.RowIndex].Cells[0].Value)) * Fun.setValue(Convert.ToString(Dgv1.Rows[e.RowIndex].Cells[1].Value))) / 100));
                }
                MakeDataGridCalculation();
            }

            if (i_ButtonSelection == "H-H1")
            {
                MakeDataGridCalculation();
            }
            if (i_ButtonSelection == "I-I1")
            {
                // For I-I1, the totals rerun only when the user leaves column 0 or column 7. Edits
                // to other columns are not added up until one of those is left.
                if (e.ColumnIndex == 0 || e.ColumnIndex == 7)
                    MakeDataGridCalculation();
            }
            
        }

        /// <summary>
        /// Sends the OK press to the Ok_ method for the current section. Selections without a
        /// branch here skip straight to restoring the parent window's state.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (i_ButtonSelection == "A-A1" || i_ButtonSelection == "B-B1")
            {
                Ok_AA_1();
            }
            if (i_ButtonSelection == "A-A2" || i_ButtonSelection == "B-B2")
            {
                Ok_AA_2();
            }
            if (i_ButtonSelection == "C-C1")
            {
                Ok_CC_1();
            }
            if (i_ButtonSelection == "D-D1")
            {
                Ok_DD_1();
            }
            if (i_ButtonSelection == "E-E1")
            {
                Ok_EE_1();
            }
            if (i_ButtonSelection == "E-E2")
            {
                Ok_EE_2();
            }
            if (i_ButtonSelection == "E-E3")
            {
                Ok_EE_3();
            }
            if (i_ButtonSelection == "E-E4")
            {
                Ok_EE_4();
            }
            if (i_ButtonSelection == "E-E5")
            {
                Ok_EE_5();
            }
            if (i_ButtonSelection == "E-E6")
            {
                Ok_EE_6();
            }
            if (i_ButtonSelection == "H-H1")
            {
                Ok_HH_1();
            }
            
            if (i_ButtonSelection == "I-I1")
            {
                Ok_II_1();
            }
            if (i_ButtonSelection == "K-K1")
            {
                Ok_KK_1();
            }
            
            // MdiParent must be an MDIMain; if the form is not its MDI child, this cast throws.
            // The two toolstrips and the panel's scrolling are restored even when the section's
            // validation failed and its grid panel is still open.
            MDIMain s1 = (MDIMain)MdiParent;
            s1.toolStrip.Enabled = true;
            s1.toolStrip1.Enabled = true;
            panel1.AutoScroll = true;
        }

        /// <summary>
        /// Saves the payment grid into rsAPayment, which holds rows of more than one PaymentType.
        /// Only the rows whose PaymentType equals m_EntryType are replaced, and rows of other types
        /// stay.
        /// </summary>
        private void Ok_AA_1()
        {
            DataRow drNewRow;
            string str = "";
            int n;
            bool deleted;

            // i is a form field, not a local variable, so each of these loops overwrites a value
            // that other members of the form share. The missing names are collected across every
            // row that has data, so one message can list gaps from several rows.
            for (i = 0; Dgv1.Rows.Count > i; i++)
            {
                if ((Fun.rowHasData(Dgv1, i)))
                {
                    if (Convert.ToString(Dgv1.Rows[i].Cells[2].Value).Length == 0)
                    {
                        str = str + "From Date \n";
                    }
                    if (Convert.ToString(Dgv1.Rows[i].Cells[3].Value).Length == 0)
                    {
                        str = str + "     To Date \n";
                    }
                    if (Convert.ToString(Dgv1.Rows[i].Cells[4].Value).Length == 0)
                    {
                        str = str + "     Due Date \n";
                    }
                    if (Convert.ToString(Dgv1.Rows[i].Cells[5].Value).Length == 0)
                    {
                        str = str + "     Return Type \n";
                    }
                    if (Convert.ToString(Dgv1.Rows[i].Cells[9].Value).Length == 0)
                    {
                        str = str + "     Payment Date \n";
                    }
                }
            }
            if (str.Length > 0)
            {
                MessageBox.Show("Following Fields are required \n" + str + " on row no " + i);
            }
            else
            {
                // Deletes every row of the current type one at a time. After each delete the scan
                // restarts from index 0, because removing a row shifts the indexes of the rows
                // after it. The loop ends after one full pass that finds no match.
                do
                {
                    deleted = false;
                    for (n = 0; n < rsAPayment.Rows.Count; n++)
                    {
                        if (m_EntryType == rsAPayment.Rows[n]["PaymentType"].ToString())
                        {
                            rsAPayment.Rows[n].Delete();
                            // AcceptChanges removes the deleted row from Rows at once. Without it
                            // the row would stay in the table with state Deleted, and reading its
                            // PaymentType on the next pass would throw. As a result, these rows
                            // are no longer tracked as pending deletions.
                            rsAPayment.AcceptChanges();
                            deleted = true;
                            break;
                        }
                    }

                } while (deleted);

                // Adds one new row for each grid row that Fun.rowHasData accepts, stamped with the
                // current audit id from frmPart1.Audit13newid.
                for (n = 0; n < Dgv1.Rows.Count; n++)
                {
                    if ((Fun.rowHasData(Dgv1, n)))
                    {
                        drNewRow = rsAPayment.NewRow();
                        drNewRow["AuditID"] = AuditNew.frmPart1.Audit13newid;
                        // Each date is parsed with Convert.ToDateTime and stored as text in the
                        // form dd/MM/yyyy. In a custom format, the slash is replaced by the
                        // current culture's date separator.
                        drNewRow["FromDate"] = Convert.ToString(Convert.ToDateTime(Dgv1.Rows[n].Cells[2].Value).ToString("dd/MM/yyyy"));
                        drNewRow["ToDate"] = Convert.ToString(Convert.ToDateTime(Dgv1.Rows[n].Cells[3].Value).ToString("dd/MM/yyyy"));
                        drNewRow["DueDate"] = Convert.ToString(Convert.ToDateTime(Dgv1.Rows[n].Cells[4].Value).ToString("dd/MM/yyyy"));
                        // FillingDate is read by column name and is not among the validated cells.
                        // Convert.ToDateTime of a null object returns DateTime.MinValue, which
                        // formats as 01/01/0001.
                        drNewRow["FillingDate"] = Convert.ToString(Convert.ToDateTime(Dgv1.Rows[n].Cells["FillingDate"].Value).ToString("dd/MM/yyyy"));
                        drNewRow["ReturnType"] = Convert.ToString(Dgv1.Rows[n].Cells[5].Value);
                        drNewRow["PaymentType"] = m_EntryType;
                        drNewRow["TaxPaidAmount"] = Convert.ToString(Dgv1.Rows[n].Cells[8].Value);
                        drNewRow["PaymentDate"] = Convert.ToString(Convert.ToDateTime(Dgv1.Rows[n].Cells[9].Value).ToString("dd/MM/yyyy"));
                        drNewRow["InterestAmount"] = Convert.ToString(Dgv1.Rows[n].Cells[10].Value);
                        drNewRow["InterestPaid"] = Convert.ToString(Dgv1.Rows[n].Cells[11].Value);
                        rsAPayment.Rows.Add(drNewRow);
                    }
                }


                // AfterAmount adds cells 8, 10 and 11 over all grid rows, including rows without
                // data. For example, one row with 1000, 50 and 50 gives 1100.
                AfterAmount = 0;
                for (i = 0; Dgv1.Rows.Count > i; i++)
                {
                    AfterAmount = AfterAmount + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[8].Value)) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[10].Value)) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[11].Value));
                }
                // Any difference from BeforeAmount marks an annexure as changed: blnAnnexureA when
                // the entry type is "VAT", and blnAnnexureB for every other type.
                if (!AfterAmount.Equals(BeforeAmount))
                {
                    if (m_EntryType == "VAT")
                    {
                        blnAnnexureA = true;
                    }
                    else
                    {
                        blnAnnexureB = true;
                    }
                }
                // Totals are rerun before the grid panel is hidden and the main frame is enabled
                // again. On a validation failure these steps are skipped, so the panel stays open
                // for correction.
                MakeDataGridCalculation();
                PanelGrid.Visible = false;
                fraMain.Enabled = true;
            }
        }
        /// <summary>
        /// Saves the RAO grid into rsRAO, replacing only the rows whose EntryType equals
        /// m_EntryType, in the same delete-then-rebuild way as Ok_AA_1.
        /// </summary>
        private void Ok_AA_2()
        {
            DataRow drNewRow;
            string str = "";
            int n;
            bool deleted;

            for (i = 0; Dgv1.Rows.Count > i; i++)
            {
                if ((Fun.rowHasData(Dgv1, i)))
                {
                    if (Convert.ToString(Dgv1.Rows[i].Cells[0].Value).Length == 0)
                    {
                        str = str + "RAO No. \n";
                    }
                    if (Convert.ToString(Dgv1.Rows[i].Cells[1].Value).Length == 0)
                    {
                        str = str + "     Amount  \n";
                    }
                    if (Convert.ToString(Dgv1.Rows[i].Cells[2].Value).Length == 0)
                    {
                        str = str + "     Date Of RAO  \n";
                    }
                }
            }
            if (str.Length > 0)
            {
                MessageBox.Show("Following Fields are required \n" + str + " on row no " + i);
            }
            else
            {
                // As in Ok_AA_1, each delete is committed with AcceptChanges, and the scan
                // restarts from index 0 until no row of this type is left.
                do
                {
                    deleted = false;
                    for (n = 0; n < rsRAO.Rows.Count; n++)
                    {
                        if (m_EntryType == rsRAO.Rows[n]["EntryType"].ToString())
                        {
                            rsRAO.Rows[n].Delete();
                            rsRAO.AcceptChanges();
                            deleted = true;
                            break;
                        }
                    }

                } while (deleted);


                for (n = 0; n < Dgv1.Rows.Count; n++)
                {
                    if ((Fun.rowHasData(Dgv1, n)))
                    {
                        drNewRow = rsRAO.NewRow();
                        // Unlike Ok_AA_1, this method reads the grid cells by column name. The
                        // names RAONo, Amount and RAODate must therefore exist as grid columns.
                        drNewRow["RAONo"] = Convert.ToString(Dgv1.Rows[n].Cells["RAONo"].Value);
                        drNewRow["Amount"] = Convert.ToString(Dgv1.Rows[n].Cells["Amount"].Value);
                        drNewRow["RAODate"] = Convert.ToString(Convert.ToDateTime(Dgv1.Rows[n].Cells["RAODate"].Value).ToString("dd/MM/yyyy"));
                        drNewRow["EntryType"] = m_EntryType;
                        drNewRow["AuditID"] = AuditNew.frmPart1.Audit13newid;
                        rsRAO.Rows.Add(drNewRow);
                    }
                }
                // AfterAmount is not recalculated in this method, so the comparison uses whatever
                // values the two shared fields hold at this point. The flag set is blnAnnexureARAO
                // for "VATRAO" and blnAnnexureBRAO for any other type.
                if (!AfterAmount.Equals(BeforeAmount))
                {
                    if (m_EntryType == "VATRAO")
                    {
                        blnAnnexureARAO = true;
                    }
                    else
                    {
                        blnAnnexureBRAO = true;
                    }
                }
                MakeDataGridCalculation();
                PanelGrid.Visible = false;
                fraMain.Enabled = true;
            }
        }

        /// <summary>
        /// Saves the certificate grid into two tables, rsTDS and rsTDStmp. Both are cleared in full
        /// and rebuilt from the grid, so each OK replaces their whole contents.
        /// </summary>
        private void Ok_CC_1()
        {
            DataRow drNewRow;
            string str = "";
            int n;

            for (i = 0; Dgv1.Rows.Count > i; i++)
            {
                // str is reset for each row, so unlike the other Ok_ methods the message names
                // only the first row with gaps. That row is i, counted from zero, and the method
                // returns before either table is touched.
                str = "";
                if ((Fun.rowHasData(Dgv1, i)))
                {
                    if (Convert.ToString(Dgv1.Rows[i].Cells[2].Value).Length == 0)
                    {
                        str = str + "Employer \n";
                    }
                    if (Convert.ToString(Dgv1.Rows[i].Cells[3].Value).Length == 0)
                    {
                        str = str + "     Certificate Date \n";
                    }
                    if (Convert.ToDouble(Dgv1.Rows[i].Cells[4].Value) < 0)
                    {
                        str = str + "     Amount should be greater than zero. \n";
                    }
                }
                if (str.Length > 0)
                {
                    MessageBox.Show("Following Fields are required \n" + str + " on row no " + i);
                    return;
                }
            }
            rsTDS.Clear();

            for (n = 0; n < Dgv1.Rows.Count; n++)
            {
                if ((Fun.rowHasData(Dgv1, n)))
                {
                    drNewRow = rsTDS.NewRow();
                    // GetEmployerID receives cells 0, 2 and 1 in that order. Its result becomes
                    // the row's EmployerID.
                    drNewRow["EmployerID"] = GetEmployerID(Convert.ToString(Dgv1.Rows[n].Cells[0].Value), Convert.ToString(Dgv1.Rows[n].Cells[2].Value), Convert.ToString(Dgv1.Rows[n].Cells[1].Value));
                    drNewRow["CertificateDate"] = Convert.ToString(Convert.ToDateTime(Dgv1.Rows[n].Cells[3].Value).ToString("dd/MM/yyyy"));
                    drNewRow["TDSAmount"] = Convert.ToDecimal(Dgv1.Rows[n].Cells[4].Value);
                    drNewRow["AuditID"] = AuditNew.frmPart1.Audit13newid;
                    rsTDS.Rows.Add(drNewRow);
                }
            }

            // The second table keeps the grid's own text instead of the looked-up id. Cell 0 goes
            // to EmployerID, cell 1 to Address and cell 2 to TINNo.
            rsTDStmp.Clear();

            for (n = 0; n < Dgv1.Rows.Count; n++)
            {
                if ((Fun.rowHasData(Dgv1, n)))
                {
                    drNewRow = rsTDStmp.NewRow();
                    // Regex.Replace removes every apostrophe from the cell 0 text before it is
                    // stored.
                    drNewRow["EmployerID"] = System.Text.RegularExpressions.Regex.Replace(Convert.ToString(Dgv1.Rows[n].Cells[0].Value), "'", "");
                    drNewRow["Address"] = Convert.ToString(Dgv1.Rows[n].Cells[1].Value);
                    drNewRow["TINNo"] = Convert.ToString(Dgv1.Rows[n].Cells[2].Value);
                    drNewRow["CertificateDate"] = Convert.ToString(Convert.ToDateTime(Dgv1.Rows[n].Cells[3].Value).ToString("dd/MM/yyyy"));
                    drNewRow["TDSAmount"] = Convert.ToDecimal(Dgv1.Rows[n].Cells[4].Value);
                    drNewRow["AuditID"] = AuditNew.frmPart1.Audit13newid;
                    rsTDStmp.Rows.Add(drNewRow);
                }
            }
            // The grid total shown in txtAmountTotal is copied as text into dbtxt_8.
            dbtxt_8.Text = txtAmountTotal.Text;
            // A change between BeforeAmount and AfterAmount sets blnAnnexureC. This method does
            // not rerun MakeDataGridCalculation before closing the panel.
            if (!BeforeAmount.Equals(AfterAmount))
            {
                blnAnnexureC = true;
            }
            PanelGrid.Visible = false;
            fraMain.Enabled = true;
        }
        /// <summary>
        /// Checks that each row with data has cell 0 set, then rebuilds rsAnnD in full from the
        /// grid's named columns.
        /// </summary>
        private void Ok_DD_1()
        {
            DataRow drNewRow;

            string str = "";


            for (i = 0; Dgv1.Rows.Count > i; i++)
            {
                if ((Fun.rowHasData(Dgv1, i)))
                {
                    if (Convert.ToString(Dgv1.Rows[i].Cells[0].Value).Length == 0)
                    {
                        // No newline is added here, so a gap on several rows repeats the label on
                        // one line.
                        str = str + "Dealer Name ";
                       
                    }

                }

            }
            if (str.Length > 0)
            {
                MessageBox.Show("Following Fields are required \n" + str + " on row no " + i);
            }
            else
            {
             
                // Every row of rsAnnD is removed, not just the rows of one type, so the table ends
                // up holding exactly the rows now in the grid.
                rsAnnD.Rows.Clear();
                for (  int n = 0;n <Dgv1.Rows.Count; ++n)
                {
                    if ((Fun.rowHasData(Dgv1, n)))
                    {
                        drNewRow = rsAnnD.NewRow();
                        drNewRow["ContractorName"] = Convert.ToString(Dgv1.Rows[n].Cells["ContractorName"].Value);
                        drNewRow["TINNo"] = Convert.ToString(Dgv1.Rows[n].Cells["TINNo"].Value);
                        // Convert.ToDecimal turns a null cell into 0, but a non-numeric text value
                        // throws, and that stops the save partway through the rebuild.
                        drNewRow["TDSMadeAmt"] = Convert.ToDecimal(Dgv1.Rows[n].Cells["TDSMadeAmt"].Value);
                        drNewRow["TaxToBeDeducted"] = Convert.ToDecimal(Dgv1.Rows[n].Cells["TaxToBeDeducted"].Value);
                        drNewRow["TaxDeducted"] = Convert.ToDecimal(Dgv1.Rows[n].Cells["TaxDeducted"].Value);
                        drNewRow["InterestPayable"] = Convert.ToDecimal(Dgv1.Rows[n].Cells["InterestPayable"].Value);
                        drNewRow["AmountPaid"] = Convert.ToDecimal(Dgv1.Rows[n].Cells["AmountPaid"].Value);
                        drNewRow["AuditID"] = AuditNew.frmPart1.Audit13newid;
                        rsAnnD.Rows.Add(drNewRow);
                    }
                }
                // The five totals are copied as text into dbtxt_9 to dbtxt_13, in the order
                // amount, interest, interest paid, then the two extra amounts.
                dbtxt_9.Text = txtAmountTotal.Text;
                dbtxt_10.Text = txtInterestTotal.Text;
                dbtxt_11.Text = txtInterestPaid.Text;
                dbtxt_12.Text = txtAmt1.Text;
                dbtxt_13.Text = txtAmt2.Text;
                
                MakeDataGridCalculation();
                PanelGrid.Visible = false;
                fraMain.Enabled = true;
            }
        }

        /// <summary>
        /// Requires cells 0 and 1 on each row with data, then replaces every row of rsAnnSection1
        /// with the grid contents.
        /// </summary>
        private void Ok_EE_1()
        {
            DataRow drNewRow;

            string str = "";


            for (i = 0; Dgv1.Rows.Count > i; i++)
            {
                if ((Fun.rowHasData(Dgv1, i)))
                {
                    if (Convert.ToString(Dgv1.Rows[i].Cells[0].Value).Length == 0)
                    {
                        str = str + "Tax Rate \n";
                       
                    }
                    if (Convert.ToString(Dgv1.Rows[i].Cells[1].Value).Length == 0)
                    {
                        str = str + "     Net Amount \n";
                     
                    }

                }

            }
            if (str.Length > 0)
            {
                MessageBox.Show("Following Fields are required \n" + str + " on row no " + i);
            }
            else
            {

                // The table is cleared only after validation passes. A failed check therefore
                // leaves the earlier saved rows in place.
                rsAnnSection1.Rows.Clear();
                for (int n = 0; n < Dgv1.Rows.Count; ++n)
                {
                    if ((Fun.rowHasData(Dgv1, n)))
                    {
                        drNewRow = rsAnnSection1.NewRow();
                        // Taxrate is kept as text, while the three amounts are converted to
                        // decimal, with a null cell giving 0.
                        drNewRow["Taxrate"] = Convert.ToString(Dgv1.Rows[n].Cells["Taxrate"].Value);
                        drNewRow["NetAmount"] = Convert.ToDecimal(Dgv1.Rows[n].Cells["NetAmount"].Value);
                        drNewRow["TaxAmount"] = Convert.ToDecimal(Dgv1.Rows[n].Cells["TaxAmount"].Value);
                        drNewRow["GrossAmount"] = Convert.ToDecimal(Dgv1.Rows[n].Cells["GrossAmount"].Value);
                        drNewRow["AuditID"] = AuditNew.frmPart1.Audit13newid;
                        rsAnnSection1.Rows.Add(drNewRow);
                    }
                }
                
                // None of the E-section handlers set a changed flag or rerun the totals before
                // closing the panel.
                PanelGrid.Visible = false;
                fraMain.Enabled = true;
            }
        }

        /// <summary>
        /// Requires cells 0 and 2 on each row with data, then replaces every row of rsAnnSection2
        /// with the grid's Setoff name and amounts.
        /// </summary>
        private void Ok_EE_2()
        {
            DataRow drNewRow;

            string str = "";


            for (i = 0; Dgv1.Rows.Count > i; i++)
            {
                if ((Fun.rowHasData(Dgv1, i)))
                {
                    if (Convert.ToString(Dgv1.Rows[i].Cells[0].Value).Length == 0)
                    {
                        str = str + "set-off \n";

                    }
                    if (Convert.ToString(Dgv1.Rows[i].Cells[2].Value).Length == 0)
                    {
                        str = str + "     Net Amount \n";

                    }

                }

            }
            if (str.Length > 0)
            {
                MessageBox.Show("Following Fields are required \n" + str + " on row no " + i);
            }
            else
            {

                // As in the other E sections, the whole table is rebuilt, so rows deleted from the
                // grid also disappear from rsAnnSection2.
                rsAnnSection2.Rows.Clear();
                for (int n = 0; n < Dgv1.Rows.Count; ++n)
                {
                    if ((Fun.rowHasData(Dgv1, n)))
                    {
                        drNewRow = rsAnnSection2.NewRow();
                        drNewRow["Setoff"] = Convert.ToString(Dgv1.Rows[n].Cells["Setoff"].Value);
                        drNewRow["NetAmount"] = Convert.ToDecimal(Dgv1.Rows[n].Cells["NetAmount"].Value);
                        drNewRow["TaxAmount"] = Convert.ToDecimal(Dgv1.Rows[n].Cells["TaxAmount"].Value);
                        drNewRow["GrossAmount"] = Convert.ToDecimal(Dgv1.Rows[n].Cells["GrossAmount"].Value);
                        drNewRow["AuditID"] = AuditNew.frmPart1.Audit13newid;
                        rsAnnSection2.Rows.Add(drNewRow);
                    }
                }
                
                PanelGrid.Visible = false;
                fraMain.Enabled = true;
            }
        }

        /// <summary>
        /// Has the same columns and validation as Ok_EE_1 but writes to rsAnnSection3. The tax
        /// amounts were already filled in by Dgv1_CellLeave.
        /// </summary>
        private void Ok_EE_3()
        {
            DataRow drNewRow;

            string str = "";


            for (i = 0; Dgv1.Rows.Count > i; i++)
            {
                if ((Fun.rowHasData(Dgv1, i)))
                {
                    if (Convert.ToString(Dgv1.Rows[i].Cells[0].Value).Length == 0)
                    {
                        str = str + "Tax Rate \n";

                    }
                    if (Convert.ToString(Dgv1.Rows[i].Cells[1].Value).Length == 0)
                    {
                        str = str + "     Net Amount \n";

                    }

                }

            }
            if (str.Length > 0)
            {
                MessageBox.Show("Following Fields are required \n" + str + " on row no " + i);
            }
            else
            {

                // Clearing rsAnnSection3 before the rebuild keeps rows from an earlier OK from
                // being saved twice.
                rsAnnSection3.Rows.Clear();
                for (int n = 0; n < Dgv1.Rows.Count; ++n)
                {
                    if ((Fun.rowHasData(Dgv1, n)))
                    {
                        drNewRow = rsAnnSection3.NewRow();
                        drNewRow["Taxrate"] = Convert.ToString(Dgv1.Rows[n].Cells["Taxrate"].Value);
                        drNewRow["NetAmount"] = Convert.ToDecimal(Dgv1.Rows[n].Cells["NetAmount"].Value);
                        drNewRow["TaxAmount"] = Convert.ToDecimal(Dgv1.Rows[n].Cells["TaxAmount"].Value);
                        drNewRow["GrossAmount"] = Convert.ToDecimal(Dgv1.Rows[n].Cells["GrossAmount"].Value);
                        drNewRow["AuditID"] = AuditNew.frmPart1.Audit13newid;
                        rsAnnSection3.Rows.Add(drNewRow);
                    }
                }
                
                PanelGrid.Visible = false;
                fraMain.Enabled = true;
            }
        }

        /// <summary>
        /// Requires cells 0, 2 and 3 on each row with data, then replaces every row of
        /// rsAnnSection4.
        /// </summary>
        private void Ok_EE_4()
        {
            DataRow drNewRow;

            string str = "";


            for (i = 0; Dgv1.Rows.Count > i; i++)
            {
                if ((Fun.rowHasData(Dgv1, i)))
                {
                    if (Convert.ToString(Dgv1.Rows[i].Cells[0].Value).Length == 0)
                    {
                        str = str + "set-off \n";

                    }
                    if (Convert.ToString(Dgv1.Rows[i].Cells[2].Value).Length == 0)
                    {
                        str = str + "     Net Amount \n";

                    }
                    if (Convert.ToString(Dgv1.Rows[i].Cells[3].Value).Length == 0)
                    {
                        str = str + "     Tax Amount \n";

                    }
                }
            }
            if (str.Length > 0)
            {
                MessageBox.Show("Following Fields are required \n" + str + " on row no " + i);
            }
            else
            {

                // The set-off table is rebuilt with six values per row plus the audit id, and
                // every value is read from the grid by column name.
                rsAnnSection4.Rows.Clear();
                for (int n = 0; n < Dgv1.Rows.Count; ++n)
                {
                    if ((Fun.rowHasData(Dgv1, n)))
                    {
                        drNewRow = rsAnnSection4.NewRow();
                        drNewRow["SetOffName"] = Convert.ToString(Dgv1.Rows[n].Cells["SetOffName"].Value);
                        drNewRow["NetAmount"] = Convert.ToDecimal(Dgv1.Rows[n].Cells["NetAmount"].Value);
                        drNewRow["TaxAmount"] = Convert.ToDecimal(Dgv1.Rows[n].Cells["TaxAmount"].Value);
                        // Total, Reduction and TaxAmtforSetOff are copied as the grid shows them,
                        // and this method does not recompute them. A null cell among them is saved
                        // as 0.
                        drNewRow["Total"] = Convert.ToDecimal(Dgv1.Rows[n].Cells["Total"].Value);
                        drNewRow["Reduction"] = Convert.ToDecimal(Dgv1.Rows[n].Cells["Reduction"].Value);
                        drNewRow["TaxAmtforSetOff"] = Convert.ToDecimal(Dgv1.Rows[n].Cells["TaxAmtforSetOff"].Value);

                        drNewRow["AuditID"] = AuditNew.frmPart1.Audit13newid;
                        rsAnnSection4.Rows.Add(drNewRow);
                    }
                }


                PanelGrid.Visible = false;
                fraMain.Enabled = true;



            }
        }
    }
}
