/*
 * Provides record and support routines for the frmPart1New audit form: deleting an audit across
 * its tables, filling the CA name combo, showing an audit for revision, setting the caption,
 * toggling Part 1 options and generating Part 2 data. commonPart2 is the main data path. It takes
 * the dealer details held in frmSelectAudit13new10.Dt_rsCustomer and either inserts a new part2new
 * row or updates the existing one. It then copies the dealer's bank accounts and additional places
 * for the year into AuditBank13new and additionalplaces13new, and RevisedUpdate decides whether
 * the existing rows are deleted first. All these methods share the form's Con, Cmd, Dr, Da, Ds and
 * str fields, so each call overwrites what the previous one left there.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using AuditNew;
using Microsoft.Win32;
using System.Security.Cryptography;
using System.Net.NetworkInformation;
using Microsoft.VisualBasic.Devices;



namespace AuditNew
{
	public partial class frmPart1New : Form, Interfaces.Itest
	{
		/// <summary>
		/// Removes every row of the current audit from part1new13, part2new, the schedule,
		/// annexure, bank and place tables and finally Audit13new, after the user confirms.
		/// </summary>
		public void  DeleteRecord()
		{
			// A blocked status only shows the message: nothing is deleted and DeleteFlag is left
			// as it was.
			string strsoft = AuditNew.AutoProp.Status;
			
			if (strsoft == "Block")
			{
				System.Windows.Forms.MessageBox.Show(AuditNew.AutoProp.messageforblock, "RenbeVan MVat Computation",  MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			else
			{
				try
				{
					System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
					// Answering No sets DeleteFlag to 1 and deletes nothing.
					if (MessageBox.Show("Are you sure you want to delete this record?", "Confirm...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
					{
						// auditid is converted on every call. A blank or non-numeric box throws on
						// this first conversion, before any row is deleted, and the catch below
						// reports the error.
						Fun.Delete("part1new13", "AuditID", System.Convert.ToInt64(auditid.Text));
						Fun.Delete("part2new", "AuditID", System.Convert.ToInt64(auditid.Text));
						Fun.Delete("scheduleInew13", "AuditID", System.Convert.ToInt64(auditid.Text));
						Fun.Delete("scheduleIInew", "AuditID", System.Convert.ToInt64(auditid.Text));
						Fun.Delete("scheduleIIInew", "AuditID", System.Convert.ToInt64(auditid.Text));
						Fun.Delete("scheduleIVnew", "AuditID", System.Convert.ToInt64(auditid.Text));
						Fun.Delete("scheduleVInew", "AuditID", System.Convert.ToInt64(auditid.Text));
						Fun.Delete("AuditDetails09new", "AuditID", System.Convert.ToInt64(auditid.Text));
						Fun.Delete("additionalplaces13new", "AuditID", System.Convert.ToInt64(auditid.Text));
						Fun.Delete("AuditBank13new", "AuditID", System.Convert.ToInt64(auditid.Text));
						Fun.Delete("OtherPlaces13new", "AuditID", System.Convert.ToInt64(auditid.Text));
						Fun.Delete("AnnexurePaymentnew", "AuditID", System.Convert.ToInt64(auditid.Text));
						Fun.Delete("AnnexureRAOnew", "AuditID", System.Convert.ToInt64(auditid.Text));
						Fun.Delete("AnnexureTDSnew", "AuditID", System.Convert.ToInt64(auditid.Text));
						Fun.Delete("AnnexureDnew", "AuditID", System.Convert.ToInt64(auditid.Text));
						Fun.Delete("AnnESection1new", "AuditID", System.Convert.ToInt64(auditid.Text));
						Fun.Delete("AnnESection2new", "AuditID", System.Convert.ToInt64(auditid.Text));
						Fun.Delete("AnnESection3new", "AuditID", System.Convert.ToInt64(auditid.Text));
						Fun.Delete("AnnESection4new", "AuditID", System.Convert.ToInt64(auditid.Text));
						Fun.Delete("AnnESection5new", "AuditID", System.Convert.ToInt64(auditid.Text));
						Fun.Delete("AnnESection6new", "AuditID", System.Convert.ToInt64(auditid.Text));
						Fun.Delete("AnnESection7new", "AuditID", System.Convert.ToInt64(auditid.Text));
						Fun.Delete("AnnexureFnew", "AuditID", System.Convert.ToInt64(auditid.Text));
						Fun.Delete("AnnexureGnew", "AuditID", System.Convert.ToInt64(auditid.Text));
						Fun.Delete("AnnexureHnew", "AuditID", System.Convert.ToInt64(auditid.Text));
						Fun.Delete("AnnexureInew", "AuditID", System.Convert.ToInt64(auditid.Text));
						Fun.Delete("annJDetailsnew", "AuditID", System.Convert.ToInt64(auditid.Text));
						Fun.Delete("annjsection1new", "AuditID", System.Convert.ToInt64(auditid.Text));
						Fun.Delete("annjsection2new", "AuditID", System.Convert.ToInt64(auditid.Text));
						Fun.Delete("annjsection3new", "AuditID", System.Convert.ToInt64(auditid.Text));
						Fun.Delete("annjsection4new", "AuditID", System.Convert.ToInt64(auditid.Text));
						Fun.Delete("annjsection5new", "AuditID", System.Convert.ToInt64(auditid.Text));
						Fun.Delete("annjsection6new", "AuditID", System.Convert.ToInt64(auditid.Text));
						Fun.Delete("AnnexureKnew", "AuditID", System.Convert.ToInt64(auditid.Text));
						Fun.Delete("AnnexureSubmnew", "AuditID", System.Convert.ToInt64(auditid.Text));
						// Audit13new goes last, so the header row is removed only after the rows
						// keyed to it in the other tables.
						Fun.Delete("Audit13new", "AuditID", System.Convert.ToInt64(auditid.Text));
						// Zero means the form no longer holds a saved audit.
						Audit13newid = 0;
						//use this to clear text boxes
						Fun.Clear(this);
						setCaptionBar();
						//Set_delete_flag
						Fun.DeleteFlag = 0;
						MessageBox.Show("Record deleted successfully.", "RenbeVan's MVAT Audit", MessageBoxButtons.OK,MessageBoxIcon.Information);
						// The shared flgpart1new is emptied only after a completed delete, not
						// when the user answers No.
						AuditNew.MDIMain.flgpart1new = "";
					}
					else
					{
						Fun.DeleteFlag = 1;
					}
					System.Windows.Forms.Cursor.Current = Cursors.Default;

				}
				catch (Exception e)
				{
					// The cursor is reset here as well, because the exception skips the reset at
					// the end of the try block.
					System.Windows.Forms.Cursor.Current = Cursors.Default;
					MessageBox.Show(e.Message);
				}
			}
		}
		
		/// <summary>
		/// Fills the CA combo from the customer code typed in the form. Con must already be open,
		/// because this method does not open it, and the connection is left open after the reader
		/// closes.
		/// </summary>
		void FillCANameWhenAdd()
		{
            // With no customer code the combo keeps its current items.
            if (this.customercode.Text.Length > 0)
            {
                this.DALVAZO_DBCmb_10.Items.Clear();
                // DISTINCT removes only rows that are identical in all six columns, so the same
                // name can still be added more than once.
                this.str = " SELECT DISTINCT CAName, Partner1, Partner2, Partner3, Partner4, Partner5  FROM ca INNER JOIN Customer ON ca.caid = customer.Caid  AND CustomerCode = @customercode";
                this.Cmd = new SqlCommand(this.str, this.Con);
                this.Cmd.Parameters.AddWithValue("@customercode", this.customercode.Text);
                this.Dr = this.Cmd.ExecuteReader();
                while (this.Dr.Read())
                {
                    // Convert.ToString turns DBNull into an empty string, so null names are
                    // skipped as well as blank ones.
                    if (Convert.ToString(this.Dr["CAName"]).Length > 0)
                        this.DALVAZO_DBCmb_10.Items.Add(this.Dr["CAName"]);					
					if (Convert.ToString(this.Dr["Partner1"]).Length > 0)
                        this.DALVAZO_DBCmb_10.Items.Add(this.Dr["Partner1"]);					
					if (Convert.ToString(this.Dr["Partner2"]).Length > 0)
                        this.DALVAZO_DBCmb_10.Items.Add(this.Dr["Partner2"]);					
					if (Convert.ToString(this.Dr["Partner3"]).Length > 0)
                        this.DALVAZO_DBCmb_10.Items.Add(this.Dr["Partner3"]);
					if (Convert.ToString(this.Dr["Partner4"]).Length > 0)
                        this.DALVAZO_DBCmb_10.Items.Add(this.Dr["Partner4"]);
					if (Convert.ToString(this.Dr["Partner5"]).Length > 0)
                        this.DALVAZO_DBCmb_10.Items.Add(this.Dr["Partner5"]);
                }
                this.Dr.Close();
            }
		}
		
		/// <summary>
		/// Builds the same list as FillCANameWhenAdd, but keyed by the CustomerCode in the first
		/// row of a loaded audit. An empty table leaves the combo as it was, items included.
		/// </summary>
		void FillCAName(DataTable recMaster1)
		{
            if (recMaster1.Rows.Count > 0)
            {
                // The combo is cleared before filling so that items do not pile up across calls.
                this.DALVAZO_DBCmb_10.Items.Clear();
                this.str = " SELECT DISTINCT CAName, Partner1, Partner2, Partner3, Partner4, Partner5  FROM ca INNER JOIN Customer ON ca.caid = customer.Caid  AND CustomerCode = @customercode";
                // Con is opened when closed and is left open after the reader closes.
                if (this.Con.State == ConnectionState.Closed)
                    this.Con.Open();
                this.Cmd = new SqlCommand(this.str, this.Con);
                this.Cmd.Parameters.AddWithValue("@customercode", recMaster1.Rows[0]["CustomerCode"]);
                this.Dr = this.Cmd.ExecuteReader();
                while (this.Dr.Read())
                {
                    if (Convert.ToString(this.Dr["CAName"]).Length > 0)
                        this.DALVAZO_DBCmb_10.Items.Add(this.Dr["CAName"]);
                    if (Convert.ToString(this.Dr["Partner1"]).Length > 0)
                        this.DALVAZO_DBCmb_10.Items.Add(this.Dr["Partner1"]);
                    if (Convert.ToString(this.Dr["Partner2"]).Length > 0)
                        this.DALVAZO_DBCmb_10.Items.Add(this.Dr["Partner2"]);
                    if (Convert.ToString(this.Dr["Partner3"]).Length > 0)
                        this.DALVAZO_DBCmb_10.Items.Add(this.Dr["Partner3"]);
                    if (Convert.ToString(this.Dr["Partner4"]).Length > 0)
                        this.DALVAZO_DBCmb_10.Items.Add(this.Dr["Partner4"]);
                    if (Convert.ToString(this.Dr["Partner5"]).Length > 0)
                        this.DALVAZO_DBCmb_10.Items.Add(this.Dr["Partner5"]);
                }
                this.Dr.Close();
            }
		}
		
		public void DisplayForRevised(string strCriteria)
		{
			iSave = string.Empty;
			str = "SELECT * FROM Audit13new INNER JOIN part1new13 ON Audit13new.auditid = part1new13.auditid where Audit13new." + strCriteria;
			// Unlike Display, nothing is cleared first and there is no check for an empty result.
			// Display_Data fills the controls, then the same query runs again to refresh
			// recMaster.
			Fun.Display_Data(this, "Audit13new", "", 0, iSave, str);
            Ds = new DataSet();
            Da = new SqlDataAdapter(str, Con);
            Da.Fill(Ds, "recMaster");
            recMaster = Ds.Tables["recMaster"];
			// FindFlag becomes 1 whether or not a row matched.
			Fun.FindFlag = 1;
		}
		
		public void setCaptionBar()
		{
			// For example, name "Dealer A" gives "Audit Report of Dealer A for <fromdate> -
			// <todate>", and a blank name gives just "Audit Report".
			if (name.Text.Length != 0)
			{
				// The dd/MM/yyyy format has no effect on a string argument, so the two date boxes
				// appear exactly as typed.
				this.label1.Text = "Audit Report of " + name.Text + " for " + string.Format("{0:dd/MM/yyyy}", fromdate.Text) + " - " + string.Format("{0:dd/MM/yyyy}",todate.Text);
			}
			else
			{
				this.label1.Text = "Audit Report";
            }
		}
		
        /// <summary>
        /// Only the checked state is handled. Ticking 1a enables its own fields and disables the 1b
        /// and 1c ones, while unticking changes nothing here.
        /// </summary>
        private void part1_1a_CheckedChanged(object sender, EventArgs e)
        {
            if (this.part1_1a.Checked)
            {
                this.part1_3.Enabled = true;
                this.part1_4.Enabled = true;
                this.part1_5.Enabled = true;
                this.cafirmname1.Enabled = true;
                this.part1_1a_todatefy.Enabled = true;
                this.part1_1a_todatefy1.Enabled = true;
                this.part1_1a_todatefy2.Enabled = true;
                this.part_1b.Enabled = false;
                // SelectedIndex -1 clears the selection so that a disabled combo does not keep an
                // earlier choice.
                this.part_1b.SelectedIndex = -1;
                this.part1_1b_todatefy3.Enabled = false;
                this.part1_1b_todatefy4.Enabled = false;
                this.part1_8.Enabled = false;
                this.part1_8.SelectedIndex = -1;
                this.part1_9.Enabled = false;
                this.part1_9.SelectedIndex = -1;
                this.part1_1c_todatefy5.Enabled = false;
                this.part1_1c_todatefy6.Enabled = false;
            }
        }

        /// <summary>
        /// An empty strCriteria inserts a new part2new row for auditid. Otherwise strCriteria is a
        /// where clause such as " where auditid=42" and the existing row is overwritten. Both paths
        /// read the dealer fields from row 0 of frmSelectAudit13new10.Dt_rsCustomer, and both then
        /// rebuild the bank and additional-place rows.
        /// </summary>
        private void commonPart2(string strCriteria)
        {
            frmSelectAudit13new10 frm = new frmSelectAudit13new10(this);
            DataTable Dt_rsPart2 = new DataTable();
            SqlCommandBuilder custBuilder2 = new SqlCommandBuilder();
            DataRow oPart2Row;
            string stradd;
            string[] strsplit;
            string[] strsplitsch;
            int i;
            SqlCommand cmdDelete;
            if (strCriteria == "")
            {
                // The always-false 1=2 returns no rows but gives the table part2new's columns, so
                // NewRow has every field and the command builder can derive the INSERT.
                str = "select * from part2new where 1=2";
                Ds = new DataSet();
                Da = new SqlDataAdapter(str, Con);
                Da.Fill(Ds, "rsPart2");
                Dt_rsPart2 = Ds.Tables["rsPart2"];
                oPart2Row = Dt_rsPart2.NewRow();
                oPart2Row["auditid"] = auditid.Text + "";
                // Appending an empty string turns a DBNull into "" for the text columns. The date
                // columns are copied as they are, so a missing date stays null.
                oPart2Row["panno"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["panno"] + "";
                oPart2Row["ptrno"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["ptrno"] + "";
                oPart2Row["ptrdate"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["ptrdate"];
                oPart2Row["pteno"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["pteno"] + "";
                oPart2Row["ptedate"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["ptedate"];
				oPart2Row["eligibilitycertno"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["EleigibilityCertificateNo"] + "";
                                oPart2Row["ecno"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["ecno"] + "";
                oPart2Row["part2_1c_6"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["RcNoLuxuryAct"] + "";
                oPart2Row["part2_1c_8"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["RcNoGoodsAct"] + "";
                oPart2Row["part2_1c_9"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["RcNoSugarCaneAct"] + "";
                oPart2Row["part2_1c_12"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["ECCNo"] + "";
                oPart2Row["part2_1c_13"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["ImportExportcode"] + "";
                oPart2Row["part2_1c_14"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["STRN"] + "";
                // The address is the customer fields joined by single spaces in the order shown,
                // and a null field becomes an empty string that leaves a double space.
                stradd = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["FlatNo"] + " " + frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["Building"] + " " + frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["Street"] + " " +
                         frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["Address"] + " " + frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["Address1"] + " " + frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["City"] + " "
                         + frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["Taluka"] + " " + frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["District"] + " " + frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["District"] + " " + frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["PinCode"];
                oPart2Row["part2_2d"] = stradd + "";
                oPart2Row["manufacturer"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["Manufacturer"];
                oPart2Row["restaurant"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["Hotelier"];
                oPart2Row["reseller"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["Reseller"];
                oPart2Row["wholesaler"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["Wholeseller"];
                oPart2Row["importer"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["Importer"];
                oPart2Row["liquor"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["Liquor"];
                oPart2Row["works_contractor"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["WorksContactor"];
                oPart2Row["job_worker"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["Jobworker"];
                oPart2Row["constitution"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["constitution"];
                oPart2Row["auditee_email"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["Email"];
                // Others must hold a number: 1 gives "Yes" and any other number gives "No". A null
                // value cannot be converted to Int16 and throws.
                if (Convert.ToInt16(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["Others"]) == 1)
                    oPart2Row["otherG"] = "Yes";
                else
                    oPart2Row["otherG"] = "No";
                // The mobile number is preferred, and the phone number is used when the mobile is
                // empty or null.
                if (Convert.ToString(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["MobileNo"]) == "")
                    oPart2Row["auditee_phone"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["PhoneNo"];
                else
                    oPart2Row["auditee_phone"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["MobileNo"];
                // Five slots are pre-filled with empty strings, so commodity columns with no data
                // are written as "" rather than null.
                strsplit = new string[5];
                strsplitsch = new string[5];
                strsplit[0] = "";
                strsplit[1] = "";
                strsplit[2] = "";
                strsplit[3] = "";
                strsplit[4] = "";
                strsplitsch[0] = "";
                strsplitsch[1] = "";
                strsplitsch[2] = "";
                strsplitsch[3] = "";
                strsplitsch[4] = "";
                i = 0;
                // Each row of Dt_rsCustomer supplies one commodity and its schedule entry, and at
                // most five are taken. For example, three rows fill slots 1 to 3 and leave slots 4
                // and 5 empty.
                while (i < frmSelectAudit13new10.Dt_rsCustomer.Rows.Count && i < strsplit.Length)
                {
                    strsplit[i] = frmSelectAudit13new10.Dt_rsCustomer.Rows[i]["Commodity"].ToString();
                    strsplitsch[i] = frmSelectAudit13new10.Dt_rsCustomer.Rows[i]["ScheduleEntry"].ToString();
                    i++;
                }
                oPart2Row["part2_2c_1"] = strsplit[0] + "";
                oPart2Row["part2_2c_s1"] = strsplitsch[0] + "";
                oPart2Row["part2_2c_2"] = strsplit[1] + "";
                oPart2Row["part2_2c_s2"] = strsplitsch[1] + "";
                oPart2Row["part2_2c_3"] = strsplit[2] + "";
                oPart2Row["part2_2c_s3"] = strsplitsch[2] + "";
                oPart2Row["part2_2c_4"] = strsplit[3] + "";
                oPart2Row["part2_2c_s4"] = strsplitsch[3] + "";
                oPart2Row["part2_2c_5"] = strsplit[4] + "";
                oPart2Row["part2_2c_s5"] = strsplitsch[4] + "";
                // The row is added in the Added state, so Update below issues an INSERT.
                Dt_rsPart2.Rows.Add(oPart2Row);
                Da = new SqlDataAdapter(str, Con);
                // A fresh adapter on the same select is given to the builder, which generates the
                // insert command from it.
                custBuilder2 = new SqlCommandBuilder(Da);
                Da.Update(Dt_rsPart2);
            }
            else
            {
                // The edit path expects an existing part2new row, because Rows[0] is read without
                // a count check.
                str = "select * from part2new " + strCriteria;
                Ds = new DataSet();
                Da = new SqlDataAdapter(str, Con);
                Da.Fill(Ds, "rsPart2");
                Dt_rsPart2 = Ds.Tables["rsPart2"];
                // With no customer data the part2new row is left untouched, but the bank and place
                // rows below are still rebuilt.
                if (frmSelectAudit13new10.Dt_rsCustomer.Rows.Count > 0)
                {
                    Dt_rsPart2.Rows[0]["panno"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["panno"] + "";
                    Dt_rsPart2.Rows[0]["ptrno"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["ptrno"] + "";
                    Dt_rsPart2.Rows[0]["ptrdate"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["ptrdate"];
                    Dt_rsPart2.Rows[0]["pteno"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["pteno"] + "";
                    Dt_rsPart2.Rows[0]["ptedate"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["ptedate"];
                    Dt_rsPart2.Rows[0]["eligibilitycertno"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["EleigibilityCertificateNo"] + "";
                    Dt_rsPart2.Rows[0]["ecno"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["ecno"] + "";
                    Dt_rsPart2.Rows[0]["part2_1c_6"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["RcNoLuxuryAct"] + "";
                    Dt_rsPart2.Rows[0]["part2_1c_8"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["RcNoGoodsAct"] + "";
                    Dt_rsPart2.Rows[0]["part2_1c_9"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["RcNoSugarCaneAct"] + "";
                    Dt_rsPart2.Rows[0]["part2_1c_12"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["ECCNo"] + "";
                    Dt_rsPart2.Rows[0]["part2_1c_13"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["ImportExportcode"] + "";
                    Dt_rsPart2.Rows[0]["part2_1c_14"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["STRN"] + "";
                    stradd = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["FlatNo"] + " " + frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["Building"] + " " + frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["Street"] + " " +
                             frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["Address"] + " " + frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["Address1"] + " " + frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["City"] + " "
                             + frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["Taluka"] + " " + frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["District"] + " " + frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["District"] + " " + frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["PinCode"];
                    Dt_rsPart2.Rows[0]["part2_2d"] = stradd + "";
                    Dt_rsPart2.Rows[0]["manufacturer"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["Manufacturer"];
                    Dt_rsPart2.Rows[0]["restaurant"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["Hotelier"];
                    Dt_rsPart2.Rows[0]["reseller"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["Reseller"];
                    Dt_rsPart2.Rows[0]["wholesaler"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["Wholeseller"];
                    Dt_rsPart2.Rows[0]["importer"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["Importer"];
                    Dt_rsPart2.Rows[0]["liquor"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["Liquor"];
                    Dt_rsPart2.Rows[0]["works_contractor"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["WorksContactor"];
                    Dt_rsPart2.Rows[0]["job_worker"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["Jobworker"];
                    Dt_rsPart2.Rows[0]["constitution"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["constitution"];
                    Dt_rsPart2.Rows[0]["auditee_email"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["Email"];
                    if (Convert.ToInt16(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["Others"]) == 1)
                        Dt_rsPart2.Rows[0]["otherG"] = "Yes";
                    else
                        Dt_rsPart2.Rows[0]["otherG"] = "No";
                    if (frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["MobileNo"].ToString() == "")
                        Dt_rsPart2.Rows[0]["auditee_phone"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["PhoneNo"];
                    else
                        Dt_rsPart2.Rows[0]["auditee_phone"] = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["MobileNo"];
                    // The 100-slot arrays hold one entry per customer row, up to 100, and only the
                    // first five entries are written to the table.
                    strsplit = new string[100];
                    strsplitsch = new string[100];
                    i = 0;
                    while (i < 100)
                    {
                        strsplit[i] = "";
                        strsplitsch[i] = "";
                        i++;
                    }
                    i = 0;
                    while (i < frmSelectAudit13new10.Dt_rsCustomer.Rows.Count)
                    {
                        strsplit[i] = frmSelectAudit13new10.Dt_rsCustomer.Rows[i]["Commodity"].ToString();
                        strsplitsch[i] = frmSelectAudit13new10.Dt_rsCustomer.Rows[i]["ScheduleEntry"].ToString();
                        i++;
                    }
                    Dt_rsPart2.Rows[0]["part2_2c_1"] = strsplit[0] + "";
                    Dt_rsPart2.Rows[0]["part2_2c_s1"] = strsplitsch[0] + "";
                    Dt_rsPart2.Rows[0]["part2_2c_2"] = strsplit[1] + "";
                    Dt_rsPart2.Rows[0]["part2_2c_s2"] = strsplitsch[1] + "";
                    Dt_rsPart2.Rows[0]["part2_2c_3"] = strsplit[2] + "";
                    Dt_rsPart2.Rows[0]["part2_2c_s3"] = strsplitsch[2] + "";
                    Dt_rsPart2.Rows[0]["part2_2c_4"] = strsplit[3] + "";
                    Dt_rsPart2.Rows[0]["part2_2c_s4"] = strsplitsch[3] + "";
                    Dt_rsPart2.Rows[0]["part2_2c_5"] = strsplit[4] + "";
                    Dt_rsPart2.Rows[0]["part2_2c_s5"] = strsplitsch[4] + "";
                    // The builder needs a key column in the select * to generate the UPDATE, and
                    // Update sends only the modified row.
                    Da = new SqlDataAdapter(str, Con);
                    custBuilder2 = new SqlCommandBuilder(Da);
                    Da.UpdateCommand = custBuilder2.GetUpdateCommand();
                    Da.Update(Dt_rsPart2);
                }
            }
            DataTable Dt_rsAuditbank09 = new DataTable();
            DataTable dtBank = new DataTable();
            // On a revised update the audit's existing bank rows are deleted first, so the copy
            // below does not add them a second time.
            if (frmSelectAudit13new10.RevisedUpdate)
            {
                str = "DELETE FROM AuditBank13new where auditid=@auditid";
                // The connection is closed if open and then reopened before the delete, and it is
                // left open afterwards.
                if (Con.State == ConnectionState.Open)
                {
                    Con.Close();
                }
                Con.Open();
                cmdDelete = new SqlCommand(str, Con);
                cmdDelete.Parameters.AddWithValue("@auditid", auditid.Text);
                cmdDelete.ExecuteNonQuery();
            }
            // An empty schema table receives the new rows, in the same way as for part2new.
            str = "SELECT BankName,Branch,AccountNo,AuditID,ID FROM AuditBank13new where 1=2";
            Ds = new DataSet();
            Da = new SqlDataAdapter(str, Con);
            Da.Fill(Ds, "rsAuditbank09");
            Dt_rsAuditbank09 = Ds.Tables["rsAuditbank09"];
            // The accounts copied are those stored for the dealer code and year, ordered by bank
            // name.
            str = "SELECT BankName,Branch,AccountNo,ID FROM Bank where customercode=@customercode and yearid=@yearid order by BankName";
            Ds = new DataSet();
            Da = new SqlDataAdapter(str, Con);
            Da.SelectCommand.Parameters.AddWithValue("@customercode", customercode.Text);
            Da.SelectCommand.Parameters.AddWithValue("@yearid", yearid.Text);
            Da.Fill(Ds, "rsBank");
            dtBank = Ds.Tables["rsBank"];
            if (dtBank.Rows.Count > 0)
            {
                for (i = 0; i <= dtBank.Rows.Count - 1; i++)
                {
                    oPart2Row = Dt_rsAuditbank09.NewRow();
                    // Bank.ID is copied into AuditBank13new.ID, so each audit bank row carries the
                    // id of its source account.
                    oPart2Row["ID"] = dtBank.Rows[i]["ID"];
                    oPart2Row["BankName"] = dtBank.Rows[i]["BankName"];
                    oPart2Row["Branch"] = dtBank.Rows[i]["Branch"];
                    oPart2Row["AccountNo"] = dtBank.Rows[i]["AccountNo"];
                    oPart2Row["auditid"] = Convert.ToInt64(auditid.Text);
                    Dt_rsAuditbank09.Rows.Add(oPart2Row);
                }
                // Rows are written only when the dealer has accounts. After a revised update's
                // delete, a dealer with no accounts ends with no bank rows for the audit.
                Da = new SqlDataAdapter("SELECT BankName,Branch,AccountNo,AuditID,ID FROM AuditBank13new where 1=2", Con);
                custBuilder2 = new SqlCommandBuilder(Da);
                Da.Update(Dt_rsAuditbank09);
            }
            DataTable Dt_rsadditionalplaces = new DataTable();
            DataTable dtDealerAdditionalPlaces = new DataTable();
            // As with the banks, a revised update first removes the audit's existing place rows.
            if (frmSelectAudit13new10.RevisedUpdate)
            {
                str = "DELETE FROM additionalplaces13new where auditid=@auditid";
                if (Con.State == ConnectionState.Open)
                {
                    Con.Close();
                }
                Con.Open();
                cmdDelete = new SqlCommand(str, Con);
                cmdDelete.Parameters.AddWithValue("@auditid", Convert.ToInt64(auditid.Text));
                cmdDelete.ExecuteNonQuery();
            }
            // This is an empty schema table for the copied places. wef is selected from the dealer
            // table but not copied.
            str = "SELECT AdditionalPlaces,buildingname,street,city,pincode,district,AuditID,ID FROM additionalplaces13new where 1=2";
            Ds = new DataSet();
            Da = new SqlDataAdapter(str, Con);
            Da.Fill(Ds, "rsAdditionalPlaces09");
            Dt_rsadditionalplaces = Ds.Tables["rsAdditionalPlaces09"];
            str = "SELECT AdditionalPlaces,buildingname,street,city,pincode,district,ID,wef";
            str += " FROM DealerAdditionalPlaces inner join YearMaster on DealerAdditionalPlaces.yearid=YearMaster.yearid";
            str = str + " Where CustCode = @customercode And DealerAdditionalPlaces.YearID = @yearid ";
            // Only places whose wef date falls in the selected year are copied: from 1 April of
            // YearFrom to 31 March of YearTo, built as text and cast to smalldatetime.
            str += " and  wef between cast('01/Apr/'+ YearMaster.YearFrom as smalldatetime) and  cast('31/Mar/' + YearMaster.YearTo as smalldatetime)";
            str += " order by additionalplaces";
            Ds = new DataSet();
            Da = new SqlDataAdapter(str, Con);
            Da.SelectCommand.Parameters.AddWithValue("@customercode", customercode.Text);
            Da.SelectCommand.Parameters.AddWithValue("@yearid", yearid.Text);
            Da.Fill(Ds, "rsDealerAdditionalPlaces");
            dtDealerAdditionalPlaces = Ds.Tables["rsDealerAdditionalPlaces"];
            // When no place falls within the year, nothing is inserted.
            if (dtDealerAdditionalPlaces.Rows.Count > 0)
            {
                for (i = 0; i <= dtDealerAdditionalPlaces.Rows.Count - 1; i++)
                {
                    oPart2Row = Dt_rsadditionalplaces.NewRow();
                    oPart2Row["ID"] = dtDealerAdditionalPlaces.Rows[i]["ID"];
                    oPart2Row["AdditionalPlaces"] = dtDealerAdditionalPlaces.Rows[i]["AdditionalPlaces"];
                    oPart2Row["buildingname"] = dtDealerAdditionalPlaces.Rows[i]["buildingname"];
                    oPart2Row["street"] = dtDealerAdditionalPlaces.Rows[i]["street"];
                    oPart2Row["city"] = dtDealerAdditionalPlaces.Rows[i]["city"];
                    oPart2Row["pincode"] = dtDealerAdditionalPlaces.Rows[i]["pincode"];
                    oPart2Row["district"] = dtDealerAdditionalPlaces.Rows[i]["district"];
                    // auditid is assigned as text, and the DataRow converts it to the column's
                    // type.
                    oPart2Row["auditid"] = auditid.Text;
                    Dt_rsadditionalplaces.Rows.Add(oPart2Row);
                }
                // A fresh adapter on the schema select lets the builder generate the INSERT for
                // the added rows, as with the bank rows.
                Da = new SqlDataAdapter("SELECT AdditionalPlaces,buildingname,street,city,pincode,district,AuditID,ID FROM additionalplaces13new where 1=2", Con);
                custBuilder2 = new SqlCommandBuilder(Da);
                Da.Update(Dt_rsadditionalplaces);
            }
        }
    }
}
