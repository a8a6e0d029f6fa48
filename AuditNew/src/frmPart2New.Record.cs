/*
 * Loads, edits, saves and deletes one audit's Part 2 record, read as Audit13new joined to part2new
 * on auditid, together with the audit's bank, division and additional-place rows. Load fills the
 * combos and, when frmPart1New.Audit13newid is non-zero, calls Display, which fills the controls
 * through Fun.Display_Data and then reads the three grid tables through LoadGrids. mbSaveFlag, set
 * by EditRecord, decides both whether SaveRecord writes anything and whether CancelRecord re-reads
 * the record with the saved cancelstrCriteria. Add and browse open a new Part 1 form and close
 * this one, while delete removes the audit by id from every table in its two lists. The two
 * validation methods strip unwanted characters from a box in place.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using AuditNew.Interfaces;

namespace AuditNew
{
    /// <summary>
    /// Part 2 of a 2010-11/2011-12 audit: the constructor, Load and the toolbar's record methods,
    /// written as in its 2012-13 sibling frmPart2New13 against this format's tables (Audit13new +
    /// part2new; bank accounts and divisions in AuditBank13new / OtherPlaces13new, additional
    /// places in additionalplaces13new, as SaveGrid writes them).
    /// </summary>
    public partial class frmPart2New : Form, Itest
    {
        Function Fun = new Function();
        /// <summary>
        /// Each adapter built in this class is given this one connection, so all reads and writes
        /// here use the dsn1 connection string.
        /// </summary>
        SqlConnection Con = new SqlConnection(frmSplash.dsn1);
        DataSet Ds = new DataSet();
        System.ComponentModel.IContainer components = null;
        /// <summary>
        /// recMaster holds the joined record from the last Display that found rows. The three
        /// tables below are replaced by each LoadGrids call.
        /// </summary>
        public DataTable recMaster = new DataTable();
        public DataTable rsAdditionalPlaces = new DataTable();
        public DataTable rsOtherPlaces = new DataTable();
        public DataTable rsBank = new DataTable();
        int Flag_OtherPlaces = 0;
        int Flag_Bank = 0;
        int Flag_AdditionalPlace = 0;
        int Grid_Flag = 0;
        bool dragging = false;

        public frmPart2New()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void frmPart2New_Load(object sender, EventArgs e)
        {
            // The form is stretched to the primary screen's working-area width. Its height is not
            // changed.
            Width = Screen.PrimaryScreen.WorkingArea.Width;
            m_IsLoaded = true;
            ((MDIMain)MdiParent).SetMenuItem("Part1");
            Fun.FillCombo(constitution, "Constitution", "Constitution", "Constitution", "", "");
            // All six activity-code combos and all six description combos are filled from the same
            // activitycode table, one by its code column and one by its description column.
            foreach (ComboBox code in new ComboBox[] { part2_3_1, part2_3_2, part2_3_3, part2_3_4, part2_3_5, part2_3_6 })
                Fun.FillCombo(code, "activitycode", "code", "code", "", "");
            foreach (ComboBox description in new ComboBox[] { part2_3_1d, part2_3_2d, part2_3_3d, part2_3_4d, part2_3_5d, part2_3_6d })
                Fun.FillCombo(description, "activitycode", "description", "description", "", "");
            // A zero id means no audit is selected. StrName is then empty, so setCaptionBar shows
            // only "Audit Report" and no record is read.
            if (frmPart1New.Audit13newid == 0)
                StrName = "";
            else
            {
                // auditid is filled before Display because LoadGrids reads its id from this box.
                auditid.Text = frmPart1New.Audit13newid.ToString();
                Display("auditid=" + frmPart1New.Audit13newid + " ");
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

        public void CloseForm()
        {
            // Both browse and find flags are reset before closing, so the shared Function object
            // does not carry this form's state into the next form.
            Fun.BrowseFlag = 0;
            Fun.FindFlag = 0;
            Close();
        }

        /// <summary>Shows the audit's Part 2 and loads its three grids.</summary>
        public void Display(string strCriteria)
        {
            Cursor.Current = Cursors.WaitCursor;
            // This is kept so CancelRecord can re-read the same record and drop unsaved edits.
            cancelstrCriteria = strCriteria;
            // The criteria are appended after "Audit13new.", so they must start with an Audit13new
            // column name. Load passes, for example, "auditid=42 ", which gives "...where
            // Audit13new.auditid=42 ".
            string strsql = "SELECT * FROM Audit13new INNER JOIN part2new ON Audit13new.auditid = part2new.auditid where Audit13new." + strCriteria;
            Da = new SqlDataAdapter(strsql, Con);
            Ds = new DataSet();
            Da.Fill(Ds, "recMaster");
            recMaster = Ds.Tables["recMaster"];
            // When nothing matches, the name, dates, controls and grids keep their previous
            // values, and the caption is rebuilt from the old StrName.
            if (recMaster.Rows.Count == 0)
                MessageBox.Show("No match found for the specified find string.", "Find - Part2", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
            {
                strfromdate = recMaster.Rows[0]["fromdate"].ToString();
                strtodate = recMaster.Rows[0]["todate"].ToString();
                StrName = recMaster.Rows[0]["name"].ToString();
                Fun.Display_Data(this, "Audit13new", "", 0, "Display", strsql);
                // The shared id is set from the row actually found, so it follows the record now
                // shown even when the criteria were not an id.
                frmPart1New.Audit13newid = Convert.ToInt64(recMaster.Rows[0]["auditid"]);
                // The grids are read last, after Display_Data, because Rows takes the id from
                // auditid.Text.
                LoadGrids();
            }
            setCaptionBar();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>Reads the audit's bank accounts, divisions and additional places.</summary>
        void LoadGrids()
        {
            // Each query is ordered by id, so the grid rows come back in insertion order.
            rsBank = Rows("SELECT BankName,Branch,AccountNo,AuditID,ID FROM AuditBank13new where AuditID=@auditid order by id");
            rsOtherPlaces = Rows("SELECT RCNo,buildingname,street,city,pincode,district,SECTION,AuditID,ID FROM OtherPlaces13new where AuditID=@auditid order by id");
            rsAdditionalPlaces = Rows("SELECT AdditionalPlaces,buildingname,street,city,pincode,district,AuditID,ID FROM additionalplaces13new where AuditID=@auditid order by id");
        }

        DataTable Rows(string sql)
        {
            DataTable rs = new DataTable();
            Da = new SqlDataAdapter(sql, Con);
            // The id is passed as a parameter. An empty or non-numeric auditid box makes
            // Convert.ToInt64 throw here.
            Da.SelectCommand.Parameters.AddWithValue("@auditid", Convert.ToInt64(auditid.Text));
            Da.Fill(rs);
            return rs;
        }

        public void setCaptionBar()
        {
            // Both dates are parsed and shown as day/month/year. A name with an empty or
            // unparsable date makes Convert.ToDateTime throw.
            if (!string.IsNullOrEmpty(StrName))
                label1.Text = "Audit Report of " + StrName + " for " + string.Format("{0:dd/MM/yyyy}", Convert.ToDateTime(strfromdate)) + " - " + string.Format("{0:dd/MM/yyyy}", Convert.ToDateTime(strtodate));
            else
                label1.Text = "Audit Report";
        }

        /// <summary>Adding is done in Part 1: it is shown in add mode and this form closes.</summary>
        public void AddRecord()
        {
            frmPart1New part1 = new frmPart1New();
            part1.MdiParent = MdiParent;
            part1.Show();
            part1.fraMain.Enabled = true;
            // fraMain is enabled before AddRecord is called, so the Part 1 form opens ready for
            // input.
            part1.AddRecord();
            Close();
            Fun.BrowseFlag = 0;
        }

        public void CancelRecord()
        {
            if (MessageBox.Show("Canceling this record will delete manual remarks entered (if any),yet if you wish to cancel click Yes,else No?", "RenbeVan's MVAT Audit - Part2", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Fun.SaveFlag = 0;
                // After an add is cancelled, AddFlag is cleared. Otherwise FindFlag is set to 1.
                if (Fun.AddFlag != 1)
                    Fun.FindFlag = 1;
                else
                    Fun.AddFlag = 0;
                // Only an edit in progress is undone, by reading the record again with the last
                // criteria. Without an edit there is nothing to restore.
                if (mbSaveFlag)
                {
                    Display(cancelstrCriteria);
                    MDIMain.flgpart1new = "Display";
                }
                setCaptionBar();
                mbAddFlag = false;
                mbSaveFlag = false;
                fraMain.Enabled = false;
                ((MDIMain)MdiParent).buttonOnSaveCancel(true, false, true, true);
            }
            else
                Fun.FindFlag = 2;
        }

        /// <summary>Browsing is done in Part 1: it is shown with its browse list and this form closes.</summary>
        public void BrowseRecord()
        {
            // BrowseFlag is set before the Part 1 form is created and its BrowseRecord runs.
            Fun.BrowseFlag = 1;
            frmPart1New part1 = new frmPart1New();
            part1.MdiParent = MdiParent;
            part1.Show();
            part1.BrowseRecord();
            Close();
            m_Cancel = false;
        }

        public void DisplayRecord()
        {
        }

        /// <summary>Deletes the whole audit: every table of the 2010-12 format, Audit13new last.</summary>
        public void DeleteRecord()
        {
            try
            {
                if (MessageBox.Show("Are you sure you want to delete this record?", "RenbeVan's MVAT Audit - Part2", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    long id = Convert.ToInt64(auditid.Text);
                    // These tables are deleted by the column name "auditid". The next list uses
                    // "Auditid", and both get the same id.
                    foreach (string t in new string[] { "part1new13", "part2new", "scheduleInew13", "scheduleIInew", "scheduleIIInew", "scheduleIVnew", "scheduleVInew", "AuditDetails09new", "additionalplaces13new", "AuditBank13new", "OtherPlaces13new" })
                        Fun.Delete(t, "auditid", id);
                    foreach (string t in new string[] { "AnnexurePaymentnew", "AnnexureRAOnew", "AnnexureTDSnew", "AnnexureDnew", "AnnexureGnew", "AnnexureHnew", "AnnexureInew", "AnnESection1new", "AnnESection2new", "AnnESection3new", "AnnESection4new", "AnnESection5new", "AnnESection6new", "AnnESection7new", "AnnexureFnew", "annJDetailsnew", "annjsection1new", "annjsection2new", "annjsection3new", "annjsection4new", "annjsection5new", "annjsection6new", "AnnexureKnew", "AnnexureSubmnew" })
                        Fun.Delete(t, "Auditid", id);
                    Fun.Delete("Audit13new", "auditid", id);
                    Fun.Clear(this);
                    Fun.DeleteFlag = 0;
                    MDIMain.flgpart1new = "";
                    // Resetting the shared id makes a later load of this form show no record,
                    // through the zero check in Load.
                    frmPart1New.Audit13newid = 0;
                    ((MDIMain)MdiParent).TBText = "Record deleted successfully.";
                }
                else
                    Fun.DeleteFlag = 1;
            }
            catch (Exception ex)
            {
                // On an error, DeleteFlag is 1, just as when the user answers No.
                Fun.DeleteFlag = 1;
                Fun.RaiseError(ex, "deleterecord", "frmPart2New.cs");
            }
        }

        public void EditRecord()
        {
            MDIMain.flgpart1new = "Edit";
            mbAddFlag = false;
            // mbSaveFlag is the switch that SaveRecord and CancelRecord test before writing or
            // re-reading.
            mbSaveFlag = true;
            fraMain.Enabled = true;
            ((MDIMain)MdiParent).ButtonOnAddEdit();
            panel1.Focus();
        }

        /// <summary>
        /// Checks the required fields, saves Audit13new and part2new from the named controls and
        /// replaces the audit's bank accounts, divisions and additional places with the grids'.
        /// </summary>
        public void SaveRecord()
        {
            // Failing the blank check sets SaveFlag to 0 and returns with nothing written and the
            // form still enabled.
            if (!CheckBlankData())
            {
                Fun.SaveFlag = 0;
                return;
            }
            Cursor.Current = Cursors.WaitCursor;
            if (mbSaveFlag)
            {
                Fun.SaveFlag = 1;
                long id = Convert.ToInt64(auditid.Text);
                Fun.Insert_Data(this, "Audit13new", "auditid", id, "Edit", "");
                Fun.Insert_Data(this, "part2new", "auditid", id, "Edit", "");
                // The audit's old grid rows are deleted before SaveGrid inserts the current ones,
                // so saving replaces the rows instead of adding to them.
                Fun.Delete("additionalplaces13new", "auditid", id);
                Fun.Delete("OtherPlaces13new", "auditid", id);
                Fun.Delete("AuditBank13new", "auditid", id);
                SaveGrid();
                // The flag is cleared once the writes finish, so a second Save without Edit writes
                // nothing.
                mbSaveFlag = false;
            }
            setCaptionBar();
            if (Fun.SaveFlag == 1)
            {
                // Only when SaveFlag is 1 is the frame locked and the success message shown.
                fraMain.Enabled = false;
                MessageBox.Show("Record saved successfully.", "RenbeVan's MVAT Audit - Part2", MessageBoxButtons.OK, MessageBoxIcon.Information);
                MDIMain.flgpart1new = "Display";
            }
            Cursor.Current = Cursors.Default;
        }

        public void CheckValidation(TextBox Nmtextbox)
        {
            // Only character codes 48 to 58, 46 and 45 are kept. Code 45 survives only as the
            // first kept character. For example, "1-2" becomes "12", while "-5" stays "-5".
            if (!string.IsNullOrEmpty(Nmtextbox.Text))
            {
                int strcount = 0;

                for (int i = 0; i < (Nmtextbox.Text.Length); i++)
                {
                    strcount += 1;
                    // s is the UTF-16 code of the character, compared with plain numbers below.
                    int s = Nmtextbox.Text[i];

                    if (s > 58 || s < 48)
                        if (s != 46 && s != 45)
                        {
                            // Setting Text raises TextChanged again while this loop is still
                            // running. The loop then goes on over the shortened text, with i
                            // stepped back so the next character is not skipped.
                            Nmtextbox.Text = Nmtextbox.Text.Remove(i, 1);
                            Nmtextbox.SelectionStart = Nmtextbox.Text.Length;
                            i--;
                            // strcount counts only kept characters, so a removed character does
                            // not move a later code 45 out of first place.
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

        public void CheckValidationText(TextBox Nmtextbox)
        {
            // Only codes 65 to 91, 97 to 123 and 32 are kept. These include the letters and the
            // space, and every other character is removed.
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
                        Nmtextbox.Text = Nmtextbox.Text.Remove(i, 1);
                        Nmtextbox.SelectionStart = Nmtextbox.Text.Length;
                        // i is stepped back after each removal so that the character that moves
                        // into this position is checked too.
                        i--;
                    }
                }
            }
        }
    }
}
