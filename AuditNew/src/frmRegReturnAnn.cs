/*
 * Edits one regular-return annexure record: a header row in RegReturnAnn plus sales and purchase
 * lines. Those lines are held in four in-memory tables and stored in RegReturnJ1, RegReturnJ2 and
 * RegReturnJDetails. Callers run AddRecord or EditRecord to set iSave and mbaddflag, then
 * SaveRecord, which validates through check_validate, writes the header with Fun.Insert_Data and
 * passes the new or kept id to SaveDataGrid through id.Text. For a new record SaveDataGrid first
 * applies the original-return rule, and when that rule clears Fun.SaveFlag, SaveRecord deletes the
 * header again. DisplayRecord and LocalDisplayData reload the record chosen in the browse form
 * through the shared frmComputationBrowse.ID, and every query goes through the one connection Con.
 */
#region using
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using AuditNew.Interfaces;
using Mvat_Computation;

#endregion
namespace AuditNew
{
    public partial class frmRegReturnAnn : Form, Itest
    {
        #region DataMembers
        private IContainer components = null;
        /// <summary>
        /// One connection, built from frmSplash.dsn1, serves every adapter in this form;
        /// SqlDataAdapter.Fill and Update open and close it around each call when it is closed.
        /// </summary>
        SqlConnection Con = new SqlConnection(frmSplash.dsn1);
        /// <summary>
        /// Fun.SaveFlag links SaveDataGrid and SaveRecord: the original-return rule sets it to 0,
        /// and SaveRecord reads it afterwards to decide between deleting the header and reporting
        /// success.
        /// </summary>
        Function Fun = new Function();
        int p = 0;
        bool dflag = false;
        bool cflag = false;
        Validation valid = new Validation();
        string msg = "";
        #endregion
        #region Constructor
        public frmRegReturnAnn()
        {
            InitializeComponent();
        }
        #endregion

        #region Add,Delete,Cancel Method,Edit,Browse,Close Methods
        /// <summary>
        /// Binds a combo to a two-column result, with Mem from Fieldmem as the value and disMem
        /// from FieldDis as the display text. Where and GroupBy are appended as written, so they
        /// must carry their own keywords, as the load handler's "where yearid&gt;9" and " Order By
        /// Yearid desc" do.
        /// </summary>
        public void FillCombo(SonCombo.SIPLCombo scombo, string TableName, string FieldDis, string Fieldmem, string Where, string GroupBy)
        {
            Ds = new DataSet();
            Da = new SqlDataAdapter();
            string query = "select " + Fieldmem + " as Mem ," + FieldDis + " as disMem from " + TableName;
            if (Where != "")
                query = query + " " + Where;
            if (GroupBy != "")
                query = query + " " + GroupBy;
            Da = new SqlDataAdapter(query, Con);
            Da.Fill(Ds, "Fill");
            // DataSource is cleared before the member names change and is set last, so the new
            // names apply to the new table; SelectedIndex -1 then leaves no item chosen.
            scombo.DataSource = null;
            scombo.DisplayMember = "disMem";
            scombo.ValueMember = "Mem";
            scombo.DataSource = Ds.Tables["Fill"];
            scombo.SelectedIndex = -1;
            p = 1;
        }

