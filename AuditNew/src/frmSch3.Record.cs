/*
 * Form for the Schedule III part of an audit report. Its public methods load, add, edit, save,
 * cancel and delete a record and update the MDI parent's status text and buttons. The header lives
 * in Audit13new and scheduleIII, joined on auditid. Two detail sections, SI233 and S3_7, are kept
 * in rsBtn33 and rsBtn32: moveRecod fills them from the shared LoadAuditDetail.rsAuditDetail
 * table, and SaveGrid writes them to AuditDetails09 once SaveRecord has stored the header.
 * mbAddFlag and mbSaveFlag choose between the insert path and the update path; EditRecord sets
 * mbSaveFlag before a save.
 */
using System;
using System.Collections.Generic;
using System.IO.Compression;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Microsoft.CSharp;
using Microsoft.VisualBasic;
using System.Linq;
using System.Xml.Linq;

namespace AuditNew
{
    public partial class frmSch3 : System.Windows.Forms.Form, AuditNew.Interfaces.Itest
    {
        /// <summary>
        /// Every query and command in this form uses this one connection; the methods that open it
        /// also close it again before returning.
        /// </summary>
        SqlConnection Con = new SqlConnection(frmSplash.dsn1);
        /// <summary>
        /// Caption shown by setCaptionBar when no party name has been loaded.
        /// </summary>
        string mcstrMOD = "Audit Report";
        private System.ComponentModel.IContainer components = null;

        #region Class Level Variable Declarations
        private Function Fun = new Function();
        /// <summary>
        /// Sibling form that AddRecord and BrowseRecord hand control to before this form closes.
        /// </summary>
        private frmPart1 Part1 = new frmPart1();
        #endregion
        #region Class Level DataTable Variable Declarations
        private System.Data.DataTable rsAnnualCombined = new System.Data.DataTable();
        private System.Data.DataTable rsAuditDetail = new System.Data.DataTable();
        /// <summary>
        /// Result of the latest Display or add-path save; Display reads its first row for the
        /// caption fields and the shared audit id.
        /// </summary>
        private System.Data.DataTable recMaster = new System.Data.DataTable();
        private System.Data.DataTable recMaster1 = new System.Data.DataTable();
        #endregion
        #region Class Level String Variable Declarations
        private string iSave = string.Empty;
        #endregion
        #region Class Level Int Variable Declarations
        private int Flag_Btn33 = 0;
        private int Flag_Btn32 = 0;
        private int Grid_Flag = 0;
        #endregion
        /// <summary>
        /// Detail rows of section SI233. SaveGrid inserts every row held here, so the table must
        /// hold exactly the rows to be stored for the current audit.
        /// </summary>
        System.Data.DataTable rsBtn33 = new System.Data.DataTable();
        /// <summary>
        /// Detail rows of section S3_7, filled and written the same way as rsBtn33.
        /// </summary>
        System.Data.DataTable rsBtn32 = new System.Data.DataTable();
        System.Data.DataTable Dt = new DataTable();
        private bool dragging = false;

        public frmSch3()
        {
            InitializeComponent();
        }

