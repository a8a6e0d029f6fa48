/*
 * Saves the annexure grid editors for sections A to E, and looks up return due dates. Each Ok_
 * method checks the rows of Dgv1 that hold data and stops at the first row with a missing required
 * cell. It then copies the grid into its backing DataTable, stamping each row with
 * frmPart1New13.Audit13newid, hides PanelGrid and re-enables fraMain. The two AA methods replace
 * only the rows whose type column equals m_EntryType, so other entry types in the same table
 * survive; the rest clear their table first. The methods share form state: the loop field i, Dgv1,
 * the change flags, and, in getDueDate, Con, Cmd, ad and Ds.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;


namespace AuditNew
{
	public partial class frmAnnexureNew13 : System.Windows.Forms.Form, AuditNew.Interfaces.Itest
	{
		/// <summary>
		/// Saves the payment grid into rsAPayment for the current m_EntryType. It sets blnAnnexureA
		/// when m_EntryType is "VAT" and blnAnnexureB otherwise, but only when the grid amounts
		/// changed.
		/// </summary>
		private void Ok_AA_1()
		{
			
			string mStrErrorMsg = "";
			DataRow objRow = null;

			try {

				// The loop uses the form field i, not a local. The message shows i, a zero-based
				// index, so a gap in the third grid row is reported as "row no 2". Returning here
				// leaves rsAPayment untouched.
				for (i = 0; i <= Dgv1.Rows.Count - 1; i++) {
					mStrErrorMsg = "";
					// for validation of required fields
					if (Fun.rowHasData(Dgv1, i)) {
						// Cells 2, 3, 4, 5 and 9 are required. Cells 8, 10 and 11 may be blank and
						// are stored as 0 further down.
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
					if (mStrErrorMsg.Length > 0) {
						MessageBox.Show("Following Fields are required " + "\n" + mStrErrorMsg + " on row no " + i);
						return;
					}
				}
				
				// The while runs once because of the break. Resetting j to -1 restarts the scan at
				// 0, since removing a row shifts the later indexes. Example with m_EntryType "VAT"
				// and types [VAT, CST, VAT]: row 0 goes, leaving [CST, VAT]; the rescan keeps CST
				// and removes the VAT now at index 1, leaving [CST].
				while (true) {
					for (int j = 0; j < this.rsAPayment.Rows.Count; j++) {
						if (m_EntryType == this.rsAPayment.Rows[j]["PaymentType"].ToString()) {
							rsAPayment.Rows[j].Delete();
							// AcceptChanges takes the deleted row out of Rows so the index count
							// shrinks. It also commits every pending change in the table, so these
							// removals are no longer tracked as deletions.
							rsAPayment.AcceptChanges();
							j = -1;
						}
					}
					break;
				}
				// The old rows are already gone at this point. If a date cell fails to parse, the
				// exception goes to the catch with the new rows only partly added.
				for (int k = 0; k < Dgv1.Rows.Count; k++) {
					if (Fun.rowHasData(Dgv1, k)) {
						objRow = rsAPayment.NewRow();
						objRow["AuditID"] = frmPart1New13.Audit13newid;
						// Dates are stored as text with a two-digit year, for example 31/03/14,
						// unlike the four-digit year in Ok_AA_2.
						objRow["FromDate"] = Convert.ToString(Convert.ToDateTime(Dgv1.Rows[k].Cells[2].Value).ToString("dd/MM/yy"));
						objRow["ToDate"] = Convert.ToString(Convert.ToDateTime(Dgv1.Rows[k].Cells[3].Value).ToString("dd/MM/yy"));
						objRow["DueDate"] = Convert.ToString(Convert.ToDateTime(Dgv1.Rows[k].Cells[4].Value).ToString("dd/MM/yy"));
						objRow["ReturnType"] = Convert.ToString(Dgv1.Rows[k].Cells[5].Value);
						objRow["PaymentType"] = m_EntryType;
						
						// A null, DBNull or empty cell becomes 0. Any other text must parse as a
						// double or the whole save drops into the catch.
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


						rsAPayment.Rows.Add(objRow);
					}
				}

				// The sum covers every grid row, including rows that rowHasData skips, and adds
				// whatever Fun.setValue returns for cells 8, 10 and 11.
				AfterAmount = 0;
				for (i = 0; i <= Dgv1.Rows.Count - 1; i++) {
					AfterAmount = AfterAmount + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[8].Value)) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[10].Value)) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[11].Value));
				}
				// A change in the total against BeforeAmount marks the annexure as changed.
				// Identical totals leave both flags as they were.
				if (!(AfterAmount == BeforeAmount)) {
					if (m_EntryType == "VAT") {
						blnAnnexureA = true;
					}
					else {
						blnAnnexureB = true;
					}
				}
				// Recalculates, then returns the user from the grid panel to the main frame.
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
		/// Saves the RAO grid into rsRAO, replacing only the rows whose EntryType equals
		/// m_EntryType.
		/// </summary>
		private void Ok_AA_2()
		{
			
			string mStrErrorMsg = "";
			DataRow objRow = null;

			try {
				// Cells 0, 1 and 2 are required. mStrErrorMsg is not reset between rows, but the
				// method returns as soon as it is non-empty, so only one row is ever reported.
				for (i = 0; i <= Dgv1.Rows.Count - 1; i++) {
					if (Fun.rowHasData(Dgv1, i)) {
						if (Strings.Len(Convert.ToString(Dgv1.Rows[i].Cells[0].Value)) == 0) {
							mStrErrorMsg = mStrErrorMsg + "RAO No.\n";
						}
						if (Strings.Len(Convert.ToString(Dgv1.Rows[i].Cells[1].Value)) == 0) {
							mStrErrorMsg = mStrErrorMsg + "     Amount\n";
						}
						if (Strings.Len(Convert.ToString(Dgv1.Rows[i].Cells[2].Value)) == 0) {
							mStrErrorMsg = mStrErrorMsg + "     Date Of RAO\n";
						}
					}
					if (mStrErrorMsg.Length > 0) {
						MessageBox.Show("Following Fields are required " + "\n" + mStrErrorMsg + " on row no " + i);
						return;
					}
				} 
				
				{
					// This is the same single-pass removal with a restart as in Ok_AA_1, keyed on
					// EntryType instead of PaymentType.
					while (true) {
						for (int j = 0; j < this.rsRAO.Rows.Count; j++) {
							if (m_EntryType == this.rsRAO.Rows[j]["EntryType"].ToString()) {
								rsRAO.Rows[j].Delete();
								rsRAO.AcceptChanges();
								j = -1;
							}
						}
						break;
					}
					for (int k = 0; k < Dgv1.Rows.Count; k++) {
						if (Fun.rowHasData(Dgv1, k)) {
							objRow=rsRAO.NewRow();
							// From here on the cells are read by column name, so the grid columns
							// must be named RAONo, Amount and RAODate.
							objRow["RAONo"]=Convert.ToString(Dgv1.Rows[k].Cells["RAONo"].Value);
							
							if (Dgv1.Rows[k].Cells["Amount"].Value == DBNull.Value || Dgv1.Rows[k].Cells["Amount"].Value == null)
								objRow["Amount"] = 0;
							else if (Dgv1.Rows[k].Cells["Amount"].Value.ToString() == "")
								objRow["Amount"] = 0;
							else
								objRow["Amount"] = Convert.ToDouble(Dgv1.Rows[k].Cells["Amount"].Value);
							
							// The RAO date is stored as dd/MM/yyyy text.
							objRow["RAODate"] = Convert.ToString(Convert.ToDateTime(Dgv1.Rows[k].Cells["RAODate"].Value).ToString("dd/MM/yyyy"));
							objRow["EntryType"] = m_EntryType;
							objRow["AuditID"] = frmPart1New13.Audit13newid;
							rsRAO.Rows.Add(objRow);
						}

					}
				}
				
				// AfterAmount is not recomputed in this method, so the comparison uses whatever
				// values the two fields already hold.
				if (!(AfterAmount == BeforeAmount)) {
					if (m_EntryType == "VATRAO") {
						blnAnnexureARAO = true;
					}
					else {
						blnAnnexureBRAO = true;
					}
				}
				MakeDataGridCalculation();
				PanelGrid.Visible = false;
				fraMain.Enabled = true;
			}
			catch (Exception exc) {
				MessageBox.Show(exc.Message);
			}

			finally {
			}
		}
		/// <summary>
		/// Saves the TDS certificate grid into two tables, rsTDS and rsTDStmp. The amount total is
		/// copied to dbtxt_8.
		/// </summary>
		private void Ok_CC_1()
		{
			
			string mStrErrorMsg = "";
			DataRow objRow = null;

			try {
				for (i = 0; i <= Dgv1.Rows.Count - 1; i++) {
					mStrErrorMsg = "";
					// for validation of required fields
					if (Fun.rowHasData(Dgv1, i)) {
						// Cells 0 and 3 are required, and cell 4 is range-checked.
						if (Strings.Len(Convert.ToString(Dgv1.Rows[i].Cells[0].Value)) == 0) {
							mStrErrorMsg = mStrErrorMsg + "Employer\n";
						}
						if (Strings.Len(Convert.ToString(Dgv1.Rows[i].Cells[3].Value)) == 0) {
							mStrErrorMsg = mStrErrorMsg + "     Certificate Date\n";
						}

						// Only negative amounts are rejected, so zero passes. A null cell converts
						// to 0. Text that is not a number throws and ends the save through the
						// catch.
						if (Convert.ToDouble(Dgv1.Rows[i].Cells[4].Value) < 0) {
							mStrErrorMsg = mStrErrorMsg + "     Amount should be greater than zero.\n";
						}



					}
					if (mStrErrorMsg.Length > 0) {
						MessageBox.Show("Following Fields are required " + "\n" + mStrErrorMsg + " on row no " + i);
						return;
					}
				}


				// The whole table is cleared and rebuilt from the grid, so rows that are removed
				// from the grid disappear here too.
				rsTDS.Clear();
				for (int k = 0; k < Dgv1.Rows.Count; k++) {
					if (Fun.rowHasData(Dgv1, k)) {
						objRow = rsTDS.NewRow();
						objRow["employer"] = Convert.ToString(Dgv1.Rows[k].Cells[0].Value);
						objRow["empAdd"] = Convert.ToString(Dgv1.Rows[k].Cells[1].Value);
						objRow["empTIN"] = Convert.ToString(Dgv1.Rows[k].Cells[2].Value);
						// rsTDS keeps CertificateDate as a DateTime value.
						objRow["CertificateDate"] = Convert.ToDateTime(Dgv1.Rows[k].Cells[3].Value);

						if (Dgv1.Rows[k].Cells["TDSAmount"].Value == DBNull.Value || Dgv1.Rows[k].Cells["TDSAmount"].Value == null)
							objRow["TDSAmount"] = 0;
						else if (Dgv1.Rows[k].Cells["TDSAmount"].Value.ToString() == "")
							objRow["TDSAmount"] = 0;
						else
							objRow["TDSAmount"] = Convert.ToDecimal(Dgv1.Rows[k].Cells["TDSAmount"].Value);


						objRow["AuditID"] = frmPart1New13.Audit13newid;
						rsTDS.Rows.Add(objRow);
					}
				}

				// rsTDStmp gets the same rows, but CertificateDate is dd/MM/yyyy text.
				rsTDStmp.Clear();
				for (int k = 0; k < Dgv1.Rows.Count; k++) {
					if (Fun.rowHasData(Dgv1, k)) {
						objRow = rsTDStmp.NewRow();
						objRow["employer"] = Convert.ToString(Dgv1.Rows[k].Cells[0].Value);
						objRow["empAdd"] = Convert.ToString(Dgv1.Rows[k].Cells[1].Value);
						objRow["empTIN"] = Convert.ToString(Dgv1.Rows[k].Cells[2].Value);
						objRow["CertificateDate"] = Convert.ToString(Convert.ToDateTime(Dgv1.Rows[k].Cells[3].Value).ToString("dd/MM/yyyy"));

						if (Dgv1.Rows[k].Cells["TDSAmount"].Value == DBNull.Value || Dgv1.Rows[k].Cells["TDSAmount"].Value == null)
							objRow["TDSAmount"] = 0;
						else if (Dgv1.Rows[k].Cells["TDSAmount"].Value.ToString() == "")
							objRow["TDSAmount"] = 0;
						else
							objRow["TDSAmount"] = Convert.ToDecimal(Dgv1.Rows[k].Cells["TDSAmount"].Value);


						objRow["AuditID"] = frmPart1New13.Audit13newid;
						rsTDStmp.Rows.Add(objRow);
					}
				}
				

				// This copies the total box text as it is, not a sum recomputed from the rows.
				dbtxt_8.Text = txtAmountTotal.Text;

				// AfterAmount is not recomputed here. This method never calls
				// MakeDataGridCalculation.
				if (!(BeforeAmount == AfterAmount)) {
					blnAnnexureC = true;
				}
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
		/// Finds the return due date for the month of ToDate in the audit's year. The company type
		/// is read first because a "Six-monthly" company with a YearID above 5 takes the DueDateS
		/// text instead of duedate. If no due-date row exists, dueDate stays empty and null is
		/// returned, so the Due Date cell is left empty for the user to fill.
		/// </summary>
		DateTime? getDueDate(DateTime ToDate)
		{

			// In getDueDate, dueDate holds text: either the DueDateS value as stored or duedate
			// formatted dd/MM/yyyy. It starts empty so that a missing row or an error yields null.
			SqlDataReader ssqldr = null;
			string strCompanyType;
			string dueDate = "";
			strCompanyType = "";

			try {

				string ssql;
				// The company type read here is later compared with the exact string
				// "Six-monthly".
				ssql = "select part1_2a_1 from part1new13 where auditid = @AuditID";
				if (Con.State == ConnectionState.Closed) Con.Open();
				Cmd = new SqlCommand(ssql, Con);
				Cmd.Parameters.AddWithValue("@AuditID", frmPart1New13.Audit13newid);
				ssqldr = Cmd.ExecuteReader();
				if (ssqldr.Read()) {
					strCompanyType = ssqldr.GetValue(0).ToString();
				}
				// The reader must be closed before the same connection runs the adapter fill
				// below, because a SqlConnection normally allows only one open reader.
				ssqldr.Close();
				int tomnth;
				tomnth = ToDate.Month;

				// The year comes from the audit's own row in Audit13new, and the month from
				// ToDate. For example, a ToDate of 30/09 looks up MonthID 9.
				ssql = "SELECT duedate,yearid,DueDateS " + "FROM yearwiseduedates " + "WHERE MonthID = @MonthID AND YearID = (SELECT yearID FROM Audit13new WHERE AuditID = @AuditID)";
				if (Con.State == ConnectionState.Closed) Con.Open();
				Cmd = new SqlCommand(ssql, Con);
				Cmd.Parameters.AddWithValue("@MonthID", tomnth);
				Cmd.Parameters.AddWithValue("@AuditID", frmPart1New13.Audit13newid);

				// Clearing Ds makes sure the named table holds only this query's rows. This also
				// drops any other tables the form kept in Ds.
				Ds.Tables.Clear();
				ad = new SqlDataAdapter(Cmd);
				ad.Fill(Ds, "Yearwiseduedates");

				if (Ds.Tables["Yearwiseduedates"].Rows.Count > 0)
				{
					// Only the first matching row is used. DueDateS is taken as raw text, with no
					// reformatting.
					if (Convert.ToInt32(Ds.Tables["Yearwiseduedates"].Rows[0]["YearID"]) > 5 &&  strCompanyType == "Six-monthly")
					{
						dueDate = Ds.Tables["Yearwiseduedates"].Rows[0]["DueDateS"].ToString();
					}
					else
					{
						dueDate = Convert.ToDateTime(Ds.Tables["Yearwiseduedates"].Rows[0]["duedate"]).ToString("dd/MM/yyyy");
					}
				}

			}
			catch (Exception ex) {
				// Errors are reported, not rethrown, and the method still returns based on
				// whatever dueDate held when the error happened.
				Fun.RaiseError(ex, "getDueDate", "frmAnnexureNew");
			}
			finally {
			}
			// Convert.ToDateTime parses with the current culture, so the dd/MM/yyyy or DueDateS
			// text has to match it.
			return string.IsNullOrEmpty(dueDate) ? (DateTime?)null : Convert.ToDateTime(dueDate);
		}


		/// <summary>
		/// Saves the contractor grid into rsAnnD and copies five total boxes into dbtxt_9 to
		/// dbtxt_13.
		/// </summary>
		private void Ok_DD_1()
		{
			
			string mStrErrorMsg = "";
			DataRow objRow = null;

			try {
				for (i = 0; i <= Dgv1.Rows.Count - 1; i++) {
					if (Fun.rowHasData(Dgv1, i)) {
						// Cell 0, the name, is the only required cell. The message is built
						// without a line break.
						if (Strings.Len(Convert.ToString(Dgv1.Rows[i].Cells[0].Value)) == 0) {
							mStrErrorMsg = mStrErrorMsg + "Dealer Name ";
						}
					}
					if (mStrErrorMsg.Length > 0) {
						MessageBox.Show("Following Fields are required " + "\n" + mStrErrorMsg + " on row no " + i);
						return;
					}
				} 

				// Rows.Clear empties the table so it mirrors the grid exactly.
				rsAnnD.Rows.Clear();
				for (int k = 0; k < Dgv1.Rows.Count; k++) {
					if (Fun.rowHasData(Dgv1, k)) {
						objRow = rsAnnD.NewRow();
						// The name cell value is stored as it is, not converted to a string.
						objRow["ContractorName"] = Dgv1.Rows[k].Cells["ContractorName"].Value;
						
						// The TIN stored is what GetTINNo returns for the name and the typed TIN,
						// not necessarily the typed TIN itself.
						objRow["TINNo"] = GetTINNo(Convert.ToString(Dgv1.Rows[k].Cells["ContractorName"].Value), Convert.ToString(Dgv1.Rows[k].Cells["TINNo"].Value));
						


						// Blank amounts become 0, and any other text must parse as a decimal.
						if (Dgv1.Rows[k].Cells["TDSMadeAmt"].Value == DBNull.Value || Dgv1.Rows[k].Cells["TDSMadeAmt"].Value == null)
							objRow["TDSMadeAmt"] = 0;
						else if (Dgv1.Rows[k].Cells["TDSMadeAmt"].Value.ToString() == "")
							objRow["TDSMadeAmt"] = 0;
						else
							objRow["TDSMadeAmt"] = Convert.ToDecimal(Dgv1.Rows[k].Cells["TDSMadeAmt"].Value);
						
						if (Dgv1.Rows[k].Cells["TaxToBeDeducted"].Value == DBNull.Value || Dgv1.Rows[k].Cells["TaxToBeDeducted"].Value == null)
							objRow["TaxToBeDeducted"] = 0;
						else if (Dgv1.Rows[k].Cells["TaxToBeDeducted"].Value.ToString() == "")
							objRow["TaxToBeDeducted"] = 0;
						else
							objRow["TaxToBeDeducted"] = Convert.ToDecimal(Dgv1.Rows[k].Cells["TaxToBeDeducted"].Value);
						
						if (Dgv1.Rows[k].Cells["TaxDeducted"].Value == DBNull.Value || Dgv1.Rows[k].Cells["TaxDeducted"].Value == null)
							objRow["TaxDeducted"] = 0;
						else if (Dgv1.Rows[k].Cells["TaxDeducted"].Value.ToString() == "")
							objRow["TaxDeducted"] = 0;
						else
							objRow["TaxDeducted"] = Convert.ToDecimal(Dgv1.Rows[k].Cells["TaxDeducted"].Value);
						
						if (Dgv1.Rows[k].Cells["InterestPayable"].Value == DBNull.Value || Dgv1.Rows[k].Cells["InterestPayable"].Value == null)
							objRow["InterestPayable"] = 0;
						else if (Dgv1.Rows[k].Cells["InterestPayable"].Value.ToString() == "")
							objRow["InterestPayable"] = 0;
						else
							objRow["InterestPayable"] = Convert.ToDecimal(Dgv1.Rows[k].Cells["InterestPayable"].Value);
						
						if (Dgv1.Rows[k].Cells["AmountPaid"].Value == DBNull.Value || Dgv1.Rows[k].Cells["AmountPaid"].Value == null)
							objRow["AmountPaid"] = 0;
						else if (Dgv1.Rows[k].Cells["AmountPaid"].Value.ToString() == "")
							objRow["AmountPaid"] = 0;
						else
							objRow["AmountPaid"] = Convert.ToDecimal(Dgv1.Rows[k].Cells["AmountPaid"].Value);

						objRow["AuditID"] = frmPart1New13.Audit13newid;
						rsAnnD.Rows.Add(objRow);
					}
				}
				// The totals are copied as text from their boxes before MakeDataGridCalculation
				// runs.
				dbtxt_9.Text = txtAmountTotal.Text;
				dbtxt_10.Text = txtInterestTotal.Text;
				dbtxt_11.Text = txtInterestPaid.Text;
				dbtxt_12.Text = txtAmt1.Text;
				dbtxt_13.Text = txtAmt2.Text;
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
		/// Saves the section 1 grid into rsAnnSection1, then calls makeDetailCalc.
		/// </summary>
		private void Ok_EE_1()
		{

			string mStrErrorMsg = "";
			DataRow objRow = null;

			try {
				for (i = 0; i <= Dgv1.Rows.Count - 1; i++) {
					if (Fun.rowHasData(Dgv1, i)) {
						// Cells 0 and 1 are required.
						if (Strings.Len(Convert.ToString(Dgv1.Rows[i].Cells[0].Value)) == 0) {
							mStrErrorMsg = mStrErrorMsg + " Tax Rate \n";
						}
						if (Strings.Len(Convert.ToString(Dgv1.Rows[i].Cells[1].Value)) == 0) {
							mStrErrorMsg = mStrErrorMsg + " Net Amount \n";
						}
					}
					if (mStrErrorMsg.Length > 0) {
						MessageBox.Show("Following Fields are required " + "\n" + mStrErrorMsg + " on row no " + i);
						return;
					}
				} 

				rsAnnSection1.Rows.Clear();
				for (int k = 0; k < Dgv1.Rows.Count; k++) {
					if (Fun.rowHasData(Dgv1, k)) {
						objRow = rsAnnSection1.NewRow();
						// Taxrate is stored as text here, while Ok_EE_3 stores it as a decimal.
						objRow["Taxrate"] = Convert.ToString(Dgv1.Rows[k].Cells["Taxrate"].Value);
						// Quantity has no blank guard. A null cell converts to 0, but empty text
						// throws and ends the save through the catch.
						objRow["Quantity"] = Convert.ToDecimal(Dgv1.Rows[k].Cells["Quantity"].Value);

						if (Dgv1.Rows[k].Cells["NetAmount"].Value == DBNull.Value || Dgv1.Rows[k].Cells["NetAmount"].Value == null)
							objRow["NetAmount"] = 0;
						else if (Dgv1.Rows[k].Cells["NetAmount"].Value.ToString() == "")
							objRow["NetAmount"] = 0;
						else
							objRow["NetAmount"] = Convert.ToDecimal(Dgv1.Rows[k].Cells["NetAmount"].Value);
						

						if (Dgv1.Rows[k].Cells["TaxAmount"].Value == DBNull.Value || Dgv1.Rows[k].Cells["TaxAmount"].Value == null)
							objRow["TaxAmount"] = 0;
						else if (Dgv1.Rows[k].Cells["TaxAmount"].Value.ToString() == "")
							objRow["TaxAmount"] = 0;
						else
							objRow["TaxAmount"] = Convert.ToDecimal(Dgv1.Rows[k].Cells["TaxAmount"].Value);
						

						if (Dgv1.Rows[k].Cells["TotalPaid"].Value == DBNull.Value || Dgv1.Rows[k].Cells["TotalPaid"].Value == null)
							objRow["TotalPaid"] = 0;
						else if (Dgv1.Rows[k].Cells["TotalPaid"].Value.ToString() == "")
							objRow["TotalPaid"] = 0;
						else
							objRow["TotalPaid"] = Convert.ToDecimal(Dgv1.Rows[k].Cells["TotalPaid"].Value);
						

						if (Dgv1.Rows[k].Cells["GrossAmount"].Value == DBNull.Value || Dgv1.Rows[k].Cells["GrossAmount"].Value == null)
							objRow["GrossAmount"] = 0;
						else if (Dgv1.Rows[k].Cells["GrossAmount"].Value.ToString() == "")
							objRow["GrossAmount"] = 0;
						else
							objRow["GrossAmount"] = Convert.ToDecimal(Dgv1.Rows[k].Cells["GrossAmount"].Value);
						
						objRow["AuditID"] = frmPart1New13.Audit13newid;
						rsAnnSection1.Rows.Add(objRow);
					}
				}
				// makeDetailCalc runs only after the grid is saved and the panel is hidden.
				PanelGrid.Visible = false;
				fraMain.Enabled = true;
				makeDetailCalc();
			}
			catch (Exception ex) {
				System.Windows.Forms.MessageBox.Show(ex.Message);
			}
			finally {
			}
		}
		/// <summary>
		/// Saves the set-off grid into rsAnnSection2. No recalculation follows.
		/// </summary>
		private void Ok_EE_2()
		{
			
			string mStrErrorMsg = "";
			DataRow objRow = null;

			try {
				for (i = 0; i <= Dgv1.Rows.Count - 1; i++) {
					if (Fun.rowHasData(Dgv1, i)) {
						if (Strings.Len(Convert.ToString(Dgv1.Rows[i].Cells[0].Value)) == 0) {
							mStrErrorMsg = mStrErrorMsg + " set-off \n";
						}
						// The required cells are 0 and 2. Cell 1 may be empty.
						if (Strings.Len(Convert.ToString(Dgv1.Rows[i].Cells[2].Value)) == 0) {
							mStrErrorMsg = mStrErrorMsg + " Net Amount \n";
						}
					}
					if (mStrErrorMsg.Length > 0) {
						MessageBox.Show("Following Fields are required " + "\n" + mStrErrorMsg + " on row no " + i);
						return;
					}
				} 

				rsAnnSection2.Rows.Clear();
				for (int k = 0; k < Dgv1.Rows.Count; k++) {
					if (Fun.rowHasData(Dgv1, k)) {
						objRow = rsAnnSection2.NewRow();
						// Setoff and Particulars are stored as text, and an empty cell is stored
						// as an empty string.
						objRow["Setoff"] = Convert.ToString(Dgv1.Rows[k].Cells["Setoff"].Value);
						objRow["Particulars"] = Convert.ToString(Dgv1.Rows[k].Cells["Particulars"].Value);

						// Blank amounts become 0, and any other text must parse as a decimal.
						if (Dgv1.Rows[k].Cells["NetAmount"].Value == DBNull.Value || Dgv1.Rows[k].Cells["NetAmount"].Value == null)
							objRow["NetAmount"] = 0;
						else if (Dgv1.Rows[k].Cells["NetAmount"].Value.ToString() == "")
							objRow["NetAmount"] = 0;
						else
							objRow["NetAmount"] = Convert.ToDecimal(Dgv1.Rows[k].Cells["NetAmount"].Value);

						if (Dgv1.Rows[k].Cells["TaxAmount"].Value == DBNull.Value || Dgv1.Rows[k].Cells["TaxAmount"].Value == null)
							objRow["TaxAmount"] = 0;
						else if (Dgv1.Rows[k].Cells["TaxAmount"].Value.ToString() == "")
							objRow["TaxAmount"] = 0;
						else
							objRow["TaxAmount"] = Convert.ToDecimal(Dgv1.Rows[k].Cells["TaxAmount"].Value);


						if (Dgv1.Rows[k].Cells["GrossAmount"].Value == DBNull.Value || Dgv1.Rows[k].Cells["GrossAmount"].Value == null)
							objRow["GrossAmount"] = 0;
						else if (Dgv1.Rows[k].Cells["GrossAmount"].Value.ToString() == "")
							objRow["GrossAmount"] = 0;
						else
							objRow["GrossAmount"] = Convert.ToDecimal(Dgv1.Rows[k].Cells["GrossAmount"].Value);

						// The audit id ties each new row to the current audit.
						objRow["AuditID"] = frmPart1New13.Audit13newid;
						rsAnnSection2.Rows.Add(objRow);
					}
				}
				PanelGrid.Visible = false;
				fraMain.Enabled = true;
			}
			catch (Exception ex) {
				System.Windows.Forms.MessageBox.Show(ex.Message);
			}
			finally {
			}
		}
		/// <summary>
		/// Saves the section 3 grid into rsAnnSection3. No recalculation follows.
		/// </summary>
		private void Ok_EE_3()
		{
			string mStrErrorMsg = "";
			DataRow objRow = null;

			try {
				for (i = 0; i <= Dgv1.Rows.Count - 1; i++) {
					if (Fun.rowHasData(Dgv1, i)) {
						// Cells 0 and 1 are required.
						if (Strings.Len(Convert.ToString(Dgv1.Rows[i].Cells[0].Value)) == 0) {
							mStrErrorMsg = mStrErrorMsg + " Tax Rate \n";
						}
						if (Strings.Len(Convert.ToString(Dgv1.Rows[i].Cells[1].Value)) == 0) {
							mStrErrorMsg = mStrErrorMsg + " Net Amount \n";
						}
					}
					if (mStrErrorMsg.Length > 0) {
						MessageBox.Show("Following Fields are required " + "\n" + mStrErrorMsg + " on row no " + i);
						return;
					}
				} 

				// The table is emptied and rebuilt from the grid.
				rsAnnSection3.Rows.Clear();
				for (int k = 0; k < Dgv1.Rows.Count; k++) {
					if (Fun.rowHasData(Dgv1, k)) {
						objRow = rsAnnSection3.NewRow();

						// Here Taxrate is numeric, with blanks stored as 0. Text that is not a
						// number throws and ends the save through the catch.
						if (Dgv1.Rows[k].Cells["Taxrate"].Value == DBNull.Value || Dgv1.Rows[k].Cells["Taxrate"].Value == null)
							objRow["Taxrate"] = 0;
						else if (Dgv1.Rows[k].Cells["Taxrate"].Value.ToString() == "")
							objRow["Taxrate"] = 0;
						else
							objRow["Taxrate"] = Convert.ToDecimal(Dgv1.Rows[k].Cells["Taxrate"].Value);


						if (Dgv1.Rows[k].Cells["NetAmount"].Value == DBNull.Value || Dgv1.Rows[k].Cells["NetAmount"].Value == null)
							objRow["NetAmount"] = 0;
						else if (Dgv1.Rows[k].Cells["NetAmount"].Value.ToString() == "")
							objRow["NetAmount"] = 0;
						else
							objRow["NetAmount"] = Convert.ToDecimal(Dgv1.Rows[k].Cells["NetAmount"].Value);


						if (Dgv1.Rows[k].Cells["TaxAmount"].Value == DBNull.Value || Dgv1.Rows[k].Cells["TaxAmount"].Value == null)
							objRow["TaxAmount"] = 0;
						else if (Dgv1.Rows[k].Cells["TaxAmount"].Value.ToString() == "")
							objRow["TaxAmount"] = 0;
						else
							objRow["TaxAmount"] = Convert.ToDecimal(Dgv1.Rows[k].Cells["TaxAmount"].Value);


						if (Dgv1.Rows[k].Cells["GrossAmount"].Value == DBNull.Value || Dgv1.Rows[k].Cells["GrossAmount"].Value == null)
							objRow["GrossAmount"] = 0;
						else if (Dgv1.Rows[k].Cells["GrossAmount"].Value.ToString() == "")
							objRow["GrossAmount"] = 0;
						else
							objRow["GrossAmount"] = Convert.ToDecimal(Dgv1.Rows[k].Cells["GrossAmount"].Value);

						objRow["AuditID"] = frmPart1New13.Audit13newid;
						rsAnnSection3.Rows.Add(objRow);
					}
				}

				// The panel is hidden only after every data row has been added.
				PanelGrid.Visible = false;
				fraMain.Enabled = true;

			}
			catch (Exception ex) {
				System.Windows.Forms.MessageBox.Show(ex.Message);
			}
			finally {
			}
		}
		
	}
}
