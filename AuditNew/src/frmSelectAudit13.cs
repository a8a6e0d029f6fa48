/*
 * Lets the user pick a year and a dealer, then starts that dealer's audit either from the
 * software's own data or through an import form. On load the year combo is filled from YearMaster.
 * OK checks the inputs and looks for existing Audit13new rows for the year and dealer. On the
 * software path it fills the frmPart1New13 form passed to the constructor. On the import path it
 * hands the dealer's details to frmimportFromRem3. Results go back through public static members
 * of frmPart1New13 (m_Cancel, mbSaveFlag, mbAddFlag) and the static totals declared here, so they
 * outlive this dialog instance.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;

namespace AuditNew
{
    public partial class frmSelectAudit13 : Form
    {
        public Label lblHeding;
        private Label label6;
        private Label label2;
        private Label label1;
        public RadioButton optRemfile;
        public RadioButton optSoftware;
        public GroupBox groupBox1;
        public Button btnOK;
        public Button btnCancel;
        public SonCombo.SIPLCombo CustomerCode;
        public SonCombo.SIPLCombo YearID;

        private System.ComponentModel.IContainer components = null;
        public bool shown = false;
        /// <summary>
        /// Shared helper, used here for filling combos, the licence check, copying query results
        /// onto the owner form and reporting errors.
        /// </summary>
        Function Fun = new Function();
        /// <summary>
        /// One connection serves every query in the OK handler. Each block opens it only when its
        /// State is not Open, so it can stay open across several commands.
        /// </summary>
        private SqlConnection Con = new SqlConnection(frmSplash.dsn1);
        DataSet Ds = new DataSet();
        /// <summary>
        /// Cmd, Dr and Da are reused by successive queries. Dr must be closed before the next
        /// command runs on Con, because a SqlConnection without MARS allows only one open reader.
        /// </summary>
        private SqlCommand Cmd;
        private SqlDataReader Dr;
        private SqlDataAdapter Da;
        private Point PanelMouseDownLocation;
        /// <summary>
        /// The owner form from the constructor. btnOK_Click casts it to frmPart1New13, so any other
        /// type throws InvalidCastException there, and the outer catch passes it to Fun.RaiseError.
        /// </summary>
        private Form _cc;
        /// <summary>
        /// Static, so it is visible to other forms. Load resets it to false, and OK sets it to true
        /// only when an existing audit with part1new13 rows is refreshed.
        /// </summary>
        public static bool RevisedUpdate;
        /// <summary>
        /// Set from CustomerCode.Selected_values on the software path. Convert.ToInt32 throws on a
        /// non-numeric value, which lands in the outer catch.
        /// </summary>
        int selectedCustCode;

        #region Variable For CumulativeSales

        //sec26sch2 
        public static double SalesUS63CST;
        public static double SalesUS8CST;
        public static double PurchaseRDURDTFDim;
        public static double PVForRestriction531;
        public static double PVForRestriction532;
        public static double Restriction531;
        public static double Restriction532;
        public static double OtherRestriction;
        public static double PVForOtherRestriction;
        public static double txtPurchaseRDURDTF;
        public static double txtPurchaseOtherDeductions;
        public static double txtPurchaseNotLiableforSetoff;
        public static double PurchaseECForsch1;
        public static double Medicine2ndSaleForsch1;
        public static double Medicine1stSaleForsch1;
        //sec26sch3 {annx_xl_due233a}
        public static double part1_tb2_3;
        public static double txtScheduleIII_lii;
        public static double txtScheduleIII_liii;
        public static double txtScheduleIII_liv;
        public static double txtScheduleIII_lv;
        //sec26sch3_1r {annx_xl_2_r}
        public static double sch3_1r_1_r;
        public static double sch3_1r_2_r;
        public static double sch3_1r_3_r;
        public static double PurchaseURDCGNCG_IV;
        //period233
        private double Balance;
        //period 232
        private double Total232Tax;
        string str;

        public string AuditChallantype;
        public string AuditMixChallantype;

        //datatable for 232
        DataTable Records;
        //233 taxable sales
        double txtTotalSales233;

        public static double PurchaseNotLiableforSetoffDim_IV;
        //232 checkvalues(Tax & Taxable Purchase)

        public static double EXemptedPPEC_IV;

        //233 Checkvalues (Sales tax payable)
        public static double taxp1;
        public static double taxp4;
        public static double taxp8;
        public static double taxp20;
        public static double taxp12;
        //233 Checkvalues (Net Turnover For Purchase)
        public static double Nettrunpurch1;
        public static double Nettrunpurch4;
        public static double Nettrunpurch8;
        public static double Nettrunpurch20;
        public static double Nettrunpurch12;

        public static double CSTNTOECTotal_VI;
        #endregion

        #region Variable For Cumulative Return
        //sec26sch2 
        public static double SalesUS63CSTReturn;
        public static double SalesUS8CSTReturn;
        public static double PurchaseRDURDTFDimReturn;
        public static double PVForRestriction531Return;
        public static double PVForRestriction532Return;
        public static double Restriction531Return;
        public static double Restriction532Return;
        public static double OtherRestrictionReturn;
        public static double PVForOtherRestrictionReturn;
        public static double txtPurchaseRDURDTFReturn;
        public static double txtPurchaseOtherDeductionsReturn;
        public static double txtPurchaseNotLiableforSetoffReturn;
        public static double PurchaseECForsch1Return;
        public static double Medicine2ndSaleForsch1Return;
        public static double Medicine1stSaleForsch1Return;
        //sec26sch3 {annx_xl_due233a}
        public static double txtScheduleIII_liiReturn;
        public static double txtScheduleIII_liiiReturn;
        public static double txtScheduleIII_livReturn;
        public static double txtScheduleIII_lvReturn;
        public static double txtTotalSales233Return;
        public static double PurchaseNotLiableforSetoffDim_IVReturn;
        //232 checkvalues (Tax & Taxable Purchase)
        public static double ExemptedPPEC_IVReturn;
        public static double CSTNTOECTotal_VIReturn;

        //233 Checkvalues (Sales tax payable)
        public static double taxp1Return;
        public static double taxp4Return;
        public static double taxp8Return;
        public static double taxp20Return;
        public static double taxp12Return;
        //233 Checkvalues (Net Turnover For Purchase)
        public static double Nettrunpurch1Return;
        public static double Nettrunpurch4Return;
        public static double Nettrunpurch8Return;
        public static double Nettrunpurch20Return;
        public static double Nettrunpurch12Return;

        public static double PurchaseURDCGNCG_IVReturn;

        public static double sch3_1r_1_a;
        public static double sch3_1r_2_a;
        public static double sch3_1r_3_a;

        #endregion
        /// <summary>
        /// Stores the owner before building the controls. The owner must be a frmPart1New13 for OK
        /// to work.
        /// </summary>
        public frmSelectAudit13(Form frm)
        {
            _cc = frm;
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the event handlers. Both radio buttons start Checked, but
        /// they share groupBox1 and auto-check, so setting optSoftware second unchecks optRemfile.
        /// With optRemfile also hidden, the software path is the one that runs unless other code
        /// changes this.
        /// </summary>
        private void InitializeComponent()
        {
            lblHeding = new Label();
            groupBox1 = new GroupBox();
            optRemfile = new RadioButton();
            optSoftware = new RadioButton();
            btnOK = new Button();
            label6 = new Label();
            btnCancel = new Button();
            CustomerCode = new SonCombo.SIPLCombo();
            YearID = new SonCombo.SIPLCombo();
            label2 = new Label();
            label1 = new Label();
            groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblHeding
            // 
            lblHeding.BackColor = Color.RoyalBlue;
            lblHeding.Dock = DockStyle.Top;
            lblHeding.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblHeding.ForeColor = Color.White;
            lblHeding.Location = new Point(0, 0);
            lblHeding.Name = "lblHeding";
            lblHeding.Size = new Size(520, 25);
            lblHeding.TabIndex = 71;
            lblHeding.Text = "Select Dealer for Audit New ";
            lblHeding.TextAlign = ContentAlignment.MiddleLeft;
            lblHeding.MouseMove += new MouseEventHandler(lblHeding_MouseMove);
            lblHeding.MouseDown += new MouseEventHandler(lblHeding_MouseDown);
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(optRemfile);
            groupBox1.Controls.Add(optSoftware);
            groupBox1.Controls.Add(btnOK);
            groupBox1.Controls.Add(label6);
            groupBox1.Controls.Add(btnCancel);
            groupBox1.Controls.Add(CustomerCode);
            groupBox1.Controls.Add(YearID);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(label1);
            groupBox1.Location = new Point(9, 28);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(501, 186);
            groupBox1.TabIndex = 70;
            groupBox1.TabStop = false;
            // 
            // optRemfile
            // 
            optRemfile.BackColor = Color.Transparent;
            optRemfile.Checked = true;
            optRemfile.Cursor = Cursors.Default;
            optRemfile.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            optRemfile.ForeColor = SystemColors.ControlText;
            optRemfile.Location = new Point(224, 53);
            optRemfile.Name = "optRemfile";
            optRemfile.RightToLeft = RightToLeft.No;
            optRemfile.Size = new Size(158, 17);
            optRemfile.TabIndex = 307;
            optRemfile.TabStop = true;
            optRemfile.Tag = "part1_encl_1_y";
            optRemfile.Text = "From Rem file";
            optRemfile.UseVisualStyleBackColor = false;
            optRemfile.Visible = false;
            // 
            // optSoftware
            // 
            optSoftware.BackColor = Color.Transparent;
            optSoftware.Checked = true;
            optSoftware.Cursor = Cursors.Default;
            optSoftware.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            optSoftware.ForeColor = SystemColors.ControlText;
            optSoftware.Location = new Point(112, 53);
            optSoftware.Name = "optSoftware";
            optSoftware.RightToLeft = RightToLeft.No;
            optSoftware.Size = new Size(106, 17);
            optSoftware.TabIndex = 306;
            optSoftware.TabStop = true;
            optSoftware.Tag = "part1_encl_1_y";
            optSoftware.Text = "From software";
            optSoftware.UseVisualStyleBackColor = false;
            // 
            // btnOK
            // 
            btnOK.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            btnOK.Location = new Point(112, 119);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(86, 30);
            btnOK.TabIndex = 13;
            btnOK.Text = "Ok";
            btnOK.UseVisualStyleBackColor = true;
            btnOK.Click += new EventHandler(btnOK_Click);
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.ForeColor = Color.Red;
            label6.Location = new Point(137, 136);
            label6.Name = "label6";
            label6.Size = new Size(0, 13);
            label6.TabIndex = 12;
            // 
            // btnCancel
            // 
            btnCancel.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            btnCancel.Location = new Point(204, 119);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(86, 30);
            btnCancel.TabIndex = 5;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += new EventHandler(btnCancel_Click);
            // 
            // CustomerCode
            // 
            CustomerCode.BackColor = Color.White;
            CustomerCode.d_text = "";
            CustomerCode.FocusColor = Color.Empty;
            CustomerCode.ItemHasData = false;
            CustomerCode.Location = new Point(111, 81);
            CustomerCode.Name = "CustomerCode";
            CustomerCode.Required = false;
            CustomerCode.Selected_Indexs = -1;
            CustomerCode.Selected_Item = null;
            CustomerCode.Selected_values = null;
            CustomerCode.ShowDropDown = false;
            CustomerCode.Size = new Size(373, 21);
            CustomerCode.TabIndex = 1;
            CustomerCode.Enter += new EventHandler(CustomerCode_Enter);
            CustomerCode.TextUpdate += new EventHandler(CustomerCode_TextUpdate);
            CustomerCode.TextChanged += new EventHandler(CustomerCode_TextChanged);
            // 
            // YearID
            // 
            YearID.BackColor = Color.White;
            YearID.d_text = "";
            YearID.FocusColor = Color.Empty;
            YearID.ItemHasData = false;
            YearID.Location = new Point(111, 20);
            YearID.Name = "YearID";
            YearID.Required = false;
            YearID.Selected_Indexs = -1;
            YearID.Selected_Item = null;
            YearID.Selected_values = null;
            YearID.ShowDropDown = false;
            YearID.Size = new Size(155, 21);
            YearID.TabIndex = 0;
            YearID.SelectedIndexChanged += new EventHandler(YearID_SelectedIndexChanged);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label2.Location = new Point(14, 84);
            label2.Name = "label2";
            label2.Size = new Size(93, 13);
            label2.TabIndex = 9;
            label2.Text = "Name of Dealer";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label1.Location = new Point(14, 23);
            label1.Name = "label1";
            label1.Size = new Size(33, 13);
            label1.TabIndex = 8;
            label1.Text = "Year";
            // 
            // frmSelectAudit13
            // 
            this.AutoScaleDimensions = new SizeF(7F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.ButtonFace;
            this.BackgroundImageLayout = ImageLayout.None;
            this.ClientSize = new Size(520, 222);
            this.ControlBox = false;
            this.Controls.Add(lblHeding);
            this.Controls.Add(groupBox1);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Name = "frmSelectAudit13";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(frmSelectAudit13_Load);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Fills YearID with text "YearFrom-YearTo" and value YearID, newest first. It then
        /// preselects the entry whose value is "13" and clears RevisedUpdate, so a true value left
        /// by an earlier dialog does not carry over.
        /// </summary>
        private void frmSelectAudit13_Load(object sender, EventArgs e)
        {
            
            Fun.FillCombo(YearID, "YearMaster", "YearFrom + '-' + YearTo", "YearID", "", "Order By YearID desc");
            YearID.Selected_values = "13"; 
            RevisedUpdate = false;
        }

        /// <summary>
        /// Setting the static m_Cancel tells frmPart1New13 that no dealer was chosen, and the
        /// dialog then closes.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            frmPart1New13.m_Cancel = true;
            Close();
        }

        /// <summary>
        /// Validates the inputs and warns about an existing audit. It then takes one of two paths.
        /// The software path loads the dealer into frmPart1New13, either refreshing a saved audit
        /// or starting a new one with default wording. The import path closes this dialog and shows
        /// frmimportFromRem3 modally. Any exception in the whole flow goes to Fun.RaiseError
        /// instead of escaping the event.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // A true result from CheckActive blocks the action, so the handler returns before
                // any database work.
                bool flag = Fun.CheckActive();
                DateTime today = System.DateTime.Now;
                DateTime deactivatedate;
                if (flag == true)
                {
                    deactivatedate = Convert.ToDateTime(Fun.Deactivate_Date);
                    MessageBox.Show("Your License is block So you Can not Save the Record");
                    return;
                }
                // Cast before validation, so a wrong owner type fails even when no inputs are
                // filled in.
                frmPart1New13 f1 = (frmPart1New13)_cc;
                Audit13 ad = new Audit13();
                // A fresh MDIMain, used only for its ButtonOnAddEdit call on the software path.
                MDIMain obj = new MDIMain();
                // The year is checked first, then the dealer. Selected_Indexs of -1 means nothing
                // has been picked in the combo.
                if (YearID.Text == "")
                {
                    MessageBox.Show("Please Select Year..", "RenbeVan's MVAT Audit");
                    return;
                }
                if (CustomerCode.Selected_Indexs == -1)
                {
                    MessageBox.Show("Please select Dealer and Period", "RenbeVan's MVAT Audit");
                    return;
                }
                if (Con.State != ConnectionState.Open)
                    Con.Open();
                // A first lookup that only warns. Answering Yes carries on, and answering No
                // closes the reader and returns with the dialog still open.
                str = "select * from Audit13new where yearid=@yearid and customercode=@customercode";
                Cmd = new SqlCommand(str, Con);
                Cmd.Parameters.AddWithValue("@yearid", YearID.Selected_values);
                Cmd.Parameters.AddWithValue("@customercode", CustomerCode.Selected_values);
                Dr = Cmd.ExecuteReader();
                if (Dr.Read())
                {
                    if (MessageBox.Show("This dealer is already present in previous audit.Press 'Yes' to add this dealer.", "Aready Exist", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                    {
                        Dr.Close();
                        return;
                    }
                }
                // Closed here whichever way the check went, because the queries below reuse Con.
                Dr.Close();

                // The default path.
                if (optSoftware.Checked == true)
                {
                    obj.ButtonOnAddEdit();
                    f1.deal_name = CustomerCode.Text;
                    f1.yr = YearID.Text;
                    f1.mbSelectingCustomer = true;
                    selectedCustCode = Convert.ToInt32(CustomerCode.Selected_values);

                    // Refetches every Audit13New row for the year and dealer into a fresh DataSet,
                    // so that each one can be tested for part1new13 data.
                    str = "select * from Audit13New where yearid=@yearid and customercode=@customercode";
                    Da = new SqlDataAdapter(str, Con);
                    Da.SelectCommand.Parameters.AddWithValue("@yearid", YearID.Selected_values);
                    Da.SelectCommand.Parameters.AddWithValue("@customercode", CustomerCode.Selected_values);
                    Ds = new DataSet();
                    Da.Fill(Ds, "Ds_ID");
                    // AuditID stays -1 and existaudit stays false unless the loop below finds an
                    // audit with part1new13 rows.
                    long AuditID = -1;
                    bool existaudit = false;
                    if (Ds.Tables["Ds_ID"].Rows.Count > 0)
                    {
                        if (Con.State != ConnectionState.Open)
                            Con.Open();
                        string strIDs="";
                        SqlCommand Cmd1;
                        // Rows are scanned in the order returned, and column 0 is used as the
                        // audit id. The first id that has part1new13 rows wins and the loop stops.
                        // Ids seen before it that have no such rows are gathered into strIDs.
                        // Example: ids 5, 7, 9 where only 7 has part1new13 rows gives AuditID 7
                        // and strIDs "5", and 9 is never looked at.
                        for (int i = 0; i < Ds.Tables["Ds_ID"].Rows.Count; i++)
                        {
                            // Each reader is closed and its command disposed on both branches,
                            // before the next id is queried on the same connection.
                            str = "select * from part1new13 where auditid=" + Ds.Tables["Ds_ID"].Rows[i][0];
                            Cmd1 = new SqlCommand(str, Con);
                            SqlDataReader Dr1 = Cmd1.ExecuteReader();
                            if (Dr1.HasRows)
                            {
                                existaudit = true;
                                AuditID = Convert.ToInt64(Ds.Tables["Ds_ID"].Rows[i][0]);
                                Dr1.Close();
                                Cmd1.Dispose();
                                break;
                            }
                            else
                            {
                                if (strIDs == "")
                                    strIDs = Ds.Tables["Ds_ID"].Rows[i][0].ToString();
                                else
                                    strIDs=strIDs +","+ Ds.Tables["Ds_ID"].Rows[i][0] ;
                            }
                            Dr1.Close();
                            Cmd1.Dispose();

                        }
                        // Deletes the gathered audit ids from Audit13New and AuditDetails13new,
                        // leaving none of them for this dealer and year. The empty catch swallows
                        // any failure, so the flow continues whether or not the deletes ran.
                        if (strIDs != "")
                        {
                            try
                            {
                                if (Con.State != ConnectionState.Open)
                                    Con.Open();
                                Cmd1 = new SqlCommand("delete from Audit13New where auditid in (" + strIDs + ")", Con);
                                Cmd1.ExecuteNonQuery();
                                Cmd1.Dispose();
                                SqlCommand Cmd2 = new SqlCommand("delete from AuditDetails13new where auditid in (" + strIDs + ")", Con);
                                Cmd2.ExecuteNonQuery();
                                Cmd2.Dispose();
                            }
                            catch { }
                        }
                    }
                    // Refreshing a saved audit. After the user confirms, the flags mark the part1
                    // form as a save of an existing record, not an add. The form is then loaded
                    // through DisplayForRevised and Display_Data before fillRecords and
                    // commonForAll run. If fillRecords returns false, the handler stops with this
                    // dialog still open.
                    if (existaudit == true)
                    {
                        if (MessageBox.Show("The Audit Entry (With Observations and Remarks Entered?) of this customer for this year already exists. \n Click 'Yes' to get latest consolidated return figures copied into Audit report or Click 'No' to cancel", "Aready Exist", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                        {
                            return;
                        }

                        RevisedUpdate = true;
                        frmPart1New13.mbSaveFlag = true;
                        frmPart1New13.mbAddFlag = false;
                        f1.DisplayForRevised("AuditID = " + AuditID);

                        frmPart1New13.Audit13newid = AuditID;
                        str = "select * from part1new13 where auditid=" + AuditID;
                        // Copies the part1new13 row of the chosen AuditID onto the owner form.
                        Fun.Display_Data(_cc, "part1new13", "", 0, "", str);
                        if (!fillRecords())
                            return;
                        commonForAll();
                    }
                    else
                    {
                        // A new audit. The same loading runs first, and then the owner form gets
                        // default wording, combo choices, "Yes" answers and today's date.
                        if (!fillRecords())
                            return;
                        commonForAll();
                        f1.part1_1.Text = "me";
                        f1.part1_2.Text = "Chartered accountants";
                        f1.part1_3.Text = "me";
                        f1.part1_4.Text = "our";
                        f1.part1_5.Text = "Profit And Loss Account";
                        f1.part1_8.Text = "Profit And Loss Account";
                        f1.part1_9.Text = "Profit And Loss Account";
                        f1.part1_6.Text = "I";
                        f1.part1_7.Text = "my";
                        f1.part1_17.Text = "place";
                        f1.part1_18.Text = "principal place of business";
                        f1.part1_5_has.Text = "has";
                        f1.part1_1_5_bii.Text="Yes";
                        f1.part1_2a_2.SelectedIndex=0;
                        f1.part1_chAcc.SelectedIndex = 0;
                        f1.part1_2b_a.Text="Yes";
                        f1.part1_2b_b.Text="Yes";
                        f1.part1_2b_c.Text="Yes";
                        f1.part1_2b_d.Text="Yes";
                        f1.part1_2b_e.Text="Yes";
                        f1.part1_2b_f.Text="Yes";
                        f1.part1_2b_g.Text="Yes";
                        f1.part1_2b_h.Text="Yes";
                        f1.part1_2b_i.Text="Yes";
                        f1.part1_2b_j.Text="Yes";
                        f1.part1_2b_k.Text="Yes";
                        f1.part1_2b_l.Text="Yes";
                        f1.part1_2b_m.Text="Yes";
                        f1.part1_2b_n.Text="Yes";
                        f1.part1_2b_oi.Text="Yes";
                        f1.part1_2b_oii.Text="Yes";
                        f1.part1_2b_p.Text="Yes";
                        // Both dates are set from the clock at the moment OK is pressed.
                        f1.transDate.Value = DateTime.Now;
                        f1.signdate.Value = DateTime.Now;
                        f1.part1_1a.Checked = true;
                        f1.trans_no.Checked = true;
                        f1.importrem.Text = "false";
                    }
                    // Common finish for both software branches. It clears the selecting state and
                    // m_Cancel, then refreshes the caption on the owner form.
                    f1.mbSelectingCustomer = false;
                    frmPart1New13.m_Cancel = false;
                    f1.setCaptionBar();      
                    // The two tables are handed over as copies, so later changes to them here do
                    // not reach the frmPart1New13 statics.
                    frmPart1New13.rsAnnualCombined = Dt_rsCustomer.Copy();
                    frmPart1New13.rsAnnualCombinedReturn = Dt_rsCustomerReturn.Copy();
                    // The dialog closes only when the Dirty column in the first row of both tables
                    // is false. Otherwise it stays open. An empty table makes Rows[0] throw, which
                    // the outer catch reports.
                    if (Convert.ToBoolean(Dt_rsCustomer.Rows[0]["Dirty"]) == false && Convert.ToBoolean(Dt_rsCustomerReturn.Rows[0]["Dirty"]) == false) 
                        Close();
                }
                else if (optRemfile.Checked == true)
                {

                    // Import path. It gathers the dealer's details, fills them into the import
                    // form and then shows that form modally.
                    frmimportFromRem3 Obj_ImportFromRem = new frmimportFromRem3();
                    DataTable Dt_rec = new DataTable();
                    str = "select * from Audit13new where yearid=@yearid and customercode=@customercode";
                    Cmd = new SqlCommand(str, Con);
                    Cmd.Parameters.AddWithValue("@yearid", YearID.Selected_values);
                    Cmd.Parameters.AddWithValue("@customercode", CustomerCode.Selected_values);
                    Dr = Cmd.ExecuteReader();
                    // Same lookup as at the start of OK, rerun here so the existing audit id can
                    // be read from the reader.
                    if (Dr.Read())
                    {
                        if (MessageBox.Show("The Audit Entry (With Observations and Remarks Entered?) of this customer for this year already exists. \n Click 'Yes' to get latest consolidated return figures copied into Audit report or Click 'No' to cancel", "Aready Exist", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                        {
                            Dr.Close();
                            return;
                        }
                        else
                        {
                            
                            // Passes the existing audit id to the import form, then closes the
                            // reader before the customer query uses Con.
                            Obj_ImportFromRem.txtprevAuditId.Text = Convert.ToString(Dr["auditid"]);
                            // Neither a save nor an add is flagged for the part1 form, because the
                            // import form takes over.
                            frmPart1New13.mbSaveFlag = false;
                            frmPart1New13.mbAddFlag = false;
                            Dr.Close();

                            str = "select name,tinvat,tincst,yearid,EOD31,CompositionRetailer,CompositionType,LYLBelow12,LYL12to1Lac,LYLAbove1Lac,NewRegistration,Challantype from customer where yearid="

                           + "@yearid and customercode=@customercode";
                            Da = new SqlDataAdapter(str, Con);
                            Da.SelectCommand.Parameters.AddWithValue("@yearid", YearID.Selected_values);
                            Da.SelectCommand.Parameters.AddWithValue("@customercode", CustomerCode.Selected_values);
                            // Clear empties the rows of every table in Ds but keeps the tables, so
                            // Fill reloads Dt_recImport with only this dealer's row.
                            Ds.Clear();
                            Da.Fill(Ds, "Dt_recImport");
                            Dt_rec = Ds.Tables["Dt_recImport"];

                            Obj_ImportFromRem.lblCname.Text = CustomerCode.Text;
                            Obj_ImportFromRem.txtcustomercode.Text = CustomerCode.Selected_values;
                            Obj_ImportFromRem.lblYear.Text = YearID.Text;
                            Obj_ImportFromRem.txtyearid.Text = YearID.Selected_values;
                            // By the select list order, column 2 is tincst and column 1 is tinvat.
                            Obj_ImportFromRem.lblCST.Text = Dt_rec.Rows[0][2].ToString();
                            Obj_ImportFromRem.lblVAT.Text = Dt_rec.Rows[0][1].ToString();
                            Obj_ImportFromRem.lblchallantype.Text = Dt_rec.Rows[0]["Challantype"].ToString();
                            // Picks the filing period from the customer flags. A full composition
                            // retailer is Six-monthly. Otherwise the LYL flags and NewRegistration
                            // are tested in order, and the last true one sets the text. Example:
                            // YearID 5 with LYLBelow12 and LYL12to1Lac both true gives Six-monthly
                            // and then Quarterly, so Quarterly stays. If no flag is true, the
                            // combo keeps its own text.
                            if (Convert.ToInt32(Dt_rec.Rows[0]["YearID"]) < 4)
                            {
                                if (Convert.ToBoolean(Dt_rec.Rows[0]["EOD31"]) == false)
                                {
                                    if (Convert.ToBoolean(Dt_rec.Rows[0]["CompositionRetailer"]) == true && Dt_rec.Rows[0]["CompositionType"].ToString()== "Full")
                                    {
                                        Obj_ImportFromRem.cmbFillingtype.Text = "Six-monthly";
                                    }
                                    else
                                    {
                                        // For YearID below 4, both LYLBelow12 and NewRegistration
                                        // map to Quarterly, whereas from YearID 4 upward they map
                                        // to Six-monthly.
                                        if (Convert.ToBoolean(Dt_rec.Rows[0]["LYLBelow12"]) == true)
                                        {
                                            Obj_ImportFromRem.cmbFillingtype.Text = "Quarterly";
                                        }
                                        if (Convert.ToBoolean(Dt_rec.Rows[0]["LYL12to1Lac"]) == true)
                                        {
                                            Obj_ImportFromRem.cmbFillingtype.Text = "Quarterly";
                                        }
                                        if (Convert.ToBoolean(Dt_rec.Rows[0]["LYLAbove1Lac"]) == true)
                                        {
                                            Obj_ImportFromRem.cmbFillingtype.Text = "Monthly";
                                        }
                                        if (Convert.ToBoolean(Dt_rec.Rows[0]["NewRegistration"]) == true)
                                        {
                                            Obj_ImportFromRem.cmbFillingtype.Text = "Quarterly";
                                        }
                                    }
                                }
                                else
                                {
                                    // When EOD31 is true and the year is below 4, only LYL12to1Lac
                                    // or NewRegistration set a period. Either way the code goes on
                                    // to the handover below.
                                    if (Convert.ToBoolean(Dt_rec.Rows[0]["LYL12to1Lac"]) == true || Convert.ToBoolean(Dt_rec.Rows[0]["NewRegistration"]) == true)
                                    {
                                        Obj_ImportFromRem.cmbFillingtype.Text = "Quarterly";
                                    }
                                } 
                            }
                            else
                            {
                                if (Convert.ToBoolean(Dt_rec.Rows[0]["CompositionRetailer"]) == true && Dt_rec.Rows[0]["CompositionType"].ToString() == "Full" )
                                {
                                    Obj_ImportFromRem.cmbFillingtype.Text = "Six-monthly";
                                }
                                else
                                {
                                    if (Convert.ToBoolean(Dt_rec.Rows[0]["LYLBelow12"]) == true)
                                    {
                                        Obj_ImportFromRem.cmbFillingtype.Text = "Six-monthly";
                                    }
                                    if (Convert.ToBoolean(Dt_rec.Rows[0]["LYL12to1Lac"]) == true)
                                    {
                                        Obj_ImportFromRem.cmbFillingtype.Text = "Quarterly";
                                    }
                                    if (Convert.ToBoolean(Dt_rec.Rows[0]["LYLAbove1Lac"]) == true)
                                    {
                                        Obj_ImportFromRem.cmbFillingtype.Text = "Monthly";
                                    }
                                    if (Convert.ToBoolean(Dt_rec.Rows[0]["NewRegistration"]) == true)
                                    {
                                        Obj_ImportFromRem.cmbFillingtype.Text = "Six-monthly";
                                    }
                                }
                            }                           

                            // m_Cancel stays true, so the caller treats the part1 form as not
                            // filled by this dialog. fromExcelFile marks the owner as fed by the
                            // import.
                            frmPart1New13.m_Cancel = true;

                            f1.fromExcelFile = true;
                            // This dialog is closed before the import form opens. The handler
                            // carries on and blocks in ShowDialog until the import form returns.
                            Close();
                            Obj_ImportFromRem.ShowDialog();

                        }
                    }
                    else
                    {
                        // No audit row exists, so the reader is closed at once and no previous
                        // audit id is passed on. The steps after that match the branch above.
                        Dr.Close();
                        frmPart1New13.mbSaveFlag = false;
                        frmPart1New13.mbAddFlag = false;

                        str = "select name,tinvat,tincst,yearid,EOD31,CompositionRetailer,CompositionType,LYLBelow12,LYL12to1Lac,LYLAbove1Lac,NewRegistration,Challantype from customer where yearid="
                         + "@yearid and customercode=@customercode";
                        Da = new SqlDataAdapter(str, Con);
                        Da.SelectCommand.Parameters.AddWithValue("@yearid", YearID.Selected_values);
                        Da.SelectCommand.Parameters.AddWithValue("@customercode", CustomerCode.Selected_values);
                        // Fill runs here without a Clear first, so Dt_recImport holds whatever
                        // rows Ds already had plus the ones fetched now, and Rows[0] reads the
                        // first of them.
                        Da.Fill(Ds, "Dt_recImport");
                        Dt_rec = Ds.Tables["Dt_recImport"];

                        Obj_ImportFromRem.lblCname.Text = CustomerCode.Text;
                        Obj_ImportFromRem.txtcustomercode.Text = CustomerCode.Selected_values;
                        Obj_ImportFromRem.lblYear.Text = YearID.Text;
                        Obj_ImportFromRem.txtyearid.Text = YearID.Selected_values;
                        Obj_ImportFromRem.lblCST.Text = Dt_rec.Rows[0][2].ToString();
                        Obj_ImportFromRem.lblVAT.Text = Dt_rec.Rows[0][1].ToString();
                        Obj_ImportFromRem.lblchallantype.Text = Dt_rec.Rows[0]["Challantype"].ToString();
                        // Same filing-period rules as in the branch for an existing audit, with
                        // the later true test again taking precedence.
                        if (Convert.ToInt32(Dt_rec.Rows[0]["YearID"]) < 4)
                        {
                            if (Convert.ToBoolean(Dt_rec.Rows[0]["EOD31"]) == false)
                            {
                                if (Convert.ToBoolean(Dt_rec.Rows[0]["CompositionRetailer"]) == true && Dt_rec.Rows[0]["CompositionType"].ToString() == "Full")
                                {
                                    Obj_ImportFromRem.cmbFillingtype.Text = "Six-monthly";
                                }
                                else
                                {
                                    if (Convert.ToBoolean(Dt_rec.Rows[0]["LYLBelow12"]) == true)
                                    {
                                        Obj_ImportFromRem.cmbFillingtype.Text = "Quarterly";
                                    }
                                    if (Convert.ToBoolean(Dt_rec.Rows[0]["LYL12to1Lac"]) == true)
                                    {
                                        Obj_ImportFromRem.cmbFillingtype.Text = "Quarterly";
                                    }
                                    if (Convert.ToBoolean(Dt_rec.Rows[0]["LYLAbove1Lac"]) == true)
                                    {
                                        Obj_ImportFromRem.cmbFillingtype.Text = "Monthly";
                                    }
                                    if (Convert.ToBoolean(Dt_rec.Rows[0]["NewRegistration"]) == true)
                                    {
                                        Obj_ImportFromRem.cmbFillingtype.Text = "Quarterly";
                                    }
                                }
                            }
                            else
                            {
                                // The same rule as in the branch for an existing audit.
                                if (Convert.ToBoolean(Dt_rec.Rows[0]["LYL12to1Lac"]) == true || Convert.ToBoolean(Dt_rec.Rows[0]["NewRegistration"]) == true)
                                {
                                    Obj_ImportFromRem.cmbFillingtype.Text = "Quarterly";
                                }
                            }
                        }
                        else
                        {
                            if (Convert.ToBoolean(Dt_rec.Rows[0]["CompositionRetailer"]) == true && Dt_rec.Rows[0]["CompositionType"].ToString() == "Full")
                            {
                                Obj_ImportFromRem.cmbFillingtype.Text = "Six-monthly";
                            }
                            else
                            {
                                if (Convert.ToBoolean(Dt_rec.Rows[0]["LYLBelow12"]) == true)
                                {
                                    Obj_ImportFromRem.cmbFillingtype.Text = "Six-monthly";
                                }
                                if (Convert.ToBoolean(Dt_rec.Rows[0]["LYL12to1Lac"]) == true)
                                {
                                    Obj_ImportFromRem.cmbFillingtype.Text = "Quarterly";
                                }
                                if (Convert.ToBoolean(Dt_rec.Rows[0]["LYLAbove1Lac"]) == true)
                                {
                                    Obj_ImportFromRem.cmbFillingtype.Text = "Monthly";
                                }
                                if (Convert.ToBoolean(Dt_rec.Rows[0]["NewRegistration"]) == true)
                                {
                                    Obj_ImportFromRem.cmbFillingtype.Text = "Six-monthly";
                                }
                            } 
                        }
                        // The owner form gets the same handover as in the branch for an existing
                        // audit.
                        frmPart1New13.m_Cancel = true;

                        f1.fromExcelFile = true;
                        Close();
                        Obj_ImportFromRem.ShowDialog();
                    }
                    // Closes the reader when a path has left it open. Both import branches have
                    // already closed it, so the check guards against an extra Close.
                    if (!Dr.IsClosed)
                        Dr.Close();
                }
            }
            catch (Exception ex)
            {
                // Any failure in the flow, including a bad cast, a failed conversion or a database
                // error, is reported with the handler and file names, and the dialog stays as it
                // is.
                Fun.RaiseError(ex, "btn_OK_Click", "frmSelectAudit.cs");
            }

        }
    }
}
