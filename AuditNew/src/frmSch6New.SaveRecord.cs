/*
 * Saves, cancels and browses one audit record whose data sit in four tables: a header row in
 * Audit13new, a linked row in scheduleVInew, detail lines in AuditDetails09new and Table 3 totals
 * in part1new13. SaveRecord chooses a path from the form's mode flags. In add mode it inserts both
 * rows and takes the new key into auditid.Text; in edit mode it updates both rows and deletes the
 * stored detail lines. Both paths then run updateTabel3Part1 and SaveGrid, which key every
 * statement by auditid.Text, so that control must hold the record's id before either runs.
 * CancelRecord discards edits by clearing the form or reloading the saved rows, and both public
 * actions finish by locking the main frame.
 */
using System;
using System.Data;
using System.Windows.Forms;

using System.Data.SqlClient;
using Microsoft.VisualBasic;
using AuditNew;
using AuditNew.Interfaces;
using VBMath = Microsoft.VisualBasic.VBMath;


namespace AuditNew
{
    public partial class frmSch6New : System.Windows.Forms.Form, Itest
    {
        /// <summary>
        /// After a Yes confirmation, resets the shared Fun flags, clears the form for an unsaved
        /// new record or reloads the saved record, recalculates, and returns the form to view-only;
        /// a No answer only sets Fun.FindFlag to 2.
        /// </summary>
        public void CancelRecord()
        {
            try
            {
                #region function
                MDIMain mdiMainrecord = new MDIMain();

                if (MessageBox.Show("Canceling this record will delete manual data entered (if any),yet if you wish to cancel click Yes,else No?", "RenbeVan's MVAT Computation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {

                    // FindFlag becomes 1 unless an add is pending, in which case AddFlag is
                    // cleared and FindFlag is left as it was; for example AddFlag 1 becomes 0 with
                    // FindFlag untouched.
                    Fun.SaveFlag = 0;
                    if (Fun.AddFlag != 1)
                        Fun.FindFlag = 1;
                    else
                        Fun.AddFlag = 0;
                    #region MY CODE
                    // A new, never-saved record has nothing to reload, so the controls are wiped
                    // and FindFlag is set back to 0, overriding any value set just above.
                    if (mbAddFlag == true)
                    {
                        Fun.Clear(this);
                        Fun.FindFlag = 0;
                    }
                    else if (mbSaveFlag == true)
                    {
                        // Edit mode discards the user's changes by reading the stored header and
                        // schedule VI values again, joined on auditid; non-numeric text in auditid
                        // makes Convert.ToInt64 throw, and the catch below reports it.
                        string query = "SELECT * FROM Audit13new INNER JOIN scheduleVInew ON Audit13new.auditid = scheduleVInew.auditid where Audit13new.auditid =" + Convert.ToInt64(auditid.Text);

                        Fun.Display_Data(this, "Audit13new", "", 0, "Display", query);
                        if (mbShowNavi == true)
                        {
                        }
                        moveRecod();
                    }
                    // Runs in both branches and when neither mode flag is set, so calculated
                    // fields are refreshed from whatever values the controls now hold.
                    MakeCaluletion();

                    #endregion
                    setCaptionBar();

                    // Both mode flags are cleared and the frame is disabled whichever branch ran,
                    // so a later Save with neither flag set writes nothing.
                    mbAddFlag = false;
                    mbSaveFlag = false;
                    fraMain.Enabled = false;

                    // The form must be an MDI child of an MDIMain; a different parent type throws
                    // InvalidCastException, and the catch below reports it.
                    MDIMain mdiMain = (MDIMain)this.MdiParent;
                    mdiMain.buttonOnSaveCancel(true, true, false, true);
                }
                else
                {
                    Fun.FindFlag = 2;
                }

                #endregion
            }
            catch (Exception ex)
            {
                // The error is reported but not rethrown, so flag changes made before the failure
                // stay in effect.
                Fun.RaiseError(ex, System.Reflection.MethodBase.GetCurrentMethod().Name, this.GetType().Name + ".cs");
            }
        }

        /// <summary>
        /// Mode is chosen by mbAddFlag first, then mbSaveFlag. Either path writes the header and
        /// schedule VI rows, recomputes part1new13 and rewrites the detail lines, then clears its
        /// own flag. With neither flag set, no data is written.
        /// </summary>
        public void SaveRecord()
        {

            string query;
            try
            {

                if (mbAddFlag == true)
                {
                    Fun.SaveFlag = 1;

                    DataTable recAuditmaster13 = new DataTable();
                    DataTable recscheduleV = new DataTable();


                    if (!(recMaster == null))
                    {
                        // The 1=2 condition matches no rows, so Fill returns only the table's
                        // column layout; this step runs only when recMaster already holds a loaded
                        // record.
                        query = "SELECT * From scheduleVInew where 1=2";

                        Da = new SqlDataAdapter(query, Con);
                        Ds = new DataSet();
                        Da.Fill(Ds, "recscheduleVI");
                        recscheduleV = Ds.Tables["recscheduleVI"];

                    }

                    query = "select * from Audit13new where 1=2";

                    Da = new SqlDataAdapter(query, Con);
                    Ds = new DataSet();
                    Da.Fill(Ds, "rsAudit13new");
                    recAuditmaster13 = Ds.Tables["rsAudit13new"];




                    // The schema-only query (1=2) returns no rows; Insert_Data puts the new key
                    // in Function.Scope_id.
                    Fun.Insert_Data(this, "Audit13new", "", 0, "Add", query);
                    // From here auditid.Text holds the new key, and the joined reload,
                    // updateTabel3Part1 and SaveGrid all read their key from this control.
                    auditid.Text = Function.Scope_id.ToString();

                    Fun.Insert_Data(this, "scheduleVInew", "", 0, "Add", "");
                    // The id is read back from the schedule VI row Insert_Data has just written.
                    auditid.Text = Convert.ToString(Fun.ds_save.Tables[0].Rows[0]["auditid"]);

                    // Runs after both inserts so the part1new13 row is found by the id just
                    // assigned; if no part1new13 row has that id, no totals are written.
                    updateTabel3Part1();

                    // This reload converts with ToInt32, so in add mode the id must fit in an
                    // Int32 (at most 2,147,483,647) or an OverflowException goes to the catch.
                    query = "SELECT * FROM Audit13new INNER JOIN scheduleVInew ON Audit13new.auditid = scheduleVInew.auditid where Audit13new.auditid =" + Convert.ToInt32(auditid.Text);
                    Da = new SqlDataAdapter(query, Con);
                    Ds = new DataSet();
                    Da.Fill(Ds, "recMaster");


                    // recMaster now holds the joined saved record, so a later add takes the
                    // schema-loading step above.
                    recMaster = Ds.Tables["recMaster"];


                    // No detail lines exist yet for a brand-new id, so SaveGrid's inserts are the
                    // record's first detail rows.
                    SaveGrid();
                    mbAddFlag = false;
                }
                else if (mbSaveFlag == true)
                {
                    Fun.SaveFlag = 1;

                    // Edit mode updates the existing header and schedule VI rows in place, matched
                    // on the auditid column.
                    Fun.Insert_Data(this, "Audit13new", "auditid", Convert.ToInt64(auditid.Text), "Edit", "");
                    Fun.Insert_Data(this, "scheduleVInew", "auditid", Convert.ToInt64(auditid.Text), "Edit", "");
                    updateTabel3Part1();

                    // The stored detail lines of sections CST81, CST82 and CST85 are deleted
                    // before SaveGrid inserts the grid rows again; without these deletes every
                    // save would add a second copy of each line. Each delete opens and closes Con
                    // on its own.
                    string s = "Delete from  AuditDetails09new  Where auditid =  " + Convert.ToInt64(auditid.Text) + " and Section='" + "CST81" + "'";
                    Con.Open();
                    SqlCommand cmnd = new SqlCommand(s, Con);
                    cmnd.ExecuteNonQuery();
                    Con.Close();
                    s = "";
                    s = "Delete from  AuditDetails09new  Where auditid =  " + Convert.ToInt64(auditid.Text) + " and Section='" + "CST82" + "'";
                    Con.Open();
                    SqlCommand cmnd1 = new SqlCommand(s, Con);
                    cmnd1.ExecuteNonQuery();
                    Con.Close();
                    s = "";
                    s = "Delete from  AuditDetails09new  Where auditid =  " + Convert.ToInt64(auditid.Text) + " and Section='" + "CST85" + "'";
                    Con.Open();
                    SqlCommand cmnd2 = new SqlCommand(s, Con);
                    cmnd2.ExecuteNonQuery();
                    Con.Close();

                    SaveGrid();
                    mbSaveFlag = false;
                }
                if (mbShowNavi == true)
                {
                }

                setCaptionBar();
                // Either save branch sets SaveFlag to 1, so this locks the frame and clears iSave
                // after a save; when neither mode flag was set, the result depends on the value
                // SaveFlag already had.
                if (Fun.SaveFlag == 1)
                {
                    fraMain.Enabled = false;
                    iSave = string.Empty;
                }
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, System.Reflection.MethodBase.GetCurrentMethod().Name, this.GetType().Name + ".cs");
            }
        }
        /// <summary>
        /// Writes the three grids as detail lines for the current auditid: rows of rsBtn1 go to
        /// section CST81, rsBtn2 to CST82 and rsBtn3 to CST85. IDs restart at 1 in each section, so
        /// 3 rows in rsBtn1 and 2 in rsBtn2 get IDs 1, 2, 3 under CST81 and 1, 2 under CST82. Rows
        /// are only inserted, so the caller must first remove any older lines for these sections.
        /// </summary>
        public void SaveGrid()
        {
            try
            {
                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                // The connection is opened only when it is Closed, so an already open connection
                // is reused for every insert below.
                if (Con.State == ConnectionState.Closed)
                    Con.Open();

                if (rsBtn1.Rows.Count > 0)
                {
                    for (int i = 0; i < rsBtn1.Rows.Count; ++i)
                    {
                        string s = "";
                        s = "INSERT INTO AuditDetails09new(ID,AuditID,section,description,Rate,Taxable,Tax,SetOff,Taxable1,qty,Tax1,SetOff1,Diff,Gross)";

                        // The section code is written into the SQL text as a literal, while every
                        // other value, including the 1-based ID, is supplied as a parameter.
                        s = s + " VALUES (@ID,@AuditID,'CST81',@description,@Rate,@Taxable,@Tax,@SetOff,@Taxable1,@qty,@Tax1,@SetOff1,@Diff,@Gross)";

                        // A new command is built for each row, so each command carries only that
                        // row's fixed-name parameters and none from earlier rows.
                        Cmd = new SqlCommand(s, Con);
                        AddDetailParameters(Cmd, rsBtn1.Rows[i], i + 1);
                        Cmd.ExecuteNonQuery();

                    }

                }

                if (rsBtn2.Rows.Count > 0)
                {
                    for (int i = 0; i < rsBtn2.Rows.Count; ++i)
                    {
                        string s = "";
                        s = "INSERT INTO AuditDetails09new(ID,AuditID,section,description,Rate,Taxable,Tax,SetOff,Taxable1,qty,Tax1,SetOff1,Diff,Gross)";

                        s = s + " VALUES (@ID,@AuditID,'CST82',@description,@Rate,@Taxable,@Tax,@SetOff,@Taxable1,@qty,@Tax1,@SetOff1,@Diff,@Gross)";

                        Cmd = new SqlCommand(s, Con);
                        AddDetailParameters(Cmd, rsBtn2.Rows[i], i + 1);
                        Cmd.ExecuteNonQuery();

                    }

                }

                if (rsBtn3.Rows.Count > 0)
                {
                    for (int i = 0; i < rsBtn3.Rows.Count; ++i)
                    {
                        string s = "";
                        s = "INSERT INTO AuditDetails09new(ID,AuditID,section,description,Rate,Taxable,Tax,SetOff,Taxable1,qty,Tax1,SetOff1,Diff,Gross)";

                        s = s + " VALUES (@ID,@AuditID,'CST85',@description,@Rate,@Taxable,@Tax,@SetOff,@Taxable1,@qty,@Tax1,@SetOff1,@Diff,@Gross)";

                        Cmd = new SqlCommand(s, Con);
                        AddDetailParameters(Cmd, rsBtn3.Rows[i], i + 1);
                        Cmd.ExecuteNonQuery();

                    }

                }
                // Closed only after all three sections are written, so every insert shares one
                // open connection.
                Con.Close();
                Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, System.Reflection.MethodBase.GetCurrentMethod().Name, this.GetType().Name + ".cs");
            }
        }

