/*
 * Implements the toolbar commands of the Part 1 audit form: find, browse, display, add, edit,
 * cancel, save and delete. State is carried in the form's mbAddFlag and mbSaveFlag and in the
 * shared Fun flags (AddFlag, SaveFlag, FindFlag, BrowseFlag, DeleteFlag), which each command sets
 * for whoever reads them next. AddRecord opens the selection dialog and leaves the form in add
 * mode, and EditRecord switches it to edit mode. SaveRecord then writes Audit13new and part1 and,
 * through LoadAuditDetail, builds or refreshes the dependent tables. Display loads one audit by a
 * criteria string and fills the controls, and DeleteRecord removes the audit from every table
 * keyed by its id.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace AuditNew
{
	/// <summary>
	/// The record methods of the 2009-10 Part 1 (Audit13new + part1, part2, AuditBank09,
	/// AdditionalPlaces09, AuditDetails09, the plain annexure and schedule tables): the toolbar
	/// commands through Itest, Display and the jurisdiction list.
	/// </summary>
	public partial class frmPart1
	{
		public frmPart1()
		{
			InitializeComponent();
		}

		public void FindRecord()
		{
			try
			{
				frmFind frm = new frmFind(this);
				// The inner joins mean only audits that have a part1 row and a YearMaster row are
				// offered.
				string strFindSQL = "SELECT Audit13new.AuditID, Audit13new.Name, Audit13new.tinvat,";
				strFindSQL += " YearMaster.YearFrom,YearMaster.YearTo, Audit13new.CAName as [Name of CA]";
				strFindSQL += " FROM dbo.Audit13new INNER JOIN dbo.part1 ON dbo.Audit13new.auditid = dbo.part1.auditid";
				strFindSQL += " INNER JOIN dbo.YearMaster ON dbo.Audit13new.YearID = dbo.YearMaster.YearID";
				frm.FillDataGrid(strFindSQL);
				// frmFind is shown as a non-modal MDI child, so this method returns before
				// anything has been chosen.
				frm.MdiParent = this.MdiParent;
				frm.Show();
			}
			catch (Exception err)
			{
				MessageBox.Show(err.Message);
			}
		}

		public void PrintRecord()
		{
		}

		public void RefreshRecord()
		{
		}

		public void CloseForm()
		{
			// Both flags are reset before closing so they do not carry over to the next form that
			// reads them.
			Fun.BrowseFlag = 0;
			Fun.FindFlag = 0;
			Close();
		}

		public void BrowseRecord()
		{
			try
			{
				// BrowseFlag is set before frmBrowse is created, so it is already 1 when that form
				// starts.
				Fun.BrowseFlag = 1;
				frmBrowse objBrws = new frmBrowse(this);
				// Ack_Date is part1.transDate in SQL Server style 103 (dd/mm/yyyy) when trans_yes
				// is 1, and an empty string otherwise.
				objBrws.FillDataGrid("Select Audit13new.auditid,Audit13new.name,Audit13new.Challantype AS FType,Audit13new.tinvat,Audit13new.caname,YearMaster.YearFromTo,part1.trans_yes AS Finished,part1.transID AS Ack_No,CASE WHEN trans_yes =  1 THEN convert(varchar(11),part1.transDate,103) ELSE '' END as Ack_Date FROM Audit13new INNER JOIN part1 ON Audit13new.auditid = part1.auditid INNER JOIN YearMaster ON Audit13new.yearid = YearMaster.YearID order by Audit13new.name");
				objBrws.MdiParent = this.MdiParent;
				objBrws.Show();
			}
			catch (Exception err)
			{
				MessageBox.Show(err.Message);
			}
		}

		/// <summary>
		/// Shows the audit that strCriteria selects; it is joined after "Audit13new.", e.g.
		/// "auditid=5 ".
		/// </summary>
		public void Display(string strCriteria)
		{
			Cursor.Current = Cursors.WaitCursor;
			// strCriteria is appended as raw SQL after the "Audit13new." prefix, so it must be a
			// complete condition on an Audit13new column, with any values already quoted.
			string query = "SELECT * FROM Audit13new INNER JOIN part1 ON Audit13new.auditid = part1.auditid where Audit13new." + strCriteria;
			Da = new SqlDataAdapter(query, Con);
			Ds = new DataSet();
			Da.Fill(Ds, "recMaster");
			recMaster = Ds.Tables["recMaster"];
			// With no match the form keeps whatever it showed before; only the cursor is restored.
			if (recMaster.Rows.Count == 0)
			{
				MessageBox.Show("No match found for the specified find string.", "Find", MessageBoxButtons.OK, MessageBoxIcon.Information);
				Cursor.Current = Cursors.Default;
				return;
			}
			// The controls are cleared before Display_Data, so nothing from the previous audit
			// remains in controls that Display_Data does not set.
			Fun.Clear(this);
			FillCAName(recMaster);
			Fun.Display_Data(this, "Audit13new", "", 0, iSave, query);
			setCaptionBar();
			// This is read only after Display_Data has filled the auditid box, and the conversion
			// throws if that box is blank.
			Audit13newid = Convert.ToInt64(auditid.Text);
			Audit13new.CustTinvat = tinvat.Text;
			// Taken from the first row of recMaster, which the join returns for the matching
			// audit.
			Audit13new.AuditChallantype = recMaster.Rows[0]["challantype"].ToString();
			Audit13new.AuditMixChallantype = recMaster.Rows[0]["Mixchallantype"].ToString();
			MDIMain obj = (MDIMain)this.MdiParent;
			obj.buttonOnBrowse(false, true, true, true);
			Cursor.Current = Cursors.Default;
		}

		/// <summary>The audit picked in frmBrowse or frmFind (frmBrowse.str_id).</summary>
		public void DisplayRecord()
		{
			// iSave is emptied before Display passes it to Display_Data, so the record is shown
			// outside edit mode.
			iSave = string.Empty;
			this.BringToFront();
			// Convert.ToInt64 forces the browse pick to a number before it goes into the SQL text,
			// and a non-numeric str_id throws here.
			Display("auditid=" + Convert.ToInt64(frmBrowse.str_id) + " ");
			// Must follow Display, which fills customercode and yearid from the database.
			FindCustomerId();
			// mbSaveFlag true with mbAddFlag false is the state in which SaveRecord takes its edit
			// branch and CancelRecord redisplays the stored audit.
			mbAddFlag = false;
			mbSaveFlag = true;
		}

		/// <summary>The dealer's CustomerID, which the F2 commodity list (frmCommodity) needs.</summary>
		private void FindCustomerId()
		{
			// "0" is the result when no dealer code is shown or when no Customer row matches both
			// the code and the year.
			CustomerId = "0";
			if (customercode.Text == "")
				return;
			str = "select CustomerID from Customer where CustomerCode = @CustomerCode and YearID = @YearID";
			Cmd = new SqlCommand(str, Con);
			Cmd.Parameters.AddWithValue("@CustomerCode", customercode.Text);
			Cmd.Parameters.AddWithValue("@YearID", yearid.Text);
			// The connection is opened only when closed and is closed after the reader, so it
			// always ends closed, whatever state it started in.
			if (Con.State == ConnectionState.Closed)
				Con.Open();
			Dr = Cmd.ExecuteReader();
			if (Dr.Read())
				CustomerId = Dr.GetValue(0).ToString();
			Dr.Close();
			Con.Close();
		}

		/// <summary>
		/// Items are appended without clearing the combo first, so each call adds the whole list
		/// again.
		/// </summary>
		private void Juridiction_FillCombo()
		{
			juridiction.Items.Add("01-Mazgaon");
			juridiction.Items.Add("05-Thane");
			juridiction.Items.Add("06-Kalyan");
			juridiction.Items.Add("07-Palgar");
			juridiction.Items.Add("08-Nalasopara");
			juridiction.Items.Add("09-Pune");
			juridiction.Items.Add("10-Solapur");
			juridiction.Items.Add("11-Barshi");
			juridiction.Items.Add("12-Nashik");
			juridiction.Items.Add("13-Malegaon");
			juridiction.Items.Add("14-Dhule");
			juridiction.Items.Add("15-Jalgaon");
			juridiction.Items.Add("16-Ahmednagar");
			juridiction.Items.Add("17-Kolhapur");
			juridiction.Items.Add("18-Satara");
			juridiction.Items.Add("19-Sangli");
			juridiction.Items.Add("20-Ratnagiri");
			juridiction.Items.Add("21-Oras");
			juridiction.Items.Add("22-Nagpur");
			juridiction.Items.Add("23-Akola");
			juridiction.Items.Add("24-Amravati");
			juridiction.Items.Add("25-Vardha");
			juridiction.Items.Add("26-Yeotmal");
			juridiction.Items.Add("27-Chandrapur");
			juridiction.Items.Add("28-Gondia");
			juridiction.Items.Add("29-Khamgaon");
			juridiction.Items.Add("30-Gadchiroli");
			juridiction.Items.Add("31-Aurangabad");
			juridiction.Items.Add("32-Beed");
			juridiction.Items.Add("33-Parbhani");
			juridiction.Items.Add("34-Latur");
			juridiction.Items.Add("35-Nanded");
			juridiction.Items.Add("36-Osmanabad");
			juridiction.Items.Add("37-Jalna");
			juridiction.Items.Add("38-Bhandara");
			juridiction.Items.Add("39-Hingoli");
			juridiction.Items.Add("40-Nandurbar");
			juridiction.Items.Add("41-Raigad");
			juridiction.Items.Add("42-Washim");
			juridiction.Items.Add("44-Bhayendar");
		}

		/// <summary>
		/// Starts a new audit: the dealer and year are chosen in frmSelectAudit13new1, which fills
		/// this form from the return data. Nothing is saved until SaveRecord.
		/// </summary>
		public void AddRecord()
		{
			// A blocked status stops the add before any flag or control changes.
			if (AutoProp.Status == "Block")
			{
				MessageBox.Show(AutoProp.messageforblock, "RenbeVan MVat Computation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			// These flags put the form in add mode: SaveRecord takes its insert branch, and
			// CancelRecord clears the form instead of redisplaying a record.
			mbAddFlag = true;
			mbSaveFlag = false;
			Fun.AddFlag = 1;
			Fun.Clear(this);
			// Zero means no audit row exists yet for this form.
			Audit13newid = 0;
			frmSelectAudit13new1 fSelectAudit = new frmSelectAudit13new1(this);
			// The dialog is modal, so m_Cancel and customercode below already hold what the dialog
			// left on this form.
			fSelectAudit.ShowDialog();
			if (m_Cancel)
			{
				// CancelRecord still asks for confirmation, and AddFlag becomes 2 whatever the
				// answer.
				CancelRecord();
				Fun.AddFlag = 2;
			}
			else if (customercode.Text != "")
			{
				fraMain.Enabled = true;
				FindCustomerId();
			}
			else
			{
				// If the dialog closes without a dealer, the entry frame stays disabled and
				// AddFlag is set to 2.
				Fun.AddFlag = 2;
				fraMain.Enabled = false;
			}
		}

		public void EditRecord()
		{
			fraMain.Enabled = true;
			// Display later passes iSave to Display_Data, and mbSaveFlag routes SaveRecord to its
			// update branch.
			iSave = "Edit";
			mbAddFlag = false;
			mbSaveFlag = true;
			Fun.SaveFlag = 0;
			MDIMain frm = new MDIMain();
			frm.ButtonOnAddEdit();
		}

		public void CancelRecord()
		{
			if (MessageBox.Show("Canceling this record will delete manual remarks entered (if any),yet if you wish to cancel click Yes,else No?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				Fun.SaveFlag = 0;
				// AddFlag 1 means an add is in progress, and it is reset to 0; in every other case
				// FindFlag becomes 1 instead.
				if (Fun.AddFlag != 1)
					Fun.FindFlag = 1;
				else
					Fun.AddFlag = 0;
				// An add has no saved row to return to, so the form is cleared. An edit reloads
				// the stored audit by Audit13newid, which discards unsaved changes.
				if (mbAddFlag)
				{
					Fun.Clear(this);
					Fun.FindFlag = 0;
				}
				else if (mbSaveFlag)
				{
					Display("auditid=" + Audit13newid + " ");
				}
				setCaptionBar();
				mbAddFlag = false;
				mbSaveFlag = false;
				fraMain.Enabled = false;
				MDIMain obj = (MDIMain)this.MdiParent;
				obj.buttonOnSaveCancel(false, true, true, true);
			}
			else
			{
				// On No, FindFlag becomes 2, and the form and its mode flags are left unchanged.
				Fun.FindFlag = 2;
			}
		}

		/// <summary>
		/// Add: writes Audit13new and part1, then generates the rest of the 2009-10 audit from the
		/// dealer's return data (part2, bank accounts, places, annexures A-E and Submission, the
		/// schedule headers and the AuditDetails09 lines). Edit: updates both rows, the
		/// Submission annexure and, after "get latest figures" in the selection dialog, reloads the
		/// generated data.
		/// </summary>
		public void SaveRecord()
		{
			// If CheckBlankData fails, SaveFlag is set to 0 and nothing is written.
			if (!CheckBlankData())
			{
				Fun.SaveFlag = 0;
				return;
			}
			// A blocked status returns without touching SaveFlag, so SaveFlag keeps its previous
			// value.
			if (AutoProp.Status == "Block")
			{
				MessageBox.Show(AutoProp.messageforblock, "RenbeVan MVat Computation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			Cursor.Current = Cursors.WaitCursor;
			LoadAuditDetail ld = new LoadAuditDetail();
			if (mbAddFlag)
			{
				// Audit13new is inserted first because Function.Scope_id then holds its new id.
				// That id must be in the auditid box before part1 is inserted, so that part1 gets
				// the same id.
				Fun.Insert_Data(this, "Audit13new", "", 0, "Add", "");
				auditid.Text = Function.Scope_id.ToString();
				Fun.Insert_Data(this, "part1", "", 0, "Add", "");
				Audit13newid = Convert.ToInt64(auditid.Text);
				// The LoadAuditDetail loaders read the static ids set here, so this call must come
				// before any of them.
				SetLoadAuditDetail();
				commonPart2("");
				ld.LoadAuditDetail1Old(true, false, challantype.Text);
				// Only for challan type 232 are the ipart1_tb2_iv_r and ipart1_tb2_iv_a values
				// copied into their boxes, and only after LoadAuditDetail1Old has run.
				if (challantype.Text.Trim() == "232")
				{
					part1_tb2_iv_r.Text = ipart1_tb2_iv_r;
					part1_tb2_iv_a.Text = ipart1_tb2_iv_a;
				}
				ld.LoadAnnexureABOld(true, false, challantype.Text);
				ld.LoadAnnRAOOld(true, false);
				ld.LoadAnnTDSOld(true, false);
				ld.LoadAnnSubmOld(true, false);
				ld.LoadAnnESection1Old(true, false);
				ld.LoadAnnESection2Old(true, false);
				ld.LoadAnnESection3Old(true, false);
				ld.LoadAnnESection4Old(true, false);
				ld.LoadAnnESection5Old(true, false);
				NewScheduleRow("scheduleI");
				NewScheduleRow("scheduleII");
				ld.commonScheduleIIIOld("");
				ld.commonScheduleIVOld("");
				ld.commonScheduleVIOld("");
				ld.SaveAuditDetailOld(Audit13newid);
				mbAddFlag = false;
				Fun.SaveFlag = 1;
			}
			else if (mbSaveFlag)
			{
				// A blank auditid box falls back to the id kept in Audit13newid.
				if (auditid.Text == "")
					auditid.Text = Audit13newid.ToString();
				Fun.Insert_Data(this, "Audit13new", "auditid", Convert.ToInt64(auditid.Text), "Edit", "");
				Fun.Insert_Data(this, "part1", "auditid", Convert.ToInt64(auditid.Text), "Edit", "");
				Audit13newid = Convert.ToInt64(auditid.Text);
				updateSubM();
				SetLoadAuditDetail();
				// The generated data is rebuilt only when RevisedUpdate is set. Otherwise only the
				// two main rows and the Submission annexure are written.
				if (frmSelectAudit13new1.RevisedUpdate)
				{
					// With Audit13newid 42 the filter is " where auditid=42", and it is passed to
					// commonPart2 and to the schedule loaders.
					string where = " where auditid=" + Audit13newid;
					commonPart2(where);
					ld.LoadAuditDetail1Old(true, true, challantype.Text);
					UpdateAnnexure();
					ld.LoadAnnexureABOld(true, false, challantype.Text);
					ld.LoadAnnRAOOld(true, false);
					ld.LoadAnnTDSOld(true, false);
					ld.LoadAnnSubmOld(true, false);
					ld.LoadAnnESection1Old(true, false);
					ld.LoadAnnESection2Old(true, false);
					ld.LoadAnnESection3Old(true, false);
					ld.LoadAnnESection4Old(true, false);
					ld.LoadAnnESection5Old(true, false);
					ld.commonScheduleIIIOld(where);
					ld.commonScheduleIVOld(where);
					ld.commonScheduleVIOld(where);
					ld.SaveAuditDetailOld(Audit13newid);
				}
				mbSaveFlag = false;
				Fun.SaveFlag = 1;
			}
			// These lines run after either branch. The next save therefore reloads figures only if
			// RevisedUpdate is set again, and the annual and customer data read for this save are
			// dropped.
			frmSelectAudit13new1.RevisedUpdate = false;
			rsAnnualCombined.Rows.Clear();
			frmSelectAudit13new1.Dt_rsCustomer.Rows.Clear();
			setCaptionBar();
			// If neither mode flag was set, nothing was written and SaveFlag still holds its
			// earlier value.
			if (Fun.SaveFlag == 1)
			{
				fraMain.Enabled = false;
				MessageBox.Show("Record saved successfully.", "RenbeVan's MVAT Audit", MessageBoxButtons.OK, MessageBoxIcon.Information);
				Program.MDI.buttonOnClick(false, true, true, true);
			}
			Cursor.Current = Cursors.Default;
		}

		/// <summary>The audit that the LoadAuditDetail loaders work on; they read it before any load.</summary>
		private void SetLoadAuditDetail()
		{
			// Convert.ToInt64 throws when customercode or yearid is blank or not numeric, so the
			// selection dialog must have filled these boxes first.
			LoadAuditDetail.iAuditId = Convert.ToInt64(auditid.Text);
			LoadAuditDetail.iCustomerCode = Convert.ToInt64(customercode.Text);
			LoadAuditDetail.iYearId = Convert.ToInt64(yearid.Text);
			LoadAuditDetail.iTinvat = tinvat.Text;
			LoadAuditDetail.tincst = tincst.Text;
			Audit13new.CustTinvat = tinvat.Text;
			Audit13new.AuditChallantype = challantype.Text;
			Audit13new.AuditMixChallantype = Mixchallantype.Text;
		}

		/// <summary>
		/// The header row of Schedule I or II for a new audit (LoadAuditDetail has no 2009-10
		/// loader for them); the schedule form fills it in.
		/// </summary>
		private void NewScheduleRow(string table)
		{
			// The table name is joined into the SQL text, and only fixed names are passed. For
			// example, "scheduleI" gives "insert into scheduleI (auditid) values (@auditid)".
			SqlCommand cmd = new SqlCommand("insert into " + table + " (auditid) values (@auditid)", Con);
			cmd.Parameters.AddWithValue("@auditid", Audit13newid);
			// The connection is opened only if it is closed, and it is always closed afterwards.
			if (Con.State == ConnectionState.Closed)
				Con.Open();
			cmd.ExecuteNonQuery();
			Con.Close();
		}

		/// <summary>Deletes the audit and every row of it in the 2009-10 tables.</summary>
		public void DeleteRecord()
		{
			if (AutoProp.Status == "Block")
			{
				MessageBox.Show(AutoProp.messageforblock, "RenbeVan MVat Computation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			// Nothing is deleted when no audit is shown.
			if (auditid.Text == "")
				return;
			if (MessageBox.Show("Are you sure you want to delete this record?", "Confirm...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				long id = Convert.ToInt64(auditid.Text);
				// Child tables are listed first and Audit13new last, so the audit's header row is
				// removed only after all rows keyed to it.
				string[] tables = { "part1", "part2", "scheduleI", "scheduleII", "scheduleIII", "scheduleIV", "scheduleVI", "AuditDetails09",
					"AdditionalPlaces09", "AuditBank09", "OtherPlaces09", "AnnexurePayment", "AnnexureRAO", "AnnexureTDS", "AnnexureD",
					"AnnexureGnew13", "AnnexureH", "AnnexureI", "AnnESection1", "AnnESection2", "AnnESection3", "AnnESection4",
					"AnnESection5", "AnnESection6", "AnnESection7", "AnnexureFnew13", "annJDetails", "annjsection1", "annjsection2",
					"annjsection3", "annjsection4", "annjsection5", "annjsection6", "AnnexureK", "AnnexureSubm", "Audit13new" };
				foreach (string table in tables)
					Fun.Delete(table, "auditid", id);
				Audit13newid = 0;
				Fun.Clear(this);
				setCaptionBar();
				// DeleteFlag 0 reports a completed delete, and 1 reports that the user declined.
				Fun.DeleteFlag = 0;
				MDIMain frm = (MDIMain)this.MdiParent;
				frm.TBText = "Record deleted successfully.";
			}
			else
			{
				Fun.DeleteFlag = 1;
			}
		}
	}
}
