/*
 * Maintains one e-return annexure record for a customer and year: a header row in EReturnAnn plus
 * child rows in EReturnJ1, EReturnJ2, EReturnJDetails, EReturnC, EReturnD, EReturnG, EReturnH and
 * EReturnI, all keyed by the header's id. The MDI toolbar drives it through the Itest methods.
 * AddRecord and EditRecord reset the per-section mbAnn flags and call LocalDisplayData, which
 * fills every child table for id.Text into the shared DataSet Data. Each annexure button sets its
 * section's flag and shows that section's grid. SaveRecord writes the header through Fun; on Edit
 * it first deletes the stored rows of each flagged section, and SaveDataGrid then inserts that
 * section's rows again from Data.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using Mvat_Computation;
using AuditNew.Interfaces;
namespace AuditNew
{
    public partial class frmEreturnAnnx : System.Windows.Forms.Form, Itest
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Single connection shared by every query and adapter in this form. SaveRecord and
        /// SaveDataGrid open it when it is closed and leave it open. SqlDataAdapter.Fill opens a
        /// closed connection itself and closes it again afterwards.
        /// </summary>
        SqlConnection Con = new SqlConnection(frmSplash.dsn1);
        FillCombo Fill = new FillCombo();
        /// <summary>
        /// Helper used here for clearing, displaying, inserting and deleting records. It also holds
        /// the AddFlag, SaveFlag, FindFlag, BrowseFlag and DeleteFlag values that the toolbar
        /// methods set.
        /// </summary>
        Function Fun = new Function();

        Mvat_Computation.Validation validate = new Mvat_Computation.Validation();
        /// <summary>
        /// Mode marker holding "Add", "Edit" or empty. SaveRecord writes only in the first two
        /// modes. SaveDataGrid stamps J detail rows with the new id only in "Add".
        /// </summary>
        string iSave = string.Empty;
        double BeforeAmount = 0;
        double AfterAmount = 0;
        object mv = System.Reflection.Missing.Value;
        Mvat_Computation.Validation valid = new Mvat_Computation.Validation();
 
        public frmEreturnAnnx()
        {
            InitializeComponent();
        }

        private bool dflag = false;
        private bool cflag = false;



        private void frmEreturnAnnx_Load(object sender, EventArgs e)
        {
            this.Top = 0; this.Left = 0;
            this.Width = Screen.PrimaryScreen.WorkingArea.Width;

            label1.Width = this.Width;

            // The cast needs the form to be an MDI child of MDIMain. With no parent, the call on
            // mdi throws a NullReferenceException; with another parent type, the cast itself
            // throws.
            MDIMain mdi = (MDIMain)this.MdiParent;
            mdi.SetMenuItem("e-704");
            
            
            // Year list uses the filter Yearid > 6 and is ordered by Yearid descending, so the
            // highest Yearid comes first.
            Fill.fill_combo(YearID, "YearMaster", "YearFromTo", "YearID", "where Yearid > 6", "Yearid desc");
        }

        private void YearID_SelectedIndexChanged(object sender, EventArgs e)
        {
             // For 2014-2015, annexures J1 and J2 are marked No and their buttons are disabled.
             // Any other text, including an empty one when nothing is selected, marks them Yes and
             // enables the buttons.
             if (this.YearID.Text == "2014-2015")
             {
                 AnnJ.Text = "No";
                 AnnJ2.Text = "No";
                 btnAnnJ1.Enabled = false;
                 btnAnnJ2.Enabled = false;
             }
             else
             {
                 AnnJ.Text = "Yes";
                 AnnJ2.Text = "Yes";
                 btnAnnJ1.Enabled = true;
                 btnAnnJ2.Enabled = true;
             }           

            // Customers are reloaded only for a real selection, filtered by the chosen year's
            // YearID.
            if (YearID.SelectedIndex != -1)
            {
                Fill.fill_combo(CustomerCode, "customer", "name", "customercode", "where yearid=" + YearID.Selected_values, "name asc");

            }
        }

        private void CustomerCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Looks up the customer's TIN for the chosen year using bound parameters. If the query
            // finds no row, tinvat keeps its previous text; it is cleared only when either combo
            // has no selection.
            if (YearID.SelectedIndex != -1 && CustomerCode.SelectedIndex != -1)
            {
                sql = "select TINVAT from Customer where yearid=@yearid and CustomerCode=@customercode";
                Ds = new System.Data.DataSet();
                Da = new SqlDataAdapter(sql, Con);
                Da.SelectCommand.Parameters.AddWithValue("@yearid", YearID.Selected_values);
                Da.SelectCommand.Parameters.AddWithValue("@customercode", CustomerCode.Selected_values);
                Da.Fill(Ds, "Temp");
                if (Ds.Tables["Temp"].Rows.Count > 0)
                    tinvat.Text = Ds.Tables["Temp"].Rows[0]["TINVAT"].ToString();
            }
            else
                tinvat.Text = "";
        }

        private void Filed_SelectedIndexChanged(object sender, EventArgs e)
        {
            // "No" clears the acknowledgement number and date before hiding their group, so the
            // hidden fields hold no old values. Any text other than "No" or "Yes" leaves the group
            // as it is.
            if (Filed.Text == "No")
            {
                EFilingNo.Text = "";
                EFilingDate.Text = "";
                groupBox10.Visible = false;
            }
            else if (Filed.Text == "Yes")
            {
                groupBox10.Visible = true;                
            }
        }

        public void AddRecord()
        {
            // All section flags start false, so a new record saves no child section until that
            // section's annexure button is clicked.
            mbAnnJ1 = false; mbAnnJ2 = false; mbAnnC = false; mbAnnD = false; mbAnnG = false; mbAnnH = false; mbAnnI = false;
            Fun.AddFlag = 1;
            Fun.Clear(this);
            Fun.FindFlag = 0;
            // id holds the Fun.SetMax value only as a working key. SaveRecord replaces it with
            // Function.Scope_id after the header insert.
            id.Text = Fun.SetMax("EReturnAnn", "id").ToString(); ;
            iSave = "Add";
            YearID.Focus();
            groupBox2.Enabled = true;
            // Even when the queries return no rows, Fill still creates each named table with its
            // columns. SaveDataGrid and the grids need those tables to exist.
            LocalDisplayData();
            
        }

        /// <summary>
        /// Reads every child table for id.Text into the work DataSet Ds under fixed table names,
        /// then keeps a copy in Data. rsAnnCtmp, rsAnnHtmp and rsAnnItmp join master tables to add
        /// names and TINs. rsAnnC, rsAnnH and rsAnnI hold the plain columns that SaveDataGrid
        /// writes back. rsAnnGtmp holds EReturnG's own columns and is the table saved for section
        /// G.
        /// </summary>
        public void LocalDisplayData()
        {
            try
            {
                Ds = new System.Data.DataSet();
                sql = "Select tinvat,netamount,vatamount,GrossTotal,id from EReturnJ1 where id=@id";
                Da = CreateIdAdapter(sql);
                Da.Fill(Ds, "rsAnnJSuppliment");

                sql = "Select tinvat,netamount,vatamount,GrossTotal,id from EReturnJ2 where id=@id";
                Da = CreateIdAdapter(sql);
                Da.Fill(Ds, "rsAnnJ2");

                // Details for both J sections share one table, told apart by EReturnJFlag "J1" or
                // "J2". They are keyed by EReturnAnnID instead of id.
                sql = "select EReturnAnnID,LocalNetAmount,LocalVatAmount,GrossNetAmount,EReturnJFlag from EReturnJDetails where EReturnAnnid=@id";
                Da = CreateIdAdapter(sql);
                Da.Fill(Ds, "rsAnnJDetails");

                sql = "SELECT dbo.EmployerMaster.EmployerName AS EmployerID, dbo.EmployerMaster.Address, dbo.EmployerMaster.TINNo,";
                sql += " dbo.EReturnC.CertificateDate , dbo.EReturnC.TDSAmount, dbo.EReturnC.id";
                sql += " FROM dbo.EmployerMaster";
                sql += " INNER JOIN dbo.EReturnC ON dbo.EmployerMaster.EmployerID = dbo.EReturnC.EmployerID";
                sql += " WHERE id=@id";
                Da = CreateIdAdapter(sql);
                Da.Fill(Ds, "rsAnnCtmp");

                sql = " SELECT EmployerID, CertificateDate, TDSAmount, id FROM dbo.EReturnC WHERE id=@id";
                Da = CreateIdAdapter(sql);
                Da.Fill(Ds, "rsAnnC");
                
                sql = " SELECT ContractorName,TINNo,TDSMadeAmt,TaxToBeDeducted,TaxDeducted,InterestPayable,AmountPaid, id FROM EReturnD WHERE id = @id";
                Da = CreateIdAdapter(sql);
                Da.Fill(Ds, "rsAnnD");

                sql = "SELECT DealerName, TinRCNo, CertType, State, DeclNo, GrossAmount, DeclAmount, id From dbo.EReturnG WHERE id = @id";
                Da = CreateIdAdapter(sql);
                Da.Fill(Ds, "rsAnnGtmp");

                sql = " SELECT SupplierID, InvoiceNo, InvoiceDate, TaxableAmount, TaxRate, TaxAmountCo8, id FROM EReturnH WHERE id = @id";
                Da = CreateIdAdapter(sql);
                Da.Fill(Ds, "rsAnnH");

                sql =   "SELECT dbo.Supplier.SupplierName, dbo.Supplier.TINVAT as TINVAT, dbo.EReturnH.InvoiceNo, dbo.EReturnH.InvoiceDate, dbo.EReturnH.TaxableAmount, dbo.EReturnH.TaxRate, dbo.EReturnH.TaxAmountCo8, dbo.EReturnH.id ";
                       sql += " FROM dbo.EReturnH INNER JOIN dbo.Supplier ON dbo.EReturnH.SupplierID = dbo.Supplier.SupplierID ";
                       sql += " WHERE id = @id";
                Da = CreateIdAdapter(sql);
                Da.Fill(Ds, "rsAnnHtmp");

                sql = "SELECT dbo.Supplier.SupplierName, dbo.Supplier.TINVAT as TINVAT, dbo.EReturnI.CertificateType, dbo.EReturnI.InvoiceNo, dbo.EReturnI.InvoiceDate, dbo.EReturnI.TaxableAmount, dbo.EReturnI.TaxAmount, dbo.EReturnI.TaxRate, dbo.EReturnI.TaxAmountCo8, dbo.EReturnI.DifferentialTax, dbo.EReturnI.id ";
                       sql += " FROM dbo.EReturnI INNER JOIN dbo.Supplier ON dbo.EReturnI.SupplierID = dbo.Supplier.SupplierID ";
                       sql += " WHERE id = @id";
                Da = CreateIdAdapter(sql);
                Da.Fill(Ds, "rsAnnItmp");

                sql = " SELECT SupplierID, CertificateType, InvoiceNo, InvoiceDate, TaxableAmount, TaxAmount, TaxRate, TaxAmountCo8, DifferentialTax, id FROM EReturnI WHERE id = @id";
                Da = CreateIdAdapter(sql);
                Da.Fill(Ds, "rsAnnI");

                // Ds.Copy keeps each row's Unchanged state. SaveDataGrid relies on that state to
                // tell loaded rows apart from rows added in the grids.
                Data = Ds.Copy();
            }
            catch (Exception ex)
            {
                // A failed query stops the remaining loads and leaves Data as it was before this
                // call, because Data is assigned only after every table has loaded.
                Fun.RaiseError(ex, "LocalDisplayData", "frmEreturnAnnx.cs");
            }
        }

        private SqlDataAdapter CreateIdAdapter(string query)
        {
            SqlDataAdapter adapter = new SqlDataAdapter(query, Con);
            adapter.SelectCommand.Parameters.AddWithValue("@id", id.Text);
            return adapter;
        }

        /// <summary>
        /// On an unsaved new record (AddFlag 1) the form is cleared. Otherwise the record named by
        /// frmBrowse.str_id is reloaded, which replaces the controls and Data and so drops unsaved
        /// edits.
        /// </summary>
        public void CancelRecord()
        {
            Fun.SaveFlag = 0;
            if (Fun.AddFlag == 1)
            {
                Fun.Clear(this);
                Fun.AddFlag = 0;
            }
            else
            {
                Fun.FindFlag = 1;
                DisplayRecord();
            }
            iSave = string.Empty;
            groupBox2.Enabled = false;
        }

        public void CloseForm()
        {
            Fun.FindFlag = 0;
            this.Close();
        }

        public void DeleteRecord()
        {
            try
            {
                // An empty id does nothing. A non-numeric id makes Convert.ToInt32 throw, and the
                // error is reported through RaiseError.
                if (id.Text != "")
                {
                    if (MessageBox.Show("Are you sure you want to delete this record? This will delete all Data Entry made.", "Confirm...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Child tables are deleted first and the EReturnAnn header last.
                        // EReturnJDetails is matched on EReturnAnnID; the other tables are matched
                        // on ID.
                        Fun.Delete("EReturnJ1", "ID ", Convert.ToInt32(id.Text));
                        Fun.Delete("EReturnJ2", "ID ", Convert.ToInt32(id.Text));
                        Fun.Delete("EReturnJDetails", "EReturnAnnID", Convert.ToInt32(id.Text));
                        Fun.Delete("EReturnC", "ID ", Convert.ToInt32(id.Text));
                        Fun.Delete("EReturnD", "ID ", Convert.ToInt32(id.Text));
                        Fun.Delete("EReturnG", "ID ", Convert.ToInt32(id.Text));
                        Fun.Delete("EReturnH", "ID ", Convert.ToInt32(id.Text));
                        Fun.Delete("EReturnI", "ID ", Convert.ToInt32(id.Text));
                        Fun.Delete("EReturnAnn", "ID ", Convert.ToInt32(id.Text));
                        MessageBox.Show("Record Deleted Successfully.", "RenbeVan's Computation Audit", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        Fun.Clear(this);
                        groupBox2.Enabled = false;
                    }
                    else
                    {
                        Fun.DeleteFlag = 1;
                    }
                }
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "DeleteRecord", "frmEreturnAnnx.cs");
            }
        }

        public void EditRecord()
        {
            // Flags reset so that only sections whose button is clicked during this edit are
            // deleted and rewritten on save. Untouched sections keep their stored rows.
            mbAnnJ1 = false; mbAnnJ2 = false; mbAnnC = false; mbAnnD = false; mbAnnG = false; mbAnnH = false; mbAnnI = false;
            
            groupBox2.Enabled = true;
            iSave = "Edit";
            sheetno.Focus();
            // Reloads Data so the edit starts from the stored rows, each in the Unchanged state.
            LocalDisplayData();
        }

        public void BrowseRecord()
        {
            Fun.BrowseFlag = 1;
            frmBrowse BrowseForm = new frmBrowse(this);
            // Lists headers joined with YearMaster and Customer. The customer join also matches
            // yearid, so a header whose customer is not stored for that year is not listed. Style
            // 103 formats the date as dd/mm/yyyy.
            String sql = "SELECT ID, Name, YearFromTo, SheetNo, EFilingNo as Ack_No, convert(varchar(11),EFilingDate,103) as Ack_Date";
            sql += " FROM EReturnAnn INNER JOIN ";
            sql += " YearMaster ON EReturnAnn.yearid = YearMaster.YearID INNER JOIN ";
            sql += " Customer ON EReturnAnn.customercode = Customer.CustomerCode AND EReturnAnn.yearid = Customer.YearID ";
            BrowseForm.FillDataGrid(sql);
            frmBrowse.iIndex = 0;
            BrowseForm.MdiParent = MdiParent;
            BrowseForm.Show();
        }

        public void DisplayRecord()
        {
            iSave = string.Empty;
            this.BringToFront();
            // Loads the header whose ID is in frmBrowse.str_id into the controls. LocalDisplayData
            // reads id.Text, so it has to run after this call.
            Fun.Display_Data(this, "EReturnAnn", "ID", Convert.ToInt32(frmBrowse.str_id), iSave, "");
            strid_j = id.Text;
            LocalDisplayData();
            Fun.BrowseFlag = 0;
            Fun.FindFlag = 1;
        }

        public void FindRecord()
        {
        }

        public void PrintRecord()
        {
        }

        public void RefreshRecord()
        {
        }

        /// <summary>
        /// Validates, then writes the header, then the child sections. On Add the header insert
        /// comes first because SaveDataGrid stamps the child rows with the id that insert returns.
        /// On Edit the stored rows of each flagged section are deleted before SaveDataGrid inserts
        /// them again, so the stored section is replaced by the rows held in Data.
        /// </summary>
        public void SaveRecord()
        {
            try
            {
                // A check_validate result other than 1 cancels the whole save and sets SaveFlag to
                // 0.
                if (check_validate() == 1)
                {
                    if (iSave == "Add")
                    {
                        Fun.SaveFlag = 1;
                        Fun.Insert_Data(this, "EReturnAnn", "", 0, iSave, "");

                        // Function.Scope_id is read right after Insert_Data. The same id is put in
                        // frmBrowse.str_id so that DisplayRecord reloads this record.
                        id.Text = Function.Scope_id.ToString();
                        frmBrowse.str_id = id.Text;
                        strid_j = frmBrowse.str_id;

                        #region Save DataGrid
                        SaveDataGrid();
                        #endregion Save DataGrid
                    }
                    else if (iSave == "Edit")
                    {
                        Fun.SaveFlag = 1;
                        Fun.Insert_Data(this, "EReturnAnn", "ID", Convert.ToInt32(id.Text), iSave, "");

                        #region Save DataGrid
                        if (mbAnnJ1)
                        {
                            Fun.Delete("EReturnJ1", "ID", Convert.ToInt32(id.Text));

                            // J details are deleted only for the flagged section, so the other J
                            // section's detail rows stay stored.
                            sql = "delete from ereturnjdetails where EReturnAnnID=@EReturnAnnID and EReturnJFlag='" + "J1" + "'";
                            if (Con.State == ConnectionState.Closed) Con.Open();
                            SqlCommand cmd2 = new SqlCommand(sql, Con);
                            cmd2.Parameters.AddWithValue("@EReturnAnnID", Convert.ToInt32(id.Text));
                            cmd2.ExecuteNonQuery();
                        }

                        if (mbAnnJ2)
                        {
                            Fun.Delete("EReturnJ2", "ID", Convert.ToInt32(id.Text));

                            sql = "delete from ereturnjdetails where EReturnAnnID=@EReturnAnnID and EReturnJFlag='" + "J2" + "'";
                            if (Con.State == ConnectionState.Closed) Con.Open();
                            SqlCommand cmd2 = new SqlCommand(sql, Con);
                            cmd2.Parameters.AddWithValue("@EReturnAnnID", Convert.ToInt32(id.Text));
                            cmd2.ExecuteNonQuery();
                        }
                        if (mbAnnC)
                            Fun.Delete("EReturnC", "ID", Convert.ToInt32(id.Text));

                        if (mbAnnD)
                            Fun.Delete("EReturnD", "ID", Convert.ToInt32(id.Text));

                        if (mbAnnG)
                            Fun.Delete("EReturnG", "ID", Convert.ToInt32(id.Text));

                        if (mbAnnH)
                            Fun.Delete("EReturnH", "ID", Convert.ToInt32(id.Text));

                        if (mbAnnI)
                            Fun.Delete("EReturnI", "ID", Convert.ToInt32(id.Text));

                        SaveDataGrid();
                        #endregion Save DataGrid
                    }
                    // SaveDataGrid clears SaveFlag to 0 when it fails, which skips the success
                    // message and keeps the form in its edit state.
                    if (Fun.SaveFlag == 1)
                    {
                        MessageBox.Show("Record Saved Successfully", "MVAT Computation", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        Fun.SaveFlag = 1;
                        groupBox2.Enabled = false;

                        iSave = string.Empty;
                        this.SendToBack();
                    }
                }               
                else
                {
                    Fun.SaveFlag = 0;
                }
            }
            catch (Exception ex)
            {
                // Any exception, such as a non-numeric id in Edit, leaves iSave and groupBox2
                // unchanged, so the user can retry.
                Fun.SaveFlag = 0;
                Fun.RaiseError(ex, "SaveRecord", "frmEreturnAnnx.cs");
            }
        }
        /// <summary>
        /// Writes each flagged section from Data to its table. For each one, an adapter is built on
        /// the same single-table SELECT the loader used, and SqlCommandBuilder derives the write
        /// commands from it. Rows are stamped with the current id, and Update sends them. Sections
        /// whose flag is false are not touched.
        /// </summary>
        private void SaveDataGrid()
        {
            try
            {
                if (mbAnnJ1)
                {
                    sql = "Select tinvat,netamount,vatamount,GrossTotal,id from EReturnJ1 where id=@id";
                    if (Con.State == ConnectionState.Closed) Con.Open();
                    SqlDataAdapter A = CreateIdAdapter(sql);
                    // The builder attaches to the adapter, so Update generates its INSERT and
                    // other commands from this SELECT. A new builder is created for each section.
                    ComBuilder = new SqlCommandBuilder(A);

                    for (int i = 0; i < Data.Tables["rsAnnJSuppliment"].Rows.Count; i++)
                    {
                        // Each row is stamped with the final id before Update, including rows
                        // added in the grid that have no id yet. On Add this is the Scope_id
                        // value. A row still as loaded is marked new first: on Edit its stored
                        // copy was deleted, so it is inserted again.
                        if (Data.Tables["rsAnnJSuppliment"].Rows[i].RowState == DataRowState.Unchanged) Data.Tables["rsAnnJSuppliment"].Rows[i].SetAdded();
                        Data.Tables["rsAnnJSuppliment"].Rows[i]["id"] = id.Text;
                    }
                    // Example: on Add with id.Text 57, two rows loaded under the SetMax id and one
                    // row typed in all end up with id 57 and are all sent as inserts.
                    A.Update(Data.Tables["rsAnnJSuppliment"]);
                }
                if (mbAnnJ2)
                {
                    sql = "Select tinvat,netamount,vatamount,GrossTotal,id from EReturnJ2 where id=@id";
                    if (Con.State == ConnectionState.Closed) Con.Open();
                    SqlDataAdapter A = CreateIdAdapter(sql);
                    ComBuilder = new SqlCommandBuilder(A);

                    for (int i = 0; i < Data.Tables["rsAnnJ2"].Rows.Count; i++)
                    {
                        if (Data.Tables["rsAnnJ2"].Rows[i].RowState == DataRowState.Unchanged) Data.Tables["rsAnnJ2"].Rows[i].SetAdded();
                        Data.Tables["rsAnnJ2"].Rows[i]["id"] = id.Text;
                    }
                    A.Update(Data.Tables["rsAnnJ2"]);
                }
                if (mbAnnJ1|| mbAnnJ2)
                {
                    // WHERE 1=2 returns no rows, only the column schema the builder needs. The
                    // rows to write come from Data, so no @id parameter is bound here.
                    sql = "select EReturnAnnID,LocalNetAmount,LocalVatAmount,GrossNetAmount,EReturnJFlag from EReturnJDetails where 1=2;";
                    if (Con.State == ConnectionState.Closed) Con.Open();
                    SqlDataAdapter A = new SqlDataAdapter(sql, Con);
                    ComBuilder = new SqlCommandBuilder(A);
                    // On Edit the detail rows already carry EReturnAnnID from the load. On Add
                    // they get the id returned by the header insert.
                    if (iSave == "Add")
                    {

                        for (int i = 0; i < Data.Tables["rsAnnJDetails"].Rows.Count; i++)
                        {                            
                            Data.Tables["rsAnnJDetails"].Rows[i]["EReturnAnnID"] = id.Text;
                        }
                    }
                    // A touched section's stored rows were deleted above, so its loaded rows are
                    // sent again as new rows; the other section's row stays as it is stored.
                    foreach (DataRow row in Data.Tables["rsAnnJDetails"].Rows)
                        if (row.RowState == DataRowState.Unchanged && ((mbAnnJ1 && Convert.ToString(row["EReturnJFlag"]).Trim() == "J1") || (mbAnnJ2 && Convert.ToString(row["EReturnJFlag"]).Trim() == "J2")))
                            row.SetAdded();
                    A.Update(Data.Tables["rsAnnJDetails"]);
                }
                if (mbAnnC)
                {
                    sql = "SELECT EmployerID,CertificateDate,TDSAmount,id FROM dbo.EReturnC WHERE id=@id";
                    if (Con.State == ConnectionState.Closed) Con.Open();
                    SqlDataAdapter A = CreateIdAdapter(sql);
                    ComBuilder = new SqlCommandBuilder(A);

                    for (int i = 0; i < Data.Tables["rsAnnC"].Rows.Count; i++)
                    {
                        if (Data.Tables["rsAnnC"].Rows[i].RowState == DataRowState.Unchanged) Data.Tables["rsAnnC"].Rows[i].SetAdded();
                        Data.Tables["rsAnnC"].Rows[i]["id"] = id.Text;
                    }
                    A.Update(Data.Tables["rsAnnC"]);
                }
                if (mbAnnD)
                {
                    sql = " SELECT ContractorName,TINNo,TDSMadeAmt,TaxToBeDeducted,TaxDeducted,InterestPayable,AmountPaid,id FROM EReturnD WHERE id = @id";
                    if (Con.State == ConnectionState.Closed) Con.Open();
                    SqlDataAdapter A = CreateIdAdapter(sql);
                    ComBuilder = new SqlCommandBuilder(A);

                    for (int i = 0; i < Data.Tables["rsAnnD"].Rows.Count; i++)
                    {
                        if (Data.Tables["rsAnnD"].Rows[i].RowState == DataRowState.Unchanged) Data.Tables["rsAnnD"].Rows[i].SetAdded();
                        Data.Tables["rsAnnD"].Rows[i]["id"] = id.Text;
                    }
                    A.Update(Data.Tables["rsAnnD"]);
                }
                if (mbAnnG)
                {
                    // Section G is saved from rsAnnGtmp, whose columns match this SELECT.
                    sql = "SELECT DealerName, TinRCNo, CertType, State, DeclNo, GrossAmount, DeclAmount, id From dbo.EReturnG WHERE id = @id";
                    if (Con.State == ConnectionState.Closed) Con.Open();
                    SqlDataAdapter A = CreateIdAdapter(sql);
                    ComBuilder = new SqlCommandBuilder(A);

                    for (int i = 0; i < Data.Tables["rsAnnGtmp"].Rows.Count; i++)
                    {
                        if (Data.Tables["rsAnnGtmp"].Rows[i].RowState == DataRowState.Unchanged) Data.Tables["rsAnnGtmp"].Rows[i].SetAdded();
                        Data.Tables["rsAnnGtmp"].Rows[i]["id"] = id.Text;
                    }
                    A.Update(Data.Tables["rsAnnGtmp"]);
                }
                if (mbAnnH)
                {
                    // Saved from rsAnnH rather than the joined rsAnnHtmp, so SupplierID is the
                    // column stored.
                    sql = "SELECT SupplierID, InvoiceNo, InvoiceDate, TaxableAmount, TaxRate, TaxAmountCo8, id FROM EReturnH WHERE id = @id";
                    if (Con.State == ConnectionState.Closed) Con.Open();
                    SqlDataAdapter A = CreateIdAdapter(sql);
                    ComBuilder = new SqlCommandBuilder(A);

                    for (int i = 0; i < Data.Tables["rsAnnH"].Rows.Count; i++)
                    {
                        if (Data.Tables["rsAnnH"].Rows[i].RowState == DataRowState.Unchanged) Data.Tables["rsAnnH"].Rows[i].SetAdded();
                        Data.Tables["rsAnnH"].Rows[i]["id"] = id.Text;
                    }
                    A.Update(Data.Tables["rsAnnH"]);
                }
                if (mbAnnI)
                {
                    // Saved from rsAnnI rather than rsAnnItmp, for the same reason as section H.
                    sql = "SELECT SupplierID, CertificateType, InvoiceNo, InvoiceDate, TaxableAmount, TaxAmount, TaxRate, TaxAmountCo8, DifferentialTax, id FROM EReturnI WHERE id = @id";
                    if (Con.State == ConnectionState.Closed) Con.Open();
                    SqlDataAdapter A = CreateIdAdapter(sql);
                    ComBuilder = new SqlCommandBuilder(A);

                    for (int i = 0; i < Data.Tables["rsAnnI"].Rows.Count; i++)
                    {
                        if (Data.Tables["rsAnnI"].Rows[i].RowState == DataRowState.Unchanged) Data.Tables["rsAnnI"].Rows[i].SetAdded();
                        Data.Tables["rsAnnI"].Rows[i]["id"] = id.Text;
                    }
                    A.Update(Data.Tables["rsAnnI"]);
                }
            }
            catch (Exception ex)
            {
                // SaveRecord reports success only while SaveFlag stays 1.
                Fun.SaveFlag = 0;
                Fun.RaiseError(ex, "SaveDataGrid", "frmEreturnAnnx.cs");
            }
        }

        private void btnAnnC_Click(object sender, EventArgs e)
        {
            // Clicking marks section C to be deleted and rewritten on the next save, even if
            // nothing is changed. The flag stays set until AddRecord or EditRecord resets it.
            mbAnnC = true;
            ClearGrid();           
            PanelGrid.BringToFront();

            SIPLtxtAmountTotal1.Visible = true;
            SIPLtxtAmountTotal2.Visible = false;
            SIPLtxtAmountTotal3.Visible = false;
            SIPLtxtAmountTotal4.Visible = false;
            SIPLtxtAmountTotal5.Visible = false;
            
            this.CaptionBar1.Text = "Annexure C";
            i_ButtonSelection = "C-C1";
            // The same selection code goes to both grid methods, so the grid's layout and its data
            // come from the same section.
            GenerateGrid1(i_ButtonSelection); 
            SetDataIntoGrid(i_ButtonSelection);

            this.Dgv1.Focus();
            CmdExcel.Text = "Blank Annexure-C";
        }       

        private void btnAnnD_Click(object sender, EventArgs e)
        {
            // Same flow as section C, using the shared PanelGrid and Dgv1.
            mbAnnD = true;
            ClearGrid();            
            PanelGrid.BringToFront();

            SIPLtxtAmountTotal1.Visible = true;
            SIPLtxtAmountTotal2.Visible = true;
            SIPLtxtAmountTotal3.Visible = true;
            SIPLtxtAmountTotal4.Visible = true;
            SIPLtxtAmountTotal5.Visible = true;

            this.CaptionBar1.Text = "Annexure D";
            i_ButtonSelection = "D-D1";
            GenerateGrid1(i_ButtonSelection);
            SetDataIntoGrid(i_ButtonSelection);

            this.Dgv1.Focus();
            CmdExcel.Text = "Blank Annexure-D";
        }

        private void btnAnnG_Click(object sender, EventArgs e)
        {
            // Same flow as section C; G is later saved from rsAnnGtmp.
            mbAnnG = true;
            ClearGrid();
            PanelGrid.BringToFront();

            SIPLtxtAmountTotal1.Visible = true;
            SIPLtxtAmountTotal2.Visible = true;
            SIPLtxtAmountTotal3.Visible = false;
            SIPLtxtAmountTotal4.Visible = false;
            SIPLtxtAmountTotal5.Visible = false;

            this.CaptionBar1.Text = "Annexure G";
            i_ButtonSelection = "G-G1";
            GenerateGrid1(i_ButtonSelection);
            SetDataIntoGrid(i_ButtonSelection);

            this.Dgv1.Focus();
            CmdExcel.Text = "Blank Annexure-G";
        }

        private void btnAnnH_Click(object sender, EventArgs e)
        {
            mbAnnH = true;
            ClearGrid();
            PanelGrid.BringToFront();

            SIPLtxtAmountTotal1.Visible = true;
            SIPLtxtAmountTotal2.Visible = true;
            SIPLtxtAmountTotal3.Visible = false;
            SIPLtxtAmountTotal4.Visible = false;
            SIPLtxtAmountTotal5.Visible = false;

            this.CaptionBar1.Text = "Annexure H";
            i_ButtonSelection = "H-H1";
            GenerateGrid1(i_ButtonSelection);
            SetDataIntoGrid(i_ButtonSelection);

            this.Dgv1.Focus();
            CmdExcel.Text = "Blank Annexure-H";
        }

        private void btnAnnI_Click(object sender, EventArgs e)
        {
            mbAnnI = true;
            ClearGrid();
            PanelGrid.BringToFront();

            SIPLtxtAmountTotal1.Visible = true;
            SIPLtxtAmountTotal2.Visible = true;
            SIPLtxtAmountTotal3.Visible = true;
            SIPLtxtAmountTotal4.Visible = true;
            SIPLtxtAmountTotal5.Visible = false;

            this.CaptionBar1.Text = "Annexure I";
            i_ButtonSelection = "I-I1";
            GenerateGrid1(i_ButtonSelection);
            SetDataIntoGrid(i_ButtonSelection);

            this.Dgv1.Focus();
            CmdExcel.Text = "Blank Annexure-I";
        }

        private void btnAnnJ2_Click(object sender, EventArgs e)
        {
            // J2 uses PanelJ and Dgv2 instead of PanelGrid and Dgv1, and both grid clears run
            // before the grid is built.
            mbAnnJ2 = true;
            ClearGrid1();
            PanelJ.BringToFront();
            lblTotal1.Text = "Local Purchases from Non Tin holders :";
            lblTotal2 .Text = "Gross Local Purchase where Tax is not paid separately :";
            ClearGrid();
            
            SIPLtxtAmount1.Visible = true;
            SIPLtxtAmount2.Visible = true;
            SIPLtxtAmount3.Visible = true;
            SIPLtxtAmount4.Visible = true;
            SIPLtxtAmount5.Visible = true;
            SIPLtxtAmount6.Visible = true;
            SIPLtxtAmount7.Visible = true;
            SIPLtxtAmount8.Visible = true;

                        
            // The Excel and import buttons are hidden for the J sections. No other annexure button
            // in this form makes them visible again.
            CmdExcel.Visible = false;
            cmdImport.Visible = false;

            m_EntryType = "J2";

            // Amount box 7 is read-only in both J sections.
            SIPLtxtAmount7.Read_only = true;

            label48.Text = "Section 2 : Customer-wise VAT Purchases.";
            i_ButtonSelection = "J-J2";

            GenerateGrid1(i_ButtonSelection);
            SetDataIntoGrid(i_ButtonSelection);

            // Rows are numbered after the data is loaded, so the serial column follows the grid's
            // row order.
            MakeSerieal(Dgv2);
            this.Dgv2.Focus();
            button4.Text = "Blank Annexure-J2";
        }
        /// <summary>
        /// Writes 1-based serial numbers into the first cell of every row, overwriting what the
        /// cell held. For three rows, column 0 becomes 1, 2 and 3. An empty grid is left unchanged.
        /// </summary>
        void MakeSerieal(DataGridView dd)
        {
            if (dd.Rows.Count > 0)
            {
                for (int i = 0; i < dd.Rows.Count; i++)
                {
                    dd.Rows[i].Cells[0].Value = (i + 1).ToString();
                }
            }
        }

        private void btnAnnJ1_Click(object sender, EventArgs e)
        {
            // Mirror of btnAnnJ2_Click for section J1, with sale labels instead of purchase
            // labels, m_EntryType J1 and the code J-J1.
            mbAnnJ1 = true;
            ClearGrid1();
            PanelJ.BringToFront();
            lblTotal1.Text = "Local sale to Non TIN Holders :";
            lblTotal2.Text = "Gross Local sales where Tax is not collected :";
            
            ClearGrid();
            
            SIPLtxtAmount1.Visible = true;
            SIPLtxtAmount2.Visible = true;
            SIPLtxtAmount3.Visible = true;
            SIPLtxtAmount4.Visible = true;
            SIPLtxtAmount5.Visible = true;
            SIPLtxtAmount6.Visible = true;
            SIPLtxtAmount7.Visible = true;
            SIPLtxtAmount8.Visible = true;

            CmdExcel.Visible = false;
            cmdImport.Visible = false;

            m_EntryType = "J1";

            SIPLtxtAmount7.Read_only = true;

            label48.Text = "Section 1 : Customer-wise VAT Purchases.";
            i_ButtonSelection = "J-J1";

            GenerateGrid1(i_ButtonSelection);
            SetDataIntoGrid(i_ButtonSelection);

            MakeSerieal(Dgv2);
            this.Dgv2.Focus();
            button4.Text = "Blank Annexure-J1";
        }        
    }
}
