/*
 * Loads, shows, cancels and saves one audit record made of an Audit13new row joined to its
 * scheduleVI row, plus detail lines kept in AuditDetails09 under the section codes CST81, CST82
 * and CST85. moveRecod splits the shared LoadAuditDetail.rsAuditDetail table by section into
 * rsBtn1, rsBtn2 and rsBtn3. SaveRecord writes the header rows and then calls SaveGrid, which
 * inserts those three tables, so they must be filled before a save for any detail lines to be
 * written. The mbAddFlag and mbSaveFlag state picks the insert path or the edit path, and both
 * SaveRecord and CancelRecord clear the flag they act on.
 */
namespace AuditNew
{
    #region using

    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;

    using AuditNew.Interfaces;

    #endregion

    public partial class frmSch6 : Form, Itest
    {
        private System.ComponentModel.IContainer components = null;
        Function Fun = new Function();
        /// <summary>
        /// Caption that setCaptionBar shows while no record name has been loaded.
        /// </summary>
        string mcstrMOD = "Audit Report";
        /// <summary>
        /// One connection shared by every query, delete and insert in this form, each of which
        /// opens and closes it around its own command.
        /// </summary>
        SqlConnection Con = new SqlConnection(frmSplash.dsn1);
        /// <summary>
        /// Created along with this form; AddRecord shows it and hands the new-record work over to
        /// it.
        /// </summary>
        frmPart1 Part1 = new frmPart1();
        DataTable rsAnnualCombined = new DataTable();
        DataTable rsAuditDetail = new DataTable();
        DataTable recMaster = new DataTable();
        DataTable recMaster1 = new DataTable();
        /// <summary>
        /// Reset to empty after a save that leaves Fun.SaveFlag at 1.
        /// </summary>
        string iSave = string.Empty;
        int Flag_Btn1 = 0;
        int Flag_Btn2 = 0;
        int Flag_Btn3 = 0;
        int Grid_Flag = 0;
        /// <summary>
        /// rsBtn1, rsBtn2 and rsBtn3 hold the detail lines for sections CST81, CST82 and CST85 in
        /// that order; moveRecod fills them and SaveGrid writes them.
        /// </summary>
        DataTable rsBtn1 = new DataTable();
        DataTable rsBtn2 = new DataTable();
        DataTable rsBtn3 = new DataTable();
        DataTable Dt = new DataTable();
        bool dragging = false;
        /// <summary>
        /// Reads StrName, strfromdate and strtodate, which Display sets from the first loaded row,
        /// giving "Audit Report of &lt;name&gt; for &lt;from&gt;-&lt;to&gt;"; with no name loaded
        /// it falls back to mcstrMOD.
        /// </summary>
        public void setCaptionBar()
        {
            if (!string.IsNullOrEmpty(StrName))
                label1.Text = "Audit Report of " + StrName + " for " + strfromdate + "-" + strtodate;
            else
                label1.Text = mcstrMOD;
        }
        
