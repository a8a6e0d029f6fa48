/*
 * Implements an MDI child form that shows and edits the schedule IV part of an audit record, keyed
 * by the audit id in the auditid text box. Display fills the form from Audit13new joined with
 * scheduleIVnew. moveRecod copies the detail rows of five SECTION values from
 * LoadAuditDetail.rsAuditDetail into the rsBtn tables. mbAddFlag and mbSaveFlag are set by the
 * add, edit and cancel paths, and they decide whether SaveRecord inserts or updates. The Fun
 * helper's flags (SaveFlag, FindFlag, DeleteFlag, BrowseFlag) carry the result of each action back
 * to shared code. On load, Display must run before the caption is built and before moveRecod, so
 * that name, dates and controls are already set.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Microsoft.Win32;
using AuditNew.Interfaces;

using System.Data.SqlClient;
using System.Data.OleDb;
namespace AuditNew
{
    public partial class frmSch4New : System.Windows.Forms.Form, Itest
    {
        /// <summary>
        /// Shared helper used here for error reporting, filling and saving controls, deleting rows
        /// and the add/find/save/delete/browse flags.
        /// </summary>
        private Function Fun = new Function();

        /// <summary>
        /// Every adapter and command in this form uses this one connection. SaveRecord opens and
        /// closes it explicitly around each delete, and DataAdapter.Fill opens and closes it by
        /// itself when it is closed.
        /// </summary>
        SqlConnection Con = new SqlConnection(frmSplash.dsn1);
        private string mcstrMOD = "Audit Report";

        /// <summary>
        /// Part 1 form created along with this form. AddRecord and BrowseRecord show it in the same
        /// MDI parent and pass their action to it before closing this form.
        /// </summary>
        private frmPart1New part1new13 = new frmPart1New();
        private DataTable rsAnnualCombined = new DataTable();
        private DataTable rsAuditDetail = new System.Data.DataTable();
        /// <summary>
        /// Rows of the Audit13new/scheduleIVnew join for the current criteria; Display reloads it,
        /// and SaveRecord reloads it after an insert. Its first row supplies the caption's name and
        /// dates.
        /// </summary>
        private DataTable recMaster = new System.Data.DataTable();
        private DataTable recMaster1 = new System.Data.DataTable();
        /// <summary>
        /// Cleared to empty after a successful save.
        /// </summary>
        string iSave = string.Empty;
        int Flag_Btn49 = 0;
        int Flag_Btn48 = 0;
        int Flag_Btn50 = 0;
        int Flag_Btn51 = 0;
        int Flag_Btn53 = 0;
        int Grid_Flag = 0;

        /// <summary>
        /// One table per detail section, filled by moveRecod: rsBtn49 holds DEF, rsBtn48 OTHER,
        /// rsBtn50 SecionIV7, rsBtn51 CQB782a and rsBtn53 CQB782b. They are replaced only when the
        /// source detail table has rows; otherwise they stay these column-less empty tables.
        /// </summary>
        DataTable rsBtn49 = new DataTable();
        DataTable rsBtn48 = new DataTable();
        DataTable rsBtn50 = new DataTable();
        DataTable rsBtn51 = new DataTable();
        DataTable rsBtn53 = new DataTable();
        DataTable Dt = new DataTable();
        bool dragging = false;
        private System.ComponentModel.IContainer components = null;

        public frmSch4New()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs when the form loads. It sizes the form to the full working-area width at the
        /// top-left corner, loads the audit chosen on the part 1 form, then builds the caption and
        /// splits the detail rows.
        /// </summary>
        private void frmSch4New_Load(object sender, EventArgs e)

        {
            try
            {
                this.Top = 0;
                this.Left = 0;
                this.Width = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width;
                this.label1.Width = this.Width;
                mGUID = "GUID";
                m_IsLoaded = true;
                // If the form has no MDIMain parent, this cast or the SetMenuItem call throws, and
                // the catch skips the rest of the load.
                MDIMain mn = (MDIMain)MdiParent;
                mn.SetMenuItem("Part1");
                // An id of 0 means no audit is selected, so the name is cleared and setCaptionBar
                // falls back to the plain title. Otherwise the criteria string becomes, for id 12,
                // "auditid=12 ", which Display appends after "Audit13new.".
                if (frmPart1New.Audit13newid == 0)
                {
                    StrName = "";
                    
                }
                else
                {
                    auditid.Text = Convert.ToString(frmPart1New.Audit13newid);
                    Display("auditid=" + frmPart1New.Audit13newid + " ");
                }
                setCaptionBar();

                // Runs in both cases and works on LoadAuditDetail.rsAuditDetail as it stands at
                // this point, not on rows fetched by Display.
                moveRecod();
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "frmSch4New_Load", "frmSch4New.cs");
            }
        }

        /// <summary>
        /// Splits the shared detail table into the five rsBtn tables, one SECTION at a time, using
        /// the same steps for each. Clone gives an empty table with the source's columns.
        /// Rows.Add() then appends a blank row, so index i is always the row just added. The listed
        /// columns are copied as strings, and any other column stays null. The LIKE pattern has no
        /// wildcard, so it matches only the whole SECTION value.
        /// </summary>
        public void moveRecod()
        {
            try
            {
                if (LoadAuditDetail.rsAuditDetail.Rows.Count > 0)
                {
                    rsBtn49 = LoadAuditDetail.rsAuditDetail.Clone();
                    DataRow[] foundRows;
                    foundRows = LoadAuditDetail.rsAuditDetail.Select("SECTION like 'DEF'");

                    for (int i = 0; i < foundRows.Length; i++)
                    {
                        rsBtn49.Rows.Add();
                        rsBtn49.Rows[i]["description"] = foundRows[i]["description"].ToString();

                        rsBtn49.Rows[i]["Rate"] = foundRows[i]["Rate"].ToString();
                        rsBtn49.Rows[i]["Taxable"] = foundRows[i]["Taxable"].ToString();
                        rsBtn49.Rows[i]["Tax"] = foundRows[i]["Tax"].ToString();
                        // Convert.ToString turns DBNull into "", so a null or empty SetOff becomes
                        // "0". That "0" is also written back into the source row, which changes
                        // LoadAuditDetail.rsAuditDetail itself, not just the copy. The same
                        // applies to qty, SetOff1 and Gross below.
                        if (Convert.ToString(foundRows[i]["SetOff"]) == "") foundRows[i]["SetOff"] = "0"; rsBtn49.Rows[i]["SetOff"] = foundRows[i]["SetOff"].ToString();
                        rsBtn49.Rows[i]["Taxable1"] = foundRows[i]["Taxable1"].ToString();
                        if (Convert.ToString(foundRows[i]["qty"]) == "") foundRows[i]["qty"] = "0"; rsBtn49.Rows[i]["qty"] = foundRows[i]["qty"].ToString();
                        rsBtn49.Rows[i]["Tax1"] = foundRows[i]["Tax1"].ToString();
                        if (Convert.ToString(foundRows[i]["SetOff1"]) == "") foundRows[i]["SetOff1"] = "0"; rsBtn49.Rows[i]["SetOff1"] = foundRows[i]["SetOff1"].ToString();
                        rsBtn49.Rows[i]["Diff"] = foundRows[i]["Diff"].ToString();
                        if (Convert.ToString(foundRows[i]["Gross"]) == "") foundRows[i]["Gross"] = "0"; rsBtn49.Rows[i]["Gross"] = foundRows[i]["Gross"].ToString();
                    }

                }

                // Same copy as the DEF block, for SECTION 'OTHER' into rsBtn48.
                if (LoadAuditDetail.rsAuditDetail.Rows.Count > 0)
                {
                    rsBtn48 = LoadAuditDetail.rsAuditDetail.Clone();
                    DataRow[] foundRows;
                    foundRows = LoadAuditDetail.rsAuditDetail.Select("SECTION like 'OTHER'");

                    for (int i = 0; i < foundRows.Length; i++)
                    {
                        rsBtn48.Rows.Add();
                        rsBtn48.Rows[i]["description"] = foundRows[i]["description"].ToString();

                        rsBtn48.Rows[i]["Rate"] = foundRows[i]["Rate"].ToString();
                        rsBtn48.Rows[i]["Taxable"] = foundRows[i]["Taxable"].ToString();
                        rsBtn48.Rows[i]["Tax"] = foundRows[i]["Tax"].ToString();
                        if (Convert.ToString(foundRows[i]["SetOff"]) == "") foundRows[i]["SetOff"] = "0"; rsBtn48.Rows[i]["SetOff"] = foundRows[i]["SetOff"].ToString();
                        rsBtn48.Rows[i]["Taxable1"] = foundRows[i]["Taxable1"].ToString();
                        if (Convert.ToString(foundRows[i]["qty"]) == "") foundRows[i]["qty"] = "0"; rsBtn48.Rows[i]["qty"] = foundRows[i]["qty"].ToString();
                        rsBtn48.Rows[i]["Tax1"] = foundRows[i]["Tax1"].ToString();
                        if (Convert.ToString(foundRows[i]["SetOff1"]) == "") foundRows[i]["SetOff1"] = "0"; rsBtn48.Rows[i]["SetOff1"] = foundRows[i]["SetOff1"].ToString();
                        rsBtn48.Rows[i]["Diff"] = foundRows[i]["Diff"].ToString();
                        if (Convert.ToString(foundRows[i]["Gross"]) == "") foundRows[i]["Gross"] = "0"; rsBtn48.Rows[i]["Gross"] = foundRows[i]["Gross"].ToString();
                    }

                }

                // Same copy for SECTION 'SecionIV7' into rsBtn50.
                if (LoadAuditDetail.rsAuditDetail.Rows.Count > 0)
                {
                    rsBtn50 = LoadAuditDetail.rsAuditDetail.Clone();
                    DataRow[] foundRows;
                    foundRows = LoadAuditDetail.rsAuditDetail.Select("SECTION like 'SecionIV7'");

                    for (int i = 0; i < foundRows.Length; i++)
                    {
                        rsBtn50.Rows.Add();
                        rsBtn50.Rows[i]["description"] = foundRows[i]["description"].ToString();

                        rsBtn50.Rows[i]["Rate"] = foundRows[i]["Rate"].ToString();
                        rsBtn50.Rows[i]["Taxable"] = foundRows[i]["Taxable"].ToString();
                        rsBtn50.Rows[i]["Tax"] = foundRows[i]["Tax"].ToString();
                        if (Convert.ToString(foundRows[i]["SetOff"]) == "") foundRows[i]["SetOff"] = "0"; rsBtn50.Rows[i]["SetOff"] = foundRows[i]["SetOff"].ToString();
                        rsBtn50.Rows[i]["Taxable1"] = foundRows[i]["Taxable1"].ToString();
                        if (Convert.ToString(foundRows[i]["qty"]) == "") foundRows[i]["qty"] = "0"; rsBtn50.Rows[i]["qty"] = foundRows[i]["qty"].ToString();
                        rsBtn50.Rows[i]["Tax1"] = foundRows[i]["Tax1"].ToString();
                        if (Convert.ToString(foundRows[i]["SetOff1"]) == "") foundRows[i]["SetOff1"] = "0"; rsBtn50.Rows[i]["SetOff1"] = foundRows[i]["SetOff1"].ToString();
                        rsBtn50.Rows[i]["Diff"] = foundRows[i]["Diff"].ToString();
                        if (Convert.ToString(foundRows[i]["Gross"]) == "") foundRows[i]["Gross"] = "0"; rsBtn50.Rows[i]["Gross"] = foundRows[i]["Gross"].ToString();
                    }
                }

                // Same copy for SECTION 'CQB782a' into rsBtn51.
                if (LoadAuditDetail.rsAuditDetail.Rows.Count > 0)
                {
                    rsBtn51 = LoadAuditDetail.rsAuditDetail.Clone();
                    DataRow[] foundRows;
                    foundRows = LoadAuditDetail.rsAuditDetail.Select("SECTION like 'CQB782a'");

                    for (int i = 0; i < foundRows.Length; i++)
                    {
                        rsBtn51.Rows.Add();
                        rsBtn51.Rows[i]["description"] = foundRows[i]["description"].ToString();

                        rsBtn51.Rows[i]["Rate"] = foundRows[i]["Rate"].ToString();
                        rsBtn51.Rows[i]["Taxable"] = foundRows[i]["Taxable"].ToString();
                        rsBtn51.Rows[i]["Tax"] = foundRows[i]["Tax"].ToString();
                        if (Convert.ToString(foundRows[i]["SetOff"]) == "") foundRows[i]["SetOff"] = "0"; rsBtn51.Rows[i]["SetOff"] = foundRows[i]["SetOff"].ToString();
                        rsBtn51.Rows[i]["Taxable1"] = foundRows[i]["Taxable1"].ToString();
                        if (Convert.ToString(foundRows[i]["qty"]) == "") foundRows[i]["qty"] = "0"; rsBtn51.Rows[i]["qty"] = foundRows[i]["qty"].ToString();
                        rsBtn51.Rows[i]["Tax1"] = foundRows[i]["Tax1"].ToString();
                        if (Convert.ToString(foundRows[i]["SetOff1"]) == "") foundRows[i]["SetOff1"] = "0"; rsBtn51.Rows[i]["SetOff1"] = foundRows[i]["SetOff1"].ToString();
                        rsBtn51.Rows[i]["Diff"] = foundRows[i]["Diff"].ToString();
                        if (Convert.ToString(foundRows[i]["Gross"]) == "") foundRows[i]["Gross"] = "0"; rsBtn51.Rows[i]["Gross"] = foundRows[i]["Gross"].ToString();
                    }
                }

                // Same copy for SECTION 'CQB782b' into rsBtn53.
                if (LoadAuditDetail.rsAuditDetail.Rows.Count > 0)
                {
                    rsBtn53 = LoadAuditDetail.rsAuditDetail.Clone();
                    DataRow[] foundRows;
                    foundRows = LoadAuditDetail.rsAuditDetail.Select("SECTION like 'CQB782b'");

                    for (int i = 0; i < foundRows.Length; i++)
                    {
                        rsBtn53.Rows.Add();
                        rsBtn53.Rows[i]["description"] = foundRows[i]["description"].ToString();

                        rsBtn53.Rows[i]["Rate"] = foundRows[i]["Rate"].ToString();
                        rsBtn53.Rows[i]["Taxable"] = foundRows[i]["Taxable"].ToString();
                        rsBtn53.Rows[i]["Tax"] = foundRows[i]["Tax"].ToString();
                        if (Convert.ToString(foundRows[i]["SetOff"]) == "") foundRows[i]["SetOff"] = "0"; rsBtn53.Rows[i]["SetOff"] = foundRows[i]["SetOff"].ToString();
                        rsBtn53.Rows[i]["Taxable1"] = foundRows[i]["Taxable1"].ToString();
                        if (Convert.ToString(foundRows[i]["qty"]) == "") foundRows[i]["qty"] = "0"; rsBtn53.Rows[i]["qty"] = foundRows[i]["qty"].ToString();
                        rsBtn53.Rows[i]["Tax1"] = foundRows[i]["Tax1"].ToString();
                        if (Convert.ToString(foundRows[i]["SetOff1"]) == "") foundRows[i]["SetOff1"] = "0"; rsBtn53.Rows[i]["SetOff1"] = foundRows[i]["SetOff1"].ToString();
                        rsBtn53.Rows[i]["Diff"] = foundRows[i]["Diff"].ToString();
                        if (Convert.ToString(foundRows[i]["Gross"]) == "") foundRows[i]["Gross"] = "0"; rsBtn53.Rows[i]["Gross"] = foundRows[i]["Gross"].ToString();
                    }
                }

            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "moveRecord", "frmSch4New.cs");

            }
        }
        /// <summary>
        /// Builds the title label from StrName, strfromdate and strtodate, which Display sets. The
        /// dates are parsed in the current culture and shown as dd/MM/yyyy, so a period from 1
        /// April 2013 to 31 March 2014 reads "Audit Report of X for 01/04/2013-31/03/2014". This
        /// method has no catch, so an unparsable date throws to the caller's handler.
        /// </summary>
        public void setCaptionBar()
        {
            if (StrName.Length != 0)
            {
                this.label1.Text = "Audit Report of " + StrName + " for " + Convert.ToString(Convert.ToDateTime(strfromdate).ToString("dd/MM/yyyy")) + "-" + Convert.ToString(Convert.ToDateTime(strtodate).ToString("dd/MM/yyyy"));
            }
            else
                this.label1.Text = "Audit Report";
        }

        /// <summary>
        /// Runs the join query with the caller's criteria appended after "Audit13new.", so
        /// strCriteria must start with an Audit13new column name. The number of rows returned picks
        /// the status text. With one or more rows, Fun.Display_Data fills the controls from the
        /// same SQL, and the three COE numbers are mirrored into disabled copies. Only the
        /// single-row case also calls setTextboxvalue.
        /// </summary>
        public void Display(string strCriteria)
        {
            MDIMain mn;
            string strSql;  
            try
            {
                mn = (MDIMain)MdiParent;
                strSql = "SELECT * FROM Audit13new INNER JOIN scheduleIVnew ON Audit13new.auditid = scheduleIVnew.auditid where Audit13new." + strCriteria;

                Da = new SqlDataAdapter(strSql, Con);

                Ds = new DataSet();

                Da.Fill(Ds, "recMaster");
                recMaster = Ds.Tables["recMaster"];
                // Name and dates always come from the first row, even when several rows match.
                if (recMaster.Rows.Count > 0)
                {
                    strfromdate = recMaster.Rows[0]["fromdate"].ToString();
                    strtodate = recMaster.Rows[0]["todate"].ToString();
                    StrName = recMaster.Rows[0]["name"].ToString();
                }
                if (recMaster.Rows.Count == 0)
                {
                    mn.TBText = "No matching records found";
                    MessageBox.Show("No match found for the specified find string.", "Find...");
                }
                else if (recMaster.Rows.Count == 1)
                {
                    mn.TBText = "1 matching record found";
                    Fun.Display_Data(this, "Audit13new", "", 0, "Display", strSql);
                    // The copy fields show the same values as their sources and are disabled so
                    // they cannot be edited on their own.
                    sch4_COENo1.Text = sch4_COENo.Text;
                    sch4_COENo1.Enabled = false;
                    sch4_COENo4.Text = sch4_COENo2.Text;
                    sch4_COENo4.Enabled = false;
                    sch4_COENo5.Text = sch4_COENo3.Text;
                    sch4_COENo5.Enabled = false;

                    setTextboxvalue();
                    
                }
                else if (recMaster.Rows.Count > 1)
                {
                    mn.TBText = recMaster.Rows.Count + " matching record found";
                    Fun.Display_Data(this, "Audit13new", "", 0, "Display", strSql);
                    sch4_COENo1.Text = sch4_COENo.Text;
                    sch4_COENo1.Enabled = false;
                    sch4_COENo4.Text = sch4_COENo2.Text;
                    sch4_COENo4.Enabled = false;
                    sch4_COENo5.Text = sch4_COENo3.Text;
                    sch4_COENo5.Enabled = false;
                }
                // Runs for every outcome, so with no match the caption keeps the name and dates
                // from the previous load.
                setCaptionBar();
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "Display", "frmSch4New.cs");
            }
        }
        /// <summary>
        /// Passes the add action to the part 1 form: it is shown in the same MDI parent and starts
        /// its own add, then this form closes and the browse flag is reset.
        /// </summary>
        public void AddRecord()
        {
            MDIMain mn = (MDIMain)MdiParent;
            part1new13.MdiParent = this.MdiParent;
            part1new13.Show();

            part1new13.AddRecord();
            this.Close();
            Fun.BrowseFlag = 0;
        }

        /// <summary>
        /// Asks for confirmation before dropping unsaved input. On Yes, an add in progress is
        /// cleared from the controls, while an edit in progress is reloaded from the database by
        /// auditid, which discards the changes. Either way both mode flags are reset, the main
        /// panel is disabled and the MDI buttons are set back. On No, FindFlag is set to 2 and the
        /// form stays in its current mode.
        /// </summary>
        public void CancelRecord()
        {
            try
            {
                MDIMain mn = new MDIMain();
                DialogResult iReply;
                iReply = MessageBox.Show("Canceling this record will delete manual data entered (if any),yet if you wish to cancel click Yes,else No?", "RenbeVan's MVAT Computation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (iReply == DialogResult.Yes)
                {
                    Fun.SaveFlag = 0;

                    // An active add flag is dropped; otherwise FindFlag is set to 1. The add
                    // branch below then resets FindFlag to 0.
                    if (Fun.AddFlag == 1)
                        Fun.AddFlag = 0;
                    else
                        Fun.FindFlag = 1;
                    if (mbAddFlag == true)
                    {
                        Fun.Clear(this);
                        Fun.FindFlag = 0;

                    }
                    else if (mbSaveFlag == true)
                    {
                        string strSql;
                        // Convert.ToInt64 throws on an empty or non-numeric auditid, and the catch
                        // reports it.
                        strSql = "SELECT * FROM Audit13new INNER JOIN scheduleIVnew ON Audit13new.auditid = scheduleIVnew.auditid where Audit13new.auditid =" + Convert.ToInt64(auditid.Text);
                        Fun.Display_Data(this, "Audit13new", "", 0, "Display", strSql);
                        sch4_COENo1.Text = sch4_COENo.Text;
                        sch4_COENo1.Enabled = false;
                        sch4_COENo4.Text = sch4_COENo2.Text;
                        sch4_COENo4.Enabled = false;
                        sch4_COENo5.Text = sch4_COENo3.Text;
                        sch4_COENo5.Enabled = false;

                        if (mbShowNavi) { }
                    }
                    setCaptionBar();
                    mbAddFlag = false;
                    mbSaveFlag = false;
                    fraMain.Enabled = false;
                    MDIMain min = (MDIMain)MdiParent;
                    min.buttonOnSaveCancel(true, true, false, true);
                }
                else
                    Fun.FindFlag = 2;
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "CancelRecord", "frmSch4New.cs");
            }
        }
        /// <summary>
        /// After a Yes, removes every row carrying this audit id from each dependent table through
        /// Fun.Delete, then removes the Audit13new row. Each call stands alone, so an exception
        /// partway through leaves earlier tables already cleared while Audit13new still holds the
        /// record. DeleteFlag ends as 0 on success and 1 on No or on error.
        /// </summary>
        public void DeleteRecord()
        {
            try
            {
                string strSql;
                strSql = "Are you sure you want to delete this record?";

                {

                    DialogResult iReply;
                    iReply = MessageBox.Show(strSql, "RenbeVan's MVAT Computation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (iReply == DialogResult.Yes)
                    {

                        Fun.Delete("part1new13", "auditid", Convert.ToInt64(auditid.Text));
                        Fun.Delete("part2new", "auditid", Convert.ToInt64(auditid.Text));
                        Fun.Delete("scheduleInew13", "auditid", Convert.ToInt64(auditid.Text));
                        Fun.Delete("scheduleIInew", "auditid", Convert.ToInt64(auditid.Text));
                        Fun.Delete("scheduleIIInew", "auditid", Convert.ToInt64(auditid.Text));
                        Fun.Delete("scheduleIVnew", "auditid", Convert.ToInt64(auditid.Text));
                        Fun.Delete("scheduleVInew", "auditid", Convert.ToInt64(auditid.Text));
                        Fun.Delete("AuditDetails09new", "auditid", Convert.ToInt64(auditid.Text));
                        Fun.Delete("additionalplaces13new", "auditid", Convert.ToInt64(auditid.Text));
                        Fun.Delete("AuditBank13new", "auditid", Convert.ToInt64(auditid.Text));
                        Fun.Delete("OtherPlaces13new", "auditid", Convert.ToInt64(auditid.Text));
                        Fun.Delete("AnnexurePaymentnew", "Auditid", Convert.ToInt64(auditid.Text));
                        Fun.Delete("AnnexureRAOnew", "Auditid", Convert.ToInt64(auditid.Text));
                        Fun.Delete("AnnexureTDSnew", "Auditid", Convert.ToInt64(auditid.Text));
                        Fun.Delete("AnnexureDnew", "Auditid", Convert.ToInt64(auditid.Text));
                        Fun.Delete("AnnexureGnew", "Auditid", Convert.ToInt64(auditid.Text));
                        Fun.Delete("AnnexureHnew", "Auditid", Convert.ToInt64(auditid.Text));
                        Fun.Delete("AnnexureInew", "Auditid", Convert.ToInt64(auditid.Text));
                        Fun.Delete("AnnESection1new", "Auditid", Convert.ToInt64(auditid.Text));
                        Fun.Delete("AnnESection2new", "Auditid", Convert.ToInt64(auditid.Text));
                        Fun.Delete("AnnESection3new", "Auditid", Convert.ToInt64(auditid.Text));
                        Fun.Delete("AnnESection4new", "Auditid", Convert.ToInt64(auditid.Text));
                        Fun.Delete("AnnESection5new", "Auditid", Convert.ToInt64(auditid.Text));
                        Fun.Delete("AnnESection6new", "Auditid", Convert.ToInt64(auditid.Text));
                        Fun.Delete("AnnESection7new", "Auditid", Convert.ToInt64(auditid.Text));
                        Fun.Delete("AnnexureFnew", "Auditid", Convert.ToInt64(auditid.Text));
                        Fun.Delete("annJDetailsnew", "Auditid", Convert.ToInt64(auditid.Text));
                        Fun.Delete("annjsection1new", "Auditid", Convert.ToInt64(auditid.Text));
                        Fun.Delete("annjsection2new", "Auditid", Convert.ToInt64(auditid.Text));
                        Fun.Delete("annjsection3new", "Auditid", Convert.ToInt64(auditid.Text));
                        Fun.Delete("annjsection4new", "Auditid", Convert.ToInt64(auditid.Text));
                        Fun.Delete("annjsection5new", "Auditid", Convert.ToInt64(auditid.Text));
                        Fun.Delete("annjsection6new", "Auditid", Convert.ToInt64(auditid.Text));
                        Fun.Delete("AnnexureKnew", "Auditid", Convert.ToInt64(auditid.Text));
                        Fun.Delete("AnnexureSubmnew", "Auditid", Convert.ToInt64(auditid.Text));
                        
                        // The master row is deleted last, so it is removed only after every
                        // dependent delete has returned without throwing.
                        Fun.Delete("Audit13new", "auditid", Convert.ToInt64(auditid.Text));
                        Fun.Clear(this);
                        Fun.DeleteFlag = 0;
                        MDIMain min = (MDIMain)MdiParent;

                        min.TBText = "Record deleted successfully.";
                    }
                    else
                        Fun.DeleteFlag = 1;
                }
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "DeleteRecord", "frmSch4New.cs");
                Fun.DeleteFlag = 1;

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
        /// Clears the browse and find flags before closing, so they do not carry over to the next
        /// form.
        /// </summary>
        public void CloseForm()
        {
            Fun.BrowseFlag = 0;
            Fun.FindFlag = 0;
            this.Close();
        }

        /// <summary>
        /// Puts the form into edit mode: mbSaveFlag routes the next SaveRecord to its update
        /// branch, and enabling fraMain lets the controls be edited.
        /// </summary>
        public void EditRecord()
        {
            mbAddFlag = false;
            mbSaveFlag = true;
            fraMain.Enabled = true;

            if (mbShowNavi) { }

            bool bVar;
            if (mbSaveFlag)
                bVar = true;
            else
                bVar = false;
            MDIMain min = new MDIMain();
            min.ButtonOnAddEdit();
        }

        public void DisplayRecord()
        {

        }
        /// <summary>
        /// Same hand-off as AddRecord, but the part 1 form opens in browse mode. m_Cancel is set
        /// after this form has closed.
        /// </summary>
        public void BrowseRecord()
        {
            MDIMain mn = (MDIMain)MdiParent;
            part1new13.MdiParent = this.MdiParent;
            part1new13.Show();

            part1new13.BrowseRecord();
            this.Close();
            this.m_Cancel = false;
        }

       
        /// <summary>
        /// Strips a text box down to an optional leading minus sign and characters with codes 48 to
        /// 58. After each removal, i steps back so the character that moved into place is checked
        /// next. count goes up on every pass, including those re-checks, so a '-' is kept only when
        /// it is the very first character examined. For example, "-12-3" becomes "-123", "1-2"
        /// becomes "12", and "a-5" becomes "5". The caret is moved to the end after each removal.
        /// </summary>
        public void CheckValidation(System.Windows.Forms.TextBox Nmtextbox)
        {
            if (!string.IsNullOrEmpty(Nmtextbox.Text))
            {
                int count = 0;
                char[] text = Nmtextbox.Text.ToCharArray();
                for (int i = 0; i < Nmtextbox.Text.Length; i++)
                {
                    count = count + 1;
                    int k = text[i];
                    if ((k > 58 || k < 48) && (k != 45))
                    {
                        Nmtextbox.Text = Nmtextbox.Text.Remove(i, 1);
                        Nmtextbox.SelectionStart = Nmtextbox.Text.Length;
                        text = Nmtextbox.Text.ToCharArray();
                        i--;
                    }
                    else if ((k == 45) && (count != 1))
                    {
                        Nmtextbox.Text = Nmtextbox.Text.Remove(i, 1);
                        Nmtextbox.SelectionStart = Nmtextbox.Text.Length;
                        text = Nmtextbox.Text.ToCharArray();
                        i--;
                    }

                }
            }
        }

        /// <summary>
        /// Saves the form in the mode set by mbAddFlag or mbSaveFlag. An add inserts the Audit13new
        /// row, then the scheduleIVnew row, reloads recMaster and calls SaveGrid. An edit updates
        /// both rows by auditid, deletes this audit's detail rows for the five sections and then
        /// calls SaveGrid. After either branch, the id is passed to Part1Linking and
        /// updateTabel4Part1new.
        /// </summary>
        public void SaveRecord()
        {
            string strSql,strSql1;
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (mbAddFlag == true)
                {
                    Fun.SaveFlag = 1;
                    
                    DataTable rsAudit13new = new DataTable();
                    DataTable rsscheduleIVnew = new DataTable();

                    if (recMaster != null)
                    {
                        // The condition 1=2 is never true, so Fill returns only the column layout
                        // of scheduleIVnew, with no rows.
                        strSql = "SELECT * From scheduleIVnew where 1=2";
                        Da = new SqlDataAdapter(strSql, Con);
                        Ds = new DataSet();

                        Da.Fill(Ds, "recscheduleIV");
                        rsscheduleIVnew = Ds.Tables["recscheduleIV"];
                       
                    }

                    // The same empty-layout query for Audit13new. This SQL text is also the last
                    // argument to Insert_Data below.
                    strSql = "select * from Audit13new where 1=2";
                    Da = new SqlDataAdapter(strSql, Con);
                    Ds = new DataSet();

                    Da.Fill(Ds, "rsAudit13new");
                    rsAudit13new = Ds.Tables["rsAudit13new"];
                    Fun.Insert_Data(this, "Audit13new", "", 0, "Add", strSql);
                    // Insert_Data puts the new key in Function.Scope_id; the schedule IV row
                    // below takes it from auditid.
                    auditid.Text = Function.Scope_id.ToString();

                    Fun.Insert_Data(this, "scheduleIVnew", "", 0, "Add", "");
                    // auditid is taken again, this time from the schedule IV row Insert_Data has
                    // just written. The two must agree for the reload below.
                    auditid.Text = Convert.ToString(Fun.ds_save.Tables[0].Rows[0]["auditid"]);

                    // Reloads recMaster from the rows just inserted, using the auditid taken
                    // above.
                    strSql = "SELECT * FROM Audit13new INNER JOIN scheduleIVnew ON Audit13new.auditid = scheduleIVnew.auditid where Audit13new.auditid =" + Convert.ToInt32(auditid.Text);
                    Da = new SqlDataAdapter(strSql, Con);

                    Ds = new DataSet();

                    Da.Fill(Ds, "recMaster");
                    recMaster = Ds.Tables["recMaster"];

                    SaveGrid();

                    // Clearing the add flag means the next save through this form takes the edit
                    // branch only if EditRecord sets mbSaveFlag again.
                    mbAddFlag = false;
                    
                }
                else if (mbSaveFlag == true)
                {
                    Fun.SaveFlag = 1;
                    Fun.Insert_Data(this, "Audit13new", "auditid", Convert.ToInt64(auditid.Text), "Edit", "");
                    Fun.Insert_Data(this, "scheduleIVnew", "auditid", Convert.ToInt64(auditid.Text), "Edit", "");

                    // Removes this audit's AuditDetails09new rows for the same five SECTION values
                    // that moveRecod reads, and leaves other sections untouched. SaveGrid runs
                    // only after all five deletes. Each delete opens and closes Con on its own.
                    strSql = "Delete from  AuditDetails09new  Where auditid =  " + Convert.ToInt64(auditid.Text) + " and Section='DEF'";
                    Con.Open();
                    SqlCommand cmd4 = new SqlCommand(strSql, Con);
                    cmd4.ExecuteNonQuery();
                    Con.Close();
                    strSql = "";
                    strSql = "Delete from  AuditDetails09new  Where auditid =  " + Convert.ToInt64(auditid.Text) + " and Section='OTHER'";
                    Con.Open();
                    SqlCommand cmd5 = new SqlCommand(strSql, Con);
                    cmd5.ExecuteNonQuery();
                    Con.Close();	

                    strSql = "";
                    strSql = "Delete from  AuditDetails09new  Where auditid =  " + Convert.ToInt64(auditid.Text) + " and Section='SecionIV7'";
                    Con.Open();
                    SqlCommand cmd6 = new SqlCommand(strSql, Con);
                    cmd6.ExecuteNonQuery();
                    Con.Close();


                    strSql = "";
                    strSql = "Delete from  AuditDetails09new  Where auditid =  " + Convert.ToInt64(auditid.Text) + " and Section='CQB782a'";
                    Con.Open();
                    SqlCommand cmd7 = new SqlCommand(strSql, Con);
                    cmd7.ExecuteNonQuery();
                    Con.Close();

                    strSql = "Delete from  AuditDetails09new  Where auditid =  " + Convert.ToInt64(auditid.Text) + " and Section='CQB782b'";
                    Con.Open();
                    SqlCommand cmd8 = new SqlCommand(strSql, Con);
                    cmd8.ExecuteNonQuery();
                    Con.Close();


                    SaveGrid();
                    mbSaveFlag = false;
                }

                // This runs after both branches, and also when neither flag is set. auditid must
                // therefore hold a number here, or Convert.ToInt64 throws into the catch.
                Audit13new obpartnew = new Audit13new();
                obpartnew.Part1Linking(Convert.ToInt64(auditid.Text));
                updateTabel4Part1new((Convert.ToInt64(auditid.Text)));
                if (mbShowNavi) { }
                setCaptionBar();

                // SaveFlag is 1 after either branch. If neither mode flag was set, it keeps its
                // earlier value, and the panel and iSave are left as they were.
                if (Fun.SaveFlag == 1)
                {
                    fraMain.Enabled = false;
                    iSave = string.Empty;

                }
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "SaveRecord", "frmSch4New.cs");
            }
        }   

    }
}
