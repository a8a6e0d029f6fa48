/*
 * Partial form class for one audit record, which is stored as a joined row of Audit13new and
 * part1new13. The user can find, browse, display, add, edit, cancel and save that record. The
 * display paths (Display, DisplayRecord) fill recMaster from the join, pass the form to
 * Fun.Display_Data to populate the controls, and turn three stored codes into combo text. They
 * then send the challan types to the MDI parent and show cmdSummarySheet only when the record has
 * importrem=1. AddRecord and EditRecord set mbAddFlag or mbSaveFlag, and that choice decides
 * whether SaveRecord inserts or updates before it runs the LoadAuditDetail loaders in a fixed
 * order. All methods share one SqlConnection, Con, which they open only when it is closed and do
 * not always close afterwards.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using AuditNew.Interfaces;



namespace AuditNew
{
#pragma warning disable 108

    /// <summary>
    /// Summary description for frmPart1New.
    /// </summary>
    public partial class frmPart1New : System.Windows.Forms.Form, Itest
    {
        #region global variables2

        /// <summary>
        /// Replaced by Display, DisplayRecord and SaveRecord with the result of the
        /// Audit13new/part1new13 join; the code mapping and challan-type reads all take row 0.
        /// </summary>
        public System.Data.DataTable recMaster = new System.Data.DataTable();
        /// <summary>
        /// Passed to Fun.Display_Data as the mode. EditRecord sets it to "Edit" and DisplayRecord
        /// empties it.
        /// </summary>
        private string iSave = string.Empty;
        private DataSet ds = new System.Data.DataSet();
        /// <summary>
        /// Fills and clears the form's controls and inserts its data. Its AddFlag, SaveFlag,
        /// FindFlag and BrowseFlag are set by the record methods below to report where the form is
        /// in its add, save, find or browse cycle.
        /// </summary>
        Function Fun = new Function();
        /// <summary>
        /// Shared by every query in this class. Readers need it open, so each caller checks State
        /// first. SqlDataAdapter.Fill opens a closed connection itself and closes it again
        /// afterwards.
        /// </summary>
        private SqlConnection Con = new System.Data.SqlClient.SqlConnection(frmSplash.dsn1);

        #endregion

        #region global variables3

        public DataSet ds_save = new System.Data.DataSet();

        /// <summary>
        /// Stays 0 unless the user agrees, during a revised save, to replace Annexures A and B.
        /// SaveRecord then sets it to 6 and, after UpdateAnnexure, reloads A, B and RAO only when
        /// it is 6.
        /// </summary>
        public int replaceAB = 0;

        #endregion

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public frmPart1New()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        #region Events

        /// <summary>
        /// Pins the form to the top-left corner and stretches it and label1 to the width of the
        /// primary screen's working area. m_IsLoaded stays false while the combo and the record are
        /// loaded.
        /// </summary>
        private void frmPart1New_Load(object sender, System.EventArgs e)
        {
            this.Top = 0;
            this.Left = 0;
            this.Width = Screen.PrimaryScreen.WorkingArea.Width;
            this.label1.Width = this.Width;
            m_IsLoaded = false;

            // The cast requires the form to be an MDI child of an MDIMain, which is told that this
            // form is the active part.
            MDIMain obj = (MDIMain)this.MdiParent;
            obj.SetMenuItem("Part1");

            // Called once per load; the method only appends, so a second call would duplicate
            // every entry.
            Juridiction_FillCombo();

            // An Audit13newid of 0 means no record is selected. Any other id becomes a criterion
            // such as "auditid=12 ", which Display appends after "Audit13new.".
            if (Audit13newid == 0)
                StrName = "";
            else
                Display("auditid=" + Audit13newid + " ");

            m_IsLoaded = true;

            // Checked only after m_IsLoaded is true, so the form counts as loaded when this box
            // changes.
            part1_1a.Checked = true;
        }
        /// <summary>
        /// Searches an audit record.
        /// </summary>
        /// 
        public void FindRecord()
        {
            try
            {
                frmFind frm = new frmFind(this);
                string strFindSQL = "SELECT Audit13new.AuditID, Audit13new.Name, Audit13new.tinvat,";
                strFindSQL += " YearMaster.YearFrom,YearMaster.YearTo, Audit13new.CAName as [Name of CA]";
                strFindSQL += " FROM dbo.Audit13new INNER JOIN";
                strFindSQL += " dbo.YearMaster ON dbo.Audit13new.YearID = dbo.YearMaster.YearID";

                frm.FillDataGrid(strFindSQL);
                frm.MdiParent = this.MdiParent;
                frm.Show();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        public void PrintRecord()
        {
        }

        public void RefreshRecord()
        {
        }

        /// <summary>
        ///Closes the form.
        /// </summary>
        public void CloseForm()
        {
            // Resets the browse and find flags on Fun before the form closes.
            Fun.BrowseFlag = 0;
            Fun.FindFlag = 0;
            Close();
        }

        /// <summary>
        /// Displays the record.
        /// </summary>
        /// 
        /// 
        public void Display(string strCriteria)
        {
            MDIMain.flgpart1new = "Display";
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            str = "SELECT * FROM Audit13new INNER JOIN part1new13 ON Audit13new.auditid = part1new13.auditid where Audit13new." + strCriteria;
            Da = new SqlDataAdapter(str, Con);
            Ds = new DataSet();
            Da.Fill(Ds, "recMaster");
            recMaster = Ds.Tables["recMaster"];
            mbShowNavi = false;
            if (recMaster.Rows.Count == 0)
            {
                MessageBox.Show("No match found for the specified find string.", "Find", MessageBoxButtons.OK, MessageBoxIcon.Information);
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                return;
            }
            else if (recMaster.Rows.Count == 1)
            {
                Fun.Clear(this);
                FillCAName(recMaster);
                // The fill query is keyed on Audit13newid, not on strCriteria. When the form's
                // Load handler calls Display, the criterion was built from that same id, so both
                // queries select the same audit.
                str = "SELECT * FROM  Audit13new INNER JOIN part1new13 ON Audit13new.auditid = part1new13.auditid where Audit13new.AuditID = " + Convert.ToInt32(Audit13newid) + "";
                Fun.Display_Data(this, "Audit13new", "", 0, iSave, str);

            }
            else if (recMaster.Rows.Count > 1)
            {
                Fun.Clear(this);
                str = "SELECT * FROM  Audit13new INNER JOIN part1new13 ON Audit13new.auditid = part1new13.auditid where Audit13new.AuditID = " + Convert.ToInt32(Audit13newid) + "";
                Fun.Display_Data(this, "Audit13new", "", 0, iSave, str);

                mbShowNavi = true;
            }
            // The id is read back from the auditid box that Display_Data filled. An empty box
            // resets the id and CustTinvat to 0/"0".
            setCaptionBar();
            if (auditid.Text == "")
            {
                Audit13newid = 0;
                Audit13new.CustTinvat = "0";
            }
            else
            {
                Audit13newid = Convert.ToInt32(auditid.Text);
                Audit13new.CustTinvat = auditid.Text;
            }
            // The stored value "1" shows "Available", and any other non-empty value, including
            // "0", shows "All". A SQL NULL turns into "" through ToString and leaves the text as
            // Display_Data set it. Example: a stored "2" shows "All".
            if (recMaster.Rows[0]["part1_2a_5_ai"].ToString() == "1")
            {
                part1_2a_5_ai.Text = "Available";
            }
            else if (recMaster.Rows[0]["part1_2a_5_ai"].ToString() == "0" || recMaster.Rows[0]["part1_2a_5_ai"].ToString().Length > 0)
            {
                part1_2a_5_ai.Text = "All";
            }

            // Same rule as above, except that the fallback text is "Not Applicable". Example: a
            // stored "0" shows "Not Applicable" and a stored "1" shows "Available".
            if (recMaster.Rows[0]["part1_2a_5_aii"].ToString() == "1")
            {
                part1_2a_5_aii.Text = "Available";
            }
            else if (recMaster.Rows[0]["part1_2a_5_aii"].ToString() == "0" || recMaster.Rows[0]["part1_2a_5_aii"].ToString().Length > 0)
            {
                part1_2a_5_aii.Text = "Not Applicable";
            }
            if (recMaster.Rows[0]["part1_2a_5_b"].ToString() == "1")
            {
                part1_2a_5_b.Text = "Available";
            }
            else if (recMaster.Rows[0]["part1_2a_5_b"].ToString() == "0" || recMaster.Rows[0]["part1_2a_5_b"].ToString().Length > 0)
            {
                part1_2a_5_b.Text = "Not Applicable";
            }
            if (recMaster.Rows[0]["Mixchallantype"] == null)
            {
                recMaster.Rows[0]["Mixchallantype"] = "";
            }
            // DBNull.Value.ToString() returns an empty string, so a NULL challan type reaches the
            // static fields and the MDI parent as "".
            Audit13new.AuditChallantype = recMaster.Rows[0]["challantype"].ToString();
            Audit13new.AuditMixChallantype = recMaster.Rows[0]["Mixchallantype"].ToString();
            MDIMain obj = (MDIMain)this.MdiParent;
            // The MDI parent receives both challan types and the audit id, then has its
            // browse-state toolbar buttons set.
            obj.setPartIIIOpnew(recMaster.Rows[0]["challantype"].ToString(), recMaster.Rows[0]["Mixchallantype"].ToString(), Audit13newid);
            obj.buttonOnBrowse(false, true, true, true);
            // Shows the summary-sheet button only when the record has imported remarks
            // (importrem=1). ExecuteReader needs Con open, so it is opened here when closed.
            str = "select importrem from Audit13new where auditid=" + Fun.setValue(Convert.ToString(Audit13newid)) + " and importrem=1";
            if (Con.State == System.Data.ConnectionState.Closed)
                Con.Open();
            Cmd = new SqlCommand(str, Con);
            Dr = Cmd.ExecuteReader();
            if (Dr.Read())
                cmdSummarySheet.Visible = true;
            else
                cmdSummarySheet.Visible = false;
            // The reader is closed so that Con can run the next command; without MARS a connection
            // allows only one open reader. Con itself is left open.
            Dr.Close();

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Loads the audit detail in display mode (first flag false, second true) for the current
        /// challan type, and only when isAudit is false.
        /// </summary>
        private void LocalDisplayData()
        {
            LoadAuditDetail ld = new LoadAuditDetail();

            if (!isAudit)
            {
                ld.LoadAuditDetail1(false, true,challantype.Text);
            }
        }

        #endregion

        #region SubRoutines

        /// <summary>
        /// Appends the fixed jurisdiction entries, each a two-digit code, a hyphen and a place
        /// name, in ascending code order. The code numbers are not contiguous.
        /// </summary>
        private void Juridiction_FillCombo()
        {
            juridiction.Items.Add("01-Mazgaon");
            juridiction.Items.Add("05-Thane");
            juridiction.Items.Add("06-Kalyan");
            juridiction.Items.Add("07-Palgar");
            juridiction.Items.Add("08-Nalasopara");
            juridiction.Items.Add("09-Pune");
            juridiction.Items.Add("10-Solapur");
            juridiction.Items.Add("11-Barshi");
            juridiction.Items.Add("12-Nashik");
            juridiction.Items.Add("13-Malegaon");
            juridiction.Items.Add("14-Dhule");
            juridiction.Items.Add("15-Jalgaon");
            juridiction.Items.Add("16-Ahmednagar");
            juridiction.Items.Add("17-Kolhapur");
            juridiction.Items.Add("18-Satara");            
            juridiction.Items.Add("19-Sangli");
            juridiction.Items.Add("20-Ratnagiri");

            juridiction.Items.Add("21-Oras");
            juridiction.Items.Add("22-Nagpur");
            juridiction.Items.Add("23-Akola");
            juridiction.Items.Add("24-Amravati");
            juridiction.Items.Add("25-Vardha");
            juridiction.Items.Add("26-Yeotmal");
            juridiction.Items.Add("27-Chandrapur");
            juridiction.Items.Add("28-Gondia");
            juridiction.Items.Add("29-Khamgaon");
            juridiction.Items.Add("30-Gadchiroli");
            juridiction.Items.Add("31-Aurangabad");
            juridiction.Items.Add("32-Beed");
            juridiction.Items.Add("33-Parbhani");
            juridiction.Items.Add("34-Latur");
            juridiction.Items.Add("35-Nanded");
            juridiction.Items.Add("36-Osmanabad");
            juridiction.Items.Add("37-Jalna");
            juridiction.Items.Add("38-Bhandara");
            juridiction.Items.Add("39-Hingoli");
            juridiction.Items.Add("40-Nandurbar");
            juridiction.Items.Add("41-Raigad");
            juridiction.Items.Add("42-Washim");
            juridiction.Items.Add("44-Bhayendar");
        }

        /// <summary>
        /// Adds an audit record.
        /// </summary>
        public void AddRecord()
        {
            string status = AutoProp.Status;
            if (status == "Block")
            {
                MessageBox.Show(AutoProp.messageforblock, "RenbeVan MVat Computation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                mbAddFlag = true;
                mbSaveFlag = false;
                Fun.AddFlag = 1;
                Fun.Clear(this);
                Audit13newid = 0;
                // ShowDialog blocks, so everything below runs only after the selector has closed.
                frmSelectAudit13new10 fSelectAudit = new frmSelectAudit13new10(this);
                fSelectAudit.ShowDialog();
                if (m_Cancel)
                {
                    CancelRecord();
                    // CancelRecord resets AddFlag 1 to 0 when the user confirms. This line then
                    // marks the add as abandoned with 2.
                    Fun.AddFlag = 2;
                }
                else
                {
                    MDIMain.flgpart1new = "Add";
                    fraMain.Enabled = true;

                    // Con is opened before FillCANameWhenAdd runs.
                    if (Con.State != System.Data.ConnectionState.Open)
                        Con.Open();
                    FillCANameWhenAdd();

                    // auditid is only non-empty when the selector filled it. In that case the
                    // summary-sheet button follows that audit's importrem flag.
                    if (auditid.Text != "")
                    {
                        str = "select importrem from Audit13new where auditid=" + Fun.setValue(auditid.Text) + " and importrem=1";
                        if (Con.State == System.Data.ConnectionState.Closed)
                            Con.Open();
                        Cmd = new System.Data.SqlClient.SqlCommand(str, Con);
                        Dr = Cmd.ExecuteReader();
                        if (Dr.Read())
                            cmdSummarySheet.Visible = true;
                        else
                            cmdSummarySheet.Visible = false;
                        Dr.Close();
                    }
                    // Without a customer code the add cannot go on: AddFlag becomes 2 and the
                    // frame is disabled again. With a code, CustomerId stays "0" unless a Customer
                    // row matches both the code and the year.
                    if (customercode.Text != "")
                    {
                        str = "select CustomerID from  Customer where CustomerCode = @CustomerCode and YearID = @YearID ";
                        if (Con.State == System.Data.ConnectionState.Closed)
                            Con.Open();
                        Cmd = new System.Data.SqlClient.SqlCommand(str, Con);
                        Cmd.Parameters.AddWithValue("@CustomerCode", customercode.Text);
                        Cmd.Parameters.AddWithValue("@YearID", yearid.Text);
                        CustomerId = "0";
                        Dr = Cmd.ExecuteReader();
                        if (Dr.Read()) CustomerId = Dr.GetValue(0).ToString();
                        Dr.Close();
                        // Con is closed after the lookup, so later callers reopen it through their
                        // State checks.
                        Con.Close();
                    }
                    else
                    {
                        Fun.AddFlag = 2;
                        fraMain.Enabled = false;
                    }
                }

            }
        }

        /// <summary>
        /// Edits an audit record.
        /// </summary>
        public void EditRecord()
        {
            // Enables the frame and sets mbSaveFlag without mbAddFlag, so SaveRecord takes its
            // update branch. The importrem check here uses an adapter fill, which works whether or
            // not Con is open.
            MDIMain.flgpart1new = "Edit";
            System.Data.DataTable rsImportRem = new System.Data.DataTable();
            fraMain.Enabled = true;
            iSave = "Edit";
            mbAddFlag = false;
            mbSaveFlag = true;
            Fun.SaveFlag = 0;
            str = "select importrem from Audit13new where auditid=" + Convert.ToInt64(Audit13newid) + " and importrem=1";
            DataSet ds = new DataSet();
            Da = new SqlDataAdapter(str, Con);
            Da.Fill(ds, "rsImportRem");
            rsImportRem = ds.Tables["rsImportRem"];
            if (rsImportRem.Rows.Count > 0)
                cmdSummarySheet.Visible = true;
            else
                cmdSummarySheet.Visible = false;

            //change menu bar
            MDIMain frm = new MDIMain();
            frm.ButtonOnAddEdit();
        }

        /// <summary>
        /// Loads the audit whose id frmBrowse.str_id holds into the form, as Display does, but for
        /// a single id. Convert.ToInt32 turns a null string into 0 and throws on text that is not a
        /// number. An id of 0 resets Audit13newid and CustTinvat.
        /// </summary>
        public void DisplayRecord()
        {
            MDIMain.flgpart1new = "Display";
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            iSave = string.Empty;
            this.BringToFront();

            str = "select * from Audit13new INNER JOIN part1new13 ON Audit13new.auditid = part1new13.auditid  where  Audit13new.auditid =" + Convert.ToInt32(frmBrowse.str_id);
            Da = new SqlDataAdapter(str, Con);
            Ds = new DataSet();
            Da.Fill(Ds, "recMaster");
            recMaster = Ds.Tables["recMaster"];
            Fun.Display_Data(this, "Audit13new", "", System.Convert.ToInt32(frmBrowse.str_id), iSave, str);
            
            if (Convert.ToInt32(frmBrowse.str_id) == 0)
            {
                Audit13newid = 0;
                Audit13new.CustTinvat = "0";
            }
            else
            {
                // Any non-zero id is taken back from the auditid box that Display_Data filled, as
                // an Int64.
                Audit13newid = Convert.ToInt64(auditid.Text);
                Audit13new.CustTinvat = auditid.Text;
            }
            // The MDI update, the CA name, the code mapping and LocalDisplayData run only when the
            // join returned a row. The mapping follows the same rules as in Display.
            if (recMaster.Rows.Count > 0)
            {
                MDIMain obj = (MDIMain)this.MdiParent;

                obj.setPartIIIOpnew(recMaster.Rows[0]["challantype"].ToString(), recMaster.Rows[0]["Mixchallantype"].ToString(), Audit13newid);
                FillCAName(recMaster);
                if (recMaster.Rows[0]["part1_2a_5_ai"].ToString() == "1")
                {
                    part1_2a_5_ai.Text = "Available";
                }
                else if (recMaster.Rows[0]["part1_2a_5_ai"].ToString() == "0" || recMaster.Rows[0]["part1_2a_5_ai"].ToString().Length > 0)
                {
                    part1_2a_5_ai.Text = "All";
                }

                if (recMaster.Rows[0]["part1_2a_5_aii"].ToString() == "1")
                {
                    part1_2a_5_aii.Text = "Available";
                }
                else if (recMaster.Rows[0]["part1_2a_5_aii"].ToString() == "0" || recMaster.Rows[0]["part1_2a_5_aii"].ToString().Length > 0)
                {
                    part1_2a_5_aii.Text = "Not Applicable";
                }
                if (recMaster.Rows[0]["part1_2a_5_b"].ToString() == "1")
                {
                    part1_2a_5_b.Text = "Available";
                }
                else if (recMaster.Rows[0]["part1_2a_5_b"].ToString() == "0" || recMaster.Rows[0]["part1_2a_5_b"].ToString().Length > 0)
                {
                    part1_2a_5_b.Text = "Not Applicable";
                }
                if (recMaster.Rows[0]["Mixchallantype"] == null)
                {
                    recMaster.Rows[0]["Mixchallantype"] = "";
                }
                LocalDisplayData();
            }
            // The customer lookup runs even when no row was found. CustomerId then stays "0"
            // unless a Customer row matches the current box values.
            if (Con.State == System.Data.ConnectionState.Closed)
                Con.Open();
            str = "select CustomerID from Customer where CustomerCode =@CustomerCode and YearID =@YearID";
            Cmd = new System.Data.SqlClient.SqlCommand(str, Con);
            Cmd.Parameters.AddWithValue("@CustomerCode", customercode.Text);
            Cmd.Parameters.AddWithValue("@YearID", yearid.Text);
            CustomerId = "0";
            Dr = Cmd.ExecuteReader();
            if (Dr.Read()) CustomerId = Dr.GetValue(0).ToString();
            Dr.Close();

            setCaptionBar();
            mbAddFlag = false;
            mbSaveFlag = true;
            // Runs on the same open Con after the previous reader was closed; one reader at a time
            // is open.
            str = "select importrem from Audit13new where auditid=" + Fun.setValue(Convert.ToString(Audit13newid)) + " and importrem=1";
            Cmd = new System.Data.SqlClient.SqlCommand(str, Con);
            Dr = Cmd.ExecuteReader();
            if (Dr.Read())
                cmdSummarySheet.Visible = true;
            else
                cmdSummarySheet.Visible = false;
            Dr.Close();

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Cancels the changes made to the record.
        /// </summary>
        public void CancelRecord()
        {

            MDIMain obj = (MDIMain)this.MdiParent;
            if (fromExcelFile)
            {
                if (mbAddFlag == true)
                {
                    Fun.Clear(this);
                    MDIMain.flgpart1new = "";
                }
                else if (mbSaveFlag == true)
                {

                    DisplayForRevised("AuditID = " + Convert.ToInt32(Audit13newid) + "");
                    MDIMain.flgpart1new = "Display";
                }

                setCaptionBar();
                mbAddFlag = false;
                mbSaveFlag = false;
                fraMain.Enabled = false;
                obj.buttonOnSaveCancel(false, true, true, true);
                fromExcelFile = false;

            }
            else
            {
                if (MessageBox.Show("Canceling this record will delete manual remarks entered (if any),yet if you wish to cancel click Yes,else No?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Fun.SaveFlag = 0;
                    // Example trace: after AddRecord, AddFlag is 1, so it becomes 0 and FindFlag
                    // is left alone until the add branch below sets it to 0. After an edit,
                    // AddFlag is not 1, so FindFlag becomes 1.
                    if (Fun.AddFlag != 1)
                        Fun.FindFlag = 1;
                    else
                        Fun.AddFlag = 0;
                    if (mbAddFlag == true)
                    {
                        Fun.Clear(this);
                        Fun.FindFlag = 0;
                    }
                    else if (mbSaveFlag == true)
                    {
                        DisplayForRevised("AuditID = " + System.Convert.ToInt32(Audit13newid) + "");
                    }

                    setCaptionBar();
                    mbAddFlag = false;
                    mbSaveFlag = false;
                    fraMain.Enabled = false;
                    obj.buttonOnSaveCancel(false, true, true, true);
                }
                else
                {
                    setCaptionBar();
                    Fun.FindFlag = 2;
                }
            }
        }

        /// <summary>
        /// Saves the record.
        /// </summary>
        public void SaveRecord()
        {
            if (CheckBlankData() == true)
            {
                string status = AutoProp.Status;
                if (status == "Block")
                {
                    MessageBox.Show(AutoProp.messageforblock, "RenbeVan MVat Computation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    LoadAuditDetail ld = new LoadAuditDetail();
                    // Boxes that hold text overwrite the matching static value; an empty box
                    // sets it to zero. LoadAnnSubm below reads them, so they are set first.
                    if (part1_6_i_v.Text != "")
                        LoadAuditDetail.part1_6_i_v = Convert.ToInt64(part1_6_i_v.Text);
                    else LoadAuditDetail.part1_6_i_v = 0;
                    if (part1_6_ii_v.Text != "")
                        LoadAuditDetail.part1_6_ii_v = Convert.ToInt64(part1_6_ii_v.Text);
                    else LoadAuditDetail.part1_6_ii_v = 0;
                    if (part1_6_iii_v.Text != "")
                        LoadAuditDetail.part1_6_iii_v = Convert.ToInt64(part1_6_iii_v.Text);
                    else LoadAuditDetail.part1_6_iii_v = 0;
                    if (part1_6_iv_v.Text != "")
                        LoadAuditDetail.part1_6_iv_v = Convert.ToInt64(part1_6_iv_v.Text);
                    else LoadAuditDetail.part1_6_iv_v = 0;
                    if (part1_6_v_v.Text != "")
                        LoadAuditDetail.part1_6_v_v = Convert.ToInt64(part1_6_v_v.Text);
                    else LoadAuditDetail.part1_6_v_v = 0;
                    if (part1_6_vi_v.Text != "")
                        LoadAuditDetail.part1_6_vi_v = Convert.ToInt64(part1_6_vi_v.Text);
                    else LoadAuditDetail.part1_6_vi_v = 0;
                    if (part1_6_vii_v.Text != "")
                        LoadAuditDetail.part1_6_vii_v = Convert.ToInt64(part1_6_vii_v.Text);
                    else LoadAuditDetail.part1_6_vii_v = 0;
                    if (part1_6_viii_v.Text != "")
                        LoadAuditDetail.part1_6_viii_v = Convert.ToInt64(part1_6_viii_v.Text);
                    else LoadAuditDetail.part1_6_viii_v = 0;
                    if (part1_6_i_c.Text != "")
                        LoadAuditDetail.part1_6_i_c = Convert.ToInt64(part1_6_i_c.Text);
                    else LoadAuditDetail.part1_6_i_c = 0;
                    if (part1_6_ii_c.Text != "")
                        LoadAuditDetail.part1_6_ii_c = Convert.ToInt64(part1_6_ii_c.Text);
                    else LoadAuditDetail.part1_6_ii_c = 0;
                    if (part1_6_iii_c.Text != "")
                        LoadAuditDetail.part1_6_iii_c = Convert.ToInt64(part1_6_iii_c.Text);
                    else LoadAuditDetail.part1_6_iii_c = 0;
                    if (part1_6_iv_c.Text != "")
                        LoadAuditDetail.part1_6_iv_c = Convert.ToInt64(part1_6_iv_c.Text);
                    else LoadAuditDetail.part1_6_iv_c = 0;
                    if (part1_6_v_c.Text != "")
                        LoadAuditDetail.part1_6_v_c = Convert.ToInt64(part1_6_v_c.Text);
                    else LoadAuditDetail.part1_6_v_c = 0;
                    if (part1_6_vi_c.Text != "")
                        LoadAuditDetail.part1_6_vi_c = Convert.ToInt64(part1_6_vi_c.Text);
                    else LoadAuditDetail.part1_6_vi_c = 0;
                    if (part1_6_vii_c.Text != "")
                        LoadAuditDetail.part1_6_vii_c = Convert.ToInt64(part1_6_vii_c.Text);
                    else LoadAuditDetail.part1_6_vii_c = 0;
                    if (part1_6_viii_c.Text != "")
                        LoadAuditDetail.part1_6_viii_c = Convert.ToInt64(part1_6_viii_c.Text);
                    else LoadAuditDetail.part1_6_viii_c = 0;
                    // Add branch. Audit13new is inserted first, and Function.Scope_id is then
                    // written into the auditid box before part1new13 is inserted and the id is
                    // taken. The static key fields are set and recMaster is re-read, and only then
                    // do the loaders run. Between loader calls, the i-prefixed results are copied
                    // back onto the matching controls.
                    if (mbAddFlag == true)
                    {
                        #region Procedure 1
                        Fun.Insert_Data(this, "Audit13new", "", 0, "Add", "");
                        auditid.Text = Function.Scope_id.ToString();
                        Fun.Insert_Data(this, "part1new13", "", 0, "Add", "");
                        Audit13newid = Convert.ToInt64(auditid.Text);

                        LoadAuditDetail.iAuditId = Convert.ToInt64(auditid.Text);
                        LoadAuditDetail.iCustomerCode = Convert.ToInt64(customercode.Text);
                        LoadAuditDetail.iYearId = Convert.ToInt64(yearid.Text);

                        LoadAuditDetail.tincst = tincst.Text;

                        str = "SELECT * FROM Audit13new INNER JOIN part1new13 ON Audit13new.auditid = part1new13.auditid where Audit13new.auditid = " + Convert.ToInt64(auditid.Text) + "";

                        Ds = new DataSet();
                        Da = new SqlDataAdapter(str, Con);
                        Da.Fill(Ds, "recMaster");
                        recMaster = Ds.Tables["recMaster"];

                        commonPart2("");

                        ld.LoadAuditDetail1(true, false,challantype.Text);

                        // A null result becomes "0" here. The edit branch copies these two values
                        // without that default.
                        part1_tb2_iv_r.Text = (ipart1_tb2_iv_r == null ? "0" : ipart1_tb2_iv_r);
                        part1_tb2_iv_a.Text = (ipart1_tb2_iv_a == null ? "0" : ipart1_tb2_iv_a);
                        ld.LoadAnnexureAB(true, false, challantype.Text);
                        part1_annA.Checked = ipart1_annA;
                        part1_annB.Checked = ipart1_annB;
                        ld.LoadAnnRAO(true, false);
                        ld.LoadAnnTDS(true, false);
                        part1_annC.Checked = ipart1_annC;
                        ld.LoadAnnSubm(true, false);
                        ld.LoadAnnESection1(true, false);
                        ld.LoadAnnESection2(true, false);
                        ld.LoadAnnESection3(true, false);
                        ld.LoadAnnESection4(true, false);
                        ld.LoadAnnESection5(true, false);
                        ld.LoadAnnESection6(true, false);
                        part1_annE.Checked = ipart1_annE;
                        ld.LoadAnnexureF(true, false);
                        part1_annF.Checked = ipart1_annF;
                        ld.commonScheduleI("");
                        ld.commonScheduleII("");
                        ld.commonScheduleIII("");
                        ld.commonScheduleIV("");
                        ld.commonScheduleVI("");

                        mbAddFlag = false;
                        Fun.SaveFlag = 1;
                        #endregion
                    }
                    else if (mbSaveFlag == true)
                    {
                        // Edit branch. Both tables are updated by auditid, and the extra
                        // revised-update steps below run only when
                        // frmSelectAudit13new10.RevisedUpdate is true.
                        Fun.SaveFlag = 1;
                        #region Procedure 2
                        LoadAuditDetail.iAuditId = Convert.ToInt64(auditid.Text);
                        Fun.Insert_Data(this, "Audit13new", "auditid", Convert.ToInt64(auditid.Text), "Edit", "");
                        Fun.Insert_Data(this, "part1new13", "auditid", Convert.ToInt64(auditid.Text), "Edit", "");
                        Audit13newid = Convert.ToInt64(auditid.Text);
                        CustTinvat = tinvat.Text;

                        updateSubM();

                        LoadAuditDetail.iCustomerCode = Convert.ToInt64(customercode.Text);
                        LoadAuditDetail.iYearId = Convert.ToInt64(yearid.Text);

                        LoadAuditDetail.tincst = tincst.Text;

                        // While updating Revised records, delete and update Evidences and Additional Evidences
                        if (frmSelectAudit13new10.RevisedUpdate == true)
                        {
                            // Clearing importrem means later displays hide cmdSummarySheet,
                            // because they show it only for importrem=1.
                            str = "Update Audit13new  set importrem=0  where auditid=" + Convert.ToInt64(auditid.Text) + " and importrem=1";
                            if (Con.State == ConnectionState.Closed)
                                Con.Open();
                            System.Data.SqlClient.SqlCommand Cmd = new System.Data.SqlClient.SqlCommand(str, Con);
                            Cmd.ExecuteNonQuery();
                            Con.Close();
                            commonPart2("where auditid=" + Convert.ToInt64(auditid.Text));
                            
                            ld.LoadAuditDetail1(true, true, challantype.Text);
                            part1_tb2_iv_r.Text = ipart1_tb2_iv_r;
                            part1_tb2_iv_a.Text = ipart1_tb2_iv_a;
                            replaceAB = 0;
                            // Either answer still calls UpdateAnnexure. Only "Yes" sets replaceAB
                            // to 6, which reloads Annexures A, B and RAO afterwards.
                            if (MessageBox.Show("Are you want to replace Annexure A, Annexure A-RAO, Annexure B and Annexure B-RAO?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                replaceAB = 6;
                            };
                            UpdateAnnexure();

                            if (replaceAB == 6)
                            {
                                ld.LoadAnnexureAB(true, false, challantype.Text);
                                part1_annA.Checked = ipart1_annA;
                                part1_annB.Checked = ipart1_annB;
                                ld.LoadAnnRAO(true, false);
                            }
                            ld.LoadAnnTDS(true, false);
                            part1_annC.Checked = ipart1_annC;
                            ld.LoadAnnSubm(true, false);
                            ld.LoadAnnESection1(true, false);
                            ld.LoadAnnESection2(true, false);
                            ld.LoadAnnESection3(true, false);
                            ld.LoadAnnESection4(true, false);
                            ld.LoadAnnESection5(true, false);
                            ld.LoadAnnESection6(true, false);
                            part1_annE.Checked = ipart1_annE;
                            // This path calls LoadAnnexureF with its first flag false, while the
                            // add path passes true.
                            ld.LoadAnnexureF(false, false);
                            part1_annF.Checked = ipart1_annF;
                            // The revised path scopes each schedule to the current audit with a
                            // where clause. The add path passes an empty filter.
                            ld.commonScheduleI("where auditid=" + Convert.ToInt64(auditid.Text) + "");
                            ld.commonScheduleII("where auditid=" + Convert.ToInt64(auditid.Text) + "");
                            ld.commonScheduleIII("where auditid=" + Convert.ToInt64(auditid.Text) + "");
                            ld.commonScheduleIV("where auditid=" + Convert.ToInt64(auditid.Text) + "");
                            ld.commonScheduleVI("where auditid=" + Convert.ToInt64(auditid.Text) + "");
                        }
                        mbSaveFlag = false;
                        Fun.SaveFlag = 1;
                        #endregion
                    }

                    // Set again after either branch so that SaveAuditDetailNew sees the current
                    // tincst text.
                    LoadAuditDetail.tincst = tincst.Text;

                    ld.SaveAuditDetailNew(Audit13newid);

                    // Clears the revised flag and empties the shared annual and customer tables,
                    // including those held by frmSelectAudit13new10, so the next add or edit
                    // starts without old rows.
                    frmSelectAudit13new10.RevisedUpdate = false;
                    rsAnnualCombined.Rows.Clear();
                    frmSelectAudit13new10.Dt_rsCustomer.Rows.Clear();
                    rsAnnualCombinedReturn.Rows.Clear();
                    frmSelectAudit13new10.Dt_rsCustomerReturn.Rows.Clear();
                    setCaptionBar();
                    // Both branches set SaveFlag to 1. The parent is then updated, the frame is
                    // locked and the success message shown.
                    if (Fun.SaveFlag == 1)
                    {
                        MDIMain obj = (MDIMain)this.MdiParent;
                        obj.setPartIIIOpnew(challantype.Text, Mixchallantype.Text, Convert.ToInt64(auditid.Text));
                        MDIMain.flgpart1new = "Display";
                        fraMain.Enabled = false;
                        MessageBox.Show("Record saved successfully.", "RenbeVan's MVAT Audit", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        Program.MDI.buttonOnClick(false, true, true, true);
                    }


                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }

            }
            else
            {
                Fun.SaveFlag = 0;
            }

        }

        /// <summary>
        /// Browses the audit records.
        /// </summary>
        public void BrowseRecord()
        {
            try
            {
                Fun.BrowseFlag = 1;
                frmBrowse objBrws = new frmBrowse(this);
                objBrws.FillDataGrid("Select Audit13new.auditid,Audit13new.name,Audit13new.Challantype AS FType,Audit13new.tinvat,Audit13new.caname,YearMaster.YearFromTo,part1new13.trans_yes AS Finished,part1new13.transID AS Ack_No,CASE WHEN trans_yes =  1 THEN convert(varchar(11),part1new13.transDate,103) ELSE '' END as Ack_Date FROM Audit13new INNER JOIN part1new13 ON Audit13new.auditid = part1new13.auditid INNER JOIN YearMaster ON Audit13new.yearid = YearMaster.YearID order by Audit13new.name");
                objBrws.MdiParent = this.MdiParent;
                objBrws.Show();

            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        #endregion

    }
}
