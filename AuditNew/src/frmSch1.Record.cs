using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using AuditNew.Interfaces;

namespace AuditNew
{
    public partial class frmSch1 : Form,Itest 
    {
        /// <summary>
        /// Display fills the recMaster table here, while SaveRecord swaps in a fresh DataSet for
        /// each schema-only query.
        /// </summary>
        DataSet Ds = new DataSet();
        Function Fun = new Function();
        /// <summary>
        /// Built from frmSplash.dsn1 when the form is constructed; SaveRecord and SaveGrid open and
        /// close it explicitly around their commands.
        /// </summary>
        System.Data.SqlClient.SqlConnection Con = new System.Data.SqlClient.SqlConnection(frmSplash.dsn1);
        /// <summary>
        /// Caption shown by setCaptionBar when no company name has been loaded.
        /// </summary>
        private string mcstrMOD = "Audit Report";
        /// <summary>
        /// Reset to empty by SaveRecord once a save has gone through.
        /// </summary>
        private string iSave = string.Empty;
        /// <summary>
        /// Result of Display's join; its first row supplies the name and period dates for the
        /// caption.
        /// </summary>
        public DataTable recMaster = new DataTable();
        /// <summary>
        /// Created along with this form; AddRecord and BrowseRecord show it under the same MDI
        /// parent before this form closes.
        /// </summary>
        frmPart1 Part1= new frmPart1(); // object to access AudIt new part1 form
        int Flag_Btn0 = 0;
        int Flag_Btn1 = 0;
        int Grid_Flag = 0;//This is to keep track of the action button clicked so that the corresponding grid can be displayed
        /// <summary>
        /// Gets the C_7 rows from moveRecod and is written by SaveGrid; it starts with no columns
        /// and no rows, so SaveGrid inserts nothing for it until moveRecod has run on data.
        /// </summary>
        DataTable rsBtn0 = new DataTable();
        /// <summary>
        /// Counterpart of rsBtn0 for section C_9_A rows.
        /// </summary>
        DataTable rsBtn1 = new DataTable();        
        // Record set For Grid
        DataTable Dt = new DataTable();
        /// <summary>
        /// Set and cleared by the heading's mouse-down and mouse-up handlers.
        /// </summary>
        bool dragging = false;
        private System.ComponentModel.IContainer components = null;
        public frmSch1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rebuilds the two grid tables from LoadAuditDetail.rsAuditDetail, so it must run before
        /// SaveGrid for the grids to carry data.
        /// </summary>
        public void moveRecod()
        {
            // Empty amounts read as 0, as in the 2012-13 schedules: the copies below take them as text.
            foreach (System.Data.DataRow line in LoadAuditDetail.rsAuditDetail.Rows)
                foreach (System.Data.DataColumn column in LoadAuditDetail.rsAuditDetail.Columns)
                    if (column.DataType != typeof(string) && line[column] == System.DBNull.Value) line[column] = 0;
            // iCounter indexes both the selected source rows and the new target rows; this works
            // because each Rows.Add on a freshly cloned table appends at position iCounter.
            int iCounter = 0;
            DataRow[] dr;
            // When rsAuditDetail has no rows, rsBtn0 keeps whatever it held before.
            if (LoadAuditDetail.rsAuditDetail.Rows.Count > 0)
            {
                // Clone copies only the column schema, so rsBtn0 starts empty with the source's
                // column names and types, dropping any earlier rows.
                rsBtn0 = LoadAuditDetail.rsAuditDetail.Clone();

                //Data table definition also set fields to be added.
                dr = LoadAuditDetail.rsAuditDetail.Select("SECTION like 'C_7'");

                for (iCounter = 0; iCounter < dr.Length; iCounter++)
                {
                    rsBtn0.Rows.Add();
                    // Only these eleven columns are copied, so others such as SECTION stay null in
                    // the copy; each text value is converted back to the clone's column type as it
                    // is assigned.
                    rsBtn0.Rows[iCounter]["description"] = dr[iCounter]["description"].ToString();
                    rsBtn0.Rows[iCounter]["Rate"] = dr[iCounter]["Rate"].ToString();
                    rsBtn0.Rows[iCounter]["Taxable"] = dr[iCounter]["Taxable"].ToString();
                    rsBtn0.Rows[iCounter]["Tax"] = dr[iCounter]["Tax"].ToString();
                    rsBtn0.Rows[iCounter]["SetOff"] = dr[iCounter]["SetOff"].ToString();
                    rsBtn0.Rows[iCounter]["Taxable1"] = dr[iCounter]["Taxable1"].ToString();
                    rsBtn0.Rows[iCounter]["qty"] = dr[iCounter]["qty"].ToString();
                    rsBtn0.Rows[iCounter]["Tax1"] = dr[iCounter]["Tax1"].ToString();
                    rsBtn0.Rows[iCounter]["Diff"] = dr[iCounter]["Diff"].ToString();
                    rsBtn0.Rows[iCounter]["SetOff1"] = dr[iCounter]["SetOff1"].ToString();
                    rsBtn0.Rows[iCounter]["Gross"] = dr[iCounter]["Gross"].ToString();
                }
            }
            // Same split as above for section C_9_A, which SaveGrid stores with that section name.
            if (LoadAuditDetail.rsAuditDetail.Rows.Count > 0)
            {
                // A fresh clone again, so rows from an earlier call do not pile up.
                rsBtn1 = LoadAuditDetail.rsAuditDetail.Clone();

                //Data table definition also set fields to be added.
                dr = LoadAuditDetail.rsAuditDetail.Select("SECTION like 'C_9_A'");

                for (iCounter = 0; iCounter < dr.Length; iCounter++)
                {
                    rsBtn1.Rows.Add();
                    rsBtn1.Rows[iCounter]["description"] = dr[iCounter]["description"].ToString();
                    rsBtn1.Rows[iCounter]["Rate"] = dr[iCounter]["Rate"].ToString();
                    rsBtn1.Rows[iCounter]["Taxable"] = dr[iCounter]["Taxable"].ToString();
                    rsBtn1.Rows[iCounter]["Tax"] = dr[iCounter]["Tax"].ToString();
                    rsBtn1.Rows[iCounter]["SetOff"] = dr[iCounter]["SetOff"].ToString();
                    rsBtn1.Rows[iCounter]["Taxable1"] = dr[iCounter]["Taxable1"].ToString();
                    rsBtn1.Rows[iCounter]["qty"] = dr[iCounter]["qty"].ToString();
                    rsBtn1.Rows[iCounter]["Tax1"] = dr[iCounter]["Tax1"].ToString();
                    rsBtn1.Rows[iCounter]["Diff"] = dr[iCounter]["Diff"].ToString();
                    rsBtn1.Rows[iCounter]["SetOff1"] = dr[iCounter]["SetOff1"].ToString();
                    rsBtn1.Rows[iCounter]["Gross"] = dr[iCounter]["Gross"].ToString();
                }
            }          
        }

