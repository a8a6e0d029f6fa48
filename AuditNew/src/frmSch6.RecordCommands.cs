/*
 * Holds the rest of frmSch6's record commands and the schedule arithmetic. updateTabel3Part1 reads
 * the schedule text boxes and the stored part1 row, recomputes the table 3 totals and differences,
 * and writes them back in one UPDATE; SaveRecord calls it after the schedule is saved.
 * DeleteRecord removes everything keyed by the current auditid across the audit tables, finishing
 * with Audit13new. settextboxvalue derives the subtotal boxes from the entered ones, and the
 * Activated handler picks the toolbar from fraMain's state, Fun.BrowseFlag and frmBrowse.iClose.
 */
using System;
using System.Data;
using System.Windows.Forms;

using AuditNew;
using System.Data.SqlClient;

namespace AuditNew
{
	public partial class frmSch6 : System.Windows.Forms.Form, Interfaces.Itest
	{
		/// <summary>
		/// Fun.setValue turns each text into a number for the arithmetic. Each result is stored in
		/// the row and read back as text by later steps, so the order matters: i and ii before iii,
		/// iv and v before vii, vii before ix, and every column before its diff.
		/// </summary>
		private void updateTabel3Part1()
		{
			DataTable rsTable3part1 = new DataTable();

			string sql3part1;

			sql3part1 = "select * from  part1 where auditid=" + System.Convert.ToInt32(auditid.Text) + "";
			Da = new SqlDataAdapter(sql3part1, Con);
			Ds = new DataSet();

			Da.Fill(Ds, "rsTable3part1");

			rsTable3part1 = Ds.Tables["rsTable3part1"];


			// If part1 has no row for this auditid, nothing is computed or written.
			if (rsTable3part1.Rows.Count > 0)
			{

				rsTable3part1.Rows[0]["part1_tb3_i_r"] = Fun.setValue(sch6_1a_r.Text);
				rsTable3part1.Rows[0]["part1_tb3_i_a"] = Fun.setValue(sch6_1a_a.Text);

				// Item ii adds thirteen boxes: 1b to 1i, 2a to 2d, and 4. The trailing "" turns
				// the sum into text before it is stored.
				rsTable3part1.Rows[0]["part1_tb3_ii_r"] = Fun.setValue(sch6_1b_r.Text) + Fun.setValue(sch6_1c_r.Text) + Fun.setValue(sch6_1d_r.Text) + Fun.setValue(sch6_1e_r.Text) + Fun.setValue(sch6_1f_r.Text) + Fun.setValue(sch6_1g_r.Text) + Fun.setValue(sch6_1h_r.Text) + Fun.setValue(sch6_1i_r.Text) + Fun.setValue(sch6_2a_r.Text) + Fun.setValue(sch6_2b_r.Text) + Fun.setValue(sch6_2c_r.Text) + Fun.setValue(sch6_2d_r.Text) + Fun.setValue(sch6_4_r.Text) + "";
				rsTable3part1.Rows[0]["part1_tb3_ii_a"] = Fun.setValue(sch6_1b_a.Text) + Fun.setValue(sch6_1c_a.Text) + Fun.setValue(sch6_1d_a.Text) + Fun.setValue(sch6_1e_a.Text) + Fun.setValue(sch6_1f_a.Text) + Fun.setValue(sch6_1g_a.Text) + Fun.setValue(sch6_1h_a.Text) + Fun.setValue(sch6_1i_a.Text) + Fun.setValue(sch6_2a_a.Text) + Fun.setValue(sch6_2b_a.Text) + Fun.setValue(sch6_2c_a.Text) + Fun.setValue(sch6_2d_a.Text) + Fun.setValue(sch6_4_a.Text) + "";

				// iii = i - ii. For example, i of 1000 and ii of 250 give 750.
				rsTable3part1.Rows[0]["part1_tb3_iii_r"] = Fun.setValue(rsTable3part1.Rows[0]["part1_tb3_i_r"].ToString()) - Fun.setValue(rsTable3part1.Rows[0]["part1_tb3_ii_r"].ToString());
				rsTable3part1.Rows[0]["part1_tb3_iii_a"] = Fun.setValue(rsTable3part1.Rows[0]["part1_tb3_i_a"].ToString()) - Fun.setValue(rsTable3part1.Rows[0]["part1_tb3_ii_a"].ToString());

				// iv adds the three CST section totals from the form.
				rsTable3part1.Rows[0]["part1_tb3_iv_r"] = Fun.setValue(sch6_cst81r.Text) + Fun.setValue(sch6_cst82r.Text) + Fun.setValue(sch6_cst85r.Text) + "";
				rsTable3part1.Rows[0]["part1_tb3_iv_a"] = Fun.setValue(sch6_cst81a.Text) + Fun.setValue(sch6_cst82a.Text) + Fun.setValue(sch6_cst85a.Text) + "";



				// v_b comes from box 8a and v_c from box 7b of the schedule.
				rsTable3part1.Rows[0]["part1_tb3_v_b_r"] = Fun.setValue(sch6_8a_r.Text) + "";
				rsTable3part1.Rows[0]["part1_tb3_v_b_a"] = Fun.setValue(sch6_8a_a.Text) + "";

				rsTable3part1.Rows[0]["part1_tb3_v_c_r"] = Fun.setValue(sch6_7b_r.Text) + "";
				rsTable3part1.Rows[0]["part1_tb3_v_c_a"] = Fun.setValue(sch6_7b_a.Text) + "";

				// v_a is not taken from the form. It keeps the value already stored in part1,
				// re-read through setValue before it is written back.
				rsTable3part1.Rows[0]["part1_tb3_v_a_r"] = Fun.setValue(rsTable3part1.Rows[0]["part1_tb3_v_a_r"].ToString());
				rsTable3part1.Rows[0]["part1_tb3_v_a_a"] = Fun.setValue(rsTable3part1.Rows[0]["part1_tb3_v_a_a"].ToString());


				// vii = iv - v_c - v_a - v_b - vi_1 + vi_2 + vi_3 + vi_4, with the vi items taken
				// as stored. For example, iv 500, v_c 100, v_a 0, v_b 50, vi_1 20 and vi_2 to vi_4
				// at 10 each give 360.
				rsTable3part1.Rows[0]["part1_tb3_vii_r"] = Fun.setValue(rsTable3part1.Rows[0]["part1_tb3_iv_r"].ToString()) - Fun.setValue(rsTable3part1.Rows[0]["part1_tb3_v_c_r"].ToString()) - Fun.setValue(rsTable3part1.Rows[0]["part1_tb3_v_a_r"].ToString()) - Fun.setValue(rsTable3part1.Rows[0]["part1_tb3_v_b_r"].ToString()) - Fun.setValue(rsTable3part1.Rows[0]["part1_tb3_vi_1_r"].ToString()) + Fun.setValue(rsTable3part1.Rows[0]["part1_tb3_vi_2_r"].ToString()) + Fun.setValue(rsTable3part1.Rows[0]["part1_tb3_vi_3_r"].ToString()) + Fun.setValue(rsTable3part1.Rows[0]["part1_tb3_vi_4_r"].ToString());
				rsTable3part1.Rows[0]["part1_tb3_vii_a"] = Fun.setValue(rsTable3part1.Rows[0]["part1_tb3_iv_a"].ToString()) - Fun.setValue(rsTable3part1.Rows[0]["part1_tb3_v_c_a"].ToString()) - Fun.setValue(rsTable3part1.Rows[0]["part1_tb3_v_a_a"].ToString()) - Fun.setValue(rsTable3part1.Rows[0]["part1_tb3_v_b_a"].ToString()) - Fun.setValue(rsTable3part1.Rows[0]["part1_tb3_vi_1_a"].ToString()) + Fun.setValue(rsTable3part1.Rows[0]["part1_tb3_vi_2_a"].ToString()) + Fun.setValue(rsTable3part1.Rows[0]["part1_tb3_vi_3_a"].ToString()) + Fun.setValue(rsTable3part1.Rows[0]["part1_tb3_vi_4_a"].ToString());

				// ix adds the stored viii_a and viii_b to the vii just computed.
				rsTable3part1.Rows[0]["part1_tb3_ix_r"] = Fun.setValue(rsTable3part1.Rows[0]["part1_tb3_vii_r"].ToString()) + Fun.setValue(rsTable3part1.Rows[0]["part1_tb3_viii_a_r"].ToString()) + Fun.setValue(rsTable3part1.Rows[0]["part1_tb3_viii_b_r"].ToString());
				rsTable3part1.Rows[0]["part1_tb3_ix_a"] = Fun.setValue(rsTable3part1.Rows[0]["part1_tb3_vii_a"].ToString()) + Fun.setValue(rsTable3part1.Rows[0]["part1_tb3_viii_a_a"].ToString()) + Fun.setValue(rsTable3part1.Rows[0]["part1_tb3_viii_b_a"].ToString());


				rsTable3part1.Rows[0]["part1_tb3_x_r"] = Fun.setValue(sch6_6d_r.Text) + "";
				rsTable3part1.Rows[0]["part1_tb3_x_a"] = Fun.setValue(sch6_6d_a.Text) + "";


				// Each diff is the _a column minus the _r column. For example, i_r 1000 and i_a
				// 1100 give i_diff 100.
				rsTable3part1.Rows[0]["part1_tb3_i_diff"] = Fun.setValue(rsTable3part1.Rows[0]["part1_tb3_i_a"].ToString()) - Fun.setValue(rsTable3part1.Rows[0]["part1_tb3_i_r"].ToString());
				rsTable3part1.Rows[0]["part1_tb3_ii_diff"] = Fun.setValue(rsTable3part1.Rows[0]["part1_tb3_ii_a"].ToString()) - Fun.setValue(rsTable3part1.Rows[0]["part1_tb3_ii_r"].ToString());
				rsTable3part1.Rows[0]["part1_tb3_iii_diff"] = Fun.setValue(rsTable3part1.Rows[0]["part1_tb3_iii_a"].ToString()) - Fun.setValue(rsTable3part1.Rows[0]["part1_tb3_iii_r"].ToString());
				rsTable3part1.Rows[0]["part1_tb3_iv_diff"] = Fun.setValue(rsTable3part1.Rows[0]["part1_tb3_iv_a"].ToString()) - Fun.setValue(rsTable3part1.Rows[0]["part1_tb3_iv_r"].ToString());
				rsTable3part1.Rows[0]["part1_tb3_v_a_diff"] = Fun.setValue(rsTable3part1.Rows[0]["part1_tb3_v_a_a"].ToString()) - Fun.setValue(rsTable3part1.Rows[0]["part1_tb3_v_a_r"].ToString());
				rsTable3part1.Rows[0]["part1_tb3_v_b_diff"] = Fun.setValue(rsTable3part1.Rows[0]["part1_tb3_v_b_a"].ToString()) - Fun.setValue(rsTable3part1.Rows[0]["part1_tb3_v_b_r"].ToString());
				rsTable3part1.Rows[0]["part1_tb3_v_c_diff"] = Fun.setValue(rsTable3part1.Rows[0]["part1_tb3_v_c_a"].ToString()) - Fun.setValue(rsTable3part1.Rows[0]["part1_tb3_v_c_r"].ToString());
				rsTable3part1.Rows[0]["part1_tb3_vi_1_diff"] = Fun.setValue(rsTable3part1.Rows[0]["part1_tb3_vi_1_a"].ToString()) - Fun.setValue(rsTable3part1.Rows[0]["part1_tb3_vi_1_r"].ToString());
				rsTable3part1.Rows[0]["part1_tb3_vi_2_diff"] = Fun.setValue(rsTable3part1.Rows[0]["part1_tb3_vi_2_a"].ToString()) - Fun.setValue(rsTable3part1.Rows[0]["part1_tb3_vi_2_r"].ToString());
				rsTable3part1.Rows[0]["part1_tb3_vi_3_diff"] = Fun.setValue(rsTable3part1.Rows[0]["part1_tb3_vi_3_a"].ToString()) - Fun.setValue(rsTable3part1.Rows[0]["part1_tb3_vi_3_r"].ToString());
				rsTable3part1.Rows[0]["part1_tb3_vi_4_diff"] = Fun.setValue(rsTable3part1.Rows[0]["part1_tb3_vi_4_a"].ToString()) - Fun.setValue(rsTable3part1.Rows[0]["part1_tb3_vi_4_r"].ToString());
				rsTable3part1.Rows[0]["part1_tb3_vii_diff"] = Fun.setValue(rsTable3part1.Rows[0]["part1_tb3_vii_a"].ToString()) - Fun.setValue(rsTable3part1.Rows[0]["part1_tb3_vii_r"].ToString());
				rsTable3part1.Rows[0]["part1_tb3_viii_a_diff"] = Fun.setValue(rsTable3part1.Rows[0]["part1_tb3_viii_a_a"].ToString()) - Fun.setValue(rsTable3part1.Rows[0]["part1_tb3_viii_a_r"].ToString());
				rsTable3part1.Rows[0]["part1_tb3_viii_b_diff"] = Fun.setValue(rsTable3part1.Rows[0]["part1_tb3_viii_b_a"].ToString()) - Fun.setValue(rsTable3part1.Rows[0]["part1_tb3_viii_b_r"].ToString());
				rsTable3part1.Rows[0]["part1_tb3_ix_diff"] = Fun.setValue(rsTable3part1.Rows[0]["part1_tb3_ix_a"].ToString()) - Fun.setValue(rsTable3part1.Rows[0]["part1_tb3_ix_r"].ToString());
				rsTable3part1.Rows[0]["part1_tb3_x_diff"] = Fun.setValue(rsTable3part1.Rows[0]["part1_tb3_x_a"].ToString()) - Fun.setValue(rsTable3part1.Rows[0]["part1_tb3_x_r"].ToString());



				if (Con.State == ConnectionState.Open)
					Con.Close();
				Con.Open();

				string al3;

				// The values are concatenated with their default text form, so each must print as
				// a plain number. The vi and viii inputs are read but not rewritten; only their
				// diffs are.
				al3 = "UPDATE part1 SET part1_tb3_i_r=" + rsTable3part1.Rows[0]["part1_tb3_i_r"] + ", part1_tb3_i_a=" + rsTable3part1.Rows[0]["part1_tb3_i_a"] + ",part1_tb3_ii_r=" + rsTable3part1.Rows[0]["part1_tb3_ii_r"] + ",part1_tb3_ii_a=" + rsTable3part1.Rows[0]["part1_tb3_ii_a"] + ",part1_tb3_iii_r=" + rsTable3part1.Rows[0]["part1_tb3_iii_r"] + ",part1_tb3_iii_a=" + rsTable3part1.Rows[0]["part1_tb3_iii_a"] + ",part1_tb3_iv_r=" + rsTable3part1.Rows[0]["part1_tb3_iv_r"] + ",part1_tb3_iv_a=" + rsTable3part1.Rows[0]["part1_tb3_iv_a"] + ",part1_tb3_v_b_r=" + rsTable3part1.Rows[0]["part1_tb3_v_b_r"] + ",part1_tb3_v_b_a=" + rsTable3part1.Rows[0]["part1_tb3_v_b_a"] + ",part1_tb3_v_c_r=" + rsTable3part1.Rows[0]["part1_tb3_v_c_r"] + ", part1_tb3_v_c_a=" + rsTable3part1.Rows[0]["part1_tb3_v_c_a"] + ",part1_tb3_v_a_r= " + rsTable3part1.Rows[0]["part1_tb3_v_a_r"] + ", part1_tb3_v_a_a= " + rsTable3part1.Rows[0]["part1_tb3_v_a_a"] + ",part1_tb3_vii_r=" + rsTable3part1.Rows[0]["part1_tb3_vii_r"] + ",part1_tb3_vii_a=" + rsTable3part1.Rows[0]["part1_tb3_vii_a"] + ",part1_tb3_ix_r=" + rsTable3part1.Rows[0]["part1_tb3_ix_r"] + ",part1_tb3_ix_a= " + rsTable3part1.Rows[0]["part1_tb3_ix_a"] + ",part1_tb3_x_r=" + rsTable3part1.Rows[0]["part1_tb3_x_r"] + ",part1_tb3_x_a=" + rsTable3part1.Rows[0]["part1_tb3_x_a"] + ",part1_tb3_i_diff=" + rsTable3part1.Rows[0]["part1_tb3_i_diff"] + ",part1_tb3_ii_diff=" + rsTable3part1.Rows[0]["part1_tb3_ii_diff"] + ",part1_tb3_iii_diff= " + rsTable3part1.Rows[0]["part1_tb3_iii_diff"] + ",part1_tb3_iv_diff= " + rsTable3part1.Rows[0]["part1_tb3_iv_diff"] + ",part1_tb3_v_a_diff= " + rsTable3part1.Rows[0]["part1_tb3_v_a_diff"] + ",part1_tb3_v_b_diff= " + rsTable3part1.Rows[0]["part1_tb3_v_b_diff"] + ", part1_tb3_v_c_diff= " + rsTable3part1.Rows[0]["part1_tb3_v_c_diff"] + ", part1_tb3_vi_1_diff= " + rsTable3part1.Rows[0]["part1_tb3_vi_1_diff"] + ",part1_tb3_vi_2_diff= " + rsTable3part1.Rows[0]["part1_tb3_vi_2_diff"] + ",part1_tb3_vi_3_diff=" + rsTable3part1.Rows[0]["part1_tb3_vi_3_diff"] + ",part1_tb3_vi_4_diff=" + rsTable3part1.Rows[0]["part1_tb3_vi_4_diff"] + ",part1_tb3_vii_diff= " + rsTable3part1.Rows[0]["part1_tb3_vii_diff"] + ",part1_tb3_viii_a_diff=" + rsTable3part1.Rows[0]["part1_tb3_viii_a_diff"] + ",part1_tb3_viii_b_diff=" + rsTable3part1.Rows[0]["part1_tb3_viii_b_diff"] + ",part1_tb3_ix_diff=" + rsTable3part1.Rows[0]["part1_tb3_ix_diff"] + ",part1_tb3_x_diff=" + rsTable3part1.Rows[0]["part1_tb3_x_diff"] + " where auditid =" + System.Convert.ToInt32(auditid.Text) + "";



				SqlCommand cmdpa3 = new SqlCommand(al3, Con);
				cmdpa3.ExecuteReader();
				Con.Close();
			}

		}

