/*
 * Implements the record commands that the parent MDI window calls on this schedule form: add,
 * browse, edit, save, cancel, delete, display and close. Saving writes the header and schedule
 * rows through the Function helper. It then rewrites the 'D' and 'S2_11' detail rows in
 * AuditDetails09 from rsBtn1 and rsBtn2. Display reads the joined Audit13new and scheduleII rows,
 * fills the controls and recomputes the derived boxes in TextBoxCalculation. mbAddFlag and
 * mbSaveFlag choose the add or edit path, and the flags on Fun report each outcome back to the
 * caller. Add and browse hand control to a frmPart1 instance and close this form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace AuditNew
{
    public partial class frmSch2 : System.Windows.Forms.Form, AuditNew.Interfaces.Itest
    {
        /// <summary>
        /// All data access and the add, save, find, browse and delete flags go through this one
        /// Function instance.
        /// </summary>
        private Function Fun = new Function();
        /// <summary>
        /// A single connection is reused; SaveRecord and SaveGrid open and close it around their
        /// commands, while the data adapter fills open and close it on their own.
        /// </summary>
        private SqlConnection Con = new SqlConnection(frmSplash.dsn1);
        /// <summary>
        /// Created together with the form, so add and browse show this same frmPart1 instance.
        /// </summary>
        private frmPart1 Part1 = new frmPart1();

        DataTable rsAnnualCombined = new DataTable();
        DataTable rsAuditDetail = new DataTable();
        DataTable recMaster = new DataTable();
        DataTable recMaster1 = new DataTable();
        string iSave = string.Empty;
        string mcstrMOD = "Audit Report";
        int m_FormID = 53;

        DataTable Dt = new DataTable();
        int Flag_Btn1 = 0;
        int Flag_Btn2 = 0;
        int Grid_Flag = 0;

        /// <summary>
        /// Both start as empty tables with no columns and stay at zero rows until moveRecod
        /// replaces them; SaveGrid and the grid panel read them.
        /// </summary>
        DataTable rsBtn2 = new DataTable();
        DataTable rsBtn1 = new DataTable();

        /// <summary>
        /// True only between MouseDown and MouseUp on the heading label.
        /// </summary>
        bool dragging = false;
        private System.ComponentModel.IContainer components = null;

        public frmSch2()
        {
            InitializeComponent();
        }

        #region "Interfase"
        /// <summary>
        /// Hands the add to Part1, closes this form and then resets BrowseFlag to 0.
        /// </summary>
        public void AddRecord()
        {
            MDIMain objMD = (MDIMain)this.MdiParent;
            // The parent is set before Show so Part1 opens as a child of the same MDI window.
            Part1.MdiParent = this.MdiParent;
            Part1.Show();
            Part1.fraMain.Enabled = true;
            Part1.AddRecord();
            this.Close();
            Fun.BrowseFlag = 0; 
        }

        /// <summary>
        /// Runs only after the user confirms with Yes. It resets SaveFlag, discards the pending add
        /// or edit, leaves the frame locked and resets the parent's buttons.
        /// </summary>
        public void CancelRecord()
        {
            MDIMain objMD = new MDIMain();

            if ((System.Windows.Forms.MessageBox.Show("Canceling this record will delete manual remarks entered (if any),yet if you wish to cancel click Yes,else No?", "RenbeVan's MVAT Computation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes))
            {
                Fun.SaveFlag = 0;
                // A pending Function-level add is ended; otherwise FindFlag is set to 1.
                if (Fun.AddFlag == 1)
                    Fun.AddFlag = 0;
                else
                    Fun.FindFlag = 1;
                // An unsaved add just clears the controls. An edit reloads the stored record so
                // the typed changes are thrown away, and a blank auditid leaves the controls as
                // they are.
                if (mbAddFlag)
                {
                    Fun.Clear(this);
                    Fun.FindFlag = 0;
                }
                else if (mbSaveFlag)
                {
                    if (auditid.Text != "")
                    {
                        // Non-numeric text in auditid makes Convert.ToInt64 throw a
                        // FormatException.
                        sql = "SELECT * FROM Audit13new INNER JOIN scheduleII ON Audit13new.auditid = scheduleII.auditid where Audit13new.auditid =" + System.Convert.ToInt64(auditid.Text);
                        Fun.Display_Data(this, "Audit13new", "", 0, "Display", sql);
                    }
                }
                setCaptionBar();
                mbAddFlag = false;
                mbSaveFlag = false;
                fraMain.Enabled = false;
                MDIMain objMD1 = (MDIMain)this.MdiParent;
                objMD1.buttonOnSaveCancel(true, true, false, true);
            }
            else
                Fun.FindFlag = 2;
        }

        /// <summary>
        /// Takes the insert path when mbAddFlag is set and the update path when mbSaveFlag is set.
        /// When neither is set, nothing is written and only the caption is refreshed.
        /// </summary>
        public void SaveRecord()
        {
            string sqlquery;
            string sqlQuery;

            if (mbAddFlag)
            {
                Fun.SaveFlag = 1;

                // The new id goes into auditid first, because SaveGrid reads auditid.Text for
                // every detail row it inserts.
                auditid.Text = Fun.SetMax("Audit13new", "auditid").ToString();
                
                Fun.Insert_Data(this, "Audit13new", "", 0, "Add", "");
                Fun.Insert_Data(this, "scheduleII", "", 0, "Add", "");

                sqlQuery = "SELECT * FROM Audit13new INNER JOIN scheduleII ON Audit13new.auditid = scheduleII.auditid where Audit13new.auditid =" + System.Convert.ToInt32(auditid.Text);

                // Rereads the just-inserted joined row into recMaster.
                Da = new SqlDataAdapter(sqlQuery, Con);
                Ds = new DataSet();
                Da.Fill(Ds, "sqlrecMaster");
                recMaster = Ds.Tables["sqlrecMaster"];
                SaveGrid();
                mbAddFlag = false;
            }
            else if (mbSaveFlag)
            {
                Fun.SaveFlag = 1;
                Fun.Insert_Data(this, "Audit13new", "auditid", System.Convert.ToInt64(auditid.Text), "Edit", "");
                Fun.Insert_Data(this, "scheduleII", "auditid", System.Convert.ToInt64(auditid.Text), "Edit", "");
               
                // Both sections' detail rows for this audit are deleted before SaveGrid inserts
                // them again. Rows removed from the working tables therefore disappear, and IDs
                // are renumbered from 1.
                sqlquery = "Delete from  AuditDetails09  Where auditid =  " + System.Convert.ToInt64(auditid.Text) + " and Section='D'";
                Con.Open();
                SqlCommand Cmd1 = new SqlCommand(sqlquery, Con);
                Cmd1.ExecuteNonQuery();
                Con.Close();
                sqlquery = "";
                sqlquery = "Delete from  AuditDetails09  Where auditid =  " + System.Convert.ToInt64(auditid.Text) + " and Section='S2_11'";
                Con.Open();
                SqlCommand Cmd2 = new SqlCommand(sqlquery, Con);
                Cmd2.ExecuteNonQuery();
                Con.Close();
                SaveGrid();
                mbSaveFlag = false;
            }
            
            Audit13new objScheduleI = new Audit13new();
            setCaptionBar();
            
            // After either path SaveFlag is 1, so the frame is locked again and iSave is cleared.
            if (Fun.SaveFlag == 1)
            {
                fraMain.Enabled = false;
                iSave = string.Empty;
            }
        }

        /// <summary>
        /// Inserts every rsBtn1 row as section 'D' and every rsBtn2 row as 'S2_11', all under the
        /// current auditid. With 3 'D' rows and 2 'S2_11' rows, the IDs written are 1, 2, 3 and
        /// then 1, 2.
        /// </summary>
        public void SaveGrid()
        {
            string sqlQuery;

            // A connection left open, for example by an insert that threw on an earlier call, is
            // closed here so that Open does not throw.
            if (Con.State == ConnectionState.Open)
                Con.Close();
            Con.Open();

           
            if (rsBtn1.Rows.Count > 0)
            {

                for (int i = 0; i < rsBtn1.Rows.Count; i++)
                {
                    sqlQuery = "";
                    // Only the section code is literal SQL; every row value goes in as a
                    // parameter.
                    sqlQuery = "INSERT INTO AuditDetails09(ID,AuditID,section,description,Rate,Taxable,Tax,SetOff,Taxable1,qty,Tax1,SetOff1,Diff,Gross)";

                    sqlQuery += " VALUES (@ID,@AuditID,'D',@description,@Rate,@Taxable,@Tax,";

                    sqlQuery += " @SetOff,@Taxable1,@qty,@Tax1,@SetOff1,@Diff ,@Gross)";

                    Cmd = new SqlCommand(sqlQuery, Con);
                    // ID counts from 1 within each section and is not read from the table.
                    Cmd.Parameters.AddWithValue("@ID", i + 1);
                    Cmd.Parameters.AddWithValue("@AuditID", auditid.Text);
                    Cmd.Parameters.AddWithValue("@description", rsBtn1.Rows[i]["description"].ToString());
                    // Amounts are passed as stored, with no conversion; cells copied by moveRecod
                    // hold 0 rather than DBNull.
                    Cmd.Parameters.AddWithValue("@Rate", rsBtn1.Rows[i]["Rate"]);
                    Cmd.Parameters.AddWithValue("@Taxable", rsBtn1.Rows[i]["Taxable"]);
                    Cmd.Parameters.AddWithValue("@Tax", rsBtn1.Rows[i]["Tax"]);
                    Cmd.Parameters.AddWithValue("@SetOff", rsBtn1.Rows[i]["SetOff"]);
                    Cmd.Parameters.AddWithValue("@Taxable1", rsBtn1.Rows[i]["Taxable1"]);
                    Cmd.Parameters.AddWithValue("@qty", rsBtn1.Rows[i]["qty"]);
                    Cmd.Parameters.AddWithValue("@Tax1", rsBtn1.Rows[i]["Tax1"]);
                    Cmd.Parameters.AddWithValue("@SetOff1", rsBtn1.Rows[i]["SetOff1"]);
                    Cmd.Parameters.AddWithValue("@Diff", rsBtn1.Rows[i]["Diff"]);
                    Cmd.Parameters.AddWithValue("@Gross", rsBtn1.Rows[i]["Gross"]);
                    Cmd.ExecuteNonQuery();
                }
            }

            if (rsBtn2.Rows.Count > 0)
            {
                for (int i = 0; i < rsBtn2.Rows.Count; i++)
                {
                    sqlQuery = "";
                    sqlQuery = "INSERT INTO AuditDetails09(ID,AuditID,section,description,Rate,Taxable,Tax,SetOff,Taxable1,qty,Tax1,SetOff1,Diff,Gross)";

                    sqlQuery += " VALUES (@ID,@AuditID,'S2_11',@description,@Rate,@Taxable,@Tax,";

                    sqlQuery += " @SetOff,@Taxable1,@qty,@Tax1,@SetOff1,@Diff,@Gross)";

                    Cmd = new SqlCommand(sqlQuery, Con);
                    Cmd.Parameters.AddWithValue("@ID", i + 1);
                    Cmd.Parameters.AddWithValue("@AuditID", auditid.Text);
                    Cmd.Parameters.AddWithValue("@description", rsBtn2.Rows[i]["description"].ToString());
                    Cmd.Parameters.AddWithValue("@Rate", rsBtn2.Rows[i]["Rate"]);
                    Cmd.Parameters.AddWithValue("@Taxable", rsBtn2.Rows[i]["Taxable"]);
                    Cmd.Parameters.AddWithValue("@Tax", rsBtn2.Rows[i]["Tax"]);
                    Cmd.Parameters.AddWithValue("@SetOff", rsBtn2.Rows[i]["SetOff"]);
                    Cmd.Parameters.AddWithValue("@Taxable1", rsBtn2.Rows[i]["Taxable1"]);
                    Cmd.Parameters.AddWithValue("@qty", rsBtn2.Rows[i]["qty"]);
                    Cmd.Parameters.AddWithValue("@Tax1", rsBtn2.Rows[i]["Tax1"]);
                    Cmd.Parameters.AddWithValue("@SetOff1", rsBtn2.Rows[i]["SetOff1"]);
                    Cmd.Parameters.AddWithValue("@Diff", rsBtn2.Rows[i]["Diff"]);
                    Cmd.Parameters.AddWithValue("@Gross", rsBtn2.Rows[i]["Gross"]);
                    Cmd.ExecuteNonQuery();
                }
            }
            // Reached only if every insert succeeds; otherwise the connection stays open until the
            // check at the top of the next call.
            Con.Close();
        }

        /// <summary>
        /// BrowseFlag is set to 1 before Part1 shows, so the Activated handlers see browse mode.
        /// </summary>
        public void BrowseRecord()
        {
            Fun.BrowseFlag = 1;
            MDIMain objMD = (MDIMain)this.MdiParent;
            Part1.MdiParent = this.MdiParent;
            Part1.Show();
            Part1.BrowseRecord();
            this.Close();
            m_Cancel = false;
        }

        /// <summary>
        /// Deletes every table row keyed by this auditid, with the dependent tables first and
        /// Audit13new last. Any exception sets DeleteFlag to 1. Deletes that already ran are not
        /// undone, since no transaction wraps them.
        /// </summary>
        public void DeleteRecord()
        {
            try
            {
                string msgDel = "Are you sure you want to delete this record. ";
                if ((System.Windows.Forms.MessageBox.Show(msgDel, "RenbeVan's MVAT Computation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes))
                {
                    // A blank or non-numeric auditid throws here, before anything is deleted, and
                    // ends in the catch.
                    Fun.Delete("part1" , "auditid", System.Convert.ToInt64(auditid.Text));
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

                    Fun.Delete("AnnexurePayment", "Auditid", System.Convert.ToInt64(auditid.Text));
                    Fun.Delete("AnnexureRAO", "Auditid", System.Convert.ToInt64(auditid.Text));
                    Fun.Delete("AnnexureTDS", "Auditid", System.Convert.ToInt64(auditid.Text));
                    Fun.Delete("AnnexureD", "Auditid", System.Convert.ToInt64(auditid.Text));
                    Fun.Delete("AnnexureGnew13", "Auditid", System.Convert.ToInt64(auditid.Text));
                    Fun.Delete("AnnexureH", "Auditid", System.Convert.ToInt64(auditid.Text));
                    Fun.Delete("AnnexureI", "Auditid", System.Convert.ToInt64(auditid.Text));

                    Fun.Delete("AnnESection1", "Auditid", System.Convert.ToInt64(auditid.Text));
                    Fun.Delete("AnnESection2", "Auditid", System.Convert.ToInt64(auditid.Text));
                    Fun.Delete("AnnESection3", "Auditid", System.Convert.ToInt64(auditid.Text));
                    Fun.Delete("AnnESection4", "Auditid", System.Convert.ToInt64(auditid.Text));
                    Fun.Delete("AnnESection5", "Auditid", System.Convert.ToInt64(auditid.Text));
                    Fun.Delete("AnnESection6", "Auditid", System.Convert.ToInt64(auditid.Text));
                    Fun.Delete("AnnESection7", "Auditid", System.Convert.ToInt64(auditid.Text));

                    Fun.Delete("AnnexureFnew13", "Auditid", System.Convert.ToInt64(auditid.Text));

                    Fun.Delete("annJDetails", "Auditid", System.Convert.ToInt64(auditid.Text));
                    Fun.Delete("annjsection1", "Auditid", System.Convert.ToInt64(auditid.Text));
                    Fun.Delete("annjsection2", "Auditid", System.Convert.ToInt64(auditid.Text));
                    Fun.Delete("annjsection3", "Auditid", System.Convert.ToInt64(auditid.Text));
                    Fun.Delete("annjsection4", "Auditid", System.Convert.ToInt64(auditid.Text));
                    Fun.Delete("annjsection5", "Auditid", System.Convert.ToInt64(auditid.Text));
                    Fun.Delete("annjsection6", "Auditid", System.Convert.ToInt64(auditid.Text));

                    Fun.Delete("AnnexureK", "Auditid", System.Convert.ToInt64(auditid.Text));
                    Fun.Delete("AnnexureSubm", "Auditid", System.Convert.ToInt64(auditid.Text));

                    // The header row goes last, after every table that refers to its auditid.
                    Fun.Delete("Audit13new", "auditid", System.Convert.ToInt64(auditid.Text));

                    // The shared id is reset so the next load of a schedule form shows no record.
                    frmPart1.Audit13newid = 0;
                    Fun.Clear(this);
                    Fun.DeleteFlag = 0;
                    MDIMain objMD = (MDIMain)this.MdiParent;
                    objMD.TBText = "Record deleted successfully.";
                }
                else
                    Fun.DeleteFlag = 1;
            }
            catch (Exception)
            {
                Fun.DeleteFlag = 1;
            }
        }
        /// <summary>
        /// Puts the form in edit mode, so the next SaveRecord takes the update path.
        /// </summary>
        public void EditRecord()
        {
            mbAddFlag = false;
            mbSaveFlag = true;
            fraMain.Enabled = true;

            MDIMain objMD = new MDIMain();
            objMD.ButtonOnAddEdit();
        }
        public void DisplayRecord()
        {
        }
        /// <summary>
        /// strCriteria is appended straight after "Audit13new.", so it must start with a column
        /// name of that table. For example, "auditid=5 " gives "... where Audit13new.auditid=5 ".
        /// </summary>
        public void Display(string strCriteria)
        {
            MDIMain objMD = (MDIMain)this.MdiParent;
            string sqlQuery;
            sqlQuery = "SELECT * FROM Audit13new INNER JOIN scheduleII ON Audit13new.auditid = scheduleII.auditid where Audit13new." + strCriteria;

            Da = new SqlDataAdapter(sqlQuery, Con);
            Ds = new DataSet();
            Da.Fill(Ds, "recMaster");
            recMaster = Ds.Tables["recMaster"];
            // Name and dates come from the first matching row and feed setCaptionBar.
            if (recMaster.Rows.Count > 0)
            {
                strfromdate = recMaster.Rows[0]["fromdate"].ToString();
                strtodate = recMaster.Rows[0]["todate"].ToString();
                StrName = recMaster.Rows[0]["name"].ToString();
            }


            if (recMaster.Rows.Count == 0)
            {
                objMD.TBText = "No matching records found";
                System.Windows.Forms.MessageBox.Show("No match found for the specified find string.", "Find...");
            }
            else if (recMaster.Rows.Count == 1)
            {
                objMD.TBText = "1 matching record found";
                Fun.Display_Data(this, "Audit13new", "", 0, "Display", sqlQuery);
                TextBoxCalculation();
            }
            else if (recMaster.Rows.Count > 1)
            {
                objMD.TBText = recMaster.Rows.Count + " matching record found";
                Fun.Display_Data(this, "Audit13new", "", 0, "Display", sqlQuery);
            }

            setCaptionBar();
            if (recMaster.Rows.Count > 0)
                frmPart1.Audit13newid = System.Convert.ToInt16(recMaster.Rows[0]["auditid"].ToString());
        }

        public void FindRecord()
        { }

        public void PrintRecord()
        {
        }

        public void RefreshRecord() { }

        public void CloseForm()
        {
            // Browse and find modes are cleared so the next form opens in neutral.
            Fun.BrowseFlag = 0;
            Fun.FindFlag = 0;
            Close();
        }
        #endregion
        #region "Form Center"
        public void setCaptionBar()
        {
            // With StrName "X" and dates "a" and "b", the caption reads "Audit Report of X for
            // a-b"; an empty name gives the plain title.
            if (StrName.Length != 0)
            {
                label1.Text = "Audit Report of " + StrName + " for " + strfromdate + "-" + strtodate;
            }
            else
            {
                label1.Text = "Audit Report";
            }
        }
        /// <summary>
        /// Chooses the parent's toolbar from the form's state. While the frame is enabled it shows
        /// the add toolbar. With the frame disabled it shows the browse toolbar if the browse
        /// window was closed or BrowseFlag is 1, and otherwise the load toolbar. Any other
        /// BrowseFlag value leaves the toolbar unchanged.
        /// </summary>
        private void frmSch2_Activated(object sender, System.EventArgs e)
        {
            MDIMain objMain;
            if (this.fraMain.Enabled)
            {
                objMain = (MDIMain)this.MdiParent;
                objMain.ToolBarAdd();
            }
            else if (!this.fraMain.Enabled && (Fun.BrowseFlag == 1 || Fun.BrowseFlag == 0))
            {
                // iClose is reset after use, so a closed browse window switches the toolbar only
                // once.
                if (frmBrowse.iClose || Fun.BrowseFlag == 1)
                {
                    objMain = (MDIMain)this.MdiParent;
                    objMain.ToolBarBrowse();
                    Fun.BrowseFlag = 1;
                    frmBrowse.iClose = false;
                }
                else if (!frmBrowse.iClose && Fun.BrowseFlag == 0)
                {
                    objMain = (MDIMain)this.MdiParent;
                    objMain.ToolBarFrmLoad();
                }
            }
        }
        #endregion
        /// <summary>
        /// Recomputes the derived boxes, doing each _r and _a pair the same way. The order matters
        /// because later lines read earlier results: 4d and 7c feed 8, 10c feeds 10o, 12d feeds
        /// 13a, and 13a_g and 13b_g feed 13c. For example, 4a = 100, 4b = 30 and 4c = 20 give 4d =
        /// 50.
        /// </summary>
        private void TextBoxCalculation()
        {
            sch2_3_r.Text = (Fun.setValue(sch2_1_r.Text) - Fun.setValue(sch2_2_r.Text)).ToString();
            sch2_3_a.Text = (Fun.setValue(sch2_1_a.Text) - Fun.setValue(sch2_2_a.Text)).ToString();

            sch2_4d_r.Text = (Fun.setValue(sch2_4a_r.Text) - (Fun.setValue(sch2_4b_r.Text) + Fun.setValue(sch2_4c_r.Text))).ToString();
            sch2_4d_a.Text = (Fun.setValue(sch2_4a_a.Text) - (Fun.setValue(sch2_4b_a.Text) + Fun.setValue(sch2_4c_a.Text))).ToString();

            sch2_7c_r.Text = (Fun.setValue(sch2_7a_r.Text) - Fun.setValue(sch2_7b_r.Text)).ToString();
            sch2_7c_a.Text = (Fun.setValue(sch2_7a_a.Text) - Fun.setValue(sch2_7b_a.Text)).ToString();

            sch2_8_r.Text = (Fun.setValue(sch2_4d_r.Text) + Fun.setValue(sch2_5a_r.Text) + Fun.setValue(sch2_6a_r.Text) + Fun.setValue(sch2_7c_r.Text)).ToString();
            sch2_8_a.Text = (Fun.setValue(sch2_4d_a.Text) + Fun.setValue(sch2_5a_a.Text) + Fun.setValue(sch2_6a_a.Text) + Fun.setValue(sch2_7c_a.Text)).ToString();

            sch2_10c_r.Text = (Fun.setValue(sch2_10a_r.Text) - Fun.setValue(sch2_10b_r.Text)).ToString();
            sch2_10c_a.Text = (Fun.setValue(sch2_10a_a.Text) - Fun.setValue(sch2_10b_a.Text)).ToString();

            sch2_10o_r.Text = (Fun.setValue(sch2_10c_r.Text) - (Fun.setValue(sch2_10d_r.Text) + Fun.setValue(sch2_10e_r.Text) + Fun.setValue(sch2_10f_r.Text) + Fun.setValue(sch2_10g_r.Text) + Fun.setValue(sch2_10h_r.Text) + Fun.setValue(sch2_10i_r.Text) + Fun.setValue(sch2_10j_r.Text) + Fun.setValue(sch2_10k_r.Text) + Fun.setValue(sch2_10l_r.Text) + Fun.setValue(sch2_10m_r.Text) + Fun.setValue(sch2_10n_r.Text))).ToString();
            sch2_10o_a.Text = (Fun.setValue(sch2_10c_a.Text) - (Fun.setValue(sch2_10d_a.Text) + Fun.setValue(sch2_10e_a.Text) + Fun.setValue(sch2_10f_a.Text) + Fun.setValue(sch2_10g_a.Text) + Fun.setValue(sch2_10h_a.Text) + Fun.setValue(sch2_10i_a.Text) + Fun.setValue(sch2_10j_a.Text) + Fun.setValue(sch2_10k_a.Text) + Fun.setValue(sch2_10l_a.Text) + Fun.setValue(sch2_10m_a.Text) + Fun.setValue(sch2_10n_a.Text))).ToString();

            sch2_12d_pr.Text = (Fun.setValue(sch2_12a_pr.Text) - (Fun.setValue(sch2_12b_1_pr.Text) + Fun.setValue(sch2_12b_2_pr.Text) + Fun.setValue(sch2_12c_pr.Text))).ToString();
            sch2_12d_tr.Text = (Fun.setValue(sch2_12a_tr.Text) - (Fun.setValue(sch2_12b_1_tr.Text) + Fun.setValue(sch2_12b_2_tr.Text) + Fun.setValue(sch2_12c_tr.Text))).ToString();
            sch2_12d_pa.Text = (Fun.setValue(sch2_12a_pa.Text) - (Fun.setValue(sch2_12b_1_pa.Text) + Fun.setValue(sch2_12b_2_pa.Text) + Fun.setValue(sch2_12c_pa.Text))).ToString();
            sch2_12d_ta.Text = (Fun.setValue(sch2_12a_ta.Text) - (Fun.setValue(sch2_12b_1_ta.Text) + Fun.setValue(sch2_12b_2_ta.Text) + Fun.setValue(sch2_12c_ta.Text))).ToString();

            // Item 13a_a takes the text of 12d for tr and ta.
            sch2_13a_a_r.Text = sch2_12d_tr.Text;
            sch2_13a_a_a.Text = sch2_12d_ta.Text;

            sch2_13a_g_r.Text = (Fun.setValue(sch2_13a_a_r.Text) + Fun.setValue(sch2_13a_b_r.Text) + Fun.setValue(sch2_13a_c_r.Text) + Fun.setValue(sch2_13a_d_r.Text) + Fun.setValue(sch2_13a_e_r.Text) + Fun.setValue(sch2_13a_f_r.Text)).ToString();
            sch2_13a_g_a.Text = (Fun.setValue(sch2_13a_a_a.Text) + Fun.setValue(sch2_13a_b_a.Text) + Fun.setValue(sch2_13a_c_a.Text) + Fun.setValue(sch2_13a_d_a.Text) + Fun.setValue(sch2_13a_e_a.Text) + Fun.setValue(sch2_13a_f_a.Text)).ToString();

            sch2_13b_g_r.Text = (Fun.setValue(sch2_13b_a_r.Text) + Fun.setValue(sch2_13b_b_r.Text) + Fun.setValue(sch2_13b_c_r.Text) + Fun.setValue(sch2_13b_d_r.Text) + Fun.setValue(sch2_13b_e_r.Text) + Fun.setValue(sch2_13b_f_r.Text) + Fun.setValue(sch2_13b_h_r.Text)).ToString();
            sch2_13b_g_a.Text = (Fun.setValue(sch2_13b_a_a.Text) + Fun.setValue(sch2_13b_b_a.Text) + Fun.setValue(sch2_13b_c_a.Text) + Fun.setValue(sch2_13b_d_a.Text) + Fun.setValue(sch2_13b_e_a.Text) + Fun.setValue(sch2_13b_f_a.Text) + Fun.setValue(sch2_13b_h_a.Text)).ToString();

            sch2_13c_a_r.Text = Fun.setValue(sch2_13b_g_r.Text).ToString();
            sch2_13c_a_a.Text = Fun.setValue(sch2_13b_g_a.Text).ToString();

            sch2_13c_b_r.Text = Fun.setValue(sch2_13a_g_r.Text).ToString();
            sch2_13c_b_a.Text = Fun.setValue(sch2_13a_g_a.Text).ToString();

            // Only one of 13c_c and 13c_d is non-zero, and it holds the difference. For example,
            // 500 against 300 gives c = 200 and d = 0, while equal values take the else branch and
            // give 0 in both.
            if (Fun.setValue(sch2_13c_a_r.Text) > Fun.setValue(sch2_13c_b_r.Text))
            {
                sch2_13c_c_r.Text = (Fun.setValue(sch2_13c_a_r.Text) - Fun.setValue(sch2_13c_b_r.Text)).ToString();
                sch2_13c_d_r.Text = "0";
            }
            else
            {
                sch2_13c_d_r.Text = (Fun.setValue(sch2_13c_b_r.Text) - Fun.setValue(sch2_13c_a_r.Text)).ToString();
                sch2_13c_c_r.Text = "0";
            }

            if (Fun.setValue(sch2_13c_a_a.Text) > Fun.setValue(sch2_13c_b_a.Text))
            {
                sch2_13c_c_a.Text = (Fun.setValue(sch2_13c_a_a.Text) - Fun.setValue(sch2_13c_b_a.Text)).ToString();
                sch2_13c_d_a.Text = "0";
            }
            else
            {
                sch2_13c_d_a.Text = (Fun.setValue(sch2_13c_b_a.Text) - Fun.setValue(sch2_13c_a_a.Text)).ToString();
                sch2_13c_c_a.Text = "0";
            }
            // cal_diff runs last, after every box has been set.
            cal_diff();
        }



    }
}
