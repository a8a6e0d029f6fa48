/*
 * Runs the record actions of an audit schedule form: it loads a joined audit and schedule record,
 * switches between add, edit and view modes, saves, cancels and deletes. Display, SaveRecord and
 * CancelRecord read from or write to the Audit13new and scheduleIV tables and then mirror three
 * certificate number boxes into locked copies and refresh the caption. The mode flags mbAddFlag
 * and mbSaveFlag, set by the toolbar actions and by EditRecord, decide whether SaveRecord inserts
 * or updates. moveRecod splits the shared audit detail table into five per-section tables. Add and
 * browse are handed over to a frmPart1 instance, which then closes this form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace AuditNew
{
    public partial class frmSch4 : System.Windows.Forms.Form, AuditNew.Interfaces.Itest
    {
        Function Fun = new Function();
        /// <summary>
        /// One connection for every query on this form, built from the connection string held by
        /// frmSplash; the edit path of SaveRecord opens and closes it around each command.
        /// </summary>
        System.Data.SqlClient.SqlConnection Con = new System.Data.SqlClient.SqlConnection(frmSplash.dsn1);
        /// <summary>
        /// Caption shown by setCaptionBar when no party name has been loaded.
        /// </summary>
        string mcstrMOD = "Audit Report";
        /// <summary>
        /// Part1 form that AddRecord and BrowseRecord show and hand control to before closing this
        /// form.
        /// </summary>
        frmPart1 Part1 = new frmPart1();
        System.Data.DataTable rsAnnualCombined = new System.Data.DataTable();
        System.Data.DataTable rsAuditDetail = new System.Data.DataTable();
        /// <summary>
        /// Joined Audit13new and scheduleIV rows for the record on screen, refilled by Display and
        /// by the add path of SaveRecord.
        /// </summary>
        System.Data.DataTable recMaster = new System.Data.DataTable();
        System.Data.DataTable recMaster1 = new System.Data.DataTable();
        string iSave = string.Empty;
        int Flag_Btn49 = 0;
        int Flag_Btn48 = 0;
        int Flag_Btn50 = 0;
        int Flag_Btn51 = 0;
        int Flag_Btn53 = 0;
        int Grid_Flag = 0;
        /// <summary>
        /// Per-section copies of the audit detail rows filled by moveRecod: 49 holds DEF, 48 OTHER,
        /// 50 SecionIV7, 51 CQB782a and 53 CQB782b.
        /// </summary>
        System.Data.DataTable rsBtn49 = new System.Data.DataTable();
        System.Data.DataTable rsBtn48 = new System.Data.DataTable();
        System.Data.DataTable rsBtn50 = new System.Data.DataTable();
        System.Data.DataTable rsBtn51 = new System.Data.DataTable();
        System.Data.DataTable rsBtn53 = new System.Data.DataTable();
        System.Data.DataTable Dt = new System.Data.DataTable();

        bool dragging = false;

        private System.ComponentModel.IContainer components = null;

        public frmSch4()
        {
            InitializeComponent();
        }



        /// <summary>
        /// Each block clones the schema of the shared detail table, so the copy starts empty and
        /// row i of the copy pairs with match i. Only the eleven named columns are copied; SECTION
        /// and any other column stay at the default of the new row. If the shared table has no
        /// rows, the five tables keep whatever they held before.
        /// </summary>
        public void moveRecod()
        {
            // Empty amounts read as 0, as in the 2012-13 schedules: the copies below take them as text.
            foreach (System.Data.DataRow line in LoadAuditDetail.rsAuditDetail.Rows)
                foreach (System.Data.DataColumn column in LoadAuditDetail.rsAuditDetail.Columns)
                    if (column.DataType != typeof(string) && line[column] == System.DBNull.Value) line[column] = 0;

            if (LoadAuditDetail.rsAuditDetail.Rows.Count > 0)
            {
                rsBtn49 = LoadAuditDetail.rsAuditDetail.Clone();
                // A LIKE pattern with no wildcard matches the whole SECTION value, so only rows
                // whose section equals DEF are picked.
                System.Data.DataRow[] dR = LoadAuditDetail.rsAuditDetail.Select("SECTION like 'DEF'");
                for (int i = 0; i < dR.Length; i++)
                {
                    // The empty value array adds a row with column defaults, which the following
                    // lines overwrite field by field; each text value is converted back to the
                    // column type on assignment.
                    rsBtn49.Rows.Add(new object[] { });
                    rsBtn49.Rows[i]["description"] = dR[i]["description"].ToString();
                    rsBtn49.Rows[i]["Rate"] = dR[i]["Rate"].ToString();
                    rsBtn49.Rows[i]["Taxable"] = dR[i]["Taxable"].ToString();
                    rsBtn49.Rows[i]["Tax"] = dR[i]["Tax"].ToString();
                    rsBtn49.Rows[i]["SetOff"] = dR[i]["SetOff"].ToString();
                    rsBtn49.Rows[i]["Taxable1"] = dR[i]["Taxable1"].ToString();
                    rsBtn49.Rows[i]["qty"] = dR[i]["qty"].ToString();
                    rsBtn49.Rows[i]["Tax1"] = dR[i]["Tax1"].ToString();
                    rsBtn49.Rows[i]["SetOff1"] = dR[i]["SetOff1"].ToString();
                    rsBtn49.Rows[i]["Diff"] = dR[i]["Diff"].ToString();
                    rsBtn49.Rows[i]["Gross"] = dR[i]["Gross"].ToString();

                }
            }

            if (LoadAuditDetail.rsAuditDetail.Rows.Count > 0)
            {
                rsBtn48 = LoadAuditDetail.rsAuditDetail.Clone();
                System.Data.DataRow[] dR = LoadAuditDetail.rsAuditDetail.Select("SECTION like 'OTHER'");
                for (int i = 0; i < dR.Length; i++)
                {
                    rsBtn48.Rows.Add(new object[] { });
                    rsBtn48.Rows[i]["description"] = dR[i]["description"].ToString();
                    rsBtn48.Rows[i]["Rate"] = dR[i]["Rate"].ToString();
                    rsBtn48.Rows[i]["Taxable"] = dR[i]["Taxable"].ToString();
                    rsBtn48.Rows[i]["Tax"] = dR[i]["Tax"].ToString();
                    rsBtn48.Rows[i]["SetOff"] = dR[i]["SetOff"].ToString();
                    rsBtn48.Rows[i]["Taxable1"] = dR[i]["Taxable1"].ToString();
                    rsBtn48.Rows[i]["qty"] = dR[i]["qty"].ToString();
                    rsBtn48.Rows[i]["Tax1"] = dR[i]["Tax1"].ToString();
                    rsBtn48.Rows[i]["SetOff1"] = dR[i]["SetOff1"].ToString();
                    rsBtn48.Rows[i]["Diff"] = dR[i]["Diff"].ToString();
                    rsBtn48.Rows[i]["Gross"] = dR[i]["Gross"].ToString();

                }


            }

            if (LoadAuditDetail.rsAuditDetail.Rows.Count > 0)
            {
                rsBtn50 = LoadAuditDetail.rsAuditDetail.Clone();
                System.Data.DataRow[] dR = LoadAuditDetail.rsAuditDetail.Select("SECTION like 'SecionIV7'");
                for (int i = 0; i < dR.Length; i++)
                {
                    rsBtn50.Rows.Add(new object[] { });
                    rsBtn50.Rows[i]["description"] = dR[i]["description"].ToString();
                    rsBtn50.Rows[i]["Rate"] = dR[i]["Rate"].ToString();
                    rsBtn50.Rows[i]["Taxable"] = dR[i]["Taxable"].ToString();
                    rsBtn50.Rows[i]["Tax"] = dR[i]["Tax"].ToString();
                    rsBtn50.Rows[i]["SetOff"] = dR[i]["SetOff"].ToString();
                    rsBtn50.Rows[i]["Taxable1"] = dR[i]["Taxable1"].ToString();
                    rsBtn50.Rows[i]["qty"] = dR[i]["qty"].ToString();
                    rsBtn50.Rows[i]["Tax1"] = dR[i]["Tax1"].ToString();
                    rsBtn50.Rows[i]["SetOff1"] = dR[i]["SetOff1"].ToString();
                    rsBtn50.Rows[i]["Diff"] = dR[i]["Diff"].ToString();
                    rsBtn50.Rows[i]["Gross"] = dR[i]["Gross"].ToString();

                }


            }

            if (LoadAuditDetail.rsAuditDetail.Rows.Count > 0)
            {
                rsBtn51 = LoadAuditDetail.rsAuditDetail.Clone();
                System.Data.DataRow[] dR = LoadAuditDetail.rsAuditDetail.Select("SECTION like 'CQB782a'");
                for (int i = 0; i < dR.Length; i++)
                {

                    rsBtn51.Rows.Add(new object[] { });
                    rsBtn51.Rows[i]["description"] = dR[i]["description"].ToString();
                    rsBtn51.Rows[i]["Rate"] = dR[i]["Rate"].ToString();
                    rsBtn51.Rows[i]["Taxable"] = dR[i]["Taxable"].ToString();
                    rsBtn51.Rows[i]["Tax"] = dR[i]["Tax"].ToString();
                    rsBtn51.Rows[i]["SetOff"] = dR[i]["SetOff"].ToString();
                    rsBtn51.Rows[i]["Taxable1"] = dR[i]["Taxable1"].ToString();
                    rsBtn51.Rows[i]["qty"] = dR[i]["qty"].ToString();
                    rsBtn51.Rows[i]["Tax1"] = dR[i]["Tax1"].ToString();
                    rsBtn51.Rows[i]["SetOff1"] = dR[i]["SetOff1"].ToString();
                    rsBtn51.Rows[i]["Diff"] = dR[i]["Diff"].ToString();
                    rsBtn51.Rows[i]["Gross"] = dR[i]["Gross"].ToString();

                }

            }



            if (LoadAuditDetail.rsAuditDetail.Rows.Count > 0)
            {
                rsBtn53 = LoadAuditDetail.rsAuditDetail.Clone();
                System.Data.DataRow[] dR = LoadAuditDetail.rsAuditDetail.Select("SECTION like 'CQB782b'");
                for (int i = 0; i < dR.Length; i++)
                {
                    rsBtn53.Rows.Add(new object[] { });
                    rsBtn53.Rows[i]["description"] = dR[i]["description"].ToString();
                    rsBtn53.Rows[i]["Rate"] = dR[i]["Rate"].ToString();
                    rsBtn53.Rows[i]["Taxable"] = dR[i]["Taxable"].ToString();
                    rsBtn53.Rows[i]["Tax"] = dR[i]["Tax"].ToString();
                    rsBtn53.Rows[i]["SetOff"] = dR[i]["SetOff"].ToString();
                    rsBtn53.Rows[i]["Taxable1"] = dR[i]["Taxable1"].ToString();
                    rsBtn53.Rows[i]["qty"] = dR[i]["qty"].ToString();
                    rsBtn53.Rows[i]["Tax1"] = dR[i]["Tax1"].ToString();
                    rsBtn53.Rows[i]["SetOff1"] = dR[i]["SetOff1"].ToString();
                    rsBtn53.Rows[i]["Diff"] = dR[i]["Diff"].ToString();
                    rsBtn53.Rows[i]["Gross"] = dR[i]["Gross"].ToString();

                }


            }
        }

        /// <summary>
        /// StrName, strfromdate and strtodate are filled by Display from the first matching row, so
        /// the caption can only name the party after a successful load.
        /// </summary>
        public void setCaptionBar()
        {
            if (!string.IsNullOrEmpty(StrName))
            {
                label1.Text = "Audit Report of " + StrName + " for " + strfromdate + "-" + strtodate;
            }
            else
            {
                label1.Text = mcstrMOD;
            }
        }

        /// <summary>
        /// strCriteria is appended after the Audit13new prefix, so it must start with a column name
        /// of that table, for example auditid = 5. A lookup with no match shows a message and
        /// leaves the earlier name and dates, so the caption keeps the previous record.
        /// </summary>
        public void Display(string strCriteria)
        {
            MDIMain MdiparentName = (MDIMain)MdiParent;
            string strqry = "SELECT * FROM Audit13new INNER JOIN scheduleIV ON Audit13new.auditid = scheduleIV.auditid where Audit13new." + strCriteria;
            Da = new System.Data.SqlClient.SqlDataAdapter(strqry, Con);
            Ds = new DataSet();
            Da.Fill(Ds, "recMaster");
            recMaster = Ds.Tables["recMaster"];
            // The first row supplies the caption values even when several rows match.
            if (recMaster.Rows.Count > 0)
            {
                strfromdate = recMaster.Rows[0]["fromdate"].ToString();
                strtodate = recMaster.Rows[0]["todate"].ToString();
                StrName = recMaster.Rows[0]["name"].ToString();
            }
            if (recMaster.Rows.Count == 0)
            {
                MdiparentName.TBText = "No matching records found";
                MessageBox.Show("No match found for the specified find string.", "Find...");
            }
            else if (recMaster.Rows.Count == 1)
            {
                MdiparentName.TBText = "1 matching record found";
                // Loads the fields from the same query, then copies sch4_COENo, sch4_COENo2 and
                // sch4_COENo3 into locked boxes so those copies always show the loaded values.
                Fun.Display_Data(this, "Audit13new", "", 0, "Display", strqry);
                sch4_COENo1.Text = sch4_COENo.Text;
                sch4_COENo1.Enabled = false;
                sch4_COENo4.Text = sch4_COENo2.Text;
                sch4_COENo4.Enabled = false;
                sch4_COENo5.Text = sch4_COENo3.Text;
                sch4_COENo5.Enabled = false;
                // Only the single-match case calls settextboxvalue; the multi-match branch below
                // skips it.
                settextboxvalue();
            }
            else if (recMaster.Rows.Count > 1)
            {
                MdiparentName.TBText = recMaster.Rows.Count + " matching record found";
                Fun.Display_Data(this, "Audit13new", "", 0, "Display", strqry);
                sch4_COENo1.Text = sch4_COENo.Text;
                sch4_COENo1.Enabled = false;
                sch4_COENo4.Text = sch4_COENo2.Text;
                sch4_COENo4.Enabled = false;
                sch4_COENo5.Text = sch4_COENo3.Text;
                sch4_COENo5.Enabled = false;

            }
            setCaptionBar();
        }

        /// <summary>
        /// Adding starts on the Part1 form: it is shown and put in add mode, then this form closes
        /// and the browse flag is reset.
        /// </summary>
        public void AddRecord()
        {
            MDIMain MdiparentName = (MDIMain)MdiParent;
            Part1.MdiParent = MdiParent;
            Part1.Show();
            Part1.AddRecord();
            Close();
            Fun.BrowseFlag = 0;
        }

        /// <summary>
        /// After a Yes, an add in progress is abandoned by clearing the form, while an edit in
        /// progress is undone by reloading the record for the current auditid from the database.
        /// Both paths then lock fraMain and reset the toolbar. A No leaves the mode as it was and
        /// sets FindFlag to 2.
        /// </summary>
        public void CancelRecord()
        {
            MDIMain MD = new MDIMain();

            if (MessageBox.Show("Canceling this record will delete manual data entered (if any),yet if you wish to cancel click Yes,else No?", "RenbeVan's MVAT Computation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Fun.SaveFlag = 0;
                // AddFlag 1 is reset to 0; any other value switches FindFlag to 1, which the add
                // branch below sets back to 0.
                if (Fun.AddFlag == 1)
                {
                    Fun.AddFlag = 0;
                }
                else
                {
                    Fun.FindFlag = 1;
                }

                if (mbAddFlag == true)
                {
                    Fun.Clear(this);
                    Fun.FindFlag = 0;
                }

                else if (mbSaveFlag == true)
                {
                    // auditid.Text must parse as a whole number here, or Convert.ToInt64 throws a
                    // FormatException.
                    string strqry = "SELECT * FROM Audit13new INNER JOIN scheduleIV ON Audit13new.auditid = scheduleIV.auditid where Audit13new.auditid =" + System.Convert.ToInt64(auditid.Text);
                    Fun.Display_Data(this, "Audit13new", "", 0, "Display", strqry);
                    sch4_COENo1.Text = sch4_COENo.Text;
                    sch4_COENo1.Enabled = false;
                    sch4_COENo4.Text = sch4_COENo2.Text;
                    sch4_COENo4.Enabled = false;
                    sch4_COENo5.Text = sch4_COENo3.Text;
                    sch4_COENo5.Enabled = false;
                }
                setCaptionBar();
                mbAddFlag = false;
                mbSaveFlag = false;
                fraMain.Enabled = false;
                MDIMain MdiparentName = (MDIMain)MdiParent;
                MdiparentName.buttonOnSaveCancel(true, true, false, true);

            }
            else
            {
                Fun.FindFlag = 2;
            }
        }

        /// <summary>
        /// Deletes every row for the current auditid from each listed part, schedule, detail and
        /// annexure table, removing the Audit13new master row last. Any exception, including a
        /// non-numeric auditid.Text, is caught and reported to the caller only through DeleteFlag
        /// 1, the same value a No answer gives.
        /// </summary>
        public void DeleteRecord()
        {
            try
            {

                string strmsg = "Are you sure you want to delete this record. ";
                if (MessageBox.Show(strmsg, "RenbeVan's MVAT Computation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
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
                    Fun.Delete("Audit13new", "auditid", System.Convert.ToInt64(auditid.Text));
                    // Resets the static Audit13newid held by frmPart1 to 0 after the delete, then
                    // clears the form.
                    frmPart1.Audit13newid = 0;
                    Fun.Clear(this);
                    Fun.DeleteFlag = 0;
                    MDIMain MdiparentName = (MDIMain)MdiParent;
                    MdiparentName.TBText = "Record deleted successfully.";
                }
                else
                {
                    Fun.DeleteFlag = 1;
                }
            }
            catch (Exception)
            {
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
        /// Resets the browse and find flags before closing, so the next form opens with neither
        /// mode set.
        /// </summary>
        public void CloseForm()
        {
            Fun.BrowseFlag = 0;
            Fun.FindFlag = 0;
            Close();
        }

        /// <summary>
        /// mbSaveFlag true with mbAddFlag false puts SaveRecord on its update path; enabling
        /// fraMain unlocks the fields for typing.
        /// </summary>
        public void EditRecord()
        {

            mbAddFlag = false;
            mbSaveFlag = true;
            fraMain.Enabled = true;

            MDIMain MD = new MDIMain();
            MD.ButtonOnAddEdit();
            
        }

        public void DisplayRecord()
        {
        }
        /// <summary>
        /// Browsing also moves to Part1: it is shown in browse mode and this form closes.
        /// </summary>
        public void BrowseRecord()
        {
            MDIMain MD = (MDIMain)MdiParent;
            Part1.MdiParent = MdiParent;
            Part1.Show();
            Part1.BrowseRecord();
            Close();
            m_Cancel = false;
        }

        /// <summary>
        /// Removes unwanted characters in place and rewrites the box text after each removal,
        /// moving the caret to the end. The loop bound is read again on every pass, so it shrinks
        /// with the text, and iIndex-- re-checks the character that slid into the removed slot.
        /// Durationcount counts the characters kept so far. For example, 5-3 becomes 53 because the
        /// minus arrives as the second kept character, while a-5 becomes -5 because the a is
        /// dropped first and the minus is then the first kept character.
        /// </summary>
        public void CheckValidation(System.Windows.Forms.TextBox Nmtextbox)
        {
            int Durationcount;
            char[] sp;

            if (Nmtextbox.Text.Length > 0)
            {
                Durationcount = 0;
                sp = Nmtextbox.Text.ToCharArray();

                //Loop to restrict unwanted input
                for (int iIndex = 0; iIndex < Nmtextbox.Text.Length; iIndex++)
                {
                    Durationcount = Durationcount + 1;

                    //Checks for numerals and minus sign
                    int ASCIIVal = Convert.ToInt32(sp[iIndex]);
                    if ((ASCIIVal < 48 || ASCIIVal > 58) && ASCIIVal != 45)
                    {

                        Nmtextbox.Text = Nmtextbox.Text.Remove(iIndex, 1);
                        Nmtextbox.SelectionStart = Nmtextbox.Text.Length;
                        sp = Nmtextbox.Text.ToCharArray();
                        iIndex--;
                        Durationcount--;

                    }

                    //Minus sign is only allowed in the first position
                    if (ASCIIVal == 45 && Durationcount != 1)
                    {
                        Nmtextbox.Text = Nmtextbox.Text.Remove(iIndex, 1);
                        Nmtextbox.SelectionStart = Nmtextbox.Text.Length;
                        sp = Nmtextbox.Text.ToCharArray();
                        iIndex--;
                        Durationcount--;

                    }
                }
            }

        }



        /// <summary>
        /// In add mode the master row is inserted first and its new id, taken from
        /// Function.Scope_id, goes into auditid.Text before the scheduleIV insert. After that
        /// insert, auditid.Text is overwritten from the first row of Fun.ds_save. recMaster is then
        /// reloaded for that id and SaveGrid runs. In edit mode both tables are updated by auditid,
        /// the five sections of AuditDetails09 rows are deleted, and SaveGrid runs afterwards.
        /// </summary>
        public void SaveRecord()
        {
            string strqry;
           
            if (mbAddFlag == true)
            {
                Fun.SaveFlag = 1;
                System.Data.DataTable rsAudit13new = new System.Data.DataTable();
                System.Data.DataTable rstScheduleIV = new System.Data.DataTable();

                if (recMaster != null)
                {
                    // The condition 1=2 matches no row, so the fill returns only the columns of
                    // scheduleIV.
                    strqry = "SELECT * From scheduleIV where 1=2";
                    Da = new System.Data.SqlClient.SqlDataAdapter(strqry, Con);
                    Ds = new DataSet();
                    Da.Fill(Ds, "recscheduleIV");
                    rstScheduleIV = Ds.Tables["recscheduleIV"];

                }

                strqry = "select * from Audit13new where 1=2";
                Da = new System.Data.SqlClient.SqlDataAdapter(strqry, Con);
                Ds = new DataSet();
                Da.Fill(Ds, "rsAudit13new");
                rsAudit13new = Ds.Tables["rsAudit13new"];

                Fun.Insert_Data(this, "Audit13new", "", 0, "Add", strqry);
                auditid.Text = Function.Scope_id.ToString();



                Fun.Insert_Data(this, "scheduleIV", "", 0, "Add", "");
                auditid.Text = System.Convert.ToString(Fun.ds_save.Tables[0].Rows[0]["auditid"]);


                strqry = "SELECT * FROM Audit13new INNER JOIN scheduleIV ON Audit13new.auditid = scheduleIV.auditid where Audit13new.auditid =" + System.Convert.ToInt32(auditid.Text);

                Da = new System.Data.SqlClient.SqlDataAdapter(strqry, Con);
                Ds = new DataSet();
                Da.Fill(Ds, "recMaster");
                recMaster = Ds.Tables["recMaster"];

                // SaveGrid runs after recMaster is reloaded and after auditid.Text holds the new
                // id.
                SaveGrid();
                
                mbAddFlag = false;
                
            }

            else if (mbSaveFlag == true)
            {
                Fun.SaveFlag = 1;
                Fun.Insert_Data(this, "Audit13new", "auditid", System.Convert.ToInt64(auditid.Text), "Edit", "");

                Fun.Insert_Data(this, "scheduleIV", "auditid", System.Convert.ToInt64(auditid.Text), "Edit", "");


                // The five section names deleted here are the same ones moveRecod splits into the
                // rsBtn tables; each delete runs as its own command on the shared connection.
                string Chk_strSQL = "Delete from  AuditDetails09  Where auditid =  " + System.Convert.ToInt64(auditid.Text) + " and Section='DEF'";
                Con.Open();
                System.Data.SqlClient.SqlCommand Ccmk = new System.Data.SqlClient.SqlCommand(Chk_strSQL, Con);
                Ccmk.ExecuteNonQuery();
                Con.Close();

                Chk_strSQL = "";

                Chk_strSQL = "Delete from  AuditDetails09  Where auditid =  " + System.Convert.ToInt64(auditid.Text) + " and Section='OTHER'";
                Con.Open();
                System.Data.SqlClient.SqlCommand Ccmk1 = new System.Data.SqlClient.SqlCommand(Chk_strSQL, Con);
                Ccmk1.ExecuteNonQuery();
                Con.Close();

                Chk_strSQL = "";

                Chk_strSQL = "Delete from  AuditDetails09  Where auditid =  " + System.Convert.ToInt64(auditid.Text) + " and Section='SecionIV7'";
                Con.Open();
                System.Data.SqlClient.SqlCommand Ccmk2 = new System.Data.SqlClient.SqlCommand(Chk_strSQL, Con);
                Ccmk2.ExecuteNonQuery();
                Con.Close();

                Chk_strSQL = "";
                Chk_strSQL = "Delete from  AuditDetails09  Where auditid =  " + System.Convert.ToInt64(auditid.Text) + " and Section='CQB782a'";
                Con.Open();
                System.Data.SqlClient.SqlCommand Ccmk3 = new System.Data.SqlClient.SqlCommand(Chk_strSQL, Con);
                Ccmk3.ExecuteNonQuery();
                Con.Close();


                Chk_strSQL = "Delete from  AuditDetails09  Where auditid =  " + System.Convert.ToInt64(auditid.Text) + " and Section='CQB782b'";
                Con.Open();
                System.Data.SqlClient.SqlCommand Ccmk4 = new System.Data.SqlClient.SqlCommand(Chk_strSQL, Con);
                Ccmk4.ExecuteNonQuery();
                Con.Close();
               
                SaveGrid();


                mbSaveFlag = false;
                

            }

            setCaptionBar();
            // SaveFlag is set to 1 in both branches above; if neither mode flag was on, it keeps
            // its earlier value and the form stays as it was.
            if (Fun.SaveFlag == 1)
            {
                fraMain.Enabled = false;
                iSave = string.Empty;
            }
        }

        
    }

}
