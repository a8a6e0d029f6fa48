/*
 * Commits grid edits from the shared panel for each annexure section, and looks up employer ids
 * and due dates in the database. Each Ok_ method checks the rows of Dgv1 that Fun.rowHasData
 * accepts, shows the missing fields and returns, or else rebuilds that section's in-memory table
 * from the grid. Every stored row is stamped with frmPart1New.Audit13newid. On success the method
 * then copies grid totals into the form's text boxes where the section has them, hides PanelGrid
 * and re-enables fraMain. The row counter i, the connection Con and the Da and Ds objects are form
 * members, shared by every method here. GetEmployerID and getDueDate run SQL on Con, and any
 * exception is handed to Fun.RaiseError instead of being thrown.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Text.RegularExpressions;

namespace AuditNew
{
	public partial class frmAnnexureNew: System.Windows.Forms.Form, AuditNew.Interfaces.Itest
	{
        /// <summary>
        /// Commits the RAO grid for the entry type in m_EntryType. Rows with data are checked for
        /// RAO number, amount and date. The rsRAO rows of that entry type are then removed, and the
        /// grid rows are added back as text with the current audit id. Rows of other entry types
        /// stay untouched, so one table holds both kinds.
        /// </summary>
        void Ok_AA_2()
        {
            DataRow oRow;
            // Labels of missing fields pile up here across all rows, because statement is not
            // reset per row. One message after the loop lists them together.
            string statement = "";

            
            try
            {
                // i is a form member, not a local. It is reset here and, once the loop ends, holds
                // Dgv1.Rows.Count, which is the number placed in the message below.
                i = 0;
                for (; Dgv1.Rows.Count > i; i++)
                {
                    if (Fun.rowHasData(Dgv1, i))
                    {
                        // Cells are read by index here but by name further down, so the grid's
                        // first three columns must be RAO number, amount and date for the check to
                        // match what is stored.
                        if (Convert.ToString(Dgv1.Rows[i].Cells[0].Value).Length == 0)
                        {
                            statement = statement + "RAO No.\n";
                        }
                        if (Convert.ToString(Dgv1.Rows[i].Cells[1].Value).Length == 0)
                        {
                            statement = statement + "     Amount\n";
                        }
                        if (Convert.ToString(Dgv1.Rows[i].Cells[2].Value).Length == 0)
                        {
                            statement = statement + "     Date Of RAO\n";
                        }
                    }
                }
                if (statement.Length > 0)
                {
                    MessageBox.Show("Following Fields are required \n" + statement + " on row no " + i);
                    return;
                }
            
                // Removes every row whose EntryType equals m_EntryType and keeps the rest. For
                // example, with rows VATRAO, other, VATRAO and m_EntryType VATRAO: index 0 goes
                // and the scan restarts; the rows are then other, VATRAO, so index 1 goes and the
                // scan restarts; only the other row is left.
                for (int order = 0; order < rsRAO.Rows.Count; order++)
                {
                    if (m_EntryType == rsRAO.Rows[order]["EntryType"].ToString())
                    {
                        rsRAO.Rows[order].Delete();
                        // AcceptChanges makes the deleted row leave Rows at once and marks the
                        // remaining rows unchanged. Without it the row would stay in the
                        // collection with state Deleted, and reading its EntryType on a later pass
                        // would throw DeletedRowInaccessibleException.
                        rsRAO.AcceptChanges();
                        // Setting order to -1 restarts the scan at 0 after the loop's increment.
                        // This is needed because each removal shifts the later rows down one
                        // index, so plain counting would skip the row that moved into the freed
                        // slot.
                        order = -1;
                    }
                }
                // Grid rows are added only after the old rows of this entry type are gone, so
                // saving twice does not duplicate them.
                for (int orders = 0; orders < Dgv1.Rows.Count; orders++)
                {
                    if (Fun.rowHasData(Dgv1, orders))
                    {
                        oRow = rsRAO.NewRow();
                        oRow["RAONo"] = Convert.ToString(Dgv1.Rows[orders].Cells["RAONo"].Value);
                        oRow["Amount"] = Convert.ToString(Dgv1.Rows[orders].Cells["Amount"].Value);
                        // Convert.ToDateTime reads the cell with the current culture. The value
                        // stored is text in day/month/year order, not a DateTime, and the '/' in
                        // the format becomes the culture's date separator.
                        oRow["RAODate"] = Convert.ToString(Convert.ToDateTime(Dgv1.Rows[orders].Cells["RAODate"].Value).ToString("dd/MM/yyyy"));
                        oRow["EntryType"] = m_EntryType;
                        oRow["AuditID"] = frmPart1New.Audit13newid;
                        rsRAO.Rows.Add(oRow);
                    }
                }
                // AfterAmount and BeforeAmount are set outside this method. A change sets the
                // Annexure A flag when the entry type is exactly "VATRAO" and the B flag for any
                // other entry type. Neither flag is cleared here.
                if (AfterAmount != BeforeAmount)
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

                // Totals are recalculated from the new rsRAO contents before the panel closes.
                MakeDataGridCalculation();
                PanelGrid.Visible = false;
                fraMain.Enabled = true;
            }
            catch (Exception ex)
            {
                // After a failure the steps that follow it inside try are skipped, so PanelGrid
                // stays visible and fraMain stays disabled.
                Fun.RaiseError(ex, "Ok_AA_2", "frmAnnexureNew");
            }
            finally
            {
            }
        }
        /// <summary>
        /// Commits the TDS certificate grid into two tables. rsTDS gets employer ids resolved
        /// through GetEmployerID, which may update or insert EmployerMaster rows in the database.
        /// rsTDStmp gets the same rows as text. A changed amount also sets the Annexure C flag.
        /// </summary>
        void Ok_CC_1()
        {
            DataRow oRow;
            string statement = "";
            try
            {
                i = 0;
                for (; Dgv1.Rows.Count > i; i++)
                {
                    // Statement is reset for each row and the message is shown inside the loop, so
                    // only the first failing row is reported, with its zero-based index i.
                    statement = "";
                    if (Fun.rowHasData(Dgv1, i))
                    {
                        if (Convert.ToString(Dgv1.Rows[i].Cells[0].Value).Length == 0)
                        {
                            statement = statement + "Employer\n";
                        }
                        if (Convert.ToString(Dgv1.Rows[i].Cells[3].Value).Length == 0)
                        {
                            statement = statement + "     Certificate Date\n";
                        }
                        if (Convert.ToDouble(Dgv1.Rows[i].Cells[4].Value) < 0)
                        {
                            statement = statement + "     Amount should be greater than zero.\n";
                        }
                    }
                    if (statement.Length > 0)
                    {
                        MessageBox.Show("Following Fields are required \n" + statement + " on row no " + i);
                        return;
                    }
                }
            
                // Clear empties all of rsTDS, unlike the RAO save, which keeps rows of other entry
                // types.
                rsTDS.Clear();
                for (int orders = 0; orders < Dgv1.Rows.Count; orders++)
                {
                    if (Fun.rowHasData(Dgv1, orders))
                    {

                        oRow = rsTDS.NewRow();
                        // The arguments are cell 0 as name, cell 2 as TIN and cell 1 as address,
                        // which is not the cell order. Each call runs database queries and can
                        // write to EmployerMaster, so those writes happen during OK, before the
                        // grid is stored.
                        oRow["EmployerID"] = GetEmployerID(Convert.ToString(Dgv1.Rows[orders].Cells[0].Value), Convert.ToString(Dgv1.Rows[orders].Cells[2].Value), Convert.ToString(Dgv1.Rows[orders].Cells[1].Value));
                        oRow["CertificateDate"] = Convert.ToDateTime(Dgv1.Rows[orders].Cells[3].Value);
                        oRow["TDSAmount"] = Convert.ToDecimal(Dgv1.Rows[orders].Cells[4].Value);
                        oRow["AuditID"] = frmPart1New.Audit13newid;
                        rsTDS.Rows.Add(oRow);
                    }
                }
                // The second table holds readable values. Its EmployerID column receives the
                // employer name with apostrophes removed rather than the looked-up id, and the
                // date is stored as day/month/year text.
                rsTDStmp.Clear();
                for (int orders = 0; orders < Dgv1.Rows.Count; orders++)
                    {
                        if (Fun.rowHasData(Dgv1, orders))
                        {
                            oRow = rsTDStmp.NewRow();
                            // Regex.Replace with a single apostrophe as the pattern strips every
                            // apostrophe, the same cleaning GetEmployerID applies before its
                            // lookup.
                            oRow["EmployerID"] = Regex.Replace(Convert.ToString(Dgv1.Rows[orders].Cells[0].Value), "'", "");
                            oRow["Address"] = Convert.ToString(Dgv1.Rows[orders].Cells[1].Value);
                            oRow["TINNo"] = Convert.ToString(Dgv1.Rows[orders].Cells[2].Value);
                            oRow["CertificateDate"] = Convert.ToString(Convert.ToDateTime(Dgv1.Rows[orders].Cells[3].Value).ToString("dd/MM/yyyy"));
                            oRow["TDSAmount"] = Convert.ToDecimal(Dgv1.Rows[orders].Cells[4].Value);
                            oRow["AuditID"] = frmPart1New.Audit13newid;
                            rsTDStmp.Rows.Add(oRow);
                        }
                    }
                // The grid total is copied as text into the form field for this section.
                dbtxt_8.Text = txtAmountTotal.Text;
                // The flag is set only when the amounts differ and is never cleared here.
                if (BeforeAmount != AfterAmount)
                {
                    blnAnnexureC = true;
                }
                PanelGrid.Visible = false;
                fraMain.Enabled = true;
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "Ok_CC_1", "frmAnnexureNew");
            }
            finally
            {
            }
        }
        /// <summary>
        /// Returns the EmployerMaster id for a name, creating the employer when none matches.
        /// Apostrophes are removed from the name, which is then looked up with a parameterized
        /// query. A match returns its id and writes the grid TIN back when it differs. No match
        /// inserts the name with the trimmed TIN and calls this method again to read the new id. An
        /// empty name returns 0. The members Da, Ds and ename are replaced on every call.
        /// </summary>
        long GetEmployerID(string EmpName, string tin, string Add)
        {
            DataTable rs = new DataTable();
            DataTable rsNew = new DataTable();
            long functionReturnValue;
            string Qry;
            // The result stays 0 for an empty name, or when an exception happens before an id is
            // read.
            functionReturnValue = 0;

            try
            {
                if (EmpName != "")
                {
                    EmpName = Regex.Replace(EmpName, "'", "");
                    Qry = "SELECT EmployerID,EmployerName,Address,TINNo FROM EmployerMaster WHERE EmployerName=@EmployerName";
                    // ename keeps the cleaned name for the insert branch below.
                    ename = EmpName;
                    Da = new SqlDataAdapter(Qry, Con);
                    Da.SelectCommand.Parameters.AddWithValue("@EmployerName", EmpName);
                    Ds = new DataSet();
                    // Fill opens Con itself when it is closed and closes it afterwards. When Con
                    // is already open, it is left open.
                    Da.Fill(Ds, "rs");
                    rs = Ds.Tables["rs"];
                    if (rs.Rows.Count > 0)
                    {
                        // The id passes through an int cast before being returned as long, so ids
                        // must lie within int range.
                        functionReturnValue = (int)Convert.ToInt64(rs.Rows[0]["EmployerID"]);
                        // Convert.ToString turns a DBNull TIN into empty text, so a stored null
                        // TIN and an empty grid TIN count as equal and no update is made.
                        if (Convert.ToString(rs.Rows[0]["TINNo"]) != tin)
                        {
                            rs.Rows[0]["TINNo"] = tin;
                            // SqlCommandBuilder builds the UPDATE from the select text of Da, and
                            // Update then sends only the changed TINNo row.
                            SqlCommandBuilder objAd = new SqlCommandBuilder(Da);
                            Da.Update(rs);
                            // Con is left open after the update.
                            if (Con.State == ConnectionState.Closed) Con.Open();
                        }
                    }
                    else
                    {
                        string QryEmp;
                        // The condition 1=2 matches no row, so the fill returns an empty table
                        // that still has all of EmployerMaster's columns for building the new row.
                        QryEmp = "SELECT * FROM EmployerMaster where 1=2";
                        Da = new SqlDataAdapter(QryEmp, Con);
                        Ds = new DataSet();
                        Da.Fill(Ds, "rsEmp");
                        if (Con.State == ConnectionState.Open) Con.Close();
                        DataRow oRow;
                        rsNew = Ds.Tables["rsEmp"];
                        oRow = rsNew.NewRow();
                        oRow["TINNo"] = tin.Trim();
                        // Only the TIN and the name are set; every other column keeps its default,
                        // so the address argument is not stored.
                        oRow["EmployerName"] = ename;
                        rsNew.Rows.Add(oRow);
                        SqlCommandBuilder objAd = new SqlCommandBuilder(Da);
                        // Update sends the INSERT that the command builder generated for the added
                        // row.
                        Da.Update(rsNew);
                        Con.Close();
                        // The new row now matches the name, so the second call takes the first
                        // branch and returns its id.
                        functionReturnValue = (int)GetEmployerID(EmpName, tin, Add);
                    }
                }
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "GetEmployerID", "frmAnnexureNew");
            }
            finally
            {
            }
            return functionReturnValue;
        }

        /// <summary>
        /// Finds the due date for the month of ToDate in the audit's year. First the filing period
        /// is read from part1new13, then the matching row of yearwiseduedates. The six-monthly date
        /// is used only when the conditions below hold. DateTime.MinValue comes back when nothing
        /// is found or a query fails before a date is read.
        /// </summary>
        DateTime getDueDate(DateTime ToDate)
        {
            SqlDataReader dr = null;
            string Qry, PartBFilingPeriod;
            string getDueDate;
            getDueDate = "";
            PartBFilingPeriod = "";
            try
            {
                // When no row matches, PartBFilingPeriod stays empty, so the six-monthly branch
                // below cannot be chosen.
                Qry = "select part1_2a_1 from part1new13 where auditid = @AuditID";
                if (Con.State == ConnectionState.Closed) Con.Open();
                Cmd = new SqlCommand(Qry, Con);
                Cmd.Parameters.AddWithValue("@AuditID", frmPart1New.Audit13newid);
                dr = Cmd.ExecuteReader();
                if (dr.Read())
                {
                    PartBFilingPeriod = dr.GetValue(0).ToString();
                }
                // The reader is closed before the next command on Con, because a SqlConnection
                // allows only one open reader by default.
                dr.Close();
                int m;
                // The month number 1 to 12 is matched against MonthID, so a ToDate in month 3
                // selects MonthID 3. The year comes from the audit's yearID in the subquery, not
                // from ToDate.
                m = ToDate.Month;
                Qry = "SELECT duedate,yearid,DueDateS FROM yearwiseduedates WHERE MonthID = @MonthID AND YearID = (SELECT yearID FROM Audit13new WHERE AuditID = @AuditID)";
                if (Con.State == ConnectionState.Closed) Con.Open();
                Cmd = new SqlCommand(Qry, Con);
                Cmd.Parameters.AddWithValue("@MonthID", m);
                Cmd.Parameters.AddWithValue("@AuditID", frmPart1New.Audit13newid);
                // Ds is a shared member. Clearing its tables also drops ones left by earlier
                // fills, such as GetEmployerID's. Without it, a repeat call would add rows to the
                // existing Yearwiseduedates table, and Rows[0] would still be the first row ever
                // loaded.
                Ds.Tables.Clear();
                ad = new SqlDataAdapter(Cmd);
                ad.Fill(Ds, "Yearwiseduedates");
                if (Ds.Tables["Yearwiseduedates"].Rows.Count > 0)
                {
                    // The six-monthly date is used only when YearID is above 5 and the filing
                    // period is exactly "Six-monthly", compared case-sensitively. YearID 6 with
                    // that period reads DueDateS; YearID 5 reads duedate whatever the period. A
                    // DBNull DueDateS gives empty text, and so MinValue.
                    if (Convert.ToInt32(Ds.Tables["Yearwiseduedates"].Rows[0]["YearID"]) > 5 && PartBFilingPeriod == "Six-monthly")
                    {
                        getDueDate = Ds.Tables["Yearwiseduedates"].Rows[0]["DueDateS"].ToString();
                    }
                    else
                    {
                        // The date is turned into yyyy-MM-dd text and parsed back at the return,
                        // so both branches end up as text before conversion.
                        getDueDate = Convert.ToDateTime(Ds.Tables["Yearwiseduedates"].Rows[0]["duedate"]).ToString("yyyy-MM-dd");
                    }
                }
            }
            catch (Exception ex)
            {
                // After a failure the return below still runs on whatever text was set, which
                // stays empty if the error came first.
                Fun.RaiseError(ex, "getDueDate", "frmAnnexureNew");
            }
            finally
            {

            }
            // When no due-date row matches, the text is still empty and DateTime.MinValue is
            // returned.
            return getDueDate.Length == 0 ? DateTime.MinValue : Convert.ToDateTime(getDueDate);
        }
        /// <summary>
        /// Commits the contractor TDS grid into rsAnnD. Rows are checked for a dealer name and for
        /// amount cells that are not numbers. Valid rows replace all rows of rsAnnD, with each TIN
        /// taken from GetTINNo and empty amounts stored as 0. Five grid totals are then copied to
        /// the form and the calculation is rerun.
        /// </summary>
        void Ok_DD_1()
        {
            DataRow oRow;
            string statement = "";
            
            try
            {
                i = 0;
                for (; Dgv1.Rows.Count > i; i++)
                {
                    if (Fun.rowHasData(Dgv1, i))
                    {
                        if (Convert.ToString(Dgv1.Rows[i].Cells[0].Value).Length == 0)
                        {
                            // Labels in this section are separated by spaces rather than new
                            // lines.
                            statement = statement + "Dealer Name ";
                        }
                        // An amount that is not a number is reported here, before the stored
                        // rows are cleared below, so a refused OK keeps them.
                        foreach (string amount in new[] { "TDSMadeAmt", "TaxToBeDeducted", "TaxDeducted", "InterestPayable", "AmountPaid" })
                        {
                            // decimal.TryParse and the later Convert.ToDecimal both use the
                            // current culture, so any amount that passes here also converts below.
                            if (Convert.ToString(Dgv1.Rows[i].Cells[amount].Value).Length > 0 && !decimal.TryParse(Convert.ToString(Dgv1.Rows[i].Cells[amount].Value), out decimal number))
                                statement = statement + amount + " ";
                        }
                    }
               
                    // The message is shown inside the loop, so it reports the first row missing a
                    // dealer name or holding an amount that is not a number. Statement is not
                    // reset, but the method returns as soon as it holds text.
                    if (statement.Length > 0)
                    {
                        MessageBox.Show("Following Fields are required \n" + statement + " on row no " + i);
                        return;
                    }
                }

                // Rows.Clear removes every row of rsAnnD outright; they are not left in the
                // Deleted state.
                rsAnnD.Rows.Clear();
                for (int outer = 0; outer < Dgv1.Rows.Count; outer++)
                {
                    if (Fun.rowHasData(Dgv1, outer))
                    {
                        oRow = rsAnnD.NewRow();
                        oRow["ContractorName"] = Dgv1.Rows[outer].Cells["ContractorName"].Value;
                        // The stored TIN is whatever GetTINNo returns for the contractor name and
                        // the TIN typed in the grid.
                        oRow["TINNo"] = GetTINNo(Convert.ToString(Dgv1.Rows[outer].Cells["ContractorName"].Value), Convert.ToString(Dgv1.Rows[outer].Cells["TINNo"].Value));
                        // Empty amount cells (null, DBNull or empty text) are stored as 0.
                        oRow["TDSMadeAmt"] = Convert.ToString(Dgv1.Rows[outer].Cells["TDSMadeAmt"].Value).Length == 0 ? 0 : Convert.ToDecimal(Dgv1.Rows[outer].Cells["TDSMadeAmt"].Value);
                        oRow["TaxToBeDeducted"] = Convert.ToString(Dgv1.Rows[outer].Cells["TaxToBeDeducted"].Value).Length == 0 ? 0 : Convert.ToDecimal(Dgv1.Rows[outer].Cells["TaxToBeDeducted"].Value);
                        oRow["TaxDeducted"] = Convert.ToString(Dgv1.Rows[outer].Cells["TaxDeducted"].Value).Length == 0 ? 0 : Convert.ToDecimal(Dgv1.Rows[outer].Cells["TaxDeducted"].Value);
                        oRow["InterestPayable"] = Convert.ToString(Dgv1.Rows[outer].Cells["InterestPayable"].Value).Length == 0 ? 0 : Convert.ToDecimal(Dgv1.Rows[outer].Cells["InterestPayable"].Value);
                        oRow["AmountPaid"] = Convert.ToString(Dgv1.Rows[outer].Cells["AmountPaid"].Value).Length == 0 ? 0 : Convert.ToDecimal(Dgv1.Rows[outer].Cells["AmountPaid"].Value);
                        oRow["AuditID"] = frmPart1New.Audit13newid;
                        rsAnnD.Rows.Add(oRow);
                    }
                }

                // The five totals are copied as text in this fixed order to dbtxt_9 through
                // dbtxt_13.
                dbtxt_9.Text = txtAmountTotal.Text;
                dbtxt_10.Text = txtInterestTotal.Text;
                dbtxt_11.Text = txtInterestPaid.Text;
                dbtxt_12.Text = txtAmt1.Text;
                dbtxt_13.Text = txtAmt2.Text;

                // MakeDataGridCalculation runs after rsAnnD is rebuilt, so it sees the new rows.
                MakeDataGridCalculation();
                PanelGrid.Visible = false;
                fraMain.Enabled = true;
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "Ok_DD_1", "frmAnnexureNew");
            }
            finally
            {
            }
        }
        /// <summary>
        /// Commits section 1 of Annexure E into rsAnnSection1. Tax rate and net amount are
        /// required, checked by cell index 0 and 1. All rows are then replaced from the grid.
        /// </summary>
        void Ok_EE_1()
        {
            DataRow oRow;
            string statement = "";

            try
            {
                i = 0;
                for (; Dgv1.Rows.Count > i; i++)
                {
                    if (Fun.rowHasData(Dgv1, i))
                    {
                        if (Convert.ToString(Dgv1.Rows[i].Cells[0].Value).Length == 0)
                        {
                            // Statement is not reset, but the method returns on the first row that
                            // adds a label, so one row is reported.
                            statement = statement + " Tax Rate \n";
                        }
                        if (Convert.ToString(Dgv1.Rows[i].Cells[1].Value).Length == 0)
                        {
                            statement = statement + " Net Amount \n";
                        }
                    }
                    if (statement.Length > 0)
                    {
                        MessageBox.Show("Following Fields are required \n" + statement + " on row no " + i);
                        return;
                    }
                }

                rsAnnSection1.Rows.Clear();
                for (int ordere = 0; ordere < Dgv1.Rows.Count; ordere++)
                {
                    if (Fun.rowHasData(Dgv1, ordere))
                    {
                        oRow = rsAnnSection1.NewRow();
                        oRow["Taxrate"] = Convert.ToString(Dgv1.Rows[ordere].Cells["Taxrate"].Value);
                        // Quantity, TotalPaid and GrossAmount have no empty check.
                        // Convert.ToDecimal gives 0 for a null cell but throws FormatException on
                        // empty text, and that exception goes to RaiseError.
                        oRow["Quantity"] = Convert.ToDecimal(Dgv1.Rows[ordere].Cells["Quantity"].Value);
                        // A net or tax amount erased in the grid (empty text) is stored as 0.
                        oRow["NetAmount"] = Convert.ToString(Dgv1.Rows[ordere].Cells["NetAmount"].Value).Length == 0 ? 0 : Convert.ToDecimal(Dgv1.Rows[ordere].Cells["NetAmount"].Value);
                        oRow["TaxAmount"] = Convert.ToString(Dgv1.Rows[ordere].Cells["TaxAmount"].Value).Length == 0 ? 0 : Convert.ToDecimal(Dgv1.Rows[ordere].Cells["TaxAmount"].Value);
                        oRow["TotalPaid"] = Convert.ToDecimal(Dgv1.Rows[ordere].Cells["TotalPaid"].Value);
                        oRow["GrossAmount"] = Convert.ToDecimal(Dgv1.Rows[ordere].Cells["GrossAmount"].Value);
                        oRow["AuditID"] = frmPart1New.Audit13newid;
                        rsAnnSection1.Rows.Add(oRow);
                    }
                }
                PanelGrid.Visible = false;
                fraMain.Enabled = true;
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "Ok_EE_1", "frmAnnexureNew");
            }
            finally
            {
            }
        }
        /// <summary>
        /// Commits section 2 of Annexure E into rsAnnSection2. The set-off and net amount, cells 0
        /// and 2, are required, and all rows are then replaced from the grid.
        /// </summary>
        void Ok_EE_2()
        {
            DataRow oRow;
            string statement = "";

            try
            {
                i = 0;
                for (; Dgv1.Rows.Count > i; i++)
                {
                    if (Fun.rowHasData(Dgv1, i))
                    {
                        if (Convert.ToString(Dgv1.Rows[i].Cells[0].Value).Length == 0)
                        {
                            statement = statement + " set-off \n";
                        }
                        if (Convert.ToString(Dgv1.Rows[i].Cells[2].Value).Length == 0)
                        {
                            statement = statement + " Net Amount \n";
                        }
                    }
                    if (statement.Length > 0)
                    {
                        MessageBox.Show("Following Fields are required \n" + statement + " on row no " + i);
                        return;
                    }
                }

                rsAnnSection2.Rows.Clear();
                for (int ordere = 0; ordere < Dgv1.Rows.Count; ordere++)
                {
                    if (Fun.rowHasData(Dgv1, ordere))
                    {
                        oRow = rsAnnSection2.NewRow();
                        oRow["Setoff"] = Convert.ToString(Dgv1.Rows[ordere].Cells["Setoff"].Value);
                        oRow["Particulars"] = Convert.ToString(Dgv1.Rows[ordere].Cells["Particulars"].Value);
                        // Net amount is required above, so it is converted without the empty check
                        // that tax amount gets.
                        oRow["NetAmount"] = Convert.ToDecimal(Dgv1.Rows[ordere].Cells["NetAmount"].Value);
                        // A tax amount erased in the grid (empty text) is stored as 0.
                        oRow["TaxAmount"] = Convert.ToString(Dgv1.Rows[ordere].Cells["TaxAmount"].Value).Length == 0 ? 0 : Convert.ToDecimal(Dgv1.Rows[ordere].Cells["TaxAmount"].Value);
                        oRow["GrossAmount"] = Convert.ToDecimal(Dgv1.Rows[ordere].Cells["GrossAmount"].Value);
                        oRow["AuditID"] = frmPart1New.Audit13newid;
                        rsAnnSection2.Rows.Add(oRow);
                    }
                }
                PanelGrid.Visible = false;
                fraMain.Enabled = true;
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "Ok_EE_2", "frmAnnexureNew");
            }
            finally
            {
            }
        }
        /// <summary>
        /// Commits section 3 of Annexure E into rsAnnSection3. Tax rate and net amount are
        /// required, and all rows are then replaced from the grid.
        /// </summary>
        void Ok_EE_3()
        {
            DataRow oRow;
            string statement = "";

            try
            {
                i = 0;
                for (; Dgv1.Rows.Count > i; i++)
                {
                    if (Fun.rowHasData(Dgv1, i))
                    {
                        if (Convert.ToString(Dgv1.Rows[i].Cells[0].Value).Length == 0)
                        {
                            statement = statement + " Tax Rate \n";
                        }
                        if (Convert.ToString(Dgv1.Rows[i].Cells[1].Value).Length == 0)
                        {
                            statement = statement + " Net Amount \n";
                        }
                    }
                    if (statement.Length > 0)
                    {
                        MessageBox.Show("Following Fields are required \n" + statement + " on row no " + i);
                        return;
                    }
                }

                rsAnnSection3.Rows.Clear();
                for (int ordere = 0; ordere < Dgv1.Rows.Count; ordere++)
                {
                    if (Fun.rowHasData(Dgv1, ordere))
                    {
                        oRow = rsAnnSection3.NewRow();
                        oRow["Taxrate"] = Convert.ToString(Dgv1.Rows[ordere].Cells["Taxrate"].Value);
                        // NetAmount and GrossAmount are converted directly, so a null cell becomes
                        // 0.
                        oRow["NetAmount"] = Convert.ToDecimal(Dgv1.Rows[ordere].Cells["NetAmount"].Value);
                        // A tax amount erased in the grid (empty text) is stored as 0.
                        oRow["TaxAmount"] = Convert.ToString(Dgv1.Rows[ordere].Cells["TaxAmount"].Value).Length == 0 ? 0 : Convert.ToDecimal(Dgv1.Rows[ordere].Cells["TaxAmount"].Value);
                        oRow["GrossAmount"] = Convert.ToDecimal(Dgv1.Rows[ordere].Cells["GrossAmount"].Value);
                        oRow["AuditID"] = frmPart1New.Audit13newid;
                        rsAnnSection3.Rows.Add(oRow);
                    }
                }
                PanelGrid.Visible = false;
                fraMain.Enabled = true;
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "Ok_EE_3", "frmAnnexureNew");
            }
            finally
            {
            }
        }
        /// <summary>
        /// Commits section 4 of Annexure E into rsAnnSection4. Set-off, net amount and tax amount,
        /// cells 0, 2 and 3, are required. All rows are then replaced, and the totals, reduction
        /// and set-off tax are stored as decimals.
        /// </summary>
        void Ok_EE_4()
        {
            DataRow oRow;
            string statement = "";

            try
            {
                i = 0;
                for (; Dgv1.Rows.Count > i; i++)
                {
                    if (Fun.rowHasData(Dgv1, i))
                    {
                        if (Convert.ToString(Dgv1.Rows[i].Cells[0].Value).Length == 0)
                        {
                            statement = statement + " set-off \n";
                        }
                        if (Convert.ToString(Dgv1.Rows[i].Cells[2].Value).Length == 0)
                        {
                            statement = statement + " Net Amount \n";
                        }
                        if (Convert.ToString(Dgv1.Rows[i].Cells[3].Value).Length == 0)
                        {
                            statement = statement + " Tax Amount \n";
                        }
                    }
                    if (statement.Length > 0)
                    {
                        MessageBox.Show("Following Fields are required \n" + statement + " on row no " + i);
                        return;
                    }
                }

                rsAnnSection4.Rows.Clear();
                for (int ordere = 0; ordere < Dgv1.Rows.Count; ordere++)
                {
                    if (Fun.rowHasData(Dgv1, ordere))
                    {
                        oRow = rsAnnSection4.NewRow();
                        oRow["SetOffName"] = Convert.ToString(Dgv1.Rows[ordere].Cells["SetOffName"].Value);
                        oRow["Particulars"] = Convert.ToString(Dgv1.Rows[ordere].Cells["Particulars"].Value);
                        oRow["NetAmount"] = Convert.ToDecimal(Dgv1.Rows[ordere].Cells["NetAmount"].Value);
                        // Tax amount is required in this section, so it is converted directly,
                        // unlike the other sections, which map empty text to 0.
                        oRow["TaxAmount"] = Convert.ToDecimal(Dgv1.Rows[ordere].Cells["TaxAmount"].Value);
                        oRow["Total"] = Convert.ToDecimal(Dgv1.Rows[ordere].Cells["Total"].Value);
                        // A reduction erased in the grid (empty text) is stored as 0.
                        oRow["Reduction"] = Convert.ToString(Dgv1.Rows[ordere].Cells["Reduction"].Value).Length == 0 ? 0 : Convert.ToDecimal(Dgv1.Rows[ordere].Cells["Reduction"].Value);
                        oRow["TaxAmtforSetOff"] = Convert.ToDecimal(Dgv1.Rows[ordere].Cells["TaxAmtforSetOff"].Value);
                        oRow["AuditID"] = frmPart1New.Audit13newid;
                        rsAnnSection4.Rows.Add(oRow);
                    }
                }
                PanelGrid.Visible = false;
                fraMain.Enabled = true;
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "Ok_EE_4", "frmAnnexureNew");
            }
            finally
            {
            }
        }
        /// <summary>
        /// Commits section 5 of Annexure E into rsAnnSection5. Tax rate and net amount are
        /// required, and all rows are then replaced from the grid.
        /// </summary>
        void Ok_EE_5()
        {
            DataRow oRow;
            string statement = "";

            try
            {
                i = 0;
                for (; Dgv1.Rows.Count > i; i++)
                {
                    if (Fun.rowHasData(Dgv1, i))
                    {
                        if (Convert.ToString(Dgv1.Rows[i].Cells[0].Value).Length == 0)
                        {
                            statement = statement + " Tax Rate \n";
                        }
                        if (Convert.ToString(Dgv1.Rows[i].Cells[1].Value).Length == 0)
                        {
                            statement = statement + " Net Amount \n";
                        }
                    }
                    if (statement.Length > 0)
                    {
                        MessageBox.Show("Following Fields are required \n" + statement + " on row no " + i);
                        return;
                    }
                }

                rsAnnSection5.Rows.Clear();
                for (int ordere = 0; ordere < Dgv1.Rows.Count; ordere++)
                {
                    if (Fun.rowHasData(Dgv1, ordere))
                    {
                        oRow = rsAnnSection5.NewRow();
                        oRow["Taxrate"] = Convert.ToString(Dgv1.Rows[ordere].Cells["Taxrate"].Value);
                        oRow["NetAmount"] = Convert.ToDecimal(Dgv1.Rows[ordere].Cells["NetAmount"].Value);
                        // A tax amount erased in the grid (empty text) is stored as 0.
                        oRow["TaxAmount"] = Convert.ToString(Dgv1.Rows[ordere].Cells["TaxAmount"].Value).Length == 0 ? 0 : Convert.ToDecimal(Dgv1.Rows[ordere].Cells["TaxAmount"].Value);
                        oRow["GrossAmount"] = Convert.ToDecimal(Dgv1.Rows[ordere].Cells["GrossAmount"].Value);
                        oRow["AuditID"] = frmPart1New.Audit13newid;
                        rsAnnSection5.Rows.Add(oRow);
                    }
                }
                PanelGrid.Visible = false;
                fraMain.Enabled = true;
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "Ok_EE_5", "frmAnnexureNew");
            }
            finally
            {
            }
        }
        /// <summary>
        /// Commits section 6 of Annexure E into rsAnnSection6. Only cell 1 is checked: it must be
        /// present and must parse as a decimal. The three amounts are then stored as decimals.
        /// </summary>
        void Ok_EE_6()
        {
            DataRow oRow;
            string statement = "";

            try
            {
                i = 0;
                for (; Dgv1.Rows.Count > i; i++)
                {
                    // Statement is reset for each row; the first failing row is reported and the
                    // method returns.
                    statement = "";
                    if (Fun.rowHasData(Dgv1, i))
                    {
                        // Empty text and text that is not a number both add the same label, so the
                        // message reads the same in either case.
                        if (Convert.ToString(Dgv1.Rows[i].Cells[1].Value).Length == 0)
                        {
                            statement = statement + "Amt. of Set-off claimed by the dealer in Return \n";
                        }
                        // A set-off that is not a number is reported here, before the stored rows
                        // are cleared below, so a refused OK keeps them.
                        if (Convert.ToString(Dgv1.Rows[i].Cells[1].Value).Length > 0 && !decimal.TryParse(Convert.ToString(Dgv1.Rows[i].Cells[1].Value), out decimal number))
                        {
                            statement = statement + "Amt. of Set-off claimed by the dealer in Return \n";
                        }
                    }
                    if (statement.Length > 0)
                    {
                        MessageBox.Show("Following Fields are required \n" + statement + " on row no " + i);
                        return;
                    }
                }

                rsAnnSection6.Rows.Clear();
                for (int ordere = 0; ordere < Dgv1.Rows.Count; ordere++)
                {
                    if (Fun.rowHasData(Dgv1, ordere))
                    {
                        oRow = rsAnnSection6.NewRow();
                        oRow["Particulars"] = Convert.ToString(Dgv1.Rows[ordere].Cells["Particulars"].Value);
                        // These three cells are converted without an empty check; a null cell
                        // becomes 0 and empty text throws FormatException, which goes to
                        // RaiseError.
                        oRow["SetoffDealer"] = Convert.ToDecimal(Dgv1.Rows[ordere].Cells["SetoffDealer"].Value);
                        oRow["SetoffAuditor"] = Convert.ToDecimal(Dgv1.Rows[ordere].Cells["SetoffAuditor"].Value);
                        oRow["Difference"] = Convert.ToDecimal(Dgv1.Rows[ordere].Cells["Difference"].Value);
                        oRow["AuditID"] = frmPart1New.Audit13newid;
                        rsAnnSection6.Rows.Add(oRow);
                    }
                }
                PanelGrid.Visible = false;
                fraMain.Enabled = true;
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "Ok_EE_6", "frmAnnexureNew");
            }
            finally
            {
            }
        }
        /// <summary>
        /// Commits the declaration grid into rsAnnGtmp. Rows with data are checked for required
        /// cells, then all rows are replaced with text copies of the dealer, TIN, certificate type,
        /// state, declaration number and both amounts. Two grid totals are then copied to the form.
        /// </summary>
        void Ok_GG_1()
        {
            DataRow oRow;
            string statement = "";

            try
            {
                i = 0;
                for (; Dgv1.Rows.Count > i; i++)
                {
                    if (Fun.rowHasData(Dgv1, i))
                    {
                        // Statement is not reset, but the method returns on the first row that
                        // adds a label, so a single row is reported.
                        if (Convert.ToString(Dgv1.Rows[i].Cells[0].Value).Length == 0)
                        {
                            statement = statement + " Dealer Name ";
                        }
                    }
                    if (Fun.rowHasData(Dgv1, i))
                    {
                        if (Convert.ToString(Dgv1.Rows[i].Cells[1].Value).Length == 0)
                        {
                            statement = statement + " Tin / RC No ";
                        }
                    }
                    if (Fun.rowHasData(Dgv1, i))
                    {
                        if (Convert.ToString(Dgv1.Rows[i].Cells[1].Value).Length == 0)
                        {
                            statement = statement + " Declaration / Certificate Type ";
                        }
                    }
                    if (Fun.rowHasData(Dgv1, i))
                    {
                        if (Convert.ToString(Dgv1.Rows[i].Cells[1].Value).Length == 0)
                        {
                            statement = statement + " Issuing State ";
                        }
                    }
                    if (Fun.rowHasData(Dgv1, i))
                    {
                        if (Convert.ToString(Dgv1.Rows[i].Cells[1].Value).Length == 0)
                        {
                            statement = statement + " Declaration No ";
                        }
                    }
                    if (Fun.rowHasData(Dgv1, i))
                    {
                        if (Convert.ToString(Dgv1.Rows[i].Cells[1].Value).Length == 0)
                        {
                            statement = statement + " Gross Amount ";
                        }
                    }
                    if (Fun.rowHasData(Dgv1, i))
                    {
                        if (Convert.ToString(Dgv1.Rows[i].Cells[1].Value).Length == 0)
                        {
                            statement = statement + " Declaration Amount ";
                        }
                    }
                    if (statement.Length > 0)
                    {
                        MessageBox.Show("Following Fields are required \n" + statement + " on row no " + i);
                        return;
                    }
                }

                // The table is cleared only after every row has passed the check, so a refused OK
                // keeps the earlier rows.
                rsAnnGtmp.Rows.Clear();
                for (int orders = 0; orders < Dgv1.Rows.Count; orders++)
                {
                    if (Fun.rowHasData(Dgv1, orders))
                    {
                        oRow = rsAnnGtmp.NewRow();
                        oRow["DealerName"] = Convert.ToString(Dgv1.Rows[orders].Cells["DealerName"].Value);
                        oRow["TinRCNo"] = Convert.ToString(Dgv1.Rows[orders].Cells["TinRCNo"].Value);
                        oRow["CertType"] = Convert.ToString(Dgv1.Rows[orders].Cells["CertType"].Value);
                        oRow["State"] = Convert.ToString(Dgv1.Rows[orders].Cells["State"].Value);
                        oRow["DeclNo"] = Convert.ToString(Dgv1.Rows[orders].Cells["DeclNo"].Value);
                        // Both amounts are stored as text rather than decimals, so any formatting
                        // in the grid cell is kept as typed.
                        oRow["GrossAmount"] = Convert.ToString(Dgv1.Rows[orders].Cells["GrossAmount"].Value);
                        oRow["DeclAmount"] = Convert.ToString(Dgv1.Rows[orders].Cells["DeclAmount"].Value);
                        oRow["AuditID"] = frmPart1New.Audit13newid;
                        rsAnnGtmp.Rows.Add(oRow);
                    }
                }
                // The two totals are copied as text to dbtxt_14 and dbtxt_15.
                dbtxt_14.Text = txtAmountTotal.Text;
                dbtxt_15.Text = txtInterestTotal.Text;

                PanelGrid.Visible = false;
                fraMain.Enabled = true;
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "Ok_GG_1", "frmAnnexureNew");
            }
            finally
            {
            }
        }
    }
}
