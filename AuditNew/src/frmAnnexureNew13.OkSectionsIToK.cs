/*
 * Copies the annexure grids on this form into their backing DataTables when a dialog is confirmed,
 * and supports that step with TIN lookups, set-off particulars and the dialog OK and cancel
 * handlers. Except Ok_KK_1, each Ok_ method first walks its grid (Dgv1 or Dgv2) and stops at the
 * first row with missing required fields, showing a message and leaving every table untouched.
 * Only after all rows pass does it clear the target table and rebuild it from the grid rows that
 * hold data, stamping each row with frmPart1New13.Audit13newid. Ok_J and Ok_J6 also replace the
 * summary row for the current m_EntryType in rsAnnJDetails. Every method catches its own
 * exceptions and reports them in a message box rather than passing them to the caller.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using AuditNew.Interfaces;

namespace AuditNew
{
    public partial class frmAnnexureNew13 : Form, Itest
    {
        private void Ok_II_1()
        {
            DataRow tmp;
            string msg = "";
            try
            {
                // The counter is the form's field i, not a local, so after an early return it
                // still holds the index of the failing row. msg is emptied at the start of each
                // row, so the report names only that row's missing fields.
                for (i = 0; Dgv1.Rows.Count > i; i++)
                {
                    msg = "";
                    if (Fun.rowHasData(Dgv1, i))
                    {
                        // Rows whose first cell contains Remaining skip the required-field checks
                        // but are still copied below, as long as Fun.rowHasData accepts them.
                        if (!Dgv1.Rows[i].Cells[0].Value.ToString().Contains("Remaining"))
                        {
                            if (Convert.ToString(Dgv1.Rows[i].Cells[0].Value).Length == 0)
                            {
                                msg = msg + "Supplier \n";
                            }
                            if (Convert.ToString(Dgv1.Rows[i].Cells[2].Value).Length == 0)
                            {
                                msg = msg + "Cert. Type \n";
                            }
                            if (Convert.ToString(Dgv1.Rows[i].Cells[3].Value).Length == 0)
                            {
                                msg = msg + "Invoice No. \n";
                            }
                            if (Convert.ToString(Dgv1.Rows[i].Cells[4].Value).Length == 0)
                            {
                                msg = msg + "Invoice Date \n";
                            }
                        }
                    }
                    else
                    {
                        continue;
                    }

                    // Returning here, before the Clear calls below, keeps rsAnnI and rsAnnItmp
                    // exactly as they were whenever any row fails. The row number shown is
                    // one-based: grid index 2 is reported as row 3.
                    if (msg.Length > 0)
                    {
                        MessageBox.Show("Following Fields are required \n" + msg + " on row no " + (i + 1).ToString());
                        return;
                    }
                }
                // The table is cleared and rebuilt from the grid, so every confirm replaces the
                // earlier rows instead of adding to them. Rows that hold no data are skipped.
                rsAnnI.Clear();
                for (int i = 0; i < Dgv1.Rows.Count; i++)
                {
                    if (!Fun.rowHasData(Dgv1, i)) continue;
                    tmp = rsAnnI.NewRow();
                    // Apostrophes are stripped in the grid cell itself, so the cleaned name is
                    // what the user sees afterwards and what the second loop copies into
                    // rsAnnItmp.
                    Dgv1.Rows[i].Cells[0].Value = System.Text.RegularExpressions.Regex.Replace(Convert.ToString(Dgv1.Rows[i].Cells[0].Value), "'", "");
                    tmp["SupplierName"] = Convert.ToString(Dgv1.Rows[i].Cells[0].Value);
                    tmp["SupplierTIN"] = Convert.ToString(Dgv1.Rows[i].Cells[1].Value);
                    tmp["CertificateType"] = Convert.ToString(Dgv1.Rows[i].Cells[2].Value);
                    tmp["InvoiceNo"] = Convert.ToString(Dgv1.Rows[i].Cells[3].Value);
                    // A null date leaves InvoiceDate unset. Otherwise the value goes through
                    // Convert.ToDateTime and is stored as text in dd/MM/yyyy order. Text that is
                    // not a date throws, the catch shows the message, and rsAnnI then holds only
                    // the rows added before that row.
                    if (Dgv1.Rows[i].Cells[4].Value == null) { }
                    else
                        tmp["InvoiceDate"] = Convert.ToString(Convert.ToDateTime(Dgv1.Rows[i].Cells[4].Value).ToString("dd/MM/yyyy"));
                    if (Dgv1.Rows[i].Cells["TaxableAmount"].Value == DBNull.Value || Dgv1.Rows[i].Cells["TaxableAmount"].Value == null) tmp["TaxableAmount"] = 0;
                    else if (Dgv1.Rows[i].Cells["TaxableAmount"].Value.ToString() == "") tmp["TaxableAmount"] = 0;
                    else tmp["TaxableAmount"] = Convert.ToDouble(Dgv1.Rows[i].Cells[5].Value);

                    if (Dgv1.Rows[i].Cells["TaxAmount"].Value == DBNull.Value || Dgv1.Rows[i].Cells["TaxAmount"].Value == null) tmp["TaxAmount"] = 0;
                    else if (Dgv1.Rows[i].Cells["TaxAmount"].Value.ToString() == "") tmp["TaxAmount"] = 0;
                    else tmp["TaxAmount"] = Convert.ToDouble(Dgv1.Rows[i].Cells[6].Value);

                    if (Dgv1.Rows[i].Cells["Taxrate"].Value == DBNull.Value || Dgv1.Rows[i].Cells["Taxrate"].Value == null) tmp["Taxrate"] = 0;
                    else if (Dgv1.Rows[i].Cells["Taxrate"].Value.ToString() == "") tmp["Taxrate"] = 0;
                    else tmp["Taxrate"] = Convert.ToDouble(Dgv1.Rows[i].Cells[7].Value);

                    if (Dgv1.Rows[i].Cells["TaxAmountCo8"].Value == DBNull.Value || Dgv1.Rows[i].Cells["TaxAmountCo8"].Value == null) tmp["TaxAmountCo8"] = 0;
                    else if (Dgv1.Rows[i].Cells["TaxAmountCo8"].Value.ToString() == "") tmp["TaxAmountCo8"] = 0;
                    else
                        tmp["TaxAmountCo8"] = Convert.ToDouble(Dgv1.Rows[i].Cells[8].Value);

                    if (Dgv1.Rows[i].Cells["DifferentialTax"].Value == DBNull.Value || Dgv1.Rows[i].Cells["DifferentialTax"].Value == null) Dgv1.Rows[i].Cells["DifferentialTax"].Value = 0;
                    else if (Dgv1.Rows[i].Cells["DifferentialTax"].Value.ToString() == "") tmp["DifferentialTax"] = 0;
                    else tmp["DifferentialTax"] = Convert.ToDouble(Dgv1.Rows[i].Cells[9].Value);

                    // Every copied row carries the audit id currently held in
                    // frmPart1New13.Audit13newid.
                    tmp["AuditID"] = frmPart1New13.Audit13newid;
                    rsAnnI.Rows.Add(tmp);
                }
                // rsAnnItmp gets a second copy built the same way from the same grid rows, with
                // the apostrophe stripping already applied by the first loop. Both tables
                // therefore end with the same number of rows.
                rsAnnItmp.Clear();
                for (int i = 0; i < Dgv1.Rows.Count; i++)
                {
                    if (!Fun.rowHasData(Dgv1, i)) continue;
                    tmp = rsAnnItmp.NewRow();
                    tmp["SupplierName"] = Convert.ToString(Dgv1.Rows[i].Cells[0].Value);
                    tmp["SupplierTIN"] = Convert.ToString(Dgv1.Rows[i].Cells[1].Value);
                    tmp["CertificateType"] = Convert.ToString(Dgv1.Rows[i].Cells[2].Value);
                    tmp["InvoiceNo"] = Convert.ToString(Dgv1.Rows[i].Cells[3].Value);
                    if (Dgv1.Rows[i].Cells[4].Value == null) { }
                    else
                        tmp["InvoiceDate"] = Convert.ToString(Convert.ToDateTime(Dgv1.Rows[i].Cells[4].Value).ToString("dd/MM/yyyy"));
                    if (Dgv1.Rows[i].Cells["TaxableAmount"].Value == DBNull.Value || Dgv1.Rows[i].Cells["TaxableAmount"].Value == null) tmp["TaxableAmount"] = 0;
                    else if (Dgv1.Rows[i].Cells["TaxableAmount"].Value.ToString() == "") tmp["TaxableAmount"] = 0;
                    else tmp["TaxableAmount"] = Convert.ToDouble(Dgv1.Rows[i].Cells[5].Value);

                    if (Dgv1.Rows[i].Cells["TaxAmount"].Value == DBNull.Value || Dgv1.Rows[i].Cells["TaxAmount"].Value == null) tmp["TaxAmount"] = 0;
                    else if (Dgv1.Rows[i].Cells["TaxAmount"].Value.ToString() == "") tmp["TaxAmount"] = 0;
                    else tmp["TaxAmount"] = Convert.ToDouble(Dgv1.Rows[i].Cells[6].Value);

                    if (Dgv1.Rows[i].Cells["Taxrate"].Value == DBNull.Value || Dgv1.Rows[i].Cells["Taxrate"].Value == null) tmp["Taxrate"] = 0;
                    else if (Dgv1.Rows[i].Cells["Taxrate"].Value.ToString() == "") tmp["Taxrate"] = 0;
                    else tmp["Taxrate"] = Convert.ToDouble(Dgv1.Rows[i].Cells[7].Value);

                    if (Dgv1.Rows[i].Cells["TaxAmountCo8"].Value == DBNull.Value || Dgv1.Rows[i].Cells["TaxAmountCo8"].Value == null) tmp["TaxAmountCo8"] = 0;
                    else if (Dgv1.Rows[i].Cells["TaxAmountCo8"].Value.ToString() == "") tmp["TaxAmountCo8"] = 0;
                    else
                        tmp["TaxAmountCo8"] = Convert.ToDouble(Dgv1.Rows[i].Cells[8].Value);

                    if (Dgv1.Rows[i].Cells["DifferentialTax"].Value == DBNull.Value || Dgv1.Rows[i].Cells["DifferentialTax"].Value == null) Dgv1.Rows[i].Cells["DifferentialTax"].Value = 0;
                    else if (Dgv1.Rows[i].Cells["DifferentialTax"].Value.ToString() == "") tmp["DifferentialTax"] = 0;
                    else tmp["DifferentialTax"] = Convert.ToDouble(Dgv1.Rows[i].Cells[9].Value);

                    tmp["AuditID"] = frmPart1New13.Audit13newid;
                    rsAnnItmp.Rows.Add(tmp);
                }

                // The four footer totals are copied only after both tables are rebuilt, so a
                // failed validation leaves these boxes unchanged as well.
                dbtxt_20.Text = txtAmountTotal.Text;
                dbtxt_21.Text = txtInterestTotal.Text;
                dbtxt_22.Text = txtInterestPaid.Text;
                dbtxt_23.Text = txtAmt1.Text;
                // Hiding PanelGrid and enabling fraMain returns control to the main frame. PanelE6
                // and PanelJ are not touched here, unlike in the J methods.
                PanelGrid.Visible = false;
                fraMain.Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {

            }
        }
        /// <summary>
        /// Validates Dgv2 and, for the J-J1 or J-J2 selection, rebuilds rsAnnexureJ1 or
        /// rsAnnexureJ2 from it. For any selection it then replaces the rsAnnJDetails summary row
        /// for the current m_EntryType with the values of txtAmount1, txtAmount4 and txtAmount2.
        /// </summary>
        private void Ok_J()
        {
            DataRow drow;
            string msg = "";
            try
            {
                // msg is not emptied per row, but the first non-empty message returns at once, so
                // the report still covers a single row. The Remaining check and the TIN check both
                // read cell 1.
                for (i = 0; Dgv2.Rows.Count > i; i++)
                {
                    if (Fun.rowHasData(Dgv2, i))
                    {
                        if (!Convert.ToString(Dgv2.Rows[i].Cells[1].Value).Contains("Remaining"))
                        {
                            if (Convert.ToString(Dgv2.Rows[i].Cells[1].Value).Length == 0)
                            {
                                msg = msg + "Tin Vat \n";
                            }
                            if (Convert.ToString(Dgv2.Rows[i].Cells[2].Value).Length == 0)
                            {
                                msg = msg + "     Net Amount \n";
                            }
                            if (Convert.ToString(Dgv2.Rows[i].Cells[3].Value).Length == 0)
                            {
                                msg = msg + "     Vat Amount \n";
                            }
                        }
                    }
                    if (msg.Length > 0)
                    {
                        MessageBox.Show("Following Fields are required \n" + msg + " on row no " + (i + 1));
                        return;
                    }
                }
                // The invalid-TIN flag blocks the copy before the table is cleared, so the earlier
                // J1 rows survive. The flag is set back to false only after a successful rebuild.
                if (i_ButtonSelection == "J-J1")
                {
                    if (flgchktin)
                    {
                        MessageBox.Show("Please correct invalid tin numbers.");
                        return;
                    }
                    // Emptying the table before the rebuild makes a second confirm replace the J1
                    // rows rather than append to them.
                    rsAnnexureJ1.Rows.Clear();
                    for (int i = 0; i < Dgv2.Rows.Count; i++)
                    {
                        if (Fun.rowHasData(Dgv2, i))
                        {
                            drow = rsAnnexureJ1.NewRow();
                            drow["tinvat"] = Convert.ToString(Dgv2.Rows[i].Cells["tinvat"].Value);
                            // Amounts go through Convert.ToDecimal; DBNull or empty text becomes
                            // 0.
                            if (Dgv2.Rows[i].Cells["netamount"].Value == DBNull.Value) drow["netamount"] = 0;
                            else if (Dgv2.Rows[i].Cells["netamount"].Value.ToString() == "") drow["netamount"] = 0;
                            else drow["netamount"] = Convert.ToDecimal(Dgv2.Rows[i].Cells["netamount"].Value);

                            if (Dgv2.Rows[i].Cells["vatamount"].Value == DBNull.Value) drow["vatamount"] = 0;
                            else if (Dgv2.Rows[i].Cells["vatamount"].Value.ToString() == "") drow["vatamount"] = 0;
                            else drow["vatamount"] = Convert.ToDecimal(Dgv2.Rows[i].Cells["vatamount"].Value);

                            if (Dgv2.Rows[i].Cells["GrossTotal"].Value == DBNull.Value) drow["GrossTotal"] = 0;
                            else if (Dgv2.Rows[i].Cells["GrossTotal"].Value.ToString() == "") drow["GrossTotal"] = 0;
                            else drow["GrossTotal"] = Convert.ToDecimal(Dgv2.Rows[i].Cells["GrossTotal"].Value);
                            drow["AuditID"] = frmPart1New13.Audit13newid;
                            rsAnnexureJ1.Rows.Add(drow);
                        }
                    }
                    flgchktin = false;
                }
                // J-J2 follows the same steps as J-J1 but targets rsAnnexureJ2. i_ButtonSelection
                // cannot equal both values, so at most one detail table changes per call.
                if (i_ButtonSelection == "J-J2")
                {
                    if (flgchktin)
                    {
                        MessageBox.Show("Please correct invalid tin numbers.");
                        return;
                    }
                    rsAnnexureJ2.Rows.Clear();

                    for (int i = 0; i < Dgv2.Rows.Count; i++)
                    {
                        if (Fun.rowHasData(Dgv2, i))
                        {
                            drow = rsAnnexureJ2.NewRow();
                            drow["tinvat"] = Convert.ToString(Dgv2.Rows[i].Cells["tinvat"].Value);

                            if (Dgv2.Rows[i].Cells["netamount"].Value == DBNull.Value) drow["netamount"] = 0;
                            else if (Dgv2.Rows[i].Cells["netamount"].Value.ToString() == "") drow["netamount"] = 0;
                            else drow["netamount"] = Convert.ToDecimal(Dgv2.Rows[i].Cells["netamount"].Value);

                            if (Dgv2.Rows[i].Cells["vatamount"].Value == DBNull.Value) drow["vatamount"] = 0;
                            else if (Dgv2.Rows[i].Cells["vatamount"].Value.ToString() == "") drow["vatamount"] = 0;
                            else drow["vatamount"] = Convert.ToDecimal(Dgv2.Rows[i].Cells["vatamount"].Value);

                            if (Dgv2.Rows[i].Cells["GrossTotal"].Value == DBNull.Value) drow["GrossTotal"] = 0;
                            else if (Dgv2.Rows[i].Cells["GrossTotal"].Value.ToString() == "") drow["GrossTotal"] = 0;
                            else drow["GrossTotal"] = Convert.ToDecimal(Dgv2.Rows[i].Cells["GrossTotal"].Value);
                            drow["AuditID"] = frmPart1New13.Audit13newid;
                            rsAnnexureJ2.Rows.Add(drow);
                        }
                    }
                    flgchktin = false;
                }
                // Removes every summary row flagged with the current entry type. AcceptChanges
                // right after Delete drops the row at once and shifts the rows behind it, so i is
                // set to -1 and the increment restarts the scan at index 0. For flags A, B, A and
                // entry type A: index 0 goes, leaving B, A; the rescan deletes the A now at index
                // 1, leaving B. AcceptChanges also commits every other pending change in the
                // table, so rows added earlier no longer count as Added.
                for (int i = 0; i < rsAnnJDetails.Rows.Count; i++)
                {
                    if (m_EntryType == rsAnnJDetails.Rows[i]["AnnejFlag"].ToString().Trim())
                    {
                        rsAnnJDetails.Rows[i].Delete();
                        rsAnnJDetails.AcceptChanges();
                        i = -1;
                    }
                }
                // One new summary row replaces the removed ones, so repeated confirms do not pile
                // up rows for the same entry type.
                drow = rsAnnJDetails.NewRow();
                drow["NetAmount"] = Fun.setValue(txtAmount1.Text);
                drow["VATAmount"] = Fun.setValue(txtAmount4.Text);
                drow["GrossNetAmount"] = Fun.setValue(txtAmount2.Text);
                drow["AnnejFlag"] = m_EntryType;
                drow["AuditID"] = frmPart1New13.Audit13newid;
                rsAnnJDetails.Rows.Add(drow);
                // The grid, E6 and J panels are all hidden whichever selection ran.
                PanelGrid.Visible = false;
                PanelE6.Visible = false;
                PanelJ.Visible = false;
                fraMain.Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {

            }
        }
        /// <summary>
        /// Rebuilds rsAnnexureJ5 from Dgv2 after checking that each data row outside the Remaining
        /// rows has Particulars in cell 0. Unlike Ok_J and Ok_J6 it leaves rsAnnJDetails untouched.
        /// </summary>
        private void Ok_J5()
        {
            DataRow tmp;
            string msg = "";
            try
            {
                // As in Ok_J, msg is not emptied per row, but the first failing row returns at
                // once.
                for (i = 0; Dgv2.Rows.Count > i; i++)
                {
                    if (Fun.rowHasData(Dgv2, i))
                    {
                        if (!Convert.ToString(Dgv2.Rows[i].Cells[0].Value).Contains("Remaining"))
                        {
                            if (Convert.ToString(Dgv2.Rows[i].Cells[0].Value).Length == 0)
                            {
                                msg = msg + "Particulars \n";
                            }
                        }
                    }
                    if (msg.Length > 0)
                    {
                        MessageBox.Show("Following Fields are required \n" + msg + " on row no " + (i + 1));
                        return;
                    }
                }
                // The table is emptied first, so each confirm replaces the J5 rows.
                rsAnnexureJ5.Rows.Clear();
                for (int i = 0; i < Dgv2.Rows.Count; i++)
                {
                    if (Fun.rowHasData(Dgv2, i))
                    {
                        tmp = rsAnnexureJ5.NewRow();
                        tmp["CustName"] = Convert.ToString(Dgv2.Rows[i].Cells["CustName"].Value);
                        tmp["tinvat"] = Convert.ToString(Dgv2.Rows[i].Cells["tinvat"].Value);
                        tmp["TransType"] = Convert.ToString(Dgv2.Rows[i].Cells["TransType"].Value);
                        // GrossTotal is the only numeric column here. DBNull or empty text becomes
                        // 0, and any other value goes through Convert.ToDecimal.
                        if (Dgv2.Rows[i].Cells["GrossTotal"].Value == DBNull.Value) tmp["GrossTotal"] = 0;
                        else if (Dgv2.Rows[i].Cells["GrossTotal"].Value.ToString() == "") tmp["GrossTotal"] = 0;
                        else tmp["GrossTotal"] = Convert.ToDecimal(Dgv2.Rows[i].Cells["GrossTotal"].Value);
                        tmp["MajorCommd"] = Convert.ToString(Dgv2.Rows[i].Cells["MajorCommd"].Value);
                        tmp["AuditID"] = frmPart1New13.Audit13newid;
                        rsAnnexureJ5.Rows.Add(tmp);
                    }
                }
                PanelGrid.Visible = false;
                PanelE6.Visible = false;
                PanelJ.Visible = false;
                fraMain.Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {

            }
        }
        /// <summary>
        /// Checks that each data row in Dgv2 has Trans Type, Purchase Cost and Gross Total (cells 2
        /// to 4), then rebuilds rsAnnexureJ6. Afterwards it replaces the rsAnnJDetails summary row
        /// for m_EntryType.
        /// </summary>
        private void Ok_J6()
        {
            DataRow tmp;
            string msg = "";
            try
            {
                for (i = 0; Dgv2.Rows.Count > i; i++)
                {
                    // Unlike Ok_J and Ok_J5, msg is emptied for every row.
                    msg = "";
                    if (Fun.rowHasData(Dgv2, i))
                    {
                        if (!Convert.ToString(Dgv2.Rows[i].Cells[0].Value).Contains("Remaining"))
                        {
                            if (Convert.ToString(Dgv2.Rows[i].Cells[2].Value).Length == 0)
                            {
                                msg = msg + "Trans Type \n";
                            }
                            if (Convert.ToString(Dgv2.Rows[i].Cells[3].Value).Length == 0)
                            {
                                msg = msg + "Purchase Cost \n";
                            }
                            if (Convert.ToString(Dgv2.Rows[i].Cells[4].Value).Length == 0)
                            {
                                msg = msg + "Gross Total \n";
                            }
                        }
                    }

                    if (msg.Length > 0)
                    {
                        MessageBox.Show("Following Fields are required \n" + msg + " on row no " + (i + 1));
                        return;
                    }

                }
                rsAnnexureJ6.Rows.Clear();
                for (int i = 0; i < Dgv2.Rows.Count; i++)
                {
                    if (Fun.rowHasData(Dgv2, i))
                    {
                        tmp = rsAnnexureJ6.NewRow();
                        tmp["SupplierName"] = Convert.ToString(Dgv2.Rows[i].Cells["SupplierName"].Value);
                        tmp["tinvat"] = Convert.ToString(Dgv2.Rows[i].Cells["tinvat"].Value);
                        tmp["TransType"] = Convert.ToString(Dgv2.Rows[i].Cells["TransType"].Value);
                        // PurchaseCost treats null like DBNull and stores 0. GrossTotal below
                        // tests only for DBNull and empty text.
                        if (Dgv2.Rows[i].Cells["PurchaseCost"].Value == DBNull.Value || Dgv2.Rows[i].Cells["PurchaseCost"].Value == null) tmp["PurchaseCost"] = 0;
                        else if (Dgv2.Rows[i].Cells["PurchaseCost"].Value.ToString() == "") tmp["PurchaseCost"] = 0;
                        else tmp["PurchaseCost"] = Convert.ToDecimal(Dgv2.Rows[i].Cells["PurchaseCost"].Value);
                        if (Dgv2.Rows[i].Cells["GrossTotal"].Value == DBNull.Value) tmp["GrossTotal"] = 0;
                        else if (Dgv2.Rows[i].Cells["GrossTotal"].Value.ToString() == "") tmp["GrossTotal"] = 0;
                        else tmp["GrossTotal"] = Convert.ToDecimal(Dgv2.Rows[i].Cells["GrossTotal"].Value);
                        tmp["AuditID"] = frmPart1New13.Audit13newid;
                        rsAnnexureJ6.Rows.Add(tmp);
                    }
                }
                // Same removal as in Ok_J. A Delete followed by AcceptChanges shifts the later
                // rows down, so i is set back to -1 to rescan from the start.
                for (int i = 0; i < rsAnnJDetails.Rows.Count; i++)
                {
                    if (m_EntryType == rsAnnJDetails.Rows[i]["AnnejFlag"].ToString().Trim())
                    {
                        rsAnnJDetails.Rows[i].Delete();
                        rsAnnJDetails.AcceptChanges();
                        i = -1;
                    }
                }
                // This section records only a gross figure. NetAmount and VATAmount are written
                // from the literal "0" through Fun.setValue, and GrossNetAmount comes from
                // txtAmount7.
                tmp = rsAnnJDetails.NewRow();
                tmp["NetAmount"] = Fun.setValue("0");
                tmp["VATAmount"] = Fun.setValue("0");
                tmp["GrossNetAmount"] = Fun.setValue(txtAmount7.Text);
                tmp["AnnejFlag"] = m_EntryType;
                tmp["AuditID"] = frmPart1New13.Audit13newid;
                rsAnnJDetails.Rows.Add(tmp);
                PanelGrid.Visible = false;
                PanelE6.Visible = false;
                PanelJ.Visible = false;
                fraMain.Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {

            }
        }
        /// <summary>
        /// Rebuilds rsAnnK from every Dgv1 row without validation and without the rowHasData
        /// filter, so empty grid rows are copied as well.
        /// </summary>
        private void Ok_KK_1()
        {
            try
            {
                // Clearing first makes each confirm replace the K rows.
                rsAnnK.Clear();
                DataRow tmp;
                for (int i = 0; i < Dgv1.Rows.Count; i++)
                {
                    tmp = rsAnnK.NewRow();
                    // An empty first cell is stored as a single dot, so Colomn1 is set on every
                    // row. Empty cells in the other five columns leave their columns unset rather
                    // than writing empty text.
                    if (Convert.ToString(Dgv1.Rows[i].Cells[0].Value) != "")
                    {
                        tmp["Colomn1"] = Convert.ToString(Dgv1.Rows[i].Cells[0].Value);
                    }
                    else
                    {
                        tmp["Colomn1"] = ".";
                    }
                    if (Convert.ToString(Dgv1.Rows[i].Cells[1].Value) != "")
                    {
                        tmp["Colomn2"] = Convert.ToString(Dgv1.Rows[i].Cells[1].Value);
                    }
                    if (Convert.ToString(Dgv1.Rows[i].Cells[2].Value) != "")
                    {
                        tmp["Colomn3"] = Convert.ToString(Dgv1.Rows[i].Cells[2].Value);
                    }
                    if (Convert.ToString(Dgv1.Rows[i].Cells[3].Value) != "")
                    {
                        tmp["Colomn4"] = Convert.ToString(Dgv1.Rows[i].Cells[3].Value);
                    }
                    if (Convert.ToString(Dgv1.Rows[i].Cells[4].Value) != "")
                    {
                        tmp["Colomn5"] = Convert.ToString(Dgv1.Rows[i].Cells[4].Value);
                    }
                    if (Convert.ToString(Dgv1.Rows[i].Cells[5].Value) != "")
                    {
                        tmp["Colomn6"] = Convert.ToString(Dgv1.Rows[i].Cells[5].Value);
                    }
                    tmp["AuditID"] = frmPart1New13.Audit13newid;
                    rsAnnK.Rows.Add(tmp);
                }
                PanelGrid.Visible = false;
                fraMain.Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Returns the TINVAT of the first Supplier row whose SupplierName equals str. It returns
        /// empty text when str is empty, when no row matches or when the query fails. The name is
        /// bound as a parameter, so quotes in it do not change the SQL text. Each call replaces the
        /// form's shared Da and Ds objects.
        /// </summary>
        private string GetSupplierTIN(string str)
        {
            DataTable dt = new DataTable();
            string tmp = "";
            try
            {
                if (str != "")
                {
                    Da = new SqlDataAdapter("SELECT TINVAT FROM Supplier WHERE SupplierName=@SupplierName", Con);
                    Da.SelectCommand.Parameters.AddWithValue("@SupplierName", str);
                    Ds = new DataSet();
                    Da.Fill(Ds, "rs");
                    dt = Ds.Tables["rs"];
                    if (dt.Rows.Count > 0)
                    {
                        // Only the first row is used when several suppliers share a name.
                        tmp = Convert.ToString(dt.Rows[0]["TINVAT"]);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {

            }
            // On an exception the message is shown and the empty default is returned, so callers
            // see the same result as for a missing supplier.
            return tmp;
        }
        /// <summary>
        /// Returns tin unchanged when it is not empty. Only an empty tin triggers a lookup of
        /// VATRCNo for the named contractor, taking the first matching row. A null tin is not equal
        /// to empty text, so it comes back as null without a query.
        /// </summary>
        private string GetTINNo(string ContractorName, string tin)
        {
            DataTable dt = new DataTable();
            DataTable dt1 = new DataTable();
            int j = 0;
            try
            {
                if (tin == "")
                {
                    string str = "SELECT VATRCNo  FROM Contractor WHERE contractorname=@ContractorName";
                    Da = new SqlDataAdapter(str, Con);
                    // A null name is sent as DBNull. Under standard SQL null rules the equality
                    // test then matches no row, and the empty tin is returned.
                    Da.SelectCommand.Parameters.AddWithValue("@ContractorName", (object)ContractorName ?? DBNull.Value);
                    Ds = new DataSet();
                    Da.Fill(Ds, "rs");
                    dt = Ds.Tables["rs"];
                    if (dt.Rows.Count > 0)
                    {
                        tin = Convert.ToString(dt.Rows[0]["VATRCNo"]);
                    }
                }
            }
            catch (Exception ex)
            {
                // On failure the message is shown and tin is returned as it was passed in.
                MessageBox.Show(ex.Message);
            }
            finally
            {

            }
            return tin;
        }
        /// <summary>
        /// Fills the description in column 1 of Dgv1 from the section code in column 0. It uses one
        /// code table for E-E2 and another for E-E4, and any other selection changes nothing.
        /// </summary>
        private void setoffParticulars()
        {
            string TransType = "";
            try
            {
                if (i_ButtonSelection == "E-E2")
                {
                    // The form's field i is the counter. Codes are matched exactly and
                    // case-sensitively, so 54(A), or a code with spaces around it, falls through
                    // to default and leaves column 1 as it was. For example, a row with 54(b) in
                    // column 0 gets Motor Spirit in column 1.
                    for (i = 0; i < Dgv1.Rows.Count; i++)
                    {
                        TransType = Convert.ToString(Dgv1.Rows[i].Cells[0].Value);
                        switch (TransType)
                        {
                            case "54(a)":
                                Dgv1.Rows[i].Cells[1].Value = "Passenger Vehicles & Parts";
                                break;

                            case "54(b)":
                                Dgv1.Rows[i].Cells[1].Value = "Motor Spirit";
                                break;

                            case "54(c)":
                                Dgv1.Rows[i].Cells[1].Value = "Crude oil Used For Refining";
                                break;

                            case "54(d)":
                                Dgv1.Rows[i].Cells[1].Value = "Dealer Principally engaged in job work";
                                break;

                            case "54(e)":
                                Dgv1.Rows[i].Cells[1].Value = "Purchases by PSI Dealer";
                                break;
                            case "54(f)":
                                Dgv1.Rows[i].Cells[1].Value = "Intangible Goods [Not eligible]";
                                break;
                            case "54(g)":
                                Dgv1.Rows[i].Cells[1].Value = "Works contract results in immovable property other than plant and machinery";
                                break;
                            case "54(h)":
                                Dgv1.Rows[i].Cells[1].Value = "Errection of immovable property other than plant and machinery";
                                break;
                            case "54(i)":
                                Dgv1.Rows[i].Cells[1].Value = "Liquor Dealer opting for Composition";
                                break;
                            case "54(j)":
                                Dgv1.Rows[i].Cells[1].Value = "Purchases by Mandap Keeper under Composition";
                                break;
                            case "54(k)":
                                Dgv1.Rows[i].Cells[1].Value = "Purchase of Capital Assets by Hotelier which donot pertain to Service of food";
                                break;
                            case "54No":
                                Dgv1.Rows[i].Cells[1].Value = "Purchases of the taxable goods from registered dealers on which set-off is not claimed";
                                break;
                            default:
                                break;
                        }
                    }
                }
                // i_ButtonSelection cannot equal both values, so at most one of the two passes
                // runs per call. Here 53(7), 53(7)(A) and 53(7)(B) are separate exact keys, each
                // with its own text.
                if (i_ButtonSelection == "E-E4")
                {
                    for (i = 0; i < Dgv1.Rows.Count; i++)
                    {
                        TransType = Convert.ToString(Dgv1.Rows[i].Cells[0].Value);
                        switch (TransType)
                        {
                            case "53(1)":
                                Dgv1.Rows[i].Cells[1].Value = "Fuel";
                                break;
                            case "53(1A)":
                                Dgv1.Rows[i].Cells[1].Value = "Natural Gas";
                                break;
                            case "53(2)":
                                Dgv1.Rows[i].Cells[1].Value = "Tax Free Goods";
                                break;
                            case "53(3)(a)":
                                Dgv1.Rows[i].Cells[1].Value = "Branch Transfer";
                                break;
                            case "53(3)(b)":
                                Dgv1.Rows[i].Cells[1].Value = "Branch Transfer (D Schedule Goods)";
                                break;
                            case "53(4)":
                                Dgv1.Rows[i].Cells[1].Value = "WC Composition";
                                break;
                            case "53(5)":
                                Dgv1.Rows[i].Cells[1].Value = "Business Discontinued";
                                break;
                            case "53(6)(a)":
                                Dgv1.Rows[i].Cells[1].Value = "Restaurent Not corresponding Purchase";
                                break;
                            case "53(6)(b)":
                                Dgv1.Rows[i].Cells[1].Value = "Sales Less than 50% of Gross Receipts";
                                break;
                            case "53(7)":
                                Dgv1.Rows[i].Cells[1].Value = "Liquor MRP";
                                break;
                            case "53(7)(A)":
                                Dgv1.Rows[i].Cells[1].Value = "Office eqipment,furniture or fixtures";
                                break;
                            case "53(7)(B)":
                                Dgv1.Rows[i].Cells[1].Value = "Generation,Transmission or Distribution of Electricity";
                                break;
                            case "53(10)":
                                Dgv1.Rows[i].Cells[1].Value = "Processing of textiles";
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {

            }
        }
        #region dialog box cancel button events
        /// <summary>
        /// Asks for confirmation, and answering No leaves the dialog open as it is. On Yes it
        /// re-enables the MDI parent's toolbars, restores scrolling on panel1, hides the three
        /// dialog panels and re-enables fraMain. It copies nothing from the grid, so the backing
        /// tables keep what the last successful Ok_ call stored.
        /// </summary>
        private void btnECancel_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("Are you sure you want to cancel the changes you have made", "RenbeVan's MVAT Computation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                }
                else
                {
                    // The cast needs the MDI parent to be an MDIMain. Otherwise it throws and the
                    // catch only shows the message, so the panels stay open.
                    MDIMain tmp = (MDIMain)MdiParent;
                    tmp.toolStrip.Enabled = true;
                    tmp.toolStrip1.Enabled = true;
                    panel1.AutoScroll = true;
                    PanelGrid.Visible = false;
                    PanelE6.Visible = false;
                    PanelJ.Visible = false;
                    fraMain.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);

            }
            finally { }
        }
        #endregion
        #region Dialog box OK button events
        /// <summary>
        /// Replaces the contents of rsAnnSection7 with one row holding the reason typed in
        /// txtRichBox and the audit id. It then re-enables the MDI parent's toolbars and closes the
        /// grid and E6 panels. PanelJ is not hidden here, unlike in the cancel handler.
        /// </summary>
        private void btnEOk_Click(object sender, EventArgs e)
        {
            try
            {
                // Clearing first leaves a single reason row after each confirm. An empty text box
                // still stores a row, with empty text as the reason.
                if (rsAnnSection7.Rows.Count > 0) rsAnnSection7.Clear();
                DataRow drow = rsAnnSection7.NewRow();
                drow["AuditID"] = frmPart1New13.Audit13newid;
                drow["Reason"] = Convert.ToString(txtRichBox.Text);
                rsAnnSection7.Rows.Add(drow);

                MDIMain tmp = (MDIMain)MdiParent;
                tmp.toolStrip.Enabled = true;
                tmp.toolStrip1.Enabled = true;
                panel1.AutoScroll = true;
                PanelGrid.Visible = false;
                PanelE6.Visible = false;
                fraMain.Enabled = true;
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);

            }
            finally
            {

            }
        }
        #endregion
    }
}
