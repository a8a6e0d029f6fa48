/*
 * Saves all annexure data for the audit whose id is frmPart1.Audit13newid, then copies annexure
 * totals into that audit's Scheduleiii and Part1 rows. SaveRecord refuses to act when
 * AutoProp.Status is "Block"; otherwise it calls SaveAllAnnexure, which clears the audit's rows
 * from every annexure table, calls SaveGridData and then runs the schedule and Part1 update
 * methods in a fixed order. Each private update method shown here reads one target row and one
 * summed annexure total through the shared Da and Ds fields, changes the row in memory and writes
 * it back with an UPDATE, opening Con if it is closed and closing it afterwards. AddRecord hands
 * control to the Part1 form, and CancelRecord resets the form's flags and buttons after the user
 * confirms.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;


namespace AuditNew
{
	public partial class frmAnnexure:  System.Windows.Forms.Form, AuditNew.Interfaces.Itest
	{
		#region "Methods"
		
		/// <summary>
		/// Copies three annexure totals into the audit's Scheduleiii row: the AnnexureTDS sum into
		/// the 9af pair, the non-CST payment sum into the 9ab pair and the non-CSTRAO amount sum
		/// into the 9ae pair, with the _r and _a column of each pair given the same value. If the
		/// audit has no Scheduleiii row, nothing is written.
		/// </summary>
		private void UpdatateSchedule3TDS()
		{
			
			string strsql;
			DataTable rsSchIII = new DataTable();
			DataTable rsTDS = new DataTable();
			DataTable rsPayment = new DataTable();
			DataTable rsRAO = new DataTable();
			// Releases the adapter and empties the data set left by an earlier query, before both
			// are replaced by new instances below.
			Da.Dispose();
			Ds.Clear();
			
			// Schedule III TABLE 9 (AF) - Tax Deducted at Source (sch3_9af_r, sch3_9af_a)
			strsql = "select sch3_9af_r, sch3_9af_a, sch3_9ab_r, sch3_9ab_a, sch3_9ae_r, sch3_9ae_a from Scheduleiii where " + "Auditid =" + System.Convert.ToInt64(frmPart1.Audit13newid) + "";
			Da = new SqlDataAdapter(strsql, Con);
			Ds = new DataSet();
			Da.Fill(Ds, "rsSchIII");
			rsSchIII = Ds.Tables["rsSchIII"];
			
			
			
			// A SUM without GROUP BY always returns one row, and isnull turns the empty-set NULL
			// into 0, so an audit with no TDS rows writes 0 instead of keeping the old figure.
			strsql = "SELECT  isnull(sum(TDSAmount),0) AS TDSAmount From AnnexureTDS WHERE " + " Auditid =" + System.Convert.ToInt64(frmPart1.Audit13newid) + "";
			Da = new SqlDataAdapter(strsql, Con);
			Ds = new DataSet();
			Da.Fill(Ds, "rsTDS");
			rsTDS = Ds.Tables["rsTDS"];
			

			// AnnInfo  TABLE (D) - TAX DEDUCTION AT SOURCE
			if (rsSchIII.Rows.Count > 0)
			{
				if (rsTDS.Rows.Count > 0)
				{
					rsSchIII.Rows[0]["sch3_9af_r"] = Fun.setValue(rsTDS.Rows[0]["TDSAmount"].ToString());
					rsSchIII.Rows[0]["sch3_9af_a"] = Fun.setValue(rsTDS.Rows[0]["TDSAmount"].ToString());
				}
			}
			
            // Schedule III TABLE 9 (AB) - Tax Paid through Challan 
			
			strsql = " SELECT ISNULL(SUM(TaxPaidAmount + InterestPaid ), 0)  AS TaxPaidAmount FROM AnnexurePayment WHERE " + "PaymentType <> 'CST' " + " AND Auditid = " + System.Convert.ToInt64(frmPart1.Audit13newid) + "";
			// Each payment contributes TaxPaidAmount plus InterestPaid. Rows whose PaymentType is
			// 'CST' are excluded, and so are rows where it is NULL, because <> against NULL is
			// never true in SQL.
			Da = new SqlDataAdapter(strsql, Con);
			Ds = new DataSet();
			Da.Fill(Ds, "rsPayment");
			rsPayment = Ds.Tables["rsPayment"];
			

			// AnnInfo  TABLE (A) - PAYMENT
			if (rsSchIII.Rows.Count > 0)
			{
				if (rsPayment.Rows.Count > 0)
				{
					// The row is only changed in memory here; the database is written by the
					// single UPDATE at the end of the method.
					rsSchIII.Rows[0]["sch3_9ab_r"] = Fun.setValue(rsPayment.Rows[0]["TaxPaidAmount"].ToString());
					rsSchIII.Rows[0]["sch3_9ab_a"] = Fun.setValue(rsPayment.Rows[0]["TaxPaidAmount"].ToString());
				}
			}

            // Schedule III TABLE 9 (AE) - TAX PAID THROUGH REFUNDS ADJUSTED

            strsql = " SELECT ISNULL(SUM(Amount),0) AS Amount FROM AnnexureRAO WHERE " + " EntryType <> 'CSTRAO' " + " AND Auditid =" + System.Convert.ToInt64(frmPart1.Audit13newid) + "";
			// Refund entries of type 'CSTRAO' are left out, in the same way that CST payments are
			// left out of the 9ab total.
			Da = new SqlDataAdapter(strsql, Con);
			Ds = new DataSet();
			Da.Fill(Ds, "rsRAO");
			rsRAO = Ds.Tables["rsRAO"];
			

			// AnnE  TABLE (E) - REFUND ADJUSTMENT ORDER
			if (rsSchIII.Rows.Count > 0)
			{
				if (rsRAO.Rows.Count > 0)
				{
					rsSchIII.Rows[0]["sch3_9ae_r"] = Fun.setValue(rsRAO.Rows[0]["Amount"].ToString());
					rsSchIII.Rows[0]["sch3_9ae_a"] = Fun.setValue(rsRAO.Rows[0]["Amount"].ToString());
				}
			}

			// Every write above depends on the Scheduleiii row existing, so without it the method
			// returns before the connection is opened.
			if (rsSchIII.Rows.Count == 0)
				return;
			if (Con.State == ConnectionState.Closed)
				Con.Open();
			// The SET values are the in-memory row's values turned into text by concatenation, so
			// the six columns receive exactly what the three copies above placed in the row.
			SqlCommand Cmd = new SqlCommand("UPDATE Scheduleiii SET sch3_9af_r="
			+ rsSchIII.Rows[0]["sch3_9af_r"] + ", sch3_9af_a=" + rsSchIII.Rows[0]["sch3_9af_a"] + ",sch3_9ab_r="+ rsSchIII.Rows[0]["sch3_9ab_r"] + ",sch3_9ab_a="+ rsSchIII.Rows[0]["sch3_9ab_a"] +
			",sch3_9ae_r="
			+ rsSchIII.Rows[0]["sch3_9ae_r"] + ",sch3_9ae_a="
			+ rsSchIII.Rows[0]["sch3_9ae_a"] + " where auditid =" + System.Convert.ToInt64(frmPart1.Audit13newid) + "", Con);
			Cmd.ExecuteReader();
			Con.Close();

		}
		
		/// <summary>
		/// Replaces the interest part of part1_tb2_xiii with the current non-CST interest total.
		/// The old part1_tb2_xii_i amount is subtracted, xii_i is overwritten with the new sum, and
		/// xii_i is then added back. Example: xiii 1000, xii_i 200, new interest 350 gives
		/// 1000−200=800, xii_i=350 and xiii=800+350=1150, so the non-interest part of xiii is kept.
		/// </summary>
		private void UpdatatePart1AnnAInterestAmount()
		{
			
			string strsql;
			DataTable rspart1 = new DataTable();
			DataTable rsPayment = new DataTable();

			strsql = "SELECT part1_tb2_xiii_r, part1_tb2_xiii_a, part1_tb2_xii_i_r, part1_tb2_xii_i_a FROM Part1 where Auditid =" + System.Convert.ToInt64(frmPart1.Audit13newid) + "";
			Da = new SqlDataAdapter(strsql, Con);
			Ds = new DataSet();
			Da.Fill(Ds, "rspart1");
			rspart1 = Ds.Tables["rspart1"];

			// Only the InterestAmount column is summed here, over non-CST payments; the CST
			// interest goes to Part1 table 3 in UpdatatePart1AnnBInterestAmount.
			strsql = " SELECT ISNULL(SUM(InterestAmount), 0) AS InterestAmount FROM AnnexurePayment WHERE " + "PaymentType <> 'CST' " + " AND Auditid = " + System.Convert.ToInt64(frmPart1.Audit13newid) + "";
			Da = new SqlDataAdapter(strsql, Con);
			Ds = new DataSet();
			Da.Fill(Ds, "rsPayment");
			rsPayment = Ds.Tables["rsPayment"];


			if (rspart1.Rows.Count > 0)
			{
				if (rsPayment.Rows.Count > 0)
				{

					rspart1.Rows[0]["part1_tb2_xiii_r"] = rspart1.Rows[0]["part1_tb2_xiii_r"].ToString() == null ? "0" : rspart1.Rows[0]["part1_tb2_xiii_r"].ToString();
					rspart1.Rows[0]["part1_tb2_xiii_a"] = rspart1.Rows[0]["part1_tb2_xiii_a"].ToString() == null ? "0" : rspart1.Rows[0]["part1_tb2_xiii_a"].ToString();


					// The subtraction has to come before xii_i is overwritten. Otherwise the old
					// interest could not be taken out, and xiii would grow by the full interest on
					// every save.
					rspart1.Rows[0]["part1_tb2_xiii_r"] = Fun.setValue(rspart1.Rows[0]["part1_tb2_xiii_r"].ToString()) - Fun.setValue(rspart1.Rows[0]["part1_tb2_xii_i_r"].ToString());
					rspart1.Rows[0]["part1_tb2_xiii_a"] = Fun.setValue(rspart1.Rows[0]["part1_tb2_xiii_a"].ToString()) - Fun.setValue(rspart1.Rows[0]["part1_tb2_xii_i_a"].ToString());

					rspart1.Rows[0]["part1_tb2_xii_i_r"] = Fun.setValue(rsPayment.Rows[0]["InterestAmount"].ToString());
					rspart1.Rows[0]["part1_tb2_xii_i_a"] = Fun.setValue(rsPayment.Rows[0]["InterestAmount"].ToString());

					// This adds the new interest back, so xiii now equals its non-interest part
					// plus the current interest total.
					rspart1.Rows[0]["part1_tb2_xiii_r"] = Fun.setValue(rspart1.Rows[0]["part1_tb2_xiii_r"].ToString()) + Fun.setValue(rspart1.Rows[0]["part1_tb2_xii_i_r"].ToString());
					rspart1.Rows[0]["part1_tb2_xiii_a"] = Fun.setValue(rspart1.Rows[0]["part1_tb2_xiii_a"].ToString()) + Fun.setValue(rspart1.Rows[0]["part1_tb2_xii_i_a"].ToString());

				}
			}

			// Without a Part1 row for the audit there is nothing to update, so the connection is
			// never opened.
			if (rspart1.Rows.Count == 0)
				return;
			if (Con.State == ConnectionState.Closed)
				Con.Open();
			// Writes all four columns together, so the pairs of columns stay consistent with each
			// other in the database.
			strsql = "UPDATE Part1 SET " + "part1_tb2_xiii_r=" + rspart1.Rows[0]["part1_tb2_xiii_r"] + ",part1_tb2_xiii_a=" + rspart1.Rows[0]["part1_tb2_xiii_a"] + ",part1_tb2_xii_i_r=" + rspart1.Rows[0]["part1_tb2_xii_i_r"] + ",part1_tb2_xii_i_a=" + rspart1.Rows[0]["part1_tb2_xii_i_a"];
			strsql = strsql + " where auditid =" + System.Convert.ToInt64(frmPart1.Audit13newid) + "";

			SqlCommand Cmd = new SqlCommand(strsql, Con);
			Cmd.ExecuteReader();
			Con.Close();
		
		}

		/// <summary>
		/// Does the same replace-the-interest step for Part1 table 3, using only payments whose
		/// PaymentType is 'CST'. Example: ix 500, viii_a 50, new CST interest 80 gives 500−50=450,
		/// viii_a=80 and ix=450+80=530.
		/// </summary>
		private void UpdatatePart1AnnBInterestAmount()
		{

			string strsql;
			DataTable rspart1 = new DataTable();
			DataTable rsPayment = new DataTable();

			strsql = "SELECT part1_tb3_ix_r, part1_tb3_ix_a, part1_tb3_viii_a_r, part1_tb3_viii_a_a FROM Part1 where Auditid =" + System.Convert.ToInt64(frmPart1.Audit13newid) + "";
			Da = new SqlDataAdapter(strsql, Con);
			Ds = new DataSet();
			Da.Fill(Ds, "rspart1");
			rspart1 = Ds.Tables["rspart1"];

			// The filter here is = 'CST', the complement of the <> 'CST' filter in the table 2
			// method. Payments with a NULL PaymentType fall into neither total.
			strsql = " SELECT ISNULL(SUM(InterestAmount), 0) AS InterestAmount FROM AnnexurePayment WHERE " + "PaymentType = 'CST' " + " AND Auditid = " + System.Convert.ToInt64(frmPart1.Audit13newid) + "";
			Da = new SqlDataAdapter(strsql, Con);
			Ds = new DataSet();
			Da.Fill(Ds, "rsPayment");
			rsPayment = Ds.Tables["rsPayment"];


			if (rspart1.Rows.Count > 0)
			{
				if (rsPayment.Rows.Count > 0)
				{
					
					rspart1.Rows[0]["part1_tb3_ix_r"] = rspart1.Rows[0]["part1_tb3_ix_r"].ToString()== null ? "0" : rspart1.Rows[0]["part1_tb3_ix_r"].ToString();
					rspart1.Rows[0]["part1_tb3_ix_a"] = rspart1.Rows[0]["part1_tb3_ix_a"].ToString() == null ? "0" : rspart1.Rows[0]["part1_tb3_ix_a"].ToString();


					// The old part1_tb3_viii_a value is subtracted before it is overwritten, for
					// the same reason as in the table 2 method.
					rspart1.Rows[0]["part1_tb3_ix_r"] = Fun.setValue(rspart1.Rows[0]["part1_tb3_ix_r"].ToString()) - Fun.setValue(rspart1.Rows[0]["part1_tb3_viii_a_r"].ToString());
					rspart1.Rows[0]["part1_tb3_ix_a"] = Fun.setValue(rspart1.Rows[0]["part1_tb3_ix_a"].ToString()) - Fun.setValue(rspart1.Rows[0]["part1_tb3_viii_a_a"].ToString());

					rspart1.Rows[0]["part1_tb3_viii_a_r"] = Fun.setValue(rsPayment.Rows[0]["InterestAmount"].ToString());
					rspart1.Rows[0]["part1_tb3_viii_a_a"] = Fun.setValue(rsPayment.Rows[0]["InterestAmount"].ToString());

					rspart1.Rows[0]["part1_tb3_ix_r"] = Fun.setValue(rspart1.Rows[0]["part1_tb3_ix_r"].ToString()) + Fun.setValue(rspart1.Rows[0]["part1_tb3_viii_a_r"].ToString());
					rspart1.Rows[0]["part1_tb3_ix_a"] = Fun.setValue(rspart1.Rows[0]["part1_tb3_ix_a"].ToString()) + Fun.setValue(rspart1.Rows[0]["part1_tb3_viii_a_a"].ToString());

				}
			}

			if (rspart1.Rows.Count == 0)
				return;
			if (Con.State == ConnectionState.Closed)
				Con.Open();
			strsql = "UPDATE Part1 SET ";

			strsql = strsql + " part1_tb3_ix_r=" + rspart1.Rows[0]["part1_tb3_ix_r"] + ",part1_tb3_ix_a=" + rspart1.Rows[0]["part1_tb3_ix_a"] + ",part1_tb3_viii_a_r=" + rspart1.Rows[0]["part1_tb3_viii_a_r"] + ",part1_tb3_viii_a_a=" + rspart1.Rows[0]["part1_tb3_viii_a_a"];
			strsql = strsql + " where auditid =" + System.Convert.ToInt64(frmPart1.Audit13newid) + "";

			SqlCommand Cmd = new SqlCommand(strsql, Con);
			Cmd.ExecuteReader();
			Con.Close();

		}




		/// <summary>
		/// When the audit is not blocked, this shows Part1 as a child of the same MDI parent, puts
		/// it into add mode and closes this form.
		/// </summary>
		public void AddRecord()
		{
			string stype = AutoProp.Status;

			if (stype == "Block")
			{
				MessageBox.Show(AutoProp.messageforblock, "RenbeVan MVat Computation", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			else
			{
				MDIMain objs = (MDIMain) MdiParent;
				// The MDI parent has to be assigned before Show so that Part1 opens inside the
				// same main window as this form.
				Part1.MdiParent = MdiParent;
				Part1.Show();
				Part1.fraMain.Enabled = true;
				Part1.AddRecord();
				Close();

				Fun.BrowseFlag = 0;


			}
		}
		
		/// <summary>
		/// Asks the user for confirmation. On Yes it clears SaveFlag, ends add mode or sets
		/// FindFlag to 1, clears the controls if this form was adding a record, and disables
		/// editing. On No it sets FindFlag to 2.
		/// </summary>
		public void CancelRecord()
		{
			MDIMain obj = new MDIMain();
			
			if (MessageBox.Show("Canceling this record will delete manual remarks entered (if any),yet if you wish to cancel click Yes,else No?", "RenbeVan's MVAT Computation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				Fun.SaveFlag = 0;
				if (Fun.AddFlag != 1)
					Fun.FindFlag = 1;
				else
					Fun.AddFlag = 0;
				
				// mbAddFlag means the controls hold an unsaved new record, so they are cleared and
				// the FindFlag value set just above is reset to 0.
				if (mbAddFlag)
				{
					Fun.Clear(this);
					Fun.FindFlag = 0;
				}
				
				setCaptionBar();
				mbAddFlag = false;
				mbSaveFlag = false;
				fraMain.Enabled = false;
				MDIMain objs = (MDIMain) MdiParent;
				objs.buttonOnSaveCancel(true, true, false, true);
			}
			else
			{
				Fun.FindFlag = 2;
			}
			
		}
		
		/// <summary>
		/// A blocked audit only shows the block message. Otherwise everything is saved, the caption
		/// is refreshed and, for each changed annexure group, a notice names the Part-1 table to
		/// recheck.
		/// </summary>
		public void SaveRecord()
		{
			string stype = AutoProp.Status;

			if (stype == "Block")
			{
				MessageBox.Show(AutoProp.messageforblock, "RenbeVan MVat Computation", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			else
			{
				// SaveFlag is set to 1 before saving and is checked again at the end. The success
				// message, disabling panel1 and resetting the MDI buttons happen only if SaveFlag
				// is still 1 at that point.
				Fun.SaveFlag = 1;
				Cursor.Current = Cursors.WaitCursor;
				SaveAllAnnexure();
				
				setCaptionBar();
				
				// | on bools evaluates both operands and gives the same result as ||. The notices
				// only inform the user and change no data.
				if (blnAnnexureA == true | blnAnnexureARAO == true)
				{
					MessageBox.Show("You have edited Annexure - A and figures have been changed, \n so please edit Part-1 Table-2 and verify that the correct figures are reflected.", "Annexure - A");
				}
				
				if (blnAnnexureB == true | blnAnnexureBRAO == true)
				{
					MessageBox.Show("You have edited Annexure - B and figures have been changed, \n so please edit Part-1 Table-3 and verify that the correct figures are reflected.", "Annexure - B");
				}
				
				if (blnAnnexureC == true)
				{
					MessageBox.Show("You have edited Annexure - C and figures have been changed, \n so please edit Part-1 Table-2 and verify that the correct figures are reflected.", "Annexure - C");
				}
				
				if (Fun.SaveFlag == 1)
				{
					panel1.Enabled = false;
					MDIMain objs = (MDIMain) MdiParent;
					objs.buttonOnClick(true, true, true, true);
					MessageBox.Show("Record saved successfully.");
				}
				Cursor.Current = Cursors.Default;
			}
		}
		
		/// <summary>
		/// Each annexure table listed below loses its rows for this audit id before SaveGridData
		/// runs, so the saved state is rebuilt as a whole rather than changed row by row.
		/// </summary>
		private void SaveAllAnnexure()
		{
			Cursor.Current = Cursors.WaitCursor;
			Fun.Delete("AnnexurePayment", "AuditID", System.Convert.ToInt64(frmPart1.Audit13newid));
			Fun.Delete("AnnexureRAO", "AuditID", System.Convert.ToInt64(frmPart1.Audit13newid));
			Fun.Delete("AnnexureTDS", "AuditID", System.Convert.ToInt64(frmPart1.Audit13newid));
			Fun.Delete("AnnexureD", "AuditID", System.Convert.ToInt64(frmPart1.Audit13newid));
			Fun.Delete("AnnESection1", "AuditID", System.Convert.ToInt64(frmPart1.Audit13newid));
			Fun.Delete("AnnESection2", "AuditID", System.Convert.ToInt64(frmPart1.Audit13newid));
			Fun.Delete("AnnESection3", "AuditID", System.Convert.ToInt64(frmPart1.Audit13newid));
			Fun.Delete("AnnESection4", "AuditID", System.Convert.ToInt64(frmPart1.Audit13newid));
			Fun.Delete("AnnESection5", "AuditID", System.Convert.ToInt64(frmPart1.Audit13newid));
			Fun.Delete("AnnESection6", "AuditID", System.Convert.ToInt64(frmPart1.Audit13newid));
			Fun.Delete("AnnESection7", "AuditID", System.Convert.ToInt64(frmPart1.Audit13newid));
			Fun.Delete("AnnexureFnew13", "AuditID", System.Convert.ToInt64(frmPart1.Audit13newid));
			Fun.Delete("AnnexureGnew13", "AuditID", System.Convert.ToInt64(frmPart1.Audit13newid));
			Fun.Delete("AnnexureH", "AuditID", System.Convert.ToInt64(frmPart1.Audit13newid));
			Fun.Delete("AnnexureI", "AuditID", System.Convert.ToInt64(frmPart1.Audit13newid));
			Fun.Delete("AnnJsection1", "AuditID", System.Convert.ToInt64(frmPart1.Audit13newid));
			Fun.Delete("AnnJsection2", "AuditID", System.Convert.ToInt64(frmPart1.Audit13newid));
			Fun.Delete("AnnJsection3", "AuditID", System.Convert.ToInt64(frmPart1.Audit13newid));
			Fun.Delete("AnnJsection4", "AuditID", System.Convert.ToInt64(frmPart1.Audit13newid));
			Fun.Delete("annJDetails", "AuditID", System.Convert.ToInt64(frmPart1.Audit13newid));
			Fun.Delete("AnnexureK", "AuditID", System.Convert.ToInt64(frmPart1.Audit13newid));
			SaveGridData();

			// The totals updates run after SaveGridData, so the summing queries read the annexure
			// rows stored by this save. Because both interest updates subtract the interest
			// written by the previous save before adding the current sum, repeated saves do not
			// make the Part1 totals grow.
			updateSchedule1();
			
			updateSchedule2();

			updatePart1();

			updatePart1Tbl2xiv();

			updatePart1Tbl3xi();

			UpdatePart1table3CST();

			//Update Schedule 3 from TDS
			UpdatateSchedule3TDS();

			// The schedule 4 payment and refund update runs only when AuditChallantype is exactly
			// "234"; any other value skips it.
			if (Audit13new.AuditChallantype == "234")
			{
				UpdatateSchedule4PaymentRAO();
			}

			// Update interest amount in part1
			UpdatatePart1AnnAInterestAmount();

			// Update interest amount in part1
			UpdatatePart1AnnBInterestAmount();

			
			Cursor.Current = Cursors.Default;
		}
		#endregion
	}
}