        //*********************************Method To copy Records from Class =LoadAuditDetail='************************
        public void moveRecod()
        {
            // Empty amounts read as 0, as in the 2012-13 schedules: the copies below take them as text.
            foreach (System.Data.DataRow line in LoadAuditDetail.rsAuditDetail.Rows)
                foreach (System.Data.DataColumn column in LoadAuditDetail.rsAuditDetail.Columns)
                    if (column.DataType != typeof(string) && line[column] == System.DBNull.Value) line[column] = 0;
            if (LoadAuditDetail.rsAuditDetail.Rows.Count > 0)
            {
                // Clone copies only the schema and column types, so each copied string below is
                // converted back to the column's type when assigned.
                rsBtn33 = LoadAuditDetail.rsAuditDetail.Clone();
                DataRow[] foundRows;
                // The pattern has no wildcard, so LIKE behaves as an equality test here; the
                // SECTION lookup also matches a column named section, because DataTable column
                // names are not case-sensitive.
                foundRows = LoadAuditDetail.rsAuditDetail.Select("SECTION like 'SI233'");

                // rsBtn33 is a fresh empty clone, so the row just added always sits at index i. If
                // the source table has no rows, this block is skipped and rsBtn33 keeps whatever
                // it held before.
                for (int i = 0; i < foundRows.Length; i++)
                {
                    rsBtn33.Rows.Add();
                    rsBtn33.Rows[i]["description"] = foundRows[i]["description"].ToString();
                    rsBtn33.Rows[i]["Rate"] = foundRows[i]["Rate"].ToString();
                    rsBtn33.Rows[i]["Taxable"] = foundRows[i]["Taxable"].ToString();
                    rsBtn33.Rows[i]["Tax"] = foundRows[i]["Tax"].ToString();
                    rsBtn33.Rows[i]["SetOff"] = foundRows[i]["SetOff"].ToString();
                    rsBtn33.Rows[i]["Taxable1"] = foundRows[i]["Taxable1"].ToString();
                    rsBtn33.Rows[i]["qty"] = foundRows[i]["qty"].ToString();
                    rsBtn33.Rows[i]["Tax1"] = foundRows[i]["Tax1"].ToString();
                    rsBtn33.Rows[i]["SetOff1"] = foundRows[i]["SetOff1"].ToString();
                    rsBtn33.Rows[i]["Diff"] = foundRows[i]["Diff"].ToString();
                    rsBtn33.Rows[i]["Gross"] = foundRows[i]["Gross"].ToString();
                }
            }
            if (LoadAuditDetail.rsAuditDetail.Rows.Count > 0)
            {
                rsBtn32 = LoadAuditDetail.rsAuditDetail.Clone();
                DataRow[] foundRows;
                // The same copy for section S3_7, filling rsBtn32 with the same eleven columns.
                foundRows = LoadAuditDetail.rsAuditDetail.Select("SECTION like 'S3_7'");

                for (int i = 0; i < foundRows.Length; i++)
                {
                    rsBtn32.Rows.Add();
                    rsBtn32.Rows[i]["description"] = foundRows[i]["description"].ToString();
                    rsBtn32.Rows[i]["Rate"] = foundRows[i]["Rate"].ToString();
                    rsBtn32.Rows[i]["Taxable"] = foundRows[i]["Taxable"].ToString();
                    rsBtn32.Rows[i]["Tax"] = foundRows[i]["Tax"].ToString();
                    rsBtn32.Rows[i]["SetOff"] = foundRows[i]["SetOff"].ToString();
                    rsBtn32.Rows[i]["Taxable1"] = foundRows[i]["Taxable1"].ToString();
                    rsBtn32.Rows[i]["qty"] = foundRows[i]["qty"].ToString();
                    rsBtn32.Rows[i]["Tax1"] = foundRows[i]["Tax1"].ToString();
                    rsBtn32.Rows[i]["SetOff1"] = foundRows[i]["SetOff1"].ToString();
                    rsBtn32.Rows[i]["Diff"] = foundRows[i]["Diff"].ToString();
                    rsBtn32.Rows[i]["Gross"] = foundRows[i]["Gross"].ToString();
                }
            }
        }

        //*********************************This Method Take Place When Add Button On MDI form is CLicked='*****************
        public void AddRecord()
        {
            MDIMain mdi = (MDIMain)this.MdiParent;
            // Part1 gets this form's MDI parent before this form closes, so it stays inside the
            // same parent window.
            Part1.MdiParent = this.MdiParent;
            Part1.Show();
            Part1.AddRecord();
            this.Close();
            Fun.BrowseFlag = 0;
        }