		/// <summary>
		/// Hands browsing to Part1 the same way AddRecord hands over adding, then closes this form.
		/// m_Cancel is cleared after Close.
		/// </summary>
		public void BrowseRecord()
		{
			MDIMain frm = (MDIMain)this.MdiParent;
			Part1.MdiParent = this.MdiParent;
			Part1.Show();
			Part1.BrowseRecord();
			this.Close();
			m_Cancel = false;
		}


		/// <summary>
		/// Acts only on Yes. It deletes by auditid from each table in turn, with the dependent
		/// tables first and Audit13new last, then resets frmPart1.Audit13newid and clears the form.
		/// DeleteFlag 0 marks a deletion and 1 a refusal.
		/// </summary>
		public void DeleteRecord()
		{
			DialogResult ans;
			string msg = "Are you sure you want to delete this record. ";
			ans = MessageBox.Show(msg, "RenbeVan's MVAT Computation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

			if (ans == DialogResult.Yes)
			{
				// Each call parses auditid.Text again. Empty or non-numeric text throws here,
				// before any row is deleted.
				Fun.Delete("part1", "auditid", System.Convert.ToInt64(auditid.Text));
				Fun.Delete("part2", "auditid", System.Convert.ToInt64(auditid.Text));
				Fun.Delete("scheduleI", "auditid", System.Convert.ToInt64(auditid.Text));
				Fun.Delete("scheduleII", "auditid", System.Convert.ToInt64(auditid.Text));
				Fun.Delete("scheduleIII", "auditid", System.Convert.ToInt64(auditid.Text));
				Fun.Delete("scheduleIV", "auditid", System.Convert.ToInt64(auditid.Text));
				Fun.Delete("scheduleVI", "auditid", System.Convert.ToInt64(auditid.Text));
				Fun.Delete("AuditDetails09", "auditid", System.Convert.ToInt64(auditid.Text));
				Fun.Delete("AdditionalPlaces09", "auditid", System.Convert.ToInt64(auditid.Text));
				Fun.Delete("AuditBank09", "auditid", System.Convert.ToInt64(auditid.Text));
				Fun.Delete("OtherPlaces09", "auditid", System.Convert.ToInt64(auditid.Text));
				Fun.Delete("AnnexurePayment", "auditid", System.Convert.ToInt64(auditid.Text));
				Fun.Delete("AnnexureRAO", "auditid", System.Convert.ToInt64(auditid.Text));
				Fun.Delete("AnnexureTDS", "auditid", System.Convert.ToInt64(auditid.Text));
				Fun.Delete("AnnexureD", "auditid", System.Convert.ToInt64(auditid.Text));
				Fun.Delete("AnnexureGnew13", "auditid", System.Convert.ToInt64(auditid.Text));
				Fun.Delete("AnnexureH", "auditid", System.Convert.ToInt64(auditid.Text));
				Fun.Delete("AnnexureI", "auditid", System.Convert.ToInt64(auditid.Text));
				Fun.Delete("AnnESection1", "auditid", System.Convert.ToInt64(auditid.Text));
				Fun.Delete("AnnESection2", "auditid", System.Convert.ToInt64(auditid.Text));
				Fun.Delete("AnnESection3", "auditid", System.Convert.ToInt64(auditid.Text));
				Fun.Delete("AnnESection4", "auditid", System.Convert.ToInt64(auditid.Text));
				Fun.Delete("AnnESection5", "auditid", System.Convert.ToInt64(auditid.Text));
				Fun.Delete("AnnESection6", "auditid", System.Convert.ToInt64(auditid.Text));
				Fun.Delete("AnnESection7", "auditid", System.Convert.ToInt64(auditid.Text));
				Fun.Delete("AnnexureFnew13", "auditid", System.Convert.ToInt64(auditid.Text));
				Fun.Delete("annJDetails", "auditid", System.Convert.ToInt64(auditid.Text));
				Fun.Delete("annjsection1", "auditid", System.Convert.ToInt64(auditid.Text));
				Fun.Delete("annjsection2", "auditid", System.Convert.ToInt64(auditid.Text));
				Fun.Delete("annjsection3", "auditid", System.Convert.ToInt64(auditid.Text));
				Fun.Delete("annjsection4", "auditid", System.Convert.ToInt64(auditid.Text));
				Fun.Delete("annjsection5", "auditid", System.Convert.ToInt64(auditid.Text));
				Fun.Delete("annjsection6", "auditid", System.Convert.ToInt64(auditid.Text));
				Fun.Delete("AnnexureK", "auditid", System.Convert.ToInt64(auditid.Text));
				Fun.Delete("AnnexureSubm", "auditid", System.Convert.ToInt64(auditid.Text));
				Fun.Delete("Audit13new", "auditid", System.Convert.ToInt64(auditid.Text));

				frmPart1.Audit13newid = 0;

				Fun.Clear(this);
				Fun.DeleteFlag = 0;
				MDIMain frm = (MDIMain)this.MdiParent;
				frm.TBText = "Record deleted successfully.";
			}
			else
			{
				Fun.DeleteFlag = 1;
			}
		}

		/// <summary>
		/// Switches to edit mode, so SaveRecord then takes the update branch. bdeleteOld always
		/// ends up true here because mbSaveFlag was just set.
		/// </summary>
		public void EditRecord()
		{
			mbAddFlag = false;
			mbSaveFlag = true;
			fraMain.Enabled = true;


			if (mbSaveFlag == true)
			{
				bdeleteOld = true;
			}
			else
			{
				bdeleteOld = false;
			}

			MDIMain frm = new MDIMain();
			frm.ButtonOnAddEdit();
		}

		/// <summary>
		/// Display, find, print and refresh have empty bodies on this form.
		/// </summary>
		public void DisplayRecord()
		{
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
			this.Close();
		}


		/// <summary>
		/// While an add or edit is open, the add toolbar is shown. Otherwise, with BrowseFlag 0 or
		/// 1, the browse toolbar appears when a browse has just closed or browsing is on, and the
		/// load toolbar appears in all other cases. Any other BrowseFlag value changes nothing.
		/// </summary>
		private void frmSch6_Activated(System.Object sender, System.EventArgs e)
		{
			if ((fraMain.Enabled))
			{
				MDIMain frm = (MDIMain)this.MdiParent;
				frm.ToolBarAdd();
			}
			else if (!(fraMain.Enabled) && (Fun.BrowseFlag == 1 | Fun.BrowseFlag == 0))
			{
				// iClose is used up here: it is set back to false so the next activation does not
				// switch to browse again on its own.
				if ((AuditNew.frmBrowse.iClose || Fun.BrowseFlag == 1))
				{
					MDIMain frm = (MDIMain)this.MdiParent;
					frm.ToolBarBrowse();
					Fun.BrowseFlag = 1;
					AuditNew.frmBrowse.iClose = false;

				}
				else if (!(AuditNew.frmBrowse.iClose) && Fun.BrowseFlag == 0)
				{
					MDIMain frm = (MDIMain)this.MdiParent;
					frm.ToolBarFrmLoad();
				}

			}
		}


		/// <summary>
		/// Recomputes the derived boxes, handling the _r and _a columns side by side with the same
		/// formulas.
		/// </summary>
		private void settextboxvalue()
		{
			// 2 = 1a - (1b to 1i), 3 = 2 - (2a to 2d), and 5 = 3 - 4. Each result is stored as
			// text and read by the next line, so these lines must stay in this order.
			sch6_2_r.Text = Fun.setValue(sch6_1a_r.Text) - (Fun.setValue(sch6_1b_r.Text) + Fun.setValue(sch6_1c_r.Text) + Fun.setValue(sch6_1d_r.Text) + Fun.setValue(sch6_1e_r.Text) + Fun.setValue(sch6_1f_r.Text) + Fun.setValue(sch6_1g_r.Text) + Fun.setValue(sch6_1h_r.Text) + Fun.setValue(sch6_1i_r.Text)) + "";
			sch6_2_a.Text = Fun.setValue(sch6_1a_a.Text) - (Fun.setValue(sch6_1b_a.Text) + Fun.setValue(sch6_1c_a.Text) + Fun.setValue(sch6_1d_a.Text) + Fun.setValue(sch6_1e_a.Text) + Fun.setValue(sch6_1f_a.Text) + Fun.setValue(sch6_1g_a.Text) + Fun.setValue(sch6_1h_a.Text) + Fun.setValue(sch6_1i_a.Text)) + "";

			sch6_3_r.Text = Fun.setValue(sch6_2_r.Text) - (Fun.setValue(sch6_2a_r.Text) + Fun.setValue(sch6_2b_r.Text) + Fun.setValue(sch6_2c_r.Text) + Fun.setValue(sch6_2d_r.Text)) + "";
			sch6_3_a.Text = Fun.setValue(sch6_2_a.Text) - (Fun.setValue(sch6_2a_a.Text) + Fun.setValue(sch6_2b_a.Text) + Fun.setValue(sch6_2c_a.Text) + Fun.setValue(sch6_2d_a.Text)) + "";

			sch6_5_r.Text = Fun.setValue(sch6_3_r.Text) - Fun.setValue(sch6_4_r.Text) + "";
			sch6_5_a.Text = Fun.setValue(sch6_3_a.Text) - Fun.setValue(sch6_4_a.Text) + "";


			// 7c = 7a - 7b, 7f = 7c + 7d, and 8e is the sum of 8a, 8b, 8c, 8d_1 and 8d_2.
			sch6_7c_r.Text = Fun.setValue(sch6_7a_r.Text) - Fun.setValue(sch6_7b_r.Text) + "";
			sch6_7c_a.Text = Fun.setValue(sch6_7a_a.Text) - Fun.setValue(sch6_7b_a.Text) + "";

			sch6_7f_r.Text = Fun.setValue(sch6_7c_r.Text) + Fun.setValue(sch6_7d_r.Text) + "";

			sch6_7f_a.Text = Fun.setValue(sch6_7c_a.Text) + Fun.setValue(sch6_7d_a.Text) + "";

			//8
			sch6_8e_r.Text = Fun.setValue(sch6_8a_r.Text) + Fun.setValue(sch6_8b_r.Text) + Fun.setValue(sch6_8c_r.Text) + Fun.setValue(sch6_8d_1_r.Text) + Fun.setValue(sch6_8d_2_r.Text) + "";
			sch6_8e_a.Text = Fun.setValue(sch6_8a_a.Text) + Fun.setValue(sch6_8b_a.Text) + Fun.setValue(sch6_8c_a.Text) + Fun.setValue(sch6_8d_1_a.Text) + Fun.setValue(sch6_8d_2_a.Text) + "";

			sch6_9_r.Text = Fun.setValue(sch6_7f_r.Text) - Fun.setValue(sch6_8e_r.Text) + "";
			sch6_9_a.Text = Fun.setValue(sch6_7f_a.Text) - Fun.setValue(sch6_8e_a.Text) + "";

			// Only one of 9 and 10 is non-zero: 9 holds 7f - 8e when 7f is larger, and otherwise
			// 10 holds 8e - 7f. For example, 7f of 300 and 8e of 450 give 9 = 0 and 10 = 150, and
			// equal values give 0 in both.
			if (Fun.setValue(sch6_7f_r.Text) > Fun.setValue(sch6_8e_r.Text))
			{
				sch6_9_r.Text = Fun.setValue(sch6_7f_r.Text) - Fun.setValue(sch6_8e_r.Text) + "";
				sch6_10_r.Text = "0";

			}
			else
			{
				sch6_10_r.Text = Fun.setValue(sch6_8e_r.Text) - Fun.setValue(sch6_7f_r.Text) + "";
				sch6_9_r.Text = "0";
			}




			// The same split is applied to the _a column.
			if (Fun.setValue(sch6_7f_a.Text) > Fun.setValue(sch6_8e_a.Text))
			{
				sch6_9_a.Text = Fun.setValue(sch6_7f_a.Text) - Fun.setValue(sch6_8e_a.Text) + "";
				sch6_10_a.Text = "0";

			}
			else
			{

				sch6_10_a.Text = Fun.setValue(sch6_8e_a.Text) - Fun.setValue(sch6_7f_a.Text) + "";
				sch6_9_a.Text = "0";
			}

			// 7a is filled last, as the sum of the three CST section totals and 6d.
			sch6_7a_r.Text = Fun.setValue(sch6_cst81r.Text) + Fun.setValue(sch6_cst82r.Text) + Fun.setValue(sch6_cst85r.Text) + Fun.setValue(sch6_6d_r.Text) + "";
			sch6_7a_a.Text = Fun.setValue(sch6_cst81a.Text) + Fun.setValue(sch6_cst82a.Text) + Fun.setValue(sch6_cst85a.Text) + Fun.setValue(sch6_6d_a.Text) + "";

		}
	}
}
