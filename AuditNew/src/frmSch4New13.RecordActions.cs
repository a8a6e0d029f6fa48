/*
 * Drives one audit record screen hosted in an MDI parent window: it loads the record picked in the
 * Part 1 form, splits its detail rows into five per-section tables, and handles cancel, edit,
 * delete and save. On load the form reads the id held in the static frmPart1New13.Audit13newid. It
 * runs Display to query the joined audit13new and scheduleIVnew13 row and fill the controls, then
 * sets the caption and calls moveRecod to copy LoadAuditDetail.rsAuditDetail rows into the rsBtn
 * tables. EditRecord and the add path set mbSaveFlag or mbAddFlag, and SaveRecord branches on
 * those flags. Status is reported through flags on the shared Function helper (SaveFlag, FindFlag,
 * AddFlag, DeleteFlag, BrowseFlag).
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using AuditNew.Interfaces;



namespace AuditNew
{
    public partial class frmSch4New13 : Form, Itest
    {
        private System.ComponentModel.IContainer components = null;
        Function Fun = new Function();
        /// <summary>
        /// Built once from frmSplash.dsn1 and shared by every query here; SaveRecord opens and
        /// closes it around each delete command, while the data adapters are handed it closed.
        /// </summary>
        SqlConnection Con = new SqlConnection(frmSplash.dsn1);
        string mcstrMOD = "Audit Report";
        string iSave = string.Empty;

        /// <summary>
        /// A single Part 1 form instance created with this form; AddRecord and BrowseRecord show it
        /// under the same MDI parent before closing this one.
        /// </summary>
        frmPart1New13 part1new13 = new frmPart1New13();
        DataTable rsAnnualCombined = new DataTable();
        DataTable rsAuditDetail = new DataTable();
        /// <summary>
        /// Holds the result of the joined audit13new/scheduleIVnew13 query; Display and the add
        /// branch of SaveRecord replace it, and Display takes the caption's name and dates from its
        /// first row.
        /// </summary>
        DataTable recMaster = new DataTable();
        DataTable recMaster1 = new DataTable();

        int Flag_Btn49 = 0;
        int Flag_Btn48 = 0;
        int Flag_Btn50 = 0;
        int Flag_Btn51 = 0;
        int Flag_Btn53 = 0;
        int Grid_Flag = 0;

        /// <summary>
        /// Per-section copies of the audit detail rows filled by moveRecod: rsBtn49 gets section
        /// DEF, rsBtn48 OTHER, rsBtn50 SecionIV7, rsBtn51 CQB782a and rsBtn53 CQB782b.
        /// </summary>
        DataTable rsBtn49 = new DataTable();
        DataTable rsBtn48 = new DataTable();
        DataTable rsBtn50 = new DataTable();
        DataTable rsBtn51 = new DataTable();
        DataTable rsBtn53 = new DataTable();
        DataTable Dt = new DataTable();
        bool dragging = false;
       
        public frmSch4New13()
        {
            InitializeComponent();
        }

        private void frmSch4New13_Load(object sender, EventArgs e)
        {

            try
            {
              
                // Pins the form to the top-left corner and stretches it, and the caption label, to
                // the full working-area width of the primary screen.
                this.Top = 0;
                this.Left = 0;
                this.Width = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width;
                label1.Width = this.Width;
                mGUID = "GUID";
                m_IsLoaded = true;

                // The cast throws if the parent is not an MDIMain; the catch below then reports it
                // through RaiseError and the rest of the load is skipped.
                MDIMain Mn = (MDIMain)this.MdiParent;
                Mn.SetMenuItem("part1new13");

             

                // A zero id means no record is selected, so StrName is blanked and setCaptionBar
                // falls back to the plain caption; otherwise Display is given "auditid=<id> ",
                // which it appends after "Audit13new." in its WHERE clause.
                if (frmPart1New13.Audit13newid == 0)
                {
                    StrName = "";
                }
                else
                {
                    auditid.Text = frmPart1New13.Audit13newid.ToString();
                    Display("auditid=" + frmPart1New13.Audit13newid + " ");
                }

                // The caption is set after Display so it can use the name and dates Display read,
                // and moveRecod runs last because it reads the shared detail table for this
                // record.
                setCaptionBar();
                moveRecod();
            }

            catch (Exception ex)
            {
                Fun.RaiseError(ex, "frmSch4New13_Load", "frmSch4New13.cs");
            }
        }

        /// <summary>
        /// Copies the rows of LoadAuditDetail.rsAuditDetail into five tables, one per SECTION
        /// value, field by field as strings. When the shared table has no rows every block is
        /// skipped, so each rsBtn table keeps whatever it held before.
        /// </summary>
        public void moveRecod()
        {
            try
            {
                auditid.Text = frmPart1New13.Audit13newid.ToString();

                if (LoadAuditDetail.rsAuditDetail.Rows.Count>0)
                {
                    // Clone copies only the columns, not the rows, so the target starts empty and
                    // row index i of the target matches index i of the selected rows.
                    rsBtn49 = LoadAuditDetail.rsAuditDetail.Clone();
                    DataRow[] rows;
                    // A LIKE pattern with no wildcard characters matches only rows whose SECTION
                    // equals the text, so each block picks exactly one section.
                    rows = LoadAuditDetail.rsAuditDetail.Select("SECTION like 'DEF'");
                    for (int i = 0; i < rows.Length; i++)
                    {
                        // Adds a blank row at position i, then fills its columns one at a time
                        // from the matching source row.
                        rsBtn49.Rows.Add();
                        rsBtn49.Rows[i]["description"] = rows[i]["description"].ToString();
                        rsBtn49.Rows[i]["Rate"] = rows[i]["Rate"].ToString();
                        rsBtn49.Rows[i]["Taxable"] = rows[i]["Taxable"].ToString();
                        rsBtn49.Rows[i]["Tax"] = rows[i]["Tax"].ToString();
                        // A blank SetOff is replaced by "0" in the source row itself, so the
                        // shared detail table is changed as well as the copy; qty, SetOff1 and
                        // Gross get the same treatment below, but Rate, Taxable, Tax, Taxable1,
                        // Tax1 and Diff are copied as they are.
                        if (Convert.ToString(rows[i]["SetOff"]) == "") rows[i]["SetOff"] = "0";
                        rsBtn49.Rows[i]["SetOff"] = rows[i]["SetOff"].ToString();
                        rsBtn49.Rows[i]["Taxable1"] = rows[i]["Taxable1"].ToString();


                        if (Convert.ToString(rows[i]["qty"]) == "") rows[i]["qty"] = "0";
                        rsBtn49.Rows[i]["qty"] = rows[i]["qty"].ToString();


                        rsBtn49.Rows[i]["Tax1"] = rows[i]["Tax1"].ToString();
                        if (Convert.ToString(rows[i]["SetOff1"]) == "") rows[i]["SetOff1"] = "0";
                        rsBtn49.Rows[i]["SetOff1"] = rows[i]["SetOff1"].ToString();
                        rsBtn49.Rows[i]["Diff"] = rows[i]["Diff"].ToString();
                        if (Convert.ToString(rows[i]["Gross"]) == "") rows[i]["Gross"] = "0";
                        rsBtn49.Rows[i]["Gross"] = rows[i]["Gross"].ToString();
                    }
                }

               
                // Same copy as above for section OTHER into rsBtn48.
                if (LoadAuditDetail.rsAuditDetail.Rows.Count>0)
                {
                    rsBtn48 = LoadAuditDetail.rsAuditDetail.Clone();
                    DataRow[] rows;
                    rows = LoadAuditDetail.rsAuditDetail.Select("SECTION like 'OTHER'");
                    for (int i = 0; i < rows.Length; i++)
                    {
                        rsBtn48.Rows.Add();
                        rsBtn48.Rows[i]["description"] = rows[i]["description"].ToString();
                        rsBtn48.Rows[i]["Rate"] = rows[i]["Rate"].ToString();
                        rsBtn48.Rows[i]["Taxable"] = rows[i]["Taxable"].ToString();
                        rsBtn48.Rows[i]["Tax"] = rows[i]["Tax"].ToString();
                        if (Convert.ToString(rows[i]["SetOff"]) == "") rows[i]["SetOff"] = "0";
                        rsBtn48.Rows[i]["SetOff"] = rows[i]["SetOff"].ToString();
                        rsBtn48.Rows[i]["Taxable1"] = rows[i]["Taxable1"].ToString();


                        if (Convert.ToString(rows[i]["qty"]) == "") rows[i]["qty"] = "0";
                        rsBtn48.Rows[i]["qty"] = rows[i]["qty"].ToString();
                        


                        rsBtn48.Rows[i]["Tax1"] = rows[i]["Tax1"].ToString();
                        if (Convert.ToString(rows[i]["SetOff1"]) == "") rows[i]["SetOff1"] = "0";
                        rsBtn48.Rows[i]["SetOff1"] = rows[i]["SetOff1"].ToString();
                        rsBtn48.Rows[i]["Diff"] = rows[i]["Diff"].ToString();
                        if (Convert.ToString(rows[i]["Gross"]) == "") rows[i]["Gross"] = "0";
                        rsBtn48.Rows[i]["Gross"] = rows[i]["Gross"].ToString();
                    }
                }

                // Same copy for section SecionIV7 into rsBtn50.
                if (LoadAuditDetail.rsAuditDetail.Rows.Count>0)
                {
                    rsBtn50 = LoadAuditDetail.rsAuditDetail.Clone();
                    DataRow[] rows;
                    rows = LoadAuditDetail.rsAuditDetail.Select("SECTION like 'SecionIV7'");
                    for (int i = 0; i < rows.Length; i++)
                    {
                        rsBtn50.Rows.Add();
                        rsBtn50.Rows[i]["description"] = rows[i]["description"].ToString();
                        rsBtn50.Rows[i]["Rate"] = rows[i]["Rate"].ToString();
                        rsBtn50.Rows[i]["Taxable"] = rows[i]["Taxable"].ToString();
                        rsBtn50.Rows[i]["Tax"] = rows[i]["Tax"].ToString();
                        if (Convert.ToString(rows[i]["SetOff"]) == "") rows[i]["SetOff"] = "0";
                        rsBtn50.Rows[i]["SetOff"] = rows[i]["SetOff"].ToString();
                        rsBtn50.Rows[i]["Taxable1"] = rows[i]["Taxable1"].ToString();


                        if (Convert.ToString(rows[i]["qty"]) == "") rows[i]["qty"] = "0";
                        rsBtn50.Rows[i]["qty"] = rows[i]["qty"].ToString();
                        

                        rsBtn50.Rows[i]["Tax1"] = rows[i]["Tax1"].ToString();
                        if (Convert.ToString(rows[i]["SetOff1"]) == "") rows[i]["SetOff1"] = "0";
                        rsBtn50.Rows[i]["SetOff1"] = rows[i]["SetOff1"].ToString();
                        rsBtn50.Rows[i]["Diff"] = rows[i]["Diff"].ToString();
                        if (Convert.ToString(rows[i]["Gross"]) == "") rows[i]["Gross"] = "0";
                        rsBtn50.Rows[i]["Gross"] = rows[i]["Gross"].ToString();
                    }
                }
            
                // Same copy for section CQB782a into rsBtn51.
                if (LoadAuditDetail.rsAuditDetail.Rows.Count>0)
                {
                    rsBtn51 = LoadAuditDetail.rsAuditDetail.Clone();
                    DataRow[] rows;
                    rows = LoadAuditDetail.rsAuditDetail.Select("SECTION like 'CQB782a'");
                    for (int i = 0; i < rows.Length; i++)
                    {
                        rsBtn51.Rows.Add();
                        rsBtn51.Rows[i]["description"] = rows[i]["description"].ToString();
                        rsBtn51.Rows[i]["Rate"] = rows[i]["Rate"].ToString();
                        rsBtn51.Rows[i]["Taxable"] = rows[i]["Taxable"].ToString();
                        rsBtn51.Rows[i]["Tax"] = rows[i]["Tax"].ToString();
                        if (Convert.ToString(rows[i]["SetOff"]) == "") rows[i]["SetOff"] = "0";
                        rsBtn51.Rows[i]["SetOff"] = rows[i]["SetOff"].ToString();
                        rsBtn51.Rows[i]["Taxable1"] = rows[i]["Taxable1"].ToString();


                        if (Convert.ToString(rows[i]["qty"]) == "") rows[i]["qty"] = "0";
                        rsBtn51.Rows[i]["qty"] = rows[i]["qty"].ToString();


                        rsBtn51.Rows[i]["Tax1"] = rows[i]["Tax1"].ToString();
                        if (Convert.ToString(rows[i]["SetOff1"]) == "") rows[i]["SetOff1"] = "0";
                        rsBtn51.Rows[i]["SetOff1"] = rows[i]["SetOff1"].ToString();
                        rsBtn51.Rows[i]["Diff"] = rows[i]["Diff"].ToString();
                        if (Convert.ToString(rows[i]["Gross"]) == "") rows[i]["Gross"] = "0";
                        rsBtn51.Rows[i]["Gross"] = rows[i]["Gross"].ToString();
                    }
                }

               
                // Same copy for section CQB782b into rsBtn53.
                if (LoadAuditDetail.rsAuditDetail.Rows.Count>0)
                {
                    rsBtn53 = LoadAuditDetail.rsAuditDetail.Clone();
                    DataRow[] rows;
                    rows = LoadAuditDetail.rsAuditDetail.Select("SECTION like 'CQB782b'");
                    for (int i = 0; i < rows.Length; i++)
                    {
                        rsBtn53.Rows.Add();
                        rsBtn53.Rows[i]["description"] = rows[i]["description"].ToString();
                        rsBtn53.Rows[i]["Rate"] = rows[i]["Rate"].ToString();
                        rsBtn53.Rows[i]["Taxable"] = rows[i]["Taxable"].ToString();
                        rsBtn53.Rows[i]["Tax"] = rows[i]["Tax"].ToString();
                        if (Convert.ToString(rows[i]["SetOff"]) == "") rows[i]["SetOff"] = "0";
                        rsBtn53.Rows[i]["SetOff"] = rows[i]["SetOff"].ToString();
                        rsBtn53.Rows[i]["Taxable1"] = rows[i]["Taxable1"].ToString();


                        if (Convert.ToString(rows[i]["qty"]) == "") rows[i]["qty"] = "0";
                        rsBtn53.Rows[i]["qty"] = rows[i]["qty"].ToString();
                       

                        rsBtn53.Rows[i]["Tax1"] = rows[i]["Tax1"].ToString();
                        if (Convert.ToString(rows[i]["SetOff1"]) == "") rows[i]["SetOff1"] = "0";
                        rsBtn53.Rows[i]["SetOff1"] = rows[i]["SetOff1"].ToString();
                        rsBtn53.Rows[i]["Diff"] = rows[i]["Diff"].ToString();
                        if (Convert.ToString(rows[i]["Gross"]) == "") rows[i]["Gross"] = "0";
                        rsBtn53.Rows[i]["Gross"] = rows[i]["Gross"].ToString();
                    }
                }
              
            }

            catch (Exception ex)
            {
                Fun.RaiseError(ex, "moveRecord", "frmSch4New13.cs");
            }
        }

     
        /// <summary>
        /// Writes the title label from StrName, strfromdate and strtodate, which Display fills from
        /// the first row of recMaster.
        /// </summary>
        public void setCaptionBar()
        {
         
            // With a name present both date strings must parse as dates, because
            // Convert.ToDateTime throws otherwise and this method has no catch of its own; each
            // date is shown as day/month/four-digit year.
            if (StrName.Length != 0)
                this.label1.Text = "Audit Report of " + StrName + " for " + Convert.ToString(Convert.ToDateTime(strfromdate).ToString("dd/MM/yyyy")) + "-" + Convert.ToString(Convert.ToDateTime(strtodate).ToString("dd/MM/yyyy"));
            else
                this.label1.Text = "Audit Report";
        }

        /// <summary>
        /// Runs the joined master/schedule query with the given criteria, reports how many rows
        /// matched on the MDI status text, and fills the form's controls through Fun.Display_Data.
        /// </summary>
        public void Display(string strCriteria)
        {
            try
            {


                MDIMain Mn = (MDIMain)this.MdiParent;
                string str;
                // strCriteria is appended after "Audit13new.", so it must begin with a column of
                // that table; "auditid=5 " gives "... where Audit13new.auditid=5 ".
                str = "SELECT * FROM Audit13new INNER JOIN scheduleIVnew13 ON Audit13new.auditid = scheduleIVnew13.auditid where Audit13new." + strCriteria;
             
                Da = new SqlDataAdapter(str, Con);
                Ds = new DataSet();
                Da.Fill(Ds, "recMaster");
                recMaster = Ds.Tables["recMaster"];

                // Only the first row is used for the caption fields; with no rows the earlier
                // values of StrName and the dates stay in place.
                if (recMaster.Rows.Count > 0)
                {
                    strfromdate = recMaster.Rows[0]["fromdate"].ToString();
                    strtodate = recMaster.Rows[0]["todate"].ToString();
                    StrName = recMaster.Rows[0]["name"].ToString();
                }

                // No match shows a message box and leaves the controls as they were, but the
                // caption is still refreshed below.
                if (recMaster.Rows.Count == 0)
                {
                    Mn.TBText = "No matching records found";
                    MessageBox.Show("No match found for the specified find string.", "Find...");

                }
                else
                {
                    // After filling, the values of sch4_COENo, sch4_COENo2 and sch4_COENo3 are
                    // mirrored into sch4_COENo1, sch4_COENo4 and sch4_COENo5, which are locked so
                    // they stay read-only copies.
                    if (recMaster.Rows.Count == 1)
                    {
                        Mn.TBText = "1 matching record found";
                        Fun.Display_Data(this,"Audit13new", "", 0, "Display", str);
                        sch4_COENo1.Text = sch4_COENo.Text;
                        sch4_COENo1.Enabled = false;
                        sch4_COENo4.Text = sch4_COENo2.Text;
                        sch4_COENo4.Enabled = false;
                        sch4_COENo5.Text = sch4_COENo3.Text;
                        sch4_COENo5.Enabled = false;
                       
                        // setTextboxvalue runs only when exactly one row matched; the branch for
                        // several rows fills and mirrors the same controls but skips it.
                        setTextboxvalue();
                    }
                    else if (recMaster.Rows.Count > 1)
                    {

                        // The status text gives the row count, for example "3 matching record
                        // found".
                        Mn.TBText = recMaster.Rows.Count + " matching record found";
                        Fun.Display_Data(this,"Audit13new", "", 0, "Display", str);
                        sch4_COENo1.Text = sch4_COENo.Text;
                        sch4_COENo1.Enabled = false;
                        sch4_COENo4.Text = sch4_COENo2.Text;
                        sch4_COENo4.Enabled = false;
                        sch4_COENo5.Text = sch4_COENo3.Text;
                        sch4_COENo5.Enabled = false;
                    }
                }
                setCaptionBar();


            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "Display", "frmSch4New13.cs");
            }
        }

      
        /// <summary>
        /// Hands adding over to the Part 1 form: it is shown under the same MDI parent and put into
        /// add mode before this form closes, and BrowseFlag is reset after the close.
        /// </summary>
        public void AddRecord()
        {
            MDIMain Mn = (MDIMain)this.MdiParent;
            part1new13.MdiParent = this.MdiParent;
            part1new13.Show();

            part1new13.AddRecord();
            this.Close();
            Fun.BrowseFlag = 0;
        }

        /// <summary>
        /// Asks for confirmation, then undoes the pending add or edit: an add is cleared from the
        /// form, an edit is reloaded from the database. FindFlag is set to 2 when the user answers
        /// No.
        /// </summary>
        public void CancelRecord()
        {
            try
            {
                MDIMain Main = new MDIMain();
                if (MessageBox.Show("Canceling this record will delete manual data entered (if any),yet if you wish to cancel click Yes,else No?", "RenbeVan's MVAT Computation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {

                    // SaveFlag is cleared; if no add was pending FindFlag becomes 1, otherwise the
                    // pending AddFlag is just cleared.
                    Fun.SaveFlag = 0;
                    if (Fun.AddFlag != 1)
                        Fun.FindFlag = 1;
                    else
                        Fun.AddFlag = 0;


                    
                    // A pending add has nothing stored to return to, so the controls are wiped and
                    // FindFlag is reset to 0.
                    if (mbAddFlag == true)
                    {
                        Fun.Clear(this);
                        Fun.FindFlag = 0;

                    }
                    else if (mbSaveFlag == true)
                    {

                        // A pending edit is undone by reading the stored row for the id in the
                        // auditid box again and filling the controls with it, mirroring the three
                        // certificate fields the same way Display does.
                        string str;
                        str = "SELECT * FROM Audit13new INNER JOIN scheduleIVnew13 ON Audit13new.auditid = scheduleIVnew13.auditid where Audit13new.auditid =" + Convert.ToInt64(auditid.Text);
                        Fun.Display_Data(this,"Audit13new", "", 0, "Display", str);
                        sch4_COENo1.Text = sch4_COENo.Text;
                        sch4_COENo1.Enabled = false;
                        sch4_COENo4.Text = sch4_COENo2.Text;
                        sch4_COENo4.Enabled = false;
                        sch4_COENo5.Text = sch4_COENo3.Text;
                        sch4_COENo5.Enabled = false;
                    }

                    // Both mode flags are cleared and the main frame is locked whichever branch
                    // ran, then the parent's toolbar buttons are reset.
                    setCaptionBar();
                    mbAddFlag = false;
                    mbSaveFlag = false;
                    fraMain.Enabled = false;
                    MDIMain Mn = (MDIMain)this.MdiParent;
                    Mn.buttonOnSaveCancel(true, true, false, true);
                }
                else
                {
                    // Declining the prompt keeps the current edits and sets FindFlag to 2.
                    Fun.FindFlag = 2;
                }

            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "CancelRecord", "frmSch4New13.cs");
            }
        }

        /// <summary>
        /// After confirmation deletes every row with the current audit id from each related table
        /// and then from audit13new, clears the form and resets the selected id. DeleteFlag ends at
        /// 0 on success and at 1 when the user declines or an error is caught.
        /// </summary>
        public void DeleteRecord()
        {
            try
            {
                string myQuery = "Are you sure you want to delete this record?";

                if (MessageBox.Show(myQuery, "RenbeVan's MVAT Computation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    
                    // Each call converts auditid.Text again; an empty or non-numeric box throws
                    // here before any row is deleted, and the catch sets DeleteFlag to 1.
                    Fun.Delete("part1new13", "auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("part2new13", "auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("scheduleInew13", "auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("scheduleIInew13", "auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("scheduleIIInew13", "auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("scheduleIVnew13", "auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("scheduleVInew13", "auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("AuditDetails13new", "auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("AdditionalPlaces13new", "auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("AuditBank13new", "auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("OtherPlaces13new", "auditid", Convert.ToInt64(auditid.Text));

                    // From here the annexure tables are keyed by a column spelled "Auditid" rather
                    // than "auditid".
                    Fun.Delete("AnnexurePaymentnew13", "Auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("AnnexureRAOnew13", "Auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("AnnexureTDSnew13", "Auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("AnnexureDnew13", "Auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("AnnESection1new13", "Auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("AnnESection2new13", "Auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("AnnESection3new13", "Auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("AnnESection4new13", "Auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("AnnESection5new13", "Auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("AnnESection6new13", "Auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("AnnESection7new13", "Auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("AnnexureFnew13", "Auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("AnnexureGnew13", "Auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("AnnexureHnew13", "Auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("AnnexureInew13", "Auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("annJDetailsnew13", "Auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("annjsection1new13", "Auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("annjsection2new13", "Auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("annjsection5new13", "Auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("annjsection6new13", "Auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("AnnexureKnew13", "Auditid", Convert.ToInt64(auditid.Text));
                    Fun.Delete("AnnexureSubmnew13", "Auditid", Convert.ToInt64(auditid.Text));

                    // The master audit13new row is removed last, after every table that carries
                    // the same id.
                    Fun.Delete("audit13new", "auditid", Convert.ToInt64(auditid.Text));


                    Fun.Clear(this);
                    Fun.DeleteFlag = 0;

                    MDIMain Mn = (MDIMain)this.MdiParent;
                    Mn.TBText = "Record deleted successfully.";
                    // Clearing flgpart1new13 and the static Audit13newid means the next load of
                    // this form finds id 0 and opens with an empty caption instead of the deleted
                    // record.
                    MDIMain.flgpart1new13="";
                    frmPart1New13.Audit13newid = 0;
                }
                else
                {
                    // A declined prompt leaves all rows in place and reports DeleteFlag 1.
                    Fun.DeleteFlag = 1;
                }

            }
            catch (Exception ex)
            {
                // On an error the flag is set before RaiseError so the failure is recorded even if
                // reporting the error does not return.
                Fun.DeleteFlag = 1;
                Fun.RaiseError(ex, "DeleteRecord", "frmSch4New13.cs");
            }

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

        /// <summary>
        /// Resets the browse and find flags before closing so the parent does not stay in either
        /// mode.
        /// </summary>
        public void CloseForm()
        {
            Fun.BrowseFlag = 0;
            Fun.FindFlag = 0;
            this.Close();
        }

        /// <summary>
        /// Enters edit mode: mbSaveFlag makes SaveRecord take its update branch, and the main frame
        /// is unlocked for input.
        /// </summary>
        public void EditRecord()
        {
            mbAddFlag = false;
            mbSaveFlag = true;
            fraMain.Enabled = true;

            MDIMain Mn = new MDIMain();
            Mn.ButtonOnAddEdit();
        }

        public void DisplayRecord()
        {
        }

        /// <summary>
        /// Like AddRecord but puts the Part 1 form into browse mode; m_Cancel is cleared after this
        /// form closes.
        /// </summary>
        public void BrowseRecord()
        {
            MDIMain Mn = (MDIMain)this.MdiParent;
            part1new13.MdiParent = this.MdiParent;
            part1new13.Show();
            part1new13.BrowseRecord();
            this.Close();
            m_Cancel =false;


        }

        /// <summary>
        /// Filters a text box in place, keeping characters with codes 48 to 58 and a minus sign
        /// (45) only when it is the first kept character. flen counts kept characters, so a minus
        /// is tested against its position in the result; for example "-1-2a" becomes "-12".
        /// </summary>
        public void CheckValidation(System.Windows.Forms.TextBox Nmtextbox)
        {
            if (!string.IsNullOrEmpty(Nmtextbox.Text))
            {
                int flen = 0;
                for (int i = 0; i < Nmtextbox.Text.Length; i++)
                {
                    flen = flen + 1;
                    int key  = Nmtextbox.Text[i];
                    // A character outside 48 to 58 that is not 45 is removed; i and flen are
                    // stepped back so the character that moved into position i is checked next.
                    if ((key > 58 || key < 48) && key != 45)
                    {
                     
                        Nmtextbox.Text = Nmtextbox.Text.Remove(i, 1);
                        Nmtextbox.SelectionStart = Nmtextbox.Text.Length;
                        i--;
                        flen--;
                    }
                    // A minus is kept only while flen is 1, that is when it is the first character
                    // kept so far.
                    if (key == 45 && flen != 1)
                    {
                       
                        Nmtextbox.Text = Nmtextbox.Text.Remove(i, 1);
                        Nmtextbox.SelectionStart = Nmtextbox.Text.Length;
                        i--;
                        flen--;
                    }
                }

            }   
        }

        /// <summary>
        /// Writes the form to the database in add or edit mode, then links the record to Part 1 and
        /// updates related Part 1 data. The success message and frame lock appear only when
        /// SaveFlag is 1.
        /// </summary>
        public void SaveRecord()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                string str;
                // Add mode inserts new rows; edit mode, set by EditRecord, updates the existing
                // ones.
                if (mbAddFlag)
                {
                    Fun.SaveFlag = 1;
                    DataTable dt = new DataTable();
                    DataTable dt1 = new DataTable();

                    if (recMaster != null)
                    {
                        // The condition 1=2 matches no rows, so each of these fills returns only
                        // the table's columns.
                        str = "SELECT * From scheduleIVnew13 where 1=2";
                        Da = new SqlDataAdapter(str, Con);
                        Ds = new DataSet();
                        Da.Fill(Ds, "recscheduleIV");
                        dt1 = Ds.Tables["recscheduleIV"];
                    }


                    str = "select * from audit13new where 1=2";
                    Da = new SqlDataAdapter(str, Con);
                    Ds = new DataSet();
                    Da.Fill(Ds, "rsAudit13new");
                    dt = Ds.Tables["rsAudit13new"];
                    // The audit13new row is inserted first; Function.Scope_id is then read as its
                    // new id and put in the auditid box before the schedule row is inserted.
                    Fun.Insert_Data(this, "audit13new", "", 0, "Add", str);
                    auditid.Text = Function.Scope_id.ToString();
                    Fun.Insert_Data(this, "scheduleIVnew13", "", 0, "Add", "");
                    // The id is then taken again from the first row of Fun.ds_save, overwriting
                    // the box with the value held after the scheduleIVnew13 insert.
                    auditid.Text = Convert.ToString(Fun.ds_save.Tables[0].Rows[0]["auditid"]);
                    // recMaster is reloaded from the joined query for the new id; this query
                    // converts the id with ToInt32, while the rest of the file uses ToInt64.
                    str = "SELECT * FROM Audit13new INNER JOIN scheduleIVnew13 ON Audit13new.auditid = scheduleIVnew13.auditid where Audit13new.auditid =" + Convert.ToInt32(auditid.Text);
                    Da = new SqlDataAdapter(str, Con);
                    Ds = new DataSet();
                    Da.Fill(Ds, "recMaster");
                    recMaster = Ds.Tables["recMaster"];

                    // SaveGrid runs after the new id is in place, and mbAddFlag is cleared so a
                    // second save goes to neither branch.
                    SaveGrid();
                    mbAddFlag = false;

                }
                else if (mbSaveFlag)
                {
                    // In edit mode both tables are updated by the id in the box, and then the
                    // audit detail rows are removed for the five sections that moveRecod splits
                    // into the rsBtn tables.
                    Fun.SaveFlag = 1;

                    Fun.Insert_Data(this, "Audit13new", "auditid",Convert.ToInt64(auditid.Text), "Edit", "");
                    Fun.Insert_Data(this, "scheduleIVnew13", "auditid", Convert.ToInt64(auditid.Text), "Edit", "");

                    // Each section is deleted by its own command, with the connection opened just
                    // before and closed just after, so the deletes run one after another before
                    // SaveGrid.
                    str = "Delete from  AuditDetails13new  Where auditid =  " + Convert.ToInt64(auditid.Text) + " and Section='DEF'";
                    Con.Open();
                    SqlCommand cmd;
                    cmd = new SqlCommand(str, Con);
                    cmd.ExecuteNonQuery();
                    Con.Close();

                    str = "";
                    str = "Delete from  AuditDetails13new  Where auditid =  " + Convert.ToInt64(auditid.Text) + " and Section='OTHER'";
                    Con.Open();
                    SqlCommand cmd2;
                    cmd2 = new SqlCommand(str, Con);
                    cmd2.ExecuteNonQuery();
                    Con.Close();

                    str = "";
                    str = "Delete from  AuditDetails13new  Where auditid =  " + Convert.ToInt64(auditid.Text) + " and Section='SecionIV7'";
                    Con.Open();
                    SqlCommand cmd3;
                    cmd3 = new SqlCommand(str, Con);
                    cmd3.ExecuteNonQuery();
                    Con.Close();

                    str = "";
                    str = "Delete from  AuditDetails13new  Where auditid =  " + Convert.ToInt64(auditid.Text) + " and Section='CQB782a'";
                    Con.Open();
                    SqlCommand cmd4;
                    cmd4 = new SqlCommand(str, Con);
                    cmd4.ExecuteNonQuery();
                    Con.Close();

                    str = "";
                    str = "Delete from  AuditDetails13new  Where auditid =  " + Convert.ToInt64(auditid.Text) + " and Section='CQB782b'";
                    Con.Open();
                    SqlCommand cmd5;
                    cmd5 = new SqlCommand(str, Con);
                    cmd5.ExecuteNonQuery();
                    Con.Close();


                    // SaveGrid runs after the deletes, and mbSaveFlag is cleared so the form
                    // leaves edit mode.
                    SaveGrid();
                    mbSaveFlag = false;

                }

                // Linking to Part 1 and the Part 1 table update run after either branch, and also
                // when neither flag was set, using whatever id the auditid box holds.
                Audit13 Aud = new Audit13();
                Aud.Part1Linking(Convert.ToInt64(auditid.Text));

                updateTabel4Part1new(Convert.ToInt64(auditid.Text));

                setCaptionBar();
                // SaveFlag is set to 1 only in the two branches above, unless it was already 1;
                // otherwise no message is shown and the frame stays as it was.
                if (Fun.SaveFlag == 1)
                {
                    fraMain.Enabled = false;
                    iSave = string.Empty;
                    MessageBox.Show("Record saved successfully.", "RenbeVan's MVAT Audit", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                Cursor.Current = Cursors.Default;

            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "SaveRecord", "frmSch4New13.cs");
            }
        }

    }
        
}
