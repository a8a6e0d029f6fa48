/*
 * Shows one audit record and saves it back. The record is the row from Audit13new joined with
 * scheduleInew13, plus its detail lines for sections C_7 and C_9_A. On load the form calls Display
 * to read the header row and set the caption, then moveRecod copies the section lines from the
 * shared LoadAuditDetail.rsAuditDetail table into rsBtn0 and rsBtn1. The Itest methods respond to
 * toolbar commands. EditRecord sets mbSaveFlag, and that flag with mbAddFlag decides whether
 * SaveRecord inserts or updates and what CancelRecord restores. SaveGrid then rewrites the section
 * lines, and Fun.SaveFlag carries its outcome back to SaveRecord.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using AuditNew.Interfaces;

namespace AuditNew
{
    public partial class frmSch1New13 : System.Windows.Forms.Form, Itest 
    {
        #region "Variable Declararion"
        /// <summary>
        /// Helper used for error reporting, generic display, insert and delete, and for the
        /// BrowseFlag, FindFlag, SaveFlag, AddFlag and DeleteFlag values these methods set.
        /// </summary>
        private Function Fun = new Function();
        /// <summary>
        /// One connection is shared by every query here. Each step opens it and closes it around
        /// its own commands, and SaveGrid closes it first if it is still open.
        /// </summary>
        private System.Data.SqlClient.SqlConnection Con = new System.Data.SqlClient.SqlConnection(frmSplash.dsn1);
        /// <summary>
        /// Display fills this set under the name "recMaster". SaveRecord replaces it with a new
        /// DataSet before each schema query.
        /// </summary>
        private DataSet Ds = new DataSet();
        string mcstrMOD = "Audit Report";
        string iSave = string.Empty;
        /// <summary>
        /// Holds the joined Audit13new/scheduleInew13 rows from Display. Row 0 supplies the name
        /// and the period dates for the caption.
        /// </summary>
        public DataTable recMaster = new DataTable();
        /// <summary>
        /// Companion form instance. AddRecord and BrowseRecord show it, pass the command on, and
        /// then close this form.
        /// </summary>
        private frmPart1New13 Part1new13 = new frmPart1New13();
        private int Flag_Btn0 = 0, Flag_Btn1 = 0;
        /// <summary>
        /// rsBtn0 holds the C_7 lines and rsBtn1 the C_9_A lines. moveRecod clones both from
        /// rsAuditDetail, so they share its columns, and SaveGrid inserts every row they hold.
        /// </summary>
        private DataTable rsBtn0 = new DataTable();
        private DataTable rsBtn1 = new DataTable();
        private int Grid_Flag = 0;
        private DataTable Dt = new DataTable();
        bool dragging = false;   
        private System.ComponentModel.IContainer components = null;

        #endregion

        public frmSch1New13()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Places the form at the top-left corner and stretches it and label1 across the width of
        /// the primary screen's working area, then loads the current audit if one is selected.
        /// </summary>
        private void frmSch1New_Load(object sender, EventArgs e)
        {
            try
            {
                Top = 0;
                Left = 0;
                Width = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width;
                label1.Width = Width;
                m_IsLoaded = false;

                MDIMain objMdi;
                // If the form has no MDIMain parent, the cast or the SetMenuItem call throws. The
                // catch below then reports it and the record is not displayed.
                objMdi = (MDIMain)MdiParent;
                objMdi.SetMenuItem("part1new13");

                mGUID = "GUID"; 
                m_IsLoaded = true;
                // Audit13newid is 0 when no audit is selected. An empty StrName then makes
                // setCaptionBar show only "Audit Report".
                if (frmPart1New13.Audit13newid == 0)
                {
                    StrName = "";
                }
                else
                {
                    auditid.Text = frmPart1New13.Audit13newid.ToString();
                    // The criteria text is appended after "where Audit13new.", so an id of 42
                    // produces the condition Audit13new.auditid=42.
                    this.Display("auditid=" + frmPart1New13.Audit13newid + " ");  
                }
                // Runs whether or not an audit was displayed, so the section tables always reflect
                // whatever rsAuditDetail holds at load time.
                moveRecod();
                setCaptionBar();

            }
            catch (Exception excep)
            {
                Fun.RaiseError(excep, "Load", "frmSch1New13.cs");
            }
        }

        /// <summary>
        /// Rebuilds rsBtn0 and rsBtn1 from LoadAuditDetail.rsAuditDetail. Clone copies only the
        /// columns, so each table starts empty and row i of the copy matches element i of the
        /// Select result. Every numeric field that is empty is first set to "0" in the source row
        /// itself, so the shared table is changed too. A DBNull field also counts as empty, because
        /// its ToString is an empty string. For example, a C_7 row with Rate empty and Tax "18"
        /// gives Rate "0" and Tax "18" in both tables.
        /// </summary>
        public void moveRecod()
        {
            try
            {
                auditid.Text = frmPart1New13.Audit13newid.ToString();

                // If the shared table has no rows, rsBtn0 and rsBtn1 keep their previous contents,
                // so lines from an earlier call are still the ones SaveGrid would insert.
                if (LoadAuditDetail.rsAuditDetail.Rows.Count > 0)
                {
                    rsBtn0 = LoadAuditDetail.rsAuditDetail.Clone();
                    // The pattern contains no * or % wildcard, so this LIKE selects only rows
                    // whose SECTION equals C_7.
                    DataRow[] dtr = LoadAuditDetail.rsAuditDetail.Select("SECTION like 'C_7'");
                    for (int i = 0; i < dtr.Length; i++)
                    {
                        // Adds an empty row at index i, which the following lines fill field by
                        // field. The description is copied without the empty-to-"0" rule.
                        rsBtn0.Rows.Add();
                        rsBtn0.Rows[i]["description"] = dtr[i]["description"].ToString();
                        if (dtr[i]["Rate"].ToString() == "")
                            dtr[i]["Rate"] = "0";
                        rsBtn0.Rows[i]["Rate"] = dtr[i]["Rate"].ToString();
                        if (dtr[i]["Taxable"].ToString() == "")
                            dtr[i]["Taxable"] = "0";
                        rsBtn0.Rows[i]["Taxable"] = dtr[i]["Taxable"].ToString();
                        if (dtr[i]["Tax"].ToString() == "")
                            dtr[i]["Tax"] = "0";
                        rsBtn0.Rows[i]["Tax"] = dtr[i]["Tax"].ToString();
                        if (dtr[i]["SetOff"].ToString() == "")
                            dtr[i]["SetOff"] = "0";
                        rsBtn0.Rows[i]["SetOff"] = dtr[i]["SetOff"].ToString();
                        if (dtr[i]["Taxable1"].ToString() == "")
                            dtr[i]["Taxable1"] = "0";
                        rsBtn0.Rows[i]["Taxable1"] = dtr[i]["Taxable1"].ToString();
                        if (dtr[i]["qty"].ToString() == "")
                            dtr[i]["qty"] = "0";
                        rsBtn0.Rows[i]["qty"] = dtr[i]["qty"].ToString();
                        if (dtr[i]["Tax1"].ToString() == "")
                            dtr[i]["Tax1"] = "0";
                        rsBtn0.Rows[i]["Tax1"] = dtr[i]["Tax1"].ToString();
                        if (dtr[i]["Diff"].ToString() == "")
                            dtr[i]["Diff"] = "0";
                        rsBtn0.Rows[i]["Diff"] = dtr[i]["Diff"].ToString();
                        if (dtr[i]["SetOff1"].ToString() == "")
                            dtr[i]["SetOff1"] = "0";
                        rsBtn0.Rows[i]["SetOff1"] = dtr[i]["SetOff1"].ToString();
                        if (dtr[i]["Gross"].ToString() == "")
                            dtr[i]["Gross"] = "0";
                        rsBtn0.Rows[i]["Gross"] = dtr[i]["Gross"].ToString();
                    }
                }

                if (LoadAuditDetail.rsAuditDetail.Rows.Count > 0)
                {
                    rsBtn1 = LoadAuditDetail.rsAuditDetail.Clone();
                    // Same copy as above for the C_9_A section, into rsBtn1.
                    DataRow[] dtr = LoadAuditDetail.rsAuditDetail.Select("SECTION like 'C_9_A'");
                    for (int i = 0; i < dtr.Length; i++)
                    {
                        rsBtn1.Rows.Add();
                        rsBtn1.Rows[i]["description"] = dtr[i]["description"].ToString();
                        if (dtr[i]["Rate"].ToString() == "")
                            dtr[i]["Rate"] = "0";
                        rsBtn1.Rows[i]["Rate"] = dtr[i]["Rate"].ToString();
                        if (dtr[i]["Taxable"].ToString() == "")
                            dtr[i]["Taxable"] = "0";
                        rsBtn1.Rows[i]["Taxable"] = dtr[i]["Taxable"].ToString();
                        if (dtr[i]["Tax"].ToString() == "")
                            dtr[i]["Tax"] = "0";
                        rsBtn1.Rows[i]["Tax"] = dtr[i]["Tax"].ToString();
                        if (dtr[i]["SetOff"].ToString() == "")
                            dtr[i]["SetOff"] = "0";
                        rsBtn1.Rows[i]["SetOff"] = dtr[i]["SetOff"].ToString();
                        if (dtr[i]["Taxable1"].ToString() == "")
                            dtr[i]["Taxable1"] = "0";
                        rsBtn1.Rows[i]["Taxable1"] = dtr[i]["Taxable1"].ToString();
                        if (dtr[i]["qty"].ToString() == "")
                            dtr[i]["qty"] = "0";
                        rsBtn1.Rows[i]["qty"] = dtr[i]["qty"].ToString();
                        if (dtr[i]["Tax1"].ToString() == "")
                            dtr[i]["Tax1"] = "0";
                        rsBtn1.Rows[i]["Tax1"] = dtr[i]["Tax1"].ToString();
                        if (dtr[i]["Diff"].ToString() == "")
                            dtr[i]["Diff"] = "0";
                        rsBtn1.Rows[i]["Diff"] = dtr[i]["Diff"].ToString();
                        if (dtr[i]["SetOff1"].ToString() == "")
                            dtr[i]["SetOff1"] = "0";
                        rsBtn1.Rows[i]["SetOff1"] = dtr[i]["SetOff1"].ToString();
                        if (dtr[i]["Gross"].ToString() == "")
                            dtr[i]["Gross"] = "0";
                        rsBtn1.Rows[i]["Gross"] = dtr[i]["Gross"].ToString();
                    } 
                }
            }
            catch (Exception excep)
            { Fun.RaiseError(excep, "moverecord", "frmSch1New13.cs"); }
        }
        
        #region "IPubMethods"

        #region "FindRecord"
        /// <summary>
        /// Required by Itest. It does nothing on this form.
        /// </summary>
        public void FindRecord()
        {
        }
        #endregion

        #region "PrintRecord"
        /// <summary>
        /// Required by Itest. It does nothing on this form.
        /// </summary>
        public void PrintRecord()
        {
        }
        #endregion

        #region "RefreshRecord"
        /// <summary>
        /// Required by Itest. It does nothing on this form.
        /// </summary>
        public void RefreshRecord()
        {
        }
        #endregion

        #region "CloseForm"
        /// <summary>
        /// Resets the browse and find flags before closing, so they do not carry over to the next
        /// form.
        /// </summary>
        public void CloseForm()
        {
            Fun.BrowseFlag = 0;
            Fun.FindFlag = 0;
            Close();
        }
        #endregion

        #region "Display"
        /// <summary>
        /// Loads the joined header row for strCriteria, which must be a condition on an Audit13new
        /// column because the query prefixes it with "Audit13new.". The criteria are kept in
        /// Criteria. If a row is found, the period and name are stored, Fun.Display_Data fills the
        /// controls, and SettextInfo runs. The caption is refreshed in both cases.
        /// </summary>
        public void Display(string strCriteria)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                Criteria = strCriteria;
                string sqlFrm = "SELECT * FROM Audit13new INNER JOIN scheduleInew13 ON Audit13new.auditid = scheduleInew13.auditid where Audit13new." + strCriteria;
                Da = new System.Data.SqlClient.SqlDataAdapter(sqlFrm, Con);
                // Fills into the same Ds and table name on every call, and recMaster then points
                // at that table.
                Da.Fill(Ds, "recMaster");
                recMaster = Ds.Tables["recMaster"];
                if (recMaster.Rows.Count == 0)
                {
                    System.Windows.Forms.MessageBox.Show("No match found for the specified find string.", "Find", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }
                else
                {
                    if (recMaster.Rows.Count < 1)
                    {
                    }
                    else
                    {
                        // Only the first row is read, even if the join returns several rows for
                        // one auditid.
                        strfromdate = recMaster.Rows[0]["fromdate"].ToString();
                        strtodate = recMaster.Rows[0]["todate"].ToString();                         

                        StrName = recMaster.Rows[0]["name"].ToString();

                        Fun.Display_Data(this, "Audit13new", "", 0, "Display", sqlFrm);
                        SettextInfo();
                    }
                }
                // The cursor is only restored here. If an exception occurs, the catch reports it
                // and does not reset the cursor.
                setCaptionBar();
                Cursor.Current = Cursors.Default;
            }
            catch (Exception excep)
            {
                Fun.RaiseError(excep, "Display", "frmSch1New13.cs");
            }
        }
        #endregion

        #region "setCaptionBar"
        /// <summary>
        /// Builds the title from StrName and the two stored dates, each formatted as dd/MM/yyyy and
        /// joined by a hyphen. If a name is set but a date string cannot be parsed,
        /// Convert.ToDateTime throws. Load and Display call this inside their try blocks, so that
        /// error is reported there.
        /// </summary>
        public void setCaptionBar()
        {
            if (StrName.Length != 0)
            {
                label1.Text = "Audit Report of " + StrName + "" + " for " + Convert.ToString(Convert.ToDateTime(strfromdate).ToString("dd/MM/yyyy")) + "-" + Convert.ToString(Convert.ToDateTime(strtodate).ToString("dd/MM/yyyy")) + "";
            }
            else
                label1.Text = "Audit Report";
        }
        #endregion

        #region "AddRecord"
        /// <summary>
        /// When AutoProp.Status is "Block", shows the block message and does nothing else.
        /// Otherwise it opens the companion part-one form as an MDI child, starts adding there, and
        /// closes this form.
        /// </summary>
        public void AddRecord()
        {
            string strname = "";
            strname = AutoProp.Status;
            if (strname == "Block")
            {
                MessageBox.Show(AutoProp.messageforblock, "RenbeVan MVat Computation", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            MDIMain mdi;
            mdi = (MDIMain)MdiParent;
            Part1new13.MdiParent = MdiParent;
            Part1new13.Show();
            Part1new13.AddRecord();
            Close();
            Fun.BrowseFlag = 0;
        }
        #endregion

        #region "cancelrecord"
        /// <summary>
        /// After the user confirms, leaves the current mode. In add mode it clears the input
        /// controls. In edit mode it reloads the header and the section lines from the database.
        /// Either way it then resets both mode flags, locks fraMain and resets the MDI buttons.
        /// Answering No only sets FindFlag to 2.
        /// </summary>
        public void CancelRecord()
        {
            try
            {
                MDIMain maindIO = new MDIMain();
                DialogResult dRes;
                dRes = MessageBox.Show("Canceling this record will delete manual data entered (if any),yet if you wish to cancel click Yes,else No?", "RenbeVan's MVAT Computation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dRes == DialogResult.Yes)
                {
                    Fun.SaveFlag = 0;
                    // If an add was pending, AddFlag is reset. Otherwise FindFlag is set to 1, and
                    // the add-mode branch below sets it back to 0.
                    if (!(Fun.AddFlag == 1))
                        Fun.FindFlag = 1;//To restrict user using frmeditArticle.find
                    else
                        Fun.AddFlag = 0;

                    if (mbAddFlag == true)
                    {
                        Clear(true);
                        Fun.FindFlag = 0;
                    }
                    else if (mbSaveFlag == true)
                    {
                        string sqlMaster;
                        sqlMaster = "SELECT * FROM Audit13new INNER JOIN scheduleInew13 ON Audit13new.auditid = scheduleInew13.auditid where Audit13new." + Criteria;
                        // Reloads using the current Audit13newid rather than the stored Criteria.
                        // moveRecod then rebuilds the section lines from rsAuditDetail.
                        this.Display("auditid=" + frmPart1New13.Audit13newid + " ");    
                        moveRecod();
                        if (mbShowNavi == true)
                        {
                        }
                    }
                    setCaptionBar();
                    mbAddFlag = false;
                    mbSaveFlag = false;
                    fraMain.Enabled = false;
                    MDIMain objMdi;
                    objMdi = (MDIMain)MdiParent;
                    objMdi.buttonOnSaveCancel(true, true, false, true);
                }
                else
                    Fun.FindFlag = 2;
            }
            catch (Exception excep)
            {
                Fun.RaiseError(excep, "cancelrecord", "frmSch1New13.cs");
            }
        }
        #endregion

        #region "Clear"

        /// <summary>
        /// Empties the text of TextBox, ComboBox and MaskedTextBox controls, but only those placed
        /// directly inside a GroupBox that sits directly on the form. Controls nested deeper, or
        /// placed outside group boxes, keep their text.
        /// </summary>
        public void Clear(bool iFlag)
        {
            
            foreach (Control ctl in this.Controls)
            {
                if (ctl is GroupBox)
                {
                    foreach (Control ctl1 in ctl.Controls)
                    {
                        if (ctl1 is TextBox || ctl1 is ComboBox || ctl1 is MaskedTextBox)
                            ctl1.Text = string.Empty;
                    }
                }
            }

        }

        #endregion

        #region "SaveRecord"
        /// <summary>
        /// Saves the record unless AutoProp.Status is "Block". In add mode it inserts the header
        /// and schedule rows and takes the new auditid. In edit mode it updates both rows by
        /// auditid and deletes the existing C_7 and C_9_A lines. Both modes then call SaveGrid to
        /// insert the section lines. Part1Linking runs for the auditid in any mode, and the success
        /// message appears only while Fun.SaveFlag is still 1.
        /// </summary>
        public void SaveRecord()
        {
            String strname = "";
            strname = AutoProp.Status;
            if (strname == "Block")
            {
                MessageBox.Show(AutoProp.messageforblock, "RenbeVan MVat Computation", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            try
            {

                Cursor.Current = Cursors.WaitCursor;
                string sqlMaster, mcriteria;

                if (mbAddFlag == true)
                {
                    DataTable Dt = new DataTable();
                    DataTable rsAuditDetail = new DataTable();

                    Fun.SaveFlag = 1;
                    if (recMaster != null)
                    {
                        // The condition "1=2" matches no row, so Fill returns only the column
                        // layout of the table.
                        sqlMaster = "SELECT * From scheduleInew13 where 1=2";
                        Da = new System.Data.SqlClient.SqlDataAdapter(sqlMaster, Con);
                        Ds = new DataSet();
                        Da.Fill(Ds, "recscheduleI");
                        rsAuditDetail = Ds.Tables["recscheduleI"];                  
                    }

                    String strSql = "select * from Audit13new where 1=2";
                    Da = new System.Data.SqlClient.SqlDataAdapter(strSql, Con);
                    Ds = new DataSet();
                    Da.Fill(Ds, "sqlrsAudit13new");
                    Dt = Ds.Tables["sqlrsAudit13new"];


                    // Inserts the Audit13new row from this form. The auditid box is then set from
                    // Function.Scope_id before the scheduleInew13 insert, which is also passed
                    // this form.
                    Fun.Insert_Data(this, "Audit13new", "", 0, "Add", strSql);
                    auditid.Text = Function.Scope_id.ToString();


                    sqlMaster = "SELECT * From scheduleInew13 where 1=2";
                    Fun.Insert_Data(this, "scheduleInew13", "", 0, "Add", sqlMaster);
                    // The auditid box is overwritten with the value from the first row of
                    // Fun.ds_save. SaveGrid then uses that value for every detail line.
                    auditid.Text = Convert.ToString(Fun.ds_save.Tables[0].Rows[0]["auditid"]);

                    SaveGrid();

                    mbAddFlag = false;
                    Fun.SaveFlag = 1;
                }
                else if (mbSaveFlag == true)
                {
                    Fun.SaveFlag = 1;
                    mcriteria = "SELECT * FROM Audit13new INNER JOIN scheduleInew13 ON Audit13new.auditid = scheduleInew13.auditid where Audit13new." + Criteria;
                    // Convert.ToInt64 throws if the auditid box is empty or not numeric. The catch
                    // at the end then reports the error and no table is updated.
                    Fun.Insert_Data(this, "Audit13new", "auditid", Convert.ToInt64(auditid.Text), "Edit","");
                    Fun.Insert_Data(this, "scheduleInew13", "auditid", Convert.ToInt64(auditid.Text), "Edit","");
                     

                    // The old lines of both sections are deleted before SaveGrid inserts them
                    // again. Without this, each save would add a second set of lines with IDs
                    // starting again at 1.
                    string Query1 = "Delete from AuditDetails13new where auditid =  " + Convert.ToInt64(auditid.Text) + " and Section='C_7'";
                    Con.Open();
                    System.Data.SqlClient.SqlCommand myCommand2 = new System.Data.SqlClient.SqlCommand(Query1, Con);
                    myCommand2.ExecuteNonQuery();
                    Con.Close();
                    Query1 = "";

                    Query1 = "Delete from AuditDetails13new where auditid =  " + Convert.ToInt64(auditid.Text) + " and Section='C_9_A'";
                    Con.Open();
                    System.Data.SqlClient.SqlCommand myCommand3= new System.Data.SqlClient.SqlCommand(Query1, Con);
                    myCommand3.ExecuteNonQuery();
                    Con.Close();

                    SaveGrid();
                    mbSaveFlag = false;
                }

                // Runs after both the add and the edit path, and also when neither flag is set, so
                // the linking always uses the current auditid box.
                Audit13 Audit13New = new Audit13();
                Audit13New.Part1Linking(Convert.ToInt64(auditid.Text));

                if (mbShowNavi == true)
                {
                }
                setCaptionBar();

                // The success message and the locking of fraMain depend on SaveFlag, which both
                // save paths set to 1 and a detail line that could not be inserted sets back to 0.
                if (Fun.SaveFlag == 1)
                {
                    fraMain.Enabled = false;
                    iSave = string.Empty;
                    System.Windows.Forms.MessageBox.Show("Record saved successfully.", "RenbeVan's MVAT Audit", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                Cursor.Current = Cursors.Default;

            
            }
            catch (Exception excep)
            {
                Fun.RaiseError(excep, "saverecord", "frmSch1New13.cs");
            }
        }
        /// <summary>
        /// Inserts each row of rsBtn0 as a C_7 line and each row of rsBtn1 as a C_9_A line of
        /// AuditDetails13new, all under the current auditid. IDs are numbered from 1 within each
        /// section, so three C_7 rows and two C_9_A rows get IDs 1, 2, 3 and 1, 2. If a row fails,
        /// the error is reported, SaveFlag is set to 0 and the loop goes on with the next row.
        /// </summary>
        public void SaveGrid()
        {
            try
            {
                // Closes a connection that is still open from an earlier step, because Open on an
                // open connection throws InvalidOperationException.
                if (Con.State == ConnectionState.Open)
                    Con.Close();
                Con.Open();
                if (rsBtn0.Rows.Count > 0)
                {
                    for (int i = 0; i < rsBtn0.Rows.Count; i++)
                    {
                        try
                        {                             
                            string sqlnew5 = "";
                            sqlnew5 = "INSERT INTO AuditDetails13new(ID,AuditID,section,description,Rate,Taxable,Tax,SetOff,Taxable1,qty,Tax1,SetOff1,Diff,Gross)";
                            sqlnew5 = sqlnew5 + " VALUES (@ID,@AuditID,'C_7',@description,@Rate,@Taxable,@Tax,";
                            sqlnew5 = sqlnew5 + " @SetOff,@Taxable1,@qty,@Tax1,@SetOff1,";
                            sqlnew5 = sqlnew5 + "@Diff ,@Gross)";

                            Cmd = new System.Data.SqlClient.SqlCommand(sqlnew5, Con);
                            // The ID is the row's position plus one, so it restarts for each
                            // section and each save.
                            Cmd.Parameters.AddWithValue("@ID", i + 1);
                            // The auditid is passed as the text from the form box.
                            Cmd.Parameters.AddWithValue("@AuditID", auditid.Text);
                            Cmd.Parameters.AddWithValue("@description", rsBtn0.Rows[i]["description"].ToString());
                            Cmd.Parameters.AddWithValue("@Rate", rsBtn0.Rows[i]["Rate"]);
                            Cmd.Parameters.AddWithValue("@Taxable", rsBtn0.Rows[i]["Taxable"]);
                            Cmd.Parameters.AddWithValue("@Tax", rsBtn0.Rows[i]["Tax"]);
                            Cmd.Parameters.AddWithValue("@SetOff", rsBtn0.Rows[i]["SetOff"]);
                            Cmd.Parameters.AddWithValue("@Taxable1", rsBtn0.Rows[i]["Taxable1"]);
                            Cmd.Parameters.AddWithValue("@qty", rsBtn0.Rows[i]["qty"]);
                            Cmd.Parameters.AddWithValue("@Tax1", rsBtn0.Rows[i]["Tax1"]);
                            Cmd.Parameters.AddWithValue("@SetOff1", rsBtn0.Rows[i]["SetOff1"]);
                            Cmd.Parameters.AddWithValue("@Diff", rsBtn0.Rows[i]["Diff"]);
                            Cmd.Parameters.AddWithValue("@Gross", rsBtn0.Rows[i]["Gross"]);
                            Cmd.ExecuteNonQuery();
                           
                        }
                        catch (Exception excep)
                        {
                            Fun.RaiseError(excep, "savegrid", "frmSch1New13.cs");
                            Fun.SaveFlag = 0;
                        }
                    }
                }
                if (rsBtn1.Rows.Count > 0)
                {
                    for (int i = 0; i < rsBtn1.Rows.Count; i++)
                    {
                        try
                        {                            
                            string sqlnew5 = "";
                            sqlnew5 = "INSERT INTO AuditDetails13new(ID,AuditID,section,description,Rate,Taxable,Tax,SetOff,Taxable1,qty,Tax1,SetOff1,Diff,Gross)";
                            sqlnew5 = sqlnew5 + " VALUES (@ID,@AuditID,'C_9_A',@description,@Rate,@Taxable,@Tax,";
                            sqlnew5 = sqlnew5 + " @SetOff,@Taxable1,@qty,@Tax1,@SetOff1,@Diff,";
                            sqlnew5 = sqlnew5 + "@Gross)";

                            Cmd = new System.Data.SqlClient.SqlCommand(sqlnew5, Con);
                            Cmd.Parameters.AddWithValue("@ID", i + 1);
                            Cmd.Parameters.AddWithValue("@AuditID", auditid.Text);
                            Cmd.Parameters.AddWithValue("@description", rsBtn1.Rows[i]["description"]);
                            Cmd.Parameters.AddWithValue("@Rate", rsBtn1.Rows[i]["Rate"]);
                            Cmd.Parameters.AddWithValue("@Taxable", rsBtn1.Rows[i]["Taxable"]);
                            Cmd.Parameters.AddWithValue("@Tax", rsBtn1.Rows[i]["Tax"]);
                            Cmd.Parameters.AddWithValue("@SetOff", rsBtn1.Rows[i]["SetOff"]);
                            Cmd.Parameters.AddWithValue("@Taxable1", rsBtn1.Rows[i]["Taxable1"]);
                            Cmd.Parameters.AddWithValue("@qty", rsBtn1.Rows[i]["qty"]);
                            Cmd.Parameters.AddWithValue("@Tax1", rsBtn1.Rows[i]["Tax1"]);
                            Cmd.Parameters.AddWithValue("@SetOff1", rsBtn1.Rows[i]["SetOff1"]);
                            Cmd.Parameters.AddWithValue("@Diff", rsBtn1.Rows[i]["Diff"]);
                            Cmd.Parameters.AddWithValue("@Gross", rsBtn1.Rows[i]["Gross"]);
                            Cmd.ExecuteNonQuery();
                           
                        }
                        catch (Exception excep)
                        {
                            Fun.RaiseError(excep, "savegrid", "frmSch1New13.cs");
                            Fun.SaveFlag = 0;
                        }
                    }
                }


                Con.Close();
            }
            catch (Exception excep)
            {
                Fun.RaiseError(excep, "savegrid", "frmSch1New13.cs");
            }
        }
        #endregion
        
        #region "BrowseRecord"
        /// <summary>
        /// Opens the companion part-one form as an MDI child, starts browsing there and closes this
        /// form. m_Cancel is reset afterwards.
        /// </summary>
        public void BrowseRecord()
        {

            MDIMain mdi;
            mdi = (MDIMain)MdiParent;
            Part1new13.MdiParent = MdiParent;
            Part1new13.Show();
            Part1new13.BrowseRecord();
            Close();
            m_Cancel = false;


        }
       
        #endregion

        #region "DeleteRecord"
        /// <summary>
        /// Unless AutoProp.Status is "Block", asks for confirmation and then deletes every row with
        /// this auditid from the part, schedule, detail, place, bank and annexure tables, and then
        /// from Audit13new. Answering No, or any exception, sets DeleteFlag to 1. Convert.ToInt64
        /// throws if the auditid box is empty, and that case also goes to the catch.
        /// </summary>
        public void DeleteRecord()
        {
            String strname = "";
            strname = AutoProp.Status;
            if (strname == "Block")
            {
                MessageBox.Show(AutoProp.messageforblock, "RenbeVan MVat Computation", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            try
            {

                String strMsg;
                strMsg = "Are you sure you want to delete this record?";
                if (MessageBox.Show(strMsg, "Confirmation", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    Fun.Delete("part1new13", "auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("part2new13", "auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("scheduleInew13", "auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("scheduleIInew13", "auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("scheduleIIInew13", "auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("scheduleIVnew13", "auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("scheduleVInew13", "auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("AuditDetails13new", "auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("AdditionalPlaces13new", "auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("AuditBank13new", "auditid", Convert.ToInt64(auditid.Text));                    
                    Fun.Delete("OtherPlaces13new", "auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("AnnexurePaymentnew13", "Auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("AnnexureRAOnew13", "Auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("AnnexureTDSnew13", "Auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("AnnexureDnew13", "Auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("AnnESection1new13", "Auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("AnnESection2new13", "Auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("AnnESection3new13", "Auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("AnnESection4new13", "Auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("AnnESection5new13", "Auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("AnnESection6new13", "Auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("AnnESection7new13", "Auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("AnnexureFnew13", "Auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("AnnexureGnew13", "Auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("AnnexureHnew13", "Auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("AnnexureInew13", "Auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("annJDetailsnew13", "Auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("annjsection1new13", "Auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("annjsection2new13", "Auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("annjsection5new13", "Auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("annjsection6new13", "Auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("AnnexureKnew13", "Auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("AnnexureSubmnew13", "Auditid", Convert.ToInt64(auditid.Text));
                    // The header row is deleted after every other table keyed by the same auditid.
                    Fun.Delete("Audit13new", "auditid", Convert.ToInt64(auditid.Text));
                    Fun.Clear(this);
                    Fun.DeleteFlag = 0;
                    MDIMain mdi;
                    mdi = (MDIMain)MdiParent;
                    mdi.TBText = "Record deleted successfully.";
                    MDIMain.flgpart1new13 = "";
                    // Clearing the selected id makes the next load of this form take the branch
                    // with no record and the plain caption.
                    frmPart1New13.Audit13newid = 0;
                }
                else
                {
                    Fun.DeleteFlag = 1;
                    return;
                }
            }
            catch (Exception excep)
            {
                Fun.DeleteFlag = 1;
                Fun.RaiseError(excep, "deleterecord", "frmSch1New13.cs");
            }
        }

        #endregion

        #region "EditRecord"
        /// <summary>
        /// Switches to edit mode. It unlocks fraMain and sets mbSaveFlag, so SaveRecord takes the
        /// update path and CancelRecord reloads from the database. Because mbSaveFlag has just been
        /// set to true, bdeleteOld is always set to true here.
        /// </summary>
        public void EditRecord()
        {
            fraMain.Enabled = true;
            mbAddFlag = false;
            mbSaveFlag = true;
            if (mbShowNavi == true)
            {
            }
            if (mbSaveFlag == true)
            {
                bdeleteOld = true;
            }
            else
            {
                bdeleteOld = false;
            }
        }
        #endregion

        #region "DisplayRecord"
        /// <summary>
        /// Required by Itest. It does nothing on this form.
        /// </summary>
        public void DisplayRecord()
        {
        }
        #endregion

        #endregion

    }
}
