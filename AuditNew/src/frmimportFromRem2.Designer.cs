namespace AuditNew
{
    public partial class frmimportFromRem2 : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            this.txtcustomercode = new System.Windows.Forms.TextBox();
            this.txtyearid = new System.Windows.Forms.TextBox();
            this.txtprevAuditId = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblCname = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblYear = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbFillingtype = new System.Windows.Forms.ComboBox();
            this.lblVAT = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.cmdBrowse11 = new System.Windows.Forms.Button();
            this.txtFile11 = new System.Windows.Forms.TextBox();
            this.cmdBrowse10 = new System.Windows.Forms.Button();
            this.txtFile10 = new System.Windows.Forms.TextBox();
            this.cmdBrowse9 = new System.Windows.Forms.Button();
            this.txtFile9 = new System.Windows.Forms.TextBox();
            this.cmdBrowse8 = new System.Windows.Forms.Button();
            this.txtFile8 = new System.Windows.Forms.TextBox();
            this.cmdBrowse7 = new System.Windows.Forms.Button();
            this.txtFile7 = new System.Windows.Forms.TextBox();
            this.cmdBrowse6 = new System.Windows.Forms.Button();
            this.txtFile6 = new System.Windows.Forms.TextBox();
            this.cmdBrowse5 = new System.Windows.Forms.Button();
            this.txtFile5 = new System.Windows.Forms.TextBox();
            this.cmdBrowse4 = new System.Windows.Forms.Button();
            this.txtFile4 = new System.Windows.Forms.TextBox();
            this.cmdBrowse3 = new System.Windows.Forms.Button();
            this.txtFile3 = new System.Windows.Forms.TextBox();
            this.cmdBrowse2 = new System.Windows.Forms.Button();
            this.txtFile2 = new System.Windows.Forms.TextBox();
            this.cmdBrowse1 = new System.Windows.Forms.Button();
            this.txtFile1 = new System.Windows.Forms.TextBox();
            this.cmdBrowse0 = new System.Windows.Forms.Button();
            this.txtFile0 = new System.Windows.Forms.TextBox();
            this.lblRem11 = new System.Windows.Forms.Label();
            this.lblRem10 = new System.Windows.Forms.Label();
            this.lblRem9 = new System.Windows.Forms.Label();
            this.lblRem8 = new System.Windows.Forms.Label();
            this.lblRem7 = new System.Windows.Forms.Label();
            this.lblRem6 = new System.Windows.Forms.Label();
            this.lblRem5 = new System.Windows.Forms.Label();
            this.lblRem4 = new System.Windows.Forms.Label();
            this.lblRem3 = new System.Windows.Forms.Label();
            this.lblRem2 = new System.Windows.Forms.Label();
            this.lblRem1 = new System.Windows.Forms.Label();
            this.lblRem0 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.cmdBrowse23 = new System.Windows.Forms.Button();
            this.txtFile23 = new System.Windows.Forms.TextBox();
            this.cmdBrowse22 = new System.Windows.Forms.Button();
            this.txtFile22 = new System.Windows.Forms.TextBox();
            this.cmdBrowse21 = new System.Windows.Forms.Button();
            this.txtFile21 = new System.Windows.Forms.TextBox();
            this.cmdBrowse20 = new System.Windows.Forms.Button();
            this.txtFile20 = new System.Windows.Forms.TextBox();
            this.cmdBrowse19 = new System.Windows.Forms.Button();
            this.txtFile19 = new System.Windows.Forms.TextBox();
            this.cmdBrowse18 = new System.Windows.Forms.Button();
            this.txtFile18 = new System.Windows.Forms.TextBox();
            this.cmdBrowse17 = new System.Windows.Forms.Button();
            this.txtFile17 = new System.Windows.Forms.TextBox();
            this.cmdBrowse16 = new System.Windows.Forms.Button();
            this.txtFile16 = new System.Windows.Forms.TextBox();
            this.cmdBrowse15 = new System.Windows.Forms.Button();
            this.txtFile15 = new System.Windows.Forms.TextBox();
            this.cmdBrowse14 = new System.Windows.Forms.Button();
            this.txtFile14 = new System.Windows.Forms.TextBox();
            this.cmdBrowse13 = new System.Windows.Forms.Button();
            this.txtFile13 = new System.Windows.Forms.TextBox();
            this.cmdBrowse12 = new System.Windows.Forms.Button();
            this.txtFile12 = new System.Windows.Forms.TextBox();
            this.lblRem23 = new System.Windows.Forms.Label();
            this.lblRem22 = new System.Windows.Forms.Label();
            this.lblRem21 = new System.Windows.Forms.Label();
            this.lblRem20 = new System.Windows.Forms.Label();
            this.lblRem19 = new System.Windows.Forms.Label();
            this.lblRem18 = new System.Windows.Forms.Label();
            this.lblRem17 = new System.Windows.Forms.Label();
            this.lblRem16 = new System.Windows.Forms.Label();
            this.lblRem15 = new System.Windows.Forms.Label();
            this.lblRem14 = new System.Windows.Forms.Label();
            this.lblRem13 = new System.Windows.Forms.Label();
            this.lblRem12 = new System.Windows.Forms.Label();
            this.lblCST = new System.Windows.Forms.Label();
            this.lblchallantype = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnok = new System.Windows.Forms.Button();
            this.btncancel = new System.Windows.Forms.Button();
            this.cdopen = new System.Windows.Forms.OpenFileDialog();
            tabControl1.SuspendLayout();
            tabPage1.SuspendLayout();
            tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtcustomercode
            // 
            this.txtcustomercode.Location = new System.Drawing.Point(9, 44);
            this.txtcustomercode.Name = "txtcustomercode";
            this.txtcustomercode.Size = new System.Drawing.Size(27, 21);
            this.txtcustomercode.TabIndex = 0;
            this.txtcustomercode.Visible = false;
            // 
            // txtyearid
            // 
            this.txtyearid.Location = new System.Drawing.Point(9, 70);
            this.txtyearid.Name = "txtyearid";
            this.txtyearid.Size = new System.Drawing.Size(27, 21);
            this.txtyearid.TabIndex = 1;
            this.txtyearid.Visible = false;
            // 
            // txtprevAuditId
            // 
            this.txtprevAuditId.Location = new System.Drawing.Point(9, 96);
            this.txtprevAuditId.Name = "txtprevAuditId";
            this.txtprevAuditId.Size = new System.Drawing.Size(27, 21);
            this.txtprevAuditId.TabIndex = 2;
            this.txtprevAuditId.Text = "auditid";
            this.txtprevAuditId.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(71, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Customer Name :";
            // 
            // lblCname
            // 
            this.lblCname.AutoSize = true;
            this.lblCname.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCname.Location = new System.Drawing.Point(167, 51);
            this.lblCname.Name = "lblCname";
            this.lblCname.Size = new System.Drawing.Size(37, 13);
            this.lblCname.TabIndex = 4;
            this.lblCname.Text = "name";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(125, 80);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Year :";
            // 
            // lblYear
            // 
            this.lblYear.AutoSize = true;
            this.lblYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblYear.Location = new System.Drawing.Point(167, 80);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(31, 13);
            this.lblYear.TabIndex = 6;
            this.lblYear.Text = "year";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(94, 109);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Filling Type :";
            // 
            // cmbFillingtype
            // 
            this.cmbFillingtype.FormattingEnabled = true;
            object[] items = { "Monthly", "Quarterly", "Six-monthly" };
            this.cmbFillingtype.Items.AddRange(items);
            this.cmbFillingtype.Location = new System.Drawing.Point(167, 105);
            this.cmbFillingtype.Name = "cmbFillingtype";
            this.cmbFillingtype.Size = new System.Drawing.Size(121, 21);
            this.cmbFillingtype.TabIndex = 8;
            this.cmbFillingtype.SelectedIndexChanged += new System.EventHandler(this.cmbFillingtype_SelectedIndexChanged);
            // 
            // lblVAT
            // 
            this.lblVAT.AutoSize = true;
            this.lblVAT.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVAT.Location = new System.Drawing.Point(443, 51);
            this.lblVAT.Name = "lblVAT";
            this.lblVAT.Size = new System.Drawing.Size(22, 13);
            this.lblVAT.TabIndex = 10;
            this.lblVAT.Text = "tin";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(350, 51);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(90, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "VAT Tin Number :";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(350, 80);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(90, 13);
            this.label6.TabIndex = 11;
            this.label6.Text = "CST Tin Number :";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(375, 109);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 13);
            this.label7.TabIndex = 12;
            this.label7.Text = "Form Type :";
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.RoyalBlue;
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label8.Dock = System.Windows.Forms.DockStyle.Top;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(0, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(733, 23);
            this.label8.TabIndex = 13;
            this.label8.Text = "Import - Rem Files";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(0, 151);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(733, 363);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPage1.Controls.Add(this.cmdBrowse11);
            this.tabPage1.Controls.Add(this.txtFile11);
            this.tabPage1.Controls.Add(this.cmdBrowse10);
            this.tabPage1.Controls.Add(this.txtFile10);
            this.tabPage1.Controls.Add(this.cmdBrowse9);
            this.tabPage1.Controls.Add(this.txtFile9);
            this.tabPage1.Controls.Add(this.cmdBrowse8);
            this.tabPage1.Controls.Add(this.txtFile8);
            this.tabPage1.Controls.Add(this.cmdBrowse7);
            this.tabPage1.Controls.Add(this.txtFile7);
            this.tabPage1.Controls.Add(this.cmdBrowse6);
            this.tabPage1.Controls.Add(this.txtFile6);
            this.tabPage1.Controls.Add(this.cmdBrowse5);
            this.tabPage1.Controls.Add(this.txtFile5);
            this.tabPage1.Controls.Add(this.cmdBrowse4);
            this.tabPage1.Controls.Add(this.txtFile4);
            this.tabPage1.Controls.Add(this.cmdBrowse3);
            this.tabPage1.Controls.Add(this.txtFile3);
            this.tabPage1.Controls.Add(this.cmdBrowse2);
            this.tabPage1.Controls.Add(this.txtFile2);
            this.tabPage1.Controls.Add(this.cmdBrowse1);
            this.tabPage1.Controls.Add(this.txtFile1);
            this.tabPage1.Controls.Add(this.cmdBrowse0);
            this.tabPage1.Controls.Add(this.txtFile0);
            this.tabPage1.Controls.Add(this.lblRem11);
            this.tabPage1.Controls.Add(this.lblRem10);
            this.tabPage1.Controls.Add(this.lblRem9);
            this.tabPage1.Controls.Add(this.lblRem8);
            this.tabPage1.Controls.Add(this.lblRem7);
            this.tabPage1.Controls.Add(this.lblRem6);
            this.tabPage1.Controls.Add(this.lblRem5);
            this.tabPage1.Controls.Add(this.lblRem4);
            this.tabPage1.Controls.Add(this.lblRem3);
            this.tabPage1.Controls.Add(this.lblRem2);
            this.tabPage1.Controls.Add(this.lblRem1);
            this.tabPage1.Controls.Add(this.lblRem0);
            this.tabPage1.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(725, 337);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "VAT";
            // 
            // cmdBrowse11
            // 
            this.cmdBrowse11.Location = new System.Drawing.Point(645, 298);
            this.cmdBrowse11.Name = "cmdBrowse11";
            this.cmdBrowse11.Size = new System.Drawing.Size(75, 23);
            this.cmdBrowse11.TabIndex = 11;
            this.cmdBrowse11.Text = "Browse";
            this.cmdBrowse11.UseVisualStyleBackColor = true;
            this.cmdBrowse11.Visible = false;
            this.cmdBrowse11.Click += new System.EventHandler(this.cmdBrowse11_Click);
            // 
            // txtFile11
            // 
            this.txtFile11.BackColor = System.Drawing.Color.White;
            this.txtFile11.Location = new System.Drawing.Point(88, 299);
            this.txtFile11.Name = "txtFile11";
            this.txtFile11.ReadOnly = true;
            this.txtFile11.Size = new System.Drawing.Size(551, 21);
            this.txtFile11.TabIndex = 11;
            this.txtFile11.Visible = false;
            // 
            // cmdBrowse10
            // 
            this.cmdBrowse10.Location = new System.Drawing.Point(645, 272);
            this.cmdBrowse10.Name = "cmdBrowse10";
            this.cmdBrowse10.Size = new System.Drawing.Size(75, 23);
            this.cmdBrowse10.TabIndex = 10;
            this.cmdBrowse10.Text = "Browse";
            this.cmdBrowse10.UseVisualStyleBackColor = true;
            this.cmdBrowse10.Visible = false;
            this.cmdBrowse10.Click += new System.EventHandler(this.cmdBrowse10_Click);
            // 
            // txtFile10
            // 
            this.txtFile10.BackColor = System.Drawing.Color.White;
            this.txtFile10.Location = new System.Drawing.Point(88, 273);
            this.txtFile10.Name = "txtFile10";
            this.txtFile10.ReadOnly = true;
            this.txtFile10.Size = new System.Drawing.Size(551, 21);
            this.txtFile10.TabIndex = 10;
            this.txtFile10.Visible = false;
            // 
            // cmdBrowse9
            // 
            this.cmdBrowse9.Location = new System.Drawing.Point(645, 246);
            this.cmdBrowse9.Name = "cmdBrowse9";
            this.cmdBrowse9.Size = new System.Drawing.Size(75, 23);
            this.cmdBrowse9.TabIndex = 9;
            this.cmdBrowse9.Text = "Browse";
            this.cmdBrowse9.UseVisualStyleBackColor = true;
            this.cmdBrowse9.Visible = false;
            this.cmdBrowse9.Click += new System.EventHandler(this.cmdBrowse9_Click);
            // 
            // txtFile9
            // 
            this.txtFile9.BackColor = System.Drawing.Color.White;
            this.txtFile9.Location = new System.Drawing.Point(88, 247);
            this.txtFile9.Name = "txtFile9";
            this.txtFile9.ReadOnly = true;
            this.txtFile9.Size = new System.Drawing.Size(551, 21);
            this.txtFile9.TabIndex = 9;
            this.txtFile9.Visible = false;
            // 
            // cmdBrowse8
            // 
            this.cmdBrowse8.Location = new System.Drawing.Point(645, 221);
            this.cmdBrowse8.Name = "cmdBrowse8";
            this.cmdBrowse8.Size = new System.Drawing.Size(75, 23);
            this.cmdBrowse8.TabIndex = 8;
            this.cmdBrowse8.Text = "Browse";
            this.cmdBrowse8.UseVisualStyleBackColor = true;
            this.cmdBrowse8.Visible = false;
            this.cmdBrowse8.Click += new System.EventHandler(this.cmdBrowse8_Click);
            // 
            // txtFile8
            // 
            this.txtFile8.BackColor = System.Drawing.Color.White;
            this.txtFile8.Location = new System.Drawing.Point(88, 222);
            this.txtFile8.Name = "txtFile8";
            this.txtFile8.ReadOnly = true;
            this.txtFile8.Size = new System.Drawing.Size(551, 21);
            this.txtFile8.TabIndex = 8;
            this.txtFile8.Visible = false;
            // 
            // cmdBrowse7
            // 
            this.cmdBrowse7.Location = new System.Drawing.Point(645, 195);
            this.cmdBrowse7.Name = "cmdBrowse7";
            this.cmdBrowse7.Size = new System.Drawing.Size(75, 23);
            this.cmdBrowse7.TabIndex = 7;
            this.cmdBrowse7.Text = "Browse";
            this.cmdBrowse7.UseVisualStyleBackColor = true;
            this.cmdBrowse7.Visible = false;
            this.cmdBrowse7.Click += new System.EventHandler(this.cmdBrowse7_Click);
            // 
            // txtFile7
            // 
            this.txtFile7.BackColor = System.Drawing.Color.White;
            this.txtFile7.Location = new System.Drawing.Point(88, 196);
            this.txtFile7.Name = "txtFile7";
            this.txtFile7.ReadOnly = true;
            this.txtFile7.Size = new System.Drawing.Size(551, 21);
            this.txtFile7.TabIndex = 7;
            this.txtFile7.Visible = false;
            // 
            // cmdBrowse6
            // 
            this.cmdBrowse6.Location = new System.Drawing.Point(645, 169);
            this.cmdBrowse6.Name = "cmdBrowse6";
            this.cmdBrowse6.Size = new System.Drawing.Size(75, 23);
            this.cmdBrowse6.TabIndex = 6;
            this.cmdBrowse6.Text = "Browse";
            this.cmdBrowse6.UseVisualStyleBackColor = true;
            this.cmdBrowse6.Visible = false;
            this.cmdBrowse6.Click += new System.EventHandler(this.cmdBrowse6_Click);
            // 
            // txtFile6
            // 
            this.txtFile6.BackColor = System.Drawing.Color.White;
            this.txtFile6.Location = new System.Drawing.Point(88, 170);
            this.txtFile6.Name = "txtFile6";
            this.txtFile6.ReadOnly = true;
            this.txtFile6.Size = new System.Drawing.Size(551, 21);
            this.txtFile6.TabIndex = 6;
            this.txtFile6.Visible = false;
            // 
            // cmdBrowse5
            // 
            this.cmdBrowse5.Location = new System.Drawing.Point(645, 143);
            this.cmdBrowse5.Name = "cmdBrowse5";
            this.cmdBrowse5.Size = new System.Drawing.Size(75, 23);
            this.cmdBrowse5.TabIndex = 5;
            this.cmdBrowse5.Text = "Browse";
            this.cmdBrowse5.UseVisualStyleBackColor = true;
            this.cmdBrowse5.Visible = false;
            this.cmdBrowse5.Click += new System.EventHandler(this.cmdBrowse5_Click);
            // 
            // txtFile5
            // 
            this.txtFile5.BackColor = System.Drawing.Color.White;
            this.txtFile5.Location = new System.Drawing.Point(88, 144);
            this.txtFile5.Name = "txtFile5";
            this.txtFile5.ReadOnly = true;
            this.txtFile5.Size = new System.Drawing.Size(551, 21);
            this.txtFile5.TabIndex = 5;
            this.txtFile5.Visible = false;
            // 
            // cmdBrowse4
            // 
            this.cmdBrowse4.Location = new System.Drawing.Point(645, 117);
            this.cmdBrowse4.Name = "cmdBrowse4";
            this.cmdBrowse4.Size = new System.Drawing.Size(75, 23);
            this.cmdBrowse4.TabIndex = 4;
            this.cmdBrowse4.Text = "Browse";
            this.cmdBrowse4.UseVisualStyleBackColor = true;
            this.cmdBrowse4.Visible = false;
            this.cmdBrowse4.Click += new System.EventHandler(this.cmdBrowse4_Click);
            // 
            // txtFile4
            // 
            this.txtFile4.BackColor = System.Drawing.Color.White;
            this.txtFile4.Location = new System.Drawing.Point(88, 118);
            this.txtFile4.Name = "txtFile4";
            this.txtFile4.ReadOnly = true;
            this.txtFile4.Size = new System.Drawing.Size(551, 21);
            this.txtFile4.TabIndex = 4;
            this.txtFile4.Visible = false;
            // 
            // cmdBrowse3
            // 
            this.cmdBrowse3.Location = new System.Drawing.Point(645, 91);
            this.cmdBrowse3.Name = "cmdBrowse3";
            this.cmdBrowse3.Size = new System.Drawing.Size(75, 23);
            this.cmdBrowse3.TabIndex = 3;
            this.cmdBrowse3.Text = "Browse";
            this.cmdBrowse3.UseVisualStyleBackColor = true;
            this.cmdBrowse3.Visible = false;
            this.cmdBrowse3.Click += new System.EventHandler(this.cmdBrowse3_Click);
            // 
            // txtFile3
            // 
            this.txtFile3.BackColor = System.Drawing.Color.White;
            this.txtFile3.Location = new System.Drawing.Point(88, 92);
            this.txtFile3.Name = "txtFile3";
            this.txtFile3.ReadOnly = true;
            this.txtFile3.Size = new System.Drawing.Size(551, 21);
            this.txtFile3.TabIndex = 3;
            this.txtFile3.Visible = false;
            // 
            // cmdBrowse2
            // 
            this.cmdBrowse2.Location = new System.Drawing.Point(645, 65);
            this.cmdBrowse2.Name = "cmdBrowse2";
            this.cmdBrowse2.Size = new System.Drawing.Size(75, 23);
            this.cmdBrowse2.TabIndex = 2;
            this.cmdBrowse2.Text = "Browse";
            this.cmdBrowse2.UseVisualStyleBackColor = true;
            this.cmdBrowse2.Visible = false;
            this.cmdBrowse2.Click += new System.EventHandler(this.cmdBrowse2_Click);
            // 
            // txtFile2
            // 
            this.txtFile2.BackColor = System.Drawing.Color.White;
            this.txtFile2.Location = new System.Drawing.Point(88, 66);
            this.txtFile2.Name = "txtFile2";
            this.txtFile2.ReadOnly = true;
            this.txtFile2.Size = new System.Drawing.Size(551, 21);
            this.txtFile2.TabIndex = 2;
            this.txtFile2.Visible = false;
            // 
            // cmdBrowse1
            // 
            this.cmdBrowse1.Location = new System.Drawing.Point(645, 39);
            this.cmdBrowse1.Name = "cmdBrowse1";
            this.cmdBrowse1.Size = new System.Drawing.Size(75, 23);
            this.cmdBrowse1.TabIndex = 1;
            this.cmdBrowse1.Text = "Browse";
            this.cmdBrowse1.UseVisualStyleBackColor = true;
            this.cmdBrowse1.Visible = false;
            this.cmdBrowse1.Click += new System.EventHandler(this.cmdBrowse1_Click);
            // 
            // txtFile1
            // 
            this.txtFile1.BackColor = System.Drawing.Color.White;
            this.txtFile1.Location = new System.Drawing.Point(88, 40);
            this.txtFile1.Name = "txtFile1";
            this.txtFile1.ReadOnly = true;
            this.txtFile1.Size = new System.Drawing.Size(551, 21);
            this.txtFile1.TabIndex = 1;
            this.txtFile1.Visible = false;
            // 
            // cmdBrowse0
            // 
            this.cmdBrowse0.Location = new System.Drawing.Point(645, 14);
            this.cmdBrowse0.Name = "cmdBrowse0";
            this.cmdBrowse0.Size = new System.Drawing.Size(75, 23);
            this.cmdBrowse0.TabIndex = 0;
            this.cmdBrowse0.Text = "Browse";
            this.cmdBrowse0.UseVisualStyleBackColor = true;
            this.cmdBrowse0.Visible = false;
            this.cmdBrowse0.Click += new System.EventHandler(this.cmdBrowse0_Click);
            // 
            // txtFile0
            // 
            this.txtFile0.BackColor = System.Drawing.Color.White;
            this.txtFile0.Location = new System.Drawing.Point(88, 15);
            this.txtFile0.Name = "txtFile0";
            this.txtFile0.ReadOnly = true;
            this.txtFile0.Size = new System.Drawing.Size(551, 21);
            this.txtFile0.TabIndex = 0;
            this.txtFile0.Visible = false;
            // 
            // lblRem11
            // 
            this.lblRem11.AutoSize = true;
            this.lblRem11.Location = new System.Drawing.Point(5, 302);
            this.lblRem11.Name = "lblRem11";
            this.lblRem11.Size = new System.Drawing.Size(79, 13);
            this.lblRem11.TabIndex = 11;
            this.lblRem11.Text = "Rem File No.12";
            this.lblRem11.Visible = false;
            // 
            // lblRem10
            // 
            this.lblRem10.AutoSize = true;
            this.lblRem10.Location = new System.Drawing.Point(5, 276);
            this.lblRem10.Name = "lblRem10";
            this.lblRem10.Size = new System.Drawing.Size(79, 13);
            this.lblRem10.TabIndex = 10;
            this.lblRem10.Text = "Rem File No.11";
            this.lblRem10.Visible = false;
            // 
            // lblRem9
            // 
            this.lblRem9.AutoSize = true;
            this.lblRem9.Location = new System.Drawing.Point(5, 250);
            this.lblRem9.Name = "lblRem9";
            this.lblRem9.Size = new System.Drawing.Size(79, 13);
            this.lblRem9.TabIndex = 9;
            this.lblRem9.Text = "Rem File No.10";
            this.lblRem9.Visible = false;
            // 
            // lblRem8
            // 
            this.lblRem8.AutoSize = true;
            this.lblRem8.Location = new System.Drawing.Point(5, 225);
            this.lblRem8.Name = "lblRem8";
            this.lblRem8.Size = new System.Drawing.Size(73, 13);
            this.lblRem8.TabIndex = 8;
            this.lblRem8.Text = "Rem File No.9";
            this.lblRem8.Visible = false;
            // 
            // lblRem7
            // 
            this.lblRem7.AutoSize = true;
            this.lblRem7.Location = new System.Drawing.Point(5, 199);
            this.lblRem7.Name = "lblRem7";
            this.lblRem7.Size = new System.Drawing.Size(73, 13);
            this.lblRem7.TabIndex = 7;
            this.lblRem7.Text = "Rem File No.8";
            this.lblRem7.Visible = false;
            // 
            // lblRem6
            // 
            this.lblRem6.AutoSize = true;
            this.lblRem6.Location = new System.Drawing.Point(5, 174);
            this.lblRem6.Name = "lblRem6";
            this.lblRem6.Size = new System.Drawing.Size(73, 13);
            this.lblRem6.TabIndex = 6;
            this.lblRem6.Text = "Rem File No.7";
            this.lblRem6.Visible = false;
            // 
            // lblRem5
            // 
            this.lblRem5.AutoSize = true;
            this.lblRem5.Location = new System.Drawing.Point(5, 147);
            this.lblRem5.Name = "lblRem5";
            this.lblRem5.Size = new System.Drawing.Size(73, 13);
            this.lblRem5.TabIndex = 5;
            this.lblRem5.Text = "Rem File No.6";
            this.lblRem5.Visible = false;
            // 
            // lblRem4
            // 
            this.lblRem4.AutoSize = true;
            this.lblRem4.Location = new System.Drawing.Point(5, 122);
            this.lblRem4.Name = "lblRem4";
            this.lblRem4.Size = new System.Drawing.Size(73, 13);
            this.lblRem4.TabIndex = 4;
            this.lblRem4.Text = "Rem File No.5";
            this.lblRem4.Visible = false;
            // 
            // lblRem3
            // 
            this.lblRem3.AutoSize = true;
            this.lblRem3.Location = new System.Drawing.Point(5, 96);
            this.lblRem3.Name = "lblRem3";
            this.lblRem3.Size = new System.Drawing.Size(73, 13);
            this.lblRem3.TabIndex = 3;
            this.lblRem3.Text = "Rem File No.4";
            this.lblRem3.Visible = false;
            // 
            // lblRem2
            // 
            this.lblRem2.AutoSize = true;
            this.lblRem2.Location = new System.Drawing.Point(5, 70);
            this.lblRem2.Name = "lblRem2";
            this.lblRem2.Size = new System.Drawing.Size(73, 13);
            this.lblRem2.TabIndex = 2;
            this.lblRem2.Text = "Rem File No.3";
            this.lblRem2.Visible = false;
            // 
            // lblRem1
            // 
            this.lblRem1.AutoSize = true;
            this.lblRem1.Location = new System.Drawing.Point(5, 44);
            this.lblRem1.Name = "lblRem1";
            this.lblRem1.Size = new System.Drawing.Size(73, 13);
            this.lblRem1.TabIndex = 1;
            this.lblRem1.Text = "Rem File No.2";
            this.lblRem1.Visible = false;
            // 
            // lblRem0
            // 
            this.lblRem0.AutoSize = true;
            this.lblRem0.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRem0.Location = new System.Drawing.Point(5, 19);
            this.lblRem0.Name = "lblRem0";
            this.lblRem0.Size = new System.Drawing.Size(73, 13);
            this.lblRem0.TabIndex = 0;
            this.lblRem0.Text = "Rem File No.1";
            this.lblRem0.Visible = false;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPage2.Controls.Add(this.cmdBrowse23);
            this.tabPage2.Controls.Add(this.txtFile23);
            this.tabPage2.Controls.Add(this.cmdBrowse22);
            this.tabPage2.Controls.Add(this.txtFile22);
            this.tabPage2.Controls.Add(this.cmdBrowse21);
            this.tabPage2.Controls.Add(this.txtFile21);
            this.tabPage2.Controls.Add(this.cmdBrowse20);
            this.tabPage2.Controls.Add(this.txtFile20);
            this.tabPage2.Controls.Add(this.cmdBrowse19);
            this.tabPage2.Controls.Add(this.txtFile19);
            this.tabPage2.Controls.Add(this.cmdBrowse18);
            this.tabPage2.Controls.Add(this.txtFile18);
            this.tabPage2.Controls.Add(this.cmdBrowse17);
            this.tabPage2.Controls.Add(this.txtFile17);
            this.tabPage2.Controls.Add(this.cmdBrowse16);
            this.tabPage2.Controls.Add(this.txtFile16);
            this.tabPage2.Controls.Add(this.cmdBrowse15);
            this.tabPage2.Controls.Add(this.txtFile15);
            this.tabPage2.Controls.Add(this.cmdBrowse14);
            this.tabPage2.Controls.Add(this.txtFile14);
            this.tabPage2.Controls.Add(this.cmdBrowse13);
            this.tabPage2.Controls.Add(this.txtFile13);
            this.tabPage2.Controls.Add(this.cmdBrowse12);
            this.tabPage2.Controls.Add(this.txtFile12);
            this.tabPage2.Controls.Add(this.lblRem23);
            this.tabPage2.Controls.Add(this.lblRem22);
            this.tabPage2.Controls.Add(this.lblRem21);
            this.tabPage2.Controls.Add(this.lblRem20);
            this.tabPage2.Controls.Add(this.lblRem19);
            this.tabPage2.Controls.Add(this.lblRem18);
            this.tabPage2.Controls.Add(this.lblRem17);
            this.tabPage2.Controls.Add(this.lblRem16);
            this.tabPage2.Controls.Add(this.lblRem15);
            this.tabPage2.Controls.Add(this.lblRem14);
            this.tabPage2.Controls.Add(this.lblRem13);
            this.tabPage2.Controls.Add(this.lblRem12);
            this.tabPage2.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(725, 337);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "CST";
            // 
            // cmdBrowse23
            // 
            this.cmdBrowse23.Location = new System.Drawing.Point(645, 299);
            this.cmdBrowse23.Name = "cmdBrowse23";
            this.cmdBrowse23.Size = new System.Drawing.Size(75, 23);
            this.cmdBrowse23.TabIndex = 45;
            this.cmdBrowse23.Text = "Browse";
            this.cmdBrowse23.UseVisualStyleBackColor = true;
            this.cmdBrowse23.Visible = false;
            this.cmdBrowse23.Click += new System.EventHandler(this.cmdBrowse23_Click);
            // 
            // txtFile23
            // 
            this.txtFile23.BackColor = System.Drawing.Color.White;
            this.txtFile23.Location = new System.Drawing.Point(88, 300);
            this.txtFile23.Name = "txtFile23";
            this.txtFile23.ReadOnly = true;
            this.txtFile23.Size = new System.Drawing.Size(551, 21);
            this.txtFile23.TabIndex = 46;
            this.txtFile23.Visible = false;
            // 
            // cmdBrowse22
            // 
            this.cmdBrowse22.Location = new System.Drawing.Point(645, 273);
            this.cmdBrowse22.Name = "cmdBrowse22";
            this.cmdBrowse22.Size = new System.Drawing.Size(75, 23);
            this.cmdBrowse22.TabIndex = 42;
            this.cmdBrowse22.Text = "Browse";
            this.cmdBrowse22.UseVisualStyleBackColor = true;
            this.cmdBrowse22.Visible = false;
            this.cmdBrowse22.Click += new System.EventHandler(this.cmdBrowse22_Click);
            // 
            // txtFile22
            // 
            this.txtFile22.BackColor = System.Drawing.Color.White;
            this.txtFile22.Location = new System.Drawing.Point(88, 274);
            this.txtFile22.Name = "txtFile22";
            this.txtFile22.ReadOnly = true;
            this.txtFile22.Size = new System.Drawing.Size(551, 21);
            this.txtFile22.TabIndex = 43;
            this.txtFile22.Visible = false;
            // 
            // cmdBrowse21
            // 
            this.cmdBrowse21.Location = new System.Drawing.Point(645, 247);
            this.cmdBrowse21.Name = "cmdBrowse21";
            this.cmdBrowse21.Size = new System.Drawing.Size(75, 23);
            this.cmdBrowse21.TabIndex = 39;
            this.cmdBrowse21.Text = "Browse";
            this.cmdBrowse21.UseVisualStyleBackColor = true;
            this.cmdBrowse21.Visible = false;
            this.cmdBrowse21.Click += new System.EventHandler(this.cmdBrowse21_Click);
            // 
            // txtFile21
            // 
            this.txtFile21.BackColor = System.Drawing.Color.White;
            this.txtFile21.Location = new System.Drawing.Point(88, 248);
            this.txtFile21.Name = "txtFile21";
            this.txtFile21.ReadOnly = true;
            this.txtFile21.Size = new System.Drawing.Size(551, 21);
            this.txtFile21.TabIndex = 40;
            this.txtFile21.Visible = false;
            // 
            // cmdBrowse20
            // 
            this.cmdBrowse20.Location = new System.Drawing.Point(645, 222);
            this.cmdBrowse20.Name = "cmdBrowse20";
            this.cmdBrowse20.Size = new System.Drawing.Size(75, 23);
            this.cmdBrowse20.TabIndex = 38;
            this.cmdBrowse20.Text = "Browse";
            this.cmdBrowse20.UseVisualStyleBackColor = true;
            this.cmdBrowse20.Visible = false;
            this.cmdBrowse20.Click += new System.EventHandler(this.cmdBrowse20_Click);
            // 
            // txtFile20
            // 
            this.txtFile20.BackColor = System.Drawing.Color.White;
            this.txtFile20.Location = new System.Drawing.Point(88, 223);
            this.txtFile20.Name = "txtFile20";
            this.txtFile20.ReadOnly = true;
            this.txtFile20.Size = new System.Drawing.Size(551, 21);
            this.txtFile20.TabIndex = 37;
            this.txtFile20.Visible = false;
            // 
            // cmdBrowse19
            // 
            this.cmdBrowse19.Location = new System.Drawing.Point(645, 196);
            this.cmdBrowse19.Name = "cmdBrowse19";
            this.cmdBrowse19.Size = new System.Drawing.Size(75, 23);
            this.cmdBrowse19.TabIndex = 35;
            this.cmdBrowse19.Text = "Browse";
            this.cmdBrowse19.UseVisualStyleBackColor = true;
            this.cmdBrowse19.Visible = false;
            this.cmdBrowse19.Click += new System.EventHandler(this.cmdBrowse19_Click);
            // 
            // txtFile19
            // 
            this.txtFile19.BackColor = System.Drawing.Color.White;
            this.txtFile19.Location = new System.Drawing.Point(88, 197);
            this.txtFile19.Name = "txtFile19";
            this.txtFile19.ReadOnly = true;
            this.txtFile19.Size = new System.Drawing.Size(551, 21);
            this.txtFile19.TabIndex = 34;
            this.txtFile19.Visible = false;
            // 
            // cmdBrowse18
            // 
            this.cmdBrowse18.Location = new System.Drawing.Point(645, 170);
            this.cmdBrowse18.Name = "cmdBrowse18";
            this.cmdBrowse18.Size = new System.Drawing.Size(75, 23);
            this.cmdBrowse18.TabIndex = 32;
            this.cmdBrowse18.Text = "Browse";
            this.cmdBrowse18.UseVisualStyleBackColor = true;
            this.cmdBrowse18.Visible = false;
            this.cmdBrowse18.Click += new System.EventHandler(this.cmdBrowse18_Click);
            // 
            // txtFile18
            // 
            this.txtFile18.BackColor = System.Drawing.Color.White;
            this.txtFile18.Location = new System.Drawing.Point(88, 171);
            this.txtFile18.Name = "txtFile18";
            this.txtFile18.ReadOnly = true;
            this.txtFile18.Size = new System.Drawing.Size(551, 21);
            this.txtFile18.TabIndex = 30;
            this.txtFile18.Visible = false;
            // 
            // cmdBrowse17
            // 
            this.cmdBrowse17.Location = new System.Drawing.Point(645, 144);
            this.cmdBrowse17.Name = "cmdBrowse17";
            this.cmdBrowse17.Size = new System.Drawing.Size(75, 23);
            this.cmdBrowse17.TabIndex = 28;
            this.cmdBrowse17.Text = "Browse";
            this.cmdBrowse17.UseVisualStyleBackColor = true;
            this.cmdBrowse17.Visible = false;
            this.cmdBrowse17.Click += new System.EventHandler(this.cmdBrowse17_Click);
            // 
            // txtFile17
            // 
            this.txtFile17.BackColor = System.Drawing.Color.White;
            this.txtFile17.Location = new System.Drawing.Point(88, 145);
            this.txtFile17.Name = "txtFile17";
            this.txtFile17.ReadOnly = true;
            this.txtFile17.Size = new System.Drawing.Size(551, 21);
            this.txtFile17.TabIndex = 29;
            this.txtFile17.Visible = false;
            // 
            // cmdBrowse16
            // 
            this.cmdBrowse16.Location = new System.Drawing.Point(645, 118);
            this.cmdBrowse16.Name = "cmdBrowse16";
            this.cmdBrowse16.Size = new System.Drawing.Size(75, 23);
            this.cmdBrowse16.TabIndex = 24;
            this.cmdBrowse16.Text = "Browse";
            this.cmdBrowse16.UseVisualStyleBackColor = true;
            this.cmdBrowse16.Visible = false;
            this.cmdBrowse16.Click += new System.EventHandler(this.cmdBrowse16_Click);
            // 
            // txtFile16
            // 
            this.txtFile16.BackColor = System.Drawing.Color.White;
            this.txtFile16.Location = new System.Drawing.Point(88, 119);
            this.txtFile16.Name = "txtFile16";
            this.txtFile16.ReadOnly = true;
            this.txtFile16.Size = new System.Drawing.Size(551, 21);
            this.txtFile16.TabIndex = 25;
            this.txtFile16.Visible = false;
            // 
            // cmdBrowse15
            // 
            this.cmdBrowse15.Location = new System.Drawing.Point(645, 92);
            this.cmdBrowse15.Name = "cmdBrowse15";
            this.cmdBrowse15.Size = new System.Drawing.Size(75, 23);
            this.cmdBrowse15.TabIndex = 21;
            this.cmdBrowse15.Text = "Browse";
            this.cmdBrowse15.UseVisualStyleBackColor = true;
            this.cmdBrowse15.Visible = false;
            this.cmdBrowse15.Click += new System.EventHandler(this.cmdBrowse15_Click);
            // 
            // txtFile15
            // 
            this.txtFile15.BackColor = System.Drawing.Color.White;
            this.txtFile15.Location = new System.Drawing.Point(88, 93);
            this.txtFile15.Name = "txtFile15";
            this.txtFile15.ReadOnly = true;
            this.txtFile15.Size = new System.Drawing.Size(551, 21);
            this.txtFile15.TabIndex = 22;
            this.txtFile15.Visible = false;
            // 
            // cmdBrowse14
            // 
            this.cmdBrowse14.Location = new System.Drawing.Point(645, 66);
            this.cmdBrowse14.Name = "cmdBrowse14";
            this.cmdBrowse14.Size = new System.Drawing.Size(75, 23);
            this.cmdBrowse14.TabIndex = 18;
            this.cmdBrowse14.Text = "Browse";
            this.cmdBrowse14.UseVisualStyleBackColor = true;
            this.cmdBrowse14.Visible = false;
            this.cmdBrowse14.Click += new System.EventHandler(this.cmdBrowse14_Click);
            // 
            // txtFile14
            // 
            this.txtFile14.BackColor = System.Drawing.Color.White;
            this.txtFile14.Location = new System.Drawing.Point(88, 67);
            this.txtFile14.Name = "txtFile14";
            this.txtFile14.ReadOnly = true;
            this.txtFile14.Size = new System.Drawing.Size(551, 21);
            this.txtFile14.TabIndex = 19;
            this.txtFile14.Visible = false;
            // 
            // cmdBrowse13
            // 
            this.cmdBrowse13.Location = new System.Drawing.Point(645, 40);
            this.cmdBrowse13.Name = "cmdBrowse13";
            this.cmdBrowse13.Size = new System.Drawing.Size(75, 23);
            this.cmdBrowse13.TabIndex = 15;
            this.cmdBrowse13.Text = "Browse";
            this.cmdBrowse13.UseVisualStyleBackColor = true;
            this.cmdBrowse13.Visible = false;
            this.cmdBrowse13.Click += new System.EventHandler(this.cmdBrowse13_Click);
            // 
            // txtFile13
            // 
            this.txtFile13.BackColor = System.Drawing.Color.White;
            this.txtFile13.Location = new System.Drawing.Point(88, 41);
            this.txtFile13.Name = "txtFile13";
            this.txtFile13.ReadOnly = true;
            this.txtFile13.Size = new System.Drawing.Size(551, 21);
            this.txtFile13.TabIndex = 17;
            this.txtFile13.Visible = false;
            // 
            // cmdBrowse12
            // 
            this.cmdBrowse12.Location = new System.Drawing.Point(645, 15);
            this.cmdBrowse12.Name = "cmdBrowse12";
            this.cmdBrowse12.Size = new System.Drawing.Size(75, 23);
            this.cmdBrowse12.TabIndex = 13;
            this.cmdBrowse12.Text = "Browse";
            this.cmdBrowse12.UseVisualStyleBackColor = true;
            this.cmdBrowse12.Visible = false;
            this.cmdBrowse12.Click += new System.EventHandler(this.cmdBrowse12_Click);
            // 
            // txtFile12
            // 
            this.txtFile12.BackColor = System.Drawing.Color.White;
            this.txtFile12.Location = new System.Drawing.Point(88, 16);
            this.txtFile12.Name = "txtFile12";
            this.txtFile12.ReadOnly = true;
            this.txtFile12.Size = new System.Drawing.Size(551, 21);
            this.txtFile12.TabIndex = 12;
            this.txtFile12.Visible = false;
            // 
            // lblRem23
            // 
            this.lblRem23.AutoSize = true;
            this.lblRem23.Location = new System.Drawing.Point(5, 303);
            this.lblRem23.Name = "lblRem23";
            this.lblRem23.Size = new System.Drawing.Size(79, 13);
            this.lblRem23.TabIndex = 47;
            this.lblRem23.Text = "Rem File No.12";
            this.lblRem23.Visible = false;
            // 
            // lblRem22
            // 
            this.lblRem22.AutoSize = true;
            this.lblRem22.Location = new System.Drawing.Point(5, 277);
            this.lblRem22.Name = "lblRem22";
            this.lblRem22.Size = new System.Drawing.Size(79, 13);
            this.lblRem22.TabIndex = 44;
            this.lblRem22.Text = "Rem File No.11";
            this.lblRem22.Visible = false;
            // 
            // lblRem21
            // 
            this.lblRem21.AutoSize = true;
            this.lblRem21.Location = new System.Drawing.Point(5, 251);
            this.lblRem21.Name = "lblRem21";
            this.lblRem21.Size = new System.Drawing.Size(79, 13);
            this.lblRem21.TabIndex = 41;
            this.lblRem21.Text = "Rem File No.10";
            this.lblRem21.Visible = false;
            // 
            // lblRem20
            // 
            this.lblRem20.AutoSize = true;
            this.lblRem20.Location = new System.Drawing.Point(5, 226);
            this.lblRem20.Name = "lblRem20";
            this.lblRem20.Size = new System.Drawing.Size(73, 13);
            this.lblRem20.TabIndex = 36;
            this.lblRem20.Text = "Rem File No.9";
            this.lblRem20.Visible = false;
            // 
            // lblRem19
            // 
            this.lblRem19.AutoSize = true;
            this.lblRem19.Location = new System.Drawing.Point(5, 200);
            this.lblRem19.Name = "lblRem19";
            this.lblRem19.Size = new System.Drawing.Size(73, 13);
            this.lblRem19.TabIndex = 33;
            this.lblRem19.Text = "Rem File No.8";
            this.lblRem19.Visible = false;
            // 
            // lblRem18
            // 
            this.lblRem18.AutoSize = true;
            this.lblRem18.Location = new System.Drawing.Point(5, 175);
            this.lblRem18.Name = "lblRem18";
            this.lblRem18.Size = new System.Drawing.Size(73, 13);
            this.lblRem18.TabIndex = 31;
            this.lblRem18.Text = "Rem File No.7";
            this.lblRem18.Visible = false;
            // 
            // lblRem17
            // 
            this.lblRem17.AutoSize = true;
            this.lblRem17.Location = new System.Drawing.Point(5, 148);
            this.lblRem17.Name = "lblRem17";
            this.lblRem17.Size = new System.Drawing.Size(73, 13);
            this.lblRem17.TabIndex = 27;
            this.lblRem17.Text = "Rem File No.6";
            this.lblRem17.Visible = false;
            // 
            // lblRem16
            // 
            this.lblRem16.AutoSize = true;
            this.lblRem16.Location = new System.Drawing.Point(5, 123);
            this.lblRem16.Name = "lblRem16";
            this.lblRem16.Size = new System.Drawing.Size(73, 13);
            this.lblRem16.TabIndex = 26;
            this.lblRem16.Text = "Rem File No.5";
            this.lblRem16.Visible = false;
            // 
            // lblRem15
            // 
            this.lblRem15.AutoSize = true;
            this.lblRem15.Location = new System.Drawing.Point(5, 97);
            this.lblRem15.Name = "lblRem15";
            this.lblRem15.Size = new System.Drawing.Size(73, 13);
            this.lblRem15.TabIndex = 23;
            this.lblRem15.Text = "Rem File No.4";
            this.lblRem15.Visible = false;
            // 
            // lblRem14
            // 
            this.lblRem14.AutoSize = true;
            this.lblRem14.Location = new System.Drawing.Point(5, 71);
            this.lblRem14.Name = "lblRem14";
            this.lblRem14.Size = new System.Drawing.Size(73, 13);
            this.lblRem14.TabIndex = 20;
            this.lblRem14.Text = "Rem File No.3";
            this.lblRem14.Visible = false;
            // 
            // lblRem13
            // 
            this.lblRem13.AutoSize = true;
            this.lblRem13.Location = new System.Drawing.Point(5, 45);
            this.lblRem13.Name = "lblRem13";
            this.lblRem13.Size = new System.Drawing.Size(73, 13);
            this.lblRem13.TabIndex = 16;
            this.lblRem13.Text = "Rem File No.2";
            this.lblRem13.Visible = false;
            // 
            // lblRem12
            // 
            this.lblRem12.AutoSize = true;
            this.lblRem12.Location = new System.Drawing.Point(5, 20);
            this.lblRem12.Name = "lblRem12";
            this.lblRem12.Size = new System.Drawing.Size(73, 13);
            this.lblRem12.TabIndex = 14;
            this.lblRem12.Text = "Rem File No.1";
            this.lblRem12.Visible = false;
            // 
            // lblCST
            // 
            this.lblCST.AutoSize = true;
            this.lblCST.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCST.Location = new System.Drawing.Point(443, 80);
            this.lblCST.Name = "lblCST";
            this.lblCST.Size = new System.Drawing.Size(0, 13);
            this.lblCST.TabIndex = 15;
            // 
            // lblchallantype
            // 
            this.lblchallantype.AutoSize = true;
            this.lblchallantype.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblchallantype.Location = new System.Drawing.Point(443, 109);
            this.lblchallantype.Name = "lblchallantype";
            this.lblchallantype.Size = new System.Drawing.Size(0, 13);
            this.lblchallantype.TabIndex = 16;
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar1.Location = new System.Drawing.Point(0, 516);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(733, 12);
            this.progressBar1.TabIndex = 17;
            this.progressBar1.Visible = false;
            // 
            // btnok
            // 
            this.btnok.AutoSize = true;
            this.btnok.Location = new System.Drawing.Point(288, 532);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(75, 23);
            this.btnok.TabIndex = 18;
            this.btnok.Text = "Ok";
            this.btnok.UseVisualStyleBackColor = true;
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // btncancel
            // 
            this.btncancel.AutoSize = true;
            this.btncancel.Location = new System.Drawing.Point(369, 532);
            this.btncancel.Name = "btncancel";
            this.btncancel.Size = new System.Drawing.Size(75, 23);
            this.btncancel.TabIndex = 18;
            this.btncancel.Text = "Cancel";
            this.btncancel.UseVisualStyleBackColor = true;
            this.btncancel.Click += new System.EventHandler(this.btncancel_Click);
            // 
            // cdopen
            // 
            this.cdopen.Filter = "Text File (*.txt)|*.txt|Excel File (*.xls)|*.xls";
            this.cdopen.InitialDirectory = "\\My Documents";
            // 
            // frmimportFromRem2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(733, 561);
            this.ControlBox = false;
            this.Controls.Add(this.btncancel);
            this.Controls.Add(this.btnok);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.lblchallantype);
            this.Controls.Add(this.lblCST);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.lblVAT);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cmbFillingtype);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblYear);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblCname);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtprevAuditId);
            this.Controls.Add(this.txtyearid);
            this.Controls.Add(this.txtcustomercode);
            this.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmimportFromRem2";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.frmimportFromRem2_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmimportFromRem2_FormClosing);
            tabControl1.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            tabPage1.PerformLayout();
            tabPage2.ResumeLayout(false);
            tabPage2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
