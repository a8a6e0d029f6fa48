using System;
using System.Data;
using System.Windows.Forms;
using AuditNew.Interfaces;

namespace AuditNew
{
    /// <summary>
    /// Schedule I of a 2010-11/2011-12 audit: the constructor, Load and the toolbar's record
    /// methods, written as in its 2012-13 sibling frmSch1New13 against this format's tables
    /// (scheduleInew13 header, AuditDetails09new detail lines, the audit of frmPart1New).
    /// </summary>
    public partial class frmSch1New : Form, Itest
    {
        /// <summary>
        /// Used here to fill and save the form's controls, delete rows and report errors, and it
        /// carries the shared Browse, Find, Save, Add and Delete flags that this form sets.
        /// </summary>
        private Function Fun = new Function();
        /// <summary>
        /// One connection serves the whole form; Display's adapter uses it, and SaveRecord and
        /// SaveGrid open and close it around their direct commands.
        /// </summary>
        private System.Data.SqlClient.SqlConnection Con = new System.Data.SqlClient.SqlConnection(frmSplash.dsn1);
        private DataSet Ds = new DataSet();
        /// <summary>
        /// Holds the joined Audit13new and scheduleInew13 rows from the last Display; its first row
        /// supplies the name and dates for the caption.
        /// </summary>
        public DataTable recMaster = new DataTable();
        private int Flag_Btn0 = 0, Flag_Btn1 = 0;
        /// <summary>
        /// Holds the C_7 detail lines; moveRecod fills it and SaveGrid writes it back.
        /// </summary>
        private DataTable rsBtn0 = new DataTable();
        /// <summary>
        /// Holds the C_9_A detail lines, filled and saved the same way as rsBtn0.
        /// </summary>
        private DataTable rsBtn1 = new DataTable();
        private int Grid_Flag = 0;
        private bool dragging = false;

        public frmSch1New()
        {
            InitializeComponent();
        }

        private void frmSch1New_Load(object sender, EventArgs e)
        {
            try
            {
                // Pins the form to the top left and stretches it and its title label across the
                // primary screen's working area.
                Top = 0;
                Left = 0;
                Width = Screen.PrimaryScreen.WorkingArea.Width;
                label1.Width = Width;
                // Without an MDIMain parent this line throws, and the catch skips the rest of
                // Load.
                MDIMain objMdi = (MDIMain)MdiParent;
                objMdi.SetMenuItem("Part1");
                m_IsLoaded = true;
                // An id of 0 means Part 1 has no audit selected, so the name is blanked, the
                // caption shows only the plain title and no query runs.
                if (frmPart1New.Audit13newid == 0)
                    StrName = "";
                else
                {
                    auditid.Text = frmPart1New.Audit13newid.ToString();
                    // The text is appended after "Audit13new." in Display's query, so id 5 gives
                    // "where Audit13new.auditid=5 ".
                    Display("auditid=" + frmPart1New.Audit13newid + " ");
                }
                // This also runs with no audit selected; then it writes 0 into the id box and
                // copies whatever Part 1 has loaded.
                moveRecod();
                setCaptionBar();
            }
            catch (Exception excep)
            {
                Fun.RaiseError(excep, "Load", "frmSch1New.cs");
            }
        }

        /// <summary>
        /// Copies the C_7 and C_9_A lines that Part 1 computed (LoadAuditDetail.rsAuditDetail)
        /// into the two detail tables; blanks become "0".
        /// </summary>
        public void moveRecod()
        {
            try
            {
                // Sets the id box again, so later saves and deletes use Part 1's current audit
                // even when this is called outside Load.
                auditid.Text = frmPart1New.Audit13newid.ToString();
                // With no detail rows in Part 1, both tables keep their previous contents instead
                // of being cleared.
                if (LoadAuditDetail.rsAuditDetail.Rows.Count > 0)
                {
                    rsBtn0 = SectionRows("C_7");
                    rsBtn1 = SectionRows("C_9_A");
                }
            }
            catch (Exception excep)
            {
                Fun.RaiseError(excep, "moverecord", "frmSch1New.cs");
            }
        }

