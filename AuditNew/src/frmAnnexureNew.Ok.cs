using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Mvat_Computation;
using System.Text.RegularExpressions;
using AuditNew.Interfaces;

namespace AuditNew
{
    /// <summary>
    /// OK of the grids this form's own pieces have no handler for (A-A1/B-B1, H, I, J, K) and of the
    /// set-off text panel, as in frmAnnexureNew13.OkSectionsAToE.cs/.OkSectionsEToH.cs/.OkSectionsIToK.cs; H and I keep the supplier by its id,
    /// as the 2009-10 form does (frmAnnexure.OkSectionsEToK.cs: Ok_HH_1, Ok_II_1, GetSupplierID(1), GetSupplierTIN).
    /// </summary>
    public partial class frmAnnexureNew : System.Windows.Forms.Form, AuditNew.Interfaces.Itest
    {
		/// <summary>
		/// Saves the payment grid for the current entry type only. Rows of rsAPayment whose
		/// PaymentType equals m_EntryType are dropped and rebuilt from Dgv1, while rows of any
		/// other type stay in the table. If validation fails, the table is left as it was. After
		/// the save, the grid's amounts are summed and compared with BeforeAmount to decide whether
		/// the matching annexure flag is set.
		/// </summary>
		private void Ok_AA_1()
		{
			
			// Reset for each row, so a message lists only the missing fields of that one row.
			string mStrErrorMsg = "";
			DataRow objRow = null;

			try {

				// Uses the form-level i. Columns 2, 3, 4, 5 and 9 (from, to and due date, return
				// type and payment date) are required on any row that has data; the amount columns
				// may stay empty and are then saved as 0. The first row with a gap shows its
				// message and returns before rsAPayment is touched.
				for (i = 0; i <= Dgv1.Rows.Count - 1; i++) {
					mStrErrorMsg = "";
					// for validation of required fields
					if (Fun.rowHasData(Dgv1, i)) {
						if (Strings.Len(Convert.ToString(Dgv1.Rows[i].Cells[2].Value)) == 0) {
							mStrErrorMsg = mStrErrorMsg + "From Date \n";
						}
						if (Strings.Len(Convert.ToString(Dgv1.Rows[i].Cells[3].Value)) == 0) {
							mStrErrorMsg = mStrErrorMsg + "     To Date \n";
						}
						if (Strings.Len(Convert.ToString(Dgv1.Rows[i].Cells[4].Value)) == 0) {
							mStrErrorMsg = mStrErrorMsg + "     Due Date \n";
						}

						if (Strings.Len(Convert.ToString(Dgv1.Rows[i].Cells[5].Value)) == 0) {
							mStrErrorMsg = mStrErrorMsg + "     Return Type \n";
						}

						if (Strings.Len(Convert.ToString(Dgv1.Rows[i].Cells[9].Value)) == 0) {
							mStrErrorMsg = mStrErrorMsg + "     Payment Date \n";
						}


					}
					// Checked for every row, including rows without data, whose message is always
					// empty, so only rows with data can stop the save.
					if (mStrErrorMsg.Length > 0) {
						MessageBox.Show("Following Fields are required " + "\n" + mStrErrorMsg + " on row no " + i);
						return;
					}
				}
				
				// Each Delete followed by AcceptChanges removes the row at once and shifts later
				// rows down, so j is set to -1 to restart the scan from the top. For rows typed X,
				// Y, X with m_EntryType X, index 0 goes first and the list becomes Y, X. The
				// rescan then removes index 1, and a last pass over Y finds nothing. The
				// surrounding while runs exactly once.
				while (true) {
					for (int j = 0; j < this.rsAPayment.Rows.Count; j++) {
						if (m_EntryType == this.rsAPayment.Rows[j]["PaymentType"].ToString()) {
							rsAPayment.Rows[j].Delete();
							rsAPayment.AcceptChanges();
							j = -1;
						}
					}
					break;
				}
				// New rows are appended after any rows of other payment types that survived the
				// pruning, in grid order.
				for (int k = 0; k < Dgv1.Rows.Count; k++) {
					if (Fun.rowHasData(Dgv1, k)) {
						objRow = rsAPayment.NewRow();
						objRow["AuditID"] = frmPart1New.Audit13newid;
						// Dates are stored as text in day/month/two-digit-year form.
						// Convert.ToDateTime throws on text it cannot parse. The catch then shows
						// the message without hiding PanelGrid, and rows already deleted or added
						// by then stay as they are.
						objRow["FromDate"] = Convert.ToString(Convert.ToDateTime(Dgv1.Rows[k].Cells[2].Value).ToString("dd/MM/yy"));
						objRow["ToDate"] = Convert.ToString(Convert.ToDateTime(Dgv1.Rows[k].Cells[3].Value).ToString("dd/MM/yy"));
						objRow["DueDate"] = Convert.ToString(Convert.ToDateTime(Dgv1.Rows[k].Cells[4].Value).ToString("dd/MM/yy"));
						objRow["ReturnType"] = Convert.ToString(Dgv1.Rows[k].Cells[5].Value);
						objRow["PaymentType"] = m_EntryType;
						
						if (Dgv1.Rows[k].Cells[8].Value == DBNull.Value || Dgv1.Rows[k].Cells[8].Value == null)
							objRow["TaxPaidAmount"] = 0;
						else if (Dgv1.Rows[k].Cells[8].Value.ToString() == "")
							objRow["TaxPaidAmount"] = 0;
						else
							objRow["TaxPaidAmount"] = Convert.ToDouble(Dgv1.Rows[k].Cells[8].Value);
						
						objRow["PaymentDate"] = Convert.ToString(Convert.ToDateTime(Dgv1.Rows[k].Cells[9].Value).ToString("dd/MM/yy"));
						if (Dgv1.Rows[k].Cells[10].Value == DBNull.Value || Dgv1.Rows[k].Cells[10].Value == null)
							objRow["InterestAmount"] = 0;
						else if (Dgv1.Rows[k].Cells[10].Value.ToString() == "")
							objRow["InterestAmount"] = 0;
						else
							objRow["InterestAmount"] = Convert.ToDouble(Dgv1.Rows[k].Cells[10].Value);
						
						if (Dgv1.Rows[k].Cells[11].Value == DBNull.Value || Dgv1.Rows[k].Cells[11].Value == null)
							objRow["InterestPaid"] = 0;
						else if (Dgv1.Rows[k].Cells[11].Value.ToString() == "")
							objRow["InterestPaid"] = 0;
						else
							objRow["InterestPaid"] = Convert.ToDouble(Dgv1.Rows[k].Cells[11].Value);


						// Rows are only added to the in-memory table here; nothing in this method
						// writes them to the database.
						rsAPayment.Rows.Add(objRow);
					}
				}

				// AfterAmount adds tax paid, interest amount and interest paid (columns 8, 10 and
				// 11) over every grid row through Fun.setValue. Two rows of 1000+50+0 and
				// 500+0+25, for example, give 1575.
				AfterAmount = 0;
				for (i = 0; i <= Dgv1.Rows.Count - 1; i++) {
					AfterAmount = AfterAmount + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[8].Value)) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[10].Value)) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[11].Value));
				}
				// Any difference from BeforeAmount marks the annexure as changed. A VAT entry type
				// sets blnAnnexureA, and every other entry type sets blnAnnexureB. Equal totals
				// leave both flags as they were, even if individual rows changed.
				if (!(AfterAmount == BeforeAmount)) {
					if (m_EntryType == "VAT") {
						blnAnnexureA = true;
					}
					else {
						blnAnnexureB = true;
					}
				}
				// Runs only after rsAPayment and the change flags have been updated.
				MakeDataGridCalculation();
				PanelGrid.Visible = false;
				fraMain.Enabled = true;
				return;



			}
			catch (Exception ex) {
				System.Windows.Forms.MessageBox.Show(ex.Message);
			}
			finally {
			}
		}
        /// <summary>
        /// Saves the H grid into two parallel tables built from the same rows in the same order.
        /// rsAnnH keeps the SupplierID returned by GetSupplierID, and rsAnnHtmp keeps the supplier
        /// name and TIN as typed. Both tables are cleared and refilled, so earlier H rows are
        /// replaced. There is no try/catch here, so a failed date or decimal conversion propagates
        /// to the caller.
        /// </summary>
        void Ok_HH_1()
        {
            DataRow ravi;
            int j;
            string str = "";


            // Checks supplier name, invoice number and invoice date (columns 0, 2 and 3) on each
            // row with data. The first row missing any of them shows one message and returns
            // before either table is cleared.
            for (i = 0; i < Dgv1.Rows.Count; i++)
            {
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
                if (str.Length > 0)
                {
                    MessageBox.Show("Following Fields are required \n" + str + " on row no " + i);
                    return;
                }
            }

            // Cleared only after every row has passed validation, so a rejected save keeps the
            // previous H rows.
            rsAnnH.Clear();
            for (j = 0; j < Dgv1.Rows.Count; j++)
            {
                if (Fun.rowHasData(Dgv1, j))
                {
                    ravi = rsAnnH.NewRow();
                    // Single quotes are stripped from the supplier name and written back into the
                    // grid cell. The name looked up or inserted in Supplier is therefore the same
                    // one copied into rsAnnHtmp below. A name made only of quotes passes
                    // validation but becomes empty here, and GetSupplierID then returns 0.
                    Dgv1.Rows[j].Cells[0].Value = System.Text.RegularExpressions.Regex.Replace(Convert.ToString(Dgv1.Rows[j].Cells[0].Value), "'", "");
                    // Column 0 is the name and column 1 the TIN, passed in that order. The lookup
                    // may update or insert a Supplier row while the rest of the save is still in
                    // progress.
                    ravi["SupplierID"] = GetSupplierID(Convert.ToString(Dgv1.Rows[j].Cells[0].Value), Convert.ToString(Dgv1.Rows[j].Cells[1].Value));
                    ravi["InvoiceNo"] = Convert.ToString(Dgv1.Rows[j].Cells[2].Value);
                    // Invoice dates use a four-digit year, unlike the two-digit year stored for
                    // payments.
                    ravi["InvoiceDate"] = Convert.ToString(Convert.ToDateTime(Dgv1.Rows[j].Cells[3].Value).ToString("dd/MM/yyyy"));
                    // Convert.ToDecimal throws on non-numeric text, including an empty string, so
                    // the amount columns must hold numbers on every row with data.
                    ravi["TaxableAmount"] = Convert.ToDecimal(Dgv1.Rows[j].Cells[4].Value);
                    ravi["TaxRate"] = Convert.ToDecimal(Dgv1.Rows[j].Cells[5].Value);
                    ravi["TaxAmountCo8"] = Convert.ToDecimal(Dgv1.Rows[j].Cells[6].Value);
                    ravi["AuditID"] = frmPart1New.Audit13newid;

                    rsAnnH.Rows.Add(ravi);
                }
            }

            // Repeats the same rowHasData filter over the same grid, so row n of rsAnnH and row n
            // of rsAnnHtmp describe the same invoice.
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
                    ravi["AuditID"] = frmPart1New.Audit13newid;
                    rsAnnHtmp.Rows.Add(ravi);
                }
            }

            // The totals are taken from the text boxes as displayed, not recomputed from the rows
            // just saved.
            dbtxt_16.Text = txtAmountTotal.Text;
            dbtxt_18.Text = txtInterestTotal.Text;

            PanelGrid.Visible = false;
            fraMain.Enabled = true;
        }
        /// <summary>
        /// Looks up the first Supplier row with exactly this name and returns its SupplierID; an
        /// empty name returns 0 without a query. If the stored TINCST differs from tin, every row
        /// with that name gets the new TINCST, so the last TIN typed wins. If no row matches, a row
        /// is inserted with the name and TIN, and the method calls itself to read back the new
        /// row's SupplierID.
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
                // The name is passed as a parameter, so quotes or other characters in it never
                // become part of the SQL text.
                Da.SelectCommand.Parameters.AddWithValue("@SupplierName", suppName);
                Ds = new DataSet();
                Da.Fill(Ds, "rs");
                rs1 = (Ds.Tables["rs"]);
                if (rs1.Rows.Count > 0)
                {
                    GetSupplierID = Convert.ToInt64(rs1.Rows[0]["SupplierID"]);
                    if (Convert.ToString(rs1.Rows[0]["TINCST"]) != tin)
                    {
                        // The in-memory row is changed only to feed the parameter below; the
                        // DataTable itself is never saved.
                        rs1.Rows[0]["TINCST"] = tin;
                        // Opened only if closed, and closed after the command, so Con ends closed
                        // whatever state it started in.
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
                    // The 1=2 condition matches no row, so the fill brings back only Supplier's
                    // column layout.
                    ssql = "SELECT * FROM Supplier where 1=2";
                    Da = new SqlDataAdapter(ssql, Con);
                    Ds = new DataSet();
                    Da.Fill(Ds, "rsEmp");
                    rs = (Ds.Tables["rsEmp"]);
                    // Any open connection is closed and reopened before the insert, and Con is
                    // left closed afterwards.
                    if (Con.State == ConnectionState.Open) Con.Close();
                    Con.Open();
                    SqlCommand cmd = new SqlCommand("INSERT INTO Supplier (TINCST, SupplierName) VALUES (@TINCST, @SupplierName)", Con);
                    cmd.Parameters.AddWithValue("@TINCST", tin);
                    cmd.Parameters.AddWithValue("@SupplierName", suppName);
                    cmd.ExecuteReader();
                    Con.Close();
                    // The second call takes the lookup branch, now that a row with this name
                    // exists.
                    GetSupplierID = this.GetSupplierID(suppName, tin);
                }
            }
            return GetSupplierID;
        }
        /// <summary>
        /// Works like GetSupplierID but takes the TIN first and the name second, and writes the TIN
        /// to TINVAT instead of TINCST. An existing supplier's id is returned with its stored TIN
        /// left unchanged. A new supplier gets the TIN only on insert, before the recursive call
        /// reads its id back. An empty name returns 0.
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
        void Ok_II_1()
        {
            DataRow ravi;
            int j;
            string str = "";

            rsAnnI.Clear();
            for (j = 0; j < Dgv1.Rows.Count; j++)
            {
                ravi = rsAnnI.NewRow();
                Dgv1.Rows[j].Cells[0].Value = System.Text.RegularExpressions.Regex.Replace(Convert.ToString(Dgv1.Rows[j].Cells[0].Value), "'", "");
                // Column 1 holds the TIN and column 0 the name, matching GetSupplierID1's
                // TIN-first parameter order.
                ravi["SupplierID"] = GetSupplierID1(Convert.ToString(Dgv1.Rows[j].Cells[1].Value), Convert.ToString(Dgv1.Rows[j].Cells[0].Value));
                ravi["CertificateType"] = Convert.ToString(Dgv1.Rows[j].Cells[2].Value);
                ravi["InvoiceNo"] = Convert.ToString(Dgv1.Rows[j].Cells[3].Value);
                ravi["InvoiceDate"] = Convert.ToString(Convert.ToDateTime(Dgv1.Rows[j].Cells[4].Value).ToString("dd/MM/yyyy"));
                // An empty amount cell leaves its column unset rather than 0. Non-empty text is
                // assigned as a string, and the DataTable converts it to the column's type,
                // throwing if it cannot.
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
                ravi["AuditID"] = frmPart1New.Audit13newid;
                rsAnnI.Rows.Add(ravi);


            }


            // Rebuilt from the same rows in the same order as rsAnnI, so row positions correspond
            // between the two tables.
            rsAnnItmp.Clear();
            for (j = 0; j < Dgv1.Rows.Count; j++)
            {
                ravi = rsAnnItmp.NewRow();
                ravi["SupplierName"] = Convert.ToString(Dgv1.Rows[j].Cells[0].Value);
                // Here the TIN goes to a column named TINCST, while GetSupplierID1 stored it in
                // Supplier.TINVAT.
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
                ravi["AuditID"] = frmPart1New.Audit13newid;
                rsAnnItmp.Rows.Add(ravi);
            }

            // Four totals are copied from the panel's text boxes to the main frame exactly as
            // displayed.
            dbtxt_20.Text = txtAmountTotal.Text;
            dbtxt_21.Text = txtInterestTotal.Text;
            dbtxt_22.Text = txtInterestPaid.Text;
            dbtxt_23.Text = txtAmt1.Text;

            PanelGrid.Visible = false;
            fraMain.Enabled = true;
        }
        /// <summary>
        /// Saves the J1 or J2 grid from Dgv2, chosen by i_ButtonSelection. It then replaces the
        /// summary row for this entry type in rsAnnJDetails with the totals from txtAmount1,
        /// txtAmount4 and txtAmount2. Rows whose column 1 contains "Remaining" skip the required
        /// checks but are still saved if they have data. For J-J1 and J-J2, a set flgchktin stops
        /// the save before either table is touched.
        /// </summary>
        private void Ok_J()
        {
            DataRow drow;
            string msg = "";
            try
            {
                // Uses the form field i and reports row numbers counted from 1. msg is not reset
                // between rows, but the method returns at the first row that adds anything, so no
                // message mixes two rows.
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
                // The selection check runs after validation, so a TIN warning appears only once
                // every required field is filled.
                if (i_ButtonSelection == "J-J1")
                {
                    if (flgchktin)
                    {
                        MessageBox.Show("Please correct invalid tin numbers.");
                        return;
                    }
                    // Cells are read by column name from here on, so the grid must have columns
                    // named tinvat, netamount, vatamount and GrossTotal.
                    rsAnnexureJ1.Rows.Clear();
                    for (int i = 0; i < Dgv2.Rows.Count; i++)
                    {
                        if (Fun.rowHasData(Dgv2, i))
                        {
                            drow = rsAnnexureJ1.NewRow();
                            drow["tinvat"] = Convert.ToString(Dgv2.Rows[i].Cells["tinvat"].Value);
                            // DBNull or empty text gives 0; any other text must parse as a
                            // decimal.
                            if (Dgv2.Rows[i].Cells["netamount"].Value == DBNull.Value) drow["netamount"] = 0;
                            else if (Dgv2.Rows[i].Cells["netamount"].Value.ToString() == "") drow["netamount"] = 0;
                            else drow["netamount"] = Convert.ToDecimal(Dgv2.Rows[i].Cells["netamount"].Value);

                            if (Dgv2.Rows[i].Cells["vatamount"].Value == DBNull.Value) drow["vatamount"] = 0;
                            else if (Dgv2.Rows[i].Cells["vatamount"].Value.ToString() == "") drow["vatamount"] = 0;
                            else drow["vatamount"] = Convert.ToDecimal(Dgv2.Rows[i].Cells["vatamount"].Value);

                            if (Dgv2.Rows[i].Cells["GrossTotal"].Value == DBNull.Value) drow["GrossTotal"] = 0;
                            else if (Dgv2.Rows[i].Cells["GrossTotal"].Value.ToString() == "") drow["GrossTotal"] = 0;
                            else drow["GrossTotal"] = Convert.ToDecimal(Dgv2.Rows[i].Cells["GrossTotal"].Value);
                            drow["AuditID"] = frmPart1New.Audit13newid;
                            rsAnnexureJ1.Rows.Add(drow);
                        }
                    }
                    // Cleared only after a successful save, so the next OK re-checks the TINs from
                    // scratch.
                    flgchktin = false;
                }
                // J-J1 and J-J2 are exclusive values of one field, so at most one of the two
                // tables is rewritten per call.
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
                            drow["AuditID"] = frmPart1New.Audit13newid;
                            rsAnnexureJ2.Rows.Add(drow);
                        }
                    }
                    flgchktin = false;
                }
                // Uses the same restart-on-delete scan as the payment table. After each Delete and
                // AcceptChanges, i becomes -1 and the loop starts over on the shifted rows. No
                // summary row is left whose trimmed AnnejFlag equals m_EntryType.
                for (int i = 0; i < rsAnnJDetails.Rows.Count; i++)
                {
                    if (m_EntryType == rsAnnJDetails.Rows[i]["AnnejFlag"].ToString().Trim())
                    {
                        rsAnnJDetails.Rows[i].Delete();
                        rsAnnJDetails.AcceptChanges();
                        i = -1;
                    }
                }
                // Added for every selection, not only J-J1 and J-J2, so there is exactly one
                // summary row per entry type after each successful OK.
                drow = rsAnnJDetails.NewRow();
                drow["NetAmount"] = Fun.setValue(txtAmount1.Text);
                drow["VATAmount"] = Fun.setValue(txtAmount4.Text);
                drow["GrossNetAmount"] = Fun.setValue(txtAmount2.Text);
                drow["AnnejFlag"] = m_EntryType;
                drow["AuditID"] = frmPart1New.Audit13newid;
                rsAnnJDetails.Rows.Add(drow);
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
        /// Saves the J5 grid from Dgv2 into rsAnnexureJ5, replacing all earlier rows. No summary
        /// row is written and flgchktin is not checked. Column 0 is the only required field, and
        /// the first row with data where it is empty stops the save.
        /// </summary>
        private void Ok_J5()
        {
            DataRow tmp;
            string msg = "";
            try
            {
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
                // Cleared only after validation passes, so a rejected save keeps the previous J5
                // rows.
                rsAnnexureJ5.Rows.Clear();
                for (int i = 0; i < Dgv2.Rows.Count; i++)
                {
                    if (Fun.rowHasData(Dgv2, i))
                    {
                        tmp = rsAnnexureJ5.NewRow();
                        // Cells are read by name, so the grid needs CustName, tinvat, TransType,
                        // GrossTotal and MajorCommd columns. Only GrossTotal is converted, with
                        // DBNull or empty text stored as 0.
                        tmp["CustName"] = Convert.ToString(Dgv2.Rows[i].Cells["CustName"].Value);
                        tmp["tinvat"] = Convert.ToString(Dgv2.Rows[i].Cells["tinvat"].Value);
                        tmp["TransType"] = Convert.ToString(Dgv2.Rows[i].Cells["TransType"].Value);
                        if (Dgv2.Rows[i].Cells["GrossTotal"].Value == DBNull.Value) tmp["GrossTotal"] = 0;
                        else if (Dgv2.Rows[i].Cells["GrossTotal"].Value.ToString() == "") tmp["GrossTotal"] = 0;
                        else tmp["GrossTotal"] = Convert.ToDecimal(Dgv2.Rows[i].Cells["GrossTotal"].Value);
                        tmp["MajorCommd"] = Convert.ToString(Dgv2.Rows[i].Cells["MajorCommd"].Value);
                        tmp["AuditID"] = frmPart1New.Audit13newid;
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
        /// Saves the J6 grid from Dgv2 into rsAnnexureJ6 and replaces this entry type's summary
        /// row. The summary carries only the gross total from txtAmount7, with net and VAT amounts
        /// as zero. Trans type, purchase cost and gross total (columns 2 to 4) are required on rows
        /// with data whose column 0 does not contain "Remaining".
        /// </summary>
        private void Ok_J6()
        {
            DataRow tmp;
            string msg = "";
            try
            {
                for (i = 0; Dgv2.Rows.Count > i; i++)
                {
                    // Reset for each row, so a message names the missing fields of that row only.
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
                        // A cell that is null, DBNull or empty text gives 0; other text must parse
                        // as a decimal.
                        if (Dgv2.Rows[i].Cells["PurchaseCost"].Value == DBNull.Value || Dgv2.Rows[i].Cells["PurchaseCost"].Value == null) tmp["PurchaseCost"] = 0;
                        else if (Dgv2.Rows[i].Cells["PurchaseCost"].Value.ToString() == "") tmp["PurchaseCost"] = 0;
                        else tmp["PurchaseCost"] = Convert.ToDecimal(Dgv2.Rows[i].Cells["PurchaseCost"].Value);
                        if (Dgv2.Rows[i].Cells["GrossTotal"].Value == DBNull.Value) tmp["GrossTotal"] = 0;
                        else if (Dgv2.Rows[i].Cells["GrossTotal"].Value.ToString() == "") tmp["GrossTotal"] = 0;
                        else tmp["GrossTotal"] = Convert.ToDecimal(Dgv2.Rows[i].Cells["GrossTotal"].Value);
                        tmp["AuditID"] = frmPart1New.Audit13newid;
                        rsAnnexureJ6.Rows.Add(tmp);
                    }
                }
                // Removes the earlier summary rows for this entry type by the same
                // restart-on-delete scan, leaving summary rows of other types in place.
                for (int i = 0; i < rsAnnJDetails.Rows.Count; i++)
                {
                    if (m_EntryType == rsAnnJDetails.Rows[i]["AnnejFlag"].ToString().Trim())
                    {
                        rsAnnJDetails.Rows[i].Delete();
                        rsAnnJDetails.AcceptChanges();
                        i = -1;
                    }
                }
                // Fun.setValue("0") keeps the two unused amounts in the same form as the J1/J2
                // summary values.
                tmp = rsAnnJDetails.NewRow();
                tmp["NetAmount"] = Fun.setValue("0");
                tmp["VATAmount"] = Fun.setValue("0");
                tmp["GrossNetAmount"] = Fun.setValue(txtAmount7.Text);
                tmp["AnnejFlag"] = m_EntryType;
                tmp["AuditID"] = frmPart1New.Audit13newid;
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
        /// Copies every row of Dgv1, with no validation or rowHasData filter, into rsAnnK's six
        /// text columns after clearing the table. An empty first cell is saved as ".", so Colomn1
        /// always has a value, while other empty cells leave their column unset. Any exception is
        /// shown as a message and leaves the panel open.
        /// </summary>
        private void Ok_KK_1()
        {
            try
            {
                rsAnnK.Clear();
                DataRow tmp;
                for (int i = 0; i < Dgv1.Rows.Count; i++)
                {
                    tmp = rsAnnK.NewRow();
                    if (Convert.ToString(Dgv1.Rows[i].Cells[0].Value) != "")
                    {
                        tmp["Colomn1"] = Convert.ToString(Dgv1.Rows[i].Cells[0].Value);
                    }
                    else
                    {
                        // The placeholder means even a fully blank grid row produces a row in
                        // rsAnnK with Colomn1 set.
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
                    tmp["AuditID"] = frmPart1New.Audit13newid;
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
        /// Returns the TINCST of the first Supplier row with exactly this name. An empty name, or a
        /// name with no match, returns an empty string. The parameter is reused to hold the query
        /// text after its value is copied to suppName.
        /// </summary>
        string GetSupplierTIN(string str)
        {
            DataTable rs = new DataTable();
            string GetSupplierTIN = "";
            if (str != "")
            {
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
        /// Returns tin unchanged unless it is empty. In that case it uses the VATRCNo of the first
        /// Contractor row named ContractorName, and returns an empty string if none matches. A null
        /// name is sent as DBNull. A query error is shown as a message, and tin is returned as it
        /// came in.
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
                MessageBox.Show(ex.Message);
            }
            finally
            {

            }
            return tin;
        }
        /// <summary>
        /// Fills column 1 of each Dgv1 row with the description for the code in column 0, using one
        /// code list for E-E2 and another for E-E4. Codes match exactly, including case and
        /// brackets. An unknown code leaves column 1 as it was, and any other selection changes
        /// nothing.
        /// </summary>
        private void setoffParticulars()
        {
            string TransType = "";
            try
            {
                if (i_ButtonSelection == "E-E2")
                {
                    for (i = 0; i < Dgv1.Rows.Count; i++)
                    {
                        // Convert.ToString turns a null cell into an empty string, which falls
                        // through to default and leaves the row untouched.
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
                // Checked separately from E-E2, but the two values cannot both hold, so at most
                // one code list is applied per call.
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
        /// <summary>
        /// Asks for confirmation; answering No leaves the panels open and changes nothing. Yes
        /// restores the parent MDIMain's two tool strips and panel scrolling, hides all three
        /// editing panels and re-enables fraMain. Nothing is copied from the grids, so the tables
        /// keep the values from the last OK. If MdiParent is not an MDIMain, the cast throws and
        /// the catch shows the message before any panel is hidden.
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
        /// <summary>
        /// Stores the set-off explanation. rsAnnSection7 is emptied and given one row holding the
        /// rich text box contents, so only the latest text is kept. The parent's tool strips and
        /// scrolling are then restored and the grid panels hidden.
        /// </summary>
        private void btnEOk_Click(object sender, EventArgs e)
        {
            try
            {
                // Emptying the table first means at most one reason row exists after each save,
                // even when the text is empty.
                if (rsAnnSection7.Rows.Count > 0) rsAnnSection7.Clear();
                DataRow drow = rsAnnSection7.NewRow();
                drow["AuditID"] = frmPart1New.Audit13newid;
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
    }
}
