/*
 * Turns rows typed into the annexure grids into DataTable rows, and adds helpers that look up or
 * create employer and supplier master records by name. Each Ok_ handler reads Dgv1 or Dgv2, in
 * some cases first checks that required cells are filled, then clears its target table and
 * rebuilds it. It stamps every new row with frmPart1.Audit13newid, then hides the grid panel and
 * re-enables fraMain. The lookup helpers query by name, may update a changed TIN or address or
 * insert a new record, and then call themselves again to read the generated ID. They share the
 * class-level loop counter i, the adapter Da, the DataSet Ds and the connection Con, while
 * i_ButtonSelection and m_EntryType decide which table or description set a call works on.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace AuditNew
{
    /// <summary>
    /// Summary description for frmAnnexure.
    /// </summary>
    public partial class frmAnnexure : System.Windows.Forms.Form, AuditNew.Interfaces.Itest
    {
        /// <summary>
        /// Copies the grid into rsAnnSection5 after checking that columns 0 and 1 are filled in
        /// every row that Fun.rowHasData accepts. The missing-field text builds up across all rows
        /// because str is never reset. If anything is missing, no row is written and the grid panel
        /// stays open. Otherwise the table is cleared and refilled, so it always matches the
        /// current grid instead of growing each time OK is pressed.
        /// </summary>
        void Ok_EE_5()
        {
            DataRow ravi;
            int j;
            string str = "";
            // The loop counter i is a class field, not a local, so this loop overwrites whatever
            // value other methods left in it.
            for (i = 0; i < Dgv1.Rows.Count; i++)
            {
                if (Fun.rowHasData(Dgv1, i))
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
                // Clearing first means a second OK replaces the earlier rows rather than adding
                // duplicates of them.
                rsAnnSection5.Rows.Clear();
                for (j = 0; j < Dgv1.Rows.Count; j++)
                {
                    if (Fun.rowHasData(Dgv1, j))
                    {
                        
                        ravi = rsAnnSection5.NewRow();
                                                             
                        ravi["Taxrate"] = Convert.ToString(Dgv1.Rows[j].Cells["Taxrate"].Value);
                        // Convert.ToDecimal turns a null cell into 0 but throws on text that is
                        // not a number. TaxAmount and GrossAmount are not part of the
                        // required-field check.
                        ravi["NetAmount"] = Convert.ToDecimal(Dgv1.Rows[j].Cells["NetAmount"].Value);
                        ravi["TaxAmount"] = Convert.ToDecimal(Dgv1.Rows[j].Cells["TaxAmount"].Value);
                        ravi["GrossAmount"] = Convert.ToDecimal(Dgv1.Rows[j].Cells["GrossAmount"].Value);
                        // AuditID links each stored row to the audit currently open in frmPart1.
                        ravi["AuditID"] = frmPart1.Audit13newid;
                        rsAnnSection5.Rows.Add(ravi);
                    }
                }
                // These two lines run only on success, so after a failed check the user stays in
                // the grid to fix the rows.
                PanelGrid.Visible = false;
                fraMain.Enabled = true;
            }
        }
        /// <summary>
        /// Uses the same validate-then-rebuild pattern as Ok_EE_5, this time for rsAnnSection6.
        /// Only column 0 is required, and the message names it Particulars. The three set-off
        /// amounts are read by column name and converted to decimal, so a null cell becomes 0.
        /// </summary>
        void Ok_EE_6()
        {
            DataRow ravi;
            int j;
            string str = "";

            for (i = 0; i < Dgv1.Rows.Count; i++)
            {
                if (Fun.rowHasData(Dgv1, i))
                {
                    if (Convert.ToString(Dgv1.Rows[i].Cells[0].Value).Length == 0)
                    {
                        str = str + "Particulars \n";
                    }
                }
            }
            if (str.Length > 0)
            {
                MessageBox.Show("Following Fields are required \n" + str + " on row no " + i);
            }
            else
            {
                rsAnnSection6.Rows.Clear();
                for (j = 0; j < Dgv1.Rows.Count; j++)
                {
                    if (Fun.rowHasData(Dgv1, j))
                    {
                        ravi = rsAnnSection6.NewRow();
                        ravi["Taxrate"] = Convert.ToString(Dgv1.Rows[j].Cells["Taxrate"].Value);
                        ravi["SetoffDealer"] = Convert.ToDecimal(Dgv1.Rows[j].Cells["SetoffDealer"].Value);
                        ravi["SetoffAuditor"] = Convert.ToDecimal(Dgv1.Rows[j].Cells["SetoffAuditor"].Value);
                        ravi["Difference"] = Convert.ToDecimal(Dgv1.Rows[j].Cells["Difference"].Value);
                        ravi["AuditID"] = frmPart1.Audit13newid;
                        rsAnnSection6.Rows.Add(ravi);
                    }
                }
                PanelGrid.Visible = false;
                fraMain.Enabled = true;
            }
            
        }
        /// <summary>
        /// Checks each data row on its own and stops at the first row that lacks a supplier (column
        /// 0), an invoice number (column 2) or an invoice date (column 3). When all rows pass, it
        /// fills two tables from the same rows. rsAnnH holds the SupplierID resolved through
        /// GetSupplierID. rsAnnHtmp holds the supplier name and TIN exactly as typed.
        /// </summary>
        void Ok_HH_1()
        {
            DataRow ravi;
            int j;
            string str = "";


            for (i = 0; i < Dgv1.Rows.Count; i++)
            {
                // Resetting str for every row limits the message to that row, and at the return
                // below i still holds that row's index.
                str = "";
                if (Fun.rowHasData(Dgv1, i))
                {
                    if (Convert.ToString(Dgv1.Rows[i].Cells[0].Value).Length == 0)
                    {
                        str = str + "Supplier \n";
                    }
                    if (Convert.ToString(Dgv1.Rows[i].Cells[2].Value).Length == 0)
                    {
                        str = str + "Invoice No. \n";
                    }
                    if (Convert.ToString(Dgv1.Rows[i].Cells[3].Value).Length == 0)
                    {
                        str = str + "Invoice Date \n";
                    }
                }
                // Rows that Fun.rowHasData rejects leave str empty, so they never stop the save.
                if (str.Length > 0)
                {
                    MessageBox.Show("Following Fields are required \n" + str + " on row no " + i);
                    return;
                }
            }

            // DataTable.Clear removes every row, so the table is rebuilt from scratch.
            rsAnnH.Clear();
            for (j = 0; j < Dgv1.Rows.Count; j++)
            {
                if (Fun.rowHasData(Dgv1, j))
                {
                    ravi = rsAnnH.NewRow();
                    // The apostrophe is removed from the name in the grid cell itself, so
                    // GetSupplierID and the rsAnnHtmp copy below both see the same name, for
                    // example "Men's Wear" becomes "Mens Wear".
                    Dgv1.Rows[j].Cells[0].Value = System.Text.RegularExpressions.Regex.Replace(Convert.ToString(Dgv1.Rows[j].Cells[0].Value), "'", "");
                    // GetSupplierID can insert a Supplier record or overwrite its TINCST with
                    // column 1, so pressing OK changes the database even before these tables are
                    // saved.
                    ravi["SupplierID"] = GetSupplierID(Convert.ToString(Dgv1.Rows[j].Cells[0].Value), Convert.ToString(Dgv1.Rows[j].Cells[1].Value));
                    ravi["InvoiceNo"] = Convert.ToString(Dgv1.Rows[j].Cells[2].Value);
                    // Convert.ToDateTime parses the cell using the current culture, and the result
                    // is stored as dd/MM/yyyy text. A date of day 5, month 3 becomes "05/03/"
                    // followed by the four-digit year.
                    ravi["InvoiceDate"] = Convert.ToString(Convert.ToDateTime(Dgv1.Rows[j].Cells[3].Value).ToString("dd/MM/yyyy"));
                    ravi["TaxableAmount"] = Convert.ToDecimal(Dgv1.Rows[j].Cells[4].Value);
                    ravi["TaxRate"] = Convert.ToDecimal(Dgv1.Rows[j].Cells[5].Value);
                    ravi["TaxAmountCo8"] = Convert.ToDecimal(Dgv1.Rows[j].Cells[6].Value);
                    ravi["AuditID"] = frmPart1.Audit13newid;

                    rsAnnH.Rows.Add(ravi);
                }
            }

            // Builds a second copy of the same filtered rows, keeping the supplier name and the
            // column 1 TIN as text in place of a looked-up ID.
            rsAnnHtmp.Clear();
            for (j = 0; j < Dgv1.Rows.Count; j++)
            {
                if (Fun.rowHasData(Dgv1, j))
                {
                    ravi = rsAnnHtmp.NewRow();
                    ravi["SupplierName"] = Convert.ToString(Dgv1.Rows[j].Cells[0].Value);
                    ravi["TINVAT"] = Convert.ToString(Dgv1.Rows[j].Cells[1].Value);
                    ravi["InvoiceNo"] = Convert.ToString(Dgv1.Rows[j].Cells[2].Value);
                    ravi["InvoiceDate"] = Convert.ToString(Convert.ToDateTime(Dgv1.Rows[j].Cells[3].Value).ToString("dd/MM/yyyy"));
                    ravi["TaxableAmount"] = Convert.ToDecimal(Dgv1.Rows[j].Cells[4].Value);
                    ravi["TaxRate"] = Convert.ToDecimal(Dgv1.Rows[j].Cells[5].Value);
                    ravi["TaxAmountCo8"] = Convert.ToDecimal(Dgv1.Rows[j].Cells[6].Value);
                    ravi["AuditID"] = frmPart1.Audit13newid;
                    rsAnnHtmp.Rows.Add(ravi);
                }
            }

            // The totals are copied as text, with no parsing, into the main form's fields.
            dbtxt_16.Text = txtAmountTotal.Text;
            dbtxt_18.Text = txtInterestTotal.Text;

            PanelGrid.Visible = false;
            fraMain.Enabled = true;
        }
        /// <summary>
        /// Rebuilds rsAnnI and rsAnnItmp from every row of Dgv1. This handler has no required-field
        /// check and no rowHasData filter, so each grid row becomes one row in each table.
        /// </summary>
        void Ok_II_1()
        {
            DataRow ravi;
            int j;
            string str = "";

            rsAnnI.Clear();
            for (j = 0; j < Dgv1.Rows.Count; j++)
            {
                ravi = rsAnnI.NewRow();
                // The apostrophe is removed in the grid cell first, so the lookup and the
                // rsAnnItmp row below use the same name.
                Dgv1.Rows[j].Cells[0].Value = System.Text.RegularExpressions.Regex.Replace(Convert.ToString(Dgv1.Rows[j].Cells[0].Value), "'", "");
                // GetSupplierID1 takes the TIN first and the name second, the reverse of
                // GetSupplierID. Here column 1 is the TIN and column 0 is the supplier name.
                ravi["SupplierID"] = GetSupplierID1(Convert.ToString(Dgv1.Rows[j].Cells[1].Value), Convert.ToString(Dgv1.Rows[j].Cells[0].Value));
                ravi["CertificateType"] = Convert.ToString(Dgv1.Rows[j].Cells[2].Value);
                ravi["InvoiceNo"] = Convert.ToString(Dgv1.Rows[j].Cells[3].Value);
                ravi["InvoiceDate"] = Convert.ToString(Convert.ToDateTime(Dgv1.Rows[j].Cells[4].Value).ToString("dd/MM/yyyy"));
                // An empty optional cell is skipped, so that column keeps the row's default value
                // instead of becoming 0. A non-empty value is assigned as a string, and the
                // DataColumn converts it to its own type, so text that does not fit that type
                // throws.
                if (Convert.ToString(Dgv1.Rows[j].Cells[5].Value) != "")
                {
                    ravi["TaxableAmount"] = Convert.ToString(Dgv1.Rows[j].Cells[5].Value);
                }
                if (Convert.ToString(Dgv1.Rows[j].Cells[6].Value) != "")
                {
                    ravi["TaxAmount"] = Convert.ToString(Dgv1.Rows[j].Cells[6].Value);
                }
                if (Convert.ToString(Dgv1.Rows[j].Cells[7].Value) != "")
                {
                    ravi["TaxRate"] = Convert.ToString(Dgv1.Rows[j].Cells[7].Value);
                }
                if (Convert.ToString(Dgv1.Rows[j].Cells[8].Value) != "")
                {
                    ravi["TaxAmountCo8"] = Convert.ToString(Dgv1.Rows[j].Cells[8].Value);
                }
                if (Convert.ToString(Dgv1.Rows[j].Cells[9].Value) != "")
                {
                    ravi["DifferentialTax"] = Convert.ToString(Dgv1.Rows[j].Cells[9].Value);
                }
                ravi["AuditID"] = frmPart1.Audit13newid;
                rsAnnI.Rows.Add(ravi);


            }


            // Repeats the same loop for rsAnnItmp, which keeps the supplier name and the TINCST
            // text where rsAnnI stores the resolved SupplierID.
            rsAnnItmp.Clear();
            for (j = 0; j < Dgv1.Rows.Count; j++)
            {
                ravi = rsAnnItmp.NewRow();
                ravi["SupplierName"] = Convert.ToString(Dgv1.Rows[j].Cells[0].Value);
                ravi["TINCST"] = Convert.ToString(Dgv1.Rows[j].Cells[1].Value);
                ravi["CertificateType"] = Convert.ToString(Dgv1.Rows[j].Cells[2].Value);
                ravi["InvoiceNo"] = Convert.ToString(Dgv1.Rows[j].Cells[3].Value);
                ravi["InvoiceDate"] = Convert.ToString(Convert.ToDateTime(Dgv1.Rows[j].Cells[4].Value).ToString("dd/MM/yyyy"));
                if (Convert.ToString(Dgv1.Rows[j].Cells[5].Value) != "")
                {
                    ravi["TaxableAmount"] = Convert.ToString(Dgv1.Rows[j].Cells[5].Value);
                }
                if (Convert.ToString(Dgv1.Rows[j].Cells[6].Value) != "")
                {
                    ravi["TaxAmount"] = Convert.ToString(Dgv1.Rows[j].Cells[6].Value);
                }
                if (Convert.ToString(Dgv1.Rows[j].Cells[7].Value) != "")
                {
                    ravi["TaxRate"] = Convert.ToString(Dgv1.Rows[j].Cells[7].Value);
                }
                if (Convert.ToString(Dgv1.Rows[j].Cells[8].Value) != "")
                {
                    ravi["TaxAmountCo8"] = Convert.ToString(Dgv1.Rows[j].Cells[8].Value);
                }
                if (Convert.ToString(Dgv1.Rows[j].Cells[9].Value) != "")
                {
                    ravi["DifferentialTax"] = Convert.ToString(Dgv1.Rows[j].Cells[9].Value);
                }
                ravi["AuditID"] = frmPart1.Audit13newid;
                rsAnnItmp.Rows.Add(ravi);
            }

            // Four totals are copied as text from the grid panel's summary boxes into the main
            // form's fields.
            dbtxt_20.Text = txtAmountTotal.Text;
            dbtxt_21.Text = txtInterestTotal.Text;
            dbtxt_22.Text = txtInterestPaid.Text;
            dbtxt_23.Text = txtAmt1.Text;

            PanelGrid.Visible = false;
            fraMain.Enabled = true;
        }

        /// <summary>
        /// Checks Dgv2 for TIN, net amount and VAT amount in columns 0 to 2, collecting the missing
        /// fields from all rows. It then rebuilds whichever of rsAnnexureJ1 to J4 matches
        /// i_ButtonSelection; the four tables share the same columns. After that it replaces the
        /// amount line in rsAnnJDetails for the current m_EntryType.
        /// </summary>
        void Ok_J()
        {
            DataRow ravi;
            int j;
            string str = "";

            for (i = 0; i < Dgv2.Rows.Count; i++)
            {
                if (Fun.rowHasData(Dgv2, i))
                {
                    if (Convert.ToString(Dgv2.Rows[i].Cells[0].Value).Length == 0)
                    {
                        str = str + "Tin Vat \n";
                    }
                    if (Convert.ToString(Dgv2.Rows[i].Cells[1].Value).Length == 0)
                    {
                        str = str + "     Net Amount \n";
                    }
                    if (Convert.ToString(Dgv2.Rows[i].Cells[2].Value).Length == 0)
                    {
                        str = str + "     Vat Amount \n";
                    }
                }
            }
            if (str.Length > 0)
            {
                MessageBox.Show("Following Fields are required \n" + str + " on row no " + i);
            }
            else
            {
                // The four selection strings are all different, so at most one table is rebuilt.
                // Any other selection skips the grid copy but still updates rsAnnJDetails below.
                if (i_ButtonSelection == "J-J1")
                {
                    rsAnnexureJ1.Rows.Clear();
                    for (j = 0; j < Dgv2.Rows.Count; j++)
                    {
                        if (Fun.rowHasData(Dgv2, j))
                        {
                            ravi = rsAnnexureJ1.NewRow();
                            ravi["tinvat"] = Convert.ToString(Dgv2.Rows[j].Cells["tinvat"].Value);
                            ravi["netamount"] = Convert.ToDecimal(Dgv2.Rows[j].Cells["netamount"].Value);
                            ravi["vatamount"] = Convert.ToDecimal(Dgv2.Rows[j].Cells["vatamount"].Value);
                            ravi["GrossTotal"] = Convert.ToDecimal(Dgv2.Rows[j].Cells["GrossTotal"].Value);
                            ravi["AuditID"] = frmPart1.Audit13newid;
                            rsAnnexureJ1.Rows.Add(ravi);
                        }
                    }
                }
                if (i_ButtonSelection == "J-J2")
                {
                    rsAnnexureJ2.Rows.Clear();
                    for (j = 0; j < Dgv2.Rows.Count; j++)
                    {
                        if (Fun.rowHasData(Dgv2, j))
                        {
                            ravi = rsAnnexureJ2.NewRow();
                            ravi["tinvat"] = Convert.ToString(Dgv2.Rows[j].Cells["tinvat"].Value);
                            ravi["netamount"] = Convert.ToDecimal(Dgv2.Rows[j].Cells["netamount"].Value);
                            ravi["vatamount"] = Convert.ToDecimal(Dgv2.Rows[j].Cells["vatamount"].Value);
                            ravi["GrossTotal"] = Convert.ToDecimal(Dgv2.Rows[j].Cells["GrossTotal"].Value);
                            ravi["AuditID"] = frmPart1.Audit13newid;
                            rsAnnexureJ2.Rows.Add(ravi);
                        }
                    }
                }
                if (i_ButtonSelection == "J-J3")
                {
                    rsAnnexureJ3.Rows.Clear();
                    for (j = 0; j < Dgv2.Rows.Count; j++)
                    {
                        if (Fun.rowHasData(Dgv2, j))
                        {
                            ravi = rsAnnexureJ3.NewRow();
                            ravi["tinvat"] = Convert.ToString(Dgv2.Rows[j].Cells["tinvat"].Value);
                            ravi["netamount"] = Convert.ToDecimal(Dgv2.Rows[j].Cells["netamount"].Value);
                            ravi["vatamount"] = Convert.ToDecimal(Dgv2.Rows[j].Cells["vatamount"].Value);
                            ravi["GrossTotal"] = Convert.ToDecimal(Dgv2.Rows[j].Cells["GrossTotal"].Value);
                            ravi["AuditID"] = frmPart1.Audit13newid;
                            rsAnnexureJ3.Rows.Add(ravi);
                        }
                    }
                }
                if (i_ButtonSelection == "J-J4")
                {
                    rsAnnexureJ4.Rows.Clear();
                    for (j = 0; j < Dgv2.Rows.Count; j++)
                    {
                        if (Fun.rowHasData(Dgv2, j))
                        {
                            ravi = rsAnnexureJ4.NewRow();
                            ravi["tinvat"] = Convert.ToString(Dgv2.Rows[j].Cells["tinvat"].Value);
                            ravi["netamount"] = Convert.ToDecimal(Dgv2.Rows[j].Cells["netamount"].Value);
                            ravi["vatamount"] = Convert.ToDecimal(Dgv2.Rows[j].Cells["vatamount"].Value);
                            ravi["GrossTotal"] = Convert.ToDecimal(Dgv2.Rows[j].Cells["GrossTotal"].Value);
                            ravi["AuditID"] = frmPart1.Audit13newid;
                            rsAnnexureJ4.Rows.Add(ravi);
                        }
                    }
                }

                // Removes every rsAnnJDetails row whose trimmed AnnejFlag equals m_EntryType.
                // Delete followed by AcceptChanges takes the row out of Rows, which moves every
                // later row down one place. Setting j to -1 makes the loop's j++ start again at 0,
                // so no row is skipped. With flags A, B, B and m_EntryType B, index 1 is deleted,
                // the scan restarts, and the row now at index 1 is deleted as well. AcceptChanges
                // also marks every other pending change in this table as accepted.
                for (j = 0; j < rsAnnJDetails.Rows.Count; j++)
                {
                    if (m_EntryType == rsAnnJDetails.Rows[j]["AnnejFlag"].ToString().Trim())
                    {
                        rsAnnJDetails.Rows[j].Delete();
                        rsAnnJDetails.AcceptChanges();
                        j = -1;
                    }
                }
                // After the removal loop, exactly one row carries this entry type, and it holds
                // the amount typed in txtAmount2.
                ravi = rsAnnJDetails.NewRow();
                ravi["Amount"] = Fun.setValue(txtAmount2.Text);
                ravi["AnnejFlag"] = m_EntryType;
                ravi["AuditID"] = frmPart1.Audit13newid;
                rsAnnJDetails.Rows.Add(ravi);
                // All three entry panels are hidden, because this handler can finish an entry that
                // started in any of them.
                PanelGrid.Visible = false;
                PanelE6.Visible = false;
                PanelJ.Visible = false;
                fraMain.Enabled = true;
            }
        }
        /// <summary>
        /// Rebuilds rsAnnK from every row of Dgv1 with no validation, copying six cells as text
        /// into Colomn1 to Colomn6. Empty cells in columns 2 to 6 leave those columns at their
        /// default values.
        /// </summary>
        void Ok_KK_1()
        {
            DataRow ravi;
            int j;
            string str = "";

            rsAnnK.Clear();

            for (j = 0; j < Dgv1.Rows.Count; j++)
            {
                ravi = rsAnnK.NewRow();
                if (Convert.ToString(Dgv1.Rows[j].Cells[0].Value) != "")
                {
                    ravi["Colomn1"] = Convert.ToString(Dgv1.Rows[j].Cells[0].Value);
                }
                else
                {
                    // An empty first cell stores "." rather than being left unset, so Colomn1
                    // always has a value.
                    ravi["Colomn1"] = ".";
                }
                if (Convert.ToString(Dgv1.Rows[j].Cells[1].Value) != "")
                {
                    ravi["Colomn2"] = Convert.ToString(Dgv1.Rows[j].Cells[1].Value);
                }
                if (Convert.ToString(Dgv1.Rows[j].Cells[2].Value) != "")
                {
                    ravi["Colomn3"] = Convert.ToString(Dgv1.Rows[j].Cells[2].Value);
                }
                if (Convert.ToString(Dgv1.Rows[j].Cells[3].Value) != "")
                {
                    ravi["Colomn4"] = Convert.ToString(Dgv1.Rows[j].Cells[3].Value);
                }
                if (Convert.ToString(Dgv1.Rows[j].Cells[4].Value) != "")
                {
                    ravi["Colomn5"] = Convert.ToString(Dgv1.Rows[j].Cells[4].Value);
                }
                if (Convert.ToString(Dgv1.Rows[j].Cells[5].Value) != "")
                {
                    ravi["Colomn6"] = Convert.ToString(Dgv1.Rows[j].Cells[5].Value);
                }

                ravi["AuditID"] = frmPart1.Audit13newid;
                rsAnnK.Rows.Add(ravi);

            }

            PanelGrid.Visible = false;
            fraMain.Enabled = true;
        }
        /// <summary>
        /// Returns the EmployerID of the EmployerMaster record whose name matches EmpName after
        /// apostrophes are removed. On a match it updates TINNo and Address wherever they differ
        /// from the values passed in. With no match it inserts a new record and calls itself to
        /// read the new ID. An empty name returns 0 without touching the database.
        /// </summary>
        long GetEmployerID(string EmpName, string tin, string Add)
        {
            DataTable rs1 = new DataTable();
            DataTable rs = new DataTable();
            int rsEmpID = 0;

            if (EmpName != "")
            {
                EmpName = System.Text.RegularExpressions.Regex.Replace(EmpName, "'", "");
                string ssql = "SELECT EmployerID,EmployerName,Address,TINNo FROM EmployerMaster WHERE EmployerName=@EmployerName";
                Da = new SqlDataAdapter(ssql, Con);
                Da.SelectCommand.Parameters.AddWithValue("@EmployerName", EmpName);
                Ds = new DataSet();
                Da.Fill(Ds, "rs");
                rs1 = (Ds.Tables["rs"]);
                if (rs1.Rows.Count > 0)
                {
                    rsEmpID = Convert.ToInt32(rs1.Rows[0]["EmployerID"]);
                    // Convert.ToString turns a database NULL into "", so an empty tin matches a
                    // NULL TINNo and no update runs.
                    if (Convert.ToString(rs1.Rows[0]["TINNo"]) != tin)
                    {
                        // Changing rs1 alters only the local copy; the UPDATE below is what
                        // actually stores the value.
                        rs1.Rows[0]["TINNo"] = tin;
                        // The connection is closed first because Open on a connection that is
                        // already open throws InvalidOperationException.
                        if (Con.State == ConnectionState.Open) Con.Close();
                        Con.Open();
                        // The UPDATE filters on name alone, so every EmployerMaster row with that
                        // name receives the new TINNo.
                        SqlCommand qq = new SqlCommand("UPDATE EmployerMaster SET TINNo=@TINNo where EmployerName=@EmployerName", Con);
                        qq.Parameters.AddWithValue("@TINNo", Convert.ToString(rs1.Rows[0]["TINNo"]));
                        qq.Parameters.AddWithValue("@EmployerName", EmpName);
                        qq.ExecuteReader();
                        Con.Close();
                    }
                    if (Convert.ToString(rs1.Rows[0]["Address"]) != Add)
                    {
                        rs1.Rows[0]["Address"] = Add;
                        if (Con.State == ConnectionState.Open) Con.Close();
                        Con.Open();
                        SqlCommand qq = new SqlCommand("UPDATE EmployerMaster SET Address=@Address where EmployerName=@EmployerName", Con);
                        qq.Parameters.AddWithValue("@Address", Convert.ToString(rs1.Rows[0]["Address"]));
                        qq.Parameters.AddWithValue("@EmployerName", EmpName);
                        qq.ExecuteReader();
                        Con.Close();
                    }
                }
                else
                {
                    ssql = "SELECT * FROM EmployerMaster where 1=2";
                    Da = new SqlDataAdapter(ssql, Con);
                    Ds = new DataSet();
                    Da.Fill(Ds, "rsEmp");
                    rs = (Ds.Tables["rsEmp"]);
                    if (Con.State == ConnectionState.Open) Con.Close();
                    Con.Open();
                    SqlCommand cmd = new SqlCommand("INSERT INTO EmployerMaster (TINNo, EmployerName, Address) VALUES (@TINNo, @EmployerName, @Address)", Con);
                    cmd.Parameters.AddWithValue("@TINNo", tin);
                    cmd.Parameters.AddWithValue("@EmployerName", EmpName);
                    cmd.Parameters.AddWithValue("@Address", Add);
                    cmd.ExecuteReader();
                    Con.Close();
                    // After the insert the name exists, so the repeat call takes the match branch
                    // and returns the new ID. That long value is cast to int.
                    rsEmpID = (int)GetEmployerID(EmpName, tin, Add);
                }
            }
            return rsEmpID;
        }
        /// <summary>
        /// Returns the TINCST of the first Supplier record whose name matches, or "" when the name
        /// is empty or no record matches.
        /// </summary>
        string GetSupplierTIN(string str)
        {
            DataTable rs = new DataTable();
            string GetSupplierTIN = "";
            if (str != "")
            {
                // The name is saved here because str is reused for the SQL text on the next line.
                string suppName = str;
                str = "SELECT TINCST FROM Supplier WHERE SupplierName=@SupplierName";
                Da = new SqlDataAdapter(str, Con);
                Da.SelectCommand.Parameters.AddWithValue("@SupplierName", suppName);
                Ds = new DataSet();
                Da.Fill(Ds, "rs");
                rs = (Ds.Tables["rs"]);
                if (rs.Rows.Count > 0)
                {
                    GetSupplierTIN = Convert.ToString(rs.Rows[0]["TINCST"]);
                }
            }
            return GetSupplierTIN;
        }
        /// <summary>
        /// Works the same way as GetSupplierTIN but returns the TINVAT column.
        /// </summary>
        string GetSupplierTIN1(string str)
        {
            DataTable rs = new DataTable();
            string GetSupplierTIN1 = "";
            if (str != "")
            {
                string suppName = str;
                str = "SELECT TINVAT FROM Supplier WHERE SupplierName=@SupplierName";
                Da = new SqlDataAdapter(str, Con);
                Da.SelectCommand.Parameters.AddWithValue("@SupplierName", suppName);
                Ds = new DataSet();
                Da.Fill(Ds, "rs");
                rs = (Ds.Tables["rs"]);
                if (rs.Rows.Count > 0)
                {
                    GetSupplierTIN1 = Convert.ToString(rs.Rows[0]["TINVAT"]);
                }
            }
            return GetSupplierTIN1;
        }
        /// <summary>
        /// Resolves a SupplierID by exact name, in the same pattern as GetEmployerID. This method
        /// does not remove apostrophes; Ok_HH_1 does that before calling it. Only TINCST is brought
        /// into line with tin. An unknown name is inserted and then read back by calling this
        /// method again. An empty name returns 0.
        /// </summary>
        long GetSupplierID(string suppName, string tin)
        {
            DataTable rs1 = new DataTable();
            DataTable rs = new DataTable();
            long GetSupplierID = 0;
            if (suppName != "")
            {
                string ssql = "SELECT SupplierID,SupplierName,TINCST FROM Supplier WHERE SupplierName=@SupplierName";
                Da = new SqlDataAdapter(ssql, Con);
                Da.SelectCommand.Parameters.AddWithValue("@SupplierName", suppName);
                Ds = new DataSet();
                Da.Fill(Ds, "rs");
                rs1 = (Ds.Tables["rs"]);
                if (rs1.Rows.Count > 0)
                {
                    GetSupplierID = Convert.ToInt64(rs1.Rows[0]["SupplierID"]);
                    if (Convert.ToString(rs1.Rows[0]["TINCST"]) != tin)
                    {
                        rs1.Rows[0]["TINCST"] = tin;
                        // Unlike the insert branch below, this opens the connection only when it
                        // is closed and leaves an open connection as it is.
                        if (Con.State == ConnectionState.Closed) Con.Open(); 
                        SqlCommand qq = new SqlCommand("UPDATE Supplier SET TINCST=@TINCST where SupplierName=@SupplierName", Con);
                        qq.Parameters.AddWithValue("@TINCST", Convert.ToString(rs1.Rows[0]["TINCST"]));
                        qq.Parameters.AddWithValue("@SupplierName", suppName);
                        qq.ExecuteReader();
                        Con.Close();
                    }
                }
                else
                {
                    ssql = "SELECT * FROM Supplier where 1=2";
                    Da = new SqlDataAdapter(ssql, Con);
                    Ds = new DataSet();
                    Da.Fill(Ds, "rsEmp");
                    rs = (Ds.Tables["rsEmp"]);
                    if (Con.State == ConnectionState.Open) Con.Close();
                    Con.Open();
                    SqlCommand cmd = new SqlCommand("INSERT INTO Supplier (TINCST, SupplierName) VALUES (@TINCST, @SupplierName)", Con);
                    cmd.Parameters.AddWithValue("@TINCST", tin);
                    cmd.Parameters.AddWithValue("@SupplierName", suppName);
                    cmd.ExecuteReader();
                    Con.Close();
                    // The repeat call finds the row just inserted and returns its SupplierID.
                    GetSupplierID = this.GetSupplierID(suppName, tin);
                }
            }
            return GetSupplierID;
        }
        /// <summary>
        /// Resolves a SupplierID by name, with the TIN as the first parameter. For a supplier that
        /// already exists, tin is ignored and TINVAT is never changed. tin is stored only when a
        /// new Supplier record is inserted, after which this method calls itself to read the new
        /// ID. An empty name returns 0.
        /// </summary>
        long GetSupplierID1(string tin, string suppName)
        {
            DataTable rs1 = new DataTable();
            DataTable rs = new DataTable();
            long GetSupplierID1 = 0;
            if (suppName != "")
            {
                string ssql = "SELECT SupplierID, TINVAT FROM Supplier WHERE SupplierName=@SupplierName";
                Da = new SqlDataAdapter(ssql, Con);
                Da.SelectCommand.Parameters.AddWithValue("@SupplierName", suppName);
                Ds = new DataSet();
                Da.Fill(Ds, "rs");
                rs1 = (Ds.Tables["rs"]);
                if (rs1.Rows.Count > 0)
                {
                    GetSupplierID1 = Convert.ToInt64(rs1.Rows[0]["SupplierID"]);
                }
                else
                {
                    ssql = "SELECT * FROM Supplier where 1=2";
                    Da = new SqlDataAdapter(ssql, Con);
                    Ds = new DataSet();
                    Da.Fill(Ds, "rsSupp");
                    rs = (Ds.Tables["rsSupp"]);
                    if (Con.State == ConnectionState.Closed) Con.Open();
                    SqlCommand cmd = new SqlCommand("INSERT INTO Supplier (TINVAT, SupplierName) VALUES (@TINVAT, @SupplierName)", Con);
                    cmd.Parameters.AddWithValue("@TINVAT", tin);
                    cmd.Parameters.AddWithValue("@SupplierName", suppName);
                    cmd.ExecuteReader();
                    Con.Close();
                    GetSupplierID1 = this.GetSupplierID1(tin, suppName);
                }

            }
            return GetSupplierID1;
        }

        /// <summary>
        /// For the E-E2 and E-E4 selections, writes a fixed description into column 1 of each Dgv1
        /// row whose column 0 holds a known section code. Codes that are not listed, and every
        /// other selection, leave column 1 as it is. Both loops use the class-level counter i.
        /// </summary>
        private void setoffParticulars()
        {
            string RetrivedValue = "";

            if (i_ButtonSelection == "E-E2")
            {
                for (i = 0; i < Dgv1.Rows.Count; i++)
                {
                    RetrivedValue = Convert.ToString(Dgv1.Rows[i].Cells[0].Value);
                    // The switch needs an exact, case-sensitive match, so "54(A)" with a capital
                    // letter matches no case here.
                    switch (RetrivedValue)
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
                    }
                }
            }
            if (i_ButtonSelection == "E-E4")
            {
                for (i = 0; i < Dgv1.Rows.Count; i++)
                {
                    RetrivedValue = Convert.ToString(Dgv1.Rows[i].Cells[0].Value);
                    // This set uses upper-case suffixes such as "53(7)(A)", so a lower-case
                    // "53(7)(a)" would not match.
                    switch (RetrivedValue)
                    {
                        case "53(1)":
                            Dgv1.Rows[i].Cells[1].Value = "Fuel";
                            break;
                        case "53(2)":
                            Dgv1.Rows[i].Cells[1].Value = "Tax Free Goods";
                            break;
                        case "53(3)":
                            Dgv1.Rows[i].Cells[1].Value = "Branch Transfer";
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
                    }
                }
            }
        }

        /// <summary>
        /// Asks for confirmation first; answering No returns with nothing changed. Answering Yes
        /// re-enables the parent's toolbars and hides every entry panel without running any Ok_
        /// handler, so the annexure tables keep the contents they had before the grid was opened.
        /// </summary>
        private void btnECancel_Click(object sender, EventArgs e)
        {

            if (MessageBox.Show("Are you sure you want to cancel the changes you have made", "RenbeVan's MVAT Computation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            else
            {
                // The cast assumes this form is shown as an MDI child of MDIMain. Any other parent
                // throws InvalidCastException, and having no parent fails on the next line.
                MDIMain ObjMain = (MDIMain)this.MdiParent;
                ObjMain.toolStrip.Enabled = true;
                ObjMain.toolStrip1.Enabled = true;
                // Turns scrolling of panel1 back on when the main frame is shown again.
                panel1.AutoScroll = true;
                PanelGrid.Visible = false;
                PanelE6.Visible = false;
                PanelJ.Visible = false;
                fraMain.Enabled = true;
            }
        }
     }
}
