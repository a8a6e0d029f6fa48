namespace AuditNew
{
    partial class frmFind
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label71 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnFind = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lstFields = new System.Windows.Forms.ListBox();
            this.lstOpr = new System.Windows.Forms.ListBox();
            this.cboMatch = new SonCombo.SIPLCombo();
            this.chkAdv = new System.Windows.Forms.CheckBox();
            this.txtFind = new sontext.SIPLtxt();
            this.label5 = new System.Windows.Forms.Label();
            this.lbliRecord = new System.Windows.Forms.Label();
            this.btnClear = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lstCriteria = new System.Windows.Forms.ListBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.optOr = new System.Windows.Forms.RadioButton();
            this.optAnd = new System.Windows.Forms.RadioButton();
            this.btnAdd = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.MskDate = new System.Windows.Forms.MaskedTextBox();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.btntool_First = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.btntool_Prev = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.btntool_Next = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.btntool_Last = new System.Windows.Forms.ToolStripButton();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // label71
            // 
            this.label71.BackColor = System.Drawing.Color.RoyalBlue;
            this.label71.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label71.Dock = System.Windows.Forms.DockStyle.Top;
            this.label71.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label71.ForeColor = System.Drawing.Color.White;
            this.label71.Location = new System.Drawing.Point(0, 0);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(319, 22);
            this.label71.TabIndex = 268;
            this.label71.Text = "Find...............";
            this.label71.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(12, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(74, 13);
            this.label2.TabIndex = 273;
            this.label2.Text = "List of fields";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(143, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 13);
            this.label1.TabIndex = 274;
            this.label1.Text = "Operators";
            // 
            // btnFind
            // 
            this.btnFind.Enabled = false;
            this.btnFind.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFind.Location = new System.Drawing.Point(234, 46);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(82, 27);
            this.btnFind.TabIndex = 6;
            this.btnFind.Text = "F&ind";
            this.btnFind.UseVisualStyleBackColor = true;
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(234, 77);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(82, 27);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(6, 207);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 13);
            this.label3.TabIndex = 278;
            this.label3.Text = "Match";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(6, 185);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(114, 13);
            this.label4.TabIndex = 277;
            this.label4.Text = "Enter search string";
            // 
            // lstFields
            // 
            this.lstFields.FormattingEnabled = true;
            this.lstFields.Location = new System.Drawing.Point(12, 45);
            this.lstFields.Name = "lstFields";
            this.lstFields.Size = new System.Drawing.Size(125, 134);
            this.lstFields.TabIndex = 279;
            this.lstFields.SelectedIndexChanged += new System.EventHandler(this.lstFields_SelectedIndexChanged);
            // 
            // lstOpr
            // 
            this.lstOpr.FormattingEnabled = true;
            this.lstOpr.Items.AddRange(new object[] {
            "Like"});
            this.lstOpr.Location = new System.Drawing.Point(143, 46);
            this.lstOpr.Name = "lstOpr";
            this.lstOpr.Size = new System.Drawing.Size(86, 134);
            this.lstOpr.TabIndex = 280;
            // 
            // cboMatch
            // 
            this.cboMatch.BackColor = System.Drawing.Color.White;
            this.cboMatch.d_text = "";
            this.cboMatch.FocusColor = System.Drawing.Color.Empty;
            this.cboMatch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboMatch.ItemHasData = false;
            this.cboMatch.Location = new System.Drawing.Point(58, 204);
            this.cboMatch.Name = "cboMatch";
            this.cboMatch.Required = false;
            this.cboMatch.Selected_Indexs = -1;
            this.cboMatch.Selected_Item = null;
            this.cboMatch.Selected_values = null;
            this.cboMatch.ShowDropDown = false;
            this.cboMatch.Size = new System.Drawing.Size(142, 21);
            this.cboMatch.TabIndex = 1;
            this.cboMatch.TabStop = false;
            this.cboMatch.Tag = "7";
            // 
            // chkAdv
            // 
            this.chkAdv.AutoSize = true;
            this.chkAdv.BackColor = System.Drawing.Color.Transparent;
            this.chkAdv.Location = new System.Drawing.Point(210, 206);
            this.chkAdv.Name = "chkAdv";
            this.chkAdv.Size = new System.Drawing.Size(101, 17);
            this.chkAdv.TabIndex = 2;
            this.chkAdv.Tag = "6";
            this.chkAdv.Text = "&Advance Find";
            this.chkAdv.UseVisualStyleBackColor = false;
            this.chkAdv.CheckedChanged += new System.EventHandler(this.chkAdv_CheckedChanged);
            // 
            // txtFind
            // 
            this.txtFind.BackColor = System.Drawing.Color.White;
            this.txtFind.d_text = "";
            this.txtFind.Decimal_pos = 0;
            this.txtFind.FocusColor = System.Drawing.Color.Empty;
            this.txtFind.Location = new System.Drawing.Point(122, 182);
            this.txtFind.Margin = new System.Windows.Forms.Padding(5);
            this.txtFind.Max_len = 50;
            this.txtFind.MaxLength = 50;
            this.txtFind.Mode_C = sontext.SIPLtxt.caseSel.Upper_case;
            this.txtFind.Multi_line = false;
            this.txtFind.Name = "txtFind";
            this.txtFind.Read_only = false;
            this.txtFind.Required = false;
            this.txtFind.Size = new System.Drawing.Size(184, 21);
            this.txtFind.TabIndex = 0;
            this.txtFind.ValidationMode = sontext.SIPLtxt.ValidationModes.Double_Quote_Off;
            this.txtFind.TextChanged += new System.EventHandler(this.txtFind_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(245, 131);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 13);
            this.label5.TabIndex = 286;
            this.label5.Text = "Records";
            // 
            // lbliRecord
            // 
            this.lbliRecord.AutoSize = true;
            this.lbliRecord.BackColor = System.Drawing.Color.Transparent;
            this.lbliRecord.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbliRecord.ForeColor = System.Drawing.Color.Red;
            this.lbliRecord.Location = new System.Drawing.Point(255, 149);
            this.lbliRecord.Name = "lbliRecord";
            this.lbliRecord.Size = new System.Drawing.Size(30, 14);
            this.lbliRecord.TabIndex = 287;
            this.lbliRecord.Text = "0/0";
            // 
            // btnClear
            // 
            this.btnClear.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClear.Location = new System.Drawing.Point(223, 80);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(72, 24);
            this.btnClear.TabIndex = 9;
            this.btnClear.Text = "C&lear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.lstCriteria);
            this.groupBox2.Controls.Add(this.groupBox1);
            this.groupBox2.Controls.Add(this.btnAdd);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.btnClear);
            this.groupBox2.Location = new System.Drawing.Point(7, 225);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(305, 134);
            this.groupBox2.TabIndex = 294;
            this.groupBox2.TabStop = false;
            this.groupBox2.Visible = false;
            // 
            // lstCriteria
            // 
            this.lstCriteria.FormattingEnabled = true;
            this.lstCriteria.Location = new System.Drawing.Point(5, 46);
            this.lstCriteria.Name = "lstCriteria";
            this.lstCriteria.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.lstCriteria.Size = new System.Drawing.Size(213, 82);
            this.lstCriteria.TabIndex = 297;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.optOr);
            this.groupBox1.Controls.Add(this.optAnd);
            this.groupBox1.Location = new System.Drawing.Point(56, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(136, 33);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            // 
            // optOr
            // 
            this.optOr.AutoSize = true;
            this.optOr.Location = new System.Drawing.Point(80, 11);
            this.optOr.Name = "optOr";
            this.optOr.Size = new System.Drawing.Size(41, 17);
            this.optOr.TabIndex = 5;
            this.optOr.TabStop = true;
            this.optOr.Text = "&OR";
            this.optOr.UseVisualStyleBackColor = true;
            // 
            // optAnd
            // 
            this.optAnd.AutoSize = true;
            this.optAnd.Location = new System.Drawing.Point(10, 11);
            this.optAnd.Name = "optAnd";
            this.optAnd.Size = new System.Drawing.Size(48, 17);
            this.optAnd.TabIndex = 4;
            this.optAnd.TabStop = true;
            this.optAnd.Text = "A&ND";
            this.optAnd.UseVisualStyleBackColor = true;
            // 
            // btnAdd
            // 
            this.btnAdd.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.Location = new System.Drawing.Point(198, 16);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(101, 25);
            this.btnAdd.TabIndex = 8;
            this.btnAdd.Text = "Add &Criteria";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(5, 25);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(49, 13);
            this.label6.TabIndex = 294;
            this.label6.Text = "Criteria";
            // 
            // MskDate
            // 
            this.MskDate.BackColor = System.Drawing.Color.White;
            this.MskDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MskDate.Location = new System.Drawing.Point(123, 182);
            this.MskDate.Mask = "00/00/0000";
            this.MskDate.Name = "MskDate";
            this.MskDate.Size = new System.Drawing.Size(90, 21);
            this.MskDate.TabIndex = 295;
            this.MskDate.Tag = "";
            this.MskDate.ValidatingType = typeof(System.DateTime);
            this.MskDate.Visible = false;
            this.MskDate.Leave += new System.EventHandler(this.MskDate_Leave);
            // 
            // toolStrip
            // 
            this.toolStrip.AutoSize = false;
            this.toolStrip.BackColor = System.Drawing.Color.WhiteSmoke;
            this.toolStrip.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btntool_First,
            this.toolStripSeparator,
            this.btntool_Prev,
            this.toolStripSeparator8,
            this.btntool_Next,
            this.toolStripSeparator9,
            this.btntool_Last});
            this.toolStrip.Location = new System.Drawing.Point(0, 445);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip.Size = new System.Drawing.Size(319, 30);
            this.toolStrip.Stretch = true;
            this.toolStrip.TabIndex = 10;
            this.toolStrip.Text = "toolStrip1";
            // 
            // btntool_First
            // 
            this.btntool_First.Enabled = false;
            this.btntool_First.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btntool_First.ForeColor = System.Drawing.Color.Black;
            this.btntool_First.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btntool_First.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.btntool_First.Name = "btntool_First";
            this.btntool_First.Size = new System.Drawing.Size(61, 30);
            this.btntool_First.Text = " &First ";
            this.btntool_First.ToolTipText = "Add New";
            this.btntool_First.Click += new System.EventHandler(this.btntool_First_Click);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.Size = new System.Drawing.Size(6, 30);
            // 
            // btntool_Prev
            // 
            this.btntool_Prev.Enabled = false;
            this.btntool_Prev.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btntool_Prev.ForeColor = System.Drawing.Color.Black;
            this.btntool_Prev.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btntool_Prev.Margin = new System.Windows.Forms.Padding(5, 1, 5, 2);
            this.btntool_Prev.Name = "btntool_Prev";
            this.btntool_Prev.Size = new System.Drawing.Size(62, 27);
            this.btntool_Prev.Text = " &Prev ";
            this.btntool_Prev.Click += new System.EventHandler(this.btntool_Prev_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 30);
            // 
            // btntool_Next
            // 
            this.btntool_Next.Enabled = false;
            this.btntool_Next.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btntool_Next.ForeColor = System.Drawing.Color.Black;
            this.btntool_Next.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btntool_Next.Margin = new System.Windows.Forms.Padding(5, 0, 5, 2);
            this.btntool_Next.Name = "btntool_Next";
            this.btntool_Next.Size = new System.Drawing.Size(63, 28);
            this.btntool_Next.Text = " &Next ";
            this.btntool_Next.Click += new System.EventHandler(this.btntool_Next_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 30);
            // 
            // btntool_Last
            // 
            this.btntool_Last.BackColor = System.Drawing.Color.Transparent;
            this.btntool_Last.Enabled = false;
            this.btntool_Last.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btntool_Last.ForeColor = System.Drawing.Color.Black;
            this.btntool_Last.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btntool_Last.Margin = new System.Windows.Forms.Padding(5, 1, 5, 2);
            this.btntool_Last.Name = "btntool_Last";
            this.btntool_Last.Size = new System.Drawing.Size(61, 27);
            this.btntool_Last.Text = " &Last ";
            this.btntool_Last.Click += new System.EventHandler(this.btntool_Last_Click);
            // 
            // frmFind
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(319, 475);
            this.ControlBox = false;
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.lbliRecord);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtFind);
            this.Controls.Add(this.cboMatch);
            this.Controls.Add(this.chkAdv);
            this.Controls.Add(this.lstOpr);
            this.Controls.Add(this.lstFields);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnFind);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label71);
            this.Controls.Add(this.MskDate);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFind";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmFind_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

       
        internal sontext.SIPLtxt txtFind;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lbliRecord;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ListBox lstCriteria;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton optOr;
        private System.Windows.Forms.RadioButton optAnd;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.MaskedTextBox MskDate;
        
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnFind;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ListBox lstFields;
        private System.Windows.Forms.ListBox lstOpr;
        private SonCombo.SIPLCombo cboMatch;
        private System.Windows.Forms.CheckBox chkAdv;

        public System.Windows.Forms.ToolStrip toolStrip;
        public System.Windows.Forms.ToolStripButton btntool_First;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
        public System.Windows.Forms.ToolStripButton btntool_Prev;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        public System.Windows.Forms.ToolStripButton btntool_Next;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        public System.Windows.Forms.ToolStripButton btntool_Last;



    }
}