        //Finding the record
        public void FindRecord()
        {
        }

        public void PrintRecord()
        {
        }

        public void RefreshRecord()
        {
        }

        //close the form
        public void CloseForm()
        {
            // Clears the browse and find modes on the shared Function object before the form
            // closes.
            Fun.BrowseFlag = 0;
            Fun.FindFlag = 0;
            this.Close();
        }
        //display
        public void Display(string strCriteria)
        {
            // Saved so that CancelRecord can rebuild the same query later.
            Criteria = strCriteria;

            // The criteria is appended after "Audit13new.", so it has to begin with a column of
            // that table, for example auditid = 5.
            string strCommand = "SELECT * FROM Audit13new INNER JOIN scheduleI ON Audit13new.auditid = scheduleI.auditid where Audit13new." + strCriteria; 
            Da = new SqlDataAdapter(strCommand, this.Con);
            // Rows go into the table named recMaster inside the form-level Ds, and that table is
            // then kept in recMaster.
            Da.Fill(Ds, "recMaster");
            recMaster = Ds.Tables["recMaster"];

            // Header fields are read only when there is at least one row; with no match, StrName
            // and the dates keep their earlier values for the caption.
            if (recMaster.Rows.Count > 0)
            {
                strfromdate = recMaster.Rows[0]["fromdate"].ToString();
                strtodate = recMaster.Rows[0]["todate"].ToString();
                StrName = recMaster.Rows[0]["name"].ToString();
            }

            if (recMaster.Rows.Count == 0)
            {
                MessageBox.Show("No match found for the specified find string.", "Find...");
            }
            else if (recMaster.Rows.Count == 1)
            {
                Fun.Display_Data(this, "Audit13new", "", 0, "Display", strCommand);
                settextboxvalue();
            }
            else if (recMaster.Rows.Count > 1)
            {
                Fun.Display_Data(this, "Audit13new", "", 0, "Display", strCommand);
            }
            setCaptionBar();
        }

