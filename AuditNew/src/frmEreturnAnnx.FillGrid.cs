/*
 * Fills an editing grid with one section's rows from the form's Data tables, chosen by a flag such
 * as "C-C1" or "J-J2", and keeps the footer total boxes in step as the user edits. SetDataIntoGrid
 * loads Dgv1, or Dgv2 for the two J flags, then calls makeDetailCalc, which sums columns and, for
 * C-C1 and D-D1, looks up names in the database. Edits flow through a digit-only key filter,
 * Enter/Delete key handling and CellValidated, which reruns both calculations. Both makeDetailCalc
 * and the menu handlers branch on i_ButtonSelection, so it must already name the section being
 * loaded.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Linq;
using System.Net.Mail;

using AuditNew.Interfaces;

namespace AuditNew
{
    public partial class frmEreturnAnnx : Form, Itest
    {
        /// <summary>
        /// Only the branch whose flag matches runs, because the flags are compared with separate
        /// ifs and no two are equal. Each branch leaves at least one row in its grid, a blank one
        /// when the table is empty, so later code that reads the last row at RowCount - 1 has a
        /// valid index.
        /// </summary>
        private void SetDataIntoGrid(string iFlag)
        {
            try
            {
                // Rows are then written by index i from zero, which holds only because Dgv1 is
                // emptied here first; Dgv2, used by the J branch, is not cleared by this line.
                Dgv1.Rows.Clear();

                if (iFlag == "C-C1")
                {

                    if (Data.Tables["rsAnnCtmp"].Rows.Count > 0)
                    {
                        // BeforeAmount is restarted before the loop so it holds the sum of column
                        // 4 for just the rows loaded in this call.
                        BeforeAmount = 0.00;
                        for (int i = 0; i < Data.Tables["rsAnnCtmp"].Rows.Count; i++)
                        {
                            Dgv1.Rows.Add();

                            Dgv1.Rows[i].Cells["EmployerName"].Value = Data.Tables["rsAnnCtmp"].Rows[i]["EmployerID"].ToString();
                            Dgv1.Rows[i].Cells["Address"].Value = Data.Tables["rsAnnCtmp"].Rows[i]["Address"].ToString();
                            Dgv1.Rows[i].Cells["TINNo"].Value = Data.Tables["rsAnnCtmp"].Rows[i]["TINNo"].ToString();

                            // Blank dates are skipped, leaving the cell null; a non-blank value
                            // that Convert.ToDateTime cannot parse throws, and the outer catch
                            // hands it to Fun.RaiseError with the grid only partly filled.
                            if (Data.Tables["rsAnnCtmp"].Rows[i]["CertificateDate"].ToString() != "")
                            {
                                Dgv1.Rows[i].Cells["CertificateDate"].Value =
                                Convert.ToString(Convert.ToDateTime(Data.Tables["rsAnnCtmp"].Rows[i]["CertificateDate"].ToString()).ToString("dd/MM/yyyy"));
                            }
                            Dgv1.Rows[i].Cells["TDSAmount"].Value = Data.Tables["rsAnnCtmp"].Rows[i]["TDSAmount"].ToString();
                            Dgv1.Rows[i].Cells["ID"].Value = Data.Tables["rsAnnCtmp"].Rows[i]["id"].ToString();

                            // Column 4 is read back from the grid after it has been set, so the
                            // running sum uses the same text the user will see; e.g. TDS amounts
                            // "100" and "250" leave BeforeAmount at 350.
                            BeforeAmount += Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[4].Value));
                        }

                        // For C-C1, MakeDataGridCalculation runs once after all rows are in;
                        // makeDetailCalc is not called from this branch.
                        MakeDataGridCalculation();
                    }
                    else
                    {
                        Dgv1.Rows.Add();
                    }
                }

                if (iFlag == "D-D1")
                {
                    if (Data.Tables["rsAnnD"].Rows.Count > 0)
                    {
                        // Select() with no filter returns only current rows and leaves out rows
                        // marked deleted, while Rows.Count counts them, so the inner Length check
                        // can fail even when the outer count passed.
                        var rows1 = Data.Tables["rsAnnD"].Select();

                        if (rows1.Length > 0)
                        {
                            DataGridViewComboBoxCell CellContractor = new DataGridViewComboBoxCell();
                            for (int i = 0; i < rows1.Length; i++)
                            {
                                Dgv1.Rows.Add();

                                Dgv1.Rows[i].Cells["ContractorName"].Value = rows1[i]["ContractorName"].ToString();
                                Dgv1.Rows[i].Cells["TINNo"].Value = rows1[i]["TINNo"].ToString();
                                Dgv1.Rows[i].Cells["TDSMadeAmt"].Value = rows1[i]["TDSMadeAmt"].ToString();
                                Dgv1.Rows[i].Cells["TaxToBeDeducted"].Value = rows1[i]["TaxToBeDeducted"].ToString();
                                Dgv1.Rows[i].Cells["TaxDeducted"].Value = rows1[i]["TaxDeducted"].ToString();
                                Dgv1.Rows[i].Cells["InterestPayable"].Value = rows1[i]["InterestPayable"].ToString();
                                Dgv1.Rows[i].Cells["AmountPaid"].Value = rows1[i]["AmountPaid"].ToString();
                                Dgv1.Rows[i].Cells["ID"].Value = rows1[i]["id"].ToString();

                            }
                            // makeDetailCalc reads i_ButtonSelection rather than iFlag, so the
                            // footer totals come out right only when the two name the same
                            // section.
                            makeDetailCalc();
                        }
                        else
                        {
                            Dgv1.Rows.Add();
                        }
                    }
                    else
                    {
                        Dgv1.Rows.Add();
                    }
                }

                if (iFlag == "G-G1")
                {
                    if (Data.Tables["rsAnnGtmp"].Rows.Count > 0)
                    {
                        var rows1 = Data.Tables["rsAnnGtmp"].Select();
                        if (rows1.Length > 0)
                        {
                            for (int i = 0; i < rows1.Length; i++)
                            {
                                Dgv1.Rows.Add();

                                Dgv1.Rows[i].Cells["DealerName"].Value = rows1[i]["DealerName"].ToString();
                                Dgv1.Rows[i].Cells["TinRCNo"].Value = rows1[i]["TinRCNo"].ToString();
                                Dgv1.Rows[i].Cells["CertType"].Value = rows1[i]["CertType"].ToString();
                                Dgv1.Rows[i].Cells["State"].Value = rows1[i]["State"].ToString();
                                Dgv1.Rows[i].Cells["DeclNo"].Value = rows1[i]["DeclNo"].ToString();
                                Dgv1.Rows[i].Cells["GrossAmount"].Value = rows1[i]["GrossAmount"].ToString();
                                Dgv1.Rows[i].Cells["DeclAmount"].Value = rows1[i]["DeclAmount"].ToString();

                                Dgv1.Rows[i].Cells["ID"].Value = rows1[i]["id"].ToString();
                            }
                            makeDetailCalc();
                        }
                        else
                        {
                            Dgv1.Rows.Add();
                        }
                    }
                    else
                    {
                        Dgv1.Rows.Add();
                    }
                   
                }
                if (iFlag == "H-H1")
                {
                    if (Data.Tables["rsAnnHtmp"].Rows.Count > 0)
                    {
                        var rows1 = Data.Tables["rsAnnHtmp"].Select();

                        if (rows1.Length > 0)
                        {
                            for (int i = 0; i < rows1.Length; i++)
                            {
                                Dgv1.Rows.Add();

                                Dgv1.Rows[i].Cells["SupplierName"].Value = rows1[i]["SupplierName"].ToString();
                                Dgv1.Rows[i].Cells["TINVAT"].Value = rows1[i]["TINVAT"].ToString();
                                Dgv1.Rows[i].Cells["InvoiceNo"].Value = rows1[i]["InvoiceNo"].ToString();
                                // The invoice date is shown as dd/MM/yyyy; the stored text is
                                // parsed with Convert.ToDateTime, so its layout must be one the
                                // current culture accepts.
                                if (rows1[i]["InvoiceDate"].ToString() != "")
                                    Dgv1.Rows[i].Cells["InvoiceDate"].Value =
                                    Convert.ToString(Convert.ToDateTime(rows1[i]["InvoiceDate"].ToString()).ToString("dd/MM/yyyy"));

                                Dgv1.Rows[i].Cells["TaxableAmount"].Value = rows1[i]["TaxableAmount"].ToString();
                                Dgv1.Rows[i].Cells["TaxRate"].Value = rows1[i]["TaxRate"].ToString();
                                Dgv1.Rows[i].Cells["TaxAmountCo8"].Value = rows1[i]["TaxAmountCo8"].ToString();
                                Dgv1.Rows[i].Cells["ID"].Value = rows1[i]["id"].ToString();
                            }

                            makeDetailCalc();
                        }
                        else
                        {
                            Dgv1.Rows.Add();
                        }
                    }
                    else
                    {
                        // With an empty table makeDetailCalc is not called, so the two totals used
                        // by this section are set to "0" here instead.
                        Dgv1.Rows.Add();

                        SIPLtxtAmountTotal1.Text = "0";
                        SIPLtxtAmountTotal2.Text = "0";
                    }
                }
                if (iFlag == "I-I1")
                {
                    if (Data.Tables["rsAnnItmp"].Rows.Count > 0)
                    {
                        var rows1 = Data.Tables["rsAnnItmp"].Select();

                        if (rows1.Length > 0)
                        {
                            for (int i = 0; i < rows1.Length; i++)
                            {
                                Dgv1.Rows.Add();

                                Dgv1.Rows[i].Cells["SupplierName"].Value = rows1[i]["SupplierName"].ToString();
                                Dgv1.Rows[i].Cells["TINCST"].Value = rows1[i]["TINVAT"].ToString();
                                Dgv1.Rows[i].Cells["CertificateType"].Value = rows1[i]["CertificateType"].ToString();
                                Dgv1.Rows[i].Cells["InvoiceNo"].Value = rows1[i]["InvoiceNo"].ToString();

                                if (rows1[i]["InvoiceDate"].ToString() != "")
                                    Dgv1.Rows[i].Cells["InvoiceDate"].Value =
                                    Convert.ToString(Convert.ToDateTime(rows1[i]["InvoiceDate"].ToString()).ToString("dd/MM/yyyy"));

                                Dgv1.Rows[i].Cells["TaxAmount"].Value = rows1[i]["TaxAmount"].ToString();
                                Dgv1.Rows[i].Cells["TaxableAmount"].Value = rows1[i]["TaxableAmount"].ToString();
                                Dgv1.Rows[i].Cells["TaxRate"].Value = rows1[i]["TaxRate"].ToString();
                                Dgv1.Rows[i].Cells["TaxAmountCo8"].Value = rows1[i]["TaxAmountCo8"].ToString();
                                Dgv1.Rows[i].Cells["DifferentialTax"].Value = rows1[i]["DifferentialTax"].ToString();

                                Dgv1.Rows[i].Cells["ID"].Value = rows1[i]["id"].ToString();
                            }
                            makeDetailCalc();
                        }
                        else
                        {
                            Dgv1.Rows.Add();
                        }
                    }
                    else
                    {
                        // Same as H-H1, but this section keeps four footer totals, all zeroed
                        // because no recalculation runs on this path.
                        Dgv1.Rows.Add();

                        SIPLtxtAmountTotal1.Text = "0";
                        SIPLtxtAmountTotal2.Text = "0";
                        SIPLtxtAmountTotal3.Text = "0";
                        SIPLtxtAmountTotal4.Text = "0";
                    }
                }
                if (iFlag == "J-J1" || iFlag == "J-J2")
                {
                    // Copy() gives a separate table, so the grid load below cannot change the rows
                    // held in Data's own tables.
                    DataTable dt = new DataTable();
                    dt.Rows.Clear();

                    if (iFlag == "J-J1") dt = Data.Tables["rsAnnJSuppliment"].Copy();
                    else if (iFlag == "J-J2") dt = Data.Tables["rsAnnJ2"].Copy();
                    
                    if (dt.Rows.Count > 0)
                    {
                        var rows = dt.Select();

                        if (rows.Length > 0)
                        {
                            for (int i = 0; i < rows.Length; i++)
                            {
                                // Rows go into Dgv2 and are indexed from zero, so this relies on
                                // Dgv2 holding no rows on entry.
                                Dgv2.Rows.Add();

                                Dgv2.Rows[i].Cells["tinvat"].Value = rows[i]["tinvat"].ToString().Trim();
                                // The three amounts are assigned as raw cell objects rather than
                                // ToString() text; makeDetailCalc later turns each cell back into
                                // text with Convert.ToString before summing.
                                Dgv2.Rows[i].Cells["netamount"].Value = rows[i]["netamount"];
                                Dgv2.Rows[i].Cells["vatamount"].Value = rows[i]["vatamount"];
                                Dgv2.Rows[i].Cells["GrossTotal"].Value = rows[i]["GrossTotal"];
                                Dgv2.Rows[i].Cells["ID"].Value = rows[i]["id"].ToString();
                            }
                        }
                        else
                        {
                            Dgv2.Rows.Add();
                        }
                    }
                    else
                    {
                        Dgv2.Rows.Add();
                    }

                    var rows1 = Data.Tables["rsAnnJDetails"].Select();
                    
                    //annj1 && annj2 details
                    if (iFlag == "J-J1") rows1 = Data.Tables["rsAnnJDetails"].Select("EReturnJFlag='J1'");
                    else if (iFlag == "J-J2") rows1 = Data.Tables["rsAnnJDetails"].Select("EReturnJFlag='J2'");

                    if (rows1.Length > 0)
                    {
                        SIPLtxtAmount1.Text = rows1[0]["LocalNetAmount"].ToString();
                        SIPLtxtAmount4.Text = rows1[0]["LocalVatAmount"].ToString();
                        SIPLtxtAmount2.Text = rows1[0]["GrossNetAmount"].ToString();
                    }

                    // Runs after the detail boxes are filled so the totals and columnTotal see the
                    // loaded Dgv2 rows.
                    makeDetailCalc();
                }
            }
            catch (Exception er)
            {
                // Any exception in the load, such as a missing table or column name or a bad date,
                // stops filling and is passed to Fun.RaiseError with this method's name.
                Fun.RaiseError(er, "SetDataIntoGrid", "frmEreturnAnnx.cs");
            }
        }

        /// <summary>
        /// Cancelling asks for confirmation, clears the section's flag for C, D, G, H and I (the J
        /// sections have none here), re-enables the parent window's two tool strips and hides both
        /// grid panels. The cast assumes the form's MdiParent is an MDIMain.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to cancel the changes you have made", 
                "RenbeVan's MVAT Computation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (i_ButtonSelection == "C-C1") mbAnnC = false;
                else if (i_ButtonSelection == "D-D1") mbAnnD = false;
                else if (i_ButtonSelection == "G-G1") mbAnnG = false;
                else if (i_ButtonSelection == "H-H1") mbAnnH = false;
                else if (i_ButtonSelection == "I-I1") mbAnnI = false;

                MDIMain MDI = (MDIMain)this.MdiParent;
                MDI.toolStrip.Enabled = true;
                MDI.toolStrip1.Enabled = true;
                panel1.AutoScroll = true;

                PanelGrid.Visible = false;
                PanelJ.Visible = false;

                groupBox2.Enabled = true;
            }
        }

        private void Dgv1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Handling the event stops the grid from showing its default data error dialog; Cancel
            // is set so the failing operation is cancelled.
            e.Cancel = true;
        }

        /// <summary>
        /// A new row is added only when the current last row has every column this section needs,
        /// e.g. G-G1 requires columns 0 to 6, while H-H1 requires only columns 0, 2 and 3. The new
        /// row's first cell becomes current so typing starts there.
        /// </summary>
        private void addNewRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (i_ButtonSelection == "C-C1")
            {
                // C-C1 checks column 3, not column 0, before allowing another row.
                if (Dgv1[3, Dgv1.RowCount - 1].Value == null)
                {
                    MessageBox.Show("You cannot add new record since Required fields are empty"
                        , "RenbeVan's Computation Audit", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                Dgv1.Rows.Add();
                Dgv1.CurrentCell = Dgv1[0, Dgv1.RowCount - 1];
            }

            if (i_ButtonSelection == "D-D1")
            {
                if (Dgv1[0, Dgv1.RowCount - 1].Value == null)
                {
                    MessageBox.Show("You cannot add new record since Required fields are empty"
                        , "RenbeVan's Computation Audit", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                Dgv1.Rows.Add();
                Dgv1.CurrentCell = Dgv1[0, Dgv1.RowCount - 1];
            }

            if (i_ButtonSelection == "G-G1")
            {
                if (Dgv1[0, Dgv1.RowCount - 1].Value == null ||
                    Dgv1[1, Dgv1.RowCount - 1].Value == null ||
                    Dgv1[2, Dgv1.RowCount - 1].Value == null ||
                    Dgv1[3, Dgv1.RowCount - 1].Value == null ||
                    Dgv1[4, Dgv1.RowCount - 1].Value == null ||
                    Dgv1[5, Dgv1.RowCount - 1].Value == null ||
                    Dgv1[6, Dgv1.RowCount - 1].Value == null)
                {
                    MessageBox.Show("You cannot add new record since Required fields are empty"
                        , "RenbeVan's Computation Audit", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                Dgv1.Rows.Add();
                Dgv1.CurrentCell = Dgv1[0, Dgv1.RowCount - 1];
            }
            if (i_ButtonSelection == "H-H1")
            {
                if (Dgv1[0, Dgv1.RowCount - 1].Value == null ||
                    Dgv1[2, Dgv1.RowCount - 1].Value == null ||
                    Dgv1[3, Dgv1.RowCount - 1].Value == null)
                {
                    MessageBox.Show("You cannot add new record since Required fields are empty"
                        , "RenbeVan's Computation Audit", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                Dgv1.Rows.Add();
                Dgv1.CurrentCell = Dgv1[0, Dgv1.RowCount - 1];
            }

            if (i_ButtonSelection == "I-I1")
            {
                if (Dgv1[0, Dgv1.RowCount - 1].Value == null ||
                    Dgv1[2, Dgv1.RowCount - 1].Value == null ||
                    Dgv1[3, Dgv1.RowCount - 1].Value == null ||
                    Dgv1[4, Dgv1.RowCount - 1].Value == null)
                {
                    MessageBox.Show("You cannot add new record since Required fields are empty"
                        , "RenbeVan's Computation Audit", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                
                Dgv1.Rows.Add();
                Dgv1.CurrentCell = Dgv1[0, Dgv1.RowCount - 1];
            }

            // The J sections work on Dgv2 and use if/else instead of an early return; the required
            // columns are 0, 1 and 2.
            if (i_ButtonSelection == "J-J1" || i_ButtonSelection == "J-J2")
            {
                if (Dgv2[0, Dgv2.RowCount - 1].Value == null ||
                    Dgv2[1, Dgv2.RowCount - 1].Value == null ||
                    Dgv2[2, Dgv2.RowCount - 1].Value == null)
                {
                    MessageBox.Show("You cannot add new record since Required fields are empty"
                        , "RenbeVan's Computation Audit", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    Dgv2.Rows.Add();
                    Dgv2.CurrentCell = Dgv2[0, Dgv2.RowCount - 1];
                }
            }
        }

        /// <summary>
        /// Dgv1 deletions rerun only MakeDataGridCalculation, while Dgv2 deletions rerun
        /// makeDetailCalc, which also refreshes the J amount boxes and calls columnTotal.
        /// </summary>
        private void deleteRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!(i_ButtonSelection == "J-J1" || i_ButtonSelection == "J-J2"))
            {
                Fun.RemoveRow(Dgv1);
                MakeDataGridCalculation();
            }
            else if (i_ButtonSelection == "J-J1" || i_ButtonSelection == "J-J2")
            {
                Fun.RemoveRow(Dgv2);
                makeDetailCalc();
            }
        }

        /// <summary>
        /// The grid reuses its editing TextBox, so the key filter is always removed first and added
        /// back only for a numeric column of the current section; without the removal, handlers
        /// would pile up and block letters in text columns too. If the editing control is not a
        /// TextBox, tx1 is null, the removal throws and the empty catch ends the handler with no
        /// filter attached.
        /// </summary>
        private void Dgv1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                TextBox tx1 = e.Control as TextBox;
                tx1.KeyPress -= new KeyPressEventHandler(tx1_KeyPress);

                // Numeric columns per section: C-C1 column 4; D-D1 columns 2 to 6; G-G1 columns 4
                // to 6; H-H1 column 4; I-I1 columns 5 and 6.
                if (i_ButtonSelection == "C-C1")
                {
                    if (Dgv1.CurrentCell.ColumnIndex == 4)
                        tx1.KeyPress += new KeyPressEventHandler(tx1_KeyPress);
                }

                if (i_ButtonSelection == "D-D1")
                {
                    if (Dgv1.CurrentCell.ColumnIndex == 2 ||
                        Dgv1.CurrentCell.ColumnIndex == 3 ||
                        Dgv1.CurrentCell.ColumnIndex == 4 ||
                        Dgv1.CurrentCell.ColumnIndex == 5 || 
                        Dgv1.CurrentCell.ColumnIndex == 6)
                        tx1.KeyPress += new KeyPressEventHandler(tx1_KeyPress);
                }

                if (i_ButtonSelection == "G-G1")
                {
                    if (Dgv1.CurrentCell.ColumnIndex == 4 ||
                        Dgv1.CurrentCell.ColumnIndex == 5 ||
                        Dgv1.CurrentCell.ColumnIndex == 6)
                        tx1.KeyPress += new KeyPressEventHandler(tx1_KeyPress);
                }
                if (i_ButtonSelection == "H-H1")
                {
                    if (Dgv1.CurrentCell.ColumnIndex == 4)
                        tx1.KeyPress += new KeyPressEventHandler(tx1_KeyPress);
                }
                if (i_ButtonSelection == "I-I1")
                {
                    if (Dgv1.CurrentCell.ColumnIndex == 5 || Dgv1.CurrentCell.ColumnIndex == 6)
                        tx1.KeyPress += new KeyPressEventHandler(tx1_KeyPress);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Only characters that char.IsNumber accepts and backspace (character code 8) get through,
        /// so a decimal point, minus sign or space typed into a filtered column is dropped.
        /// </summary>
        private void tx1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// PanelGrid's visibility, not the sender, decides whether Dgv1 or Dgv2 is moved. Enter is
        /// marked handled so the grid does not drop to the next row, and the cursor moves right
        /// instead.
        /// </summary>
        private void Dgv1_KeyDown(object sender, KeyEventArgs e)
        {
            if (PanelGrid.Visible)
            {
                if (e.KeyCode == Keys.Return)
                {
                    e.Handled = true;
                    // The wrap point is the second-last column, so the last column is never
                    // reached by Enter; e.g. with 8 columns, Enter in column 6 jumps back to
                    // column 0 of the same row.
                    if (Dgv1.CurrentCell.ColumnIndex != ((Dgv1.ColumnCount) - 1) - 1)
                        Dgv1.CurrentCell = Dgv1[Dgv1.CurrentCell.ColumnIndex + 1, Dgv1.CurrentCell.RowIndex];
                    else
                        Dgv1.CurrentCell = Dgv1[0, Dgv1.CurrentCell.RowIndex];
                }
                else if (e.KeyCode == Keys.Delete)
                    Dgv1.Rows[Dgv1.CurrentCell.RowIndex].
                        Cells[Dgv1.CurrentCell.ColumnIndex].Value = "";
            }
            else
            {
                if (e.KeyCode == Keys.Return)
                {
                    e.Handled = true;
                    if (Dgv2.CurrentCell.ColumnIndex != ((Dgv2.ColumnCount) - 1) - 1)
                        Dgv2.CurrentCell = Dgv2[Dgv2.CurrentCell.ColumnIndex + 1, Dgv2.CurrentCell.RowIndex];
                    else
                        Dgv2.CurrentCell = Dgv2[0, Dgv2.CurrentCell.RowIndex];
                }
                else if (e.KeyCode == Keys.Delete)
                    Dgv2.Rows[Dgv2.CurrentCell.RowIndex].
                        Cells[Dgv2.CurrentCell.ColumnIndex].Value = "";
            }
        }

        /// <summary>
        /// Every validated cell reruns both calculations, so a lookup by name and the footer totals
        /// follow each edit; the row count check avoids working on an empty grid.
        /// </summary>
        private void Dgv1_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (Dgv1.Rows.Count > 0)
            {
                makeDetailCalc();
                MakeDataGridCalculation();
            }
        }

        /// <summary>
        /// Recomputes the footer totals of the section named by i_ButtonSelection. For C-C1 and
        /// D-D1 it first fills the current row from a database lookup on the name typed in it. Each
        /// total is kept as text and rebuilt by adding Fun.setValue of the text so far to
        /// Fun.setValue of the next cell, e.g. cells "100" and "250" give "100" then "350".
        /// </summary>
        private void makeDetailCalc()
        {
            try
            {
                string SSQL; DataTable dt1;

                if (i_ButtonSelection == "C-C1")
                {
                    dt1 = new DataTable();

                    // The lookup runs when the first cell is not empty or the second cell has any
                    // value; it reads Dgv1.CurrentRow, which throws if no row is current, and that
                    // exception ends up in the catch below.
                    if (Convert.ToString(Dgv1.CurrentRow.Cells[0].Value) != "" || Dgv1.CurrentRow.Cells[1].Value != null)
                    {
                        // This local string named Data hides the form's Data member until the end
                        // of this block.
                        String Data = Convert.ToString(Dgv1.CurrentRow.Cells["EmployerName"].Value);
                        SSQL = "SELECT TINNo,Address FROM EmployerMaster WHERE EmployerName=@EmployerName";

                        // The shared connection is opened only when closed and is not closed
                        // afterwards, so later lookups reuse it as it is.
                        if (Con.State == ConnectionState.Closed)
                            Con.Open();

                        Da = new SqlDataAdapter(SSQL, Con);
                        // The name is passed as a parameter, so quotes or other characters in it
                        // cannot change the SQL text.
                        Da.SelectCommand.Parameters.AddWithValue("@EmployerName", Data);
                        dt1.Clear();
                        Da.Fill(dt1);
                        // Only the first matching employer row is used; if no employer matches,
                        // the row's Address and TINNo cells keep what they had.
                        if (dt1.Rows.Count > 0)
                        {
                            if (Convert.ToString(dt1.Rows[0]["Address"].ToString() != "").Length > 0)
                                Dgv1.CurrentRow.Cells["Address"].Value = dt1.Rows[0]["Address"].ToString().Trim();
                            else
                                Dgv1.CurrentRow.Cells["Address"].Value = "";


                            if (Convert.ToString(dt1.Rows[0]["TINNo"].ToString() != "").Length > 0)
                                Dgv1.CurrentRow.Cells["TINNo"].Value = dt1.Rows[0]["TINNo"].ToString().Trim();
                            else
                                Dgv1.CurrentRow.Cells["TINNo"].Value = "";
                        }
                    }
                    SIPLtxtAmountTotal1.Text = "0";
                    // Column 4 of every row, including blank ones, feeds the single C-C1 total.
                    for (int i = 0; i < Dgv1.Rows.Count; i++)
                        SIPLtxtAmountTotal1.Text = (Fun.setValue(SIPLtxtAmountTotal1.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[4].Value))).ToString();
                }

                if (i_ButtonSelection == "D-D1")
                {
                    dt1 = new DataTable();

                    if (Convert.ToString(Dgv1.CurrentRow.Cells[0].Value) != "" || Dgv1.CurrentRow.Cells[1].Value != null)
                    {
                        // FormattedValue is used so a combo box cell gives the displayed
                        // contractor name that the query matches against.
                        String Data = Convert.ToString(Dgv1.CurrentRow.Cells["ContractorName"].FormattedValue);
                        SSQL = "SELECT VATRCNo FROM Contractor WHERE ContractorName=@ContractorName";

                        if (Con.State == ConnectionState.Closed)
                            Con.Open();

                        Da = new SqlDataAdapter(SSQL, Con);
                        Da.SelectCommand.Parameters.AddWithValue("@ContractorName", Data);
                        dt1.Clear();
                        Da.Fill(dt1);
                        if (dt1.Rows.Count > 0)
                        {
                            // The contractor's VATRCNo from the first matching row is written into
                            // the TINNo cell.
                            Dgv1.CurrentRow.Cells["TINNo"].Value = dt1.Rows[0]["VATRCNo"].ToString();
                        }
                    }
                    SIPLtxtAmountTotal1.Text = "0";
                    SIPLtxtAmountTotal2.Text = "0";
                    SIPLtxtAmountTotal3.Text = "0";
                    SIPLtxtAmountTotal4.Text = "0";
                    SIPLtxtAmountTotal5.Text = "0";

                    // Columns 2 to 6 map in order onto totals 1 to 5, the same columns the key
                    // filter limits to digits.
                    for (int i = 0; i < Dgv1.Rows.Count; i++)
                    {
                        SIPLtxtAmountTotal1.Text = (Fun.setValue(SIPLtxtAmountTotal1.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[2].Value))).ToString();
                        SIPLtxtAmountTotal2.Text = (Fun.setValue(SIPLtxtAmountTotal2.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[3].Value))).ToString();
                        SIPLtxtAmountTotal3.Text = (Fun.setValue(SIPLtxtAmountTotal3.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[4].Value))).ToString();
                        SIPLtxtAmountTotal4.Text = (Fun.setValue(SIPLtxtAmountTotal4.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[5].Value))).ToString();
                        SIPLtxtAmountTotal5.Text = (Fun.setValue(SIPLtxtAmountTotal5.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[6].Value))).ToString();

                    }
                }

                if (i_ButtonSelection == "G-G1")
                {
                    SIPLtxtAmountTotal1.Text = "0";
                    SIPLtxtAmountTotal2.Text = "0";

                    // G-G1 totals columns 5 and 6, although column 4 is also digit-only.
                    for (int i = 0; i < Dgv1.Rows.Count; i++)
                    {
                        SIPLtxtAmountTotal1.Text = (Fun.setValue(SIPLtxtAmountTotal1.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[5].Value))).ToString();
                        SIPLtxtAmountTotal2.Text = (Fun.setValue(SIPLtxtAmountTotal2.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[6].Value))).ToString();
                    }
                }

                if (i_ButtonSelection == "H-H1")
                {
                    SIPLtxtAmountTotal1.Text = "0";
                    SIPLtxtAmountTotal2.Text = "0";

                    // H-H1 totals columns 4 and 6; column 4 is the one limited to digits.
                    for (int i = 0; i < Dgv1.Rows.Count; i++)
                    {
                        SIPLtxtAmountTotal1.Text = (Fun.setValue(SIPLtxtAmountTotal1.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[4].Value))).ToString();
                        SIPLtxtAmountTotal2.Text = (Fun.setValue(SIPLtxtAmountTotal2.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[6].Value))).ToString();
                    }
                }
                if (i_ButtonSelection == "I-I1")
                {
                    SIPLtxtAmountTotal1.Text = "0";
                    SIPLtxtAmountTotal2.Text = "0";
                    SIPLtxtAmountTotal3.Text = "0";
                    SIPLtxtAmountTotal4.Text = "0";

                    // I-I1 totals columns 5, 6, 8 and 9, into boxes 1 to 4 in that order.
                    for (int i = 0; i < Dgv1.Rows.Count; i++)
                    {
                        SIPLtxtAmountTotal1.Text = (Fun.setValue(SIPLtxtAmountTotal1.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[5].Value))).ToString();
                        SIPLtxtAmountTotal2.Text = (Fun.setValue(SIPLtxtAmountTotal2.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[6].Value))).ToString();
                        SIPLtxtAmountTotal3.Text = (Fun.setValue(SIPLtxtAmountTotal3.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[8].Value))).ToString();
                        SIPLtxtAmountTotal4.Text = (Fun.setValue(SIPLtxtAmountTotal4.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[9].Value))).ToString();

                    }
                }

                if (i_ButtonSelection == "J-J1" || i_ButtonSelection == "J-J2")
                {
                    SIPLtxtAmount3.Text = "0";
                    SIPLtxtAmount5.Text = "0";
                    SIPLtxtAmount8.Text = "0";

                    for (int i = 0; i < Dgv2.Rows.Count; i++)
                    {
                        // Column 4 of each Dgv2 row is rebuilt as column 2 plus column 3 before
                        // the sums read it, e.g. 1000 and 125 give 1125, so whatever column 4 held
                        // before is replaced.
                        Dgv2.Rows[i].Cells[4].Value = Fun.setValue(Convert.ToString(Dgv2.Rows[i].Cells[2].Value)) + Fun.setValue(Convert.ToString(Dgv2.Rows[i].Cells[3].Value));

                        SIPLtxtAmount3.Text = (Fun.setValue(SIPLtxtAmount3.Text) + Fun.setValue(Convert.ToString(Dgv2.Rows[i].Cells[2].Value))).ToString();
                        SIPLtxtAmount5.Text = (Fun.setValue(SIPLtxtAmount5.Text) + Fun.setValue(Convert.ToString(Dgv2.Rows[i].Cells[3].Value))).ToString();
                        SIPLtxtAmount8.Text = (Fun.setValue(SIPLtxtAmount8.Text) + Fun.setValue(Convert.ToString(Dgv2.Rows[i].Cells[4].Value))).ToString();
                    }
                    // columnTotal runs after the three J sums are written, so it sees the
                    // refreshed box values.
                    columnTotal();
                }
            }
            catch (Exception er)
            {
                // Errors from the lookup or the sums are passed to Fun.RaiseError and leave any
                // totals not yet reached with their earlier text.
                Fun.RaiseError(er, "makeDetailCalc", "frmEreturnAnnx.cs");
            }
        }
    }
}
