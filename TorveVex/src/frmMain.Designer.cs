using System.Windows.Forms;

namespace TorveVex
{
    public partial class frmMain : System.Windows.Forms.Form
    {
        public frmMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The report tree on the left; on the right the filters (pnlParameters), the title, header
        /// and footer lines (panel2), the print settings (pnlSetting) and the Show/Exit buttons.
        /// The tree's leaf texts are the report names CreateSelectQueryAndParameters compares
        /// strNodeSelect with.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.Panel1 = new System.Windows.Forms.Panel();
            this.TreeView1 = new System.Windows.Forms.TreeView();
            this.pnlParameters = new System.Windows.Forms.Panel();
            this.grbYear = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbyear = new System.Windows.Forms.ComboBox();
            this.grBDealer = new System.Windows.Forms.Panel();
            this.label17 = new System.Windows.Forms.Label();
            this.cmbDealer = new System.Windows.Forms.ComboBox();
            this.pnlComposition = new System.Windows.Forms.Panel();
            this.grBComposition = new System.Windows.Forms.GroupBox();
            this.label20 = new System.Windows.Forms.Label();
            this.cmbCompostionType = new System.Windows.Forms.ComboBox();
            this.chkBaker = new System.Windows.Forms.CheckBox();
            this.chkCaterer = new System.Windows.Forms.CheckBox();
            this.chkHotelier = new System.Windows.Forms.CheckBox();
            this.chkMotor = new System.Windows.Forms.CheckBox();
            this.chkRetailer = new System.Windows.Forms.CheckBox();
            this.grBTypeofIncentive = new System.Windows.Forms.Panel();
            this.label21 = new System.Windows.Forms.Label();
            this.cmbTypeofIncentives = new System.Windows.Forms.ComboBox();
            this.grBFormType = new System.Windows.Forms.Panel();
            this.label18 = new System.Windows.Forms.Label();
            this.cmbFormType = new System.Windows.Forms.ComboBox();
            this.grBFillingType = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbFillingType = new System.Windows.Forms.ComboBox();
            this.pnlMisc = new System.Windows.Forms.Panel();
            this.label33 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.cmbBCov = new System.Windows.Forms.ComboBox();
            this.cmbBCom = new System.Windows.Forms.ComboBox();
            this.cmbRCov = new System.Windows.Forms.ComboBox();
            this.cmbRCom = new System.Windows.Forms.ComboBox();
            this.cmbVatCov = new System.Windows.Forms.ComboBox();
            this.cmbVatCom = new System.Windows.Forms.ComboBox();
            this.cmbAssCov = new System.Windows.Forms.ComboBox();
            this.cmbAssCom = new System.Windows.Forms.ComboBox();
            this.grBCity = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbcity = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtArea = new System.Windows.Forms.TextBox();
            this.grbDealerName = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbDealerName = new System.Windows.Forms.ComboBox();
            this.grbEnrolled = new System.Windows.Forms.Panel();
            this.label44 = new System.Windows.Forms.Label();
            this.cmbEnrolled = new System.Windows.Forms.ComboBox();
            this.pnlcaname = new System.Windows.Forms.Panel();
            this.label45 = new System.Windows.Forms.Label();
            this.cmbcaname = new System.Windows.Forms.ComboBox();
            this.grbBranchName = new System.Windows.Forms.Panel();
            this.label36 = new System.Windows.Forms.Label();
            this.cmbBranchName = new System.Windows.Forms.ComboBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label37 = new System.Windows.Forms.Label();
            this.txtFromDt = new System.Windows.Forms.MaskedTextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.txtToDate = new System.Windows.Forms.MaskedTextBox();
            this.PnlPeriod = new System.Windows.Forms.Panel();
            this.label34 = new System.Windows.Forms.Label();
            this.cmbPeriod = new System.Windows.Forms.ComboBox();
            this.lbltype = new System.Windows.Forms.Label();
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.label35 = new System.Windows.Forms.Label();
            this.Receiptdate = new System.Windows.Forms.ComboBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label29 = new System.Windows.Forms.Label();
            this.txtReportTitle = new System.Windows.Forms.TextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.txtH1 = new System.Windows.Forms.TextBox();
            this.txtH11 = new System.Windows.Forms.TextBox();
            this.txtH2 = new System.Windows.Forms.TextBox();
            this.txtH3 = new System.Windows.Forms.TextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.txtF1 = new System.Windows.Forms.TextBox();
            this.txtF2 = new System.Windows.Forms.TextBox();
            this.txtF3 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.cmbFormat = new System.Windows.Forms.ComboBox();
            this.pnlSetting = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.cmbPaperSize = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.rdbPortrait = new System.Windows.Forms.RadioButton();
            this.rdbLandscape = new System.Windows.Forms.RadioButton();
            this.label8 = new System.Windows.Forms.Label();
            this.txtnoofcoppies = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.TopMarginNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.BottomMarginNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.LeftMarginNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.RightMarginNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.cmdSet = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.btnShow = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.gradientWaitingBar1 = new KDHLib.Controls.GradientWaitingBar();
            ((System.ComponentModel.ISupportInitialize)(this.TopMarginNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomMarginNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftMarginNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightMarginNumericUpDown)).BeginInit();
            this.SuspendLayout();
            //
            // Panel1 / TreeView1: the reports, grouped; only a leaf selects a report
            //
            this.Panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(290, 660);
            this.Panel1.Controls.Add(this.TreeView1);
            this.TreeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TreeView1.HideSelection = false;
            this.TreeView1.Name = "TreeView1";
            this.TreeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
                Group("Dealers",
                    "List of All Dealers",
                    "List of EEnrolled Dealers",
                    "Dealer under proceedings",
                    "List of RC Cancelled During the Year",
                    "List of RC Obtained During the Year",
                    "List of VAT Holders",
                    "List of CST Holders",
                    "Dealers having turnover above Rs.1 Crore",
                    "Dealers having  turnover below Rs.1 Crore"),
                Group("Audit",
                    "List of Audit conducted by CA",
                    "Status of VAT Audit Report",
                    "List of dealers covered under Audit"),
                Group("Refund",
                    "List of Refund Claimed",
                    "List of 501 prepared",
                    "List of 501 not prepared",
                    "Refund Claimed in Return"),
                Group("Payments",
                    "List of Payment Made in PTE",
                    "List of Payment Made in PTR",
                    "List of Dealer Covered under PTR",
                    "List of Dealer not covered under PTR",
                    "List of Dealer Covered under PTE",
                    "List of Amount Outstanding"),
                Group("Returns",
                    "List of Return Unfiled",
                    "List of Return Filed",
                    "Return Due Register",
                    "List of C form information"),
                Group("Masters",
                    "List of All CA",
                    "List of Employer",
                    "List of Suppliers",
                    "List of All STO",
                    "List of Bank-Where Payment is made")});
            this.TreeView1.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.TreeView1_BeforeSelect_1);
            this.TreeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TreeView1_AfterSelect);
            //
            // pnlParameters: the filters. Left column: year, dealer type (composition / incentive
            // choices below it), form type, filing type, proceedings. Right column: district and
            // area, dealer, e-enrolment, CA, bank branch, dates, period, type, receipt date.
            //
            this.pnlParameters.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlParameters.Location = new System.Drawing.Point(296, 4);
            this.pnlParameters.Name = "pnlParameters";
            this.pnlParameters.Size = new System.Drawing.Size(700, 318);
            this.pnlParameters.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.grbYear, this.grBDealer, this.pnlComposition, this.grBTypeofIncentive, this.grBFormType,
                this.grBFillingType, this.pnlMisc, this.grBCity, this.grbDealerName, this.grbEnrolled, this.pnlcaname,
                this.grbBranchName, this.panel6, this.PnlPeriod, this.lbltype, this.cmbType, this.label35, this.Receiptdate});

            Row(this.grbYear, "grbYear", 5, 5, this.label5, "Year", this.cmbyear, "cmbyear");
            this.cmbyear.SelectedIndexChanged += new System.EventHandler(this.cmbyear_SelectedIndexChanged);
            this.cmbyear.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbyear_KeyPress);

            Row(this.grBDealer, "grBDealer", 5, 33, this.label17, "Type of Dealer", this.cmbDealer, "cmbDealer");
            // Index 0 shows the composition choices and index 1 the incentive type
            // (cmbDealer_SelectedIndexChanged).
            this.cmbDealer.Items.AddRange(new object[] { "Composition", "EC", "Regular", "Works contractor/ Leasing Dealer" });
            this.cmbDealer.SelectedIndexChanged += new System.EventHandler(this.cmbDealer_SelectedIndexChanged);
            this.cmbDealer.TextChanged += new System.EventHandler(this.cmbDealer_TextChanged);
            this.cmbDealer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbDealer_KeyPress);

            this.pnlComposition.Location = new System.Drawing.Point(5, 61);
            this.pnlComposition.Name = "pnlComposition";
            this.pnlComposition.Size = new System.Drawing.Size(340, 92);
            this.pnlComposition.Visible = false;
            this.pnlComposition.Controls.Add(this.grBComposition);
            this.grBComposition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grBComposition.Name = "grBComposition";
            this.grBComposition.Text = "Composition";
            this.grBComposition.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.label20, this.cmbCompostionType, this.chkBaker, this.chkCaterer, this.chkHotelier, this.chkMotor, this.chkRetailer});
            Caption(this.label20, "Composition Type", 6, 21);
            Combo(this.cmbCompostionType, "cmbCompostionType", 120, 18);
            this.cmbCompostionType.Items.AddRange(new object[] { "Full", "Partial" });
            this.cmbCompostionType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbCompostionType_KeyPress);
            Check(this.chkBaker, "chkBaker", "Baker", 6, 45);
            Check(this.chkCaterer, "chkCaterer", "Caterer", 110, 45);
            Check(this.chkHotelier, "chkHotelier", "Hotelier", 214, 45);
            Check(this.chkMotor, "chkMotor", "Motor", 6, 67);
            Check(this.chkRetailer, "chkRetailer", "Retailer", 110, 67);

            Row(this.grBTypeofIncentive, "grBTypeofIncentive", 5, 61, this.label21, "Type of Incentive", this.cmbTypeofIncentives, "cmbTypeofIncentives");
            this.grBTypeofIncentive.Visible = false;
            this.cmbTypeofIncentives.Items.AddRange(new object[] { "Exemption", "Deferment" });
            this.cmbTypeofIncentives.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbTypeofIncentives_KeyPress);

            Row(this.grBFormType, "grBFormType", 5, 155, this.label18, "Form Type", this.cmbFormType, "cmbFormType");
            this.cmbFormType.Items.AddRange(new object[] { "231", "232", "233", "234", "CST" });
            this.cmbFormType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbFormType_KeyPress);

            Row(this.grBFillingType, "grBFillingType", 5, 183, this.label4, "Filling Type", this.cmbFillingType, "cmbFillingType");
            this.cmbFillingType.Items.AddRange(new object[] { "Monthly", "Quarterly", "Six monthly" });
            this.cmbFillingType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbFillingType_KeyPress);

            // pnlMisc: "Dealer under proceedings" filters, Covered / Completed for each kind.
            this.pnlMisc.Location = new System.Drawing.Point(5, 213);
            this.pnlMisc.Name = "pnlMisc";
            this.pnlMisc.Size = new System.Drawing.Size(340, 100);
            this.pnlMisc.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.label33, this.label32, this.label16, this.label22, this.label30, this.label31,
                this.cmbBCov, this.cmbBCom, this.cmbRCov, this.cmbRCom, this.cmbVatCov, this.cmbVatCom, this.cmbAssCov, this.cmbAssCom});
            Caption(this.label33, "Covered", 120, 2);
            Caption(this.label32, "Completed", 230, 2);
            Caption(this.label16, "Business Audit", 5, 21);
            Caption(this.label22, "Refund Audit", 5, 41);
            Caption(this.label30, "VAT Audit", 5, 61);
            Caption(this.label31, "Assessment", 5, 81);
            YesNo(this.cmbBCov, "cmbBCov", 120, 18, this.cmbBCov_KeyPress, this.cmbBCov_TextChanged);
            YesNo(this.cmbBCom, "cmbBCom", 230, 18, this.cmbBCom_KeyPress, this.cmbBCom_TextChanged);
            YesNo(this.cmbRCov, "cmbRCov", 120, 38, this.cmbRCov_KeyPress, this.cmbRCov_TextChanged);
            YesNo(this.cmbRCom, "cmbRCom", 230, 38, this.cmbRCom_KeyPress, this.cmbRCom_TextChanged);
            YesNo(this.cmbVatCov, "cmbVatCov", 120, 58, this.cmbVatCov_KeyPress, this.cmbVatCov_TextChanged);
            YesNo(this.cmbVatCom, "cmbVatCom", 230, 58, this.cmbVatCom_KeyPress, this.cmbVatCom_TextChanged);
            YesNo(this.cmbAssCov, "cmbAssCov", 120, 78, this.cmbAssCov_KeyPress, this.cmbAssCov_TextChanged);
            YesNo(this.cmbAssCom, "cmbAssCom", 230, 78, this.cmbAssCom_KeyPress, this.cmbAssCom_TextChanged);

            Row(this.grBCity, "grBCity", 350, 5, this.label1, "District", this.cmbcity, "cmbcity");
            this.grBCity.Size = new System.Drawing.Size(340, 54);
            this.grBCity.Controls.AddRange(new System.Windows.Forms.Control[] { this.label19, this.txtArea });
            Caption(this.label19, "Area", 5, 32);
            this.txtArea.Location = new System.Drawing.Point(120, 29);
            this.txtArea.Name = "txtArea";
            this.txtArea.Size = new System.Drawing.Size(210, 20);
            this.cmbcity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbcity_KeyPress);

            Row(this.grbDealerName, "grbDealerName", 350, 61, this.label2, "Name of Dealer", this.cmbDealerName, "cmbDealerName");
            this.cmbDealerName.SelectedIndexChanged += new System.EventHandler(this.cmbDealerName_SelectedIndexChanged);
            this.cmbDealerName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbDealerName_KeyPress);

            // Item 0 lists the e-enrolled dealers, item 1 the others.
            Row(this.grbEnrolled, "grbEnrolled", 350, 89, this.label44, "E-Enrolled", this.cmbEnrolled, "cmbEnrolled");
            this.cmbEnrolled.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEnrolled.Items.AddRange(new object[] { "Enrolled", "Not Enrolled" });

            Row(this.pnlcaname, "pnlcaname", 350, 117, this.label45, "CA Name", this.cmbcaname, "cmbcaname");

            Row(this.grbBranchName, "grbBranchName", 350, 145, this.label36, "Branch Name", this.cmbBranchName, "cmbBranchName");

            // panel6: the period of the returns, typed as dd/MM/yyyy (empty reads "  /  /").
            this.panel6.Location = new System.Drawing.Point(350, 173);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(340, 28);
            this.panel6.Controls.AddRange(new System.Windows.Forms.Control[] { this.label37, this.txtFromDt, this.label47, this.txtToDate });
            Caption(this.label37, "From Date", 5, 6);
            this.txtFromDt.Location = new System.Drawing.Point(120, 3);
            this.txtFromDt.Mask = "00/00/0000";
            this.txtFromDt.Name = "txtFromDt";
            this.txtFromDt.Size = new System.Drawing.Size(80, 20);
            Caption(this.label47, "To", 210, 6);
            this.label47.AutoSize = true;
            this.txtToDate.Location = new System.Drawing.Point(250, 3);
            this.txtToDate.Mask = "00/00/0000";
            this.txtToDate.Name = "txtToDate";
            this.txtToDate.Size = new System.Drawing.Size(80, 20);

            Row(this.PnlPeriod, "PnlPeriod", 350, 201, this.label34, "Period", this.cmbPeriod, "cmbPeriod");

            // The kind of amount outstanding (List of Amount Outstanding).
            Caption(this.lbltype, "Type", 355, 236);
            Combo(this.cmbType, "cmbType", 470, 233);
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.Items.AddRange(new object[] { "VAT", "CST", "PTE", "PTR" });

            // C forms received (any text) or not yet received (empty).
            Caption(this.label35, "Receipt Date", 355, 264);
            Combo(this.Receiptdate, "Receiptdate", 470, 261);
            this.Receiptdate.Items.AddRange(new object[] { "Received" });

            //
            // panel2: the report's title, header and footer lines
            //
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Location = new System.Drawing.Point(296, 326);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(700, 150);
            this.panel2.Controls.AddRange(new System.Windows.Forms.Control[] { this.label29, this.txtReportTitle, this.panel3, this.panel4 });
            Caption(this.label29, "Report Title", 5, 8);
            Box(this.txtReportTitle, "txtReportTitle", 120, 5, 570);
            this.panel3.Location = new System.Drawing.Point(5, 30);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(340, 115);
            this.panel3.Controls.AddRange(new System.Windows.Forms.Control[] { this.label13, this.txtH1, this.txtH11, this.txtH2, this.txtH3 });
            Caption(this.label13, "Header", 0, 2);
            Box(this.txtH1, "txtH1", 0, 20, 335);
            Box(this.txtH11, "txtH11", 0, 43, 335);
            Box(this.txtH2, "txtH2", 0, 66, 335);
            Box(this.txtH3, "txtH3", 0, 89, 335);
            this.txtH1.Leave += new System.EventHandler(this.txtH1_Leave);
            this.txtH2.Leave += new System.EventHandler(this.txtH2_Leave);
            this.txtH3.Leave += new System.EventHandler(this.txtH3_Leave);
            this.panel4.Location = new System.Drawing.Point(350, 30);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(340, 115);
            this.panel4.Controls.AddRange(new System.Windows.Forms.Control[] { this.label14, this.txtF1, this.txtF2, this.txtF3, this.label15, this.cmbFormat });
            Caption(this.label14, "Footer", 0, 2);
            Box(this.txtF1, "txtF1", 0, 20, 335);
            Box(this.txtF2, "txtF2", 0, 43, 335);
            Box(this.txtF3, "txtF3", 0, 66, 335);
            this.txtF1.Leave += new System.EventHandler(this.txtF1_Leave);
            this.txtF2.Leave += new System.EventHandler(this.txtF2_Leave);
            this.txtF3.Leave += new System.EventHandler(this.txtF3_Leave);
            Caption(this.label15, "Insert Date", 0, 92);
            Combo(this.cmbFormat, "cmbFormat", 120, 89);
            this.cmbFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFormat.SelectedIndexChanged += new System.EventHandler(this.cmbFormat_SelectedIndexChanged);

            //
            // pnlSetting: the print layout kept in crstalreportsetting
            //
            this.pnlSetting.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSetting.Location = new System.Drawing.Point(296, 480);
            this.pnlSetting.Name = "pnlSetting";
            this.pnlSetting.Size = new System.Drawing.Size(700, 112);
            this.pnlSetting.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.label6, this.label12, this.cmbPaperSize, this.label3, this.rdbPortrait, this.rdbLandscape, this.label8, this.txtnoofcoppies,
                this.label11, this.TopMarginNumericUpDown, this.label10, this.BottomMarginNumericUpDown, this.label9, this.LeftMarginNumericUpDown,
                this.label7, this.RightMarginNumericUpDown, this.cmdSet, this.button3});
            Caption(this.label6, "Print Settings", 5, 4);
            Caption(this.label12, "Paper Size", 5, 28);
            Combo(this.cmbPaperSize, "cmbPaperSize", 100, 25);
            this.cmbPaperSize.Size = new System.Drawing.Size(120, 21);
            this.cmbPaperSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // The order is the one Displaydata maps the saved size to (A4 = 0 ... Ledger = 10).
            this.cmbPaperSize.Items.AddRange(new object[] { "A4", "A3", "A5", "B4", "B5", "A4small", "letter", "legal", "Note", "Quarto", "Ledger" });
            Caption(this.label3, "Orientation", 5, 55);
            this.rdbPortrait.Size = new System.Drawing.Size(75, 20);
            this.rdbPortrait.Location = new System.Drawing.Point(100, 53);
            this.rdbPortrait.Name = "rdbPortrait";
            this.rdbPortrait.Text = "Portrait";
            this.rdbLandscape.Size = new System.Drawing.Size(90, 20);
            this.rdbLandscape.Location = new System.Drawing.Point(180, 53);
            this.rdbLandscape.Name = "rdbLandscape";
            this.rdbLandscape.Text = "Landscape";
            Caption(this.label8, "No. of Copies", 5, 83);
            Box(this.txtnoofcoppies, "txtnoofcoppies", 100, 80, 60);
            Caption(this.label11, "Top Margin", 280, 28);
            MarginSpin(this.TopMarginNumericUpDown, "TopMarginNumericUpDown", 392, 25);
            Caption(this.label10, "Bottom Margin", 280, 55);
            MarginSpin(this.BottomMarginNumericUpDown, "BottomMarginNumericUpDown", 392, 52);
            Caption(this.label9, "Left Margin", 460, 28);
            this.label9.Width = 100;
            MarginSpin(this.LeftMarginNumericUpDown, "LeftMarginNumericUpDown", 562, 25);
            Caption(this.label7, "Right Margin", 460, 55);
            this.label7.Width = 100;
            MarginSpin(this.RightMarginNumericUpDown, "RightMarginNumericUpDown", 562, 52);
            this.cmdSet.Location = new System.Drawing.Point(630, 22);
            this.cmdSet.Name = "cmdSet";
            this.cmdSet.Size = new System.Drawing.Size(62, 26);
            this.cmdSet.Text = "Set";
            this.cmdSet.Click += new System.EventHandler(this.cmdSet_Click);
            this.button3.Location = new System.Drawing.Point(630, 52);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(62, 26);
            this.button3.Text = "Reset";
            this.toolTip1.SetToolTip(this.button3, "Reset the margins");
            this.button3.Click += new System.EventHandler(this.button3_Click);

            //
            // Show / Exit (shown once a report is chosen) and the wait bar
            //
            this.btnShow.Location = new System.Drawing.Point(296, 600);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(100, 28);
            this.btnShow.Text = "Show";
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            this.button1.Location = new System.Drawing.Point(404, 600);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(100, 28);
            this.button1.Text = "Exit";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.btnExit.Location = new System.Drawing.Point(512, 600);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(100, 28);
            this.btnExit.Text = "Close";
            this.gradientWaitingBar1.Location = new System.Drawing.Point(620, 604);
            this.gradientWaitingBar1.Name = "gradientWaitingBar1";
            this.gradientWaitingBar1.Size = new System.Drawing.Size(376, 20);
            //
            // frmMain
            //
            this.ClientSize = new System.Drawing.Size(1000, 636);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.pnlParameters, this.panel2, this.pnlSetting, this.btnShow, this.button1, this.btnExit, this.gradientWaitingBar1, this.Panel1});
            this.Name = "frmMain";
            this.Text = "TorveVex - Registers and Reports";
            this.Load += new System.EventHandler(this.frmMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TopMarginNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomMarginNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftMarginNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightMarginNumericUpDown)).EndInit();
            this.ResumeLayout(false);
        }

        private static System.Windows.Forms.TreeNode Group(string text, params string[] reports)
        {
            System.Windows.Forms.TreeNode group = new System.Windows.Forms.TreeNode(text);
            foreach (string report in reports)
                group.Nodes.Add(new System.Windows.Forms.TreeNode(report));
            return group;
        }

        /// <summary>A filter row: a panel holding its caption and its combo.</summary>
        private static void Row(System.Windows.Forms.Panel row, string name, int x, int y, System.Windows.Forms.Label label, string caption, System.Windows.Forms.ComboBox combo, string comboName)
        {
            row.Location = new System.Drawing.Point(x, y);
            row.Name = name;
            row.Size = new System.Drawing.Size(340, 28);
            row.Controls.Add(label);
            row.Controls.Add(combo);
            Caption(label, caption, 5, 6);
            Combo(combo, comboName, 120, 3);
        }

        private static void Caption(System.Windows.Forms.Label label, string text, int x, int y)
        {
            label.Location = new System.Drawing.Point(x, y);
            label.Size = new System.Drawing.Size(110, 15);
            label.Text = text;
        }

        private static void Combo(System.Windows.Forms.ComboBox combo, string name, int x, int y)
        {
            combo.Location = new System.Drawing.Point(x, y);
            combo.Name = name;
            combo.Size = new System.Drawing.Size(210, 21);
        }

        private static void Box(System.Windows.Forms.TextBox box, string name, int x, int y, int width)
        {
            box.Location = new System.Drawing.Point(x, y);
            box.Name = name;
            box.Size = new System.Drawing.Size(width, 20);
        }

        private static void Check(System.Windows.Forms.CheckBox box, string name, string text, int x, int y)
        {
            box.Location = new System.Drawing.Point(x, y);
            box.Name = name;
            box.Size = new System.Drawing.Size(100, 20);
            box.Text = text;
        }

        private static void YesNo(System.Windows.Forms.ComboBox combo, string name, int x, int y, System.Windows.Forms.KeyPressEventHandler keyPress, System.EventHandler textChanged)
        {
            combo.Location = new System.Drawing.Point(x, y);
            combo.Name = name;
            combo.Size = new System.Drawing.Size(100, 21);
            combo.Items.AddRange(new object[] { "Yes", "No" });
            combo.KeyPress += keyPress;
            combo.TextChanged += textChanged;
        }

        private static void MarginSpin(System.Windows.Forms.NumericUpDown box, string name, int x, int y)
        {
            box.DecimalPlaces = 2;
            box.Increment = 0.01M;
            box.Location = new System.Drawing.Point(x, y);
            box.Maximum = 10M;
            box.Name = name;
            box.Size = new System.Drawing.Size(60, 20);
        }
    }
}
