/*
 * Loads, shows, edits, saves and deletes one audit's Schedule III record, always working on the
 * audit id that the Part 1 form holds in frmPart1New13.Audit13newid. Load first calls Display,
 * which reads the joined header and schedule row and sets the name and period that setCaptionBar
 * shows; moveRecod then copies the audit's detail lines of two sections into rsBtn33 and rsBtn32.
 * EditRecord enables fraMain and sets mbSaveFlag, and SaveRecord then writes both rows, deletes
 * those two sections' detail lines and has SaveGrid insert them again from the two tables before
 * Part 1 is recomputed. Adding and browsing are passed to the Part 1 form, and the MDIMain
 * parent's toolbar and status text are updated along the way.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace AuditNew
{
    // The record methods of Schedule III (2012-13), declared in none of its pieces: load, the
    // toolbar commands (Itest), Display, moveRecod/SaveGrid (also run by Part 1's save on a form
    // that is never shown) and the input check. They follow frmSch3New (the same schedule on the
    // 2010-12 tables) on scheduleIIInew13 and AuditDetails13new, as frmSch1New13/frmSch4New13 do.
    public partial class frmSch3New13
    {
        private void frmSch3New13_Load(object sender, EventArgs e)
        {
            try
            {
                // Puts the form at the top-left corner and stretches it to the primary screen's
                // working width; label1 takes the same width so the caption spans the whole form.
                this.Top = 0;
                this.Left = 0;
                this.Width = Screen.PrimaryScreen.WorkingArea.Width;
                label1.Width = this.Width;
                mGUID = "GUID";
                m_IsLoaded = true;
                // The form must be an MDI child of MDIMain; without a parent the next call fails
                // and the catch below reports it.
                MDIMain mdimain = (MDIMain)MdiParent;
                mdimain.SetMenuItem("part1new13");
                // An id of 0 means no audit is selected: nothing is read and the caption is plain.
                if (frmPart1New13.Audit13newid == 0)
                    StrName = "";
                else
                {
                    auditid.Text = frmPart1New13.Audit13newid.ToString();
                    // Display has to run before setCaptionBar, because it sets StrName and the two
                    // dates that the caption is built from.
                    Display("auditid=" + frmPart1New13.Audit13newid + " ");
                }
                setCaptionBar();
                // moveRecod runs even when the id is 0; it depends only on
                // LoadAuditDetail.rsAuditDetail having been loaded.
                moveRecod();
            }
            catch (Exception ex)
            {
                // Errors are not rethrown; Fun.RaiseError receives the method and file name.
                Fun.RaiseError(ex, "Load", "frmSch3New13.cs");
            }
        }

        /// <summary>
        /// Copies the audit's detail lines of section SI233 into rsBtn33 and of S3_7 into rsBtn32
        /// from LoadAuditDetail.rsAuditDetail; a blank figure becomes "0" there and in the copy.
        /// </summary>
        public void moveRecod()
        {
            try
            {
                // Refreshing auditid here keeps SaveRecord and SaveGrid, which read the id from
                // this box, on the current audit.
                auditid.Text = frmPart1New13.Audit13newid.ToString();
                // With no detail table, rsBtn33 and rsBtn32 keep whatever they held before.
                if (LoadAuditDetail.rsAuditDetail != null)
                {
                    rsBtn33 = CopySection("SI233");
                    rsBtn32 = CopySection("S3_7");
                }
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "moverecord", "frmSch3New13.cs");
            }
        }

        /// <summary>
        /// Clone copies only the columns, so the copy starts empty with the same schema; a 'like'
        /// pattern without wildcards matches the section name exactly, so three SI233 rows give a
        /// copy of three rows in the order Select returns them.
        /// </summary>
        DataTable CopySection(string section)
        {
            DataTable copy = LoadAuditDetail.rsAuditDetail.Clone();
            foreach (DataRow source in LoadAuditDetail.rsAuditDetail.Select("SECTION like '" + section + "'"))
            {
                DataRow row = copy.NewRow();
                row["description"] = source["description"].ToString();
                foreach (string column in new string[] { "Rate", "Taxable", "Tax", "SetOff", "Taxable1", "qty", "Tax1", "SetOff1", "Diff", "Gross" })
                {
                    // DBNull.ToString() also yields an empty string, so a null figure is written
                    // back as "0" into the shared detail row as well.
                    if (source[column].ToString() == "")
                        source[column] = "0";
                    // Every figure is copied through its text form, not as the original object.
                    row[column] = source[column].ToString();
                }
                copy.Rows.Add(row);
            }
            return copy;
        }

        public void setCaptionBar()
        {
            // Convert.ToDateTime throws if either date text cannot be parsed; this method has no
            // catch of its own, so the caller's handler reports it.
            if (!string.IsNullOrEmpty(StrName))
                label1.Text = "Audit Report of " + StrName + " for " + Convert.ToDateTime(strfromdate).ToString("dd/MM/yyyy") + "-" + Convert.ToDateTime(strtodate).ToString("dd/MM/yyyy");
            else
                label1.Text = "Audit Report";
        }

        /// <summary>Adding starts on the Part 1 form; this form hands over and closes.</summary>
        public void AddRecord()
        {
            // A blocked status stops the command before any form is touched.
            if (AutoProp.Status == "Block")
            {
                MessageBox.Show(AutoProp.messageforblock, "RenbeVan MVat Computation", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // The Part 1 form becomes a sibling MDI child and starts the new audit itself; only
            // then is this form closed.
            part1new13.MdiParent = MdiParent;
            part1new13.Show();
            part1new13.AddRecord();
            Close();
            Fun.BrowseFlag = 0;
        }

        public void CancelRecord()
        {
            try
            {
                // Only Yes changes anything; No just sets FindFlag to 2.
                if (MessageBox.Show("Canceling this record will delete manual data entered (if any),yet if you wish to cancel click Yes,else No?", "RenbeVan's MVAT Computation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Fun.SaveFlag = 0;
                    // When no add was in progress FindFlag is set to 1; an add in progress is
                    // ended by resetting AddFlag instead.
                    if (Fun.AddFlag != 1)
                        Fun.FindFlag = 1;
                    else
                        Fun.AddFlag = 0;
                    // A new record is cleared; an edit is read again from the database.
                    if (mbAddFlag)
                    {
                        Fun.Clear(this);
                        Fun.FindFlag = 0;
                    }
                    else if (mbSaveFlag)
                    {
                        // The saved values are reloaded in the same order as on load: header and
                        // schedule first, then the detail lines.
                        Display("auditid=" + frmPart1New13.Audit13newid + " ");
                        moveRecod();
                    }
                    setCaptionBar();
                    mbAddFlag = false;
                    mbSaveFlag = false;
                    // Disabling fraMain ends editing, and the toolbar is reset to its non-editing
                    // buttons.
                    fraMain.Enabled = false;
                    MDIMain mdimain = (MDIMain)MdiParent;
                    mdimain.buttonOnSaveCancel(true, true, false, true);
                }
                else
                    Fun.FindFlag = 2;
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "cancelrecord", "frmSch3New13.cs");
            }
        }

        /// <summary>
        /// An edit updates the Audit13new and scheduleIIInew13 rows and replaces the 'SI233' and
        /// 'S3_7' detail lines; then Part 1 is recomputed from the schedules.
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
                // Adding is done on the Part 1 form (AddRecord), so only an edit is saved here.
                if (mbSaveFlag)
                {
                    // SaveFlag 1 is what makes the success message appear after the recompute
                    // below.
                    Fun.SaveFlag = 1;
                    Fun.Insert_Data(this, "Audit13new", "auditid", Convert.ToInt64(auditid.Text), "Edit", "");
                    Fun.Insert_Data(this, "scheduleIIInew13", "auditid", Convert.ToInt64(auditid.Text), "Edit", "");
                    // The two sections are replaced wholesale, so lines removed in the grid
                    // disappear from the table and the remaining ones are renumbered from 1 by
                    // SaveGrid.
                    string ssql = "Delete from AuditDetails13new Where auditid = " + Convert.ToInt64(auditid.Text) + " and Section in ('SI233','S3_7')";
                    Con.Open();
                    new SqlCommand(ssql, Con).ExecuteNonQuery();
                    Con.Close();
                    SaveGrid();
                    mbSaveFlag = false;
                }

                // Part 1 is recomputed for the audit in auditid even when nothing was edited.
                Audit13 Aud = new Audit13();
                Aud.Part1Linking(Convert.ToInt64(auditid.Text));
                setCaptionBar();
                // The message depends on Fun.SaveFlag, which this method sets only inside the edit
                // branch.
                if (Fun.SaveFlag == 1)
                {
                    fraMain.Enabled = false;
                    iSave = string.Empty;
                    MessageBox.Show("Record saved successfully.", "RenbeVan's MVAT Audit", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "saverecord", "frmSch3New13.cs");
            }
        }

        /// <summary>
        /// Inserts the rows of rsBtn33 as section 'SI233' and of rsBtn32 as 'S3_7', numbered from 1
        /// within each section.
        /// </summary>
        public void SaveGrid()
        {
            try
            {
                // SqlConnection.Open throws on a connection that is already open, so any open
                // state left by other code is closed first.
                if (Con.State == ConnectionState.Open)
                    Con.Close();
                Con.Open();
                // Both sections share one open connection; an exception in either ends the method
                // in the catch, and rows inserted before it remain.
                InsertDetails(rsBtn33, "SI233");
                InsertDetails(rsBtn32, "S3_7");
                Con.Close();
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "savegrid", "frmSch3New13.cs");
            }
        }

        /// <summary>
        /// IDs restart at 1 in each call, so two SI233 lines and three S3_7 lines get IDs 1, 2 and
        /// 1, 2, 3; the caller must open Con first.
        /// </summary>
        void InsertDetails(DataTable rows, string section)
        {
            for (int i = 0; i < rows.Rows.Count; i++)
            {
                string strsql = "INSERT INTO AuditDetails13new(ID,AuditID,section,description,Rate,Taxable,Tax,SetOff,Taxable1,qty,Tax1,SetOff1,Diff,Gross)"
                    + " VALUES (@ID,@AuditID,@section,@description,@Rate,@Taxable,@Tax,@SetOff,@Taxable1,@qty,@Tax1,@SetOff1,@Diff,@Gross)";
                // A new command is built for every row; AddWithValue takes each parameter's type
                // from the value passed, so AuditID goes as the text of the box.
                Cmd = new SqlCommand(strsql, Con);
                Cmd.Parameters.AddWithValue("@ID", i + 1);
                Cmd.Parameters.AddWithValue("@AuditID", auditid.Text);
                Cmd.Parameters.AddWithValue("@section", section);
                Cmd.Parameters.AddWithValue("@description", rows.Rows[i]["description"].ToString());
                foreach (string column in new string[] { "Rate", "Taxable", "Tax", "SetOff", "Taxable1", "qty", "Tax1", "SetOff1", "Diff", "Gross" })
                    Cmd.Parameters.AddWithValue("@" + column, rows.Rows[i][column]);
                Cmd.ExecuteNonQuery();
            }
        }

        /// <summary>Browsing also goes through the Part 1 form.</summary>
        public void BrowseRecord()
        {
            // As in AddRecord, the Part 1 form is shown and takes over before this form closes.
            part1new13.MdiParent = MdiParent;
            part1new13.Show();
            part1new13.BrowseRecord();
            Close();
            m_Cancel = false;
        }

        /// <summary>Deletes the audit from every 2012-13 table, the Audit13new header last.</summary>
        public void DeleteRecord()
        {
            if (AutoProp.Status == "Block")
            {
                MessageBox.Show(AutoProp.messageforblock, "RenbeVan MVat Computation", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            try
            {
                // Declining only sets DeleteFlag to 1, the same value a failed delete leaves.
                if (MessageBox.Show("Are you sure you want to delete this record?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    long id = Convert.ToInt64(auditid.Text);
                    // The two lists differ only in the spelling of the key column name passed to
                    // Fun.Delete.
                    foreach (string table in new string[] { "part1new13", "part2new13", "scheduleInew13", "scheduleIInew13", "scheduleIIInew13", "scheduleIVnew13", "scheduleVInew13", "AuditDetails13new", "AdditionalPlaces13new", "AuditBank13new", "OtherPlaces13new" })
                        Fun.Delete(table, "auditid", id);
                    foreach (string table in new string[] { "AnnexurePaymentnew13", "AnnexureRAOnew13", "AnnexureTDSnew13", "AnnexureDnew13", "AnnESection1new13", "AnnESection2new13", "AnnESection3new13", "AnnESection4new13", "AnnESection5new13", "AnnESection6new13", "AnnESection7new13", "AnnexureFnew13", "AnnexureGnew13", "AnnexureHnew13", "AnnexureInew13", "annJDetailsnew13", "annjsection1new13", "annjsection2new13", "annjsection5new13", "annjsection6new13", "AnnexureKnew13", "AnnexureSubmnew13" })
                        Fun.Delete(table, "Auditid", id);
                    Fun.Delete("Audit13new", "auditid", id);
                    Fun.Clear(this);
                    Fun.DeleteFlag = 0;
                    MDIMain mdimain = (MDIMain)MdiParent;
                    mdimain.TBText = "Record deleted successfully.";
                    // Resetting the shared id and flag leaves no audit selected, so the next load
                    // of a 2012-13 form shows the plain caption.
                    MDIMain.flgpart1new13 = "";
                    frmPart1New13.Audit13newid = 0;
                }
                else
                    Fun.DeleteFlag = 1;
            }
            catch (Exception ex)
            {
                Fun.DeleteFlag = 1;
                Fun.RaiseError(ex, "deleterecord", "frmSch3New13.cs");
            }
        }

        public void EditRecord()
        {
            // mbSaveFlag true is what makes SaveRecord write and CancelRecord re-read from the
            // database.
            mbAddFlag = false;
            mbSaveFlag = true;
            fraMain.Enabled = true;
            bdeleteOld = true;
            MDIMain mdimain = (MDIMain)MdiParent;
            mdimain.ButtonOnAddEdit();
        }

        public void DisplayRecord()
        {
        }

        /// <summary>
        /// strCriteria follows "Audit13new." directly, so it is a condition on an Audit13new
        /// column, such as "auditid=5 ".
        /// </summary>
        public void Display(string strCriteria)
        {
            try
            {
                MDIMain mdimain = (MDIMain)MdiParent;
                // Because of the inner join, an audit with no scheduleIIInew13 row yields no rows
                // and is reported as not found.
                string strSql = "SELECT * FROM Audit13new INNER JOIN scheduleIIInew13 ON Audit13new.auditid = scheduleIIInew13.auditid where Audit13new." + strCriteria;
                Da = new SqlDataAdapter(strSql, Con);
                Ds = new DataSet();
                Da.Fill(Ds, "recMaster");
                recMaster = Ds.Tables["recMaster"];
                // Name and dates come from the first row; with no rows StrName and the dates keep
                // their earlier values.
                if (recMaster.Rows.Count > 0)
                {
                    strfromdate = recMaster.Rows[0]["fromdate"].ToString();
                    strtodate = recMaster.Rows[0]["todate"].ToString();
                    StrName = recMaster.Rows[0]["name"].ToString();
                }
                if (recMaster.Rows.Count == 0)
                {
                    mdimain.TBText = "No matching records found";
                    MessageBox.Show("No match found for the specified find string.", "Find...");
                }
                else
                {
                    mdimain.TBText = recMaster.Rows.Count + " matching record found";
                    // Fun.Display_Data gets the same query string; setTextboxvalue runs only when
                    // exactly one row matched.
                    Fun.Display_Data(this, "Audit13new", "", 0, "Display", strSql);
                    if (recMaster.Rows.Count == 1)
                        setTextboxvalue();
                }
                // The caption is refreshed from whatever StrName holds, even when nothing was
                // found.
                setCaptionBar();
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "display", "frmSch3New13.cs");
            }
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
            // Browse and find flags are cleared before the form closes.
            Fun.BrowseFlag = 0;
            Fun.FindFlag = 0;
            Close();
        }

        /// <summary>
        /// Keeps digits (and ':', code 58) and a leading '-' in a figure box; any other character
        /// is removed as it is typed.
        /// </summary>
        public void CheckValidation(TextBox Nmtextbox)
        {
            if (!string.IsNullOrEmpty(Nmtextbox.Text))
            {
                // cnt counts the characters kept so far, so a '-' survives only as the first kept
                // character; "1-2a" becomes "12", and "-5" stays.
                int cnt = 0;
                char[] chr = Nmtextbox.Text.ToCharArray();
                for (int i = 0; i < Nmtextbox.Text.Length; i++)
                {
                    cnt++;
                    // k is the UTF-16 code: 48 to 58 are '0' to '9' and ':', and 45 is '-'.
                    int k = Nmtextbox.Text[i];
                    if ((k > 58 || k < 48) && k != 45)
                    {
                        Nmtextbox.Text = Nmtextbox.Text.Remove(i, 1);
                        // After each removal the caret goes to the end of the text.
                        Nmtextbox.SelectionStart = Nmtextbox.Text.Length;
                        // Stepping i back makes the character that moved into this position be
                        // checked next, and cnt goes back to the kept count; the loop bound
                        // rereads the shortened Text each time.
                        i--;
                        cnt--;
                    }
                    else if (k == 45 && cnt != 1)
                    {
                        Nmtextbox.Text = Nmtextbox.Text.Remove(i, 1);
                        Nmtextbox.SelectionStart = Nmtextbox.Text.Length;
                        i--;
                        cnt--;
                    }
                }
            }
        }
    }
}