        //displaying the caption bar
        public void setCaptionBar()
        {
            // The dates must parse under the current culture; a stored day 1 of month 4 comes out
            // as 01/04 followed by a four-digit year.
            if (StrName.Length != 0)
            {
                this.label1.Text = "Audit Report of " + StrName + " for " + System.Convert.ToString(System.Convert.ToDateTime(strfromdate).ToString("dd/MM/yyyy")) + "-" + System.Convert.ToString(System.Convert.ToDateTime(strtodate).ToString("dd/MM/yyyy"));
            }
            else
            {
                label1.Text = mcstrMOD;
            }

        }
        //adding the record
        public void AddRecord()
        {
            MDIMain frm = (MDIMain)this.MdiParent;
            // Part1 becomes a child of the same MDI parent, and its add mode starts before this
            // form closes.
            Part1.MdiParent = this.MdiParent;
            Part1.Show();
            Part1.AddRecord();
            this.Close();
            Fun.BrowseFlag = 0;
        }

        //canceling the record
        public void CancelRecord()
        {
            // On Yes the record goes back to a blank form or to its saved values; on No, FindFlag
            // is set to 2.
            MDIMain frm = new MDIMain();
            DialogResult dialogResult = MessageBox.Show("Canceling this record will delete manual data entered (if any),yet if you wish to cancel click Yes,else No?", "RenbeVan's MVAT Computation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            //if the decision is yes we cancel the record we need to get the data if it is been saged previously else give a blank form
            if (dialogResult == DialogResult.Yes)
            {
                Fun.SaveFlag = 0;
                // When not adding, find mode is switched on; when adding, the add flag is simply
                // cleared.
                if (Fun.AddFlag != 1)
                {
                    Fun.FindFlag = 1;
                }
                else
                {
                    Fun.AddFlag = 0;
                }
                // A record that is still new is blanked, while one being edited is reloaded from
                // the database through the criteria remembered by Display.
                if (mbAddFlag)
                {
                    Clear(true);
                    Fun.FindFlag = 0;
                }
                else if (mbSaveFlag)
                {
                    string strCommand = "SELECT * FROM Audit13new INNER JOIN scheduleI ON Audit13new.auditid = scheduleI.auditid where Audit13new." + Criteria; 
                    Fun.Display_Data(this, "Audit13new", "", 0, "Display", strCommand);
                    if (mbShowNavi)
                    {
                    }
                }
                setCaptionBar();
                mbAddFlag = false;
                mbSaveFlag = false;
                // Disabling fraMain returns the form to read-only, after which the MDI parent's
                // toolbar buttons are reset.
                fraMain.Enabled = false;
                mbSaveFlag = false;
                MDIMain mDIMain = (MDIMain)base.MdiParent;
                mDIMain.buttonOnSaveCancel(true, true, false, true);
            }
            else
            {
                Fun.FindFlag = 2;
            }
        }

        /// <summary>
        /// Blanks only text, combo and masked boxes that sit directly inside a GroupBox that is
        /// itself a direct child of the form; controls nested deeper keep their text, and iFlag is
        /// not read.
        /// </summary>
        public void Clear(bool iFlag)
        {
            foreach (Control optionControl in this.Controls)
            {
                if (optionControl is GroupBox)
                {
                    foreach (Control optionControls in optionControl.Controls)
                    {
                        if (optionControls is TextBox || optionControls is ComboBox || optionControls is MaskedTextBox)
                            optionControls.Text = string.Empty;
                    }
                }
            }
        }
        //save the record
        public void SaveRecord()
        {
            // Saves the record as new when mbAddFlag is set or as an edit when mbSaveFlag is set;
            // with neither set, no data is written.
            string StrCommand;
            if (mbAddFlag)
            {
                DataTable Dscheck = new DataTable();
                DataTable recmdb = new DataTable();
                Fun.SaveFlag = 1;
                if (recMaster != null)
                {
                    // The "1=2" condition returns no rows, only the table's column schema.
                    StrCommand = "SELECT * From scheduleI where 1=2";
                    Da = new SqlDataAdapter(StrCommand, this.Con);
                    Ds = new DataSet();
                    // Record set for recMaster
                    Da.Fill(Ds, "recscheduleI");
                    recmdb = Ds.Tables["recscheduleI"];
                }
                StrCommand = "select * from Audit13new where 1=2";
                Da = new SqlDataAdapter(StrCommand, this.Con);
                Ds = new DataSet();
                Da.Fill(Ds, "sqlrsAudit13new");
                Dscheck = Ds.Tables["sqlrsAudit13new"];
                // The header is inserted first, and the new id from Function.Scope_id goes into
                // the auditid box before anything that depends on it.
                Fun.Insert_Data(this, "Audit13new", "", 0, "Add", StrCommand);
                auditid.Text = Function.Scope_id.ToString();


                StrCommand = "SELECT * From scheduleI where 1=2";
                Fun.Insert_Data(this, "scheduleI", "", 0, "Add", StrCommand);
                // auditid is then taken from the first row of Fun.ds_save's first table.
                auditid.Text = Convert.ToString(Fun.ds_save.Tables[0].Rows[0]["auditid"]);

                // Runs after both inserts, because AddGridParameters reads auditid.Text for every
                // detail row.
                SaveGrid();
                mbAddFlag = false;

            }
            else if (mbSaveFlag)
            {
                //'to save the old record
                Fun.SaveFlag = 1;
                string strCommand = "SELECT * FROM Audit13new INNER JOIN scheduleI ON Audit13new.auditid = scheduleI.auditid where Audit13new." + Criteria; 
                // On edit, both tables are updated by auditid; auditid.Text must hold a number,
                // since Convert.ToInt64 throws on empty or non-numeric text.
                Fun.Insert_Data(this, "Audit13new", "auditid", System.Convert.ToInt64(auditid.Text), "Edit", "");
                Fun.Insert_Data(this, "scheduleI", "auditid", Convert.ToInt64(auditid.Text), "Edit", "");
                // Removes the stored C_7 and C_9_A detail rows before SaveGrid inserts the current
                // ones, so rows are not stored twice.
                string delCommand = "Delete from  AuditDetails09  Where auditid =  " + Convert.ToInt64(auditid.Text) + " and Section='C_7'";
                Con.Open();
                SqlCommand Cmd = new SqlCommand(delCommand, Con);
                Cmd.ExecuteNonQuery();
                Con.Close();
                delCommand = "";
                delCommand = "Delete from  AuditDetails09  Where auditid =  " + Convert.ToInt64(auditid.Text) + " and Section='C_9_A'";
                Con.Open();
                SqlCommand Cmd1=new SqlCommand(delCommand,Con);
                Cmd1.ExecuteNonQuery();
                Con.Close();
                SaveGrid();
                mbSaveFlag = false;
            }

            Audit13new objAudit13new = new Audit13new();
            if (mbShowNavi)
            {
            }

            setCaptionBar();
            // SaveFlag is set to 1 in both branches, so the form locks again only after an actual
            // save.
            if (Fun.SaveFlag == 1)
            {
                fraMain.Enabled = false;
                iSave = string.Empty;
            }
        }
        /// <summary>
        /// Inserts every row of rsBtn0 and then rsBtn1 into AuditDetails09 over a single open
        /// connection. ID is the row's 1-based position within its own table, so three C_7 rows and
        /// two C_9_A rows get the IDs 1, 2, 3 and 1, 2.
        /// </summary>
        public void SaveGrid()
        {

            // Closing first means the Open call below cannot find the connection already open.
            if (Con.State == ConnectionState.Open)
                Con.Close();
            Con.Open();
            int ii;
            string Cmd2;
            if (rsBtn0.Rows.Count > 0)
            {
                for (ii = 0; ii < rsBtn0.Rows.Count; ii++)
                {

                    Cmd2 = "";

                    // The section name is written into the SQL text, while every other value goes
                    // through a parameter.
                    Cmd2 = "INSERT INTO AuditDetails09(ID,AuditID,section,description,Rate,Taxable,Tax,SetOff,Taxable1,qty,Tax1,SetOff1,Diff,Gross)";

                    Cmd2 = Cmd2 + " VALUES (@ID,@AuditID,'C_7',@description,@Rate,@Taxable,@Tax,";
                    Cmd2 = Cmd2 + " @SetOff,@Taxable1,@qty,@Tax1,@SetOff1,@Diff,@Gross)";

                    //Data Command
                    Cmd = new SqlCommand(Cmd2, Con);
                    AddGridParameters(Cmd, rsBtn0.Rows[ii], ii + 1);

                    //Execute Command
                    Cmd.ExecuteNonQuery();
                }

            }

            if (rsBtn1.Rows.Count > 0)
            {
                for (ii = 0; ii < rsBtn1.Rows.Count; ii++)
                {

                    Cmd2 = "";

                    Cmd2 = "INSERT INTO AuditDetails09(ID,AuditID,section,description,Rate,Taxable,Tax,SetOff,Taxable1,qty,Tax1,SetOff1,Diff,Gross)";

                    Cmd2 = Cmd2 + " VALUES (@ID,@AuditID,'C_9_A',@description,@Rate,@Taxable,@Tax,";
                    Cmd2 = Cmd2 + " @SetOff,@Taxable1,@qty,@Tax1,@SetOff1,@Diff,@Gross)";

                    //Data Command
                    Cmd = new SqlCommand(Cmd2, this.Con);
                    AddGridParameters(Cmd, rsBtn1.Rows[ii], ii + 1);
                    
                    //Execute Command
                    Cmd.ExecuteNonQuery();
                }

            }



            Con.Close();

        }

        /// <summary>
        /// Binds one grid row to the INSERT parameters. AddWithValue picks the SQL type from each
        /// value's .NET type, so the numeric columns take the row's typed values while AuditID is
        /// passed as the text of the auditid box.
        /// </summary>
        private void AddGridParameters(SqlCommand command, DataRow row, int id)
        {
            command.Parameters.AddWithValue("@ID", id);
            command.Parameters.AddWithValue("@AuditID", auditid.Text);
            command.Parameters.AddWithValue("@description", row["description"].ToString());
            command.Parameters.AddWithValue("@Rate", row["Rate"]);
            command.Parameters.AddWithValue("@Taxable", row["Taxable"]);
            command.Parameters.AddWithValue("@Tax", row["Tax"]);
            command.Parameters.AddWithValue("@SetOff", row["SetOff"]);
            command.Parameters.AddWithValue("@Taxable1", row["Taxable1"]);
            command.Parameters.AddWithValue("@qty", row["qty"]);
            command.Parameters.AddWithValue("@Tax1", row["Tax1"]);
            command.Parameters.AddWithValue("@SetOff1", row["SetOff1"]);
            command.Parameters.AddWithValue("@Diff", row["Diff"]);
            command.Parameters.AddWithValue("@Gross", row["Gross"]);
        }

        /// <summary>
        /// Hands browsing over to Part1, which is shown under the same MDI parent before this form
        /// closes.
        /// </summary>
        public void BrowseRecord()
        {
            MDIMain frm = (MDIMain)this.MdiParent;
            Part1.MdiParent = this.MdiParent;
            Part1.Show();
            Part1.BrowseRecord();
            this.Close();
            m_Cancel = false;
        }
        //Delete Record
        public void DeleteRecord()
        {
            // On Yes, the rows keyed by this audit id are removed from each listed table, with the
            // Audit13new header deleted last.
            string sMessage = "Are you sure you want to delete this record. ";
            DialogResult dialogResult = MessageBox.Show(sMessage, "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (dialogResult == DialogResult.Yes)
            {
                Fun.Delete("part1", "auditid",System.Convert.ToInt64(auditid.Text));
                Fun.Delete("part2", "auditid", Convert.ToInt64(auditid.Text));
                Fun.Delete("scheduleI", "auditid", Convert.ToInt64(auditid.Text));
                Fun.Delete("scheduleII", "auditid", Convert.ToInt64(auditid.Text));
                Fun.Delete("scheduleIII", "auditid", Convert.ToInt64(auditid.Text));
                Fun.Delete("scheduleIV", "auditid", Convert.ToInt64(auditid.Text));
                Fun.Delete("scheduleVI", "auditid", Convert.ToInt64(auditid.Text));
                Fun.Delete("AuditDetails09", "auditid", Convert.ToInt64(auditid.Text));
                Fun.Delete("AdditionalPlaces09", "auditid", Convert.ToInt64(auditid.Text));
                Fun.Delete("AuditBank09", "auditid", Convert.ToInt64(auditid.Text));
                Fun.Delete("OtherPlaces09", "auditid", Convert.ToInt64(auditid.Text));
                Fun.Delete("AnnexurePayment", "Auditid", Convert.ToInt64(auditid.Text));
                Fun.Delete("AnnexureRAO", "Auditid", Convert.ToInt64(auditid.Text));
                Fun.Delete("AnnexureTDS", "Auditid", Convert.ToInt64(auditid.Text));
                Fun.Delete("AnnexureD", "Auditid", Convert.ToInt64(auditid.Text));
                Fun.Delete("AnnexureGnew13", "Auditid", Convert.ToInt64(auditid.Text));
                Fun.Delete("AnnexureH", "Auditid", Convert.ToInt64(auditid.Text));
                Fun.Delete("AnnexureI", "Auditid", Convert.ToInt64(auditid.Text));
                Fun.Delete("AnnESection1", "Auditid", Convert.ToInt64(auditid.Text));
                Fun.Delete("AnnESection2", "Auditid", Convert.ToInt64(auditid.Text));
                Fun.Delete("AnnESection3", "Auditid", Convert.ToInt64(auditid.Text));
                Fun.Delete("AnnESection4", "Auditid", Convert.ToInt64(auditid.Text));
                Fun.Delete("AnnESection5", "Auditid", Convert.ToInt64(auditid.Text));
                Fun.Delete("AnnESection6", "Auditid", Convert.ToInt64(auditid.Text));
                Fun.Delete("AnnESection7", "Auditid", Convert.ToInt64(auditid.Text));
                Fun.Delete("AnnexureFnew13", "Auditid", Convert.ToInt64(auditid.Text));
                Fun.Delete("annJDetails", "Auditid", Convert.ToInt64(auditid.Text));
                Fun.Delete("annjsection1", "Auditid", Convert.ToInt64(auditid.Text));
                Fun.Delete("annjsection2", "Auditid", Convert.ToInt64(auditid.Text));
                Fun.Delete("annjsection3", "Auditid", Convert.ToInt64(auditid.Text));
                Fun.Delete("annjsection4", "Auditid", Convert.ToInt64(auditid.Text));
                Fun.Delete("annjsection5", "Auditid", Convert.ToInt64(auditid.Text));
                Fun.Delete("annjsection6", "Auditid", Convert.ToInt64(auditid.Text));
                Fun.Delete("AnnexureK", "Auditid", Convert.ToInt64(auditid.Text));
                Fun.Delete("AnnexureSubm", "Auditid", Convert.ToInt64(auditid.Text));
                Fun.Delete("Audit13new", "auditid", Convert.ToInt64(auditid.Text));
                // Clears the shared id on frmPart1 so it no longer points at the deleted record.
                frmPart1.Audit13newid = 0;
                Clear(true);
                //empty text all the text boxes and asume everything to be normall
                Fun.DeleteFlag = 0;
                MDIMain frm = (MDIMain)this.MdiParent;
                // Reports the result in the MDI parent's status text.
                frm.TBText = "Record deleted successfully.";
            }
            else
            {
                // Setting DeleteFlag to 1 marks the delete as declined.
                Fun.DeleteFlag = 1;
            }
        }
        //edit record
        public void EditRecord()
        {
            // Opens the form for editing so that the next SaveRecord takes its edit path.
            fraMain.Enabled = true;
            mbAddFlag = false;
            mbSaveFlag = true;
            if (mbShowNavi = true)
            {
            }
            // mbSaveFlag has just been set to true, so bdeleteOld always ends up true here.
            if (mbSaveFlag)
            {
                bdeleteOld = true;
            }
            else
            {
                bdeleteOld = false;
            }

        }
        public void DisplayRecord()
        {

        }
    }
}
