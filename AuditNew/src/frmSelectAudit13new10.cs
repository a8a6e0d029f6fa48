/*
 * Lets the user pick a year and a dealer, then starts an audit report on the owning frmPart1New
 * form. The figures come either from consolidated return rows in the database or, through
 * frmimportFromRem2, from Rem files. The OK handler first checks Audit13new for an existing entry.
 * On the software path, fillRecords loads the AnnualCombined row (and the AnnualCombinedReturn row
 * where one applies), the report is filled or refreshed, and copies of both tables go to
 * frmPart1New's static fields. On the Rem-file path, a filing frequency is derived from the
 * customer row before the import dialog opens. Every query built here shares one SqlConnection,
 * and static flags on frmPart1New carry the outcome back.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace AuditNew
{
	public partial class frmSelectAudit13new10 : System.Windows.Forms.Form
	{
        /// <summary>
        /// Owner form passed to the constructor. btnOK_Click and CheckMultipleChallanType cast it
        /// to frmPart1New, so any other form type makes those casts throw InvalidCastException.
        /// </summary>
        private System.Windows.Forms.Form _cc = null;
        public System.Windows.Forms.Label lblHeding;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.RadioButton optRemfile;
        public System.Windows.Forms.RadioButton optSoftware;
        public System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.Button btnOK;
        public System.Windows.Forms.Button btnCancel;
        public SonCombo.SIPLCombo CustomerCode;
        public SonCombo.SIPLCombo YearID;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Static, so one value is shared by all instances and outlives this dialog. The Load
        /// handler resets it to false, and the software path sets it to true only when an
        /// Audit13new row already exists for the dealer and year.
        /// </summary>
        public static bool RevisedUpdate = false;
        #region global declarations
        private System.Data.SqlClient.SqlCommand Cmd;
        private System.Data.SqlClient.SqlDataReader Dr;
        private System.Data.SqlClient.SqlDataAdapter Da;
        private string str;
        /// <summary>
        /// Set only on the software path, from the dealer combo's selected value. fillRecords and
        /// CheckMultipleChallanType splice it into their SQL text, so it must be set before either
        /// runs.
        /// </summary>
        private int selectedCustCode;
        private Function Fun = new Function();
        /// <summary>
        /// One connection, built from frmSplash.dsn1 when the form is constructed. It is opened on
        /// demand by btnOK_Click and fillRecords, and the readers and adapters in this file then
        /// reuse it.
        /// </summary>
        private System.Data.SqlClient.SqlConnection Con = new System.Data.SqlClient.SqlConnection(frmSplash.dsn1);
        ///<summary>
        /// To Create Data set Object
        ///</summary>
        private System.Data.DataSet Ds = new System.Data.DataSet();

        /// <summary>
        /// These doubles are public static, so a single copy is shared across every instance and
        /// keeps its value after the dialog closes.
        /// </summary>
        public static double SalesUS63CST = 0;
        public static double SalesUS8CST = 0;
        public static double PurchaseRDURDTFDim = 0;
        public static double PVForRestriction531 = 0;
        public static double PVForRestriction532 = 0;
        public static double Restriction531 = 0;
        public static double Restriction532 = 0;
        public static double OtherRestriction = 0;
        public static double PVForOtherRestriction = 0;
        public static double txtPurchaseRDURDTF = 0;
        public static double txtPurchaseOtherDeductions = 0;
        public static double txtPurchaseNotLiableforSetoff = 0;
        public static double PurchaseECForsch1 = 0;
        public static double Medicine2ndSaleForsch1 = 0;
        public static double Medicine1stSaleForsch1 = 0;
        public static double part1_tb2_3 = 0;
        public static double txtScheduleIII_lii = 0;
        public static double txtScheduleIII_liii = 0;
        public static double txtScheduleIII_liv = 0;
        public static double txtScheduleIII_lv = 0;

        public static double sch3_1r_1_r = 0;
        public static double sch3_1r_2_r = 0;
        public static double sch3_1r_3_r = 0;

        public static double PurchaseURDCGNCG_IV = 0;
        private double Balance = 0;
        private double Total232Tax = 0;
        private double txtTotalSales233 = 0;

        public static double PurchaseNotLiableforSetoffDim_IV = 0;
        public static double EXemptedPPEC_IV = 0;
        public static double taxp1 = 0;
        public static double taxp4 = 0;
        public static double taxp8 = 0;
        public static double taxp20 = 0;
        public static double taxp12 = 0;

        public static double Nettrunpurch1 = 0;
        public static double Nettrunpurch4 = 0;
        public static double Nettrunpurch8 = 0;
        public static double Nettrunpurch20 = 0;
        public static double Nettrunpurch12 = 0;
        public static double CSTNTOECTotal_VI = 0;
        public string AuditChallantype;
        public string AuditMixChallantype;

        /// <summary>
        /// The Return-suffixed statics mirror the block above, one per name. Being static, they are
        /// also shared by all instances.
        /// </summary>
        public static double SalesUS63CSTReturn = 0;
        public static double SalesUS8CSTReturn = 0;
        public static double PurchaseRDURDTFDimReturn = 0;
        public static double PVForRestriction531Return = 0;
        public static double PVForRestriction532Return = 0;
        public static double Restriction531Return = 0;
        public static double Restriction532Return = 0;
        public static double OtherRestrictionReturn = 0;
        public static double PVForOtherRestrictionReturn = 0;
        public static double txtPurchaseRDURDTFReturn = 0;
        public static double txtPurchaseOtherDeductionsReturn = 0;
        public static double txtPurchaseNotLiableforSetoffReturn = 0;

        public static double PurchaseECForsch1Return = 0;
        public static double Medicine2ndSaleForsch1Return = 0;
        public static double Medicine1stSaleForsch1Return = 0;
        public static double txtScheduleIII_liiReturn = 0;
        public static double txtScheduleIII_liiiReturn = 0;
        public static double txtScheduleIII_livReturn = 0;
        public static double txtScheduleIII_lvReturn = 0;
        public static double txtTotalSales233Return = 0;
        public static double PurchaseURDCGNCG_IVReturn = 0;
        public static double PurchaseNotLiableforSetoffDim_IVReturn = 0;
        public static double ExemptedPPEC_IVReturn = 0;
        public static double CSTNTOECTotal_VIReturn = 0;
        public static double taxp1Return = 0;
        public static double taxp4Return = 0;
        public static double taxp8Return = 0;
        public static double taxp20Return = 0;
        public static double taxp12Return = 0;
        public static double Nettrunpurch1Return = 0;
        public static double Nettrunpurch4Return = 0;
        public static double Nettrunpurch8Return = 0;
        public static double Nettrunpurch20Return = 0;
        public static double Nettrunpurch12Return = 0;
        public static double sch3_1r_1_a = 0;
        public static double sch3_1r_2_a = 0;
        public static double sch3_1r_3_a = 0;
        #endregion

        #region "DragForm"
        private System.Drawing.Point PanelMouseDownLocation;
        #endregion
        
        /// <summary>
        /// The owner must be a frmPart1New, because both the OK handler and
        /// CheckMultipleChallanType cast _cc to that type.
        /// </summary>
        public frmSelectAudit13new10( System.Windows.Forms.Form frm)
		{
            _cc = frm;
			InitializeComponent();
		}

        #region "LoadForm"
        private void frmSelectAudit13new10_Load(object sender, System.EventArgs e)
        {

            // Fills the year combo from YearMaster. Each item shows YearFrom and YearTo joined by
            // a hyphen and carries YearID as its value. Only rows with yearid below 8 are listed,
            // newest first because of the descending order.
            Fun.FillCombo(this.YearID, "YearMaster", "YearFrom + '-' + YearTo", "YearID", "where yearid < 8", "Order By YearID desc");
            // Cleared on every load, so a true value left by an earlier instance cannot carry over
            // into this selection.
            RevisedUpdate = false;
        }
        #endregion

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // Static flag on the report form. It is set to true here and back to false on each
            // path in btnOK_Click that goes on to open or fill a report.
            frmPart1New.m_Cancel = true;
            this.Close();
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // The cast happens before validation, so a wrong owner type throws even when no year
            // is chosen.
            frmPart1New f = (frmPart1New)_cc;
            Audit13new a = new Audit13new();
            MDIMain mm = new MDIMain();
            
            // The year is checked before the dealer. With both missing, only the year message
            // appears and the handler returns.
            if ((YearID.Text == ""))
            {
                MessageBox.Show("Please Select Year..", "RenbeVan's MVAT Audit");
                return;
            }
            else if (CustomerCode.Selected_Indexs == -1)
            {
                MessageBox.Show("Please select Dealer and Period", "RenbeVan's MVAT Audit");
                return;
            }
                // The connection stays open after this handler, so later clicks and fillRecords
                // find it already open.
                if (!(Con.State == System.Data.ConnectionState.Open))
                {
                    Con.Open();
                }
                // Parameterised on both year and dealer. A matching row means an audit entry
                // already exists for this pair, and the answer then decides whether either path
                // may continue.
                str = "select * from Audit13new where yearid=@yearid and customercode=@customercode";
                Cmd = new System.Data.SqlClient.SqlCommand(str, Con);
                Cmd.Parameters.AddWithValue("@yearid", YearID.Selected_values);
                Cmd.Parameters.AddWithValue("@customercode", CustomerCode.Selected_values);
                Dr = Cmd.ExecuteReader();
                // Read returns true only when at least one row matched. Only the presence of a row
                // is used here, not its columns.
                bool _check = Dr.Read();
                if (_check == true)
                {
                    if (System.Windows.Forms.MessageBox.Show("This dealer is already present in previous audit.Press 'Yes' to add this dealer.", "Aready Exist", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                    {
                        Dr.Close();
                        return;
                    }
                }
                // The reader must be closed before the connection runs another command, because a
                // SqlConnection without multiple active result sets allows only one open reader.
                Dr.Close();
                // Only one of the two radio buttons is acted on. If neither is checked, nothing
                // happens after the existence check.
                if (optSoftware.Checked == true)
                {
                    mm.ButtonOnAddEdit();
                    f.deal_name = CustomerCode.Text;
                    f.yr = YearID.Text;
                    f.mbSelectingCustomer = true;

                    // Convert.ToInt32 throws if the selected value is not numeric. That happens
                    // after the report form's fields have been set above.
                    selectedCustCode = Convert.ToInt32(CustomerCode.Selected_values);
                    str = "select * from Audit13new where yearid=@yearid and customercode=@customercode";
                    Cmd = new System.Data.SqlClient.SqlCommand(str, Con);
                    Cmd.Parameters.AddWithValue("@yearid", YearID.Selected_values);
                    Cmd.Parameters.AddWithValue("@customercode", CustomerCode.Selected_values);
                    // Repeats the existence lookup. When a row exists, this second prompt chooses
                    // between refreshing the existing audit with the latest consolidated figures
                    // (Yes) and stopping (No).
                    Dr = Cmd.ExecuteReader();
                    bool _check1 = Dr.Read();
                    if (_check1 == true)
                    {
                        if (System.Windows.Forms.MessageBox.Show("The Audit Entry (With Observations and Remarks Entered?) of this customer for this year already exists. \n Click 'Yes' to get latest consolidated return figures copied into Audit report or Click 'No' to cancel.", "Aready Exist", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                        {
                            Dr.Close();
                            return;
                        }
                        // Marks the refresh case for the rest of the program. The save flag is set
                        // and the add flag cleared, so the report form treats the entry as an edit
                        // of an existing record.
                        RevisedUpdate = true;

                        frmPart1New.mbSaveFlag = true;
                        frmPart1New.mbAddFlag = false;
                        // The auditid column has to be read before Dr.Close, because a closed
                        // reader no longer gives access to its columns.
                        long auditid = Convert.ToInt64(Dr["auditid"]);
                        Dr.Close();
                        // Loads the existing audit into the report form with a filter string built
                        // from the numeric id, for example "AuditID = 42". The id is also kept in
                        // frmPart1New.Audit13newid.
                        f.DisplayForRevised("AuditID = " + auditid);
                        frmPart1New.Audit13newid = auditid;

                        // Loads the part1new13 row for the same audit id into the owner form.
                        str = "select * from part1new13 where auditid=" + auditid;
                        Fun.Display_Data(_cc, "part1new13", "", 0, "", str);

                        // When fillRecords returns false, no consolidated rows were found and the
                        // user has already been told. The handler stops before commonForAll, and
                        // the dialog stays open.
                        if (!fillRecords())
                            return;
                        commonForAll();
                    }

                    else
                    {
                        // New-audit branch. Consolidated figures are loaded first, then the
                        // report's Part 1 fields are given their starting values.
                        Dr.Close();
                        if (!fillRecords())
                            return;
                        commonForAll();
                        // Starting text and choices for a new audit. Every part1_2b answer starts
                        // as "Yes", both combos start at their first item, and the enclosure and
                        // transaction boxes start checked.
                        f.part1_1.Text = "me";
                        f.part1_2.Text = "Chartered accountants";
                        f.part1_3.Text = "me";
                        f.part1_4.Text = "our";
                        f.part1_5.Text = "Profit And Loss Account";
                        f.part1_8.Text = "Profit And Loss Account";
                        f.part1_9.Text = "Profit And Loss Account";
                        f.part1_6.Text = "I";
                        f.part1_7.Text = "my";
                        f.part1_17.Text = "place";
                        f.part1_18.Text = "principal place of business";
                        f.part1_5_has.Text = "has";
                        f.part1_1_5_bii.Text = "Yes";
                        f.part1_2a_2.SelectedIndex = 0;
                        f.part1_chAcc.SelectedIndex = 0;
                        f.part1_2b_a.Text = "Yes";
                        f.part1_2b_b.Text = "Yes";
                        f.part1_2b_c.Text = "Yes";
                        f.part1_2b_d.Text = "Yes";
                        f.part1_2b_e.Text = "Yes";
                        f.part1_2b_f.Text = "Yes";
                        f.part1_2b_g.Text = "Yes";
                        f.part1_2b_h.Text = "Yes";
                        f.part1_2b_i.Text = "Yes";
                        f.part1_2b_j.Text = "Yes";
                        f.part1_2b_k.Text = "Yes";
                        f.part1_2b_l.Text = "Yes";
                        f.part1_2b_m.Text = "Yes";
                        f.part1_2b_n.Text = "Yes";
                        f.part1_2b_oi.Text = "Yes";
                        f.part1_2b_oii.Text = "Yes";
                        f.part1_2b_p.Text = "Yes";
                        // Both dates start at the current local date and time when the audit is
                        // created.
                        f.transDate.Value = DateTime.Now;
                        f.signdate.Value = DateTime.Now;
                        f.part1_1a.Checked = true;
                        f.part1_encl_1_y.Checked = true;
                        f.part1_encl_2_y.Checked = true;
                        f.part1_encl_3_y.Checked = true;
                        f.part1_encl_4_y.Checked = true;
                        f.trans_no.Checked = true;
                        f.importrem.Text = "false";
                    }
                    Dr.Close();
                    // Cleared only after the fields above are filled, so the report form sees
                    // mbSelectingCustomer as true while they change.
                    f.mbSelectingCustomer = false;
                    frmPart1New.m_Cancel = false;
                    f.setCaptionBar();

                    // DataTable.Copy duplicates both the schema and the rows. The report form's
                    // tables stay independent of later changes to this form's tables.
                    frmPart1New.rsAnnualCombined = Dt_rsCustomer.Copy();
                    frmPart1New.rsAnnualCombinedReturn = Dt_rsCustomerReturn.Copy();

                    // The report form stays open while either consolidated table is flagged Dirty,
                    // so the auditor can go back and save those figures; this dialog closes only
                    // when both tables are clean. fillRecords has made sure row 0 exists in each.
                    if ((!(Convert.ToBoolean(Dt_rsCustomer.Rows[0]["Dirty"]))) && (!(Convert.ToBoolean(Dt_rsCustomerReturn.Rows[0]["Dirty"]))))
                        this.Close();
                }
                else if (optRemfile.Checked == true)
                {
                    // Rem-file path. Whether or not an audit already exists, this path closes this
                    // dialog and shows frmimportFromRem2 modally, prefilled with the dealer's
                    // data.
                    frmimportFromRem2 fi = new frmimportFromRem2();
                    DataTable Dt_recImport = new DataTable();
                    str = "select * from Audit13new where yearid=@yearid and customercode=@customercode";
                    Cmd = new System.Data.SqlClient.SqlCommand(str, Con);
                    Cmd.Parameters.AddWithValue("@yearid", YearID.Selected_values);
                    Cmd.Parameters.AddWithValue("@customercode", CustomerCode.Selected_values);


                    string sqry;
                    System.Data.DataSet dsrs = new System.Data.DataSet();
                    // The adapter runs the parameterised command into a new DataSet. A table with
                    // at least one row means an audit entry exists for this dealer and year.
                    System.Data.SqlClient.SqlDataAdapter sqlda = new System.Data.SqlClient.SqlDataAdapter(Cmd);
                    dsrs.Clear();
                    sqlda.Fill(dsrs, "audit");

                    if (dsrs.Tables[0].Rows.Count > 0)
                    {
                        if (System.Windows.Forms.MessageBox.Show("The Audit Entry (With Observations and Remarks Entered?) of this customer for this year already exists. \n Click 'Yes' to get latest Rem files figures copied into Audit report or Click 'No' to cancel.", "Aready Exist", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                        {
                            return;
                        }

                        // Gives the import dialog the existing audit's id. Only this branch sets
                        // it; the no-audit branch leaves the field untouched.
                        fi.txtprevAuditId.Text = dsrs.Tables[0].Rows[0]["auditid"].ToString();
                        frmPart1New.mbSaveFlag = false;
                        frmPart1New.mbAddFlag = false;


                        // Column order matters. Positions 1 and 2 are read below as tinvat and
                        // tincst.
                        sqry = "select name,tinvat,tincst,yearid,EOD31,CompositionRetailer,CompositionType,LYLBelow12,LYL12to1Lac,LYLAbove1Lac,NewRegistration,Challantype from customer where yearid=@yearid and customercode=@customercode";
                        Da = new System.Data.SqlClient.SqlDataAdapter(sqry, Con);
                        Da.SelectCommand.Parameters.AddWithValue("@yearid", YearID.Selected_values);
                        Da.SelectCommand.Parameters.AddWithValue("@customercode", CustomerCode.Selected_values);
                        // DataAdapter.Fill appends rows to an existing table. Clearing the DataSet
                        // first keeps Rows[0] from being a row left by an earlier fill.
                        Ds.Clear();
                        Da.Fill(Ds, "Dt_recImport");
                        Dt_recImport = Ds.Tables["Dt_recImport"];
                        
                        fi.txtcustomercode.Text = CustomerCode.Selected_values;
                        fi.lblCname.Text = CustomerCode.Text;
                        fi.lblYear.Text = YearID.Text;
                        fi.txtyearid.Text = YearID.Selected_values;
                        // Position 2 is tincst and position 1 is tinvat, from the select list. A
                        // customer row must exist, or Rows[0] throws.
                        fi.lblCST.Text = Dt_recImport.Rows[0][2].ToString();
                        fi.lblVAT.Text = Dt_recImport.Rows[0][1].ToString();

                        fi.lblchallantype.Text = Dt_recImport.Rows[0]["Challantype"].ToString();
                        // The filing frequency depends on YearID being below 4 or not, and on the
                        // customer's flags. Several flags can be true; they are tested in
                        // sequence, so the last one that is true wins.
                        if (Convert.ToInt32(Dt_recImport.Rows[0]["YearID"]) < 4)
                        {
                            if (Convert.ToBoolean(Dt_recImport.Rows[0]["EOD31"]) == false)
                            {
                                if ((Convert.ToBoolean(Dt_recImport.Rows[0]["CompositionRetailer"]) && Dt_recImport.Rows[0]["CompositionType"].ToString() == "Full"))
                                {
                                    // A full composition retailer always gets Six-monthly here,
                                    // and the turnover flags are not consulted.
                                    fi.cmbFillingtype.Text = "Six-monthly";
                                }
                                else
                                {
                                    // For example, with both LYLAbove1Lac and NewRegistration set,
                                    // the combo first becomes Monthly and then Quarterly. If no
                                    // flag is set, the combo keeps whatever text it already had.
                                    if (Convert.ToBoolean(Dt_recImport.Rows[0]["LYLBelow12"]))
                                    {
                                        fi.cmbFillingtype.Text = "Quarterly";
                                    }
                                    if (Convert.ToBoolean(Dt_recImport.Rows[0]["LYL12to1Lac"]))
                                    {
                                        fi.cmbFillingtype.Text = "Quarterly";
                                    }
                                    if (Convert.ToBoolean(Dt_recImport.Rows[0]["LYLAbove1Lac"]))
                                    {
                                        fi.cmbFillingtype.Text = "Monthly";
                                    }
                                    if (Convert.ToBoolean(Dt_recImport.Rows[0]["NewRegistration"]))
                                    {
                                        fi.cmbFillingtype.Text = "Quarterly";
                                    }
                                }
                            }
                            else
                            {
                                // For EOD31 dealers in early years only these two flags set a
                                // frequency.
                                if (Convert.ToBoolean(Dt_recImport.Rows[0]["LYL12to1Lac"]))
                                {
                                    fi.cmbFillingtype.Text = "Quarterly";
                                }
                                if (Convert.ToBoolean(Dt_recImport.Rows[0]["NewRegistration"]))
                                {
                                    fi.cmbFillingtype.Text = "Quarterly";
                                }
                            }
                        }
                        else
                        {
                            // From YearID 4 onward the EOD31 flag is not checked. The same tests
                            // run as for early non-EOD31 dealers, but with different results.
                            if (Convert.ToBoolean(Dt_recImport.Rows[0]["CompositionRetailer"]) && Dt_recImport.Rows[0]["CompositionType"].ToString() == "Full")
                            {
                                fi.cmbFillingtype.Text = "Six-monthly";
                            }
                            else
                            {
                                // Here LYLBelow12 and NewRegistration give Six-monthly instead of
                                // Quarterly. For example, a dealer with LYL12to1Lac and
                                // NewRegistration ends up Six-monthly.
                                if (Convert.ToBoolean(Dt_recImport.Rows[0]["LYLBelow12"]))
                                {
                                    fi.cmbFillingtype.Text = "Six-monthly";
                                }
                                if (Convert.ToBoolean(Dt_recImport.Rows[0]["LYL12to1Lac"]))
                                {
                                    fi.cmbFillingtype.Text = "Quarterly";
                                }
                                if (Convert.ToBoolean(Dt_recImport.Rows[0]["LYLAbove1Lac"]))
                                {
                                    fi.cmbFillingtype.Text = "Monthly";
                                }
                                if (Convert.ToBoolean(Dt_recImport.Rows[0]["NewRegistration"]))
                                {
                                    fi.cmbFillingtype.Text = "Six-monthly";
                                }
                            }
                        }
                        frmPart1New.m_Cancel = false;
                        // Only the existing-audit branch sets fromExcelFile. The no-audit branch
                        // below leaves it as it was.
                        f.fromExcelFile = true;
                        // Close only starts closing this form and the method keeps running, so the
                        // import dialog is then shown modally. The handler does not return until
                        // that dialog is dismissed.
                        this.Close();
                        fi.ShowDialog();
                    }

                    else
                    {
                        // No audit exists yet, so no previous audit id is passed on. The save and
                        // add flags are still cleared, as in the branch above.
                        Dr.Close();
                        frmPart1New.mbSaveFlag = false;
                        frmPart1New.mbAddFlag = false;

                        sqry = "select name,tinvat,tincst,yearid,EOD31,CompositionRetailer,CompositionType,LYLBelow12,LYL12to1Lac,LYLAbove1Lac,NewRegistration,Challantype from customer where yearid=@yearid and customercode=@customercode";
                        Da = new System.Data.SqlClient.SqlDataAdapter(sqry, Con);
                        Da.SelectCommand.Parameters.AddWithValue("@yearid", YearID.Selected_values);
                        Da.SelectCommand.Parameters.AddWithValue("@customercode", CustomerCode.Selected_values);
                        // Fills the shared Ds under the same table name as the other branch. Its
                        // rows are then read from position 0 in the same way.
                        Da.Fill(Ds, "Dt_recImport");
                        Dt_recImport = Ds.Tables["Dt_recImport"];
                        fi.txtcustomercode.Text = CustomerCode.Selected_values;
                        fi.lblCname.Text = CustomerCode.Text;
                        fi.lblYear.Text = YearID.Text;
                        fi.txtyearid.Text = YearID.Selected_values;
                        fi.lblCST.Text = Dt_recImport.Rows[0][2].ToString();
                        fi.lblVAT.Text = Dt_recImport.Rows[0][1].ToString();

                        fi.lblchallantype.Text = Dt_recImport.Rows[0]["Challantype"].ToString();

                        // Same filing-frequency rules as the existing-audit branch. The later true
                        // flag still wins, and a row with no flags set leaves the combo unchanged.
                        if (Convert.ToInt32(Dt_recImport.Rows[0]["YearID"]) < 4)
                        {
                            if (Convert.ToBoolean(Dt_recImport.Rows[0]["EOD31"]) == false)
                            {
                                if ((Convert.ToBoolean(Dt_recImport.Rows[0]["CompositionRetailer"]) && Dt_recImport.Rows[0]["CompositionType"].ToString() == "Full"))
                                {
                                    fi.cmbFillingtype.Text = "Six-monthly";
                                }
                                else
                                {
                                    if (Convert.ToBoolean(Dt_recImport.Rows[0]["LYLBelow12"]))
                                    {
                                        fi.cmbFillingtype.Text = "Quarterly";
                                    }
                                    if (Convert.ToBoolean(Dt_recImport.Rows[0]["LYL12to1Lac"]))
                                    {
                                        fi.cmbFillingtype.Text = "Quarterly";
                                    }
                                    if (Convert.ToBoolean(Dt_recImport.Rows[0]["LYLAbove1Lac"]))
                                    {
                                        fi.cmbFillingtype.Text = "Monthly";
                                    }
                                    if (Convert.ToBoolean(Dt_recImport.Rows[0]["NewRegistration"]))
                                    {
                                        fi.cmbFillingtype.Text = "Quarterly";
                                    }
                                }
                            }
                            else
                            {
                                if (Convert.ToBoolean(Dt_recImport.Rows[0]["LYL12to1Lac"]))
                                {
                                    fi.cmbFillingtype.Text = "Quarterly";
                                }
                                if (Convert.ToBoolean(Dt_recImport.Rows[0]["NewRegistration"]))
                                {
                                    fi.cmbFillingtype.Text = "Quarterly";
                                }
                            }
                        }
                        else
                        {
                            // From YearID 4 onward, LYLBelow12 and NewRegistration give
                            // Six-monthly, LYL12to1Lac gives Quarterly and LYLAbove1Lac gives
                            // Monthly.
                            if (Convert.ToBoolean(Dt_recImport.Rows[0]["CompositionRetailer"]) && Dt_recImport.Rows[0]["CompositionType"].ToString() == "Full")
                            {
                                fi.cmbFillingtype.Text = "Six-monthly";
                            }
                            else
                            {
                                if (Convert.ToBoolean(Dt_recImport.Rows[0]["LYLBelow12"]))
                                {
                                    fi.cmbFillingtype.Text = "Six-monthly";
                                }
                                if (Convert.ToBoolean(Dt_recImport.Rows[0]["LYL12to1Lac"]))
                                {
                                    fi.cmbFillingtype.Text = "Quarterly";
                                }
                                if (Convert.ToBoolean(Dt_recImport.Rows[0]["LYLAbove1Lac"]))
                                {
                                    fi.cmbFillingtype.Text = "Monthly";
                                }
                                if (Convert.ToBoolean(Dt_recImport.Rows[0]["NewRegistration"]))
                                {
                                    fi.cmbFillingtype.Text = "Six-monthly";
                                }
                            }
                        }

                        // m_Cancel is cleared before the modal import dialog opens, matching the
                        // other branch.
                        frmPart1New.m_Cancel = false;
                        this.Close();
                        fi.ShowDialog();
                    }

                    Dr.Close();
                }
        }
        /// <summary>
        /// Loads the AnnualCombined consolidated row (and the return row where one applies) for the
        /// chosen dealer and year, then fills the report unless the figures are flagged unsaved.
        /// With no such figures it only tells the user and returns false.
        /// </summary>
        private bool fillRecords()
        {
            string strCustomer = "";
            // Builds one query for the dealer's full details, covering the customer, tax office,
            // CA, signature, constitution, exemption certificate, commodity and all CMaster
            // columns. Its columns are read as rsCustomer.
            strCustomer = " SELECT  Constitution.Constitution , signature.Signature , STO.ChargeNo , STO.STOName , STO.Designation , STO.Address as STOAddress ,";
            strCustomer = strCustomer + " STO.Address1 as STOAddress1, STO.City as STOCity, STO.Taluka as STOTaluka, STO.District as STODistrict , STO.State as STOState, STO.PinCode as STOPinCode,";
            strCustomer = strCustomer + " STO.PhoneNo as STOPhoneNo, STO.FaxNo as STOFaxNo , STO.MobileNo as STOMobileNo, STO.Email as STOEmail, STO.Website as STOWebsite , CA.MemberShipNo ,";
            strCustomer = strCustomer + " CA.Constitution AS CAConstitution, CA.CAName ,CA.CAFirmName ,CA.Designation , CA.Address as CAAddress, CA.Address1 as CAAddress1 , CA.City as CACity ,";
            strCustomer = strCustomer + " CA.Taluka as CATaluka , CA.District as CADistrict , CA.State as CAState , CA.PinCode as CAPinCode , CA.PhoneNo as CAPhoneNo, CA.FaxNo as CAFaxNo ,";
            strCustomer = strCustomer + " CA.MobileNo as CAMobileNo, CA.Email as CAEmail , CA.Website as CAWebsite ,CA.RegNo as RegNo , Customer.CustomerCode ,  Customer.Name ,";
            strCustomer = strCustomer + " Customer.Address , Customer.Address1 , Customer.City , Customer.FlatNo , Customer.Building , Customer.Street , Customer.FileNo, Customer.Taluka ,";
            strCustomer = strCustomer + " Customer.District , Customer.State , Customer.PinCode , Customer.PhoneNo , Customer.FaxNo , Customer.MobileNo , Customer.Email , Customer.Website ,";
            strCustomer = strCustomer + " Customer.SignatureName , Customer.BSTNo , Customer.BSTDate , Customer.CSTNo , Customer.CSTDate , Customer.ECNo , Customer.EcNoDate , Customer.VATNo,";
            strCustomer = strCustomer + " Customer.VATDate , Customer.ShopActNo , Customer.ShopActDate , Customer.DateOFCommencement , Customer.PTENo , Customer.PTEDate , Customer.PTRNo ,";
            strCustomer = strCustomer + " Customer.PTRDate , Customer.TDSNo , Customer.TDSDate , Customer.PanNo , Customer.Importer , Customer.Exporter , Customer.Manufacturer ,";
            strCustomer = strCustomer + " Customer.Reseller, Customer.Hotelier, Customer.Wholeseller, Customer.WorksContactor, Customer.Leasing, Customer.CommissionAgent, Customer.Efiling,";
            strCustomer = strCustomer + " Customer.MSDealer, Customer.Jobworker, Customer.Others, Customer.OtherBusiness, Customer.LYLBelow12, Customer.LYL12to1Lac , Customer.LYLAbove1Lac,";
            strCustomer = strCustomer + " Customer.NewRegistration , Customer.EOD31 , Customer.EODType , Customer.EOU, Customer.CompositionCaterer, Customer.CompositionHotel, Customer.CompositionBaker,";
            strCustomer = strCustomer + " Customer.CompositionRetailer, Customer.CompositionMotor, Customer.NPVPayment, Customer.SetoffRM, Customer.PurchaseValueRM, Customer.SetoffCA, Customer.PurchaseValueCA,";
            strCustomer = strCustomer + " Customer.SetoffET, Customer.PurchaseValueET, Customer.Sales, Customer.Medicine, Customer.ExemptionType, Customer.TINVAT, Customer.TINCST, Customer.TINVATDate,";
            strCustomer = strCustomer + " Customer.TINCSTDate, Customer.CompositionType, Customer.ChallanType, Customer.Liquor, Customer.UnitType, Customer.RetailerType, Customer.Juridiction,";
            strCustomer = strCustomer + " Customer.RcNoLuxuryAct, Customer.RcNoGoodsAct, Customer.RcNoSugarCaneAct, Customer.ECCNo, Customer.ImportExportcode, Customer.STRN, CMaster.*,";
            strCustomer = strCustomer + " CustomerEC.TotalCeilingOrg, isnull(CustomerEC.EODPercentage,0) as EODPercentage,  CustomerEC.EleigibilityCertificateNo,CustomerCommodity.commodity,CustomerCommodity.ScheduleEntry";
            // CMaster is inner-joined on both code and year, so a dealer with no CMaster row for
            // the year returns nothing. CustomerCommodity is left-joined on CustomerId, so several
            // commodity rows give several result rows, and the Dirty checks below read only the
            // first.
            strCustomer = strCustomer + " FROM Customer INNER JOIN CMaster ON Customer.CustomerCode = CMaster.CustomerCode AND Customer.YearID = CMaster.YearID LEFT OUTER JOIN";
            strCustomer = strCustomer + " CustomerEC ON  Customer.CustomerCode = dbo.CustomerEC.CustomerCode LEFT Outer Join CustomerCommodity ON  Customer.CustomerId= dbo.CustomerCommodity.CustomerId LEFT Outer Join";
            strCustomer = strCustomer + " STO ON Customer.STOID = STO.STOID LEFT OUTER JOIN signature ON Customer.SignatureID = signature.SignatureID LEFT OUTER Join";
            strCustomer = strCustomer + " Constitution ON Customer.ConstitutionID = Constitution.ConstitutionID LEFT Outer Join CA ON Customer.CAId = CA.CAID";

            // The dealer code is concatenated into the text, while the year goes in as a
            // parameter. The literal AnnualCombined is later swapped by a string replace to fetch
            // the return row.
            strCustomer = strCustomer + " where fillingtype='AnnualCombined' and customer.customercode=" + selectedCustCode;
            strCustomer = strCustomer + " and customer.yearid=@yearid";

            System.Data.DataSet dsrs = new System.Data.DataSet();
            if (Con.State == System.Data.ConnectionState.Closed) Con.Open();
            Da = new System.Data.SqlClient.SqlDataAdapter(strCustomer, Con);
            Da.SelectCommand.Parameters.AddWithValue("@yearid", YearID.Selected_values);
            Da.Fill(dsrs, "rsCustomer");
            Dt_rsCustomer = dsrs.Tables["rsCustomer"];
            // Counts the dealer's CMaster rows whose FillingType starts with Annual. The count
            // decides below whether a separate return row is fetched.
            string strController = "select * from CMaster where FillingType like 'Annual%' and CustomerCode=" + selectedCustCode;
            strController = strController + " and YearID=@yearid";
            DataTable dscontroller = new DataTable();
            Da = new System.Data.SqlClient.SqlDataAdapter(strController, Con);
            Da.SelectCommand.Parameters.AddWithValue("@yearid", YearID.Selected_values);
            Da.Fill(dscontroller);

            // For YearID 5 or below, the return table is the same DataTable object as the main
            // one, not a copy. Its Dirty check therefore matches the main table's.
            if (Convert.ToInt32(YearID.Selected_values) <= 5)
                Dt_rsCustomerReturn = dsrs.Tables["rsCustomer"];
            else
            {
                // Exactly one Annual row means there is only the combined row, so that table
                // serves as the return table too. With two or more, for example AnnualCombined
                // plus AnnualCombinedReturn, the second query runs.
                if (dscontroller.Rows.Count == 1)
                    Dt_rsCustomerReturn = dsrs.Tables["rsCustomer"];
                else
                {
                    // String.Replace changes every occurrence, and in this query the filter value
                    // is the only place the word appears. The query then selects the
                    // AnnualCombinedReturn rows with the same joins.
                    strCustomer = strCustomer.Replace("AnnualCombined", "AnnualCombinedReturn");
                    Da = new System.Data.SqlClient.SqlDataAdapter(strCustomer, Con);
                    Da.SelectCommand.Parameters.AddWithValue("@yearid", YearID.Selected_values);
                    Dt_rsCustomerReturn = new DataTable();
                    Da.Fill(Dt_rsCustomerReturn);
                }
            }
            
            // Both tables must have a row. Everything after this reads Rows[0], and btnOK_Click
            // reads Rows[0] of both tables after this method returns true.
            if (Dt_rsCustomer.Rows.Count == 0 || Dt_rsCustomerReturn.Rows.Count == 0)
            {
                MessageBox.Show("No Consolidated figures found for the selected year", "RenbeVan's MVAT Audit");
                return false;
            }
            // From YearID 6 onward, data is loaded into the report only when neither the combined
            // nor the return row is flagged Dirty. Convert.ToBoolean needs a non-null Dirty value,
            // because DBNull throws InvalidCastException.
            if (Convert.ToInt32(YearID.Selected_values) > 5)
            {
                if (Convert.ToBoolean(Dt_rsCustomer.Rows[0]["Dirty"]) == true || Convert.ToBoolean(Dt_rsCustomerReturn.Rows[0]["Dirty"]) == true)
                    MessageBox.Show("Confirm that you have edited and saved both the Consolidated figures", "RenbeVan's MVAT Audit");
                else
                    CommonData(Dt_rsCustomer);
            }
            else
            {
                // Up to YearID 5 only the main table is checked, since the return table is the
                // same object there.
                if (Convert.ToBoolean(Dt_rsCustomer.Rows[0]["Dirty"]) == true)
                    MessageBox.Show("Confirm that you have edited and saved the Consolidated figures", "RenbeVan's MVAT Audit");
                else
                    CommonData(Dt_rsCustomer);
            }
            // Runs even when the Dirty message was shown and CommonData was skipped. True is
            // returned in both cases, so btnOK_Click carries on with commonForAll.
            CalForSCH6B();
            return true;
        }

        private void CheckMultipleChallanType()
        {
            // DISTINCT over challantype together with a fixed customer code gives one row per
            // challan type. Which type lands in the first or second slot follows the row order the
            // server returns.
            str = "SELECT DISTINCT(challantype),customercode FROM cmaster WHERE customercode=" + selectedCustCode + " AND YearID =@yearid";
            // Replaces the shared Ds with a new DataSet, so later users of Ds no longer see tables
            // filled before this call.
            Ds = new DataSet();
            Da = new System.Data.SqlClient.SqlDataAdapter(str, Con);
            Da.SelectCommand.Parameters.AddWithValue("@yearid", YearID.Selected_values);
            Da.Fill(Ds, "Dt_rsChallantype");
            DataTable Dt_rsChallantype = new DataTable();
            Dt_rsChallantype = Ds.Tables["Dt_rsChallantype"];
            // With no rows, the existing challan values on the report form and in Audit13new stay
            // as they were.
            if (Dt_rsChallantype.Rows.Count > 0)
            {
                // Both the Audit13new statics and this form's fields are blanked first. A dealer
                // with only one challan type therefore leaves no mixed type from an earlier
                // selection.
                Audit13new.AuditChallantype = "";
                Audit13new.AuditMixChallantype = "";

                AuditChallantype = "";
                AuditMixChallantype = "";

                frmPart1New f = (frmPart1New)_cc;
                // Only the first two rows are used. A third or later challan type is ignored.
                for (int i = 0; i < Dt_rsChallantype.Rows.Count; i++)
                {
                    if (i == 0)
                    {
                        f.challantype.Text = Dt_rsChallantype.Rows[i]["ChallanType"].ToString();
                        AuditChallantype = Dt_rsChallantype.Rows[i]["ChallanType"].ToString();
                        Audit13new.AuditChallantype = Dt_rsChallantype.Rows[i]["ChallanType"].ToString();
                    }
                    // A second distinct challan type goes into the mixed-type fields on the report
                    // form, on this form and in Audit13new.
                    if (i == 1) {
                        f.Mixchallantype.Text = Dt_rsChallantype.Rows[i]["ChallanType"].ToString();
                        AuditMixChallantype = Dt_rsChallantype.Rows[i]["ChallanType"].ToString();
                        Audit13new.AuditMixChallantype = Dt_rsChallantype.Rows[i]["ChallanType"].ToString();
                    }
                }
            }

        }
    }
}