        DataTable SectionRows(string section)
        {
            // Clone copies only the columns, so the result has the source schema and starts with
            // no rows.
            DataTable rs = LoadAuditDetail.rsAuditDetail.Clone();
            DataRow[] dtr = LoadAuditDetail.rsAuditDetail.Select("SECTION like '" + section + "'");
            foreach (DataRow d in dtr)
            {
                DataRow r = rs.Rows.Add();
                r["description"] = d["description"].ToString();
                // A blank is also written back into the source row, so Part 1's shared table holds
                // "0" afterwards; an empty Tax becomes "0" in both tables.
                foreach (string c in new string[] { "Rate", "Taxable", "Tax", "SetOff", "Taxable1", "qty", "Tax1", "Diff", "SetOff1", "Gross" })
                {
                    if (d[c].ToString() == "")
                        d[c] = "0";
                    r[c] = d[c].ToString();
                }
            }
            return rs;
        }

        /// <summary>
        /// Find, Print and Refresh do nothing on this form.
        /// </summary>
        public void FindRecord()
        {
        }

        public void PrintRecord()
        {
        }

        public void RefreshRecord()
        {
        }

        public void CloseForm()
        {
            // Resets the shared browse and find flags to 0 before the form closes.
            Fun.BrowseFlag = 0;
            Fun.FindFlag = 0;
            Close();
        }

        public void Display(string strCriteria)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                Criteria = strCriteria;
                // The criteria must begin with an Audit13new column name, because it follows
                // "Audit13new." directly.
                string sqlFrm = "SELECT * FROM Audit13new INNER JOIN scheduleInew13 ON Audit13new.auditid = scheduleInew13.auditid where Audit13new." + strCriteria;
                Da = new System.Data.SqlClient.SqlDataAdapter(sqlFrm, Con);
                // A fresh DataSet on each call means recMaster never keeps rows from an earlier
                // audit.
                Ds = new DataSet();
                Da.Fill(Ds, "recMaster");
                recMaster = Ds.Tables["recMaster"];
                // An audit with no scheduleInew13 row returns nothing from the inner join, so the
                // message shows and StrName keeps its old value.
                if (recMaster.Rows.Count == 0)
                    MessageBox.Show("No match found for the specified find string.", "Find", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                else
                {
                    strfromdate = recMaster.Rows[0]["fromdate"].ToString();
                    strtodate = recMaster.Rows[0]["todate"].ToString();
                    StrName = recMaster.Rows[0]["name"].ToString();
                    // Fills the form's controls from the same query text.
                    Fun.Display_Data(this, "Audit13new", "", 0, "Display", sqlFrm);
                    SettextInfo();
                }
                // Runs on both branches, so a miss still refreshes the caption with whatever
                // StrName holds.
                setCaptionBar();
                Cursor.Current = Cursors.Default;
            }
            catch (Exception excep)
            {
                Fun.RaiseError(excep, "Display", "frmSch1New.cs");
            }
        }

        public void setCaptionBar()
        {
            // Whenever StrName is set, strfromdate and strtodate must parse as dates or
            // Convert.ToDateTime throws; they are shown day first as dd/MM/yyyy.
            if (!string.IsNullOrEmpty(StrName))
                label1.Text = "Audit Report of " + StrName + " for " + Convert.ToDateTime(strfromdate).ToString("dd/MM/yyyy") + "-" + Convert.ToDateTime(strtodate).ToString("dd/MM/yyyy");
            else
                label1.Text = "Audit Report";
        }

