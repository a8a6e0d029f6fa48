namespace AuditNew
{
partial class frmEreturnAnnx
{
    private void InitializeComponent()
{
        this.components = new System.ComponentModel.Container();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
        this.label1 = new System.Windows.Forms.Label();
        this.panel1 = new System.Windows.Forms.Panel();
        this.groupBox2 = new System.Windows.Forms.GroupBox();
        this.LastReturn = new SonCombo.SIPLCombo();
        this.label32 = new System.Windows.Forms.Label();
        this.FirstReturn = new SonCombo.SIPLCombo();
        this.label31 = new System.Windows.Forms.Label();
        this.label30 = new System.Windows.Forms.Label();
        this.ToDate = new System.Windows.Forms.MaskedTextBox();
        this.label29 = new System.Windows.Forms.Label();
        this.FromDate = new System.Windows.Forms.MaskedTextBox();
        this.label28 = new System.Windows.Forms.Label();
        this.ReturnType = new SonCombo.SIPLCombo();
        this.label27 = new System.Windows.Forms.Label();
        this.Label46 = new System.Windows.Forms.Label();
        this.Label44 = new System.Windows.Forms.Label();
        this.groupBox10 = new System.Windows.Forms.GroupBox();
        this.EFilingNo = new sontext.SIPLtxt();
        this.label21 = new System.Windows.Forms.Label();
        this.EFilingDate = new System.Windows.Forms.MaskedTextBox();
        this.label22 = new System.Windows.Forms.Label();
        this.label26 = new System.Windows.Forms.Label();
        this.label25 = new System.Windows.Forms.Label();
        this.label24 = new System.Windows.Forms.Label();
        this.label23 = new System.Windows.Forms.Label();
        this.Filed = new SonCombo.SIPLCombo();
        this.label20 = new System.Windows.Forms.Label();
        this.groupBox7 = new System.Windows.Forms.GroupBox();
        this.btnAnnI = new System.Windows.Forms.Button();
        this.label17 = new System.Windows.Forms.Label();
        this.groupBox8 = new System.Windows.Forms.GroupBox();
        this.btnAnnH = new System.Windows.Forms.Button();
        this.label18 = new System.Windows.Forms.Label();
        this.groupBox9 = new System.Windows.Forms.GroupBox();
        this.btnAnnG = new System.Windows.Forms.Button();
        this.label19 = new System.Windows.Forms.Label();
        this.groupBox5 = new System.Windows.Forms.GroupBox();
        this.btnAnnD = new System.Windows.Forms.Button();
        this.label15 = new System.Windows.Forms.Label();
        this.groupBox6 = new System.Windows.Forms.GroupBox();
        this.btnAnnC = new System.Windows.Forms.Button();
        this.label16 = new System.Windows.Forms.Label();
        this.groupBox3 = new System.Windows.Forms.GroupBox();
        this.btnAnnJ2 = new System.Windows.Forms.Button();
        this.label13 = new System.Windows.Forms.Label();
        this.groupBox4 = new System.Windows.Forms.GroupBox();
        this.btnAnnJ1 = new System.Windows.Forms.Button();
        this.label14 = new System.Windows.Forms.Label();
        this.id = new sontext.SIPLtxt();
        this.AnnD = new SonCombo.SIPLCombo();
        this.AnnH = new SonCombo.SIPLCombo();
        this.AnnJ2 = new SonCombo.SIPLCombo();
        this.AnnI = new SonCombo.SIPLCombo();
        this.AnnCD = new SonCombo.SIPLCombo();
        this.AnnGHI = new SonCombo.SIPLCombo();
        this.AnnJ = new SonCombo.SIPLCombo();
        this.tinvat = new sontext.SIPLtxt();
        this.CustomerCode = new SonCombo.SIPLCombo();
        this.sheetno = new sontext.SIPLtxt();
        this.YearID = new SonCombo.SIPLCombo();
        this.label12 = new System.Windows.Forms.Label();
        this.label11 = new System.Windows.Forms.Label();
        this.label10 = new System.Windows.Forms.Label();
        this.label9 = new System.Windows.Forms.Label();
        this.label8 = new System.Windows.Forms.Label();
        this.label7 = new System.Windows.Forms.Label();
        this.label6 = new System.Windows.Forms.Label();
        this.label5 = new System.Windows.Forms.Label();
        this.label4 = new System.Windows.Forms.Label();
        this.label2 = new System.Windows.Forms.Label();
        this.label3 = new System.Windows.Forms.Label();
        this.PanelGrid = new System.Windows.Forms.Panel();
        this.btnCheckTin = new System.Windows.Forms.Button();
        this.SIPLtxtAmountTotal5 = new sontext.SIPLtxt();
        this.SIPLtxtAmountTotal4 = new sontext.SIPLtxt();
        this.SIPLtxtAmountTotal3 = new sontext.SIPLtxt();
        this.SIPLtxtAmountTotal2 = new sontext.SIPLtxt();
        this.button7 = new System.Windows.Forms.Button();
        this.btnOk = new System.Windows.Forms.Button();
        this.SIPLtxtAmountTotal1 = new sontext.SIPLtxt();
        this.label47 = new System.Windows.Forms.Label();
        this.CaptionBar1 = new System.Windows.Forms.Label();
        this.groupBox12 = new System.Windows.Forms.GroupBox();
        this.Dgv1 = new System.Windows.Forms.DataGridView();
        this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.addNewRowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.deleteRowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.CmdExcel = new System.Windows.Forms.Button();
        this.cmdImport = new System.Windows.Forms.Button();
        this.label86 = new System.Windows.Forms.Label();
        this.PanelJ = new System.Windows.Forms.Panel();
        this.label33 = new System.Windows.Forms.Label();
        this.btnJCheckTin = new System.Windows.Forms.Button();
        this.SIPLtxtAmount8 = new sontext.SIPLtxt();
        this.SIPLtxtAmount7 = new sontext.SIPLtxt();
        this.SIPLtxtAmount6 = new sontext.SIPLtxt();
        this.lblTotal2 = new System.Windows.Forms.Label();
        this.SIPLtxtAmount5 = new sontext.SIPLtxt();
        this.SIPLtxtAmount4 = new sontext.SIPLtxt();
        this.SIPLtxtAmount3 = new sontext.SIPLtxt();
        this.SIPLtxtAmount2 = new sontext.SIPLtxt();
        this.btnJCancel = new System.Windows.Forms.Button();
        this.btnJOk = new System.Windows.Forms.Button();
        this.SIPLtxtAmount1 = new sontext.SIPLtxt();
        this.lblTotal1 = new System.Windows.Forms.Label();
        this.label48 = new System.Windows.Forms.Label();
        this.groupBox14 = new System.Windows.Forms.GroupBox();
        this.btnmergetin = new System.Windows.Forms.Button();
        this.chklist = new System.Windows.Forms.CheckedListBox();
        this.Dgv2 = new System.Windows.Forms.DataGridView();
        this.button4 = new System.Windows.Forms.Button();
        this.btnImporj = new System.Windows.Forms.Button();
        this.label49 = new System.Windows.Forms.Label();
        this.panel1.SuspendLayout();
        this.groupBox2.SuspendLayout();
        this.groupBox10.SuspendLayout();
        this.groupBox7.SuspendLayout();
        this.groupBox8.SuspendLayout();
        this.groupBox9.SuspendLayout();
        this.groupBox5.SuspendLayout();
        this.groupBox6.SuspendLayout();
        this.groupBox3.SuspendLayout();
        this.groupBox4.SuspendLayout();
        this.PanelGrid.SuspendLayout();
        this.groupBox12.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.Dgv1)).BeginInit();
        this.contextMenuStrip1.SuspendLayout();
        this.PanelJ.SuspendLayout();
        this.groupBox14.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.Dgv2)).BeginInit();
        this.SuspendLayout();
        // 
        // label1
        // 
        this.label1.BackColor = System.Drawing.SystemColors.ActiveCaption;
        this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        this.label1.ForeColor = System.Drawing.Color.White;
        this.label1.Location = new System.Drawing.Point(1, 1);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(1002, 21);
        this.label1.TabIndex = 2;
        this.label1.Text = "Annexure for Non-Audit Dealers";
        this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // panel1
        // 
        this.panel1.AutoScroll = true;
        this.panel1.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.panel1.Controls.Add(this.groupBox2);
        this.panel1.Location = new System.Drawing.Point(7, 29);
        this.panel1.Name = "panel1";
        this.panel1.Size = new System.Drawing.Size(991, 564);
        this.panel1.TabIndex = 12;
        // 
        // groupBox2
        // 
        this.groupBox2.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.groupBox2.Controls.Add(this.LastReturn);
        this.groupBox2.Controls.Add(this.label32);
        this.groupBox2.Controls.Add(this.FirstReturn);
        this.groupBox2.Controls.Add(this.label31);
        this.groupBox2.Controls.Add(this.label30);
        this.groupBox2.Controls.Add(this.ToDate);
        this.groupBox2.Controls.Add(this.label29);
        this.groupBox2.Controls.Add(this.FromDate);
        this.groupBox2.Controls.Add(this.label28);
        this.groupBox2.Controls.Add(this.ReturnType);
        this.groupBox2.Controls.Add(this.label27);
        this.groupBox2.Controls.Add(this.Label46);
        this.groupBox2.Controls.Add(this.Label44);
        this.groupBox2.Controls.Add(this.groupBox10);
        this.groupBox2.Controls.Add(this.label26);
        this.groupBox2.Controls.Add(this.label25);
        this.groupBox2.Controls.Add(this.label24);
        this.groupBox2.Controls.Add(this.label23);
        this.groupBox2.Controls.Add(this.Filed);
        this.groupBox2.Controls.Add(this.label20);
        this.groupBox2.Controls.Add(this.groupBox7);
        this.groupBox2.Controls.Add(this.groupBox8);
        this.groupBox2.Controls.Add(this.groupBox9);
        this.groupBox2.Controls.Add(this.groupBox5);
        this.groupBox2.Controls.Add(this.groupBox6);
        this.groupBox2.Controls.Add(this.groupBox3);
        this.groupBox2.Controls.Add(this.groupBox4);
        this.groupBox2.Controls.Add(this.id);
        this.groupBox2.Controls.Add(this.AnnD);
        this.groupBox2.Controls.Add(this.AnnH);
        this.groupBox2.Controls.Add(this.AnnJ2);
        this.groupBox2.Controls.Add(this.AnnI);
        this.groupBox2.Controls.Add(this.AnnCD);
        this.groupBox2.Controls.Add(this.AnnGHI);
        this.groupBox2.Controls.Add(this.AnnJ);
        this.groupBox2.Controls.Add(this.tinvat);
        this.groupBox2.Controls.Add(this.CustomerCode);
        this.groupBox2.Controls.Add(this.sheetno);
        this.groupBox2.Controls.Add(this.YearID);
        this.groupBox2.Controls.Add(this.label12);
        this.groupBox2.Controls.Add(this.label11);
        this.groupBox2.Controls.Add(this.label10);
        this.groupBox2.Controls.Add(this.label9);
        this.groupBox2.Controls.Add(this.label8);
        this.groupBox2.Controls.Add(this.label7);
        this.groupBox2.Controls.Add(this.label6);
        this.groupBox2.Controls.Add(this.label5);
        this.groupBox2.Controls.Add(this.label4);
        this.groupBox2.Controls.Add(this.label2);
        this.groupBox2.Controls.Add(this.label3);
        this.groupBox2.Enabled = false;
        this.groupBox2.Location = new System.Drawing.Point(12, 3);
        this.groupBox2.Name = "groupBox2";
        this.groupBox2.Size = new System.Drawing.Size(950, 814);
        this.groupBox2.TabIndex = 2;
        this.groupBox2.TabStop = false;
        this.groupBox2.Enter += new System.EventHandler(this.groupBox2_Enter);
        // 
        // LastReturn
        // 
        this.LastReturn.BackColor = System.Drawing.Color.White;
        this.LastReturn.d_text = "";
        this.LastReturn.FocusColor = System.Drawing.Color.Empty;
        this.LastReturn.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.LastReturn.ItemHasData = false;
        this.LastReturn.Items.AddRange(new object[] {
            "Yes",
            "No"});
        this.LastReturn.Location = new System.Drawing.Point(604, 127);
        this.LastReturn.Name = "LastReturn";
        this.LastReturn.Required = false;
        this.LastReturn.Selected_Indexs = -1;
        this.LastReturn.Selected_Item = null;
        this.LastReturn.Selected_values = null;
        this.LastReturn.ShowDropDown = false;
        this.LastReturn.Size = new System.Drawing.Size(76, 21);
        this.LastReturn.TabIndex = 255;
        this.LastReturn.Tag = "Select Year";
        // 
        // label32
        // 
        this.label32.AutoSize = true;
        this.label32.Location = new System.Drawing.Point(403, 131);
        this.label32.Name = "label32";
        this.label32.Size = new System.Drawing.Size(199, 13);
        this.label32.TabIndex = 254;
        this.label32.Text = "Whether Last Return E-annexure :";
        // 
        // FirstReturn
        // 
        this.FirstReturn.BackColor = System.Drawing.Color.White;
        this.FirstReturn.d_text = "";
        this.FirstReturn.FocusColor = System.Drawing.Color.Empty;
        this.FirstReturn.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.FirstReturn.ItemHasData = false;
        this.FirstReturn.Items.AddRange(new object[] {
            "Yes",
            "No"});
        this.FirstReturn.Location = new System.Drawing.Point(604, 103);
        this.FirstReturn.Name = "FirstReturn";
        this.FirstReturn.Required = false;
        this.FirstReturn.Selected_Indexs = -1;
        this.FirstReturn.Selected_Item = null;
        this.FirstReturn.Selected_values = null;
        this.FirstReturn.ShowDropDown = false;
        this.FirstReturn.Size = new System.Drawing.Size(76, 21);
        this.FirstReturn.TabIndex = 253;
        this.FirstReturn.Tag = "Select Year";
        // 
        // label31
        // 
        this.label31.AutoSize = true;
        this.label31.Location = new System.Drawing.Point(402, 107);
        this.label31.Name = "label31";
        this.label31.Size = new System.Drawing.Size(200, 13);
        this.label31.TabIndex = 252;
        this.label31.Text = "Whether First Return E-annexure :";
        // 
        // label30
        // 
        this.label30.AutoSize = true;
        this.label30.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
        this.label30.Location = new System.Drawing.Point(536, 83);
        this.label30.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label30.Name = "label30";
        this.label30.Size = new System.Drawing.Size(66, 13);
        this.label30.TabIndex = 251;
        this.label30.Text = "Period To :";
        // 
        // ToDate
        // 
        this.ToDate.BackColor = System.Drawing.Color.White;
        this.ToDate.Location = new System.Drawing.Point(604, 79);
        this.ToDate.Mask = "00/00/0000";
        this.ToDate.Name = "ToDate";
        this.ToDate.PromptChar = ' ';
        this.ToDate.Size = new System.Drawing.Size(75, 21);
        this.ToDate.TabIndex = 250;
        this.ToDate.ValidatingType = typeof(System.DateTime);
        // 
        // label29
        // 
        this.label29.AutoSize = true;
        this.label29.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
        this.label29.Location = new System.Drawing.Point(521, 59);
        this.label29.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label29.Name = "label29";
        this.label29.Size = new System.Drawing.Size(81, 13);
        this.label29.TabIndex = 249;
        this.label29.Text = "Period From :";
        // 
        // FromDate
        // 
        this.FromDate.BackColor = System.Drawing.Color.White;
        this.FromDate.Location = new System.Drawing.Point(604, 55);
        this.FromDate.Mask = "00/00/0000";
        this.FromDate.Name = "FromDate";
        this.FromDate.PromptChar = ' ';
        this.FromDate.Size = new System.Drawing.Size(75, 21);
        this.FromDate.TabIndex = 248;
        // 
        // label28
        // 
        this.label28.AutoSize = true;
        this.label28.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.label28.ForeColor = System.Drawing.Color.Red;
        this.label28.Location = new System.Drawing.Point(363, 131);
        this.label28.Name = "label28";
        this.label28.Size = new System.Drawing.Size(13, 13);
        this.label28.TabIndex = 247;
        this.label28.Text = "*";
        // 
        // ReturnType
        // 
        this.ReturnType.BackColor = System.Drawing.Color.OldLace;
        this.ReturnType.d_text = "";
        this.ReturnType.FocusColor = System.Drawing.Color.Empty;
        this.ReturnType.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.ReturnType.ItemHasData = false;
        this.ReturnType.Items.AddRange(new object[] {
            "Original",
            "Revised"});
        this.ReturnType.Location = new System.Drawing.Point(129, 127);
        this.ReturnType.Name = "ReturnType";
        this.ReturnType.Required = true;
        this.ReturnType.Selected_Indexs = -1;
        this.ReturnType.Selected_Item = null;
        this.ReturnType.Selected_values = null;
        this.ReturnType.ShowDropDown = false;
        this.ReturnType.Size = new System.Drawing.Size(230, 21);
        this.ReturnType.TabIndex = 246;
        this.ReturnType.Tag = "Return Type";
        this.ReturnType.SelectedValueChanged += new System.EventHandler(this.ReturnType_SelectedValueChanged);
        // 
        // label27
        // 
        this.label27.AutoSize = true;
        this.label27.Location = new System.Drawing.Point(5, 131);
        this.label27.Name = "label27";
        this.label27.Size = new System.Drawing.Size(121, 13);
        this.label27.TabIndex = 245;
        this.label27.Text = "Select Return Type :";
        // 
        // Label46
        // 
        this.Label46.AutoSize = true;
        this.Label46.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
        this.Label46.Location = new System.Drawing.Point(187, 34);
        this.Label46.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.Label46.Name = "Label46";
        this.Label46.Size = new System.Drawing.Size(159, 13);
        this.Label46.TabIndex = 244;
        this.Label46.Text = "(Generated Automatically)";
        // 
        // Label44
        // 
        this.Label44.AutoSize = true;
        this.Label44.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
        this.Label44.Location = new System.Drawing.Point(100, 34);
        this.Label44.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.Label44.Name = "Label44";
        this.Label44.Size = new System.Drawing.Size(26, 13);
        this.Label44.TabIndex = 243;
        this.Label44.Text = "ID :";
        // 
        // groupBox10
        // 
        this.groupBox10.BackColor = System.Drawing.Color.Transparent;
        this.groupBox10.Controls.Add(this.EFilingNo);
        this.groupBox10.Controls.Add(this.label21);
        this.groupBox10.Controls.Add(this.EFilingDate);
        this.groupBox10.Controls.Add(this.label22);
        this.groupBox10.Location = new System.Drawing.Point(10, 752);
        this.groupBox10.Name = "groupBox10";
        this.groupBox10.Size = new System.Drawing.Size(707, 47);
        this.groupBox10.TabIndex = 133;
        this.groupBox10.TabStop = false;
        this.groupBox10.Visible = false;
        // 
        // EFilingNo
        // 
        this.EFilingNo.BackColor = System.Drawing.Color.White;
        this.EFilingNo.d_text = "";
        this.EFilingNo.Decimal_pos = 0;
        this.EFilingNo.FocusColor = System.Drawing.Color.Empty;
        this.EFilingNo.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.EFilingNo.Location = new System.Drawing.Point(160, 17);
        this.EFilingNo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
        this.EFilingNo.Max_len = 100;
        this.EFilingNo.MaxLength = 15;
        this.EFilingNo.Mode_C = sontext.SIPLtxt.caseSel.Default;
        this.EFilingNo.Multi_line = false;
        this.EFilingNo.Name = "EFilingNo";
        this.EFilingNo.Read_only = false;
        this.EFilingNo.Required = false;
        this.EFilingNo.Size = new System.Drawing.Size(110, 21);
        this.EFilingNo.TabIndex = 123;
        this.EFilingNo.Tag = "7";
        this.EFilingNo.ValidationMode = sontext.SIPLtxt.ValidationModes.Default;
        // 
        // label21
        // 
        this.label21.AutoSize = true;
        this.label21.Location = new System.Drawing.Point(6, 21);
        this.label21.Name = "label21";
        this.label21.Size = new System.Drawing.Size(150, 13);
        this.label21.TabIndex = 122;
        this.label21.Text = "\'E\' Acknowledgement No :";
        // 
        // EFilingDate
        // 
        this.EFilingDate.BackColor = System.Drawing.Color.White;
        this.EFilingDate.Location = new System.Drawing.Point(445, 17);
        this.EFilingDate.Mask = "00/00/0000";
        this.EFilingDate.Name = "EFilingDate";
        this.EFilingDate.PromptChar = ' ';
        this.EFilingDate.Size = new System.Drawing.Size(85, 21);
        this.EFilingDate.TabIndex = 128;
        this.EFilingDate.ValidatingType = typeof(System.DateTime);
        // 
        // label22
        // 
        this.label22.AutoSize = true;
        this.label22.Location = new System.Drawing.Point(278, 21);
        this.label22.Name = "label22";
        this.label22.Size = new System.Drawing.Size(163, 13);
        this.label22.TabIndex = 124;
        this.label22.Text = "\'E\' Acknowledgement Date :";
        // 
        // label26
        // 
        this.label26.AutoSize = true;
        this.label26.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.label26.ForeColor = System.Drawing.Color.Red;
        this.label26.Location = new System.Drawing.Point(363, 83);
        this.label26.Name = "label26";
        this.label26.Size = new System.Drawing.Size(13, 13);
        this.label26.TabIndex = 132;
        this.label26.Text = "*";
        // 
        // label25
        // 
        this.label25.AutoSize = true;
        this.label25.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.label25.ForeColor = System.Drawing.Color.Red;
        this.label25.Location = new System.Drawing.Point(363, 59);
        this.label25.Name = "label25";
        this.label25.Size = new System.Drawing.Size(13, 13);
        this.label25.TabIndex = 131;
        this.label25.Text = "*";
        // 
        // label24
        // 
        this.label24.AutoSize = true;
        this.label24.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.label24.ForeColor = System.Drawing.Color.Red;
        this.label24.Location = new System.Drawing.Point(222, 59);
        this.label24.Name = "label24";
        this.label24.Size = new System.Drawing.Size(13, 13);
        this.label24.TabIndex = 130;
        this.label24.Text = "*";
        // 
        // label23
        // 
        this.label23.AutoSize = true;
        this.label23.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.label23.ForeColor = System.Drawing.Color.Red;
        this.label23.Location = new System.Drawing.Point(362, 728);
        this.label23.Name = "label23";
        this.label23.Size = new System.Drawing.Size(13, 13);
        this.label23.TabIndex = 129;
        this.label23.Text = "*";
        // 
        // Filed
        // 
        this.Filed.BackColor = System.Drawing.Color.OldLace;
        this.Filed.d_text = "";
        this.Filed.FocusColor = System.Drawing.Color.Empty;
        this.Filed.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.Filed.ItemHasData = false;
        this.Filed.Items.AddRange(new object[] {
            "Yes",
            "No"});
        this.Filed.Location = new System.Drawing.Point(236, 723);
        this.Filed.Name = "Filed";
        this.Filed.Required = true;
        this.Filed.Selected_Indexs = -1;
        this.Filed.Selected_Item = null;
        this.Filed.Selected_values = null;
        this.Filed.ShowDropDown = false;
        this.Filed.Size = new System.Drawing.Size(121, 21);
        this.Filed.TabIndex = 121;
        this.Filed.Tag = "Select Year";
        this.Filed.SelectedIndexChanged += new System.EventHandler(this.Filed_SelectedIndexChanged);
        // 
        // label20
        // 
        this.label20.AutoSize = true;
        this.label20.ForeColor = System.Drawing.SystemColors.ActiveCaption;
        this.label20.Location = new System.Drawing.Point(16, 727);
        this.label20.Name = "label20";
        this.label20.Size = new System.Drawing.Size(217, 13);
        this.label20.TabIndex = 120;
        this.label20.Text = "If uploaded E-Annexure successfully :";
        // 
        // groupBox7
        // 
        this.groupBox7.BackColor = System.Drawing.Color.Transparent;
        this.groupBox7.Controls.Add(this.btnAnnI);
        this.groupBox7.Controls.Add(this.label17);
        this.groupBox7.Location = new System.Drawing.Point(10, 646);
        this.groupBox7.Name = "groupBox7";
        this.groupBox7.Size = new System.Drawing.Size(768, 66);
        this.groupBox7.TabIndex = 119;
        this.groupBox7.TabStop = false;
        this.groupBox7.Text = "Annexure - I";
        // 
        // btnAnnI
        // 
        this.btnAnnI.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
        this.btnAnnI.Location = new System.Drawing.Point(696, 20);
        this.btnAnnI.Name = "btnAnnI";
        this.btnAnnI.Size = new System.Drawing.Size(60, 26);
        this.btnAnnI.TabIndex = 9;
        this.btnAnnI.Text = "More...";
        this.btnAnnI.UseVisualStyleBackColor = true;
        this.btnAnnI.Click += new System.EventHandler(this.btnAnnI_Click);
        // 
        // label17
        // 
        this.label17.AutoSize = true;
        this.label17.Location = new System.Drawing.Point(9, 27);
        this.label17.Name = "label17";
        this.label17.Size = new System.Drawing.Size(579, 13);
        this.label17.TabIndex = 7;
        this.label17.Text = "Declarations or Certificates not received Under Central Sales Tax Act, 1956. (oth" +
    "er than local Form-H)";
        // 
        // groupBox8
        // 
        this.groupBox8.BackColor = System.Drawing.Color.Transparent;
        this.groupBox8.Controls.Add(this.btnAnnH);
        this.groupBox8.Controls.Add(this.label18);
        this.groupBox8.Location = new System.Drawing.Point(10, 578);
        this.groupBox8.Name = "groupBox8";
        this.groupBox8.Size = new System.Drawing.Size(768, 66);
        this.groupBox8.TabIndex = 118;
        this.groupBox8.TabStop = false;
        this.groupBox8.Text = "Annexure - H";
        // 
        // btnAnnH
        // 
        this.btnAnnH.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
        this.btnAnnH.Location = new System.Drawing.Point(696, 23);
        this.btnAnnH.Name = "btnAnnH";
        this.btnAnnH.Size = new System.Drawing.Size(60, 26);
        this.btnAnnH.TabIndex = 9;
        this.btnAnnH.Text = "More...";
        this.btnAnnH.UseVisualStyleBackColor = true;
        this.btnAnnH.Click += new System.EventHandler(this.btnAnnH_Click);
        // 
        // label18
        // 
        this.label18.AutoSize = true;
        this.label18.Location = new System.Drawing.Point(9, 30);
        this.label18.Name = "label18";
        this.label18.Size = new System.Drawing.Size(388, 13);
        this.label18.TabIndex = 7;
        this.label18.Text = "Details of Declarations or Certificates (in local Form-H) not received";
        // 
        // groupBox9
        // 
        this.groupBox9.BackColor = System.Drawing.Color.Transparent;
        this.groupBox9.Controls.Add(this.btnAnnG);
        this.groupBox9.Controls.Add(this.label19);
        this.groupBox9.Location = new System.Drawing.Point(10, 511);
        this.groupBox9.Name = "groupBox9";
        this.groupBox9.Size = new System.Drawing.Size(768, 66);
        this.groupBox9.TabIndex = 117;
        this.groupBox9.TabStop = false;
        this.groupBox9.Text = "Annexure - G";
        // 
        // btnAnnG
        // 
        this.btnAnnG.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
        this.btnAnnG.Location = new System.Drawing.Point(696, 20);
        this.btnAnnG.Name = "btnAnnG";
        this.btnAnnG.Size = new System.Drawing.Size(60, 26);
        this.btnAnnG.TabIndex = 9;
        this.btnAnnG.Text = "More...";
        this.btnAnnG.UseVisualStyleBackColor = true;
        this.btnAnnG.Click += new System.EventHandler(this.btnAnnG_Click);
        // 
        // label19
        // 
        this.label19.AutoSize = true;
        this.label19.Location = new System.Drawing.Point(9, 27);
        this.label19.Name = "label19";
        this.label19.Size = new System.Drawing.Size(272, 13);
        this.label19.TabIndex = 7;
        this.label19.Text = "Details of Declarations or Certificates received ";
        // 
        // groupBox5
        // 
        this.groupBox5.BackColor = System.Drawing.Color.Transparent;
        this.groupBox5.Controls.Add(this.btnAnnD);
        this.groupBox5.Controls.Add(this.label15);
        this.groupBox5.Location = new System.Drawing.Point(10, 443);
        this.groupBox5.Name = "groupBox5";
        this.groupBox5.Size = new System.Drawing.Size(768, 66);
        this.groupBox5.TabIndex = 116;
        this.groupBox5.TabStop = false;
        this.groupBox5.Text = "Annexure - D";
        // 
        // btnAnnD
        // 
        this.btnAnnD.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
        this.btnAnnD.Location = new System.Drawing.Point(696, 21);
        this.btnAnnD.Name = "btnAnnD";
        this.btnAnnD.Size = new System.Drawing.Size(60, 26);
        this.btnAnnD.TabIndex = 9;
        this.btnAnnD.Text = "More...";
        this.btnAnnD.UseVisualStyleBackColor = true;
        this.btnAnnD.Click += new System.EventHandler(this.btnAnnD_Click);
        // 
        // label15
        // 
        this.label15.AutoSize = true;
        this.label15.Location = new System.Drawing.Point(9, 28);
        this.label15.Name = "label15";
        this.label15.Size = new System.Drawing.Size(342, 13);
        this.label15.TabIndex = 7;
        this.label15.Text = "Details of Tax Deducted at Source (TDS) certificates issued.";
        // 
        // groupBox6
        // 
        this.groupBox6.BackColor = System.Drawing.Color.Transparent;
        this.groupBox6.Controls.Add(this.btnAnnC);
        this.groupBox6.Controls.Add(this.label16);
        this.groupBox6.Location = new System.Drawing.Point(10, 376);
        this.groupBox6.Name = "groupBox6";
        this.groupBox6.Size = new System.Drawing.Size(768, 66);
        this.groupBox6.TabIndex = 115;
        this.groupBox6.TabStop = false;
        this.groupBox6.Text = "Annexure - C";
        // 
        // btnAnnC
        // 
        this.btnAnnC.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
        this.btnAnnC.Location = new System.Drawing.Point(696, 24);
        this.btnAnnC.Name = "btnAnnC";
        this.btnAnnC.Size = new System.Drawing.Size(60, 26);
        this.btnAnnC.TabIndex = 9;
        this.btnAnnC.Text = "More...";
        this.btnAnnC.UseVisualStyleBackColor = true;
        this.btnAnnC.Click += new System.EventHandler(this.btnAnnC_Click);
        // 
        // label16
        // 
        this.label16.AutoSize = true;
        this.label16.Location = new System.Drawing.Point(6, 31);
        this.label16.Name = "label16";
        this.label16.Size = new System.Drawing.Size(664, 13);
        this.label16.TabIndex = 7;
        this.label16.Text = "Details of Tax Deducted at Source (TDS) certificates received  corresponding to i" +
    "tem (vi) (c ) of Table No.-2 of Part-1.";
        // 
        // groupBox3
        // 
        this.groupBox3.BackColor = System.Drawing.Color.Transparent;
        this.groupBox3.Controls.Add(this.btnAnnJ2);
        this.groupBox3.Controls.Add(this.label13);
        this.groupBox3.Location = new System.Drawing.Point(10, 303);
        this.groupBox3.Name = "groupBox3";
        this.groupBox3.Size = new System.Drawing.Size(768, 66);
        this.groupBox3.TabIndex = 114;
        this.groupBox3.TabStop = false;
        this.groupBox3.Text = "Annexure - J (Section 2)";
        // 
        // btnAnnJ2
        // 
        this.btnAnnJ2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
        this.btnAnnJ2.Location = new System.Drawing.Point(696, 23);
        this.btnAnnJ2.Name = "btnAnnJ2";
        this.btnAnnJ2.Size = new System.Drawing.Size(60, 26);
        this.btnAnnJ2.TabIndex = 9;
        this.btnAnnJ2.Text = "More...";
        this.btnAnnJ2.UseVisualStyleBackColor = true;
        this.btnAnnJ2.Click += new System.EventHandler(this.btnAnnJ2_Click);
        // 
        // label13
        // 
        this.label13.AutoSize = true;
        this.label13.Location = new System.Drawing.Point(9, 30);
        this.label13.Name = "label13";
        this.label13.Size = new System.Drawing.Size(187, 13);
        this.label13.TabIndex = 7;
        this.label13.Text = "SUPPLIER WISE VAT PURCHASES";
        // 
        // groupBox4
        // 
        this.groupBox4.BackColor = System.Drawing.Color.Transparent;
        this.groupBox4.Controls.Add(this.btnAnnJ1);
        this.groupBox4.Controls.Add(this.label14);
        this.groupBox4.Location = new System.Drawing.Point(10, 226);
        this.groupBox4.Name = "groupBox4";
        this.groupBox4.Size = new System.Drawing.Size(768, 67);
        this.groupBox4.TabIndex = 113;
        this.groupBox4.TabStop = false;
        this.groupBox4.Text = "Annexure - J (Section 1) ";
        // 
        // btnAnnJ1
        // 
        this.btnAnnJ1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
        this.btnAnnJ1.Location = new System.Drawing.Point(696, 23);
        this.btnAnnJ1.Name = "btnAnnJ1";
        this.btnAnnJ1.Size = new System.Drawing.Size(60, 26);
        this.btnAnnJ1.TabIndex = 9;
        this.btnAnnJ1.Text = "More...";
        this.btnAnnJ1.UseVisualStyleBackColor = true;
        this.btnAnnJ1.Click += new System.EventHandler(this.btnAnnJ1_Click);
        // 
        // label14
        // 
        this.label14.AutoSize = true;
        this.label14.Location = new System.Drawing.Point(9, 30);
        this.label14.Name = "label14";
        this.label14.Size = new System.Drawing.Size(164, 13);
        this.label14.TabIndex = 7;
        this.label14.Text = "CUSTOMER-WISE VAT SALES";
        // 
        // id
        // 
        this.id.BackColor = System.Drawing.Color.White;
        this.id.d_text = "";
        this.id.Decimal_pos = 0;
        this.id.Enabled = false;
        this.id.FocusColor = System.Drawing.Color.Empty;
        this.id.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.id.Location = new System.Drawing.Point(129, 30);
        this.id.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
        this.id.Max_len = 100;
        this.id.MaxLength = 100;
        this.id.Mode_C = sontext.SIPLtxt.caseSel.Default;
        this.id.Multi_line = false;
        this.id.Name = "id";
        this.id.Read_only = false;
        this.id.Required = false;
        this.id.Size = new System.Drawing.Size(52, 21);
        this.id.TabIndex = 109;
        this.id.Tag = "7";
        this.id.ValidationMode = sontext.SIPLtxt.ValidationModes.Default;
        // 
        // AnnD
        // 
        this.AnnD.BackColor = System.Drawing.Color.White;
        this.AnnD.d_text = "";
        this.AnnD.FocusColor = System.Drawing.Color.Empty;
        this.AnnD.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.AnnD.ItemHasData = false;
        this.AnnD.Items.AddRange(new object[] {
            "Yes",
            "No"});
        this.AnnD.Location = new System.Drawing.Point(604, 165);
        this.AnnD.Name = "AnnD";
        this.AnnD.Required = false;
        this.AnnD.Selected_Indexs = -1;
        this.AnnD.Selected_Item = null;
        this.AnnD.Selected_values = null;
        this.AnnD.ShowDropDown = false;
        this.AnnD.Size = new System.Drawing.Size(76, 21);
        this.AnnD.TabIndex = 108;
        this.AnnD.Tag = "Select Year";
        // 
        // AnnH
        // 
        this.AnnH.BackColor = System.Drawing.Color.White;
        this.AnnH.d_text = "";
        this.AnnH.FocusColor = System.Drawing.Color.Empty;
        this.AnnH.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.AnnH.ItemHasData = false;
        this.AnnH.Items.AddRange(new object[] {
            "Yes",
            "No"});
        this.AnnH.Location = new System.Drawing.Point(288, 189);
        this.AnnH.Name = "AnnH";
        this.AnnH.Required = false;
        this.AnnH.Selected_Indexs = -1;
        this.AnnH.Selected_Item = null;
        this.AnnH.Selected_values = null;
        this.AnnH.ShowDropDown = false;
        this.AnnH.Size = new System.Drawing.Size(71, 21);
        this.AnnH.TabIndex = 107;
        this.AnnH.Tag = "Select Year";
        // 
        // AnnJ2
        // 
        this.AnnJ2.BackColor = System.Drawing.Color.White;
        this.AnnJ2.d_text = "";
        this.AnnJ2.FocusColor = System.Drawing.Color.Empty;
        this.AnnJ2.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.AnnJ2.ItemHasData = false;
        this.AnnJ2.Items.AddRange(new object[] {
            "Yes",
            "No"});
        this.AnnJ2.Location = new System.Drawing.Point(288, 165);
        this.AnnJ2.Name = "AnnJ2";
        this.AnnJ2.Required = false;
        this.AnnJ2.Selected_Indexs = -1;
        this.AnnJ2.Selected_Item = null;
        this.AnnJ2.Selected_values = null;
        this.AnnJ2.ShowDropDown = false;
        this.AnnJ2.Size = new System.Drawing.Size(71, 21);
        this.AnnJ2.TabIndex = 106;
        this.AnnJ2.Tag = "Select Year";
        this.AnnJ2.SelectedIndexChanged += new System.EventHandler(this.AnnJ2_SelectedIndexChanged);
        // 
        // AnnI
        // 
        this.AnnI.BackColor = System.Drawing.Color.White;
        this.AnnI.d_text = "";
        this.AnnI.FocusColor = System.Drawing.Color.Empty;
        this.AnnI.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.AnnI.ItemHasData = false;
        this.AnnI.Items.AddRange(new object[] {
            "Yes",
            "No"});
        this.AnnI.Location = new System.Drawing.Point(446, 189);
        this.AnnI.Name = "AnnI";
        this.AnnI.Required = false;
        this.AnnI.Selected_Indexs = -1;
        this.AnnI.Selected_Item = null;
        this.AnnI.Selected_values = null;
        this.AnnI.ShowDropDown = false;
        this.AnnI.Size = new System.Drawing.Size(71, 21);
        this.AnnI.TabIndex = 105;
        this.AnnI.Tag = "Select Year";
        // 
        // AnnCD
        // 
        this.AnnCD.BackColor = System.Drawing.Color.White;
        this.AnnCD.d_text = "";
        this.AnnCD.FocusColor = System.Drawing.Color.Empty;
        this.AnnCD.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.AnnCD.ItemHasData = false;
        this.AnnCD.Items.AddRange(new object[] {
            "Yes",
            "No"});
        this.AnnCD.Location = new System.Drawing.Point(446, 165);
        this.AnnCD.Name = "AnnCD";
        this.AnnCD.Required = false;
        this.AnnCD.Selected_Indexs = -1;
        this.AnnCD.Selected_Item = null;
        this.AnnCD.Selected_values = null;
        this.AnnCD.ShowDropDown = false;
        this.AnnCD.Size = new System.Drawing.Size(71, 21);
        this.AnnCD.TabIndex = 104;
        this.AnnCD.Tag = "Select Year";
        // 
        // AnnGHI
        // 
        this.AnnGHI.BackColor = System.Drawing.Color.White;
        this.AnnGHI.d_text = "";
        this.AnnGHI.FocusColor = System.Drawing.Color.Empty;
        this.AnnGHI.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.AnnGHI.ItemHasData = false;
        this.AnnGHI.Items.AddRange(new object[] {
            "Yes",
            "No"});
        this.AnnGHI.Location = new System.Drawing.Point(129, 189);
        this.AnnGHI.Name = "AnnGHI";
        this.AnnGHI.Required = false;
        this.AnnGHI.Selected_Indexs = -1;
        this.AnnGHI.Selected_Item = null;
        this.AnnGHI.Selected_values = null;
        this.AnnGHI.ShowDropDown = false;
        this.AnnGHI.Size = new System.Drawing.Size(71, 21);
        this.AnnGHI.TabIndex = 103;
        this.AnnGHI.Tag = "Select Year";
        // 
        // AnnJ
        // 
        this.AnnJ.BackColor = System.Drawing.Color.White;
        this.AnnJ.d_text = "";
        this.AnnJ.FocusColor = System.Drawing.Color.Empty;
        this.AnnJ.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.AnnJ.ItemHasData = false;
        this.AnnJ.Items.AddRange(new object[] {
            "Yes",
            "No"});
        this.AnnJ.Location = new System.Drawing.Point(129, 165);
        this.AnnJ.Name = "AnnJ";
        this.AnnJ.Required = false;
        this.AnnJ.Selected_Indexs = -1;
        this.AnnJ.Selected_Item = null;
        this.AnnJ.Selected_values = null;
        this.AnnJ.ShowDropDown = false;
        this.AnnJ.Size = new System.Drawing.Size(71, 21);
        this.AnnJ.TabIndex = 102;
        this.AnnJ.Tag = "Select Year";
        this.AnnJ.SelectedIndexChanged += new System.EventHandler(this.AnnJ_SelectedIndexChanged);
        // 
        // tinvat
        // 
        this.tinvat.BackColor = System.Drawing.Color.White;
        this.tinvat.d_text = "";
        this.tinvat.Decimal_pos = 0;
        this.tinvat.FocusColor = System.Drawing.Color.Empty;
        this.tinvat.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.tinvat.Location = new System.Drawing.Point(129, 103);
        this.tinvat.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
        this.tinvat.Max_len = 100;
        this.tinvat.MaxLength = 100;
        this.tinvat.Mode_C = sontext.SIPLtxt.caseSel.Default;
        this.tinvat.Multi_line = false;
        this.tinvat.Name = "tinvat";
        this.tinvat.Read_only = false;
        this.tinvat.Required = false;
        this.tinvat.Size = new System.Drawing.Size(230, 21);
        this.tinvat.TabIndex = 101;
        this.tinvat.Tag = "7";
        this.tinvat.ValidationMode = sontext.SIPLtxt.ValidationModes.Default;
        // 
        // CustomerCode
        // 
        this.CustomerCode.BackColor = System.Drawing.Color.OldLace;
        this.CustomerCode.d_text = "";
        this.CustomerCode.FocusColor = System.Drawing.Color.Empty;
        this.CustomerCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.CustomerCode.ItemHasData = false;
        this.CustomerCode.Location = new System.Drawing.Point(129, 79);
        this.CustomerCode.Name = "CustomerCode";
        this.CustomerCode.Required = true;
        this.CustomerCode.Selected_Indexs = -1;
        this.CustomerCode.Selected_Item = null;
        this.CustomerCode.Selected_values = null;
        this.CustomerCode.ShowDropDown = false;
        this.CustomerCode.Size = new System.Drawing.Size(230, 21);
        this.CustomerCode.TabIndex = 100;
        this.CustomerCode.Tag = "Dealer Name";
        this.CustomerCode.SelectedIndexChanged += new System.EventHandler(this.CustomerCode_SelectedIndexChanged);
        // 
        // sheetno
        // 
        this.sheetno.BackColor = System.Drawing.Color.OldLace;
        this.sheetno.d_text = "";
        this.sheetno.Decimal_pos = 0;
        this.sheetno.FocusColor = System.Drawing.Color.Empty;
        this.sheetno.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.sheetno.Location = new System.Drawing.Point(316, 55);
        this.sheetno.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
        this.sheetno.Max_len = 100;
        this.sheetno.MaxLength = 100;
        this.sheetno.Mode_C = sontext.SIPLtxt.caseSel.Default;
        this.sheetno.Multi_line = false;
        this.sheetno.Name = "sheetno";
        this.sheetno.Read_only = false;
        this.sheetno.Required = true;
        this.sheetno.Size = new System.Drawing.Size(43, 21);
        this.sheetno.TabIndex = 98;
        this.sheetno.Tag = "Sheet No.";
        this.sheetno.ValidationMode = sontext.SIPLtxt.ValidationModes.Default;
        // 
        // YearID
        // 
        this.YearID.BackColor = System.Drawing.Color.OldLace;
        this.YearID.d_text = "";
        this.YearID.FocusColor = System.Drawing.Color.Empty;
        this.YearID.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.YearID.ItemHasData = false;
        this.YearID.Location = new System.Drawing.Point(129, 55);
        this.YearID.Name = "YearID";
        this.YearID.Required = true;
        this.YearID.Selected_Indexs = -1;
        this.YearID.Selected_Item = null;
        this.YearID.Selected_values = null;
        this.YearID.ShowDropDown = false;
        this.YearID.Size = new System.Drawing.Size(89, 21);
        this.YearID.TabIndex = 99;
        this.YearID.Tag = "Year";
        this.YearID.SelectedIndexChanged += new System.EventHandler(this.YearID_SelectedIndexChanged);
        // 
        // label12
        // 
        this.label12.AutoSize = true;
        this.label12.Location = new System.Drawing.Point(368, 169);
        this.label12.Name = "label12";
        this.label12.Size = new System.Drawing.Size(78, 13);
        this.label12.TabIndex = 10;
        this.label12.Text = "Annexure C :";
        // 
        // label11
        // 
        this.label11.AutoSize = true;
        this.label11.Location = new System.Drawing.Point(69, 107);
        this.label11.Name = "label11";
        this.label11.Size = new System.Drawing.Size(57, 13);
        this.label11.TabIndex = 9;
        this.label11.Text = "VAT TIN :";
        // 
        // label10
        // 
        this.label10.AutoSize = true;
        this.label10.Location = new System.Drawing.Point(523, 169);
        this.label10.Name = "label10";
        this.label10.Size = new System.Drawing.Size(79, 13);
        this.label10.TabIndex = 8;
        this.label10.Text = "Annexure D :";
        // 
        // label9
        // 
        this.label9.AutoSize = true;
        this.label9.Location = new System.Drawing.Point(368, 193);
        this.label9.Name = "label9";
        this.label9.Size = new System.Drawing.Size(76, 13);
        this.label9.TabIndex = 7;
        this.label9.Text = "Annexure I :";
        // 
        // label8
        // 
        this.label8.AutoSize = true;
        this.label8.Location = new System.Drawing.Point(206, 193);
        this.label8.Name = "label8";
        this.label8.Size = new System.Drawing.Size(79, 13);
        this.label8.TabIndex = 6;
        this.label8.Text = "Annexure H :";
        // 
        // label7
        // 
        this.label7.AutoSize = true;
        this.label7.Location = new System.Drawing.Point(206, 169);
        this.label7.Name = "label7";
        this.label7.Size = new System.Drawing.Size(84, 13);
        this.label7.TabIndex = 5;
        this.label7.Text = "Annexure J2 :";
        // 
        // label6
        // 
        this.label6.AutoSize = true;
        this.label6.Location = new System.Drawing.Point(246, 59);
        this.label6.Name = "label6";
        this.label6.Size = new System.Drawing.Size(63, 13);
        this.label6.TabIndex = 4;
        this.label6.Text = "Sheet No :";
        // 
        // label5
        // 
        this.label5.AutoSize = true;
        this.label5.Location = new System.Drawing.Point(47, 193);
        this.label5.Name = "label5";
        this.label5.Size = new System.Drawing.Size(79, 13);
        this.label5.TabIndex = 3;
        this.label5.Text = "Annexure G :";
        // 
        // label4
        // 
        this.label4.AutoSize = true;
        this.label4.Location = new System.Drawing.Point(45, 169);
        this.label4.Name = "label4";
        this.label4.Size = new System.Drawing.Size(81, 13);
        this.label4.TabIndex = 2;
        this.label4.Text = "Annexure J1:";
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.Location = new System.Drawing.Point(49, 59);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(77, 13);
        this.label2.TabIndex = 0;
        this.label2.Text = "Select Year :";
        // 
        // label3
        // 
        this.label3.AutoSize = true;
        this.label3.Location = new System.Drawing.Point(3, 83);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(123, 13);
        this.label3.TabIndex = 1;
        this.label3.Text = "Select Dealer Name :";
        // 
        // PanelGrid
        // 
        this.PanelGrid.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.PanelGrid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.PanelGrid.Controls.Add(this.btnCheckTin);
        this.PanelGrid.Controls.Add(this.SIPLtxtAmountTotal5);
        this.PanelGrid.Controls.Add(this.SIPLtxtAmountTotal4);
        this.PanelGrid.Controls.Add(this.SIPLtxtAmountTotal3);
        this.PanelGrid.Controls.Add(this.SIPLtxtAmountTotal2);
        this.PanelGrid.Controls.Add(this.button7);
        this.PanelGrid.Controls.Add(this.btnOk);
        this.PanelGrid.Controls.Add(this.SIPLtxtAmountTotal1);
        this.PanelGrid.Controls.Add(this.label47);
        this.PanelGrid.Controls.Add(this.CaptionBar1);
        this.PanelGrid.Controls.Add(this.groupBox12);
        this.PanelGrid.Controls.Add(this.label86);
        this.PanelGrid.Location = new System.Drawing.Point(1035, 159);
        this.PanelGrid.Name = "PanelGrid";
        this.PanelGrid.Size = new System.Drawing.Size(760, 407);
        this.PanelGrid.TabIndex = 18;
        this.PanelGrid.Visible = false;
        // 
        // btnCheckTin
        // 
        this.btnCheckTin.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        this.btnCheckTin.Location = new System.Drawing.Point(6, 360);
        this.btnCheckTin.Name = "btnCheckTin";
        this.btnCheckTin.Size = new System.Drawing.Size(111, 25);
        this.btnCheckTin.TabIndex = 301;
        this.btnCheckTin.Text = "Check Tin Nos.";
        this.btnCheckTin.UseVisualStyleBackColor = true;
        this.btnCheckTin.Click += new System.EventHandler(this.btnCheckTin_Click);
        // 
        // SIPLtxtAmountTotal5
        // 
        this.SIPLtxtAmountTotal5.BackColor = System.Drawing.Color.White;
        this.SIPLtxtAmountTotal5.d_text = "";
        this.SIPLtxtAmountTotal5.Decimal_pos = 0;
        this.SIPLtxtAmountTotal5.FocusColor = System.Drawing.Color.Empty;
        this.SIPLtxtAmountTotal5.Location = new System.Drawing.Point(668, 362);
        this.SIPLtxtAmountTotal5.Margin = new System.Windows.Forms.Padding(9, 7, 9, 7);
        this.SIPLtxtAmountTotal5.Max_len = 0;
        this.SIPLtxtAmountTotal5.Mode_C = sontext.SIPLtxt.caseSel.Default;
        this.SIPLtxtAmountTotal5.Multi_line = false;
        this.SIPLtxtAmountTotal5.Name = "SIPLtxtAmountTotal5";
        this.SIPLtxtAmountTotal5.Read_only = true;
        this.SIPLtxtAmountTotal5.ReadOnly = true;
        this.SIPLtxtAmountTotal5.Required = false;
        this.SIPLtxtAmountTotal5.Size = new System.Drawing.Size(87, 21);
        this.SIPLtxtAmountTotal5.TabIndex = 273;
        this.SIPLtxtAmountTotal5.TabStop = false;
        this.SIPLtxtAmountTotal5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.SIPLtxtAmountTotal5.ValidationMode = sontext.SIPLtxt.ValidationModes.Default;
        // 
        // SIPLtxtAmountTotal4
        // 
        this.SIPLtxtAmountTotal4.BackColor = System.Drawing.Color.White;
        this.SIPLtxtAmountTotal4.d_text = "";
        this.SIPLtxtAmountTotal4.Decimal_pos = 0;
        this.SIPLtxtAmountTotal4.FocusColor = System.Drawing.Color.Empty;
        this.SIPLtxtAmountTotal4.Location = new System.Drawing.Point(578, 362);
        this.SIPLtxtAmountTotal4.Margin = new System.Windows.Forms.Padding(9, 7, 9, 7);
        this.SIPLtxtAmountTotal4.Max_len = 0;
        this.SIPLtxtAmountTotal4.Mode_C = sontext.SIPLtxt.caseSel.Default;
        this.SIPLtxtAmountTotal4.Multi_line = false;
        this.SIPLtxtAmountTotal4.Name = "SIPLtxtAmountTotal4";
        this.SIPLtxtAmountTotal4.Read_only = true;
        this.SIPLtxtAmountTotal4.ReadOnly = true;
        this.SIPLtxtAmountTotal4.Required = false;
        this.SIPLtxtAmountTotal4.Size = new System.Drawing.Size(87, 21);
        this.SIPLtxtAmountTotal4.TabIndex = 271;
        this.SIPLtxtAmountTotal4.TabStop = false;
        this.SIPLtxtAmountTotal4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.SIPLtxtAmountTotal4.ValidationMode = sontext.SIPLtxt.ValidationModes.Default;
        // 
        // SIPLtxtAmountTotal3
        // 
        this.SIPLtxtAmountTotal3.BackColor = System.Drawing.Color.White;
        this.SIPLtxtAmountTotal3.d_text = "";
        this.SIPLtxtAmountTotal3.Decimal_pos = 0;
        this.SIPLtxtAmountTotal3.FocusColor = System.Drawing.Color.Empty;
        this.SIPLtxtAmountTotal3.Location = new System.Drawing.Point(488, 362);
        this.SIPLtxtAmountTotal3.Margin = new System.Windows.Forms.Padding(9, 7, 9, 7);
        this.SIPLtxtAmountTotal3.Max_len = 0;
        this.SIPLtxtAmountTotal3.Mode_C = sontext.SIPLtxt.caseSel.Default;
        this.SIPLtxtAmountTotal3.Multi_line = false;
        this.SIPLtxtAmountTotal3.Name = "SIPLtxtAmountTotal3";
        this.SIPLtxtAmountTotal3.Read_only = true;
        this.SIPLtxtAmountTotal3.ReadOnly = true;
        this.SIPLtxtAmountTotal3.Required = false;
        this.SIPLtxtAmountTotal3.Size = new System.Drawing.Size(87, 21);
        this.SIPLtxtAmountTotal3.TabIndex = 270;
        this.SIPLtxtAmountTotal3.TabStop = false;
        this.SIPLtxtAmountTotal3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.SIPLtxtAmountTotal3.ValidationMode = sontext.SIPLtxt.ValidationModes.Default;
        // 
        // SIPLtxtAmountTotal2
        // 
        this.SIPLtxtAmountTotal2.BackColor = System.Drawing.Color.White;
        this.SIPLtxtAmountTotal2.d_text = "";
        this.SIPLtxtAmountTotal2.Decimal_pos = 0;
        this.SIPLtxtAmountTotal2.FocusColor = System.Drawing.Color.Empty;
        this.SIPLtxtAmountTotal2.Location = new System.Drawing.Point(398, 362);
        this.SIPLtxtAmountTotal2.Margin = new System.Windows.Forms.Padding(9, 7, 9, 7);
        this.SIPLtxtAmountTotal2.Max_len = 0;
        this.SIPLtxtAmountTotal2.Mode_C = sontext.SIPLtxt.caseSel.Default;
        this.SIPLtxtAmountTotal2.Multi_line = false;
        this.SIPLtxtAmountTotal2.Name = "SIPLtxtAmountTotal2";
        this.SIPLtxtAmountTotal2.Read_only = true;
        this.SIPLtxtAmountTotal2.ReadOnly = true;
        this.SIPLtxtAmountTotal2.Required = false;
        this.SIPLtxtAmountTotal2.Size = new System.Drawing.Size(87, 21);
        this.SIPLtxtAmountTotal2.TabIndex = 269;
        this.SIPLtxtAmountTotal2.TabStop = false;
        this.SIPLtxtAmountTotal2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.SIPLtxtAmountTotal2.ValidationMode = sontext.SIPLtxt.ValidationModes.Default;
        // 
        // button7
        // 
        this.button7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        this.button7.Location = new System.Drawing.Point(181, 359);
        this.button7.Name = "button7";
        this.button7.Size = new System.Drawing.Size(64, 27);
        this.button7.TabIndex = 275;
        this.button7.Text = "&Cancel";
        this.button7.UseVisualStyleBackColor = true;
        this.button7.Click += new System.EventHandler(this.button7_Click);
        // 
        // btnOk
        // 
        this.btnOk.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        this.btnOk.Location = new System.Drawing.Point(117, 359);
        this.btnOk.Name = "btnOk";
        this.btnOk.Size = new System.Drawing.Size(64, 27);
        this.btnOk.TabIndex = 274;
        this.btnOk.Text = "&OK";
        this.btnOk.UseVisualStyleBackColor = true;
        this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
        // 
        // SIPLtxtAmountTotal1
        // 
        this.SIPLtxtAmountTotal1.BackColor = System.Drawing.Color.White;
        this.SIPLtxtAmountTotal1.d_text = "";
        this.SIPLtxtAmountTotal1.Decimal_pos = 0;
        this.SIPLtxtAmountTotal1.FocusColor = System.Drawing.Color.Empty;
        this.SIPLtxtAmountTotal1.Location = new System.Drawing.Point(308, 362);
        this.SIPLtxtAmountTotal1.Margin = new System.Windows.Forms.Padding(9, 7, 9, 7);
        this.SIPLtxtAmountTotal1.Max_len = 0;
        this.SIPLtxtAmountTotal1.Mode_C = sontext.SIPLtxt.caseSel.Default;
        this.SIPLtxtAmountTotal1.Multi_line = false;
        this.SIPLtxtAmountTotal1.Name = "SIPLtxtAmountTotal1";
        this.SIPLtxtAmountTotal1.Read_only = true;
        this.SIPLtxtAmountTotal1.ReadOnly = true;
        this.SIPLtxtAmountTotal1.Required = false;
        this.SIPLtxtAmountTotal1.Size = new System.Drawing.Size(87, 21);
        this.SIPLtxtAmountTotal1.TabIndex = 268;
        this.SIPLtxtAmountTotal1.TabStop = false;
        this.SIPLtxtAmountTotal1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.SIPLtxtAmountTotal1.ValidationMode = sontext.SIPLtxt.ValidationModes.Default;
        // 
        // label47
        // 
        this.label47.AutoSize = true;
        this.label47.BackColor = System.Drawing.Color.Transparent;
        this.label47.Location = new System.Drawing.Point(265, 366);
        this.label47.Name = "label47";
        this.label47.Size = new System.Drawing.Size(42, 13);
        this.label47.TabIndex = 272;
        this.label47.Text = "Total :";
        // 
        // CaptionBar1
        // 
        this.CaptionBar1.BackColor = System.Drawing.Color.RoyalBlue;
        this.CaptionBar1.Dock = System.Windows.Forms.DockStyle.Top;
        this.CaptionBar1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        this.CaptionBar1.ForeColor = System.Drawing.Color.White;
        this.CaptionBar1.Location = new System.Drawing.Point(0, 0);
        this.CaptionBar1.Name = "CaptionBar1";
        this.CaptionBar1.Size = new System.Drawing.Size(758, 19);
        this.CaptionBar1.TabIndex = 264;
        this.CaptionBar1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.CaptionBar1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.CaptionBar1_MouseMove);
        this.CaptionBar1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CaptionBar1_MouseDown);
        // 
        // groupBox12
        // 
        this.groupBox12.BackColor = System.Drawing.Color.Transparent;
        this.groupBox12.Controls.Add(this.Dgv1);
        this.groupBox12.Controls.Add(this.CmdExcel);
        this.groupBox12.Controls.Add(this.cmdImport);
        this.groupBox12.Location = new System.Drawing.Point(6, 22);
        this.groupBox12.Name = "groupBox12";
        this.groupBox12.Size = new System.Drawing.Size(749, 331);
        this.groupBox12.TabIndex = 72;
        this.groupBox12.TabStop = false;
        // 
        // Dgv1
        // 
        this.Dgv1.AllowUserToAddRows = false;
        this.Dgv1.AllowUserToResizeRows = false;
        dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
        dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
        dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
        dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
        dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        this.Dgv1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
        this.Dgv1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.Dgv1.ContextMenuStrip = this.contextMenuStrip1;
        this.Dgv1.EnableHeadersVisualStyles = false;
        this.Dgv1.Location = new System.Drawing.Point(6, 43);
        this.Dgv1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.Dgv1.Name = "Dgv1";
        this.Dgv1.RowHeadersVisible = false;
        this.Dgv1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
        this.Dgv1.RowTemplate.Height = 19;
        this.Dgv1.Size = new System.Drawing.Size(736, 280);
        this.Dgv1.TabIndex = 265;
        this.Dgv1.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.Dgv1_CellValidated);
        this.Dgv1.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.Dgv1_EditingControlShowing);
        this.Dgv1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.Dgv1_DataError);
        this.Dgv1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Dgv1_KeyDown);
        // 
        // contextMenuStrip1
        // 
        this.contextMenuStrip1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
        this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addNewRowToolStripMenuItem,
            this.deleteRowToolStripMenuItem});
        this.contextMenuStrip1.Name = "contextMenuStrip1";
        this.contextMenuStrip1.Size = new System.Drawing.Size(204, 48);
        // 
        // addNewRowToolStripMenuItem
        // 
        this.addNewRowToolStripMenuItem.Name = "addNewRowToolStripMenuItem";
        this.addNewRowToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton)
                    | System.Windows.Forms.Keys.Back)
                    | System.Windows.Forms.Keys.Space)
                    | System.Windows.Forms.Keys.Control)));
        this.addNewRowToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
        this.addNewRowToolStripMenuItem.Text = "Add New Row";
        this.addNewRowToolStripMenuItem.Click += new System.EventHandler(this.addNewRowToolStripMenuItem_Click);
        // 
        // deleteRowToolStripMenuItem
        // 
        this.deleteRowToolStripMenuItem.Name = "deleteRowToolStripMenuItem";
        this.deleteRowToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton)
                    | System.Windows.Forms.Keys.Back)
                    | System.Windows.Forms.Keys.Space)
                    | System.Windows.Forms.Keys.Control)));
        this.deleteRowToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
        this.deleteRowToolStripMenuItem.Text = "Delete Row";
        this.deleteRowToolStripMenuItem.Click += new System.EventHandler(this.deleteRowToolStripMenuItem_Click);
        // 
        // CmdExcel
        // 
        this.CmdExcel.Location = new System.Drawing.Point(115, 12);
        this.CmdExcel.Name = "CmdExcel";
        this.CmdExcel.Size = new System.Drawing.Size(171, 27);
        this.CmdExcel.TabIndex = 264;
        this.CmdExcel.TabStop = false;
        this.CmdExcel.Text = "Blank Annexure";
        this.CmdExcel.UseVisualStyleBackColor = true;
        this.CmdExcel.Click += new System.EventHandler(this.CmdExcel_Click);
        // 
        // cmdImport
        // 
        this.cmdImport.Location = new System.Drawing.Point(8, 12);
        this.cmdImport.Name = "cmdImport";
        this.cmdImport.Size = new System.Drawing.Size(101, 27);
        this.cmdImport.TabIndex = 263;
        this.cmdImport.TabStop = false;
        this.cmdImport.Text = "Import Data";
        this.cmdImport.UseVisualStyleBackColor = true;
        this.cmdImport.Click += new System.EventHandler(this.cmdImport_Click);
        // 
        // label86
        // 
        this.label86.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
        this.label86.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.label86.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
        this.label86.ForeColor = System.Drawing.Color.White;
        this.label86.Location = new System.Drawing.Point(0, 389);
        this.label86.Name = "label86";
        this.label86.Size = new System.Drawing.Size(758, 16);
        this.label86.TabIndex = 253;
        this.label86.Text = "Add New Row-<Ctrl +Insert>  Delete Row-<Ctrl+Delete>";
        this.label86.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // PanelJ
        // 
        this.PanelJ.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.PanelJ.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.PanelJ.Controls.Add(this.label33);
        this.PanelJ.Controls.Add(this.btnJCheckTin);
        this.PanelJ.Controls.Add(this.SIPLtxtAmount8);
        this.PanelJ.Controls.Add(this.SIPLtxtAmount7);
        this.PanelJ.Controls.Add(this.SIPLtxtAmount6);
        this.PanelJ.Controls.Add(this.lblTotal2);
        this.PanelJ.Controls.Add(this.SIPLtxtAmount5);
        this.PanelJ.Controls.Add(this.SIPLtxtAmount4);
        this.PanelJ.Controls.Add(this.SIPLtxtAmount3);
        this.PanelJ.Controls.Add(this.SIPLtxtAmount2);
        this.PanelJ.Controls.Add(this.btnJCancel);
        this.PanelJ.Controls.Add(this.btnJOk);
        this.PanelJ.Controls.Add(this.SIPLtxtAmount1);
        this.PanelJ.Controls.Add(this.lblTotal1);
        this.PanelJ.Controls.Add(this.label48);
        this.PanelJ.Controls.Add(this.groupBox14);
        this.PanelJ.Controls.Add(this.label49);
        this.PanelJ.Location = new System.Drawing.Point(270, 12);
        this.PanelJ.Name = "PanelJ";
        this.PanelJ.Size = new System.Drawing.Size(723, 511);
        this.PanelJ.TabIndex = 267;
        this.PanelJ.Visible = false;
        // 
        // label33
        // 
        this.label33.AutoSize = true;
        this.label33.BackColor = System.Drawing.Color.Transparent;
        this.label33.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
        this.label33.Location = new System.Drawing.Point(368, 470);
        this.label33.Name = "label33";
        this.label33.Size = new System.Drawing.Size(42, 13);
        this.label33.TabIndex = 301;
        this.label33.Text = "Total :";
        // 
        // btnJCheckTin
        // 
        this.btnJCheckTin.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        this.btnJCheckTin.Location = new System.Drawing.Point(20, 464);
        this.btnJCheckTin.Name = "btnJCheckTin";
        this.btnJCheckTin.Size = new System.Drawing.Size(165, 25);
        this.btnJCheckTin.TabIndex = 300;
        this.btnJCheckTin.Text = "Check Tin Nos.";
        this.btnJCheckTin.UseVisualStyleBackColor = true;
        this.btnJCheckTin.Click += new System.EventHandler(this.btnCheckTin_Click);
        // 
        // SIPLtxtAmount8
        // 
        this.SIPLtxtAmount8.BackColor = System.Drawing.Color.White;
        this.SIPLtxtAmount8.d_text = "";
        this.SIPLtxtAmount8.Decimal_pos = 0;
        this.SIPLtxtAmount8.FocusColor = System.Drawing.Color.Empty;
        this.SIPLtxtAmount8.Location = new System.Drawing.Point(627, 466);
        this.SIPLtxtAmount8.Margin = new System.Windows.Forms.Padding(9, 7, 9, 7);
        this.SIPLtxtAmount8.Max_len = 0;
        this.SIPLtxtAmount8.Mode_C = sontext.SIPLtxt.caseSel.Default;
        this.SIPLtxtAmount8.Multi_line = false;
        this.SIPLtxtAmount8.Name = "SIPLtxtAmount8";
        this.SIPLtxtAmount8.Read_only = true;
        this.SIPLtxtAmount8.ReadOnly = true;
        this.SIPLtxtAmount8.Required = false;
        this.SIPLtxtAmount8.Size = new System.Drawing.Size(87, 21);
        this.SIPLtxtAmount8.TabIndex = 297;
        this.SIPLtxtAmount8.TabStop = false;
        this.SIPLtxtAmount8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.SIPLtxtAmount8.ValidationMode = sontext.SIPLtxt.ValidationModes.Default;
        // 
        // SIPLtxtAmount7
        // 
        this.SIPLtxtAmount7.BackColor = System.Drawing.Color.White;
        this.SIPLtxtAmount7.d_text = "";
        this.SIPLtxtAmount7.Decimal_pos = 0;
        this.SIPLtxtAmount7.FocusColor = System.Drawing.Color.Empty;
        this.SIPLtxtAmount7.Location = new System.Drawing.Point(627, 439);
        this.SIPLtxtAmount7.Margin = new System.Windows.Forms.Padding(9, 7, 9, 7);
        this.SIPLtxtAmount7.Max_len = 0;
        this.SIPLtxtAmount7.Mode_C = sontext.SIPLtxt.caseSel.Default;
        this.SIPLtxtAmount7.Multi_line = false;
        this.SIPLtxtAmount7.Name = "SIPLtxtAmount7";
        this.SIPLtxtAmount7.Read_only = true;
        this.SIPLtxtAmount7.ReadOnly = true;
        this.SIPLtxtAmount7.Required = false;
        this.SIPLtxtAmount7.Size = new System.Drawing.Size(87, 21);
        this.SIPLtxtAmount7.TabIndex = 296;
        this.SIPLtxtAmount7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.SIPLtxtAmount7.ValidationMode = sontext.SIPLtxt.ValidationModes.Default;
        // 
        // SIPLtxtAmount6
        // 
        this.SIPLtxtAmount6.BackColor = System.Drawing.Color.White;
        this.SIPLtxtAmount6.d_text = "";
        this.SIPLtxtAmount6.Decimal_pos = 0;
        this.SIPLtxtAmount6.FocusColor = System.Drawing.Color.Empty;
        this.SIPLtxtAmount6.Location = new System.Drawing.Point(627, 412);
        this.SIPLtxtAmount6.Margin = new System.Windows.Forms.Padding(9, 7, 9, 7);
        this.SIPLtxtAmount6.Max_len = 0;
        this.SIPLtxtAmount6.Mode_C = sontext.SIPLtxt.caseSel.Default;
        this.SIPLtxtAmount6.Multi_line = false;
        this.SIPLtxtAmount6.Name = "SIPLtxtAmount6";
        this.SIPLtxtAmount6.Read_only = true;
        this.SIPLtxtAmount6.ReadOnly = true;
        this.SIPLtxtAmount6.Required = false;
        this.SIPLtxtAmount6.Size = new System.Drawing.Size(87, 21);
        this.SIPLtxtAmount6.TabIndex = 295;
        this.SIPLtxtAmount6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.SIPLtxtAmount6.ValidationMode = sontext.SIPLtxt.ValidationModes.Default;
        // 
        // lblTotal2
        // 
        this.lblTotal2.AutoSize = true;
        this.lblTotal2.BackColor = System.Drawing.Color.Transparent;
        this.lblTotal2.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.lblTotal2.Location = new System.Drawing.Point(123, 443);
        this.lblTotal2.Name = "lblTotal2";
        this.lblTotal2.Size = new System.Drawing.Size(268, 13);
        this.lblTotal2.TabIndex = 289;
        this.lblTotal2.Text = "Gross Local Purchase where Tax is not paid separately";
        this.lblTotal2.TextAlign = System.Drawing.ContentAlignment.TopRight;
        // 
        // SIPLtxtAmount5
        // 
        this.SIPLtxtAmount5.BackColor = System.Drawing.Color.White;
        this.SIPLtxtAmount5.d_text = "";
        this.SIPLtxtAmount5.Decimal_pos = 0;
        this.SIPLtxtAmount5.FocusColor = System.Drawing.Color.Empty;
        this.SIPLtxtAmount5.Location = new System.Drawing.Point(522, 465);
        this.SIPLtxtAmount5.Margin = new System.Windows.Forms.Padding(9, 7, 9, 7);
        this.SIPLtxtAmount5.Max_len = 0;
        this.SIPLtxtAmount5.Mode_C = sontext.SIPLtxt.caseSel.Default;
        this.SIPLtxtAmount5.Multi_line = false;
        this.SIPLtxtAmount5.Name = "SIPLtxtAmount5";
        this.SIPLtxtAmount5.Read_only = true;
        this.SIPLtxtAmount5.ReadOnly = true;
        this.SIPLtxtAmount5.Required = false;
        this.SIPLtxtAmount5.Size = new System.Drawing.Size(87, 21);
        this.SIPLtxtAmount5.TabIndex = 294;
        this.SIPLtxtAmount5.TabStop = false;
        this.SIPLtxtAmount5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.SIPLtxtAmount5.ValidationMode = sontext.SIPLtxt.ValidationModes.Default;
        // 
        // SIPLtxtAmount4
        // 
        this.SIPLtxtAmount4.BackColor = System.Drawing.Color.White;
        this.SIPLtxtAmount4.d_text = "";
        this.SIPLtxtAmount4.Decimal_pos = 0;
        this.SIPLtxtAmount4.FocusColor = System.Drawing.Color.Empty;
        this.SIPLtxtAmount4.Location = new System.Drawing.Point(524, 412);
        this.SIPLtxtAmount4.Margin = new System.Windows.Forms.Padding(9, 7, 9, 7);
        this.SIPLtxtAmount4.Max_len = 0;
        this.SIPLtxtAmount4.Mode_C = sontext.SIPLtxt.caseSel.Default;
        this.SIPLtxtAmount4.Multi_line = false;
        this.SIPLtxtAmount4.Name = "SIPLtxtAmount4";
        this.SIPLtxtAmount4.Read_only = false;
        this.SIPLtxtAmount4.Required = false;
        this.SIPLtxtAmount4.Size = new System.Drawing.Size(87, 21);
        this.SIPLtxtAmount4.TabIndex = 293;
        this.SIPLtxtAmount4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.SIPLtxtAmount4.ValidationMode = sontext.SIPLtxt.ValidationModes.Int;
        this.SIPLtxtAmount4.TextChanged += new System.EventHandler(this.SIPLtxtAmount1_TextChanged);
        // 
        // SIPLtxtAmount3
        // 
        this.SIPLtxtAmount3.BackColor = System.Drawing.Color.White;
        this.SIPLtxtAmount3.d_text = "";
        this.SIPLtxtAmount3.Decimal_pos = 0;
        this.SIPLtxtAmount3.FocusColor = System.Drawing.Color.Empty;
        this.SIPLtxtAmount3.Location = new System.Drawing.Point(418, 466);
        this.SIPLtxtAmount3.Margin = new System.Windows.Forms.Padding(9, 7, 9, 7);
        this.SIPLtxtAmount3.Max_len = 0;
        this.SIPLtxtAmount3.Mode_C = sontext.SIPLtxt.caseSel.Default;
        this.SIPLtxtAmount3.Multi_line = false;
        this.SIPLtxtAmount3.Name = "SIPLtxtAmount3";
        this.SIPLtxtAmount3.Read_only = true;
        this.SIPLtxtAmount3.ReadOnly = true;
        this.SIPLtxtAmount3.Required = false;
        this.SIPLtxtAmount3.Size = new System.Drawing.Size(87, 21);
        this.SIPLtxtAmount3.TabIndex = 292;
        this.SIPLtxtAmount3.TabStop = false;
        this.SIPLtxtAmount3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.SIPLtxtAmount3.ValidationMode = sontext.SIPLtxt.ValidationModes.Default;
        // 
        // SIPLtxtAmount2
        // 
        this.SIPLtxtAmount2.BackColor = System.Drawing.Color.White;
        this.SIPLtxtAmount2.d_text = "";
        this.SIPLtxtAmount2.Decimal_pos = 0;
        this.SIPLtxtAmount2.FocusColor = System.Drawing.Color.Empty;
        this.SIPLtxtAmount2.Location = new System.Drawing.Point(418, 439);
        this.SIPLtxtAmount2.Margin = new System.Windows.Forms.Padding(9, 7, 9, 7);
        this.SIPLtxtAmount2.Max_len = 0;
        this.SIPLtxtAmount2.Mode_C = sontext.SIPLtxt.caseSel.Default;
        this.SIPLtxtAmount2.Multi_line = false;
        this.SIPLtxtAmount2.Name = "SIPLtxtAmount2";
        this.SIPLtxtAmount2.Read_only = false;
        this.SIPLtxtAmount2.Required = false;
        this.SIPLtxtAmount2.Size = new System.Drawing.Size(87, 21);
        this.SIPLtxtAmount2.TabIndex = 291;
        this.SIPLtxtAmount2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.SIPLtxtAmount2.ValidationMode = sontext.SIPLtxt.ValidationModes.Int;
        this.SIPLtxtAmount2.TextChanged += new System.EventHandler(this.SIPLtxtAmount2_TextChanged);
        // 
        // btnJCancel
        // 
        this.btnJCancel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        this.btnJCancel.Location = new System.Drawing.Point(272, 464);
        this.btnJCancel.Name = "btnJCancel";
        this.btnJCancel.Size = new System.Drawing.Size(85, 25);
        this.btnJCancel.TabIndex = 299;
        this.btnJCancel.Text = "&Cancel";
        this.btnJCancel.UseVisualStyleBackColor = true;
        this.btnJCancel.Click += new System.EventHandler(this.btnJCancel_Click);
        // 
        // btnJOk
        // 
        this.btnJOk.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        this.btnJOk.Location = new System.Drawing.Point(187, 464);
        this.btnJOk.Name = "btnJOk";
        this.btnJOk.Size = new System.Drawing.Size(85, 25);
        this.btnJOk.TabIndex = 298;
        this.btnJOk.Text = "&OK";
        this.btnJOk.UseVisualStyleBackColor = true;
        this.btnJOk.Click += new System.EventHandler(this.btnJOk_Click);
        // 
        // SIPLtxtAmount1
        // 
        this.SIPLtxtAmount1.BackColor = System.Drawing.Color.White;
        this.SIPLtxtAmount1.d_text = "";
        this.SIPLtxtAmount1.Decimal_pos = 0;
        this.SIPLtxtAmount1.FocusColor = System.Drawing.Color.Empty;
        this.SIPLtxtAmount1.Location = new System.Drawing.Point(418, 412);
        this.SIPLtxtAmount1.Margin = new System.Windows.Forms.Padding(9, 7, 9, 7);
        this.SIPLtxtAmount1.Max_len = 0;
        this.SIPLtxtAmount1.Mode_C = sontext.SIPLtxt.caseSel.Default;
        this.SIPLtxtAmount1.Multi_line = false;
        this.SIPLtxtAmount1.Name = "SIPLtxtAmount1";
        this.SIPLtxtAmount1.Read_only = false;
        this.SIPLtxtAmount1.Required = false;
        this.SIPLtxtAmount1.Size = new System.Drawing.Size(87, 21);
        this.SIPLtxtAmount1.TabIndex = 290;
        this.SIPLtxtAmount1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.SIPLtxtAmount1.ValidationMode = sontext.SIPLtxt.ValidationModes.Int;
        this.SIPLtxtAmount1.TextChanged += new System.EventHandler(this.SIPLtxtAmount1_TextChanged);
        // 
        // lblTotal1
        // 
        this.lblTotal1.AutoSize = true;
        this.lblTotal1.BackColor = System.Drawing.Color.Transparent;
        this.lblTotal1.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.lblTotal1.Location = new System.Drawing.Point(123, 416);
        this.lblTotal1.Name = "lblTotal1";
        this.lblTotal1.Size = new System.Drawing.Size(185, 13);
        this.lblTotal1.TabIndex = 288;
        this.lblTotal1.Text = "Local Purchases from Non Tin holders";
        this.lblTotal1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // label48
        // 
        this.label48.BackColor = System.Drawing.Color.RoyalBlue;
        this.label48.Dock = System.Windows.Forms.DockStyle.Top;
        this.label48.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        this.label48.ForeColor = System.Drawing.Color.White;
        this.label48.Location = new System.Drawing.Point(0, 0);
        this.label48.Name = "label48";
        this.label48.Size = new System.Drawing.Size(721, 19);
        this.label48.TabIndex = 267;
        this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.label48.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label48_MouseMove);
        this.label48.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label48_MouseDown);
        // 
        // groupBox14
        // 
        this.groupBox14.BackColor = System.Drawing.Color.Transparent;
        this.groupBox14.Controls.Add(this.btnmergetin);
        this.groupBox14.Controls.Add(this.chklist);
        this.groupBox14.Controls.Add(this.Dgv2);
        this.groupBox14.Controls.Add(this.button4);
        this.groupBox14.Controls.Add(this.btnImporj);
        this.groupBox14.Location = new System.Drawing.Point(3, 19);
        this.groupBox14.Name = "groupBox14";
        this.groupBox14.Size = new System.Drawing.Size(715, 383);
        this.groupBox14.TabIndex = 264;
        this.groupBox14.TabStop = false;
        // 
        // btnmergetin
        // 
        this.btnmergetin.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        this.btnmergetin.Location = new System.Drawing.Point(529, 71);
        this.btnmergetin.Name = "btnmergetin";
        this.btnmergetin.Size = new System.Drawing.Size(165, 25);
        this.btnmergetin.TabIndex = 301;
        this.btnmergetin.Text = "Merge Tin Nos.";
        this.btnmergetin.UseVisualStyleBackColor = true;
        this.btnmergetin.Click += new System.EventHandler(this.btnmergetin_Click);
        // 
        // chklist
        // 
        this.chklist.CheckOnClick = true;
        this.chklist.FormattingEnabled = true;
        this.chklist.Items.AddRange(new object[] {
            "Check Tin",
            "Suspicious Dealer",
            "Non Filer",
            "Short Filer",
            "RC Cancel",
            "Compostion Dealer",
            "Duplicate Tin",
            "Own Tin"});
        this.chklist.Location = new System.Drawing.Point(235, 15);
        this.chklist.Name = "chklist";
        this.chklist.Size = new System.Drawing.Size(288, 84);
        this.chklist.TabIndex = 266;
        this.chklist.SelectedIndexChanged += new System.EventHandler(this.chklist_SelectedIndexChanged);
        this.chklist.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.chklist_ItemCheck);
        // 
        // Dgv2
        // 
        this.Dgv2.AllowUserToAddRows = false;
        this.Dgv2.AllowUserToResizeRows = false;
        dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
        dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
        dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
        dataGridViewCellStyle4.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
        dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        this.Dgv2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
        this.Dgv2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.Dgv2.ContextMenuStrip = this.contextMenuStrip1;
        this.Dgv2.EnableHeadersVisualStyles = false;
        this.Dgv2.Location = new System.Drawing.Point(6, 107);
        this.Dgv2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.Dgv2.Name = "Dgv2";
        this.Dgv2.RowHeadersVisible = false;
        this.Dgv2.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
        this.Dgv2.RowTemplate.Height = 19;
        this.Dgv2.Size = new System.Drawing.Size(705, 270);
        this.Dgv2.TabIndex = 265;
        this.Dgv2.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.Dgv2_CellValidated);
        this.Dgv2.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Dgv2_CellClick);
        this.Dgv2.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.Dgv2_EditingControlShowing);
        this.Dgv2.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.Dgv2_DataError);
        this.Dgv2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Dgv1_KeyDown);
        // 
        // button4
        // 
        this.button4.Location = new System.Drawing.Point(9, 53);
        this.button4.Name = "button4";
        this.button4.Size = new System.Drawing.Size(145, 27);
        this.button4.TabIndex = 264;
        this.button4.TabStop = false;
        this.button4.Text = "Blank Annexure";
        this.button4.UseVisualStyleBackColor = true;
        this.button4.Click += new System.EventHandler(this.button4_Click);
        // 
        // btnImporj
        // 
        this.btnImporj.Location = new System.Drawing.Point(6, 19);
        this.btnImporj.Name = "btnImporj";
        this.btnImporj.Size = new System.Drawing.Size(148, 27);
        this.btnImporj.TabIndex = 263;
        this.btnImporj.TabStop = false;
        this.btnImporj.Text = "Import Data";
        this.btnImporj.UseVisualStyleBackColor = true;
        this.btnImporj.Click += new System.EventHandler(this.btnImporj_Click);
        // 
        // label49
        // 
        this.label49.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
        this.label49.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.label49.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
        this.label49.ForeColor = System.Drawing.Color.White;
        this.label49.Location = new System.Drawing.Point(0, 493);
        this.label49.Name = "label49";
        this.label49.Size = new System.Drawing.Size(721, 16);
        this.label49.TabIndex = 265;
        this.label49.Text = "Add New Row-<Ctrl +Insert>  Delete Row-<Ctrl+Delete>\r\n";
        this.label49.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // frmEreturnAnnx
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.ClientSize = new System.Drawing.Size(1028, 606);
        this.Controls.Add(this.PanelJ);
        this.Controls.Add(this.label1);
        this.Controls.Add(this.panel1);
        this.Controls.Add(this.PanelGrid);
        this.DoubleBuffered = true;
        this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.KeyPreview = true;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "frmEreturnAnnx";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Load += new System.EventHandler(this.frmEreturnAnnx_Load);
        this.Activated += new System.EventHandler(this.frmEreturnAnnx_Activated);
        this.panel1.ResumeLayout(false);
        this.groupBox2.ResumeLayout(false);
        this.groupBox2.PerformLayout();
        this.groupBox10.ResumeLayout(false);
        this.groupBox10.PerformLayout();
        this.groupBox7.ResumeLayout(false);
        this.groupBox7.PerformLayout();
        this.groupBox8.ResumeLayout(false);
        this.groupBox8.PerformLayout();
        this.groupBox9.ResumeLayout(false);
        this.groupBox9.PerformLayout();
        this.groupBox5.ResumeLayout(false);
        this.groupBox5.PerformLayout();
        this.groupBox6.ResumeLayout(false);
        this.groupBox6.PerformLayout();
        this.groupBox3.ResumeLayout(false);
        this.groupBox3.PerformLayout();
        this.groupBox4.ResumeLayout(false);
        this.groupBox4.PerformLayout();
        this.PanelGrid.ResumeLayout(false);
        this.PanelGrid.PerformLayout();
        this.groupBox12.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.Dgv1)).EndInit();
        this.contextMenuStrip1.ResumeLayout(false);
        this.PanelJ.ResumeLayout(false);
        this.PanelJ.PerformLayout();
        this.groupBox14.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.Dgv2)).EndInit();
        this.ResumeLayout(false);

    }
 }
}
