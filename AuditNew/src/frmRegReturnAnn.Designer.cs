namespace AuditNew
{
partial class frmRegReturnAnn
{
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
            components.Dispose();
        if (disposing)
            panal1.Dispose();
        base.Dispose(disposing);
    }

    /// <summary>
    /// The return (groupBox1: year, dealer, filing type, period, dates, return type, sheet,
    /// first/last return, J1/J2 yes/no, e-filing), the J1 and J2 buttons (groupBox2, groupBox3)
    /// and the annexure panel panal1 (grids Dgv for J1 and Dgv1 for J2, totals, local figures,
    /// list checks and buttons), which only the J1/J2 windows hold, so the record's binding and
    /// clearing leave it alone. Controls bound to RegReturnAnn carry its column names; the combos
    /// are added before the fields they fill.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.label1 = new System.Windows.Forms.Label();
        this.groupBox1 = new System.Windows.Forms.GroupBox();
        this.YearID = new SonCombo.SIPLCombo();
        this.CustomerCode = new SonCombo.SIPLCombo();
        this.Tinvat = new sontext.SIPLtxt();
        this.FillingType = new SonCombo.SIPLCombo();
        this.cmbpcity = new System.Windows.Forms.ComboBox();
        this.fromdate = new System.Windows.Forms.MaskedTextBox();
        this.todate = new System.Windows.Forms.MaskedTextBox();
        this.ReturnType = new SonCombo.SIPLCombo();
        this.sheetno = new sontext.SIPLtxt();
        this.FormType = new System.Windows.Forms.TextBox();
        this.FirstReturn = new SonCombo.SIPLCombo();
        this.LastReturn = new SonCombo.SIPLCombo();
        this.AnnSales = new SonCombo.SIPLCombo();
        this.AnnPurchase = new SonCombo.SIPLCombo();
        this.Filed = new SonCombo.SIPLCombo();
        this.EFilingNo = new sontext.SIPLtxt();
        this.EFilingDate = new System.Windows.Forms.MaskedTextBox();
        this.id = new System.Windows.Forms.TextBox();
        this.label2 = new System.Windows.Forms.Label();
        this.label3 = new System.Windows.Forms.Label();
        this.label4 = new System.Windows.Forms.Label();
        this.label5 = new System.Windows.Forms.Label();
        this.label6 = new System.Windows.Forms.Label();
        this.label7 = new System.Windows.Forms.Label();
        this.label8 = new System.Windows.Forms.Label();
        this.label9 = new System.Windows.Forms.Label();
        this.label10 = new System.Windows.Forms.Label();
        this.label11 = new System.Windows.Forms.Label();
        this.label12 = new System.Windows.Forms.Label();
        this.label13 = new System.Windows.Forms.Label();
        this.label14 = new System.Windows.Forms.Label();
        this.label15 = new System.Windows.Forms.Label();
        this.label29 = new System.Windows.Forms.Label();
        this.groupBox2 = new System.Windows.Forms.GroupBox();
        this.btnSalesAnn = new System.Windows.Forms.Button();
        this.label16 = new System.Windows.Forms.Label();
        this.groupBox3 = new System.Windows.Forms.GroupBox();
        this.btnPurchaseAnn = new System.Windows.Forms.Button();
        this.label17 = new System.Windows.Forms.Label();
        this.panal1 = new System.Windows.Forms.Panel();
        this.lblHeding = new System.Windows.Forms.Label();
        this.Dgv = new System.Windows.Forms.DataGridView();
        this.Dgv1 = new System.Windows.Forms.DataGridView();
        this.label18 = new System.Windows.Forms.Label();
        this.txtNetAmount = new System.Windows.Forms.TextBox();
        this.txtTaxAmount = new System.Windows.Forms.TextBox();
        this.txtGrossAmount = new System.Windows.Forms.TextBox();
        this.label19 = new System.Windows.Forms.Label();
        this.txtLocalNetAmount = new System.Windows.Forms.TextBox();
        this.txtLocalVatAmount = new System.Windows.Forms.TextBox();
        this.txtLocalTotalAmount = new System.Windows.Forms.TextBox();
        this.label20 = new System.Windows.Forms.Label();
        this.txtGrossNetAmount = new System.Windows.Forms.TextBox();
        this.txtGrossTotal = new System.Windows.Forms.TextBox();
        this.chkTIN = new System.Windows.Forms.CheckBox();
        this.chkSuspicious = new System.Windows.Forms.CheckBox();
        this.chkNonFiler = new System.Windows.Forms.CheckBox();
        this.chkShortFiler = new System.Windows.Forms.CheckBox();
        this.chkRCCancel = new System.Windows.Forms.CheckBox();
        this.btnCheckTIN = new System.Windows.Forms.Button();
        this.btnChkDealer = new System.Windows.Forms.Button();
        this.btnBlank = new System.Windows.Forms.Button();
        this.btnImport = new System.Windows.Forms.Button();
        this.btnOk = new System.Windows.Forms.Button();
        this.btnCancel = new System.Windows.Forms.Button();
        this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.addNewRowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.deleteRowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.addNewRowToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
        this.deleteRowToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
        this.groupBox1.SuspendLayout();
        this.groupBox2.SuspendLayout();
        this.groupBox3.SuspendLayout();
        this.panal1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.Dgv)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.Dgv1)).BeginInit();
        this.contextMenuStrip1.SuspendLayout();
        this.contextMenuStrip2.SuspendLayout();
        this.SuspendLayout();
        // 
        // label1
        // 
        this.label1.BackColor = System.Drawing.SystemColors.ActiveCaption;
        this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        this.label1.ForeColor = System.Drawing.Color.White;
        this.label1.Location = new System.Drawing.Point(0, 0);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(800, 21);
        this.label1.Text = "Regular Return Annexure J1 / J2";
        this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // groupBox1
        // 
        this.groupBox1.Controls.Add(this.YearID);
        this.groupBox1.Controls.Add(this.CustomerCode);
        this.groupBox1.Controls.Add(this.Tinvat);
        this.groupBox1.Controls.Add(this.FillingType);
        this.groupBox1.Controls.Add(this.cmbpcity);
        this.groupBox1.Controls.Add(this.fromdate);
        this.groupBox1.Controls.Add(this.todate);
        this.groupBox1.Controls.Add(this.ReturnType);
        this.groupBox1.Controls.Add(this.sheetno);
        this.groupBox1.Controls.Add(this.FormType);
        this.groupBox1.Controls.Add(this.FirstReturn);
        this.groupBox1.Controls.Add(this.LastReturn);
        this.groupBox1.Controls.Add(this.AnnSales);
        this.groupBox1.Controls.Add(this.AnnPurchase);
        this.groupBox1.Controls.Add(this.Filed);
        this.groupBox1.Controls.Add(this.EFilingNo);
        this.groupBox1.Controls.Add(this.EFilingDate);
        this.groupBox1.Controls.Add(this.id);
        this.groupBox1.Controls.Add(this.label2);
        this.groupBox1.Controls.Add(this.label3);
        this.groupBox1.Controls.Add(this.label4);
        this.groupBox1.Controls.Add(this.label5);
        this.groupBox1.Controls.Add(this.label6);
        this.groupBox1.Controls.Add(this.label7);
        this.groupBox1.Controls.Add(this.label8);
        this.groupBox1.Controls.Add(this.label9);
        this.groupBox1.Controls.Add(this.label10);
        this.groupBox1.Controls.Add(this.label11);
        this.groupBox1.Controls.Add(this.label12);
        this.groupBox1.Controls.Add(this.label13);
        this.groupBox1.Controls.Add(this.label14);
        this.groupBox1.Controls.Add(this.label15);
        this.groupBox1.Controls.Add(this.label29);
        this.groupBox1.Enabled = false;
        this.groupBox1.Location = new System.Drawing.Point(10, 28);
        this.groupBox1.Name = "groupBox1";
        this.groupBox1.Size = new System.Drawing.Size(780, 210);
        this.groupBox1.TabIndex = 0;
        this.groupBox1.TabStop = false;
        this.groupBox1.Text = "Return";
        this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
        // 
        // label2 .. label14: captions of the return's fields
        // 
        this.label2.AutoSize = true;
        this.label2.Location = new System.Drawing.Point(10, 24);
        this.label2.Name = "label2";
        this.label2.Text = "Year :";
        this.label3.AutoSize = true;
        this.label3.Location = new System.Drawing.Point(10, 51);
        this.label3.Name = "label3";
        this.label3.Text = "Dealer Name :";
        this.label4.AutoSize = true;
        this.label4.Location = new System.Drawing.Point(10, 78);
        this.label4.Name = "label4";
        this.label4.Text = "TIN :";
        this.label5.AutoSize = true;
        this.label5.Location = new System.Drawing.Point(10, 105);
        this.label5.Name = "label5";
        this.label5.Text = "Filing Type :";
        this.label6.AutoSize = true;
        this.label6.Location = new System.Drawing.Point(10, 132);
        this.label6.Name = "label6";
        this.label6.Text = "Period :";
        this.label7.AutoSize = true;
        this.label7.Location = new System.Drawing.Point(10, 159);
        this.label7.Name = "label7";
        this.label7.Text = "From Date :";
        this.label8.AutoSize = true;
        this.label8.Location = new System.Drawing.Point(210, 159);
        this.label8.Name = "label8";
        this.label8.Text = "To Date :";
        this.label9.AutoSize = true;
        this.label9.Location = new System.Drawing.Point(400, 24);
        this.label9.Name = "label9";
        this.label9.Text = "Return Type :";
        this.label10.AutoSize = true;
        this.label10.Location = new System.Drawing.Point(400, 51);
        this.label10.Name = "label10";
        this.label10.Text = "Sheet No. :";
        this.label11.AutoSize = true;
        this.label11.Location = new System.Drawing.Point(400, 78);
        this.label11.Name = "label11";
        this.label11.Text = "Form Type :";
        this.label12.AutoSize = true;
        this.label12.Location = new System.Drawing.Point(400, 105);
        this.label12.Name = "label12";
        this.label12.Text = "First / Last Return :";
        this.label13.AutoSize = true;
        this.label13.Location = new System.Drawing.Point(400, 132);
        this.label13.Name = "label13";
        this.label13.Text = "Annexure J1 / J2 :";
        this.label14.AutoSize = true;
        this.label14.Location = new System.Drawing.Point(400, 159);
        this.label14.Name = "label14";
        this.label14.Text = "E-Filed :";
        this.label15.AutoSize = true;
        this.label15.Location = new System.Drawing.Point(400, 186);
        this.label15.Name = "label15";
        this.label15.Text = "Ack. No. :";
        this.label29.AutoSize = true;
        this.label29.Location = new System.Drawing.Point(600, 186);
        this.label29.Name = "label29";
        this.label29.Text = "Date :";
        // 
        // YearID
        // 
        this.YearID.Location = new System.Drawing.Point(110, 20);
        this.YearID.Name = "YearID";
        this.YearID.Size = new System.Drawing.Size(120, 21);
        this.YearID.TabIndex = 1;
        this.YearID.SelectedIndexChanged += new System.EventHandler(this.YearID_SelectedIndexChanged);
        // 
        // CustomerCode
        // 
        this.CustomerCode.Location = new System.Drawing.Point(110, 47);
        this.CustomerCode.Name = "CustomerCode";
        this.CustomerCode.Size = new System.Drawing.Size(270, 21);
        this.CustomerCode.TabIndex = 2;
        this.CustomerCode.SelectedIndexChanged += new System.EventHandler(this.CustomerCode_SelectedIndexChanged);
        this.CustomerCode.Validated += new System.EventHandler(this.CustomerCode_Validated);
        // 
        // Tinvat
        // 
        this.Tinvat.Location = new System.Drawing.Point(110, 74);
        this.Tinvat.Name = "Tinvat";
        this.Tinvat.Read_only = true;
        this.Tinvat.Size = new System.Drawing.Size(120, 21);
        this.Tinvat.TabStop = false;
        // 
        // FillingType
        // 
        this.FillingType.Location = new System.Drawing.Point(110, 101);
        this.FillingType.Name = "FillingType";
        this.FillingType.Size = new System.Drawing.Size(120, 21);
        this.FillingType.TabIndex = 3;
        this.FillingType.SelectedIndexChanged += new System.EventHandler(this.FillingType_SelectedIndexChanged);
        // 
        // cmbpcity
        // 
        this.cmbpcity.Location = new System.Drawing.Point(110, 128);
        this.cmbpcity.Name = "cmbpcity";
        this.cmbpcity.Size = new System.Drawing.Size(120, 21);
        this.cmbpcity.TabIndex = 4;
        this.cmbpcity.SelectedIndexChanged += new System.EventHandler(this.cmbpcity_SelectedIndexChanged);
        // 
        // fromdate
        // 
        this.fromdate.Location = new System.Drawing.Point(110, 155);
        this.fromdate.Mask = "00/00/0000";
        this.fromdate.Name = "fromdate";
        this.fromdate.Size = new System.Drawing.Size(80, 21);
        this.fromdate.TabIndex = 5;
        this.fromdate.ValidatingType = typeof(System.DateTime);
        this.fromdate.MaskChanged += new System.EventHandler(this.fromdate_MaskChanged);
        this.fromdate.TextChanged += new System.EventHandler(this.fromdate_TextChanged);
        // 
        // todate
        // 
        this.todate.Location = new System.Drawing.Point(280, 155);
        this.todate.Mask = "00/00/0000";
        this.todate.Name = "todate";
        this.todate.Size = new System.Drawing.Size(80, 21);
        this.todate.TabIndex = 6;
        this.todate.ValidatingType = typeof(System.DateTime);
        this.todate.MaskChanged += new System.EventHandler(this.todate_MaskChanged);
        this.todate.TextChanged += new System.EventHandler(this.todate_TextChanged);
        // 
        // ReturnType
        // 
        this.ReturnType.Items.AddRange(new object[] {
            "Original",
            "Revised"});
        this.ReturnType.Location = new System.Drawing.Point(520, 20);
        this.ReturnType.Name = "ReturnType";
        this.ReturnType.Size = new System.Drawing.Size(120, 21);
        this.ReturnType.TabIndex = 7;
        this.ReturnType.SelectedIndexChanged += new System.EventHandler(this.ReturnType_SelectedIndexChanged);
        this.ReturnType.Validated += new System.EventHandler(this.ReturnType_Validated);
        // 
        // sheetno
        // 
        this.sheetno.Location = new System.Drawing.Point(520, 47);
        this.sheetno.Name = "sheetno";
        this.sheetno.Size = new System.Drawing.Size(60, 21);
        this.sheetno.TabIndex = 8;
        // 
        // FormType
        // 
        this.FormType.Location = new System.Drawing.Point(520, 74);
        this.FormType.Name = "FormType";
        this.FormType.ReadOnly = true;
        this.FormType.Size = new System.Drawing.Size(120, 21);
        this.FormType.TabStop = false;
        this.FormType.Tag = "FormType";
        // 
        // FirstReturn
        // 
        this.FirstReturn.Items.AddRange(new object[] {
            "Yes",
            "No"});
        this.FirstReturn.Location = new System.Drawing.Point(520, 101);
        this.FirstReturn.Name = "FirstReturn";
        this.FirstReturn.Size = new System.Drawing.Size(60, 21);
        this.FirstReturn.TabIndex = 9;
        // 
        // LastReturn
        // 
        this.LastReturn.Items.AddRange(new object[] {
            "Yes",
            "No"});
        this.LastReturn.Location = new System.Drawing.Point(590, 101);
        this.LastReturn.Name = "LastReturn";
        this.LastReturn.Size = new System.Drawing.Size(60, 21);
        this.LastReturn.TabIndex = 10;
        // 
        // AnnSales
        // 
        this.AnnSales.Items.AddRange(new object[] {
            "Yes",
            "No"});
        this.AnnSales.Location = new System.Drawing.Point(520, 128);
        this.AnnSales.Name = "AnnSales";
        this.AnnSales.Size = new System.Drawing.Size(60, 21);
        this.AnnSales.TabIndex = 11;
        this.AnnSales.SelectedIndexChanged += new System.EventHandler(this.AnnSales_SelectedIndexChanged);
        // 
        // AnnPurchase
        // 
        this.AnnPurchase.Items.AddRange(new object[] {
            "Yes",
            "No"});
        this.AnnPurchase.Location = new System.Drawing.Point(590, 128);
        this.AnnPurchase.Name = "AnnPurchase";
        this.AnnPurchase.Size = new System.Drawing.Size(60, 21);
        this.AnnPurchase.TabIndex = 12;
        this.AnnPurchase.SelectedIndexChanged += new System.EventHandler(this.AnnPurchase_SelectedIndexChanged);
        // 
        // Filed
        // 
        this.Filed.Items.AddRange(new object[] {
            "Yes",
            "No"});
        this.Filed.Location = new System.Drawing.Point(520, 155);
        this.Filed.Name = "Filed";
        this.Filed.Size = new System.Drawing.Size(60, 21);
        this.Filed.TabIndex = 13;
        this.Filed.SelectedIndexChanged += new System.EventHandler(this.Filed_SelectedIndexChanged);
        // 
        // EFilingNo
        // 
        this.EFilingNo.Location = new System.Drawing.Point(480, 182);
        this.EFilingNo.Name = "EFilingNo";
        this.EFilingNo.Size = new System.Drawing.Size(110, 21);
        this.EFilingNo.TabIndex = 14;
        // 
        // EFilingDate
        // 
        this.EFilingDate.Location = new System.Drawing.Point(640, 182);
        this.EFilingDate.Mask = "00/00/0000";
        this.EFilingDate.Name = "EFilingDate";
        this.EFilingDate.Size = new System.Drawing.Size(80, 21);
        this.EFilingDate.TabIndex = 15;
        // 
        // id
        // 
        this.id.Location = new System.Drawing.Point(700, 20);
        this.id.Name = "id";
        this.id.Size = new System.Drawing.Size(50, 21);
        this.id.Visible = false;
        // 
        // groupBox2
        // 
        this.groupBox2.Controls.Add(this.label16);
        this.groupBox2.Controls.Add(this.btnSalesAnn);
        this.groupBox2.Enabled = false;
        this.groupBox2.Location = new System.Drawing.Point(10, 244);
        this.groupBox2.Name = "groupBox2";
        this.groupBox2.Size = new System.Drawing.Size(780, 55);
        this.groupBox2.TabIndex = 1;
        this.groupBox2.TabStop = false;
        this.groupBox2.Text = "Annexure J1";
        this.label16.AutoSize = true;
        this.label16.Location = new System.Drawing.Point(10, 25);
        this.label16.Name = "label16";
        this.label16.Text = "CUSTOMER-WISE VAT SALES";
        this.btnSalesAnn.Location = new System.Drawing.Point(690, 18);
        this.btnSalesAnn.Name = "btnSalesAnn";
        this.btnSalesAnn.Size = new System.Drawing.Size(75, 26);
        this.btnSalesAnn.TabIndex = 0;
        this.btnSalesAnn.Text = "More...";
        this.btnSalesAnn.Click += new System.EventHandler(this.btnSalesAnn_Click);
        // 
        // groupBox3
        // 
        this.groupBox3.Controls.Add(this.label17);
        this.groupBox3.Controls.Add(this.btnPurchaseAnn);
        this.groupBox3.Enabled = false;
        this.groupBox3.Location = new System.Drawing.Point(10, 305);
        this.groupBox3.Name = "groupBox3";
        this.groupBox3.Size = new System.Drawing.Size(780, 55);
        this.groupBox3.TabIndex = 2;
        this.groupBox3.TabStop = false;
        this.groupBox3.Text = "Annexure J2";
        this.label17.AutoSize = true;
        this.label17.Location = new System.Drawing.Point(10, 25);
        this.label17.Name = "label17";
        this.label17.Text = "SUPPLIER-WISE VAT PURCHASES";
        this.btnPurchaseAnn.Location = new System.Drawing.Point(690, 18);
        this.btnPurchaseAnn.Name = "btnPurchaseAnn";
        this.btnPurchaseAnn.Size = new System.Drawing.Size(75, 26);
        this.btnPurchaseAnn.TabIndex = 0;
        this.btnPurchaseAnn.Text = "More...";
        this.btnPurchaseAnn.Click += new System.EventHandler(this.btnPurchaseAnn_Click);
        // 
        // panal1
        // 
        this.panal1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.panal1.Controls.Add(this.lblHeding);
        this.panal1.Controls.Add(this.Dgv);
        this.panal1.Controls.Add(this.Dgv1);
        this.panal1.Controls.Add(this.label18);
        this.panal1.Controls.Add(this.txtNetAmount);
        this.panal1.Controls.Add(this.txtTaxAmount);
        this.panal1.Controls.Add(this.txtGrossAmount);
        this.panal1.Controls.Add(this.label19);
        this.panal1.Controls.Add(this.txtLocalNetAmount);
        this.panal1.Controls.Add(this.txtLocalVatAmount);
        this.panal1.Controls.Add(this.txtLocalTotalAmount);
        this.panal1.Controls.Add(this.label20);
        this.panal1.Controls.Add(this.txtGrossNetAmount);
        this.panal1.Controls.Add(this.txtGrossTotal);
        this.panal1.Controls.Add(this.chkTIN);
        this.panal1.Controls.Add(this.chkSuspicious);
        this.panal1.Controls.Add(this.chkNonFiler);
        this.panal1.Controls.Add(this.chkShortFiler);
        this.panal1.Controls.Add(this.chkRCCancel);
        this.panal1.Controls.Add(this.btnCheckTIN);
        this.panal1.Controls.Add(this.btnChkDealer);
        this.panal1.Controls.Add(this.btnBlank);
        this.panal1.Controls.Add(this.btnImport);
        this.panal1.Controls.Add(this.btnOk);
        this.panal1.Controls.Add(this.btnCancel);
        this.panal1.Name = "panal1";
        this.panal1.Size = new System.Drawing.Size(760, 470);
        this.panal1.TabIndex = 3;
        this.panal1.Visible = false;
        this.panal1.VisibleChanged += new System.EventHandler(this.panal1_VisibleChanged);
        // 
        // lblHeding
        // 
        this.lblHeding.BackColor = System.Drawing.SystemColors.ActiveCaption;
        this.lblHeding.Dock = System.Windows.Forms.DockStyle.Top;
        this.lblHeding.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        this.lblHeding.ForeColor = System.Drawing.Color.White;
        this.lblHeding.Name = "lblHeding";
        this.lblHeding.Size = new System.Drawing.Size(758, 21);
        this.lblHeding.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.lblHeding.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblHeding_MouseDown);
        this.lblHeding.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblHeding_MouseMove);
        // 
        // Dgv (J1, columns made by setDatagrid)
        // 
        this.Dgv.AllowUserToAddRows = false;
        this.Dgv.AllowUserToDeleteRows = false;
        this.Dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.Dgv.Location = new System.Drawing.Point(6, 28);
        this.Dgv.Name = "Dgv";
        this.Dgv.Size = new System.Drawing.Size(745, 250);
        this.Dgv.TabIndex = 0;
        this.Dgv.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.Dgv_CellValidated);
        this.Dgv.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.Dgv_CellLeave);
        this.Dgv.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.Dgv_EditingControlShowing);
        this.Dgv.DoubleClick += new System.EventHandler(this.Dgv_DoubleClick);
        this.Dgv.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Dgv_KeyDown);
        this.Dgv.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Dgv_MouseClick);
        // 
        // Dgv1 (J2, columns made by setDatagrid1)
        // 
        this.Dgv1.AllowUserToAddRows = false;
        this.Dgv1.AllowUserToDeleteRows = false;
        this.Dgv1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.Dgv1.Location = new System.Drawing.Point(6, 28);
        this.Dgv1.Name = "Dgv1";
        this.Dgv1.Size = new System.Drawing.Size(745, 250);
        this.Dgv1.TabIndex = 0;
        this.Dgv1.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.Dgv1_CellValidated);
        this.Dgv1.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.Dgv1_EditingControlShowing);
        this.Dgv1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Dgv1_KeyDown);
        this.Dgv1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Dgv1_MouseClick);
        // 
        // label18, txtNetAmount, txtTaxAmount, txtGrossAmount: the annexure's totals
        // 
        this.label18.AutoSize = true;
        this.label18.Location = new System.Drawing.Point(6, 289);
        this.label18.Name = "label18";
        this.label18.Text = "Total (Net / VAT / Gross) :";
        this.txtNetAmount.Location = new System.Drawing.Point(400, 285);
        this.txtNetAmount.Name = "txtNetAmount";
        this.txtNetAmount.ReadOnly = true;
        this.txtNetAmount.Size = new System.Drawing.Size(110, 21);
        this.txtNetAmount.TabStop = false;
        this.txtNetAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.txtTaxAmount.Location = new System.Drawing.Point(520, 285);
        this.txtTaxAmount.Name = "txtTaxAmount";
        this.txtTaxAmount.ReadOnly = true;
        this.txtTaxAmount.Size = new System.Drawing.Size(110, 21);
        this.txtTaxAmount.TabStop = false;
        this.txtTaxAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.txtGrossAmount.Location = new System.Drawing.Point(640, 285);
        this.txtGrossAmount.Name = "txtGrossAmount";
        this.txtGrossAmount.ReadOnly = true;
        this.txtGrossAmount.Size = new System.Drawing.Size(110, 21);
        this.txtGrossAmount.TabStop = false;
        this.txtGrossAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // label19, txtLocalNetAmount, txtLocalVatAmount, txtLocalTotalAmount
        // 
        this.label19.AutoSize = true;
        this.label19.Location = new System.Drawing.Point(6, 318);
        this.label19.Name = "label19";
        this.label19.Text = "Local sale / purchase to Non TIN Holders (Net / VAT / Total) :";
        this.txtLocalNetAmount.Location = new System.Drawing.Point(400, 314);
        this.txtLocalNetAmount.Name = "txtLocalNetAmount";
        this.txtLocalNetAmount.Size = new System.Drawing.Size(110, 21);
        this.txtLocalNetAmount.TabIndex = 1;
        this.txtLocalNetAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.txtLocalNetAmount.TextChanged += new System.EventHandler(this.txtLocalNetAmount_TextChanged);
        this.txtLocalVatAmount.Location = new System.Drawing.Point(520, 314);
        this.txtLocalVatAmount.Name = "txtLocalVatAmount";
        this.txtLocalVatAmount.Size = new System.Drawing.Size(110, 21);
        this.txtLocalVatAmount.TabIndex = 2;
        this.txtLocalVatAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.txtLocalVatAmount.TextChanged += new System.EventHandler(this.txtLocalVatAmount_TextChanged);
        this.txtLocalTotalAmount.Location = new System.Drawing.Point(640, 314);
        this.txtLocalTotalAmount.Name = "txtLocalTotalAmount";
        this.txtLocalTotalAmount.ReadOnly = true;
        this.txtLocalTotalAmount.Size = new System.Drawing.Size(110, 21);
        this.txtLocalTotalAmount.TabStop = false;
        this.txtLocalTotalAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // label20, txtGrossNetAmount, txtGrossTotal
        // 
        this.label20.AutoSize = true;
        this.label20.Location = new System.Drawing.Point(6, 347);
        this.label20.Name = "label20";
        this.label20.Text = "Gross local sale / purchase where tax is not collected :";
        this.txtGrossNetAmount.Location = new System.Drawing.Point(400, 343);
        this.txtGrossNetAmount.Name = "txtGrossNetAmount";
        this.txtGrossNetAmount.Size = new System.Drawing.Size(110, 21);
        this.txtGrossNetAmount.TabIndex = 3;
        this.txtGrossNetAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.txtGrossNetAmount.TextChanged += new System.EventHandler(this.txtGrossNetAmount_TextChanged);
        this.txtGrossTotal.Location = new System.Drawing.Point(640, 343);
        this.txtGrossTotal.Name = "txtGrossTotal";
        this.txtGrossTotal.ReadOnly = true;
        this.txtGrossTotal.Size = new System.Drawing.Size(110, 21);
        this.txtGrossTotal.TabStop = false;
        this.txtGrossTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.txtGrossTotal.TextChanged += new System.EventHandler(this.txtGrossTotal_TextChanged);
        // 
        // chkTIN .. chkRCCancel: checks of the J1 TINs against the rule and the dealer lists
        // 
        this.chkTIN.AutoSize = true;
        this.chkTIN.Location = new System.Drawing.Point(6, 378);
        this.chkTIN.Name = "chkTIN";
        this.chkTIN.Text = "Invalid TIN";
        this.chkTIN.CheckedChanged += new System.EventHandler(this.chkTIN_CheckedChanged);
        this.chkSuspicious.AutoSize = true;
        this.chkSuspicious.Location = new System.Drawing.Point(130, 378);
        this.chkSuspicious.Name = "chkSuspicious";
        this.chkSuspicious.Text = "Suspicious Dealers";
        this.chkSuspicious.CheckedChanged += new System.EventHandler(this.chkSuspicious_CheckedChanged);
        this.chkNonFiler.AutoSize = true;
        this.chkNonFiler.Location = new System.Drawing.Point(280, 378);
        this.chkNonFiler.Name = "chkNonFiler";
        this.chkNonFiler.Text = "Non Filers";
        this.chkNonFiler.CheckedChanged += new System.EventHandler(this.chkNonFiler_CheckedChanged);
        this.chkShortFiler.AutoSize = true;
        this.chkShortFiler.Location = new System.Drawing.Point(400, 378);
        this.chkShortFiler.Name = "chkShortFiler";
        this.chkShortFiler.Text = "Short Filers";
        this.chkShortFiler.CheckedChanged += new System.EventHandler(this.chkShortFiler_CheckedChanged);
        this.chkRCCancel.AutoSize = true;
        this.chkRCCancel.Location = new System.Drawing.Point(520, 378);
        this.chkRCCancel.Name = "chkRCCancel";
        this.chkRCCancel.Text = "R.C. Cancelled";
        this.chkRCCancel.CheckedChanged += new System.EventHandler(this.chkRCCancel_CheckedChanged);
        // 
        // buttons of the annexure
        // 
        this.btnCheckTIN.Location = new System.Drawing.Point(6, 420);
        this.btnCheckTIN.Name = "btnCheckTIN";
        this.btnCheckTIN.Size = new System.Drawing.Size(110, 28);
        this.btnCheckTIN.Text = "Check Tin Nos.";
        this.btnCheckTIN.Click += new System.EventHandler(this.btnCheckTIN_Click);
        this.btnChkDealer.Location = new System.Drawing.Point(122, 420);
        this.btnChkDealer.Name = "btnChkDealer";
        this.btnChkDealer.Size = new System.Drawing.Size(110, 28);
        this.btnChkDealer.Text = "Check Dealers";
        this.btnChkDealer.Click += new System.EventHandler(this.btnChkDealer_Click);
        this.btnBlank.Location = new System.Drawing.Point(238, 420);
        this.btnBlank.Name = "btnBlank";
        this.btnBlank.Size = new System.Drawing.Size(110, 28);
        this.btnBlank.Text = "Blank Annexure";
        this.btnBlank.Click += new System.EventHandler(this.btnBlank_Click);
        this.btnImport.Location = new System.Drawing.Point(354, 420);
        this.btnImport.Name = "btnImport";
        this.btnImport.Size = new System.Drawing.Size(110, 28);
        this.btnImport.Text = "Import Data";
        this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
        this.btnOk.Location = new System.Drawing.Point(560, 420);
        this.btnOk.Name = "btnOk";
        this.btnOk.Size = new System.Drawing.Size(90, 28);
        this.btnOk.Text = "OK";
        this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
        this.btnCancel.Location = new System.Drawing.Point(656, 420);
        this.btnCancel.Name = "btnCancel";
        this.btnCancel.Size = new System.Drawing.Size(90, 28);
        this.btnCancel.Text = "Cancel";
        this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
        // 
        // contextMenuStrip1 (Dgv) and contextMenuStrip2 (Dgv1)
        // 
        this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addNewRowToolStripMenuItem,
            this.deleteRowToolStripMenuItem});
        this.contextMenuStrip1.Name = "contextMenuStrip1";
        this.addNewRowToolStripMenuItem.Name = "addNewRowToolStripMenuItem";
        this.addNewRowToolStripMenuItem.Text = "Add New Row";
        this.addNewRowToolStripMenuItem.Click += new System.EventHandler(this.addNewRowToolStripMenuItem_Click);
        this.deleteRowToolStripMenuItem.Name = "deleteRowToolStripMenuItem";
        this.deleteRowToolStripMenuItem.Text = "Delete Row";
        this.deleteRowToolStripMenuItem.Click += new System.EventHandler(this.deleteRowToolStripMenuItem_Click);
        this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addNewRowToolStripMenuItem1,
            this.deleteRowToolStripMenuItem1});
        this.contextMenuStrip2.Name = "contextMenuStrip2";
        this.addNewRowToolStripMenuItem1.Name = "addNewRowToolStripMenuItem1";
        this.addNewRowToolStripMenuItem1.Text = "Add New Row";
        this.addNewRowToolStripMenuItem1.Click += new System.EventHandler(this.addNewRowToolStripMenuItem1_Click);
        this.deleteRowToolStripMenuItem1.Name = "deleteRowToolStripMenuItem1";
        this.deleteRowToolStripMenuItem1.Text = "Delete Row";
        this.deleteRowToolStripMenuItem1.Click += new System.EventHandler(this.deleteRowToolStripMenuItem1_Click);
        // 
        // frmRegReturnAnn
        // 
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(800, 370);
        this.Controls.Add(this.label1);
        this.Controls.Add(this.groupBox1);
        this.Controls.Add(this.groupBox2);
        this.Controls.Add(this.groupBox3);
        this.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.Name = "frmRegReturnAnn";
        this.Text = "Regular Return Annexure";
        this.Load += new System.EventHandler(this.frmRegReturnAnn_Load);
        this.groupBox1.ResumeLayout(false);
        this.groupBox1.PerformLayout();
        this.groupBox2.ResumeLayout(false);
        this.groupBox2.PerformLayout();
        this.groupBox3.ResumeLayout(false);
        this.groupBox3.PerformLayout();
        this.panal1.ResumeLayout(false);
        this.panal1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.Dgv)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.Dgv1)).EndInit();
        this.contextMenuStrip1.ResumeLayout(false);
        this.contextMenuStrip2.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}
}
