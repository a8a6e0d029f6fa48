/*
 * Manages the record lifecycle behind this schedule form: adding and browsing hand control to the
 * part1new13 form, cancelling discards edits, and saving writes the record to the database.
 * mbAddFlag and mbSaveFlag select the branch in both CancelRecord and SaveRecord. On save, the
 * master rows go to audit13New and scheduleVInew13 through Fun.Insert_Data. Then updateTabel3Part1
 * recomputes the table-3 totals on the matching part1new13 row, and SaveGrid writes the CST81,
 * CST82 and CST85 detail lines from rsBtn1, rsBtn2 and rsBtn3. These steps read auditid.Text and
 * share the Con connection, and Fun.SaveFlag carries the outcome back to decide whether success is
 * reported.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using AuditNew.Interfaces;

namespace AuditNew
{
	public partial class frmSch6New13 : Form,Itest {

	/// <summary>
	/// Passes the add request to part1new13: that form joins the same MDI parent, is shown and runs
	/// its own AddRecord, and then this form closes. Fun.BrowseFlag is reset after Close has been
	/// called.
	/// </summary>
	public void  AddRecord()
	{
		MDIMain f1 = (MDIMain) MdiParent;
		part1new13.MdiParent = MdiParent;
		part1new13.Show();
		part1new13.AddRecord();
		Close();
		Fun.BrowseFlag = 0;
	}

	/// <summary>
	/// On Yes, clears the save state and either empties the form (a pending add) or reloads the
	/// stored record (a pending edit). It then recalculates, resets both mode flags and locks
	/// fraMain. On No, it sets Fun.FindFlag to 2 and changes nothing else.
	/// </summary>
	public void  CancelRecord()
	{
		try {
			MDIMain f1 = new MDIMain();
			if (MessageBox.Show("Canceling this record will delete manual data entered (if any),yet if you wish to cancel click Yes,else No?", "RenbeVan's MVAT Computation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
				Fun.SaveFlag = 0;
				// When an add was in progress (AddFlag 1), that flag is cleared; in any other case
				// FindFlag is set to 1.
				if (Fun.AddFlag != 1) {
					Fun.FindFlag = 1;
				} else {
					Fun.AddFlag = 0;
				}
				string strSQL;
				if (mbAddFlag) {
					Fun.Clear(this);
					Fun.FindFlag = 0;
				
				} else if (mbSaveFlag) {
					// A non-numeric auditid makes Convert.ToInt64 throw, and the outer catch
					// reports it, so flags already changed above stay changed.
					strSQL = "SELECT * FROM Audit13new INNER JOIN scheduleVInew13 ON Audit13new.auditid = scheduleVInew13.auditid where Audit13new.auditid =" + Convert.ToInt64(auditid.Text);
					Fun.Display_Data(this, "Audit13new", "", 0, "Display", strSQL);
					// After reloading, the control values are reset from the database before
					// MakeCaluletion recomputes them.
					moveRecod();
				}
				MakeCaluletion();
				setCaptionBar();
				mbAddFlag = false;
				mbSaveFlag = false;
				fraMain.Enabled = false;
				MDIMain f = (MDIMain) MdiParent;
				f.buttonOnSaveCancel(true, true, false, true);
			} else {
				Fun.FindFlag = 2;
			}
			

		} catch (Exception exc) {
			Fun.RaiseError(exc, "CancelRecord", "frmSch6New13.cs");
		}

	}
	
	/// <summary>
	/// Chooses insert when mbAddFlag is set and update when mbSaveFlag is set. If neither flag is
	/// set, nothing is written and Fun.SaveFlag keeps its previous value, so the message below
	/// depends on that value.
	/// </summary>
	public void  SaveRecord()
	{
		try {

			if (mbAddFlag) {
				Fun.SaveFlag = 1;
				string strSQL;
				DataTable rs_recMaster = new DataTable();
				DataTable rs_recMaster2 = new DataTable();
				if (recMaster != null) {
					// The condition 1=2 matches no rows, so the fill returns only the column
					// layout of the table, with zero rows.
					strSQL = "SELECT * From scheduleVInew13 where 1=2";
					Da = new SqlDataAdapter(strSQL, Con);
					Ds = new DataSet();
					Da.Fill(Ds, "recscheduleVI");
					rs_recMaster2 = Ds.Tables["recscheduleVI"];
				}

				strSQL = "select * from audit13new where 1=2";
				Da = new SqlDataAdapter(strSQL, Con);
				Ds = new DataSet();
				Da.Fill(Ds, "rsAudit13new");
				rs_recMaster = Ds.Tables["rsAudit13new"];
				// auditid.Text is set twice: first from Function.Scope_id between the two inserts,
				// then from the first row of Fun.ds_save. updateTabel3Part1 and SaveGrid both read
				// auditid.Text, so they use the second value.
				Fun.Insert_Data(this, "audit13New", "", 0, "Add", strSQL);
				auditid.Text = Function.Scope_id.ToString();
				Fun.Insert_Data(this, "scheduleVInew13", "", 0, "Add", "");
				auditid.Text = Convert.ToString(Fun.ds_save.Tables[0].Rows[0]["auditid"]);
                updateTabel3Part1();
				// This key is parsed with Convert.ToInt32, as in updateTabel3Part1, so an id above
				// 2,147,483,647 throws OverflowException here and ends up in the outer catch.
				strSQL = "SELECT * FROM Audit13new INNER JOIN scheduleVInew13 ON Audit13new.auditid = scheduleVInew13.auditid where Audit13new.auditid =" + Convert.ToInt32(auditid.Text);
				Da = new SqlDataAdapter(strSQL, Con);
				Ds = new DataSet();
				Da.Fill(Ds, "recMaster");
				// recMaster is replaced with the joined row just saved, so later reads of it see
				// the stored values.
				recMaster = Ds.Tables["recMaster"];
				
                // On a new record, no detail rows exist under this auditid yet, so SaveGrid
                // inserts without deleting anything first.
                SaveGrid();
                mbAddFlag = false;
			} else if (mbSaveFlag) {
				Fun.SaveFlag = 1;
                // "Edit" mode passes auditid as the key for both tables, so the two rows are
                // updated in place and no new id is created.
                Fun.Insert_Data(this, "Audit13new", "auditid", Convert.ToInt64(auditid.Text), "Edit", "");
                Fun.Insert_Data(this, "scheduleVInew13", "auditid", Convert.ToInt64(auditid.Text), "Edit", "");
				updateTabel3Part1();

				try {
					// Removes the existing detail lines of the three sections, so SaveGrid's
					// inserts replace them instead of adding duplicates. If this step throws, the
					// empty catch swallows the error and SaveGrid still runs.
					string strSQLDelete = "Delete from  AuditDetails13new  Where auditid =  " + Convert.ToInt64(auditid.Text) + " and Section in ('CST81','CST82','CST85')";
					Con.Open();
					SqlCommand CmdDelete = new SqlCommand(strSQLDelete, Con);
					CmdDelete.ExecuteNonQuery();
					Con.Close();
				} catch {
				}
				SaveGrid();
				mbSaveFlag = false;
			}


			setCaptionBar();
			// The success message and locking happen only when one of the branches above set
			// SaveFlag and SaveGrid inserted every detail line.
			if (Fun.SaveFlag == 1) {
				fraMain.Enabled = false;
				// iSave is emptied only on a reported success, together with locking fraMain.
				iSave = string.Empty;
				MessageBox.Show("Record saved successfully.", "RenbeVan's MVAT Audit", MessageBoxButtons.OK, MessageBoxIcon.Information);
				
			}

		} catch (Exception exc) {
			Fun.RaiseError(exc, "SaveRecord", "frmSch6New13.cs");
		}

	}

	/// <summary>
	/// Each loop inserts every row of one grid table with a fixed section code: rsBtn1 as CST81,
	/// rsBtn2 as CST82 and rsBtn3 as CST85. The ID column restarts per section because it is the
	/// row index plus one. For example, three rows in rsBtn1 and two in rsBtn2 get IDs 1, 2, 3 and
	/// 1, 2.
	/// </summary>
	public void SaveGrid()
	{
		try {
			Cursor.Current = Cursors.WaitCursor;
			// The connection is opened only when it is closed, so an already open Con is reused
			// and not opened again.
			if (Con.State == ConnectionState.Closed)
				Con.Open();
			int j;
			
			// An empty table skips its loop; zero rows in all three tables writes nothing and
			// leaves SaveFlag as it was.
			if (rsBtn1.Rows.Count > 0) {
				for (j = 0; j <= rsBtn1.Rows.Count - 1; j++) {
					try {
						string strSQL = "";
						
						strSQL = "INSERT INTO AuditDetails13new(ID,AuditID,section,description,Rate,Taxable,Tax,SetOff,Taxable1,qty,Tax1,SetOff1,Diff,Gross)";
						strSQL = strSQL + " VALUES (@ID,@AuditID,'CST81',@description,@Rate,@Taxable,@Tax,@SetOff,@Taxable1,@qty,@Tax1,@SetOff1,@Diff,@Gross)";
						Cmd = new SqlCommand(strSQL, Con);
						// A row whose insert throws is reported and skipped, the save is not
						// reported as done, and the loop goes on to the next row. The outer catch
						// only sees errors from opening the connection.
						AddDetailParameters(Cmd, rsBtn1.Rows[j], j);
						Cmd.ExecuteNonQuery();
					} catch (Exception exc) {
						Fun.RaiseError(exc, "SaveGrid", "frmSch6New13.cs");
						Fun.SaveFlag = 0;
					}
				}
			}
			
			if (rsBtn2.Rows.Count > 0) {
				for (j = 0; j <= rsBtn2.Rows.Count - 1; j++) {
					try {
						string strSQL = "";
						strSQL = "INSERT INTO AuditDetails13new(ID,AuditID,section,description,Rate,Taxable,Tax,SetOff,Taxable1,qty,Tax1,SetOff1,Diff,Gross)";
						strSQL = strSQL + " VALUES (@ID,@AuditID,'CST82',@description,@Rate,@Taxable,@Tax,@SetOff,@Taxable1,@qty,@Tax1,@SetOff1,@Diff,@Gross)";
						Cmd = new SqlCommand(strSQL, Con);
						AddDetailParameters(Cmd, rsBtn2.Rows[j], j);
						Cmd.ExecuteNonQuery();
					} catch (Exception exc) {
						Fun.RaiseError(exc, "SaveGrid", "frmSch6New13.cs");
						Fun.SaveFlag = 0;
					}
				}
			}

			if (rsBtn3.Rows.Count > 0) {
				for (j = 0; j <= rsBtn3.Rows.Count - 1; j++) {
					try {
						string strSQL = "";

						strSQL = "INSERT INTO AuditDetails13new(ID,AuditID,section,description,Rate,Taxable,Tax,SetOff,Taxable1,qty,Tax1,SetOff1,Diff,Gross)";
						strSQL = strSQL + " VALUES (@ID,@AuditID,'CST85',@description,@Rate,@Taxable,@Tax,@SetOff,@Taxable1,@qty,@Tax1,@SetOff1,@Diff,@Gross)";
						Cmd = new SqlCommand(strSQL, Con);
						AddDetailParameters(Cmd, rsBtn3.Rows[j], j);
						Cmd.ExecuteNonQuery();
					} catch (Exception exc) {
						Fun.RaiseError(exc, "SaveGrid", "frmSch6New13.cs");
						Fun.SaveFlag = 0;
					}
				}
			}
			// If the outer catch fires, this Close and the cursor reset are skipped, so the
			// connection can stay open and the wait cursor can stay on.
			Con.Close();
			Cursor.Current = Cursors.Default;

		} catch (Exception exc) {
			Fun.RaiseError(exc, "SaveGrid", "frmSch6New13.cs");
		}
	}

	private void AddDetailParameters(SqlCommand command, DataRow row, int j)
	{
		command.Parameters.AddWithValue("@ID", j + 1);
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
	/// Loads the part1new13 row for this auditid and fills its table-3 columns, reading the i, ii,
	/// iv, v_b, v_c and x lines from this form's text boxes through Fun.setValue. The other lines
	/// are derived from those values and from the values already stored. If no row exists, nothing
	/// is changed. Errors are reported here and not rethrown, so SaveRecord goes on to SaveGrid.
	/// </summary>
	void  updateTabel3Part1()
	{
		try {
			DataTable rs_rsTable3part1 = new DataTable();
			string strSQL = "select * from  part1new13 where auditid=" + Convert.ToInt32(auditid.Text);
			Da = new SqlDataAdapter(strSQL, Con);
			Ds = new DataSet();
			Da.Fill(Ds, "rsTable3part1");
			rs_rsTable3part1 = Ds.Tables["rsTable3part1"];

			if (rs_rsTable3part1.Rows.Count > 0) {
				rs_rsTable3part1.Rows[0]["part1_tb3_i_r"] = Fun.setValue(sch6_1a_r.Text);
				rs_rsTable3part1.Rows[0]["part1_tb3_i_a"] = Fun.setValue(sch6_1a_a.Text);
				
				// Line ii is the sum of thirteen boxes: 1b through 1i, 2a through 2d, and 4.
				rs_rsTable3part1.Rows[0]["part1_tb3_ii_r"] = (Fun.setValue(sch6_1b_r.Text) + Fun.setValue(sch6_1c_r.Text) + Fun.setValue(sch6_1d_r.Text) + Fun.setValue(sch6_1e_r.Text) + Fun.setValue(sch6_1f_r.Text) + Fun.setValue(sch6_1g_r.Text) + Fun.setValue(sch6_1h_r.Text) + Fun.setValue(sch6_1i_r.Text) + Fun.setValue(sch6_2a_r.Text) + Fun.setValue(sch6_2b_r.Text) + Fun.setValue(sch6_2c_r.Text) + Fun.setValue(sch6_2d_r.Text) + Fun.setValue(sch6_4_r.Text)).ToString();
				rs_rsTable3part1.Rows[0]["part1_tb3_ii_a"] = (Fun.setValue(sch6_1b_a.Text) + Fun.setValue(sch6_1c_a.Text) + Fun.setValue(sch6_1d_a.Text) + Fun.setValue(sch6_1e_a.Text) + Fun.setValue(sch6_1f_a.Text) + Fun.setValue(sch6_1g_a.Text) + Fun.setValue(sch6_1h_a.Text) + Fun.setValue(sch6_1i_a.Text) + Fun.setValue(sch6_2a_a.Text) + Fun.setValue(sch6_2b_a.Text) + Fun.setValue(sch6_2c_a.Text) + Fun.setValue(sch6_2d_a.Text) + Fun.setValue(sch6_4_a.Text)).ToString();


				// Line iii must come after i and ii are assigned, because it reads them back from
				// the row. For example, i_r 1000 and ii_r 300 give iii_r 700.
				rs_rsTable3part1.Rows[0]["part1_tb3_iii_r"] = Fun.setValue(rs_rsTable3part1.Rows[0]["part1_tb3_i_r"].ToString()) - Fun.setValue(rs_rsTable3part1.Rows[0]["part1_tb3_ii_r"].ToString());
				rs_rsTable3part1.Rows[0]["part1_tb3_iii_a"] = Fun.setValue(rs_rsTable3part1.Rows[0]["part1_tb3_i_a"].ToString()) - Fun.setValue(rs_rsTable3part1.Rows[0]["part1_tb3_ii_a"].ToString());
				
				// Line iv adds the three CST totals and 6d. The 6d box is also copied alone into
				// line x further down.
				rs_rsTable3part1.Rows[0]["part1_tb3_iv_r"] = (Fun.setValue(sch6_cst81r.Text) + Fun.setValue(sch6_cst82r.Text) + Fun.setValue(sch6_cst85r.Text) + Fun.setValue(sch6_6d_r.Text)).ToString();
				rs_rsTable3part1.Rows[0]["part1_tb3_iv_a"] = (Fun.setValue(sch6_cst81a.Text) + Fun.setValue(sch6_cst82a.Text) + Fun.setValue(sch6_cst85a.Text) + Fun.setValue(sch6_6d_a.Text)).ToString();
				
				rs_rsTable3part1.Rows[0]["part1_tb3_v_b_r"] = Fun.setValue(sch6_8a_r.Text).ToString();
				rs_rsTable3part1.Rows[0]["part1_tb3_v_b_a"] = Fun.setValue(sch6_8a_a.Text).ToString();
				
				rs_rsTable3part1.Rows[0]["part1_tb3_v_c_r"] = Fun.setValue(sch6_7b_r.Text).ToString();
				rs_rsTable3part1.Rows[0]["part1_tb3_v_c_a"] = Fun.setValue(sch6_7b_a.Text).ToString();

                // Line v_a is not taken from the form: its stored value is passed through
                // Fun.setValue and written back.
                rs_rsTable3part1.Rows[0]["part1_tb3_v_a_r"] = Fun.setValue(rs_rsTable3part1.Rows[0]["part1_tb3_v_a_r"].ToString());
                rs_rsTable3part1.Rows[0]["part1_tb3_v_a_a"] = Fun.setValue(rs_rsTable3part1.Rows[0]["part1_tb3_v_a_a"].ToString());
				
				// Line vii is iv − v_c − v_a − v_b − vi_1 + vi_2 + vi_3 + vi_4, and the vi values
				// come from the stored row. For example, iv 500, v_c 50, v_a 0, v_b 100, vi_1 20
				// and 10 for each of vi_2 to vi_4 give 500 − 50 − 0 − 100 − 20 + 30 = 360.
				rs_rsTable3part1.Rows[0]["part1_tb3_vii_r"] = Fun.setValue(rs_rsTable3part1.Rows[0]["part1_tb3_iv_r"].ToString()) - Fun.setValue(rs_rsTable3part1.Rows[0]["part1_tb3_v_c_r"].ToString()) - Fun.setValue(rs_rsTable3part1.Rows[0]["part1_tb3_v_a_r"].ToString()) - Fun.setValue(rs_rsTable3part1.Rows[0]["part1_tb3_v_b_r"].ToString()) - Fun.setValue(rs_rsTable3part1.Rows[0]["part1_tb3_vi_1_r"].ToString()) + Fun.setValue(rs_rsTable3part1.Rows[0]["part1_tb3_vi_2_r"].ToString()) + Fun.setValue(rs_rsTable3part1.Rows[0]["part1_tb3_vi_3_r"].ToString()) + Fun.setValue(rs_rsTable3part1.Rows[0]["part1_tb3_vi_4_r"].ToString());
				rs_rsTable3part1.Rows[0]["part1_tb3_vii_a"] = Fun.setValue(rs_rsTable3part1.Rows[0]["part1_tb3_iv_a"].ToString()) - Fun.setValue(rs_rsTable3part1.Rows[0]["part1_tb3_v_c_a"].ToString()) - Fun.setValue(rs_rsTable3part1.Rows[0]["part1_tb3_v_a_a"].ToString()) - Fun.setValue(rs_rsTable3part1.Rows[0]["part1_tb3_v_b_a"].ToString()) - Fun.setValue(rs_rsTable3part1.Rows[0]["part1_tb3_vi_1_a"].ToString()) + Fun.setValue(rs_rsTable3part1.Rows[0]["part1_tb3_vi_2_a"].ToString()) + Fun.setValue(rs_rsTable3part1.Rows[0]["part1_tb3_vi_3_a"].ToString()) + Fun.setValue(rs_rsTable3part1.Rows[0]["part1_tb3_vi_4_a"].ToString());
				
				// Line ix adds vii to the stored viii_a and viii_b values, so it depends on vii
				// being computed first.
				rs_rsTable3part1.Rows[0]["part1_tb3_ix_r"] = Fun.setValue(rs_rsTable3part1.Rows[0]["part1_tb3_vii_r"].ToString()) + Fun.setValue(rs_rsTable3part1.Rows[0]["part1_tb3_viii_a_r"].ToString()) + Fun.setValue(rs_rsTable3part1.Rows[0]["part1_tb3_viii_b_r"].ToString());
				rs_rsTable3part1.Rows[0]["part1_tb3_ix_a"] = Fun.setValue(rs_rsTable3part1.Rows[0]["part1_tb3_vii_a"].ToString()) + Fun.setValue(rs_rsTable3part1.Rows[0]["part1_tb3_viii_a_a"].ToString()) + Fun.setValue(rs_rsTable3part1.Rows[0]["part1_tb3_viii_b_a"].ToString());
				
				rs_rsTable3part1.Rows[0]["part1_tb3_x_r"] = Fun.setValue(sch6_6d_r.Text).ToString();
				rs_rsTable3part1.Rows[0]["part1_tb3_x_a"] = Fun.setValue(sch6_6d_a.Text).ToString();

				// Every diff is the a value minus the r value. For example, a 1200 and r 1000 give
				// 200. The diffs for lines vi and viii use only stored values.
				rs_rsTable3part1.Rows[0]["part1_tb3_i_diff"] = Fun.setValue(rs_rsTable3part1.Rows[0]["part1_tb3_i_a"].ToString()) - Fun.setValue(rs_rsTable3part1.Rows[0]["part1_tb3_i_r"].ToString());
				rs_rsTable3part1.Rows[0]["part1_tb3_ii_diff"] = Fun.setValue(rs_rsTable3part1.Rows[0]["part1_tb3_ii_a"].ToString()) - Fun.setValue(rs_rsTable3part1.Rows[0]["part1_tb3_ii_r"].ToString());
				rs_rsTable3part1.Rows[0]["part1_tb3_iii_diff"] = Fun.setValue(rs_rsTable3part1.Rows[0]["part1_tb3_iii_a"].ToString()) - Fun.setValue(rs_rsTable3part1.Rows[0]["part1_tb3_iii_r"].ToString());
				rs_rsTable3part1.Rows[0]["part1_tb3_iv_diff"] = Fun.setValue(rs_rsTable3part1.Rows[0]["part1_tb3_iv_a"].ToString()) - Fun.setValue(rs_rsTable3part1.Rows[0]["part1_tb3_iv_r"].ToString());
				rs_rsTable3part1.Rows[0]["part1_tb3_v_a_diff"] = Fun.setValue(rs_rsTable3part1.Rows[0]["part1_tb3_v_a_a"].ToString()) - Fun.setValue(rs_rsTable3part1.Rows[0]["part1_tb3_v_a_r"].ToString());
				rs_rsTable3part1.Rows[0]["part1_tb3_v_b_diff"] = Fun.setValue(rs_rsTable3part1.Rows[0]["part1_tb3_v_b_a"].ToString()) - Fun.setValue(rs_rsTable3part1.Rows[0]["part1_tb3_v_b_r"].ToString());
				rs_rsTable3part1.Rows[0]["part1_tb3_v_c_diff"] = Fun.setValue(rs_rsTable3part1.Rows[0]["part1_tb3_v_c_a"].ToString()) - Fun.setValue(rs_rsTable3part1.Rows[0]["part1_tb3_v_c_r"].ToString());
				rs_rsTable3part1.Rows[0]["part1_tb3_vi_1_diff"] = Fun.setValue(rs_rsTable3part1.Rows[0]["part1_tb3_vi_1_a"].ToString()) - Fun.setValue(rs_rsTable3part1.Rows[0]["part1_tb3_vi_1_r"].ToString());
				rs_rsTable3part1.Rows[0]["part1_tb3_vi_2_diff"] = Fun.setValue(rs_rsTable3part1.Rows[0]["part1_tb3_vi_2_a"].ToString()) - Fun.setValue(rs_rsTable3part1.Rows[0]["part1_tb3_vi_2_r"].ToString());
				rs_rsTable3part1.Rows[0]["part1_tb3_vi_3_diff"] = Fun.setValue(rs_rsTable3part1.Rows[0]["part1_tb3_vi_3_a"].ToString()) - Fun.setValue(rs_rsTable3part1.Rows[0]["part1_tb3_vi_3_r"].ToString());
				rs_rsTable3part1.Rows[0]["part1_tb3_vi_4_diff"] = Fun.setValue(rs_rsTable3part1.Rows[0]["part1_tb3_vi_4_a"].ToString()) - Fun.setValue(rs_rsTable3part1.Rows[0]["part1_tb3_vi_4_r"].ToString());
				rs_rsTable3part1.Rows[0]["part1_tb3_vii_diff"] = Fun.setValue(rs_rsTable3part1.Rows[0]["part1_tb3_vii_a"].ToString()) - Fun.setValue(rs_rsTable3part1.Rows[0]["part1_tb3_vii_r"].ToString());
				rs_rsTable3part1.Rows[0]["part1_tb3_viii_a_diff"] = Fun.setValue(rs_rsTable3part1.Rows[0]["part1_tb3_viii_a_a"].ToString()) - Fun.setValue(rs_rsTable3part1.Rows[0]["part1_tb3_viii_a_r"].ToString());
				rs_rsTable3part1.Rows[0]["part1_tb3_viii_b_diff"] = Fun.setValue(rs_rsTable3part1.Rows[0]["part1_tb3_viii_b_a"].ToString()) - Fun.setValue(rs_rsTable3part1.Rows[0]["part1_tb3_viii_b_r"].ToString());
				rs_rsTable3part1.Rows[0]["part1_tb3_ix_diff"] = Fun.setValue(rs_rsTable3part1.Rows[0]["part1_tb3_ix_a"].ToString()) - Fun.setValue(rs_rsTable3part1.Rows[0]["part1_tb3_ix_r"].ToString());
				rs_rsTable3part1.Rows[0]["part1_tb3_x_diff"] = Fun.setValue(rs_rsTable3part1.Rows[0]["part1_tb3_x_a"].ToString()) - Fun.setValue(rs_rsTable3part1.Rows[0]["part1_tb3_x_r"].ToString());

				// Closing first means Open cannot fail on a connection left open by an earlier
				// step.
				if (Con.State == ConnectionState.Open)
					Con.Close();
				Con.Open();
				// The SET list writes the i to v, vii, ix and x amounts and all the diffs. The
				// stored vi and viii amounts are read above but not written back. Values are
				// joined into the SQL text as they are.
				SqlCommand Cmd = new SqlCommand("UPDATE part1new13 SET " + "part1_tb3_i_r=" + rs_rsTable3part1.Rows[0]["part1_tb3_i_r"] + ", part1_tb3_i_a=" + rs_rsTable3part1.Rows[0]["part1_tb3_i_a"] + "," + "part1_tb3_ii_r=" + rs_rsTable3part1.Rows[0]["part1_tb3_ii_r"] + "," + "part1_tb3_ii_a=" + rs_rsTable3part1.Rows[0]["part1_tb3_ii_a"] + "," + "part1_tb3_iii_r=" + rs_rsTable3part1.Rows[0]["part1_tb3_iii_r"] + "," + "part1_tb3_iii_a=" + rs_rsTable3part1.Rows[0]["part1_tb3_iii_a"] + "," + "part1_tb3_iv_r=" + rs_rsTable3part1.Rows[0]["part1_tb3_iv_r"] + "," + "part1_tb3_iv_a=" + rs_rsTable3part1.Rows[0]["part1_tb3_iv_a"] + "," + "part1_tb3_v_b_r=" + rs_rsTable3part1.Rows[0]["part1_tb3_v_b_r"] + "," + "part1_tb3_v_b_a=" + rs_rsTable3part1.Rows[0]["part1_tb3_v_b_a"] + "," + "part1_tb3_v_c_r=" + rs_rsTable3part1.Rows[0]["part1_tb3_v_c_r"] + ", " + "part1_tb3_v_c_a=" + rs_rsTable3part1.Rows[0]["part1_tb3_v_c_a"] + "," + "part1_tb3_v_a_r= " + rs_rsTable3part1.Rows[0]["part1_tb3_v_a_r"] + ", " + "part1_tb3_v_a_a= " + rs_rsTable3part1.Rows[0]["part1_tb3_v_a_a"] + "," + "part1_tb3_vii_r=" + rs_rsTable3part1.Rows[0]["part1_tb3_vii_r"] + "," + "part1_tb3_vii_a=" + rs_rsTable3part1.Rows[0]["part1_tb3_vii_a"] + "," + "part1_tb3_ix_r=" + rs_rsTable3part1.Rows[0]["part1_tb3_ix_r"] + "," + "part1_tb3_ix_a= " + rs_rsTable3part1.Rows[0]["part1_tb3_ix_a"] + "," + "part1_tb3_x_r=" + rs_rsTable3part1.Rows[0]["part1_tb3_x_r"] + "," + "part1_tb3_x_a=" + rs_rsTable3part1.Rows[0]["part1_tb3_x_a"] + "," + "part1_tb3_i_diff=" + rs_rsTable3part1.Rows[0]["part1_tb3_i_diff"] + "," + "part1_tb3_ii_diff=" + rs_rsTable3part1.Rows[0]["part1_tb3_ii_diff"] + "," + "part1_tb3_iii_diff= " + rs_rsTable3part1.Rows[0]["part1_tb3_iii_diff"] + "," + "part1_tb3_iv_diff= " + rs_rsTable3part1.Rows[0]["part1_tb3_iv_diff"] + "," + "part1_tb3_v_a_diff= " + rs_rsTable3part1.Rows[0]["part1_tb3_v_a_diff"] + "," + "part1_tb3_v_b_diff= " + rs_rsTable3part1.Rows[0]["part1_tb3_v_b_diff"] + ", " + "part1_tb3_v_c_diff= " + rs_rsTable3part1.Rows[0]["part1_tb3_v_c_diff"] + ", " + "part1_tb3_vi_1_diff= " + rs_rsTable3part1.Rows[0]["part1_tb3_vi_1_diff"] + "," + "part1_tb3_vi_2_diff= " + rs_rsTable3part1.Rows[0]["part1_tb3_vi_2_diff"] + "," + "part1_tb3_vi_3_diff=" + rs_rsTable3part1.Rows[0]["part1_tb3_vi_3_diff"] + "," + "part1_tb3_vi_4_diff=" + rs_rsTable3part1.Rows[0]["part1_tb3_vi_4_diff"] + "," + "part1_tb3_vii_diff= " + rs_rsTable3part1.Rows[0]["part1_tb3_vii_diff"] + "," + "part1_tb3_viii_a_diff=" + rs_rsTable3part1.Rows[0]["part1_tb3_viii_a_diff"] + "," + "part1_tb3_viii_b_diff=" + rs_rsTable3part1.Rows[0]["part1_tb3_viii_b_diff"] + "," + "part1_tb3_ix_diff=" + rs_rsTable3part1.Rows[0]["part1_tb3_ix_diff"] + "," + "part1_tb3_x_diff=" + rs_rsTable3part1.Rows[0]["part1_tb3_x_diff"] + " where auditid =" + Convert.ToInt32(auditid.Text), Con);
				Cmd.ExecuteReader();
				Con.Close();
			
			}

		} catch (Exception exc) {
			// The error is reported under the name UpdateTable3Part1 and not rethrown, so the
			// caller continues.
			Fun.RaiseError(exc, "UpdateTable3Part1", "frmSch6New13.cs");
		}
	}

	/// <summary>
	/// Passes the browse request to part1new13 in the same MDI parent and runs its BrowseRecord.
	/// Then this form closes and m_Cancel is set to false.
	/// </summary>
	public void  BrowseRecord()
	{
		MDIMain f1 = (MDIMain) MdiParent;
		part1new13.MdiParent = MdiParent;
		part1new13.Show();
		part1new13.BrowseRecord();
		Close();
		m_Cancel = false;
	}
	}
}