        /// <summary>
        /// Binds one grid row to the INSERT parameters. The ID comes from the caller's counter and
        /// AuditID is the auditid control's text. The description is sent as a string, and the ten
        /// amount columns are sent as the row's own values, so a DBNull is passed as it is. The row
        /// must contain every listed column, or the DataRow indexer throws.
        /// </summary>
        private void AddDetailParameters(SqlCommand command, DataRow row, int id)
        {
            command.Parameters.AddWithValue("@ID", id);
            command.Parameters.AddWithValue("@AuditID", auditid.Text);
            command.Parameters.AddWithValue("@description", row["description"].ToString());
            foreach (string column in new[] { "Rate", "Taxable", "Tax", "SetOff", "Taxable1", "qty", "Tax1", "SetOff1", "Diff", "Gross" })
                command.Parameters.AddWithValue("@" + column, row[column]);
        }

        /// <summary>
        /// Loads the part1new13 row for the current auditid, recalculates its Table 3 lines from
        /// the form's schedule fields and its own stored values, and writes the results back with
        /// one UPDATE. Only the first matching row is used, and when no row matches nothing is
        /// written.
        /// </summary>
        private void updateTabel3Part1()
        {
            try
            {

                DataTable rsTable3Part1 = new DataTable();


                string query = "select * from  part1new13 where auditid=" + Convert.ToInt32(auditid.Text);

                Da = new SqlDataAdapter(query, Con);
                Ds = new DataSet();
                Da.Fill(Ds, "rsTable3part1");

                rsTable3Part1 = Ds.Tables["rsTable3part1"];

                if (rsTable3Part1.Rows.Count > 0)
                {
                    // Line i takes field 1a directly, for both the r and a columns.
                    rsTable3Part1.Rows[0]["part1_tb3_i_r"] = Fun.setValue(sch6_1a_r.Text);
                    rsTable3Part1.Rows[0]["part1_tb3_i_a"] = Fun.setValue(sch6_1a_a.Text);

                    // Line ii is the sum of thirteen fields: 1b to 1i, 2a to 2d, and 4. For
                    // example, 1b = 100 and 2a = 50 with the rest zero gives 150.
                    rsTable3Part1.Rows[0]["part1_tb3_ii_r"] = (Fun.setValue(sch6_1b_r.Text) + Fun.setValue(sch6_1c_r.Text) + Fun.setValue(sch6_1d_r.Text) + Fun.setValue(sch6_1e_r.Text) + Fun.setValue(sch6_1f_r.Text) + Fun.setValue(sch6_1g_r.Text) + Fun.setValue(sch6_1h_r.Text) + Fun.setValue(sch6_1i_r.Text) + Fun.setValue(sch6_2a_r.Text) + Fun.setValue(sch6_2b_r.Text) + Fun.setValue(sch6_2c_r.Text) + Fun.setValue(sch6_2d_r.Text) + Fun.setValue(sch6_4_r.Text)).ToString();
                    rsTable3Part1.Rows[0]["part1_tb3_ii_a"] = (Fun.setValue(sch6_1b_a.Text) + Fun.setValue(sch6_1c_a.Text) + Fun.setValue(sch6_1d_a.Text) + Fun.setValue(sch6_1e_a.Text) + Fun.setValue(sch6_1f_a.Text) + Fun.setValue(sch6_1g_a.Text) + Fun.setValue(sch6_1h_a.Text) + Fun.setValue(sch6_1i_a.Text) + Fun.setValue(sch6_2a_a.Text) + Fun.setValue(sch6_2b_a.Text) + Fun.setValue(sch6_2c_a.Text) + Fun.setValue(sch6_2d_a.Text) + Fun.setValue(sch6_4_a.Text)).ToString();

                    // Line iii = i − ii, read back from the row because i and ii were just stored
                    // there; with i = 1000 and ii = 150 it is 850.
                    rsTable3Part1.Rows[0]["part1_tb3_iii_r"] = Fun.setValue(rsTable3Part1.Rows[0]["part1_tb3_i_r"].ToString()) - Fun.setValue(rsTable3Part1.Rows[0]["part1_tb3_ii_r"].ToString());

                    rsTable3Part1.Rows[0]["part1_tb3_iii_a"] = Fun.setValue(rsTable3Part1.Rows[0]["part1_tb3_i_a"].ToString()) - Fun.setValue(rsTable3Part1.Rows[0]["part1_tb3_ii_a"].ToString());



                    // Line iv adds the three CST fields 81, 82 and 85, the same three sections
                    // SaveGrid writes as detail lines.
                    rsTable3Part1.Rows[0]["part1_tb3_iv_r"] = (Fun.setValue(sch6_cst81r.Text) + Fun.setValue(sch6_cst82r.Text) + Fun.setValue(sch6_cst85r.Text)).ToString();
                    rsTable3Part1.Rows[0]["part1_tb3_iv_a"] = (Fun.setValue(sch6_cst81a.Text) + Fun.setValue(sch6_cst82a.Text) + Fun.setValue(sch6_cst85a.Text)).ToString();



                    // Line v_b comes from field 8a and line v_c from field 7b.
                    rsTable3Part1.Rows[0]["part1_tb3_v_b_r"] = Fun.setValue(sch6_8a_r.Text).ToString();
                    rsTable3Part1.Rows[0]["part1_tb3_v_b_a"] = Fun.setValue(sch6_8a_a.Text).ToString();
                    rsTable3Part1.Rows[0]["part1_tb3_v_c_r"] = Fun.setValue(sch6_7b_r.Text).ToString();
                    rsTable3Part1.Rows[0]["part1_tb3_v_c_a"] = Fun.setValue(sch6_7b_a.Text).ToString();

                    // Line v_a has no form field; its stored value is only passed through setValue
                    // so the arithmetic and the UPDATE text below use the converted form.
                    rsTable3Part1.Rows[0]["part1_tb3_v_a_r"] = Fun.setValue(rsTable3Part1.Rows[0]["part1_tb3_v_a_r"].ToString());
                    rsTable3Part1.Rows[0]["part1_tb3_v_a_a"] = Fun.setValue(rsTable3Part1.Rows[0]["part1_tb3_v_a_a"].ToString());

                    // Line vii = iv − v_c − v_a − v_b − vi_1 + vi_2 + vi_3 + vi_4, with the vi
                    // lines taken from the stored row. For example, iv 500, v_c 100, v_a 50, v_b
                    // 20, vi_1 10, vi_2 5 and the rest zero gives 325.
                    rsTable3Part1.Rows[0]["part1_tb3_vii_r"] = Fun.setValue(rsTable3Part1.Rows[0]["part1_tb3_iv_r"].ToString()) - Fun.setValue(rsTable3Part1.Rows[0]["part1_tb3_v_c_r"].ToString()) - Fun.setValue(rsTable3Part1.Rows[0]["part1_tb3_v_a_r"].ToString()) - Fun.setValue(rsTable3Part1.Rows[0]["part1_tb3_v_b_r"].ToString()) - Fun.setValue(rsTable3Part1.Rows[0]["part1_tb3_vi_1_r"].ToString()) + Fun.setValue(rsTable3Part1.Rows[0]["part1_tb3_vi_2_r"].ToString()) + Fun.setValue(rsTable3Part1.Rows[0]["part1_tb3_vi_3_r"].ToString()) + Fun.setValue(rsTable3Part1.Rows[0]["part1_tb3_vi_4_r"].ToString());
                    rsTable3Part1.Rows[0]["part1_tb3_vii_a"] = Fun.setValue(rsTable3Part1.Rows[0]["part1_tb3_iv_a"].ToString()) - Fun.setValue(rsTable3Part1.Rows[0]["part1_tb3_v_c_a"].ToString()) - Fun.setValue(rsTable3Part1.Rows[0]["part1_tb3_v_a_a"].ToString()) - Fun.setValue(rsTable3Part1.Rows[0]["part1_tb3_v_b_a"].ToString()) - Fun.setValue(rsTable3Part1.Rows[0]["part1_tb3_vi_1_a"].ToString()) + Fun.setValue(rsTable3Part1.Rows[0]["part1_tb3_vi_2_a"].ToString()) + Fun.setValue(rsTable3Part1.Rows[0]["part1_tb3_vi_3_a"].ToString()) + Fun.setValue(rsTable3Part1.Rows[0]["part1_tb3_vi_4_a"].ToString());

                    // Line ix = vii + viii_a + viii_b, where the viii lines are the row's stored
                    // values, not form fields.
                    rsTable3Part1.Rows[0]["part1_tb3_ix_r"] = Fun.setValue(rsTable3Part1.Rows[0]["part1_tb3_vii_r"].ToString()) + Fun.setValue(rsTable3Part1.Rows[0]["part1_tb3_viii_a_r"].ToString()) + Fun.setValue(rsTable3Part1.Rows[0]["part1_tb3_viii_b_r"].ToString());
                    rsTable3Part1.Rows[0]["part1_tb3_ix_a"] = Fun.setValue(rsTable3Part1.Rows[0]["part1_tb3_vii_a"].ToString()) + Fun.setValue(rsTable3Part1.Rows[0]["part1_tb3_viii_a_a"].ToString()) + Fun.setValue(rsTable3Part1.Rows[0]["part1_tb3_viii_b_a"].ToString());

                    // Line x takes field 6d directly.
                    rsTable3Part1.Rows[0]["part1_tb3_x_r"] = Fun.setValue(sch6_6d_r.Text).ToString();
                    rsTable3Part1.Rows[0]["part1_tb3_x_a"] = Fun.setValue(sch6_6d_a.Text).ToString();

                    // Every diff is the a value minus the r value, so a = 1200 and r = 1000 gives
                    // 200. The vi and viii diffs are also refreshed even though those lines are
                    // not recalculated here.
                    rsTable3Part1.Rows[0]["part1_tb3_i_diff"] = Fun.setValue(rsTable3Part1.Rows[0]["part1_tb3_i_a"].ToString()) - Fun.setValue(rsTable3Part1.Rows[0]["part1_tb3_i_r"].ToString());
                    rsTable3Part1.Rows[0]["part1_tb3_ii_diff"] = Fun.setValue(rsTable3Part1.Rows[0]["part1_tb3_ii_a"].ToString()) - Fun.setValue(rsTable3Part1.Rows[0]["part1_tb3_ii_r"].ToString());
                    rsTable3Part1.Rows[0]["part1_tb3_iii_diff"] = Fun.setValue(rsTable3Part1.Rows[0]["part1_tb3_iii_a"].ToString()) - Fun.setValue(rsTable3Part1.Rows[0]["part1_tb3_iii_r"].ToString());
                    rsTable3Part1.Rows[0]["part1_tb3_iv_diff"] = Fun.setValue(rsTable3Part1.Rows[0]["part1_tb3_iv_a"].ToString()) - Fun.setValue(rsTable3Part1.Rows[0]["part1_tb3_iv_r"].ToString());
                    rsTable3Part1.Rows[0]["part1_tb3_v_a_diff"] = Fun.setValue(rsTable3Part1.Rows[0]["part1_tb3_v_a_a"].ToString()) - Fun.setValue(rsTable3Part1.Rows[0]["part1_tb3_v_a_r"].ToString());
                    rsTable3Part1.Rows[0]["part1_tb3_v_b_diff"] = Fun.setValue(rsTable3Part1.Rows[0]["part1_tb3_v_b_a"].ToString()) - Fun.setValue(rsTable3Part1.Rows[0]["part1_tb3_v_b_r"].ToString());
                    rsTable3Part1.Rows[0]["part1_tb3_v_c_diff"] = Fun.setValue(rsTable3Part1.Rows[0]["part1_tb3_v_c_a"].ToString()) - Fun.setValue(rsTable3Part1.Rows[0]["part1_tb3_v_c_r"].ToString());
                    rsTable3Part1.Rows[0]["part1_tb3_vi_1_diff"] = Fun.setValue(rsTable3Part1.Rows[0]["part1_tb3_vi_1_a"].ToString()) - Fun.setValue(rsTable3Part1.Rows[0]["part1_tb3_vi_1_r"].ToString());
                    rsTable3Part1.Rows[0]["part1_tb3_vi_2_diff"] = Fun.setValue(rsTable3Part1.Rows[0]["part1_tb3_vi_2_a"].ToString()) - Fun.setValue(rsTable3Part1.Rows[0]["part1_tb3_vi_2_r"].ToString());
                    rsTable3Part1.Rows[0]["part1_tb3_vi_3_diff"] = Fun.setValue(rsTable3Part1.Rows[0]["part1_tb3_vi_3_a"].ToString()) - Fun.setValue(rsTable3Part1.Rows[0]["part1_tb3_vi_3_r"].ToString());
                    rsTable3Part1.Rows[0]["part1_tb3_vi_4_diff"] = Fun.setValue(rsTable3Part1.Rows[0]["part1_tb3_vi_4_a"].ToString()) - Fun.setValue(rsTable3Part1.Rows[0]["part1_tb3_vi_4_r"].ToString());
                    rsTable3Part1.Rows[0]["part1_tb3_vii_diff"] = Fun.setValue(rsTable3Part1.Rows[0]["part1_tb3_vii_a"].ToString()) - Fun.setValue(rsTable3Part1.Rows[0]["part1_tb3_vii_r"].ToString());
                    rsTable3Part1.Rows[0]["part1_tb3_viii_a_diff"] = Fun.setValue(rsTable3Part1.Rows[0]["part1_tb3_viii_a_a"].ToString()) - Fun.setValue(rsTable3Part1.Rows[0]["part1_tb3_viii_a_r"].ToString());
                    rsTable3Part1.Rows[0]["part1_tb3_viii_b_diff"] = Fun.setValue(rsTable3Part1.Rows[0]["part1_tb3_viii_b_a"].ToString()) - Fun.setValue(rsTable3Part1.Rows[0]["part1_tb3_viii_b_r"].ToString());
                    rsTable3Part1.Rows[0]["part1_tb3_ix_diff"] = Fun.setValue(rsTable3Part1.Rows[0]["part1_tb3_ix_a"].ToString()) - Fun.setValue(rsTable3Part1.Rows[0]["part1_tb3_ix_r"].ToString());
                    rsTable3Part1.Rows[0]["part1_tb3_x_diff"] = Fun.setValue(rsTable3Part1.Rows[0]["part1_tb3_x_a"].ToString()) - Fun.setValue(rsTable3Part1.Rows[0]["part1_tb3_x_r"].ToString());

                    // The connection is closed if open and then opened again, so the UPDATE always
                    // runs on a newly opened connection.
                    if (Con.State == ConnectionState.Open)
                        Con.Close();
                    Con.Open();

                    // Each value is written straight into the SQL text, so it must print as a
                    // numeric literal. The vi and viii lines are not in the SET list; only their
                    // diffs are.
                    SqlCommand cmd3 = new SqlCommand("UPDATE part1new13 SET part1_tb3_i_r="
                   + rsTable3Part1.Rows[0]["part1_tb3_i_r"] + ", part1_tb3_i_a="
                    + rsTable3Part1.Rows[0]["part1_tb3_i_a"] + ",part1_tb3_ii_r="
                   + rsTable3Part1.Rows[0]["part1_tb3_ii_r"] + ",part1_tb3_ii_a="
                    + rsTable3Part1.Rows[0]["part1_tb3_ii_a"] + ",part1_tb3_iii_r="
                   + rsTable3Part1.Rows[0]["part1_tb3_iii_r"] + ",part1_tb3_iii_a="
                    + rsTable3Part1.Rows[0]["part1_tb3_iii_a"] + ",part1_tb3_iv_r="
                   + rsTable3Part1.Rows[0]["part1_tb3_iv_r"] + ",part1_tb3_iv_a="
                    + rsTable3Part1.Rows[0]["part1_tb3_iv_a"] + ",part1_tb3_v_b_r="
                   + rsTable3Part1.Rows[0]["part1_tb3_v_b_r"] + ",part1_tb3_v_b_a="
                    + rsTable3Part1.Rows[0]["part1_tb3_v_b_a"] + ",part1_tb3_v_c_r="
                   + rsTable3Part1.Rows[0]["part1_tb3_v_c_r"] + ", part1_tb3_v_c_a="
                    + rsTable3Part1.Rows[0]["part1_tb3_v_c_a"] + ",part1_tb3_v_a_r= "
                   + rsTable3Part1.Rows[0]["part1_tb3_v_a_r"] + ", part1_tb3_v_a_a= "
                    + rsTable3Part1.Rows[0]["part1_tb3_v_a_a"] + ",part1_tb3_vii_r="
                   + rsTable3Part1.Rows[0]["part1_tb3_vii_r"] + ",part1_tb3_vii_a="
                    + rsTable3Part1.Rows[0]["part1_tb3_vii_a"] + ",part1_tb3_ix_r="
                   + rsTable3Part1.Rows[0]["part1_tb3_ix_r"] + ",part1_tb3_ix_a= "
                    + rsTable3Part1.Rows[0]["part1_tb3_ix_a"] + ",part1_tb3_x_r="
                    + rsTable3Part1.Rows[0]["part1_tb3_x_r"] + ",part1_tb3_x_a="
                    + rsTable3Part1.Rows[0]["part1_tb3_x_a"] + ",part1_tb3_i_diff="
                      + rsTable3Part1.Rows[0]["part1_tb3_i_diff"] + ",part1_tb3_ii_diff="
                      + rsTable3Part1.Rows[0]["part1_tb3_ii_diff"] + ",part1_tb3_iii_diff= "
                      + rsTable3Part1.Rows[0]["part1_tb3_iii_diff"] + ",part1_tb3_iv_diff= "
                      + rsTable3Part1.Rows[0]["part1_tb3_iv_diff"] + ",part1_tb3_v_a_diff= "
                      + rsTable3Part1.Rows[0]["part1_tb3_v_a_diff"] + ",part1_tb3_v_b_diff= "
                      + rsTable3Part1.Rows[0]["part1_tb3_v_b_diff"] + ", part1_tb3_v_c_diff= "
                      + rsTable3Part1.Rows[0]["part1_tb3_v_c_diff"] + ", part1_tb3_vi_1_diff= "
                      + rsTable3Part1.Rows[0]["part1_tb3_vi_1_diff"] + ",part1_tb3_vi_2_diff= "
                      + rsTable3Part1.Rows[0]["part1_tb3_vi_2_diff"] + ",part1_tb3_vi_3_diff="
                      + rsTable3Part1.Rows[0]["part1_tb3_vi_3_diff"] + ",part1_tb3_vi_4_diff="
                      + rsTable3Part1.Rows[0]["part1_tb3_vi_4_diff"] + ",part1_tb3_vii_diff= "
                      + rsTable3Part1.Rows[0]["part1_tb3_vii_diff"] + ",part1_tb3_viii_a_diff="
                      + rsTable3Part1.Rows[0]["part1_tb3_viii_a_diff"] + ",part1_tb3_viii_b_diff="
                      + rsTable3Part1.Rows[0]["part1_tb3_viii_b_diff"] + ",part1_tb3_ix_diff="
                      + rsTable3Part1.Rows[0]["part1_tb3_ix_diff"] + ",part1_tb3_x_diff="
                      + rsTable3Part1.Rows[0]["part1_tb3_x_diff"]
                     + " where auditid =" + Convert.ToInt32(auditid.Text), Con);
                    cmd3.ExecuteReader();
                    Con.Close();


                }
            }
            catch (Exception ex)
            {
                // The error is reported under a fixed method name instead of the reflected name
                // used elsewhere in this file.
                Fun.RaiseError(ex, "updateTable3Part1", this.GetType().Name + ".cs");
            }
        }
        /// <summary>
        /// Browsing is handed over to the part1new13 form: it becomes a child of the same MDI
        /// parent, is shown, runs its own BrowseRecord, and then this form closes.
        /// </summary>
        public void BrowseRecord()
        {
            MDIMain mdiMain = (MDIMain)this.MdiParent;
            part1new13.MdiParent = this.MdiParent;
            part1new13.Show();
            part1new13.BrowseRecord();
            this.Close();
            this.m_Cancel = false;
        }

    }
}