        public frmSch6()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// Each of the three blocks below rebuilds one section table from
        /// LoadAuditDetail.rsAuditDetail. When that table has no rows, all three guards fail and
        /// rsBtn1, rsBtn2 and rsBtn3 keep whatever they held before.
        /// </summary>
        public void moveRecod()
        {
            // Empty amounts read as 0, as in the 2012-13 schedules: the copies below take them as text.
            foreach (System.Data.DataRow line in LoadAuditDetail.rsAuditDetail.Rows)
                foreach (System.Data.DataColumn column in LoadAuditDetail.rsAuditDetail.Columns)
                    if (column.DataType != typeof(string) && line[column] == System.DBNull.Value) line[column] = 0;
            if (LoadAuditDetail.rsAuditDetail.Rows.Count > 0)
            {
                // Clone copies only the columns, so the table starts empty and the row just added
                // at index i is always the one filled below.
                rsBtn1 = LoadAuditDetail.rsAuditDetail.Clone();
                // With no wildcard in the pattern, LIKE matches only SECTION values equal to
                // CST81.
                DataRow[] copyrow1 = LoadAuditDetail.rsAuditDetail.Select("SECTION like 'CST81'");
                for (int i = 0; i < copyrow1.Length; i++)
                {
                    rsBtn1.Rows.Add();

                    // Eleven value columns are copied as text and converted back to each column's
                    // type on assignment; SECTION, ID and AuditID are left unset, because SaveGrid
                    // supplies them when inserting.
                    rsBtn1.Rows[i]["description"] = copyrow1[i]["description"].ToString();
                    rsBtn1.Rows[i]["Rate"] = copyrow1[i]["Rate"].ToString();
                    rsBtn1.Rows[i]["Taxable"] = copyrow1[i]["Taxable"].ToString();
                    rsBtn1.Rows[i]["Tax"] = copyrow1[i]["Tax"].ToString();
                    rsBtn1.Rows[i]["SetOff"] = copyrow1[i]["SetOff"].ToString();
                    rsBtn1.Rows[i]["Taxable1"] = copyrow1[i]["Taxable1"].ToString();
                    rsBtn1.Rows[i]["qty"] = copyrow1[i]["qty"].ToString();
                    rsBtn1.Rows[i]["Tax1"] = copyrow1[i]["Tax1"].ToString();
                    rsBtn1.Rows[i]["SetOff1"] = copyrow1[i]["SetOff1"].ToString();
                    rsBtn1.Rows[i]["Diff"] = copyrow1[i]["Diff"].ToString();
                    rsBtn1.Rows[i]["Gross"] = copyrow1[i]["Gross"].ToString();

                }
            }
            if (LoadAuditDetail.rsAuditDetail.Rows.Count > 0)
            {
                rsBtn2 = LoadAuditDetail.rsAuditDetail.Clone();
                // Same copy as above, for the CST82 lines.
                DataRow[] copyrow1 = LoadAuditDetail.rsAuditDetail.Select("SECTION like 'CST82'");
                for (int ii = 0; ii < copyrow1.Length; ii++)
                {
                    rsBtn2.Rows.Add();

                    rsBtn2.Rows[ii]["description"] = copyrow1[ii]["description"].ToString();
                    rsBtn2.Rows[ii]["Rate"] = copyrow1[ii]["Rate"].ToString();
                    rsBtn2.Rows[ii]["Taxable"] = copyrow1[ii]["Taxable"].ToString();
                    rsBtn2.Rows[ii]["Tax"] = copyrow1[ii]["Tax"].ToString();
                    rsBtn2.Rows[ii]["SetOff"] = copyrow1[ii]["SetOff"].ToString();
                    rsBtn2.Rows[ii]["Taxable1"] = copyrow1[ii]["Taxable1"].ToString();
                    rsBtn2.Rows[ii]["qty"] = copyrow1[ii]["qty"].ToString();
                    rsBtn2.Rows[ii]["Tax1"] = copyrow1[ii]["Tax1"].ToString();
                    rsBtn2.Rows[ii]["SetOff1"] = copyrow1[ii]["SetOff1"].ToString();
                    rsBtn2.Rows[ii]["Diff"] = copyrow1[ii]["Diff"].ToString();
                    rsBtn2.Rows[ii]["Gross"] = copyrow1[ii]["Gross"].ToString();

                }
            }
            if (LoadAuditDetail.rsAuditDetail.Rows.Count > 0)
            {
                rsBtn3 = LoadAuditDetail.rsAuditDetail.Clone();
                // Same copy as above, for the CST85 lines.
                DataRow[] copyrow1 = LoadAuditDetail.rsAuditDetail.Select("SECTION like 'CST85'");
                for (int i = 0; i < copyrow1.Length; i++)
                {
                    rsBtn3.Rows.Add();

                    rsBtn3.Rows[i]["description"] = copyrow1[i]["description"].ToString();
                    rsBtn3.Rows[i]["Rate"] = copyrow1[i]["Rate"].ToString();
                    rsBtn3.Rows[i]["Taxable"] = copyrow1[i]["Taxable"].ToString();
                    rsBtn3.Rows[i]["Tax"] = copyrow1[i]["Tax"].ToString();
                    rsBtn3.Rows[i]["SetOff"] = copyrow1[i]["SetOff"].ToString();
                    rsBtn3.Rows[i]["Taxable1"] = copyrow1[i]["Taxable1"].ToString();
                    rsBtn3.Rows[i]["qty"] = copyrow1[i]["qty"].ToString();
                    rsBtn3.Rows[i]["Tax1"] = copyrow1[i]["Tax1"].ToString();
                    rsBtn3.Rows[i]["SetOff1"] = copyrow1[i]["SetOff1"].ToString();
                    rsBtn3.Rows[i]["Diff"] = copyrow1[i]["Diff"].ToString();
                    rsBtn3.Rows[i]["Gross"] = copyrow1[i]["Gross"].ToString();

                }
            }
        }
        