        //*********************************This Method Take Place When Cancel Button On MDI form is CLicked='*****************
        public void CancelRecord()
        {
            MDIMain mdi = new MDIMain();
            // Declining leaves the record untouched and sets FindFlag to 2; accepting discards
            // edits as described below.
            if (MessageBox.Show("Canceling this record will delete manual data entered (if any),yet if you wish to cancel click Yes,else No?",
                           "RenbeVan's MVAT Computation", MessageBoxButtons.YesNo, MessageBoxIcon.Question ) == DialogResult.Yes)
            {
                Fun.SaveFlag = 0;
                // A cancelled add only clears AddFlag; any other cancel sets FindFlag to 1.
                if (Fun.AddFlag != 1)
                    Fun.FindFlag = 1;
                else
                    Fun.AddFlag = 0;

                string l_Select;
                // A new, unsaved record has nothing to reload, so the form is simply cleared.
                if (mbAddFlag)
                {
                    Fun.Clear(this);
                    Fun.FindFlag = 0;
                }
                else if (mbSaveFlag)
                {
                    // While editing, the stored header and scheduleIII values for the current
                    // auditid are read again and redisplayed, which overwrites the unsaved changes
                    // on screen.
                    l_Select = "SELECT * FROM Audit13new INNER JOIN scheduleIII ON Audit13new.auditid = scheduleIII.auditid where Audit13new.auditid ="
 + Convert.ToInt64(auditid.Text);
                    Fun.Display_Data(this, "Audit13new", "", 0, "Display", l_Select);
                    if (mbShowNavi)
                    {
                    }
                }
                setCaptionBar();
                // Clearing both flags and disabling fraMain returns the form to read-only view
                // mode, and the MDI toolbar is updated to match.
                mbAddFlag = false;
                mbSaveFlag = false;
                fraMain.Enabled = false;
                MDIMain mdi2 = (MDIMain)MdiParent;
                mdi2.buttonOnSaveCancel(true, true, false, true);
            }
            else
            {
                Fun.FindFlag = 2;
            }
        }

