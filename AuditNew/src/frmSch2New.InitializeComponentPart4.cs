namespace AuditNew
{
    public partial class frmSch2New
    {
        private void InitializeComponentPart4()
        {
            this.sch2_7b_a.Name = "sch2_7b_a";
            this.sch2_7b_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch2_7b_a.Size = new System.Drawing.Size(92, 20);
            this.sch2_7b_a.TabIndex = 33;
            this.sch2_7b_a.Tag = "sch2_7b_a";
            this.sch2_7b_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch2_7b_a.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            // 
            // sch2_5a_a
            // 
            this.sch2_5a_a.AcceptsReturn = true;
            this.sch2_5a_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch2_5a_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch2_5a_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch2_5a_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch2_5a_a.Location = new System.Drawing.Point(561, 368);
            this.sch2_5a_a.MaxLength = 0;
            this.sch2_5a_a.Name = "sch2_5a_a";
            this.sch2_5a_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch2_5a_a.Size = new System.Drawing.Size(92, 20);
            this.sch2_5a_a.TabIndex = 24;
            this.sch2_5a_a.Tag = "sch2_5a_a";
            this.sch2_5a_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch2_5a_a.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            // 
            // sch2_7a_a
            // 
            this.sch2_7a_a.AcceptsReturn = true;
            this.sch2_7a_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch2_7a_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch2_7a_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch2_7a_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch2_7a_a.Location = new System.Drawing.Point(561, 467);
            this.sch2_7a_a.MaxLength = 0;
            this.sch2_7a_a.Name = "sch2_7a_a";
            this.sch2_7a_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch2_7a_a.Size = new System.Drawing.Size(92, 20);
            this.sch2_7a_a.TabIndex = 30;
            this.sch2_7a_a.Tag = "sch2_7a_a";
            this.sch2_7a_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch2_7a_a.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            // 
            // sch2_6a_a
            // 
            this.sch2_6a_a.AcceptsReturn = true;
            this.sch2_6a_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch2_6a_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch2_6a_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch2_6a_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch2_6a_a.Location = new System.Drawing.Point(561, 419);
            this.sch2_6a_a.MaxLength = 0;
            this.sch2_6a_a.Name = "sch2_6a_a";
            this.sch2_6a_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch2_6a_a.Size = new System.Drawing.Size(92, 20);
            this.sch2_6a_a.TabIndex = 27;
            this.sch2_6a_a.Tag = "sch2_6a_a";
            this.sch2_6a_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch2_6a_a.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            // 
            // sch2_7b_diff
            // 
            this.sch2_7b_diff.AcceptsReturn = true;
            this.sch2_7b_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch2_7b_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch2_7b_diff.Enabled = false;
            this.sch2_7b_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch2_7b_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch2_7b_diff.Location = new System.Drawing.Point(673, 491);
            this.sch2_7b_diff.MaxLength = 0;
            this.sch2_7b_diff.Name = "sch2_7b_diff";
            this.sch2_7b_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch2_7b_diff.Size = new System.Drawing.Size(92, 20);
            this.sch2_7b_diff.TabIndex = 34;
            this.sch2_7b_diff.Tag = "sch2_7b_diff";
            this.sch2_7b_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch2_5a_diff
            // 
            this.sch2_5a_diff.AcceptsReturn = true;
            this.sch2_5a_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch2_5a_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch2_5a_diff.Enabled = false;
            this.sch2_5a_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch2_5a_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch2_5a_diff.Location = new System.Drawing.Point(673, 368);
            this.sch2_5a_diff.MaxLength = 0;
            this.sch2_5a_diff.Name = "sch2_5a_diff";
            this.sch2_5a_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch2_5a_diff.Size = new System.Drawing.Size(92, 20);
            this.sch2_5a_diff.TabIndex = 25;
            this.sch2_5a_diff.Tag = "sch2_5a_diff";
            this.sch2_5a_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch2_7a_diff
            // 
            this.sch2_7a_diff.AcceptsReturn = true;
            this.sch2_7a_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch2_7a_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch2_7a_diff.Enabled = false;
            this.sch2_7a_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch2_7a_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch2_7a_diff.Location = new System.Drawing.Point(673, 467);
            this.sch2_7a_diff.MaxLength = 0;
            this.sch2_7a_diff.Name = "sch2_7a_diff";
            this.sch2_7a_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch2_7a_diff.Size = new System.Drawing.Size(92, 20);
            this.sch2_7a_diff.TabIndex = 31;
            this.sch2_7a_diff.Tag = "sch2_7a_diff";
            this.sch2_7a_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch2_6a_diff
            // 
            this.sch2_6a_diff.AcceptsReturn = true;
            this.sch2_6a_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch2_6a_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch2_6a_diff.Enabled = false;
            this.sch2_6a_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch2_6a_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch2_6a_diff.Location = new System.Drawing.Point(673, 419);
            this.sch2_6a_diff.MaxLength = 0;
            this.sch2_6a_diff.Name = "sch2_6a_diff";
            this.sch2_6a_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch2_6a_diff.Size = new System.Drawing.Size(92, 20);
            this.sch2_6a_diff.TabIndex = 28;
            this.sch2_6a_diff.Tag = "sch2_6a_diff";
            this.sch2_6a_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch2_7c_diff
            // 
            this.sch2_7c_diff.AcceptsReturn = true;
            this.sch2_7c_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch2_7c_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch2_7c_diff.Enabled = false;
            this.sch2_7c_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch2_7c_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch2_7c_diff.Location = new System.Drawing.Point(673, 517);
            this.sch2_7c_diff.MaxLength = 0;
            this.sch2_7c_diff.Name = "sch2_7c_diff";
            this.sch2_7c_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch2_7c_diff.Size = new System.Drawing.Size(92, 20);
            this.sch2_7c_diff.TabIndex = 37;
            this.sch2_7c_diff.Tag = "sch2_7c_diff";
            this.sch2_7c_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch2_8_diff
            // 
            this.sch2_8_diff.AcceptsReturn = true;
            this.sch2_8_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch2_8_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch2_8_diff.Enabled = false;
            this.sch2_8_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch2_8_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch2_8_diff.Location = new System.Drawing.Point(673, 549);
            this.sch2_8_diff.MaxLength = 0;
            this.sch2_8_diff.Name = "sch2_8_diff";
            this.sch2_8_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch2_8_diff.Size = new System.Drawing.Size(92, 20);
            this.sch2_8_diff.TabIndex = 40;
            this.sch2_8_diff.Tag = "sch2_8_diff";
            this.sch2_8_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // RetailerGross2
            // 
            this.RetailerGross2.AcceptsReturn = true;
            this.RetailerGross2.BackColor = System.Drawing.SystemColors.Window;
            this.RetailerGross2.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.RetailerGross2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RetailerGross2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.RetailerGross2.Location = new System.Drawing.Point(327, 220);
            this.RetailerGross2.MaxLength = 0;
            this.RetailerGross2.Name = "RetailerGross2";
            this.RetailerGross2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.RetailerGross2.Size = new System.Drawing.Size(86, 20);
            this.RetailerGross2.TabIndex = 10;
            this.RetailerGross2.Tag = "RetailerGross2";
            this.RetailerGross2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.RetailerGross2.Visible = false;
            // 
            // RetailerGross1
            // 
            this.RetailerGross1.AcceptsReturn = true;
            this.RetailerGross1.BackColor = System.Drawing.SystemColors.Window;
            this.RetailerGross1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.RetailerGross1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RetailerGross1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.RetailerGross1.Location = new System.Drawing.Point(240, 220);
            this.RetailerGross1.MaxLength = 0;
            this.RetailerGross1.Name = "RetailerGross1";
            this.RetailerGross1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.RetailerGross1.Size = new System.Drawing.Size(86, 20);
            this.RetailerGross1.TabIndex = 9;
            this.RetailerGross1.Tag = "RetailerGross1";
            this.RetailerGross1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.RetailerGross1.Visible = false;
            // 
            // sch2_4b_a
            // 
            this.sch2_4b_a.AcceptsReturn = true;
            this.sch2_4b_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch2_4b_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch2_4b_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch2_4b_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch2_4b_a.Location = new System.Drawing.Point(561, 248);
            this.sch2_4b_a.MaxLength = 0;
            this.sch2_4b_a.Name = "sch2_4b_a";
            this.sch2_4b_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch2_4b_a.Size = new System.Drawing.Size(92, 20);
            this.sch2_4b_a.TabIndex = 15;
            this.sch2_4b_a.Tag = "sch2_4b_a";
            this.sch2_4b_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch2_4b_a.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            // 
            // sch2_4d_diff
            // 
            this.sch2_4d_diff.AcceptsReturn = true;
            this.sch2_4d_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch2_4d_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch2_4d_diff.Enabled = false;
            this.sch2_4d_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch2_4d_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch2_4d_diff.Location = new System.Drawing.Point(673, 309);
            this.sch2_4d_diff.MaxLength = 0;
            this.sch2_4d_diff.Name = "sch2_4d_diff";
            this.sch2_4d_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch2_4d_diff.Size = new System.Drawing.Size(92, 20);
            this.sch2_4d_diff.TabIndex = 22;
            this.sch2_4d_diff.Tag = "sch2_4d_diff";
            this.sch2_4d_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch2_4d_a
            // 
            this.sch2_4d_a.AcceptsReturn = true;
            this.sch2_4d_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch2_4d_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch2_4d_a.Enabled = false;
            this.sch2_4d_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch2_4d_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch2_4d_a.Location = new System.Drawing.Point(561, 309);
            this.sch2_4d_a.MaxLength = 0;
            this.sch2_4d_a.Name = "sch2_4d_a";
            this.sch2_4d_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch2_4d_a.Size = new System.Drawing.Size(92, 20);
            this.sch2_4d_a.TabIndex = 21;
            this.sch2_4d_a.Tag = "sch2_4d_a";
            this.sch2_4d_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch2_4d_a.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            // 
            // sch2_4d_r
            // 
            this.sch2_4d_r.AcceptsReturn = true;
            this.sch2_4d_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch2_4d_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch2_4d_r.Enabled = false;
            this.sch2_4d_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch2_4d_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch2_4d_r.Location = new System.Drawing.Point(447, 309);
            this.sch2_4d_r.MaxLength = 0;
            this.sch2_4d_r.Name = "sch2_4d_r";
            this.sch2_4d_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch2_4d_r.Size = new System.Drawing.Size(92, 20);
            this.sch2_4d_r.TabIndex = 20;
            this.sch2_4d_r.Tag = "sch2_4d_r";
            this.sch2_4d_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch2_4d_r.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            // 
            // sch2_4b_diff
            // 
            this.sch2_4b_diff.AcceptsReturn = true;
            this.sch2_4b_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch2_4b_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch2_4b_diff.Enabled = false;
            this.sch2_4b_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch2_4b_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch2_4b_diff.Location = new System.Drawing.Point(673, 248);
            this.sch2_4b_diff.MaxLength = 0;
            this.sch2_4b_diff.Name = "sch2_4b_diff";
            this.sch2_4b_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch2_4b_diff.Size = new System.Drawing.Size(92, 20);
            this.sch2_4b_diff.TabIndex = 16;
            this.sch2_4b_diff.Tag = "sch2_4b_diff";
            this.sch2_4b_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch2_4c_diff
            // 
            this.sch2_4c_diff.AcceptsReturn = true;
            this.sch2_4c_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch2_4c_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch2_4c_diff.Enabled = false;
            this.sch2_4c_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch2_4c_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch2_4c_diff.Location = new System.Drawing.Point(673, 277);
            this.sch2_4c_diff.MaxLength = 0;
            this.sch2_4c_diff.Name = "sch2_4c_diff";
            this.sch2_4c_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch2_4c_diff.Size = new System.Drawing.Size(92, 20);
            this.sch2_4c_diff.TabIndex = 19;
            this.sch2_4c_diff.Tag = "sch2_4c_diff";
            this.sch2_4c_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch2_4a_diff
            // 
            this.sch2_4a_diff.AcceptsReturn = true;
            this.sch2_4a_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch2_4a_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch2_4a_diff.Enabled = false;
            this.sch2_4a_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch2_4a_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch2_4a_diff.Location = new System.Drawing.Point(673, 220);
            this.sch2_4a_diff.MaxLength = 0;
            this.sch2_4a_diff.Name = "sch2_4a_diff";
            this.sch2_4a_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch2_4a_diff.Size = new System.Drawing.Size(92, 20);
            this.sch2_4a_diff.TabIndex = 13;
            this.sch2_4a_diff.Tag = "sch2_4a_diff";
            this.sch2_4a_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch2_4c_a
            // 
            this.sch2_4c_a.AcceptsReturn = true;
            this.sch2_4c_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch2_4c_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch2_4c_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch2_4c_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch2_4c_a.Location = new System.Drawing.Point(561, 277);
            this.sch2_4c_a.MaxLength = 0;
            this.sch2_4c_a.Name = "sch2_4c_a";
            this.sch2_4c_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch2_4c_a.Size = new System.Drawing.Size(92, 20);
            this.sch2_4c_a.TabIndex = 18;
            this.sch2_4c_a.Tag = "sch2_4c_a";
            this.sch2_4c_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch2_4c_a.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            // 
            // sch2_4c_r
            // 
            this.sch2_4c_r.AcceptsReturn = true;
            this.sch2_4c_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch2_4c_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch2_4c_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch2_4c_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch2_4c_r.Location = new System.Drawing.Point(447, 277);
            this.sch2_4c_r.MaxLength = 0;
            this.sch2_4c_r.Name = "sch2_4c_r";
            this.sch2_4c_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch2_4c_r.Size = new System.Drawing.Size(92, 20);
            this.sch2_4c_r.TabIndex = 17;
            this.sch2_4c_r.Tag = "sch2_4c_r";
            this.sch2_4c_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch2_4c_r.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            // 
            // sch2_3_r
            // 
            this.sch2_3_r.AcceptsReturn = true;
            this.sch2_3_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch2_3_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch2_3_r.Enabled = false;
            this.sch2_3_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch2_3_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch2_3_r.Location = new System.Drawing.Point(447, 174);
            this.sch2_3_r.MaxLength = 0;
            this.sch2_3_r.Name = "sch2_3_r";
            this.sch2_3_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch2_3_r.Size = new System.Drawing.Size(92, 20);
            this.sch2_3_r.TabIndex = 6;
            this.sch2_3_r.Tag = "sch2_3_r";
            this.sch2_3_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch2_2_r
            // 
            this.sch2_2_r.AcceptsReturn = true;
            this.sch2_2_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch2_2_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch2_2_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch2_2_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch2_2_r.Location = new System.Drawing.Point(447, 133);
            this.sch2_2_r.MaxLength = 0;
            this.sch2_2_r.Name = "sch2_2_r";
            this.sch2_2_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch2_2_r.Size = new System.Drawing.Size(92, 20);
            this.sch2_2_r.TabIndex = 3;
            this.sch2_2_r.Tag = "sch2_2_r";
            this.sch2_2_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch2_2_r.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            this.sch2_2_r.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.sch2_1_r_KeyPress);
            // 
            // sch2_3_a
            // 
            this.sch2_3_a.AcceptsReturn = true;
            this.sch2_3_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch2_3_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch2_3_a.Enabled = false;
            this.sch2_3_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch2_3_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch2_3_a.Location = new System.Drawing.Point(561, 174);
            this.sch2_3_a.MaxLength = 0;
            this.sch2_3_a.Name = "sch2_3_a";
            this.sch2_3_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch2_3_a.Size = new System.Drawing.Size(92, 20);
            this.sch2_3_a.TabIndex = 7;
            this.sch2_3_a.Tag = "sch2_3_a";
            this.sch2_3_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch2_2_a
            // 
            this.sch2_2_a.AcceptsReturn = true;
            this.sch2_2_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch2_2_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch2_2_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch2_2_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch2_2_a.Location = new System.Drawing.Point(561, 133);
            this.sch2_2_a.MaxLength = 0;
            this.sch2_2_a.Name = "sch2_2_a";
            this.sch2_2_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch2_2_a.Size = new System.Drawing.Size(92, 20);
            this.sch2_2_a.TabIndex = 4;
            this.sch2_2_a.Tag = "sch2_2_a";
            this.sch2_2_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch2_2_a.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            this.sch2_2_a.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.sch2_1_r_KeyPress);
            // 
            // sch2_3_diff
            // 
            this.sch2_3_diff.AcceptsReturn = true;
            this.sch2_3_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch2_3_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch2_3_diff.Enabled = false;
            this.sch2_3_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch2_3_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch2_3_diff.Location = new System.Drawing.Point(673, 174);
            this.sch2_3_diff.MaxLength = 0;
            this.sch2_3_diff.Name = "sch2_3_diff";
            this.sch2_3_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch2_3_diff.Size = new System.Drawing.Size(92, 20);
            this.sch2_3_diff.TabIndex = 8;
            this.sch2_3_diff.Tag = "sch2_3_diff";
            this.sch2_3_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch2_2_diff
            // 
            this.sch2_2_diff.AcceptsReturn = true;
            this.sch2_2_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch2_2_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch2_2_diff.Enabled = false;
            this.sch2_2_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch2_2_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch2_2_diff.Location = new System.Drawing.Point(673, 133);
            this.sch2_2_diff.MaxLength = 0;
            this.sch2_2_diff.Name = "sch2_2_diff";
            this.sch2_2_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch2_2_diff.Size = new System.Drawing.Size(92, 20);
            this.sch2_2_diff.TabIndex = 5;
            this.sch2_2_diff.Tag = "sch2_2_diff";
            this.sch2_2_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch2_1_diff
            // 
            this.sch2_1_diff.AcceptsReturn = true;
            this.sch2_1_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch2_1_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch2_1_diff.Enabled = false;
            this.sch2_1_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch2_1_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch2_1_diff.Location = new System.Drawing.Point(673, 90);
            this.sch2_1_diff.MaxLength = 0;
            this.sch2_1_diff.Name = "sch2_1_diff";
            this.sch2_1_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch2_1_diff.Size = new System.Drawing.Size(92, 20);
            this.sch2_1_diff.TabIndex = 2;
            this.sch2_1_diff.Tag = "sch2_1_diff";
            this.sch2_1_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch2_1_a
            // 
            this.sch2_1_a.AcceptsReturn = true;
            this.sch2_1_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch2_1_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch2_1_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch2_1_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch2_1_a.Location = new System.Drawing.Point(561, 90);
            this.sch2_1_a.MaxLength = 0;
            this.sch2_1_a.Name = "sch2_1_a";
            this.sch2_1_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch2_1_a.Size = new System.Drawing.Size(92, 20);
            this.sch2_1_a.TabIndex = 1;
            this.sch2_1_a.Tag = "sch2_1_a";
            this.sch2_1_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch2_1_a.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            this.sch2_1_a.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.sch2_1_r_KeyPress);
            // 
            // sch2_1_r
            // 
            this.sch2_1_r.AcceptsReturn = true;
            this.sch2_1_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch2_1_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch2_1_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch2_1_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch2_1_r.Location = new System.Drawing.Point(447, 90);
            this.sch2_1_r.MaxLength = 0;
            this.sch2_1_r.Name = "sch2_1_r";
            this.sch2_1_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch2_1_r.Size = new System.Drawing.Size(92, 20);
            this.sch2_1_r.TabIndex = 0;
            this.sch2_1_r.Tag = "sch2_1_r";
            this.sch2_1_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch2_1_r.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            this.sch2_1_r.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.sch2_1_r_KeyPress);
            // 
            // _DBChk_6
            // 
            this._DBChk_6.BackColor = System.Drawing.SystemColors.Control;
            this._DBChk_6.Cursor = System.Windows.Forms.Cursors.Default;
            this._DBChk_6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._DBChk_6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._DBChk_6.ForeColor = System.Drawing.SystemColors.WindowText;
            this._DBChk_6.Location = new System.Drawing.Point(0, 0);
            this._DBChk_6.Name = "_DBChk_6";
            this._DBChk_6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._DBChk_6.Size = new System.Drawing.Size(0, 0);
            this._DBChk_6.TabIndex = 24;
            this._DBChk_6.Text = "Sales Tax Liability Below Rs. 5000/-";
            this._DBChk_6.UseVisualStyleBackColor = false;
            this._DBChk_6.Visible = false;
            // 
            // sch2_12b_2_pr
            // 
            this.sch2_12b_2_pr.AcceptsReturn = true;
            this.sch2_12b_2_pr.BackColor = System.Drawing.SystemColors.Window;
            this.sch2_12b_2_pr.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch2_12b_2_pr.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch2_12b_2_pr.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch2_12b_2_pr.Location = new System.Drawing.Point(288, 1376);
            this.sch2_12b_2_pr.MaxLength = 0;
            this.sch2_12b_2_pr.Name = "sch2_12b_2_pr";
            this.sch2_12b_2_pr.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch2_12b_2_pr.Size = new System.Drawing.Size(76, 20);
            this.sch2_12b_2_pr.TabIndex = 96;
            this.sch2_12b_2_pr.Tag = "sch2_12b_2_pr";
            this.sch2_12b_2_pr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch2_12b_2_pr.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            // 
            // sch2_12b_2_tr
            // 
            this.sch2_12b_2_tr.AcceptsReturn = true;
            this.sch2_12b_2_tr.BackColor = System.Drawing.SystemColors.Window;
            this.sch2_12b_2_tr.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch2_12b_2_tr.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch2_12b_2_tr.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch2_12b_2_tr.Location = new System.Drawing.Point(384, 1376);
            this.sch2_12b_2_tr.MaxLength = 0;
            this.sch2_12b_2_tr.Name = "sch2_12b_2_tr";
            this.sch2_12b_2_tr.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch2_12b_2_tr.Size = new System.Drawing.Size(80, 20);
            this.sch2_12b_2_tr.TabIndex = 97;
            this.sch2_12b_2_tr.Tag = "sch2_12b_2_tr";
            this.sch2_12b_2_tr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch2_12b_2_tr.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            // 
            // sch2_12b_2_pa
            // 
            this.sch2_12b_2_pa.AcceptsReturn = true;
            this.sch2_12b_2_pa.BackColor = System.Drawing.SystemColors.Window;
            this.sch2_12b_2_pa.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch2_12b_2_pa.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch2_12b_2_pa.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch2_12b_2_pa.Location = new System.Drawing.Point(480, 1376);
            this.sch2_12b_2_pa.MaxLength = 0;
            this.sch2_12b_2_pa.Name = "sch2_12b_2_pa";
            this.sch2_12b_2_pa.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch2_12b_2_pa.Size = new System.Drawing.Size(80, 20);
            this.sch2_12b_2_pa.TabIndex = 98;
            this.sch2_12b_2_pa.Tag = "sch2_12b_2_pa";
            this.sch2_12b_2_pa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch2_12b_2_pa.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            // 
            // sch2_12b_2_ta
            // 
            this.sch2_12b_2_ta.AcceptsReturn = true;
            this.sch2_12b_2_ta.BackColor = System.Drawing.SystemColors.Window;
            this.sch2_12b_2_ta.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch2_12b_2_ta.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch2_12b_2_ta.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch2_12b_2_ta.Location = new System.Drawing.Point(576, 1376);
            this.sch2_12b_2_ta.MaxLength = 0;
            this.sch2_12b_2_ta.Name = "sch2_12b_2_ta";
            this.sch2_12b_2_ta.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch2_12b_2_ta.Size = new System.Drawing.Size(80, 20);
            this.sch2_12b_2_ta.TabIndex = 99;
            this.sch2_12b_2_ta.Tag = "sch2_12b_2_ta";
            this.sch2_12b_2_ta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch2_12b_2_ta.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            // 
            // sch2_12b_2_diff
            // 
            this.sch2_12b_2_diff.AcceptsReturn = true;
            this.sch2_12b_2_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch2_12b_2_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch2_12b_2_diff.Enabled = false;
            this.sch2_12b_2_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch2_12b_2_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch2_12b_2_diff.Location = new System.Drawing.Point(673, 1377);
            this.sch2_12b_2_diff.MaxLength = 0;
            this.sch2_12b_2_diff.Name = "sch2_12b_2_diff";
            this.sch2_12b_2_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch2_12b_2_diff.Size = new System.Drawing.Size(92, 20);
            this.sch2_12b_2_diff.TabIndex = 100;
            this.sch2_12b_2_diff.Tag = "sch2_12b_2_diff";
            this.sch2_12b_2_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch2_12c_pr
            // 
            this.sch2_12c_pr.AcceptsReturn = true;
            this.sch2_12c_pr.BackColor = System.Drawing.SystemColors.Window;
            this.sch2_12c_pr.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch2_12c_pr.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch2_12c_pr.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch2_12c_pr.Location = new System.Drawing.Point(288, 1419);
            this.sch2_12c_pr.MaxLength = 0;
            this.sch2_12c_pr.Name = "sch2_12c_pr";
            this.sch2_12c_pr.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch2_12c_pr.Size = new System.Drawing.Size(76, 20);
            this.sch2_12c_pr.TabIndex = 101;
            this.sch2_12c_pr.Tag = "sch2_12c_pr";
            this.sch2_12c_pr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch2_12c_pr.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            // 
            // sch2_12c_tr
            // 
            this.sch2_12c_tr.AcceptsReturn = true;
            this.sch2_12c_tr.BackColor = System.Drawing.SystemColors.Window;
            this.sch2_12c_tr.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch2_12c_tr.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch2_12c_tr.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch2_12c_tr.Location = new System.Drawing.Point(384, 1419);
            this.sch2_12c_tr.MaxLength = 0;
            this.sch2_12c_tr.Name = "sch2_12c_tr";
            this.sch2_12c_tr.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch2_12c_tr.Size = new System.Drawing.Size(80, 20);
            this.sch2_12c_tr.TabIndex = 102;
            this.sch2_12c_tr.Tag = "sch2_12c_tr";
            this.sch2_12c_tr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch2_12c_tr.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            // 
            // sch2_12c_pa
            // 
            this.sch2_12c_pa.AcceptsReturn = true;
            this.sch2_12c_pa.BackColor = System.Drawing.SystemColors.Window;
            this.sch2_12c_pa.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch2_12c_pa.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch2_12c_pa.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch2_12c_pa.Location = new System.Drawing.Point(480, 1416);
            this.sch2_12c_pa.MaxLength = 0;
            this.sch2_12c_pa.Name = "sch2_12c_pa";
            this.sch2_12c_pa.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch2_12c_pa.Size = new System.Drawing.Size(80, 20);
            this.sch2_12c_pa.TabIndex = 103;
            this.sch2_12c_pa.Tag = "sch2_12c_pa";
            this.sch2_12c_pa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch2_12c_pa.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            // 
            // sch2_12c_ta
            // 
            this.sch2_12c_ta.AcceptsReturn = true;
            this.sch2_12c_ta.BackColor = System.Drawing.SystemColors.Window;
            this.sch2_12c_ta.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch2_12c_ta.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch2_12c_ta.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch2_12c_ta.Location = new System.Drawing.Point(576, 1416);
            this.sch2_12c_ta.MaxLength = 0;
            this.sch2_12c_ta.Name = "sch2_12c_ta";
            this.sch2_12c_ta.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch2_12c_ta.Size = new System.Drawing.Size(80, 20);
            this.sch2_12c_ta.TabIndex = 104;
            this.sch2_12c_ta.Tag = "sch2_12c_ta";
            this.sch2_12c_ta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch2_12c_ta.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            // 
            // sch2_12c_diff
            // 
            this.sch2_12c_diff.AcceptsReturn = true;
            this.sch2_12c_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch2_12c_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch2_12c_diff.Enabled = false;
            this.sch2_12c_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch2_12c_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch2_12c_diff.Location = new System.Drawing.Point(673, 1416);
            this.sch2_12c_diff.MaxLength = 0;
            this.sch2_12c_diff.Name = "sch2_12c_diff";
            this.sch2_12c_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch2_12c_diff.Size = new System.Drawing.Size(92, 20);
            this.sch2_12c_diff.TabIndex = 105;
            this.sch2_12c_diff.Tag = "sch2_12c_diff";
            this.sch2_12c_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch2_13a_c_r
            // 
            this.sch2_13a_c_r.AcceptsReturn = true;
            this.sch2_13a_c_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch2_13a_c_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch2_13a_c_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch2_13a_c_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch2_13a_c_r.Location = new System.Drawing.Point(448, 1597);
            this.sch2_13a_c_r.MaxLength = 0;
            this.sch2_13a_c_r.Name = "sch2_13a_c_r";
            this.sch2_13a_c_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch2_13a_c_r.Size = new System.Drawing.Size(92, 20);
            this.sch2_13a_c_r.TabIndex = 117;
            this.sch2_13a_c_r.Tag = "sch2_13a_c_r";
            this.sch2_13a_c_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch2_13a_c_r.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            // 
            // sch2_13a_c_a
            // 
            this.sch2_13a_c_a.AcceptsReturn = true;
            this.sch2_13a_c_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch2_13a_c_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch2_13a_c_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch2_13a_c_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch2_13a_c_a.Location = new System.Drawing.Point(561, 1597);
            this.sch2_13a_c_a.MaxLength = 0;
            this.sch2_13a_c_a.Name = "sch2_13a_c_a";
            this.sch2_13a_c_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch2_13a_c_a.Size = new System.Drawing.Size(92, 20);
            this.sch2_13a_c_a.TabIndex = 118;
            this.sch2_13a_c_a.Tag = "sch2_13a_c_a";
            this.sch2_13a_c_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch2_13a_c_a.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            // 
            // sch2_13a_c_diff
            // 
            this.sch2_13a_c_diff.AcceptsReturn = true;
            this.sch2_13a_c_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch2_13a_c_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch2_13a_c_diff.Enabled = false;
            this.sch2_13a_c_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch2_13a_c_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch2_13a_c_diff.Location = new System.Drawing.Point(672, 1597);
            this.sch2_13a_c_diff.MaxLength = 0;
            this.sch2_13a_c_diff.Name = "sch2_13a_c_diff";
            this.sch2_13a_c_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch2_13a_c_diff.Size = new System.Drawing.Size(92, 20);
            this.sch2_13a_c_diff.TabIndex = 119;
            this.sch2_13a_c_diff.Tag = "sch2_13a_c_diff";
            this.sch2_13a_c_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch2_13a_f_r
            // 
            this.sch2_13a_f_r.AcceptsReturn = true;
            this.sch2_13a_f_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch2_13a_f_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch2_13a_f_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch2_13a_f_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch2_13a_f_r.Location = new System.Drawing.Point(448, 1688);
            this.sch2_13a_f_r.MaxLength = 0;
            this.sch2_13a_f_r.Name = "sch2_13a_f_r";
            this.sch2_13a_f_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch2_13a_f_r.Size = new System.Drawing.Size(92, 20);
            this.sch2_13a_f_r.TabIndex = 126;
            this.sch2_13a_f_r.Tag = "sch2_13a_f_r";
            this.sch2_13a_f_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch2_13a_f_r.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            // 
            // sch2_13a_f_a
            // 
            this.sch2_13a_f_a.AcceptsReturn = true;
            this.sch2_13a_f_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch2_13a_f_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch2_13a_f_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch2_13a_f_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch2_13a_f_a.Location = new System.Drawing.Point(561, 1689);
            this.sch2_13a_f_a.MaxLength = 0;
            this.sch2_13a_f_a.Name = "sch2_13a_f_a";
            this.sch2_13a_f_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch2_13a_f_a.Size = new System.Drawing.Size(92, 20);
            this.sch2_13a_f_a.TabIndex = 127;
            this.sch2_13a_f_a.Tag = "sch2_13a_f_a";
            this.sch2_13a_f_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch2_13a_f_a.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            // 
            // sch2_13a_f_diff
            // 
            this.sch2_13a_f_diff.AcceptsReturn = true;
            this.sch2_13a_f_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch2_13a_f_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch2_13a_f_diff.Enabled = false;
            this.sch2_13a_f_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch2_13a_f_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch2_13a_f_diff.Location = new System.Drawing.Point(672, 1689);
            this.sch2_13a_f_diff.MaxLength = 0;
            this.sch2_13a_f_diff.Name = "sch2_13a_f_diff";
            this.sch2_13a_f_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch2_13a_f_diff.Size = new System.Drawing.Size(92, 20);
            this.sch2_13a_f_diff.TabIndex = 128;
            this.sch2_13a_f_diff.Tag = "sch2_13a_f_diff";
            this.sch2_13a_f_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch2_13b_b_r
            // 
            this.sch2_13b_b_r.AcceptsReturn = true;
            this.sch2_13b_b_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch2_13b_b_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch2_13b_b_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch2_13b_b_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch2_13b_b_r.Location = new System.Drawing.Point(448, 1784);
            this.sch2_13b_b_r.MaxLength = 0;
            this.sch2_13b_b_r.Name = "sch2_13b_b_r";
            this.sch2_13b_b_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch2_13b_b_r.Size = new System.Drawing.Size(92, 20);
            this.sch2_13b_b_r.TabIndex = 135;
            this.sch2_13b_b_r.Tag = "sch2_13b_b_r";
            this.sch2_13b_b_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch2_13b_b_r.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            // 
            // sch2_13b_b_a
            // 
            this.sch2_13b_b_a.AcceptsReturn = true;
            this.sch2_13b_b_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch2_13b_b_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch2_13b_b_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch2_13b_b_a.ForeColor = System.Drawing.Color.Black;
            this.sch2_13b_b_a.Location = new System.Drawing.Point(561, 1784);
            this.sch2_13b_b_a.MaxLength = 0;
            this.sch2_13b_b_a.Name = "sch2_13b_b_a";
            this.sch2_13b_b_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch2_13b_b_a.Size = new System.Drawing.Size(92, 20);
            this.sch2_13b_b_a.TabIndex = 136;
            this.sch2_13b_b_a.Tag = "sch2_13b_b_a";
            this.sch2_13b_b_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch2_13b_b_a.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            // 
            // sch2_13b_b_diff
            // 
            this.sch2_13b_b_diff.AcceptsReturn = true;
            this.sch2_13b_b_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch2_13b_b_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch2_13b_b_diff.Enabled = false;
            this.sch2_13b_b_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch2_13b_b_diff.ForeColor = System.Drawing.Color.Black;
            this.sch2_13b_b_diff.Location = new System.Drawing.Point(672, 1784);
            this.sch2_13b_b_diff.MaxLength = 0;
            this.sch2_13b_b_diff.Name = "sch2_13b_b_diff";
            this.sch2_13b_b_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch2_13b_b_diff.Size = new System.Drawing.Size(92, 20);
            this.sch2_13b_b_diff.TabIndex = 137;
            this.sch2_13b_b_diff.Tag = "sch2_13b_b_diff";
            this.sch2_13b_b_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch2_13b_e_r
            // 
            this.sch2_13b_e_r.AcceptsReturn = true;
            this.sch2_13b_e_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch2_13b_e_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch2_13b_e_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch2_13b_e_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch2_13b_e_r.Location = new System.Drawing.Point(448, 1917);
            this.sch2_13b_e_r.MaxLength = 0;
            this.sch2_13b_e_r.Name = "sch2_13b_e_r";
            this.sch2_13b_e_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch2_13b_e_r.Size = new System.Drawing.Size(92, 20);
            this.sch2_13b_e_r.TabIndex = 147;
            this.sch2_13b_e_r.Tag = "sch2_13b_e_r";
            this.sch2_13b_e_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch2_13b_e_r.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            // 
            // sch2_13b_e_a
            // 
            this.sch2_13b_e_a.AcceptsReturn = true;
            this.sch2_13b_e_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch2_13b_e_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch2_13b_e_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch2_13b_e_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch2_13b_e_a.Location = new System.Drawing.Point(560, 1917);
            this.sch2_13b_e_a.MaxLength = 0;
            this.sch2_13b_e_a.Name = "sch2_13b_e_a";
            this.sch2_13b_e_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch2_13b_e_a.Size = new System.Drawing.Size(92, 20);
            this.sch2_13b_e_a.TabIndex = 148;
            this.sch2_13b_e_a.Tag = "sch2_13b_e_a";
            this.sch2_13b_e_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch2_13b_e_a.TextChanged += new System.EventHandler(this.sch2_1_r_TextChanged);
            // 
            // sch2_13b_e_diff
            // 
            this.sch2_13b_e_diff.AcceptsReturn = true;
            this.sch2_13b_e_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch2_13b_e_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch2_13b_e_diff.Enabled = false;
            this.sch2_13b_e_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch2_13b_e_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch2_13b_e_diff.Location = new System.Drawing.Point(673, 1917);
            this.sch2_13b_e_diff.MaxLength = 0;
            this.sch2_13b_e_diff.Name = "sch2_13b_e_diff";
            this.sch2_13b_e_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch2_13b_e_diff.Size = new System.Drawing.Size(92, 20);
            this.sch2_13b_e_diff.TabIndex = 149;
            this.sch2_13b_e_diff.Tag = "sch2_13b_e_diff";
            this.sch2_13b_e_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Label2
            // 
            this.Label2.BackColor = System.Drawing.Color.Transparent;
            this.Label2.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label2.Location = new System.Drawing.Point(76, 1971);
            this.Label2.Name = "Label2";
            this.Label2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label2.Size = new System.Drawing.Size(18, 17);
            this.Label2.TabIndex = 336;
            this.Label2.Text = "h)";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Cursor = System.Windows.Forms.Cursors.Default;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(104, 1894);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label3.Size = new System.Drawing.Size(313, 14);
            this.label3.TabIndex = 335;
            this.label3.Text = "Excess credit carried forward to subsequent tax period";
            // 
            // _lbl_155
            // 
            this._lbl_155.AutoSize = true;
            this._lbl_155.BackColor = System.Drawing.SystemColors.Control;
            this._lbl_155.Cursor = System.Windows.Forms.Cursors.Default;
            this._lbl_155.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._lbl_155.ForeColor = System.Drawing.SystemColors.ControlText;
            this._lbl_155.Location = new System.Drawing.Point(344, 200);
            this._lbl_155.Name = "_lbl_155";
            this._lbl_155.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._lbl_155.Size = new System.Drawing.Size(53, 13);
            this._lbl_155.TabIndex = 330;
            this._lbl_155.Text = "2nd Half";
            this._lbl_155.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this._lbl_155.Visible = false;
            // 
            // _lbl_179
            // 
            this._lbl_179.AutoSize = true;
            this._lbl_179.BackColor = System.Drawing.SystemColors.Control;
            this._lbl_179.Cursor = System.Windows.Forms.Cursors.Default;
            this._lbl_179.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._lbl_179.ForeColor = System.Drawing.SystemColors.ControlText;
            this._lbl_179.Location = new System.Drawing.Point(245, 200);
            this._lbl_179.Name = "_lbl_179";
            this._lbl_179.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._lbl_179.Size = new System.Drawing.Size(50, 13);
            this._lbl_179.TabIndex = 329;
            this._lbl_179.Text = "1st Half";
            this._lbl_179.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this._lbl_179.Visible = false;
            // 
            // _Label7_193
            // 
            this._Label7_193.BackColor = System.Drawing.Color.Transparent;
            this._Label7_193.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_193.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_193.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_193.Location = new System.Drawing.Point(24, 5181);
            this._Label7_193.Name = "_Label7_193";
            this._Label7_193.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_193.Size = new System.Drawing.Size(433, 17);
            this._Label7_193.TabIndex = 328;
            this._Label7_193.Text = "14. Details of tax deducted at source by dealer as an employer";
            // 
            // _Label7_418
            // 
            this._Label7_418.BackColor = System.Drawing.Color.Transparent;
            this._Label7_418.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_418.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_418.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_418.Location = new System.Drawing.Point(76, 2039);
            this._Label7_418.Name = "_Label7_418";
            this._Label7_418.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_418.Size = new System.Drawing.Size(19, 17);
            this._Label7_418.TabIndex = 327;
            this._Label7_418.Text = "b)";
            // 
            // _Label7_417
            // 
            this._Label7_417.BackColor = System.Drawing.Color.Transparent;
            this._Label7_417.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_417.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_417.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_417.Location = new System.Drawing.Point(76, 2062);
            this._Label7_417.Name = "_Label7_417";
            this._Label7_417.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_417.Size = new System.Drawing.Size(19, 17);
            this._Label7_417.TabIndex = 326;
            this._Label7_417.Text = "c)";
            // 
            // _Label7_416
            // 
            this._Label7_416.BackColor = System.Drawing.Color.Transparent;
            this._Label7_416.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_416.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_416.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_416.Location = new System.Drawing.Point(76, 2084);
            this._Label7_416.Name = "_Label7_416";
            this._Label7_416.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_416.Size = new System.Drawing.Size(19, 17);
            this._Label7_416.TabIndex = 325;
            this._Label7_416.Text = "d)";
            // 
            // _Label7_415
            // 
            this._Label7_415.BackColor = System.Drawing.Color.Transparent;
            this._Label7_415.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_415.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_415.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_415.Location = new System.Drawing.Point(76, 2013);
            this._Label7_415.Name = "_Label7_415";
            this._Label7_415.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_415.Size = new System.Drawing.Size(19, 17);
            this._Label7_415.TabIndex = 324;
            this._Label7_415.Text = "a)";
            // 
            // _Label7_414
            // 
            this._Label7_414.BackColor = System.Drawing.Color.Transparent;
            this._Label7_414.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_414.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_414.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_414.Location = new System.Drawing.Point(24, 1994);
            this._Label7_414.Name = "_Label7_414";
            this._Label7_414.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_414.Size = new System.Drawing.Size(345, 15);
            this._Label7_414.TabIndex = 323;
            this._Label7_414.Text = "13 C Tax payable or Amount of Refund Available";
            // 
            // _Label7_413
            // 
            this._Label7_413.BackColor = System.Drawing.Color.Transparent;
            this._Label7_413.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_413.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_413.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_413.Location = new System.Drawing.Point(104, 2014);
            this._Label7_413.Name = "_Label7_413";
            this._Label7_413.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_413.Size = new System.Drawing.Size(313, 17);
            this._Label7_413.TabIndex = 322;
            this._Label7_413.Text = "Total Amount payable as per Box 13B(g)";
            // 
            // _Label7_412
            // 
            this._Label7_412.BackColor = System.Drawing.Color.Transparent;
            this._Label7_412.Cursor = System.Windows.Forms.Cursors.Default;
        }
    }
}