        /// <summary>
        /// strCriteria is appended right after "Audit13new.", so it must begin with a column of
        /// that table; for example "auditid = 5" gives "where Audit13new.auditid = 5".
        /// </summary>
        public void Display(string strCriteria)
        {
            // The cast requires this form to be an MDI child of MDIMain, because the status text
            // is set on the parent below.
            MDIMain MDIMain = (MDIMain)MdiParent;
            string strsql = "SELECT * FROM Audit13new INNER JOIN scheduleVI ON Audit13new.auditid = scheduleVI.auditid where Audit13new." + strCriteria;
            Da = new SqlDataAdapter(strsql, Con);
            Ds = new DataSet();
            Da.Fill(Ds, "recMaster");
            recMaster = Ds.Tables["recMaster"];
            // The caption fields are set only when a row was found; on no match they keep their
            // earlier values, so setCaptionBar shows the previous record's name.
            if (recMaster.Rows.Count > 0)
            {
                strfromdate = recMaster.Rows[0]["fromdate"].ToString();
                strtodate = recMaster.Rows[0]["todate"].ToString();
                StrName = recMaster.Rows[0]["name"].ToString();
            }
            // No match shows a message and loads nothing into the form; a single match and
            // multiple matches differ only in the status text and pass the same query to
            // Display_Data.
            if (recMaster.Rows.Count == 0)
            {
                MDIMain.TBText = "No matching records found";
                MessageBox.Show("No match found for the specified find string.", "Find...");
            }
            else if (recMaster.Rows.Count == 1)
            {
                MDIMain.TBText = "1 matching record found";
                Fun.Display_Data(this, "Audit13new", "", 0, "Display", strsql);
            }
            else if (recMaster.Rows.Count > 1)
            {
                // For 3 rows the status reads "3 matching record found".
                MDIMain.TBText = recMaster.Rows.Count + " matching record found";
                Fun.Display_Data(this, "Audit13new", "", 0, "Display", strsql);
            }
            setCaptionBar();
        }
         
        /// <summary>
        /// Shows Part1 as a sibling MDI child, starts its add, then closes this form;
        /// Fun.BrowseFlag is reset only after Close.
        /// </summary>
        public void AddRecord()
        {
            MDIMain MDIMain = (MDIMain)MdiParent;
            Part1.MdiParent = MdiParent;
            Part1.Show();
            Part1.AddRecord();
            Close();
            Fun.BrowseFlag = 0;
        }
        
