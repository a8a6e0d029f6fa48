/*
 * Partial form code that loads, displays and saves data for an audit report's Part 1, Part 2 and
 * annexure tables through shared connection, command, adapter and reader fields (Con, Cmd, Da, Ds,
 * Dr, str). The form's load and activate handlers set up combos, toolbars and the 1a/1b option
 * layout, and reload the record when an audit id is set. commonPart2 copies the customer's master
 * data into the part2 table, then copies bank accounts and additional places into per-audit
 * tables, inserting or updating through SqlCommandBuilder-generated commands. updateSubM and
 * UpdateAnnexure keep the annexure tables in step with Part1 and Audit13new. Because str, Da and
 * Ds are shared fields, each method overwrites them, and later steps depend on what str holds at
 * that moment.
 */
namespace AuditNew
{
	using Microsoft.VisualBasic;
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Windows.Forms;

    public partial class frmPart1 : System.Windows.Forms.Form, AuditNew.Interfaces.Itest
	{

		/// <summary>
		/// Fills the CA-name combo with the firm's CA name and up to five partner names for the
		/// customer in the first row of recMaster1. When recMaster1 has no rows the combo is
		/// neither cleared nor refilled. Con is opened if closed and left open; only the reader is
		/// closed.
		/// </summary>
		private void FillCAName(DataTable recMaster1)
		{
            if (recMaster1.Rows.Count > 0)
            {
                DALVAZO_DBCmb_10.Items.Clear();
                // Joins ca to Customer on caid and filters by the customer code, which is sent as
                // a parameter rather than pasted into the SQL text.
                str = " SELECT CAName, Partner1, Partner2, Partner3, Partner4, Partner5 " + " FROM ca INNER JOIN Customer ON ca.caid = customer.Caid " + " AND CustomerCode = @CustomerCode";
                if (Con.State == System.Data.ConnectionState.Closed)
                    Con.Open();
                Cmd = new System.Data.SqlClient.SqlCommand(str, Con);
                Cmd.Parameters.AddWithValue("@CustomerCode", recMaster1.Rows[0]["CustomerCode"]);
                Dr = Cmd.ExecuteReader();
                while (Dr.Read())
                {
                    // Convert.ToString turns a DBNull column into an empty string, so null and
                    // blank names are both skipped. For example, a row with CAName and Partner1
                    // set and the rest null adds exactly two items.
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
                // The reader must be closed before another command runs on the same Con, since
                // other methods reuse this connection.
                Dr.Close();
            }
		}
		
		

		/// <summary>
		/// Loads the joined Audit13new/part1 record that matches strCriteria, shows it through
		/// Fun.Display_Data, and then sets the three part1_2a checkboxes from the same row.
		/// </summary>
		public void DisplayForRevised(string strCriteria)
		{
            iSave = string.Empty;
			// strCriteria is appended straight after "Audit13new.", so it has to begin with an
			// Audit13new column name, for example "auditid=5".
			str = "SELECT * FROM Audit13new INNER JOIN part1 ON Audit13new.auditid = part1.auditid where Audit13new." + strCriteria;
            Fun.Display_Data(this, "Audit13new", "", 0, iSave, str);

            // The same query is filled again into recMaster so that the checkbox columns can be
            // read directly. Rows[0] below throws if the criteria match no row.
            Ds = new System.Data.DataSet();
			Da = new System.Data.SqlClient.SqlDataAdapter(str, Con);
			Da.Fill(Ds, "recMaster");
			recMaster = Ds.Tables["recMaster"];

            // Convert.ToBoolean throws on a DBNull column, so these bit columns must be non-null
            // for the record.
            if (Convert.ToBoolean(recMaster.Rows[0]["part1_2a_1s"]))
            {
                part1_2a_1s.Checked = true;
            }
            else
            {
                part1_2a_1s.Checked = false;
            }
            if (Convert.ToBoolean(recMaster.Rows[0]["part1_2a_1m"]))
            {
                part1_2a_1m.Checked = true;
            }
            else
            {
                part1_2a_1m.Checked = false;
            }
            if (Convert.ToBoolean(recMaster.Rows[0]["part1_2a_1q"]))
            {
                part1_2a_1q.Checked = true;
            }
            else
            {
                part1_2a_1q.Checked = false;
            }

		}
		
		/// <summary>
		/// Builds the header text from the auditee name and the period. Both dates are parsed with
		/// Convert.ToDateTime in the current culture and reformatted as dd/MM/yyyy, so unparsable
		/// text in fromdate or todate throws a FormatException. With an empty name the header is
		/// just "Audit Report".
		/// </summary>
		public void setCaptionBar()
		{
            if (name.Text.Length != 0)
                label1.Text = "Audit Report of " + name.Text + " for " + Convert.ToString(Convert.ToDateTime(fromdate.Text).ToString("dd/MM/yyyy")) + "-" + Convert.ToString(Convert.ToDateTime(todate.Text).ToString("dd/MM/yyyy"));
            else
                label1.Text = "Audit Report";
		}
		
		/// <summary>
		/// Puts the form into the section-1a layout: it enables the 1a fields and dates, then
		/// disables the 1b and 1c controls and clears their combo selections. It does nothing when
		/// part1_1a becomes unchecked, because part1_1b_CheckedChanged handles the opposite layout.
		/// </summary>
		private void part1_1a_CheckedChanged(System.Object sender, System.EventArgs e)
		{
            if (part1_1a.Checked == true)
            {
                part1_3.Enabled = true;
                part1_4.Enabled = true;
                part1_5.Enabled = true;
                cafirmname1.Enabled = true;
                part1_1a_todatefy.Enabled = true;
                part1_1a_todatefy1.Enabled = true;
                part1_1a_todatefy2.Enabled = true;
                part_1b.Enabled = false;
                // A SelectedIndex of -1 clears any earlier choice, so a disabled combo keeps no
                // stale value.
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
		
		/// <summary>
		/// With an empty strCriteria, inserts a new part2 row built from the customer master data.
		/// Otherwise it overwrites the first part2 row matching strCriteria with the same data. It
		/// then copies the customer's bank accounts into AuditBank09 and the dealer's additional
		/// places into AdditionalPlaces09 for this audit id, clearing both first when RevisedUpdate
		/// is set.
		/// </summary>
		private void commonPart2(string strCriteria)
		{
            
			// Customer data is read from Dt_rsCustomer of a frmSelectAudit13new1 created with this
			// form as its argument. Row 0 supplies the scalar fields, and the first five rows
			// supply the commodity list.
			frmSelectAudit13new1 frmSelectAudit13new1 = new frmSelectAudit13new1(this);
			DataTable rsPart2 = new DataTable();
			SqlCommandBuilder VarCommandbuilder = new SqlCommandBuilder();
            
			if (strCriteria == "")
			{
				// "where 1=2" returns no rows but gives the table part2's full schema, so NewRow
				// has every column. The same select text lets SqlCommandBuilder derive the INSERT
				// later.
				str = "select * from part2 where 1=2";
				Ds = new System.Data.DataSet();
				Da = new System.Data.SqlClient.SqlDataAdapter(str, Con);
				Da.Fill(Ds, "rsPart2");
				rsPart2 = Ds.Tables["rsPart2"];
				DataRow drNewRow = rsPart2.NewRow();
                drNewRow["auditid"] = auditid.Text ?? ""; 
				
				// Concatenating with "" turns a DBNull value into an empty string. Date columns
				// such as ptrdate are copied as-is, so a null date stays DBNull.
				drNewRow["panno"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["panno"] + "";
				drNewRow["ptrno"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["ptrno"] + "";
				drNewRow["ptrdate"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["ptrdate"];
				drNewRow["pteno"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["pteno"] + "";
				drNewRow["ptedate"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["ptedate"];
				drNewRow["eligibilitycertno"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["EleigibilityCertificateNo"] + "";
				drNewRow["ecno"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["ecno"] + "";
				drNewRow["part2_1c_6"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["RcNoLuxuryAct"] + "";
				drNewRow["part2_1c_8"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["RcNoGoodsAct"] + "";
				drNewRow["part2_1c_9"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["RcNoSugarCaneAct"] + "";
				drNewRow["part2_1c_12"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["ECCNo"] + "";
				drNewRow["part2_1c_13"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["ImportExportcode"] + "";
				drNewRow["part2_1c_14"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["STRN"] + "";
                // The address is the customer's address columns joined with single spaces. Null
                // parts become empty strings, which leaves consecutive spaces in the result.
                string address = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["FlatNo"]
                                    + " " + frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["Building"]
                                    + " " + frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["Street"]
                                    + " " + frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["Address"]
                                    + " " + frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["Address1"]
                                    + " " + frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["City"]
                                    + " " + frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["Taluka"]
                                    + " " + frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["District"]
                                    + " " + frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["District"]
                                    + " " + frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["PinCode"];
                drNewRow["part2_2d"] = address ?? "";
				drNewRow["manufacturer"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["Manufacturer"];
				drNewRow["restaurant"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["Hotelier"];
				drNewRow["reseller"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["Reseller"];
				drNewRow["wholesaler"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["Wholeseller"];
				drNewRow["importer"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["Importer"];
				drNewRow["liquor"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["Liquor"];
				drNewRow["works_contractor"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["WorksContactor"];
				drNewRow["job_worker"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["Jobworker"];
				drNewRow["constitution"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["constitution"];
				drNewRow["auditee_email"]= frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["Email"];
				
				// Convert.ToInt16 throws if Others is DBNull. Only the value 1 maps to "Yes"; 0 or
				// any other number maps to "No".
				if(Convert.ToInt16(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["Others"])==1)
				{
					drNewRow["otherG"]="Yes";
				}
				else
				{
					drNewRow["otherG"]="No";
				}
				drNewRow["constitution"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["constitution"];
				drNewRow["auditee_email"]= frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["Email"];
				// DBNull.ToString() is also "", so a null or blank mobile number falls back to
				// PhoneNo.
				if(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["MobileNo"].ToString() == "")
				{
					drNewRow["auditee_phone"]= frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["PhoneNo"];
				}
				else
				{
					drNewRow["auditee_phone"]= frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["MobileNo"];
				}
                // Both arrays are pre-filled with "" so that slots beyond the customer's row count
                // stay empty. For example, with 3 customer rows, comm[0..2] get commodities and
                // comm[3], comm[4] remain "".
                string[] comm = new string[5];
                string[] sch = new string[5];
                comm[0] = ""; comm[1] = ""; comm[2] = ""; comm[3] = ""; comm[4] = ""; 
                sch[0] = ""; sch[1] = ""; sch[2] = ""; sch[3] = ""; sch[4] = ""; 
                // Reads at most five rows even if the customer has more; any sixth or later
                // commodity is not stored.
                for (int i = 0; i < 5 && i < frmSelectAudit13new1.Dt_rsCustomer.Rows.Count; i++)
				{
                    comm[i] = frmSelectAudit13new1.Dt_rsCustomer.Rows[i]["Commodity"].ToString();
                    sch[i] = frmSelectAudit13new1.Dt_rsCustomer.Rows[i]["ScheduleEntry"].ToString();
				}
                drNewRow["part2_2c_1"]=comm[0] ?? ""; 
                drNewRow["part2_2c_s1"]=sch[0] ?? ""; 
                drNewRow["part2_2c_2"]=comm[1] ?? "";
                drNewRow["part2_2c_s2"]=sch[1] ?? "";
                drNewRow["part2_2c_3"]=comm[2] ?? "";
                drNewRow["part2_2c_s3"]=sch[2] ?? "";
                drNewRow["part2_2c_4"]=comm[3] ?? "";
                drNewRow["part2_2c_s4"]=sch[3] ?? "";
                drNewRow["part2_2c_5"]=comm[4] ?? "";
                drNewRow["part2_2c_s5"]=sch[4] ?? "";
                
                rsPart2.Rows.Add(drNewRow);
                // str still holds the "where 1=2" select, so the builder derives an INSERT for
                // part2 from it. The new row is in the Added state and is inserted by Update.
                Da = new System.Data.SqlClient.SqlDataAdapter(str, Con);
                VarCommandbuilder = new SqlCommandBuilder(Da);
                Da.Update(rsPart2);
            }
            else
            {
                // strCriteria is appended after "from part2 ", so it must carry its own WHERE
                // clause.
                str = "select * from part2 " + strCriteria;
                Ds = new System.Data.DataSet();
                Da = new System.Data.SqlClient.SqlDataAdapter(str, Con);
                Da.Fill(Ds, "rsPart2");
                rsPart2 = Ds.Tables["rsPart2"];
                {
                    // When the customer table is empty, the existing part2 row is left unchanged
                    // and nothing is written back. Rows[0] of rsPart2 must exist, or the
                    // assignments throw.
                    if (frmSelectAudit13new1.Dt_rsCustomer.Rows.Count > 0)
                    {
                        rsPart2.Rows[0]["panno"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["panno"] + "";
                        rsPart2.Rows[0]["ptrno"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["ptrno"] + "";
                        rsPart2.Rows[0]["ptrdate"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["ptrdate"];
                        rsPart2.Rows[0]["pteno"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["pteno"] + "";
                        rsPart2.Rows[0]["ptedate"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["ptedate"];
                        rsPart2.Rows[0]["eligibilitycertno"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["EleigibilityCertificateNo"] + "";
                        rsPart2.Rows[0]["ecno"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["ecno"] + "";
                        rsPart2.Rows[0]["part2_1c_6"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["RcNoLuxuryAct"] + "";
                        rsPart2.Rows[0]["part2_1c_8"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["RcNoGoodsAct"] + "";
                        rsPart2.Rows[0]["part2_1c_9"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["RcNoSugarCaneAct"] + "";
                        rsPart2.Rows[0]["part2_1c_12"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["ECCNo"] + "";
                        rsPart2.Rows[0]["part2_1c_13"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["ImportExportcode"] + "";
                        rsPart2.Rows[0]["part2_1c_14"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["STRN"] + "";
                        string address = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["FlatNo"]
                                         + " " + frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["Building"]
                                         + " " + frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["Street"]
                                         + " " + frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["Address"]
                                         + " " + frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["Address1"]
                                         + " " + frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["City"]
                                         + " " + frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["Taluka"]
                                         + " " + frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["District"]
                                         + " " + frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["District"]
                                         + " " + frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["PinCode"];
                        rsPart2.Rows[0]["part2_2d"] = address ?? "";
                        rsPart2.Rows[0]["manufacturer"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["Manufacturer"];
                        rsPart2.Rows[0]["restaurant"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["Hotelier"];
                        rsPart2.Rows[0]["reseller"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["Reseller"];
                        rsPart2.Rows[0]["wholesaler"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["Wholeseller"];
                        rsPart2.Rows[0]["importer"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["Importer"];
                        rsPart2.Rows[0]["liquor"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["Liquor"];
                        rsPart2.Rows[0]["works_contractor"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["WorksContactor"];
                        rsPart2.Rows[0]["job_worker"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["Jobworker"];
                        rsPart2.Rows[0]["constitution"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["constitution"];
                        rsPart2.Rows[0]["auditee_email"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["Email"];
                        if (Convert.ToInt16(frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["Others"]) == 1)
                        {
                            rsPart2.Rows[0]["otherG"] = "Yes";
                        }
                        else
                        {
                            rsPart2.Rows[0]["otherG"] = "No";
                        }

                        if (frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["MobileNo"].ToString() == "")
                        {
                            rsPart2.Rows[0]["auditee_phone"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["PhoneNo"];
                        }
                        else
                        {
                            rsPart2.Rows[0]["auditee_phone"] = frmSelectAudit13new1.Dt_rsCustomer.Rows[0]["MobileNo"];
                        }

                        string[] comm = new string[5];
                        string[] sch = new string[5];
                        comm[0] = ""; comm[1] = ""; comm[2] = ""; comm[3] = ""; comm[4] = "";
                        sch[0] = ""; sch[1] = ""; sch[2] = ""; sch[3] = ""; sch[4] = "";
                        for (int i = 0; i < 5 && i < frmSelectAudit13new1.Dt_rsCustomer.Rows.Count; i++)
                        {
                            comm[i] = frmSelectAudit13new1.Dt_rsCustomer.Rows[i]["Commodity"].ToString();
                            sch[i] = frmSelectAudit13new1.Dt_rsCustomer.Rows[i]["ScheduleEntry"].ToString();
                        }
                        rsPart2.Rows[0]["part2_2c_1"] = comm[0] ?? ""; 
                        rsPart2.Rows[0]["part2_2c_s1"] = sch[0] ?? ""; 
                        rsPart2.Rows[0]["part2_2c_2"] = comm[1] ?? "";
                        rsPart2.Rows[0]["part2_2c_s2"] = sch[1] ?? "";
                        rsPart2.Rows[0]["part2_2c_3"] = comm[2] ?? "";
                        rsPart2.Rows[0]["part2_2c_s3"] = sch[2] ?? "";
                        rsPart2.Rows[0]["part2_2c_4"] = comm[3] ?? "";
                        rsPart2.Rows[0]["part2_2c_s4"] = sch[3] ?? "";
                        rsPart2.Rows[0]["part2_2c_5"] = comm[4] ?? "";
                        rsPart2.Rows[0]["part2_2c_s5"] = sch[4] ?? "";
                        // The UPDATE generated from this select needs the part2 select to include
                        // the table's primary key. Only changed columns of the modified row are
                        // sent.
                        Da = new System.Data.SqlClient.SqlDataAdapter(str, Con);
                        VarCommandbuilder = new SqlCommandBuilder(Da);
                        Da.UpdateCommand = VarCommandbuilder.GetUpdateCommand();
                        Da.Update(rsPart2);
                    }
                }
            }
			DataTable rsAuditbank09 = new DataTable();
			DataTable rsBank = new DataTable();

			// In a revised update, the audit's existing bank rows are cleared first so the copy
			// below does not add the same accounts again.
			if(frmSelectAudit13new1.RevisedUpdate)
			{
				str = "DELETE FROM AuditBank09 where auditid=@auditid";
				// The connection is closed and reopened, so the DELETE runs on a freshly opened
				// Con whatever its earlier state.
				if(Con.State == ConnectionState.Open)
				{
					Con.Close();
				}
				Con.Open();
				SqlCommand VarCmd = new SqlCommand(str,Con);
				VarCmd.Parameters.AddWithValue("@auditid", auditid.Text);
				VarCmd.ExecuteNonQuery();
			}

			// The select text is kept in strAuditBank09 because str is overwritten by the Bank
			// query before the insert adapter is built.
			string strAuditBank09 = "SELECT BankName,Branch,AccountNo,AuditID,ID FROM AuditBank09 where 1=2";
			str = strAuditBank09;
			Ds = new System.Data.DataSet();
			Da = new System.Data.SqlClient.SqlDataAdapter(str,Con);
			Da.Fill(Ds,"rsAuditbank09");
			rsAuditbank09 = Ds.Tables["rsAuditbank09"];
			
			// Gets the customer's bank accounts for the selected year, ordered by bank name, using
			// the customer code and year id as parameters.
			str = "SELECT BankName,Branch,AccountNo,ID FROM Bank where customercode=@customercode and yearid=@yearid order by BankName";
			Ds = new System.Data.DataSet();
			Da = new System.Data.SqlClient.SqlDataAdapter(str,Con);
			Da.SelectCommand.Parameters.AddWithValue("@customercode", customercode.Text);
			Da.SelectCommand.Parameters.AddWithValue("@yearid", yearid.Text);
			Da.Fill(Ds,"rsBank");
			rsBank = Ds.Tables["rsBank"];
			if(rsBank.Rows.Count > 0)
			{
				for (int i = 0; i < rsBank.Rows.Count ; i++)
				{
					DataRow drNewRow1 = rsAuditbank09.NewRow();
					// The Bank row's ID is copied into AuditBank09.ID, so each audit bank row
					// carries the source account's ID.
					drNewRow1["ID"] = rsBank.Rows[i]["ID"];
					drNewRow1["BankName"] = rsBank.Rows[i]["BankName"];
					drNewRow1["Branch"] = rsBank.Rows[i]["Branch"];
					drNewRow1["AccountNo"] = rsBank.Rows[i]["AccountNo"];
					// Convert.ToInt64 throws a FormatException if auditid holds non-numeric text.
					drNewRow1["auditid"] = Convert.ToInt64(auditid.Text);
					rsAuditbank09.Rows.Add(drNewRow1);
				}
				// The INSERT is derived from the saved empty select, not from str, which at this
				// point holds the Bank query.
				Da = new System.Data.SqlClient.SqlDataAdapter(strAuditBank09,Con);
				VarCommandbuilder = new SqlCommandBuilder(Da);
				Da.Update(rsAuditbank09);
			}

			DataTable rsAdditionalPlaces09 = new DataTable();
			DataTable rsDealerAdditionalPlaces = new DataTable();

			if(frmSelectAudit13new1.RevisedUpdate)
			{
				// Same clearing step as for banks, but here the id is parsed to Int64 and placed
				// in the SQL text instead of being sent as a parameter.
				str = "DELETE FROM AdditionalPlaces09 where auditid=" + Convert.ToInt64(auditid.Text);
				if(Con.State == ConnectionState.Open)
				{
					Con.Close();
				}
				Con.Open();
				SqlCommand VarCmd = new SqlCommand(str,Con);
				VarCmd.ExecuteNonQuery();
			}
			string strAdditionalPlaces09 = "SELECT AdditionalPlaces,buildingname,street,city,pincode,district,AuditID,ID FROM AdditionalPlaces09 where 1=2";
			str = strAdditionalPlaces09;
			Ds = new System.Data.DataSet();
			Da = new System.Data.SqlClient.SqlDataAdapter(str,Con);
			Da.Fill(Ds,"rsAdditionalPlaces09");
			rsAdditionalPlaces09 = Ds.Tables["rsAdditionalPlaces09"];
			// Selects the customer's additional places for the year whose wef date falls inside
			// that year's range. YearMaster.YearFrom and YearTo are concatenated as text after
			// '01/Apr/' and '31/Mar/' and cast to smalldatetime on the server, so they must form
			// valid dates.
			str = "SELECT AdditionalPlaces,buildingname,street,city,pincode,district,ID,wef";
			str += " FROM DealerAdditionalPlaces inner join YearMaster on DealerAdditionalPlaces.yearid=YearMaster.yearid";
			str += " Where CustCode = @CustCode And DealerAdditionalPlaces.YearID = @YearID ";
			str += " and  wef between cast('01/Apr/'+ YearMaster.YearFrom as smalldatetime) and  cast('31/Mar/' + YearMaster.YearTo as smalldatetime)";
			str += " order by additionalplaces";
			Ds = new System.Data.DataSet();
			Da = new System.Data.SqlClient.SqlDataAdapter(str,Con);
			Da.SelectCommand.Parameters.AddWithValue("@CustCode", customercode.Text);
			Da.SelectCommand.Parameters.AddWithValue("@YearID", yearid.Text);
			Da.Fill(Ds,"rsDealerAdditionalPlaces");
			rsDealerAdditionalPlaces = Ds.Tables["rsDealerAdditionalPlaces"];
			if(rsDealerAdditionalPlaces.Rows.Count > 0)
			{
				for (int i = 0; i < rsDealerAdditionalPlaces.Rows.Count ; i++)
				{
					DataRow drNewRow = rsAdditionalPlaces09.NewRow();
					drNewRow["ID"] = rsDealerAdditionalPlaces.Rows[i]["ID"];
					drNewRow["AdditionalPlaces"] = rsDealerAdditionalPlaces.Rows[i]["AdditionalPlaces"];
					drNewRow["buildingname"] = rsDealerAdditionalPlaces.Rows[i]["buildingname"];
					drNewRow["street"]= rsDealerAdditionalPlaces.Rows[i]["street"];
					drNewRow["city"]= rsDealerAdditionalPlaces.Rows[i]["city"];
					drNewRow["pincode"]= rsDealerAdditionalPlaces.Rows[i]["pincode"];
					drNewRow["district"]= rsDealerAdditionalPlaces.Rows[i]["district"];
					// The id is assigned as text here; the DataColumn converts it to the column's
					// type when the value is set.
					drNewRow["auditid"] = auditid.Text;
					rsAdditionalPlaces09.Rows.Add(drNewRow);
				}
				Da = new System.Data.SqlClient.SqlDataAdapter(strAdditionalPlaces09,Con);
				VarCommandbuilder = new SqlCommandBuilder(Da);
				Da.Update(rsAdditionalPlaces09);
			}
		}
		
		/// <summary>
		/// Copies transaction, membership and enclosure data from Part1, and CA name, firm and
		/// tinvat from Audit13new, into the first AnnexureSubM row of this audit. Each group is
		/// saved with its own Update. When AnnexureSubM has no row for the audit, nothing is
		/// changed.
		/// </summary>
		private void updateSubM()
		{
			DataTable rspart1 = new DataTable();	
			DataTable rsSubM = new DataTable();
			
			SqlCommandBuilder VarCommandbuilder = new SqlCommandBuilder();
			
			// str keeps this AnnexureSubM select until the end of the method, because the other
			// two queries use their own variables. Both update adapters below rely on that to
			// build UPDATEs for AnnexureSubM.
			str =  "SELECT ID,TransactionID, TransactionDate, CAName, CAFirmName, tinvat1, tinvat2, MemberShipNo, Encl1, Encl2, Encl3, Encl4 "+
					" FROM AnnexureSubM WHERE Auditid =" + Convert.ToInt64(auditid.Text);
			Ds = new System.Data.DataSet();
			Da = new System.Data.SqlClient.SqlDataAdapter(str,Con);
			Da.Fill(Ds,"rsSubM");
			rsSubM = Ds.Tables["rsSubM"];
			
			string SQl1 = "SELECT transID, transDate, Part1_memberno, Part1_encl_1_y, Part1_encl_2_y, Part1_encl_3_y, Part1_encl_4_y FROM Part1 " + "WHERE Auditid =" + Convert.ToInt64(auditid.Text);
			Ds = new System.Data.DataSet();
			Da = new System.Data.SqlClient.SqlDataAdapter(SQl1,Con);
			Da.Fill(Ds,"rspart1");
			rspart1 = Ds.Tables["rspart1"];
			
			if(rspart1.Rows.Count > 0)
			{
				if(rsSubM.Rows.Count > 0)
				{
					rsSubM.Rows[0]["TransactionID"] = rspart1.Rows[0]["transID"];
					rsSubM.Rows[0]["TransactionDate"] = rspart1.Rows[0]["transDate"];
					rsSubM.Rows[0]["MemberShipNo"] = rspart1.Rows[0]["Part1_memberno"];
					
					// Encl1 is true when any of Part1 enclosures 1 to 3 is ticked. Encl2 mirrors
					// enclosure 4, and Encl3 and Encl4 are always set true. Convert.ToBoolean
					// throws if any of these Part1 columns is DBNull.
					if ((Convert.ToBoolean(rspart1.Rows[0]["Part1_encl_1_y"]) || (Convert.ToBoolean(rspart1.Rows[0]["Part1_encl_2_y"])) || (Convert.ToBoolean(rspart1.Rows[0]["Part1_encl_3_y"])))) {
						rsSubM.Rows[0]["Encl1"] = true;
					} else {
						rsSubM.Rows[0]["Encl1"] = false;
					}
						rsSubM.Rows[0]["Encl2"]= rspart1.Rows[0]["Part1_encl_4_y"];
						rsSubM.Rows[0]["Encl3"] = true;
						rsSubM.Rows[0]["Encl4"] = true;
					
				}
				// Update still runs when rsSubM has no rows; with no modified rows it sends no
				// commands.
				Da = new System.Data.SqlClient.SqlDataAdapter(str,Con);
				VarCommandbuilder = new SqlCommandBuilder(Da);
				Da.UpdateCommand = VarCommandbuilder.GetUpdateCommand();
				Da.Update(rsSubM);
			}
			DataTable rsAudit = new DataTable();
			String SQl2="SELECT CAName, CAFirmName, tinvat FROM Audit13new " + "WHERE Auditid =" + Convert.ToInt64(auditid.Text);
			Ds = new System.Data.DataSet();
			Da = new System.Data.SqlClient.SqlDataAdapter(SQl2,Con);
			Da.Fill(Ds,"rsAudit");
			rsAudit = Ds.Tables["rsAudit"];
			if(rsAudit.Rows.Count > 0)
			{
				if(rsSubM.Rows.Count > 0)
				{
				rsSubM.Rows[0]["CAName"] = rsAudit.Rows[0]["CAName"];
				rsSubM.Rows[0]["CAFirmName"] = rsAudit.Rows[0]["CAFirmName"];
				// Both tinvat1 and tinvat2 receive the same Audit13new tinvat value.
				rsSubM.Rows[0]["tinvat1"] = rsAudit.Rows[0]["tinvat"];
				rsSubM.Rows[0]["tinvat2"] = rsAudit.Rows[0]["tinvat"];
				}
				// A second Update writes the CA fields changed since the first save; rows already
				// accepted by the first Update are not resent.
				Da = new System.Data.SqlClient.SqlDataAdapter(str,Con);
				VarCommandbuilder = new SqlCommandBuilder(Da);
				Da.UpdateCommand = VarCommandbuilder.GetUpdateCommand();
				Da.Update(rsSubM);
			}
		}
		
		/// <summary>
		/// Calls Fun.Delete on ten annexure tables, keyed on the Auditid column with the parsed
		/// audit id. It is skipped when auditid is empty; non-numeric text throws a FormatException
		/// at the first call.
		/// </summary>
		private void UpdateAnnexure()
		{
			if (auditid.Text != "") {
				Fun.Delete("AnnexurePayment", "Auditid", Convert.ToInt64(auditid.Text));
				Fun.Delete("AnnexureRAO", "Auditid", Convert.ToInt64(auditid.Text));
				Fun.Delete("AnnexureTDS", "Auditid", Convert.ToInt64(auditid.Text));
				Fun.Delete("AnnexureSubm", "Auditid", Convert.ToInt64(auditid.Text));
				Fun.Delete("AnnESection1", "Auditid", Convert.ToInt64(auditid.Text));
				Fun.Delete("AnnESection2", "Auditid", Convert.ToInt64(auditid.Text));
				Fun.Delete("AnnESection3", "Auditid", Convert.ToInt64(auditid.Text));
				Fun.Delete("AnnESection4", "Auditid", Convert.ToInt64(auditid.Text));
				Fun.Delete("AnnESection5", "Auditid", Convert.ToInt64(auditid.Text));
				Fun.Delete("AnnESection6", "Auditid", Convert.ToInt64(auditid.Text));
			}
		}
		
		/// <summary>
		/// Keeps SIPLcafirmname showing the same text as cafirmname on every edit.
		/// </summary>
		private void cafirmname_TextChanged(System.Object sender, System.EventArgs e)
		{
			SIPLcafirmname.Text = cafirmname.Text;
		}
		
		/// <summary>
		/// Runs each time the form becomes active. It reloads the record when Audit13newid is set,
		/// then chooses the MDI parent's toolbar from the form's edit state and browse flags. The
		/// cast to MDIMain throws if the form is not hosted in an MDIMain.
		/// </summary>
		private void frmPart1New_Activated(Object eventSender, EventArgs eventArgs)
		{
			
			Cursor.Current = Cursors.WaitCursor;
			
			if (Audit13newid == 0)
			{
                StrName = "";
			}
			else
			{
				// The criteria string becomes, for example, "auditid=12 " for Audit13newid 12.
				Display("auditid=" + Audit13newid + " ");
			}
			// An enabled fraMain means the form is in add/edit mode, so the add toolbar is shown.
			if (fraMain.Enabled == true)
			{
				MDIMain VarMDIMain = (MDIMain) MdiParent;
				VarMDIMain.ToolBarAdd();
			}
			else if (fraMain.Enabled == false && (Fun.BrowseFlag == 1 || Fun.BrowseFlag == 0)) 
			{
				// Browse toolbar if a find is active; otherwise the form-load toolbar, and iClose
				// is reset so the next activation does not take this branch again.
				if (frmBrowse.iClose || Fun.BrowseFlag == 0)
				{
					if (Fun.FindFlag == 1)
					{
						MDIMain VarMDIMain = (MDIMain) MdiParent;
						VarMDIMain.ToolBarBrowse();
					}
					else
					{
						MDIMain VarMDIMain = (MDIMain) MdiParent;
						VarMDIMain.ToolBarFrmLoad();
						frmBrowse.iClose = false;
					}
				}
				else if (!frmBrowse.iClose && Fun.BrowseFlag == 1)
				{
					MDIMain VarMDIMain = (MDIMain) MdiParent;
					VarMDIMain.ToolBarBrowse();
				}
			}
			
			Cursor.Current = Cursors.Default;
		}
		
		/// <summary>
		/// Marks the form loaded, fills the jurisdiction combo and registers the "Part1" menu item
		/// with the MDI parent.
		/// </summary>
		private void frmPart1_Load(System.Object eventSender, System.EventArgs eventArgs)
		{
			
			m_IsLoaded = true;
			Juridiction_FillCombo();
			
			MDIMain VarMDIMain = (MDIMain) MdiParent;
            VarMDIMain.SetMenuItem("Part1");
			
			// Setting Checked raises CheckedChanged when the value changes; when
			// part1_1a_CheckedChanged handles it, the form starts in the section-1a layout.
			part1_1a.Checked = true;
		}
		
		/// <summary>
		/// Section-1b layout: disables the 1a fields, enables the 1b combo, its dates and part1_8,
		/// clearing their selections. part1_9 and the 1c dates stay disabled here as well as in the
		/// 1a layout.
		/// </summary>
		private void part1_1b_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			
			if (part1_1b.Checked == true)
			{
				part1_3.Enabled = false;
				part1_4.Enabled = false;
				part1_5.Enabled = false;
				cafirmname1.Enabled = false;
				part1_1a_todatefy.Enabled = false;
				part1_1a_todatefy1.Enabled = false;
				part1_1a_todatefy2.Enabled = false;
				part_1b.Enabled = true;
				part_1b.SelectedIndex = -1;
				part1_1b_todatefy3.Enabled = true;
				part1_1b_todatefy4.Enabled = true;
				part1_8.Enabled = true;
				part1_8.SelectedIndex = -1;
				part1_9.Enabled = false;
				part1_9.SelectedIndex = -1;
				part1_1c_todatefy5.Enabled = false;
				part1_1c_todatefy6.Enabled = false;
			}
		}
	}
}
