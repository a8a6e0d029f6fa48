/*
 * Edits the second part of an audit record: the Audit13new row joined with its part2 row, plus
 * three lists of additional places, other places and bank accounts. Display loads a record into
 * the controls through Fun from a criteria string and keeps that string so CancelRecord can reload
 * it. The Load methods copy list rows into the rsAdditionalPlaces, rsOtherPlaces and rsBank
 * tables, and SaveGrid writes those tables back with IDs numbered from 1. SaveRecord takes the add
 * path when mbAddFlag is set (new id, insert both rows) and the edit path when mbSaveFlag is set
 * (update both rows, delete and rewrite the lists). Add and browse hand the user over to a
 * frmPart1 instance and close this form, and every query here goes through the one SqlConnection
 * in Con.
 */
namespace AuditNew
{
    using AuditNew.Interfaces;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class frmPart2 : Form, Itest
    {
        /// <summary>
        /// Replaced with a new DataSet by nearly every query method, so a table read from it is
        /// only valid until the next query runs.
        /// </summary>
        private DataSet Ds = new DataSet();
        /// <summary>
        /// Shared helper that fills, clears, inserts and deletes through this form. Its flag fields
        /// (AddFlag, SaveFlag, FindFlag, BrowseFlag, DeleteFlag) are how this form reports the
        /// outcome of each action.
        /// </summary>
        private Function Fun = new Function();
        public DataTable rs = new DataTable();
        /// <summary>
        /// The three list tables rsAdditionalPlaces, rsBank and rsOtherPlaces hold independent
        /// copies of the list rows. The Load methods fill them and SaveGrid writes them out.
        /// </summary>
        public DataTable rsAdditionalPlaces = new DataTable();
        public DataTable rsBank = new DataTable();
        /// <summary>
        /// Scratch table for the dealer master lists read when a list is loaded with bOnlyList set.
        /// </summary>
        public DataTable rstmp = new DataTable();
        public DataTable rsOtherPlaces = new DataTable();
        /// <summary>
        /// Holds the joined Audit13new/part2 rows from the last Display or add-path save.
        /// </summary>
        public DataTable recMaster = new DataTable();
        public DataTable recpart2 = new DataTable();
        /// <summary>
        /// Built from the connection string in frmSplash.dsn1. SqlDataAdapter.Fill opens and closes
        /// it as needed, and SaveGrid opens and closes it explicitly.
        /// </summary>
        private SqlConnection Con = new SqlConnection(frmSplash.dsn1);
        private bool dragging = false;
        /// <summary>
        /// SetDatagrid reads these three flags to choose which column layout to build.
        /// </summary>
        private int Flag_AdditionalPlace = 0;
        private int Flag_Bank = 0;
        private int Flag_OtherPlaces = 0;
        /// <summary>
        /// Created along with this form. AddRecord and BrowseRecord show it under the same MDI
        /// parent before closing this form.
        /// </summary>
        private frmPart1 Part1 = new frmPart1();
        private string iSave = string.Empty;
        private IContainer components = null;
        private int Grid_Flag = 0;
        private FillCombo fillcombo = new FillCombo();

        public frmPart2()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Starts a new record on frmPart1 instead of here: it shows that form as a sibling MDI
        /// child, enables its main frame, runs its AddRecord and then closes this form.
        /// </summary>
        public void AddRecord()
        {
            MDIMain mdiParent = (MDIMain)base.MdiParent;
            this.Part1.MdiParent = base.MdiParent;
            this.Part1.Show();
            this.Part1.fraMain.Enabled = true;
            this.Part1.AddRecord();
            base.Close();
            this.Fun.BrowseFlag = 0;
        }

        /// <summary>
        /// Sets BrowseFlag to 1 before handing browsing to frmPart1, then closes this form.
        /// </summary>
        public void BrowseRecord()
        {
            this.Fun.BrowseFlag = 1;
            MDIMain mdiParent = (MDIMain)base.MdiParent;
            this.Part1.MdiParent = base.MdiParent;
            this.Part1.Show();
            this.Part1.BrowseRecord();
            base.Close();
            this.m_Cancel = false;
        }

        /// <summary>
        /// Asks for confirmation first. Yes resets the Fun flags and either empties the form (add
        /// in progress) or reloads the saved record (edit in progress). No sets FindFlag to 2 and
        /// leaves everything as it is.
        /// </summary>
        public void CancelRecord()
        {
            if (MessageBox.Show("Canceling this record will delete manual remarks entered (if any),yet if you wish to cancel click Yes,else No?", "RenbeVan's MVAT Computation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.Fun.SaveFlag = 0;
                // AddFlag 1 means a new record was being added, so that flag is cleared. Any other
                // value switches FindFlag to 1.
                if (this.Fun.AddFlag != 1)
                {
                    this.Fun.FindFlag = 1;
                }
                else
                {
                    this.Fun.AddFlag = 0;
                }
                // A record that was never saved has nothing to reload, so the controls are only
                // cleared.
                if (this.mbAddFlag)
                {
                    this.Fun.Clear(this);
                    this.Fun.FindFlag = 0;
                }
                else if (this.mbSaveFlag)
                {
                    // Rebuilds the same query Display used from cancelstrCriteria, which throws
                    // away any unsaved edits on the form.
                    string strSel = "SELECT * FROM Audit13new INNER JOIN part2 ON Audit13new.auditid = part2.auditid where Audit13new." + this.cancelstrCriteria;
                    this.Fun.Display_Data(this, "Audit13new", "", 0, "Display", strSel);
                }
                this.setCaptionBar();
                this.mbAddFlag = false;
                this.fraMain.Enabled = false;
                this.mbSaveFlag = false;
                MDIMain mdiParent = (MDIMain)base.MdiParent;
                mdiParent.buttonOnSaveCancel(true, false, true, true);
            }
            else
            {
                // No: FindFlag 2 tells Fun that the cancel was declined.
                this.Fun.FindFlag = 2;
            }
        }

        /// <summary>
        /// Resets the browse and find flags in Fun before closing so the next form does not inherit
        /// them.
        /// </summary>
        public void CloseForm()
        {
            this.Fun.BrowseFlag = 0;
            this.Fun.FindFlag = 0;
            base.Close();
        }

        /// <summary>
        /// Looks up the subclasscode for a subclass description and writes it into comboname.
        /// Example: a description that matches a row sets the combo text to that row's code.
        /// </summary>
        private void comboChange(ComboBox comboname, string combovalue)
        {
            string str = combovalue;
            this.sql = "select subclasscode from activitysubclass where subclassdescription=@value";
            this.Da = new SqlDataAdapter(this.sql, this.Con);
            this.Da.SelectCommand.Parameters.AddWithValue("@value", str ?? string.Empty);
            this.Ds = new DataSet();
            this.Da.Fill(this.Ds, "cmbrs");
            DataTable table = this.Ds.Tables["cmbrs"];
            // With no matching row the combo text is left unchanged. With several matches only the
            // first row is used.
            if (table.Rows.Count > 0)
            {
                comboname.Text = table.Rows[0]["subclasscode"].ToString();
            }
        }

        /// <summary>
        /// Reverse of comboChange: looks up the description for a subclass code and shows it in
        /// comboname, again using only the first match and doing nothing when there is none.
        /// </summary>
        private void comboChange1(ComboBox comboname, string combovalue)
        {
            string str = combovalue;
            this.sql = "select subclassdescription from activitysubclass where subclasscode=@value";
            this.Da = new SqlDataAdapter(this.sql, this.Con);
            this.Da.SelectCommand.Parameters.AddWithValue("@value", str ?? string.Empty);
            this.Ds = new DataSet();
            this.Da.Fill(this.Ds, "cmbrs");
            DataTable table = this.Ds.Tables["cmbrs"];
            if (table.Rows.Count > 0)
            {
                comboname.Text = table.Rows[0]["subclassdescription"].ToString();
            }
        }

        /// <summary>
        /// Removes the record with the id in the auditid box from every related table, Audit13new
        /// last, then clears the form. DeleteFlag is 0 after a delete and 1 after a refusal or an
        /// exception.
        /// </summary>
        public void DeleteRecord()
        {
            try
            {
                string message = "Are you sure you want to delete this record. ";
                if (MessageBox.Show(message, "RenbeVan's MVAT Computation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Conversions.ToLong throws on text that is not numeric, and that exception
                    // lands in the catch below before any row is deleted.
                    this.Fun.Delete("part1", "auditid", Conversions.ToLong(this.auditid.Text));
                    this.Fun.Delete("part2", "auditid", Conversions.ToLong(this.auditid.Text));
                    this.Fun.Delete("scheduleI", "auditid", Conversions.ToLong(this.auditid.Text));
                    this.Fun.Delete("scheduleII", "auditid", Conversions.ToLong(this.auditid.Text));
                    this.Fun.Delete("scheduleIII", "auditid", Conversions.ToLong(this.auditid.Text));
                    this.Fun.Delete("scheduleIV", "auditid", Conversions.ToLong(this.auditid.Text));
                    this.Fun.Delete("scheduleVI", "auditid", Conversions.ToLong(this.auditid.Text));
                    this.Fun.Delete("AuditDetails09", "auditid", Conversions.ToLong(this.auditid.Text));
                    this.Fun.Delete("AdditionalPlaces09", "auditid", Conversions.ToLong(this.auditid.Text));
                    this.Fun.Delete("AuditBank09", "auditid", Conversions.ToLong(this.auditid.Text));
                    this.Fun.Delete("OtherPlaces09", "auditid", Conversions.ToLong(this.auditid.Text));
                    this.Fun.Delete("AnnexurePayment", "Auditid", Conversions.ToLong(this.auditid.Text));
                    this.Fun.Delete("AnnexureRAO", "Auditid", Conversions.ToLong(this.auditid.Text));
                    this.Fun.Delete("AnnexureTDS", "Auditid", Conversions.ToLong(this.auditid.Text));
                    this.Fun.Delete("AnnexureD", "Auditid", Conversions.ToLong(this.auditid.Text));
                    this.Fun.Delete("AnnexureGnew13", "Auditid", Conversions.ToLong(this.auditid.Text));
                    this.Fun.Delete("AnnexureH", "Auditid", Conversions.ToLong(this.auditid.Text));
                    this.Fun.Delete("AnnexureI", "Auditid", Conversions.ToLong(this.auditid.Text));
                    this.Fun.Delete("AnnESection1", "Auditid", Conversions.ToLong(this.auditid.Text));
                    this.Fun.Delete("AnnESection2", "Auditid", Conversions.ToLong(this.auditid.Text));
                    this.Fun.Delete("AnnESection3", "Auditid", Conversions.ToLong(this.auditid.Text));
                    this.Fun.Delete("AnnESection4", "Auditid", Conversions.ToLong(this.auditid.Text));
                    this.Fun.Delete("AnnESection5", "Auditid", Conversions.ToLong(this.auditid.Text));
                    this.Fun.Delete("AnnESection6", "Auditid", Conversions.ToLong(this.auditid.Text));
                    this.Fun.Delete("AnnESection7", "Auditid", Conversions.ToLong(this.auditid.Text));
                    this.Fun.Delete("AnnexureFnew13", "Auditid", Conversions.ToLong(this.auditid.Text));
                    this.Fun.Delete("annJDetails", "Auditid", Conversions.ToLong(this.auditid.Text));
                    this.Fun.Delete("annjsection1", "Auditid", Conversions.ToLong(this.auditid.Text));
                    this.Fun.Delete("annjsection2", "Auditid", Conversions.ToLong(this.auditid.Text));
                    this.Fun.Delete("annjsection3", "Auditid", Conversions.ToLong(this.auditid.Text));
                    this.Fun.Delete("annjsection4", "Auditid", Conversions.ToLong(this.auditid.Text));
                    this.Fun.Delete("annjsection5", "Auditid", Conversions.ToLong(this.auditid.Text));
                    this.Fun.Delete("annjsection6", "Auditid", Conversions.ToLong(this.auditid.Text));
                    this.Fun.Delete("AnnexureK", "Auditid", Conversions.ToLong(this.auditid.Text));
                    this.Fun.Delete("AnnexureSubm", "Auditid", Conversions.ToLong(this.auditid.Text));
                    // The master row is deleted after all the tables that hold rows for its
                    // auditid.
                    this.Fun.Delete("Audit13new", "auditid", Conversions.ToLong(this.auditid.Text));
                    this.Fun.Clear(this);
                    this.Fun.DeleteFlag = 0;
                    MDIMain mdiParent = (MDIMain)base.MdiParent;
                    // Reports success on the parent's text property instead of in a message box.
                    mdiParent.TBText = "Record deleted successfully.";
                }
                else
                {
                    this.Fun.DeleteFlag = 1;
                }
            }
            catch (Exception)
            {
                // Any exception, from the conversion or from a delete, ends in DeleteFlag 1, the
                // same result as answering No.
                this.Fun.DeleteFlag = 1;
            }
        }

        /// <summary>
        /// strCriteria is appended straight after "Audit13new.", so it must begin with a column of
        /// that table. Example: "auditid=42 " gives "... where Audit13new.auditid=42 ".
        /// </summary>
        public void Display(string strCriteria)
        {
            // CancelRecord rebuilds this same query from the saved criteria.
            this.cancelstrCriteria = strCriteria;
            string str = "SELECT * FROM Audit13new INNER JOIN part2 ON Audit13new.auditid = part2.auditid where Audit13new." + strCriteria;
            this.Da = new SqlDataAdapter(str, this.Con);
            this.Ds = new DataSet();
            this.Da.Fill(this.Ds, "recMaster");
            this.recMaster = this.Ds.Tables["recMaster"];
            // The name and the from and to dates are read from the first row, and setCaptionBar
            // uses them below. With no rows the previous values stay.
            if (this.recMaster.Rows.Count > 0)
            {
                this.strfromdate = recMaster.Rows[0]["fromdate"].ToString();
                this.strtodate = recMaster.Rows[0]["todate"].ToString();
                this.StrName = recMaster.Rows[0]["name"].ToString();
            }
            if (this.recMaster.Rows.Count == 0)
            {
                MessageBox.Show("No match found for the specified find string.", "Find...");
            }
            else if (this.recMaster.Rows.Count == 1)
            {
                this.Fun.Display_Data(this, "Audit13new", "", 0, "Display", str);
            }
            else if (this.recMaster.Rows.Count > 1)
            {
                this.Fun.Display_Data(this, "Audit13new", "", 0, "Display", str);
            }
            this.setCaptionBar();
            if (this.recMaster.Rows.Count > 0)
            {
                // Publishes the loaded id through the static frmPart1.Audit13newid so the other
                // part forms open the same record. Values above 32767 make ToShort throw.
                frmPart1.Audit13newid = Conversions.ToShort(recMaster.Rows[0]["auditid"].ToString());
            }
        }

        public void DisplayRecord()
        {
        }

        /// <summary>
        /// Puts the form into edit mode by setting mbSaveFlag and enabling the main frame, then
        /// reloads the three lists from the rows already saved for this auditid.
        /// </summary>
        public void EditRecord()
        {
            this.mbAddFlag = false;
            this.mbSaveFlag = true;
            this.fraMain.Enabled = true;
            if (this.mbSaveFlag)
            {
                // mbSaveFlag was set just above, so this branch always runs and the lists come
                // from the audit tables, not from the dealer master lists.
                this.LoadAdditionalPlaces(this.rsAdditionalPlaces, false);
                this.LoadOtherPlaces(this.rsOtherPlaces, false, false);
                this.LoadBank(this.rsBank, false);
            }
            else
            {
                this.LoadAdditionalPlaces(this.rsAdditionalPlaces, true);
                this.LoadOtherPlaces(this.rsOtherPlaces, true, false);
                this.LoadBank(this.rsBank, true);
            }
            MDIMain mdiParent = new MDIMain();
            mdiParent.ButtonOnAddEdit();
        }

        public void FindRecord()
        {
        }

        /// <summary>
        /// Registers the form with the MDI parent's menu, fills every combo, then displays the
        /// record whose id frmPart1 last stored. An id of 0 means no record is selected, so the
        /// caption falls back to "Audit Report".
        /// </summary>
        private void frmPart2_Load(object sender, EventArgs e)
        {
            this.m_IsLoaded = true;
            MDIMain mdiParent = (MDIMain)base.MdiParent;
            mdiParent.SetMenuItem("Part1");
            // Combos must be filled before Display runs so that the values it loads have matching
            // items to show.
            this.Fun.FillCombo(this.constitution, "Constitution", "Constitution", "Constitution", "", "");
            // The six code combos and the six description combos below are all filled from the
            // same activitycode table, one on its code column and one on its description column.
            this.Fun.FillCombo(this.part2_3_1, "activitycode", "code", "code", "", "");
            this.Fun.FillCombo(this.part2_3_2, "activitycode", "code", "code", "", "");
            this.Fun.FillCombo(this.part2_3_3, "activitycode", "code", "code", "", "");
            this.Fun.FillCombo(this.part2_3_4, "activitycode", "code", "code", "", "");
            this.Fun.FillCombo(this.part2_3_5, "activitycode", "code", "code", "", "");
            this.Fun.FillCombo(this.part2_3_6, "activitycode", "code", "code", "", "");
            this.Fun.FillCombo(this.part2_3_1d, "activitycode", "description", "description", "", "");
            this.Fun.FillCombo(this.part2_3_2d, "activitycode", "description", "description", "", "");
            this.Fun.FillCombo(this.part2_3_3d, "activitycode", "description", "description", "", "");
            this.Fun.FillCombo(this.part2_3_4d, "activitycode", "description", "description", "", "");
            this.Fun.FillCombo(this.part2_3_5d, "activitycode", "description", "description", "", "");
            this.Fun.FillCombo(this.part2_3_6d, "activitycode", "description", "description", "", "");
            // Audit13newid is a static field on frmPart1, so its value survives from whichever
            // part form was opened before this one.
            if (frmPart1.Audit13newid == 0L)
            {
                this.StrName = "";
            }
            else
            {
                // Example: Audit13newid 42 gives the criteria "auditid=42 ".
                string[] textArray1 = new string[] { "auditid=", Strings.Trim(Conversions.ToString(frmPart1.Audit13newid)), " " };
                this.Display(string.Concat(textArray1));
            }
            this.setCaptionBar();
        }

        /// <summary>
        /// Fills rsAdditionalPlaces. With bOnlyList set it copies the dealer's places for the
        /// current customercode and yearid with AuditID 0; otherwise it loads the places already
        /// saved for the auditid in ID order.
        /// </summary>
        public void LoadAdditionalPlaces(DataTable rs, bool bOnlyList)
        {
            this.Ds = new DataSet();
            if (bOnlyList)
            {
                // The condition 1=2 returns no rows, only the column layout. Its result is
                // replaced a few lines below by the clone of rstmp.
                this.sql = "SELECT AdditionalPlaces,buildingname,street,city,pincode,district,AuditID,ID FROM AdditionalPlaces09 where 1=2";
                this.Da = new SqlDataAdapter(this.sql, this.Con);
                this.Da.Fill(this.Ds, "rs");
                rs = this.Ds.Tables["rs"];
                // The constant 0 as AuditID gives rows from the dealer list the same columns as
                // the audit table. SaveGrid overwrites AuditID with the real id anyway.
                this.sql = "SELECT AdditionalPlaces,buildingname,street,city,pincode,district,0 as AuditID,ID FROM DealerAdditionalPlaces where custcode=@custcode and yearid=@yearid";
                this.rstmp.Rows.Clear();
                this.Da = new SqlDataAdapter(this.sql, this.Con);
                this.Da.SelectCommand.Parameters.AddWithValue("@custcode", this.customercode.Text);
                this.Da.SelectCommand.Parameters.AddWithValue("@yearid", this.yearid.Text);
                this.Da.Fill(this.Ds, "rstmp");
                this.rstmp = this.Ds.Tables["rstmp"];
                // ImportRow copies each row into the clone, so the copied rows no longer depend on
                // the DataSet they came from.
                rs = this.rstmp.Clone();
                foreach (DataRow row in this.rstmp.Rows)
                {
                    rs.ImportRow(row);
                }
            }
            else
            {
                // auditid must be numeric text within the short range, or ToShort throws before
                // the query runs.
                this.sql = "SELECT AdditionalPlaces,buildingname,street,city,pincode,district,AuditID,ID FROM AdditionalPlaces09 where auditid=" + Conversions.ToShort(this.auditid.Text) + " order by id";
                this.Da = new SqlDataAdapter(this.sql, this.Con);
                this.Da.Fill(this.Ds, "rs");
                rs = this.Ds.Tables["rs"];
            }
            // The field gets its own copy of the rows, so clearing rs on the next line does not
            // empty rsAdditionalPlaces. The caller's table argument is never changed, because rs
            // was reassigned locally.
            this.rsAdditionalPlaces = rs.Clone();
            foreach (DataRow row2 in rs.Rows)
            {
                this.rsAdditionalPlaces.ImportRow(row2);
            }
            // Clears only the local source table, which is already copied.
            rs.Rows.Clear();
        }

        /// <summary>
        /// Same pattern as LoadAdditionalPlaces for bank accounts: the dealer's Bank rows
        /// (customercode and yearid, AuditID 0) when bOnlyList is set, otherwise the AuditBank09
        /// rows for the current auditid in ID order.
        /// </summary>
        public void LoadBank(DataTable rs, bool bOnlyList)
        {
            this.Ds = new DataSet();
            if (bOnlyList)
            {
                this.sql = "SELECT BankName,Branch,AccountNo,AuditID,ID FROM AuditBank09 where 1=2";
                this.Da = new SqlDataAdapter(this.sql, this.Con);
                this.Da.Fill(this.Ds, "rs");
                rs = this.Ds.Tables["rs"];
                // The column order matches AuditBank09 so that both sources give rows SaveGrid can
                // read by the same names.
                this.sql = "SELECT BankName,Branch,AccountNo,0 as AuditID,ID FROM Bank where customercode=@customercode and yearid=@yearid";
                this.rstmp.Rows.Clear();
                this.Da = new SqlDataAdapter(this.sql, this.Con);
                this.Da.SelectCommand.Parameters.AddWithValue("@customercode", this.customercode.Text);
                this.Da.SelectCommand.Parameters.AddWithValue("@yearid", this.yearid.Text);
                this.Da.Fill(this.Ds, "rstmp");
                this.rstmp = this.Ds.Tables["rstmp"];
                rs = this.rstmp.Clone();
                foreach (DataRow row in this.rstmp.Rows)
                {
                    rs.ImportRow(row);
                }
                // rstmp is emptied once its rows are copied into rs, so no bank rows are left
                // behind in it.
                this.rstmp.Rows.Clear();
            }
            else
            {
                this.sql = "SELECT BankName,Branch,AccountNo,AuditID,ID FROM AuditBank09 where AuditID=" + Conversions.ToShort(this.auditid.Text) + " order by id";
                this.Da = new SqlDataAdapter(this.sql, this.Con);
                this.Da.Fill(this.Ds, "rs");
                rs = this.Ds.Tables["rs"];
            }
            this.rsBank = rs.Clone();
            foreach (DataRow row2 in rs.Rows)
            {
                this.rsBank.ImportRow(row2);
            }
            rs.Rows.Clear();
        }

        /// <summary>
        /// Loads rsOtherPlaces from OtherPlaces09. With bOnlyList unset it reads the rows saved for
        /// the auditid in ID order, and with bOnlyList set and bdeleteOld unset it produces an
        /// empty table with the right columns.
        /// </summary>
        public void LoadOtherPlaces(DataTable rs, bool bOnlyList, bool bdeleteOld)
        {
            this.Ds = new DataSet();
            if (bOnlyList)
            {
                if (!bdeleteOld)
                {
                    // Other places have no dealer master list here, so the list path only yields
                    // the column layout from the 1=2 query.
                    this.sql = "SELECT RCNo,buildingname,street,city,pincode,district,SECTION,AuditID,ID FROM OtherPlaces09 where 1=2";
                    this.Da = new SqlDataAdapter(this.sql, this.Con);
                    this.Da.Fill(this.Ds, "rs");
                    rs = this.Ds.Tables["rs"];
                }
                else
                {
                    this.sql = "SELECT RCNo,buildingname,street,city,pincode,district,SECTION,AuditID,ID FROM OtherPlaces09 where AuditID=" + Conversions.ToShort(this.auditid.Text) + " order by id";
                    rs.Rows.Clear();
                }
            }
            else
            {
                this.sql = "SELECT RCNo,buildingname,street,city,pincode,district,SECTION,AuditID,ID FROM OtherPlaces09 where AuditID=" + Conversions.ToShort(this.auditid.Text) + " order by id";
                this.Da = new SqlDataAdapter(this.sql, this.Con);
                this.Da.Fill(this.Ds, "rs");
                rs = this.Ds.Tables["rs"];
            }
            this.rsOtherPlaces = rs.Clone();
            foreach (DataRow row in rs.Rows)
            {
                this.rsOtherPlaces.ImportRow(row);
            }
            rs.Rows.Clear();
        }

        /// <summary>
        /// Turns the dependent OtherG_d control on only when otherG reads exactly "Yes". Any other
        /// text, including "yes" or an empty box, turns it off.
        /// </summary>
        private void otherG_Click(object sender, EventArgs e)
        {
            if (this.otherG.Text == "Yes")
            {
                this.OtherG_d.Enabled = true;
            }
            else
            {
                this.OtherG_d.Enabled = false;
            }
        }

        public void PrintRecord()
        {
        }

        public void RefreshRecord()
        {
        }

        /// <summary>
        /// Blanks every TextBox, ComboBox and MaskedTextBox that sits directly inside a top-level
        /// GroupBox. Controls nested more deeply, or placed on the form outside a GroupBox, keep
        /// their text.
        /// </summary>
        public void Clear(bool iFlag)
        {
            foreach (Control control in this.Controls)
            {
                if (control is GroupBox)
                {
                    foreach (Control control2 in ((GroupBox) control).Controls)
                    {
                        if ((control2 is TextBox) || ((control2 is ComboBox) || (control2 is MaskedTextBox)))
                        {
                            control2.Text = string.Empty;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes every row of the three list tables for the current auditid, numbering IDs 1..n in
        /// row order. SaveRecord's edit path deletes the old rows first, so each save writes a
        /// fresh sequence.
        /// </summary>
        public void SaveGrid()
        {
            // The connection is opened only when closed, so a caller that already opened it keeps
            // it open until the Close at the end.
            if (this.Con.State == ConnectionState.Closed)
            {
                this.Con.Open();
            }
            if (this.rsAdditionalPlaces.Rows.Count > 0)
            {
                int index = 0;
                while (true)
                {
                    if (index >= this.rsAdditionalPlaces.Rows.Count)
                    {
                        break;
                    }
                    string cmdText = "INSERT INTO AdditionalPlaces09(ID,AuditID,AdditionalPlaces,buildingname,street,city,pincode,district)" + " VALUES (@ID,@AuditID,@AdditionalPlaces,@buildingname,@street,@city,@pincode,@district)";
                    this.Cmd = new SqlCommand(cmdText, this.Con);
                    // Example: three rows at indexes 0, 1 and 2 are stored with IDs 1, 2 and 3.
                    // Any ID loaded with the row is ignored.
                    this.Cmd.Parameters.AddWithValue("@ID", index + 1);
                    // AuditID is passed as the trimmed text of the auditid box, not as a number.
                    this.Cmd.Parameters.AddWithValue("@AuditID", Strings.Trim(this.auditid.Text));
                    this.Cmd.Parameters.AddWithValue("@AdditionalPlaces", this.rsAdditionalPlaces.Rows[index]["AdditionalPlaces"].ToString());
                    this.Cmd.Parameters.AddWithValue("@buildingname", this.rsAdditionalPlaces.Rows[index]["buildingname"].ToString());
                    this.Cmd.Parameters.AddWithValue("@street", this.rsAdditionalPlaces.Rows[index]["street"].ToString());
                    this.Cmd.Parameters.AddWithValue("@city", this.rsAdditionalPlaces.Rows[index]["city"].ToString());
                    this.Cmd.Parameters.AddWithValue("@pincode", this.rsAdditionalPlaces.Rows[index]["pincode"].ToString());
                    this.Cmd.Parameters.AddWithValue("@district", this.rsAdditionalPlaces.Rows[index]["district"].ToString());
                    this.Cmd.ExecuteNonQuery();
                    index++;
                }
            }
            if (this.rsOtherPlaces.Rows.Count > 0)
            {
                int num2 = 0;
                while (true)
                {
                    if (num2 >= this.rsOtherPlaces.Rows.Count)
                    {
                        break;
                    }
                    // SECTION is always written as the literal '9', whatever value the loaded row
                    // had in SECTION.
                    string str2 = "INSERT INTO OtherPlaces09(ID,AuditID,SECTION,RCNo,buildingname,street,city,pincode,district)" + " VALUES (@ID,@AuditID,'9',@RCNo,@buildingname,@street,@city,@pincode,@district)";
                    this.Cmd = new SqlCommand(str2, this.Con);
                    this.Cmd.Parameters.AddWithValue("@ID", num2 + 1);
                    this.Cmd.Parameters.AddWithValue("@AuditID", Strings.Trim(this.auditid.Text));
                    this.Cmd.Parameters.AddWithValue("@RCNo", this.rsOtherPlaces.Rows[num2]["RCNo"].ToString());
                    this.Cmd.Parameters.AddWithValue("@buildingname", this.rsOtherPlaces.Rows[num2]["buildingname"].ToString());
                    this.Cmd.Parameters.AddWithValue("@street", this.rsOtherPlaces.Rows[num2]["street"].ToString());
                    this.Cmd.Parameters.AddWithValue("@city", this.rsOtherPlaces.Rows[num2]["city"].ToString());
                    this.Cmd.Parameters.AddWithValue("@pincode", this.rsOtherPlaces.Rows[num2]["pincode"].ToString());
                    this.Cmd.Parameters.AddWithValue("@district", this.rsOtherPlaces.Rows[num2]["district"].ToString());
                    this.Cmd.ExecuteNonQuery();
                    num2++;
                }
            }
            if (this.rsBank.Rows.Count > 0)
            {
                int num3 = 0;
                while (true)
                {
                    if (num3 >= this.rsBank.Rows.Count)
                    {
                        break;
                    }
                    string commandText = "INSERT INTO AuditBank09(ID,AuditID,BankName,Branch,AccountNo)" + " VALUES (@ID,@AuditID,@BankName,@Branch,@AccountNo)";
                    this.Cmd = new SqlCommand(commandText, this.Con);
                    this.Cmd.Parameters.AddWithValue("@ID", num3 + 1);
                    this.Cmd.Parameters.AddWithValue("@AuditID", Strings.Trim(this.auditid.Text));
                    this.Cmd.Parameters.AddWithValue("@BankName", this.rsBank.Rows[num3]["BankName"].ToString());
                    this.Cmd.Parameters.AddWithValue("@Branch", this.rsBank.Rows[num3]["Branch"].ToString());
                    this.Cmd.Parameters.AddWithValue("@AccountNo", this.rsBank.Rows[num3]["AccountNo"].ToString());
                    this.Cmd.ExecuteNonQuery();
                    num3++;
                }
            }
            // Closes the connection whether this method or an earlier caller opened it.
            this.Con.Close();
        }

        /// <summary>
        /// Saves by mode. The add path takes a new id from SetMax, inserts the Audit13new row and
        /// then the part2 row, reloads recMaster and writes the lists. The edit path updates both
        /// rows, deletes the three saved lists for the id and writes them again. With neither flag
        /// set nothing is written and no message appears.
        /// </summary>
        public void SaveRecord()
        {
            Cursor.Current = Cursors.WaitCursor;
            if (this.mbAddFlag)
            {
                DataTable table2 = new DataTable();
                this.Fun.SaveFlag = 1;
                if (this.recMaster != null)
                {
                    this.sql = "SELECT * From part2 where 1=2";
                    this.Da = new SqlDataAdapter(this.sql, this.Con);
                    this.Ds = new DataSet();
                    this.Da.Fill(this.Ds, "recpart2");
                    table2 = this.Ds.Tables["recpart2"];
                }
                // The new id goes into the auditid box first because Insert_Data and SaveGrid both
                // take the id from that box.
                this.auditid.Text = Conversions.ToString(this.Fun.SetMax("Audit13new", "auditid"));
                // Audit13new is inserted before part2, and both use the same id from the auditid
                // box.
                this.Fun.Insert_Data(this, "Audit13new", "", 0L, "Add", "");
                this.Fun.Insert_Data(this, "part2", "", 0L, "Add", "");
                string strSel = "SELECT * FROM Audit13new INNER JOIN part2 ON Audit13new.auditid = part2.auditid where Audit13new.auditid =" + Strings.Trim(Conversions.ToString(Conversions.ToLong(this.auditid.Text)));
                this.Da = new SqlDataAdapter(strSel, this.Con);
                this.Ds = new DataSet();
                this.Da.Fill(this.Ds, "recMaster");
                this.recMaster = this.Ds.Tables["recMaster"];
                // The lists are written only after the master and part2 rows exist, using the same
                // auditid.
                this.SaveGrid();
                this.mbAddFlag = false;
            }
            else if (this.mbSaveFlag)
            {
                this.Fun.SaveFlag = 1;
                this.Fun.Insert_Data(this, "Audit13new", "auditid", Conversions.ToLong(this.auditid.Text), "Edit", "");
                this.Fun.Insert_Data(this, "part2", "auditid", Conversions.ToLong(this.auditid.Text), "Edit", "");
                // Delete-then-insert replaces the whole list, so rows removed in the grid
                // disappear and the remaining ones are renumbered from 1 by SaveGrid.
                this.Fun.Delete("additionalplaces09", "auditid", Conversions.ToInteger(this.auditid.Text));
                this.Fun.Delete("OtherPlaces09", "auditid", Conversions.ToInteger(this.auditid.Text));
                this.Fun.Delete("AuditBank09", "auditid", Conversions.ToInteger(this.auditid.Text));
                this.SaveGrid();
                this.mbSaveFlag = false;
            }
            this.setCaptionBar();
            // SaveFlag is set to 1 only by the two save paths above, so the frame is locked and
            // the message shown only after an actual save.
            if (this.Fun.SaveFlag == 1)
            {
                this.fraMain.Enabled = false;
                MessageBox.Show("Record saved successfully.");
                this.iSave = string.Empty;
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Rebuilds the Datagrid columns for whichever list flag is set. The flags are checked in
        /// the order other places, additional places, bank, and each layout clears the columns
        /// first, so if several flags are 1 the last one checked wins.
        /// </summary>
        public void SetDatagrid()
        {
            if (this.Flag_OtherPlaces == 1)
            {
                this.Datagrid.Columns.Clear();
                // MaxInputLength 0x4b allows 75 characters in the name column. The other columns
                // below use 0xff, 255 characters.
                DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn
                {
                    Name = "RCNO",
                    HeaderText = "Name of the Division or unit",
                    Width = 300,
                    MaxInputLength = 0x4b
                };
                this.Datagrid.Columns.Add(column);
                DataGridViewTextBoxColumn column2 = new DataGridViewTextBoxColumn
                {
                    Name = "BUILDINGNAME",
                    HeaderText = "Floor And Building Name",
                    Width = 150,
                    MaxInputLength = 0xff
                };
                this.Datagrid.Columns.Add(column2);
                DataGridViewTextBoxColumn column3 = new DataGridViewTextBoxColumn
                {
                    Name = "STREET",
                    HeaderText = "PlotNo,Street And Area",
                    Width = 150,
                    MaxInputLength = 0xff
                };
                this.Datagrid.Columns.Add(column3);
                DataGridViewTextBoxColumn column4 = new DataGridViewTextBoxColumn
                {
                    Name = "CITY",
                    HeaderText = "City",
                    Width = 100,
                    MaxInputLength = 0xff
                };
                this.Datagrid.Columns.Add(column4);
                DataGridViewTextBoxColumn column5 = new DataGridViewTextBoxColumn
                {
                    Name = "PINCODE",
                    HeaderText = "Pin Code",
                    Width = 100,
                    MaxInputLength = 0xff
                };
                this.Datagrid.Columns.Add(column5);
                DataGridViewTextBoxColumn column6 = new DataGridViewTextBoxColumn
                {
                    Name = "DISTRICT",
                    HeaderText = "District",
                    Width = 100,
                    MaxInputLength = 0xff
                };
                this.Datagrid.Columns.Add(column6);
            }
            // Same six-column layout as other places, except that the first column holds the place
            // name instead of RCNO.
            if (this.Flag_AdditionalPlace == 1)
            {
                this.Datagrid.Columns.Clear();
                DataGridViewTextBoxColumn column7 = new DataGridViewTextBoxColumn
                {
                    Name = "ADDITIONALPLACES",
                    HeaderText = " Name of Additional Places of Bussiness",
                    Width = 300,
                    MaxInputLength = 0x4b
                };
                this.Datagrid.Columns.Add(column7);
                DataGridViewTextBoxColumn column8 = new DataGridViewTextBoxColumn
                {
                    Name = "BUILDINGNAME",
                    HeaderText = "Floor And Building Name",
                    Width = 150,
                    MaxInputLength = 0xff
                };
                this.Datagrid.Columns.Add(column8);
                DataGridViewTextBoxColumn column9 = new DataGridViewTextBoxColumn
                {
                    Name = "STREET",
                    HeaderText = "PlotNo,Street And Area",
                    Width = 150,
                    MaxInputLength = 0xff
                };
                this.Datagrid.Columns.Add(column9);
                DataGridViewTextBoxColumn column10 = new DataGridViewTextBoxColumn
                {
                    Name = "CITY",
                    HeaderText = "City",
                    Width = 100,
                    MaxInputLength = 0xff
                };
                this.Datagrid.Columns.Add(column10);
                DataGridViewTextBoxColumn column11 = new DataGridViewTextBoxColumn
                {
                    Name = "PINCODE",
                    HeaderText = "Pin Code",
                    Width = 100,
                    MaxInputLength = 0xff
                };
                this.Datagrid.Columns.Add(column11);
                DataGridViewTextBoxColumn column12 = new DataGridViewTextBoxColumn
                {
                    Name = "DISTRICT",
                    HeaderText = "District",
                    Width = 100,
                    MaxInputLength = 0xff
                };
                this.Datagrid.Columns.Add(column12);
            }
            // Bank layout has three columns, matching the BankName, Branch and AccountNo fields
            // that SaveGrid writes.
            if (this.Flag_Bank == 1)
            {
                this.Datagrid.Columns.Clear();
                DataGridViewTextBoxColumn item = new DataGridViewTextBoxColumn
                {
                    Name = "BANKNAME",
                    HeaderText = "Name of Bank",
                    Width = 300,
                    MaxInputLength = 0x4b
                };
                this.Datagrid.Columns.Add(item);
                DataGridViewTextBoxColumn column14 = new DataGridViewTextBoxColumn
                {
                    Name = "BRANCH",
                    HeaderText = "Branch",
                    Width = 150,
                    MaxInputLength = 0xff
                };
                this.Datagrid.Columns.Add(column14);
                DataGridViewTextBoxColumn column15 = new DataGridViewTextBoxColumn
                {
                    Name = "ACCOUNTNO",
                    HeaderText = "Account No",
                    Width = 150,
                    MaxInputLength = 0xff
                };
                this.Datagrid.Columns.Add(column15);
            }
        }

        /// <summary>
        /// Example: StrName "X", strfromdate "a", strtodate "b" gives "Audit Report of X for a-b".
        /// StrName must not be null, because its Length is read.
        /// </summary>
        public void setCaptionBar()
        {
            // An empty name, as set by the load handler when no record is selected, gives the
            // plain title.
            if (this.StrName.Length != 0)
            {
                this.label1.Text = "Audit Report of " + this.StrName + " for " + this.strfromdate + "-" + this.strtodate;
            }
            else
            {
                this.label1.Text = "Audit Report";
            }
        }

        /// <summary>
        /// Strips from the box every character except digits, '.' and a '-' in the first position.
        /// Example: "-1a2-" becomes "-12": 'a' is removed by the first check and the trailing '-'
        /// by the second, because its position is not 1. Repeated '.' characters are kept.
        /// </summary>
        public void CheckValidation(TextBox Nmtextbox)
        {
            if (!string.IsNullOrEmpty(Nmtextbox.Text))
            {
                int num = 0;
                for (int i = 0; i < Nmtextbox.Text.Length; i++)
                {
                    // num is the 1-based position in the current text. It decides whether a '-'
                    // is the leading sign.
                    num++;
                    int num2 = Nmtextbox.Text[i];
                    // 0x30 to 0x39 are the digits '0' to '9', 0x2e is '.' and 0x2d is '-'.
                    if (((num2 > 0x39) || (num2 < 0x30)) && ((num2 != 0x2e) && (num2 != 0x2d)))
                    {
                        // Each removal shortens Text (and runs this check again through
                        // TextChanged), so the index steps back to read the character that moved
                        // into the removed place.
                        Nmtextbox.Text = Nmtextbox.Text.Remove(i, 1);
                        i--;
                        num--;
                        Nmtextbox.SelectionStart = Nmtextbox.Text.Length;
                    }
                    // num2 still holds the character just read, so a character already removed by
                    // the first check cannot match here. Only a '-' that is not at position 1 is
                    // removed.
                    if ((num2 == 0x2d) && (num != 1))
                    {
                        Nmtextbox.Text = Nmtextbox.Text.Remove(i, 1);
                        i--;
                        num--;
                        Nmtextbox.SelectionStart = Nmtextbox.Text.Length;
                    }
                }
            }
        }
    }
}
