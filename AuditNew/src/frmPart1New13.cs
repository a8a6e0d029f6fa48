/*
 * Lets the user look up, add, edit, display and cancel one audit record, which is read by joining
 * audit13new with part1new13. Display and DisplayRecord load the joined rows into recMaster and
 * fill the controls through Fun.Display_Data. They then set the shared Audit13newid and Audit13
 * values, pass the challan types to the MDI parent, and run commonStartupChanges to recompute a
 * balance and tick the annexure check boxes. Every query uses the one Con connection, which is
 * opened when needed, and each Dr reader is closed before the next command runs on it. mbAddFlag
 * and mbSaveFlag record whether an add or an edit is under way, and CancelRecord uses them to
 * decide whether to clear the form or reload the record.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.Sql;
using Microsoft.VisualBasic;
using AuditNew.Interfaces;

using System.Linq;

namespace AuditNew
{
    public partial class frmPart1New13 : System.Windows.Forms.Form,Itest
    {
        public DataSet ds_save = new DataSet();
        /// <summary>
        /// Holds the rows of the last display query. Row 0 supplies the challan type and mixed
        /// challan type that are passed to the MDI parent.
        /// </summary>
        public DataTable recMaster = new DataTable();
        private DataSet ds = new DataSet();

        /// <summary>
        /// Helper that clears and fills this form's controls and carries the AddFlag, FindFlag,
        /// SaveFlag and BrowseFlag values that this form sets.
        /// </summary>
        private Function Fun = new Function();
        /// <summary>
        /// A single connection built from frmSplash.dsn1 and shared by every query in the form.
        /// Methods open it only when it is closed, and AddRecord closes it again after the customer
        /// lookup.
        /// </summary>
        private SqlConnection Con = new SqlConnection(frmSplash.dsn1);
        /// <summary>
        /// Set to "Edit" by EditRecord and to empty by DisplayRecord, then passed unchanged to
        /// Fun.Display_Data.
        /// </summary>
        private string iSave = string.Empty;
        public int replaceAB = 0;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

       
        public frmPart1New13()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Places the form at the top-left and stretches it to the width of the primary screen's
        /// working area. The cast of MdiParent to MDIMain needs the form to be opened as a child of
        /// that window, or it throws.
        /// </summary>
        private void frmPart1New13_Load(object sender, EventArgs e)
        {
            Top = 0;
            Left = 0;
            Width = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width;
            label1.Width = this.Width;
            // m_IsLoaded stays false while the combo and any record are filled and becomes true
            // only at the end of the load.
            m_IsLoaded = false;
            MDIMain m = (MDIMain)MdiParent;
            m.SetMenuItem("part1new13");
            Juridiction_FillCombo();
            // When an audit id is already set, that record is shown at once, for example
            // Audit13newid 5 gives the criteria "auditid=5 ". Otherwise StrName is cleared.
            if (Audit13newid != 0)
                Display("auditid=" + Audit13newid + " ");
            else
                StrName = "";
            m_IsLoaded = true;
            part1_1a.Checked = true;          
        }

        /// <summary>
        /// Lists every audit with its year range and CA name by joining audit13new to YearMaster.
        /// The query goes to a frmFind window that receives this form and opens as a sibling MDI
        /// child, and any error only shows its message.
        /// </summary>
        public void FindRecord()
        {
            try
            {
                frmFind ofrmFind = new frmFind(this);
                string strSelect = "SELECT audit13new.AuditID, Audit13new.Name, Audit13new.tinvat,";
                strSelect += " YearMaster.YearFrom,YearMaster.YearTo, Audit13new.CAName as [Name of CA]";
                strSelect += " FROM dbo.Audit13new INNER JOIN";
                strSelect += " dbo.YearMaster ON dbo.audit13new.YearID = dbo.YearMaster.YearID";

                ofrmFind.FillDataGrid(strSelect);
                ofrmFind.MdiParent = this.MdiParent;
                ofrmFind.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        public void PrintRecord()
        {

        }

        public void RefreshRecord()
        {
        
        }

        /// <summary>
        /// Resets the helper's browse and find flags to 0 before closing, so the next form starts
        /// with those flags cleared.
        /// </summary>
        public void CloseForm()
        {
            Fun.BrowseFlag = 0;
            Fun.FindFlag = 0;
            Close();
        }

        /// <summary>
        /// strCriteria is appended right after "audit13new.", so it must begin with a column of
        /// that table, such as "auditid=5 ".
        /// </summary>
        public void Display(string strCriteria)
        {

            MDIMain.flgpart1new13 = "Display";
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            bool IsSave = false;

            if (recMaster.Rows.Count > 0)
            {

            }

            str = "SELECT * FROM audit13new INNER JOIN part1new13 ON audit13new.auditid = part1new13.auditid where audit13new." + strCriteria;

            Da = new SqlDataAdapter(str, Con);
            Ds = new DataSet();
            Da.Fill(Ds, "recMaster");
            recMaster = Ds.Tables["recMaster"];

            mbShowNavi = false;

            // Zero rows only shows a message. One row clears the form, fills the CA name and
            // reloads by Audit13newid. Several rows do the same reload without the CA name and
            // turn on navigation.
            if (recMaster.Rows.Count == 0)
            {
                MessageBox.Show("No match found for the specified find string.", "Find", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                if (IsSave) { }
            }
            else if (recMaster.Rows.Count == 1)
            {

                Fun.Clear(this);

                FillCAName(recMaster);

                // This reload filters on the current Audit13newid, not on strCriteria. For
                // example, when Load passes "auditid=5 " with Audit13newid 5, both queries select
                // the same audit.
                str = "SELECT * FROM  audit13new INNER JOIN part1new13 ON audit13new.auditid = part1new13.auditid where audit13new.AuditID = " + Convert.ToInt32(Audit13newid);

                Fun.Display_Data(this, "audit13new", "", 0, iSave, str);

            }
            else if (recMaster.Rows.Count > 1)
            {

                Fun.Clear(this);
                str = "SELECT * FROM  audit13new INNER JOIN part1new13 ON audit13new.auditid = part1new13.auditid where audit13new.AuditID = " + Convert.ToInt32(Audit13newid);
                Fun.Display_Data(this, "audit13new", "", 0, iSave, str);
                mbShowNavi = true;
            }

            setCaptionBar();

            // The auditid text box filled by Display_Data decides the shared id. An empty box
            // resets the id to 0 and CustTinvat to "0".
            if (auditid.Text == "")
            {
                Audit13newid = 0;
                Audit13.CustTinvat = "0";
            }
            else
            {
                Audit13newid = Convert.ToInt32(auditid.Text);
                Audit13.CustTinvat = auditid.Text;
            }

            // The challan types come only from the first returned row. They are stored in Audit13
            // and passed to the parent along with the id, and the parent's browse buttons are then
            // set.
            if (recMaster.Rows.Count > 0)
            {
                if (recMaster.Rows[0]["Mixchallantype"] == null)
                {
                    recMaster.Rows[0]["Mixchallantype"] = "";
                }
                Audit13.AuditChallantype = recMaster.Rows[0]["challantype"].ToString();
                Audit13.AuditMixChallantype = recMaster.Rows[0]["Mixchallantype"].ToString();

                MDIMain m = (MDIMain)MdiParent;
                m.setPartIIIOpnew13(recMaster.Rows[0]["challantype"].ToString(), recMaster.Rows[0]["Mixchallantype"].ToString(), Audit13newid);
                m.buttonOnBrowse(false, true, true, true);
            }

            // The summary-sheet button is shown only when the audit row has importrem equal to 1.
            // A missing row hides it.
            str = "select importrem from audit13new where auditid=" + Fun.setValue(Convert.ToString(Audit13newid)) + " and importrem=1";
            if (Con.State == ConnectionState.Closed)
                Con.Open();
            Cmd = new SqlCommand(str, Con);
            Dr = Cmd.ExecuteReader();
            if (Dr.Read())
                cmdSummarySheet.Visible = true;
            else
                cmdSummarySheet.Visible = false;
            Dr.Close();

            Cursor.Current = System.Windows.Forms.Cursors.Default;

            commonStartupChanges();
            
        }

        /// <summary>
        /// Runs after each display. It recomputes the part-one balance and ticks each annexure box
        /// when that annexure holds data. Any exception inside the try is swallowed, so boxes after
        /// the failing step keep their earlier state.
        /// </summary>
        private void commonStartupChanges()
        {
            //Part I Activation

            try
            {
                //Part I Balance to be Computed
                part1_tb2_xii_b_r.Text = (Fun.setValue(part1_tb2_ix_r.Text) - (Fun.setValue(part1_tb2_x_r.Text) - Fun.setValue(part1_tb2_xi_r.Text) - Fun.setValue(part1_tb2_xii_r.Text)) - Fun.setValue(part1_tb2_xv_r.Text)).ToString();
                // Balance = ix - (x - xi - xii) - xv. For example, ix 1000, x 300, xi 100, xii 50
                // and xv 20 gives 1000 - 150 - 20 = 830. The _r line and this _a line apply the
                // same formula to two columns of values.
                part1_tb2_xii_b_a.Text = (Fun.setValue(part1_tb2_ix_a.Text) - (Fun.setValue(part1_tb2_x_a.Text) - Fun.setValue(part1_tb2_xi_a.Text) - Fun.setValue(part1_tb2_xii_a.Text)) - Fun.setValue(part1_tb2_xv_a.Text)).ToString();



                //Annexure A and B
                frmAnnexureNew13 obj = new frmAnnexureNew13();
                // An annexure form is created without being shown, only so that LocalDisplayData
                // fills its tables for the checks below.
                obj.LocalDisplayData();
                DataRow[] foundrow;
                // Annexure A is ticked when any payment row has a type other than CST. Annexure B
                // is ticked when any row is CST, so both can be ticked together.
                foundrow = obj.rsAPayment.Select("PaymentType <> 'CST'");
                if (foundrow.Length > 0)
                {
                    part1_annA.Checked = true;
                }
                else
                {
                    part1_annA.Checked = false;
                }

                foundrow = obj.rsAPayment.Select("PaymentType = 'CST'");
                if (foundrow.Length > 0)
                {
                    part1_annB.Checked = true;
                }
                else
                {
                    part1_annB.Checked = false;
                }

                //Annexure C
                if (obj.rsTDStmp.Rows.Count > 0)
                {
                    part1_annC.Checked = true;
                }
                else
                {
                    part1_annC.Checked = false;
                }

                //Annexure D
                if (obj.rsAnnD.Rows.Count > 0)
                {
                    part1_annD.Checked = true;
                }
                else
                {
                    part1_annD.Checked = false;
                }

                //Annexure E

                if (obj.rsAnnSection1.Rows.Count > 0)
                {
                    part1_annE.Checked = true;
                }
                else
                {
                    part1_annE.Checked = false;
                }

                if (obj.rsAnnSection2.Rows.Count > 0)
                {
                    part1_annE.Checked = true;
                }
                else
                {
                    part1_annE.Checked = false;
                }

                if (obj.rsAnnSection3.Rows.Count > 0)
                {
                    part1_annE.Checked = true;
                }
                else
                {
                    part1_annE.Checked = false;
                }

                if (obj.rsAnnSection4.Rows.Count > 0)
                {
                    part1_annE.Checked = true;
                }
                else
                {
                    part1_annE.Checked = false;
                }

                if (obj.rsAnnSection5.Rows.Count > 0)
                {
                    part1_annE.Checked = true;
                }
                else
                {
                    part1_annE.Checked = false;
                }

                // Annexure E is ticked when any of the six section tables has a row. This is the
                // last assignment to the box, so it decides the box's final state.
                if (obj.rsAnnSection1.Rows.Count > 0 || obj.rsAnnSection2.Rows.Count > 0 || obj.rsAnnSection3.Rows.Count > 0 || obj.rsAnnSection4.Rows.Count > 0 || obj.rsAnnSection5.Rows.Count > 0 || obj.rsAnnSection6.Rows.Count > 0)
                {
                    part1_annE.Checked = true;
                }
                else
                {
                    part1_annE.Checked = false;
                }



                //Annexure G
                if (obj.rsAnnGtmp.Rows.Count > 0)
                {
                    part1_annG.Checked = true;
                }
                else
                {
                    part1_annG.Checked = false;
                }

                //'Annexure H
                if (obj.rsAnnHtmp.Rows.Count > 0)
                {
                    part1_annH.Checked = true;
                }
                else
                {
                    part1_annH.Checked = false;
                }

                //'Annexure I
                if (obj.rsAnnItmp.Rows.Count > 0)
                {
                    part1_annI.Checked = true;
                }
                else
                {
                    part1_annI.Checked = false;
                }

                //'Annexure K
                if (obj.rsAnnK.Rows.Count > 0)
                {
                    part1_annK.Checked = true;
                }
                else
                {
                    part1_annK.Checked = false;
                }

                //'Annexure J5
                if (obj.rsAnnexureJ5.Rows.Count > 0)
                {
                    part1_annJ5.Checked = true;
                }
                else
                {
                    part1_annJ5.Checked = false;
                }

                //'Annexure J6
                if (obj.rsAnnexureJ6.Rows.Count > 0)
                {
                    part1_annJ6.Checked = true;
                }
                else
                {
                    part1_annJ6.Checked = false;
                }

                //'Annexure J1
                if (obj.rsAnnexureJ1.Rows.Count > 0)
                {
                    part1_annJ1.Checked = true;
                }
                else
                {
                    part1_annJ1.Checked = false;
                }

                //'Annexure J2
                if (obj.rsAnnexureJ2.Rows.Count > 0)
                {
                    part1_annJ2.Checked = true;
                }
                else
                {
                    part1_annJ2.Checked = false;
                }


                //'Annexure F
                if (frmAnnexureNew13.rsAnnF.Rows.Count > 0)
                {
                    // rsAnnF is read through the frmAnnexureNew13 type, not through obj, and only
                    // its first row is tested. The box is ticked when any of the 18 values is
                    // above zero, so zero or negative values alone leave it unticked.
                    int i = 0;
                    if (Mvat_Computation.Validation.getDouble(frmAnnexureNew13.rsAnnF.Rows[i]["a1CurYrGP"]) > 0 ||
                        Mvat_Computation.Validation.getDouble(frmAnnexureNew13.rsAnnF.Rows[i]["a1CurYrGross"]) > 0 ||
                        Mvat_Computation.Validation.getDouble(frmAnnexureNew13.rsAnnF.Rows[i]["a1CurYrPer"]) > 0 ||
                        Mvat_Computation.Validation.getDouble(frmAnnexureNew13.rsAnnF.Rows[i]["a1PrvYrGP"]) > 0 ||
                        Mvat_Computation.Validation.getDouble(frmAnnexureNew13.rsAnnF.Rows[i]["a1PrvYrGross"]) > 0 ||
                        Mvat_Computation.Validation.getDouble(frmAnnexureNew13.rsAnnF.Rows[i]["a1PrvYrPer"]) > 0 ||
                        Mvat_Computation.Validation.getDouble(frmAnnexureNew13.rsAnnF.Rows[i]["a2CurYrGP"]) > 0 ||
                        Mvat_Computation.Validation.getDouble(frmAnnexureNew13.rsAnnF.Rows[i]["a2CurYrGross"]) > 0 ||
                        Mvat_Computation.Validation.getDouble(frmAnnexureNew13.rsAnnF.Rows[i]["a2CurYrPer"]) > 0 ||
                        Mvat_Computation.Validation.getDouble(frmAnnexureNew13.rsAnnF.Rows[i]["a2PrvYrGP"]) > 0 ||
                        Mvat_Computation.Validation.getDouble(frmAnnexureNew13.rsAnnF.Rows[i]["a2PrvYrGross"]) > 0 ||
                        Mvat_Computation.Validation.getDouble(frmAnnexureNew13.rsAnnF.Rows[i]["a2PrvYrPer"]) > 0 ||
                        Mvat_Computation.Validation.getDouble(frmAnnexureNew13.rsAnnF.Rows[i]["b1CurYrGP"]) > 0 ||
                        Mvat_Computation.Validation.getDouble(frmAnnexureNew13.rsAnnF.Rows[i]["b1CurYrGross"]) > 0 ||
                        Mvat_Computation.Validation.getDouble(frmAnnexureNew13.rsAnnF.Rows[i]["b1CurYrPer"]) > 0 ||
                        Mvat_Computation.Validation.getDouble(frmAnnexureNew13.rsAnnF.Rows[i]["b1PrvYrGP"]) > 0 ||
                        Mvat_Computation.Validation.getDouble(frmAnnexureNew13.rsAnnF.Rows[i]["b1PrvYrGross"]) > 0 ||
                        Mvat_Computation.Validation.getDouble(frmAnnexureNew13.rsAnnF.Rows[i]["b1PrvYrPer"]) > 0
                        )
                    {
                        part1_annF.Checked = true;
                    }
                    else
                        part1_annF.Checked = false;
                }
                else
                {
                    part1_annF.Checked = false;
                }




            }
            catch
            {
            }
        }

        /// <summary>
        /// When isAudit is false, loads the audit detail through LoadAuditDetail using the challan
        /// type currently shown in the form.
        /// </summary>
        private void LocalDisplayData()
        {
            LoadAuditDetail obj = new LoadAuditDetail();
            if (isAudit)
            {

            }
            else
            {
                obj.LoadAuditDetail1new13(false, true, challantype.Text);
            }
        }

        /// <summary>
        /// Adds a fixed list of code-name entries. Items are appended, so each call adds the full
        /// list again, and Load calls it once.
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
        /// A "Block" status shows the stored block message and stops before any flag or control
        /// changes.
        /// </summary>
        public void AddRecord()
        {
            string state =   AutoProp.Status;
            if (state == "Block")
            {
                MessageBox.Show(AutoProp.messageforblock, "RenbeVan MVat Computation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
             // Marks an add in progress. CancelRecord later reads mbAddFlag to know it should
             // clear the form rather than reload a record.
             mbAddFlag = true;
                mbSaveFlag = false;
                Fun.AddFlag = 1;

                // The form is cleared and the id reset before the selection dialog opens, so the
                // dialog starts from an empty record.
                Fun.Clear(this);
                Audit13newid = 0;


                // The selection dialog is modal and receives this form. m_Cancel is read after it
                // closes: true cancels the add and sets AddFlag to 2.
                frmSelectAudit13 oFrmSelect = new frmSelectAudit13(this);
                oFrmSelect.ShowDialog();
               
                if (m_Cancel)
                {
                    CancelRecord();
                    Fun.AddFlag = 2;

                }
                else
                {
                    MDIMain.flgpart1new13 = "Add";
                    fraMain.Enabled = true;

                    // Opens the shared connection for the queries that follow, if it is not
                    // already open.
                    if (Con.State != System.Data.ConnectionState.Open)
                        Con.Open();
                    FillCANameWhenAdd();



                    // When the dialog has filled an audit id, the summary-sheet button is shown
                    // only if that audit has importrem equal to 1.
                    if (auditid.Text != "")
                    {
                        str = "select importrem from audit13new where auditid=" + Fun.setValue(auditid.Text) + " and importrem=1";
                        Cmd = new SqlCommand(str, Con);
                        Dr = Cmd.ExecuteReader();
                        if (Dr.Read())
                            cmdSummarySheet.Visible = true;
                        else
                            cmdSummarySheet.Visible = false;
                        Dr.Close();
                    }

                    // A filled customer code is used to look up the CustomerID for that code and
                    // year, with both values passed as parameters. CustomerId stays "0" when no
                    // row matches.
                    if (customercode.Text != "")
                    {
                        //Fetch Correct CustomerId
                        str = "select CustomerID from Customer where CustomerCode = @CustomerCode and YearID = @YearID";
                        if (Con.State == ConnectionState.Closed)
                            Con.Open();
                         Cmd = new SqlCommand(str, Con);
                        Cmd.Parameters.AddWithValue("@CustomerCode", customercode.Text);
                        Cmd.Parameters.AddWithValue("@YearID", yearid.Text);
                        CustomerId = "0";

                        Dr = Cmd.ExecuteReader();
                        if (Dr.Read())
                            CustomerId = Dr.GetValue(0).ToString();

                        Dr.Close();
                        // The connection is closed here. Later methods reopen it only when it is
                        // closed.
                        Con.Close();
                    
                    }
                    else
                    {
                        // With no customer code the add is abandoned: AddFlag is set to 2 and the
                        // fields are disabled.
                        Fun.AddFlag = 2;
                        fraMain.Enabled = false;

                    }
                }
            
        }

        /// <summary>
        /// Switches the shown record into editing. mbSaveFlag true and iSave "Edit" tell
        /// CancelRecord and Display_Data that an edit is under way.
        /// </summary>
        public void EditRecord()
        {
            MDIMain.flgpart1new13 = "Edit";
            DataTable rsImportRem = new DataTable();
            fraMain.Enabled = true;


            iSave = "Edit";

            mbAddFlag = false;
            mbSaveFlag = true;
            Fun.SaveFlag = 0;

            // Uses an adapter instead of the shared reader to check importrem for the current id.
            // The summary-sheet button is shown only when a matching row exists.
            str = "select importrem from audit13new where auditid=" + Convert.ToInt64(Audit13newid) + " and importrem=1";
            DataSet ds = new System.Data.DataSet();
                Da = new SqlDataAdapter(str, Con);
                Da.Fill(ds, "rsImportRem");
                rsImportRem = ds.Tables["rsImportRem"];
            if (rsImportRem.Rows.Count > 0)
                cmdSummarySheet.Visible = true;
            else
                cmdSummarySheet.Visible = false;
            MDIMain m = new MDIMain();
            m.ButtonOnAddEdit();
        }

        /// <summary>
        /// Loads the audit whose id is in frmBrowse.str_id, fills the controls with iSave empty,
        /// and brings the form in front of the other children.
        /// </summary>
        public void DisplayRecord()
        {
            MDIMain.flgpart1new13 = "Display";
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            iSave = string.Empty;
            BringToFront();
            str = "select * from  Audit13new INNER JOIN part1new13 ON Audit13new.auditid = part1new13.auditid where Audit13new.auditid =" + Convert.ToInt32(frmBrowse.str_id);
            Da = new SqlDataAdapter(str, Con);
            Ds = new DataSet();
            Da.Fill(Ds, "recMaster");
            recMaster = Ds.Tables["recMaster"];

            Fun.Display_Data(this, "Audit13new", "", Convert.ToInt32(frmBrowse.str_id), iSave, str);
            // An id of 0 resets the shared id and CustTinvat. Otherwise both are taken from the
            // auditid text box that Display_Data has just filled.
            if (Convert.ToInt32(frmBrowse.str_id) == 0)
            {
                Audit13newid = 0;
                Audit13.CustTinvat = "0";
            }
            else
            {
                Audit13newid = Convert.ToInt64(auditid.Text);
                Audit13.CustTinvat = auditid.Text;
            }

            // Only when the record exists are the challan types passed to the parent and the audit
            // detail loaded for the current challan type.
            if (recMaster.Rows.Count > 0)
            {
                MDIMain m = (MDIMain)MdiParent;
                m.setPartIIIOpnew13(recMaster.Rows[0]["challantype"].ToString(), recMaster.Rows[0]["Mixchallantype"].ToString(), Audit13newid);
                if (recMaster.Rows[0]["Mixchallantype"] == null)
                {
                    recMaster.Rows[0]["Mixchallantype"] = "";
                }
                LocalDisplayData();
            }
            

            // Looks up the CustomerID for the shown customer code and year, with both values
            // passed as parameters. CustomerId defaults to "0" when no row matches.
            if (Con.State == ConnectionState.Closed)
                Con.Open();
            str = "select CustomerID from Customer where CustomerCode = @CustomerCode and YearID = @YearID";
            Cmd = new SqlCommand(str, Con);
            Cmd.Parameters.AddWithValue("@CustomerCode", customercode.Text);
            Cmd.Parameters.AddWithValue("@YearID", yearid.Text);
            CustomerId = "0";
            Dr = Cmd.ExecuteReader();
            if (Dr.Read())
                CustomerId = Dr.GetValue(0).ToString();

            Dr.Close();

            setCaptionBar();

            // After display the form counts as a saved record, not an add. Cancelling from here
            // reloads the record instead of clearing it.
            mbAddFlag = false;
            mbSaveFlag = true;

            // The summary-sheet button follows importrem of the current audit, the same test used
            // in Display.
            str = "select importrem from audit13new where auditid="+ Fun.setValue(Convert.ToString(Audit13newid)) + " and importrem=1";
            Cmd = new SqlCommand(str, Con);
            Dr = Cmd.ExecuteReader();
            if (Dr.Read())
                cmdSummarySheet.Visible = true;
            else
                cmdSummarySheet.Visible = false;
            Dr.Close();


            Cursor.Current = System.Windows.Forms.Cursors.Default;

            // Recomputes the balance and annexure ticks from the values just displayed.
            commonStartupChanges();
        }

        /// <summary>
        /// Ends an add or edit. A record from an Excel file is cancelled without asking. Otherwise
        /// the user must confirm, because cancelling drops any manual remarks.
        /// </summary>
        public void CancelRecord()
        {
            MDIMain m = (MDIMain)MdiParent;
            if (fromExcelFile == true)
            {
                // An add clears the form. An edit reloads the saved record by its id through
                // DisplayForRevised.
                if (mbAddFlag == true)
                {
                    Fun.Clear(this);
                    MDIMain.flgpart1new13 = "";
                }
                else if (mbSaveFlag == true)
                {
                    DisplayForRevised("AuditID = " + Convert.ToInt32(Audit13newid));
                    MDIMain.flgpart1new13 = "Display";
                }

                setCaptionBar();
                mbAddFlag = false;
                mbSaveFlag = false;

                // Whichever path runs, the fields are locked again and the parent's buttons are
                // reset, and the Excel marker is cleared so that the next cancel asks for
                // confirmation.
                fraMain.Enabled = false;
                m.buttonOnSaveCancel(false, true, true, true);
                fromExcelFile = false;
            }
            else
            {
                DialogResult DRslt = MessageBox.Show("Canceling this record will delete manual remarks entered (if any),yet if you wish to cancel click Yes,else No?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (DRslt == DialogResult.Yes)
                {

                    Fun.SaveFlag = 0;

                    // An add sets AddFlag back to 0. Any other cancel sets FindFlag to 1, which
                    // the add branch below sets back to 0.
                    if (Fun.AddFlag != 1)
                        Fun.FindFlag = 1;
                    else
                        Fun.AddFlag = 0;


                    if (mbAddFlag == true)
                    {  
                        Fun.Clear(this);
                        Fun.FindFlag = 0;
                        MDIMain.flgpart1new13 = "";
                    }
                    else if (mbSaveFlag == true)
                    {
                        DisplayForRevised("AuditID = " + Convert.ToInt32(Audit13newid));
                        MDIMain.flgpart1new13 = "Display";
                    }
                    setCaptionBar();
                    mbAddFlag = false;
                    mbSaveFlag = false;
                    fraMain.Enabled = false;
                    m.buttonOnSaveCancel(false, true, true, true);
                }
                else
                {
                    // Answering No leaves the record and the add or edit state unchanged, and only
                    // sets FindFlag to 2.
                    Fun.FindFlag = 2;
                }
            }
            
        }
    }
}
