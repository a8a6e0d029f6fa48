/*
 * Provides a Windows Forms MDI child that shows, edits, saves, cancels and deletes one audit's
 * part-two data, read by joining Audit13new and part2new13 on auditid. On load it fills the
 * activity subclass code and description combos and, when frmPart1New13.Audit13newid is non-zero,
 * displays that audit. Display stores its criteria, and cancel and edit-save later reuse it to
 * query the same rows again. Edit loads the additional places, other places and bank rows into the
 * rs* tables, which the grid panel shows; the edit-save deletes those rows for the audit before
 * SaveGrid runs. Add and browse hand control to frmPart1New13 and close this form, while flags on
 * Function and MDIMain carry the add, save, find, browse and delete state between forms.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;
using Microsoft.VisualBasic;
using AuditNew.Interfaces;

namespace AuditNew
{
    public partial class frmPart2New13 : Form,Itest
    {
        public frmPart2New13()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Setting Text on the auditid box before Display means later methods that read
        /// auditid.Text, such as edit, delete and the grid loaders, see the id that was opened.
        /// </summary>
        private void frmPart2New13_Load(object sender, EventArgs e)
        {
            // Widens the form to the primary screen's working area; the height is left unchanged.
            this.Width = Screen.PrimaryScreen.WorkingArea.Width;
            m_IsLoaded = true;
            ((MDIMain)MdiParent).SetMenuItem("part1new13");
            // The Constitution combo and the six description combos are filled with FillCombo,
            // while the six code combos use FillCombo1; each code combo pairs with the description
            // combo of the same number.
            Fun.FillCombo(constitution, "Constitution", "Constitution", "Constitution", "", "");
            Fun.FillCombo1(part2_3_1, "activitysubclass", "subclasscode", "subclasscode", "", "");
            Fun.FillCombo1(part2_3_2, "activitysubclass", "subclasscode", "subclasscode", "", "");
            Fun.FillCombo1(part2_3_3, "activitysubclass", "subclasscode", "subclasscode", "", "");
            Fun.FillCombo1(part2_3_4, "activitysubclass", "subclasscode", "subclasscode", "", "");
            Fun.FillCombo1(part2_3_5, "activitysubclass", "subclasscode", "subclasscode", "", "");
            Fun.FillCombo1(part2_3_6, "activitysubclass", "subclasscode", "subclasscode", "", "");
            Fun.FillCombo(part2_3_1d, "activitysubclass", "subclassdescription", "subclassdescription", "", "");
            Fun.FillCombo(part2_3_2d, "activitysubclass", "subclassdescription", "subclassdescription", "", "");
            Fun.FillCombo(part2_3_3d, "activitysubclass", "subclassdescription", "subclassdescription", "", "");
            Fun.FillCombo(part2_3_4d, "activitysubclass", "subclassdescription", "subclassdescription", "", "");
            Fun.FillCombo(part2_3_5d, "activitysubclass", "subclassdescription", "subclassdescription", "", "");
            Fun.FillCombo(part2_3_6d, "activitysubclass", "subclassdescription", "subclassdescription", "", "");
            // An Audit13newid of 0 means no audit is selected, so StrName is blanked and
            // setCaptionBar falls back to the plain "Audit Report" title.
            if (frmPart1New13.Audit13newid == 0)
                StrName = "";
            else
            {
                auditid.Text = frmPart1New13.Audit13newid.ToString();
                // The criteria is everything after "Audit13new." in the WHERE clause; for id 5 the
                // query ends "where Audit13new.auditid=5 ".
                Display("auditid=" + frmPart1New13.Audit13newid + " ");
            }
            setCaptionBar();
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
        /// Resets the browse and find flags on Fun before closing, so the next form does not start
        /// in either mode.
        /// </summary>
        public void CloseForm()
        {
            Fun.BrowseFlag = 0;
            Fun.FindFlag = 0;
            this.Close();
        }

        /// <summary>
        /// Runs the joined Audit13new/part2new13 query for strCriteria, keeps the first row's name
        /// and period for the caption, and passes the same SQL to Fun.Display_Data to fill the
        /// controls; if no row matches, only a message is shown.
        /// </summary>
        public void Display(string strCriteria)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Kept so CancelRecord and the edit branch of SaveRecord can rebuild the same query
            // later.
            cancelstrCriteria = strCriteria;
            string strsql = "SELECT * FROM Audit13new INNER JOIN part2new13 ON Audit13new.auditid = part2new13.auditid where Audit13new." + strCriteria;
            Da = new SqlDataAdapter(strsql, Con);
            Ds = new DataSet();
            Da.Fill(Ds, "recMaster");
            recMaster = Ds.Tables["recMaster"];
            // Only the first row supplies the name and dates, even when the join returns several
            // rows.
            if (recMaster.Rows.Count > 0)
            {
                strfromdate = recMaster.Rows[0]["fromdate"].ToString();
                strtodate = recMaster.Rows[0]["todate"].ToString();
                StrName = recMaster.Rows[0]["name"].ToString();
            }
            if (recMaster.Rows.Count == 0)

            {
                MessageBox.Show("No match found for the specified find string.", "Find - Part2New13", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (recMaster.Rows.Count == 1)
            {
                // The one-row and many-row cases make the same call; Display_Data receives the
                // full SQL, not the filled table.
                Fun.Display_Data(this, "Audit13new", "", 0, "Display", strsql);
            }
            else if (recMaster.Rows.Count > 1)
            {
                Fun.Display_Data(this, "Audit13new", "", 0, "Display", strsql);
            }
            setCaptionBar();
            // Writes the shown audit's id back to the static on frmPart1New13, so the other part
            // forms open the same audit.
            if (recMaster.Rows.Count > 0)
                frmPart1New13.Audit13newid = Convert.ToInt32(recMaster.Rows[0]["auditid"].ToString());
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Builds the title from StrName and the stored dates, each formatted day/month/year; with
        /// an empty name the dates are not parsed at all.
        /// </summary>
        public void setCaptionBar()
        {
            if (!string.IsNullOrEmpty(StrName))
            {
                label1.Text = "Audit Report of " + StrName + " for " + string.Format("{0:dd/MM/yyyy}",Convert.ToDateTime(strfromdate)) + " - " + string.Format("{0:dd/MM/yyyy}",Convert.ToDateTime(strtodate));
            }
            else label1.Text = "Audit Report";
        }

        /// <summary>
        /// Passes the add action to frmPart1New13: this form's MDI parent is given to it, it is
        /// shown, its main frame is enabled and its AddRecord is called, and only then does this
        /// form close.
        /// </summary>
        public void AddRecord()
        {
            MDIMain ParentForm = (MDIMain)MdiParent;
            this.part1new13.MdiParent = MdiParent;
            part1new13.Show();
            part1new13.fraMain.Enabled = true;
            part1new13.AddRecord();
            this.Close();
            Fun.BrowseFlag = 0;
        }

        /// <summary>
        /// Runs only after the user answers Yes; answering No sets FindFlag to 2 and leaves the
        /// form as it is.
        /// </summary>
        public void CancelRecord()
        {

            if (MessageBox.Show("Canceling this record will delete manual remarks entered (if any),yet if you wish to cancel click Yes,else No?", "RenbeVan's MVAT Audit - Part2New13", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Fun.SaveFlag = 0;
                // If no add is pending on Fun, FindFlag is set to 1; otherwise the pending add
                // flag is cleared instead.
                if (Fun.AddFlag != 1)
                    Fun.FindFlag = 1;
                else
                    Fun.AddFlag = 0;
                // Cancelling a new record blanks the form, while cancelling an edit reloads the
                // saved record with the criteria stored by Display.
                if (mbAddFlag)
                {
                    Fun.Clear(this);
                    Fun.FindFlag = 0;
                    MDIMain.flgpart1new13 = "";
                }
                else if (mbSaveFlag)
                {
                    string strsql = "SELECT * FROM Audit13new INNER JOIN part2new13 ON Audit13new.auditid = part2new13.auditid where Audit13new." + cancelstrCriteria;
                    Fun.Display_Data(this, "Audit13new", "", 0, "Display", strsql);
                    MDIMain.flgpart1new13 = "Display";
                    if (mbShowNavi)
                    {
                    }
                }
                setCaptionBar();
                mbAddFlag = false;
                mbSaveFlag = false;
                // Whichever branch ran, both mode flags are reset and the main frame is locked
                // read-only before the toolbar buttons are set for a record that is not being
                // edited.
                fraMain.Enabled = false;
                MDIMain mdi = (MDIMain)MdiParent;
                mdi.buttonOnSaveCancel(true, false, true, true);
            }
            else
                Fun.FindFlag = 2;
        }

        /// <summary>
        /// Clears text in text boxes, combos and masked boxes that sit directly inside a top-level
        /// GroupBox; controls deeper in the tree, or outside group boxes, keep their text.
        /// </summary>
        public void Clear(bool iFlag)
        {
            foreach (Control ctrl in this.Controls)
            {
                if (ctrl is GroupBox)
                {
                    foreach (Control grpctrl in ctrl.Controls)
                    {
                        if (grpctrl is TextBox || grpctrl is ComboBox || grpctrl is MaskedTextBox)
                            grpctrl.Text = string.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// BrowseFlag is set to 1 before control passes to frmPart1New13's BrowseRecord, and this
        /// form closes afterwards.
        /// </summary>
        public void BrowseRecord()
        {
            Fun.BrowseFlag = 1;
            MDIMain ParentForm = (MDIMain)MdiParent;
            this.part1new13.MdiParent = MdiParent;
            part1new13.Show();
            part1new13.BrowseRecord();
            Close();
            m_Cancel = false;
        }

        public void DisplayRecord()
        {
        }

        /// <summary>
        /// Deletes every row tied to the audit id in auditid.Text from each related table, with the
        /// Audit13new master row removed last.
        /// </summary>
        public void DeleteRecord()
        {
            try
            {
                string strmsg = "Are you sure you want to delete this record?";
                if (MessageBox.Show(strmsg, "RenbeVan's MVAT Audit - Part2", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Each call parses auditid.Text again; an empty or non-numeric box throws
                    // here, and the catch below turns that into DeleteFlag 1 before anything is
                    // deleted.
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
                    // The master row comes after all the part, schedule and annexure tables have
                    // been cleared for this id.
                    Fun.Delete("audit13new", "auditid", Convert.ToInt64(auditid.Text));

                    // After a successful delete the form is blanked, the shared selection is reset
                    // to 0 and a status text is placed on the MDI parent.
                    Fun.Clear(this);
                    Fun.DeleteFlag = 0;
                    MDIMain ParentForm = (MDIMain)MdiParent;
                    MDIMain.flgpart1new13 = "";
                    frmPart1New13.Audit13newid = 0;
                    ParentForm.TBText = "Record deleted successfully.";
                }
                else
                    Fun.DeleteFlag = 1;
            }
            catch (Exception)
            {
                Fun.DeleteFlag = 1;
            }
        }

        /// <summary>
        /// Switches the form into edit mode: sets the MDI flag to "Edit", enables the main frame
        /// and loads the saved grid rows for this audit into the rs* tables.
        /// </summary>
        public void EditRecord()
        {
            MDIMain.flgpart1new13 = "Edit";
            mbAddFlag = false;
            mbSaveFlag = true;
            fraMain.Enabled = true;
            if (mbShowNavi)
            {
            }

            bool blnBeganEdit = false;
            // Passing false to the loaders makes them read the rows already stored under this
            // audit id, not the dealer's master lists.
            if (mbSaveFlag)
            {
                blnBeganEdit = true;
                LoadAdditionalPlaces(rsAdditionalPlaces, false);
                LoadOtherPlaces(rsOtherPlaces, false, false);
                LoadBank(rsBank, false);
            }
            else
            {
                blnBeganEdit = false;
                LoadAdditionalPlaces(rsAdditionalPlaces, true);
                LoadOtherPlaces(rsOtherPlaces, true, false);
                LoadBank(rsBank, true);
            }

            MDIMain ParentForm = new MDIMain();

            ParentForm.ButtonOnAddEdit();
            panel1.Focus();
        }
        /// <summary>
        /// The result is delivered through the rsAdditionalPlaces field, not through rs, because
        /// the parameter is reassigned locally and the caller's variable does not change.
        /// </summary>
        public void LoadAdditionalPlaces(DataTable rs, bool bOnlyList)
        {
            Ds = new DataSet();
            // With bOnlyList, the rows come from the dealer's master list for the customer code
            // and year; AuditID is selected as 0 because those rows are not yet tied to an audit.
            if (bOnlyList)
            {
                sql = "SELECT AdditionalPlaces,buildingname,street,city,pincode,district,AuditID,ID " +
                         "FROM AdditionalPlaces13new where 1=2";
                Da = new SqlDataAdapter(sql, Con);
                Da.Fill(Ds, "rs");
                rs = Ds.Tables["rs"];
                sql = "SELECT AdditionalPlaces,buildingname,street,city,pincode,district,0 as AuditID,ID " +
                         "FROM DealerAdditionalPlaces where custcode=@custcode and yearid=@yearid";
                rstmp.Rows.Clear();
                Da = new SqlDataAdapter(sql, Con);
                Da.SelectCommand.Parameters.AddWithValue("@custcode", customercode.Text);
                Da.SelectCommand.Parameters.AddWithValue("@yearid", yearid.Text);
                Da.Fill(Ds, "rstmp");
                rstmp = Ds.Tables["rstmp"];
                // Clone copies only the schema, so the rows are brought over one by one with
                // ImportRow.
                rs = rstmp.Clone();
                foreach (DataRow row in rstmp.Rows)
                {
                    rs.ImportRow(row);
                }
            }
            else
            {
                // Without bOnlyList, the rows already saved for this audit are read in id order;
                // auditid.Text must hold a number or Convert throws.
                sql = "SELECT AdditionalPlaces,buildingname,street,city,pincode,district,AuditID,ID " +
                         "FROM AdditionalPlaces13new where auditid=" + Convert.ToInt64(auditid.Text) + " order by id";
                Da = new SqlDataAdapter(sql, Con);
                Da.Fill(Ds, "rs");
                rs = Ds.Tables["rs"];
            }
            // Copies the loaded rows into a new table before clearing rs, so rsAdditionalPlaces
            // keeps its rows after the clear.
            rsAdditionalPlaces = rs.Clone();
            foreach (DataRow row in rs.Rows)
            {
                rsAdditionalPlaces.ImportRow(row);
            }
            rs.Rows.Clear();
        }
        /// <summary>
        /// Fills rsOtherPlaces the same way; bdeleteOld chooses, within the bOnlyList case, between
        /// an empty table with the OtherPlaces13new schema and clearing the rows of the table
        /// passed in.
        /// </summary>
        public void LoadOtherPlaces(DataTable rs, bool bOnlyList, bool bdeleteOld)
        {
            Ds = new DataSet();
            if (bOnlyList)
            {
                if (!bdeleteOld)
                {
                    sql = "SELECT RCNo,buildingname,street,city,pincode,district,SECTION,AuditID,ID FROM OtherPlaces13new" +
                             " where 1=2";
                    Da = new SqlDataAdapter(sql, Con);
                    Da.Fill(Ds, "rs");
                    rs = Ds.Tables["rs"];
                }
                else
                {
                    sql = "SELECT RCNo,buildingname,street,city,pincode,district,SECTION,AuditID,ID " +
                        "FROM OtherPlaces13new where AuditID=" + Convert.ToInt64(auditid.Text) + " order by id";
                    // In this branch the passed table's rows are cleared, so rsOtherPlaces ends up
                    // with that table's schema and no rows.
                    rs.Rows.Clear();
                }
            }
            else
            {
                sql = "SELECT RCNo,buildingname,street,city,pincode,district,SECTION,AuditID,ID " +
                        "FROM OtherPlaces13new where AuditID=" + Convert.ToInt64(auditid.Text) + " order by id";
                Da = new SqlDataAdapter(sql, Con);
                Da.Fill(Ds, "rs");
                rs = Ds.Tables["rs"];
            }
            rsOtherPlaces = rs.Clone();
            foreach (DataRow row in rs.Rows)
            {
                rsOtherPlaces.ImportRow(row);
            }
            rs.Rows.Clear();
        }
        /// <summary>
        /// Fills rsBank either from the customer's Bank rows for the year, with AuditID 0, or from
        /// the AuditBank13new rows saved for this audit, in id order.
        /// </summary>
        public void LoadBank(DataTable rs, bool bOnlyList)
        {
            Ds = new DataSet();
            DataRow row;
            if (bOnlyList)
            {
                sql = "SELECT BankName,Branch,AccountNo,AuditID,ID FROM AuditBank13new where 1=2";
                Da = new SqlDataAdapter(sql, Con);
                Da.Fill(Ds, "rs");
                rs = Ds.Tables["rs"];
                sql = "SELECT BankName,Branch,AccountNo,0 as AuditID,ID FROM Bank" +
                         " where customercode=@customercode and yearid=@yearid";
                rstmp.Rows.Clear();
                Da = new SqlDataAdapter(sql, Con);
                Da.SelectCommand.Parameters.AddWithValue("@customercode", customercode.Text);
                Da.SelectCommand.Parameters.AddWithValue("@yearid", yearid.Text);
                Da.Fill(Ds, "rstmp");
                rstmp = Ds.Tables["rstmp"];
                rs = rstmp.Clone();
                foreach (DataRow row1 in rstmp.Rows)
                {
                    rs.ImportRow(row1);
                }
                rstmp.Rows.Clear();
            }
            else
            {
                sql = "SELECT BankName,Branch,AccountNo,AuditID,ID FROM AuditBank13new" +
                         " where AuditID=" + Convert.ToInt64(auditid.Text) + " order by id";
                Da = new SqlDataAdapter(sql, Con);
                Da.Fill(Ds, "rs");
                rs = Ds.Tables["rs"];
            }
            // The rows are copied into a fresh table before rs is cleared, for the same reason as
            // in the other two loaders.
            rsBank = rs.Clone();
            foreach (DataRow row1 in rs.Rows)
            {
                rsBank.ImportRow(row1);
            }
            rs.Rows.Clear();
        }

        /// <summary>
        /// Nothing is written unless CheckBlankData passes; otherwise SaveFlag is set to 0 so
        /// callers know the save did not happen.
        /// </summary>
        public void SaveRecord()
        {
            if (CheckBlankData())
            {
                Cursor.Current = Cursors.WaitCursor;
                if (mbAddFlag)
                {
                    DataTable rsAdd = new DataTable();
                    Fun.SaveFlag = 1;
                    if (this.recMaster != null)
                    {
                        string strsql = "SELECT * From part2new13 where 1=2";
                        Da = new SqlDataAdapter(strsql, Con);
                        Ds = new DataSet();
                        Da.Fill(Ds, "recpart2");
                        rsAdd = Ds.Tables["recpart2"];
                    }

                    // The order matters: the Audit13new insert runs first, auditid.Text is then
                    // set from Function.Scope_id, and only then does the part2new13 insert run,
                    // with the form passed to it.
                    Fun.Insert_Data(this, "Audit13new", "", 0, "Add", "");
                    auditid.Text = Function.Scope_id.ToString();
                    Fun.Insert_Data(this, "part2new13", "", 0, "Add", "");

                    // recMaster is loaded again by the new id, so the form now holds the saved
                    // record before SaveGrid runs.
                    string strsql1 = "SELECT * FROM Audit13new INNER JOIN part2new13 ON Audit13new.auditid = part2new13.auditid where Audit13new.auditid =" + Convert.ToInt64(auditid.Text);
                    Da = new SqlDataAdapter(strsql1, Con);
                    Ds = new DataSet();
                    Da.Fill(Ds, "sqlrecMaster");
                    recMaster = Ds.Tables["sqlrecMaster"];
                    SaveGrid();
                    mbAddFlag = false;
                }
                else if (mbSaveFlag)
                {
                    Fun.SaveFlag = 1;
                    string strsql1 = "SELECT * FROM Audit13new INNER JOIN part2new13 ON Audit13new.auditid = part2new13.auditid where Audit13new." + cancelstrCriteria;
                    // In edit mode both tables are updated in place by auditid.
                    Fun.Insert_Data(this, "Audit13new", "auditid", Convert.ToInt64(auditid.Text), "Edit", "");
                    Fun.Insert_Data(this, "part2new13", "auditid", Convert.ToInt64(auditid.Text), "Edit", "");

                    // The grid tables' old rows for this audit are deleted before SaveGrid, so
                    // rows are not stored twice.
                    Fun.Delete("additionalplaces13new", "auditid", Convert.ToInt32(auditid.Text));
                    Fun.Delete("OtherPlaces13new", "auditid", Convert.ToInt32(auditid.Text));
                    Fun.Delete("AuditBank13new", "auditid", Convert.ToInt32(auditid.Text));
                    SaveGrid();
                    mbSaveFlag = false;
                }
                if (mbShowNavi)
                {
                }
                setCaptionBar();
                // The success message and the switch back to read-only display appear only when
                // one of the two branches set SaveFlag to 1.
                if (Fun.SaveFlag == 1)
                {
                    fraMain.Enabled = false;
                    MessageBox.Show("Record saved successfully.", "RenbeVan's MVAT Audit - Part2New13", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    MDIMain.flgpart1new13 = "Display";
                    iSave = string.Empty;
                }
                Cursor.Current = Cursors.Default;
            }
            else
                Fun.SaveFlag = 0;
        }
        /// <summary>
        /// Opens the activity code form as a sibling MDI child and asks the parent to switch its
        /// toolbar to that form.
        /// </summary>
        private void Command1_Click(object sender, EventArgs e)
        {
            MDIMain ParentForm = (MDIMain)MdiParent;
            frmActivityCodeNew cd = new frmActivityCodeNew();
            cd.MdiParent = MdiParent;
            cd.Show();
            ParentForm.ToolBarActivityCode();
        }

        /// <summary>
        /// Looks up the subclass code for the chosen description and puts the first match into the
        /// paired code combo; with no match the combo's text is left unchanged.
        /// </summary>
        private void comboChange(ComboBox comboname, string combovalue)
        {
            string cmbname = combovalue;
            DataTable cmbrs = new DataTable();
            sql = "select subclasscode from activitysubclass where subclassdescription=@value";
            Da = new SqlDataAdapter(sql, Con);
            // A null value is sent as an empty string, because AddWithValue with null would not
            // supply a value for the parameter.
            Da.SelectCommand.Parameters.AddWithValue("@value", cmbname ?? string.Empty);
            Ds = new DataSet();
            Da.Fill(Ds, "cmbrs");
            cmbrs = Ds.Tables["cmbrs"];
            if (cmbrs.Rows.Count > 0)
            {
                comboname.Text = cmbrs.Rows[0]["subclasscode"].ToString();
            }
        }

        /// <summary>
        /// Reverse of comboChange: maps a subclass code to its description and writes the first
        /// match into the paired description combo.
        /// </summary>
        private void comboChange1(ComboBox comboname, string combovalue)
        {
            string cmbname = combovalue;
            DataTable cmbrs = new DataTable();
            sql = "select subclassdescription from activitysubclass where subclasscode=@value";
            Da = new SqlDataAdapter(sql, Con);
            Da.SelectCommand.Parameters.AddWithValue("@value", cmbname ?? string.Empty);
            Ds = new DataSet();
            Da.Fill(Ds, "cmbrs");
            cmbrs = Ds.Tables["cmbrs"];
            if (cmbrs.Rows.Count > 0)
            {
                comboname.Text = cmbrs.Rows[0]["subclassdescription"].ToString();
            }
        }

        /// <summary>
        /// The detail field is enabled only when the text is exactly "Yes"; any other text,
        /// including another letter case, disables it.
        /// </summary>
        private void otherG_Click(object sender, EventArgs e)
        {
            if (otherG.Text == "Yes")
            {
                OtherG_d.Enabled = true;
            }
            else
            {
                OtherG_d.Enabled = false;
            }
        }

        /// <summary>
        /// Filters the box in place: characters outside the allowed code range are removed unless
        /// they are '.' (46) or '-' (45), and a '-' stays only when it is the first character kept.
        /// </summary>
        public void CheckValidation(TextBox Nmtextbox)
        {
            if (!string.IsNullOrEmpty(Nmtextbox.Text))
            {
                // strcount counts the characters kept so far, so a '-' is accepted only when
                // strcount is 1; for "-12-3" the first '-' stays, the second is removed, giving
                // "-123".
                int strcount = 0;

                for (int i = 0; i < (Nmtextbox.Text.Length); i++)
                {
                    strcount += 1;
                    int s = Nmtextbox.Text[i];

                    if (s > 58 || s < 48)
                        if (s != 46 && s != 45)
                        {
                            // After a removal the index and the count step back, so the character
                            // that moved into position i is checked next; the caret is moved to
                            // the end.
                            Nmtextbox.Text = Nmtextbox.Text.Remove(i, 1);
                            Nmtextbox.SelectionStart = Nmtextbox.Text.Length;
                            i--;
                            strcount--;
                        }
                    if (s == 45)
                        if (strcount != 1)
                        {
                            Nmtextbox.Text = Nmtextbox.Text.Remove(i, 1);
                            Nmtextbox.SelectionStart = Nmtextbox.Text.Length;
                            i--;
                            strcount--;
                        }
                }
            }
        }

        /// <summary>
        /// Keeps only characters whose codes fall in the two tested ranges, which cover A–Z and
        /// a–z, plus the space (32); anything else is removed in place and the index steps back.
        /// </summary>
        public void CheckValidationText(TextBox Nmtextbox)
        {
            if (!string.IsNullOrEmpty(Nmtextbox.Text))
            {
                int strcount = 0;

                for (int i = 0; i < (Nmtextbox.Text.Length); i++)
                {
                    strcount += 1;
                    int s = Nmtextbox.Text[i];
                    if ((s <= 91 && s >= 65) || (s <= 123 && s >= 97) || (s == 32))
                    {
                    }
                    else
                    {
                        // Reassigning Text from a TextChanged handler raises TextChanged again, so
                        // the check runs again on the shortened text.
                        Nmtextbox.Text = Nmtextbox.Text.Remove(i, 1);
                        Nmtextbox.SelectionStart = Nmtextbox.Text.Length;
                        i--;
                    }
                }
            }
        }

        /// <summary>
        /// Each description combo's change updates the code combo of the same number through
        /// comboChange.
        /// </summary>
        private void part2_3_1d_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboChange(part2_3_1, part2_3_1d.Text.ToString());
        }

        private void part2_3_2d_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboChange(part2_3_2, part2_3_2d.Text.ToString());
        }

        private void part2_3_3d_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboChange(part2_3_3, part2_3_3d.Text.ToString());
        }

        private void part2_3_4d_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboChange(part2_3_4, part2_3_4d.Text.ToString());
        }

        private void part2_3_5d_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboChange(part2_3_5, part2_3_5d.Text.ToString());
        }

        private void part2_3_6d_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboChange(part2_3_6, part2_3_6d.Text.ToString());
        }

        /// <summary>
        /// Each code combo's change updates the description combo of the same number through
        /// comboChange1.
        /// </summary>
        private void part2_3_1_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboChange1(part2_3_1d, part2_3_1.Text.ToString());
        }

        private void part2_3_2_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboChange1(part2_3_2d, part2_3_2.Text.ToString());
        }

        private void part2_3_3_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboChange1(part2_3_3d, part2_3_3.Text.ToString());
        }

        private void part2_3_4_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboChange1(part2_3_4d, part2_3_4.Text.ToString());
        }

        private void part2_3_5_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboChange1(part2_3_5d, part2_3_5.Text.ToString());
        }

        private void part2_3_6_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboChange1(part2_3_6d, part2_3_6.Text.ToString());
        }

        /// <summary>
        /// The "to" and "t" text boxes of rows 1 to 6 are filtered on every change by
        /// CheckValidation.
        /// </summary>
        private void part2_3_1to_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(part2_3_1to);
        }

        private void part2_3_2to_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(part2_3_2to);
        }

        private void part2_3_3to_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(part2_3_3to);
        }

        private void part2_3_4to_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(part2_3_4to);
        }

        private void part2_3_5to_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(part2_3_5to);
        }

        private void part2_3_6to_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(part2_3_6to);
        }

        private void part2_3_1t_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(part2_3_1t);
        }

        private void part2_3_2t_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(part2_3_2t);
        }

        private void part2_3_3t_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(part2_3_3t);
        }

        private void part2_3_4t_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(part2_3_4t);
        }

        private void part2_3_5t_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(part2_3_5t);
        }

        private void part2_3_6t_TextChanged(object sender, EventArgs e)
        {
            CheckValidation(part2_3_6t);
        }

        /// <summary>
        /// Opens the pop-up panel with the grid of additional places, filled from
        /// rsAdditionalPlaces, which must have been loaded first, for example by EditRecord.
        /// </summary>
        private void _cmd_0_Click(object sender, EventArgs e)
        {
            Panel.BringToFront();
            Datagrid.Top = lblHeding.Height + 4;
            lblHeding.Text = "Additional Places of Business";
            // Marks which list the shared grid panel is showing now.
            Flag_AdditionalPlace = 1;
            SetDatagrid();
            // The grid is cleared before filling, so row index i lines up with rsAdditionalPlaces
            // row i.
            Datagrid.Rows.Clear();
            if (rsAdditionalPlaces.Rows.Count > 0)
            {
                for (int i = 0; i < rsAdditionalPlaces.Rows.Count; i++)
                {
                    Datagrid.Rows.Add();
                    Datagrid.Rows[i].Cells["ADDITIONALPLACES"].Value = rsAdditionalPlaces.Rows[i]["AdditionalPlaces"].ToString();
                    Datagrid.Rows[i].Cells["BUILDINGNAME"].Value = rsAdditionalPlaces.Rows[i]["buildingname"].ToString();
                    Datagrid.Rows[i].Cells["STREET"].Value = rsAdditionalPlaces.Rows[i]["street"].ToString();
                    Datagrid.Rows[i].Cells["CITY"].Value = rsAdditionalPlaces.Rows[i]["city"].ToString();
                    Datagrid.Rows[i].Cells["PINCODE"].Value = rsAdditionalPlaces.Rows[i]["pincode"].ToString();
                    Datagrid.Rows[i].Cells["DISTRICT"].Value = rsAdditionalPlaces.Rows[i]["district"].ToString();
                }
            }
            else
            {
                // With no saved rows, one blank row is added so the user has a row to type into.
                Datagrid.Rows.Add();
            }
            Panel.Visible = true;
            Panel.Top = 150;
            Panel.Left = 390;
            MDIMain ParentForm = (MDIMain)MdiParent;
            // The parent's toolbars, its menu and this form's main frame are disabled, so only the
            // panel takes input while it is open.
            ParentForm.toolStrip.Enabled = false;
            ParentForm.toolStrip1.Enabled = false;
            ParentForm.menuStrip.Enabled = false;
            fraMain.Enabled = false;

        }

        #region "DataMember"
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Ds and Da are shared across methods, and each query replaces them, so a table read from
        /// an earlier Ds stays valid only as long as it is held in a field.
        /// </summary>
        DataSet Ds = new DataSet();
        Function Fun = new Function();
        /// <summary>
        /// One connection built from frmSplash.dsn1 serves every adapter on this form; the adapters
        /// open and close it as they fill.
        /// </summary>
        SqlConnection Con = new SqlConnection(frmSplash.dsn1);
        /// <summary>
        /// The part-one form that add and browse hand control to before this form closes.
        /// </summary>
        frmPart1New13 part1new13 = new frmPart1New13();
        /// <summary>
        /// Holds the joined Audit13new/part2new13 rows of the record on display; Display and
        /// SaveRecord replace it.
        /// </summary>
        public DataTable recMaster = new DataTable();
        public DataTable recpart2 = new DataTable();
        public DataTable rs = new DataTable();
        /// <summary>
        /// Scratch table for the dealer master-list queries in LoadAdditionalPlaces and LoadBank.
        /// </summary>
        public DataTable rstmp = new DataTable();
        /// <summary>
        /// These three tables hold the grid rows between the Load* calls and saving; each loader
        /// replaces its table with a new one.
        /// </summary>
        public DataTable rsAdditionalPlaces = new DataTable();
        public DataTable rsOtherPlaces = new DataTable();
        public DataTable rsBank = new DataTable();
        private string iSave = string.Empty;
        FillCombo fillcombo = new FillCombo();
        /// <summary>
        /// Flags for which list the grid panel is showing; only Flag_AdditionalPlace is set on this
        /// form.
        /// </summary>
        int Flag_AdditionalPlace = 0;
        int Flag_OtherPlaces = 0;
        int Flag_Bank = 0;

        int Grid_Flag = 0;
        bool dragging = false;
       # endregion
    }
}