        //************************Method To Delete Record************************
        public void DeleteRecord()
        {
            try
            {
                const string l_Message = "Are you sure you want to delete this record. ";
                if (MessageBox.Show(l_Message, "RenbeVan's MVAT Computation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Every table keyed by this audit id is emptied for it, one call per table,
                    // using the same id parsed from auditid.Text.
                    Fun.Delete("part1", "auditid", Convert.ToInt64(auditid.Text));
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
                    // The Audit13new header row is deleted last, after all the tables that refer
                    // to the same auditid.
                    Fun.Delete("Audit13new", "auditid", Convert.ToInt64(auditid.Text));

                    // Resetting the shared id stops other forms from treating the deleted audit as
                    // the current one.
                    frmPart1.Audit13newid = 0;

                    Fun.Clear(this);

                    // DeleteFlag 0 means the delete went through; both the No answer and any
                    // exception leave it at 1.
                    Fun.DeleteFlag = 0;
                    MDIMain mdi = (MDIMain)this.MdiParent;
                    mdi.TBText = "Record deleted successfully.";
                }
                else
                {
                    Fun.DeleteFlag = 1;
                }
            }
            catch (Exception)
            {
                // Any exception, such as auditid.Text not holding a number, ends up here; deletes
                // that had already run before it are not undone by this method.
                Fun.DeleteFlag = 1;

            }
        }


        //***********************Method not Used 'but eigther Define'*************************
        public void FindRecord()
        {
        }

        //***********************Method not Used 'but eigther Define'********************************
        public void PrintRecord()
        {
        }

        //********************Method not Used 'but eigther Define'****************
        public void RefreshRecord()
        {
        }

        //**************this method Take Place when Exit button On MDI Form is Cliked'*************
        public void CloseForm()
        {
            // Both flags are reset before closing, so the next form opened starts without a browse
            // or find state.
            Fun.BrowseFlag = 0;
            Fun.FindFlag = 0;
            this.Close();

        }

        // ' This Method Take Place When Edit Button On MDI Form is CLicked'
        public void EditRecord()
        {
            mbAddFlag = false;
            // Setting mbSaveFlag makes the next SaveRecord take the update path instead of the
            // insert path.
            mbSaveFlag = true;

            // fraMain holds the editable controls; it stays disabled outside add and edit mode.
            fraMain.Enabled = true;

            if (mbShowNavi)
            {
            }
            bool e;
            if (mbSaveFlag)
                e = true;
            else
                e = false;
            MDIMain mdimain1 = new MDIMain();
            mdimain1.ButtonOnAddEdit();
        }

        //********************************Method not Used 'but eigther Define'**************************
        public void DisplayRecord()
        {
        }

        //'=
        //'This Method take Place When Find Record Button IS CLicked
        //'=
        public void Display(string strCriteria)
        {
            MDIMain mdi = (MDIMain)this.MdiParent;
            // strCriteria is appended directly after "Audit13new.", so it must begin with an
            // Audit13new column name; for example "auditid = 5" gives "where Audit13new.auditid =
            // 5".
            string l_Select = "SELECT * FROM Audit13new INNER JOIN scheduleIII ON Audit13new.auditid = scheduleIII.auditid where Audit13new." + strCriteria;
            Da = new SqlDataAdapter(l_Select, Con);
            Ds = new DataSet();
            Da.Fill(Ds, "recMaster");
            recMaster = Ds.Tables["recMaster"];
            if (recMaster.Rows.Count > 0)
            {
                // The first matching row supplies the name and period that setCaptionBar shows.
                strfromdate = recMaster.Rows[0]["fromdate"].ToString();
                strtodate = recMaster.Rows[0]["todate"].ToString();
                StrName = recMaster.Rows[0]["name"].ToString();
            }
            // The status text reports the match count, for example "3 matching record found".
            // Display_Data is given the same query whether one row or several match.
            if (recMaster.Rows.Count == 0)
            {
                mdi.TBText = "No matching records found";
                MessageBox.Show("No match found for the specified find string.", "Find...");
            }
            else if (recMaster.Rows.Count == 1)
            {

                mdi.TBText = "1 matching record found";
                Fun.Display_Data(this, "Audit13new", "", 0, "Display", l_Select);
            }
            else if (recMaster.Rows.Count > 1)
            {

                mdi.TBText = recMaster.Rows.Count + " matching record found";
                Fun.Display_Data(this, "Audit13new", "", 0, "Display", l_Select);
            }
            setCaptionBar();
            // The first match's auditid becomes the shared frmPart1.Audit13newid for the other
            // parts of the report.
            if (recMaster.Rows.Count > 0)
                frmPart1.Audit13newid = Convert.ToInt16(recMaster.Rows[0]["auditid"].ToString());
        }

        //**************set the Caption bar
        public void setCaptionBar()
        {
            // With StrName "ABC", fromdate "1/4/2012" and todate "31/3/2013", the caption reads
            // "Audit Report of ABC for 1/4/2012-31/3/2013".
            if (StrName.Length != 0)
            {
                label1.Text = "Audit Report of " + StrName + " for "
                              + strfromdate + "-" + strtodate;
            }
            else
                label1.Text = mcstrMOD;
        }

        //'=======================
        //'This Method take Place when Save Button is Clicked
        //'=
        public void SaveRecord()
        {
            Cursor.Current = Cursors.WaitCursor;
            string l_Select;
            // Add path: insert new header rows, take the new auditid, then write the detail grids.
            if (mbAddFlag)
            {

                Fun.SaveFlag = 1;
                System.Data.DataTable recAudit = new System.Data.DataTable();
                System.Data.DataTable recSchedule = new System.Data.DataTable();
                if (recMaster != null)
                {
                    // A "where 1=2" query returns no rows, only the table's columns, so these
                    // fills load empty schema tables.
                    l_Select = "SELECT * From scheduleIII where 1=2";
                    Da = new SqlDataAdapter(l_Select, Con);
                    Ds = new DataSet();
                    Da.Fill(Ds, "recscheduleIII");
                    recSchedule = Ds.Tables["recscheduleIII"];
                }
                l_Select = "select * from Audit13new where 1=2";
                Da = new SqlDataAdapter(l_Select, Con);
                Ds = new DataSet();
                Da.Fill(Ds, "rsAudit13new");
                recAudit = Ds.Tables["rsAudit13new"];

                // auditid.Text is set from the id produced by the Audit13new insert before
                // scheduleIII is inserted, so both tables get the same auditid.
                Fun.Insert_Data(this, "Audit13new", "", 0, "Add", l_Select);
                auditid.Text = Function.Scope_id.ToString();
                Fun.Insert_Data(this, "scheduleIII", "", 0, "Add", "");
                // auditid.Text is taken from the saved dataset's first row; SaveGrid binds
                // @AuditID from this text, so it must be set before SaveGrid runs.
                auditid.Text = Convert.ToString(Fun.ds_save.Tables[0].Rows[0]["auditid"]);

                // recMaster is reloaded with the new joined row, so later calls see the record
                // just added.
                l_Select = "SELECT * FROM Audit13new INNER JOIN scheduleIII ON Audit13new.auditid = scheduleIII.auditid where Audit13new.auditid =" + Convert.ToInt32(auditid.Text);

                Da = new SqlDataAdapter(l_Select, Con);
                Ds = new DataSet();
                Da.Fill(Ds, "recMaster");
                recMaster = Ds.Tables["recMaster"];
                SaveGrid();
                mbAddFlag = false;
            }
            else if (mbSaveFlag)
            {
                // Edit path: update both header tables in place for the existing auditid.
                Fun.SaveFlag = 1;
                Fun.Insert_Data(this, "Audit13new", "auditid", Convert.ToInt64(auditid.Text), "Edit", "");
                Fun.Insert_Data(this, "scheduleIII", "auditid", Convert.ToInt64(auditid.Text), "Edit", "");

                // The audit's existing SI233 and S3_7 detail rows are deleted first, because
                // SaveGrid only inserts; without these deletes every save would add duplicate
                // copies.
                string sqlInsert = "Delete from  AuditDetails09  Where auditid =  " + Convert.ToInt64(auditid.Text) + " and Section='SI233'";
                Con.Open();
                SqlCommand sqlCmd = new SqlCommand(sqlInsert, Con);
                sqlCmd.ExecuteNonQuery();
                Con.Close();
                sqlInsert = "";
                sqlInsert = "Delete from  AuditDetails09  Where auditid =  " + Convert.ToInt64(auditid.Text) + " and Section='S3_7'";
                Con.Open();
                SqlCommand sqlCmd1 = new SqlCommand(sqlInsert, Con);
                sqlCmd1.ExecuteNonQuery();
                Con.Close();
                // The rows now held in rsBtn33 and rsBtn32 replace the ones just deleted.
                SaveGrid();
                mbSaveFlag = false;
            }
            Audit13new print = new Audit13new();
            if (mbShowNavi)
            {
            }
            setCaptionBar();
            // After a save, the form returns to read-only mode and iSave is cleared.
            if (Fun.SaveFlag == 1)
            {
                fraMain.Enabled = false;

                iSave = string.Empty;
            }

            Cursor.Current = Cursors.Default;
        }

        //'''======================================================================
        //'''This is the method for SAVE  record (DataTable).
        //'''=======================================================================
        public void SaveGrid()
        {
            // The connection is closed first if it is already open, because opening an open
            // SqlConnection throws.
            if (Con.State == System.Data.ConnectionState.Open)
                Con.Close();
            Con.Open();

            if (rsBtn33.Rows.Count > 0)
            {
                // ID is the row's 1-based position within its section, so it restarts at 1 for
                // each section: two SI233 rows get IDs 1 and 2, and the first S3_7 row gets 1
                // again.
                for (int i = 0; i < rsBtn33.Rows.Count; i++)
                {
                    string strSql = "";
                    strSql = "INSERT INTO AuditDetails09(ID,AuditID,section,description,Rate,Taxable,Tax,SetOff,Taxable1,qty,Tax1,SetOff1,Diff,Gross)";
                    // The section code is written into the SQL text, so the same parameter helper
                    // serves both sections.
                    strSql = strSql + " VALUES (@ID,@AuditID,'SI233',@description,@Rate,@Taxable,@Tax,";
                    strSql = strSql + " @SetOff,@Taxable1,@qty,@Tax1,";
                    strSql = strSql + " @SetOff1,@Diff ,@Gross)";
                    Cmd = new SqlCommand(strSql, Con);
                    // Each command gets a new parameter set built from the current row.
                    AddGridParameters(Cmd, i + 1, rsBtn33.Rows[i]);
                    Cmd.ExecuteNonQuery();
                }
            }
            if (rsBtn32.Rows.Count > 0)
            {
                for (int i = 0; i < rsBtn32.Rows.Count; i++)
                {
                    string strSql = "";
                    strSql = "INSERT INTO AuditDetails09(ID,AuditID,section,description,Rate,Taxable,Tax,SetOff,Taxable1,qty,Tax1,SetOff1,Diff,Gross)";
                    strSql = strSql + " VALUES (@ID,@AuditID,'S3_7',@description,@Rate,@Taxable,@Tax,";
                    strSql = strSql + " @SetOff,@Taxable1,@qty,@Tax1,";
                    strSql = strSql + " @SetOff1,@Diff,@Gross)";
                    Cmd = new SqlCommand(strSql, Con);
                    AddGridParameters(Cmd, i + 1, rsBtn32.Rows[i]);
                    Cmd.ExecuteNonQuery();
                }
            }
            Con.Close();
        }

        private void AddGridParameters(SqlCommand command, int id, DataRow row)
        {
            // id is the position-based row number passed in by SaveGrid.
            command.Parameters.AddWithValue("@ID", id);
            // The audit id is passed as the textbox string, and SQL Server converts it to the
            // AuditID column type.
            command.Parameters.AddWithValue("@AuditID", auditid.Text);
            command.Parameters.AddWithValue("@description", row["description"].ToString());
            // These ten values are bound exactly as stored in the row's typed columns; moveRecod's
            // zero-fill means rows copied from the source table hold 0 rather than DBNull.
            foreach (string column in new[] { "Rate", "Taxable", "Tax", "SetOff", "Taxable1", "qty", "Tax1", "SetOff1", "Diff", "Gross" })
                command.Parameters.AddWithValue("@" + column, row[column]);
        }

        public void BrowseRecord()
        {
            MDIMain mdi = (MDIMain)this.MdiParent;
            // Control passes to Part1 in browse mode under the same MDI parent, and this form then
            // closes.
            Part1.MdiParent = this.MdiParent;
            Part1.Show();
            Part1.BrowseRecord();
            this.Close();
            this.m_Cancel = false;
        }
        //'=
        //'This method Checks Validation that only numbers and a leading minus sign can be 
        //'added- remvove the character which are not numbers'
        //'=
        public void CheckValidation(TextBox Nmtextbox)
        {
            // Characters are removed in place: the loop bound re-reads Text.Length, and i steps
            // back after each removal so the character that moves into that slot is also checked.
            if (!string.IsNullOrEmpty(Nmtextbox.Text))
            {
                int rr = 0;
                //============================converting  IN CHAR ARRAYS
                char[] R = Nmtextbox.Text.ToCharArray();

                for (int i = 0; i < Nmtextbox.Text.Length; i++)
                {
                    // rr is the 1-based position of the current character among those kept so far.
                    // It drops back with i on each removal, so a minus sign passes only when it
                    // ends up first.
                    rr = rr + 1;
                    int x1 = (int)Nmtextbox.Text[i];
                    // Codes 48 to 58 and 45 (the minus sign) pass this test; everything else is
                    // removed and the caret is moved to the end.
                    if ((x1 > 58 || x1 < 48) && x1 != 45)   //=if the typed Ascii is not a numer or the MINUS SIGN then remove it
                    {
                        Nmtextbox.Text = Nmtextbox.Text.Remove(i, 1);
                        Nmtextbox.SelectionStart = Nmtextbox.Text.Length;
                        i--;
                        rr--;
                    }

                    // Example: "a-1-2". The "a" is removed, the leading "-" (rr 1) is kept, "1" is
                    // kept, the second "-" (rr 3) is removed and "2" is kept, giving "-12".
                    if (x1 == 45 && rr != 1) //' if the typed Ascii is a minus sign but not at the first Char Position
                    {
                        Nmtextbox.Text = Nmtextbox.Text.Remove(i, 1);
                        Nmtextbox.SelectionStart = Nmtextbox.Text.Length;
                        i--;
                        rr--;
                    }
                }
            }
        }
    }

}
