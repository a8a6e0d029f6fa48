/*
 * Commits several annexure grids into their DataTables and resolves supplier IDs. Each OK handler
 * walks the rows of the shared Dgv1 grid and stops at the first row that fails its required-cell
 * checks. It then clears its target table and copies every row that has data into it, turning null
 * or empty numeric cells into 0 and stamping each row with frmPart1New13.Audit13newid. After a
 * full copy, each handler hides PanelGrid and re-enables fraMain; the G and H handlers also copy
 * the two total boxes into form text boxes. All handlers use the form field i as the validation
 * counter. GetSupplierID looks a supplier up by name through the shared Con connection, rewrites
 * its stored TIN when it differs, or inserts the supplier and looks it up again.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Mvat_Computation;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
//d = datatable to have Rows
//dgv1 = datagridview to refer the location of specific cells

namespace AuditNew
{
    public partial class frmAnnexureNew13 : System.Windows.Forms.Form, AuditNew.Interfaces.Itest
    {
        #region SET-OFF CLAIMED - to Fetch grid
        /// <summary>
        /// Commits the set-off grid into rsAnnSection4. A row with data must have its cells at
        /// positions 0, 2 and 3 filled; otherwise a message names the missing fields and the method
        /// returns with the panel still open and the table untouched.
        /// </summary>
        private void Ok_EE_4()
        {
            DataRow Drow;
            int ub, k;

            // Errmsg is never reset between rows, but only one row is ever reported, because the
            // method returns as soon as Errmsg holds any text.
            String Errmsg = "";

            try
            {
                // i is a form-level field, not a local, so after a successful pass this loop
                // leaves it at Dgv1.Rows.Count.
                i = 0;

                for (i = 0; Dgv1.Rows.Count > i; i++)
                {

                    // Rows where Fun.rowHasData is false are not checked here, and the copy loop
                    // below skips them too, so they never reach the table.
                    if (Fun.rowHasData(Dgv1, i))
                    {
                        if (Convert.ToString(Dgv1.Rows[i].Cells[0].Value).Length == 0)
                        {
                            Errmsg = Errmsg + " set-off \n";
                        }
                        if (Convert.ToString(Dgv1.Rows[i].Cells[2].Value).Length == 0)
                        {
                            Errmsg = Errmsg + " Net Amount \n";
                        }
                        if (Convert.ToString(Dgv1.Rows[i].Cells[3].Value).Length == 0)
                        {
                            Errmsg = Errmsg + " Tax Amount \n";
                        }
                    }
                    if (Errmsg.Length > 0)
                    {
                        // The row number shown is the zero-based grid index, so a missing field in
                        // the first grid row reads "on row no 0".
                        MessageBox.Show("Following Fields are required \n" + Errmsg + " on row no " + i);
                        return;
                    }

                }


                // The table is emptied only after every row has passed validation, so a failed
                // validation keeps the previously committed rows. On success the table is rebuilt
                // from scratch, not merged.
                rsAnnSection4.Rows.Clear();
                for (k = 0; k < Dgv1.Rows.Count; k++)
                {
                    if (Fun.rowHasData(Dgv1, k))
                    {
                        Drow = rsAnnSection4.NewRow();
                        // Validation checks cells by position (0, 2, 3) while this copy reads them
                        // by column name, so reordering the grid's columns changes which cells are
                        // required without changing what is copied.
                        Drow["SetOffName"] = Convert.ToString(Dgv1.Rows[k].Cells["SetOffName"].Value);
                        Drow["Particulars"] = Convert.ToString(Dgv1.Rows[k].Cells["Particulars"].Value);
                        // Each numeric cell becomes 0 when it is DBNull, null or the empty string;
                        // otherwise Convert.ToDecimal parses it with the current culture. For
                        // example, "" gives 0 and "1250.50" gives 1250.50, while "abc" throws and
                        // lands in the catch below.
                        if (Dgv1.Rows[k].Cells["NetAmount"].Value == System.DBNull.Value || Dgv1.Rows[k].Cells["NetAmount"].Value == null) Drow["NetAmount"] = 0; else if (Dgv1.Rows[k].Cells["NetAmount"].Value.ToString() == "") Drow["NetAmount"] = 0; else Drow["NetAmount"] = Convert.ToDecimal(Dgv1.Rows[k].Cells["NetAmount"].Value);
                        if (Dgv1.Rows[k].Cells["TaxAmount"].Value == System.DBNull.Value || Dgv1.Rows[k].Cells["TaxAmount"].Value == null) Drow["TaxAmount"] = 0; else if (Dgv1.Rows[k].Cells["TaxAmount"].Value.ToString() == "") Drow["TaxAmount"] = 0; else Drow["TaxAmount"] = Convert.ToDecimal(Dgv1.Rows[k].Cells["TaxAmount"].Value);
                        if (Dgv1.Rows[k].Cells["Total"].Value == System.DBNull.Value || Dgv1.Rows[k].Cells["Total"].Value == null) Drow["Total"] = 0; else if (Dgv1.Rows[k].Cells["Total"].Value.ToString() == "") Drow["Total"] = 0; else Drow["Total"] = Convert.ToDecimal(Dgv1.Rows[k].Cells["Total"].Value);
                        if (Dgv1.Rows[k].Cells["Reduction"].Value == System.DBNull.Value || Dgv1.Rows[k].Cells["Reduction"].Value == null) Drow["Reduction"] = 0; else if (Dgv1.Rows[k].Cells["Reduction"].Value.ToString() == "") Drow["Reduction"] = 0; else Drow["Reduction"] = Convert.ToDecimal(Dgv1.Rows[k].Cells["Reduction"].Value);
                        if (Dgv1.Rows[k].Cells["TaxAmtforSetOff"].Value == System.DBNull.Value || Dgv1.Rows[k].Cells["TaxAmtforSetOff"].Value == null) Drow["TaxAmtforSetOff"] = 0; else if (Dgv1.Rows[k].Cells["TaxAmtforSetOff"].Value.ToString() == "") Drow["TaxAmtforSetOff"] = 0; else Drow["TaxAmtforSetOff"] = Convert.ToDecimal(Dgv1.Rows[k].Cells["TaxAmtforSetOff"].Value);
                        // Every row takes the audit ID held in frmPart1New13.Audit13newid at the
                        // moment this runs.
                        Drow["AuditID"] = frmPart1New13.Audit13newid;

                        rsAnnSection4.Rows.Add(Drow);
                    }
                }

                // These two steps run only after the whole copy finishes; any exception skips them
                // and leaves the grid panel showing.
                PanelGrid.Visible = false;
                fraMain.Enabled = true;

            }
            catch (Exception ex)
            {
                // Exceptions, including a FormatException from a non-numeric amount, are only
                // shown in a message box. Rows already added to rsAnnSection4 before the failure
                // stay in it.
                System.Windows.Forms.MessageBox.Show(ex.Message);


            }
            finally
            {
            }
        }

        #endregion
        #region RESERGE UTILIZED - to fetch grid
        /// <summary>
        /// Commits the grid into rsAnnSection5 after checking that every row with data has its
        /// cells at positions 0 and 1 (tax rate and net amount) filled.
        /// </summary>
        private void Ok_EE_5()
        {


            DataRow Drow;
            int ub, k;

            String Errmsg = "";


            try
            {
                i = 0;

                for (i = 0; Dgv1.Rows.Count > i; i++)
                {
                    // Errmsg is cleared for each row, so the message lists the missing fields of a
                    // single row.
                    Errmsg = "";
                    if (Fun.rowHasData(Dgv1, i))
                    {
                        if (Convert.ToString(Dgv1.Rows[i].Cells[0].Value).Length == 0)
                        {
                            Errmsg = Errmsg + " Tax Rate \n";
                        }
                        if (Convert.ToString(Dgv1.Rows[i].Cells[1].Value).Length == 0)
                        {
                            Errmsg = Errmsg + " Net Amount \n";
                        }

                    }
                    if (Errmsg.Length > 0)
                    {
                        MessageBox.Show("Following Fields are required \n" + Errmsg + " on row no " + i);
                        return;
                    }

                }


                // The replace-not-merge rule holds here too: the table is cleared only once all
                // rows have passed.
                rsAnnSection5.Rows.Clear();
                for (k = 0; k < Dgv1.Rows.Count; k++)
                {
                    if (Fun.rowHasData(Dgv1, k))
                    {
                        Drow = rsAnnSection5.NewRow();
                        // Taxrate is stored as the text entered. NetAmount, TaxAmount and
                        // GrossAmount go through the null/empty-to-0 decimal conversion.
                        Drow["Taxrate"] = Convert.ToString(Dgv1.Rows[k].Cells["Taxrate"].Value);
                        if (Dgv1.Rows[k].Cells["NetAmount"].Value == System.DBNull.Value || Dgv1.Rows[k].Cells["NetAmount"].Value == null) Drow["NetAmount"] = 0; else if (Dgv1.Rows[k].Cells["NetAmount"].Value.ToString() == "") Drow["NetAmount"] = 0; else Drow["NetAmount"] = Convert.ToDecimal(Dgv1.Rows[k].Cells["NetAmount"].Value);
                        if (Dgv1.Rows[k].Cells["TaxAmount"].Value == System.DBNull.Value || Dgv1.Rows[k].Cells["TaxAmount"].Value == null) Drow["TaxAmount"] = 0; else if (Dgv1.Rows[k].Cells["TaxAmount"].Value.ToString() == "") Drow["TaxAmount"] = 0; else Drow["TaxAmount"] = Convert.ToDecimal(Dgv1.Rows[k].Cells["TaxAmount"].Value);
                        // GrossAmount is copied from the grid as it stands; this method does not
                        // compute it from NetAmount and TaxAmount.
                        if (Dgv1.Rows[k].Cells["GrossAmount"].Value == System.DBNull.Value || Dgv1.Rows[k].Cells["GrossAmount"].Value == null) Drow["GrossAmount"] = 0; else if (Dgv1.Rows[k].Cells["GrossAmount"].Value.ToString() == "") Drow["GrossAmount"] = 0; else Drow["GrossAmount"] = Convert.ToDecimal(Dgv1.Rows[k].Cells["GrossAmount"].Value);
                        Drow["AuditID"] = frmPart1New13.Audit13newid;

                        rsAnnSection5.Rows.Add(Drow);
                    }
                }
                PanelGrid.Visible = false;
                fraMain.Enabled = true;

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);


            }
            finally
            {
            }
        }

        #endregion
        #region RESERGE AVAILABLE - to fetch grid
        /// <summary>
        /// Commits the grid into rsAnnSection6. Only the cell at position 1, the dealer's claimed
        /// set-off, is required; the other columns copied below are not checked.
        /// </summary>
        private void Ok_EE_6()
        {

            DataRow Drow;
            int ub, k;

            String Errmsg = "";


            try
            {
                i = 0;

                for (i = 0; Dgv1.Rows.Count > i; i++)
                {
                    Errmsg = "";
                    if (Fun.rowHasData(Dgv1, i))
                    {
                        if (Convert.ToString(Dgv1.Rows[i].Cells[1].Value).Length == 0)
                        {
                            Errmsg = Errmsg + "Amt. of Set-off claimed by the dealer in Return \n";
                        }
                    }
                    if (Errmsg.Length > 0)
                    {
                        MessageBox.Show("Following Fields are required \n" + Errmsg + " on row no " + i);
                        return;
                    }

                }
                rsAnnSection6.Rows.Clear();
                for (k = 0; k < Dgv1.Rows.Count; k++)
                {
                    if (Fun.rowHasData(Dgv1, k))
                    {
                        Drow = rsAnnSection6.NewRow();
                        Drow["Particulars"] = Convert.ToString(Dgv1.Rows[k].Cells["Particulars"].Value);
                        // Difference is read from its own cell like the other amounts and is not
                        // derived from SetoffDealer and SetoffAuditor here, so an empty Difference
                        // cell stores 0 whatever the other two hold.
                        if (Dgv1.Rows[k].Cells["SetoffDealer"].Value == System.DBNull.Value || Dgv1.Rows[k].Cells["SetoffDealer"].Value == null) Drow["SetoffDealer"] = 0; else if (Dgv1.Rows[k].Cells["SetoffDealer"].Value.ToString() == "") Drow["SetoffDealer"] = 0; else Drow["SetoffDealer"] = Convert.ToDecimal(Dgv1.Rows[k].Cells["SetoffDealer"].Value);
                        if (Dgv1.Rows[k].Cells["SetoffAuditor"].Value == System.DBNull.Value || Dgv1.Rows[k].Cells["SetoffAuditor"].Value == null) Drow["SetoffAuditor"] = 0; else if (Dgv1.Rows[k].Cells["SetoffAuditor"].Value.ToString() == "") Drow["SetoffAuditor"] = 0; else Drow["SetoffAuditor"] = Convert.ToDecimal(Dgv1.Rows[k].Cells["SetoffAuditor"].Value);
                        if (Dgv1.Rows[k].Cells["Difference"].Value == System.DBNull.Value || Dgv1.Rows[k].Cells["Difference"].Value == null) Drow["Difference"] = 0; else if (Dgv1.Rows[k].Cells["Difference"].Value.ToString() == "") Drow["Difference"] = 0; else Drow["Difference"] = Convert.ToDecimal(Dgv1.Rows[k].Cells["Difference"].Value);

                        Drow["AuditID"] = frmPart1New13.Audit13newid;

                        rsAnnSection6.Rows.Add(Drow);
                    }
                }
                PanelGrid.Visible = false;
                fraMain.Enabled = true;

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);


            }
            finally
            {
            }
        }

        #endregion
        #region Tax Credited Goods Not Entitled To Setoff 4(G)

        /// <summary>
        /// Commits the 4(G) grid into rsAnnGtmp. A row whose first cell contains "Remaining" skips
        /// every required-field check but is still copied if it has data. Every other row with data
        /// needs all seven cells, positions 0 to 6, filled.
        /// </summary>
        private void Ok_GG_1()
        {
            DataRow Drow;
            int ub, k;
            String Errmsg = "";


            try
            {
                i = 0;

                for (i = 0; Dgv1.Rows.Count > i; i++)
                {
                    Errmsg = "";
                    // String.Contains is an ordinal, case-sensitive test, so a first cell holding
                    // "remaining" in lower case is still validated.
                    if (!Mvat_Computation.Validation.getString(Dgv1.Rows[i].Cells[0].Value).Contains("Remaining"))
                    {
                        // rowHasData is evaluated again before each of the seven checks; nothing
                        // changes the row between them, so every evaluation gives the same answer.
                        if (Fun.rowHasData(Dgv1, i))
                        {
                            if (Convert.ToString(Dgv1.Rows[i].Cells[0].Value).Length == 0)
                            {
                                // Field names are appended with spaces but no line breaks, unlike
                                // the EE handlers, so two missing fields read as " Dealer Name
                                // Tin / RC No ".
                                Errmsg = Errmsg + " Dealer Name ";
                            }
                        }
                        if (Fun.rowHasData(Dgv1, i))
                        {
                            if (Convert.ToString(Dgv1.Rows[i].Cells[1].Value).Length == 0)
                            {
                                Errmsg = Errmsg + " Tin / RC No ";
                            }
                        }
                        if (Fun.rowHasData(Dgv1, i))
                        {
                            if (Convert.ToString(Dgv1.Rows[i].Cells[2].Value).Length == 0)
                            {
                                Errmsg = Errmsg + " Declaration / Certificate Type ";
                            }
                        }
                        if (Fun.rowHasData(Dgv1, i))
                        {
                            if (Convert.ToString(Dgv1.Rows[i].Cells[3].Value).Length == 0)
                            {
                                Errmsg = Errmsg + " Issuing State ";
                            }
                        }
                        if (Fun.rowHasData(Dgv1, i))
                        {
                            if (Convert.ToString(Dgv1.Rows[i].Cells[4].Value).Length == 0)
                            {
                                Errmsg = Errmsg + " Declaration No ";
                            }
                        }
                        if (Fun.rowHasData(Dgv1, i))
                        {
                            if (Convert.ToString(Dgv1.Rows[i].Cells[5].Value).Length == 0)
                            {
                                Errmsg = Errmsg + " Gross Amount ";
                            }
                        }
                        if (Fun.rowHasData(Dgv1, i))
                        {
                            if (Convert.ToString(Dgv1.Rows[i].Cells[6].Value).Length == 0)
                            {
                                Errmsg = Errmsg + " Declaration Amount ";
                            }
                        }
                    }
                    if (Errmsg.Length > 0)
                    {
                        MessageBox.Show("Following Fields are required \n" + Errmsg + " on row no " + i);
                        return;
                    }

                }

                rsAnnGtmp.Rows.Clear();
                for (k = 0; k < Dgv1.Rows.Count; k++)
                {
                    if (Fun.rowHasData(Dgv1, k))
                    {
                        Drow = rsAnnGtmp.NewRow();
                        Drow["DealerName"] = Convert.ToString(Dgv1.Rows[k].Cells["DealerName"].Value);
                        Drow["TinRCNo"] = Convert.ToString(Dgv1.Rows[k].Cells["TinRCNo"].Value);
                        Drow["CertType"] = Convert.ToString(Dgv1.Rows[k].Cells["CertType"].Value);
                        // State is the only text value trimmed before it is stored; leading and
                        // trailing spaces in the other text cells are kept.
                        Drow["State"] = Convert.ToString(Dgv1.Rows[k].Cells["State"].Value).Trim();
                        Drow["DeclNo"] = Convert.ToString(Dgv1.Rows[k].Cells["DeclNo"].Value);
                        if (Dgv1.Rows[k].Cells["GrossAmount"].Value == System.DBNull.Value || Dgv1.Rows[k].Cells["GrossAmount"].Value == null) Drow["GrossAmount"] = 0; else if (Dgv1.Rows[k].Cells["GrossAmount"].Value.ToString() == "") Drow["GrossAmount"] = 0; else Drow["GrossAmount"] = Convert.ToDecimal(Dgv1.Rows[k].Cells["GrossAmount"].Value);
                        if (Dgv1.Rows[k].Cells["DeclAmount"].Value == System.DBNull.Value || Dgv1.Rows[k].Cells["DeclAmount"].Value == null) Drow["DeclAmount"] = 0; else if (Dgv1.Rows[k].Cells["DeclAmount"].Value.ToString() == "") Drow["DeclAmount"] = 0; else Drow["DeclAmount"] = Convert.ToDecimal(Dgv1.Rows[k].Cells["DeclAmount"].Value);
                        Drow["AuditID"] = frmPart1New13.Audit13newid;

                        rsAnnGtmp.Rows.Add(Drow);
                    }
                }
                // The totals are copied as text from txtAmountTotal and txtInterestTotal without
                // being recomputed, so they carry whatever those boxes hold when this runs.
                dbtxt_14.Text = txtAmountTotal.Text;
                dbtxt_15.Text = txtInterestTotal.Text;
                PanelGrid.Visible = false;
                fraMain.Enabled = true;

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);


            }
            finally
            {
            }
        }

        /// <summary>
        /// Commits the supplier invoice grid into two tables, rsAnnH and rsAnnHtmp, with the same
        /// columns filled from the same rows. The supplier, invoice number and invoice date cells
        /// (positions 0, 2 and 3) are required; the TIN cell at position 1 is not.
        /// </summary>
        private void Ok_HH_1()
        {
            DataRow Drow;
            int ua, k;
            String Errmsg = "";


            try
            {
                i = 0;

                for (i = 0; Dgv1.Rows.Count > i; i++)
                {
                    Errmsg = "";
                    if (Fun.rowHasData(Dgv1, i))
                    {
                        if (Convert.ToString(Dgv1.Rows[i].Cells[0].Value).Length == 0)
                        {
                            Errmsg = Errmsg + "Supplier \n";
                        }
                        if (Convert.ToString(Dgv1.Rows[i].Cells[2].Value).Length == 0)
                        {
                            Errmsg = Errmsg + "Invoice No. \n";
                        }

                        if (Convert.ToString(Dgv1.Rows[i].Cells[3].Value).Length == 0)
                        {
                            Errmsg = Errmsg + "Invoice Date \n";
                        }
                    }
                    if (Errmsg.Length > 0)
                    {
                        MessageBox.Show("Following Fields are required \n" + Errmsg + " on row no " + i);
                        return;
                    }

                }

                // DataTable.Clear removes all rows, which has the same effect on the rows as the
                // Rows.Clear used by the other handlers.
                rsAnnH.Clear();
                for (k = 0; k < Dgv1.Rows.Count; k++)
                {
                    if (Fun.rowHasData(Dgv1, k))
                    {
                        Drow = rsAnnH.NewRow();
                        // Apostrophes are removed from the grid cell itself before either table is
                        // filled, so "Sam's Stores" becomes "Sams Stores" in the grid, in rsAnnH
                        // and in rsAnnHtmp. The second loop reads this already stripped value.
                        Dgv1.Rows[k].Cells[0].Value = Regex.Replace(Convert.ToString(Dgv1.Rows[k].Cells[0].Value), "'", "");
                        Drow["SupplierName"] = Convert.ToString(Dgv1.Rows[k].Cells[0].Value);
                        Drow["SupplierTIN"] = Convert.ToString(Dgv1.Rows[k].Cells[1].Value);
                        Drow["InvoiceNo"] = Convert.ToString(Dgv1.Rows[k].Cells[2].Value);
                        // The date cell goes through Convert.ToDateTime, so text is parsed with
                        // the current culture and unparseable text throws into the catch. The "/"
                        // in the format is the culture's date separator, so the stored string uses
                        // whatever separator that culture defines, with a two-digit day and month.
                        Drow["InvoiceDate"] = Convert.ToString(Convert.ToDateTime(Dgv1.Rows[k].Cells[3].Value).ToString("dd/MM/yyyy"));
                        if (Dgv1.Rows[k].Cells["TaxableAmount"].Value == System.DBNull.Value || Dgv1.Rows[k].Cells["TaxableAmount"].Value == null) Drow["TaxableAmount"] = 0; else if (Dgv1.Rows[k].Cells["TaxableAmount"].Value.ToString() == "") Drow["TaxableAmount"] = 0; else Drow["TaxableAmount"] = Convert.ToDecimal(Dgv1.Rows[k].Cells["TaxableAmount"].Value);
                        if (Dgv1.Rows[k].Cells["TaxRate"].Value == System.DBNull.Value || Dgv1.Rows[k].Cells["TaxRate"].Value == null) Drow["TaxRate"] = 0; else if (Dgv1.Rows[k].Cells["TaxRate"].Value.ToString() == "") Drow["TaxRate"] = 0; else Drow["TaxRate"] = Convert.ToDecimal(Dgv1.Rows[k].Cells["TaxRate"].Value);
                        // TaxAmountCo8 is taken as entered; it is not computed here from
                        // TaxableAmount and TaxRate.
                        if (Dgv1.Rows[k].Cells["TaxAmountCo8"].Value == System.DBNull.Value || Dgv1.Rows[k].Cells["TaxAmountCo8"].Value == null) Drow["TaxAmountCo8"] = 0; else if (Dgv1.Rows[k].Cells["TaxAmountCo8"].Value.ToString() == "") Drow["TaxAmountCo8"] = 0; else Drow["TaxAmountCo8"] = Convert.ToDecimal(Dgv1.Rows[k].Cells["TaxAmountCo8"].Value);
                        Drow["AuditID"] = frmPart1New13.Audit13newid;

                        rsAnnH.Rows.Add(Drow);
                    }
                }

                // rsAnnHtmp is rebuilt from the same rows in the same order, so after a successful
                // call both tables hold matching content.
                rsAnnHtmp.Clear();
                for (k = 0; k < Dgv1.Rows.Count; k++)
                {
                    if (Fun.rowHasData(Dgv1, k))
                    {
                        Drow = rsAnnHtmp.NewRow();

                        Drow["SupplierName"] = Convert.ToString(Dgv1.Rows[k].Cells[0].Value);
                        Drow["SupplierTIN"] = Convert.ToString(Dgv1.Rows[k].Cells[1].Value);
                        Drow["InvoiceNo"] = Convert.ToString(Dgv1.Rows[k].Cells[2].Value);
                        Drow["InvoiceDate"] = Convert.ToString(Convert.ToDateTime(Dgv1.Rows[k].Cells[3].Value).ToString("dd/MM/yyyy"));
                        if (Dgv1.Rows[k].Cells["TaxableAmount"].Value == System.DBNull.Value || Dgv1.Rows[k].Cells["TaxableAmount"].Value == null) Drow["TaxableAmount"] = 0; else if (Dgv1.Rows[k].Cells["TaxableAmount"].Value.ToString() == "") Drow["TaxableAmount"] = 0; else Drow["TaxableAmount"] = Convert.ToDecimal(Dgv1.Rows[k].Cells["TaxableAmount"].Value);
                        if (Dgv1.Rows[k].Cells["TaxRate"].Value == System.DBNull.Value || Dgv1.Rows[k].Cells["TaxRate"].Value == null) Drow["TaxRate"] = 0; else if (Dgv1.Rows[k].Cells["TaxRate"].Value.ToString() == "") Drow["TaxRate"] = 0; else Drow["TaxRate"] = Convert.ToDecimal(Dgv1.Rows[k].Cells["TaxRate"].Value);
                        if (Dgv1.Rows[k].Cells["TaxAmountCo8"].Value == System.DBNull.Value || Dgv1.Rows[k].Cells["TaxAmountCo8"].Value == null) Drow["TaxAmountCo8"] = 0; else if (Dgv1.Rows[k].Cells["TaxAmountCo8"].Value.ToString() == "") Drow["TaxAmountCo8"] = 0; else Drow["TaxAmountCo8"] = Convert.ToDecimal(Dgv1.Rows[k].Cells["TaxAmountCo8"].Value);
                        Drow["AuditID"] = frmPart1New13.Audit13newid;

                        rsAnnHtmp.Rows.Add(Drow);
                    }
                }


                // The amount total goes to dbtxt_16 and the interest total to dbtxt_18; dbtxt_17
                // is not touched by this method.
                dbtxt_16.Text = txtAmountTotal.Text;
                dbtxt_18.Text = txtInterestTotal.Text;


                PanelGrid.Visible = false;
                fraMain.Enabled = true;

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);


            }
            finally
            {
            }
        }

        #endregion

        #region to get Supplier description
        /// <summary>
        /// Returns the SupplierID for a supplier name and keeps the Supplier table in step. An
        /// existing row has its TINVAT rewritten when it differs from tin, and a name not found is
        /// inserted and then looked up again. An empty name returns 0 without a query.
        /// </summary>
        private int GetSupplierID(string suppName, string tin)
        {
            SqlDataAdapter adapter;
            DataTable d = new DataTable();
            DataTable dd = new DataTable();
            int Supplier_id = 0;
            try
            {

                if (suppName != "")
                {
                    // Apostrophes are stripped before the lookup, so "Sam's Stores" is searched
                    // for and stored as "Sams Stores", the same form Ok_HH_1 leaves in its grid.
                    suppName = suppName.Replace("'", "");
                    string abc = "SELECT SupplierID,SupplierName,TINVAT FROM Supplier WHERE SupplierName=@SupplierName";
                    // Con and Da are form-level fields. Con is opened only if it is closed, and
                    // Fill leaves an already open connection open, so when the supplier is found
                    // with the same TIN the connection is still open when this method returns.
                    if (Con.State == ConnectionState.Closed) Con.Open();
                    Da = new SqlDataAdapter(abc, Con);
                    Da.SelectCommand.Parameters.AddWithValue("@SupplierName", suppName);
                    dd.Clear();
                    Da.Fill(dd);
                    if (dd.Rows.Count > 0)
                    {
                        // When several rows share the name, only the first returned is used. Its
                        // ID is read as a 64-bit value and then narrowed to int.
                        Supplier_id = (int)Convert.ToInt64(dd.Rows[0]["SupplierID"]);
                        // The stored TIN is compared with tin as passed, untrimmed, while the
                        // update below writes tin.Trim().
                        if (Convert.ToString(dd.Rows[0]["TINVAT"]) != tin)
                        {
                            if (Con.State == ConnectionState.Closed) Con.Open();
                            // LIKE with '%' treats the stored TIN as a prefix, so every row with
                            // this name whose TINVAT starts with that value is rewritten. For
                            // example, a stored "2710" also matches a row holding "27105".
                            SqlCommand cmd = new SqlCommand("UPDATE Supplier SET TINVAT = @Tin where SupplierName = @SupplierName and TINVAT like @OldTin + '%'", Con);
                            cmd.Parameters.AddWithValue("@Tin", tin.Trim());
                            cmd.Parameters.AddWithValue("@SupplierName", suppName);
                            cmd.Parameters.AddWithValue("@OldTin", Convert.ToString(dd.Rows[0]["TINVAT"]));
                            // The UPDATE is run through ExecuteReader, and the connection is
                            // closed straight after.
                            cmd.ExecuteReader();
                            Con.Close();
                        }
                    }
                    else
                    {
                        string query = "SELECT * FROM Supplier where 1=2";
                        // The adapter reuses the name query, which has just returned no rows, so
                        // Fill gives d the Supplier columns with zero rows. SqlCommandBuilder then
                        // derives an INSERT from that same single-table SELECT.
                        adapter = new SqlDataAdapter(abc, Con);
                        adapter.SelectCommand.Parameters.AddWithValue("@SupplierName", suppName);
                        adapter.Fill(d);
                        if (Con.State == ConnectionState.Closed) Con.Open();
                        DataRow Drow = d.NewRow();
                        // SupplierID is set to "0" only in this local row; the ID this method
                        // returns comes from the recursive lookup after the insert.
                        Drow["SupplierID"] = "0";
                        Drow["TINVAT"] = tin.Trim();
                        Drow["SupplierName"] = suppName;
                        d.Rows.Add(Drow);

                        SqlCommandBuilder cb = new SqlCommandBuilder(adapter);

                        // Update sends the one Added row to the database as an INSERT through the
                        // builder's generated command.
                        adapter.Update(d);
                        Con.Close();
                        // The recursive call runs the name query again and now finds the inserted
                        // row. Its TIN comparison then runs against the trimmed value just stored.
                        Supplier_id = GetSupplierID(suppName, tin);
                    }
                }

            }
            catch (Exception ex)
            {
                // Errors are passed to Fun.RaiseError instead of being thrown, so a caller gets
                // the ID found before the failure, or 0 if none was found.
                Fun.RaiseError(ex, "GetSupplierID", "frmEreturnAnnx.cs");
            }
            return Supplier_id;
        }
        #endregion


    }
}