        /// <summary>
        /// On Yes, SaveFlag is reset, and either AddFlag is cleared or FindFlag is set to 1; on No,
        /// FindFlag becomes 2 and nothing else changes.
        /// </summary>
        public void CancelRecord()
        {
            MDIMain MDIMain = new MDIMain();
            if (MessageBox.Show("Canceling this record will delete manual data entered (if any),yet if you wish to cancel click Yes,else No?", "RenbeVan's MVAT Computation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Fun.SaveFlag = 0;
                if (Fun.AddFlag == 1)
                    Fun.AddFlag = 0;
                else
                    Fun.FindFlag = 1;
                string strsql;
                // A cancelled add clears the form, while a cancelled edit reloads the stored row
                // by the id in the auditid textbox, so unsaved edits are dropped. Convert.ToInt64
                // throws FormatException if that text is not a number.
                if (mbAddFlag == true)
                {
                    Fun.Clear(this);
                    Fun.FindFlag = 0;
                }
                else if (mbSaveFlag == true)
                {
                    // these two calls will get the original record and place on screen after canceling(in case of edit)
                    strsql = "SELECT * FROM Audit13new INNER JOIN scheduleVI ON Audit13new.auditid = scheduleVI.auditid where Audit13new.auditid =" + Convert.ToInt64(auditid.Text);
                    Fun.Display_Data(this, "Audit13new", "", 0, "Display", strsql);
                    if (mbShowNavi == true)
                    {
                    }
                }
                // Both paths end with both flags cleared and the entry frame disabled.
                setCaptionBar();
                mbAddFlag = false;
                mbSaveFlag = false;
                fraMain.Enabled = false;
                MDIMain MDIMain1 = (MDIMain)MdiParent;
                MDIMain1.buttonOnSaveCancel(true, true, false, true);
            }
            else
                Fun.FindFlag = 2;
        }
        
        /// <summary>
        /// If neither mbAddFlag nor mbSaveFlag is set, nothing is written and only the caption is
        /// refreshed.
        /// </summary>
        public void SaveRecord()
        {
            string strsql;
            if (mbAddFlag == true)
            {
                Fun.SaveFlag = 1;

                DataTable recMaster = new DataTable();
                DataTable recMaster1 = new DataTable();

                if (this.recMaster != null)
                {
                    // "where 1=2" matches no row, so the fill returns only the table's column
                    // layout.
                    strsql = "SELECT * From scheduleVI where 1=2";
                    Da = new SqlDataAdapter(strsql, Con);
                    Ds = new DataSet();
                    Da.Fill(Ds, "recscheduleVI");
                    recMaster = Ds.Tables["recscheduleVI"];
                }

                strsql = "select * from Audit13new where 1=2";

                Da = new SqlDataAdapter(strsql, Con);
                Ds = new DataSet();

                Da.Fill(Ds, "rsAudit13new");
                
                recMaster1 = Ds.Tables["rsAudit13new"];
                // The Audit13new row is inserted first. auditid.Text then takes Function.Scope_id,
                // so the textbox holds that value when the scheduleVI insert runs.
                Fun.Insert_Data(this, "Audit13new", "", 0, "Add", strsql);
                auditid.Text = Function.Scope_id.ToString();
                Fun.Insert_Data(this, "scheduleVI", "", 0, "Add", "");
                // auditid.Text is overwritten again with the auditid of the first row in
                // Fun.ds_save, and that text is what the reload and SaveGrid use.
                auditid.Text = Convert.ToString(Fun.ds_save.Tables[0].Rows[0]["auditid"]);

                updateTabel3Part1();

                // Convert.ToInt32 throws OverflowException for an id above Int32.MaxValue,
                // although the edit path accepts Int64.
                strsql = "SELECT * FROM Audit13new INNER JOIN scheduleVI ON Audit13new.auditid = scheduleVI.auditid where Audit13new.auditid =" + Convert.ToInt32(auditid.Text);
                Da = new SqlDataAdapter(strsql, Con);
                Ds = new DataSet();
                Da.Fill(Ds, "recMaster");
                this.recMaster = Ds.Tables["recMaster"];

                // Runs after the header inserts, so the detail lines carry the id now shown in
                // auditid.Text.
                SaveGrid();
                mbAddFlag = false;
            }

            else if (mbSaveFlag == true)
            {
                Fun.SaveFlag = 1;
                // The edit path updates both header tables keyed on the textbox id before touching
                // the detail lines.
                Fun.Insert_Data(this, "Audit13new", "auditid", Convert.ToInt64(auditid.Text), "Edit", "");

                Fun.Insert_Data(this, "scheduleVI", "auditid", Convert.ToInt64(auditid.Text), "Edit", "");

                updateTabel3Part1();

                // The stored lines of all three sections are deleted and then rewritten by
                // SaveGrid, so an edit replaces each section wholesale and the line IDs restart at
                // 1.
                string query = "Delete from  AuditDetails09  Where auditid =  " + Convert.ToInt64(auditid.Text) + " and Section='CST81'";
                Con.Open();
                SqlCommand Cmd = new SqlCommand(query, Con);
                Cmd.ExecuteNonQuery();
                Con.Close();

                query = "";

                query = "Delete from  AuditDetails09  Where auditid =  " + Convert.ToInt64(auditid.Text) + " and Section='CST82'";
                Con.Open();
                SqlCommand Cmd1 = new SqlCommand(query, Con);
                Cmd1.ExecuteNonQuery();
                Con.Close();

                query = "";

                query = "Delete from  AuditDetails09  Where auditid =  " + Convert.ToInt64(auditid.Text) + " and Section='CST85'";
                Con.Open();
                SqlCommand Cmd2 = new SqlCommand(query, Con);
                Cmd2.ExecuteNonQuery();
                Con.Close();

                SaveGrid();
                mbSaveFlag = false;
            }
            
            if (mbShowNavi == true)
            {
            }
            setCaptionBar();
            // Both save paths set Fun.SaveFlag to 1 before their inserts; the frame is disabled
            // only if it is still 1 at this point.
            if (Fun.SaveFlag == 1)
            {
              fraMain.Enabled = false;
                iSave = string.Empty;
            }
        }

        /// <summary>
        /// Inserts every row of rsBtn1, rsBtn2 and rsBtn3 over one open connection, one INSERT per
        /// row. The section code is written literally into each statement, and ID is the row's
        /// 1-based position within its section; for example, three CST82 rows get IDs 1, 2 and 3.
        /// </summary>
        public void SaveGrid()
        {
            // Open throws InvalidOperationException on an already open SqlConnection, so the
            // connection is closed first in case an earlier step left it open.
            if (Con.State == ConnectionState.Open)
                Con.Close();
            Con.Open();
            if (rsBtn1.Rows.Count > 0)
            {
                for (int i = 0; i < rsBtn1.Rows.Count; i++)
                {
                    string strsql = "";
                    strsql = "INSERT INTO AuditDetails09(ID,AuditID,section,description,Rate,Taxable,Tax,SetOff,Taxable1,qty,Tax1,SetOff1,Diff,Gross)";
                    strsql = strsql + " VALUES (@ID,@AuditID,'CST81',@description,@Rate,@Taxable,@Tax,";
                    strsql = strsql + " @SetOff,@Taxable1,@qty,@Tax1,@SetOff1,@Diff ,";
                    strsql = strsql + "@Gross)";
                    // A new command is built for each row because AddWithValue adds parameters;
                    // reusing one command would repeat the parameter names.
                    Cmd = new SqlCommand(strsql, Con);
                    AddDetailParameters(Cmd, i + 1, rsBtn1.Rows[i]);
                    Cmd.ExecuteNonQuery();
                }
            }

            if (rsBtn2.Rows.Count > 0)
            {
                for (int i = 0; i < rsBtn2.Rows.Count; i++)
                {
                    string strsql = "";
                    strsql = "INSERT INTO AuditDetails09(ID,AuditID,section,description,Rate,Taxable,Tax,SetOff,Taxable1,qty,Tax1,SetOff1,Diff,Gross)";
                    strsql = strsql + " VALUES (@ID,@AuditID,'CST82',@description,@Rate,@Taxable,@Tax,";
                    strsql = strsql + " @SetOff,@Taxable1,@qty,@Tax1,@SetOff1,@Diff,@Gross)";
                    Cmd = new SqlCommand(strsql, Con);
                    AddDetailParameters(Cmd, i + 1, rsBtn2.Rows[i]);
                    Cmd.ExecuteNonQuery();
                }
            }

            if (rsBtn3.Rows.Count > 0)
            {
                for (int i = 0; i < rsBtn3.Rows.Count; i++)
                {
                    string strsql = "";
                    strsql = "INSERT INTO AuditDetails09(ID,AuditID,section,description,Rate,Taxable,Tax,SetOff,Taxable1,qty,Tax1,SetOff1,Diff,Gross)";
                    strsql = strsql + " VALUES (@ID,@AuditID,'CST85',@description,@Rate,@Taxable,@Tax,";
                    strsql = strsql + " @SetOff,@Taxable1,@qty,@Tax1,@SetOff1,@Diff ,";
                    strsql = strsql + "@Gross)";
                    Cmd = new SqlCommand(strsql, Con);
                    AddDetailParameters(Cmd, i + 1, rsBtn3.Rows[i]);
                    Cmd.ExecuteNonQuery();
                }
            }
            Con.Close();
        }

        /// <summary>
        /// Binds the thirteen parameters the INSERT statements in SaveGrid use. AuditID is passed
        /// as the textbox text, description as a string, and the other values as stored in the row,
        /// with DBNull already turned to 0 by moveRecod. AddWithValue infers each SQL type from the
        /// value's .NET type.
        /// </summary>
        private void AddDetailParameters(SqlCommand command, int id, DataRow row)
        {
            command.Parameters.AddWithValue("@ID", id);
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

    }
}
