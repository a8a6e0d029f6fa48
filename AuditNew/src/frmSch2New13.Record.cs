/*
 * Loads, edits, saves, deletes and recomputes one audit's Schedule II for 2012-13. Loading joins
 * the selected Audit13new header to its scheduleIInew13 row, fills the controls and recomputes the
 * derived lines. Toolbar commands from the MDI parent then drive the form, sharing state through
 * the form's mbAddFlag and mbSaveFlag, Fun's static flags, frmPart1New13.Audit13newid and
 * MDIMain.flgpart1new13. A save needs EditRecord first: it rewrites both rows, deletes the 'D' and
 * 'S2_11' detail lines, reinserts them through SaveGrid and then recomputes Part 1. Adding and
 * browsing hand control to part1new13 and close this form.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace AuditNew
{
    // The record methods of Schedule II (2012-13), declared in none of its pieces: load, the
    // toolbar commands (Itest), Display, SaveGrid and the totals. They follow frmSch2New (the
    // same schedule on the 2010-12 tables) on the 2012-13 tables scheduleIInew13 and
    // AuditDetails13new, as frmSch1New13 and frmSch4New13 do.
    public partial class frmSch2New13
    {
        /// <summary>
        /// Pins the form to the top-left and stretches it and the caption label1 across the primary
        /// screen's working area, then reads the audit chosen on frmPart1New13.
        /// </summary>
        private void frmSch2New13_Load(object sender, EventArgs e)
        {
            try
            {
                this.Top = 0;
                this.Left = 0;
                this.Width = Screen.PrimaryScreen.WorkingArea.Width;
                label1.Width = this.Width;
                mGUID = "GUID";
                m_IsLoaded = true;
                MDIMain Mdi = (MDIMain)this.MdiParent;
                Mdi.SetMenuItem("part1new13");
                // An id of 0 means no audit is selected: nothing is read and the caption is plain.
                if (frmPart1New13.Audit13newid == 0)
                    StrName = "";
                else
                {
                    auditid.Text = frmPart1New13.Audit13newid.ToString();
                    // Display appends this text to "Audit13new.", so an id of 12 gives the
                    // condition "where Audit13new.auditid=12 ".
                    Display("auditid=" + frmPart1New13.Audit13newid + " ");
                }
                // Display sets StrName and the two dates first, so the caption shows the loaded
                // audit; with id 0, StrName is empty and the plain caption is used.
                setCaptionBar();
                moveRecod();
            }
            catch (Exception err)
            {
                // Any load error goes to Fun.RaiseError with a method tag and this file's name,
                // and the form stays open.
                Fun.RaiseError(err, "load", "frmSch2New13.cs");
            }
        }

        /// <summary>
        /// The toolbar depends on MDIMain.flgpart1new13: empty gives the form-load toolbar,
        /// "Display" the browse toolbar, and any other value leaves it unchanged.
        /// </summary>
        private void frmSch2New13_Activated(object sender, EventArgs e)
        {
            MDIMain Mdi = (MDIMain)this.MdiParent;
            if (MDIMain.flgpart1new13 == "")
                Mdi.ToolBarFrmLoad();
            else if (MDIMain.flgpart1new13 == "Display")
                Mdi.ToolBarBrowse();
        }

        /// <summary>Adding starts on the Part 1 form; this form hands over and closes.</summary>
        public void AddRecord()
        {
            // A "Block" status stops the command with AutoProp's message before any form or table
            // is touched; SaveRecord and DeleteRecord check it the same way.
            if (AutoProp.Status == "Block")
            {
                MessageBox.Show(AutoProp.messageforblock, "RenbeVan MVat Computation", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // part1new13 becomes a child of the same MDI parent and is shown before its AddRecord
            // runs; this form then closes and clears the browse flag.
            part1new13.MdiParent = this.MdiParent;
            part1new13.Show();
            part1new13.AddRecord();
            Close();
            Fun.BrowseFlag = 0;
        }

        /// <summary>
        /// Yes clears the save flag and restores the saved state; No only sets Fun.FindFlag to 2.
        /// </summary>
        public void CancelRecord()
        {
            try
            {
                if (MessageBox.Show("Canceling this record will delete manual data entered (if any),yet if you wish to cancel click Yes,else No?", "RenbeVan's MVAT Computation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Fun.SaveFlag = 0;
                    // An add in progress (Fun.AddFlag 1) just ends the add; otherwise Fun.FindFlag
                    // becomes 1.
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
                    else if (mbSaveFlag && auditid.Text != "")
                    {
                        // The reload reads frmPart1New13.Audit13newid, not auditid.Text; the text
                        // is only checked for being non-empty.
                        Display("auditid=" + frmPart1New13.Audit13newid + " ");
                        moveRecod();
                    }
                    setCaptionBar();
                    mbAddFlag = false;
                    mbSaveFlag = false;
                    // Disabling fraMain makes the fields read-only again until the next
                    // EditRecord.
                    fraMain.Enabled = false;
                    MDIMain Mdi = (MDIMain)this.MdiParent;
                    Mdi.buttonOnSaveCancel(true, true, false, true);
                }
                else
                    Fun.FindFlag = 2;
            }
            catch (Exception err)
            {
                Fun.RaiseError(err, "cancelrecord", "frmSch2New13.cs");
            }
        }

        /// <summary>
        /// An edit updates the Audit13new and scheduleIInew13 rows and replaces the 'D' and
        /// 'S2_11' detail lines; then Part 1 is recomputed from the schedules.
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
                    Fun.SaveFlag = 1;
                    // Both rows are written in "Edit" mode, keyed by auditid; Convert.ToInt64
                    // throws on an empty or non-numeric id, and the catch below reports it.
                    Fun.Insert_Data(this, "Audit13new", "auditid", Convert.ToInt64(auditid.Text), "Edit", "");
                    Fun.Insert_Data(this, "scheduleIInew13", "auditid", Convert.ToInt64(auditid.Text), "Edit", "");
                    // SaveGrid writes sections 'D' and 'S2_11' only, so only those are cleared.
                    sql = "Delete from AuditDetails13new Where auditid = " + Convert.ToInt64(auditid.Text) + " and Section in ('D','S2_11')";
                    // The connection is opened only for this delete and closed again, because
                    // SaveGrid opens its own.
                    Con.Open();
                    new SqlCommand(sql, Con).ExecuteNonQuery();
                    Con.Close();
                    // The old lines are deleted first, so SaveGrid's numbering from 1 does not add
                    // a second copy of each line.
                    SaveGrid();
                    mbSaveFlag = false;
                }

                // Part 1 is relinked even when no edit was pending, so a save without an edit
                // still recomputes Part 1.
                Audit13 Aud = new Audit13();
                Aud.Part1Linking(Convert.ToInt64(auditid.Text));
                setCaptionBar();
                // Only the edit branch sets Fun.SaveFlag to 1 here, so a save with no edit pending
                // shows no message unless the flag was already 1.
                if (Fun.SaveFlag == 1)
                {
                    fraMain.Enabled = false;
                    iSave = string.Empty;
                    MessageBox.Show("Record saved successfully.", "RenbeVan's MVAT Audit", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                Cursor.Current = Cursors.Default;
            }
            catch (Exception err)
            {
                Fun.RaiseError(err, "saverecord", "frmSch2New13.cs");
            }
        }

        /// <summary>
        /// Inserts the rows of rsBtn1 as section 'D' and of rsBtn2 as section 'S2_11', numbered
        /// from 1 within each section. Part 1's save calls it on a form that is never shown.
        /// </summary>
        public void SaveGrid()
        {
            try
            {
                // Opening a connection that is already open throws, and a failure part-way through
                // an earlier call can leave Con open, so it is closed first.
                if (Con.State == ConnectionState.Open)
                    Con.Close();
                Con.Open();
                // Both sections use the one open connection; if 'D' fails, 'S2_11' is skipped and
                // the error is reported.
                InsertDetails(rsBtn1, "D");
                InsertDetails(rsBtn2, "S2_11");
                Con.Close();
            }
            catch (Exception err)
            {
                Fun.RaiseError(err, "savegrid", "frmSch2New13.cs");
            }
        }

        /// <summary>
        /// Runs one INSERT for each row of the table; an empty table inserts nothing, and the
        /// connection must already be open.
        /// </summary>
        void InsertDetails(DataTable rows, string section)
        {
            for (int i = 0; i < rows.Rows.Count; i++)
            {
                sql = "INSERT INTO AuditDetails13new(ID,AuditID,section,description,Rate,Taxable,Tax,SetOff,Taxable1,qty,Tax1,SetOff1,Diff,Gross)"
                    + " VALUES (@ID,@AuditID,@section,@description,@Rate,@Taxable,@Tax,@SetOff,@Taxable1,@qty,@Tax1,@SetOff1,@Diff,@Gross)";
                Cmd = new SqlCommand(sql, Con);
                // IDs restart at 1 for each call, so three rows get IDs 1, 2 and 3 within their
                // section.
                Cmd.Parameters.AddWithValue("@ID", i + 1);
                // AuditID is passed as the text of the auditid box, and the parameter's type is
                // inferred from that string.
                Cmd.Parameters.AddWithValue("@AuditID", auditid.Text);
                Cmd.Parameters.AddWithValue("@section", section);
                Cmd.Parameters.AddWithValue("@description", rows.Rows[i]["description"].ToString());
                // Each of the ten columns is read by name, so the table must contain all of them
                // or the indexer throws; a DBNull value is passed through unchanged.
                foreach (string column in new string[] { "Rate", "Taxable", "Tax", "SetOff", "Taxable1", "qty", "Tax1", "SetOff1", "Diff", "Gross" })
                    Cmd.Parameters.AddWithValue("@" + column, rows.Rows[i][column]);
                Cmd.ExecuteNonQuery();
            }
        }

        /// <summary>Browsing also goes through the Part 1 form.</summary>
        public void BrowseRecord()
        {
            // The browse flag is set before handing over, so part1new13's BrowseRecord runs with
            // it set.
            Fun.BrowseFlag = 1;
            part1new13.MdiParent = this.MdiParent;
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
                if (MessageBox.Show("Are you sure you want to delete this record?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // An empty or non-numeric id throws here, before anything is deleted; the
                    // catch then sets Fun.DeleteFlag to 1.
                    long id = Convert.ToInt64(auditid.Text);
                    // These eleven tables are keyed by "auditid"; the annexure tables below are
                    // keyed by "Auditid".
                    foreach (string table in new string[] { "part1new13", "part2new13", "scheduleInew13", "scheduleIInew13", "scheduleIIInew13", "scheduleIVnew13", "scheduleVInew13", "AuditDetails13new", "AdditionalPlaces13new", "AuditBank13new", "OtherPlaces13new" })
                        Fun.Delete(table, "auditid", id);
                    foreach (string table in new string[] { "AnnexurePaymentnew13", "AnnexureRAOnew13", "AnnexureTDSnew13", "AnnexureDnew13", "AnnESection1new13", "AnnESection2new13", "AnnESection3new13", "AnnESection4new13", "AnnESection5new13", "AnnESection6new13", "AnnESection7new13", "AnnexureFnew13", "AnnexureGnew13", "AnnexureHnew13", "AnnexureInew13", "annJDetailsnew13", "annjsection1new13", "annjsection2new13", "annjsection5new13", "annjsection6new13", "AnnexureKnew13", "AnnexureSubmnew13" })
                        Fun.Delete(table, "Auditid", id);
                    // The header row goes last, after every row keyed by its id has been removed.
                    Fun.Delete("Audit13new", "auditid", id);
                    // After deleting, the form is cleared and the selected id reset to 0, so the
                    // next load shows the plain caption and reads nothing.
                    Fun.Clear(this);
                    Fun.DeleteFlag = 0;
                    MDIMain Mdi = (MDIMain)this.MdiParent;
                    Mdi.TBText = "Record deleted successfully.";
                    MDIMain.flgpart1new13 = "";
                    frmPart1New13.Audit13newid = 0;
                }
                else
                    Fun.DeleteFlag = 1;
            }
            catch (Exception err)
            {
                Fun.DeleteFlag = 1;
                Fun.RaiseError(err, "deleterecord", "frmSch2New13.cs");
            }
        }

        /// <summary>
        /// Opens the fields for editing and sets mbSaveFlag, which SaveRecord needs before it
        /// writes anything.
        /// </summary>
        public void EditRecord()
        {
            mbAddFlag = false;
            mbSaveFlag = true;
            fraMain.Enabled = true;
            bdeleteOld = true;
            MDIMain Mdi = (MDIMain)MdiParent;
            Mdi.ButtonOnAddEdit();
        }

        public void DisplayRecord()
        {
        }

        /// <summary>
        /// strCriteria follows "Audit13new." directly, so it is a condition on an Audit13new
        /// column, such as "auditid=12 ".
        /// </summary>
        public void Display(string strCriteria)
        {
            try
            {
                MDIMain Mdi = (MDIMain)this.MdiParent;
                // SELECT * across the join returns both tables' columns, and Fun.Display_Data
                // receives this same sql to fill the controls.
                sql = "SELECT * FROM Audit13new INNER JOIN scheduleIInew13 ON Audit13new.auditid = scheduleIInew13.auditid where Audit13new." + strCriteria;
                Da = new SqlDataAdapter(sql, Con);
                Ds = new DataSet();
                Da.Fill(Ds, "recMaster");
                recMaster = Ds.Tables["recMaster"];
                // The name and period come from the first row only, even when several rows match.
                if (recMaster.Rows.Count > 0)
                {
                    strfromdate = recMaster.Rows[0]["fromdate"].ToString();
                    strtodate = recMaster.Rows[0]["todate"].ToString();
                    StrName = recMaster.Rows[0]["name"].ToString();
                }
                if (recMaster.Rows.Count == 0)
                {
                    Mdi.TBText = "No matching records found";
                    MessageBox.Show("No match found for the specified find string.", "Find...");
                }
                else
                {
                    Mdi.TBText = recMaster.Rows.Count + " matching record found";
                    Fun.Display_Data(this, "Audit13new", "", 0, "Display", sql);
                    // The derived lines are recomputed only for a single match; with several
                    // matches the controls are filled but not recalculated.
                    if (recMaster.Rows.Count == 1)
                        TextBoxCalculation();
                }
                setCaptionBar();
            }
            catch (Exception err)
            {
                Fun.RaiseError(err, "displayrecord", "frmSch2New13.cs");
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

        /// <summary>
        /// Clears the browse and find flags before closing, so the next form starts without them.
        /// </summary>
        public void CloseForm()
        {
            Fun.BrowseFlag = 0;
            Fun.FindFlag = 0;
            Close();
        }

        public void setCaptionBar()
        {
            // Both dates are written as dd/MM/yyyy and joined by a hyphen; Convert.ToDateTime
            // throws on an unparseable date, and the caller's catch reports it.
            if (!string.IsNullOrEmpty(StrName))
                label1.Text = "Audit Report of " + StrName + " for " + Convert.ToDateTime(strfromdate).ToString("dd/MM/yyyy") + "-" + Convert.ToDateTime(strtodate).ToString("dd/MM/yyyy");
            else
                label1.Text = "Audit Report";
        }

        /// <summary>
        /// Recomputes the derived lines from the entered ones, returned (_r) and audited (_a)
        /// columns alike, in the order they feed each other: 3, 4d, 7c, 8, 10c, 10o, 12d, 13a,
        /// 13b, 13c; then every difference (cal_diff).
        /// </summary>
        private void TextBoxCalculation()
        {
            try
            {
                sch2_3_r.Text = (Fun.setValue(sch2_1_r.Text) - Fun.setValue(sch2_2_r.Text)).ToString();
                sch2_3_a.Text = (Fun.setValue(sch2_1_a.Text) - Fun.setValue(sch2_2_a.Text)).ToString();

                sch2_4d_r.Text = (Fun.setValue(sch2_4a_r.Text) - (Fun.setValue(sch2_4b_r.Text) + Fun.setValue(sch2_4c_r.Text))).ToString();
                sch2_4d_a.Text = (Fun.setValue(sch2_4a_a.Text) - (Fun.setValue(sch2_4b_a.Text) + Fun.setValue(sch2_4c_a.Text))).ToString();

                sch2_7c_r.Text = (Fun.setValue(sch2_7a_r.Text) - Fun.setValue(sch2_7b_r.Text)).ToString();
                sch2_7c_a.Text = (Fun.setValue(sch2_7a_a.Text) - Fun.setValue(sch2_7b_a.Text)).ToString();

                sch2_8_r.Text = (Fun.setValue(sch2_4d_r.Text) + Fun.setValue(sch2_5a_r.Text) + Fun.setValue(sch2_6a_r.Text) + Fun.setValue(sch2_7c_r.Text)).ToString();
                sch2_8_a.Text = (Fun.setValue(sch2_4d_a.Text) + Fun.setValue(sch2_5a_a.Text) + Fun.setValue(sch2_6a_a.Text) + Fun.setValue(sch2_7c_a.Text)).ToString();

                sch2_10c_r.Text = (Fun.setValue(sch2_10a_r.Text) - Fun.setValue(sch2_10b_r.Text)).ToString();
                sch2_10c_a.Text = (Fun.setValue(sch2_10a_a.Text) - Fun.setValue(sch2_10b_a.Text)).ToString();

                sch2_10o_r.Text = (Fun.setValue(sch2_10c_r.Text) - (Fun.setValue(sch2_10d_r.Text) + Fun.setValue(sch2_10e_r.Text) + Fun.setValue(sch2_10f_r.Text) + Fun.setValue(sch2_10g_r.Text) + Fun.setValue(sch2_10h_r.Text)
                    + Fun.setValue(sch2_10i_r.Text) + Fun.setValue(sch2_10j_r.Text) + Fun.setValue(sch2_10k_r.Text) + Fun.setValue(sch2_10l_r.Text) + Fun.setValue(sch2_10m_r.Text) + Fun.setValue(sch2_10n_r.Text))).ToString();
                sch2_10o_a.Text = (Fun.setValue(sch2_10c_a.Text) - (Fun.setValue(sch2_10d_a.Text) + Fun.setValue(sch2_10e_a.Text) + Fun.setValue(sch2_10f_a.Text) + Fun.setValue(sch2_10g_a.Text) + Fun.setValue(sch2_10h_a.Text)
                    + Fun.setValue(sch2_10i_a.Text) + Fun.setValue(sch2_10j_a.Text) + Fun.setValue(sch2_10k_a.Text) + Fun.setValue(sch2_10l_a.Text) + Fun.setValue(sch2_10m_a.Text) + Fun.setValue(sch2_10n_a.Text))).ToString();

                sch2_12d_pr.Text = (Fun.setValue(sch2_12a_pr.Text) - (Fun.setValue(sch2_12b_1_pr.Text) + Fun.setValue(sch2_12b_2_pr.Text) + Fun.setValue(sch2_12c_pr.Text))).ToString();
                sch2_12d_tr.Text = (Fun.setValue(sch2_12a_tr.Text) - (Fun.setValue(sch2_12b_1_tr.Text) + Fun.setValue(sch2_12b_2_tr.Text) + Fun.setValue(sch2_12c_tr.Text))).ToString();
                sch2_12d_pa.Text = (Fun.setValue(sch2_12a_pa.Text) - (Fun.setValue(sch2_12b_1_pa.Text) + Fun.setValue(sch2_12b_2_pa.Text) + Fun.setValue(sch2_12c_pa.Text))).ToString();
                sch2_12d_ta.Text = (Fun.setValue(sch2_12a_ta.Text) - (Fun.setValue(sch2_12b_1_ta.Text) + Fun.setValue(sch2_12b_2_ta.Text) + Fun.setValue(sch2_12c_ta.Text))).ToString();
                sch2_12d_diff.Text = (Fun.setValue(sch2_12a_diff.Text) - (Fun.setValue(sch2_12b_1_diff.Text) + Fun.setValue(sch2_12b_2_diff.Text) + Fun.setValue(sch2_12c_diff.Text))).ToString();

                // 13a(a) is the 12d tax.
                sch2_13a_a_r.Text = sch2_12d_tr.Text;
                sch2_13a_a_a.Text = sch2_12d_ta.Text;
                sch2_13a_g_r.Text = (Fun.setValue(sch2_13a_a_r.Text) + Fun.setValue(sch2_13a_b_r.Text) + Fun.setValue(sch2_13a_c_r.Text) + Fun.setValue(sch2_13a_d_r.Text) + Fun.setValue(sch2_13a_e_r.Text) + Fun.setValue(sch2_13a_f_r.Text)).ToString();
                sch2_13a_g_a.Text = (Fun.setValue(sch2_13a_a_a.Text) + Fun.setValue(sch2_13a_b_a.Text) + Fun.setValue(sch2_13a_c_a.Text) + Fun.setValue(sch2_13a_d_a.Text) + Fun.setValue(sch2_13a_e_a.Text) + Fun.setValue(sch2_13a_f_a.Text)).ToString();

                sch2_13b_g_r.Text = (Fun.setValue(sch2_13b_a_r.Text) + Fun.setValue(sch2_13b_b_r.Text) + Fun.setValue(sch2_13b_c_r.Text) + Fun.setValue(sch2_13b_d_r.Text) + Fun.setValue(sch2_13b_e_r.Text) + Fun.setValue(sch2_13b_f_r.Text) + Fun.setValue(sch2_13b_h_r.Text)).ToString();
                sch2_13b_g_a.Text = (Fun.setValue(sch2_13b_a_a.Text) + Fun.setValue(sch2_13b_b_a.Text) + Fun.setValue(sch2_13b_c_a.Text) + Fun.setValue(sch2_13b_d_a.Text) + Fun.setValue(sch2_13b_e_a.Text) + Fun.setValue(sch2_13b_f_a.Text) + Fun.setValue(sch2_13b_h_a.Text)).ToString();

                // 13c(a) carries the 13b total and 13c(b) the 13a total, both passed through
                // Fun.setValue and written back as text.
                sch2_13c_a_r.Text = Fun.setValue(sch2_13b_g_r.Text).ToString();
                sch2_13c_a_a.Text = Fun.setValue(sch2_13b_g_a.Text).ToString();
                sch2_13c_b_r.Text = Fun.setValue(sch2_13a_g_r.Text).ToString();
                sch2_13c_b_a.Text = Fun.setValue(sch2_13a_g_a.Text).ToString();

                // The gap between the 13b and 13a totals goes to 13c(c) when 13b is larger,
                // else to 13c(d); the other is 0.
                if (Fun.setValue(sch2_13c_a_r.Text) > Fun.setValue(sch2_13c_b_r.Text))
                {
                    // With 13c(a) at 900 and 13c(b) at 600, 13c(c) becomes 300 and 13c(d) becomes
                    // 0; when the two are equal, the else branch sets both to 0.
                    sch2_13c_c_r.Text = (Fun.setValue(sch2_13c_a_r.Text) - Fun.setValue(sch2_13c_b_r.Text)).ToString();
                    sch2_13c_d_r.Text = "0";
                }
                else
                {
                    sch2_13c_d_r.Text = (Fun.setValue(sch2_13c_b_r.Text) - Fun.setValue(sch2_13c_a_r.Text)).ToString();
                    sch2_13c_c_r.Text = "0";
                }
                // The audited columns get the same split as the returned ones.
                if (Fun.setValue(sch2_13c_a_a.Text) > Fun.setValue(sch2_13c_b_a.Text))
                {
                    sch2_13c_c_a.Text = (Fun.setValue(sch2_13c_a_a.Text) - Fun.setValue(sch2_13c_b_a.Text)).ToString();
                    sch2_13c_d_a.Text = "0";
                }
                else
                {
                    sch2_13c_d_a.Text = (Fun.setValue(sch2_13c_b_a.Text) - Fun.setValue(sch2_13c_a_a.Text)).ToString();
                    sch2_13c_c_a.Text = "0";
                }
                // cal_diff runs last, so the differences use the derived lines just computed.
                cal_diff();
            }
            catch (Exception err)
            {
                Fun.RaiseError(err, "TextBoxCalculation", "frmSch2New13.cs");
            }
        }
    }
}