        /// <summary>Adding is done in Part 1: it is shown in add mode and this form closes.</summary>
        public void AddRecord()
        {
            // A blocked status stops the action and shows the stored block message.
            if (AutoProp.Status == "Block")
            {
                MessageBox.Show(AutoProp.messageforblock, "RenbeVan MVat Computation", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Part 1 opens under the same MDI parent and goes into add mode before this form
            // closes.
            frmPart1New part1new = new frmPart1New();
            part1new.MdiParent = MdiParent;
            part1new.Show();
            part1new.AddRecord();
            Close();
            Fun.BrowseFlag = 0;
        }

        public void CancelRecord()
        {
            try
            {
                if (MessageBox.Show("Canceling this record will delete manual data entered (if any),yet if you wish to cancel click Yes,else No?", "RenbeVan's MVAT Computation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // If an add was in progress, the add flag is cleared; otherwise FindFlag is
                    // set to 1. Answering No sets FindFlag to 2.
                    Fun.SaveFlag = 0;
                    if (Fun.AddFlag != 1)
                        Fun.FindFlag = 1;
                    else
                        Fun.AddFlag = 0;
                    // Only an edit in progress reloads the stored audit and its detail lines,
                    // which discards what was typed.
                    if (mbSaveFlag == true)
                    {
                        Display("auditid=" + frmPart1New.Audit13newid + " ");
                        moveRecod();
                    }
                    setCaptionBar();
                    mbAddFlag = false;
                    mbSaveFlag = false;
                    // Locks the input panel again and passes the toolbar button states to the MDI
                    // parent.
                    fraMain.Enabled = false;
                    ((MDIMain)MdiParent).buttonOnSaveCancel(true, true, false, true);
                }
                else
                    Fun.FindFlag = 2;
            }
            catch (Exception excep)
            {
                Fun.RaiseError(excep, "cancelrecord", "frmSch1New.cs");
            }
        }

        /// <summary>
        /// Saves the schedule (Audit13new and scheduleInew13 from the named boxes), replaces the
        /// audit's C_7 and C_9_A lines with the two detail tables and links Part 1 to the schedules.
        /// </summary>
        public void SaveRecord()
        {
            if (AutoProp.Status == "Block")
            {
                MessageBox.Show(AutoProp.messageforblock, "RenbeVan MVat Computation", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Nothing is written unless EditRecord set mbSaveFlag, but Part 1 is still linked
                // below in either case.
                if (mbSaveFlag == true)
                {
                    // SaveFlag 1 marks success; SaveGrid resets it to 0 when its inserts fail,
                    // which suppresses the success message.
                    Fun.SaveFlag = 1;
                    Fun.Insert_Data(this, "Audit13new", "auditid", Convert.ToInt64(auditid.Text), "Edit", "");
                    Fun.Insert_Data(this, "scheduleInew13", "auditid", Convert.ToInt64(auditid.Text), "Edit", "");
                    // The old C_7 and C_9_A rows are deleted first, so the reinserted lines
                    // replace them instead of adding to them.
                    Con.Open();
                    System.Data.SqlClient.SqlCommand del = new System.Data.SqlClient.SqlCommand("Delete from AuditDetails09new where auditid = @auditid and (Section='C_7' or Section='C_9_A')", Con);
                    del.Parameters.AddWithValue("@auditid", Convert.ToInt64(auditid.Text));
                    del.ExecuteNonQuery();
                    Con.Close();
                    SaveGrid();
                    mbSaveFlag = false;
                }
                Audit13new a = new Audit13new();
                // This runs on every call, whether or not an edit was saved.
                a.Part1Linking(Convert.ToInt64(auditid.Text));
                setCaptionBar();
                if (Fun.SaveFlag == 1)
                {
                    fraMain.Enabled = false;
                    MessageBox.Show("Record saved successfully.", "RenbeVan's MVAT Audit", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                Cursor.Current = Cursors.Default;
            }
            catch (Exception excep)
            {
                Fun.RaiseError(excep, "saverecord", "frmSch1New.cs");
            }
        }

        /// <summary>Inserts rsBtn0 as section C_7 and rsBtn1 as C_9_A, numbered from 1 in each.</summary>
        public void SaveGrid()
        {
            try
            {
                // Closes a connection left open, for example after an earlier failure, so that
                // Open does not throw.
                if (Con.State == ConnectionState.Open)
                    Con.Close();
                Con.Open();
                InsertDetails(rsBtn0, "C_7");
                InsertDetails(rsBtn1, "C_9_A");
                Con.Close();
            }
            catch (Exception excep)
            {
                Fun.RaiseError(excep, "savegrid", "frmSch1New.cs");
                Fun.SaveFlag = 0;
            }
        }

        void InsertDetails(DataTable rows, string section)
        {
            for (int i = 0; i < rows.Rows.Count; i++)
            {
                // Each row gets a new command. IDs restart at 1 within each section, so three C_7
                // rows get IDs 1, 2 and 3, and the first C_9_A row gets 1 again.
                Cmd = new System.Data.SqlClient.SqlCommand("INSERT INTO AuditDetails09new(ID,AuditID,section,description,Rate,Taxable,Tax,SetOff,Taxable1,qty,Tax1,SetOff1,Diff,Gross)"
                    + " VALUES (@ID,@AuditID,@section,@description,@Rate,@Taxable,@Tax,@SetOff,@Taxable1,@qty,@Tax1,@SetOff1,@Diff,@Gross)", Con);
                Cmd.Parameters.AddWithValue("@ID", i + 1);
                Cmd.Parameters.AddWithValue("@AuditID", auditid.Text);
                Cmd.Parameters.AddWithValue("@section", section);
                Cmd.Parameters.AddWithValue("@description", rows.Rows[i]["description"].ToString());
                // Values go in as stored in the table; for rows built by SectionRows, blanks were
                // already turned into "0".
                foreach (string c in new string[] { "Rate", "Taxable", "Tax", "SetOff", "Taxable1", "qty", "Tax1", "SetOff1", "Diff", "Gross" })
                    Cmd.Parameters.AddWithValue("@" + c, rows.Rows[i][c]);
                Cmd.ExecuteNonQuery();
            }
        }

        /// <summary>Browsing is done in Part 1: it is shown with its browse list and this form closes.</summary>
        public void BrowseRecord()
        {
            // Browsing opens Part 1 under the same MDI parent with its browse list, then this form
            // closes.
            frmPart1New part1new = new frmPart1New();
            part1new.MdiParent = MdiParent;
            part1new.Show();
            part1new.BrowseRecord();
            Close();
            m_Cancel = false;
        }

        /// <summary>Deletes the whole audit: every table of the 2010-12 format, Audit13new last.</summary>
        public void DeleteRecord()
        {
            if (AutoProp.Status == "Block")
            {
                MessageBox.Show(AutoProp.messageforblock, "RenbeVan MVat Computation", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            try
            {
                if (MessageBox.Show("Are you sure you want to delete this record?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    long id = Convert.ToInt64(auditid.Text);
                    // Clears every table of the audit by its id; the annexure tables below use the
                    // column spelling "Auditid".
                    foreach (string t in new string[] { "part1new13", "part2new", "scheduleInew13", "scheduleIInew", "scheduleIIInew", "scheduleIVnew", "scheduleVInew", "AuditDetails09new", "additionalplaces13new", "AuditBank13new", "OtherPlaces13new" })
                        Fun.Delete(t, "auditid", id);
                    foreach (string t in new string[] { "AnnexurePaymentnew", "AnnexureRAOnew", "AnnexureTDSnew", "AnnexureDnew", "AnnexureGnew", "AnnexureHnew", "AnnexureInew", "AnnESection1new", "AnnESection2new", "AnnESection3new", "AnnESection4new", "AnnESection5new", "AnnESection6new", "AnnESection7new", "AnnexureFnew", "annJDetailsnew", "annjsection1new", "annjsection2new", "annjsection3new", "annjsection4new", "annjsection5new", "annjsection6new", "AnnexureKnew", "AnnexureSubmnew" })
                        Fun.Delete(t, "Auditid", id);
                    // The header row is removed last, after every table that refers to it by
                    // auditid.
                    Fun.Delete("Audit13new", "auditid", id);
                    // Clears the form and resets Part 1's selected id to 0, so no screen keeps
                    // pointing at the deleted audit.
                    Fun.Clear(this);
                    Fun.DeleteFlag = 0;
                    ((MDIMain)MdiParent).TBText = "Record deleted successfully.";
                    MDIMain.flgpart1new = "";
                    frmPart1New.Audit13newid = 0;
                }
                else
                    Fun.DeleteFlag = 1;
            }
            catch (Exception excep)
            {
                // DeleteFlag 1 means no delete happened, whether it was declined or failed; 0
                // means it completed.
                Fun.DeleteFlag = 1;
                Fun.RaiseError(excep, "deleterecord", "frmSch1New.cs");
            }
        }

        public void EditRecord()
        {
            // Unlocks the input panel and sets mbSaveFlag, the only switch that lets SaveRecord
            // write and CancelRecord reload.
            fraMain.Enabled = true;
            mbAddFlag = false;
            mbSaveFlag = true;
            bdeleteOld = true;
            ((MDIMain)MdiParent).ButtonOnAddEdit();
        }

        public void DisplayRecord()
        {
        }
    }
}
