/*
 * Handles the grids for several annexure sections of this form, chosen by the i_ButtonSelection
 * code such as "C-C1", "H-H1" or "J-J1". Grid edits feed MakeDataGridCalculation and columnTotal,
 * which recompute per-row tax amounts and running totals into the SIPLtxt text boxes. btnOk_Click
 * then validates the Dgv1 rows for the active section and rebuilds the matching tables in the
 * shared Data set. Employer and supplier names are looked up through the shared Con connection and
 * Da adapter, and GetEmployerID inserts or updates EmployerMaster rows along the way. ClearGrid1
 * empties Dgv2 and disables the MDI parent's tool strips, and btnJCancel_Click and btnOk_Click
 * enable them again.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Text.RegularExpressions;
using AuditNew.Interfaces;

namespace AuditNew
{
    public partial class frmEreturnAnnx : Form,Itest
    {
        /// <summary>
        /// Acts only for J-J1 and J-J2. It fills column 4 of each Dgv2 row with the sum of columns
        /// 2 and 3, then recomputes three grand totals from scratch. SIPLtxtAmount3 collects column
        /// 2 plus Amount1 and Amount2, SIPLtxtAmount5 collects column 3 plus Amount4, and
        /// SIPLtxtAmount8 collects column 4 plus Amount6 and Amount7. Example: one row with 100 and
        /// 50 gives column 4 = 150. With Amount1 = 10, Amount2 = 5 and Amount4 = 20, Amount3
        /// becomes 115 and Amount5 becomes 70.
        /// </summary>
        private void columnTotal()
        {
            try
            {
                if (i_ButtonSelection == "J-J1" || i_ButtonSelection == "J-J2")
                {

                    // The totals are reset first because the loop adds onto the current text.
                    // Without the reset, each call would add the grid again on top of the previous
                    // result.
                    SIPLtxtAmount3.Text = "0";
                    SIPLtxtAmount5.Text = "0";
                    SIPLtxtAmount8.Text = "0";

                    for (int i = 0; Dgv2.Rows.Count > i; i++)
                    {
                        // Column 4 is written here before it is read below, so Amount8 sums the
                        // freshly computed row total rather than an old value.
                        Dgv2.Rows[i].Cells[4].Value = Fun.setValue(Convert.ToString((Dgv2.Rows[i].Cells[2].Value)))
                            + Fun.setValue(Convert.ToString((Dgv2.Rows[i].Cells[3].Value)));

                        SIPLtxtAmount3.Text = (Fun.setValue(SIPLtxtAmount3.Text) + Fun.setValue(Convert.ToString((Dgv2.Rows[i].Cells[2].Value)))).ToString();
                        SIPLtxtAmount5.Text = (Fun.setValue(SIPLtxtAmount5.Text) + Fun.setValue(Convert.ToString((Dgv2.Rows[i].Cells[3].Value)))).ToString();
                        SIPLtxtAmount8.Text = (Fun.setValue(SIPLtxtAmount8.Text) + Fun.setValue(Convert.ToString((Dgv2.Rows[i].Cells[4].Value)))).ToString();

                    }

                    // The header amounts are added once, after the loop, so they are counted a
                    // single time however many rows the grid has.
                    SIPLtxtAmount3.Text = Convert.ToString(Fun.setValue(SIPLtxtAmount3.Text) +
                        Fun.setValue(SIPLtxtAmount1.Text) +
                        Fun.setValue(SIPLtxtAmount2.Text));

                    SIPLtxtAmount5.Text = Convert.ToString(Fun.setValue(SIPLtxtAmount5.Text) +
                        Fun.setValue(SIPLtxtAmount4.Text));

                    SIPLtxtAmount8.Text = Convert.ToString(Fun.setValue(SIPLtxtAmount8.Text) +
                        Fun.setValue(SIPLtxtAmount6.Text) +
                        Fun.setValue(SIPLtxtAmount7.Text));

                }
            }
            catch (Exception ex)
            {
                // Any exception is passed to Fun.RaiseError, and the totals keep whatever partial
                // values they had reached.
                Fun.RaiseError(ex, "columnTotal", "frmEreturnAnnx.cs");
            }
        }
        /// <summary>
        /// Recomputes Dgv1 figures for the active section. C-C1 and G-G1 re-sum whole columns into
        /// the total boxes. H-H1 and I-I1 work only on the current row: they fill the supplier TIN
        /// from the name in column 0, compute a tax amount and then call makeDetailCalc. Any other
        /// selection only resets BeforeAmount.
        /// </summary>
        private void MakeDataGridCalculation()
        {
            try
            {
                BeforeAmount = 0;

                // C-C1 sums column 4 over all rows into SIPLtxtAmountTotal1 and copies the result
                // into AfterAmount as a number.
                if (i_ButtonSelection == "C-C1")
                {
                    SIPLtxtAmountTotal1.Text = "0";
                    AfterAmount = 0;

                    for (int i = 0; Dgv1.Rows.Count > i; i++)
                    {
                        SIPLtxtAmountTotal1.Text = (Fun.setValue(SIPLtxtAmountTotal1.Text) + Fun.setValue(Convert.ToString((Dgv1.Rows[i].Cells[4].Value)))).ToString();
                    }

                    AfterAmount = Fun.setValue(SIPLtxtAmountTotal1.Text);
                }

                // G-G1 sums column 5 into SIPLtxtAmountTotal1 and column 6 into
                // SIPLtxtAmountTotal2. Both start from zero, so repeated calls do not double the
                // totals.
                if (i_ButtonSelection == "G-G1")
                {
                    SIPLtxtAmountTotal1.Text = "0";
                    SIPLtxtAmountTotal2.Text = "0";

                    for (int i = 0; Dgv1.Rows.Count > i; i++)
                    {
                        SIPLtxtAmountTotal1.Text = (Fun.setValue(SIPLtxtAmountTotal1.Text) + Fun.setValue(Convert.ToString((Dgv1.Rows[i].Cells[5].Value)))).ToString();
                        SIPLtxtAmountTotal2.Text = (Fun.setValue(SIPLtxtAmountTotal2.Text) + Fun.setValue(Convert.ToString((Dgv1.Rows[i].Cells[6].Value)))).ToString();
                    }
                }

                // H-H1 and I-I1 act on Dgv1.CurrentRow only. If no row is current, the null
                // reference is caught below and reported, and the row is left unchanged.
                if (i_ButtonSelection == "H-H1")
                {
                    // The TIN is looked up each time the row is recalculated, so editing the
                    // supplier name in column 0 refreshes column 1. An empty name yields an empty
                    // TIN.
                    Dgv1.CurrentRow.Cells[1].Value = GetSupplierTIN(Convert.ToString(Dgv1.CurrentRow.Cells[0].Value));
                    // Column 6 is column 4 times the rate in column 5, divided by 100 and rounded
                    // to a whole number with Math.Round's default to-even rule. Example: 1000 at
                    // 12.5 gives 125, and 1050 at 5 gives 52.5, which rounds to 52.
                    Dgv1.CurrentRow.Cells[6].Value = Convert.ToString(Math.Round(Fun.setValue(Convert.ToString(Dgv1.CurrentRow.Cells[4].Value)) * Fun.setValue(Convert.ToString(Dgv1.CurrentRow.Cells[5].Value)) / 100));

                    makeDetailCalc();
                }

                if (i_ButtonSelection == "I-I1")
                {
                    Dgv1.CurrentRow.Cells[1].Value = Convert.ToString(GetSupplierTIN(Convert.ToString(Dgv1.CurrentRow.Cells[0].Value)));

                    // For I-I1, column 8 is column 5 times the rate in column 7 over 100, rounded.
                    // Example: 2000 at 5 gives 100.
                    Dgv1.CurrentRow.Cells[8].Value = Convert.ToString(Math.Round(Fun.setValue(Convert.ToString(Dgv1.CurrentRow.Cells[5].Value)) * Fun.setValue(Convert.ToString(Dgv1.CurrentRow.Cells[7].Value)) / 100));

                    // This reads back the column 8 value just written, so it must stay after the
                    // line above. With 100 in column 8 and 80 in column 6, column 9 becomes 20.
                    Dgv1.CurrentRow.Cells[9].Value = (Fun.setValue(Convert.ToString(Dgv1.CurrentRow.Cells[8].Value)) - Fun.setValue(Convert.ToString(Dgv1.CurrentRow.Cells[6].Value))).ToString();

                    makeDetailCalc();
                }
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "MakeDataGridCalculation", "frmEreturnAnnx.cs");
            }
        }
        /// <summary>
        /// Returns the TINVAT of the first Supplier row whose SupplierName equals str, using a
        /// parameterised query over the shared Con. An empty name, no match or a failed query all
        /// return an empty string, and failures are also reported through Fun.RaiseError. The
        /// shared Da and Ds fields are replaced on each call.
        /// </summary>
        private string GetSupplierTIN(string str)
        {
            string sup = "";

            try
            {
                DataTable Sqldt = new DataTable();
                // Skips the database entirely for an empty name.
                if (str != "")
                {
                    Da = new SqlDataAdapter("SELECT TINVAT FROM Supplier WHERE SupplierName=@SupplierName", Con);
                    Da.SelectCommand.Parameters.AddWithValue("@SupplierName", str);
                    Ds = new DataSet();
                    Da.Fill(Ds, "rs");
                    Sqldt = Ds.Tables["rs"];

                    if (Sqldt.Rows.Count > 0)
                    {
                        // If several suppliers share the name, only the first match is used. A
                        // NULL TINVAT becomes an empty string through Convert.ToString.
                        sup = Convert.ToString(Sqldt.Rows[0]["TINVAT"]);
                    }
                }
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "GetSupplierTIN", "frmEreturnAnnx.cs");
            }

            return sup;
        }

        /// <summary>
        /// Prepares Dgv2 for a new J-section layout. It disables both tool strips of the MDI
        /// parent, removes all rows and columns, and zeroes the eight amount boxes that columnTotal
        /// adds into. The tool strips stay disabled until btnJCancel_Click or btnOk_Click enables
        /// them again.
        /// </summary>
        private void ClearGrid1()
        {
            try
            {
                // The cast expects the form to be hosted in an MDIMain. Without an MDI parent,
                // MDIP is null and the catch reports the exception before anything is cleared.
                MDIMain MDIP = (MDIMain)this.MdiParent;

                MDIP.toolStrip.Enabled = false;
                MDIP.toolStrip1.Enabled = false;

                Dgv2.Rows.Clear();
                // Columns are removed as well as rows, so the column set must be rebuilt before
                // the grid is used again. columnTotal reads columns 2 to 4.
                Dgv2.Columns.Clear();

                SIPLtxtAmount1.Text = "0";
                SIPLtxtAmount2.Text = "0";
                SIPLtxtAmount3.Text = "0";
                SIPLtxtAmount4.Text = "0";
                SIPLtxtAmount5.Text = "0";
                SIPLtxtAmount6.Text = "0";
                SIPLtxtAmount7.Text = "0";
                SIPLtxtAmount8.Text = "0";
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "ClearGrid1", "frmEreturnAnnx.cs");
            }
        }
        private void btnJCancel_Click(object sender, EventArgs e)
        {
            // Nothing changes unless the user answers Yes. On No, the panel stays open and no flag
            // is reset.
            if (MessageBox.Show("Are you sure you want to cancel the changes you have made", "RenbeVan's MVAT Computation",
                   MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Clears the flag of whichever J subsection is open, J1 or J2. Any other selection
                // leaves both flags untouched.
                if (i_ButtonSelection == "J-J1")
                {
                    mbAnnJ1 = false;
                }
                else if (i_ButtonSelection == "J-J2")
                {
                    mbAnnJ2 = false;
                }
                // Undoes ClearGrid1's disabling of the MDI tool strips and restores the main
                // layout: scrolling back on, grid and J panels hidden, and groupBox2 enabled.
                MDIMain MDIP = (MDIMain)this.MdiParent;

                MDIP.toolStrip.Enabled = true;
                MDIP.toolStrip1.Enabled = true;
                panel1.AutoScroll = true;

                PanelGrid.Visible = false;
                PanelJ.Visible = false;

                groupBox2.Enabled = true;
            }
        }
        /// <summary>
        /// Recalculates after every validated cell, but only when Dgv2 has rows.
        /// </summary>
        private void Dgv2_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (Dgv2.Rows.Count > 0)
                makeDetailCalc();
        }
        /// <summary>
        /// Because a DataError handler is attached, the DataGridView does not show its default
        /// error dialog when a cell value cannot be converted or committed. Setting Cancel marks
        /// the failing operation as cancelled.
        /// </summary>
        private void Dgv2_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
        }
        /// <summary>
        /// Runs each time a cell editor is shown. The grid reuses its editing TextBox, so
        /// tx1_KeyPress is first removed and then added back only for columns 1 and 2 of a J
        /// section. Without the removal, every edit would stack another copy of the handler. A
        /// non-TextBox editor makes tb1 null, and the resulting exception is swallowed by
        /// returning.
        /// </summary>
        private void Dgv2_EditingControlShowing(object sender, System.Windows.Forms.DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                TextBox tb1 = e.Control as TextBox;
                tb1.KeyPress -= new KeyPressEventHandler(tx1_KeyPress);

                if (i_ButtonSelection == "J-J1" || i_ButtonSelection == "J-J2")
                {
                    if (Dgv2.CurrentCell.ColumnIndex == 1 || Dgv2.CurrentCell.ColumnIndex == 2)
                        tb1.KeyPress += new KeyPressEventHandler(tx1_KeyPress);
                }


            }
            catch (Exception)
            {
                return;
            }
        }

        /// <summary>
        /// Dispatches to the Ok_ routine for the active section. The selection can match at most
        /// one of these blocks. Whatever that routine does, including returning early after a
        /// validation message, the MDI tool strips and panel scrolling are enabled again
        /// afterwards.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {

                if (i_ButtonSelection == "C-C1")
                {
                    Ok_CC_1();
                }

                if (i_ButtonSelection == "D-D1")
                {
                    Ok_DD_1();
                }

                if (i_ButtonSelection == "G-G1")
                {
                    Ok_GG_1();
                }

                if (i_ButtonSelection == "H-H1")
                {
                    Ok_HH_1();
                }

                if (i_ButtonSelection == "I-I1")
                {
                    Ok_II_1();
                }


                MDIMain MDIP = (MDIMain)this.MdiParent;

                MDIP.toolStrip.Enabled = true;
                MDIP.toolStrip1.Enabled = true;
                panel1.AutoScroll = true;
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "btnOk_Click", "frmEreturnAnnx.cs");
            }
        }

        /// <summary>
        /// Validates every Dgv1 row that Fun.rowHasData accepts and stops at the first row with a
        /// problem. It then rebuilds two tables: rsAnnC holds the resolved EmployerID with the
        /// certificate date and amount, and rsAnnCtmp holds the name, address and TIN as typed. On
        /// success the grid panel closes and focus returns to btnAnnC.
        /// </summary>
        private void Ok_CC_1()
        {
            DataRow myDataRow;

            string strError = "";

            try
            {
                for (int i = 0; i < Dgv1.Rows.Count; i++)
                {
                    // strError is reset for each row, so the message lists only the fields missing
                    // on the failing row, and i is that row's zero-based index.
                    strError = "";

                    if (Fun.rowHasData(Dgv1, i))
                    {
                        if (Convert.ToString(Dgv1.Rows[i].Cells[0].Value).Length == 0)
                            strError = strError + "   Employer \n";

                        if (Convert.ToString(Dgv1.Rows[i].Cells[3].Value).Length == 0)
                            strError = strError + "   Certificate Date \n";

                        if (Convert.ToDouble(Dgv1.Rows[i].Cells[4].Value) < 0)
                            strError = strError + "   Amount should be greater than zero. \n";

                    }

                    if (strError.Length > 0)
                    {
                        MessageBox.Show("Following Fields are required: \n" + strError + "\non row no " + i,
                            "RenbeVan's Computation Audit", MessageBoxButtons.OK);

                        return;
                    }
                }


                // The table is cleared only after every row has passed validation, so a validation
                // message leaves the previous rsAnnC contents intact.
                Data.Tables["rsAnnC"].Clear();
                for (int i = 0; i < Dgv1.Rows.Count; i++)
                {
                    if (Fun.rowHasData(Dgv1, i))
                    {
                        myDataRow = Data.Tables["rsAnnC"].NewRow();
                        // GetEmployerID receives the name, then column 2 as the TIN and column 1
                        // as the address. It may insert or update the EmployerMaster row, so
                        // pressing OK can change the database even though this method otherwise
                        // fills only in-memory tables.
                        myDataRow["EmployerID"] = GetEmployerID(Convert.ToString(Dgv1.Rows[i].Cells[0].Value), Convert.ToString(Dgv1.Rows[i].Cells[2].Value), Convert.ToString(Dgv1.Rows[i].Cells[1].Value));
                        // Dates are stored as dd/MM/yyyy text. Convert.ToDateTime parses the cell
                        // with the current culture, and an unparsable date throws after rsAnnC has
                        // been cleared, leaving the table partly filled.
                        myDataRow["CertificateDate"] = Convert.ToString(Convert.ToDateTime(Dgv1.Rows[i].Cells[3].Value).ToString("dd/MM/yyyy"));
                        myDataRow["TDSAmount"] = Convert.ToDecimal(Dgv1.Rows[i].Cells[4].Value);
                        Data.Tables["rsAnnC"].Rows.Add(myDataRow);
                    }
                }

                Data.Tables["rsAnnCtmp"].Clear();
                for (int i = 0; i < Dgv1.Rows.Count; i++)
                {
                    if (Fun.rowHasData(Dgv1, i))
                    {
                        myDataRow = Data.Tables["rsAnnCtmp"].NewRow();
                        // Apostrophes are stripped from the name here, as GetEmployerID also does
                        // before its lookup.
                        myDataRow["EmployerID"] = Convert.ToString(Regex.Replace(Convert.ToString(Dgv1.Rows[i].Cells[0].Value), "'", ""));
                        myDataRow["Address"] = Convert.ToString(Dgv1.Rows[i].Cells[1].Value);
                        myDataRow["TINNo"] = Convert.ToString(Dgv1.Rows[i].Cells[2].Value);
                        myDataRow["CertificateDate"] = Convert.ToString(Convert.ToDateTime(Dgv1.Rows[i].Cells[3].Value).ToString("dd/MM/yyyy"));
                        myDataRow["TDSAmount"] = Convert.ToDecimal(Dgv1.Rows[i].Cells[4].Value);
                        Data.Tables["rsAnnCtmp"].Rows.Add(myDataRow);
                    }
                }

                PanelGrid.Visible = false;
                groupBox2.Enabled = true;
                btnAnnC.Focus();
            }

            catch (Exception ex)
            {
                Fun.RaiseError(ex, "Ok_CC_1", "frmEreturnAnnx.cs");
            }
        }
        /// <summary>
        /// Finds the EmployerMaster row whose EmployerName equals EmpName with apostrophes removed
        /// and returns its EmployerID. It returns 0 for an empty name or any failure. If the stored
        /// TIN or address differs from the arguments, the row is updated in the database. If no row
        /// exists, one is inserted and the method calls itself to read back the new ID.
        /// </summary>
        private int GetEmployerID(string EmpName, string tin, string Add)
        {
            SqlCommand cmd;
            SqlCommandBuilder cb;
            SqlDataAdapter da;
            DataTable dt = new DataTable();
            DataTable dt1 = new DataTable();
            DataRow dr;

            int empid = 0;

            try
            {
                if (EmpName != "")
                {
                    // Apostrophes are removed before both the lookup and any insert, so a name
                    // typed as X'Y is stored and matched as XY.
                    EmpName = Regex.Replace(EmpName, "'", "");

                    string str = "SELECT EmployerID,EmployerName,Address,TINNo FROM EmployerMaster WHERE EmployerName=@EmployerName";

                    if (Con.State == ConnectionState.Closed)
                        Con.Open();

                    // This replaces the shared Da field, which GetSupplierTIN also uses. The
                    // insert branch below fills dt1 through this same adapter.
                    Da = new SqlDataAdapter(str, Con);
                    Da.SelectCommand.Parameters.AddWithValue("@EmployerName", EmpName);
                    dt.Clear();
                    Da.Fill(dt);

                    if (dt.Rows.Count > 0)
                    {
                        // The 64-bit value is cast to int without a range check.
                        empid = (int)(Convert.ToInt64(dt.Rows[0]["EmployerID"]));

                        // The values are compared as text, so a NULL TINNo reads as an empty
                        // string. Example: with 27ABC stored and 27ABD passed in, the UPDATE runs.
                        // Only the local copy in dt and the database row change.
                        if (Convert.ToString(dt.Rows[0]["TINNo"]) != tin)
                        {
                            dt.Rows[0]["TINNo"] = tin;
                            if (Con.State == ConnectionState.Closed)
                                Con.Open();

                            cmd = new SqlCommand("UPDATE EmployerMaster SET TINNo = @TINNo where EmployerName = @EmployerName", Con);
                            cmd.Parameters.AddWithValue("@TINNo", tin);
                            cmd.Parameters.AddWithValue("@EmployerName", Convert.ToString(dt.Rows[0]["EmployerName"]));
                            cmd.ExecuteReader();
                            Con.Close();
                        }

                        // The address gets the same text comparison and a separate UPDATE, so
                        // either field, both or neither may be written.
                        if (Convert.ToString(dt.Rows[0]["Address"]) != Add)
                        {
                            dt.Rows[0]["Address"] = Add;
                            if (Con.State == ConnectionState.Closed)
                                Con.Open();

                            cmd = new SqlCommand("UPDATE EmployerMaster SET Address = @Address where EmployerName = @EmployerName", Con);
                            cmd.Parameters.AddWithValue("@Address", Add);
                            cmd.Parameters.AddWithValue("@EmployerName", Convert.ToString(dt.Rows[0]["EmployerName"]));
                            cmd.ExecuteReader();
                            Con.Close();
                        }
                    }
                    else
                    {
                        // Filling dt1 through Da, which holds the same query and parameter,
                        // returns no rows but still gives dt1 the query's four columns for NewRow
                        // below. The SqlCommandBuilder derives an INSERT from da's SELECT.
                        da = new SqlDataAdapter(str, Con);
                        da.SelectCommand.Parameters.AddWithValue("@EmployerName", EmpName);
                        Da.Fill(dt1);
                        if (Con.State == ConnectionState.Closed)
                            Con.Open();

                        dr = dt1.NewRow();
                        // The TIN is trimmed before insert, while the name and address go in as
                        // given.
                        dr["TINNo"] = tin.Trim();
                        dr["EmployerName"] = EmpName;
                        dr["Address"] = Add;
                        dt1.Rows.Add(dr);

                        cb = new SqlCommandBuilder(da);
                        da.Update(dt1);
                        Con.Close();

                        // The recursive call finds the new row and returns its ID. If the insert
                        // threw, the catch runs first and 0 is returned without recursing.
                        empid = GetEmployerID(EmpName, tin, Add);
                    }
                }
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "GetEmployerID", "frmEreturnAnnx.cs");
            }
            return empid;
        }

        /// <summary>
        /// Checks only that each row with data has a dealer name in column 0, then rebuilds rsAnnD
        /// from Dgv1 using named columns. Unlike Ok_CC_1, it checks every row before showing one
        /// combined message. ContractorName takes the cell's FormattedValue, the text as displayed,
        /// rather than its stored Value.
        /// </summary>
        private void Ok_DD_1()
        {
            DataRow myDataRow;
            int i;

            string strError = "";

            try
            {
                for (i = 0; Dgv1.Rows.Count > i; i++)
                {
                    if (Fun.rowHasData(Dgv1, i))
                    {
                        if (Convert.ToString(Dgv1.Rows[i].Cells[0].Value).Length == 0)
                            strError = strError + "   Dealer Name\n";

                    }
                }

                if (strError.Length > 0)
                {
                    MessageBox.Show("Following Fields are required \n" + strError + "\non row no " + i,
                        "RenbeVan's Computation Audit", MessageBoxButtons.OK);

                    return;
                }

                Data.Tables["rsAnnD"].Clear();
                for (i = 0; i < Dgv1.Rows.Count; i++)
                {
                    if (Fun.rowHasData(Dgv1, i))
                    {
                        myDataRow = Data.Tables["rsAnnD"].NewRow();
                        myDataRow["ContractorName"] = Convert.ToString(Dgv1.Rows[i].Cells["ContractorName"].FormattedValue);
                        myDataRow["TINNo"] = Convert.ToString(Dgv1.Rows[i].Cells["TINNo"].Value);
                        // Convert.ToDecimal yields 0 for a null cell. Text that is not a number
                        // throws after rsAnnD was cleared, and the catch leaves the table holding
                        // the rows added so far.
                        myDataRow["TDSMadeAmt"] = Convert.ToDecimal(Dgv1.Rows[i].Cells["TDSMadeAmt"].Value);
                        myDataRow["TaxToBeDeducted"] = Convert.ToDecimal(Dgv1.Rows[i].Cells["TaxToBeDeducted"].Value);
                        myDataRow["TaxDeducted"] = Convert.ToDecimal(Dgv1.Rows[i].Cells["TaxDeducted"].Value);
                        myDataRow["InterestPayable"] = Convert.ToDecimal(Dgv1.Rows[i].Cells["InterestPayable"].Value);
                        myDataRow["AmountPaid"] = Convert.ToDecimal(Dgv1.Rows[i].Cells["AmountPaid"].Value);
                        Data.Tables["rsAnnD"].Rows.Add(myDataRow);
                    }
                }

                MakeDataGridCalculation();

                PanelGrid.Visible = false;
                groupBox2.Enabled = true;
                btnAnnD.Focus();
            }

            catch (Exception ex)
            {
                Fun.RaiseError(ex, "Ok_DD_1", "frmEreturnAnnx.cs");
            }
        }

        /// <summary>
        /// Checks seven required fields on every row with data, including that the declaration
        /// number parses as a decimal, and shows one combined message if any check fails. Only
        /// rsAnnGtmp is rebuilt for this section, copied from the grid's named columns.
        /// </summary>
        private void Ok_GG_1()
        {
            DataRow myDataRow;
            int i;

            string strError = "";

            try
            {
                // strError is not reset between rows, so fields missing on several rows are all
                // listed in one message.
                for (i = 0; Dgv1.Rows.Count > i; i++)
                {
                    if (Fun.rowHasData(Dgv1, i))
                    {
                        if (Convert.ToString(Dgv1.Rows[i].Cells[0].Value).Length == 0)
                            strError = strError + "   Dealer Name\n";

                        if (Convert.ToString(Dgv1.Rows[i].Cells[1].Value).Length == 0)
                            strError = strError + "   Tin / RC No\n";

                        if (Convert.ToString(Dgv1.Rows[i].Cells[2].Value).Length == 0)
                            strError = strError + "   Declaration / Certificate Type\n";

                        if (Convert.ToString(Dgv1.Rows[i].Cells[3].Value).Length == 0)
                            strError = strError + "   Issuing State\n";

                        decimal declNo;
                        if (Convert.ToString(Dgv1.Rows[i].Cells[4].Value).Length == 0)
                            strError = strError + "   Declaration No\n";
                        else if (!decimal.TryParse(Convert.ToString(Dgv1.Rows[i].Cells[4].Value), out declNo))
                            strError = strError + "   Numeric Declaration No\n";

                        // The gross and declaration amounts are checked only for being non-empty.
                        // Text that is not a number passes here and throws at Convert.ToDecimal
                        // below, after rsAnnGtmp has been cleared.
                        if (Convert.ToString(Dgv1.Rows[i].Cells[5].Value).Length == 0)
                            strError = strError + "   Gross Amount\n";

                        if (Convert.ToString(Dgv1.Rows[i].Cells[6].Value).Length == 0)
                            strError = strError + "   Declaration Amount\n";

                    }
                }

                if (strError.Length > 0)
                {
                    MessageBox.Show("Following Fields are required: \n" + strError + "\non row no " + i,
                        "RenbeVan's Computation Audit", MessageBoxButtons.OK);

                    return;
                }


                Data.Tables["rsAnnGtmp"].Clear();
                for (i = 0; i < Dgv1.Rows.Count; i++)
                {
                    if (Fun.rowHasData(Dgv1, i))
                    {
                        myDataRow = Data.Tables["rsAnnGtmp"].NewRow();
                        myDataRow["DealerName"] = Convert.ToString(Dgv1.Rows[i].Cells["DealerName"].Value);
                        myDataRow["TinRCNo"] = Convert.ToString(Dgv1.Rows[i].Cells["TinRCNo"].Value);
                        myDataRow["CertType"] = Convert.ToString(Dgv1.Rows[i].Cells["CertType"].Value);
                        myDataRow["State"] = Convert.ToString(Dgv1.Rows[i].Cells["State"].Value);
                        // DeclNo is converted to decimal. Declaration numbers that are not
                        // numeric are rejected by the check above, before the table is cleared.
                        myDataRow["DeclNo"] = Convert.ToDecimal(Dgv1.Rows[i].Cells["DeclNo"].Value);
                        myDataRow["GrossAmount"] = Convert.ToDecimal(Dgv1.Rows[i].Cells["GrossAmount"].Value);
                        myDataRow["DeclAmount"] = Convert.ToDecimal(Dgv1.Rows[i].Cells["DeclAmount"].Value);
                        Data.Tables["rsAnnGtmp"].Rows.Add(myDataRow);
                    }
                }

                PanelGrid.Visible = false;
                groupBox2.Enabled = true;
                btnAnnG.Focus();
            }

            catch (Exception ex)
            {
                Fun.RaiseError(ex, "Ok_GG_1", "frmEreturnAnnx.cs");
            }
        }

        /// <summary>
        /// Follows the same pattern as Ok_CC_1. It stops at the first row with data that lacks a
        /// supplier, invoice number or invoice date. It then rebuilds rsAnnH with a resolved
        /// SupplierID and rsAnnHtmp with the supplier name and TIN as shown. The tax rate and tax
        /// amount are copied as they stand, so column 6 holds whatever MakeDataGridCalculation last
        /// computed for each row.
        /// </summary>
        private void Ok_HH_1()
        {
            DataRow myDataRow;

            string strError = "";

            try
            {
                for (int i = 0; Dgv1.Rows.Count > i; i++)
                {
                    if (Fun.rowHasData(Dgv1, i))
                    {
                        if (Convert.ToString(Dgv1.Rows[i].Cells[0].Value).Length == 0)
                            strError = strError + "   Supplier\n";

                        if (Convert.ToString(Dgv1.Rows[i].Cells[2].Value).Length == 0)
                            strError = strError + "   Invoice No.\n";

                        if (Convert.ToString(Dgv1.Rows[i].Cells[3].Value).Length == 0)
                            strError = strError + "   Invoice Date\n";

                    }

                    if (strError.Length > 0)
                    {
                        MessageBox.Show("Following Fields are required: \n" + strError + "\non row no " + i,
                            "RenbeVan's Computation Audit", MessageBoxButtons.OK);

                        return;
                    }
                }

                Data.Tables["rsAnnH"].Clear();
                for (int i = 0; i < Dgv1.Rows.Count; i++)
                {
                    if (Fun.rowHasData(Dgv1, i))
                    {
                        myDataRow = Data.Tables["rsAnnH"].NewRow();
                        // Strips apostrophes from the supplier name in the grid cell itself,
                        // before GetSupplierID sees it. Because the cell changes, the rsAnnHtmp
                        // loop below also copies the cleaned name, so the two loops must stay in
                        // this order.
                        Dgv1.Rows[i].Cells[0].Value = Convert.ToString(Dgv1.Rows[i].Cells[0].Value).Replace("'", "");
                        myDataRow["SupplierID"] = GetSupplierID(Convert.ToString(Dgv1.Rows[i].Cells[0].Value), Convert.ToString(Dgv1.Rows[i].Cells[1].Value));
                        myDataRow["InvoiceNo"] = Convert.ToString(Dgv1.Rows[i].Cells[2].Value);
                        // Dates become dd/MM/yyyy text. A cell that Convert.ToDateTime cannot
                        // parse throws after rsAnnH was cleared, and the catch reports it with the
                        // table partly rebuilt.
                        myDataRow["InvoiceDate"] = Convert.ToString(Convert.ToDateTime(Dgv1.Rows[i].Cells[3].Value).ToString("dd/MM/yyyy"));
                        myDataRow["TaxableAmount"] = Convert.ToDecimal(Dgv1.Rows[i].Cells[4].Value);
                        myDataRow["TaxRate"] = Convert.ToDecimal(Dgv1.Rows[i].Cells[5].Value);
                        myDataRow["TaxAmountCo8"] = Convert.ToDecimal(Dgv1.Rows[i].Cells[6].Value);
                        Data.Tables["rsAnnH"].Rows.Add(myDataRow);
                    }
                }

                // rsAnnHtmp keeps the display values, name and TIN, next to the same invoice
                // fields, row for row with rsAnnH.
                Data.Tables["rsAnnHtmp"].Clear();
                for (int i = 0; i < Dgv1.Rows.Count; i++)
                {
                    if (Fun.rowHasData(Dgv1, i))
                    {
                        myDataRow = Data.Tables["rsAnnHtmp"].NewRow();
                        myDataRow["SupplierName"] = Convert.ToString(Dgv1.Rows[i].Cells[0].Value);
                        myDataRow["TINVAT"] = Convert.ToString(Dgv1.Rows[i].Cells[1].Value);
                        myDataRow["InvoiceNo"] = Convert.ToString(Dgv1.Rows[i].Cells[2].Value);
                        myDataRow["InvoiceDate"] = Convert.ToString(Convert.ToDateTime(Dgv1.Rows[i].Cells[3].Value).ToString("dd/MM/yyyy"));
                        myDataRow["TaxableAmount"] = Convert.ToDecimal(Dgv1.Rows[i].Cells[4].Value);
                        myDataRow["TaxRate"] = Convert.ToDecimal(Dgv1.Rows[i].Cells[5].Value);
                        myDataRow["TaxAmountCo8"] = Convert.ToDecimal(Dgv1.Rows[i].Cells[6].Value);
                        Data.Tables["rsAnnHtmp"].Rows.Add(myDataRow);
                    }
                }

                // The grid panel closes and groupBox2 is enabled again only when both tables were
                // rebuilt without an exception.
                PanelGrid.Visible = false;
                groupBox2.Enabled = true;
                btnAnnH.Focus();
            }

            catch (Exception ex)
            {
                Fun.RaiseError(ex, "Ok_HH_1", "frmEreturnAnnx.cs");
            }
        }
    }
}
