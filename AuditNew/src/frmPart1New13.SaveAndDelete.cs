/*
 * Saves, lists and deletes the audit record shown on this form, and fills the DALVAZO_DBCmb_10
 * list with names. SaveRecord checks CheckBlankData and the AutoProp.Status block, then copies the
 * section-6 boxes into static LoadAuditDetail fields. It then either inserts the master and part-1
 * rows and rebuilds the annexures and schedules from the new auditid (add mode), or updates those
 * rows and, for a revised return, reloads them (edit mode). Both modes end by clearing the shared
 * customer tables. When Fun.SaveFlag is 1, the form is then switched to display mode. DeleteRecord
 * removes rows keyed by auditid from each dependent table, and the audit13new master row last.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using AuditNew;

namespace AuditNew
{
	public partial class frmPart1New13:Form,Interfaces.Itest
	{
		/// <summary>
		/// Fun.SaveFlag reports the outcome to callers: 0 when CheckBlankData fails, and 1 on
		/// either save path. If neither mbAddFlag nor mbSaveFlag is set, nothing is written, but
		/// the tables are still cleared and the caption refreshed. The final display switch then
		/// depends on whatever Fun.SaveFlag already held.
		/// </summary>
		public void SaveRecord()
		{
			if (CheckBlankData() == true) {
				// A "Block" status stops the save before the cursor changes or anything is
				// written.
				string iStatus = AutoProp.Status;
				if (iStatus == "Block") {
					MessageBox.Show(AutoProp.messageforblock, "RenbeVan MVat Computation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
				Cursor.Current = Cursors.WaitCursor;
				// One instance serves every Load and common call in both branches below.
				LoadAuditDetail objDetail = new LoadAuditDetail();
				// A blank section-6 box sets its LoadAuditDetail value to zero. LoadAnnSubmnew13
				// below reads these values, so they are set first. Non-numeric text throws
				// FormatException from Convert.ToInt64.
				if (part1_6_i_v.Text != "")
					LoadAuditDetail.part1_6_i_v = System.Convert.ToInt64(part1_6_i_v.Text);
				else LoadAuditDetail.part1_6_i_v = 0;
				if (part1_6_ii_v.Text != "")
					LoadAuditDetail.part1_6_ii_v = System.Convert.ToInt64(part1_6_ii_v.Text);
				else LoadAuditDetail.part1_6_ii_v = 0;
				if (part1_6_iii_v.Text != "")
					LoadAuditDetail.part1_6_iii_v = System.Convert.ToInt64(part1_6_iii_v.Text);
				else LoadAuditDetail.part1_6_iii_v = 0;
				if (part1_6_iv_v.Text != "")
					LoadAuditDetail.part1_6_iv_v = System.Convert.ToInt64(part1_6_iv_v.Text);
				else LoadAuditDetail.part1_6_iv_v = 0;
				if (part1_6_v_v.Text != "")
					LoadAuditDetail.part1_6_v_v = System.Convert.ToInt64(part1_6_v_v.Text);
				else LoadAuditDetail.part1_6_v_v = 0;
				if (part1_6_vi_v.Text != "")
					LoadAuditDetail.part1_6_vi_v = System.Convert.ToInt64(part1_6_vi_v.Text);
				else LoadAuditDetail.part1_6_vi_v = 0;
				if (part1_6_vii_v.Text != "")
					LoadAuditDetail.part1_6_vii_v = System.Convert.ToInt64(part1_6_vii_v.Text);
				else LoadAuditDetail.part1_6_vii_v = 0;
				if (part1_6_viii_v.Text != "")
					LoadAuditDetail.part1_6_viii_v = System.Convert.ToInt64(part1_6_viii_v.Text);
				else LoadAuditDetail.part1_6_viii_v = 0;
				if (part1_6_i_c.Text != "")
					LoadAuditDetail.part1_6_i_c = System.Convert.ToInt64(part1_6_i_c.Text);
				else LoadAuditDetail.part1_6_i_c = 0;
				if (part1_6_ii_c.Text != "")
					LoadAuditDetail.part1_6_ii_c = System.Convert.ToInt64(part1_6_ii_c.Text);
				else LoadAuditDetail.part1_6_ii_c = 0;
				if (part1_6_iii_c.Text != "")
					LoadAuditDetail.part1_6_iii_c = System.Convert.ToInt64(part1_6_iii_c.Text);
				else LoadAuditDetail.part1_6_iii_c = 0;
				if (part1_6_iv_c.Text != "")
					LoadAuditDetail.part1_6_iv_c = System.Convert.ToInt64(part1_6_iv_c.Text);
				else LoadAuditDetail.part1_6_iv_c = 0;
				if (part1_6_v_c.Text != "")
					LoadAuditDetail.part1_6_v_c = System.Convert.ToInt64(part1_6_v_c.Text);
				else LoadAuditDetail.part1_6_v_c = 0;
				if (part1_6_vi_c.Text != "")
					LoadAuditDetail.part1_6_vi_c = System.Convert.ToInt64(part1_6_vi_c.Text);
				else LoadAuditDetail.part1_6_vi_c = 0;
				if (part1_6_vii_c.Text != "")
					LoadAuditDetail.part1_6_vii_c = System.Convert.ToInt64(part1_6_vii_c.Text);
				else LoadAuditDetail.part1_6_vii_c = 0;
				if (part1_6_viii_c.Text != "")
					LoadAuditDetail.part1_6_viii_c = System.Convert.ToInt64(part1_6_viii_c.Text);
				else LoadAuditDetail.part1_6_viii_c = 0;
				// Add mode: the master row is inserted first, and its new identity from
				// Function.Scope_id is placed in auditid.Text before the part1new13 insert, which
				// receives this form.
				if (mbAddFlag == true) {
					Fun.Insert_Data(this, "audit13New", "", 0L, "Add", "");
					auditid.Text = Function.Scope_id.ToString();
					Fun.Insert_Data(this, "part1new13", "", 0L, "Add", "");
					Audit13newid = System.Convert.ToInt64(auditid.Text);
					// These static values are set before any loader or schedule call below runs.
					LoadAuditDetail.iAuditId = System.Convert.ToInt64(auditid.Text);
					LoadAuditDetail.iCustomerCode = System.Convert.ToInt64(customercode.Text);
					LoadAuditDetail.iYearId = System.Convert.ToInt64(yearid.Text);
					LoadAuditDetail.iTinvat = System.Convert.ToString(tinvat.Text);
					LoadAuditDetail.tincst = tincst.Text;
					// Refills recMaster with the joined master and part-1 row just written; for
					// example, auditid 57 gives "where Audit13new.auditid =57".
					str = ("SELECT * FROM Audit13new INNER JOIN part1new13 ON Audit13new.auditid = part1new13.auditid where Audit13new.auditid =" + System.Convert.ToInt64(auditid.Text));
					Ds = new DataSet();
					Da = new SqlDataAdapter(str, Con);
					Da.Fill(Ds, "recMaster");
					recMaster = Ds.Tables["recMaster"];
					commonPart2("");
					objDetail.LoadAuditDetail1new13(true, false, challantype.Text);
					// Only for challan type 232 are the two table-2 boxes copied back from
					// ipart1_tb2_iv_r and ipart1_tb2_iv_a, after the loader has run.
					if (challantype.Text.Trim() == "232") {
						part1_tb2_iv_r.Text = ipart1_tb2_iv_r;
						part1_tb2_iv_a.Text = ipart1_tb2_iv_a;
					}
					objDetail.LoadAnnexureABnew13(true, false, challantype.Text);
					// Each annexure checkbox is set from its ipart1_ann field right after the
					// matching loader.
					part1_annA.Checked = ipart1_annA;
					part1_annB.Checked = ipart1_annB;
					objDetail.LoadAnnRAOnew13(true, false);
					objDetail.LoadAnnTDSnew13(true, false);
					part1_annC.Checked = ipart1_annC;
					objDetail.LoadAnnSubmnew13(true, false);
					objDetail.LoadAnnESection1new13(true, false);
					objDetail.LoadAnnESection2new13(true, false);
					objDetail.LoadAnnESection3new13(true, false);
					objDetail.LoadAnnESection4new13(true, false);
					objDetail.LoadAnnESection5new13(true, false);
					objDetail.LoadAnnESection6new13(true, false);
					part1_annE.Checked = ipart1_annE;
					objDetail.LoadAnnexureFnew13(true, false);
					part1_annF.Checked = ipart1_annF;
					objDetail.commonScheduleInew13("");
					objDetail.commonScheduleIInew13("");
					objDetail.commonScheduleIIInew13("");
					objDetail.commonScheduleIVnew13("");
					objDetail.commonScheduleVInew13("");
					// Clearing the add flag sends the next save through the edit branch.
					mbAddFlag = false;
					Fun.SaveFlag = 1;
					// The schedule-6 grid is saved whenever tincst is not blank. At most one of
					// schedules 1 to 4 is saved, chosen by challan type 231 to 234; "233" saves
					// only frmSch3New13, and any other value saves none of them. Each schedule
					// form is created fresh, and moveRecod runs before SaveGrid.
					if (!tincst.Text.Trim().Equals("")) {
						frmSch6New13 objSchedule6 = new frmSch6New13();
						objSchedule6.moveRecod();
						objSchedule6.SaveGrid();
					}
					if (challantype.Text.Trim().Equals("231")) {
						frmSch1New13 objSch1 = new frmSch1New13();
						objSch1.moveRecod();
						objSch1.SaveGrid();
					}
					if (challantype.Text.Trim().Equals("232")) {
						frmSch2New13 objSch2 = new frmSch2New13();
						objSch2.moveRecod();
						objSch2.SaveGrid();
					}
					if (challantype.Text.Trim().Equals("233")) {
						frmSch3New13 objSch3 = new frmSch3New13();
						objSch3.moveRecod();
						objSch3.SaveGrid();
					}
					if (challantype.Text.Trim().Equals("234")) {
						frmSch4New13 objSch4 = new frmSch4New13();
						objSch4.moveRecod();
						objSch4.SaveGrid();
					}
				}
                else if (mbSaveFlag == true) {
					// Edit mode updates the same two rows the add path inserted, keyed by the
					// current auditid.
					Fun.SaveFlag = 1;
					// A blank auditid box falls back to Audit13newid, so the conversions below
					// have text to parse.
					if (auditid.Text == "") {
						auditid.Text = (Audit13newid).ToString();
					}
					LoadAuditDetail.iAuditId = System.Convert.ToInt64(auditid.Text);
					Fun.Insert_Data(this, "Audit13new", "auditid", System.Convert.ToInt64(auditid.Text), "Edit", "");
					Fun.Insert_Data(this, "part1new13", "auditid", System.Convert.ToInt64(auditid.Text), "Edit", "");
					Audit13newid = System.Convert.ToInt64(auditid.Text);
					// CustTinvat is assigned before updateSubM is called.
					CustTinvat = tinvat.Text;
					updateSubM();
					LoadAuditDetail.iCustomerCode = System.Convert.ToInt64(customercode.Text);
					LoadAuditDetail.iYearId = System.Convert.ToInt64(yearid.Text);
					LoadAuditDetail.iTinvat = System.Convert.ToString(tinvat.Text);
					LoadAuditDetail.tincst = tincst.Text;
					// Revised return: only rows of this audit with importrem 1 are reset to 0. For
					// example, auditid 57 gives "Update audit13new set importrem=0 where
					// auditid=57 and importrem=1". The connection is opened only if it is closed,
					// and it is closed after the command.
					if (frmSelectAudit13.RevisedUpdate == true) {
						str = ("Update audit13new  set importrem=0  where auditid=" + System.Convert.ToInt64(auditid.Text) + " and importrem" + "=1");
						if (this.Con.State == ConnectionState.Closed)
							this.Con.Open();
						SqlCommand Cmd = new SqlCommand(str, Con);
						Cmd.ExecuteNonQuery();
						this.Con.Close();
						// Unlike the add path, commonPart2 and the schedule calls receive a where
						// clause limited to this auditid.
						commonPart2(("where auditid=" + System.Convert.ToInt64(auditid.Text)));
						objDetail.LoadAuditDetail1new13(true, true, challantype.Text);
						if (challantype.Text.Trim() == "232") {
							part1_tb2_iv_r.Text = ipart1_tb2_iv_r;
							part1_tb2_iv_a.Text = ipart1_tb2_iv_a;
						}
						// replaceAB is 6 after Yes and 0 after No. UpdateAnnexure runs either way.
						// Annexures A and B, their checkboxes and the RAO annexure are reloaded
						// only after Yes; after No they keep their current values.
						replaceAB = 0;
						if (MessageBox.Show("Are you want to replace Annexure A, Annexure A-RAO, Annexure B and Annexure B-RAO?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
							replaceAB = 6;
						}
						UpdateAnnexure();
						if (replaceAB == 6) {
							objDetail.LoadAnnexureABnew13(true, false, challantype.Text);
							part1_annA.Checked = ipart1_annA;
							part1_annB.Checked = ipart1_annB;
							objDetail.LoadAnnRAOnew13(true, false);
						}
						objDetail.LoadAnnTDSnew13(true, false);
						part1_annC.Checked = ipart1_annC;
						objDetail.LoadAnnSubmnew13(true, false);
						objDetail.LoadAnnESection1new13(true, false);
						objDetail.LoadAnnESection2new13(true, false);
						objDetail.LoadAnnESection3new13(true, false);
						objDetail.LoadAnnESection4new13(true, false);
						objDetail.LoadAnnESection5new13(true, false);
						objDetail.LoadAnnESection6new13(true, false);
						part1_annE.Checked = ipart1_annE;
						// This path passes false as the first argument of LoadAnnexureFnew13,
						// where the add path passes true.
						objDetail.LoadAnnexureFnew13(false, false);
						part1_annF.Checked = ipart1_annF;
						objDetail.commonScheduleInew13(("where auditid=" + System.Convert.ToInt64(auditid.Text)));
						objDetail.commonScheduleIInew13(("where auditid=" + System.Convert.ToInt64(auditid.Text)));
						objDetail.commonScheduleIIInew13(("where auditid=" + System.Convert.ToInt64(auditid.Text)));
						objDetail.commonScheduleIVnew13(("where auditid=" + System.Convert.ToInt64(auditid.Text)));
						objDetail.commonScheduleVInew13(("where auditid=" + System.Convert.ToInt64(auditid.Text)));
					}
					// Clearing the edit flag means a repeated save without a new edit request
					// writes nothing.
					mbSaveFlag = false;
					Fun.SaveFlag = 1;
				}
				
				// This and the following steps run after either branch.
				LoadAuditDetail.tincst = tincst.Text;
				// Resetting RevisedUpdate stops a later save from repeating the importrem reset
				// and reload.
				frmSelectAudit13.RevisedUpdate = false;
				// Four shared customer tables are emptied after every validated save.
				rsAnnualCombined.Rows.Clear();
				frmSelectAudit13.Dt_rsCustomer.Rows.Clear();
				rsAnnualCombinedReturn.Rows.Clear();
				frmSelectAudit13.Dt_rsCustomerReturn.Rows.Clear();
				setCaptionBar();
				// On success, the challan types and auditid go to the MDI parent, the form is
				// marked "Display" and locked through fraMain, and the toolbar buttons are then
				// set.
				if (Fun.SaveFlag == 1) {
					((MDIMain)this.MdiParent).setPartIIIOpnew13(challantype.Text, Mixchallantype.Text, System.Convert.ToInt64(auditid.Text));
					MDIMain.flgpart1new13 = "Display";
					fraMain.Enabled = false;
                    MessageBox.Show("Record saved successfully.", "RenbeVan's MVAT Audit", MessageBoxButtons.OK, MessageBoxIcon.Information);
					Program.MDI.buttonOnClick(false, true, true, true);
				}
				Cursor.Current = Cursors.Default;
			} else {
				// When validation fails, the form is left unchanged and only the flag is cleared.
				Fun.SaveFlag = 0;
			}
		}
		/// <summary>
		/// Sets Fun.BrowseFlag and opens frmBrowse as an MDI child. It lists every audit joined
		/// with its part-1 and year rows, sorted by name. Ack_Date is formatted dd/mm/yyyy (style
		/// 103) only when trans_yes is 1, and is empty otherwise. Any exception is shown as a
		/// message.
		/// </summary>
		public void BrowseRecord()
		{
			try {
				Fun.BrowseFlag = 1;
				frmBrowse objList = new frmBrowse(this);
				objList.FillDataGrid(("Select Audit13new.auditid,Audit13new.name,Audit13new.Challantype AS FType,Audit13new.tinvat,Audit13new.caname,YearMaster.YearFromTo,part1new13.trans_yes AS Finished,part1new13.transID AS Ack_No,CASE WHEN trans_yes =  1 THEN convert(varchar(11),part1new13.transDate,103) ELSE '' END as Ack_Date FROM Audit13new INNER JOIN part1new13 ON Audit13new.auditid = part1new13.auditid INNER JOIN YearMaster ON Audit13new.yearid = YearMaster.YearID order by Audit13new.name"));
				objList.MdiParent = MdiParent;
				objList.Show();
			} catch (Exception ex) {
				MessageBox.Show(ex.Message);
			}
		}
		/// <summary>
		/// Applies the same block check as SaveRecord. Fun.DeleteFlag becomes 0 after a delete, and
		/// 1 after No or an exception.
		/// </summary>
		public void DeleteRecord()
		{
			string iStatus = AutoProp.Status;
			if (iStatus == "Block") {
				MessageBox.Show(AutoProp.messageforblock, "RenbeVan MVat Computation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			try {
				Cursor.Current = Cursors.WaitCursor;
				// The dialog result is compared as text, so only a DialogResult of Yes, which
				// converts to "Yes", deletes.
				if (Convert.ToString(MessageBox.Show("Are you sure you want to delete this record?", "Confirm...", MessageBoxButtons.YesNo, MessageBoxIcon.Question)) == "Yes") {
					// Dependent tables are cleared before the audit13new master row. Each
					// Fun.Delete is a separate call, so when one throws, the catch runs and the
					// tables after it, audit13new included, keep their rows.
					Fun.Delete("part1new13", "AuditID", Convert.ToInt64(auditid.Text));
					Fun.Delete("part2new13", "AuditID", Convert.ToInt64(auditid.Text));
					Fun.Delete("scheduleInew13", "AuditID", Convert.ToInt64(auditid.Text));
					Fun.Delete("scheduleIInew13", "AuditID", Convert.ToInt64(auditid.Text));
					Fun.Delete("scheduleIIInew13", "AuditID", Convert.ToInt64(auditid.Text));
					Fun.Delete("scheduleIVnew13", "AuditID", Convert.ToInt64(auditid.Text));
					Fun.Delete("scheduleVInew13", "AuditID", Convert.ToInt64(auditid.Text));
					Fun.Delete("AuditDetails13new", "AuditID", Convert.ToInt64(auditid.Text));
					Fun.Delete("AdditionalPlaces13new", "AuditID", Convert.ToInt64(auditid.Text));
					Fun.Delete("AuditBank13new", "AuditID", Convert.ToInt64(auditid.Text));
					Fun.Delete("OtherPlaces13new", "AuditID", Convert.ToInt64(auditid.Text));
					Fun.Delete("AnnexurePaymentnew13", "AuditID", Convert.ToInt64(auditid.Text));
					Fun.Delete("AnnexureRAOnew13", "AuditID", Convert.ToInt64(auditid.Text));
					Fun.Delete("AnnexureTDSnew13", "AuditID", Convert.ToInt64(auditid.Text));
					Fun.Delete("AnnexureDnew13", "AuditID", Convert.ToInt64(auditid.Text));
					Fun.Delete("AnnESection1new13", "AuditID", Convert.ToInt64(auditid.Text));
					Fun.Delete("AnnESection2new13", "AuditID", Convert.ToInt64(auditid.Text));
					Fun.Delete("AnnESection3new13", "AuditID", Convert.ToInt64(auditid.Text));
					Fun.Delete("AnnESection4new13", "AuditID", Convert.ToInt64(auditid.Text));
					Fun.Delete("AnnESection5new13", "AuditID", Convert.ToInt64(auditid.Text));
					Fun.Delete("AnnESection6new13", "AuditID", Convert.ToInt64(auditid.Text));
					Fun.Delete("AnnESection7new13", "AuditID", Convert.ToInt64(auditid.Text));
					Fun.Delete("AnnexureFnew13", "AuditID", Convert.ToInt64(auditid.Text));
					Fun.Delete("AnnexureGnew13", "AuditID", Convert.ToInt64(auditid.Text));
					Fun.Delete("AnnexureHnew13", "AuditID", Convert.ToInt64(auditid.Text));
					Fun.Delete("AnnexureInew13", "AuditID", Convert.ToInt64(auditid.Text));
					Fun.Delete("annJDetailsnew13", "AuditID", Convert.ToInt64(auditid.Text));
					Fun.Delete("annjsection1new13", "AuditID", Convert.ToInt64(auditid.Text));
					Fun.Delete("annjsection2new13", "AuditID", Convert.ToInt64(auditid.Text));
					Fun.Delete("annjsection5new13", "AuditID", Convert.ToInt64(auditid.Text));
					Fun.Delete("annjsection6new13", "AuditID", Convert.ToInt64(auditid.Text));
					Fun.Delete("AnnexureKnew13", "AuditID", Convert.ToInt64(auditid.Text));
					Fun.Delete("AnnexureSubmnew13", "AuditID", Convert.ToInt64(auditid.Text));
					Fun.Delete("audit13new", "AuditID", Convert.ToInt64(auditid.Text));
					// Audit13newid is reset to 0, so a later save cannot reuse the deleted id as
					// its fallback. setCaptionBar then reflects whatever name.Text holds after
					// Fun.Clear.
					Audit13newid = 0;
					Fun.Clear(this);
					setCaptionBar();
					Fun.DeleteFlag = 0;
					MessageBox.Show("Record deleted successfully.", "RenbeVan's MVAT Audit", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					MDIMain.flgpart1new13 = "";
				} else {
					Fun.DeleteFlag = 1;
				}
				Cursor.Current = Cursors.Default;
			} catch (Exception ex) {
				Fun.DeleteFlag = 1;
				Cursor.Current = Cursors.Default;
				MessageBox.Show(ex.Message);
			}
		}
		/// <summary>
		/// Fills DALVAZO_DBCmb_10 with the CA and partner names linked to the customer code in the
		/// form box. Nothing happens when the box is empty. This method does not open Con, so the
		/// connection must already be open.
		/// </summary>
		private void FillCANameWhenAdd()
		{
			if (customercode.Text.Length > 0) {
				DALVAZO_DBCmb_10.Items.Clear();
				str = (" SELECT DISTINCT CAName, Partner1, Partner2, Partner3, Partner4, Partner5 " + " FROM ca INNER JOIN Customer ON ca.caid = customer.Caid " + " AND CustomerCode = @CustomerCode");
				Cmd = new SqlCommand(str,Con);
				Cmd.Parameters.AddWithValue("@CustomerCode", customercode.Text);
				Dr = Cmd.ExecuteReader();
				// Each returned row adds its non-empty name columns in order. For example, CAName
				// "A", Partner1 "" and Partner2 "B" add "A" and then "B". DISTINCT works on all
				// six columns together, so a name that appears in two returned rows is added
				// twice.
				while (Dr.Read()) {
					if (Convert.ToString(Dr["CAName"]).Length > 0)
						DALVAZO_DBCmb_10.Items.Add(Dr["CAName"]);
					if (Convert.ToString(Dr["Partner1"]).Length > 0)
						DALVAZO_DBCmb_10.Items.Add(Dr["Partner1"]);
					if (Convert.ToString(Dr["Partner2"]).Length > 0)
						DALVAZO_DBCmb_10.Items.Add(Dr["Partner2"]);
					if (Convert.ToString(Dr["Partner3"]).Length > 0)
						DALVAZO_DBCmb_10.Items.Add(Dr["Partner3"]);
					if (Convert.ToString(Dr["Partner4"]).Length > 0)
						DALVAZO_DBCmb_10.Items.Add(Dr["Partner4"]);
					if (Convert.ToString(Dr["Partner5"]).Length > 0)
						DALVAZO_DBCmb_10.Items.Add(Dr["Partner5"]);
				}
				// The reader is closed so the shared connection can run later commands.
				Dr.Close();
			}
		}
		private void FillCAName(DataTable recMaster1)
		{
			if (recMaster1.Rows.Count > 0) {
				DALVAZO_DBCmb_10.Items.Clear();
				str = (" SELECT DISTINCT CAName, Partner1, Partner2, Partner3, Partner4, Partner5 " + " FROM ca INNER JOIN Customer ON ca.caid = customer.Caid " + " AND CustomerCode = @CustomerCode");
				
				if (Con.State == ConnectionState.Closed)
					this.Con.Open();
				Cmd = new SqlCommand(str, Con);
				Cmd.Parameters.AddWithValue("@CustomerCode", recMaster1.Rows[0]["CustomerCode"]);
				Dr = Cmd.ExecuteReader();
				while (Dr.Read()) {
					if (Convert.ToString(Dr["CAName"]).Length > 0)
						DALVAZO_DBCmb_10.Items.Add(Dr["CAName"]);
					if (Convert.ToString(Dr["Partner1"]).Length > 0)
						DALVAZO_DBCmb_10.Items.Add(Dr["Partner1"]);
					if (Convert.ToString(Dr["Partner2"]).Length > 0)
						DALVAZO_DBCmb_10.Items.Add(Dr["Partner2"]);
					if (Convert.ToString(Dr["Partner3"]).Length > 0)
						DALVAZO_DBCmb_10.Items.Add(Dr["Partner3"]);
					if (Convert.ToString(Dr["Partner4"]).Length > 0)
						DALVAZO_DBCmb_10.Items.Add(Dr["Partner4"]);
					if (Convert.ToString(Dr["Partner5"]).Length > 0)
						DALVAZO_DBCmb_10.Items.Add(Dr["Partner5"]);
				}
				Dr.Close();
			}
		}
		/// <summary>
		/// strCriteria is appended after "Audit13new.", so it must begin with a column of that
		/// table, for example "auditid=57". Fun.Display_Data receives the same query and an empty
		/// iSave. recMaster is then refilled, and Fun.FindFlag marks that a record was found.
		/// </summary>
		public void DisplayForRevised(string strCriteria)
		{
			iSave = string.Empty;
			str = ("SELECT * FROM Audit13new INNER JOIN part1new13 ON Audit13new.auditid = part1new13.auditid where Audit13new." + strCriteria);
            Fun.Display_Data(this, "Audit13new", "", 0, iSave,str);
			Ds = new DataSet();
			Da = new SqlDataAdapter(str, Con);
			Da.Fill(Ds, "recMaster");
			recMaster = Ds.Tables["recMaster"];
			Fun.FindFlag = 1;
		}
		/// <summary>
		/// Builds the caption from name.Text and the two date boxes. The dd/MM/yyyy specifier has
		/// no effect on string arguments, so the dates appear exactly as typed. A blank name gives
		/// the plain "Audit Report".
		/// </summary>
		public void setCaptionBar()
		{
			if (name.Text.Length != 0) {
				label1.Text = ("Audit Report of " + name.Text + " for " + String.Format("{0:dd/MM/yyyy}", fromdate.Text) + " - " + String.Format("{0:dd/MM/yyyy}", todate.Text));
			} else {
				label1.Text = "Audit Report";
			}
		}
		
		/// <summary>
		/// Acts only when the box becomes checked; unchecking it changes nothing here. It enables
		/// sections 3 to 5, the CA firm box and the 1a dates. It disables part_1b, part1_8 and
		/// part1_9 and clears their selection with index -1, and also disables the 1b and 1c date
		/// boxes.
		/// </summary>
		private void part1_1a_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			if (part1_1a.Checked) {
				part1_3.Enabled = true;
				part1_4.Enabled = true;
				part1_5.Enabled = true;
				cafirmname1.Enabled = true;
				part1_1a_todatefy.Enabled = true;
				part1_1a_todatefy1.Enabled = true;
				part1_1a_todatefy2.Enabled = true;
				part_1b.Enabled = false;
				part_1b.SelectedIndex = -1;
				part1_1b_todatefy3.Enabled = false;
				part1_1b_todatefy4.Enabled = false;
				part1_8.Enabled = false;
				part1_8.SelectedIndex = -1;
				part1_9.Enabled = false;
				part1_9.SelectedIndex = -1;
				part1_1c_todatefy5.Enabled = false;
				part1_1c_todatefy6.Enabled = false;
			}
		}
	}
}