        /// <summary>
        /// Prepares the form for a new return. The mbaddflag set here is what makes SaveDataGrid
        /// apply the original-return rule, and iSave "Add" makes SaveRecord insert a header and
        /// check_validate test for duplicates.
        /// </summary>
        public void AddRecord()
        {
            string Status = AutoProp.Status;
            // With a blocked status the method returns before any flag or control changes.
            if (Status == "Block")
            {
                MessageBox.Show(AutoProp.messageforblock, "RenbeVan MVat Computation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Fun.AddFlag = 1;
            Fun.Clear(this);
            Fun.FindFlag = 0;
            iSave = "Add";
            mbaddflag = true;
            YearID.Focus();
            CustomerCode.Text = "";
            groupBox1.Enabled = true;
            groupBox2.Visible = true;
            groupBox3.Visible = true;
            groupBox2.Enabled = false;
            groupBox3.Enabled = false;
            // When id.Text is empty after Fun.Clear, LocalDisplayData loads the four grid tables
            // through "where 1=2" queries, so they have their columns but no rows.
            LocalDisplayData();
            // Zeros left in these boxes are shown as blanks; a sheet number still at "0" therefore
            // fails check_validate's empty test.
            if (Tinvat.Text == "0")
                Tinvat.Text = "";
            if (sheetno.Text == "0")
                sheetno.Text = "";
        }

        /// <summary>
        /// Undoes the current add or edit. An add clears the form, while an edit reloads the record
        /// named by frmComputationBrowse.ID through DisplayRecord, which drops unsaved changes in
        /// the controls.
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

            // With iSave cleared, SaveRecord matches neither branch until AddRecord or EditRecord
            // is called again.
            iSave = string.Empty;
            groupBox1.Enabled = false;
            groupBox2.Enabled = false;
            groupBox3.Enabled = false;
            mbaddflag = false;
        }

        /// <summary>
        /// Saves the form in two steps: the header through Fun.Insert_Data, then the grid lines
        /// through SaveDataGrid. On an add, the header is deleted again when either the
        /// original-return rule or an exception stops the save.
        /// </summary>
        public void SaveRecord()
        {
            try
            {
                // check_validate returns 1 only when every test passes; when it returns 0 it has
                // already shown its own message.
                if (check_validate() == 1)
                {
                    string Status = AutoProp.Status;
                    if (Status == "Block")
                    {
                        MessageBox.Show(AutoProp.messageforblock, "RenbeVan MVat Computation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    if (iSave == "Add")
                    {
                        Fun.SaveFlag = 1;
                        // For an add, Insert_Data gets no key column; the new row's key is read
                        // back from Function.Scope_id right after the call.
                        Fun.Insert_Data(this, "RegReturnAnn", "", 0, iSave, "");
                        // id.Text must hold the new key before SaveDataGrid runs, because every
                        // grid row is stamped with it. The browse ids are set as well, so a later
                        // CancelRecord or DisplayRecord reloads this record.
                        id.Text = Function.Scope_id.ToString();
                        frmBrowse.str_id = (Function.Scope_id).ToString();
                        frmComputationBrowse.ID = frmBrowse.str_id;
                        SaveDataGrid();
                        // The original-return rule runs after the insert, so a refused return is removed again.
                        if (Fun.SaveFlag == 0)
                            Fun.Delete("RegReturnAnn", "id", Convert.ToInt32(id.Text));

                    }

                    else if (iSave == "Edit")
                    {
                        Fun.SaveFlag = 1;
                        // An edit rewrites the header in place and then deletes all child rows of
                        // this id, so SaveDataGrid can insert the in-memory tables afresh. Running
                        // SaveDataGrid before these deletes would leave old and new lines side by
                        // side.
                        Fun.Insert_Data(this, "RegReturnAnn", "id", Convert.ToInt32(id.Text), iSave, "");
                        Fun.Delete("RegReturnJ1", "id ", Convert.ToInt32(id.Text));
                        Fun.Delete("RegReturnJ2", "id ", Convert.ToInt32(id.Text));
                        Fun.Delete("RegReturnJDetails", "RegReturnAnnID", Convert.ToInt32(id.Text));
                        SaveDataGrid();

                    }
                    // SaveFlag is still 1 only when neither the rule in SaveDataGrid nor an
                    // exception cleared it; the same message is shown for an add and for an edit.
                    if (Fun.SaveFlag == 1)
                    {
                        MessageBox.Show("Record Added Successfully.........", "MVAT Audit", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        Fun.SaveFlag = 1;
                        Fun.AddFlag = 0;
                        groupBox1.Enabled = false;
                        iSave = string.Empty;
                        // SendToBack moves the form behind its siblings; DisplayRecord brings it
                        // to the front again.
                        SendToBack();
                    }
                }
                else
                {
                    Fun.SaveFlag = 0;
                }
            }

            catch (Exception ex)
            {
                Fun.SaveFlag = 0;
                MessageBox.Show(ex.Message);
                // A new return's header is inserted before SaveDataGrid, so it is removed again.
                if (iSave == "Add" && id.Text != "")
                    Fun.Delete("RegReturnAnn", "id", Convert.ToInt32(id.Text));
            }
        }

        /// <summary>
        /// With mbaddflag set, this method first runs the original-return rule. Once the rule
        /// passes, or with mbaddflag clear, it writes the four grid tables to the database.
        /// </summary>
        public void SaveDataGrid()
        {
            #region Previous Code

            // The rule runs only for an add with both date boxes filled. An edit, whose mbaddflag
            // EditRecord clears, goes straight to the table writes.
            if (mbaddflag)
            {
                if (fromdate.Text != "" && todate.Text != "")
                {
                    // custcode is matched against customer.name, and the result becomes the
                    // numeric key Custcode that the Original lookup below needs.
                    string query = "Select Customercode from customer where name=@name";
                    SqlDataAdapter Da = new SqlDataAdapter(query, Con);
                    Da.SelectCommand.Parameters.AddWithValue("@name", custcode ?? "");
                    DataSet Ds = new DataSet();
                    Da.Fill(Ds, "customer");
                    // Rows[0] throws when the dealer name or the year text has no match.
                    // SaveRecord catches the exception, shows its message and removes the header.
                    Custcode = Convert.ToInt32(Ds.Tables[0].Rows[0]["Customercode"]);

                    // yrid is matched against YearMaster.YearFromTo to give the numeric Yid.
                    string query1 = "Select YearID from YearMaster where YearFromTo=@yearfromto";
                    SqlDataAdapter Da1 = new SqlDataAdapter(query1, Con);
                    Da1.SelectCommand.Parameters.AddWithValue("@yearfromto", yrid ?? "");
                    DataSet Ds1 = new DataSet();
                    Da1.Fill(Ds1, "YearMaster");
                    Yid = Convert.ToInt32(Ds1.Tables[0].Rows[0]["YearID"]);


                    // Fetches every Original return for this dealer and year; the two values
                    // joined into the text are the ints just read.
                    string query2 = "select * from regreturnann where yearid=" + Yid + " and CustomerCode=" + Custcode + "  and returntype='Original'";
                    SqlDataAdapter Da2 = new SqlDataAdapter(query2, Con);
                    DataSet Ds2 = new DataSet();
                    Da2.Fill(Ds2, "regreturnann");
                    if (Ds2.Tables[0].Rows.Count > 0)
                    {
                        // The header was inserted before this rule, so the last row is the new
                        // return itself and the loop compares it with each earlier Original.
                        for (int count = 0; count < Ds2.Tables[0].Rows.Count - 1; count++)
                        {

                            // Stored dates are turned into text with ToShortDateString so they can
                            // be compared with the date boxes. A match therefore needs the current
                            // culture's short date pattern to equal the boxes' format.
                            string fd = Ds2.Tables[0].Rows[count]["fromdate"].ToString();
                            string td = Ds2.Tables[0].Rows[count]["todate"].ToString();
                            DateTime f = Convert.ToDateTime(fd);
                            DateTime t = Convert.ToDateTime(td);
                            string fd1 = f.ToShortDateString();
                            string td1 = t.ToShortDateString();

                            // Worked case: with three rows fetched, the loop checks rows 0 and 1.
                            // If either has the same from and to dates, a Revised return passes
                            // on, and any other type sets SaveFlag to 0 and returns before a grid
                            // row is written.
                            if (fromdate.Text == fd1 && todate.Text == td1)
                            {
                                if (ReturnType.Text == "Revised")
                                {

                                }
                                else
                                {
                                    MessageBox.Show("Original return is not present.First Save original return.");
                                    Fun.SaveFlag = 0;
                                    return;
                                }
                            }
                        }
                    }
                    else
                    {
                        // When no Original is on record for this dealer and year, only an Original
                        // may be saved; any other type is refused in the same way.
                        if (ReturnType.Text != "Original")
                        {
                            MessageBox.Show("Original return is not present.First Save original return.");
                            Fun.SaveFlag = 0;
                            return;
                        }
                    }
                }


            }

            #endregion

            {
                // Each of the four blocks below follows one pattern. A "where 1=2" select returns
                // an empty table with the target columns, and the in-memory rows are copied into
                // it as Added rows. A SqlCommandBuilder on a second adapter over the same select
                // then derives the INSERT that Update runs for each row.
                if (DT_rsAnnJ1.Rows.Count > 0)
                {
                    string Query = "Select tinvat,netamount,vatamount,grosstotal,id from RegReturnJ1 where 1=2";
                    Ds = new DataSet();
                    Da = new SqlDataAdapter(Query, Con);
                    Da.Fill(Ds, "Dt_Save");
                    DataTable DT1 = Ds.Tables["Dt_Save"];
                    for (int i = 0; i < DT_rsAnnJ1.Rows.Count; i++)
                    {
                        DataRow DR_DGV1 = DT1.NewRow();
                        // Columns 0 to 3 of DT_rsAnnJ1 are copied by position, so the column order
                        // in its load query (tinvat, netamount, vatamount, GrossTotal) must stay
                        // as it is. Any id the row carried is replaced by id.Text.
                        DR_DGV1["tinvat"] = Convert.ToString(DT_rsAnnJ1.Rows[i][0]);
                        DR_DGV1["netamount"] = Convert.ToString(DT_rsAnnJ1.Rows[i][1]);
                        DR_DGV1["vatamount"] = Convert.ToString(DT_rsAnnJ1.Rows[i][2]);
                        DR_DGV1["grosstotal"] = Convert.ToString(DT_rsAnnJ1.Rows[i][3]);
                        DR_DGV1["id"] = Convert.ToString(id.Text);
                        DT1.Rows.Add(DR_DGV1);

                    }
                    // The table holds only Added rows, so Update issues inserts and nothing else.
                    SqlDataAdapter Da1 = new SqlDataAdapter(Query, Con);
                    SqlCommandBuilder Scb1 = new SqlCommandBuilder(Da1);
                    Da1.Update(DT1);
                }
                if (DT_rsAnnJ2.Rows.Count > 0)
                {
                    // Purchase lines follow the same pattern into RegReturnJ2.
                    string Query = "Select tinvat,netamount,vatamount,grosstotal,id from RegReturnJ2 where 1=2";
                    Ds = new DataSet();
                    Da = new SqlDataAdapter(Query, Con);
                    Da.Fill(Ds, "Dt_Save");
                    DataTable DT2 = Ds.Tables["Dt_Save"];
                    for (int j = 0; j < DT_rsAnnJ2.Rows.Count; j++)
                    {
                        DataRow DR_DGV2 = DT2.NewRow();
                        DR_DGV2["tinvat"] = Convert.ToString(DT_rsAnnJ2.Rows[j][0]);
                        DR_DGV2["netamount"] = Convert.ToString(DT_rsAnnJ2.Rows[j][1]);
                        DR_DGV2["vatamount"] = Convert.ToString(DT_rsAnnJ2.Rows[j][2]);
                        DR_DGV2["grosstotal"] = Convert.ToString(DT_rsAnnJ2.Rows[j][3]);
                        DR_DGV2["id"] = Convert.ToString(id.Text);
                        DT2.Rows.Add(DR_DGV2);

                    }
                    SqlDataAdapter Da1 = new SqlDataAdapter(Query, Con);
                    SqlCommandBuilder Scb1 = new SqlCommandBuilder(Da1);
                    Da1.Update(DT2);
                }
                if (DT_rsAnnJ3.Rows.Count > 0)
                {
                    // Sales and purchase details share RegReturnJDetails. Each row keeps its
                    // RegReturnJFlag, the value that LocalDisplayData filters on ('J1' or 'J2')
                    // when it splits them apart again.
                    string Query = "select RegReturnAnnID,LocalNetAmount,LocalVatAmount,GrossNetAmount,RegReturnJFlag from RegReturnJDetails where 1=2";
                    Ds = new DataSet();
                    Da = new SqlDataAdapter(Query, Con);
                    Da.Fill(Ds, "Dt_Save");
                    DataTable DT3 = Ds.Tables["Dt_Save"];
                    for (int i = 0; i < DT_rsAnnJ3.Rows.Count; i++)
                    {
                        DataRow DR_DGV3 = DT3.NewRow();

                        // Column 0, the loaded RegReturnAnnID, is skipped; columns 1 to 4 are
                        // copied, and the foreign key is set from id.Text below.
                        DR_DGV3["LocalNetAmount"] = Convert.ToString(DT_rsAnnJ3.Rows[i][1]);
                        DR_DGV3["LocalVatAmount"] = Convert.ToString(DT_rsAnnJ3.Rows[i][2]);
                        DR_DGV3["GrossNetAmount"] = Convert.ToString(DT_rsAnnJ3.Rows[i][3]);
                        DR_DGV3["RegReturnJFlag"] = Convert.ToString(DT_rsAnnJ3.Rows[i][4]);
                        DR_DGV3["RegReturnAnnID"] = Convert.ToString(id.Text);
                        DT3.Rows.Add(DR_DGV3);

                    }
                    SqlDataAdapter Da1 = new SqlDataAdapter(Query, Con);
                    SqlCommandBuilder Scb1 = new SqlCommandBuilder(Da1);
                    Da1.Update(DT3);
                }
                if (DT_rsAnnJ4.Rows.Count > 0)
                {
                    // Same write as the block above, for the rows loaded with the flag 'J2'.
                    string Query = "select RegReturnAnnID,LocalNetAmount,LocalVatAmount,GrossNetAmount,RegReturnJFlag from RegReturnJDetails where 1=2";
                    Ds = new DataSet();
                    Da = new SqlDataAdapter(Query, Con);
                    Da.Fill(Ds, "Dt_Save");
                    DataTable DT4 = Ds.Tables["Dt_Save"];
                    for (int i = 0; i < DT_rsAnnJ4.Rows.Count; i++)
                    {
                        DataRow DR_DGV4 = DT4.NewRow();
                        DR_DGV4["LocalNetAmount"] = Convert.ToString(DT_rsAnnJ4.Rows[i][1]);
                        DR_DGV4["LocalVatAmount"] = Convert.ToString(DT_rsAnnJ4.Rows[i][2]);
                        DR_DGV4["GrossNetAmount"] = Convert.ToString(DT_rsAnnJ4.Rows[i][3]);
                        DR_DGV4["RegReturnJFlag"] = Convert.ToString(DT_rsAnnJ4.Rows[i][4]);
                        DR_DGV4["RegReturnAnnID"] = Convert.ToString(id.Text);
                        DT4.Rows.Add(DR_DGV4);
                    }
                    SqlDataAdapter Da1 = new SqlDataAdapter(Query, Con);
                    SqlCommandBuilder Scb1 = new SqlCommandBuilder(Da1);
                    Da1.Update(DT4);
                }
            }
        }
        /// <summary>
        /// Returns 1 when the form may be saved and 0 otherwise, after showing the reason. Any
        /// exception, such as a date text that does not parse or a year text too short for
        /// Substring, is shown and also gives 0.
        /// </summary>
        public int check_validate()
        {
            try
            {
                string message = "";
                // Missing required fields are gathered into one message, so a single attempt lists
                // them all.
                if (YearID.Text == "")
                {
                    message = "Please Select Year. \n";
                }
                if (sheetno.Text == "")
                {
                    message += "Sheet No.\n";
                }
                if (CustomerCode.Text == "")
                {
                    message += "Dealer Name.\n";
                }
                // A date box with nothing typed reads as "  /  /", so this text, not an empty
                // string, marks a missing date.
                if (fromdate.Text == "  /  /")
                {
                    message += "From Date.\n";
                }
                if (todate.Text == "  /  /")
                {
                    message += "To Date.\n";
                }
                // Blank FirstReturn and LastReturn boxes are set to "No" on the form itself, so
                // they are never blank when the save goes ahead.
                if (FirstReturn.Text == "")
                    FirstReturn.Text = "No";
                if (LastReturn.Text == "")
                    LastReturn.Text = "No";
                if (ReturnType.Text == "")
                {
                    message += "Please Fill Return Type.\n";
                }

                if (message == "Following Fields :-" || message == null || message == "")
                {
                }

                else
                {
                    MessageBox.Show("Following field are required :- \n" + message, "Invalid Data", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return 0;
                }
                if (fromdate.Text != "  /  /")
                {
                    // For text in dd/MM/yyyy form, Substring(6, 4) is the four year digits, which
                    // the cutoff check below reads as an int.
                    int f1 = Convert.ToInt32(fromdate.Text.Substring(6, 4));

                    // A from date later than the to date is rejected first, then a year under the
                    // cutoff. Both texts are parsed with the current culture.
                    if (Convert.ToDateTime(fromdate.Text) > Convert.ToDateTime(todate.Text))
                    {
                        MessageBox.Show("FromDate should be within F.Y.", "RenbeVan's MVAT Audit", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return 0;
                    }
                    if (f1 < 2014)
                    {
                        MessageBox.Show("Annexures Before 01/04/2014 are not accepted.", "RenbeVan's MVAT Audit", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return 0;
                    }
                }
                else
                {
                    MessageBox.Show("FromDate should be Empty");
                    return 0;
                }
                if (todate.Text != "  /  /")
                {
                    // YearID.Text.Substring(5, 4) takes the four characters after the first five
                    // of the year text and joins them to a fixed day and month to form the upper
                    // bound for the to date. The to date must also not precede the from date.
                    if (Convert.ToDateTime(todate.Text) > Convert.ToDateTime("01/04/" + YearID.Text.Substring(5, 4))
                    || Convert.ToDateTime(todate.Text) < Convert.ToDateTime(fromdate.Text))
                    {
                        MessageBox.Show("ToDate should be within F.Y.", "RenbeVan's MVAT Audit", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return 0;
                    }
                }
                else
                {
                    MessageBox.Show("ToDate should be Empty");
                    return 0;
                }
                // A return marked as filed needs its acknowledgement number, and focus moves to
                // that box.
                if (Filed.Text == "Yes" && EFilingNo.Text.Trim() == "")
                {
                    MessageBox.Show("Please enter E-Acknowledgement Number and Date.", "RenbeVan's MVAT Audit", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    EFilingNo.Focus();
                    return 0;
                }

                // The grid contents and the Yes/No answers must agree: lines in an annexure whose
                // answer is No block the save.
                if (DT_rsAnnJ1.Rows.Count > 0 && AnnSales.Text == "No")
                {
                    MessageBox.Show("Found Entries in Sales Annexure but option selected as No.", "RenbeVan's MVAT Audit", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    AnnSales.Focus();
                    return 0;
                }
                if (DT_rsAnnJ2.Rows.Count > 0 && AnnPurchase.Text == "No")
                {
                    MessageBox.Show("Found Entries in Purchase Annexure but option selected as No.", "RenbeVan's MVAT Audit", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    AnnPurchase.Focus();
                    return 0;
                }

                // Dates are compared as dd/mm/yyyy text (style 103) with the box texts, so a
                // stored row counts only when all five values agree.
                string query = "select * from RegReturnAnn where customercode=@customercode and convert(varchar(12),fromdate,103)=@fromdate and convert(varchar(12),todate,103)=@todate and sheetno="
                    + "@sheetno and ReturnType=@returntype";
                Ds = new DataSet();
                Da = new SqlDataAdapter(query, Con);
                Da.SelectCommand.Parameters.AddWithValue("@customercode", CustomerCode.Selected_values);
                Da.SelectCommand.Parameters.AddWithValue("@fromdate", fromdate.Text);
                Da.SelectCommand.Parameters.AddWithValue("@todate", todate.Text);
                Da.SelectCommand.Parameters.AddWithValue("@sheetno", sheetno.Text);
                Da.SelectCommand.Parameters.AddWithValue("@returntype", ReturnType.Text);
                Da.Fill(Ds, "Dt_Save");
                // The duplicate test applies only to adds; during an edit the query would find the
                // record being edited.
                if (iSave == "Add")
                {
                    if (Ds.Tables[0].Rows.Count > 0)
                    {
                        MessageBox.Show("Record already added.Browse it for change.");
                        return 0;
                    }
                }

                return 1;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return 0;
            }
        }

        /// <summary>
        /// Opens the browse form as a sibling MDI child, passing this form to its constructor. A
        /// failure goes to Fun.RaiseError rather than to a message box.
        /// </summary>
        public void BrowseRecord()
        {
            try
            {
                frmComputationBrowse objChild = new frmComputationBrowse(this);
                objChild.MdiParent = MdiParent;
                objChild.Show();
            }
            catch (Exception Ex)
            {
                Fun.RaiseError(Ex, "BrowseRecord", "frmDataEntryPTR");
            }

        }
        /// <summary>
        /// After a Yes to the prompt, calls Fun.Delete for the header and for RegReturnJ1,
        /// RegReturnJ2 and RegReturnJDetails with the same id, then clears the form. With id.Text
        /// empty, nothing happens.
        /// </summary>
        public void DeleteRecord()
        {
            string Status = AutoProp.Status;
            if (Status == "Block")
            {
                MessageBox.Show(AutoProp.messageforblock, "RenbeVan MVat Computation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                if (id.Text != "")
                {
                    if (MessageBox.Show("Are you want to delete Record", "M-Vat Audit", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        Fun.Delete("RegReturnAnn", "ID", Convert.ToInt32(id.Text));
                        Fun.Delete("RegReturnJ1", "ID", Convert.ToInt32(id.Text));
                        Fun.Delete("RegReturnJ2", "ID", Convert.ToInt32(id.Text));
                        Fun.Delete("RegReturnJDetails", "RegReturnAnnID", Convert.ToInt32(id.Text));
                        MessageBox.Show("Record Deleted Successfully..........", "MVAT Audit", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        Fun.Clear(this);
                        groupBox1.Enabled = false;
                    }
                    else
                    {
                        Fun.DeleteFlag = 1;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens an existing return for editing with its key fields locked: year, sheet, dealer,
        /// filing and return type, dates, form type, the annexure answers and the TIN stay as
        /// loaded. groupBox2 and groupBox3 are enabled, and clearing mbaddflag makes the save skip
        /// the original-return rule.
        /// </summary>
        public void EditRecord()
        {
            groupBox1.Enabled = true;

            mbaddflag = false;
            YearID.Enabled = false;

            sheetno.Enabled = false;
            CustomerCode.Enabled = false;

            FillingType.Enabled = false;
            ReturnType.Enabled = false;
            fromdate.Enabled = false;
            todate.Enabled = false;
            FormType.Enabled = false;
            AnnSales.Enabled = false;
            AnnPurchase.Enabled = false;

            Tinvat.Enabled = false;

            groupBox2.Enabled = true;
            groupBox3.Enabled = true;
            iSave = "Edit";
        }

        /// <summary>
        /// Loads the record whose key is in frmComputationBrowse.ID into the controls and reloads
        /// the four grid tables. It then turns the dealer name and year text into the numeric
        /// Custcode and Yid; Rows[0] throws out of this method when either text has no match.
        /// </summary>
        public void DisplayRecord()
        {
            iSave = string.Empty;
            BringToFront();
            Fun.Display_Data(this, "RegReturnAnn", "ID", Convert.ToInt32(frmComputationBrowse.ID), iSave, "");
            LocalDisplayData();

            // SaveDataGrid's lookups use these copies; fdate and tdate keep the loaded dates.
            custcode = CustomerCode.Text;
            yrid = YearID.Text;
            fdate = fromdate.Text;
            tdate = todate.Text;

            string query = "Select Customercode from customer where name=@name";
            SqlDataAdapter Da = new SqlDataAdapter(query, Con);
            Da.SelectCommand.Parameters.AddWithValue("@name", custcode ?? "");
            DataSet Ds = new DataSet();
            Da.Fill(Ds, "customer");
            Custcode = Convert.ToInt32(Ds.Tables[0].Rows[0]["Customercode"]);

            string query1 = "Select YearID from YearMaster where YearFromTo=@yearfromto";
            SqlDataAdapter Da1 = new SqlDataAdapter(query1, Con);
            Da1.SelectCommand.Parameters.AddWithValue("@yearfromto", yrid ?? "");
            DataSet Ds1 = new DataSet();
            Da1.Fill(Ds1, "YearMaster");
            Yid = Convert.ToInt32(Ds1.Tables[0].Rows[0]["YearID"]);



            Fun.BrowseFlag = 0;
            Fun.FindFlag = 1;
            // The TIN is looked up only when both combos have a selection. If either is unselected
            // the box is cleared, and if no customer row matches it keeps its loaded text.
            if (YearID.SelectedIndex != -1 && CustomerCode.SelectedIndex != -1)
            {
                string q = "select TINVAT from Customer where yearid=@yearid and CustomerCode=@customercode";
                this.Ds = new DataSet();
                this.Da = new SqlDataAdapter(q, Con);
                this.Da.SelectCommand.Parameters.AddWithValue("@yearid", YearID.Selected_values);
                this.Da.SelectCommand.Parameters.AddWithValue("@customercode", CustomerCode.Selected_values);
                this.Ds.Clear();
                this.Da.Fill(this.Ds, "Temp");
                if (this.Ds.Tables["Temp"].Rows.Count > 0)
                    Tinvat.Text = this.Ds.Tables["Temp"].Rows[0]["TINVAT"].ToString();
            }
            else
                Tinvat.Text = "";

            // Number gets the final TIN text, which is empty when the box was cleared.
            Number = Tinvat.Text;
        }
        /// <summary>
        /// Fills DT_rsAnnJ1 to DT_rsAnnJ4 for the id in id.Text: J1 and J2 from their own tables,
        /// J3 and J4 from RegReturnJDetails split by RegReturnJFlag 'J1' and 'J2'. With id.Text
        /// empty, every query uses "where 1=2", so a new return starts with column-only tables
        /// whose Rows.Count is 0 in check_validate and SaveDataGrid.
        /// </summary>
        public void LocalDisplayData()
        {
            #region SALES1
            string qryLocalJ1;
            if (id.Text == "")
                qryLocalJ1 = "Select tinvat,netamount,vatamount,GrossTotal,id from RegReturnJ1 where 1=2";
            else
                qryLocalJ1 = "Select tinvat,netamount,vatamount,GrossTotal,id from RegReturnJ1 where id=@id";
            Ds = new DataSet();
            Da = new SqlDataAdapter(qryLocalJ1, Con);
            // The @id parameter is added in both cases, even though the "where 1=2" text does not
            // refer to it.
            Da.SelectCommand.Parameters.AddWithValue("@id", id.Text);
            Da.Fill(Ds, "DT_rsAnnJ1");
            // Each table comes from its own DataSet, so the Ds and Da fields end up holding only
            // the last one loaded.
            DT_rsAnnJ1 = Ds.Tables["DT_rsAnnJ1"];
            #endregion
            #region Purchase1
            string qryLocalJ2;
            if (id.Text == "")
                qryLocalJ2 = "Select tinvat,netamount,vatamount,GrossTotal,id from RegReturnJ2 where 1=2";
            else
                qryLocalJ2 = "Select tinvat,netamount,vatamount,GrossTotal,id from RegReturnJ2 where id=@id";
            Ds = new DataSet();
            Da = new SqlDataAdapter(qryLocalJ2, Con);
            Da.SelectCommand.Parameters.AddWithValue("@id", id.Text);
            Da.Fill(Ds, "DT_rsAnnJ2");
            DT_rsAnnJ2 = Ds.Tables["DT_rsAnnJ2"];

            #endregion
            #region sales2
            string qryLocalJ3;
            if (id.Text == "")
                qryLocalJ3 = "select RegReturnAnnID,LocalNetAmount,LocalVatAmount,GrossNetAmount,RegReturnJFlag from RegReturnJDetails where 1=2";
            else
                qryLocalJ3 = "select RegReturnAnnID,LocalNetAmount,LocalVatAmount,GrossNetAmount,RegReturnJFlag from RegReturnJDetails where RegReturnAnnid=@id"
                    + " and RegReturnJFlag='J1'";
            Ds = new DataSet();
            Da = new SqlDataAdapter(qryLocalJ3, Con);
            Da.SelectCommand.Parameters.AddWithValue("@id", id.Text);
            Da.Fill(Ds, "DT_rsAnnJ3");
            DT_rsAnnJ3 = Ds.Tables["DT_rsAnnJ3"];
            #endregion
            #region Purchase2
            string qryLocalJ4;
            if (id.Text == "")
                qryLocalJ4 = "select RegReturnAnnID,LocalNetAmount,LocalVatAmount,GrossNetAmount,RegReturnJFlag from RegReturnJDetails where 1=2";
            else
                qryLocalJ4 = "select RegReturnAnnID,LocalNetAmount,LocalVatAmount,GrossNetAmount,RegReturnJFlag from RegReturnJDetails where RegReturnAnnid=@id and RegReturnJFlag='J2'";
            Ds = new DataSet();
            Da = new SqlDataAdapter(qryLocalJ4, Con);
            Da.SelectCommand.Parameters.AddWithValue("@id", id.Text);
            Da.Fill(Ds, "DT_rsAnnJ4");
            DT_rsAnnJ4 = Ds.Tables["DT_rsAnnJ4"];
            #endregion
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
        /// FindFlag is reset before the form closes.
        /// </summary>
        public void CloseForm()
        {
            Fun.FindFlag = 0;
            Close();
        }
        #endregion

        #region Events
        /// <summary>
        /// Places the form at the top-left across the screen's working width and hides the e-filing
        /// inputs. It then tells the MDI parent which menu entry is active and fills the year combo
        /// newest first. The cast to MDIMain throws if the form is opened under any other parent.
        /// </summary>
        private void frmRegReturnAnn_Load(object sender, EventArgs e)
        {

            Top = 0;
            Left = 0;
            Width = Screen.PrimaryScreen.WorkingArea.Width;
            label1.Width = this.Width;

            label15.Visible = false;
            label29.Visible = false;
            EFilingNo.Visible = false;
            EFilingDate.Visible = false;

            MDIMain frmmain = (MDIMain)MdiParent;
            frmmain.SetMenuItem("Regular Return Annexure");
            FillCombo(YearID, "YearMaster", "YearFromTo", "YearID", "where yearid>9", " Order By Yearid desc");
            p = 1;
            fromdate.Text = "";
            todate.Text = "";
        }

        /// <summary>
        /// A new row is added only when the last row has its first three cells filled, and focus
        /// then moves to the new row's first cell.
        /// </summary>
        private void addNewRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Dgv[0, Dgv.RowCount - 1].Value == null || Dgv[1, Dgv.RowCount - 1].Value == null || Dgv[2, Dgv.RowCount - 1].Value == null)
            {
                MessageBox.Show("You cannot add new record since Required fields are empty", "RenbeVan's MVAT Audit", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
            else
            {
                Dgv.Rows.Add();
                Dgv.CurrentCell = Dgv[0, Dgv.RowCount - 1];
            }
        }
        /// <summary>
        /// Totals are recomputed after the removal, always from the sales grid Dgv.
        /// </summary>
        private void deleteRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Fun.RemoveRow(Dgv);
            MakeSalesNet();
        }


        #endregion

        private void MakeSalesNet()
        {
            makeDetailCalc(Dgv);
        }

        private void MakePurchaseNet()
        {
            makeDetailCalc(Dgv1);
        }

        /// <summary>
        /// Recomputes the three total boxes from the given grid. Each box is reset to "0" and then
        /// used as the running sum of column 1, 2 or 3, read through Fun.Val; with rows of net 100
        /// and 50, txtNetAmount ends as "150". The parameter hides the Dgv field, so
        /// MakePurchaseNet sums Dgv1.
        /// </summary>
        private void makeDetailCalc(DataGridView Dgv)
        {
            txtNetAmount.Text = "0";
            txtTaxAmount.Text = "0";
            txtGrossAmount.Text = "0";
            for (int j = 0; Dgv.Rows.Count > j; j++)
            {
                txtNetAmount.Text = Convert.ToString(Fun.Val(txtNetAmount.Text) + Fun.Val(Convert.ToString(Dgv.Rows[j].Cells[1].Value)));
                txtTaxAmount.Text = Convert.ToString(Fun.Val(txtTaxAmount.Text) + Fun.Val(Convert.ToString(Dgv.Rows[j].Cells[2].Value)));
                txtGrossAmount.Text = Convert.ToString(Fun.Val(txtGrossAmount.Text) + Fun.Val(Convert.ToString(Dgv.Rows[j].Cells[3].Value)));
            }
        }

        private void Maketotal(int Row)
        {
            txtNetAmount.Text = "0";
            txtTaxAmount.Text = "0";
            txtGrossAmount.Text = "0";
            Dgv.Rows[Row].Cells[3].Value = Convert.ToString(Convert.ToDouble(Dgv.Rows[Row].Cells[1].Value) + Convert.ToDouble(Dgv.Rows[Row].Cells[2].Value));
            if (jsection == "Sales")
                maketotal1(Dgv);
            else
                maketotal1(Dgv1);
            if (jsection == "Sales")
                columnTotal(Dgv);
            else
                columnTotal(Dgv1);

        }
    }
}
